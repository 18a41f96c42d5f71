/*
 * Lets the user choose which purchase-capture columns are shown and in what order. Inicializar
 * fills dgvColumnas from the grid table, and the Subir and Bajar items reorder its rows through
 * MoverColumna. GuardarGrid then walks the rows top to bottom, writing each id's visibility and
 * position. _Ventana must be set before Shown, because loading and saving both branch on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Columnas de la captura de compras ("COMPRAS"): cuales se ven y en que orden. Se guardan en
    /// la tabla local de la cuadricula, que la compra vuelve a leer al cerrar esta ventana.
    /// </summary>
    public partial class frmEditarGrids : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades
        /// <summary>
        /// Selects the grid to edit. Any value other than "COMPRAS" leaves the list empty and makes
        /// saving a plain close.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;
        #endregion
        #region Clases Referenciadas
        claseGrids ClassGridLoc = new claseGrids();
        #endregion

        public frmEditarGrids()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarGrids_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmEditarGrids_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarGrid();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarGrid();
        }

        private void toolSubir_Click(object sender, EventArgs e)
        {
            MoverColumna(-1);
        }

        private void toolBajar_Click(object sender, EventArgs e)
        {
            MoverColumna(1);
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            dgvColumnas.Rows.Clear();
            DataTable dt = new DataTable();
            switch (_Ventana)
            {
                case "COMPRAS":
                    Text = "COLUMNAS DE COMPRAS";
                    dt = ClassGridLoc.LeerGridCompras();
                    break;
            }
            // When the helper rejects the table, as with the empty one left by an unknown
            // _Ventana, the list stays empty and focus is not moved.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Values are positional, so they must follow the grid's column order. GuardarGrid
                // reads them back by the names dgvcVisible and dgvcIdGrid.
                dgvColumnas.Rows.Add(Convert.ToBoolean(dr["g_visible"]), dr["g_columnaheader"].ToString(), Convert.ToInt32(dr["g_id"]));
            }
            dgvColumnas.Focus();
        }

        /// <summary>
        /// Moves the selected column one place up (-1) or down (1) in the list; the list order is
        /// the position saved.
        /// </summary>
        private void MoverColumna(int paso)
        {
            // Commits a pending checkbox edit, so the moved row carries its current value.
            dgvColumnas.EndEdit();
            if (!ClassAb.GridWhithRowsSel(dgvColumnas)) { return; }
            int fila = dgvColumnas.SelectedRows[0].Index;
            int destino = fila + paso;
            // Moving the first row up (destino -1) or the last row down (destino RowCount) does
            // nothing.
            if (destino < 0 || destino >= dgvColumnas.RowCount) { return; }
            DataGridViewRow row = dgvColumnas.Rows[fila];
            dgvColumnas.Rows.RemoveAt(fila);
            // Removing the row shifts every later index down by one, and inserting at destino
            // still lands correctly. From row 2 with paso 1, the row ends at index 3, below its
            // former neighbour.
            dgvColumnas.Rows.Insert(destino, row);
            dgvColumnas.ClearSelection();
            dgvColumnas.Rows[destino].Selected = true;
            dgvColumnas.CurrentCell = dgvColumnas.Rows[destino].Cells["dgvcColumna"];
        }

        private void GuardarGrid()
        {
            // Without this, a checkbox still being edited would be saved with its old value.
            dgvColumnas.EndEdit();
            switch (_Ventana)
            {
                case "COMPRAS":
                    // Positions are 1-based and follow the on-screen order: the top row gets 1,
                    // the next 2, and so on.
                    int posicion = 1;
                    foreach (DataGridViewRow row in dgvColumnas.Rows)
                    {
                        int idgrid = Convert.ToInt32(row.Cells["dgvcIdGrid"].Value);
                        int visible = Convert.ToBoolean(row.Cells["dgvcVisible"].Value) ? 1 : 0;
                        ClassGridLoc.UpdateGridComprasVP(idgrid, visible, posicion);
                        posicion++;
                    }
                    break;
            }
            // Closes in every case, including when _Ventana matched nothing and no update ran.
            Close();
        }
        #endregion
    }
}
