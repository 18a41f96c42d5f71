/*
 * Fills a single-selection grid with the article and each package row passed in, then writes the
 * chosen row's hidden id to the static claseTemporalv and closes. Callers set IdArticulo and
 * DtPaquetes before showing the form. Seleccionado is reset to false on show, so closing with
 * Escape or the exit button leaves it false and the caller can tell nothing was picked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Elige entre el artículo y sus paquetes (DtPaquetes de LeerArticuloPaquetes) al capturar un
    /// ajuste. Devuelve el artículo elegido en claseTemporalv.IdArticulo con Seleccionado en true.
    /// </summary>
    public partial class frmPaquetesSeleccionar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int IdArticulo { get; set; } = 0;
        public DataTable DtPaquetes { get; set; } = new DataTable();
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosaLocal ClassArtLoc;
        #endregion

        public frmPaquetesSeleccionar()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmPaquetesSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmPaquetesSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter is suppressed so the grid does not also act on the key before the current
                // row is read.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    SeleccionarPaquete();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPaquete();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvPaquetes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SeleccionarPaquete();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            // Its IdSucursal is passed to every claseArticulosaLocal lookup below.
            ClassO = new claseMireDor(1);
            dgvPaquetes.Rows.Clear();
            // The article itself is always the first choice, ahead of its packages.
            ClassArtLoc = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);
            lblArticulo.Text = ClassArtLoc.Nombre;
            dgvPaquetes.Rows.Add(IdArticulo, ClassArtLoc.Nombre, "1 " + ClassArtLoc.UmVimpre);
            if (ClassAb.DatatableWhithRows(DtPaquetes))
            {
                foreach (DataRow dr in DtPaquetes.Rows)
                {
                    int idpaquete = Convert.ToInt32(dr["art_id"]);
                    // Each package is looked up only for its unit label, while its name comes from
                    // the table row.
                    ClassArtLoc = new claseArticulosaLocal(idpaquete, ClassO.IdSucursal, 1);
                    decimal factor = Convert.ToDecimal(dr["art_factor"]);
                    // The factor shows with up to three decimals and no trailing zeros, so 12.500
                    // appears as 12.5 followed by the unit.
                    dgvPaquetes.Rows.Add(idpaquete, dr["art_nombre"].ToString(), factor.ToString("###,##0.###") + " " + ClassArtLoc.UmVimpre);
                }
            }
            dgvPaquetes.Focus();
        }

        private void SeleccionarPaquete()
        {
            // Nothing happens unless the grid check for a selected row passes.
            if (!ClassAb.GridWhithRowsSel(dgvPaquetes, 0)) { return; }
            // The id comes from the hidden column, so the article row and the package rows are
            // handled alike.
            claseTemporalv.IdArticulo = Convert.ToInt32(dgvPaquetes.SelectedRows[0].Cells["dgvcIdArticulo"].Value);
            claseTemporalv.Seleccionado = true;
            Close();
        }
        #endregion
    }
}
