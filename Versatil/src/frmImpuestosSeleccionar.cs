/*
 * Lists every tax in a grid and pre-marks the ones the article already has in the given branch.
 * The user toggles marks by clicking a row or pressing Space or Enter. Either apply button then
 * publishes the marked tax ids through the static fields of claseTemporalv and closes the form. A
 * hidden 1/0 column holds each row's mark, and the image column only mirrors it. IdArticulo and
 * IdSucursal must be set before the form is shown, because the Shown handler reads them.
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
    /// Seleccion de impuestos trasladados: marca los impuestos (de inicio los propios del
    /// articulo) y los aplica al articulo o a toda la venta. Deja claseTemporalv.ListaIdsImpuestos,
    /// claseTemporalv.TipoImpuestos ("sobrearticulo" / "sobreventa") y Seleccionado en true.
    /// </summary>
    public partial class frmImpuestosSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Images for the visible mark column, kept in step with the hidden 1/0 flag of each row.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;

        /// <summary>
        /// Read only in Inicializar, on Shown, to pick the article's own taxes for pre-marking.
        /// </summary>
        public int IdArticulo { get; set; }
        public int IdSucursal { get; set; }

        public frmImpuestosSeleccionar()
        {
            InitializeComponent();
        }

        private void frmImpuestosSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmImpuestosSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnArticulo_Click(object sender, EventArgs e)
        {
            Seleccionar("sobrearticulo");
        }

        private void btnVenta_Click(object sender, EventArgs e)
        {
            Seleccionar("sobreventa");
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvImpuestos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header clicks never toggle a row.
            if (e.RowIndex >= 0) { MarcarImpuesto(e.RowIndex); }
        }

        private void dgvImpuestos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                case Keys.Return:
                    // Suppressing the key keeps Enter from moving the grid's selection to the next
                    // row before the current row is toggled.
                    e.SuppressKeyPress = true;
                    if (ClassAb.GridWhithRowsSel(dgvImpuestos, 0)) { MarcarImpuesto(dgvImpuestos.SelectedRows[0].Index); }
                    break;
            }
        }

        private void Inicializar()
        {
            // Results are reset first, so closing with Escape or ESC SALIR leaves Seleccionado
            // false and an empty id list, never values from an earlier use.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.TipoImpuestos = string.Empty;
            claseTemporalv.ListaIdsImpuestos = new List<int>();

            List<int> propios = new List<int>();
            DataTable dtart = ClassImpuLoc.LeerArticulosImpuestos(IdArticulo, IdSucursal);
            if (ClassAb.DatatableWhithRows(dtart))
            {
                foreach (DataRow row in dtart.Rows) { propios.Add(Convert.ToInt32(row["imp_id"])); }
            }

            dgvImpuestos.Rows.Clear();
            DataTable dt = ClassImpuLoc.LeerImpuestos();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    int id = Convert.ToInt32(row["imp_id"]);
                    bool marcado = propios.Contains(id);
                    // Values follow the column order: image, description, rate with " %" appended
                    // (16 shows as "16 %"), hidden id, hidden flag.
                    dgvImpuestos.Rows.Add(marcado ? _imgcheck : _imgblanco, row["imp_descripcion"].ToString(), row["imp_tasa"].ToString() + " %", id, marcado ? 1 : 0);
                }
            }
            dgvImpuestos.Focus();
        }

        private void MarcarImpuesto(int renglon)
        {
            // The hidden flag decides the state. A row holding 1 becomes 0 and shows the blank
            // image, and a row holding 0 becomes 1 with the check.
            bool marcado = Convert.ToInt32(dgvImpuestos.Rows[renglon].Cells["dgvcSeleccionInt"].Value) == 1;
            dgvImpuestos.Rows[renglon].Cells["dgvcSeleccionInt"].Value = marcado ? 0 : 1;
            dgvImpuestos.Rows[renglon].Cells["dgvcSeleccionImg"].Value = marcado ? _imgblanco : _imgcheck;
        }

        /// <summary>
        /// An article may be left with no taxes; the whole sale needs at least one, since the
        /// callers read the first id.
        /// </summary>
        private void Seleccionar(string tipo)
        {
            // Ids are gathered in grid order from rows whose hidden flag is 1.
            List<int> ids = new List<int>();
            foreach (DataGridViewRow row in dgvImpuestos.Rows)
            {
                if (Convert.ToInt32(row.Cells["dgvcSeleccionInt"].Value) == 1)
                {
                    ids.Add(Convert.ToInt32(row.Cells["dgvcIdImpuesto"].Value));
                }
            }
            if (tipo == "sobreventa" && ids.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "IMPUESTOS", "SELECCIONAR IMPUESTO");
                // After the warning nothing is published and the form stays open for another
                // choice.
                return;
            }
            claseTemporalv.ListaIdsImpuestos = ids;
            claseTemporalv.TipoImpuestos = tipo;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
