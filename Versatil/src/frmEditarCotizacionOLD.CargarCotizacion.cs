/*
 * Loads a saved quote into this editing form and lets the user pick quotes, articles, clients and
 * addresses through modal selector dialogs. CargarCotizacion reads the header, detail and tax
 * tables. Only when the header and detail tables both have rows does it pass them to
 * CargarCotizacionMaster, which fills the header controls and then calls CargarCotizacionDetalle
 * to rebuild each line as a temporary detail row with taxes and row totals. Each selector dialog
 * reports back through the static claseTemporalv, which is read after ShowDialog returns. Currency
 * switching toggles _MonedaMaster between the ClassM1Loc and ClassM2Loc currencies and recomputes
 * every row's totals.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacionOLD : Form
    {
        //COMBOS
        private void CambiarMonedas()
        {
            // Resetting to false first means the currency stays as it is unless _Respuesta becomes
            // true during the Alerta call.
            _Respuesta = false;

            ClassAv.Alerta(TipoAlerta.Pregunta, "CAMBIAR MONEDA", "DESEA CONTINUAR ?", this);
            if (_Respuesta)
            {
                // Totals are recomputed only after the row recalculation in
                // CambiarMonedasTerminar, because that method does not call CalcularTotales
                // itself.
                Cursor = Cursors.WaitCursor;
                CambiarMonedasTerminar();
                CalcularTotales();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Flips the active currency. If _MonedaMaster is true it switches to ClassM2Loc and clears
        /// the flag; otherwise it switches to ClassM1Loc and sets it. After the call, true means
        /// ClassM1Loc is active. Callers must recompute document totals themselves.
        /// </summary>
        private void CambiarMonedasTerminar()
        {
            if (_MonedaMaster)
            {
                _MonedaMaster = false;

                _IdMoneda = ClassM2Loc.IdMoneda;
                _Moneda = ClassM2Loc.Descripcion;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Descripcion;
            }
            else
            {
                _MonedaMaster = true;

                _IdMoneda = ClassM1Loc.IdMoneda;
                _Moneda = ClassM1Loc.Descripcion;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Descripcion;
            }

            // Both the M1 and M2 totals of every row are recomputed, whichever currency became
            // active.
            CalcularTotalRenglonM1all();
            CalcularTotalRenglonM2all();
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the binding uses those
        /// columns from the start. SelectedIndex = 0 picks the first entry and requires the
        /// returned source to have at least one item.
        /// </summary>
        private void LlenarCombos()
        {
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetodos.LeerMetodoDePagoFormateados();
            cbMetodoPago.SelectedIndex = 0;

            cbUsoCFDI.DisplayMember = "cat_descripcion";
            cbUsoCFDI.ValueMember = "cat_id";
            cbUsoCFDI.DataSource = ClassUsos.LeerUsoCfdiFormateados();
            cbUsoCFDI.SelectedIndex = 0;
        }

        private void CargarAlmacenes()
        {
            // Same binding order as the payment combos. The first warehouse becomes the default
            // until a loaded quote sets cbAlmacen.SelectedValue.
            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            cbAlmacen.DataSource = ClassAlma.LeerAlmacenes(true, 1);
            cbAlmacen.SelectedIndex = 0;
        }

        //FORMULARIOS
        private void CargarCotizacion(int idcotizacion, int idsucursal, bool mostrartexto)
        {
            // The tables start empty, so the variables are never null even when the reads below
            // are skipped.
            System.Data.DataTable dtCot = new System.Data.DataTable();
            System.Data.DataTable dtDoc = new System.Data.DataTable();
            System.Data.DataTable dtImp = new System.Data.DataTable();

            ClassCot = new claseCotizaciones(idcotizacion, idsucursal);
            // The quote object's id must be positive before anything is read. Otherwise r stays
            // false and the form is left untouched.
            bool r = ClassCot.Idcotizacion > 0;

            if (r)
            {
                dtCot = ClassCot.LeerCotizaciones(idcotizacion, idsucursal);
                dtDoc = ClassCot.LeerCotizacionDetalle(idcotizacion, idsucursal);
                dtImp = ClassCot.LeerCotizacionDetImp(idcotizacion, idsucursal);

                bool CotWhitRows = ClassAb.DatatableWhithRows(dtCot);
                bool DetalleWhitRows = ClassAb.DatatableWhithRows(dtDoc);
                bool ImpWhitRows = ClassAb.DatatableWhithRows(dtImp);

                // The header and detail tables must both have rows. The tax table may be empty,
                // because CargarCotizacionDetalle then falls back to each article's default taxes.
                r = CotWhitRows & DetalleWhitRows;
            }

            if (r)
            {
                CargarCotizacionMaster(dtCot, dtDoc, dtImp, mostrartexto);
            }
        }

        /// <summary>
        /// Every header value comes from row 0 of dtCot. A DBNull in any column passed to
        /// Convert.ToInt32 or Convert.ToBoolean makes that call throw. mostrartexto only changes
        /// the window title. SeleccionarCotizacion passes false, so the title is left unchanged.
        /// </summary>
        private void CargarCotizacionMaster(System.Data.DataTable dtCot, System.Data.DataTable dtDetalle, System.Data.DataTable dtImpuestos, bool mostrartexto)
        {
            if (mostrartexto)
            {
                Text = "MODIFICAR COTIZACION";
            }

            txtCorreo.Focus();

            // The "###,###" format groups thousands and drops leading zeros. For example, 1234
            // becomes "1,234" with the current culture's separator, and 0 becomes an empty string.
            txtFolio.Text = Convert.ToInt32(dtCot.Rows[0]["cot_id"]).ToString("###,###");
            dtpFecha.Value = Convert.ToDateTime(dtCot.Rows[0]["cot_fecha"]);

            txtCliente.Text = dtCot.Rows[0]["cot_nombrecliente"].ToString();
            txtTelefono.Text = dtCot.Rows[0]["cot_telefono"].ToString();
            txtCorreo.Text = dtCot.Rows[0]["cot_correo"].ToString();
            _IdClienteMaster = Convert.ToInt32(dtCot.Rows[0]["cot_idcliente"]);
            _NombreClienteMaster = dtCot.Rows[0]["cot_nombrecliente"].ToString();
            _IdDireccionMaster = Convert.ToInt32(dtCot.Rows[0]["cot_iddireccion"]);

            _IdEmpleado = Convert.ToInt32(dtCot.Rows[0]["cot_idempleado"]);
            _NombreEmpleado = dtCot.Rows[0]["cot_nombreempleado"].ToString();
            lblVendedor.Text = dtCot.Rows[0]["cot_nombreempleado"].ToString();

            _IdVehiculo = Convert.ToInt32(dtCot.Rows[0]["cot_idvehiculo"]);
            _DescripcionVehiculo = dtCot.Rows[0]["cot_descripcionvehiculo"].ToString();
            lblVehiculo.Text = dtCot.Rows[0]["cot_descripcionvehiculo"].ToString();
            txtKms.Text = dtCot.Rows[0]["cot_kms"].ToString();
            txtGarantia.Text = dtCot.Rows[0]["cot_garantia"].ToString();
            txtFinGarantia.Text = dtCot.Rows[0]["cot_fingarantia"].ToString();

            // These SelectedValue assignments can only match items if the combos are already
            // bound, for example by LlenarCombos and CargarAlmacenes.
            cbSucursales.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idsucursal"]);
            cbAlmacen.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idalmacen"]);
            cbFormaPago.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idformadepago"]);
            txtComentarios.Text = dtCot.Rows[0]["cot_referenciacuenta"].ToString();
            cbMetodoPago.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idmetododepago"]);
            cbUsoCFDI.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idusocfdi"]);
            txtCondiciones.Text = dtCot.Rows[0]["cot_condiciones"].ToString();

            int idmonedacot = Convert.ToInt32(dtCot.Rows[0]["cot_idmoneda"]);
            txtTipoDeCambio.Text = dtCot.Rows[0]["cot_tipodecambio"].ToString();

            // CambiarMonedasTerminar only toggles, so this matches the stored currency only when
            // it is the other of the two loaded currencies. It runs before the detail lines are
            // added, so its per-row recalculation covers only rows already present. The new lines
            // get their totals in CargarCotizacionDetalle.
            if (_IdMoneda != idmonedacot)
            {
                CambiarMonedasTerminar();
            }
            rtxtFirma.Text = dtCot.Rows[0]["cot_firma"].ToString();

            // These flags only set the image when true. A false value leaves whatever image the
            // picture box already shows.
            bool desimp = Convert.ToBoolean(dtCot.Rows[0]["cot_desglosariva"]);
            if (desimp)
            {
                pbDesglosar.Image = _img;
            }

            bool incimg = Convert.ToBoolean(dtCot.Rows[0]["cot_incluirimagenes"]);
            if (incimg)
            {
                pbIncluirImagenes.Image = _img;
            }

            CargarCotizacionDetalle(dtDetalle, dtImpuestos);
        }

        /// <summary>
        /// Rebuilds each saved line as a new temporary row. Code, alternate code, units and
        /// product/service key come from the current article record. Description, cost, margin,
        /// discount and both quantities come from the saved line. Document totals are computed
        /// once, after the loop.
        /// </summary>
        private void CargarCotizacionDetalle(System.Data.DataTable dtDetalle, System.Data.DataTable dtImpuestos)
        {
            bool ImpWhitRows = ClassAb.DatatableWhithRows(dtImpuestos);

            foreach (System.Data.DataRow row in dtDetalle.Rows)
            {
                int idcotizacion = Convert.ToInt32(row["cotd_idcotizacion"]);
                int idcotdtemp = Convert.ToInt32(row["cotd_idtemp"]);
                int idarticulo = Convert.ToInt32(row["cotd_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(row["cotd_idescalaprecio"]);
                int idsucursal = Convert.ToInt32(row["cotd_idsucursal"]);

                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescalaprecio);
                ClassArtLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);

                decimal cantidad1 = Convert.ToDecimal(row["cotd_cantidad"]);
                decimal cantidad2 = Convert.ToDecimal(row["cotd_cantidad2"]);
                string clvprodserv = ClassArtLoc.CatClaveProdServ;
                string um1 = ClassArtLoc.UmVimpre;
                string um2 = ClassArtLoc.UmVimpre2;
                string desc1 = row["cotd_descripcion"].ToString();
                decimal costom1 = Convert.ToDecimal(row["cotd_costom1"]);
                decimal margen = Convert.ToDecimal(row["cotd_margen"]);
                decimal descuento = Convert.ToDecimal(row["cotd_descuento"]);
                string codigo = ClassArtLoc.Codigo;
                string codigoalterno = ClassArtLoc.CodigoAlterno;
                string escala = ClassEscPreLoc.Nombre;
                int registro = 0;
                int cantraidas = 0;
                int promocion = 0;

                // Each line gets a fresh temporary id. The saved cotd_idtemp is used only to match
                // the line's rows in the saved tax table.
                int idtemp = ClassCotTempLoc.LeerSiguienteIdTempCotDet();

                // If the quote has saved taxes, they are copied by their old line id. Otherwise
                // the article's default taxes are applied to the new id.
                if (ImpWhitRows)
                {
                    SetImpuestosPosicionCoti(idtemp, idcotdtemp, dtImpuestos);
                }
                else
                {
                    SetImpuestosIdTemp(idtemp, idarticulo);
                }

                IngresarDetalleTemp(idtemp, promocion, codigo, codigoalterno, codigo, desc1, cantidad1,
                    cantidad2, descuento, costom1, margen, idarticulo, um1, um2, clvprodserv,
                    idescalaprecio, escala, registro, cantraidas);

                // Row totals in both currencies must exist before CalcularTotales sums them after
                // the loop.
                CalcularTotalRenglonM1(idtemp);
                CalcularTotalRenglonM2(idtemp);
            }

            CalcularTotales();
            SeleccionarRenglon();
            MostrarCaptura();
        }

        /// <summary>
        /// The dialog is disposed by the using block, and its result is then read from
        /// claseTemporalv. _ModificarGrid stays false while the chosen quote loads and is set back
        /// to true at the end, whether or not a quote was picked.
        /// </summary>
        private void SeleccionarCotizacion()
        {
            _ModificarGrid = false;

            using (frmCotizaciones frm = new frmCotizaciones())
            {
                frm._Seleccionar = true;

                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                Cursor = Cursors.WaitCursor;

                // mostrartexto is false here, so the form title is not changed.
                CargarCotizacion(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc, false);

                Cursor = Cursors.Default;
            }

            _ModificarGrid = true;
        }

        /// <summary>
        /// Adds one line per selected article id. Each line has price scale 1, quantity 1 in both
        /// units, no discount, and cost and margin taken from the article. Stock is looked up for
        /// the branch currently selected in cbSucursales.
        /// </summary>
        private void SeleccionarArticulos()
        {
            _ModificarGrid = false;

            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0COTIZACION";
                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

                foreach (int idarticulo in claseTemporalv.ListaIdsArticulos)
                {
                    int idescalaprecio = 1;

                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescalaprecio);
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);

                    // The id reported by the loaded article object, not the loop value, is used
                    // for taxes and the line itself.
                    int idart = ClassArtLoc.IdArticulo;
                    string codigo = ClassArtLoc.Codigo;
                    string codigoalterno = ClassArtLoc.CodigoAlterno;
                    string clvprodserv = ClassArtLoc.CatClaveProdServ;
                    string unidadm1 = ClassArtLoc.UmVimpre;
                    string unidadm2 = ClassArtLoc.UmVimpre2;
                    string nombre = ClassArtLoc.Nombre;
                    decimal costom1 = ClassArtLoc.CostoUnidadM1;
                    decimal margen = ClassArtLoc.Margen;
                    string escala = ClassEscPreLoc.Nombre;
                    decimal cantidad1 = 1;
                    decimal cantidad2 = 1;
                    decimal descuento = 0;
                    int registro = 0;
                    int cantraidas = 0;
                    int promocion = 0;
                    int idtemp = ClassCotTempLoc.LeerSiguienteIdTempCotDet();

                    // New lines always take the article's default taxes, because there is no saved
                    // tax table to copy from.
                    SetImpuestosIdTemp(idtemp, idart);

                    IngresarDetalleTemp(idtemp, promocion, codigo, codigoalterno, codigo, nombre, cantidad1,
                        cantidad2, descuento, costom1, margen, idart, unidadm1, unidadm2, clvprodserv,
                        idescalaprecio, escala, registro, cantraidas);

                    CalcularTotalRenglonM1(idtemp);
                    CalcularTotalRenglonM2(idtemp);
                }

                // Totals, selection and the capture view are refreshed once after all lines are
                // added, and only when something was selected.
                CalcularTotales();
                SeleccionarRenglon();
                MostrarCaptura();
            }

            _ModificarGrid = true;

            dgvDetalle.Focus();
        }

        /// <summary>
        /// The client fields are cleared before the dialog opens. If the user cancels, the quote is
        /// left with no client, no address and empty contact boxes.
        /// </summary>
        private void SeleccionarCliente()
        {
            _IdClienteMaster = 0;
            _NombreClienteMaster = string.Empty;
            _IdDireccionMaster = 0;

            txtCliente.Clear();
            txtTelefono.Clear();
            txtCorreo.Clear();
            txtTelefono.Focus();

            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;

                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                _IdClienteMaster = claseTemporalv.IdCliente;
                _NombreClienteMaster = claseTemporalv.Cliente;

                // The favourite address id is read through the current ClassCteDirLoc before that
                // field is replaced with the object for the new address.
                _IdDireccionMaster = ClassCteDirLoc.LeerIdFavorita(_IdClienteMaster);

                ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
                ClassCteDirLoc = new claseClientesDireccionesLocal(_IdDireccionMaster);
                string t = string.Empty;
                // Builds the phone text from the landline and the mobile. For example, "555" and
                // "777" give "555 777", and only a mobile "777" gives " 777" with a leading space.
                if (ClassCteLoc.Telefono.Trim().Length > 0)
                {
                    t = ClassCteLoc.Telefono;
                }
                if (ClassCteLoc.Celular.Trim().Length > 0)
                {
                    t = t + " " + ClassCteLoc.Celular;
                }

                int idcorfavo = ClassCteCorLoc.LeerCorreoFavorito(_IdClienteMaster);
                ClassCteCorLoc = new claseClientesCorreosLocal(idcorfavo);

                txtCliente.Text = ClassCteLoc.Nombre;
                txtTelefono.Text = t;
                txtCorreo.Text = ClassCteCorLoc.Correo;

                // The client's defaults overwrite any payment, CFDI use, reference and conditions
                // values already on the form.
                cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
                cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
                cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;
                txtComentarios.Text = ClassCteLoc.Referencia;
                txtCondiciones.Text = ClassCteLoc.Condiciones;
            }

            dgvDetalle.Focus();
        }

        /// <summary>
        /// Passes the current client id and name so the dialog can work on that client. The address
        /// changes only when the user confirms a selection, and then CargarDireccion shows it.
        /// </summary>
        private void SeleccionarDireccion()
        {
            using (frmClientesDirecciones frm = new frmClientesDirecciones())
            {
                frm._Seleccionar = true;
                frm._IdCliente = _IdClienteMaster;
                frm._Cliente = _NombreClienteMaster;

                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                _IdDireccionMaster = claseTemporalv.IdDireccion;
                CargarDireccion(_IdDireccionMaster);
            }
        }
    }
}
