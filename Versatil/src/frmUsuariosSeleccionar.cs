/*
 * Lets the user pick an employee of the current branch and hands the chosen id back to the form
 * that opened it. On show, Inicializar sets the branch context and fills the grid, and typing in
 * the search box refills it through CargarUsuarios. Enter, a double-click or the button all go
 * through Seleccionar. Seleccionar reads the id from the selected row, writes it into the owner
 * form chosen by _Ventana, raises that owner's _Respuesta flag and closes. Escape or the exit
 * button close without touching the owner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks an active employee of the branch (or a universal one). The id goes to the owner named
    /// by _Ventana: as the seller of a sale window or the waiter of a restaurant bill.
    /// </summary>
    public partial class frmUsuariosSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();

        /// <summary>
        /// Holds the owner form's type name as text and must be set before showing; any value that
        /// no case in Seleccionar matches makes selection close the dialog without writing anything
        /// back.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        public frmUsuariosSeleccionar()
        {
            InitializeComponent();
        }
        private void frmUsuariosSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmUsuariosSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key press keeps Enter from also reaching the focused control
                    // after the selection has run.
                    e.SuppressKeyPress = true;
                    Seleccionar();
                    break;
                case Keys.Down:
                    // Moves focus from the search box into the grid only when there is a row to
                    // land on, so the arrow keys can then walk the list.
                    if (ActiveControl == txtBuscar && dgvUsuarios.RowCount > 0)
                    {
                        dgvUsuarios.Focus();
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Reloads only while the search box has focus, so text set from code does not trigger
            // a query.
            if (ActiveControl == txtBuscar)
            {
                CargarUsuarios();
            }
        }
        private void dgvUsuarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, which must not select
            // anything.
            if (e.RowIndex >= 0)
            {
                Seleccionar();
            }
        }
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // Replaced before CargarUsuarios runs, because the listing reads its IdSucursal.
            ClassO = new claseMireDor(1);
            CargarUsuarios();
            txtBuscar.Focus();
        }
        private void CargarUsuarios()
        {
            string texto = txtBuscar.Text.Trim();
            // An empty or all-blank search, such as "  ", lists every user of the branch; any
            // other text goes to the search with the trimmed text.
            DataTable dt = texto.Length == 0
                ? ClassEmpleLoc.ListaUsuarios(ClassO.IdSucursal)
                : ClassEmpleLoc.BuscarUsuarios(ClassO.IdSucursal, texto, false, 0, 0);
            // Cleared before the result check, so a search with no matches leaves the grid empty
            // rather than showing stale rows.
            dgvUsuarios.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Values are added by position and must follow the grid's column order, with the
                // id first so Seleccionar can read it from dgvcId.
                dgvUsuarios.Rows.Add(dr["empl_id"].ToString(), dr["empl_nombre"].ToString(), dr["empl_nombrecorto"].ToString(), dr["empl_puesto"].ToString());
            }
        }
        private void Seleccionar()
        {
            // With no selected row the dialog stays open and the owner is left untouched.
            if (!ClassAb.GridWhithRowsSel(dgvUsuarios))
            {
                return;
            }
            int idusuario = Convert.ToInt32(dgvUsuarios.SelectedRows[0].Cells["dgvcId"].Value);
            switch (_Ventana)
            {
                case "frmPVTouch":
                    { frmPVTouch f = Owner as frmPVTouch; f._IdVendedor = idusuario; f._Respuesta = true; }
                    break;
                case "frmPVTouchVersatil":
                    { frmPVTouchVersatil f = Owner as frmPVTouchVersatil; f._IdVendedor = idusuario; f._Respuesta = true; }
                    break;
                case "frmPVTouchDinamico":
                    { frmPVTouchDinamico f = Owner as frmPVTouchDinamico; f._IdVendedor = idusuario; f._Respuesta = true; }
                    break;
                case "frmPVRest1AbrirMesa":
                    { frmPVRest1AbrirMesa f = Owner as frmPVRest1AbrirMesa; f._IdMesero = idusuario; f._Respuesta = true; }
                    break;
            }
            // Closing happens for every _Ventana value, matched or not.
            Close();
        }
    }
}
