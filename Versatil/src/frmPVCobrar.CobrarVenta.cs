/*
 * Completes a point-of-sale charge. It checks the amount typed in the display against the ticket
 * total. If the payment is short, it stores that amount as a partial payment and leaves the form
 * open. If the payment is enough, it spreads the total over the temporary ticket's line balances,
 * works out change in both currencies, and builds three SQL batches (local, server, cloud) that
 * copy the temporary ticket into permanent ticket, receivable, inventory-pending and cash-cut
 * records, then runs them as stored procedures. A pin-pad path posts an encrypted charge request
 * over HTTP first and runs the same charge only when the answer is positive. Form fields such as
 * the totals, currency ids, _idrecibo and _FormaPagoId carry state from one method to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;
using Telerik.Reporting;
using System.Management;
using Telerik.Reporting.Processing;
using System.Net.Http;
using System.ServiceModel;
using System.Net.NetworkInformation;

namespace Versatil
{
    public partial class frmPVCobrar : Form
    {
        /// <summary>
        /// Finishes a sale of type NORMAL, EXACTO, CREDITO, APARTADO or DOMICILIO. When
        /// validarcantidad is false, the entered-amount check is skipped, as the pin-pad path does
        /// after a card charge. On success it prints, sets claseTemporalv.VentaCobrada, requests
        /// automatic invoicing and closes the form. On a short payment it records the partial
        /// amount and returns with the form still open.
        /// </summary>
        void CobrarVenta(string tipoticket,
                         bool validarcantidad)
        {
            bool resp = true;

            // Change is cleared first, so any early return leaves claseTemporalv reporting zero
            // change.
            claseTemporalv.CambioM1 = 0.0m;
            claseTemporalv.CambioM2 = 0.0m;

            // Stays 1 for every type except CREDITO, which sets 2. The value goes into the ticket
            // header insert at 243.
            int formapagoid = 1;

            // For credit, layaway, delivery and exact sales, the display is overwritten with the
            // full total in the currency shown on lblMoneda. The amount received then equals the
            // total, the check at 76 passes and change works out to zero. For example, an M1 total
            // of 125.5 is shown as "125.50". EXACTO is renamed NORMAL, so every later switch
            // handles it as a normal sale.
            switch (tipoticket)
            {
                case "CREDITO":
                    formapagoid = 2;
                    txtDisplay.Text = lblMoneda.Text == ClassM1Loc.Descripcion ? _TotalInternoM1.ToString("##0.00") : _TotalInternoM2.ToString("##0.00");
                    break;
                case "APARTADO":
                case "DOMICILIO":
                    txtDisplay.Text = lblMoneda.Text == ClassM1Loc.Descripcion ? _TotalInternoM1.ToString("##0.00") : _TotalInternoM2.ToString("##0.00");
                    break;
                case "EXACTO":
                    tipoticket = "NORMAL";
                    txtDisplay.Text = lblMoneda.Text == ClassM1Loc.Descripcion ? _TotalInternoM1.ToString("##0.00") : _TotalInternoM2.ToString("##0.00");
                    break;
            }

            if (validarcantidad)
            {
                // If validation fails, the method returns before anything is recorded. Only the
                // cleared change and, for non-normal types, the rewritten display have changed at
                // this point.
                resp = ValidarCantidadEntregada();

                if (!resp)
                    return;
            }

            #region CUENTA RESTAURANTE
            if (resp && _IdCuentaRest > 0)
            {
                // The restaurant account is loaded again by id. An IdCuenta of zero or less means
                // it could not be read, and the sale stops with an alert. ClassRestC is read later
                // for folio, waiter, reference, start date and service data.
                ClassRestC = new claseRestCuentas(_IdCuentaRest);

                resp = ClassRestC.IdCuenta > 0;

                if (!resp)
                {
                    ClassAv.Alerta(TipoAlerta.Stop, "CUENTA RESTAURANTE", "CUENTA NO LEIDA");
                    return;
                }
            }
            #endregion

            // The display text is parsed with the mexico format provider and rounded to two
            // decimals. The totals are also rounded, so the comparison and the change both work on
            // whole cents.
            decimal cantidadrecibida = Convert.ToDecimal(txtDisplay.Text, mexico);
            decimal cantidadrecibidaround = Math.Round(cantidadrecibida, 2);

            _TotalInternoM1 = Math.Round(_TotalInternoM1, 2);
            _TotalInternoM2 = Math.Round(_TotalInternoM2, 2);

            // The received amount is compared with the total in the currency it was received in.
            // Example: M1 total 100.00, received 60.00 M1. The comparison fails, so 60 is spread
            // over the line balances, logged as received, and the form stays open for the next
            // payment.
            resp = _idmonedarecibida == ClassM1Loc.IdMoneda ? cantidadrecibidaround >= _TotalInternoM1 : cantidadrecibidaround >= _TotalInternoM2;

            if (!resp)
            {
                RecibirFormaPago(cantidadrecibidaround);
                RecibirCantidad(cantidadrecibidaround);
                RefreshFormaPago();
                return;
            }

            // The wait cursor is reset at 571 only when the method runs to the end.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The cash drawer opens before anything is saved, using the drawer and pulse settings
            // of the first ticket printer.
            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1,
                                      ClassImpreLoc.CajonT1,
                                      ClassImpreLoc.PulsosCajonT1int);

            #region VARIABLES
            #region CTICKET
            int idtipodocto = 8;
            string ticketserie = "VENTA";
            // An existing receipt number is reused, such as the one reserved by the pin-pad path
            // at 617. Otherwise the next one is read. UpdateRecibo(1) at 524 advances the folio
            // inside the local batch.
            if (_idrecibo == 0) _idrecibo = ClassOf.SiguienteRecibo(1);
            DateTime ticketfecha = DateTime.Now;
            string ticketcadoriginal = string.Empty;
            int ticketnumarticulofactura = _numeroarticulos;
            string ticketenviado = "0";
            // Temporary ids for the cash-cut payment forms, taxes and retentions are reserved per
            // branch, terminal and receipt. They are used later by the cash-cut inserts at 496 to
            // 500.
            int idforma = ClassCxLoc.SiguienteIdTempForma(_idsuco, _idtero, _idrecibo);
            int idimpuestoCorteX = ClassCxLoc.SiguienteIdTempImpuestos(_idsuco, _idtero, _idrecibo);
            int idretencion = ClassCxLoc.SiguienteIdTempRetenciones(_idsuco, _idtero, _idrecibo);
            string ticketweb = ClaveWeb(_idsuco, _idtero, ticketfecha);
            string ticdtaimpuesto = string.Empty;
            // A temporary-account consecutive is read only when ImprimirCuentaTemporal is enabled.
            // Otherwise the header gets 0.
            int idconsecutivotemporal = ClassAmbVenLoc.ImprimirCuentaTemporal ? ClassConsecLoc.LeerSiguienteCuentaTemporal() : 0;
            #endregion

            // This selects by the ticket currency, not by the currency received. cargo is the full
            // total in the ticket currency and is used for receivables. cargorecibido is the full
            // total in the currency received and is used for the credit-type payment lines.
            bool monedarecibida = _IdMonedaTicket == ClassM2Loc.IdMoneda;
            decimal cargo = monedarecibida ? _TotalInternoM2 : _TotalInternoM1;
            // Example: ticket in M2 with payment received in M1. Then cargo is _TotalInternoM2 and
            // cargorecibido is _TotalInternoM1.
            decimal cargorecibido = _idmonedarecibida == ClassM2Loc.IdMoneda ? _TotalInternoM2 : _TotalInternoM1;
            #endregion


            #region NUBE

            // Statements for the cloud target build up here. They run at 561 only when
            // claseTemporalv.NubeActualizada is true; otherwise the client consecutive, credit
            // receivable, saldo-a-favor and last-sale updates are all skipped.
            StringBuilder sqlCxc = new StringBuilder();

            #region CONSECUTIVO CLIENTES
            // Runs only for client ids above 1. A BIGINT SQL variable whose name embeds branch and
            // terminal is declared; for example, branch 3 and terminal 2 give "@cteconses3t2". It
            // is filled with the client's next consecutive and then used by the last-visit update
            // in the same batch.
            if (_IdClienteMaster > 1)
            {
                string varcteconsestr = "@cteconses" + _idsuco.ToString() + "t" + _idtero.ToString();
                sqlCxc.AppendLine(ClassC.VariableDeclarar(varcteconsestr, "BIGINT"));
                sqlCxc.AppendLine(ClassCte.SiguienteConsecutivo(varcteconsestr));
                sqlCxc.AppendLine(ClassCte.UpdateUltimaVisitaStr(varcteconsestr, _IdClienteMaster, ticketfecha));
            }
            #endregion

            #region FORMAS DE PAGO
            // NORMAL records only the full total as payment-form rows but logs the whole amount
            // received. Example: total 100, received 150 gives payment rows of 100, a received row
            // of 150 and change of 50. The credit-type cases set _FormaPagoId to 9001, 9002 or
            // 9003. That value stays in the field, and cargorecibido is recorded both as payment
            // and as received.
            switch (tipoticket)
            {
                case "NORMAL":
                    decimal resta = _idmonedarecibida == ClassM2Loc.IdMoneda ? _TotalInternoM2 : _TotalInternoM1;
                    RecibirFormaPago(resta);
                    RecibirCantidad(cantidadrecibidaround);
                    break;
                case "CREDITO":
                    _FormaPagoId = 9001;
                    RecibirFormaPago(cargorecibido);
                    RecibirCantidad(cargorecibido);
                    break;
                case "APARTADO":
                    _FormaPagoId = 9002;
                    RecibirFormaPago(cargorecibido);
                    RecibirCantidad(cargorecibido);
                    break;
                case "DOMICILIO":
                    _FormaPagoId = 9003;
                    RecibirFormaPago(cargorecibido);
                    RecibirCantidad(cargorecibido);
                    break;
            }
            #endregion

            #region CAMBIO
            decimal cambioM1 = 0;
            decimal cambioM2 = 0;

            // Change is worked out in the received currency and converted to the other with the
            // sale exchange rate, rounded to two decimals. Example: total 100.00 M1, received
            // 150.00 M1 gives cambioM1 50.00, with cambioM2 being 50.00 converted through
            // ClassM2Loc.Operacion.
            if (_idmonedarecibida == ClassM1Loc.IdMoneda)
            {
                cambioM1 = Math.Round(cantidadrecibidaround - _TotalInternoM1, 2);
                cambioM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, cambioM1, _tipocambioventa, 2);
            }
            else
            {
                cambioM2 = Math.Round(cantidadrecibidaround - _TotalInternoM2, 2);
                cambioM1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cambioM2, _tipocambioventa, 2);
            }

            // These three fields feed the change row inserted at 321.
            _CambioIdMoneda = _idmonedarecibida;
            _CambioCantidad = _idmonedarecibida == ClassM2Loc.IdMoneda ? cambioM2 : cambioM1;
            _CambioTipoCambio = _tipocambioventa;

            claseTemporalv.CambioM1 = cambioM1;
            claseTemporalv.CambioM2 = cambioM2;
            #endregion

            #region TICKET FORMA PAGO MAYOR
            // The payment-form rows are read back after the allocation above. They decide the
            // highest form id, the cash forms, the payment-type list, and the form and cash-cut
            // inserts.
            DataTable dtformas = ClassTicTempLoc.LeerTicFormaPago();
            int idformamayor = GetIdFormaMayor(dtformas);
            #endregion

            #region VARIABLES TICBASE

            // These ids and flags are zero here and go unchanged into the ticket header. normonrec
            // is fixed at 1 and is passed to the inventory-pending insert.
            long idorganizacion = 0;
            long idcliente = 0;
            int idsucursal = 0;
            int formapagooriginal = 0;
            int forefeconmonext = ClassTicTempLoc.FormasDePagoEfectivo(dtformas);
            // Both values are the highest payment-form id, not the form with the largest amount.
            int forefeconmonrec = idformamayor;
            int normonrec = 1;
            int forefecon = 0;
            int formaPluralidad = idformamayor;
            string ventatipopago = GetFormaLista(dtformas);
            // Set to 0 only when the M1 total is exactly zero, and 1 otherwise.
            int tieneenremiosotek = _TotalInternoM1 == 0 ? 0 : 1;

            #region SERVICIO RESTAURANTE
            // Without a restaurant account, the header gets folio 0, 0 people, waiter 1, an empty
            // reference and a start date of 1900-01-01.
            int restaurantecuentafolio = 0;
            int restaurantepersonas = 0;
            int restaurantemesero = 1;
            string restauranteref = string.Empty;
            DateTime restaurantefechainicio = new DateTime(1900, 1, 1, 0, 0, 0);

            if (_IdCuentaRest > 0)
            {
                restaurantecuentafolio = ClassRestC.Folio;
                restaurantepersonas = ClassRestC.Personas;
                restaurantemesero = ClassRestC.IdMesero;
                restauranteref = ClassRestC.Referencia;
                restaurantefechainicio = ClassRestC.FechaInicio;
            }
            #endregion

            #endregion

            #region CXC & POR COBRAR



            // The previous balance is read from the receivables store that matches the ticket
            // type, for the client and the ticket currency. A NORMAL sale leaves _saldoanterior
            // holding whatever value the field already had.
            switch (tipoticket)
            {
                case "CREDITO":
                    _saldoanterior = ClassPC.LeerTotalSaldo(_IdClienteMaster, _IdMonedaTicket);
                    break;
                case "APARTADO":
                    _saldoanterior = ClassPorCobrarApar.LeerTotalSaldo(_IdClienteMaster, _IdMonedaTicket);
                    break;
                case "DOMICILIO":
                    _saldoanterior = ClassPorCobrarDom.LeerTotalSaldo(_IdClienteMaster, _IdMonedaTicket);
                    break;
            }

            _cargo = cargo;

            #endregion

            #region INSERT LOCALES - TICKETS
            // The local batch collects, in this order: header, detail lines, detail taxes,
            // transfers, retentions, payment forms, change, received amounts, import-document rows
            // and lots. Everything is executed together at 547.
            StringBuilder sql = new StringBuilder();

            sql.AppendLine(ClassTicLoc.InsertTicketBase(_idrecibo.ToString(),
                                                        _idsuco,
                                                     _idtero.ToString(),
                                                     _idrecibo,
                                                     _idtero,
                                                     idorganizacion, // 1
                                                     idcliente, // 2
                                                     tipoticket,
                                                     ticketcadoriginal,
                                                     ticketnumarticulofactura,
                                                     ticketenviado,
                                                     _ClienteEtiqueta,
                                                     _IdClienteMaster,
                                                     _IdDireccionMaster, // 3
                                                     _idrutaentrega,
                                                     ClassO.IdUsuario,
                                                     _IdVendedorMaster,
                                                     _IdRepartidor, // 4
                                                     _DirLibre,
                                                     _DireccionLibre,
                                                     ticketfecha,
                                                     _FechaVenta,
                                                     _subtotal.ToString(),
                                                     _descuentoimporte.ToString(),
                                                     _iva.ToString(),
                                                     _impuestos.ToString(), // 5
                                                     _retisr.ToString(),
                                                     _retiva.ToString(),
                                                     _retiep.ToString(),
                                                     _total.ToString(),
                                                     _saldoanterior.ToString(), // 6
                                                     _cargo.ToString(),
                                                     _IdMonedaTicket,
                                                     _tipocambiostr,
                                                     forefeconmonrec, // 7
                                                     formapagoid,
                                                     ticketweb,
                                                     ticdtaimpuesto,
                                                     _Comentarios, // 8
                                                     _NumeroClienteMaster,
                                                     idsucursal,
                                                     _IdCorteX,
                                                     _IdCorteZ, // 9
                                                     forefeconmonext,
                                                     forefecon,
                                                     formapagooriginal,
                                                     idconsecutivotemporal,
                                                     restaurantecuentafolio,
                                                     restaurantepersonas,
                                                     restaurantemesero,
                                                     restauranteref,
                                                     restaurantefechainicio,
                                                     formaPluralidad,
                                                     ventatipopago,
                                                     tieneenremiosotek));

            // The same detail table is reused by the last-sale update, the inventory-pending
            // inserts, the cash cuts and the container deposit, so all of them work from one
            // snapshot.
            DataTable dtdetalle = ClassTicTempLoc.LeerCTicketDet();

            sql.AppendLine(ClassTicLoc.InsertTicketDetFromTemp(_idrecibo,
                                                               _idsuco,
                                                               _idtero,
                                                               dtdetalle));

            DataTable dtimpuesto = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();

            sql.AppendLine(ClassTicLoc.InsertTicketDetImpuestos(_idrecibo,
                                                                _idsuco,
                                                                _idtero,
                                                                dtimpuesto));

            DataTable dttraslados = ClassTicTempLoc.LeerTicketTrasladosTemp();
            sql.AppendLine(IngresarImpuestos(_idrecibo, _idsuco, _idtero, false, dttraslados));

            DataTable dtretenciones = ClassTicTempLoc.LeerTicketRetencionesTemp();
            sql.AppendLine(IngresarRetencionesFromTemp(_idrecibo, _idsuco, _idtero, false, dtretenciones));

            sql.AppendLine(ClassTicLoc.InsertTicketFormas(_idrecibo, _idsuco, _idtero, dtformas));

            // Change is stored under the cash-count payment form, with the change currency and
            // exchange rate set at 173 to 175.
            sql.AppendLine(ClassTicLoc.InsertTicketFormasCambioBase(_idrecibo, _idsuco, _idtero,
                                                                    ClassAmbCxLoc.IdFormaPagoArqueo,
                                                                    _CambioCantidad,
                                                                    _CambioIdMoneda,
                                                                    _CambioTipoCambio));

            DataTable dtcantidadrecibida = ClassTicTempLoc.LeerTicFormaPagoRecibida();

            sql.AppendLine(ClassTicLoc.InsertTicketFormasCantRecibida(_idrecibo, _idsuco, _idtero, dtcantidadrecibida));

            DataTable dtpedimento = ClassTicTempLoc.LeerCTicketDetPed();
            sql.AppendLine(ClassTicLoc.InsertTicketDetPedimentos(_idrecibo, _idsuco, _idtero, dtpedimento));

            DataTable dtlot = ClassTicTempLoc.LeerCTicketLotes();
            sql.AppendLine(ClassTicLoc.InsertTicketDetLotes(_idrecibo, _idsuco, _idtero, dtlot));

            // CREDITO adds its receivable and history to the cloud batch, linked through the SQL
            // variable "@idpcs{branch}t{terminal}" that SiguienteId fills. APARTADO and DOMICILIO
            // insert straight away, before any batch runs. They then read the new receivable id
            // back and write it to the ticket through the local batch.
            switch (tipoticket)
            {
                case "CREDITO":
                    string varpcsidstr = "@idpcs" + _idsuco.ToString() + "t" + _idtero.ToString();
                    sqlCxc.AppendLine(ClassC.VariableDeclarar(varpcsidstr, "BIGINT"));
                    sqlCxc.AppendLine(ClassPC.SiguienteId(varpcsidstr));

                    int pcstipomov = 1;
                    DateTime pcsvendimporte = ticketfecha;
                    // The first limit date is the fixed 1900-01-01 value. The converted limit is
                    // the sale date plus the client's credit days; for example, a sale on day 1
                    // with 15 days gives day 16.
                    DateTime pcscobrofechalimite = new DateTime(1900, 1, 1, 0, 0, 0);
                    int pcscobrodias = _ctediascredito;
                    DateTime pcscobrofechalimiteconvert = (pcsvendimporte).AddDays(pcscobrodias);
                    int pcspagti = 0;
                    int pcspagadoti = 0;
                    int pcsidbenef = _IdClienteMaster;
                    string pcscodbenef = _ClienteMaster;
                    int pcsej1 = 0;
                    string pcsej1nommb = "SELECCIONAR";
                    // The receivable starts with the charge equal to cargo, nothing paid, and a
                    // balance equal to cargo, all in the ticket currency.
                    decimal pcscobroejct = cargo;
                    decimal pcscobrojpagost = 0;
                    decimal pcscobrojsaldout = cargo;

                    sqlCxc.AppendLine(ClassPC.InsertPorCobrar(
                        varpcsidstr, //1
                        _idrecibo,
                        _idsuco,
                        _idtero,
                        _idrecibo.ToString(),
                        ClassSucLoc.NombreComercial, //2
                        _tero,
                        0,
                        0,
                        0,
                        string.Empty, //3
                        0,
                        0,
                        0,
                        string.Empty,
                        "tickets", //4
                        _IdMonedaTicket,
                        _Moneda,
                        _tipocambiostr,
                        ticketfecha, //5
                        pcscobrofechalimite,
                        pcscobrodias,
                        pcscobrofechalimiteconvert,
                        pcspagti,
                        pcspagadoti, //6
                        pcsidbenef.ToString(),
                        pcscodbenef,
                        _ctecontacto,
                        _ctetelefonos,
                        _ctedireccion, //7
                        _IdVendedorMaster,
                        _NombreVendedorMaster,
                        ClassO.IdUsuario,
                        ClassO.Usuario,
                        pcsej1, //8
                        pcsej1nommb,
                        pcscobroejct,
                        pcscobrojpagost,
                        pcscobrojsaldout,
                        0));

                    #region HISTORICO PORCOBRAR
                    // The opening history row records the sale as movement "1" of type "VENTA" for
                    // cargo, with nothing paid and a balance of cargo, under the text "EFECTIVO".
                    sqlCxc.AppendLine(ClassPC.InsertPorCobrarHistorial(varpcsidstr,
                                                             "1",
                                                             ticketfecha,
                                                             "VENTA",
                                                             cargo,
                                                             0,
                                                             cargo,
                                                             cargo,
                                                             "EFECTIVO",
                                                             string.Empty,
                                                             _IdMonedaTicket,
                                                             _Moneda,
                                                             _tipocambiostr,
                                                             ClassO.IdUsuario,
                                                             ClassO.Usuario,
                                                             _IdClienteMaster.ToString(),
                                                             _ClienteMaster,
                                                             0,
                                                             string.Empty,
                                                             string.Empty));


                    #endregion

                    break;
                case "APARTADO":
                    // The invoice due date passed to the layaway receivable is the fixed
                    // 1900-01-01 value.
                    DateTime facturafechavencimiento = new DateTime(1900, 1, 1);

                    // The layaway limit date is the sale date plus _ctediasapartado days. The
                    // charge and balance both equal cargo, and nothing is paid yet.
                    ClassPorCobrarApar.InsertPorCobrar(_idsuco, ClassSucLoc.NombreComercial, _idtero, _idrecibo, _IdMonedaTicket, _Moneda, _tipocambiostr,
                                                       ticketfecha, _ctediasapartado, ticketfecha.AddDays(_ctediasapartado), 0, 0,
                                                       _IdClienteMaster, _ClienteMaster, _ctecontacto, _ctetelefonos, _ctedireccion,
                                                       _IdVendedorMaster, _NombreVendedorMaster, 0,
                                                       "SELECCIONAR", cargo, 0, cargo, 0, facturafechavencimiento, 0);

                    // The new id is read as the last receivable inserted, so this read must come
                    // right after the insert above. The history row and the ticket's server id
                    // both depend on it.
                    long idporcobrarapar = ClassPorCobrarApar.UltimoPorCobrarIngresado();

                    ClassPorCobrarApar.InsertPorCobrarHistorial(idporcobrarapar, 1, ticketfecha,
                                                                   "VENTA", cargo, 0, cargo, cargo, "EFECTIVO", string.Empty,
                                                                   _IdMonedaTicket, _Moneda, _tipocambiostr, ClassO.IdUsuario,
                                                                   ClassO.Usuario, _IdClienteMaster, _ClienteMaster,
                                                                   0, string.Empty, string.Empty);


                    sql.AppendLine(ClassTicLoc.UpdateIdServer(_idrecibo, idporcobrarapar));

                    break;
                case "DOMICILIO":

                    // A delivery receivable has zero days, and its limit date is the sale date
                    // itself.
                    ClassPorCobrarDom.InsertPorCobrar(_idsuco, ClassSucLoc.NombreComercial, _idtero, _idrecibo,
                                                     _IdMonedaTicket, _Moneda, _tipocambiostr, ticketfecha, 0, ticketfecha, 0, 0,
                                                     _IdClienteMaster, _ClienteMaster, _ctecontacto, _ctetelefonos,
                                                     _ctedireccion, _IdVendedorMaster, _NombreVendedorMaster, 0,
                                                     "SELECCIONAR", cargo, 0, cargo, 0);

                    // As with layaway, the id is taken from the last delivery receivable inserted,
                    // so this read must immediately follow the insert.
                    long idporcobrardom = ClassPorCobrarDom.UltimoPorCobrarIngresado();

                    ClassPorCobrarDom.InsertPorCobrarHistorial(idporcobrardom, 1, ticketfecha,
                                                                   "VENTA", cargo, 0, cargo, cargo, "EFECTIVO", string.Empty,
                                                                   _IdMonedaTicket, _Moneda, _tipocambiostr, ClassO.IdUsuario,
                                                                   ClassO.Usuario, _IdClienteMaster, _ClienteMaster,
                                                                   0, string.Empty, string.Empty);


                    sql.AppendLine(ClassTicLoc.UpdateIdServer(_idrecibo, idporcobrardom));
                    break;
            }
            #endregion

            #region NUBE UPDATE MEGA STR
            // The cloud statements that deduct the saldo-a-favor payment forms are built from the
            // same payment-form rows saved with the ticket.
            sqlCxc.AppendLine(RestarFormasDePagoSaldoaFavorNube(dtformas));
            #endregion

            #region ARTICULOS ULTIMA VENTA
            sqlCxc.AppendLine(UpdateArticulosUltimaVenta(_idsuco, _IdClienteMaster, ticketfecha, dtdetalle));
            #endregion

            #region INVENTARIO PENDIENTE
            // Inventory-pending rows are built from the detail lines. The ticket-currency flag,
            // document type 8, series "VENTA" and the uninvoiced-purchases setting are passed
            // along with them.
            sql.AppendLine(ClassArtLoc.InsertArticuloInventarioPendienteEnCobrar(_idrecibo, _idsuco, _idtero, ClassO.IdUsuario,
                                                                                monedarecibida, ticketfecha, idtipodocto,
                                                                                ticketserie, normonrec, dtdetalle, tipoticket,
                                                                                ClassAmbArtLoc.InventarioComprasNoFacturadas));

            sql.AppendLine(ClassArtLoc.InsertArtInvPenPedimentoEnCobrar(_idrecibo, dtpedimento));
            sql.AppendLine(ClassArtLoc.InsertArtInvPenTallasEnCobrar(_idsuco, _idtero, dtdetalle));
            sql.AppendLine(ClassArtLoc.InsertArtInvPenLotes(1, dtlot));
            #endregion

            #region CORTES
            // Sales, payment forms, taxes and retentions are posted to the current X and Z cash
            // cuts. The temporary ids reserved at 101 to 103 are used for these rows.
            sql.AppendLine(ClassCxLoc.InsertCortesDeCaja(_idsuco, _idtero, _idrecibo, _IdClienteMaster, _ClienteMaster,
                                                         ClassO.IdUsuario, ClassO.Usuario, _IdVendedorMaster, _NombreVendedorMaster, _IdCorteX,
                                                         _IdCorteZ, ticketfecha, dtdetalle));
            sql.AppendLine(ClassCxLoc.InsertSe(_idsuco, _idtero, _idrecibo, _IdClienteMaster, _ClienteMaster,
                                                         ClassO.IdUsuario, ClassO.Usuario, _IdVendedorMaster, _NombreVendedorMaster, _IdCorteX,
                                                         _IdCorteZ, ticketfecha, dtdetalle));
            sql.AppendLine(ClassCxLoc.InsertFormasPago(_idsuco, _idtero, _idrecibo, idforma, _IdCorteX, _IdCorteZ,
                                                       ticketfecha, dtformas));
            sql.AppendLine(ClassCxLoc.InsertCortesImpuestos(_idsuco, _idtero, _idrecibo, _IdClienteMaster,
                                                ClassO.IdUsuario, _IdVendedorMaster, idimpuestoCorteX, _IdCorteX, _IdCorteZ, ticketfecha, dttraslados));
            sql.AppendLine(ClassCxLoc.InsertCortesRetenciones(_idsuco, _idtero, _idrecibo, _IdClienteMaster,
                                                ClassO.IdUsuario, _IdVendedorMaster, idretencion, _IdCorteX, _IdCorteZ, ticketfecha, dtretenciones));
            #endregion

            #region SERVICIO RESTAURANTE
            // A restaurant service row is added to the cash cut only when a restaurant account is
            // being charged. It uses the account's waiter, service payment form and service
            // amount.
            if (_IdCuentaRest > 0)
            {
                sql.AppendLine(ClassCxLoc.InsertCortesServicioBase(
                        _idsuco,
                        _idtero,
                        _IdCorteX,
                        _IdCorteZ,
                        _idrecibo,
                        ClassRestC.IdMesero,
                        ClassRestC.ServIdFormaPago,
                        ticketfecha,
                        _IdMonedaTicket,
                        _tipocambioventa,
                        ClassRestC.Servimpodeci,
                        forefecon));
            }
            #endregion

            #region FOLIOS
            // The receipt folio is advanced inside the same local batch as the ticket that uses
            // it.
            sql.AppendLine(ClassOf.UpdateRecibo(1));
            #endregion

            DepositoEnvases(ticketfecha, dtdetalle);

            #endregion

            #region NUBE UPDATE CC
            // The server batch holds only the restaurant account-closed update, so it stays empty
            // for sales without an account.
            StringBuilder sqltrans = new StringBuilder();

            #region RESTAURANTE
            if (_IdCuentaRest > 0)
            {
                sqltrans.AppendLine(ClassRestC.UpdateCuentaCobrada(_IdCuentaRest, 1, ticketfecha));
            }
            #endregion

            
            // Each batch runs only when it is non-blank. The runs happen in order: local, server,
            // then cloud. Procedure names embed branch and terminal; for example, branch 3 and
            // terminal 2 give "ventalocals3t2".
            bool si = sql.ToString().Trim().Length > 0;

            if (si)
            {
                string vname = "ventalocals" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(vname, sql.ToString(), "local");
            }

            si = sqltrans.ToString().Trim().Length > 0;

            if (si)
            {
                string vname = "ventaservers" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(vname, sqltrans.ToString(), "server");
            }

            // A CREDITO receivable is written only through this cloud batch, so it is skipped
            // whenever NubeActualizada is false.
            if (sqlCxc.ToString().Trim().Length > 0 && claseTemporalv.NubeActualizada)
            {
                string vname = "ventanubes" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(vname, sqlCxc.ToString(), "nube");
            }
            #endregion

            // The ticket is not printed when pbFacturarSiempre shows an image; see
            // ImprimirTicketMaster.
            ImprimirTicketMaster("ventaa");

            claseTemporalv.VentaCobrada = true;

            FacturaAutomatica(_idsuco, _idtero, _idrecibo);

            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Close();
        }
        /// <summary>
        /// Charges the amount in the display through the pin pad while a banner replaces the menu.
        /// On success the sale is completed with validation skipped, because the charged amount is
        /// already in the display. On failure the payment-form totals are recalculated and the grid
        /// refreshed, with the valor flag true only when cargo is positive.
        /// </summary>
        void CobrarVentaPinPad(int idtemp, string tipoticket, decimal cargo)
        {
            flowMenu.Visible = false;
            lblBanner.Visible = true;
            bool cobro = CobrarVentaPinPadBase();

            if (cobro)
            {
                flowMenu.Visible = true;
                lblBanner.Visible = false;
                CobrarVenta(tipoticket, false);
            }
            else
            {
                bool valor = cargo > 0;
                CalcularTotalesFormas(valor, idtemp, cargo);
                RefreshFormaPagoBase();
            }


            flowMenu.Visible = true;
            lblBanner.Visible = false;

        }
        /// <summary>
        /// The form and its key preview are disabled while the HTTP request and the wait run on
        /// this thread. Both are enabled again before the method returns true or false.
        /// </summary>
        bool CobrarVentaPinPadBase()
        {

            this.KeyPreview = false;
            this.Enabled = false;

            DateTime fecha = DateTime.Now;
            string terminal = ClassO.PinNumero;
            string pv = ClassO.PinClave;

            string tipoPlan = "00";
            string pv2 = "Versatil";
            string ctemaster = _ClienteMaster;
            string concepto = "Cobro Punto de Venta Versatil";
            string correo = string.Empty;
            // The amount is taken from the display and formatted with two decimals; for example,
            // 125.5 becomes "125.50".
            decimal impo = Convert.ToDecimal(txtDisplay.Text, mexico);
            string importestr = impo.ToString("##0.00");

            #region WEB REQUEST
            // A new receipt number is reserved and kept in _idrecibo, so CobrarVenta reuses it at
            // 96 instead of reading another.
            _idrecibo = ClassOf.SiguienteRecibo(1);
            string referencia = string.Empty;
            // The reference joins terminal number, terminal letter, receipt number and a
            // space-prefixed time. Example: terminal 2, letter "A", receipt 1534 at 14:05:09 gives
            // "2A1534 140509".
            referencia = referencia + ClassTermLoc.Numero.ToString();
            referencia = referencia + ClassTermLoc.Letra;
            referencia = referencia + _idrecibo.ToString();
            referencia = referencia + fecha.ToString(" HHmmss");

            // The encrypted string is built from the configured key pv, while the pv field in the
            // posted body carries the fixed text in pv2.
            string cadenaencriptada = EncriptarString(tipoPlan,
                                                     terminal,
                                                     importestr,
                                                     ctemaster,
                                                     concepto,
                                                     referencia,
                                                     correo,
                                                     pv);


            string postURL = "&tipoPlan=" + tipoPlan;
            postURL = postURL + "&terminal=" + terminal;
            postURL = postURL + "&pv=" + pv2;
            postURL = postURL + "&importe=" + importestr;
            postURL = postURL + "&nombre=" + ctemaster;
            postURL = postURL + "&concepto=" + concepto;
            postURL = postURL + "&referencia=" + referencia;
            // correo is empty here, so the correo field is left out of the body.
            postURL += correo.Length > 0 ? "&correo=" + correo : string.Empty;
            postURL = postURL + "&cadenaEncriptada=" + cadenaencriptada;

            string fileToRead = SendHttpPostRequest(ClassO.PinUrlSolicitud, postURL);

            bool ok = false;

            try
            {
                // The reply must parse as a positive number. Non-numeric text throws, shows the
                // connection alert and gives false. A null reply converts to 0 and fails without
                // an alert.
                ok = Convert.ToInt64(fileToRead) > 0;
            }
            catch (Exception)
            {
                ClassAv.Alerta(TipoAlerta.Stop, "PIN PAD", "NO HAY CONEXION");
            }

            bool respuestaok = false;
            if (ok)
            {
                // Only after a positive reply does the method wait and then read the answer keyed
                // by the returned value. That answer decides the result.
                EsperarRespuesta();

                respuestaok = LeerRespuestaFromFile(fileToRead);
            }
            #endregion


            this.KeyPreview = true;
            this.Enabled = true;

            return respuestaok;
        }
        /// <summary>
        /// Spreads an amount over the temporary ticket's outstanding line balances in the received
        /// currency, writing one payment-form row per line it touches. Each row converts its amount
        /// with the line's own exchange rate, and the M1 equivalent stored is what GetFormasPago
        /// later sums. Any amount above the total balance is left unrecorded here, because it is
        /// change.
        /// </summary>
        void RecibirFormaPago(decimal cantidadrecibida)
        {
            DataTable dtdetalle = new DataTable();

            #region CALCULO A CERO
            // With zero, every line read gets its full balance applied, including lines whose
            // balance is already zero.
            bool calcularacero = cantidadrecibida == 0;
            if (calcularacero)
            {
                bool m1 = _idmonedarecibida == ClassM1Loc.IdMoneda;
                if (m1)
                {
                    dtdetalle = ClassTicTempLoc.LeerCTicketDetSaldos(false);
                    foreach (DataRow dr in dtdetalle.Rows)
                    {
                        int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                        decimal tc = Convert.ToDecimal(dr["ctd_tipocambio"]);
                        decimal cargom1 = Convert.ToDecimal(dr["ctd_importesaldom1"]);
                        decimal ca = cargom1;

                        decimal cm2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, ca, tc);
                        ClassTicTempLoc.UpdateCTicketDetSaldos(idtemp, ca, cm2);
                        // For M1, the M1 amount and its M1 equivalent are the same value, so ca is
                        // passed twice.
                        ClassTicTempLoc.InsertTicFormaPago(_FormaPagoId, ca, ca, ClassM1Loc.IdMoneda, tc);
                    }
                }
                else
                {
                    dtdetalle = ClassTicTempLoc.LeerCTicketDetSaldos(true);
                    foreach (DataRow dr in dtdetalle.Rows)
                    {
                        int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                        decimal tc = Convert.ToDecimal(dr["ctd_tipocambio"]);
                        decimal cargom2 = Convert.ToDecimal(dr["ctd_importesaldom2"]);
                        decimal ca = cargom2;
                        decimal cm1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, ca, tc);

                        ClassTicTempLoc.UpdateCTicketDetSaldos(idtemp, cm1, ca);
                        ClassTicTempLoc.InsertTicFormaPago(_FormaPagoId, ca, cm1, ClassM2Loc.IdMoneda, tc);
                    }
                }
            }
            #endregion
            #region CALCULAR CON CANTIDAD
            else
            {
                bool m1 = _idmonedarecibida == ClassM1Loc.IdMoneda;
                if (m1)
                {
                    // Lines with no balance are skipped. Each touched line takes the smaller of
                    // its balance and what remains, and the loop stops once nothing remains.
                    // Example: balances 40 and 70 with 60 received give 40 to the first line and
                    // 20 to the second.
                    dtdetalle = ClassTicTempLoc.LeerCTicketDetSaldos(false);
                    foreach (DataRow dr in dtdetalle.Rows)
                    {
                        int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                        decimal tc = Convert.ToDecimal(dr["ctd_tipocambio"]);
                        decimal cargom1 = Convert.ToDecimal(dr["ctd_importesaldom1"]);

                        m1 = cargom1 > 0;
                        if (m1)
                        {
                            decimal ca = cantidadrecibida >= cargom1 ? cargom1 : cantidadrecibida;
                            decimal cm2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, ca, tc);

                            ClassTicTempLoc.UpdateCTicketDetSaldos(idtemp, ca, cm2);
                            cantidadrecibida = cantidadrecibida - ca;

                            ClassTicTempLoc.InsertTicFormaPago(_FormaPagoId, ca, ca, ClassM1Loc.IdMoneda, tc);

                            m1 = cantidadrecibida == 0;
                            if (m1)
                                break;
                        }

                    }
                }
                else
                {
                    // This mirrors the M1 branch using M2 balances. The payment row stores the M2
                    // amount and its M1 conversion.
                    dtdetalle = ClassTicTempLoc.LeerCTicketDetSaldos(true);
                    foreach (DataRow dr in dtdetalle.Rows)
                    {
                        int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                        decimal tc = Convert.ToDecimal(dr["ctd_tipocambio"]);
                        decimal cargom2 = Convert.ToDecimal(dr["ctd_importesaldom2"]);

                        m1 = cargom2 > 0;
                        if (m1)
                        {
                            decimal ca = cantidadrecibida >= cargom2 ? cargom2 : cantidadrecibida;
                            decimal cm1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, ca, tc);

                            ClassTicTempLoc.UpdateCTicketDetSaldos(idtemp, cm1, ca);
                            cantidadrecibida = cantidadrecibida - ca;

                            ClassTicTempLoc.InsertTicFormaPago(_FormaPagoId, ca, cm1, ClassM2Loc.IdMoneda, tc);

                            m1 = cantidadrecibida == 0;
                            if (m1)
                                break;
                        }

                    }

                }
            }
            #endregion

        }
        /// <summary>
        /// Logs one received-amount row with the next id, the current _FormaPagoId, the trimmed
        /// reference text and the sale exchange rate. For M2 receipts, the M1 equivalent uses
        /// _tipocambioventa rather than the per-line rates.
        /// </summary>
        void RecibirCantidad(decimal cantidadrecibida)
        {
            string referencia = txtReferencia.Text.Trim();
            int id = ClassTicTempLoc.SiguienteFormaPagoRecibida();

            bool m1 = _idmonedarecibida == ClassM1Loc.IdMoneda;
            if (m1)
            {
                ClassTicTempLoc.InsertTicFormaPagoRecibida(id, _FormaPagoId, cantidadrecibida, cantidadrecibida,
                                                           ClassM1Loc.IdMoneda, _tipocambioventa, referencia);
            }
            else
            {
                decimal cantidadrecm1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cantidadrecibida, _tipocambioventa);
                ClassTicTempLoc.InsertTicFormaPagoRecibida(id, _FormaPagoId, cantidadrecibida, cantidadrecm1,
                                                        ClassM2Loc.IdMoneda, _tipocambioventa, referencia);
            }


        }
        /// <summary>
        /// Returns the highest payment-form id present, whatever its amount. An empty table gives
        /// the default pair, so the result is 0.
        /// </summary>
        Int32 GetIdFormaMayor(DataTable dt)
        {
            Dictionary<int, decimal> catalogoformasaux = GetFormasPago(dt);
            var orderedDictionary = catalogoformasaux.OrderByDescending(entry => entry.Key);
            int id = orderedDictionary.FirstOrDefault().Key;
            return id;

        }
        /// <summary>
        /// Lists the names of the payment forms present, from highest id to lowest, one per line.
        /// Trim drops the final newline; an empty table gives an empty string.
        /// </summary>
        String GetFormaLista(DataTable dt)
        {

            Dictionary<int, decimal> cataformaspago = GetFormasPago(dt);
            var orderedDictionary = cataformaspago.OrderByDescending(entry => entry.Key);
            string formapaglista = string.Empty;
            foreach (KeyValuePair<int, decimal> entry in orderedDictionary)
            {
                formapaglista = formapaglista + _catformaspago[entry.Key] + System.Environment.NewLine;
            }

            string tipopago = formapaglista.Trim();
            return tipopago;

        }
        /// <summary>
        /// Sums the M1 amounts per payment-form id, so repeated ids merge into one entry. Example:
        /// rows (1, 50), (1, 30) and (4, 20) give {1: 80, 4: 20}.
        /// </summary>
        Dictionary<int, decimal> GetFormasPago(DataTable dt)
        {
            Dictionary<int, decimal> valor = new Dictionary<int, decimal>();
            foreach (DataRow dr in dt.Rows)
            {
                int idforma = Convert.ToInt32(dr["ticf_idformapago"]);
                decimal cantidad = Convert.ToDecimal(dr["ticf_cantidadm1"]);

                bool si = valor.ContainsKey(idforma);
                if (si)
                {
                    valor[idforma] += cantidad;
                }
                else
                {
                    valor.Add(idforma, cantidad);
                }
            }

            return valor;
        }

        /// <summary>
        /// The first switch only filters. "ventaa" stops when pbFacturarSiempre has an image,
        /// "facturacionn" always continues, and any other value returns. The second switch then
        /// prints a sale ticket or an invoice.
        /// </summary>
        void ImprimirTicketMaster(string impresionv)
        {
            switch (impresionv)
            {
                case "ventaa":
                    bool noimprimir = pbFacturarSiempre.Image != null;
                    if (noimprimir) return;
                    break;
                case "facturacionn":
                    break;
                default:
                    return;
            }

            // IMPRESIONV
            switch (impresionv)
            {
                case "ventaa":
                    ImprimirTicketVenta();
                    break;

                case "facturacionn":
                    ImprimirFactura();
                    break;
            }
            return;

        }
    }
}
