/*
 * Lists the articles that are packages of one article and opens the editors to add or change them.
 * The caller sets _IdArticulo before showing the form. On Shown the form creates ClassO, shows the
 * article name and fills the grid. F1, F2, the buttons and a double click all go through
 * NuevoPaquete or ModificarPaquete. Each one checks NubeActualizadaNube first, opens a modal
 * editor and reloads the grid once it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Paquetes de un artículo (artículos que lo venden en otra cantidad, art_idpater): alta con
    /// frmEditarArticulosPaquetes y cambio con frmEditarArticulos.
    /// </summary>
    public partial class frmArticulosPaquetes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Id of the parent article. It must be set before Shown, because the title and the package
        /// query both read it there.
        /// </summary>
        public int _IdArticulo { get; set; } = 0;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArticulosPaquetes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosPaquetes_Shown(object sender, EventArgs e)
        {
            // ClassO is only created here, so ListaPaquetes must not run before Shown, since it
            // reads ClassO.IdSucursal.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1).Nombre;
            ListaPaquetes();
        }

        private void frmArticulosPaquetes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoPaquete();
                    break;
                case Keys.F2:
                    ModificarPaquete();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoPaquete();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarPaquete();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvPaquetes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarPaquete();
        }
        #endregion

        #region Metodos Locales
        private void ListaPaquetes()
        {
            // Clearing first keeps each reload from duplicating rows. On an empty result the grid
            // stays empty.
            dgvPaquetes.Rows.Clear();
            DataTable dt = ClassArtLoc.LeerArticuloPaquetes(_IdArticulo, ClassO.IdSucursal, 1);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The cell order must match the grid's columns, with the id first because it
                    // is read back as dgvcIdPaquete. A factor of 12 shows as "12" and a price of
                    // 1234.5 as "1,234.50".
                    dgvPaquetes.Rows.Add(Convert.ToInt32(dr["art_id"]), dr["art_codigo"].ToString(), dr["art_nombre"].ToString(),
                        Convert.ToDecimal(dr["art_factor"]).ToString("###,##0.###"), Convert.ToDecimal(dr["spre_preciom1"]).ToString("###,##0.00"));
                }
            }
        }

        private void NuevoPaquete()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            // When the check fails, no editor opens and the grid is not reloaded.
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarArticulosPaquetes f = new frmEditarArticulosPaquetes())
            {
                // The new package is tied to this article through _IdPater.
                f._IdPater = _IdArticulo;
                f.ShowDialog();
            }
            ListaPaquetes();
        }

        private void ModificarPaquete()
        {
            // Returns when the check on dgvPaquetes fails, so SelectedRows[0] below is only read
            // after it passes.
            if (!ClassAb.GridWhithRowsSel(dgvPaquetes, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarArticulos f = new frmEditarArticulos())
            {
                f._IdArticulo = Convert.ToInt32(dgvPaquetes.SelectedRows[0].Cells["dgvcIdPaquete"].Value);
                f.ShowDialog();
            }
            ListaPaquetes();
        }
        #endregion
    }
}
