/*
 * Maintains the list of dynamic variants: a grid filled by a name search or a classification
 * filter, plus new, modify and delete actions. The fields ClassO and _Respuesta carry state
 * between calls: ClassO is set in Inicializar and used by the delete. Every change first refreshes
 * claseTemporalv.NubeActualizada and stops if it is false. After any change the grid is refilled
 * through BuscarVariantes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Variantes dinámicas (botones de la pantalla táctil que se venden como artículos): búsqueda
    /// por nombre o clasificación, alta y cambio (frmEditarArticulosVariantesDinamicas) y baja.
    /// </summary>
    public partial class frmArticulosVariantesDinamicas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// BorrarVariante clears this before asking its question and goes on only if it is true
        /// afterward. The form itself is passed to ClassAv.Alerta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Set in Inicializar on Shown, so BorrarVariante can read IdSucursal and IdTerminal only
        /// after the form has been shown.
        /// </summary>
        private claseMireDor ClassO;
        private claseArticulosVariantesDinamicas ClassArtVarDin = new claseArticulosVariantesDinamicas();
        private claseArticulosVariantesDinamicasClas ClassArtVarDinCla = new claseArticulosVariantesDinamicasClas();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArticulosVariantesDinamicas()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosVariantesDinamicas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmArticulosVariantesDinamicas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevaVariante();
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
            NuevaVariante();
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

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscarVariantes();
        }

        private void cbClasificaciones_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clearing a non-empty box raises TextChanged, which runs a text search first. The
            // classification result then replaces it, so this order must stay.
            txtBuscar.Clear();
            LlenarGrid(ClassArtVarDin.BuscarVariantesCla(Convert.ToInt32(cbClasificaciones.SelectedValue), false, 0, 0));
        }

        private void dgvVariantes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarVariante();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The display and value columns are set before DataSource so the binding uses them.
            // Loading the list does not raise SelectionChangeCommitted, so the grid keeps the text
            // search.
            cbClasificaciones.DisplayMember = "avdc_nombre";
            cbClasificaciones.ValueMember = "avdc_id";
            cbClasificaciones.DataSource = ClassArtVarDinCla.ListaClas();
            BuscarVariantes();
            txtBuscar.Focus();
        }

        private void BuscarVariantes()
        {
            LlenarGrid(ClassArtVarDin.BuscarVariantes(txtBuscar.Text.Trim(), 1, false, 0, 0));
        }

        /// <summary>
        /// The search joins the price rows, so a variant comes once per branch and schedule; it is
        /// listed once.
        /// </summary>
        private void LlenarGrid(DataTable dt)
        {
            // The grid is emptied before the null/empty check, so a search with no results shows a
            // blank grid.
            dgvVariantes.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            List<int> listadas = new List<int>();
            foreach (DataRow dr in dt.Rows)
            {
                int idvariante = Convert.ToInt32(dr["avd_id"]);
                // Only the first row per avd_id is kept, so its avdp_precio is the price shown.
                // For example, rows (5, 30) and (5, 35) give one line for 5 at 30.00.
                if (listadas.Contains(idvariante)) { continue; }
                listadas.Add(idvariante);
                // Prices use the current culture with group separators, so 1234.5 shows as
                // 1,234.50 under es-MX.
                dgvVariantes.Rows.Add(idvariante, dr["avd_nombre"].ToString(), dr["avd_nombrecorto"].ToString(), dr["avdc_nombre"].ToString(),
                    Convert.ToDecimal(dr["avdp_precio"]).ToString("###,##0.00"), Convert.ToInt32(dr["avd_activa"]) == 1 ? "SI" : "NO");
            }
        }

        private void NuevaVariante()
        {
            // The result is stored in the shared claseTemporalv field as well as checked here.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarArticulosVariantesDinamicas f = new frmEditarArticulosVariantesDinamicas())
            {
                f.ShowDialog();
            }
            // The grid reloads by text even if the dialog was cancelled, so a classification
            // filter in use is dropped.
            BuscarVariantes();
        }

        private void ModificarVariante()
        {
            if (!ClassAb.GridWhithRowsSel(dgvVariantes, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarArticulosVariantesDinamicas f = new frmEditarArticulosVariantesDinamicas())
            {
                // The id is set before ShowDialog so the editor receives it when it opens; the
                // new-variant path leaves it unset.
                f._IdVariante = Convert.ToInt32(dgvVariantes.SelectedRows[0].Cells["dgvcIdVariante"].Value);
                f.ShowDialog();
            }
            BuscarVariantes();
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
            // The variable and procedure names carry branch and terminal. For example, branch 2
            // and terminal 3 give "@avdcons2t3" and "avdsps2t3".
            string cons = "@avdcons" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The batch declares the BIGINT variable, fills it with SiguienteConsecutivo, and then
            // passes it to UpdateVariante with 0.
            string sql = ClassC.VariableDeclarar(cons, "BIGINT");
            sql += ClassArtVarDin.SiguienteConsecutivo(cons);
            sql += ClassArtVarDin.UpdateVariante(idvariante, cons, 0);
            string sp = "avdsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // Syncing and reloading happen only when LlamarSp returns true; otherwise the grid
            // keeps showing the variant.
            if (ClassC.LlamarSp(sp, sql, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS VARDIN");
                BuscarVariantes();
            }
        }
        #endregion
    }
}
