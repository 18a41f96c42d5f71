/*
 * Lists the fixed variants of the article in _IdArticuloPater, opens frmEditarArticulosVariantes
 * to add one (id 0) or change the selected one, and deletes the selected one through a stored
 * procedure on "nube". Shown creates ClassO, whose IdSucursal and IdTerminal are read by every
 * later action, so nothing here may run before Shown. Each change first checks
 * NubeActualizadaNube(true) and stops if it is false. After a change the grid is rebuilt from the
 * local data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Variantes fijas de un artículo (botones que se eligen al venderlo): alta y cambio con
    /// frmEditarArticulosVariantes, y baja.
    /// </summary>
    public partial class frmArticulosVariantes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Must be set by the caller before the form is shown, because Shown and every query read
        /// it; it defaults to 0.
        /// </summary>
        public int _IdArticuloPater { get; set; } = 0;
        /// <summary>
        /// BorrarVariante resets this to false before asking and deletes only if it is true once
        /// Alerta, which receives this form, returns.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosVariantesa ClassArtVar = new claseArticulosVariantesa();
        private claseArticulosVariantesaLocal ClassArtVarLoc = new claseArticulosVariantesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArticulosVariantes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosVariantes_Shown(object sender, EventArgs e)
        {
            // Built here rather than in the constructor, and the branch and terminal ids used
            // below come from it.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = new claseArticulosaLocal(_IdArticuloPater, ClassO.IdSucursal, 1).Nombre;
            ListaVariantes();
        }

        private void frmArticulosVariantes_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys repeat the buttons: F1 new, F2 change, F3 delete, Escape close.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    AbrirVariante(0);
                    break;
                case Keys.F2:
                    ModificarVariante();
                    break;
                case Keys.F3:
                    BorrarVariante();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            AbrirVariante(0);
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarVariante();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarVariante();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvVariantes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarVariante();
        }
        #endregion

        #region Metodos Locales
        private void ListaVariantes()
        {
            // Rows are cleared first so that reloading after each change does not duplicate them;
            // when DatatableWhithRows reports no rows, the grid stays empty.
            dgvVariantes.Rows.Clear();
            DataTable dt = ClassArtVarLoc.ListaVariantes(_IdArticuloPater);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Cells follow the column order id, name, quantity, net price; 1234.5 is shown as
                // "1,234.50" under a culture that uses those separators.
                dgvVariantes.Rows.Add(Convert.ToInt32(dr["artv_id"]), dr["artv_nombre"].ToString(), dr["artv_cantidad"].ToString(),
                    Convert.ToDecimal(dr["artv_precioneto"]).ToString("###,##0.00"));
            }
        }

        private void ModificarVariante()
        {
            // Does nothing unless GridWhithRowsSel reports a selected row.
            if (!ClassAb.GridWhithRowsSel(dgvVariantes, 0)) { return; }
            AbrirVariante(Convert.ToInt32(dgvVariantes.SelectedRows[0].Cells["dgvcIdVariante"].Value));
        }

        /// <summary>
        /// An idvariante of 0 opens the editor for a new variant; any other value edits that
        /// variant.
        /// </summary>
        private void AbrirVariante(int idvariante)
        {
            // The result is kept in the shared claseTemporalv.NubeActualizada, and when it is
            // false the editor is not opened.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarArticulosVariantes f = new frmEditarArticulosVariantes())
            {
                f._IdArticuloPater = _IdArticuloPater;
                f._IdVariante = idvariante;
                f.ShowDialog();
            }
            // The dialog result is not read, so the list is reloaded even if the editor was
            // cancelled.
            ListaVariantes();
        }

        private void BorrarVariante()
        {
            if (!ClassAb.GridWhithRowsSel(dgvVariantes, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "VARIANTES", "DESEA BORRAR LA VARIANTE ?", this);
            if (!_Respuesta) { return; }
            int idvariante = Convert.ToInt32(dgvVariantes.SelectedRows[0].Cells["dgvcIdVariante"].Value);
            // With IdSucursal 3 and IdTerminal 2 the procedure name is "artvars3t2".
            string nomsp = "artvars" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            if (ClassC.LlamarSp(nomsp, ClassArtVar.DeleteVarianteStr(idvariante), "nube"))
            {
                // The grid reads from ClassArtVarLoc, so it is refreshed only after SincronizarDB
                // has run.
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ListaVariantes();
            }
        }
        #endregion
    }
}
