/*
 * Loads a saved quotation into the editing form, rebuilds its lines in the temporary quote detail
 * and switches the active currency between the two configured currencies. CargarCotizacion reads
 * the header, detail and tax tables and hands them to CargarCotizacionMaster, which fills the
 * header controls, aligns the currency and then calls CargarCotizacionDetalle to insert each line
 * under a fresh temporary id. The article, client, address and quotation pickers open a dialog in
 * selection mode and read the choice back from claseTemporalv once the dialog closes.
 * IvasImpuestosDeCotizacion works only on the temporary detail and sums its taxes by description.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacion : Form
    {
        /// <summary>
        /// Builds a per-description tax total for every line of the temporary quote detail. Each
        /// tax row of group "001"/"002" or "003" adds its own amount to its description.
        /// Returns an empty dictionary when the detail table has no rows.
        /// </summary>
        Dictionary<string, decimal> IvasImpuestosDeCotizacion()
        {
            Dictionary<string, decimal> DesgloseImp = new Dictionary<string, decimal>();
            DataTable dtDetalle = ClassCotTempLoc.LeerCotDet();
            if (ClassAb.DatatableWhithRows(dtDetalle))
            {
                foreach (DataRow item in dtDetalle.Rows)
                {
                    // Example line: CostoM1 100, margen 25, cantidad 2, descuento "- 10%". Factor
                    // is 1.25 and CU is 125. The discount text becomes "10", so Pordesc is 0.10
                    // and CU drops to 112.5. ISubtotal is then 225.
                    int IdTemp = Convert.ToInt32(item["cdt_idtemp"]);
                    int IdArticulo = Convert.ToInt32(item["cdt_idarticulo"]);
                    decimal Cantidad = Convert.ToDecimal(item["cdt_cantidad"], mexico);
                    decimal CostoM1 = Convert.ToDecimal(item["cdt_costom1"], mexico);
                    string Descuento = item["cdt_descuento"].ToString().Trim();
                    decimal Factor = 1 + (Convert.ToDecimal(item["cdt_margen"], mexico) / 100);
                    decimal CU = Math.Round(CostoM1 * Factor, 6);

                    decimal ImporteBruto = 0; decimal ImporteTrasladado = 0; decimal ImporteRetenido = 0;
                    // The line's tax ids come from the temporary detail tax list and are resolved
                    // into full tax rows, which are read twice below.
                    string ListaIds = ClassCotTempLoc.LeerCotDetImpuestoLista(IdTemp);
                    DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(ListaIds);

                    // Si existe Descuento.
                    if (Descuento.Length > 0)
                    {
                        decimal Pordesc = 0;
                        decimal Montodesc = 0;
                        // Removes the "- " prefix and "%" sign before parsing. If the text still
                        // does not parse, the exception is swallowed and Pordesc stays 0, so the
                        // line gets no discount.
                        try { Pordesc = (Convert.ToDecimal(Descuento.Replace("- ", string.Empty).Replace("%", string.Empty)) / 100); }
                        catch (Exception) { }
                        Montodesc = Math.Round(CU * Pordesc, 6);
                        CU = Math.Round(CU - Montodesc, 6);
                    }
                    decimal ISubtotal = Math.Round(Cantidad * CU, 6);

                    // Calcular el importe bruto.
                    foreach (DataRow dr in dtImp.Rows)
                    {
                        string cv_imp = dr["imp_clavesat"].ToString();
                        decimal tasa = 1 + (Convert.ToDecimal(dr["imp_tasa"]) / 100);
                        if (cv_imp == "003")
                            ImporteBruto = Math.Round(ISubtotal * tasa, 6);
                    }

                    // Lista de impuestos.
                    foreach (DataRow dr in dtImp.Rows)
                    {
                        decimal tasa = (Convert.ToDecimal(dr["imp_tasa"]) / 100);
                        string cv_imp = dr["imp_clavesat"].ToString();
                        string imp_descripcion = dr["imp_descripcion"].ToString();
                        switch (cv_imp)
                        {
                            case "001":
                            case "002":
                                // The base is the gross amount when a "003" tax exists, otherwise
                                // the subtotal. With rate 10, the line above gives 261 × 0.10 =
                                // 26.10. Without a "003" tax it would give 225 × 0.10 = 22.50.
                                if (ImporteBruto > 0)
                                {
                                    decimal ImpRetBruto = Math.Round(ImporteBruto * tasa, 2);
                                    ImporteRetenido += ImpRetBruto;
                                    if (DesgloseImp.ContainsKey(imp_descripcion))
                                        DesgloseImp[imp_descripcion] += ImpRetBruto;
                                    else
                                        DesgloseImp.Add(imp_descripcion, ImpRetBruto);
                                }
                                else
                                {
                                    decimal ImpRetSub = Math.Round(ISubtotal * tasa, 2);
                                    ImporteRetenido += ImpRetSub;
                                    if (DesgloseImp.ContainsKey(imp_descripcion))
                                        DesgloseImp[imp_descripcion] += ImpRetSub;
                                    else
                                        DesgloseImp.Add(imp_descripcion, ImpRetSub);
                                }
                                break;
                            case "003":
                                // Transferred tax is always taken on the pre-tax subtotal and
                                // rounded to 2 decimals: 225 × 0.16 = 36.00.
                                decimal ImpTras = Math.Round(ISubtotal * tasa, 2);
                                ImporteTrasladado += ImpTras;
                                if (DesgloseImp.ContainsKey(imp_descripcion))
                                    DesgloseImp[imp_descripcion] += ImpTras;
                                else
                                    DesgloseImp.Add(imp_descripcion, ImpTras);
                                break;
                        }
                    }
                }
            }

            return DesgloseImp;
        }
        /// <summary>
        /// ClassM1Loc and ClassM2Loc must already exist, because each one is asked for its
        /// configured id and then replaced by a new instance loaded from that id. The exchange rate
        /// always comes from currency 2 and is shown with two decimals, so 17.5 shows as "17.50".
        /// </summary>
        void CargarMonedas()
        {
            // Opbtener Moneda1.
            int IdMoneda = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(IdMoneda);

            // Opbtener Moneda2.
            int IdMoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdMoneda2);

            _TipoCambio = ClassM2Loc.TipoCambio;
            txtTipoDeCambio.Text = _TipoCambio.ToString("##0.00");
        }
        /// <summary>
        /// Alerta asks for confirmation and Respuesta is read right after it returns. The line
        /// amounts and the form totals are recalculated only when the user confirms, with the wait
        /// cursor shown during the work.
        /// </summary>
        void CambiarMonedas()
        {
            Alerta("question", "CAMBIAR MONEDA", "DESEA CONTINUAR ?");
            if (Respuesta)
            {
                Cursor = Cursors.WaitCursor;
                CambiarMonedasTerminar();
                CalcularTotales();
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Toggles between the two currencies. After the call, _MonedaMaster is true exactly when
        /// currency 1 is active. Both the M1 and M2 amounts of every line are recomputed, but the
        /// form totals are not. Callers run CalcularTotales afterwards, either directly or through
        /// CargarCotizacionDetalle.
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
            CalcularTotalRenglonM1all();
            CalcularTotalRenglonM2all();
        }
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so that binding uses the catalog
        /// columns. Selecting index 0 requires each catalog to return at least one row, because a
        /// ComboBox throws when the index is outside its items.
        /// </summary>
        void LlenarCombos()
        {
            // Formas de pago.
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            // Metodos de pago.
            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetodos.LeerMetodoDePagoFormateados();
            cbMetodoPago.SelectedIndex = 0;

            // Uso cfdi.
            cbUsoCFDI.DisplayMember = "cat_descripcion";
            cbUsoCFDI.ValueMember = "cat_id";
            cbUsoCFDI.DataSource = ClassUsos.LeerUsoCfdiFormateados();
            cbUsoCFDI.SelectedIndex = 0;
        }
        void CargarAlmacenes()
        {
            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            // Selects the first warehouse returned for the arguments true and 1, so an empty
            // result makes the SelectedIndex assignment throw.
            cbAlmacen.DataSource = ClassAlma.LeerAlmacenes(true, 1);
            cbAlmacen.SelectedIndex = 0;
        }
        /// <summary>
        /// Does nothing when the quotation id is not found or when its header or detail table is
        /// empty, leaving the form as it was. An empty tax table is still allowed and is handled in
        /// CargarCotizacionDetalle.
        /// </summary>
        void CargarCotizacion(int idcotizacion, int idsucursal, bool mostrartexto)
        {
            DataTable dtCot = new DataTable();
            DataTable dtDetalle = new DataTable();
            DataTable dtImpuestos = new DataTable();

            ClassCot = new claseCotizaciones(idcotizacion, idsucursal);
            bool dt = ClassCot.Idcotizacion > 0;
            if (dt)
            {
                // Cargar las cotizaciones.
                dtCot = ClassCot.LeerCotizaciones(idcotizacion, idsucursal);
                dtDetalle = ClassCot.LeerCotizacionDetalle(idcotizacion, idsucursal);
                dtImpuestos = ClassCot.LeerCotizacionDetImp(idcotizacion, idsucursal);
                bool dtcot1 = ClassAb.DatatableWhithRows(dtCot);
                bool dtdetalle1 = ClassAb.DatatableWhithRows(dtDetalle);
                bool dtimpuestos1 = ClassAb.DatatableWhithRows(dtImpuestos);
                dt = dtcot1 && dtdetalle1;
            }
            if (dt)
            {
                CargarCotizacionMaster(dtCot, dtDetalle, dtImpuestos, mostrartexto);
            }
        }
        /// <summary>
        /// Reads every header value from the first row of dtCot. Combo values are set by id, so an
        /// id that is missing from a bound list leaves that combo without the saved choice.
        /// </summary>
        private void CargarCotizacionMaster(DataTable dtCot, DataTable dtDetalle, DataTable dtImpuestos, bool mostrartexto)
        {
            if (mostrartexto) { this.Text = "MODIFICAR COTIZACION"; }
            txtCorreo.Focus();
            // With the "###,###" format, an id such as 1234 is shown with a group separator, for
            // example "1,234".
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
            cbSucursales.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idsucursal"]);
            cbAlmacen.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idalmacen"]);
            cbFormaPago.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idformadepago"]);
            txtComentarios.Text = dtCot.Rows[0]["cot_referenciacuenta"].ToString();
            cbMetodoPago.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idmetododepago"]);
            cbUsoCFDI.SelectedValue = Convert.ToInt32(dtCot.Rows[0]["cot_idusocfdi"]);
            txtCondiciones.Text = dtCot.Rows[0]["cot_condiciones"].ToString();

            // The saved exchange rate is copied as stored, without reformatting. If the saved
            // currency differs from the active one, a single toggle switches to the other
            // configured currency. This assumes the saved id is one of the two currencies.
            int IdMoneda = Convert.ToInt32(dtCot.Rows[0]["cot_idmoneda"]);
            txtTipoDeCambio.Text = dtCot.Rows[0]["cot_tipodecambio"].ToString();
            if (_IdMoneda != IdMoneda)
            {
                CambiarMonedasTerminar();
            }

            rtxtFirma.Text = dtCot.Rows[0]["cot_firma"].ToString();
            // The option images are only set when a flag is true. A false flag leaves whatever
            // image pbDesglosar or pbIncluirImagenes already shows.
            bool desglosariva = Convert.ToBoolean(dtCot.Rows[0]["cot_desglosariva"]);
            if (desglosariva) { pbDesglosar.Image = _img; }
            bool incluirimagenes = Convert.ToBoolean(dtCot.Rows[0]["cot_incluirimagenes"]);
            if (incluirimagenes) { pbIncluirImagenes.Image = _img; }
            CargarCotizacionDetalle(dtDetalle, dtImpuestos);
        }
        /// <summary>
        /// Inserts each saved line into the temporary detail under a new temporary id and computes
        /// its M1 and M2 totals. The form totals, the selected row and the capture view are
        /// refreshed once, after the last line.
        /// </summary>
        private void CargarCotizacionDetalle(DataTable dtDetalle, DataTable dtImpuestos)
        {
            // Decided once for the whole quotation. If it has any saved tax rows, every line takes
            // its taxes from them. Otherwise every line takes the article's taxes.
            bool tbilajeimpuesto = ClassAb.DatatableWhithRows(dtImpuestos);
            foreach (DataRow dr in dtDetalle.Rows)
            {
                int IdCotizacionRenglon = Convert.ToInt32(dr["cotd_idcotizacion"]);
                int IdTemp = Convert.ToInt32(dr["cotd_idtemp"]);
                int IdArticulo = Convert.ToInt32(dr["cotd_idarticulo"]);
                int IdEscalaPrecio = Convert.ToInt32(dr["cotd_idescalaprecio"]);
                int IdSucursal = Convert.ToInt32(dr["cotd_idsucursal"]);

                // Code, alternate code, SAT keys and units come from the current article record,
                // while description, cost, margin, quantities and discount come from the saved
                // line.
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(IdEscalaPrecio);
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, IdSucursal, 1);
                decimal Cantidad = Convert.ToDecimal(dr["cotd_cantidad"]);
                decimal Cantidad2 = Convert.ToDecimal(dr["cotd_cantidad2"]);
                string ClaveProdServ = ClassArtLoc.CatClaveProdServ;
                string ClaveUnidad = ClassArtLoc.UmVimpre;
                string ClaveUnidad2 = ClassArtLoc.UmVimpre2;
                string Descripcion = dr["cotd_descripcion"].ToString();
                decimal CostoM1 = Convert.ToDecimal(dr["cotd_costom1"]);
                decimal Margen = Convert.ToDecimal(dr["cotd_margen"]);
                decimal Descuento = Convert.ToDecimal(dr["cotd_descuento"]);
                string Codigo = ClassArtLoc.Codigo;
                string CodigoAlterno = ClassArtLoc.CodigoAlterno;
                string EscalaClave = ClassEscPreLoc.Nombre;

                #region CosasQueNiHay
                int esserializado = 0;
                int noIdAlltype = 0;
                int noIdAlmacen = 0;
                #endregion

                int IdTempDet = ClassCotTempLoc.LeerSiguienteIdTempCotDet();
                if (tbilajeimpuesto)
                {
                    // Passes the line's saved temporary id so that its rows in dtImpuestos can be
                    // attached to the new temporary id.
                    SetImpuestosPosicionCoti(IdTempDet, IdTemp, dtImpuestos);     
                } else
                {
                    SetImpuestosIdTemp(IdTempDet, IdArticulo);
                }

                // Codigo is passed in two argument positions, and the serial flag and the two ids
                // declared above are passed as zero.
                IngresarDetalleTemp(IdTempDet, noIdAlltype, Codigo, CodigoAlterno, Codigo, Descripcion, Cantidad, Cantidad2, Descuento, CostoM1, Margen, IdArticulo, ClaveUnidad, ClaveUnidad2, ClaveProdServ, IdEscalaPrecio, EscalaClave, esserializado, noIdAlmacen);
                CalcularTotalRenglonM1(IdTempDet);
                CalcularTotalRenglonM2(IdTempDet);
            }
            CalcularTotales();
            SeleccionarRenglon();
            MostrarCaptura();
        }
        /// <summary>
        /// _ModificarGrid stays false while the picker is open and while the quotation loads, then
        /// returns to true whether or not anything was chosen. The quotation is loaded with
        /// mostrartexto false, so the window title is not changed.
        /// </summary>
        void SeleccionarCotizacion()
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
                CargarCotizacion(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc, false);
                Cursor = Cursors.Default;
            }
            _ModificarGrid = true;
        }
        /// <summary>
        /// Each article chosen in the picker is added with price scale 1, quantity 1 in both units,
        /// no discount, and the cost and margin currently stored for the article in the selected
        /// branch. Taxes come from the article.
        /// </summary>
        void SeleccionarArticulos()
        {
            _ModificarGrid = false;

            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                // The button caption uses non-breaking spaces between its words.
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0COTIZACION";
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                foreach (int item in claseTemporalv.ListaIdsArticulos)
                {
                    int IdEscalaPrecio = 1;
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(IdEscalaPrecio);
                    ClassArtLoc = new claseArticulosaLocal(item, IdSucursal, 1);

                    int IdArticulo = ClassArtLoc.IdArticulo;
                    string Codigo = ClassArtLoc.Codigo;
                    string CodigoAlterno = ClassArtLoc.CodigoAlterno;
                    string ClaveProdServ = ClassArtLoc.CatClaveProdServ;
                    string ClaveUnidad = ClassArtLoc.UmVimpre;
                    string ClaveUnidad2 = ClassArtLoc.UmVimpre2;
                    string Descripcion = ClassArtLoc.Nombre;
                    decimal CostoM1 = ClassArtLoc.CostoUnidadM1;
                    decimal Margen = ClassArtLoc.Margen;
                    string EscalaClave = ClassEscPreLoc.Nombre;
                    decimal Cantidad = 1;
                    decimal Cantidad2 = 1;
                    decimal Descuento = 0;
                    int esserializado = 0;
                    int noIdAlmacen = 0;
                    int noIdAlltype = 0;
                    int IdTempDet = ClassCotTempLoc.LeerSiguienteIdTempCotDet();
                    SetImpuestosIdTemp(IdTempDet, IdArticulo);
                    IngresarDetalleTemp(IdTempDet, noIdAlltype, Codigo, CodigoAlterno, Codigo, Descripcion, Cantidad, Cantidad2, Descuento, CostoM1, Margen, IdArticulo, ClaveUnidad, ClaveUnidad2, ClaveProdServ, IdEscalaPrecio, EscalaClave, esserializado, noIdAlmacen);
                    CalcularTotalRenglonM1(IdTempDet);
                    CalcularTotalRenglonM2(IdTempDet);
                }
                CalcularTotales();
                SeleccionarRenglon();
                MostrarCaptura();
            }
            _ModificarGrid = true;
            dgvDetalle.Focus();
        }
        /// <summary>
        /// The client fields are cleared before the picker opens, so cancelling leaves the
        /// quotation with no client.
        /// </summary>
        void SeleccionarCliente()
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
                // The favorite address and favorite email are looked up through the current helper
                // instances, which are then replaced by instances loaded for those ids.
                _IdDireccionMaster = ClassClienteDireccion.LeerIdFavorita(_IdClienteMaster);

                ClassClientes = new claseClientesaLocal(_IdClienteMaster);
                ClassClienteDireccion = new claseClientesDireccionesLocal(_IdDireccionMaster);

                string tyc = string.Empty;
                if (ClassClientes.Telefono.Trim().Length > 0) { tyc = ClassClientes.Telefono; }
                // Phone and cell are joined with a space, for example "555 666". If only the cell
                // exists, the text starts with a space.
                if (ClassClientes.Celular.Trim().Length > 0) { tyc = tyc + " " + ClassClientes.Celular; }
                int IdCorreo = ClassClientesCorreos.LeerCorreoFavorito(_IdClienteMaster);
                ClassClientesCorreos = new claseClientesCorreosLocal(IdCorreo);

                txtCliente.Text = ClassClientes.Nombre;
                txtTelefono.Text = tyc;
                txtCorreo.Text = ClassClientesCorreos.Correo;
                // The payment form, payment method, CFDI use, comments and conditions are replaced
                // by the client's defaults, overwriting anything loaded earlier.
                cbFormaPago.SelectedValue = ClassClientes.IdFormaPago;
                cbMetodoPago.SelectedValue = ClassClientes.IdMetodoPago;
                cbUsoCFDI.SelectedValue = ClassClientes.IdUsoCfdi;
                txtComentarios.Text = ClassClientes.Referencia;
                txtCondiciones.Text = ClassClientes.Condiciones;
            }
            dgvDetalle.Focus();
        }
        /// <summary>
        /// Opens the address picker filtered by the current client id and name. With no client
        /// selected, that id is 0. The chosen address is loaded only when the dialog reports a
        /// selection.
        /// </summary>
        void SeleccionarDireccion()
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
