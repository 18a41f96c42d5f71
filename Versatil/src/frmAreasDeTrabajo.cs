/*
 * Adds, renames, flags for the agenda and deletes work areas, writing every change to the cloud
 * and then importing it locally. Choosing a grid row loads that area into txtNombre and chAgenda.
 * Each action checks the cloud with NubeActualizadaNube and asks for confirmation through
 * Preguntar. It then builds one SQL batch of declared variables and ClassArea statements and sends
 * it through EjecutarNube, which imports on success. The grid is then refilled. ClassO is created
 * only in Inicializar on Shown, so EjecutarNube works only after the form has been shown.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Areas de trabajo de los empleados: alta, modificacion (nombre y si se muestra en la agenda)
    /// y baja. Los cambios se escriben en la nube y se importan a la copia local.
    /// </summary>
    public partial class frmAreasDeTrabajo : Form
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
        /// This stays null until Inicializar runs, and EjecutarNube reads its IdSucursal and
        /// IdTerminal.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// CargarArea replaces this with an instance for the chosen row, so ExisteArea and the
        /// statement builders run on whichever instance was loaded last.
        /// </summary>
        claseAreaTrabajo ClassArea = new claseAreaTrabajo();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmAreasDeTrabajo()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmAreasDeTrabajo_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmAreasDeTrabajo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevaArea();
                    break;
                case Keys.F2:
                    ModificarArea();
                    break;
                case Keys.F3:
                    BorrarArea();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaArea();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarArea();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarArea();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvAreas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires when rows change from code. The ActiveControl test loads an area
            // only while the grid has focus, and a negative RowIndex is skipped.
            if (ActiveControl == dgvAreas && e.RowIndex >= 0) { CargarArea(e.RowIndex); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ListaAreas();
            txtNombre.Focus();
        }

        private void ListaAreas()
        {
            dgvAreas.Rows.Clear();
            DataTable dt = ClassArea.ListaAreas();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // aret_agenda becomes a bool and is shown as text, so true shows as "SI" and false
                // as "NO".
                dgvAreas.Rows.Add(Convert.ToInt32(dr["aret_id"]), dr["aret_nombre"].ToString(), Convert.ToBoolean(dr["aret_agenda"]) ? "SI" : "NO");
            }
        }

        private void CargarArea(int fila)
        {
            int idarea = Convert.ToInt32(dgvAreas.Rows[fila].Cells["dgvcIdArea"].Value);
            ClassArea = new claseAreaTrabajo(idarea);
            txtNombre.Text = ClassArea.Nombre;
            chAgenda.Checked = ClassArea.Agenda;
        }

        /// <summary>
        /// Sends the statements to the cloud with the next id and consecutive in SQL variables,
        /// then imports the areas.
        /// </summary>
        private bool EjecutarNube(string instrucciones)
        {
            // The stored procedure gets a terminal tag, e.g. IdSucursal 2 and IdTerminal 5 give
            // "aret2t5".
            string numequipo = "aret" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            bool ok = ClassC.LlamarSp(numequipo, instrucciones, "nube");
            // The import runs only after a successful call. The returned flag lets the caller
            // choose the success or error alert.
            if (ok) { ClassAv.SincronizarDB("importandonube", "AREAS DE TRABAJO"); }
            return ok;
        }

        private bool ValidarNombre(string nombre)
        {
            // Callers pass a trimmed name, so a name of only spaces also fails here.
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "AREAS DE TRABAJO", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            return true;
        }

        private bool Preguntar(string mensaje)
        {
            // This is reset first so that a true left from an earlier question cannot carry over.
            // It is read as soon as Alerta returns.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AREAS DE TRABAJO", mensaje, this);
            return _Respuesta;
        }

        private void NuevaArea()
        {
            string nombre = txtNombre.Text.Trim();
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ValidarNombre(nombre)) { return; }
            // A duplicate name is rejected before the confirmation question, so the user is not
            // asked about an insert that would be refused.
            if (ClassArea.ExisteArea(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Error, "AREAS DE TRABAJO", "EL AREA YA EXISTE");
                txtNombre.Focus();
                return;
            }
            if (!Preguntar("DESEA CONTINUAR ?")) { return; }
            // The order matters: the variables are declared first, then SiguienteId and
            // SiguienteConsecutivo fill them, and then InsertArea uses them. The whole batch goes
            // to the cloud in one call.
            StringBuilder sb = new StringBuilder();
            sb.Append(ClassC.VariableDeclarar("@aretid", "INT"));
            sb.Append(ClassC.VariableDeclarar("@aretcons", "BIGINT"));
            sb.Append(ClassArea.SiguienteId("@aretid"));
            sb.Append(ClassArea.SiguienteConsecutivo("@aretcons"));
            sb.Append(ClassArea.InsertArea("@aretid", "@aretcons", nombre, chAgenda.Checked ? 1 : 0, 1));
            if (EjecutarNube(sb.ToString()))
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "AREAS DE TRABAJO", "AREA INGRESADA");
                // The inputs are reset after a successful insert so that the next F1 starts blank.
                txtNombre.Clear();
                chAgenda.Checked = false;
                ListaAreas();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "AREAS DE TRABAJO", "AREA NO INGRESADA");
            }
        }

        private void ModificarArea()
        {
            if (!ClassAb.GridWhithRowsSel(dgvAreas)) { return; }
            string nombre = txtNombre.Text.Trim();
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ValidarNombre(nombre)) { return; }
            if (!Preguntar("DESEA CONTINUAR ?")) { return; }
            // The id comes from the selected grid row, not from the last area CargarArea loaded.
            int idarea = Convert.ToInt32(dgvAreas.SelectedRows[0].Cells["dgvcIdArea"].Value);
            StringBuilder sb = new StringBuilder();
            // An existing row keeps its id, so only a new consecutive is declared and filled
            // before the update.
            sb.Append(ClassC.VariableDeclarar("@aretcons", "BIGINT"));
            sb.Append(ClassArea.SiguienteConsecutivo("@aretcons"));
            sb.Append(ClassArea.UpdateArea(idarea, "@aretcons", nombre, chAgenda.Checked ? 1 : 0));
            if (EjecutarNube(sb.ToString()))
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "AREAS DE TRABAJO", "AREA MODIFICADA");
                ListaAreas();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "AREAS DE TRABAJO", "AREA NO MODIFICADA");
            }
        }

        private void BorrarArea()
        {
            if (!ClassAb.GridWhithRowsSel(dgvAreas)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!Preguntar("DESEA BORRAR EL AREA ?")) { return; }
            int idarea = Convert.ToInt32(dgvAreas.SelectedRows[0].Cells["dgvcIdArea"].Value);
            // The cloud row is kept with status 0, which the import carries to the local copy.
            StringBuilder sb = new StringBuilder();
            sb.Append(ClassC.VariableDeclarar("@aretcons", "BIGINT"));
            sb.Append(ClassArea.SiguienteConsecutivo("@aretcons"));
            // This overload gets only the status value 0 instead of a name and agenda flag.
            sb.Append(ClassArea.UpdateArea(idarea, "@aretcons", 0));
            if (EjecutarNube(sb.ToString()))
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "AREAS DE TRABAJO", "AREA BORRADA");
                txtNombre.Clear();
                ListaAreas();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "AREAS DE TRABAJO", "AREA NO BORRADA");
            }
        }
        #endregion
    }
}
