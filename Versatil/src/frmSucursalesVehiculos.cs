/*
 * Shows the branches' vehicles in a read-only grid where each row carries a hidden 0/1 tick and a
 * matching image in the first column. Shown clears the shared claseTemporalv values before
 * loading. A caller that reads them after the form closes through Escape or Salir therefore finds
 * an empty list and Seleccionado false. Only SeleccionarMarcados fills them, and it closes the
 * form.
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
    /// The vehicles of the branches (model, year, plates, vehicle configuration) for the Carta Porte.
    /// With Seleccionar one or more can be ticked (click the first column or press space) and
    /// picked: their ids go to claseTemporalv.ListaEnteros (the highlighted one when none is
    /// ticked) and claseTemporalv.Seleccionado turns true.
    /// </summary>
    public partial class frmSucursalesVehiculos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        /// <summary>
        /// The two images are only the visible side of the tick; Marcar and SeleccionarMarcados
        /// read the state from dgvcSeleccionInt.
        /// </summary>
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgCheck = Properties.Resources.check32;

        /// <summary>
        /// Set by the caller before showing; when false the Seleccionar button is hidden, though
        /// rows can still be ticked.
        /// </summary>
        public bool Seleccionar { get; set; }

        public frmSucursalesVehiculos()
        {
            InitializeComponent();
        }

        private void frmSucursalesVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmSucursalesVehiculos_Shown(object sender, EventArgs e)
        {
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            panSeleccionar.Visible = Seleccionar;
            Cargar();
            dgvVehiculos.Focus();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarMarcados();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvVehiculos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Making the clicked cell current moves the selected row to it before Marcar reads
            // SelectedRows[0].
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvVehiculos.CurrentCell = this.dgvVehiculos[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                Marcar();
            }
        }

        private void dgvVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                Marcar();
                e.SuppressKeyPress = true;
            }
        }

        private void Cargar()
        {
            dgvVehiculos.Rows.Clear();
            DataTable dt = ClassSucLoc.LeerVehiculos();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Each row starts unticked, with the blank image and 0 in the hidden tick cell,
                // and the vehicle id goes in the last hidden cell.
                dgvVehiculos.Rows.Add(_ImgBlanco, row["sucv_modelo"], row["sucv_anio"], row["sucv_placas"], row["sucv_configuracionvehicularclave"], 0, row["sucv_idvehiculo"]);
            }
        }

        private void Marcar()
        {
            if (!ClassAb.GridWhithRowsSel(dgvVehiculos, 0)) { return; }
            int idx = dgvVehiculos.SelectedRows[0].Index;
            // Toggles the row: 0 reads as false and becomes 1 with the check image, and 1 becomes
            // 0 with the blank image.
            bool marcado = Convert.ToBoolean(dgvVehiculos.Rows[idx].Cells["dgvcSeleccionInt"].Value);
            dgvVehiculos.Rows[idx].Cells["dgvcSeleccionImg"].Value = marcado ? _ImgBlanco : _ImgCheck;
            dgvVehiculos.Rows[idx].Cells["dgvcSeleccionInt"].Value = marcado ? 0 : 1;
        }

        private void SeleccionarMarcados()
        {
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            // With no selected row the form stays open and the cleared values remain.
            if (!ClassAb.GridWhithRowsSel(dgvVehiculos, 0)) { return; }
            List<int> lista = new List<int>();
            foreach (DataGridViewRow row in dgvVehiculos.Rows)
            {
                // Ticked ids are collected in grid order, so ticks on the rows with ids 7 and 9
                // give [7, 9].
                if (Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value))
                {
                    lista.Add(Convert.ToInt32(row.Cells["dgvcId"].Value));
                }
            }
            // When nothing is ticked the highlighted row is taken, so a highlighted id 4 gives
            // [4].
            if (lista.Count == 0)
            {
                int idx = dgvVehiculos.SelectedRows[0].Index;
                lista.Add(Convert.ToInt32(dgvVehiculos.Rows[idx].Cells["dgvcId"].Value));
            }
            // Replaces the shared list with the new one rather than adding to it.
            claseTemporalv.ListaEnteros = lista;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
