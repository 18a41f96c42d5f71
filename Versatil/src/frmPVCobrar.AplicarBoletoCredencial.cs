/*
 * Settles a sale on the payment screen and rebuilds a restaurant bill into the temporary ticket
 * tables when a service charge is set. The voucher and credential paths cap the amount at the
 * internal first-currency total. When that covers the sale, they record the payment, copy the
 * temporary ticket data under a new ticket number, collect the returned text into per-target
 * batches sent with LlamarSp, then print and close the form; otherwise they record a partial
 * payment and refresh. Pending credit follows the same pattern under its own ticket numbering,
 * always for the whole total. The service methods take an amount from a calculator dialog, update
 * and recalculate the account on the server, clear the temporary tables and reload each bill line
 * before the totals are recomputed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVCobrar : Form
    {


        /// <summary>
        /// Charges the sale with a voucher worth ClassAmbVenLoc.ValorCteBoleto. For example, with
        /// _TotalInternoM1 = 500, a 300 voucher is capped at 300, fails the coverage test and only
        /// records a partial payment under form 9006, leaving the form open. An 800 voucher is
        /// capped at 500, covers the sale, and the ticket is written, printed and closed.
        /// </summary>
        private void AplicarBoletoM1()
        {
            // A failed validation returns before any payment, ticket number or drawer action takes
            // place.
            bool wBol = ValidarBoleto();
            if (!wBol)
            {
                return;
            }

            // The voucher's value is in the first currency, so it is received in that currency
            // whatever currency was chosen for the amount received.
            _idmonedarecibida = ClassM1Loc.IdMoneda;

            // Caps the applied amount at the internal total, so a voucher worth more than the sale
            // never records more than the sale.
            decimal wImpTotalBoleto = ClassAmbVenLoc.ValorCteBoleto >= _TotalInternoM1 ? _TotalInternoM1 : ClassAmbVenLoc.ValorCteBoleto;

            // Because of the cap the amount can never exceed the total, so this test is true only
            // when the voucher equals or exceeds the sale.
            wBol = wImpTotalBoleto >= _TotalInternoM1;
            if (wBol)
            {
                // The cursor is restored only on this branch's final lines, just before the form
                // closes.
                this.Cursor = Cursors.WaitCursor;

                ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);

                // These fixed values and the timestamp below are handed to the inventory, cash-cut
                // and ticket inserts further down. All of them share the same wFec, so every row
                // written for this sale carries one moment.
                int wWha = 8;
                string wVcompra = "VENTA";
                DateTime wFec = DateTime.Now;
                // Change owed is zeroed, since the amount received was capped to exactly the
                // total.
                claseTemporalv.CambioM1 = 0;
                claseTemporalv.CambioM2 = 0;
                String wDImp = string.Empty;
                int wnart = _numeroarticulos;
                string wIdbodega = "0";

                // The ticket number is taken first because the three following id lookups are
                // keyed by it, together with branch and terminal.
                int wIdticket = ClassOf.SiguienteRecibo(1);
                int wIdtempformas = ClassCxLoc.SiguienteIdTempForma(_idsuco, _idtero, wIdticket);
                int wIdtempimpuestos = ClassCxLoc.SiguienteIdTempImpuestos(_idsuco, _idtero, wIdticket);
                int wIdtempretenciones = ClassCxLoc.SiguienteIdTempRetenciones(_idsuco, _idtero, wIdticket);
                string wTicTipoTicket = "NORMAL";
                long wAnt = 0;
                long wAntc = 0;
                int wImprimecom = 0;
                int wImprimeticket = 0;
                int wNumCopiasRest = 0;
                int wImpreministradas = 0;
                int wIdpedidoRU = 1;
                int wticenserialmasterios = 1;

                // Computed from branch, terminal and the same wFec used for the ticket, and stored
                // in the ticket header as wDSeguri.
                String wDSeguri = ClaveWeb(_idsuco, _idtero, wFec);
                string wDArchivo = string.Empty;

                int widracuentarest = 0;
                // A temporary account number is consumed only when that setting is on; otherwise
                // the header stores 0.
                if (ClassAmbVenLoc.ImprimirCuentaTemporal)
                {
                    widracuentarest = ClassConsecLoc.LeerSiguienteCuentaTemporal();
                }

                // Batch target names combine branch and terminal. For example, _idsuco 3 and
                // _idtero 2 give "ventanubes3t2", "ventaservers3t2" and "ventalocals3t2".
                string wConsultaNube = "ventanubes" + _idsuco.ToString() + "t" + _idtero.ToString();
                string wConsultaNubeStatus = string.Empty;
                string wConsultaitservers = "ventaservers" + _idsuco.ToString() + "t" + _idtero.ToString();
                string wConsultaservidorstatus = string.Empty;
                string wConsultaitslocals = "ventalocals" + _idsuco.ToString() + "t" + _idtero.ToString();
                string wConsultaitslocalsstatus = string.Empty;

                // Set before the two Recibir calls so the voucher amount is recorded under this
                // form of payment in either branch.
                _FormaPagoId = 9006;

                // The payment is recorded before the payment tables are read at the next step, so
                // those reads take place after this amount has been received.
                RecibirFormaPago(wImpTotalBoleto);
                RecibirCantidad(wImpTotalBoleto);

                DataTable wDts = ClassTicTempLoc.LeerTicFormaPago();
                // The id chosen from the payment table goes into the ticket header as wId.
                int wForpIdMayor = GetIdFormaMayor(wDts);
                int wId = wForpIdMayor;
                int wTicIdvendedor = 0;
                int wcaja = 0;
                int wTictipoventa = 1;
                string wTicIdagente = string.Empty;
                DateTime wTicFecven = new DateTime(1900, 1, 1, 0, 0, 0);
                int wTicidtransporte = 1;
                string wTictransportefacturalocalmaster = "EFECTIVO";

                // Each insert method returns text that is only appended to the local batch here.
                // Nothing in this chain takes effect until LlamarSp is called with the batch after
                // all inserts.
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketBase(wIdticket.ToString(), _idsuco,
                _idtero.ToString(), wIdticket, _idtero, wAnt, wAntc, wTicTipoTicket,
                wDImp, wnart, wIdbodega, _ClienteEtiqueta, _IdClienteMaster, _IdDireccionMaster,
                _idrutaentrega, ClassO.IdUsuario, _IdVendedorMaster, _IdRepartidor, _DirLibre, _DireccionLibre,
                wFec, _FechaVenta, _subtotal.ToString(), _descuentoimporte.ToString(),
                _iva.ToString(), _impuestos.ToString(), _retisr.ToString(), _retiva.ToString(), _retiep.ToString(),
                _total.ToString(), _saldoanterior.ToString(), _cargo.ToString(),
                _IdMonedaTicket, _tipocambiostr, wId, wticenserialmasterios, wDSeguri, wDArchivo,
                _Comentarios, _NumeroClienteMaster, wImprimecom, _IdCorteX, _IdCorteZ,
                wImpreministradas, wImprimeticket, wNumCopiasRest, widracuentarest,
                wTicIdvendedor, wcaja, wTictipoventa,
                wTicIdagente, wTicFecven, wTicidtransporte, wTictransportefacturalocalmaster, wIdpedidoRU);

                // True when the ticket's currency is the second currency; the flag is passed only
                // to the inventory insert.
                bool wEsMonedaBase = _IdMonedaTicket == ClassM2Loc.IdMoneda;

                // Read once and reused for the detail insert, inventory, cash cut, containers and
                // last-sale update, so all of them work from the same set of lines.
                DataTable wtableventas = ClassTicTempLoc.LeerCTicketDet();
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketDetFromTemp(wIdticket, _idsuco, _idtero, wtableventas);

                DataTable wImpuTodo = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketDetImpuestos(wIdticket, _idsuco, _idtero, wImpuTodo);

                DataTable wTemptrasl = ClassTicTempLoc.LeerTicketTrasladosTemp();
                // The false flag marks these as regular ticket taxes; the pending-credit path
                // passes true for the same calls.
                wConsultaitslocalsstatus += IngresarImpuestos(wIdticket, _idsuco, _idtero, false, wTemptrasl);

                DataTable wTempretenc = ClassTicTempLoc.LeerTicketRetencionesTemp();
                wConsultaitslocalsstatus += IngresarRetencionesFromTemp(wIdticket, _idsuco, _idtero, false, wTempretenc);

                // The same wDts feeds both the ticket's forms of payment and the cash-cut forms
                // below, so the two always list the same payments.
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketFormas(wIdticket, _idsuco, _idtero, wDts);

                DataTable wDtForm = ClassTicTempLoc.LeerTicFormaPagoRecibida();
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketFormasCantRecibida(wIdticket, _idsuco, _idtero, wDtForm);

                wConsultaitslocalsstatus += ClassArtLoc.InsertArticuloInventarioPendienteEnCobrar(wIdticket, _idsuco, _idtero, ClassO.IdUsuario,
                    wEsMonedaBase, wFec, wWha, wVcompra, wIdpedidoRU, wtableventas, wTicTipoTicket, ClassAmbArtLoc.InventarioComprasNoFacturadas);

                // The cash-cut inserts reuse the temporary ids obtained right after the ticket
                // number, together with the current X and Z cut ids.
                wConsultaitslocalsstatus += ClassCxLoc.InsertCortesDeCaja(_idsuco, _idtero, wIdticket, _IdClienteMaster, _ClienteMaster,
                ClassO.IdUsuario, ClassO.Usuario, _IdVendedorMaster, _NombreVendedorMaster, _IdCorteX, _IdCorteZ, wFec, wtableventas);

                wConsultaitslocalsstatus += ClassCxLoc.InsertFormasPago(_idsuco, _idtero, wIdticket,
                wIdtempformas, _IdCorteX, _IdCorteZ, wFec, wDts);

                wConsultaitslocalsstatus += ClassCxLoc.InsertCortesImpuestos(_idsuco, _idtero, wIdticket, _IdClienteMaster,
                ClassO.IdUsuario, _IdVendedorMaster, wIdtempimpuestos, _IdCorteX, _IdCorteZ, wFec, wTemptrasl);

                wConsultaitslocalsstatus += ClassCxLoc.InsertCortesRetenciones(_idsuco, _idtero, wIdticket, _IdClienteMaster,
                ClassO.IdUsuario, _IdVendedorMaster, wIdtempretenciones, _IdCorteX, _IdCorteZ, wFec, wTempretenc);

                // This call's result is not added to any batch.
                DepositoEnvases(wFec, wtableventas);

                // Balance and last-sale updates go to the cloud batch, which is sent separately
                // from the local one.
                wConsultaNubeStatus += RestarFormasDePagoSaldoaFavorNube(wDts);

                wConsultaNubeStatus += UpdateArticulosUltimaVenta(_idsuco, _IdClienteMaster, wFec, wtableventas);

                // Each batch is sent only when it holds text, in the order local, server, cloud.
                if (wConsultaitslocalsstatus.Length > 0)
                {
                    ClassC.LlamarSp(wConsultaitslocals, wConsultaitslocalsstatus, "local");
                }

                if (wConsultaservidorstatus.Length > 0)
                {
                    ClassC.LlamarSp(wConsultaitservers, wConsultaservidorstatus, "server");
                }

                if (wConsultaNubeStatus.Length > 0)
                {
                    ClassC.LlamarSp(wConsultaNube, wConsultaNubeStatus, "nube");
                }

                // Printing happens after the batches are sent, so the printed ticket follows the
                // written data.
                ImprimirTicketMaster("ventaa");
                // Set before Close so that code reading claseTemporalv after the form closes sees
                // the sale as charged.
                claseTemporalv.VentaCobrada = true;
                this.Cursor = Cursors.Default;
                this.Close();
            }
            else
            {
                // Partial coverage: only the capped amount is recorded, no ticket is created, and
                // the screen refreshes so the rest of the balance can be paid another way.
                _FormaPagoId = 9006;

                RecibirFormaPago(wImpTotalBoleto);
                RecibirCantidad(wImpTotalBoleto);

                RefreshFormaPago();
            }
        }

        /// <summary>
        /// Mirrors AplicarBoletoM1 step for step, differing only in the value source, the missing
        /// validation and form of payment 9005. The two bodies are duplicated, so a change to the
        /// ticket-writing sequence in one usually needs the same change in the other.
        /// </summary>
        private void AplicarCredencialM1()
        {
            // Same cap as the voucher path, but with the credential value. A partial amount is
            // recorded as form of payment 9005 and the screen stays open. Unlike the voucher path,
            // nothing is validated first. The credential's value is in the first currency, so it
            // is received in that currency.
            _idmonedarecibida = ClassM1Loc.IdMoneda;
            // For example, a credential worth 1000 against a total of 750 is capped to 750 and
            // takes the full-charge branch; one worth 200 records 200 and leaves the form open.
            decimal wImpTotal = ClassAmbVenLoc.ValorCteCred >= _TotalInternoM1 ? _TotalInternoM1 : ClassAmbVenLoc.ValorCteCred;

            bool wBol = wImpTotal >= _TotalInternoM1;
            if (wBol)
            {

                this.Cursor = Cursors.WaitCursor;

                ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);

                int wWha = 8;
                string wVcompra = "VENTA";
                DateTime wFec = DateTime.Now;
                claseTemporalv.CambioM1 = 0;
                claseTemporalv.CambioM2 = 0;
                String wDImp = string.Empty;
                int wnart = _numeroarticulos;
                string wIdbodega = "0";

                int wIdticket = ClassOf.SiguienteRecibo(1);
                int wIdtempformas = ClassCxLoc.SiguienteIdTempForma(_idsuco, _idtero, wIdticket);
                int wIdtempimpuestos = ClassCxLoc.SiguienteIdTempImpuestos(_idsuco, _idtero, wIdticket);
                int wIdtempretenciones = ClassCxLoc.SiguienteIdTempRetenciones(_idsuco, _idtero, wIdticket);
                string wTicTipoTicket = "NORMAL";
                long wAnt = 0;
                long wAntc = 0;
                int wImprimecom = 0;
                int wImprimeticket = 0;
                int wNumCopiasRest = 0;
                int wImpreministradas = 0;
                int wIdpedidoRU = 1;
                int wticenserialmasterios = 1;

                String wDSeguri = ClaveWeb(_idsuco, _idtero, wFec);
                string wDArchivo = string.Empty;

                int widracuentarest = 0;
                if (ClassAmbVenLoc.ImprimirCuentaTemporal)
                {
                    widracuentarest = ClassConsecLoc.LeerSiguienteCuentaTemporal();
                }

                string wConsultaNube = "ventanubes" + _idsuco.ToString() + "t" + _idtero.ToString();
                string wConsultaNubeStatus = string.Empty;
                string wConsultaitservers = "ventaservers" + _idsuco.ToString() + "t" + _idtero.ToString();
                string wConsultaservidorstatus = string.Empty;
                string wConsultaitslocals = "ventalocals" + _idsuco.ToString() + "t" + _idtero.ToString();
                string wConsultaitslocalsstatus = string.Empty;

                // Set before the Recibir calls, as in the voucher path, so the amount is recorded
                // under form 9005.
                _FormaPagoId = 9005;

                RecibirFormaPago(wImpTotal);
                RecibirCantidad(wImpTotal);

                DataTable wDts = ClassTicTempLoc.LeerTicFormaPago();
                int wForpIdMayor = GetIdFormaMayor(wDts);
                int wId = wForpIdMayor;
                int wTicIdvendedor = 0;
                int wcaja = 0;
                int wTictipoventa = 1;
                string wTicIdagente = string.Empty;
                DateTime wTicFecven = new DateTime(1900, 1, 1, 0, 0, 0);
                int wTicidtransporte = 1;
                string wTictransportefacturalocalmaster = "EFECTIVO";

                // Same header insert as the voucher path; its text opens the local batch.
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketBase(wIdticket.ToString(), _idsuco,
                _idtero.ToString(), wIdticket, _idtero, wAnt, wAntc, wTicTipoTicket,
                wDImp, wnart, wIdbodega, _ClienteEtiqueta, _IdClienteMaster, _IdDireccionMaster,
                _idrutaentrega, ClassO.IdUsuario, _IdVendedorMaster, _IdRepartidor, _DirLibre, _DireccionLibre,
                wFec, _FechaVenta, _subtotal.ToString(), _descuentoimporte.ToString(),
                _iva.ToString(), _impuestos.ToString(), _retisr.ToString(), _retiva.ToString(), _retiep.ToString(),
                _total.ToString(), _saldoanterior.ToString(), _cargo.ToString(),
                _IdMonedaTicket, _tipocambiostr, wId, wticenserialmasterios, wDSeguri, wDArchivo,
                _Comentarios, _NumeroClienteMaster, wImprimecom, _IdCorteX, _IdCorteZ,
                wImpreministradas, wImprimeticket, wNumCopiasRest, widracuentarest,
                wTicIdvendedor, wcaja, wTictipoventa,
                wTicIdagente, wTicFecven, wTicidtransporte, wTictransportefacturalocalmaster, wIdpedidoRU);

                bool wEsMonedaBase = _IdMonedaTicket == ClassM2Loc.IdMoneda;

                DataTable wtableventas = ClassTicTempLoc.LeerCTicketDet();
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketDetFromTemp(wIdticket, _idsuco, _idtero, wtableventas);

                DataTable wImpuTodo = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketDetImpuestos(wIdticket, _idsuco, _idtero, wImpuTodo);

                DataTable wTemptrasl = ClassTicTempLoc.LeerTicketTrasladosTemp();
                wConsultaitslocalsstatus += IngresarImpuestos(wIdticket, _idsuco, _idtero, false, wTemptrasl);

                DataTable wTempretenc = ClassTicTempLoc.LeerTicketRetencionesTemp();
                wConsultaitslocalsstatus += IngresarRetencionesFromTemp(wIdticket, _idsuco, _idtero, false, wTempretenc);

                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketFormas(wIdticket, _idsuco, _idtero, wDts);

                DataTable wDtForm = ClassTicTempLoc.LeerTicFormaPagoRecibida();
                wConsultaitslocalsstatus += ClassTicLoc.InsertTicketFormasCantRecibida(wIdticket, _idsuco, _idtero, wDtForm);

                wConsultaitslocalsstatus += ClassArtLoc.InsertArticuloInventarioPendienteEnCobrar(wIdticket, _idsuco, _idtero, ClassO.IdUsuario,
                    wEsMonedaBase, wFec, wWha, wVcompra, wIdpedidoRU, wtableventas, wTicTipoTicket, ClassAmbArtLoc.InventarioComprasNoFacturadas);

                wConsultaitslocalsstatus += ClassCxLoc.InsertCortesDeCaja(_idsuco, _idtero, wIdticket, _IdClienteMaster, _ClienteMaster,
                ClassO.IdUsuario, ClassO.Usuario, _IdVendedorMaster, _NombreVendedorMaster, _IdCorteX, _IdCorteZ, wFec, wtableventas);

                wConsultaitslocalsstatus += ClassCxLoc.InsertFormasPago(_idsuco, _idtero, wIdticket,
                wIdtempformas, _IdCorteX, _IdCorteZ, wFec, wDts);

                wConsultaitslocalsstatus += ClassCxLoc.InsertCortesImpuestos(_idsuco, _idtero, wIdticket, _IdClienteMaster,
                ClassO.IdUsuario, _IdVendedorMaster, wIdtempimpuestos, _IdCorteX, _IdCorteZ, wFec, wTemptrasl);

                wConsultaitslocalsstatus += ClassCxLoc.InsertCortesRetenciones(_idsuco, _idtero, wIdticket, _IdClienteMaster,
                ClassO.IdUsuario, _IdVendedorMaster, wIdtempretenciones, _IdCorteX, _IdCorteZ, wFec, wTempretenc);

                DepositoEnvases(wFec, wtableventas);

                wConsultaNubeStatus += RestarFormasDePagoSaldoaFavorNube(wDts);

                wConsultaNubeStatus += UpdateArticulosUltimaVenta(_idsuco, _IdClienteMaster, wFec, wtableventas);

                if (wConsultaitslocalsstatus.Length > 0)
                {
                    ClassC.LlamarSp(wConsultaitslocals, wConsultaitslocalsstatus, "local");
                }

                if (wConsultaservidorstatus.Length > 0)
                {
                    ClassC.LlamarSp(wConsultaitservers, wConsultaservidorstatus, "server");
                }

                if (wConsultaNubeStatus.Length > 0)
                {
                    ClassC.LlamarSp(wConsultaNube, wConsultaNubeStatus, "nube");
                }

                ImprimirTicketMaster("ventaa");
                claseTemporalv.VentaCobrada = true;
                this.Cursor = Cursors.Default;
                this.Close();
            }
            else
            {
                // Partial credential amount: the payment is recorded and the screen refreshed,
                // with no ticket written.
                _FormaPagoId = 9005;

                RecibirFormaPago(wImpTotal);
                RecibirCantidad(wImpTotal);

                RefreshFormaPago();
            }
        }

        /// <summary>
        /// Records the whole sale as a pending-credit ticket. It checks that the client may buy on
        /// credit and obtains a separate ticket number, then writes the ticket with its balance
        /// equal to the sale total. Most inserts go to the cloud batch and only inventory goes to
        /// the local batch.
        /// </summary>
        private void AplicarCreditoPendiente()
        {
            int wIdticketcp = 0;

            // validar que el cliente pueda facturar a credito
            bool wBol = ValidarCreditoClienteCP();
            if (!wBol)
            {
                return;
            }

            // Pending-credit tickets use their own numbering; a result of zero or less stops
            // before the drawer, payments or any insert.
            wIdticketcp = ClassTic.SiguienteTicketcp(_idsuco, _idtero);

            wBol = wIdticketcp > 0;
            if (!wBol)
            {
                return;
            }

            // Pending credit always covers the whole internal total, in the currency received. No
            // partial amount is possible.
            decimal wImpTotal = _idmonedarecibida == ClassM2Loc.IdMoneda ? _TotalInternoM2 : _TotalInternoM1;

            // The cursor is restored only at the end of this method, just before Close.
            this.Cursor = Cursors.WaitCursor;

            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);

            DateTime wFec = DateTime.Now;
            claseTemporalv.CambioM1 = 0;
            claseTemporalv.CambioM2 = 0;
            string wDImp = string.Empty;
            int wnart = _numeroarticulos;
            string wIdbodega = "0";
            long wAnt = 0;
            long wAntc = 0;
            // The "CREDITO" type goes both to the header and to the inventory insert, which
            // receives the ticket type.
            string wTicTipoTicket = "CREDITO";
            decimal wTicsaldocp = 0;
            int wTicimprimecom = 0;
            int wTicimprimeticket = 0;
            int wTicNumCopiasRest = 0;
            int wTicImpreministradas = 0;

            // These form fields are overwritten here and stay changed. The previous balance is
            // reread for this client and ticket currency, and the charge and new balance both
            // equal the sale total.
            _saldoanterior = ClassPC.LeerTotalSaldo(_IdClienteMaster, _IdMonedaTicket);
            _cargo = _total;
            decimal wTicsaldo = _total;

            // Seller and cash box are 1 here, whereas the voucher and credential paths pass 0.
            int wTicIdvendedor = 1;
            int wcaja = 1;
            int wTictipoventa = 1;
            string wTicIdagente = string.Empty;
            string wTicDirEntrega = string.Empty;
            int wWha = 8;
            string wVcompra = "VENTA";
            int wIdpedidoRU = 1;
            bool wEsMonedaBase = _IdMonedaTicket == ClassM2Loc.IdMoneda;

            // Form 9001 is set before the full amount is recorded. Unlike the voucher path, the
            // screen is refreshed before the payment tables are read.
            _FormaPagoId = 9001;

            RecibirFormaPago(wImpTotal);
            RecibirCantidad(wImpTotal);

            RefreshFormaPago();

            // Here the header text starts the cloud batch, whereas the voucher path puts the
            // header in the local batch.
            string wConsultaNube = ClassTicLoc.InsertTicketcp(wIdticketcp.ToString(), _idsuco,
            _idtero.ToString(), wIdticketcp, _idtero, wAnt, wAntc, wTicTipoTicket,
            wDImp, wnart, wIdbodega, _ClienteEtiqueta, _IdClienteMaster, _IdDireccionMaster,
            _idrutaentrega, ClassO.IdUsuario, _IdVendedorMaster, _IdRepartidor, _DirLibre, _DireccionLibre,
            wFec, _FechaVenta, _subtotal.ToString(), _descuentoimporte.ToString(),
            _iva.ToString(), _impuestos.ToString(), _retisr.ToString(), _retiva.ToString(), _retiep.ToString(),
            _total.ToString(), _saldoanterior.ToString(), _cargo.ToString(),
            _IdMonedaTicket, _tipocambiostr, wTicIdvendedor,
            wTictipoventa, wTicIdagente, wTicDirEntrega, _Comentarios, _NumeroClienteMaster,
            wTicimprimecom, _IdCorteX, _IdCorteZ, wTicImpreministradas, wTicimprimeticket, wTicNumCopiasRest,
            wTicsaldocp, wTicsaldo, wcaja);

            DataTable wtableventas = ClassTicTempLoc.LeerCTicketDet();
            // The pending-credit variants of the detail and tax inserts are used so the rows
            // attach to wIdticketcp.
            wConsultaNube += ClassTicLoc.InsertTicketDetcp(wIdticketcp, _idsuco, _idtero, wtableventas);

            DataTable wImpuTodo = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
            wConsultaNube += ClassTicLoc.InsertTicketDetImpuestoscp(wIdticketcp, _idsuco, _idtero, wImpuTodo);

            DataTable wTemptrasl = ClassTicTempLoc.LeerTicketTrasladosTemp();
            // The true flag marks these tax and retention rows as belonging to a pending-credit
            // ticket.
            wConsultaNube += IngresarImpuestos(wIdticketcp, _idsuco, _idtero, true, wTemptrasl);

            DataTable wTempretenc = ClassTicTempLoc.LeerTicketRetencionesTemp();
            wConsultaNube += IngresarRetencionesFromTemp(wIdticketcp, _idsuco, _idtero, true, wTempretenc);

            DataTable wDts = ClassTicTempLoc.LeerTicFormaPago();
            // The ticket's forms of payment are written with the regular insert, keyed by the
            // pending-credit number.
            wConsultaNube += ClassTicLoc.InsertTicketFormas(wIdticketcp, _idsuco, _idtero, wDts);

            DataTable wDtForm = ClassTicTempLoc.LeerTicFormaPagoRecibida();
            wConsultaNube += ClassTicLoc.InsertTicketFormasCantRecibida(wIdticketcp, _idsuco, _idtero, wDtForm);

            wConsultaNube += UpdateArticulosUltimaVenta(_idsuco, _IdClienteMaster, wFec, wtableventas);

            // Only the inventory text goes to the local batch; it is sent on its own first.
            string wConsultalocals = ClassArtLoc.InsertArticuloInventarioPendienteEnCobrar(wIdticketcp, _idsuco, _idtero, ClassO.IdUsuario,
                wEsMonedaBase, wFec, wWha, wVcompra, wIdpedidoRU, wtableventas, wTicTipoTicket, ClassAmbArtLoc.InventarioComprasNoFacturadas);

            // Target names are built only when a batch has text, using the same
            // branch-and-terminal pattern as the other paths.
            if (wConsultalocals.Length > 0)
            {
                string wConsultaitslocals = "ventalocals" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(wConsultaitslocals, wConsultalocals, "local");
            }
            if (wConsultaNube.Length > 0)
            {
                string wConsultaitNube = "ventanubes" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(wConsultaitNube, wConsultaNube, "nube");
            }

            // Printing uses the pending-credit ticket number rather than the regular ticket
            // printer.
            ImprimirTicketMastercp(wIdticketcp, _idsuco, _idtero);

            claseTemporalv.VentaCobrada = true;
            this.Cursor = Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Sets the bill's service charge as a fixed amount. It works only with an open restaurant
        /// account (_IdCuentaRest &gt; 0) and continues only if _Respuesta is true after the dialog
        /// closes.
        /// </summary>
        private void ServicioImporte()
        {
            bool wBol = _IdCuentaRest > 0;
            if (!wBol) { return; }

            // Reset before the dialog so that a true left over from an earlier dialog cannot make
            // a cancelled entry apply.
            _Respuesta = false;

            // The dialog is owned by this form while shown modally and is disposed on leaving the
            // using block. It receives this form's name in _Ventana.
            using (frmCalculadoraServicio wfc = new frmCalculadoraServicio())
            {
                this.AddOwnedForm(wfc);
                wfc._Ventana = this.Name;
                wfc._Titulo = "SERVICIO IMPORTE";
                wfc._Decimales = 2;
                wfc._Cantidad = 0;
                wfc.ShowDialog();
                this.RemoveOwnedForm(wfc);
            }
            wBol = _Respuesta;
            if (!wBol) { return; }

            SetServicios("importe");
        }
        /// <summary>
        /// Same flow as ServicioImporte, but the entered value is applied as a percentage.
        /// </summary>
        private void ServicioPorciento()
        {
            bool wBol = _IdCuentaRest > 0;
            if (!wBol) { return; }

            _Respuesta = false;

            using (frmCalculadoraServicio wfc = new frmCalculadoraServicio())
            {
                this.AddOwnedForm(wfc);
                wfc._Ventana = this.Name;
                wfc._Titulo = "SERVICIO PORCIENTO";
                wfc._Decimales = 2;
                wfc._Cantidad = 0;
                wfc.ShowDialog();
                this.RemoveOwnedForm(wfc);
            }
            wBol = _Respuesta;
            if (!wBol) { return; }

            SetServicios("porciento");
        }

        /// <summary>
        /// Writes the service charge to the account and reloads the bill. For example, tipo
        /// "importe" with _ServicioRest 50 sends the amount flag 1 with "50" and the percent flag 0
        /// with "0". An unrecognised tipo sends both flags 0 and both values "0". Any failed step
        /// returns early, leaving the temporary tables as they were.
        /// </summary>
        private void SetServicios(string tipo)
        {
            // Nothing is changed unless this connection check succeeds.
            bool wBol = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!wBol) { return; }

            int iservporcen = 0;
            string sservporcen = "0";
            int iservimporte = 0;
            string sservimporte = "0";

            switch (tipo)
            {
                case "importe":
                    iservimporte = 1;
                    sservimporte = _ServicioRest.ToString();
                    break;

                case "porciento":
                    iservporcen = 1;
                    sservporcen = _ServicioRest.ToString();
                    break;
            }

            // ClassRestC is a shared field reassigned here; an IdCuenta of zero or less means the
            // account did not load.
            ClassRestC = new claseRestCuentas(_IdCuentaRest);
            wBol = ClassRestC.IdCuenta > 0;
            if (!wBol) { return; }

            // The form-of-payment id for the service is sent with the amount or percent in the
            // same update.
            wBol = ClassRestC.UpdateCuentaServicio(_IdCuentaRest, iservporcen, sservporcen, iservimporte, sservimporte, _IdFormaPagoServicioRest);
            if (!wBol) { return; }

            // The server recalculates the totals, including the service charge, in the first
            // currency (the bill's) after the update. The account is then reloaded to read the new
            // service amount (Servimpodeci).
            wBol = ClassRestC.CalcularTotalesV(ClassRestC.IdCuenta, ClassRestC.Idsucursal, ClassRestC.Idterminal,
                true, _tipocambioventa, ClassM2Loc.Operacion, _idsuco, _idtero);
            if (!wBol) { return; }

            // Reloaded after the recalculation so Servimpodeci and ServIdFormaPago reflect the new
            // service charge.
            ClassRestC = new claseRestCuentas(_IdCuentaRest);
            wBol = ClassRestC.IdCuenta > 0;
            if (!wBol) { return; }

            // The temporary tables are cleared first because CargarCuentaDetalle inserts each bill
            // line into them again.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);


            #region CARGAR CUENTA

            // The reloaded service amount is passed so the loader can add a service line when one
            // applies.
            CargarCuentaDetalle(_IdCuentaRest, ClassRestC.Servimpodeci);

            SetServicio(ClassRestC.ServIdFormaPago, ClassRestC.Servimpodeci);

            // Totals are recomputed last, after the lines, service line and promotions are in
            // place.
            CalcularTotalesInicio(true);
            #endregion
        }

        /// <summary>
        /// Rebuilds the temporary ticket lines from the bill's detail rows, then may add one
        /// service line and applies promotions. An empty table returns at once, so in that case
        /// neither the service line nor SetPromociones runs.
        /// </summary>
        private void CargarCuentaDetalle(long idcuenta, decimal servimporte)
        {
            #region CARGAR CUENTA
            DataTable wDts = ClassRestC.LeerCuentaDetParaCuentaC(idcuenta);

            bool wBol = ClassAb.DatatableWhithRows(wDts);
            if (!wBol) { return; }

            foreach (DataRow row in wDts.Rows)
            {
                // Numeric columns are converted with the mexico culture, so decimal separators
                // follow that culture rather than the machine's.
                int wTempEscalaRest = Convert.ToInt32(row["cued_idescalaprecio"]);
                int wTempIdArtRest = Convert.ToInt32(row["cued_idarticulo"]);
                decimal wTempCantidadRest = Convert.ToDecimal(row["cued_cantidad"], mexico);
                decimal wTempInicial = 0;

                string wTempDescripcionRest = row["cued_descripcion"].ToString();
                decimal wTempCostoRest = Convert.ToDecimal(row["cued_costom1"], mexico);
                decimal wTempMargenRest = Convert.ToDecimal(row["cued_margen"], mexico);
                decimal wTempPrecioRest = Convert.ToDecimal(row["cued_precio"], mexico);
                // Removes minus and percent signs before conversion; for example "-15 %" becomes
                // "15". An empty string yields 0 at the conversion below.
                string wTempDescuentoPorcientoStringRest = row["cued_descuentoporciento"].ToString()
                    .Replace("-", string.Empty).Replace("%", string.Empty).Trim();

                decimal wdescuento = ClassAb.Dec0(row["cued_descuento"].ToString());
                decimal wdescuentounitario = ClassAb.Dec0(row["cued_descuentounitario"].ToString());
                decimal wdescuentoimporte = ClassAb.Dec0(row["cued_descuentoimporte"].ToString());
                decimal wdescuentounitarioimporte = ClassAb.Dec0(row["cued_descuentounitarioimporte"].ToString());
                decimal wdescuentoOri = ClassAb.Dec0(row["cued_descuento"].ToString());
                decimal wdescuentounitarioOri = ClassAb.Dec0(row["cued_descuentounitario"].ToString());
                decimal wdescuentoimporteOri = ClassAb.Dec0(row["cued_descuentoimporte"].ToString());
                decimal wdescuentounitarioimporteOri = ClassAb.Dec0(row["cued_descuentounitarioimporte"].ToString());
                decimal wdescuentom2 = ClassAb.Dec0(row["cued_descuentom2"].ToString());
                decimal wdescuentounitariom2 = ClassAb.Dec0(row["cued_descuentounitariom2"].ToString());
                decimal wdescuentoimportem2 = ClassAb.Dec0(row["cued_descuentoimportem2"].ToString());
                decimal wdescuentounitarioimportem2 = ClassAb.Dec0(row["cued_descuentounitarioimportem2"].ToString());

                // The bill line's temporary id becomes the ticket line id and also its own parent
                // id, so tax positions, courtesy and row totals below all refer to that same id.
                int wTempReferenciaIdRest = Convert.ToInt32(row["cued_idtemporal"]);
                int wTempIdticdetparent = wTempReferenciaIdRest;
                int wTempTipomov = 1;
                int wTempIdVarianteRest = Convert.ToInt32(row["cued_idvariante"]);
                int wTempIdVarianteconsin = Convert.ToInt32(row["cued_idvarianteconsin"]);
                int wTempIdserie = 0;
                int wTempDevuelto = 0;
                int wTempEntregarDespues = 0;
                int wTempIdOrdenProd = 1;
                // True when the line has either kind of variant; such lines keep the price stored
                // on the bill, while others take the article's current PrecioM1.
                bool wVariantevaries = wTempIdVarianteRest > 0 || wTempIdVarianteconsin > 0;

                // These shared fields are replaced on each row, so after the loop they describe
                // the last bill line's article, or the service article when one is added.
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(wTempEscalaRest);
                ClassArtLoc = new claseArticulosaLocal(wTempIdArtRest, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(wTempIdArtRest);

                decimal wIepsporcientoCalc = wTempDescuentoPorcientoStringRest.Length > 0
                        ? Convert.ToDecimal(wTempDescuentoPorcientoStringRest, mexico) : 0;

                string wTempEscalaPrecioNombreRest = ClassEscPreLoc.Nombre;
                string wCodigo = ClassArtLoc.Codigo;
                string wCodigoAlterno = ClassArtLoc.CodigoAlterno;
                string wClaveProducto = ClassArtLoc.Codigo;
                int wTempnEnvase = ClassArtLoc.EnvaseInt;
                decimal wTempPrecioM1 = wVariantevaries ? wTempPrecioRest : ClassArtLoc.PrecioM1;

                string wUnidadVenta = ClassArtLoc.UmVimpre;
                string wUnidadVenta2 = ClassArtLoc.UmVimpre2;
                string wUnidadVentaClave = ClassArtLoc.UmVclave;
                string wCatClaveProducto = ClassArtLoc.CatClaveProdServ;

                int wIdmarca = ClassArtLoc.IdMarca;
                string wMarca = ClassArtLoc.Marca;
                int wIdcla1 = ClassArtLoc.IdCla1;
                string wCla1 = ClassArtLoc.Cla1;
                int wIdcla2 = ClassArtLoc.IdCla2;
                string wCla2 = ClassArtLoc.Cla2;
                int wIdcla3 = ClassArtLoc.IdCla3;
                int wTempIdobjimp = ClassArtLoc.IdObjetoImpuesto;

                // Articles sold in the second currency carry their own flag and exchange rate;
                // others use the form's _tipocambioventa.
                int wVenderEnM2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal wTipoCambioEnArticulo = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string wOperacionEnArticulo = ClassM2Loc.Operacion;

                int wManejaInventarioTemp = 0;
                int wSoloVendTemp = 0;
                int wLotesNumsTemp = 0;

                int wpla_pide_tablero = 0;
                int wpla_pide_transporte = 0;
                // wIdcorte becomes 1 when the article has a promotion and 0 otherwise.
                int wIdpromocion = ClassA.LeerIdPromocion(wTempIdArtRest, _idsuco, ClassAmbVenLoc.ActivarPromociones);
                int wIdcorte = wIdpromocion == 0 ? 0 : 1;
                // The attribute checks turn the article's attributes into 1 or 0 flags for the
                // temporary line.
                int wart_pesadobool = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int wart_lotesybool = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int wart_medicamentobool = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int wpla_manejaservicio = 0;

                decimal sepwasdesarmado = 0;
                decimal sepquealsedesarmo;

                // Fills the two out values from the article and quantity; both are stored on the
                // temporary line.
                GetSepararEspecial(wTempIdArtRest, wTempCantidadRest,
                    out sepwasdesarmado, out sepquealsedesarmo);

                // Tax positions are set for this line id before the line is inserted.
                DataTable wdtimpart = ClassImpueLoc.LeerArticulosImpuestos(wTempIdArtRest, _idsuco);
                SetImpuestosPosicion(wTempReferenciaIdRest, wdtimpart);

                ClassTicTempLoc.IngresarDetalleTempDesc(wTempReferenciaIdRest, wTempIdticdetparent, wTempTipomov,
                    wTempIdVarianteRest, wTempIdVarianteconsin, wTempIdserie, wTempDevuelto, wTempEntregarDespues, wTempIdOrdenProd,
                    wCodigo, wCodigoAlterno, wClaveProducto, wTempDescripcionRest, wTempCantidadRest, wTempInicial, wTempIdArtRest,
                    wTempPrecioM1, wUnidadVenta, wUnidadVenta2, wUnidadVentaClave, wCatClaveProducto,
                    wIdmarca, wMarca, wIdcla1, wCla1, wIdcla2, wCla2, wIdcla3,
                    wTempCostoRest, wTempMargenRest, wIepsporcientoCalc, wVenderEnM2,
                    wTipoCambioEnArticulo, wOperacionEnArticulo, wdescuento, wdescuentounitario,
                    wdescuentoimporte, wdescuentounitarioimporte, wdescuentoOri, wdescuentounitarioOri,
                    wdescuentoimporteOri, wdescuentounitarioimporteOri, wdescuentom2, wdescuentounitariom2,
                    wdescuentoimportem2, wdescuentounitarioimportem2, wSoloVendTemp, wLotesNumsTemp,
                    wTempEscalaRest, wTempEscalaPrecioNombreRest, wManejaInventarioTemp, wTempnEnvase, wart_pesadobool,
                    wIdcorte, wpla_pide_tablero, wart_lotesybool, wart_medicamentobool, wpla_manejaservicio,
                    wTempIdobjimp, _idalmacenventa, _idalmacenespecial, sepwasdesarmado, sepquealsedesarmo, wpla_pide_transporte);
                // Courtesy is applied after the line exists and before its total is calculated, so
                // the row total reflects it.
                SetCortesia(wTempIdArtRest, wTempReferenciaIdRest);

                ClassTicTempLoc.CalcularTotalRenglon(wTempReferenciaIdRest, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            #endregion

            #region AGREGAR SERVICIO
            // The service line is added only when the setting is on, a service article is
            // configured and the amount is above zero. With IdArticuloServicio 12 and servimporte
            // 0, no line is added.
            wBol = ClassAmbVenLoc.SumarServicioAVenta && ClassAmbRestLoc.IdArticuloServicio > 0 && servimporte > 0;
            if (wBol)
            {
                #region SET VARIABLES
                int wTemptipomov = 1;
                int wTempIdart = ClassAmbRestLoc.IdArticuloServicio;
                decimal wTempCantidad = 1;

                ClassEscPreLoc = new claseEscalasDePrecioaLocal(wTemptipomov);
                ClassArtLoc = new claseArticulosaLocal(wTempIdart, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(wTempIdart);

                string wTempEscalaPrecioNombre = ClassEscPreLoc.Nombre;
                string wCodigoServ = ClassArtLoc.Codigo;
                string wCodigoAlternoServ = ClassArtLoc.CodigoAlterno;
                string wClaveProductoServ = ClassArtLoc.Codigo;
                string wDescripcion = ClassArtLoc.Nombre;
                decimal wTempCosto = ClassArtLoc.CostoUnidadM1;
                int wnEnvaseServ = ClassArtLoc.EnvaseInt;
                // The service line's price is the article's PrecioM1; servimporte is used here
                // only to derive the margin below.
                decimal wTempPrecioM1 = ClassArtLoc.PrecioM1;

                string wUnidadVentaServ = ClassArtLoc.UmVimpre;
                string wUnidadVentaServ2 = ClassArtLoc.UmVimpre2;
                string wUnidadVentaServClave = ClassArtLoc.UmVclave;
                string wCatClaveProductoServ = ClassArtLoc.CatClaveProdServ;

                int wIdmarcaServ = ClassArtLoc.IdMarca;
                string wMarcaServ = ClassArtLoc.Marca;
                int wIdcla1Serv = ClassArtLoc.IdCla1;
                string wCla1Serv = ClassArtLoc.Cla1;
                int wIdcla2Serv = ClassArtLoc.IdCla2;
                string wCla2Serv = ClassArtLoc.Cla2;
                int wIdcla3Serv = ClassArtLoc.IdCla3;
                int wTempIdobjimpserv = ClassArtLoc.IdObjetoImpuesto;

                int wVenderEnM2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal wTipoCambioEnArticulo = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string wOperacionEnArticulo = ClassM2Loc.Operacion;

                int wManejaInventarioTemp = 0;
                int wSoloVendTemp = 0;
                int wTempEscalaRest = 0;
                int wart_pesadobool = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int wart_lotesybool = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int wart_medicamentobool = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int pla_eposdepot = 0;
                int wpla_pide_tablero = 0;
                int wpla_pide_transporte = 0;

                decimal wTempDescuentoUnitario = 0;
                DataTable wdtimpartserv = ClassImpueLoc.LeerArticulosImpuestos(wTempIdart, _idsuco);

                // The margin is computed from the service amount, the article's unit cost and its
                // tax table.
                decimal wTempMargen = ClassAb.GetMargen(servimporte, wTempCosto, wdtimpartserv);

                decimal wTempdescuentoimporteInactivo = 0;
                decimal wTempdescuentounitarioimporteInactivo = 0;
                #endregion

                // The service line needs a fresh temporary id, which is also used as its own
                // parent.
                int wnewidticdet = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int wIdticdetParent = wnewidticdet;
                int wTempCantidadEntregarDespues = 0;
                int wTempIdserie = 0;
                int wTempDevuelto = 0;
                int wTempEntregarDespues = 0;
                int wTempIdvarianteconsin = 0;
                int wTempIdOrdenProd = 1;
                int wTempIdvariante = 0;

                SetImpuestosPosicion(wnewidticdet, wdtimpartserv);

                // Unlike the bill lines, this uses IngresarDetalleTemp, with no discount values
                // and with a quantity of 1.
                ClassTicTempLoc.IngresarDetalleTemp(wnewidticdet, wIdticdetParent, wTemptipomov, wTempCantidadEntregarDespues, wTempIdserie,
                wTempDevuelto, wTempEntregarDespues, wTempIdvarianteconsin, wTempIdOrdenProd, wCodigoServ, wCodigoAlternoServ, wClaveProductoServ,
                wDescripcion, wTempCantidad, wTempDescuentoUnitario, wTempIdart, wTempPrecioM1,
                wUnidadVentaServ, wUnidadVentaServ2, wUnidadVentaServClave, wCatClaveProductoServ,
                wIdmarcaServ, wMarcaServ, wIdcla1Serv, wCla1Serv, wIdcla2Serv, wCla2Serv, wIdcla3Serv,
                wTempCosto, wTempMargen, wVenderEnM2, wTipoCambioEnArticulo, wOperacionEnArticulo, wSoloVendTemp, wTempEscalaRest,
                wTemptipomov, wTempEscalaPrecioNombre, wManejaInventarioTemp, wnEnvaseServ,
                wart_pesadobool, wpla_pide_tablero, wpla_pide_transporte, wart_lotesybool, wart_medicamentobool, pla_eposdepot,
                wTempIdobjimpserv, _idalmacenventa, _idalmacenespecial, wTempdescuentoimporteInactivo, wTempdescuentounitarioimporteInactivo, wTempIdvariante);

                ClassTicTempLoc.CalcularTotalRenglon(wnewidticdet, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            #endregion

            // Promotions are applied once, after all lines and the optional service line are in
            // place.
            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
        }



    }
}
