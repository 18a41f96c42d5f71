/*
 * Lists the payment forms for the ids in _IdFormas, lets the user tick any number of them, and
 * hands the ticked ids to the owner form. Each row holds its tick state twice: as an image the
 * user sees and as a hidden 0/1 cell that Marcar and Aceptar read. Space or a click toggles the
 * selected row. Aceptar collects the ticked ids in grid order and refuses an empty choice. The
 * owner must be of the type named in _Ventana, because Aceptar casts Owner to that type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks, among the payment forms of the listed tickets (_IdFormas: "0,3,4"), the ones whose
    /// tickets go into the global invoice or credit note. The answer is handed to the owner form
    /// named in _Ventana: its _ListaFormas gets the picked ids and its _Respuesta turns true.
    /// </summary>
    public partial class frmFormasDePagoSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseCatFormaDePagoLocal ClassForLoc = new claseCatFormaDePagoLocal();
        /// <summary>
        /// The blank image means unticked and the check image means ticked. The hidden
        /// dgvcSeleccionInt cell holds the same state as 0 or 1.
        /// </summary>
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgCheck = Properties.Resources.check32;

        public string _IdFormas { get; set; } = string.Empty;
        public string _Ventana { get; set; } = string.Empty;

        public frmFormasDePagoSeleccionar()
        {
            InitializeComponent();
        }

        private void frmFormasDePagoSeleccionar_Shown(object sender, EventArgs e)
        {
            // The grid is cleared first, so it holds only the rows from this read.
            dgvFormas.Rows.Clear();
            DataTable dt = ClassForLoc.LeerFormaDePagoFacturaGlobal(_IdFormas);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Every row starts unticked, with the blank image and 0. The values follow the
                    // designer column order: image, key, description, hidden flag, hidden id.
                    dgvFormas.Rows.Add(_ImgBlanco, row["cat_clave"], row["cat_descripcion"], 0, row["cat_id"]);
                }
            }
            dgvFormas.Focus();
        }

        private void frmFormasDePagoSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Space:
                    Marcar();
                    // SuppressKeyPress keeps the grid from handling Space as well, after the
                    // toggle.
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void dgvFormas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has index -1 and does not move the current cell, but Marcar still
            // runs and toggles whichever row is selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvFormas.CurrentCell = this.dgvFormas[e.ColumnIndex, e.RowIndex];
            Marcar();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Marcar()
        {
            // Returns before SelectedRows[0] is read whenever GridWhithRowsSel does not report a
            // selected row.
            if (!ClassAb.GridWhithRowsSel(dgvFormas, 0)) { return; }
            int idx = dgvFormas.SelectedRows[0].Index;
            // Convert.ToBoolean reads 0 as false and 1 as true. Each call flips the image and the
            // flag together, so the two never disagree.
            bool marcado = Convert.ToBoolean(dgvFormas.Rows[idx].Cells["dgvcSeleccionInt"].Value);
            dgvFormas.Rows[idx].Cells["dgvcSeleccionImg"].Value = marcado ? _ImgBlanco : _ImgCheck;
            dgvFormas.Rows[idx].Cells["dgvcSeleccionInt"].Value = marcado ? 0 : 1;
        }

        private void Aceptar()
        {
            List<int> formas = new List<int>();
            foreach (DataGridViewRow row in dgvFormas.Rows)
            {
                if (Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value))
                {
                    formas.Add(Convert.ToInt32(row.Cells["dgvcIdForma"].Value));
                }
            }
            // With nothing ticked, the alert shows and the dialog stays open.
            if (formas.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "SELECCIONAR FORMA DE PAGO");
                return;
            }
            // A _Ventana value that matches no case skips the hand-off, but the dialog still
            // closes, so the owner receives no answer.
            switch (_Ventana)
            {
                case "frmEditarCfdiFacturaGlobal":
                    // This is a direct cast, so an owner of another type throws
                    // InvalidCastException here.
                    frmEditarCfdiFacturaGlobal fg = (frmEditarCfdiFacturaGlobal)Owner;
                    fg._ListaFormas = formas;
                    fg._Respuesta = true;
                    break;
                case "frmEditarCfdiNotaCreditoGlobal":
                    frmEditarCfdiNotaCreditoGlobal ng = (frmEditarCfdiNotaCreditoGlobal)Owner;
                    ng._ListaFormas = formas;
                    ng._Respuesta = true;
                    break;
            }
            Close();
        }
    }
}
