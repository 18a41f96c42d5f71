/*
 * Builds, signs and stamps a CFDI 4.0 payment receipt of type P for the current client and branch,
 * then stores the result. Timbrar reads the pending payment header, the paid documents and their
 * transferred and withheld taxes through claseSpeculum. It sums those taxes per rate key into
 * payment-level totals, converted with the payment exchange rate, and fills a Comprobante whose
 * Pagos complement holds one DoctoRelacionado per paid document. The XML is signed with the
 * terminal's certificate and key and sent to the stamping service. On success it updates the
 * folio, the service balance, the payment record and the saved CFDI; on failure it resets the
 * folio record. The outcome is reported through the static claseTemporalv: CFDIGenerado flags
 * success and RespuestaAlerta carries the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Holds no fields; each Timbrar call creates its own helpers and tables, and anything shared
    /// with callers passes through claseTemporalv.
    /// </summary>
    public class claseProdComplementoPago
    {
        public claseProdComplementoPago()
        {


        }
        /// <summary>
        /// idfolios selects the folio-per-branch record that supplies series, folio and stamping
        /// credentials, and the same id is used later to advance or reset that record. The method
        /// returns nothing, so callers read claseTemporalv.CFDIGenerado and RespuestaAlerta after
        /// it ends.
        /// </summary>
        public void Timbrar(int idfolios)
        {
            // Cleared before any work, so a stamping failure or an exception anywhere below leaves
            // the flag false; it turns true only after the stamped XML is saved.
            claseTemporalv.CFDIGenerado = false;
            // This es-MX culture is used only when each cfd_monto is converted to decimal further
            // down.
            System.Globalization.CultureInfo MyCultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
            ZalviVan.claseCfdiPacs foliosfiscales = new ZalviVan.claseCfdiPacs();
            ZalviVan.claseCfdiFoliosPorSuc foliosporsucursal = new ZalviVan.claseCfdiFoliosPorSuc();

            // Terminal context built with argument 1; its IdTerminal, certificate, private key and
            // key password, local folder and user are all read below.
            ZalviVan.claseMireDor ambitooriginal = new ZalviVan.claseMireDor(1);
            ZalviVan.claseSucursalesaLocal datossucursal = new ZalviVan.claseSucursalesaLocal(claseTemporalv.IdSucursal);
            ZalviVan.claseClientesDireccionesLocal dDireccionCliente = new ZalviVan.claseClientesDireccionesLocal();
            ZalviVan.claseCatRegimenFiscalLocal dRegimenCliente = new ZalviVan.claseCatRegimenFiscalLocal();
            ZalviVan.claseCfdiFacturapagoLocal guardarxml = new ZalviVan.claseCfdiFacturapagoLocal();
            ZalviVan.claseSpeculum datoscfdip = new ZalviVan.claseSpeculum();
            ZalviVan.claseAssortedBase camposnums = new ZalviVan.claseAssortedBase();
            ZalviVan.ClaseAssortedDataTables campostablas = new ZalviVan.ClaseAssortedDataTables();
            claseAssortedv assorted = new claseAssortedv();
            // The client's billing address id is looked up first, the address is reloaded by that
            // id, and its IdRegimen then loads the client's tax regime; each object feeds the
            // next, so the order cannot change.
            int iddireccion = dDireccionCliente.LeerIdFacturar(claseTemporalv.IdCliente);
            dDireccionCliente = new ZalviVan.claseClientesDireccionesLocal(iddireccion);
            dRegimenCliente = new ZalviVan.claseCatRegimenFiscalLocal(dDireccionCliente.IdRegimen);

            #region COMPROBANTE
            // The header values below are taken from the first row of this table, so an empty
            // table throws before anything is built or stamped.
            DataTable dDatosCfdip = datoscfdip.LeerConceptosCfdiPagoM();
            DataTable dDatosCfdipdet = datoscfdip.LeerConceptosCfdiPagoDet();
            // Abono rows take no part in building the XML; they are passed unchanged to
            // GuardarCfdi after stamping.
            DataTable dDatosCfdippago = datoscfdip.LeerConceptosCfdiPagoAbonos();
            DataTable dDatosTraslados = datoscfdip.LeerConceptosCfdiPagoTras();
            DataTable dDatosTrasladosDistintos = datoscfdip.LeerConceptosCfdiPagoTrasDistintos();
            DataTable dDatosRetenciones = datoscfdip.LeerConceptosCfdiPagoRets();
            DataTable dDatosRetencionesDistintos = datoscfdip.LeerConceptosCfdiPagoRetsDistintos();
            DataTable dDatosCfdiRelacionados = datoscfdip.LeerConceptosCfdiRelacionados();
            // These four tables come back from the helper and are filled further down; rows are
            // added positionally, so the value order must match the columns the helper defines.
            DataTable dTrasladosCfdiTotales = campostablas.CfdisCpTrasladosTotal();
            DataTable dRetencionesCfdiTotales = campostablas.CfdisCpRetencionesTotal();
            DataTable dConceptosCfdisTraslados = campostablas.CfdisCpTrasladosDocs();
            DataTable dConceptosCfdisRetenciones = campostablas.CfdisCpRetencionesDocs();

            //---Datos Generales
            string monedapclave = dDatosCfdip.Rows[0]["cfd_monedapclave"].ToString();
            // Every tax total and the converted payment sum below are multiplied by this rate;
            // with a rate of 1 the totals equal the rounded source amounts.
            decimal tipocambiop = Convert.ToDecimal(dDatosCfdip.Rows[0]["cfd_tipocambiop"]);
            string formapagopclave = dDatosCfdip.Rows[0]["cfd_formapagopclave"].ToString();
            DateTime fechapago = Convert.ToDateTime(dDatosCfdip.Rows[0]["cfd_fechapago"]);
            string numerooperacion = dDatosCfdip.Rows[0]["cfd_numerooperacion"].ToString();
            string rfcemisorctaord = dDatosCfdip.Rows[0]["cfd_rfcemisorctaord"].ToString();
            string nombancoordext = dDatosCfdip.Rows[0]["cfd_nombancoordext"].ToString();
            string ctaordenante = dDatosCfdip.Rows[0]["cfd_ctaordenante"].ToString();
            string rfcemisorctaben = dDatosCfdip.Rows[0]["cfd_rfcemisorctaben"].ToString();
            string ctabeneficiario = dDatosCfdip.Rows[0]["cfd_ctabeneficiario"].ToString();
            string tipocadenapagoclave = dDatosCfdip.Rows[0]["cfd_tipocadenapagoclave"].ToString();
            string certpago = dDatosCfdip.Rows[0]["cfd_certpago"].ToString();
            // Pipe characters in the stored payment chain are replaced by the XML numeric
            // reference for '|' before the text goes into CadPago.
            string cadenapago = dDatosCfdip.Rows[0]["cfd_cadenapago"].ToString().Replace("|", "&#124;");
            string sellopago = dDatosCfdip.Rows[0]["cfd_sellopago"].ToString();

            //Imporpago
            Dictionary<string, ZalviVan.claseCfdiztraslados> trasladosFacturasBase = camposnums.
                TrasladosCfdi(dDatosTrasladosDistintos);

            // Together with the transfer dictionary above, this one is seeded with one entry per
            // distinct rate key from the whole payment. The loop below adds each document's
            // amounts into these entries, so every key a document produces must already exist
            // here, or the indexer throws KeyNotFoundException.
            Dictionary<string, ZalviVan.claseCfdizretenciones> retenidosFacturasPBase = camposnums.
                RetencionesCfdi(dDatosRetencionesDistintos);

            //TrasladosPorFacturas
            foreach (DataRow catalograCfdis in dDatosCfdipdet.Rows)
            {
                // A paid document is identified by the triple of parent CFDI, branch and terminal
                // ids, and the same triple keys every tax query for it.
                int idcfdipadre = Convert.ToInt32(catalograCfdis["det_idcfdipadre"]);
                int idsucursalpadre = Convert.ToInt32(catalograCfdis["det_idsucursalpadre"]);
                int idterminalpadre = Convert.ToInt32(catalograCfdis["det_idterminalpadre"]);

                //Impuestso Trasladados
                DataTable dTrasladosCfdiTotalesDistintos = datoscfdip.
                    LeerConceptosCfdiPagoTrasDistintos(idcfdipadre, idsucursalpadre, idterminalpadre);

                DataTable dTrasladosCfdiTotalesDet = datoscfdip.
                    LeerConceptosCfdiPagoTras(idcfdipadre, idsucursalpadre, idterminalpadre);

                // Groups this document's transfers by TasaFactorImpu, using its distinct keys and
                // its detail rows.
                Dictionary<string, ZalviVan.claseCfdiztraslados> trasladosFacturas = camposnums.
                    TrasladosCfdi(dTrasladosCfdiTotalesDistintos, dTrasladosCfdiTotalesDet);

                //Impuestos Retenidos
                DataTable dRetencionesCfdiTotalesDistintos = datoscfdip.
                    LeerConceptosCfdiPagoRetsDistintos(idcfdipadre, idsucursalpadre, idterminalpadre);

                DataTable dRetencionesCfdiTotalesDet = datoscfdip.
                    LeerConceptosCfdiPagoRets(idcfdipadre, idsucursalpadre, idterminalpadre);

                Dictionary<string, ZalviVan.claseCfdizretenciones> retenidosFacturas = camposnums.
                    RetencionesCfdi(dRetencionesCfdiTotalesDistintos, dRetencionesCfdiTotalesDet);

                //Totales imppago
                foreach (ZalviVan.claseCfdiztraslados det in trasladosFacturas.Values)
                {
                    // Adds the document's amounts into the payment-level entry with the same key.
                    // Example: two documents, each with base 1000 and import 160 at one key, add
                    // 2000 and 320 to that entry.
                    trasladosFacturasBase[det.TasaFactorImpu].Basee += det.Basee;
                    trasladosFacturasBase[det.TasaFactorImpu].Importe += det.Importe;
                }

                foreach (ZalviVan.claseCfdizretenciones det in retenidosFacturas.Values)
                {
                    retenidosFacturasPBase[det.TasaFactorImpu].Basee += det.Basee;
                    retenidosFacturasPBase[det.TasaFactorImpu].Importe += det.Importe;
                }
            }

            //TotalesPago
            decimal totaltrasladosbaseiva16 = 0;
            decimal totaltrasladosimpuestoiva16 = 0;
            decimal totaltrasladosbaseiva8 = 0;
            decimal totaltrasladosimpuestoiva8 = 0;
            decimal totaltrasladosbaseiva0 = 0;
            decimal totaltrasladosimpuestoiva0 = 0;
            decimal totaltrasladosbaseivaexento = 0;

            // Each payment-level transfer entry is written as a row of dTrasladosCfdiTotales and
            // then sorted into the fixed totals by tax key, rate text and factor type. Only key
            // 002 is summed, and an entry that matches no case still gets its row but adds to no
            // total.
            foreach (ZalviVan.claseCfdiztraslados det in trasladosFacturasBase.Values)
            {
                dTrasladosCfdiTotales.Rows.Add(
                    det.Basee,
                    det.Importe,
                    det.ClaveImpuesto,
                    det.TasaOCuota,
                    det.TipoFactor);
                switch (det.ClaveImpuesto)
                {
                    case "002":
                        // The match is on the decimal's text, so it depends on the value's scale:
                        // 0.160000 matches, while 0.16 stored with two decimals prints as "0.16"
                        // and falls through.
                        switch (det.TasaOCuota.ToString())
                        {
                            case "0.000000":
                                switch (det.TipoFactor)
                                {
                                    case "Tasa":
                                        // Each entry is converted with the payment rate and
                                        // rounded to two places before it is added, so rounding
                                        // happens per entry and not on the final sum.
                                        totaltrasladosbaseiva0 += Math.Round((det.Basee * tipocambiop), 2);
                                        totaltrasladosimpuestoiva0 += Math.Round((det.Importe * tipocambiop), 2);
                                        break;
                                    case "Exento":
                                        // Exento entries contribute only a base total; their
                                        // import is not summed anywhere.
                                        totaltrasladosbaseivaexento += Math.Round((det.Basee * tipocambiop), 2);
                                        break;
                                }
                                break;
                            case "0.080000":
                                totaltrasladosbaseiva8 += Math.Round((det.Basee * tipocambiop), 2);
                                totaltrasladosimpuestoiva8 += Math.Round((det.Importe * tipocambiop), 2);
                                break;
                            case "0.160000":
                                // Example: base 1000.00 and import 160.00 at rate 17.5 add
                                // 17500.00 and 2800.00 to the 16 percent totals; at rate 1 they
                                // add 1000.00 and 160.00.
                                totaltrasladosbaseiva16 += Math.Round((det.Basee * tipocambiop), 2);
                                totaltrasladosimpuestoiva16 += Math.Round((det.Importe * tipocambiop), 2);
                                break;
                        }
                        break;
                }
            }

            decimal totalretencionesiva = 0;
            decimal totalretencionesieps = 0;
            decimal totalretencionesisr = 0;

            foreach (ZalviVan.claseCfdizretenciones det in retenidosFacturasPBase.Values)
            {
                // Each withholding entry gets a row in dRetencionesCfdiTotales before it is
                // totalled, in the same column order the helper defines.
                dRetencionesCfdiTotales.Rows.Add(
                    det.Basee,
                    det.Importe,
                    det.ClaveImpuesto,
                    det.TasaOCuota,
                    det.TipoFactor);
                // Withholdings are totalled by tax key alone: 001 into ISR, 002 into IVA and 003
                // into IEPS. The rate is ignored, and only the converted, rounded import is added.
                switch (det.ClaveImpuesto)
                {
                    case "001":
                        totalretencionesisr += Math.Round((det.Importe * tipocambiop), 2);
                        break;
                    case "002":
                        totalretencionesiva += Math.Round((det.Importe * tipocambiop), 2);
                        break;
                    case "003":
                        totalretencionesieps += Math.Round((det.Importe * tipocambiop), 2);
                        break;
                }
            }

            decimal MontoTotalPagosM = 0;
            foreach (DataRow cfdipglobal in dDatosCfdip.Rows)
            {
                // Unlike the other header fields, which come from row 0, the amount sums every
                // header row. Example: rows of 500 and 250 give 750, and at rate 17.5 the
                // converted total below is 13125.00.
                MontoTotalPagosM += Convert.ToDecimal(cfdipglobal["cfd_monto"], MyCultureInfo);
            }
            decimal montoTotalEnMonedaBase = Math.Round((MontoTotalPagosM * tipocambiop), 2);
            #endregion

            #region CFDI
            // Reloaded by idfolios, replacing the empty instance. Series, folio and stamping
            // credentials come from it, and the folio is published to claseTemporalv before
            // stamping is even tried.
            foliosporsucursal = new ZalviVan.claseCfdiFoliosPorSuc(idfolios);
            string seriee = foliosporsucursal.Seriee;
            string Folio = foliosporsucursal.Folio;
            claseTemporalv.SiguienteFolio = foliosporsucursal.Folio;
            // Key passed to GuardarCfdi, built from series, folio, branch and terminal. Example:
            // series A, folio 15, branch 3 and terminal 2 give A15s3t2.
            string basedecimal = seriee + Folio + "s" + claseTemporalv.IdSucursal.ToString()
                + "t" + ambitooriginal.IdTerminal.ToString();
            string version = "4.0";
            string TipoDeComprobante = "P";

            ZalviVan.Comprobante comprobantep = new ZalviVan.Comprobante();
            comprobantep.Version = version;
            comprobantep.Serie = seriee;
            comprobantep.Folio = Folio;
            comprobantep.TipoDeComprobante = TipoDeComprobante;
            // The issue date comes from claseTemporalv.FechaEmision and is reused unchanged when
            // the record and the stamped file are saved.
            comprobantep.Fecha = claseTemporalv.FechaEmision;
            // At the receipt level a payment receipt carries zero subtotal, discount and total and
            // currency XXX; the real amounts live in the Pagos complement built below.
            comprobantep.SubTotal = decimal.Zero;
            comprobantep.Descuento = decimal.Zero;
            comprobantep.Total = decimal.Zero;
            comprobantep.Moneda = "XXX";
            comprobantep.TipoCambio = decimal.Zero;
            comprobantep.Exportacion = "01";
            comprobantep.MetodoPago = string.Empty;
            comprobantep.FormaPago = string.Empty;
            comprobantep.CondicionesDePago = string.Empty;
            // The place of issue is the branch's expedition postal code, the same value that is
            // stored again with the addresses after stamping.
            comprobantep.LugarExpedicion = datossucursal.CPExpedicion;
            comprobantep.Confirmacion = string.Empty;

            //Si hay datos para CfdisRelacionados
            bool hayCfdisRelacionados = camposnums.DatatableWhithRows(dDatosCfdiRelacionados);
            // The related-CFDI node is created only when the table has rows, so an empty table
            // leaves CfdiRelacionados unset rather than empty.
            if (hayCfdisRelacionados)
            {
                comprobantep.CfdiRelacionados = new ZalviVan.CfdiRelacionados();
                comprobantep.CfdiRelacionados.RelacionadoList = camposnums.ListaCfdiRelacionados(dDatosCfdiRelacionados);
            }
            ZalviVan.Emisor emisor = new ZalviVan.Emisor();
            emisor.Nombre = datossucursal.RazonSocial;
            emisor.Rfc = datossucursal.RFC;
            emisor.RegimenFiscal = datossucursal.RegimenFiscalClave;
            emisor.FacAtrAdquirente = string.Empty;
            comprobantep.Emisor = emisor;

            ZalviVan.Receptor receptor = new ZalviVan.Receptor();
            receptor.Nombre = dDireccionCliente.RazonSocial;
            receptor.Rfc = dDireccionCliente.Rfc;
            receptor.DomicilioFiscalReceptor = dDireccionCliente.CP;
            receptor.RegimenFiscalReceptor = dDireccionCliente.RegimenClave;
            // Foreign tax id and residence are copied from the address as stored, with no check
            // here on whether the client is foreign.
            receptor.NumRegIdTrib = dDireccionCliente.RegistroExtranjero;
            receptor.ResidenciaFiscal = dDireccionCliente.Paisclave;
            receptor.UsoCFDI = "CP01";
            comprobantep.Receptor = receptor;

            // The single concept line uses fixed constants with zero amounts and one unit; nothing
            // here is read from data.
            ZalviVan.Concepto conceptopagos = new ZalviVan.Concepto();
            conceptopagos.ClaveProdServ = "84111506";
            conceptopagos.ClaveUnidad = "ACT";
            conceptopagos.Descripcion = "Pago";
            conceptopagos.Importe = decimal.Zero;
            conceptopagos.ValorUnitario = decimal.Zero;
            conceptopagos.Cantidad = decimal.One;
            conceptopagos.ObjetoImp = "01";

            comprobantep.Conceptos = new ZalviVan.Conceptos();
            comprobantep.Conceptos.Concepto.Add(conceptopagos);

            ZalviVan.Pagos pagosp = new ZalviVan.Pagos();

            // These totals come from the sums computed in the COMPROBANTE region and are already
            // converted and rounded. MontoTotalPagos takes the converted amount, while Pago.Monto
            // below keeps the sum in the payment currency.
            ZalviVan.PTotales tot = new ZalviVan.PTotales();
            tot.TotalTrasladosBaseIVA16 = totaltrasladosbaseiva16;
            tot.TotalTrasladosImpuestoIVA16 = totaltrasladosimpuestoiva16;
            tot.TotalTrasladosBaseIVA8 = totaltrasladosbaseiva8;
            tot.TotalTrasladosImpuestoIVA8 = totaltrasladosimpuestoiva8;
            tot.TotalTrasladosBaseIVA0 = totaltrasladosbaseiva0;
            tot.TotalTrasladosImpuestoIVA0 = totaltrasladosimpuestoiva0;
            tot.TotalTrasladosBaseIVAExento = totaltrasladosbaseivaexento;
            tot.TotalRetencionesIVA = totalretencionesiva;
            tot.TotalRetencionesIEPS = totalretencionesieps;
            tot.TotalRetencionesISR = totalretencionesisr;
            tot.MontoTotalPagos = montoTotalEnMonedaBase;
            pagosp.Totales = tot;

            ZalviVan.Pago pagop = new ZalviVan.Pago();
            // Every payment node value comes from the header's first row read earlier, except
            // Monto, which is the sum over all header rows.
            pagop.FechaPago = fechapago;
            pagop.FormaDePagoP = formapagopclave;
            pagop.Monto = MontoTotalPagosM;
            pagop.MonedaP = monedapclave;
            pagop.TipoCambioP = tipocambiop;
            pagop.NumOperacion = numerooperacion;
            pagop.RfcEmisorCtaOrd = rfcemisorctaord;
            pagop.NomBancoOrdExt = nombancoordext;
            pagop.CtaOrdenante = ctaordenante;
            pagop.RfcEmisorCtaBen = rfcemisorctaben;
            pagop.CtaBeneficiario = ctabeneficiario;
            pagop.CadPago = cadenapago;
            pagop.TipoCadPago = tipocadenapagoclave;
            pagop.CertPago = certpago;
            pagop.SelloPago = sellopago;

            // Second pass over the paid documents. The same tax queries are run again for each
            // document to build its DoctoRelacionado, because the dictionaries from the first pass
            // were not kept.
            foreach (DataRow catalograCfdis in dDatosCfdipdet.Rows)
            {
                int idcfdipadre = Convert.ToInt32(catalograCfdis["det_idcfdipadre"]);
                int idsucursalpadre = Convert.ToInt32(catalograCfdis["det_idsucursalpadre"]);
                int idterminalpadre = Convert.ToInt32(catalograCfdis["det_idterminalpadre"]);

                string uuidcfdipadre = catalograCfdis["det_uuidcfdipadre"].ToString();
                string seriecfdipadre = catalograCfdis["det_seriecfdipadre"].ToString();
                string foliocfdipadre = catalograCfdis["det_foliocfdipadre"].ToString();
                string metodopagoclavecfdipadre = catalograCfdis["det_metodopagoclavecfdipadre"].ToString();
                string monedaclavecfdipadre = catalograCfdis["det_monedaclavecfdipadre"].ToString();
                decimal tipocambiocfdipadre = Convert.ToDecimal(catalograCfdis["det_tipocambiocfdipadre"]);
                // EquivalenciaDR is 1 when the document and the payment share a currency code, and
                // otherwise the document's stored exchange rate. Example: a payment in MXN against
                // a USD document at 17.25 gives 17.25.
                decimal equivalenciadr = monedaclavecfdipadre == monedapclave ? 1 : tipocambiocfdipadre;
                string parcialidad = catalograCfdis["det_parcialidad"].ToString();
                decimal saldoanterior = Convert.ToDecimal(catalograCfdis["det_saldoanterior"]);
                decimal importepagado = Convert.ToDecimal(catalograCfdis["det_importepagado"]);
                decimal saldoinsoluto = Convert.ToDecimal(catalograCfdis["det_saldoinsoluto"]);
                // These defaults hold when none of the document's transfers has factor Tasa or
                // Cuota.
                string objimpdr = "01";
                string tipoimpuestodr = "Exento";

                DataTable dTrasladosCfdiTotalesDistintos = datoscfdip.LeerConceptosCfdiPagoTrasDistintos(idcfdipadre, idsucursalpadre, idterminalpadre);
                DataTable dTrasladosCfdiTotalesDet = datoscfdip.LeerConceptosCfdiPagoTras(idcfdipadre, idsucursalpadre, idterminalpadre);
                Dictionary<string, ZalviVan.claseCfdiztraslados> trasladosFacturas = camposnums.TrasladosCfdi(dTrasladosCfdiTotalesDistintos, dTrasladosCfdiTotalesDet);
                foreach (ZalviVan.claseCfdiztraslados det in trasladosFacturas.Values)
                {
                    // The first transfer with Tasa or Cuota switches the document to Tasa with
                    // object code 02 and ends the scan; entries with other factor types are
                    // skipped.
                    bool conimpuestos = det.TipoFactor == "Tasa" || det.TipoFactor == "Cuota";
                    if (!conimpuestos) continue;
                    tipoimpuestodr = "Tasa";
                    objimpdr = "02";
                    break;
                }

                DataTable dRetencionesCfdiTotalesDistintos = datoscfdip.LeerConceptosCfdiPagoRetsDistintos(idcfdipadre, idsucursalpadre, idterminalpadre);
                DataTable dRetencionesCfdiTotalesDet = datoscfdip.LeerConceptosCfdiPagoRets(idcfdipadre, idsucursalpadre, idterminalpadre);
                Dictionary<string, ZalviVan.claseCfdizretenciones> retenidosFacturas = camposnums.RetencionesCfdi(dRetencionesCfdiTotalesDistintos, dRetencionesCfdiTotalesDet);

                ZalviVan.PDoctoRelacionado pdr = new ZalviVan.PDoctoRelacionado();
                pdr.IdDocumento = uuidcfdipadre;
                pdr.Serie = seriecfdipadre;
                pdr.Folio = foliocfdipadre;
                pdr.MonedaDR = monedaclavecfdipadre;
                pdr.EquivalenciaDR = equivalenciadr;
                pdr.NumParcialidad = parcialidad;
                pdr.ImpSaldoAnt = saldoanterior;
                pdr.ImpPagado = importepagado;
                pdr.ImpSaldoInsoluto = saldoinsoluto;
                // Set to 02 for every document, independently of the objimpdr value computed
                // above.
                pdr.ObjetoImpDR = "02";
                // Both branches add the document's transfer and withholding rows to the concept
                // tables later passed to GuardarCfdi; they differ only in which fields the XML
                // nodes receive.
                switch (tipoimpuestodr)
                {
                    case "Exento":
                        ZalviVan.ImpuestosDR impuestos = new ZalviVan.ImpuestosDR();
                        impuestos.TrasladosDR = new ZalviVan.TrasladosDR();
                        impuestos.RetencionesDR = new ZalviVan.RetencionesDR();
                        foreach (ZalviVan.claseCfdiztraslados det in trasladosFacturas.Values)
                        {
                            dConceptosCfdisTraslados.Rows.Add(
                                idcfdipadre,
                                idsucursalpadre,
                                idterminalpadre,
                                seriecfdipadre,
                                foliocfdipadre,
                                det.Basee,
                                det.Importe,
                                det.ClaveImpuesto,
                                det.TasaOCuota,
                                det.TipoFactor);
                            // In this branch each transfer node gets only the tax key, factor type
                            // and base, with no rate or import.
                            ZalviVan.TrasladoDR tras = new ZalviVan.TrasladoDR();
                            tras.ImpuestoDR = det.ClaveImpuesto;
                            tras.TipoFactorDR = det.TipoFactor;
                            tras.BaseDR = det.Basee;
                            impuestos.TrasladosDR.TrasladoDR.Add(tras);
                        }
                        foreach (ZalviVan.claseCfdizretenciones det in retenidosFacturas.Values)
                        {
                            dConceptosCfdisRetenciones.Rows.Add(
                                idcfdipadre,
                                idsucursalpadre,
                                idterminalpadre,
                                seriecfdipadre,
                                foliocfdipadre,
                                det.Basee,
                                det.Importe,
                                det.ClaveImpuesto,
                                det.TasaOCuota,
                                det.TipoFactor);
                            // Withholding nodes here likewise carry only the tax key, factor type
                            // and base.
                            ZalviVan.RetencionDR ret = new ZalviVan.RetencionDR();
                            ret.ImpuestoDR = det.ClaveImpuesto;
                            ret.TipoFactorDR = det.TipoFactor;
                            ret.BaseDR = det.Basee;
                            impuestos.RetencionesDR.RetencionDR.Add(ret);
                        }
                        pdr.ImpuestosDR = impuestos;
                        break;
                    case "Tasa":
                        ZalviVan.ImpuestosDR impuestosr = new ZalviVan.ImpuestosDR();
                        impuestosr.TrasladosDR = new ZalviVan.TrasladosDR();
                        impuestosr.RetencionesDR = new ZalviVan.RetencionesDR();
                        foreach (ZalviVan.claseCfdiztraslados det in trasladosFacturas.Values)
                        {
                            dConceptosCfdisTraslados.Rows.Add(
                                idcfdipadre,
                                idsucursalpadre,
                                idterminalpadre,
                                seriecfdipadre,
                                foliocfdipadre,
                                det.Basee,
                                det.Importe,
                                det.ClaveImpuesto,
                                det.TasaOCuota,
                                det.TipoFactor);
                            // The fields this node receives depend on objimpdr, which is 02
                            // whenever this branch runs.
                            ZalviVan.TrasladoDR tras = new ZalviVan.TrasladoDR();
                            switch (objimpdr)
                            {
                                case "02":
                                    tras.ImpuestoDR = det.ClaveImpuesto;
                                    tras.TipoFactorDR = det.TipoFactor;
                                    tras.TasaOCuotaDR = det.TasaOCuota;
                                    tras.BaseDR = det.Basee;
                                    tras.ImporteDR = det.Importe;
                                    break;
                                case "01":
                                case "03":
                                    tras.ImpuestoDR = det.ClaveImpuesto;
                                    tras.TipoFactorDR = det.TipoFactor;
                                    tras.BaseDR = det.Basee;
                                    break;
                            }
                            impuestosr.TrasladosDR.TrasladoDR.Add(tras);
                        }
                        foreach (ZalviVan.claseCfdizretenciones det in retenidosFacturas.Values)
                        {
                            dConceptosCfdisRetenciones.Rows.Add(
                                idcfdipadre,
                                idsucursalpadre,
                                idterminalpadre,
                                seriecfdipadre,
                                foliocfdipadre,
                                det.Basee,
                                det.Importe,
                                det.ClaveImpuesto,
                                det.TasaOCuota,
                                det.TipoFactor);
                            // In this branch withholding nodes always carry rate and import as
                            // well as the base.
                            ZalviVan.RetencionDR ret = new ZalviVan.RetencionDR();
                            ret.ImpuestoDR = det.ClaveImpuesto;
                            ret.TipoFactorDR = det.TipoFactor;
                            ret.TasaOCuotaDR = det.TasaOCuota;
                            ret.BaseDR = det.Basee;
                            ret.ImporteDR = det.Importe;
                            impuestosr.RetencionesDR.RetencionDR.Add(ret);
                        }
                        pdr.ImpuestosDR = impuestosr;
                        break;
                }

                // Each document is appended in the order of the detail rows, which is the order it
                // appears in the complement.
                pagop.DoctoRelacionado.Add(pdr);
            }

            // Payment-level taxes are derived from the finished document list, so this call must
            // come after the loop; any document added later would be left out.
            pagop.Impuestos = camposnums.ImpuestosCfdiP(pagop.DoctoRelacionado);

            pagosp.Pago.Add(pagop);


            comprobantep.Complemento = new ZalviVan.Complemento();
            comprobantep.Complemento.Pagos = pagosp;

            ZalviVan.zzGenerarXML cfdi40 = new ZalviVan.zzGenerarXML();
            // Signs the receipt with the terminal's certificate, private key and key password, and
            // returns the XML text that is sent for stamping.
            string xmlcadena = cfdi40.GuardarXMLPorCertificado(comprobantep, ambitooriginal.Certificado,
             ambitooriginal.LlavePrivada, ambitooriginal.ClaveLlavePrivada, @"complementopago");
            string[] claves = new string[] { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" };
            // Sends the XML with the folio record's contract, user and password, the two option
            // keys above and the terminal's local folder.
            ZalviVan.RespuestaProdigia respuestaProdigia = assorted.TimbrarCfdi(foliosporsucursal.ContratoPac,
                foliosporsucursal.UsuarioPac, foliosporsucursal.ContrasenaPac, xmlcadena, claves, ambitooriginal.CarpetaLocal);

            // Success needs both the OK flag and code "0"; any other code counts as failure even
            // when TimbradoOk is true.
            bool timbrado = respuestaProdigia.TimbradoOk && respuestaProdigia.Codigo == "0";
            if (timbrado)
            {
                #region GUARDARXML
                // Only a stamped receipt advances the folio record; the failure path below updates
                // it differently.
                foliosporsucursal.UpdateCfdiFoliosIncrementarLiberar(idfolios);
                // The stamped XML from the response is handed to GuardarCfdi as is.
                string fullbase64 = respuestaProdigia.Xml;
                GC.Collect();
                // The balance returned by the service is stored against the stamping service id
                // taken from the folio record.
                foliosfiscales.UpdateSaldo(foliosporsucursal.IdCfdisPac, respuestaProdigia.Saldo);

                int idestatus = 1;
                // Marks the payment record with status 1 and stores series, folio, certificate
                // serial and the issuer and client data used for this stamping.
                datoscfdip.UpdateConceptosCfdiPagoM(
                    idestatus,
                    seriee,
                    Folio,
                    version,
                    claseTemporalv.FechaEmision,
                    ambitooriginal.SerieCertificado,
                    claseTemporalv.ComentariosDeTicket,
                    datossucursal.NombreComercial,
                    datossucursal.RazonSocial,
                    datossucursal.RFC,
                    datossucursal.Telefonos,
                    datossucursal.Email,
                    datossucursal.RegimenFiscalClave,
                    datossucursal.RegimenFiscal,
                    claseTemporalv.IdCliente,
                    dDireccionCliente.RazonSocial,
                    dDireccionCliente.Rfc,
                    dRegimenCliente.Clave,
                    dRegimenCliente.Descripcion);

                DataTable dDomiciliosCfdis = campostablas.CfdisCpDomicilios();
                // Positional row of 29 values: ten fiscal and ten expedition fields of the branch,
                // then nine client address fields with an empty locality. The order must match the
                // columns of CfdisCpDomicilios.
                dDomiciliosCfdis.Rows.Add(
                    datossucursal.CalleFiscal,
                    datossucursal.NumExtFiscal,
                    datossucursal.NumIntFiscal,
                    datossucursal.ColoniaFiscal,
                    datossucursal.LocalidadFiscal,
                    datossucursal.EstadoFiscal,
                    datossucursal.MunicipioFiscal,
                    datossucursal.PaisFiscal,
                    datossucursal.CPFiscal,
                    datossucursal.ReferenciaFiscal,
                    datossucursal.CalleExpedicion,
                    datossucursal.NumExtExpedicion,
                    datossucursal.NumIntExpedicion,
                    datossucursal.ColoniaExpedicion,
                    datossucursal.LocalidadExpedicion,
                    datossucursal.MunicipioExpedicion,
                    datossucursal.EstadoExpedicion,
                    datossucursal.PaisExpedicion,
                    datossucursal.CPExpedicion,
                    datossucursal.ReferenciaExpedicion,
                    dDireccionCliente.Calle,
                    dDireccionCliente.Numext,
                    dDireccionCliente.Numint,
                    dDireccionCliente.Colonia,
                    string.Empty,
                    dDireccionCliente.Municipio,
                    dDireccionCliente.Estado,
                    dDireccionCliente.Pais,
                    dDireccionCliente.CP);

                // Re-read after the update above, so GuardarCfdi receives the header with the
                // values just written rather than the copy read before stamping.
                dDatosCfdip = datoscfdip.LeerConceptosCfdiPagoM();

                // Stores the stamped receipt together with the source tables and the tax tables
                // filled during both document passes.
                guardarxml.GuardarCfdi(
                        claseTemporalv.IdSucursal,
                        ambitooriginal.IdTerminal,
                        seriee,
                        Folio,
                        basedecimal,
                        claseTemporalv.FechaEmision,
                        fullbase64,
                        ambitooriginal.CarpetaLocal,
                        claseTemporalv.IdCliente,
                        claseTemporalv.Cliente,
                        claseTemporalv.Total,
                        claseTemporalv.IdForma,
                        claseTemporalv.IdMoneda,
                        claseTemporalv.Moneda,
                        claseTemporalv.TipoDeCambio,
                        claseTemporalv.ComentariosDeTicket,
                        ambitooriginal.IdUsuario,
                        ambitooriginal.Usuario,
                        claseTemporalv.ReferenciaDeCuenta,
                        datossucursal.Logotipo,
                        dDatosCfdip,
                        dDatosCfdipdet,
                        dDatosCfdippago,
                        dDatosCfdiRelacionados,
                        dDomiciliosCfdis,
                        dDatosTraslados,
                        dConceptosCfdisTraslados,
                        dTrasladosCfdiTotales,
                        dDatosRetenciones,
                        dConceptosCfdisRetenciones,
                        dRetencionesCfdiTotales);

                // Set only after saving, so an exception in GuardarCfdi leaves the flag false.
                claseTemporalv.CFDIGenerado = true;
                #endregion
            }
            else
            {
                // On failure the folio record is updated with 0 and this fixed text instead of
                // being advanced.
                string datosfolio = "0|0|" + "1900-01-01 00:00:00";
                foliosporsucursal.UpdateCfdiFolios(idfolios, 0, datosfolio);
            }

            GC.Collect();

            //Alerta informativa
            string alertaintorecha = timbrado ? "COMPLEMENTO TIMBRADO" : "COMPLEMENTO NO TIMBRADO";
            // A failure appends the service code and message, joined by a pipe, so the caller can
            // show why stamping was refused.
            if (!timbrado)
            {
                alertaintorecha += Environment.NewLine +
                    respuestaProdigia.Codigo + "|" + respuestaProdigia.Mensaje +
                    Environment.NewLine;
            }
            // Published on both paths; the caller reads it after Timbrar returns.
            claseTemporalv.RespuestaAlerta = alertaintorecha;
            #endregion
        }
    }
}
