/*
 * Lists, adds and deletes the places where one article is kept in each warehouse. The caller sets
 * _IdArticulo before showing the form, and Shown then loads the article name, the warehouse list
 * and the grid. Adding and deleting follow the same path. Each first checks NubeActualizadaNube,
 * then sends SQL to a stored procedure whose name carries the branch and terminal. On success each
 * calls SincronizarDB for ARTICULOS and reloads the grid through LeerUbicacionesLocal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ubicaciones de un artículo dentro de cada almacén (pasillo, anaquel...): alta y baja.
    /// </summary>
    public partial class frmArtUbicaciones : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Stays 0 unless the caller sets it before the form is shown; the article label, the grid
        /// read and the insert all use it.
        /// </summary>
        public int _IdArticulo { get; set; } = 0;
        /// <summary>
        /// BorrarUbicacion resets this to false before asking its question and reads it afterwards;
        /// the delete goes on only if it is true by then.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Created only in Shown, so the add and delete paths, which read IdSucursal and IdTerminal
        /// from it, rely on the form having been shown first.
        /// </summary>
        private claseMireDor ClassO;
        private claseArtUbicaciones ClassArtUbi = new claseArtUbicaciones();
        private claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArtUbicaciones()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArtUbicaciones_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            lblArticulo.Text = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1).Nombre;
            cbAlmacenes.DisplayMember = "alm_nombre";
            cbAlmacenes.ValueMember = "alm_id";
            // Display and value members are set before DataSource so the list binds with
            // alm_nombre shown and alm_id as SelectedValue, which AgregarUbicacion converts to an
            // int.
            cbAlmacenes.DataSource = ClassAlmLoc.ListaAlmacenes();
            ListaUbicaciones();
            txtUbicacion.Focus();
        }

        private void frmArtUbicaciones_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 adds, the same as Enter in txtUbicacion, and F3 deletes the selected row.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    AgregarUbicacion();
                    break;
                case Keys.F3:
                    BorrarUbicacion();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarUbicacion();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarUbicacion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtUbicacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AgregarUbicacion();
            }
        }
        #endregion

        #region Metodos Locales
        private void ListaUbicaciones()
        {
            // Clearing first keeps a reload after an add or delete from repeating rows; with no
            // rows the grid is left empty.
            dgvUbicaciones.Rows.Clear();
            DataTable dt = ClassArtUbi.LeerUbicacionesLocal(_IdArticulo);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // The id goes into the row so BorrarUbicacion can read it back from the selected
                // row.
                dgvUbicaciones.Rows.Add(Convert.ToInt32(dr["au_idubicacion"]), dr["alm_nombre"].ToString(), dr["au_ubicacion"].ToString());
            }
        }

        private void AgregarUbicacion()
        {
            string ubicacion = ClassAb.TextoPermitidoTxt(txtUbicacion);
            // Empty text after TextoPermitidoTxt stops the add with a notice and puts the cursor
            // back in the box.
            if (ubicacion.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "UBICACIONES", "INGRESAR UBICACION");
                txtUbicacion.Focus();
                return;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            // The result is also kept in claseTemporalv.NubeActualizada; when it is false the add
            // stops without a message.
            if (!claseTemporalv.NubeActualizada) { return; }
            // The variable and procedure names carry branch and terminal, e.g. branch 3 and
            // terminal 2 give @idubis3t2 and artubis3t2.
            string idv = "@idubis" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The declaration must come first in the batch, since the next two fragments are built
            // around the same variable name and run in this order in one call.
            string sql = ClassC.VariableDeclarar(idv, "INT");
            sql += ClassArtUbi.SiguienteIdUbicacion(idv);
            sql += ClassArtUbi.InsertUbicacion(_IdArticulo, Convert.ToInt32(cbAlmacenes.SelectedValue), idv, ubicacion);
            string sp = "artubis" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(sp, sql, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                txtUbicacion.Clear();
                ListaUbicaciones();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "UBICACIONES", "UBICACION NO INGRESADA");
            }
        }

        private void BorrarUbicacion()
        {
            // Nothing happens unless a row is selected.
            if (!ClassAb.GridWhithRowsSel(dgvUbicaciones, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "UBICACIONES", "DESEA BORRAR LA UBICACION ?", this);
            if (!_Respuesta) { return; }
            int idubicacion = Convert.ToInt32(dgvUbicaciones.SelectedRows[0].Cells["dgvcIdUbicacion"].Value);
            string sp = "artubis" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // A failed delete leaves the grid as it was and shows no message, unlike a failed add.
            if (ClassC.LlamarSp(sp, ClassArtUbi.DeleteUbicacion(idubicacion), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ListaUbicaciones();
            }
        }
        #endregion
    }
}
