/*
 * Lists employees from claseEmpleadosLocal in a grid, filters them by the search text, and runs
 * actions on the selected row from function keys, menu items, Enter, Delete and double-click.
 * Every action that changes data first stores the result of NubeActualizadaNube in
 * claseTemporalv.NubeActualizada. It then checks a permission key against ClassO.Permisos and only
 * after that opens a modal window. ClassO is built in Inicializar from the Shown event, so those
 * actions depend on the form having been shown. In selection mode, Enter and double-click write
 * the chosen id and name into claseTemporalv and close; otherwise they open the permissions
 * window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de usuarios (empleados): busca, da de alta y modifica (frmEditarUsuarios), abre sus
    /// permisos, horario, huella y credencial, y da de baja. Con _Seleccionar devuelve el empleado elegido en claseTemporalv.IdEmpleado y
    /// claseTemporalv.Empleado, con claseTemporalv.Seleccionado.
    /// </summary>
    public partial class frmUsuarios : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Set by the caller before the form is shown. Inicializar reads it to show SELECCIONAR and
        /// retitle the window, and it turns Enter and double-click from opening permissions into
        /// picking a user.
        /// </summary>
        public bool _Seleccionar { get; set; } = false;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Assigned only in Inicializar; every guarded action reads its Permisos, so none of them
        /// can run before Shown.
        /// </summary>
        claseMireDor ClassO;
        claseEmpleados ClassEmpl = new claseEmpleados();
        claseEmpleadosLocal ClassEmplLoc = new claseEmpleadosLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmUsuarios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmUsuarios_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid or search box has
            // focus. CREDENCIAL, BORRAR and SELECCIONAR have no function key here, and Delete is
            // handled only by the grid.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    PermisosUsuario();
                    break;
                case Keys.F2:
                    HorarioUsuario();
                    break;
                case Keys.F3:
                    HuellaUsuario();
                    break;
                case Keys.F4:
                    ListaUsuarios();
                    break;
                case Keys.F5:
                    NuevoUsuario();
                    break;
                case Keys.F6:
                    ModificarUsuario();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarUsuario();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoUsuario();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarUsuario();
        }

        private void toolPermisos_Click(object sender, EventArgs e)
        {
            PermisosUsuario();
        }

        private void toolHorario_Click(object sender, EventArgs e)
        {
            HorarioUsuario();
        }

        private void toolHuella_Click(object sender, EventArgs e)
        {
            HuellaUsuario();
        }

        private void toolCredencial_Click(object sender, EventArgs e)
        {
            CredencialUsuario();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarUsuario();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaUsuarios();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down moves into the grid only when there is a row to land on.
                    if (dgvUsuarios.RowCount > 0) { dgvUsuarios.Focus(); }
                    break;
                case Keys.Return:
                    // SuppressKeyPress also marks the key handled, so the text box does not
                    // process the Enter itself.
                    e.SuppressKeyPress = true;
                    // Enter picks the row already found in selection mode; otherwise it searches.
                    if (_Seleccionar && dgvUsuarios.RowCount > 0) { SeleccionarUsuario(); }
                    else { BuscarUsuarios(); }
                    break;
            }
        }

        private void dgvUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key keeps the grid from handling Enter on its own before the
                    // action reads the selected row.
                    e.SuppressKeyPress = true;
                    if (_Seleccionar) { SeleccionarUsuario(); } else { PermisosUsuario(); }
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarUsuario();
                    break;
            }
        }

        private void dgvUsuarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks report row -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            if (_Seleccionar) { SeleccionarUsuario(); } else { PermisosUsuario(); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // The caller reads the pick after the window closes; nothing is picked yet.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdEmpleado = 0;
            claseTemporalv.Empleado = string.Empty;
            // ClassO supplies the permission set that each guarded action passes to
            // ClassAv.Permisos.
            ClassO = new claseMireDor(1);
            toolSeleccionar.Visible = _Seleccionar;
            if (_Seleccionar) { Text = "SELECCIONAR USUARIO"; }
            // ListaUsuarios also clears the search box, so the form always opens on the full list.
            ListaUsuarios();
            txtBuscar.Focus();
        }

        private void ListaUsuarios()
        {
            Cursor = Cursors.WaitCursor;
            // The box is cleared so its text never suggests a filter the full list does not apply.
            txtBuscar.Clear();
            LlenarGrid(ClassEmplLoc.ListaUsuarios());
            Cursor = Cursors.Default;
            txtBuscar.Focus();
        }

        private void BuscarUsuarios()
        {
            // Input that is only whitespace is treated as no search and shows every user.
            string texto = txtBuscar.Text.Trim();
            if (texto.Length == 0)
            {
                ListaUsuarios();
                return;
            }
            LlenarGrid(ClassEmplLoc.BuscarUsuarios(texto, false, 0, 0));
        }

        private void LlenarGrid(DataTable dt)
        {
            // Rows are cleared first, so a result that DatatableWhithRows rejects leaves an empty
            // grid rather than the previous rows.
            dgvUsuarios.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Values go in the designer's column order: id, name, short name, position,
                // profile, branch, phone. Changing the columns means changing this call to match.
                dgvUsuarios.Rows.Add(Convert.ToInt32(dr["empl_id"]), dr["empl_nombre"].ToString(), dr["empl_nombrecorto"].ToString(),
                    dr["empl_puesto"].ToString(), dr["empl_perfil"].ToString(), dr["empl_nombresucursal"].ToString(), dr["empl_telefono"].ToString());
            }
        }

        /// <summary>
        /// The id and name of the current row; false when the grid has no selected row.
        /// </summary>
        private bool UsuarioActual(out int idempleado, out string empleado)
        {
            idempleado = 0;
            empleado = string.Empty;
            // MultiSelect is off, so SelectedRows[0] is the only selected row.
            if (!ClassAb.GridWhithRowsSel(dgvUsuarios)) { return false; }
            DataGridViewRow row = dgvUsuarios.SelectedRows[0];
            idempleado = Convert.ToInt32(row.Cells["dgvcIdUsuario"].Value);
            // Both cells are found by column name, so renaming dgvcIdUsuario or dgvcNombre breaks
            // every action that needs a user.
            empleado = row.Cells["dgvcNombre"].Value.ToString();
            return true;
        }

        private void SeleccionarUsuario()
        {
            // This is the only path that sets Seleccionado to true; closing with Escape or SALIR
            // leaves the values Inicializar reset.
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            claseTemporalv.IdEmpleado = idempleado;
            claseTemporalv.Empleado = empleado;
            claseTemporalv.Seleccionado = true;
            Close();
        }

        private void NuevoUsuario()
        {
            // The guard order is the same in every editing action: the cloud check is stored
            // first, then the permission key is tested. If either fails, the method returns
            // without opening anything or refreshing the grid.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // Each action names its own permission key; the schedule and fingerprint actions reuse
            // the key for modifying employees.
            if (!ClassAv.Permisos(ClassO.Permisos, "ingresarempleados")) { return; }
            using (frmEditarUsuarios f = new frmEditarUsuarios())
            {
                f.ShowDialog();
            }
            // The new user may not match the current search, so the whole list is shown.
            ListaUsuarios();
        }

        private void ModificarUsuario()
        {
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "modificarempleados")) { return; }
            using (frmEditarUsuarios f = new frmEditarUsuarios())
            {
                // Unlike NuevoUsuario, the editor receives the id of the selected row.
                f.IdUsuario = idempleado;
                f.ShowDialog();
            }
            // The rows are read back from the local copy the editor's import refreshed.
            ListaUsuarios();
        }

        private void PermisosUsuario()
        {
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "empleadospermisos")) { return; }
            using (frmEmpleadosPermisos f = new frmEmpleadosPermisos())
            {
                // The name is passed along with the id, so the permissions window gets both from
                // the grid row.
                f._IdEmpleado = idempleado;
                f._Empleado = empleado;
                f.ShowDialog();
            }
        }

        private void HorarioUsuario()
        {
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "modificarempleados")) { return; }
            using (frmUsuariosHorarios f = new frmUsuariosHorarios())
            {
                // Only the id is passed here, while the fingerprint window also receives the name.
                f.IdUsuario = idempleado;
                f.ShowDialog();
            }
        }

        private void HuellaUsuario()
        {
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "modificarempleados")) { return; }
            using (frmFingerPrintDp5300 f = new frmFingerPrintDp5300())
            {
                f.IdUsuario = idempleado;
                f.Usuario = empleado;
                f.ShowDialog();
            }
        }

        private void CredencialUsuario()
        {
            // A credential needs only a selected row; it skips both the cloud check and the
            // permission check.
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            using (frmExportar f = new frmExportar())
            {
                f.Mostrar = "empleadoscredencial";
                f.IdEmpleado = idempleado;
                f.ShowDialog();
            }
        }

        private void BorrarUsuario()
        {
            if (!UsuarioActual(out int idempleado, out string empleado)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "borrarempleados")) { return; }
            // The answer is reset before asking, so a yes left over from an earlier question
            // cannot delete this user.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "USUARIOS", "DESEA BORRAR EL USUARIO ?", this);
            if (!_Respuesta) { return; }
            // A new consecutive is taken for each deletion and passed to DeleteEmpleado together
            // with the current time.
            long consecutivo = ClassEmpl.SiguienteConsecutivo();
            if (ClassEmpl.DeleteEmpleado(idempleado, consecutivo, DateTime.Now))
            {
                // After a successful delete the EMPLEADOS data is synchronized. The row is then
                // removed from the grid directly instead of reloading, which keeps the current
                // search results on screen.
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS");
                ClassAv.Alerta(TipoAlerta.Correcto, "USUARIOS", "USUARIO BORRADO");
                dgvUsuarios.Rows.RemoveAt(dgvUsuarios.SelectedRows[0].Index);
            }
            else
            {
                // On failure the row stays in the grid and no synchronization is run.
                ClassAv.Alerta(TipoAlerta.Error, "USUARIOS", "USUARIO NO BORRADO");
            }
        }
        #endregion
    }
}
