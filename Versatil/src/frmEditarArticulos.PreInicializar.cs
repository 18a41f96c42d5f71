/*
 * Part of the article editing form: PreInicializar clears the inputs, binds the lookup combo boxes
 * and fills the per-branch selection grids with defaults, and CargarArticulo then overwrites those
 * defaults with a stored article's data. CargarArticulo reads the branch from cbSucursales, which
 * PreInicializar binds and sets to ClassO.IdSucursal, so the article load relies on that setup
 * having run. Both methods share form fields: ClassO, ClassALoc, _idcla2referencia, and the
 * _imgcheck image, whose presence in a picture box marks an option as on. The primeravez flag
 * limits some setup to the first call, while the rest runs on every reset. DeshabilitarMouseWheel
 * separately attaches one shared wheel handler to the form's combo boxes.
 */
namespace Versatil {
    public partial class frmEditarArticulos : System.Windows.Forms.Form {

        /// <summary>
        /// Resets the form to a blank article. The price-type layout, the classification combos,
        /// the four factor-related branch grids, the factor names and the touch button size load
        /// only when primeravez is true. Everything after that block runs on every call.
        /// </summary>
        private void PreInicializar(bool primeravez) {
            // ClassO must be built first, because the four helpers below take their branch or
            // terminal id from it.
            ClassO = new ZalviVan.claseMireDor(1);
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal(ClassO.IdTerminal);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassO.IdSucursal);
            ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(ClassO.IdSucursal);
            // Cleared here; CargarArticulo later sets it to the loaded article's IdCla2.
            _idcla2referencia = 0;
            lblCodigo.Focus();
            tabControl1.SelectedIndex = 0;

            lblNombreMaster.Text = "ARTICULO";
            txtCodigo.Clear();
            txtCodigoAlterno.Clear();
            txtNombre.Clear();
            txtImprimirInfoAdicional.Clear();
            // Factor and content boxes start at "1" and the percentage, limit and stock boxes at
            // "0", rather than being left empty.
            txtPorcientoEspecial.Text = "0";
            txtEtiquetaLibre.Clear();
            txtContenido.Text = "1";
            txtMinimo.Text = "0";
            txtMaximo.Text = "0";
            // Picture boxes act as check boxes: a null image means off and _imgcheck means on, the
            // same test CargarArticulo uses with its ternaries.
            pbModificarExistencia.Image = null;
            txtExistencia.Text = "0";
            // Stock can't be typed directly while the form is reset; both stock boxes show 0 and
            // are disabled.
            txtExistencia.Enabled = false;
            txtExistencia2.Text = "0";
            txtExistencia2.Enabled = false;
            txtUbicacion.Clear();
            txtF2.Text = "1";
            txtF3.Text = "1";
            txtF4.Text = "1";
            txtFactor1.Text = "1";
            txtFactor2.Text = "1";
            txtFactor3.Text = "1";
            txtFactor4.Text = "1";
            txtAplicarDescuento.Text = "0";
            // The catalog key fields are cleared together with their description and key text
            // boxes, so the fields and boxes start out matching.
            _catmatpeligroso = string.Empty;
            _cattipomateria = string.Empty;
            _catembalaje = string.Empty;
            _catfraccionarancelaria = string.Empty;
            txtMaterialPeligroso.Clear();
            txtMaterialPeligrosoClave.Clear();
            txtEmbalaje.Clear();
            txtEmbalajeClave.Clear();
            txtTipoMateria.Clear();
            txtTipoMateriaClave.Clear();
            txtFraccionArancelaria.Clear();
            txtFraccionArancelariaClave.Clear();
            txtPesoKg.Text = "0";
            txtDimensiones.Clear();
            pbVenderConExistencia.Image = null;
            pbPesado.Image = null;
            pbVenderFracciones.Image = null;
            pbLotes.Image = null;
            pbNumerosDeSerie.Image = null;
            pbPedimentos.Image = null;
            pbPrecioAbierto.Image = null;
            pbDescripcionAbierta.Image = null;
            pbNoPermitirDescuento.Image = null;
            pbRequiereAutorizacion.Image = null;
            pbCortesia.Image = null;
            pbEnvase.Image = null;
            pbFavorito.Image = null;

            // The favorite unit is read before binding because each binding first selects row 0;
            // the favorite is applied afterwards only if it is positive.
            int idunidaddefecto = ClassUmLoc.LeerIdUnidadFavorita();

            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            // Each unit combo is bound to the result of its own call; in WinForms, combos bound to
            // the same list object share one position, so picking a unit in one would move the
            // others.
            cbUmCompra.DataSource = ClassUmLoc.LeerUnidadesFormateadas();
            cbUmCompra.SelectedIndex = 0;
            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = ClassUmLoc.LeerUnidadesFormateadas();
            cbUmVenta.SelectedIndex = 0;
            cbUmVenta2.DisplayMember = "um_descripcion";
            cbUmVenta2.ValueMember = "um_id";
            cbUmVenta2.DataSource = ClassUmLoc.LeerUnidadesFormateadas();
            cbUmVenta2.SelectedIndex = 0;

            // For example, a favorite id of 0 or less keeps row 0 in all three combos. The id is
            // set as a string, the same way CargarArticulo later sets the article's unit ids.
            if (idunidaddefecto > 0) {
                cbUmCompra.SelectedValue = idunidaddefecto.ToString();
                cbUmVenta.SelectedValue = idunidaddefecto.ToString();
                cbUmVenta2.SelectedValue = idunidaddefecto.ToString();
            }

            cbUmAduana.DisplayMember = "cat_descripcion";
            cbUmAduana.ValueMember = "cat_id";
            cbUmAduana.DataSource = ClassUmAduana.LeerUnidadesFormateadas();
            cbUmAduana.SelectedIndex = 0;

            // One-time setup; later resets keep these combos, grids and labels as they were.
            if (primeravez) {
                cbCla1.DisplayMember = "fil_nombre";
                cbCla1.ValueMember = "fil_id";
                cbCla1.DataSource = ClassCla1Loc.LeerFiltrosParaSeleccionar();
                cbCla1.SelectedIndex = 0;
                // cbCla2 is filled for whichever filter ends up at row 0 of cbCla1, so the two
                // combos agree from the start.
                int idfiltro = System.Convert.ToInt32(cbCla1.SelectedValue);
                CargarCla2(idfiltro);
                cbClaInterna.DisplayMember = "tip_nombre";
                cbClaInterna.ValueMember = "tip_id";
                cbClaInterna.DataSource = ClassAd.TipoDeClaInternaDeSistema();
                cbClaInterna.SelectedIndex = 0;
                cbVenderPor.DisplayMember = "dt_nombre";
                cbVenderPor.ValueMember = "dt_id";
                cbVenderPor.DataSource = ClassAd.VenderPor();
                cbVenderPor.SelectedValue = "PIEZA";

                // Types 1 and 2 only change the formula label. Type 3 hides the margin controls
                // and shows the four factor boxes, their search buttons and the factor total. Any
                // other value leaves the label and the layout unchanged. As the type 2 label
                // reads, a cost of 100 with a margin of 0.20 gives 100 / 0.80 = 125 before taxes.
                switch (ClassAmbArtLoc.TipoPrecio) {
                    case 1:
                        lblTipoPrecio.Text = "PRECIO = COSTO * MARGEN * IMPUESTOS";
                        break;
                    case 2:
                        lblTipoPrecio.Text = "PRECIO = COSTO / (1 - MARGEN) * IMPUESTOS";
                        break;
                    case 3:
                        lblTipoPrecio.Text = "PRECIO = COSTO * FACTORES * IMPUESTOS";
                        lblMargen.Visible = false; txtMargen.Visible = false;
                        lblFactor1.Visible = true; txtFactor1.Visible = true;
                        lblFactor2.Visible = true; txtFactor2.Visible = true;
                        lblFactor3.Visible = true; txtFactor3.Visible = true;
                        lblFactor4.Visible = true; txtFactor4.Visible = true;
                        pbBuscarFactor2.Visible = true;
                        pbBuscarFactor3.Visible = true;
                        pbBuscarFactor4.Visible = true;
                        lblFactorTotal.Visible = true;
                        txtFactorTotal.Visible = true;
                        break;
                }

                // The branch table is read once and reused for the four grids below. Each grid
                // gets one row per branch, marked as selected both by the check image and by the
                // integer column set to 1, with the branch id kept in a column.
                pbMismoPorciento.Image = _imgcheck;
                dgvSucursalesPE.Rows.Clear();
                System.Data.DataTable tablaX = ClassSucOLoc.LeerSucursales();
                foreach (System.Data.DataRow fila in tablaX.Rows) {
                    int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                    string sucnombre = fila["suc_nombre"].ToString();
                    // Rows.Add(1) appends one row, and RowCount - 1 is then used as the index of
                    // that new row for filling its cells.
                    dgvSucursalesPE.Rows.Add(1);
                    int renglon = dgvSucursalesPE.RowCount - 1;
                    dgvSucursalesPE.Rows[renglon].Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                    dgvSucursalesPE.Rows[renglon].Cells["dgvcSucursalesPE"].Value = sucnombre;
                    dgvSucursalesPE.Rows[renglon].Cells["dgvcSelSucIntPE"].Value = 1;
                    dgvSucursalesPE.Rows[renglon].Cells["dgvcIdSucursalPE"].Value = idsucursal;
                }
                // Same fill as the previous grid, for the second factor's branch selection.
                pbMismoF2.Image = _imgcheck;
                dgvSucursalesF2.Rows.Clear();
                foreach (System.Data.DataRow fila in tablaX.Rows) {
                    int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                    string sucnombre = fila["suc_nombre"].ToString();
                    dgvSucursalesF2.Rows.Add(1);
                    int renglon = dgvSucursalesF2.RowCount - 1;
                    dgvSucursalesF2.Rows[renglon].Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                    dgvSucursalesF2.Rows[renglon].Cells["dgvcSucursalesF2"].Value = sucnombre;
                    dgvSucursalesF2.Rows[renglon].Cells["dgvcSelSucIntF2"].Value = 1;
                    dgvSucursalesF2.Rows[renglon].Cells["dgvcIdSucursalF2"].Value = idsucursal;
                }
                // Same fill, for the third factor's branch selection.
                pbMismoF3.Image = _imgcheck;
                dgvSucursalesF3.Rows.Clear();
                foreach (System.Data.DataRow fila in tablaX.Rows) {
                    int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                    string sucnombre = fila["suc_nombre"].ToString();
                    dgvSucursalesF3.Rows.Add(1);
                    int renglon = dgvSucursalesF3.RowCount - 1;
                    dgvSucursalesF3.Rows[renglon].Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                    dgvSucursalesF3.Rows[renglon].Cells["dgvcSucursalesF3"].Value = sucnombre;
                    dgvSucursalesF3.Rows[renglon].Cells["dgvcSelSucIntF3"].Value = 1;
                    dgvSucursalesF3.Rows[renglon].Cells["dgvcIdSucursalF3"].Value = idsucursal;
                }
                // Same fill, for the fourth factor's branch selection.
                pbMismoF4.Image = _imgcheck;
                dgvSucursalesF4.Rows.Clear();
                foreach (System.Data.DataRow fila in tablaX.Rows) {
                    int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                    string sucnombre = fila["suc_nombre"].ToString();
                    dgvSucursalesF4.Rows.Add(1);
                    int renglon = dgvSucursalesF4.RowCount - 1;
                    dgvSucursalesF4.Rows[renglon].Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                    dgvSucursalesF4.Rows[renglon].Cells["dgvcSucursalesF4"].Value = sucnombre;
                    dgvSucursalesF4.Rows[renglon].Cells["dgvcSelSucIntF4"].Value = 1;
                    dgvSucursalesF4.Rows[renglon].Cells["dgvcIdSucursalF4"].Value = idsucursal;
                }

                // Factores
                ClassArtFacLoc = new ZalviVan.claseArtFactoresLocal(1);
                // The one field is rebuilt for factor ids 1 to 4 in turn, so afterwards
                // ClassArtFacLoc holds factor 4. Factor 1 sets only lblFactor1, while factors 2 to
                // 4 set both their short and long labels.
                lblFactor1.Text = ClassArtFacLoc.Nombre;
                ClassArtFacLoc = new ZalviVan.claseArtFactoresLocal(2);
                lblF2.Text = ClassArtFacLoc.Nombre;
                lblFactor2.Text = ClassArtFacLoc.Nombre;
                ClassArtFacLoc = new ZalviVan.claseArtFactoresLocal(3);
                lblF3.Text = ClassArtFacLoc.Nombre;
                lblFactor3.Text = ClassArtFacLoc.Nombre;
                ClassArtFacLoc = new ZalviVan.claseArtFactoresLocal(4);
                lblF4.Text = ClassArtFacLoc.Nombre;
                lblFactor4.Text = ClassArtFacLoc.Nombre;

                // The touch button and its panel take their width and height from ClassO's menu
                // settings, and the button font uses Segoe UI at the configured size.
                btnTouch.Width = ClassO.MenuTouchBase;
                btnTouch.Height = ClassO.MenuTouchAltura;
                btnTouch.Font = new System.Drawing.Font("Segoe UI", ClassO.MenuTouchLetraTamano, System.Drawing.FontStyle.Regular);
                panTouch.Width = ClassO.MenuTouchBase;
                panTouch.Height = ClassO.MenuTouchAltura;
            }
            // From here on the code runs on every reset: rounding type and schedule start at value
            // 1, and marca, resource type and commission type start at row 0.
            cbTipoRedondeo.DisplayMember = "tip_nombre";
            cbTipoRedondeo.ValueMember = "tip_id";
            cbTipoRedondeo.DataSource = ClassAd.TipoRedondeoAltas();
            cbTipoRedondeo.SelectedValue = 1;
            cbMarca.DisplayMember = "mar_nombre";
            cbMarca.ValueMember = "mar_id";
            cbMarca.DataSource = ClassMarLoc.ListaMarcas();
            cbMarca.SelectedIndex = 0;
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // This combo uses the company-filtered overload, while the grids use the parameterless
            // read. It starts on the current branch, and CargarArticulo later reads it to choose
            // which branch's data to load.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            // Warehouses are loaded for the current _IdArticulo at the current branch.
            CargarAlmacenes(_IdArticulo, ClassO.IdSucursal);
            cbHorario.DisplayMember = "horp_nombre";
            cbHorario.ValueMember = "horp_id";
            cbHorario.DataSource = ClassHorPreLoc.LeerHorarios();
            cbHorario.SelectedValue = 1;

            //CARGAR AREAS PRODUCCION
            CargarAreasproduccion();
            // The production areas are loaded first so that there is a list for
            // SeleccionarAreasproduccionUno to select from.
            SeleccionarAreasproduccionUno();

            cbTipoRecurso.DisplayMember = "rect_nombre";
            cbTipoRecurso.ValueMember = "rect_id";
            cbTipoRecurso.DataSource = ClassRecTipLoc.ListaSeleccionar();
            cbTipoRecurso.SelectedIndex = 0;

            pbMismoPrecio.Image = _imgcheck;
            dgvSucursales.Rows.Clear();
            // The branch table is read again for the price grid and then reused for the commission
            // grid below.
            System.Data.DataTable tabla = ClassSucOLoc.LeerSucursales();
            foreach (System.Data.DataRow fila in tabla.Rows) {
                int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                string sucnombre = fila["suc_nombre"].ToString();
                dgvSucursales.Rows.Add(1);
                int renglon = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _imgcheck;
                dgvSucursales.Rows[renglon].Cells["dgvcSucursales"].Value = sucnombre;
                dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 1;
                dgvSucursales.Rows[renglon].Cells["dgvcIdSucursal"].Value = idsucursal;
            }

            cbTipoComision.DisplayMember = "tip_nombre";
            cbTipoComision.ValueMember = "tip_id";
            cbTipoComision.DataSource = ClassAd.TipoDeComision();
            cbTipoComision.SelectedIndex = 0;
            cbMaterialPeligroso.DisplayMember = "cat_descripcion";
            cbMaterialPeligroso.ValueMember = "cat_id";
            cbMaterialPeligroso.DataSource = ClassAd.CatMaterialPeligroso();
            // The hazardous material combo starts on the value "No".
            cbMaterialPeligroso.SelectedValue = "No";

            // COMISIONES
            pbMismaComision.Image = _imgcheck;
            // Every branch starts selected for commissions, matching the pbMismaComision check set
            // just above.
            dgvSucursalesComision.Rows.Clear();
            foreach (System.Data.DataRow fila in tabla.Rows) {
                int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                string sucnombre = fila["suc_nombre"].ToString();
                dgvSucursalesComision.Rows.Add(1);
                int renglon = dgvSucursalesComision.RowCount - 1;
                dgvSucursalesComision.Rows[renglon].Cells["dgvcSelSucComiImg"].Value = _imgcheck;
                dgvSucursalesComision.Rows[renglon].Cells["dgvcSucursalesComi"].Value = sucnombre;
                dgvSucursalesComision.Rows[renglon].Cells["dgvcSelSucComiInt"].Value = 1;
                dgvSucursalesComision.Rows[renglon].Cells["dgvcIdSucursalComi"].Value = idsucursal;
            }

            // Show-name starts on, and the retentions and currencies are loaded before
            // SeleccionarMoneda is called with false.
            pbMostrarNombre.Image = _imgcheck;
            CargarRetenciones();
            CargarMonedas();
            SeleccionarMoneda(false);

            // The second stock label and box are visible only when the branch's article settings
            // enable InventarioBinario.
            lblExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            txtExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;

            // The articles settings are loaded last, after every control above has been reset.
            CargarArticulosSettings();
        }
        /// <summary>
        /// Each call adds the handler again, because += on an event does not check for duplicates,
        /// so this is meant to run once per form instance.
        /// </summary>
        private void DeshabilitarMouseWheel() {
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
            cbHorario.MouseWheel += ClassAb.combobox_MouseWheel;
            cbCla1.MouseWheel += ClassAb.combobox_MouseWheel;
            cbCla2.MouseWheel += ClassAb.combobox_MouseWheel;
            cbClaInterna.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMarca.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmCompra.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmVenta.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmVenta2.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMoneda.MouseWheel += ClassAb.combobox_MouseWheel;
            cbVenderPor.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAlmacenes.MouseWheel += ClassAb.combobox_MouseWheel;
            cbTipoRecurso.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMaterialPeligroso.MouseWheel += ClassAb.combobox_MouseWheel;
            cbUmAduana.MouseWheel += ClassAb.combobox_MouseWheel;
        }
        /// <summary>
        /// Loads article idarticulo for the branch currently selected in cbSucursales into
        /// ClassALoc (built with a third argument of 1), then copies its values into the controls
        /// that PreInicializar reset.
        /// </summary>
        private void CargarArticulo(int idarticulo) {
            this.Text = "MODIFICAR ARTICULO";
            int idsucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
            ClassALoc = new ZalviVan.claseArticulosaLocal(idarticulo, idsucursal, 1);
            _idcla2referencia = ClassALoc.IdCla2;
            lblNombreMaster.Text = ClassALoc.Nombre;
            lblArtId.Text = "ID " + idarticulo.ToString();
            // Formatted with up to three decimals and no trailing zeros: 2.5 gives "2.5", 1.000
            // gives "1", and 0.3333 gives "0.333".
            string contenido = ClassALoc.Contenido.ToString("0.###");
            bool oculta = false;
            // Both packages and combos hide the stock-related controls. If an article is both, the
            // combo title wins because it is checked second.
            if (ClassALoc.Paquete) {
                this.Text = "MODIFICAR PAQUETE";
                oculta = true;
            }
            if (ClassALoc.Combo) {
                this.Text = "MODIFICAR COMBO";
                oculta = true;
            }
            if (oculta) {
                lblMinimo.Visible = false; txtMinimo.Visible = false;
                lblMaximo.Visible = false; txtMaximo.Visible = false;
                pbModificarExistencia.Visible = false; lblModificarExistencia.Visible = false;
                lblExistencia.Visible = false; txtExistencia.Visible = false;
                // Hiding these overrides the InventarioBinario visibility that PreInicializar set.
                lblExistencia2.Visible = false; txtExistencia2.Visible = false;
                pbVenderConExistencia.Visible = false; lblVenderConExistencia.Visible = false;
                pbPesado.Visible = false; lblPesado.Visible = false;
                pbVenderFracciones.Visible = false; lblVenderFracciones.Visible = false;
                pbLotes.Visible = false; lblLotes.Visible = false;
                pbNumerosDeSerie.Visible = false; lblNumerosDeSerie.Visible = false;
                pbEnvase.Visible = false; lblEnvase.Visible = false;
                pbPedimentos.Visible = false; lblPedimentos.Visible = false;
            }
            pbPorcientoEspecial.Visible = true;
            lblPorcientoEspecial.Visible = true;
            // The order is needed: cbCla2 is reloaded for the article's IdCla1 before its IdCla2
            // is selected, since that value may not be in the list built during reset.
            cbCla1.SelectedValue = ClassALoc.IdCla1;
            CargarCla2(ClassALoc.IdCla1);
            cbCla2.SelectedValue = ClassALoc.IdCla2;
            txtCodigo.Text = ClassALoc.Codigo;
            txtCodigoAlterno.Text = ClassALoc.CodigoAlterno;
            txtNombre.Text = ClassALoc.Nombre;
            txtImprimirInfoAdicional.Text = ClassALoc.InfoAdicional;
            txtEtiquetaLibre.Text = ClassALoc.EtiquetaLibre;
            cbMarca.SelectedValue = ClassALoc.IdMarca;
            cbTipoRedondeo.SelectedValue = ClassALoc.IdRedondeo;
            cbMaterialPeligroso.SelectedValue = ClassALoc.MaterialPeligroso;
            // Five catalog keys are loaded, each under its own catalog name.
            CargarClavesSat("claveprodser", ClassALoc.CatClaveProdServ);
            CargarClavesSat("materialpel", ClassALoc.CatMatPeligroso);
            CargarClavesSat("tipoembalaje", ClassALoc.CatEmbalaje);
            CargarClavesSat("tipomateria", ClassALoc.CatTipoMateria);
            CargarClavesSat("fraccarancelaria", ClassALoc.CatFraccionArancelaria);
            // Upper-cased copies of the name and codes are kept in fields of their own, so later
            // edits in the text boxes do not change them.
            _Nombre = ClassALoc.Nombre.ToUpper();
            _Codigo = ClassALoc.Codigo.ToUpper();
            _CodigoAlterno = ClassALoc.CodigoAlterno.ToUpper();

            // Unit ids are set as strings, as PreInicializar does for the favorite unit.
            cbUmCompra.SelectedValue = ClassALoc.IdUmC.ToString();
            txtContenido.Text = contenido;
            cbUmVenta.SelectedValue = ClassALoc.IdUmV.ToString();
            cbUmVenta2.SelectedValue = ClassALoc.IdUmV2.ToString();
            cbUmAduana.SelectedValue = ClassALoc.IdUmAduana.ToString();
            cbMoneda.SelectedValue = ClassALoc.IdMoneda.ToString();
            // SeleccionarMonedaArt runs after cbMoneda has taken the article's currency.
            SeleccionarMonedaArt();
            cbVenderPor.SelectedValue = ClassALoc.VenderPor;
            txtTiempo.Text = ClassALoc.TiempoStr;
            cbTipoRecurso.SelectedValue = ClassALoc.IdTipoRecurso;
            txtPesoKg.Text = ClassALoc.PesoEnKgStr;
            txtDimensiones.Text = ClassALoc.Dimensiones;
            txtObservaciones.Text = ClassALoc.Observaciones;

            // Each flag becomes the check image when true and no image when false.
            pbEnvase.Image = ClassALoc.Envase ? _imgcheck : null;
            pbComisionable.Image = ClassALoc.Comisionable ? _imgcheck : null;
            pbFavorito.Image = ClassALoc.Favorito ? _imgcheck : null;
            pbVenderEnM2.Image = ClassALoc.VenderEnM2 ? _imgcheck : null;
            txtCantidadAduana.Text = ClassALoc.CantidadAduanaStr;
            pbImprimirEnEtiqueta.Image = ClassALoc.Etiquetas ? _imgcheck : null;

            // Precios
            if (ClassALoc.MismoPrecio) {
                // When the article uses the same price everywhere, every branch row is selected.
                // Otherwise only the SeleccionarSucursalJalmenia variant's selection applies. The
                // commission, factor 2 to 4 and special percentage blocks below follow the same
                // pattern.
                pbMismoPrecio.Image = _imgcheck;
                SeleccionarTodasSucursalesPrecios();
            } else {
                pbMismoPrecio.Image = null;
                SeleccionarSucursalJalmeniaPrecios();
            }

            // Comisiones
            if (ClassALoc.MismaComision) {
                // Same choice for the commission branch grid.
                pbMismaComision.Image = _imgcheck;
                SeleccionarTodasSucsComi();
            } else {
                pbMismaComision.Image = null;
                SeleccionarSucursalJalmeniaComi();
            }

            // Factor 2
            if (ClassALoc.MismoF2) {
                // Same choice for the factor 2 branch grid.
                pbMismoF2.Image = _imgcheck;
                SeleccionarTodasSucursalesF2();
            } else {
                pbMismoF2.Image = null;
                SeleccionarSucursalJalmeniaF2();
            }
            // Factor 3
            if (ClassALoc.MismoF3) {
                // Same choice for the factor 3 branch grid.
                pbMismoF3.Image = _imgcheck;
                SeleccionarTodasSucursalesF3();
            } else {
                pbMismoF3.Image = null;
                SeleccionarSucursalJalmeniaF3();
            }
            // Factor 4
            if (ClassALoc.MismoF4) {
                // Same choice for the factor 4 branch grid.
                pbMismoF4.Image = _imgcheck;
                SeleccionarTodasSucursalesF4();
            } else {
                pbMismoF4.Image = null;
                SeleccionarSucursalJalmeniaF4();
            }
            // Porciento especial
            if (ClassALoc.MismoPorcientoEspecial) {
                // Same choice for the special percentage branch grid.
                pbMismoPorciento.Image = _imgcheck;
                SeleccionarTodasSucursalesPE();
            } else {
                pbMismoPorciento.Image = null;
                SeleccionarSucursalJalmeniaPE();
            }

            // The price is read for the selected branch before RefreshPrecio recalculates the
            // display. The commission data is read for that same branch, and FactoresTotal runs
            // last, after every value it could read has been loaded.
            CargarCodigos();
            LeerPrecioArticulo(idarticulo, idsucursal, 1);
            RefreshPrecio();
            LeerExistenciasMinMax(idarticulo);
            LeerAreasproduccionArticulo(idarticulo);
            MarcarRetencionesDelArticulo();
            CargarAtributos();
            CargarArticuloTouch(idarticulo);
            CargarImagenes(idarticulo);
            CargarAdenda(idarticulo);
            LeerComisionArticulo(idarticulo, idsucursal);
            FactoresTotal();
        }

    }
}
