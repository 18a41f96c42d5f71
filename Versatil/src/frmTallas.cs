/*
 * Lists every size, colour and material combination of one article in a read-only grid and lets
 * the user add new ones or switch one between active and inactive. The caller sets _IdArticulo
 * before showing the form. Shown builds ClassO and fills the grid through ListaTallas, which is
 * called again after every change so the grid is always redrawn from the data. NuevasTallas and
 * ActivarTalla both stop unless the cloud check passes. The toggle writes through a procedure
 * named after ClassO's branch and terminal, then synchronises the articles.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Tallas, colores y materiales de un artículo (articulostallas): alta con frmEditarTallasAlta
    /// y activar o desactivar cada combinación.
    /// </summary>
    public partial class frmTallas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int _IdArticulo { get; set; } = 0;
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// These two images are shared by every row's ACTIVO cell: the check for status 1 and the
        /// blank for any other status.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArtTallas ClassArtTall = new claseArtTallas();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmTallas()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmTallas_Shown(object sender, EventArgs e)
        {
            // ClassO is built here rather than in the constructor, so _IdArticulo, set by the
            // caller after construction, is already in place. ActivarTalla reads the branch and
            // terminal from ClassO, so ClassO must exist before any toggle.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1).Nombre;
            ListaTallas();
        }

        /// <summary>
        /// F1, F3 and Escape mirror the three buttons; KeyPreview lets the form see these keys
        /// whichever control has focus.
        /// </summary>
        private void frmTallas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevasTallas();
                    break;
                case Keys.F3:
                    ActivarTalla();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevasTallas();
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            ActivarTalla();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void ListaTallas()
        {
            // The grid is cleared first so each reload replaces the rows instead of appending; if
            // the query returns no rows, the grid stays empty.
            dgvTallas.Rows.Clear();
            DataTable dt = ClassArtTall.LeerTallasArticulo(_IdArticulo, ClassAb.Clocal);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                int activo = Convert.ToInt32(dr["at_status"]);
                // The values follow the column order: id, code, name, size, colour, material,
                // image, raw status. The raw status lands in the hidden dgvcActivoInt column,
                // which ActivarTalla reads back.
                int r = dgvTallas.Rows.Add(Convert.ToInt32(dr["at_idtalla"]), dr["at_codigoid"].ToString(), dr["at_nombre"].ToString(),
                    dr["catt_nombre"].ToString(), dr["catc_nombre"].ToString(), dr["catm_nombre"].ToString(), activo == 1 ? _imgcheck : _imgblanco, activo);
                // The colour cell is tinted only when catc_a holds a value, using catc_a, catc_r,
                // catc_g and catc_b as alpha, red, green and blue.
                if (dr["catc_a"] != DBNull.Value)
                {
                    dgvTallas.Rows[r].Cells["dgvcColor"].Style.BackColor = Color.FromArgb(Convert.ToInt32(dr["catc_a"]), Convert.ToInt32(dr["catc_r"]),
                        Convert.ToInt32(dr["catc_g"]), Convert.ToInt32(dr["catc_b"]));
                }
            }
        }

        private void NuevasTallas()
        {
            // The result is kept in the shared claseTemporalv.NubeActualizada; a false result
            // stops here without opening the dialog.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // The dialog opens modally as an owned form and receives the article id. The grid is
            // reloaded after it closes, whatever the user did, and the using block disposes it.
            using (frmEditarTallasAlta f = new frmEditarTallasAlta())
            {
                AddOwnedForm(f);
                f._IdArticulo = _IdArticulo;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            ListaTallas();
        }

        private void ActivarTalla()
        {
            // The selected-row check comes before the cloud check, so no cloud call is made when
            // nothing is selected.
            if (!ClassAb.GridWhithRowsSel(dgvTallas, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            DataGridViewRow fila = dgvTallas.SelectedRows[0];
            int idtalla = Convert.ToInt32(fila.Cells["dgvcIdTalla"].Value);
            // This flips the stored status: 1 becomes 0, and any other value becomes 1.
            int activo = Convert.ToInt32(fila.Cells["dgvcActivoInt"].Value) == 1 ? 0 : 1;
            // For example, branch 3 and terminal 2 give the name arttallas3t2.
            string sp = "arttallas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The articles are synchronised and the grid reloaded only when the cloud call
            // succeeds; on failure the grid keeps its old state.
            if (ClassC.LlamarSp(sp, ClassArtTall.UpdateTallas(idtalla, activo), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ListaTallas();
            }
        }
        #endregion
    }
}
