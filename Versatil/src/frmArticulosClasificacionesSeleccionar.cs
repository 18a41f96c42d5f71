/*
 * Lets the user pick a family and, optionally, one of its departments, and returns the choice
 * through the static claseTemporalv fields rather than a return value. When the form is shown,
 * Inicializar clears those fields, fills the left grid with families and then fills the right grid
 * with the departments of the selected family. Every selection change in the left grid rebuilds
 * the right grid through ListaCla2. SeleccionarCla1 and SeleccionarCla2 write the ids, set
 * ClaSeleccionado and close the form. Function keys work through KeyPreview, and the arrow keys
 * move focus between the two grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Elige una clasificación de artículos: familia (clasificación 1) y departamento
    /// (clasificación 2). Devuelve claseTemporalv.IdCla1, IdCla2 y ClaSeleccionado (1: solo la
    /// familia, 2: familia y departamento). Con _MostrarCla1 en false solo acepta un departamento.
    /// </summary>
    public partial class frmArticulosClasificacionesSeleccionar : Form
    {
        /// <summary>
        /// Its GridWhithRowsSel check runs before every read of SelectedRows[0] below, and
        /// DatatableWhithRows runs before every loop over a query result.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// true: the family alone can be chosen too (button "FAMILIA").
        /// </summary>
        public bool _MostrarCla1 { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Reads the families for the left grid; ClassCla2Loc reads the departments of one family
        /// for the right grid.
        /// </summary>
        private claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        #endregion

        public frmArticulosClasificacionesSeleccionar()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosClasificacionesSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmArticulosClasificacionesSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F1 is ignored unless family-only selection is allowed, which matches the hidden
                // btnCla1; F2 always tries the family-plus-department choice.
                case Keys.F1:
                    if (_MostrarCla1) { SeleccionarCla1(); }
                    break;
                case Keys.F2:
                    SeleccionarCla2();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnCla1_Click(object sender, EventArgs e)
        {
            SeleccionarCla1();
        }

        private void btnCla2_Click(object sender, EventArgs e)
        {
            SeleccionarCla2();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the department grid in step with the highlighted family, so dgvCla2 always lists
        /// the departments of the row that SeleccionarCla2 will read.
        /// </summary>
        private void dgvCla1_SelectionChanged(object sender, EventArgs e)
        {
            ListaCla2();
        }

        private void dgvCla1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Handled stops the grid from also acting on the key, so Enter doesn't move to
                    // the next row. When only departments may be chosen, Enter on a family just
                    // moves focus to the department grid.
                    e.Handled = true;
                    if (_MostrarCla1) { SeleccionarCla1(); } else { dgvCla2.Focus(); }
                    break;
                case Keys.Right:
                    e.Handled = true;
                    dgvCla2.Focus();
                    break;
            }
        }

        private void dgvCla1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_MostrarCla1) { SeleccionarCla1(); }
        }

        private void dgvCla2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    e.Handled = true;
                    SeleccionarCla2();
                    break;
                case Keys.Left:
                    e.Handled = true;
                    dgvCla1.Focus();
                    break;
            }
        }

        private void dgvCla2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SeleccionarCla2();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Callers read these after closing; zeros mean nothing was chosen.
            claseTemporalv.IdCla1 = 0;
            claseTemporalv.IdCla2 = 0;
            claseTemporalv.ClaSeleccionado = 0;
            // Hiding the button when _MostrarCla1 is false leaves no mouse path to
            // SeleccionarCla1; the keyboard and double-click paths check the flag themselves.
            btnCla1.Visible = _MostrarCla1;

            dgvCla1.Rows.Clear();
            DataTable dt = ClassCla1Loc.LeerFiltrosParaSeleccionar();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values go in column order: the hidden id first, then the name shown under
                    // FAMILIA.
                    dgvCla1.Rows.Add(Convert.ToInt32(dr["fil_id"]), dr["fil_nombre"].ToString());
                }
            }
            // Rebuilds the department list for whichever family ends up selected after loading;
            // with no families the list stays empty.
            ListaCla2();
            dgvCla1.Focus();
        }

        private void ListaCla2()
        {
            dgvCla2.Rows.Clear();
            // With no selected family, the department grid is left empty instead of reading
            // SelectedRows[0].
            if (!ClassAb.GridWhithRowsSel(dgvCla1, 0)) { return; }
            int idcla1 = Convert.ToInt32(dgvCla1.SelectedRows[0].Cells["dgvcIdCla1"].Value);
            DataTable dt = ClassCla2Loc.LeerCla2DeCla1(idcla1);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dgvCla2.Rows.Add(Convert.ToInt32(dr["fil_id"]), dr["fil_nombre"].ToString());
                }
            }
        }

        private void SeleccionarCla1()
        {
            if (!ClassAb.GridWhithRowsSel(dgvCla1, 0)) { return; }
            claseTemporalv.IdCla1 = Convert.ToInt32(dgvCla1.SelectedRows[0].Cells["dgvcIdCla1"].Value);
            // IdCla2 is forced back to 0 so that a family-only result never carries a department
            // id.
            claseTemporalv.IdCla2 = 0;
            claseTemporalv.ClaSeleccionado = 1;
            Close();
        }

        private void SeleccionarCla2()
        {
            // The family grid is checked too, because the family id is read from it together with
            // the department id.
            if (!ClassAb.GridWhithRowsSel(dgvCla1, 0)) { return; }
            if (!ClassAb.GridWhithRowsSel(dgvCla2, 0)) { return; }
            claseTemporalv.IdCla1 = Convert.ToInt32(dgvCla1.SelectedRows[0].Cells["dgvcIdCla1"].Value);
            claseTemporalv.IdCla2 = Convert.ToInt32(dgvCla2.SelectedRows[0].Cells["dgvcIdCla2"].Value);
            claseTemporalv.ClaSeleccionado = 2;
            Close();
        }
        #endregion
    }
}
