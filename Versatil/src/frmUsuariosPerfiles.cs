/*
 * Lists user profiles in a grid and runs four actions on them, reached from the F1–F4 keys, the
 * menu items or a double-click. Every action goes through the same gates in order: a selected row
 * where one is needed, a refresh of claseTemporalv.NubeActualizada from
 * ClassC.NubeActualizadaNube(true) that stops the action when false, a named permission checked
 * against ClassO.Permisos, then a yes/no question through Preguntar. Successful writes take a
 * fresh number from SiguienteConsecutivo, call SincronizarDB for the touched tables and reload the
 * grid from ClassPerfLoc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Perfiles de usuario: alta, cambio de nombre (que pasa a los empleados del perfil), baja de
    /// un perfil sin empleados y acceso a sus permisos (frmEditarUsuariosPerfilesPermisos).
    /// </summary>
    public partial class frmUsuariosPerfiles : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Stays null until Inicializar runs on Shown; every action reads its Permisos.
        /// </summary>
        claseMireDor ClassO;
        claseEmpleadosPerfiles ClassPerf = new claseEmpleadosPerfiles();
        claseEmpleadosPerfilesLocal ClassPerfLoc = new claseEmpleadosPerfilesLocal();
        claseEmpleados ClassEmpl = new claseEmpleados();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmUsuariosPerfiles()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmUsuariosPerfiles_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Works from any control because the form has KeyPreview set; the keys match the menu item
        /// captions.
        /// </summary>
        private void frmUsuariosPerfiles_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoPerfil();
                    break;
                case Keys.F2:
                    ModificarPerfil();
                    break;
                case Keys.F3:
                    BorrarPerfil();
                    break;
                case Keys.F4:
                    PermisosPerfil();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoPerfil();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPerfil();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPerfil();
        }

        private void toolPermisos_Click(object sender, EventArgs e)
        {
            PermisosPerfil();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Row changes also happen while ListaPerfiles fills the grid; copying only when the grid
        /// has focus keeps a name typed in txtPerfil from being overwritten.
        /// </summary>
        private void dgvPerfiles_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvPerfiles && e.RowIndex >= 0)
            {
                txtPerfil.Text = dgvPerfiles.Rows[e.RowIndex].Cells["dgvcPerfil"].Value.ToString();
            }
        }

        /// <summary>
        /// A double-click on the header row gives RowIndex -1 and is ignored.
        /// </summary>
        private void dgvPerfiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) { PermisosPerfil(); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ListaPerfiles();
            txtPerfil.Focus();
        }

        private void ListaPerfiles()
        {
            // Cleared first so the reload after each write does not duplicate rows; an empty or
            // missing table leaves the grid empty.
            dgvPerfiles.Rows.Clear();
            DataTable dt = ClassPerfLoc.ListaPerfiles();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Values go in designer column order: id, then name.
                dgvPerfiles.Rows.Add(Convert.ToInt32(dr["per_id"]), dr["per_nombre"].ToString());
            }
        }

        /// <summary>
        /// Rejects an empty trimmed name or one ClassPerf.ExistePerfil already finds, so a rename
        /// to the profile's current name is also rejected. txtPerfil forces upper case, so names
        /// arrive upper-cased.
        /// </summary>
        private bool ValidarNombre(string nombre)
        {
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PERFILES", "INGRESAR NOMBRE");
                txtPerfil.Focus();
                return false;
            }
            if (ClassPerf.ExistePerfil(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Error, "PERFILES", "EL PERFIL YA EXISTE");
                txtPerfil.Focus();
                return false;
            }
            return true;
        }

        private bool Preguntar(string mensaje)
        {
            // Reset before asking so an answer left over from an earlier question cannot count as
            // yes.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PERFILES", mensaje, this);
            return _Respuesta;
        }

        private void NuevoPerfil()
        {
            // Read before the checks, so the name tested and saved is the text at the moment of
            // the call.
            string nombre = txtPerfil.Text.Trim();
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "ingresarempleados")) { return; }
            if (!ValidarNombre(nombre)) { return; }
            if (!Preguntar("DESEA CONTINUAR ?")) { return; }
            // The consecutive is requested right before the insert, and the sync and reload run
            // only when the insert reports success.
            if (ClassPerf.InsertPerfil(ClassPerf.SiguienteConsecutivo(), nombre, 1))
            {
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS PERFILES");
                ClassAv.Alerta(TipoAlerta.Correcto, "PERFILES", "PERFIL INGRESADO");
                txtPerfil.Clear();
                ListaPerfiles();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "PERFILES", "PERFIL NO INGRESADO");
            }
        }

        /// <summary>
        /// Renames the selected profile to the text typed; the employees that hold it get the new
        /// name as well.
        /// </summary>
        private void ModificarPerfil()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPerfiles)) { return; }
            string nombre = txtPerfil.Text.Trim();
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "modificarempleados")) { return; }
            if (!ValidarNombre(nombre)) { return; }
            if (!Preguntar("DESEA CONTINUAR ?")) { return; }
            // MultiSelect is off on the grid, so SelectedRows[0] is the one row GridWhithRowsSel
            // found.
            int idperfil = Convert.ToInt32(dgvPerfiles.SelectedRows[0].Cells["dgvcIdPerfil"].Value);
            if (ClassPerf.UpdatePerfil(idperfil, ClassPerf.SiguienteConsecutivo(), nombre))
            {
                // Runs only after the profile rename succeeded and takes its own consecutive from
                // ClassEmpl; both tables are then synced.
                ClassEmpl.UpdateEmpleadoPerfil(idperfil, ClassEmpl.SiguienteConsecutivo(), nombre);
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS PERFILES");
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS");
                ClassAv.Alerta(TipoAlerta.Correcto, "PERFILES", "PERFIL MODIFICADO");
                txtPerfil.Clear();
                ListaPerfiles();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "PERFILES", "PERFIL NO MODIFICADO");
            }
        }

        private void BorrarPerfil()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPerfiles)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "borrarempleados")) { return; }
            // The id comes from the hidden-width ID column, not from the text box, so deleting
            // ignores what is typed.
            int idperfil = Convert.ToInt32(dgvPerfiles.SelectedRows[0].Cells["dgvcIdPerfil"].Value);
            // A profile still held by employees stays.
            if (ClassPerf.ContarEmpleados(idperfil) > 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PERFILES", "EL PERFIL TIENE EMPLEADOS ASIGNADOS");
                return;
            }
            // Asked only after the employee count is zero, so a profile in use never reaches the
            // question.
            if (!Preguntar("DESEA BORRAR EL PERFIL ?")) { return; }
            if (ClassPerf.DeletePerfil(idperfil, ClassPerf.SiguienteConsecutivo()))
            {
                ClassAv.SincronizarDB("importandonube", "EMPLEADOS PERFILES");
                ClassAv.Alerta(TipoAlerta.Correcto, "PERFILES", "PERFIL BORRADO");
                // Unlike the other writes, txtPerfil is left as it was.
                ListaPerfiles();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "PERFILES", "PERFIL NO BORRADO");
            }
        }

        /// <summary>
        /// Needs only a selected row and the "empleadospermisos" permission; the name is not
        /// validated.
        /// </summary>
        private void PermisosPerfil()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPerfiles)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "empleadospermisos")) { return; }
            DataGridViewRow row = dgvPerfiles.SelectedRows[0];
            // The dialog is modal and disposed on return; the grid is not reloaded afterwards.
            using (frmEditarUsuariosPerfilesPermisos f = new frmEditarUsuariosPerfilesPermisos())
            {
                f.IdPerfil = Convert.ToInt32(row.Cells["dgvcIdPerfil"].Value);
                f.Perfil = row.Cells["dgvcPerfil"].Value.ToString();
                f.ShowDialog();
            }
        }
        #endregion
    }
}
