/*
 * Lists a representative's folios in two grids: pending ones (read with flag 1) that the user
 * ticks and fills with a client name and amount, and settled ones (flag 0) shown read-only. When
 * the form is shown, the name label is set and CargarFolios fills both grids; each successful
 * action reloads them. Settling runs Seleccionados, ValidarNombres and ValidarInicial in that
 * order, inserts one header record, reads back the latest settlement number, then makes one detail
 * insert and one assignment update per ticked row. Deleting removes each ticked assignment by its
 * hidden id. ClaveVendedor and NombreVendedor are read when the form is shown, so the caller sets
 * them before then.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmDetalleLiquidarFoliosPROT : Form
    {
        /// <summary>
        /// Key passed to every data call on ClassProt; left at 0 if the caller never sets it.
        /// </summary>
        public int ClaveVendedor = 0;
        public string NombreVendedor = string.Empty;

        /// <summary>
        /// Single data-access instance shared by loading, settling and deleting.
        /// </summary>
        private ZalviVan.claseProteccionDeAutomoviles ClassProt = new ZalviVan.claseProteccionDeAutomoviles();

        public frmDetalleLiquidarFoliosPROT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires before child controls see the key because KeyPreview is set in the designer, so
        /// Escape closes the form from anywhere.
        /// </summary>
        private void frmDetalleLiquidarFoliosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmDetalleLiquidarFoliosPROT_Shown(object sender, EventArgs e)
        {
            lblVendedor.Text = NombreVendedor;
            
            CargarFolios();
            dgvSolicitudes.Focus();
        }

        private void toolLiquidar_Click(object sender, EventArgs e)
        {
            // Requires the first tab and at least one row; on the second tab the "Ingresar Folios"
            // message is shown even if pending rows exist.
            if (tabControl1.SelectedIndex == 0 & dgvSolicitudes.RowCount > 0)
            {
                // Seleccionados must run first: its EndEdit commits the cell being edited, so the
                // name and amount checks see the typed values.
                if (Seleccionados())
                {
                    if (ValidarNombres())
                    {
                        if (ValidarInicial())
                        {
                            if (MessageBox.Show("Desea Continuar?", "Liquidar Folios",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;

                                // One timestamp is reused for the header, every detail row and
                                // every update so they all carry the same moment.
                                DateTime Hoy = DateTime.Now;
                                
                                ClassProt.InsertFoliosLiquidacion(ClaveVendedor, Hoy, rtxtComentarios.Text);

                                // The new settlement number is not returned by the insert; it is
                                // read back afterwards and links all detail rows to the header.
                                int Liquidacion = ClassProt.LeerUltimaLiquidacion();

                                //guardar solicitudes de la liquidacion
                                foreach (DataGridViewRow Row in dgvSolicitudes.Rows)
                                {
                                    // Convert.ToBoolean turns a null checkbox value into false, so
                                    // rows never clicked are skipped.
                                    if (Convert.ToBoolean(Row.Cells["dgvcSeleccionar"].Value))
                                    {
                                        string Solicitud = Row.Cells["dgvcSolicitudAsig"].Value.ToString();
                                        string NombreCliente = Row.Cells["dgvcNombreClienteAsig"].Value.ToString();
                                        // Safe to convert here because ValidarInicial already
                                        // rejected any ticked row whose amount does not convert.
                                        decimal Inicial = Convert.ToDecimal(Row.Cells["dgvcInicialAsig"].Value);

                                        ClassProt.InsertDetalleFoliosLiquidacion(Liquidacion, ClaveVendedor, NombreVendedor, Solicitud, NombreCliente, Inicial, Hoy);
                                    }
                                }

                                //Actualizar cliente e iniciales
                                foreach (DataGridViewRow Row in dgvSolicitudes.Rows)
                                {
                                    if (Convert.ToBoolean(Row.Cells["dgvcSeleccionar"].Value))
                                    {
                                        // Second pass writes the same name, amount and date back
                                        // to each assignment, located by the hidden id column.
                                        int Id = Convert.ToInt32(Row.Cells["dgvcId"].Value);
                                        string Solicitud = Row.Cells["dgvcSolicitudAsig"].Value.ToString();
                                        string NombreCliente = Row.Cells["dgvcNombreClienteAsig"].Value.ToString();
                                        decimal Inicial = Convert.ToDecimal(Row.Cells["dgvcInicialAsig"].Value);

                                        ClassProt.UpdateDetalleFoliosAsignacion(Id, Solicitud, NombreCliente, Inicial, Hoy);
                                    }
                                }

                                // Comments are cleared only after all writes, so they go into the
                                // header exactly once.
                                rtxtComentarios.Clear();

                                CargarFolios();

                                this.Cursor = Cursors.Default;

                                MessageBox.Show("Folios Liquidados", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("El Inicial es Obligatorio (escribir sólo números)", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("El Nombre del Cliente es Obligatorio", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccionar Folios", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Ingresar Folios", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolEliminar_Click(object sender, EventArgs e)
        {
            // Unlike settling, an empty grid gives no message at all.
            if (dgvSolicitudes.RowCount > 0)
            {
                if (Seleccionados())
                {
                    if (MessageBox.Show("Desea Continuar?", "Eliminar Folios",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // No name or amount check here; any ticked row is deleted.
                        foreach (DataGridViewRow Row in dgvSolicitudes.Rows)
                        {
                            if (Convert.ToBoolean(Row.Cells["dgvcSeleccionar"].Value))
                            {
                                int Id = Convert.ToInt32(Row.Cells["dgvcId"].Value);
                                ClassProt.DeleteDetalleFoliosAsignacion(Id);
                            }
                        }

                        CargarFolios();

                        MessageBox.Show("Folios Eliminados", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccionar Folios", "Folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deleting applies only to pending rows, so the menu item is hidden on the settled
            // tab.
            if (tabControl1.SelectedIndex == 0)
            {
                toolEliminar.Visible = true;
            }
            else
            {
                toolEliminar.Visible = false;
            }
        }

        private void CargarFolios()
        {
            // Flag 1 fills the pending grid and flag 0 the settled grid.
            DataTable Asignados = ClassProt.LeerDetalleFoliosAsignacion(ClaveVendedor, 1);
            DataTable Liquidados = ClassProt.LeerDetalleFoliosAsignacion(ClaveVendedor, 0);
            
            dgvSolicitudes.Rows.Clear();
            foreach (DataRow Fila in Asignados.Rows)
            {
                // Values follow column order: unticked checkbox, request, empty name and amount
                // for the user to fill, and the hidden id.
                dgvSolicitudes.Rows.Add(false,
                                        Fila["dasi_solicitud"],
                                        "",
                                        "",
                                        Fila["dasi_id"]);
            }

            dgvLiquidaciones.Rows.Clear();
            foreach (DataRow Fila in Liquidados.Rows)
            {
                // Amount is formatted with "$ ###,##0.00", e.g. 1234.5 becomes "$ 1,234.50" and 0
                // becomes "$ 0.00"; separators and the long date follow the current culture.
                dgvLiquidaciones.Rows.Add(Fila["dasi_solicitud"],
                                          Fila["dasi_nombrecliente"],
                                          Convert.ToDecimal(Fila["dasi_inicial"]).ToString("$ ###,##0.00"),
                                          Convert.ToDateTime(Fila["dasi_fechaliquidacion"]).ToLongDateString());
            }

            // Returning to the first tab fires SelectedIndexChanged when the index changes, making
            // the delete item visible again.
            tabControl1.SelectedIndex = 0;
        }

        private bool Seleccionados()
        {
            bool Encontrado = false;

            // Commits a checkbox still in edit mode; without it the last click may not count as
            // ticked.
            dgvSolicitudes.EndEdit();

            foreach (DataGridViewRow Row in dgvSolicitudes.Rows)
            {
                if (Convert.ToBoolean(Row.Cells["dgvcSeleccionar"].Value))
                {
                    Encontrado = true;
                    break;
                }
            }

            return Encontrado;
        }

        private bool ValidarNombres()
        {
            bool Valido = true;

            foreach (DataGridViewRow Row in dgvSolicitudes.Rows)
            {
                if (Convert.ToBoolean(Row.Cells["dgvcSeleccionar"].Value))
                {
                    // Only an exactly empty name fails; a name of spaces passes.
                    if (Row.Cells["dgvcNombreClienteAsig"].Value.ToString() == string.Empty)
                    {
                        Valido = false;
                        break;
                    }
                }
            }

            return Valido;
        }

        private bool ValidarInicial()
        {
            bool Valido = true;

            foreach (DataGridViewRow Row in dgvSolicitudes.Rows)
            {
                if (Convert.ToBoolean(Row.Cells["dgvcSeleccionar"].Value))
                {
                    try
                    {
                        // The parsed value is discarded; this is only a test. Convert.ToDecimal
                        // throws on "" or "abc", marking the row invalid, while "150" or "-5"
                        // pass.
                        decimal Inicial = Convert.ToDecimal(Row.Cells["dgvcInicialAsig"].Value);
                    }
                    catch (Exception)
                    {
                        Valido = false;
                        break;
                    }
                }
            }

            return Valido;
        }
    }
}
