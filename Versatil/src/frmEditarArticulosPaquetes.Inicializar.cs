/*
 * Prepares the package-article editor before use. Inicializar first calls PreInicializar, which
 * clears the fields, binds the lookup combos and adjusts the price layout to
 * ClassAmbArtLoc.TipoPrecio. It then runs the two unit-selection steps directly, attaches
 * ClassAb.combobox_MouseWheel to five combos, and loads the article whose id is in _IdPater.
 * PreInicializar also replaces the claseMireDor and claseAmbArtLocal instances, building the
 * latter for the current ClassO.IdSucursal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    partial class frmEditarArticulosPaquetes
    {
        /// <summary>
        /// Runs from the form's Shown handler. CargarArticulo comes last, after every combo is
        /// bound and the price-mode layout is applied.
        /// </summary>
        private void Inicializar()
        {
            PreInicializar();
            // These are called directly because the SelectedValueChanged handlers return unless
            // the combo is the active control, so the selections PreInicializar made in code never
            // reached them.
            SeleccionarUmCompra();
            SeleccionarUmVenta();
            
            DeshabilitarMouseWheel();
            
            CargarArticulo(_IdPater);
            // Focus and caret end on the name, after its last character. This overrides the focus
            // PreInicializar gave to txtCodigo.
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void PreInicializar()
        {
            // Both instances are rebuilt on every run. From here on, the form's price handlers
            // read TipoPrecio and RespetarMargenAlCambiarCosto from the branch-specific instance.
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);

            txtCodigo.Focus();
            tabControl1.SelectedIndex = 0;
            lblArticuloPater.Text = "ARTICULO";
            txtCodigo.Clear();
            txtCodigoAlterno.Clear();
            txtNombre.Clear();
            txtContenido.Text = "1";
            txtUbicacion.Clear();
            pbPrecioAbierto.Image = null;
            pbDescripcionAbierta.Image = null;
            pbNoPermitirDescuento.Image = null;
            pbRequiereAutorizacion.Image = null;

            int _umFavorita = ClassUmLoc.LeerIdUnidadFavorita();
            DataTable tablaUnidadesCompra = ClassUmLoc.LeerUnidades();
            // Display text is "SAT key | NAME". The id is stored in a string column, so
            // SelectedValue is set from the id's text.
            DataTable dtCompra = new DataTable();
            dtCompra.Columns.Add("um_id", typeof(string));
            dtCompra.Columns.Add("um_descripcion", typeof(string));
            foreach (DataRow row in tablaUnidadesCompra.Rows)
            {
                int idC = Convert.ToInt32(row["um_id"]);
                string clavesatC = row["um_clavesat"].ToString();
                string nombreC = row["um_descripcion"].ToString();
                // For a unit row with um_id 7, um_clavesat "K1" and um_descripcion "caja", the
                // combo shows "K1 | CAJA" with value "7".
                string nuevoc = clavesatC + " | " + nombreC.ToUpper();
                dtCompra.Rows.Add(new object[] { idC, nuevoc });
            }
            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            cbUmCompra.DataSource = dtCompra;
            // SelectedIndex 0 needs at least one unit row. A favourite id greater than zero then
            // replaces that default, matched as text against the string um_id column.
            cbUmCompra.SelectedIndex = 0;
            if (_umFavorita > 0)
                cbUmCompra.SelectedValue = _umFavorita.ToString();

            // Sale units get a second table of their own. Binding both combos to one table would
            // share a position through the form's BindingContext, and the two selections would
            // move together.
            DataTable tablaUnidadesVenta = ClassUmLoc.LeerUnidades();
            DataTable dtVenta = new DataTable();
            dtVenta.Columns.Add("um_id", typeof(string));
            dtVenta.Columns.Add("um_descripcion", typeof(string));
            foreach (DataRow row in tablaUnidadesVenta.Rows)
            {
                int id = Convert.ToInt32(row["um_id"]);
                string clavesat = row["um_clavesat"].ToString();
                string nombre = row["um_descripcion"].ToString();
                string nuevo = clavesat + " | " + nombre.ToUpper();
                dtVenta.Rows.Add(new object[] { id, nuevo });
            }
            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = dtVenta;
            cbUmVenta.SelectedIndex = 0;
            if (_umFavorita > 0)
                cbUmVenta.SelectedValue = _umFavorita.ToString();
            
            cbUmAduana.DisplayMember = "cat_descripcion";
            cbUmAduana.ValueMember = "cat_id";
            cbUmAduana.DataSource = ClassUmAduana.LeerUnidadesFormateadas();
            cbUmAduana.SelectedIndex = 0;

            cbTipoComision.DisplayMember = "tip_nombre";
            cbTipoComision.ValueMember = "tip_id";
            cbTipoComision.DataSource = ClassDt.TipoDeComision();
            cbTipoComision.SelectedIndex = 0;

            cbMaterialPeligroso.DisplayMember = "cat_descripcion";
            cbMaterialPeligroso.ValueMember = "cat_id";
            cbMaterialPeligroso.DataSource = ClassDt.CatMaterialPeligroso();
            // Selects the row whose cat_id equals the text "No".
            cbMaterialPeligroso.SelectedValue = "No";

            cbTipoRedondeo.DisplayMember = "tip_nombre";
            cbTipoRedondeo.ValueMember = "tip_id";
            cbTipoRedondeo.DataSource = ClassDt.TipoRedondeoAltas();
            // Selects the row whose tip_id is 1.
            cbTipoRedondeo.SelectedValue = 1;

            // Only modes 1, 2 and 3 change the label. Mode 3 swaps the margin box for four factor
            // boxes plus a total, with search buttons on factors 2 to 4 only. Any other value
            // keeps the designer layout.
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1: lblTipoPrecio.Text = "PRECIO = COSTO * MARGEN * IMPUESTOS"; break;
                case 2: lblTipoPrecio.Text = "PRECIO = COSTO / (1 - MARGEN) * IMPUESTOS"; break;
                case 3:
                    lblTipoPrecio.Text = "PRECIO = COSTO * FACTORES * IMPUESTOS";
                    lblMargen.Visible = false;
                    txtMargen.Visible = false;
                    lblFactor1.Visible = true;
                    txtFactor1.Visible = true;
                    lblFactor2.Visible = true;
                    txtFactor2.Visible = true;
                    lblFactor3.Visible = true;
                    txtFactor3.Visible = true;
                    lblFactor4.Visible = true;
                    txtFactor4.Visible = true;
                    pbBuscarFactor2.Visible = true;
                    pbBuscarFactor3.Visible = true;
                    pbBuscarFactor4.Visible = true;
                    lblFactorTotal.Visible = true;
                    txtFactorTotal.Visible = true;
                    break;
            }

            // Currencies and settings load after the combos are bound and the price-mode layout is
            // set.
            CargarMonedas();
            CargarArticulosSettings();
        }

        private void DeshabilitarMouseWheel()
        {
            // The same handler is added to five combos; cbTipoComision and cbTipoRedondeo are left
            // out. Each call adds another subscription, so a second call would run the handler
            // twice per wheel event.
            cbUmCompra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUmVenta.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMoneda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMaterialPeligroso.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUmAduana.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
    }
}
