/*
 * Lists the menus stored for one article in a grid and opens dialogs to create, edit, detail or
 * add extras to them. Keys F1 to F5 (caught because the designer sets KeyPreview) and the five
 * buttons call the same methods. Inicializar runs on Shown and loads the grid through
 * ClassVar.LeerMenus using _IdArticulo. Each dialog is modal. The dialogs for new, edit and detail
 * reset _Respuesta to false first and reload the grid only if _Respuesta is true once the dialog
 * closes.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulosVariantesDinamicasMenus : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Callers set _IdArticulo and _Articulo before showing the form. Inicializar reads them
        /// only on Shown, so values set later are ignored.
        /// </summary>
        public int _IdArticulo { get; set; }
        public string _Articulo { get; set; }
        /// <summary>
        /// This is public so code outside this class can set it while a dialog is open. A true
        /// value after the dialog closes causes CargarMenus to run again.
        /// </summary>
        public bool _Respuesta { get; set; }

        private int _idsuco, _idtero;
        private claseMireDor ClassO;
        private ZalviVan.claseArticulosVariantesDinamicasMenus ClassVar;

        public frmArticulosVariantesDinamicasMenus()
        {
            InitializeComponent();
            ClassVar = new ZalviVan.claseArticulosVariantesDinamicasMenus();
        }

        #region Eventos del formulario

        private void frmArticulosVariantesDinamicasMenus_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoMenu();
                    break;
                case Keys.F2:
                    ModificarMenu();
                    break;
                case Keys.F3:
                    BorrarMenu();
                    break;
                case Keys.F4:
                    DetalleVariantes();
                    break;
                case Keys.F5:
                    SeleccionarExtras();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmArticulosVariantesDinamicasMenus_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoMenu();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarMenu();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarMenu();
        }

        private void btnVariantes_Click(object sender, EventArgs e)
        {
            DetalleVariantes();
        }

        private void btnExtras_Click(object sender, EventArgs e)
        {
            SeleccionarExtras();
        }

        #endregion

        #region Metodos de la Clase

        private void Inicializar()
        {
            // This stores the branch and terminal ids from claseMireDor built with 1. It runs
            // before the grid loads.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            lblArticulo.Text = _Articulo;
            CargarMenus();
        }

        private void NuevoMenu()
        {
            // This is cleared before each dialog so a true value left over from an earlier dialog
            // cannot trigger a reload.
            _Respuesta = false;
            using (frmEditarArticulosVariantesDinamicasMenus frm = new frmEditarArticulosVariantesDinamicasMenus())
            {
                // The dialog is owned by this form only while ShowDialog blocks. It is removed
                // before the using block disposes it.
                AddOwnedForm(frm);
                frm._IdArticulo = _IdArticulo;
                frm._Articulo = _Articulo;
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            if (_Respuesta == false) { return; }
            CargarMenus();
        }

        private void ModificarMenu()
        {
            // This returns before any indexing when the check on dgvMenus fails. MultiSelect is
            // off and selection is by full row, so SelectedRows[0] is the one chosen row.
            if (ClassAb.GridWhithRowsSel(dgvMenus, 0) == false) { return; }

            int id = dgvMenus.SelectedRows[0].Index;
            // The menu id is read from the hidden dgvcIdMenu column that LlenarGrid fills. Its
            // presence tells the edit dialog to open an existing menu instead of a new one.
            int idmenu = Convert.ToInt32(dgvMenus.Rows[id].Cells["dgvcIdMenu"].Value);

            _Respuesta = false;
            using (frmEditarArticulosVariantesDinamicasMenus frm = new frmEditarArticulosVariantesDinamicasMenus())
            {
                AddOwnedForm(frm);
                frm._IdMenu = idmenu;
                frm._IdArticulo = _IdArticulo;
                frm._Articulo = _Articulo;
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            if (_Respuesta == false) { return; }
            CargarMenus();
        }

        private void DetalleVariantes()
        {
            if (ClassAb.GridWhithRowsSel(dgvMenus, 0) == false) { return; }

            int id = dgvMenus.SelectedRows[0].Index;
            int idmenu = Convert.ToInt32(dgvMenus.Rows[id].Cells["dgvcIdMenu"].Value);
            // The menu name from dgvcNombre goes to the detail dialog along with the id.
            string menu = Convert.ToString(dgvMenus.Rows[id].Cells["dgvcNombre"].Value);

            _Respuesta = false;
            using (frmArticulosVariantesDinamicasMenusDet frm = new frmArticulosVariantesDinamicasMenusDet())
            {
                AddOwnedForm(frm);
                frm._IdMenu = idmenu;
                frm._Menu = menu;
                frm._IdArticulo = _IdArticulo;
                frm._Articulo = _Articulo;
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            if (_Respuesta == false) { return; }
            CargarMenus();
        }

        private void SeleccionarExtras()
        {
            // Abrir el formulario de extras
            using (frmArticulosVariantesExtras frmExtras = new frmArticulosVariantesExtras())
            {
                frmExtras._IdArticulo = _IdArticulo;
                frmExtras._Articulo = _Articulo;
                frmExtras.ShowDialog();
            }
        }

        private void BorrarMenu()
        {
            if (ClassAb.GridWhithRowsSel(dgvMenus, 0) == false) { return; }

            int id = dgvMenus.SelectedRows[0].Index;
            int idmenu = Convert.ToInt32(dgvMenus.Rows[id].Cells["dgvcIdMenu"].Value);
        }

        #endregion

        #region Llenar grid

        private void CargarMenus()
        {
            DataTable dt = ClassVar.LeerMenus(_IdArticulo);
            // LlenarGrid runs only when the table passes the row check in ClassAb. Otherwise the
            // grid keeps whatever rows it already had.
            if (ClassAb.DatatableWhithRows(dt) == false) { return; }
            LlenarGrid(dt);
        }

        private void LlenarGrid(DataTable dt)
        {
            // The grid is rebuilt from scratch on each load, so earlier rows do not pile up.
            dgvMenus.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int idmenu = Convert.ToInt32(row["avdm_id"]);
                string nombre = row["avdm_nombre"].ToString();
                string titulo = row["avdm_titulo"].ToString();
                string prefijo = row["avdm_prefijo"].ToString();
                string posicion = row["avdm_posicion"].ToString();

                dgvMenus.Rows.Add();
                // AllowUserToAddRows is false, so the grid has no placeholder row and the new row
                // is the last index. With two data rows, ultimo is 0 on the first pass and 1 on
                // the second.
                int ultimo = dgvMenus.RowCount - 1;
                dgvMenus.Rows[ultimo].Cells["dgvcNombre"].Value = nombre;
                dgvMenus.Rows[ultimo].Cells["dgvcTitulo"].Value = titulo;
                dgvMenus.Rows[ultimo].Cells["dgvcPrefijo"].Value = prefijo;
                dgvMenus.Rows[ultimo].Cells["dgvcPosicion"].Value = posicion;
                // This id is stored in a column with Visible set to false. ModificarMenu and
                // DetalleVariantes read it back from there.
                dgvMenus.Rows[ultimo].Cells["dgvcIdMenu"].Value = idmenu;
            }
        }

        #endregion

    }
}
