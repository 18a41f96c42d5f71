/*
 * Creates or edits an extra of an article, which is another article (the insumo) with its own
 * price per branch. The caller sets _IdExtra, _IdArticulo, _Articulo and, when editing,
 * _IdArticuloInsumo. For new extras the insumo is picked through frmArticulos, and the picker
 * passes back its selection in the shared claseTemporalv lists. GuardarExtra validates the input
 * and builds one SQL script. That script holds either the insert of the extra plus one price row
 * per branch, or its update plus one price update per branch. It then runs the script through a
 * stored procedure and resyncs ARTICULOS.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de un extra de un artículo: el artículo insumo que se agrega y su precio en
    /// la sucursal (o en todas, con "mismo precio"). _IdExtra 0 es un extra nuevo.
    /// </summary>
    public partial class frmEditarArticulosVariantesExtras : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int _IdExtra { get; set; } = 0;
        /// <summary>
        /// For a new extra this stays 0 until SeleccionarInsumo fills it; when editing, the caller
        /// must supply it, since the price lookup and the updates use it.
        /// </summary>
        public int _IdArticuloInsumo { get; set; } = 0;
        public int _IdArticulo { get; set; } = 0;
        public string _Articulo { get; set; } = string.Empty;
        /// <summary>
        /// es-MX is used both to show and to parse the price, so "1,250.50" with group separators
        /// parses to 1250.50 under NumberStyles.Number.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosVariantesDinamicasExtras ClassExtra = new claseArticulosVariantesDinamicasExtras();
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarArticulosVariantesExtras()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarArticulosVariantesExtras_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            lblArticulo.Text = _Articulo;
            // These are the defaults for a new extra; in edit mode the lines below overwrite both.
            chkMismoPrecio.Checked = true;
            txtPrecio.Text = "0";
            if (_IdExtra > 0)
            {
                Text = "MODIFICAR EXTRA";
                ClassExtra = new claseArticulosVariantesDinamicasExtras(_IdExtra);
                chkMismoPrecio.Checked = ClassExtra.MismoPrecio;
                txtPrecio.Text = ClassExtra.LeerVariantePrecio(_IdArticulo, _IdArticuloInsumo, ClassO.IdSucursal, 1).ToString(mexico);
                // The insumo of an existing extra is fixed; F1 is also ignored when _IdExtra is
                // not 0.
                btnInsumo.Enabled = false;
            }
            MostrarInsumo();
            txtPrecio.Focus();
        }

        private void frmEditarArticulosVariantesExtras_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (_IdExtra == 0) { SeleccionarInsumo(); }
                    break;
                case Keys.Next:
                    GuardarExtra();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnInsumo_Click(object sender, EventArgs e)
        {
            SeleccionarInsumo();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarExtra();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void MostrarInsumo()
        {
            // Shows the insumo's name for the current branch, or clears the label when no insumo
            // is chosen yet.
            lblInsumo.Text = _IdArticuloInsumo > 0 ? new claseArticulosaLocal(_IdArticuloInsumo, ClassO.IdSucursal, 1).Nombre : string.Empty;
        }

        private void SeleccionarInsumo()
        {
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0EXTRA";
                f.ShowDialog();
            }
            // Only the first selected id is used, even if several were chosen.
            if (claseTemporalv.Seleccionado && claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                _IdArticuloInsumo = claseTemporalv.ListaIdsArticulos[0];
                MostrarInsumo();
            }
            // The shared list and flag are always reset, so a stale selection cannot reach the
            // next picker call.
            claseTemporalv.ListaIdsArticulos.Clear();
            claseTemporalv.Seleccionado = false;
        }

        private void GuardarExtra()
        {
            decimal precio;
            // The extra must be an article other than the one it belongs to.
            if (_IdArticuloInsumo <= 0 || _IdArticuloInsumo == _IdArticulo)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "EXTRAS", "SELECCIONAR ARTICULO");
                return;
            }
            // Zero is accepted, while negative or unparsable prices are rejected.
            if (!decimal.TryParse(txtPrecio.Text.Trim(), NumberStyles.Number, mexico, out precio) || precio < 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "EXTRAS", "PRECIO NO PERMITIDO");
                txtPrecio.Focus();
                return;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            int mismoprecio = chkMismoPrecio.Checked ? 1 : 0;
            string sql;
            if (_IdExtra == 0)
            {
                string idv = "@aveids" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                sql = ClassC.VariableDeclarar(idv, "INT") + ClassExtra.SiguienteId(idv);
                sql += ClassExtra.InsertVariante(idv, _IdArticulo, _IdArticuloInsumo, mismoprecio);
                // With "mismo precio" every branch from ListaSucursalesTodas gets a price row;
                // otherwise only the current one does. With 3 branches, for example, 3
                // InsertVariantePrecio statements are appended.
                foreach (int idsucursal in mismoprecio == 1 ? ClassSucLoc.ListaSucursalesTodas() : new System.Collections.Generic.List<int> { ClassO.IdSucursal })
                {
                    sql += ClassExtra.InsertVariantePrecio(idv, _IdArticulo, _IdArticuloInsumo, idsucursal, 1, precio, precio);
                }
            }
            else
            {
                // The first call updates the extra's mismoprecio flag by its id, and the loop then
                // rewrites the price for each target branch.
                sql = ClassExtra.UpdateVariantePrecio(_IdExtra, mismoprecio);
                foreach (int idsucursal in mismoprecio == 1 ? ClassSucLoc.ListaSucursalesTodas() : new System.Collections.Generic.List<int> { ClassO.IdSucursal })
                {
                    sql += ClassExtra.UpdateVariantePrecio(_IdArticulo, _IdArticuloInsumo, idsucursal, 1, precio);
                }
            }
            string sp = "aves" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(sp, sql, "nube"))
            {
                // Unlike the menu editor, this closes without setting any flag on the owner.
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "EXTRAS", "EXTRA NO GUARDADO");
            }
        }
        #endregion
    }
}
