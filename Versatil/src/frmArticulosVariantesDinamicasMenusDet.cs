/*
 * Edits which dynamic variants make up one article's menu. On Shown, the right grid is filled with
 * the saved detail and the left grid with search results. Adding, by button or double-click,
 * copies the selected variant across unless its id is already there; removing deletes the selected
 * detail row. Saving sends one SQL batch that deletes the old detail and inserts each row with its
 * position, then syncs, flags the owner form and closes. Nothing is written until the save
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Variantes dinámicas que forman un menú de un artículo: se agregan de la lista de variantes
    /// y se quitan; al guardar, el menú queda con las del cuadro en ese orden.
    /// </summary>
    public partial class frmArticulosVariantesDinamicasMenusDet : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// The caller sets these four before showing the form; the ids select the detail that is
        /// read and replaced, and the two texts only fill the header label.
        /// </summary>
        public int _IdMenu { get; set; } = 0;
        public string _Menu { get; set; } = string.Empty;
        public int _IdArticulo { get; set; } = 0;
        public string _Articulo { get; set; } = string.Empty;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosVariantesDinamicasMenus ClassMenu = new claseArticulosVariantesDinamicasMenus();
        private claseArticulosVariantesDinamicas ClassArtVarDin = new claseArticulosVariantesDinamicas();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArticulosVariantesDinamicasMenusDet()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosVariantesDinamicasMenusDet_Shown(object sender, EventArgs e)
        {
            // ClassO is created only here, and GuardarDetalle reads its branch and terminal ids,
            // so saving relies on Shown having run first.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = _Articulo + " | " + _Menu;
            CargarDetalle();
            BuscarVariantes();
        }

        private void frmArticulosVariantesDinamicasMenusDet_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, the key shown as "PD" on the save button.
                case Keys.Next:
                    GuardarDetalle();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarVariante();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (ClassAb.GridWhithRowsSel(dgvDetalle, 0))
            {
                // The grid is single-select, so SelectedRows[0] is the only selected row.
                dgvDetalle.Rows.RemoveAt(dgvDetalle.SelectedRows[0].Index);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarDetalle();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscarVariantes();
        }

        private void dgvVariantes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AgregarVariante();
        }
        #endregion

        #region Metodos Locales
        private void CargarDetalle()
        {
            // Clearing first keeps a reload from doubling the rows.
            dgvDetalle.Rows.Clear();
            DataTable dt = ClassMenu.LeerDet(_IdMenu, _IdArticulo, 1);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                dgvDetalle.Rows.Add(Convert.ToInt32(dr["avd_id"]), dr["avd_nombre"].ToString());
            }
        }

        private void BuscarVariantes()
        {
            dgvVariantes.Rows.Clear();
            DataTable dt = ClassArtVarDin.BuscarVariantes(txtBuscar.Text.Trim(), 1, false, 0, 0);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            // The search can return the same avd_id more than once, and only its first row is
            // kept: ids 4, 4, 7 give two rows, 4 and 7.
            List<int> listadas = new List<int>();
            foreach (DataRow dr in dt.Rows)
            {
                int idvariante = Convert.ToInt32(dr["avd_id"]);
                if (listadas.Contains(idvariante)) { continue; }
                listadas.Add(idvariante);
                dgvVariantes.Rows.Add(idvariante, dr["avd_nombre"].ToString());
            }
        }

        private void AgregarVariante()
        {
            if (!ClassAb.GridWhithRowsSel(dgvVariantes, 0)) { return; }
            int idvariante = Convert.ToInt32(dgvVariantes.SelectedRows[0].Cells["dgvcIdVariante"].Value);
            // A variant already in the detail is skipped without a message, so each id appears at
            // most once.
            foreach (DataGridViewRow fila in dgvDetalle.Rows)
            {
                if (Convert.ToInt32(fila.Cells["dgvcIdVarianteDet"].Value) == idvariante) { return; }
            }
            dgvDetalle.Rows.Add(idvariante, dgvVariantes.SelectedRows[0].Cells["dgvcVariante"].Value);
        }

        private void GuardarDetalle()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            // When the check fails, the method returns with no alert and nothing is saved.
            if (!claseTemporalv.NubeActualizada) { return; }
            // The delete comes first, so the inserts that follow replace the whole detail instead
            // of adding to it.
            string sql = ClassMenu.DeleteDetalle(_IdMenu, _IdArticulo);
            for (int i = 0; i < dgvDetalle.RowCount; i++)
            {
                int idvariante = Convert.ToInt32(dgvDetalle.Rows[i].Cells["dgvcIdVarianteDet"].Value);
                // The position is the row's 1-based place in the grid: the third row is saved as
                // "3".
                sql += ClassMenu.InsertDetalleBase(_IdMenu, _IdArticulo, idvariante, (i + 1).ToString(), 1);
            }
            // The procedure name is built from branch and terminal ids: branch 2 and terminal 5
            // give "avdmds2t5".
            string sp = "avdmds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(sp, sql, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                frmArticulosVariantesDinamicasMenus f = Owner as frmArticulosVariantesDinamicasMenus;
                // Setting _Respuesta on the owner lets the calling form tell that a save happened.
                f._Respuesta = true;
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "MENUS", "MENU NO GUARDADO");
            }
        }
        #endregion
    }
}
