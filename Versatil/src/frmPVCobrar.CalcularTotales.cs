/*
 * Runs the payment screen of a sale ticket. Inicializar loads branch, terminal, customer and
 * currency data, then shows or hides panels according to configuration and the full license.
 * CalcularTotalesInicio and CalcularTotalesFormas sum the ticket detail rows into totals in two
 * currencies and keep them in fields that MostrarCambio and the payment calls read. TecladoCobrar,
 * SumarBilletes and BorrarCobrar edit the received amount in txtDisplay. Enterr and
 * CobrarVentaMaster hand the charge to the PIN pad path or the normal path. The
 * _TotalInternoM1/_TotalInternoM2 pair is rebuilt only by CalcularTotalesInicio and is adjusted in
 * steps by CalcularTotalesFormas, so the order of these calls decides the amount owed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVCobrar : Form
    {
        /// <summary>
        /// Runs the screen setup in a fixed order. The branch and terminal ids are read first
        /// because every local lookup below is keyed by them. _licenciafull must be set before
        /// CargarCliente and SetLicenciaAmbiente, which both test it. CargarCliente must run before
        /// SetLicenciaAmbiente, which reads ClassCteLoc. The currencies are loaded before
        /// CalcularTotalesInicio, which reads ClassM1Loc and ClassM2Loc.
        /// </summary>
        private void Inicializar()
        {
            // Clearing this flag lets Enterr start a charge again on this screen.
            claseTemporalv.VentaCobrada = false;

            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(_idsuco);
            ClassAmbVenLoc = new claseAmbVenLocal(_idsuco);
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            ClassAmbCxLoc = new claseAmbCorXLocal(_idsuco);
            ClassAmbRestLoc = new claseAmbRestLocal(_idsuco);
            ClassTermLoc = new claseSucursalesTerminalesLocal(_idtero);
            // Terminal label made of its number followed by its letter, for example 3 and "B" give
            // "3B".
            _tero = ClassTermLoc.Numero.ToString() + ClassTermLoc.Letra;
            _idalmacenventa = ClassSucLoc.IdAlmacenVentas;
            _idalmacenespecial = ClassSucLoc.IdAlmacenEspecial;

            _licenciafull = ClassV.LicenciaFull();

            CargarCliente();
            CargarMonedas();
            CalcularTotalesInicio(true);
            SetLicenciaAmbiente();

            // The restaurant service row is set up only when an account id was passed and that
            // account loads with a positive IdCuenta.
            if (_IdCuentaRest > 0)
            {
                ClassRestC = new claseRestCuentas(_IdCuentaRest);
                if (ClassRestC.IdCuenta > 0)
                {
                    SetServicio(ClassRestC.ServIdFormaPago, ClassRestC.Servimpodeci);
                }
            }

            if (ClassAmbVenLoc.ValorCteBoleto > 0)
            {
                // The fixed customer value is added to the button caption with two decimals and
                // grouping, so 1234.5 shows as "$ 1,234.50".
                btnBoleto.Text = "F9 BOLETO" + Environment.NewLine + "$ " + ClassAmbVenLoc.ValorCteBoleto.ToString("###,##0.00");
            }
            if (ClassAmbVenLoc.ValorCteCred > 0)
            {
                btnCredencial.Text = "F12 CREDENCIAL" + Environment.NewLine + "$ " + ClassAmbVenLoc.ValorCteCred.ToString("###,##0.00");
            }

            // These catalogs are read through ClassForLoc, which SetServicio may have just
            // replaced with the instance for the service payment form.
            _listaformaspinpad = ClassForLoc.LeerListaFormasPinPads();
            _catformaspago = ClassForLoc.LeerDictionaryFormas();
            _catobjimpuesto = ClassObjImpueLoc.LeerCatFormateado();
            txtDisplay.Focus();

            // The total is preloaded fully selected, so the first keypress in TecladoCobrar clears
            // it and starts a new amount.
            if (ClassAmbVenLoc.CargarTotalAlCobrar)
            {
                txtDisplay.Text = _totalm1.ToString("###,##0.00");
                txtDisplay.SelectionStart = txtDisplay.Text.Length;
                txtDisplay.SelectAll();
            }
        }

        /// <summary>
        /// Stores the service amount and fills the service labels. The panel shows only when both
        /// the payment form id and the amount are positive, but the labels are filled in either
        /// case. ClassForLoc is replaced by the instance for this payment form id, and later reads
        /// through ClassForLoc use it.
        /// </summary>
        private void SetServicio(int idformapago, decimal servicio)
        {
            _ServicioRest = servicio;
            panServicio.Visible = idformapago > 0 && servicio > 0;
            ClassForLoc = new claseCatFormaDePagoLocal(idformapago);
            lblServicio.Text = "SERVICIO | " + ClassForLoc.DescripcionInterna;
            lblTotalServicio.Text = servicio.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
        }

        /// <summary>
        /// Each optional panel needs both its environment flag and the full license. The
        /// second-currency widgets depend only on SoloM1. The restaurant service panels depend only
        /// on a restaurant account being present.
        /// </summary>
        private void SetLicenciaAmbiente()
        {
            panPagoExacto.Visible = ClassAmbVenLoc.MostrarVcPagoExacto && _licenciafull;
            panFormasDePago.Visible = ClassAmbVenLoc.MostrarVcFormaPago && _licenciafull;
            panCredito.Visible = ClassAmbVenLoc.MostrarVcCredito && _licenciafull;
            panApartado.Visible = ClassAmbVenLoc.MostrarVcApartado && _licenciafull;
            panAdomicilio.Visible = ClassAmbVenLoc.MostrarVcDomicilio && _licenciafull;
            panSaldoaFavor.Visible = ClassAmbVenLoc.MostrarVcSaldoaFavor && _licenciafull;
            panFacturar.Visible = ClassAmbVenLoc.MostrarVcFacturar && _licenciafull;
            panCreditoPendiente.Visible = ClassAmbVenLoc.MostrarVcCreditoPendiente && _licenciafull;
            panRetencion.Visible = ClassAmbVenLoc.MostrarVcRetencion && _licenciafull;
            lblFacturarSiempre.Visible = ClassAmbVenLoc.MostrarVcFacturar && _licenciafull;
            pbFacturarSiempre.Visible = ClassAmbVenLoc.MostrarVcFacturar && _licenciafull;
            lblRetenerImpuestos.Visible = ClassAmbVenLoc.MostrarVcRetencion && _licenciafull;
            pbRetenerImpuestos.Visible = ClassAmbVenLoc.MostrarVcRetencion && _licenciafull;
            panM2.Visible = !ClassO.SoloM1;
            lblCambioM2.Visible = !ClassO.SoloM1;

            panServicioImporte.Visible = _IdCuentaRest > 0;
            panServicioPorciento.Visible = _IdCuentaRest > 0;

            // A customer marked FacturaSiempre turns the invoice controls on and widens the
            // customer box even when the environment flag is off. With the full license, the
            // retention controls are forced on only when that customer also has RetenerImpuestos.
            if ((ClassAmbVenLoc.MostrarVcFacturar || ClassCteLoc.FacturaSiempre) && _licenciafull)
            {
                gbCliente.Width = 666;
                panFacturar.Visible = true;
                lblFacturarSiempre.Visible = true;
                pbFacturarSiempre.Visible = true;
                if (ClassCteLoc.RetenerImpuestos)
                {
                    panRetencion.Visible = true;
                    lblRetenerImpuestos.Visible = true;
                    pbRetenerImpuestos.Visible = true;
                }
            }
        }

        /// <summary>
        /// Loads the customer into ClassCteLoc and copies its credit, layaway, invoicing and
        /// contact data into fields for later use. The check images reflect the customer flags only
        /// under the full license.
        /// </summary>
        private void CargarCliente()
        {
            ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
            // Customer id 1 shows the name held in _ClienteMaster instead of the stored customer
            // name.
            lblNombreCliente.Text = (_IdClienteMaster == 1) ? _ClienteMaster : ClassCteLoc.Nombre;
            pbFacturarSiempre.Image = (ClassCteLoc.FacturaSiempre && _licenciafull) ? _imgcheck : null;
            pbRetenerImpuestos.Image = (ClassCteLoc.RetenerImpuestos && _licenciafull) ? _imgcheck : null;

            _ctetelefonos = "TELS. " + ClassCteLoc.Telefono + " " + ClassCteLoc.Celular;

            // The address stays empty unless a direction id above zero was given. Its parts are
            // joined with single spaces, so empty parts leave runs of spaces.
            _ctedireccion = string.Empty;
            if (_IdDireccionMaster > 0)
            {
                ClassCteDirLoc = new claseClientesDireccionesLocal(_IdDireccionMaster);
                _ctedireccion += ClassCteDirLoc.Calle;
                _ctedireccion += " " + ClassCteDirLoc.Numext;
                _ctedireccion += " " + ClassCteDirLoc.Numint;
                _ctedireccion += " " + ClassCteDirLoc.Colonia;
                _ctedireccion += " " + ClassCteDirLoc.Municipio;
                _ctedireccion += " " + ClassCteDirLoc.Estado;
            }

            _ctecontacto = ClassCteLoc.Contacto;
            _ctediascredito = ClassCteLoc.DiasCredito;
            _ctediasapartado = ClassCteLoc.DiasApartado;
            _cteidusocfdi = ClassCteLoc.IdUsoCfdi;
            _ctereferencia = ClassCteLoc.Referencia;
            _ctecondiciones = ClassCteLoc.Condiciones;
            _ctecredito = ClassCteLoc.Credito;
            _ctelimitem1 = ClassCteLoc.LimiteCreditoM1;
            _ctelimitem2 = ClassCteLoc.LimiteCreditoM2;
            _ctecreditopass = ClassCteLoc.CreditoPass;
            _idrutaentrega = ClassCteLoc.IdRuta;
        }

        /// <summary>
        /// The image itself holds the on/off state: null means off, so each call toggles it.
        /// </summary>
        private void SetFacturar()
        {
            pbFacturarSiempre.Image = pbFacturarSiempre.Image == null ? _imgcheck : null;
            txtDisplay.Focus();
        }

        /// <summary>
        /// Asks for confirmation before toggling retentions. _Respuesta is cleared first so that an
        /// earlier answer cannot carry over, and the method stops unless it is true after the
        /// alert.
        /// </summary>
        private void SetRetenciones()
        {
            txtDisplay.Focus();
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Confirmacion, "RETENCIONES", "DESEA RECALCULAR TOTALES ?", this);
            if (!_Respuesta) { return; }

            // Toggle first, then read the new state. The row totals are recalculated with that
            // state before CalcularTotalesInicio sums them again.
            pbRetenerImpuestos.Image = (pbRetenerImpuestos.Image == null) ? _imgcheck : null;
            bool retenerimpuestos = pbRetenerImpuestos.Image != null;
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, retenerimpuestos, ClassM2Loc.Operacion);
            CalcularTotalesInicio(true);
        }

        /// <summary>
        /// Hides every bill button, then shows one set by exact currency description. "PESOS" shows
        /// the peso bills, plus the boleto and credential buttons when their values are positive.
        /// "DOLAR" shows the dollar bills. Any other description leaves all of them hidden.
        /// </summary>
        private void MostrarBilletes(string moneda)
        {
            btnBoleto.Visible = false;
            btnCredencial.Visible = false;
            btnMx500.Visible = false;
            btnMx200.Visible = false;
            btnMx100.Visible = false;
            btnMx50.Visible = false;
            btnMx20.Visible = false;
            btnUs100.Visible = false;
            btnUs50.Visible = false;
            btnUs20.Visible = false;
            btnUs10.Visible = false;
            btnUs5.Visible = false;

            switch (moneda)
            {
                case "PESOS":
                    btnBoleto.Visible = ClassAmbVenLoc.ValorCteBoleto > 0;
                    btnCredencial.Visible = ClassAmbVenLoc.ValorCteCred > 0;
                    btnMx500.Visible = true;
                    btnMx200.Visible = true;
                    btnMx100.Visible = true;
                    btnMx50.Visible = true;
                    btnMx20.Visible = true;
                    break;

                case "DOLAR":
                    btnUs100.Visible = true;
                    btnUs50.Visible = true;
                    btnUs20.Visible = true;
                    btnUs10.Visible = true;
                    btnUs5.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Adds the face value of the pressed bill to the amount already shown. An unknown key
        /// leaves the amount as it was. Peso and dollar keys add the same numbers, so only the
        /// visible button set tells the currencies apart.
        /// </summary>
        private void SumarBilletes(string billete)
        {
            decimal total = ClassAb.Dec0(txtDisplay.Text);
            switch (billete)
            {
                case "mx500":
                    total += 500;
                    break;
                case "mx200":
                    total += 200;
                    break;
                case "mx100":
                    total += 100;
                    break;
                case "mx50":
                    total += 50;
                    break;
                case "mx20":
                    total += 20;
                    break;
                case "us100":
                    total += 100;
                    break;
                case "us50":
                    total += 50;
                    break;
                case "us20":
                    total += 20;
                    break;
                case "us10":
                    total += 10;
                    break;
                case "us5":
                    total += 5;
                    break;
                case "us1":
                    total += 1;
                    break;
            }
            // Reformatted with grouping and up to three decimals, so "1,250" plus mx500 shows
            // "1,750".
            txtDisplay.Text = total.ToString("###,##0.###");
            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        /// <summary>
        /// Rebuilds all totals from scratch. It zeroes the fields, clears the display and temporary
        /// tables, removes the charges on detail rows, then sums each row in both currencies. The
        /// internal totals are set equal to the plain totals here, so any charge added earlier by
        /// CalcularTotalesFormas is dropped.
        /// </summary>
        private void CalcularTotalesInicio(bool refreshformapago)
        {
            _totalm1 = 0;
            _totalm2 = 0;
            _TotalInternoM1 = 0;
            _TotalInternoM2 = 0;
            _subtotal = 0;
            _iva = 0;
            _impuestos = 0;
            _retisr = 0;
            _retiva = 0;
            _retiep = 0;
            _total = 0;
            _descuentoimporte = 0;
            _descuentoimporteunitario = 0;
            _saldoanterior = 0;
            _cargo = 0;
            decimal impm1 = 0;
            decimal ivam1 = 0;
            decimal iepsm1 = 0;
            decimal retisrm1 = 0;
            decimal retivam1 = 0;
            decimal retiepsm1 = 0;
            decimal descuentoimportem1 = 0;
            decimal descuentoimporteunitariotm1 = 0;
            decimal impm2 = 0;
            decimal ivam2 = 0;
            decimal iepsm2 = 0;
            decimal retisrm2 = 0;
            decimal retivam2 = 0;
            decimal retiepsm2 = 0;
            decimal descuentoimportem2 = 0;
            decimal descuentoimporteunitariotm2 = 0;
            txtDisplay.Clear();
            ResetTablasTemp();

            // Every detail row that carries a charge is reset before summing, so charges from
            // earlier payment forms do not leak into the fresh totals.
            DataTable dtconCargos = ClassTicTempLoc.LeerCTicketDetConCargo();
            if (ClassAb.DatatableWhithRows(dtconCargos))
            {
                foreach (DataRow fila in dtconCargos.Rows)
                {
                    int idtemp = Convert.ToInt32(fila["ctd_idtemp"]);
                    ClassTicTempLoc.ResetCTicketDetConCargo(idtemp);
                }
            }

            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            foreach (DataRow fila in dt.Rows)
            {
                impm1 += Convert.ToDecimal(fila["ctd_importeunitariom1"]);
                ivam1 += Convert.ToDecimal(fila["ctd_ivasm1"]);
                iepsm1 += Convert.ToDecimal(fila["ctd_iepsm1"]);
                retisrm1 += Convert.ToDecimal(fila["ctd_retisrm1"]);
                retivam1 += Convert.ToDecimal(fila["ctd_retivam1"]);
                retiepsm1 += Convert.ToDecimal(fila["ctd_retiepm1"]);
                descuentoimportem1 += Convert.ToDecimal(fila["ctd_descuentoimportem1"]);
                descuentoimporteunitariotm1 += Convert.ToDecimal(fila["ctd_descuentoimporteunitariom1"]);
                impm2 += Convert.ToDecimal(fila["ctd_importeunitariom2"]);
                ivam2 += Convert.ToDecimal(fila["ctd_ivasm2"]);
                iepsm2 += Convert.ToDecimal(fila["ctd_iepsm2"]);
                retisrm2 += Convert.ToDecimal(fila["ctd_retisrm2"]);
                retivam2 += Convert.ToDecimal(fila["ctd_retivam2"]);
                retiepsm2 += Convert.ToDecimal(fila["ctd_retiepm2"]);
                descuentoimportem2 += Convert.ToDecimal(fila["ctd_descuentoimportem2"]);
                descuentoimporteunitariotm2 += Convert.ToDecimal(fila["ctd_descuentoimporteunitariom2"]);
            }
            // Total equals amount plus IVA plus IEPS minus the three retentions. For example, 100
            // + 16 + 0 - 10 - 10.67 - 0 = 95.33.
            _totalm1 = impm1 + ivam1 + iepsm1 - retisrm1 - retivam1 - retiepsm1;
            _totalm2 = impm2 + ivam2 + iepsm2 - retisrm2 - retivam2 - retiepsm2;
            _TotalInternoM1 = impm1 + ivam1 + iepsm1 - retisrm1 - retivam1 - retiepsm1;
            _TotalInternoM2 = impm2 + ivam2 + iepsm2 - retisrm2 - retivam2 - retiepsm2;

            // The ticket currency decides which set of sums fills _subtotal, _iva and the others.
            // The labels are positional: in the else branch lblTotalM1 shows the second-currency
            // total and lblTotalM2 shows the first.
            if (_IdMonedaTicket == ClassM1Loc.IdMoneda)
            {
                _subtotal = impm1;
                _iva = ivam1;
                _impuestos = iepsm1;
                _retisr = retisrm1;
                _retiva = retivam1;
                _retiep = retiepsm1;
                _total = _totalm1;
                _descuentoimporte = descuentoimportem1;
                _descuentoimporteunitario = descuentoimporteunitariotm1;
                lblVentaStatusUno.Text = "TOTAL " + ClassM1Loc.Descripcion;
                lblTotalM1.Text = _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                lblVentaStatusDos.Text = "TOTAL " + ClassM2Loc.Descripcion + " | TC " + _tipocambiostr;
                lblTotalM2.Text = _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Descripcion;
                MostrarBilletes(ClassM1Loc.Descripcion);
            }
            else
            {
                _subtotal = impm2;
                _iva = ivam2;
                _impuestos = iepsm2;
                _retisr = retisrm2;
                _retiva = retivam2;
                _retiep = retiepsm2;
                _total = _totalm2;
                _descuentoimporte = descuentoimportem2;
                _descuentoimporteunitario = descuentoimporteunitariotm2;
                lblVentaStatusUno.Text = "TOTAL " + ClassM2Loc.Descripcion + " | TC " + _tipocambiostr;
                lblTotalM1.Text = _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                lblVentaStatusDos.Text = "TOTAL " + ClassM1Loc.Descripcion;
                lblTotalM2.Text = _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Descripcion;
                MostrarBilletes(ClassM2Loc.Descripcion);
            }

            // The favorite payment form is reloaded only when asked for; with false the current
            // _FormaPagoId is kept.
            if (refreshformapago) { _FormaPagoId = ClassForLoc.LeerFormaFavoritaId(); }

            // The count is the number of detail rows, not a sum of quantities.
            _numeroarticulos = dt.Rows.Count;

            // IVA is shown unformatted. The other-taxes line is added only when that amount is
            // above zero.
            string msgimpuestos = _iva.ToString() + " IVA";
            if (_impuestos > 0)
            {
                msgimpuestos += Environment.NewLine;
                msgimpuestos += _impuestos.ToString("###,##0.00") + " OTROS IMPUESTOS";
            }

            lblTotalArticulos.Text = "[ " + _numeroarticulos.ToString() + " ] ARTICULOS";
            lblImpuestos.Text = msgimpuestos;
            txtDisplay.Focus();
        }

        /// <summary>
        /// Recomputes the plain totals from the detail rows and adds a payment-form charge to the
        /// internal totals. Unlike CalcularTotalesInicio, it does not reset
        /// _TotalInternoM1/_TotalInternoM2, clear the display or reset the temporary tables, so
        /// charges build up across calls. For example, an internal 100 plus a charge of 5 gives
        /// 105.
        /// </summary>
        private void CalcularTotalesFormas(bool borrarforma, int idtemp, decimal cargom1)
        {
            _subtotal = 0;
            _iva = 0;
            _impuestos = 0;
            _retisr = 0;
            _retiva = 0;
            _retiep = 0;
            _total = 0;
            _descuentoimporte = 0;
            _descuentoimporteunitario = 0;
            _saldoanterior = 0;
            _cargo = 0;
            decimal impm1 = 0;
            decimal ivam1 = 0;
            decimal iepsm1 = 0;
            decimal retisrm1 = 0;
            decimal retivam1 = 0;
            decimal retiepsm1 = 0;
            decimal descuentoimportem1 = 0;
            decimal descuentoimporteunitariotm1 = 0;
            decimal impm2 = 0;
            decimal ivam2 = 0;
            decimal iepsm2 = 0;
            decimal retisrm2 = 0;
            decimal retivam2 = 0;
            decimal retiepsm2 = 0;
            decimal descuentoimportem2 = 0;
            decimal descuentoimporteunitariotm2 = 0;

            // Removing a form resets that row's charge and negates the amount, so the same value
            // is taken back off the internal totals. For example, 105 with a removed charge of 5
            // goes back to 100.
            if (borrarforma)
            {
                ClassTicTempLoc.ResetCTicketDetConCargo(idtemp);
                cargom1 *= -1;
            }

            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            foreach (DataRow fila in dt.Rows)
            {
                impm1 += Convert.ToDecimal(fila["ctd_importeunitariom1"]);
                ivam1 += Convert.ToDecimal(fila["ctd_ivasm1"]);
                iepsm1 += Convert.ToDecimal(fila["ctd_iepsm1"]);
                retisrm1 += Convert.ToDecimal(fila["ctd_retisrm1"]);
                retivam1 += Convert.ToDecimal(fila["ctd_retivam1"]);
                retiepsm1 += Convert.ToDecimal(fila["ctd_retiepm1"]);
                descuentoimportem1 += Convert.ToDecimal(fila["ctd_descuentoimportem1"]);
                descuentoimporteunitariotm1 += Convert.ToDecimal(fila["ctd_descuentoimporteunitariom1"]);
                impm2 += Convert.ToDecimal(fila["ctd_importeunitariom2"]);
                ivam2 += Convert.ToDecimal(fila["ctd_ivasm2"]);
                iepsm2 += Convert.ToDecimal(fila["ctd_iepsm2"]);
                retisrm2 += Convert.ToDecimal(fila["ctd_retisrm2"]);
                retivam2 += Convert.ToDecimal(fila["ctd_retivam2"]);
                retiepsm2 += Convert.ToDecimal(fila["ctd_retiepm2"]);
                descuentoimportem2 += Convert.ToDecimal(fila["ctd_descuentoimportem2"]);
                descuentoimporteunitariotm2 += Convert.ToDecimal(fila["ctd_descuentoimporteunitariom2"]);
            }
            _totalm1 = impm1 + ivam1 + iepsm1 - retisrm1 - retivam1 - retiepsm1;
            _totalm2 = impm2 + ivam2 + iepsm2 - retisrm2 - retivam2 - retiepsm2;

            // The first-currency charge is converted with the second currency's operation and the
            // sale exchange rate, so both internal totals move together.
            decimal cargom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, cargom1, _tipocambioventa);
            _TotalInternoM1 += cargom1;
            _TotalInternoM2 += cargom2;

            if (_IdMonedaTicket == ClassM1Loc.IdMoneda)
            {
                _subtotal = impm1;
                _iva = ivam1;
                _impuestos = iepsm1;
                _retisr = retisrm1;
                _retiva = retivam1;
                _retiep = retiepsm1;
                _total = _totalm1;
                _descuentoimporte = descuentoimportem1;
                _descuentoimporteunitario = descuentoimporteunitariotm1;
                lblVentaStatusUno.Text = "TOTAL " + ClassM1Loc.Descripcion;
                // The labels here show the internal totals, which include charges, not the plain
                // row totals.
                lblTotalM1.Text = _TotalInternoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                lblVentaStatusDos.Text = "TOTAL " + ClassM2Loc.Descripcion + " | TC " + _tipocambiostr;
                lblTotalM2.Text = _TotalInternoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Descripcion;
                MostrarBilletes(ClassM1Loc.Descripcion);
            }
            else
            {
                _subtotal = impm2;
                _iva = ivam2;
                _impuestos = iepsm2;
                _retisr = retisrm2;
                _retiva = retivam2;
                _retiep = retiepsm2;
                _total = _totalm2;
                _descuentoimporte = descuentoimportem2;
                _descuentoimporteunitario = descuentoimporteunitariotm2;
                lblVentaStatusUno.Text = "TOTAL " + ClassM2Loc.Descripcion + " | TC " + _tipocambiostr;
                lblTotalM1.Text = _TotalInternoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                lblVentaStatusDos.Text = "TOTAL " + ClassM1Loc.Descripcion;
                lblTotalM2.Text = _TotalInternoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Descripcion;
                MostrarBilletes(ClassM2Loc.Descripcion);
            }

            _numeroarticulos = dt.Rows.Count;
            lblTotalArticulos.Text = "[ " + _numeroarticulos.ToString() + " ] ARTICULOS";
            // Both tax lines are always written here and are not formatted, unlike in
            // CalcularTotalesInicio.
            lblImpuestos.Text = _iva.ToString() + " Iva";
            lblImpuestos.Text += Environment.NewLine + _impuestos.ToString() + " Otros Impuestos";
        }

        /// <summary>
        /// Shows the change owed. The labels are first set to zero in ticket-currency order. The
        /// method returns leaving them at zero when the received amount is zero.
        /// </summary>
        private void MostrarCambio()
        {
            bool cobrarm1 = _IdMonedaTicket == ClassM1Loc.IdMoneda;
            lblCambioM1.Text = cobrarm1 ? "0.00 " + ClassM1Loc.Simbolo : "0.00 " + ClassM2Loc.Simbolo;
            lblCambioM2.Text = cobrarm1 ? "0.00 " + ClassM2Loc.Simbolo : "0.00 " + ClassM1Loc.Simbolo;
            decimal recibido = ClassAb.Dec0(txtDisplay.Text);
            if (recibido == 0) { return; }

            // With the first currency received, change = received - internal first-currency total,
            // rounded to two places, then converted. For example, 200 - 95.33 = 104.67. A short
            // payment leaves the labels at zero, but the negative values stay in _cambiom1 and
            // _cambiom2.
            if (_idmonedarecibida == ClassM1Loc.IdMoneda)
            {
                _cambiom1 = Math.Round(recibido - _TotalInternoM1, 2);
                _cambiom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, _cambiom1, _tipocambioventa);

                if (_cambiom1 > 0)
                {
                    lblCambioM1.Text = _cambiom1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                    lblCambioM2.Text = _cambiom2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                }
            }

            // With the second currency received, the amounts are shown in positional order:
            // lblCambioM1 shows the second-currency change and lblCambioM2 shows the converted
            // first-currency value.
            if (_idmonedarecibida == ClassM2Loc.IdMoneda)
            {
                _cambiom2 = Math.Round(recibido - _TotalInternoM2, 2);
                _cambiom1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, _cambiom2, _tipocambioventa);

                if (_cambiom2 > 0)
                {
                    lblCambioM1.Text = _cambiom2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                    lblCambioM2.Text = _cambiom1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                }
            }
        }

        /// <summary>
        /// Keypad input for the received amount. Selected text is cleared first, so a preloaded
        /// total is replaced. Commas are removed before the length and decimal checks.
        /// </summary>
        private void TecladoCobrar(string tecla)
        {
            if (txtDisplay.SelectedText.Trim().Length > 0) { txtDisplay.Clear(); }
            string imptemp = txtDisplay.Text.Trim().Replace(",", string.Empty);

            // On an empty display a digit starts the amount, "00" gives "0" and "." gives "0.".
            // Any other key is ignored.
            if (imptemp.Length == 0)
            {
                switch (tecla)
                {
                    case "7":
                    case "8":
                    case "9":
                    case "4":
                    case "5":
                    case "6":
                    case "1":
                    case "2":
                    case "3":
                    case "0":
                        txtDisplay.Text = tecla;
                        break;

                    case "00":
                        txtDisplay.Text = "0";
                        break;

                    case ".":
                        txtDisplay.Text = "0.";
                        break;
                }
                txtDisplay.Focus();
                txtDisplay.SelectionStart = txtDisplay.Text.Length;
                return;
            }

            if (!imptemp.Contains("."))
            {
                // The whole part accepts keys only while it has fewer than nine characters before
                // the key is added. A point is appended as typed, because reformatting would drop
                // a trailing point.
                if (imptemp.Length < 9)
                {
                    if (tecla == ".")
                    {
                        txtDisplay.Text = txtDisplay.Text + tecla;
                    }
                    else
                    {
                        imptemp = imptemp + tecla;
                        // Digits are reformatted with grouping, so "1234" plus "5" shows "12,345".
                        txtDisplay.Text = Convert.ToDecimal(imptemp, mexico).ToString("###,##0.##");
                    }
                }
            }
            else
            {
                if (tecla != ".")
                {
                    // Counts the digits after the point by scanning from the right until the point
                    // is reached.
                    int decimales = 0;
                    for (int i = imptemp.Length - 1; i > 0; i--)
                    {
                        if (imptemp[i].ToString() != ".")
                        {
                            decimales += 1;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Right after the point the digit is appended as typed, so "12." plus "5"
                    // gives "12.5". With one decimal the value is reformatted, so "12.5" plus "0"
                    // shows "12.5". With two decimals, or on a second point, the key is ignored.
                    if (decimales == 0)
                    {
                        txtDisplay.Text = txtDisplay.Text + tecla;
                    }
                    else if (decimales == 1)
                    {
                        imptemp = imptemp + tecla;
                        txtDisplay.Text = Convert.ToDecimal(imptemp, mexico).ToString("###,##0.##");
                    }
                }
            }
            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        /// <summary>
        /// Drops the last character and reformats what is left. A single character, or text that
        /// fails to parse, clears the display instead.
        /// </summary>
        private void BorrarCobrar()
        {
            try
            {
                if (txtDisplay.Text.Length > 1)
                {
                    txtDisplay.Text = Convert.ToDecimal(txtDisplay.Text.Remove(txtDisplay.Text.Length - 1), mexico).ToString("###,##0.##");
                }
                else
                {
                    txtDisplay.Clear();
                }
            }
            catch (Exception)
            {
                txtDisplay.Clear();
            }
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        private void LimpiarCobrar()
        {
            txtDisplay.Clear();
            txtDisplay.Focus();
        }

        /// <summary>
        /// With text on the display, a charge is started unless the sale is already marked as
        /// charged, and the method returns in both cases. With an empty display, only the full
        /// license opens currency selection.
        /// </summary>
        private void Enterr()
        {
            if (txtDisplay.Text.Length > 0)
            {
                if (!claseTemporalv.VentaCobrada) { CobrarVentaMaster(-1, "NORMAL", 0); }
                return;
            }

            if (_licenciafull) { SeleccionarMoneda(); }
        }

        /// <summary>
        /// Without the license, the about dialog is shown and nothing is charged. The PIN pad path
        /// is taken only when the PinBancario option is on and the current payment form id is in
        /// the PIN pad list. The normal path receives only the ticket type; idtemp and cargo are
        /// not passed to it.
        /// </summary>
        private void CobrarVentaMaster(int idtemp, string tipoticket, decimal cargo)
        {
            bool licencia = ClassV.VersatileLicencia();
            if (!licencia)
            {
                using (frmAcercaDe frm = new frmAcercaDe())
                {
                    frm.ShowDialog();
                    return;
                }
            }

            bool cobrarconpinpad = ClassO.PinBancario && _listaformaspinpad.Contains(_FormaPagoId);
            if (cobrarconpinpad)
            {
                CobrarVentaPinPad(idtemp, tipoticket, cargo);
            }
            else
            {
                CobrarVenta(tipoticket, true);
            }
        }
    }
}
