/*
 * Creates or edits one dynamic variant menu of an article and saves it as a single SQL script run
 * through a stored procedure. The caller sets _IdMenu, _IdArticulo and _Articulo before showing
 * the form. Shown loads the existing menu when _IdMenu is above zero. GuardarMenu builds either an
 * insert script, with new id and position variables, or an update script. After a successful run
 * it resyncs ARTICULOS and flags the owner form.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de un menú de variantes dinámicas de un artículo: nombre, título, prefijo
    /// que se agrega al nombre y si suma o resta al precio. _IdMenu 0 es un menú nuevo.
    /// </summary>
    public partial class frmEditarArticulosVariantesDinamicasMenus : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Set by the caller before showing the form; 0 means a new menu, and any positive value is
        /// loaded in Shown and updated on save.
        /// </summary>
        public int _IdMenu { get; set; } = 0;
        public int _IdArticulo { get; set; } = 0;
        public string _Articulo { get; set; } = string.Empty;
        /// <summary>
        /// Keeps the loaded menu's position so that an update writes it back unchanged; new menus
        /// get their position inside the SQL script instead.
        /// </summary>
        private int _posicion = 0;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosVariantesDinamicasMenus ClassMenu = new claseArticulosVariantesDinamicasMenus();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarArticulosVariantesDinamicasMenus()
        {
            InitializeComponent();
        }

        private void frmEditarArticulosVariantesDinamicasMenus_Shown(object sender, EventArgs e)
        {
            // ClassO is created here rather than in the constructor, so GuardarMenu depends on
            // Shown having run for IdSucursal and IdTerminal.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = _Articulo;
            if (_IdMenu > 0)
            {
                Text = "MODIFICAR MENU";
                ClassMenu = new claseArticulosVariantesDinamicasMenus(_IdMenu);
                txtNombre.Text = ClassMenu.Nombre;
                txtTitulo.Text = ClassMenu.Titulo;
                txtPrefijo.Text = ClassMenu.Prefijo;
                chkAgregarPrefijo.Checked = ClassMenu.AgregarPrefijo;
                chkSumarRestar.Checked = ClassMenu.SumarRestar;
                _posicion = ClassMenu.Posicion;
            }
            txtNombre.Focus();
        }

        private void frmEditarArticulosVariantesDinamicasMenus_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarMenu();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarMenu();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// PageDown, the save button and btnGuardar all end up here.
        /// </summary>
        private void GuardarMenu()
        {
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            // An empty name after TextoPermitidoTxt blocks the save and returns focus to the name
            // box.
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "MENUS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            // The result is stored in the shared claseTemporalv flag; when it is false the save
            // stops with no alert from this method.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            string titulo = ClassAb.TextoPermitidoTxt(txtTitulo);
            string prefijo = ClassAb.TextoPermitidoTxt(txtPrefijo);
            // The check boxes become 1 or 0 for the SQL builders.
            int agregar = chkAgregarPrefijo.Checked ? 1 : 0;
            int sumar = chkSumarRestar.Checked ? 1 : 0;
            string sql;
            if (_IdMenu == 0)
            {
                // The variable names carry branch and terminal, e.g. branch 3, terminal 2 gives
                // @avdmids3t2 and @avdmpos3t2.
                string idv = "@avdmids" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                string posv = "@avdmpos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                // Each variable is declared before the text that fills it, and both come before
                // InsertMenuBase, because the insert refers to them by name within the same batch.
                sql = ClassC.VariableDeclarar(idv, "INT") + ClassMenu.SiguienteId(idv);
                sql += ClassC.VariableDeclarar(posv, "INT") + ClassMenu.SiguientePosicion(posv, _IdArticulo);
                sql += ClassMenu.InsertMenuBase(idv, nombre, titulo, prefijo, _IdArticulo, posv, agregar, sumar, 1);
            }
            else
            {
                sql = ClassMenu.UpdateMenu(_IdMenu, nombre, titulo, _posicion, prefijo, agregar, sumar);
            }
            // The procedure name follows the same pattern, e.g. avdms3t2; the whole script runs in
            // one call against "nube".
            string sp = "avdms" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(sp, sql, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                // This requires the form to be opened with a frmArticulosVariantesDinamicasMenus
                // as Owner, whose _Respuesta is set to true before closing.
                frmArticulosVariantesDinamicasMenus f = Owner as frmArticulosVariantesDinamicasMenus;
                f._Respuesta = true;
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "MENUS", "MENU NO GUARDADO");
            }
        }
    }
}
