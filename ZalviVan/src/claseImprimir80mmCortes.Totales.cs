/*
 * Builds the plain-text body of an X or Z closing report for an 80 mm receipt. It reads amounts
 * from cloud or local readers, sums them into report totals, and appends labelled, right-aligned
 * lines section by section. The method first loads the print flags for the report type from the X
 * or Z settings. It then reads the ticket tables, the opening float, the totals across all payment
 * types, the cash-only amounts and the pending credit payments. From these it derives sales,
 * entries, withdrawals and expected cash, which the summary block prints when enabled, followed by
 * one section per non-cash payment type, the currency lines and the detail sections built by the
 * sibling Body methods. Net contado per type goes into a dictionary during the payment-type loop,
 * and VENTA NETA DE CONTADO reads that dictionary afterwards, so the loop must run first.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        #region TOTALES
        /// <summary>
        /// Builds the body of an X (shift) or Z (day) closing report as plain text lines for an 80
        /// mm receipt. tipocorte selects the report: "x" or "z". nube selects the cloud readers
        /// (ClassCx, ClassCz, ClassTic) over the local ones. padleftt is the width that every
        /// amount line is right-aligned to. The returned string has no header or footer; it ends
        /// with four blank lines.
        /// </summary>
        public string BodyTotales(int idsucursal, int idterminal, int idcorte,
                                  string tipocorte, int padleftt, bool nube, bool primeraimpresion)
        {
            // Every line of the body ends with this separator, so the receipt uses the platform
            // line break, which is CRLF on Windows.
            string br = Environment.NewLine;
            // The body grows by string concatenation. Each block below appends in the order it
            // appears, so moving a block moves its section on the printed receipt.
            string body = string.Empty;

            // The four settings objects are rebuilt from idsucursal on every call and assigned to
            // class members, not locals. Later code reads them for the cash payment id, the
            // cancellation and return options, and the fondo and entries settings.
            ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);
            ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);
            ClassAmbFacLoc = new claseAmbFacLocal(idsucursal);
            ClassAmbVentaLoc = new claseAmbVenLocal(idsucursal);

            // This payment type is treated as cash throughout. Every "...Arqueo" and "...Efectivo"
            // amount is read for this id only, and the per-type list below is fetched through a
            // method that is passed this id, so cash gets its own section rather than a second one
            // in the per-type loop.
            int IdFormaPagoArqueo = ClassAmbXLoc.IdFormaPagoArqueo;
            // Each row must carry cat_id, converted with Convert.ToInt32, and
            // cat_descripcioninterna, used as both a section title and a dictionary key. The rows
            // are only iterated inside the total-summary block.
            DataTable dtFormaPago = ClassForPagoLoc.LeerFormaPagoNoEfectivoF2(IdFormaPagoArqueo);
            // Maps each payment-type description to its net counted sale, which is contado minus
            // reimbursements. Only types with some movement are added, and later in the loop. The
            // CONTADO TOTAL section adds these values to cash. Dictionary.Add throws
            // ArgumentException if two rows in dtFormaPago share a description.
            Dictionary<string, decimal> keyValues = new Dictionary<string, decimal>();

            #region VARIABLES
            // Every amount starts at zero. For a tipocorte other than "x" or "z", no reader runs,
            // so every total stays zero. The fondo amounts are assigned only in the X branch.
            decimal fondoMoneda1 = 0, fondoMoneda2 = 0, fondoMoneda2toMoneda1 = 0, fondoGeneral = 0,
                    efectivoIngreso = 0,
                    creditoElectronico = 0, apartadoElectronico = 0, domicilioElectronico = 0,
                    aFavorElectronico = 0, credencialElectronico = 0, boletoElectronico = 0,
                    depositoElectronico = 0, contadoEfectivo = 0, entradaEfectivo = 0,
                    abonoCreditoEfectivo = 0, abonoApartadoEfectivo = 0,
                    abonoDomicilioEfectivo = 0, abonoFacturaEfectivo = 0,
                    retiroEfectivo = 0, retiroBovedaEfectivo = 0, pagosAProveedoresEfectivo = 0,
                    valesAEmpleadosEfectivo = 0, reembolsoEsticker = 0,
                    reembolsoEstickerEfe = 0;

            // Counts every ticket read for the report, live or not. The VENTA line uses it when
            // cancellations are shown.
            int nreg = 0;

            // The tables start as empty DataTable objects rather than null. A branch that never
            // assigns them therefore still hands empty tables to the row checks, to the loops and
            // to BodyCfdiGlobal.
            DataTable dtApertura = new DataTable(), dtticketbody = new DataTable(),
                      dtcancelaciones = new DataTable(), dtDevoluciones = new DataTable();
            // Rows of this table must have acph_abono, acph_saldo and acph_abonopreviom1, which
            // the ABONOS CREDITO PENDIENTE loop converts to decimal.
            DataTable AbonoCreditoPendiente = new DataTable();

            // dcallZ gates the whole summary block. dticket and dmoneda gate the two currency
            // lines. The remaining flags pair with a positive total to gate each detail section at
            // the end.
            bool dcallZ = false, dticket = false, dmoneda = false;
            bool dretiro = false, dretirobov = false, dentrasal = false;
            bool dpagprov = false, dvalesemp = false, dimp = false, dcla2 = false,
                 dvendart = false, dmatinv = false;
            bool dmatvent = false, dutil = false, dveneme = false, dvencaj = false,
                 dimpglobal = false;
            #endregion VARIABLES

            // Loads which optional sections print from the X or Z settings. Any other tipocorte
            // leaves every flag false, so only the always-on parts can appear, and those depend on
            // the amounts below.
            switch (tipocorte)
            {
                // Switch matching on strings is ordinal and case-sensitive, so "X" or "Z" in upper
                // case matches neither case and every flag stays false.
                case "x":
                    // The X settings object is built again from idsucursal here, immediately
                    // before its print flags are copied.
                    ClassAmbXLoc = new claseAmbCorXLocal(idsucursal);

                    // This setting gates everything from the ticket counts through ABONOS CREDITO
                    // PENDIENTE.
                    dcallZ = ClassAmbXLoc.Imprimirresumentotal;
                    // Gates the currency-1 sales line, which prints even when contadoEfectivoMN is
                    // zero.
                    dticket = ClassAmbXLoc.ImprimirVentasm1;
                    // Gates the currency-2 sales line, which additionally needs contadoEfectivoMD
                    // above zero.
                    dmoneda = ClassAmbXLoc.ImprimirVentasm2;
                    dretiro = ClassAmbXLoc.Imprimirretiros;
                    dretirobov = ClassAmbXLoc.Imprimirretirosbov;
                    dentrasal = ClassAmbXLoc.Imprimirentradasvssalidas;
                    dentrasal = ClassAmbXLoc.Imprimirentradasvssalidas;
                    dpagprov = ClassAmbXLoc.Imprimirpagoproveedores;
                    dvalesemp = ClassAmbXLoc.Imprimirvales;
                    dimp = ClassAmbXLoc.Imprimirimpuestos;
                    dcla2 = ClassAmbXLoc.Imprimirvendidoporcla2;
                    dvendart = ClassAmbXLoc.Imprimirvendidoporarticulo;
                    dmatinv = ClassAmbXLoc.Imprimirmatrizinventario;
                    dmatvent = ClassAmbXLoc.Imprimirmatrizventas;
                    dutil = ClassAmbXLoc.ImprimirUtilidad;
                    // Gates the CFDI global detail appended after FACTURA GLOBAL, inside the
                    // summary block.
                    dimpglobal = ClassAmbXLoc.ImprimirImpFacGlobal;

                    break;
                // The Z case copies the same settings into the same flag variables from the Z
                // object. Code after the switch therefore reads the flags without checking
                // tipocorte again.
                case "z":
                    ClassAmbZLoc = new claseAmbCorZLocal(idsucursal);

                    dcallZ = ClassAmbZLoc.Imprimirresumentotal;
                    dticket = ClassAmbZLoc.ImprimirVentasm1;
                    dmoneda = ClassAmbZLoc.ImprimirVentasm2;
                    dretiro = ClassAmbZLoc.Imprimirretiros;
                    dretirobov = ClassAmbZLoc.Imprimirretirosbov;
                    dentrasal = ClassAmbZLoc.Imprimirentradasvssalidas;
                    dentrasal = ClassAmbZLoc.Imprimirentradasvssalidas;
                    dpagprov = ClassAmbZLoc.Imprimirpagoproveedores;
                    dvalesemp = ClassAmbZLoc.Imprimirvales;
                    dimp = ClassAmbZLoc.Imprimirimpuestos;
                    dcla2 = ClassAmbZLoc.Imprimirvendidoporcla2;
                    dvendart = ClassAmbZLoc.Imprimirvendidoporarticulo;
                    dmatinv = ClassAmbZLoc.Imprimirmatrizinventario;
                    dmatvent = ClassAmbZLoc.Imprimirmatrizventas;
                    dutil = ClassAmbZLoc.ImprimirUtilidad;
                    dimpglobal = ClassAmbZLoc.ImprimirImpFacGlobal;

                    break;
            }

            #region AGRUPAR FORMAS DE PAGO
            decimal contadoElectronico = 0, entradaElectronico = 0, abonoCreditoElectronico = 0, abonoApartadoElectronico = 0,
                    abonoDomicilioElectronico = 0, abonoFacturaElectronico = 0;

            // Cash contado for currency 1 and currency 2, selected by ClassM1Loc.IdMoneda and
            // ClassM2Loc.IdMoneda. These values only reach the MONEDAS TRANSACCIONADAS sections.
            decimal contadoEfectivoMN = 0, contadoEfectivoMD = 0;
            // Cash-only outflows. Each is subtracted from efectivoIngreso and listed under ARQUEO
            // DE EFECTIVO. The two reimbursement amounts are also subtracted from
            // contadoEfectivoNeto.
            decimal retiroArqueo = 0, retiroBovedaArqueo = 0, pagoProveedorArqueo = 0, valesEmpleadoArqueo = 0,
                    reembolsoRecibosArqueo = 0, reembolsoArticulosArqueo = 0;

            // Both sums are built only from AbonoCreditoPendiente, after the switch, and they
            // decide whether ABONOS CREDITO PENDIENTE prints.
            decimal saldototalabono = 0, saldototalpendiente = 0;

            // Reads every amount for the report. X and Z use different readers, and each has a
            // cloud and a local version. The local readers are keyed by idcorte alone; the cloud
            // readers also take sucursal and terminal. Any other tipocorte leaves every amount at
            // zero and the ticket tables empty.
            switch (tipocorte)
            {
                case "x":
                    // With nube set, every X read goes through the cloud readers, which take
                    // sucursal, terminal and corte. The else branch reads the same amounts from
                    // local readers keyed mainly by idcorte.
                    if (nube)
                    {
                        #region TICKETS
                        // Tickets come back ordered by id. The folio range printed later takes the
                        // first and last rows, so it depends on this ordering.
                        dtticketbody = ClassTic.LeerTicketsCorteXOrdenadoPorId(idsucursal, idterminal, idcorte);
                        // The cancellations table is only read later, when
                        // MostrarCancelacionesEnCorte is set.
                        dtcancelaciones = ClassTic.LeerTicketsCancelCorteXReem(idsucursal, idterminal, idcorte);
                        // Returns are read through ClassTicLoc in the cloud branch as well; the
                        // source is chosen by the ClassAb.Cnube argument.
                        dtDevoluciones = ClassTicLoc.LeerTicketsDevCorteXReem(idsucursal, idterminal, idcorte, ClassAb.Cnube);
                        #endregion TICKETS

                        #region APERTURA
                        // Only the first row of this table is used, for the three float columns.
                        dtApertura = ClassCx.LeerAperturaX(idsucursal, idterminal, idcorte);
                        #endregion APERTURA

                        #region FORMA PAGO CONTADO +
                        // Totals marked with a + cover all payment types. The reads that take
                        // IdFormaPagoArqueo below are limited to cash.
                        contadoElectronico = ClassCx.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, idcorte);
                        #endregion FORMA PAGO CONTADO +

                        #region ENTRADA +
                        // The entries total across all payment types, shown as ENTRADAS and added
                        // into totalentradaefectivoing.
                        entradaElectronico = ClassCx.LeerEntradaXTotal(idsucursal, idterminal, idcorte);
                        #endregion ENTRADA +

                        #region ABONO CREDITO +
                        abonoCreditoElectronico = ClassCx.LeerAbonoCreditoXTotal(idsucursal, idterminal, idcorte);
                        #endregion ABONO CREDITO +

                        #region ABONO APARTADO +
                        abonoApartadoElectronico = ClassCx.LeerAbonoApartadoXTotal(idsucursal, idterminal, idcorte);
                        #endregion ABONO APARTADO +

                        #region ABONO DOMICILIO +
                        abonoDomicilioElectronico = ClassCx.LeerAbonoDomicilioXTotal(idsucursal, idterminal, idcorte);
                        #endregion ABONO DOMICILIO +

                        #region ABONO FACTURA +
                        abonoFacturaElectronico = ClassCx.LeerAbonoFacturaXTotal(idsucursal, idterminal, idcorte);
                        #endregion ABONO FACTURA +

                        #region CONTADO EFECTIVO TOTAL POSITIVO
                        // This is the cash counterpart of contadoElectronico, limited to
                        // IdFormaPagoArqueo. It feeds efectivoIngreso, contadoEfectivoNeto and the
                        // CONTADO line of the cash count.
                        contadoEfectivo = ClassCx.LeerFPContadoXTotalPositivo(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion CONTADO EFECTIVO TOTAL POSITIVO

                        #region ENTRADA EFECTIVO
                        // Cash entries and the four cash abonos that follow are added only into
                        // efectivoIngreso, and each is printed in the cash count when positive.
                        entradaEfectivo = ClassCx.LeerEntradaX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion ENTRADA EFECTIVO

                        #region ABONO CREDITO EFECTIVO
                        abonoCreditoEfectivo = ClassCx.LeerAbonoCreditoX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion ABONO CREDITO EFECTIVO

                        #region ABONO APARTADO EFECTIVO
                        abonoApartadoEfectivo = ClassCx.LeerAbonoApartadoX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion ABONO APARTADO EFECTIVO

                        #region ABONO DOMICILIO EFECTIVO
                        abonoDomicilioEfectivo = ClassCx.LeerAbonoDomicilioX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion ABONO DOMICILIO EFECTIVO

                        #region ABONO FACTURA EFECTIVO
                        abonoFacturaEfectivo = ClassCx.LeerAbonoFacturaX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion ABONO FACTURA EFECTIVO

                        #region RETIRO EFECTIVO +
                        // Withdrawal totals cover all payment types and feed the ENTRADAS Y
                        // RETIROS section. The cash-only counterparts are read under RETIRO ARQUEO
                        // and are used in the cash count.
                        retiroEfectivo = ClassCx.LeerRetiroXTotal(idsucursal, idterminal, idcorte);
                        #endregion RETIRO EFECTIVO +

                        #region RETIRO BOVEDA EFECTIVO +
                        // Besides the ENTRADAS Y RETIROS line, this total has to be positive for
                        // BodyRetirosBoveda to be called at the end.
                        retiroBovedaEfectivo = ClassCx.LeerRetiroBovedaXTotal(idsucursal, idterminal, idcorte);
                        #endregion RETIRO BOVEDA EFECTIVO +

                        #region PAGO A PROVEEDORES
                        // This total also gates BodyPagoAProveedores at the end.
                        pagosAProveedoresEfectivo = ClassCx.LeerPagoaProveedorXTotal(idsucursal, idterminal, idcorte);
                        #endregion PAGO A PROVEEDORES

                        #region VALES EMPLEADO
                        // This total also gates BodyValesAEmpleados at the end.
                        valesAEmpleadosEfectivo = ClassCx.LeerValeaEmpleadoXTotal(idsucursal, idterminal, idcorte);
                        #endregion VALES EMPLEADO

                        #region REEMBOLSO ESTICKER +
                        // Printed as REEMBOLSO RECIBOS under RETIROS and added into totaletotal.
                        reembolsoEsticker = ClassCx.LeerCRxTotal(idsucursal, idterminal, idcorte, 1);
                        #endregion REEMBOLSO ESTICKER +

                        #region REEMBOLSO CARTUCHO +
                        // Printed as REEMBOLSO ARTICULOS under RETIROS and added into totaletotal.
                        reembolsoEstickerEfe = ClassCx.LeerDAxTotal(idsucursal, idterminal, idcorte, 1);
                        #endregion REEMBOLSO CARTUCHO +

                        #region RETIRO ARQUEO
                        // The cash-only withdrawal is subtracted from efectivoIngreso.
                        // retiroEfectivo, read above, is the figure that appears under ENTRADAS Y
                        // RETIROS.
                        retiroArqueo = ClassCx.LeerRetiroX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion RETIRO ARQUEO
                        #region RETIRO BOVEDA ARQUEO
                        retiroBovedaArqueo = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion RETIRO BOVEDA ARQUEO
                        #region PAGO A PROVEEDORES ARQUEO
                        pagoProveedorArqueo = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion PAGO A PROVEEDORES ARQUEO
                        #region VALES EMPLEADO ARQUEO
                        valesEmpleadoArqueo = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion VALES EMPLEADO ARQUEO

                        #region REEMBOLSO ESTICKER
                        // Subtracted twice: once in the cash count and once in
                        // contadoEfectivoNeto.
                        reembolsoRecibosArqueo = ClassCx.LeerCRx(idsucursal, idterminal, idcorte, IdFormaPagoArqueo, 1);
                        #endregion REEMBOLSO ESTICKER

                        #region REEMBOLSO CARTUCHO
                        reembolsoArticulosArqueo = ClassCx.LeerDAx(idsucursal, idterminal, idcorte, IdFormaPagoArqueo, 1);
                        #endregion REEMBOLSO CARTUCHO

                        #region CREDITO_ELECTRONICO
                        // Each sale-type total is read with its own fixed numeric id as the last
                        // argument. The same id per type appears in the local, cloud, X and Z
                        // readers, so a change to one id has to be repeated in all four places.
                        creditoElectronico = ClassCx.LeerFormaPagoCreditoXTotal
                            (idsucursal, idterminal, idcorte, 9001);
                        #endregion CREDITO_ELECTRONICO

                        #region APARTADO_ELECTRONICO 
                        apartadoElectronico = ClassCx.LeerFormaPagoApartadoXTotal
                            (idsucursal, idterminal, idcorte, 9002);
                        #endregion APARTADO_ELECTRONICO

                        #region DOMICILIO_ELECTRONICO
                        domicilioElectronico = ClassCx.LeerFormaPagoDomicilioXTotal
                            (idsucursal, idterminal, idcorte, 9003);
                        #endregion DOMICILIO_ELECTRONICO

                        #region AFAVOR_ELECTRONICO
                        aFavorElectronico = ClassCx.LeerFormaPagoAfavorXTotal
                            (idsucursal, idterminal, idcorte, 9004);
                        #endregion AFAVOR_ELECTRONICO

                        #region CREDENCIAL_ELECTRONICO
                        credencialElectronico = ClassCx.LeerFormaPagoCredencialXTotal
                            (idsucursal, idterminal, idcorte, 9005);
                        #endregion CREDENCIAL_ELECTRONICO

                        #region BOLETO_ELECTRONICO
                        boletoElectronico = ClassCx.LeerFormaPagoBoletoXTotal
                            (idsucursal, idterminal, idcorte, 9006);
                        #endregion BOLETO_ELECTRONICO

                        #region DEPOSITO_ELECTRONICO
                        depositoElectronico = ClassCx.LeerFormaPagoDepositoXTotal
                            (idsucursal, idterminal, idcorte, 9007);
                        #endregion DEPOSITO_ELECTRONICO

                        #region CONTADO EFECTIVO M1
                        // Cash contado split by currency. It is used only for the MONEDAS
                        // TRANSACCIONADAS sections and takes no part in the totals above.
                        contadoEfectivoMN = ClassCx.LeerFPContadoXTotPosMoneda
                                (idsucursal, idterminal, idcorte, IdFormaPagoArqueo,
                                 ClassM1Loc.IdMoneda);
                        #endregion CONTADO EFECTIVO M1

                        #region CONTADO EFECTIVO M2
                        // The currency-2 cash contado is printed only when dmoneda is set and this
                        // value is above zero.
                        contadoEfectivoMD = ClassCx.LeerFPContadoXTotPosMoneda
                                (idsucursal, idterminal, idcorte, IdFormaPagoArqueo,
                                 ClassM2Loc.IdMoneda);
                        #endregion CONTADO EFECTIVO M2
                    }
                    else
                    {
                        #region TICKETS
                        // The local ticket reader takes only idcorte, while the cancellation and
                        // return readers below also take sucursal and terminal.
                        dtticketbody = ClassTicLoc.LeerTicketsCorteXOrdenadoPorId(idcorte);
                        dtcancelaciones = ClassTicLoc.LeerTicketsCancelCorteXReem(idsucursal, idterminal, idcorte);
                        // This is the same returns reader as the cloud branch, given
                        // ClassAb.Clocal instead of ClassAb.Cnube.
                        dtDevoluciones = ClassTicLoc.LeerTicketsDevCorteXReem(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                        #endregion TICKETS

                        #region APERTURA
                        // The local opening row is read by idcorte alone and must carry the same
                        // ape_ columns as the cloud one.
                        dtApertura = ClassCxLoc.LeerApertura(idcorte);
                        #endregion APERTURA

                        #region TOTALES POSITIVOS
                        // The local reads mirror the cloud reads one for one. An amount added to
                        // one branch needs a matching read in the other, or it stays zero for that
                        // source.
                        contadoElectronico = ClassCxLoc.LeerFormaPagoContadoXTotalPositivo(idcorte);
                        entradaElectronico = ClassCxLoc.LeerEntradaXTotal(idcorte);
                        abonoCreditoElectronico = ClassCxLoc.LeerAbonoCreditoXTotal(idcorte);
                        abonoApartadoElectronico = ClassCxLoc.LeerAbonoApartadoXTotal(idcorte);
                        abonoDomicilioElectronico = ClassCxLoc.LeerAbonoDomicilioXTotal(idcorte);
                        abonoFacturaElectronico = ClassCxLoc.LeerAbonoFacturaXTotal(idcorte);
                        #endregion TOTALES POSITIVOS

                        #region EFECTIVO
                        // The local X reader for cash contado takes an extra third argument of 0,
                        // which the cloud reader does not have.
                        contadoEfectivo = ClassCxLoc.LeerFPContadoXTotalPositivoM(idcorte, IdFormaPagoArqueo, 0);
                        entradaEfectivo = ClassCxLoc.LeerEntradaX(idcorte, IdFormaPagoArqueo);
                        abonoCreditoEfectivo = ClassCxLoc.LeerAbonoCreditoX(idcorte, IdFormaPagoArqueo);
                        abonoApartadoEfectivo = ClassCxLoc.LeerAbonoApartadoX(idcorte, IdFormaPagoArqueo);
                        abonoDomicilioEfectivo = ClassCxLoc.LeerAbonoDomicilioX(idcorte, IdFormaPagoArqueo);
                        abonoFacturaEfectivo = ClassCxLoc.LeerAbonoFacturaX(idcorte, IdFormaPagoArqueo);
                        #endregion EFECTIVO

                        #region RETIROS TOTAL
                        // All-type outflow totals for the RETIROS side and for the detail-section
                        // gates at the end.
                        retiroEfectivo = ClassCxLoc.LeerRetiroXTotal(idcorte);
                        retiroBovedaEfectivo = ClassCxLoc.LeerRetiroBovedaXTotal(idcorte);
                        pagosAProveedoresEfectivo = ClassCxLoc.LeerPagoaProveedorXTotal(idcorte);
                        valesAEmpleadosEfectivo = ClassCxLoc.LeerValeaEmpleadoXTotal(idcorte);
                        // Unlike the other local X readers, the reimbursement totals take
                        // sucursal, terminal and ClassAb.Clocal as well as idcorte.
                        reembolsoEsticker = ClassCxLoc.LeerCRxTotal(idsucursal, idterminal, idcorte, 1, ClassAb.Clocal);
                        reembolsoEstickerEfe = ClassCxLoc.LeerDAxTotal(idsucursal, idterminal, idcorte, 1, ClassAb.Clocal);
                        #endregion RETIROS TOTAL

                        #region RETIROS ARQUEO
                        // Local cash-only outflows, subtracted in the cash count exactly as in the
                        // cloud branch.
                        retiroArqueo = ClassCxLoc.LeerRetiroX(idcorte, IdFormaPagoArqueo);
                        retiroBovedaArqueo = ClassCxLoc.LeerRetiroBovedaX(idcorte, IdFormaPagoArqueo);
                        pagoProveedorArqueo = ClassCxLoc.LeerPagoaProveedorX(idcorte, IdFormaPagoArqueo);
                        valesEmpleadoArqueo = ClassCxLoc.LeerValeaEmpleadoX(idcorte, IdFormaPagoArqueo);
                        reembolsoRecibosArqueo = ClassCxLoc.LeerCRx(idcorte, IdFormaPagoArqueo, 1);
                        reembolsoArticulosArqueo = ClassCxLoc.LeerDAx(idcorte, IdFormaPagoArqueo, 1);
                        #endregion RETIROS ARQUEO

                        #region FORMAS DE PAGO ELECTRONICAS
                        // Local sale-type totals, using the same fixed ids as the cloud branch.
                        creditoElectronico = ClassCxLoc.LeerFormaPagoCreditoXTotal(idcorte, 9001);
                        apartadoElectronico = ClassCxLoc.LeerFormaPagoApartadoXTotal(idcorte, 9002);
                        domicilioElectronico = ClassCxLoc.LeerFormaPagoDomicilioXTotal(idcorte, 9003);
                        aFavorElectronico = ClassCxLoc.LeerFormaPagoAfavorXTotal(idcorte, 9004);
                        credencialElectronico = ClassCxLoc.LeerFormaPagoCredencialXTotal(idcorte, 9005);
                        boletoElectronico = ClassCxLoc.LeerFormaPagoBoletoXTotal(idcorte, 9006);
                        depositoElectronico = ClassCxLoc.LeerFormaPagoDepositoXTotal(idcorte, 9007);
                        #endregion FORMAS DE PAGO ELECTRONICAS

                        #region CONTADO EFECTIVO M1 M2
                        // Local per-currency cash contado, keyed by idcorte and the currency id.
                        contadoEfectivoMN = ClassCxLoc.LeerFPContadoXTotPosMoneda(idcorte, IdFormaPagoArqueo, ClassM1Loc.IdMoneda);
                        contadoEfectivoMD = ClassCxLoc.LeerFPContadoXTotPosMoneda(idcorte, IdFormaPagoArqueo, ClassM2Loc.IdMoneda);
                        #endregion CONTADO EFECTIVO M1 M2
                    }

                    #region FONDO
                    // The opening float is read only for X reports. For Z the float amounts stay
                    // zero, so the FONDO DE CAJA section never prints and SumarFondoAVenta adds
                    // nothing.
                    if (ClassAb.DatatableWhithRows(dtApertura))
                    {
                        // The three float columns must hold convertible values. Convert.ToDecimal
                        // throws InvalidCastException on DBNull.
                        fondoMoneda1 = Convert.ToDecimal(dtApertura.Rows[0]["ape_fondom1"]);
                        // The currency-2 float is printed as its own line, but only its converted
                        // value is added into fondoGeneral.
                        fondoMoneda2 = Convert.ToDecimal(dtApertura.Rows[0]["ape_fondom2"]);
                        fondoMoneda2toMoneda1 = Convert.ToDecimal(dtApertura.Rows[0]["ape_fondom2tom1"]);
                        // The general float is expressed in currency 1 and uses the stored
                        // converted value of the currency-2 float rather than converting it again.
                        // For example, fondom1 500 and fondom2tom1 340 give 840.
                        fondoGeneral = fondoMoneda1 + fondoMoneda2toMoneda1;
                    }
                    #endregion FONDO

                    // Pending credit payments for X are always read through ClassCx, whatever the
                    // value of nube.
                    AbonoCreditoPendiente = ClassCx.LeerAbonosCreditoPendienteX
                        (idsucursal, idterminal, idcorte);
                    // At this point an X report has its tickets, float and every amount loaded.
                    break;
                // The Z case tests !nube first, the reverse of X, but both sources are still
                // covered. Z never reads an opening row, so dtApertura stays empty and every fondo
                // stays zero.
                case "z":
                    if (!nube)
                    {
                        #region TICKETS
                        // The local Z tickets come from the Z reader keyed by idcorte. These rows
                        // feed the folio range and ticket counts.
                        dtticketbody = ClassTicLoc.LeerTicketsCorteZOrdenadoPorId(idcorte);
                        dtcancelaciones = ClassTicLoc.LeerTicketsCancelCorteZReem(idsucursal, idterminal, idcorte);
                        dtDevoluciones = ClassTicLoc.LeerTicketsDevCorteZReem(idsucursal, idterminal, idcorte, ClassAb.Clocal);
                        #endregion TICKETS

                        #region FORMA PAGO CONTADO +
                        // The local Z reads have the same shape as the local X reads, using the
                        // ClassCzLoc Z readers.
                        contadoElectronico = ClassCzLoc.LeerFormaPagoContadoZTotalPositivo(idcorte);
                        #endregion FORMA PAGO CONTADO +

                        #region ENTRADA +
                        entradaElectronico = ClassCzLoc.LeerEntradaZTotal(idcorte);
                        #endregion ENTRADA +

                        #region ABONO CREDITO +
                        abonoCreditoElectronico = ClassCzLoc.LeerAbonoCreditoZTotal(idcorte);
                        #endregion ABONO CREDITO +

                        #region ABONO APARTADO +
                        abonoApartadoElectronico = ClassCzLoc.LeerAbonoApartadoZTotal(idcorte);
                        #endregion ABONO APARTADO +

                        #region ABONO DOMICILIO +
                        abonoDomicilioElectronico = ClassCzLoc.LeerAbonoDomicilioZTotal(idcorte);
                        #endregion ABONO DOMICILIO +

                        #region ABONO FACTURA +
                        abonoFacturaElectronico = ClassCzLoc.LeerAbonoFacturaZTotal(idcorte);
                        #endregion ABONO FACTURA +

                        #region CONTADO EFECTIVO + TOTAL
                        // The local Z cash contado reader takes two arguments, without the
                        // trailing 0 that the local X reader has.
                        contadoEfectivo = ClassCzLoc.LeerFPContadoZTotalPositivo(idcorte, IdFormaPagoArqueo);
                        #endregion CONTADO EFECTIVO + TOTAL

                        #region ENTRADA EFECTIVO
                        entradaEfectivo = ClassCzLoc.LeerEntradaZ(idcorte, IdFormaPagoArqueo);
                        #endregion ENTRADA EFECTIVO

                        #region ABONO CREDITO EFECTIVO
                        abonoCreditoEfectivo = ClassCzLoc.LeerAbonoCreditoZ(idcorte, IdFormaPagoArqueo);
                        #endregion ABONO CREDITO EFECTIVO

                        #region ABONO APARTADO EFECTIVO
                        abonoApartadoEfectivo = ClassCzLoc.LeerAbonoApartadoZ(idcorte, IdFormaPagoArqueo);
                        #endregion ABONO APARTADO EFECTIVO

                        #region ABONO DOMICILIO EFECTIVO
                        abonoDomicilioEfectivo = ClassCzLoc.LeerAbonoDomicilioZ(idcorte, IdFormaPagoArqueo);
                        #endregion ABONO DOMICILIO EFECTIVO

                        #region ABONO FACTURA EFECTIVO
                        abonoFacturaEfectivo = ClassCzLoc.LeerAbonoFacturaZ(idcorte, IdFormaPagoArqueo);
                        #endregion ABONO FACTURA EFECTIVO

                        #region RETIRO EFECTIVO +
                        retiroEfectivo = ClassCzLoc.LeerRetiroZTotal(idcorte);
                        #endregion RETIRO EFECTIVO +

                        #region RETIRO BOVEDA EFECTIVO +
                        retiroBovedaEfectivo = ClassCzLoc.LeerRetiroBovedaZTotal(idcorte);
                        #endregion RETIRO BOVEDA EFECTIVO +

                        #region PAGO A PROVEEDORES
                        pagosAProveedoresEfectivo = ClassCzLoc.LeerPagoaProveedorZTotal(idcorte);
                        #endregion PAGO A PROVEEDORES

                        #region VALES EMPLEADO
                        valesAEmpleadosEfectivo = ClassCzLoc.LeerValeaEmpleadoZTotal(idcorte);
                        #endregion VALES EMPLEADO

                        #region REEMBOLSO ESTICKER +
                        // As in local X, the Z reimbursement totals take sucursal, terminal and
                        // ClassAb.Clocal.
                        reembolsoEsticker = ClassCzLoc.LeerCRzTotal(idsucursal, idterminal, idcorte, 1, ClassAb.Clocal);
                        #endregion REEMBOLSO ESTICKER +

                        #region REEMBOLSO CARTUCHO +
                        reembolsoEstickerEfe = ClassCzLoc.LeerDAzTotal(idsucursal, idterminal, idcorte, 1, ClassAb.Clocal);
                        #endregion REEMBOLSO CARTUCHO +

                        #region RETIRO ARQUEO
                        retiroArqueo = ClassCzLoc.LeerRetiroZ(idcorte, IdFormaPagoArqueo);
                        #endregion RETIRO ARQUEO
                        #region RETIRO BOVEDA ARQUEO
                        retiroBovedaArqueo = ClassCzLoc.LeerRetiroBovedaZ(idcorte, IdFormaPagoArqueo);
                        #endregion RETIRO BOVEDA ARQUEO
                        #region PAGO A PROVEEDORES ARQUEO
                        pagoProveedorArqueo = ClassCzLoc.LeerPagoaProveedorZ(idcorte, IdFormaPagoArqueo);
                        #endregion PAGO A PROVEEDORES ARQUEO
                        #region VALES EMPLEADO ARQUEO
                        valesEmpleadoArqueo = ClassCzLoc.LeerValeaEmpleadoZ(idcorte, IdFormaPagoArqueo);
                        #endregion VALES EMPLEADO ARQUEO

                        #region REEMBOLSO ESTICKER
                        reembolsoRecibosArqueo = ClassCzLoc.LeerCRz(idcorte, IdFormaPagoArqueo, 1);
                        #endregion REEMBOLSO ESTICKER

                        #region REEMBOLSO CARTUCHO
                        reembolsoArticulosArqueo = ClassCzLoc.LeerDAz(idcorte, IdFormaPagoArqueo, 1);
                        #endregion REEMBOLSO CARTUCHO

                        #region CREDITO_ELECTRONICO
                        // The Z sale-type totals use the same fixed ids 9001 to 9007 as every
                        // other branch.
                        creditoElectronico = ClassCzLoc.LeerFormaPagoCreditoZTotal(idcorte, 9001);
                        #endregion CREDITO_ELECTRONICO
                        #region APARTADO_ELECTRONICO
                        apartadoElectronico = ClassCzLoc.LeerFormaPagoApartadoZTotal(idcorte, 9002);
                        #endregion APARTADO_ELECTRONICO
                        #region DOMICILIO_ELECTRONICO
                        domicilioElectronico = ClassCzLoc.LeerFormaPagoDomicilioZTotal(idcorte, 9003);
                        #endregion DOMICILIO_ELECTRONICO
                        #region AFAVOR_ELECTRONICO
                        aFavorElectronico = ClassCzLoc.LeerFormaPagoAfavorZTotal(idcorte, 9004);
                        #endregion AFAVOR_ELECTRONICO
                        #region CREDENCIAL_ELECTRONICO
                        credencialElectronico = ClassCzLoc.LeerFormaPagoCredencialZTotal(idcorte, 9005);
                        #endregion CREDENCIAL_ELECTRONICO
                        #region BOLETO_ELECTRONICO
                        boletoElectronico = ClassCzLoc.LeerFormaPagoBoletoZTotal(idcorte, 9006);
                        #endregion BOLETO_ELECTRONICO
                        #region DEPOSITO_ELECTRONICO
                        depositoElectronico = ClassCzLoc.LeerFormaPagoDepositoZTotal(idcorte, 9007);
                        #endregion DEPOSITO_ELECTRONICO

                        #region CONTADO EFECTIVO M1
                        // Per-currency cash contado for local Z, shown only in the MONEDAS
                        // TRANSACCIONADAS lines.
                        contadoEfectivoMN = ClassCzLoc.LeerFPContadoZTotPosMoneda
                                (idcorte, IdFormaPagoArqueo, ClassM1Loc.IdMoneda);
                        #endregion CONTADO EFECTIVO M1

                        #region CONTADO EFECTIVO M2
                        contadoEfectivoMD = ClassCzLoc.LeerFPContadoZTotPosMoneda
                                (idcorte, IdFormaPagoArqueo, ClassM2Loc.IdMoneda);
                        #endregion CONTADO EFECTIVO M2
                    }
                    else
                    {
                        #region TICKETS
                        // Cloud Z tickets and cancellations come from ClassTic, keyed by sucursal,
                        // terminal and corte.
                        dtticketbody = ClassTic.LeerTicketsCorteZOrdenadoPorId(idsucursal, idterminal, idcorte);
                        dtcancelaciones = ClassTic.LeerTicketsCancelCorteZReem(idsucursal, idterminal, idcorte);
                        // Returns again go through ClassTicLoc, here with ClassAb.Cnube.
                        dtDevoluciones = ClassTicLoc.LeerTicketsDevCorteZReem(idsucursal, idterminal, idcorte, ClassAb.Cnube);
                        #endregion TICKETS

                        #region TOTALES POSITIVOS
                        // Cloud Z all-type totals, each keyed by sucursal, terminal and corte.
                        contadoElectronico = ClassCz.LeerFormaPagoContadoZTotalPositivo(idsucursal, idterminal, idcorte);
                        entradaElectronico = ClassCz.LeerEntradaZTotal(idsucursal, idterminal, idcorte);
                        abonoCreditoElectronico = ClassCz.LeerAbonoCreditoZTotal(idsucursal, idterminal, idcorte);
                        abonoApartadoElectronico = ClassCz.LeerAbonoApartadoZTotal(idsucursal, idterminal, idcorte);
                        abonoDomicilioElectronico = ClassCz.LeerAbonoDomicilioZTotal(idsucursal, idterminal, idcorte);
                        abonoFacturaElectronico = ClassCz.LeerAbonoFacturaZTotal(idsucursal, idterminal, idcorte);
                        #endregion TOTALES POSITIVOS

                        #region EFECTIVO
                        // Cloud Z cash-only incoming amounts, limited to IdFormaPagoArqueo.
                        contadoEfectivo = ClassCz.LeerFPContadoZTotalPositivo(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        entradaEfectivo = ClassCz.LeerEntradaZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        abonoCreditoEfectivo = ClassCz.LeerAbonoCreditoZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        abonoApartadoEfectivo = ClassCz.LeerAbonoApartadoZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        abonoDomicilioEfectivo = ClassCz.LeerAbonoDomicilioZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        abonoFacturaEfectivo = ClassCz.LeerAbonoFacturaZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        #endregion EFECTIVO

                        #region RETIROS TOTAL
                        // Cloud Z outflow totals across all payment types.
                        retiroEfectivo = ClassCz.LeerRetiroZTotal(idsucursal, idterminal, idcorte);
                        retiroBovedaEfectivo = ClassCz.LeerRetiroBovedaZTotal(idsucursal, idterminal, idcorte);
                        pagosAProveedoresEfectivo = ClassCz.LeerPagoaProveedorZTotal(idsucursal, idterminal, idcorte);
                        valesAEmpleadosEfectivo = ClassCz.LeerValeaEmpleadoZTotal(idsucursal, idterminal, idcorte);
                        reembolsoEsticker = ClassCz.LeerCRzTotal(idsucursal, idterminal, idcorte, 1);
                        reembolsoEstickerEfe = ClassCz.LeerDAzTotal(idsucursal, idterminal, idcorte, 1);
                        #endregion RETIROS TOTAL

                        #region RETIROS ARQUEO
                        // Cloud Z cash-only outflows for the cash count.
                        retiroArqueo = ClassCz.LeerRetiroZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        retiroBovedaArqueo = ClassCz.LeerRetiroBovedaZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        pagoProveedorArqueo = ClassCz.LeerPagoaProveedorZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        valesEmpleadoArqueo = ClassCz.LeerValeaEmpleadoZ(idsucursal, idterminal, idcorte, IdFormaPagoArqueo);
                        reembolsoRecibosArqueo = ClassCz.LeerCRz(idsucursal, idterminal, idcorte, IdFormaPagoArqueo, 1);
                        reembolsoArticulosArqueo = ClassCz.LeerDAz(idsucursal, idterminal, idcorte, IdFormaPagoArqueo, 1);
                        #endregion RETIROS ARQUEO

                        #region FORMAS DE PAGO ELECTRONICAS
                        // Cloud Z sale-type totals with the same fixed ids.
                        creditoElectronico = ClassCz.LeerFormaPagoCreditoZTotal(idsucursal, idterminal, idcorte, 9001);
                        apartadoElectronico = ClassCz.LeerFormaPagoApartadoZTotal(idsucursal, idterminal, idcorte, 9002);
                        domicilioElectronico = ClassCz.LeerFormaPagoDomicilioZTotal(idsucursal, idterminal, idcorte, 9003);
                        aFavorElectronico = ClassCz.LeerFormaPagoAfavorZTotal(idsucursal, idterminal, idcorte, 9004);
                        credencialElectronico = ClassCz.LeerFormaPagoCredencialZTotal(idsucursal, idterminal, idcorte, 9005);
                        boletoElectronico = ClassCz.LeerFormaPagoBoletoZTotal(idsucursal, idterminal, idcorte, 9006);
                        depositoElectronico = ClassCz.LeerFormaPagoDepositoZTotal(idsucursal, idterminal, idcorte, 9007);
                        #endregion FORMAS DE PAGO ELECTRONICAS

                        #region CONTADO EFECTIVO M1 M2
                        // Cloud Z per-currency cash contado.
                        contadoEfectivoMN = ClassCz.LeerFPContadoZTotPosMoneda(idsucursal, idterminal, idcorte, IdFormaPagoArqueo, ClassM1Loc.IdMoneda);
                        contadoEfectivoMD = ClassCz.LeerFPContadoZTotPosMoneda(idsucursal, idterminal, idcorte, IdFormaPagoArqueo, ClassM2Loc.IdMoneda);
                        #endregion CONTADO EFECTIVO M1 M2
                    }

                    // Pending credit payments for Z are always read through ClassCz, whatever the
                    // value of nube.
                    AbonoCreditoPendiente = ClassCz.LeerAbonosCreditoPendienteZ
                        (idsucursal, idterminal, idcorte);
                    // For any tipocorte other than "x" or "z", neither case runs, so
                    // AbonoCreditoPendiente stays an empty table.
                    break;
            }

            #region ABONOS CREDITO PENDIENTE
            // Sums over all rows. Prior payments count for every row, while a current payment
            // counts only if its credit still has a balance above zero. Example: rows (abono 100,
            // saldo 50, previo 20) and (abono 80, saldo 0, previo 30) give pendiente 100 and abono
            // previo 50.
            if (ClassAb.DatatableWhithRows(AbonoCreditoPendiente))
            {
                // The variable is declared outside the loop but overwritten on each row, so only
                // the current row's abono is ever added.
                decimal abono = 0;

                foreach (DataRow row in AbonoCreditoPendiente.Rows)
                {
                    // The three acph_ columns must be convertible to decimal for every row.
                    abono = Convert.ToDecimal(row["acph_abono"]);

                    decimal saldo = Convert.ToDecimal(row["acph_saldo"]);
                    decimal abonoprev = Convert.ToDecimal(row["acph_abonopreviom1"]);

                    // Prior payments accumulate on every row, whatever the balance.
                    saldototalabono = saldototalabono + abonoprev;

                    // A zero or negative balance adds nothing to the pending sum.
                    if (saldo > 0)
                        saldototalpendiente = saldototalpendiente + abono;
                    else
                        saldototalpendiente = saldototalpendiente + 0;
                }
            }
            #endregion ABONOS CREDITO PENDIENTE
            #endregion AGRUPAR FORMAS DE PAGO

            #region LLENAR DATOS
            // nvivos counts live tickets, nticket counts live invoiced tickets, ncancel counts
            // cancelled rows and nDevoluciones counts returns. All four are filled only inside the
            // summary block.
            int nticket = 0, nvivos = 0, ncancel = 0, nDevoluciones = 0;
            // Every ticket total is summed in currency 1 after conversion. These totals stay zero
            // when the summary block is off or the ticket table is empty.
            decimal txttotalemision = 0, txttotalvivos = 0, txttotalcancelado = 0, txttotalticfac = 0, txttotaldev = 0;

            #region TOTAL ENTRADAS
            // Money taken in, for the ENTRADAS section. The credito, apartado and domicilio sale
            // totals are left out; for those sales only the abonos count. The float is added
            // later, only when the section prints.
            decimal totalentradaefectivoing;
            // Example: contado 1,000, entradas 200 and abono credito 300, with the other terms at
            // zero, give 1,500 before any float is added.
            totalentradaefectivoing = 0;

            totalentradaefectivoing = totalentradaefectivoing + contadoElectronico;
            totalentradaefectivoing = totalentradaefectivoing + credencialElectronico;
            totalentradaefectivoing = totalentradaefectivoing + boletoElectronico;
            totalentradaefectivoing = totalentradaefectivoing + depositoElectronico;
            totalentradaefectivoing = totalentradaefectivoing + aFavorElectronico;
            totalentradaefectivoing = totalentradaefectivoing + entradaElectronico;
            totalentradaefectivoing = totalentradaefectivoing + abonoCreditoElectronico;
            totalentradaefectivoing = totalentradaefectivoing + abonoApartadoElectronico;
            totalentradaefectivoing = totalentradaefectivoing + abonoDomicilioElectronico;
            totalentradaefectivoing = totalentradaefectivoing + abonoFacturaElectronico;
            #endregion TOTAL ENTRADAS

            #region TOTAL RETIROS GENERAL
            // Total of all withdrawals across every payment type, for the RETIROS side of ENTRADAS
            // Y RETIROS.
            decimal totaletotal;
            totaletotal = 0;

            // Example: retiro 500, retiro boveda 200 and proveedores 100 give 800. That is the
            // withdrawal figure that DIFERENCIA compares with entries.
            totaletotal = totaletotal + retiroEfectivo;
            totaletotal = totaletotal + retiroBovedaEfectivo;
            totaletotal = totaletotal + pagosAProveedoresEfectivo;
            totaletotal = totaletotal + valesAEmpleadosEfectivo;
            totaletotal = totaletotal + reembolsoEsticker;
            totaletotal = totaletotal + reembolsoEstickerEfe;
            #endregion TOTAL RETIROS GENERAL

            #region VENTAS CREDITOS APARTADOS DOMICILIOS 
            // Sales across all sale types, credit ones included. Besides printing as the TOTAL of
            // the receipt summary, it gates every optional detail section: when it is zero, none
            // of them print.
            decimal ventasporformapago;

            // Example: contado 1,000, credito 400 and apartado 100 give 1,500. Any value above
            // zero is enough to let the detail sections at the end print.
            ventasporformapago = 0.0m;

            ventasporformapago = ventasporformapago + contadoElectronico;
            ventasporformapago = ventasporformapago + creditoElectronico;
            ventasporformapago = ventasporformapago + apartadoElectronico;
            ventasporformapago = ventasporformapago + domicilioElectronico;
            ventasporformapago = ventasporformapago + aFavorElectronico;
            ventasporformapago = ventasporformapago + credencialElectronico;
            ventasporformapago = ventasporformapago + boletoElectronico;
            ventasporformapago = ventasporformapago + depositoElectronico;
            #endregion VENTAS CREDITOS APARTADOS DOMICILIOS

            #region EFECTIVO
            // Expected cash in the drawer: cash-only income minus cash-only outflows. The float is
            // added later, only for X with SumarFondoAVenta. Example: contado 1,000, entrada 200,
            // retiro 300 and reembolso recibos 50 give 850.
            efectivoIngreso = 0;

            // Only cash-limited reads are added here. Credito, apartado and domicilio sales do not
            // appear, although their cash abonos do.
            efectivoIngreso = efectivoIngreso + contadoEfectivo;
            efectivoIngreso = efectivoIngreso + entradaEfectivo;
            efectivoIngreso = efectivoIngreso + abonoCreditoEfectivo;
            efectivoIngreso = efectivoIngreso + abonoApartadoEfectivo;
            efectivoIngreso = efectivoIngreso + abonoDomicilioEfectivo;
            efectivoIngreso = efectivoIngreso + abonoFacturaEfectivo;
            // The outflows use the cash-only Arqueo amounts, not the all-type totals from ENTRADAS
            // Y RETIROS. Using the totals here would subtract non-cash withdrawals from the drawer
            // figure.
            efectivoIngreso = efectivoIngreso - retiroArqueo;
            efectivoIngreso = efectivoIngreso - retiroBovedaArqueo;
            efectivoIngreso = efectivoIngreso - pagoProveedorArqueo;
            efectivoIngreso = efectivoIngreso - valesEmpleadoArqueo;
            efectivoIngreso = efectivoIngreso - reembolsoRecibosArqueo;
            efectivoIngreso = efectivoIngreso - reembolsoArticulosArqueo;
            #endregion EFECTIVO

            #region CONTADO EFECTIVO NETO
            // Cash sales with cash reimbursements removed. Entries, abonos and withdrawals are not
            // included. Example: 1,000 - 50 - 20 = 930.
            decimal contadoEfectivoNeto;

            // Computed whether or not the summary block runs, but printed only inside it, as the
            // EFECTIVO line of VENTA NETA DE CONTADO.
            contadoEfectivoNeto = 0;
            contadoEfectivoNeto = contadoEfectivoNeto + contadoEfectivo;
            contadoEfectivoNeto = contadoEfectivoNeto - reembolsoRecibosArqueo;
            contadoEfectivoNeto = contadoEfectivoNeto - reembolsoArticulosArqueo;
            #endregion CONTADO EFECTIVO NETO
            #endregion LLENAR DATOS

            #region TICKET
            // All summary sections up to ABONOS CREDITO PENDIENTE print only when the total
            // summary flag is set. The amounts above are still computed either way, and the later
            // sections use them.
            if (dcallZ)
            {
                #region TICKETS VENTA VIVOS
                // Folios and ticket counts need at least one row. With no tickets the CLIENTES
                // lines are skipped, and the totals used by FACTURA GLOBAL stay at zero.
                if (ClassAb.DatatableWhithRows(dtticketbody))
                {
                    // Index of the last row. Example: 3 tickets give 2, so the folios come from
                    // rows 0 and 2.
                    int ideremision = dtticketbody.Rows.Count - 1;
                    // Every row is counted as a customer, live or cancelled.
                    int ndetalles = dtticketbody.Rows.Count;
                    // The format "###,##0" prints a folio with thousands separators and no
                    // decimals, for example 12345 as "12,345".
                    string firstfolio = Convert.ToInt32(dtticketbody.Rows[0]["tic_id"])
                                .ToString("###,##0");
                    // The folio is converted with Convert.ToInt32, which throws OverflowException
                    // for an id beyond the int range.
                    string lastfolio = Convert.ToInt32(dtticketbody.Rows[ideremision]["tic_id"])
                                .ToString("###,##0");

                    // The CLIENTES, FOLIO INICIO and FOLIO FIN lines are not right-aligned with
                    // padleftt, unlike the amount lines.
                    body = body + "CLIENTES    : " + ndetalles.ToString("###,##0") + br;
                    body = body + "FOLIO INICIO: " + firstfolio + br;
                    body = body + "FOLIO FIN   : " + lastfolio + br;

                    #region TOTAL EMITIDAS
                    body = body + "______________________________" + br + br;

                    // One pass over every ticket fills the emitted, live and invoiced counts and
                    // totals used by FACTURA GLOBAL.
                    foreach (DataRow row in dtticketbody.Rows)
                    {
                        // Only the value 1 marks a ticket as invoiced; any other value counts as
                        // not invoiced.
                        int facturadoint = Convert.ToInt32(row["tic_facturado"]);
                        Convert.ToInt32(row["tic_idcliente"]);
                        // A true status marks a live ticket. A false ticket still adds to the
                        // emitted count and total.
                        bool statusBool = Convert.ToBoolean(row["tic_status"]);
                        int idmoneda = Convert.ToInt32(row["tic_idmoneda"]);
                        // The ticket's own exchange rate is kept for the conversion below and is
                        // not used for currency-1 tickets.
                        decimal tipocambio = Convert.ToDecimal(row["tic_tipocambio"]);
                        decimal totalticket = Convert.ToDecimal(row["tic_total"]);

                        // Tickets in currency 2 are converted to currency 1 with the rate stored
                        // on the ticket, so every sum below is in currency 1.
                        if (idmoneda == ClassM2Loc.IdMoneda)
                        {
                            #region CONVERT
                            totalticket = ClassAb.ConvertirMoneda
                                (ClassM1Loc.Operacion, totalticket, tipocambio);
                            #endregion CONVERT
                        }

                        #region EMITIDOS
                        // nreg counts every ticket in the table. The VENTA line of the
                        // cancellations branch prints this count.
                        nreg = nreg + 1;
                        // The emitted total includes cancelled tickets, which is why the
                        // cancellations branch subtracts txttotalcancelado from it.
                        txttotalemision = txttotalemision + totalticket;
                        #endregion EMITIDOS

                        #region VIVOS
                        if (statusBool)
                        {
                            nvivos = nvivos + 1;
                            // The live total is the starting figure of the FACTURA GLOBAL branch
                            // that does not show cancellations.
                            txttotalvivos = txttotalvivos + totalticket;
                        }
                        #endregion VIVOS

                        #region FACTURADOS
                        // An invoiced ticket counts only if it is also live, so cancelled invoiced
                        // tickets are never subtracted twice.
                        if (statusBool && facturadoint == 1)
                        {
                            // An invoiced ticket adds to both counts, so it appears inside VENTA
                            // and is then taken out again as FACTURADOS.
                            nticket = nticket + 1;
                            txttotalticfac = txttotalticfac + totalticket;
                        }
                        #endregion FACTURADOS
                    }

                    // Rounds to 2 decimals only when the total is positive. A zero total is left
                    // as it is.
                    if (txttotalticfac > 0)
                        txttotalticfac = Math.Round(txttotalticfac, 2);
                    #endregion TOTAL EMITIDAS
                }
                #endregion TICKETS VENTA VIVOS

                #region TOTAL ARQUEO DEL FONDO 
                // The float section is skipped when both floats are zero. The currency-2 lines
                // print only when that float is positive.
                if (fondoMoneda1 > 0 || fondoMoneda2 > 0)
                {
                    // On Z reports all floats are zero, so this header is never reached.
                    body = body + "*** FONDO DE CAJA ***" + br;

                    // The currency-1 line is omitted when that float is zero, even if a currency-2
                    // float exists.
                    if (fondoMoneda1 > 0)
                    {
                        // Each amount is padded to 14 characters so the figures line up. The whole
                        // line is then padded to padleftt so it sits at the right margin.
                        string cadenafon = "FONDO " + ClassM1Loc.Simbolo + fondoMoneda1.ToString("###,##0.00").PadLeft(14);
                        // Example: with a one-character symbol the line is 6 + 1 + 14 = 21
                        // characters, and a padleftt of 32 adds 11 leading spaces. PadLeft leaves
                        // a longer string unchanged and never truncates it.
                        body = body + cadenafon.PadLeft(padleftt) + br;
                    }

                    if (fondoMoneda2 > 0)
                    {
                        // The currency-2 amount is printed in its own currency and symbol.
                        string cadenac = "FONDO " + ClassM2Loc.Simbolo + fondoMoneda2.ToString("###,##0.00").PadLeft(14);
                        body = body + cadenac.PadLeft(padleftt) + br;
                        // Shows the currency-1 equivalent of the currency-2 float, which is the
                        // part added into SUMA.
                        string cadenad = "(" + ClassM1Loc.Simbolo + " " + fondoMoneda2toMoneda1.ToString("###,##0.00") + ")";
                        // The converted value is padded as a whole but not to 14 characters, so it
                        // lines up on its right edge only.
                        body = body + cadenad.PadLeft(padleftt) + br;
                    }

                    body = body + "--------------------".PadLeft(padleftt) + br;
                    // SUMA prints fondoGeneral, which is currency 1 plus the converted currency 2.
                    // Example: 500 and 340 give 840.00.
                    string cadenae = "SUMA: " + fondoGeneral.ToString("###,##0.00").PadLeft(14);

                    body = body + cadenae.PadLeft(padleftt) + br;
                    body = body + "______________________________" + br + br;
                }
                #endregion TOTAL ARQUEO DEL FONDO

                #region TOTAL FACTURA GLOBAL
                // Set by one of the two branches below and then possibly reduced by returns.
                decimal totalt = 0;

                // The header and TOTAL print inside the summary block even when there are no
                // tickets, in which case TOTAL shows 0.00.
                body = body + "** FACTURA GLOBAL **" + br;

                // Two ways to reach the global invoice total. With cancellations shown: all issued
                // minus cancelled minus invoiced; for example 5,000 - 400 - 1,000 = 3,600.
                // Otherwise: live minus invoiced; for example 4,600 - 1,000 = 3,600.
                if (ClassAmbFacLoc.MostrarCancelacionesEnCorte)
                {
                    #region TICKETS CANCELADOS
                    // Cancelled rows come from their own table, not from the status column of the
                    // ticket table.
                    if (ClassAb.DatatableWhithRows(dtcancelaciones))
                    {
                        foreach (DataRow row in dtcancelaciones.Rows)
                        {
                            // Cancelled tickets in currency 2 are converted to currency 1 with
                            // the rate stored on the ticket.
                            decimal totalticket1 = Convert.ToDecimal(row["tic_total"]);
                            if (Convert.ToInt32(row["tic_idmoneda"]) == ClassM2Loc.IdMoneda)
                                totalticket1 = ClassAb.ConvertirMoneda
                                    (ClassM1Loc.Operacion, totalticket1, Convert.ToDecimal(row["tic_tipocambio"]));
                            // Each row adds one to the CANCELADOS count and its converted total to
                            // txttotalcancelado.
                            ncancel = ncancel + 1;
                            txttotalcancelado = txttotalcancelado + totalticket1;
                        }
                    }
                    #endregion TICKETS CANCELADOS

                    // Emitted minus cancelled leaves the live amount, and subtracting invoiced
                    // tickets removes those already billed separately.
                    totalt = txttotalemision - txttotalcancelado - txttotalticfac;

                    // The VENTA line prints only when at least one ticket is live. With nothing
                    // live, TOTAL still prints below.
                    if (nvivos > 0)
                    {
                        // The VENTA line uses nreg (every ticket) and the emitted total, but it
                        // prints only when at least one ticket is live.
                        body = body + ("VENTA [" + nreg.ToString() + "] +" +
                            txttotalemision.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                    // FACTURADOS prints only for live invoiced tickets.
                    if (nticket > 0)
                    {
                        body = body + ("FACTURADOS [" + nticket.ToString() + "] -" +
                            txttotalticfac.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                    // CANCELADOS prints only when the cancellations table had at least one row.
                    if (ncancel > 0)
                    {
                        body = body + ("CANCELADOS [" + ncancel.ToString() + "] -" +
                            txttotalcancelado.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                }
                else
                {
                    // In this branch the cancellations table is never read, so ncancel and
                    // txttotalcancelado stay zero and no CANCELADOS line prints.
                    totalt = txttotalvivos - txttotalticfac;

                    // This VENTA line shows the live count nvivos, whereas the other branch shows
                    // nreg.
                    if (nvivos > 0)
                    {
                        body = body + ("VENTA [" + nvivos.ToString() + "] +" +
                            txttotalvivos.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                    if (nticket > 0)
                    {
                        body = body + ("FACTURADOS [" + nticket.ToString() + "] -" +
                            txttotalticfac.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                }

                // The separator is padded to padleftt, like the amounts, so it sits at the right
                // margin.
                body = body + "--------------------".PadLeft(padleftt) + br;
                // The "###,##0.00" format keeps a minus sign on a negative total. Example: -150
                // prints as -150.00.
                body = body + ("TOTAL " + totalt.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                #endregion TOTAL FACTURA GLOBAL

                #region TOTAL DEVOLUCIONES
                // Returns are subtracted from the global total only when credit notes for returns
                // are enabled. With no returns, txttotaldev is zero and the extra lines are
                // skipped.
                if (ClassAmbFacLoc.NotaCreditoPorDevoluciones)
                {
                    // Returns are read from dtDevoluciones only when the credit-note setting is
                    // on. Otherwise the table is ignored and the global total is left unchanged.
                    if (ClassAb.DatatableWhithRows(dtDevoluciones))
                    {
                        foreach (DataRow row in dtDevoluciones.Rows)
                        {
                            decimal totalticket = Convert.ToDecimal(row["tic_total"]);
                            if (Convert.ToInt32(row["tic_idmoneda"]) == ClassM2Loc.IdMoneda)
                                totalticket = ClassAb.ConvertirMoneda
                                    (ClassM1Loc.Operacion, totalticket, Convert.ToDecimal(row["tic_tipocambio"]));
                            // Each return adds one to the count and its converted total to
                            // txttotaldev.
                            nDevoluciones = nDevoluciones + 1;
                            txttotaldev = txttotaldev + totalticket;
                        }
                    }

                    // Example: a global total of 3,600 with returns of 250 becomes 3,350.
                    totalt = totalt - txttotaldev;

                    // Without returns, the TOTAL above stays the final figure and no TOTAL GLOBAL
                    // line appears.
                    if (nDevoluciones > 0)
                    {
                        // A blank line separates the return lines from the FACTURA GLOBAL TOTAL.
                        body = body + br;
                        body = body + ("DEVOLUCIONES [" + nDevoluciones.ToString() + "] -" +
                            txttotaldev.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        body = body + "--------------------".PadLeft(padleftt) + br;
                        body = body + ("TOTAL GLOBAL " + totalt.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                }
                #endregion TOTAL DEVOLUCIONES

                // The closing rule prints whether or not any return lines were added.
                body = body + "______________________________" + br + br;

                #region FACTURA GLOBAL AUTOFACTURACION
                // BodyCfdiGlobal receives the same ticket table as the counts above, after FACTURA
                // GLOBAL and before the receipt summary.
                if (dimpglobal)
                {
                    // The CFDI global detail is built from the same ticket table used for the
                    // counts above.
                    body += BodyCfdiGlobal(dtticketbody, padleftt);
                }
                #endregion FACTURA GLOBAL AUTOFACTURACION

                #region CONTADO
                // The summary uses the all-type totals, credit sales included, while the cash
                // count below uses only cash-limited amounts.
                body = body + "** SUMA DE TODOS LOS RECIBOS **" + br;
                body = body + "( VIVOS, CANCELADOS, ETC. )" + br;

                // Each sale type prints only when positive. TOTAL still includes any zero or
                // negative values that were left out of the lines.
                if (contadoElectronico > 0)
                    body = body + ("CONTADO +" + contadoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                // Credit, apartado and domicilio sales are listed here, but they are left out of
                // the ENTRADAS total later.
                if (creditoElectronico > 0)
                    body = body + ("CREDITO +" + creditoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (apartadoElectronico > 0)
                    body = body + ("APARTADO +" + apartadoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (domicilioElectronico > 0)
                    body = body + ("DOMICILIO +" + domicilioElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (aFavorElectronico > 0)
                    body = body + ("A FAVOR +" + aFavorElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (credencialElectronico > 0)
                    body = body + ("CREDENCIAL +" + credencialElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (boletoElectronico > 0)
                    body = body + ("BOLETO +" + boletoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (depositoElectronico > 0)
                    body = body + ("DEPOSITO +" + depositoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                // The separator and TOTAL print even when every line above was skipped.
                body = body + "--------------------".PadLeft(padleftt) + br;
                // TOTAL is ventasporformapago. Example: 1,000 + 400 + 100 prints 1,500.00.
                body = body + ("TOTAL " + ventasporformapago.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                body = body + "______________________________" + br + br;
                #endregion CONTADO

                #region EFECTIVO
                // ARQUEO DE EFECTIVO lists the cash-only amounts behind efectivoIngreso.
                body = body + "** ARQUEO DE EFECTIVO **" + br;

                // The float is added to the expected cash only on X reports with SumarFondoAVenta.
                // This must happen before TOTAL prints, because efectivoIngreso is not used again
                // afterwards.
                if (tipocorte == "x" & ClassAmbXLoc.SumarFondoAVenta)
                {
                    // The single & evaluates both operands, so SumarFondoAVenta is read from the X
                    // settings on Z reports too. Only the "x" test lets the addition happen.
                    efectivoIngreso = efectivoIngreso + fondoGeneral;
                    // The FONDO line has no positive check. An X report with this setting on and
                    // no opening row prints FONDO + 0.00.
                    body = body + ("FONDO +" + fondoGeneral.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                }
                // Income lines print only when positive. Outflow lines carry a minus label but are
                // already subtracted in efectivoIngreso.
                if (contadoEfectivo > 0)
                    body = body + ("CONTADO +" + contadoEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (entradaEfectivo > 0)
                    body = body + ("ENTRADA +" + entradaEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (abonoCreditoEfectivo > 0)
                    body = body + ("ABONO CREDITO +" + abonoCreditoEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (abonoApartadoEfectivo > 0)
                    body = body + ("ABONO APARTADO +" + abonoApartadoEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (abonoDomicilioEfectivo > 0)
                    body = body + ("ABONO DOMICILIO +" + abonoDomicilioEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (abonoFacturaEfectivo > 0)
                    body = body + ("ABONO FACTURA +" + abonoFacturaEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                // Only the cash-limited withdrawal amount is shown here, not the all-type
                // retiroEfectivo.
                if (retiroArqueo > 0)
                    body = body + ("RETIRO -" + retiroArqueo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (retiroBovedaArqueo > 0)
                    body = body + ("RETIRO BOVEDA -" + retiroBovedaArqueo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (pagoProveedorArqueo > 0)
                    body = body + ("PAGO PROVEEDOR -" + pagoProveedorArqueo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (valesEmpleadoArqueo > 0)
                    body = body + ("VALES -" + valesEmpleadoArqueo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (reembolsoRecibosArqueo > 0)
                    body = body + ("REEMBOLSO RECIBOS -" + reembolsoRecibosArqueo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                if (reembolsoArticulosArqueo > 0)
                    body = body + ("REEMBOLSO ARTICULOS -" + reembolsoArticulosArqueo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                body = body + "--------------------".PadLeft(padleftt) + br;
                // Example: the existing 850 plus a float of 840 prints TOTAL 1,690.00 on an X
                // report with SumarFondoAVenta.
                body = body + ("TOTAL " + efectivoIngreso.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                body = body + "______________________________" + br + br;
                #endregion EFECTIVO

                #region CONTADO EFECTIVO GENERAL
                // One section per non-cash payment type. Each row issues twelve separate reads, so
                // the query count grows with the number of payment types.
                foreach (DataRow row in dtFormaPago.Rows)
                {
                    // The row's id replaces IdFormaPagoArqueo in the twelve reads below, so each
                    // section shows that payment type alone.
                    int idformapago = Convert.ToInt32(row["cat_id"]);
                    // The description becomes the section title and the dictionary key printed
                    // later in VENTA NETA DE CONTADO.
                    string formapagodescip = row["cat_descripcioninterna"].ToString();

                    // The amounts are declared inside the loop, so each payment type starts from
                    // zero and never inherits the previous row's values.
                    decimal contadotl = 0;
                    decimal entradatl = 0;
                    decimal abonocre = 0;
                    decimal abonoapa = 0;
                    decimal abonodom = 0;
                    decimal abonofac = 0;

                    decimal retirotl = 0;
                    decimal retirobov = 0;

                    decimal pagprotl = 0;
                    decimal valesem = 0;
                    decimal rembrec = 0;
                    decimal rembart = 0;

                    // For a tipocorte other than "x", "z" or "p", no case matches and every amount
                    // stays zero, just as it does for "p".
                    switch (tipocorte)
                    {
                        case "x":
                            if (nube)
                            {
                                // These are the same cloud X readers as the cash reads above,
                                // given this row's id.
                                contadotl = ClassCx.LeerFPContadoXTotalPositivo(idsucursal, idterminal, idcorte, idformapago);
                                entradatl = ClassCx.LeerEntradaX(idsucursal, idterminal, idcorte, idformapago);
                                abonocre = ClassCx.LeerAbonoCreditoX(idsucursal, idterminal, idcorte, idformapago);
                                abonoapa = ClassCx.LeerAbonoApartadoX(idsucursal, idterminal, idcorte, idformapago);
                                abonodom = ClassCx.LeerAbonoDomicilioX(idsucursal, idterminal, idcorte, idformapago);
                                abonofac = ClassCx.LeerAbonoFacturaX(idsucursal, idterminal, idcorte, idformapago);

                                retirotl = ClassCx.LeerRetiroX(idsucursal, idterminal, idcorte, idformapago);
                                retirobov = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, idcorte, idformapago);
                                pagprotl = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, idcorte, idformapago);
                                valesem = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, idcorte, idformapago);
                                rembrec = ClassCx.LeerCRx(idsucursal, idterminal, idcorte, idformapago, 1);
                                rembart = ClassCx.LeerDAx(idsucursal, idterminal, idcorte, idformapago, 1);
                            }
                            else
                            {
                                // The local X contado reader keeps the trailing 0 argument used
                                // for the cash read.
                                contadotl = ClassCxLoc.LeerFPContadoXTotalPositivoM(idcorte, idformapago, 0);
                                entradatl = ClassCxLoc.LeerEntradaX(idcorte, idformapago);
                                abonocre = ClassCxLoc.LeerAbonoCreditoX(idcorte, idformapago);
                                abonoapa = ClassCxLoc.LeerAbonoApartadoX(idcorte, idformapago);
                                abonodom = ClassCxLoc.LeerAbonoDomicilioX(idcorte, idformapago);
                                abonofac = ClassCxLoc.LeerAbonoFacturaX(idcorte, idformapago);

                                retirotl = ClassCxLoc.LeerRetiroX(idcorte, idformapago);
                                retirobov = ClassCxLoc.LeerRetiroBovedaX(idcorte, idformapago);
                                pagprotl = ClassCxLoc.LeerPagoaProveedorX(idcorte, idformapago);
                                valesem = ClassCxLoc.LeerValeaEmpleadoX(idcorte, idformapago);
                                rembrec = ClassCxLoc.LeerCRx(idcorte, idformapago, 1);
                                rembart = ClassCxLoc.LeerDAx(idcorte, idformapago, 1);
                            }
                            break;
                        case "z":
                            if (nube)
                            {
                                // The cloud Z readers are keyed by sucursal, terminal, corte and
                                // the row's id.
                                contadotl = ClassCz.LeerFPContadoZTotalPositivo(idsucursal, idterminal, idcorte, idformapago);
                                entradatl = ClassCz.LeerEntradaZ(idsucursal, idterminal, idcorte, idformapago);
                                abonocre = ClassCz.LeerAbonoCreditoZ(idsucursal, idterminal, idcorte, idformapago);
                                abonoapa = ClassCz.LeerAbonoApartadoZ(idsucursal, idterminal, idcorte, idformapago);
                                abonodom = ClassCz.LeerAbonoDomicilioZ(idsucursal, idterminal, idcorte, idformapago);
                                abonofac = ClassCz.LeerAbonoFacturaZ(idsucursal, idterminal, idcorte, idformapago);

                                retirotl = ClassCz.LeerRetiroZ(idsucursal, idterminal, idcorte, idformapago);
                                retirobov = ClassCz.LeerRetiroBovedaZ(idsucursal, idterminal, idcorte, idformapago);
                                pagprotl = ClassCz.LeerPagoaProveedorZ(idsucursal, idterminal, idcorte, idformapago);
                                valesem = ClassCz.LeerValeaEmpleadoZ(idsucursal, idterminal, idcorte, idformapago);
                                rembrec = ClassCz.LeerCRz(idsucursal, idterminal, idcorte, idformapago, 1);
                                rembart = ClassCz.LeerDAz(idsucursal, idterminal, idcorte, idformapago, 1);
                            }
                            else
                            {
                                // The local Z readers take idcorte and the row's id.
                                contadotl = ClassCzLoc.LeerFPContadoZTotalPositivo(idcorte, idformapago);
                                entradatl = ClassCzLoc.LeerEntradaZ(idcorte, idformapago);
                                abonocre = ClassCzLoc.LeerAbonoCreditoZ(idcorte, idformapago);
                                abonoapa = ClassCzLoc.LeerAbonoApartadoZ(idcorte, idformapago);
                                abonodom = ClassCzLoc.LeerAbonoDomicilioZ(idcorte, idformapago);
                                abonofac = ClassCzLoc.LeerAbonoFacturaZ(idcorte, idformapago);

                                retirotl = ClassCzLoc.LeerRetiroZ(idcorte, idformapago);
                                retirobov = ClassCzLoc.LeerRetiroBovedaZ(idcorte, idformapago);
                                pagprotl = ClassCzLoc.LeerPagoaProveedorZ(idcorte, idformapago);
                                valesem = ClassCzLoc.LeerValeaEmpleadoZ(idcorte, idformapago);
                                rembrec = ClassCzLoc.LeerCRz(idcorte, idformapago, 1);
                                rembart = ClassCzLoc.LeerDAz(idcorte, idformapago, 1);
                            }
                            break;
                        // "p" reads nothing, which leaves every amount at zero, so no section is
                        // printed for the row.
                        case "p":
                            break;
                    }

                    // The printed TOTAL for this payment type: all income minus all outflows for
                    // the type.
                    decimal totalgeneralquitaremb;

                    // Example: contado 500 plus abono credito 100 minus retiro 50 gives 550, which
                    // prints as this section's TOTAL.
                    totalgeneralquitaremb = 0.0m;
                    totalgeneralquitaremb = totalgeneralquitaremb + contadotl;
                    totalgeneralquitaremb = totalgeneralquitaremb + entradatl;
                    totalgeneralquitaremb = totalgeneralquitaremb + abonocre;
                    totalgeneralquitaremb = totalgeneralquitaremb + abonoapa;
                    totalgeneralquitaremb = totalgeneralquitaremb + abonodom;
                    totalgeneralquitaremb = totalgeneralquitaremb + abonofac;
                    totalgeneralquitaremb = totalgeneralquitaremb - retirotl;
                    totalgeneralquitaremb = totalgeneralquitaremb - retirobov;
                    totalgeneralquitaremb = totalgeneralquitaremb - pagprotl;
                    totalgeneralquitaremb = totalgeneralquitaremb - valesem;
                    totalgeneralquitaremb = totalgeneralquitaremb - rembrec;
                    totalgeneralquitaremb = totalgeneralquitaremb - rembart;

                    // The value stored in keyValues: contado minus reimbursements only. It
                    // therefore differs from the printed TOTAL whenever the type has entries,
                    // abonos or withdrawals.
                    decimal totalgeneral;

                    // Example: contado 500 minus reembolso recibos 20 gives 480. This goes to
                    // VENTA NETA DE CONTADO while the section prints 550.
                    totalgeneral = 0.0m;
                    totalgeneral = totalgeneral + contadotl;
                    totalgeneral = totalgeneral - rembrec;
                    totalgeneral = totalgeneral - rembart;

                    // A payment type gets a section and a dictionary entry only if some amount is
                    // non-zero. Negative amounts also count, although the lines print only
                    // positive ones.
                    bool bval = false;
                    // Any non-zero amount, positive or negative, marks the type as having
                    // movement.
                    if (contadotl != 0 || entradatl != 0 || abonocre != 0 || abonoapa != 0 ||
                        abonodom != 0 || abonofac != 0 ||
                        retirotl != 0 || retirobov != 0 || pagprotl != 0 || valesem != 0 ||
                        rembrec != 0 || rembart != 0)
                    {
                        bval = true;
                    }

                    if (bval)
                    {
                        // The entry is added before the section text. A duplicate description
                        // therefore throws before anything for that row is appended.
                        keyValues.Add(formapagodescip, totalgeneral);
                        // Types with no movement get neither a title nor a dictionary entry, so
                        // they are absent from VENTA NETA too.
                        body = body + "** ARQUEO " + formapagodescip + " **" + br;

                        // As in the cash count, each line prints only when its amount is positive.
                        // The TOTAL still includes every amount.
                        if (contadotl > 0)
                            body = body + ("CONTADO +" + contadotl.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (entradatl > 0)
                            body = body + ("ENTRADA +" + entradatl.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (abonocre > 0)
                            body = body + ("ABONO CREDITO +" + abonocre.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (abonoapa > 0)
                            body = body + ("ABONO APARTADO +" + abonoapa.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (abonodom > 0)
                            body = body + ("ABONO DOMICILIO +" + abonodom.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (abonofac > 0)
                            body = body + ("ABONO FACTURA +" + abonofac.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                        if (retirotl > 0)
                            body = body + ("RETIRO -" + retirotl.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (retirobov > 0)
                            body = body + ("RETIRO BOVEDA -" + retirobov.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (pagprotl > 0)
                            body = body + ("PAGO PROVEEDOR -" + pagprotl.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (valesem > 0)
                            body = body + ("VALES -" + valesem.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (rembrec > 0)
                            body = body + ("REEMBOLSO RECIBOS -" + rembrec.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        if (rembart > 0)
                            body = body + ("REEMBOLSO ARTICULOS -" + rembart.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                        body = body + "--------------------".PadLeft(padleftt) + br;
                        // TOTAL shows totalgeneralquitaremb, not the net contado stored in
                        // keyValues.
                        body = body + ("TOTAL " + totalgeneralquitaremb.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                        body = body + "______________________________" + br + br;
                    }
                }
                #endregion CONTADO EFECTIVO GENERAL

                #region CONTADO TOTAL
                // Net cash contado plus each payment type's net contado. Example: cash 930 plus
                // card 500 plus transfer 200 gives 1,630.
                decimal contadoEfectivoNetoPD, contadotlgrupo;

                // The cash net contado both prints as the EFECTIVO line and starts the running
                // group total.
                contadoEfectivoNetoPD = contadoEfectivoNeto;
                contadotlgrupo = contadoEfectivoNetoPD;

                // This section always prints inside the summary block, even with no payment types
                // in keyValues.
                body = body + "** VENTA NETA DE CONTADO **" + br;
                body = body + "( QUITANDO REEMBOLSOS )" + br;
                // EFECTIVO prints even when the net cash contado is zero or negative.
                body = body + ("EFECTIVO " + contadoEfectivoNetoPD.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                // Only payment types that passed the movement check above are listed.
                foreach (KeyValuePair<string, decimal> valores in keyValues)
                {
                    contadotlgrupo = contadotlgrupo + valores.Value;
                    // Each line is the description, a space and the amount. A long description
                    // makes the line wider than padleftt, because PadLeft does not truncate.
                    body = body + (valores.Key + " " + valores.Value.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                }
                body = body + "--------------------".PadLeft(padleftt) + br;
                // Example: 930 + 480 prints TOTAL 1,410.00.
                body = body + ("TOTAL " + contadotlgrupo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                body = body + "______________________________" + br + br;
                #endregion CONTADO TOTAL

                #region ENTRADA SALIDA
                // This gate reads the X settings object for both X and Z reports.
                if (ClassAmbXLoc.Imprimirentradasvssalidas)
                {
                    // Credit, apartado and domicilio sales are not listed under entries; only
                    // their abonos are.
                    body = body + "** ENTRADAS Y RETIROS **" + br;

                    #region ENTRADA
                    body = body + "( ENTRADAS )" + br;

                    // The float is added to the entries total only on X reports with
                    // SumarFondoAVenta. This is a separate addition from the one in the cash
                    // count, and it applies only while this section prints.
                    if (tipocorte == "x" & ClassAmbXLoc.SumarFondoAVenta)
                    {
                        // The addition changes totalentradaefectivoing itself, so the DIFERENCIA
                        // below includes the float. Example: entries 3,000 plus a float of 840
                        // give 3,840.
                        totalentradaefectivoing = totalentradaefectivoing + fondoGeneral;
                        body = body + ("FONDO +" + fondoGeneral.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                    // Each entry line prints only when positive, while TOTAL ENTRADA includes
                    // every term.
                    if (contadoElectronico > 0)
                        body = body + ("VENTA CONTADO +" + contadoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (credencialElectronico > 0)
                        body = body + ("VENTA CREDENCIAL +" + credencialElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (boletoElectronico > 0)
                        body = body + ("VENTA BOLETO +" + boletoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (depositoElectronico > 0)
                        body = body + ("VENTA DEPOSITO +" + depositoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (aFavorElectronico > 0)
                        body = body + ("SALDO A FAVOR +" + aFavorElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;


                    // These five lines match the last five terms of totalentradaefectivoing.
                    if (entradaElectronico > 0)
                        body = body + ("ENTRADAS +" + entradaElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (abonoCreditoElectronico > 0)
                        body = body + ("ABONO CREDITO +" + abonoCreditoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (abonoApartadoElectronico > 0)
                        body = body + ("ABONO APARTADO +" + abonoApartadoElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (abonoDomicilioElectronico > 0)
                        body = body + ("ABONO DOMICILIO +" + abonoDomicilioElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (abonoFacturaElectronico > 0)
                        body = body + ("ABONO FACTURA +" + abonoFacturaElectronico.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;

                    body = body + "--------------------".PadLeft(padleftt) + br;
                    // There is no space after TOTAL ENTRADA. The 14-character padding supplies the
                    // gap, so an amount of 14 characters would touch the label.
                    body = body + ("TOTAL ENTRADA" + totalentradaefectivoing.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br + br;
                    #endregion ENTRADA

                    #region RETIROS
                    // The withdrawal lines use the all-type totals that make up totaletotal.
                    body = body + "( RETIROS )" + br;

                    if (retiroEfectivo > 0)
                        body = body + ("RETIROS -" + retiroEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (retiroBovedaEfectivo > 0)
                        body = body + ("RETIROS BOVEDA -" + retiroBovedaEfectivo.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    if (pagosAProveedoresEfectivo > 0)
                        body = body + ("PAGOS A PROVEEDOR -" + pagosAProveedoresEfectivo.ToString("###,##0.00")
                                                                                         .PadLeft(14)).PadLeft(padleftt) + br;
                    if (valesAEmpleadosEfectivo > 0)
                        body = body + ("VALES A EMPLEADO -" + valesAEmpleadosEfectivo.ToString("###,##0.00")
                                                                                      .PadLeft(14)).PadLeft(padleftt) + br;
                    if (reembolsoEsticker > 0)
                        body = body + ("REEMBOLSO RECIBOS -" + reembolsoEsticker.ToString("###,##0.00")
                                                                                 .PadLeft(14)).PadLeft(padleftt) + br;
                    if (reembolsoEstickerEfe > 0)
                        body = body + ("REEMBOLSO ARTICULOS -" + reembolsoEstickerEfe.ToString("###,##0.00")
                                                                                      .PadLeft(14)).PadLeft(padleftt) + br;

                    body = body + "--------------------".PadLeft(padleftt) + br;
                    // TOTAL RETIRO prints totaletotal, whose example is 800.
                    body = body + ("TOTAL RETIRO" + totaletotal.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br + br;
                    #endregion RETIROS

                    // DIFERENCIA is withdrawals minus entries, so it is negative when more came in
                    // than went out. Example: 800 - 3,000 = -2,200.
                    if (ClassAmbXLoc.Imprimirentradasvssalidasdif)
                    {
                        // Example with the float added: 800 - 3,840 prints DIFERENCIA -3,040.00.
                        body = body + ("DIFERENCIA " + (totaletotal - totalentradaefectivoing).ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }

                    // The closing rule prints whether or not DIFERENCIA was shown.
                    body = body + "______________________________" + br + br;
                }
                #endregion ENTRADA SALIDA

                #region ABONOS CREDITO PENDIENTE
                // Prints only when one of the two pending sums is positive. Each line is shown
                // only when its own sum is positive.
                if (saldototalpendiente > 0 || saldototalabono > 0)
                {
                    // The header needs at least one of the two sums above zero.
                    body = body + "** ABONOS CREDITO PENDIENTE **" + br;

                    if (saldototalpendiente > 0)
                    {
                        // ABONO shows the current payments on credits that still carry a balance.
                        body = body + ("ABONO        " +
                                       saldototalpendiente.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }
                    if (saldototalabono > 0)
                    {
                        // ABONO PREVIO shows prior payments summed over every row.
                        body = body + ("ABONO PREVIO " +
                                       saldototalabono.ToString("###,##0.00").PadLeft(14)).PadLeft(padleftt) + br;
                    }

                    body = body + "______________________________" + br + br;
                }
                #endregion ABONOS CREDITO PENDIENTE
            }
            #endregion TICKET

            #region MONEDAS TRANSACCIONADAS
            #region RESUMEN MONEDA 1
            // The currency-1 sales line prints whenever its flag is set, even at zero. The
            // currency-2 line also needs a positive amount.
            if (dticket)
            {
                // This section sits outside the summary block, so it prints even when dcallZ is
                // false.
                body = body + "** VENTAS MONEDA NACIONAL **" + br;
                // Only the amount prints, padded to 14 and then to padleftt, with no label or
                // currency symbol.
                body = body + contadoEfectivoMN.ToString("###,##0.00").PadLeft(14).PadLeft(padleftt) + br;
                body = body + "______________________________" + br + br;
            }
            #endregion RESUMEN MONEDA 1

            #region RESUMEN MONEDA 2
            if (dmoneda && contadoEfectivoMD > 0)
            {
                // The section title uses currency 2's Descripcion.
                body = body + "** VENTAS " + ClassM2Loc.Descripcion + " **" + br;
                body = body + contadoEfectivoMD.ToString("###,##0.00").PadLeft(14).PadLeft(padleftt) + br;
                body = body + "______________________________" + br + br;
            }
            #endregion RESUMEN MONEDA 2
            #endregion MONEDAS TRANSACCIONADAS

            #region OTROS
            #region RETIROS EFECTIVO
            // Each detail section needs both its flag and a positive matching total, so an enabled
            // section with nothing to list is left out.
            if (dretiro && retiroEfectivo > 0)
            {
                // Each detail method receives the same ids, tipocorte, padleftt and nube, and
                // returns text appended in the order of these blocks.
                body = body + BodyRetiros(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion RETIROS EFECTIVO

            #region RETIROS BOVEDA EFECTIVO
            if (dretirobov && retiroBovedaEfectivo > 0)
            {
                // BodyRetirosBoveda is gated by the all-type vault withdrawal total, not the
                // cash-only one.
                body = body + BodyRetirosBoveda(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion RETIROS BOVEDA EFECTIVO

            #region PAGOS A PROVEEDORES
            if (dpagprov && pagosAProveedoresEfectivo > 0)
            {
                // Supplier payments are gated by their all-type total.
                body = body + BodyPagoAProveedores(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion PAGOS A PROVEEDORES

            #region VALES EMPLEADOS
            if (dvalesemp && valesAEmpleadosEfectivo > 0)
            {
                // Employee vouchers are gated by their all-type total.
                body = body + BodyValesAEmpleados(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion VALES EMPLEADOS

            #region IMPUESTOS
            // Sales-based detail sections need positive total sales, credit sales included.
            if (dimp && ventasporformapago > 0)
            {
                // This section and the ones after it depend on positive sales of any type. A
                // report with only entries or withdrawals skips them all.
                body = body + BodyImpuestos(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion IMPUESTOS

            #region VENTAS POR CLA 2
            if (dcla2 && ventasporformapago > 0)
            {
                // Gated like BodyImpuestos, by its flag and positive sales.
                body = body + BodyCla2(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion VENTAS POR CLA 2

            #region VENTAS DE ARTICULOS POR CLA 2
            if (dvendart && ventasporformapago > 0)
            {
                // The article list has the same gate as BodyCla2.
                body = body + BodyListaArticulosPorCla2(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion VENTAS DE ARTICULOS POR CLA 2

            #region MATRIZ INVENTARIO
            if (dmatinv && ventasporformapago > 0)
            {
                // The inventory matrix has the same flag-and-sales gate.
                body = body + BodyListaArticulosMatrizInventario(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion MATRIZ INVENTARIO

            #region MATRIZ VENTAS
            if (dmatvent && ventasporformapago > 0)
            {
                // The sales matrix has the same flag-and-sales gate.
                body = body + BodyListaArticulosMatrizVentas(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion MATRIZ VENTAS

            #region UTILIDAD
            if (dutil && ventasporformapago > 0)
            {
                // The profit section has the same flag-and-sales gate.
                body = body + BodyUtilidadPorCla2(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion UTILIDAD

            #region VENDEDORES
            if (dveneme && ventasporformapago > 0)
            {
                // Sellers print only when dveneme is true and sales are positive.
                body = body + BodyVendedores(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion VENDEDORES

            #region CAJEROS
            if (dvencaj && ventasporformapago > 0)
            {
                // Cashiers print only when dvencaj is true and sales are positive.
                body = body + BodyCajeros(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion CAJEROS

            #region SERVICIOS
            // Services print whenever there are positive sales; no settings flag applies.
            if (ventasporformapago > 0)
            {
                // Services are appended last among the sections, before the closing blank lines.
                body = body + BodyServicios(idsucursal, idterminal, idcorte, tipocorte, padleftt, nube);
            }
            #endregion SERVICIOS
            #endregion OTROS

            // Four blank lines end the body after the last section.
            body = body + br + br + br + br;
            // The caller receives only the body text. The blank lines at its end come just before
            // whatever the caller adds next.
            return body;
        }
        #endregion TOTALES
    }
}
