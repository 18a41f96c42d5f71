/*
 * Builds, stamps and records a global credit note (CFDI 4.0, type "E") for the returned tickets
 * the caller selected. Timbrar reads each selected ticket's return detail and tax rows and inserts
 * one concept and its traslados through claseSpeculum. It reads those tables back and turns them
 * into a Comprobante with emisor, receptor, concepts and taxes. The XML is then generated with the
 * station's certificate and sent for stamping. Only after a successful stamp is the folio
 * advanced, the stamp balance updated, the CFDI saved and the returns marked invoiced. Client,
 * dates, payment keys and currency come from static claseTemporalv members, and totals,
 * CFDIGenerado and the alert text are written back there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    /// <summary>
    /// Keeps no fields of its own: each Timbrar call builds fresh helper instances, so calls share
    /// data only through the static claseTemporalv members and whatever the helpers persist.
    /// </summary>
    class claseProdNotaCreditoGlobal
    {
        public claseProdNotaCreditoGlobal()
        {
        }

        /// <summary>
        /// idfolios selects the folio record that supplies serie, folio and stamping credentials,
        /// while the fg* arguments are passed through unchanged to GuardarCfdi. dtDevSeleccionados
        /// must carry the tic_* columns read below; each of its rows is read twice, once to build
        /// concepts and again, after a successful stamp, to mark the return invoiced.
        /// </summary>
        public void Timbrar(int idfolios, int fgidlocal, int fgidsucursal, int fgidterminal, string fgserie,
            string fgfolio, string fguuid, DataTable dtDevSeleccionados)
        {
            // Cleared first so that any early exit or failed stamp leaves the caller seeing false;
            // it becomes true only at the end of the success branch.
            claseTemporalv.CFDIGenerado = false;
            // Supplies the station's own IdSucursal and IdTerminal, the NubeAmazon switch, the
            // certificate, key and key password, IdUsuario and the local folder used throughout
            // this method.
            claseMireDor claseMireDor = new claseMireDor(1);

            claseSucursalesaLocal claseSucursalesaLocal = new claseSucursalesaLocal(claseTemporalv.IdSucursal);
            claseCfdiPacs claseCfdiPacs = new claseCfdiPacs();
            // This empty instance is replaced once idfolios is known; until then it is not read.
            claseCfdiFoliosPorSuc claseCfdiFoliosPorSuc = new claseCfdiFoliosPorSuc();
            claseCfdiNotacreditoLocal claseCfdiNotacreditoLocal = new claseCfdiNotacreditoLocal();

            claseArticulosaLocal claseArticulosaLocal = new claseArticulosaLocal();
            claseClientesaLocal claseClientesaLocal = new claseClientesaLocal(claseTemporalv.IdCliente);
            claseClientesDireccionesLocal claseClientesDireccionesLocal = new claseClientesDireccionesLocal();

            claseCatRegimenFiscalLocal claseCatRegimenFiscalLocal = new claseCatRegimenFiscalLocal();
            claseTicketsaLocal claseTicketsaLocal = new claseTicketsaLocal();
            claseImpuestosLocal claseImpuestosLocal = new claseImpuestosLocal();
            claseSpeculum claseSpeculum = new claseSpeculum();
            claseAssortedBase claseAssortedBase = new claseAssortedBase();
            ClaseAssortedDataTables claseAssortedDataTables = new ClaseAssortedDataTables();

            claseAssortedv claseAssortedv = new claseAssortedv();

            // The client's billing address id is looked up first, and the address object is
            // rebuilt from it, because the receptor data and regimen used later must come from
            // that specific address.
            int idfisc = claseClientesDireccionesLocal.LeerIdFacturar(claseTemporalv.IdCliente);
            claseClientesDireccionesLocal = new claseClientesDireccionesLocal(idfisc);
            // Built from the billing address's IdRegimen, so it depends on the reload just above;
            // its Clave and Descripcion fill the saved CFDI row.
            claseCatRegimenFiscalLocal = new claseCatRegimenFiscalLocal(claseClientesDireccionesLocal.IdRegimen);

            // leer por id devolucion detalle o por id ticket, fgv o devoluciones
            foreach (DataRow dr in dtDevSeleccionados.Rows)
            {
                // These ticket columns are copied as-is into the concept inserted for this ticket;
                // tic_cantidad and tic_tipocambio stay strings because they are passed on as text.
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                string sucursal = dr["tic_sucursal"].ToString();
                int idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                int idcortez = Convert.ToInt32(dr["tic_idcortez"]);
                string iniciofolio = dr["tic_iniciofolio"].ToString();
                DateTime fecha = Convert.ToDateTime(dr["tic_fecha"]);
                string clavesat = dr["tic_clavesat"].ToString();
                string factorum = dr["tic_claveum"].ToString();
                string claveunidad = dr["tic_um"].ToString();
                string descripcion = dr["tic_descripcion"].ToString();
                int idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string moneda = dr["tic_moneda"].ToString();
                string tipocambio = dr["tic_tipocambio"].ToString();
                string cantidad = dr["tic_cantidad"].ToString();

                DataTable dtdet = new DataTable();
                DataTable dtdetimp = new DataTable();

                // True when the ticket belongs to this station's own sucursal and terminal. Both
                // comparisons are evaluated, since & is not short-circuiting, but the result is
                // the same as with &&.
                bool sucursalLocal = claseMireDor.IdSucursal == idsucursal & claseMireDor.IdTerminal == idterminal;
                // Three sources are possible: the Fgv readers when FacturaGlobalVersatilActivar is
                // set, otherwise the local connection for this station's own tickets, or a cloud
                // connection chosen by NubeAmazon for tickets of other stations.
                if (claseTemporalv.FacturaGlobalVersatilActivar)
                {
                    dtdet = claseTicketsaLocal.LeerTicketDevDetFgv(idsucursal, idterminal, idticket);
                    dtdetimp = claseTicketsaLocal.LeerTicketDevDetImpuestosFgv(idsucursal, idterminal, idticket);
                }
                else
                {
                    if (sucursalLocal)
                    {
                        dtdet = claseTicketsaLocal.LeerTicketDevDet(idticket, idsucursal, idterminal, claseAssortedBase.Clocal);
                        dtdetimp = claseTicketsaLocal.LeerTicketDevDetImp(idticket, idsucursal, idterminal, claseAssortedBase.Clocal);
                    }
                    else
                    {
                        var fromnube = claseMireDor.NubeAmazon ? claseAssortedBase.CnubeMy : claseAssortedBase.Cnube;
                        dtdet = claseTicketsaLocal.LeerTicketDevDet(idticket, idsucursal, idterminal, fromnube);
                        dtdetimp = claseTicketsaLocal.LeerTicketDevDetImp(idticket, idsucursal, idterminal, fromnube);
                    }
                }

                // leer importes
                var tieneDetalle = claseAssortedBase.DatatableWhithRows(dtdet);
                // A ticket whose detail table is empty produces no concept and no traslados, so it
                // is left out of the note even though it stays in dtDevSeleccionados.
                if (tieneDetalle)
                {
                    // tipo de venta 02 A1
                    string tipoventa = "02";

                    // Both accumulators restart for every ticket, so each ticket becomes one
                    // concept whose import is the sum of its detail lines.
                    decimal importetotal = 0;
                    decimal descuentoimporte = 0;
                    foreach (DataRow drdet in dtdet.Rows)
                    {
                        int iddevdetalle = Convert.ToInt32(drdet["det_idtemp"]);
                        int det_id = Convert.ToInt32(drdet["det_id"]);
                        int det_idsucursal = Convert.ToInt32(drdet["det_idsucursal"]);
                        int det_idterminal = Convert.ToInt32(drdet["det_idterminal"]);

                        decimal det_cantidad = Convert.ToDecimal(drdet["det_cantidad"]);
                        decimal det_costom1 = Convert.ToDecimal(drdet["det_costom1"]);
                        decimal det_descuentoporciento = Convert.ToDecimal(drdet["det_descuentoporciento"]);
                        decimal det_descuentoimporteunitariom1 = Convert.ToDecimal(drdet["det_descuentoimporteunitariom1"]);

                        decimal det_margen = Convert.ToDecimal(drdet["det_margen"]);
                        // The margin is a percentage turned into a multiplier. For example,
                        // det_margen 25 gives 1.25; with det_costom1 80 and det_cantidad 3, the
                        // unit value is 100.000000 and the line subtotal is 300.000000, both
                        // rounded to six decimals.
                        decimal precioconmargen = 1 + det_margen / 100;
                        decimal preciovalorunitario = Math.Round(det_costom1 * precioconmargen, 6);
                        decimal subtotalconmargen = Math.Round(det_cantidad * det_costom1 * precioconmargen, 6);
                        importetotal += subtotalconmargen;
                        // Adds each line's unit discount once, without multiplying by
                        // det_cantidad.
                        descuentoimporte += det_descuentoimporteunitariom1;

                        // Picks the tax rows that belong to this detail line by matching
                        // ticdai_idtemp to the line's det_idtemp.
                        DataRow[] rows = dtdetimp.Select($"ticdai_idtemp = {iddevdetalle}");
                        // The comma list always starts with "0", so LeerImpuestosPorIds gets a
                        // valid list even when the line has no taxes; with no matching rows the
                        // list is just "0".
                        string listaimp = ListaImpuestos(rows);

                        DataTable dtImps = claseImpuestosLocal.LeerImpuestosPorIds(listaimp);
                        decimal iepTotalBase = 0;
                        decimal iepTotalImporte = 0;
                        // Fills iepTotalBase and iepTotalImporte through ref from the line's
                        // taxes, unit value and subtotal; only iepTotalImporte is used afterwards.
                        claseAssortedBase.GetTrasladoIep(dtImps, preciovalorunitario, subtotalconmargen, ref iepTotalBase, ref iepTotalImporte);

                        // One traslado row is inserted per tax of the line, each keyed by the
                        // detail's sucursal, terminal and det_id so the grouping readers can find
                        // it per ticket.
                        foreach (DataRow dteimp in dtImps.Rows)
                        {
                            int impId = Convert.ToInt32(dteimp["imp_id"]);
                            string impTasa = dteimp["imp_tasa"].ToString(); ;
                            decimal impTasaM3 = Convert.ToDecimal(dteimp["imp_tasa"]) / 100;
                            string impTasaOCuota = dteimp["imp_tasaocuota"].ToString();
                            string impTipoFactor = dteimp["imp_tipofactor"].ToString();
                            string impClaveSat = dteimp["imp_clavesat"].ToString();
                            string impDescripcionSat = dteimp["imp_descripcion"].ToString();

                            // By default the traslado's import is the line subtotal with margin;
                            // the switch below replaces it only in specific cases.
                            decimal impImporte = subtotalconmargen;
                            // A composite key of rate, factor type and SAT key. For example,
                            // "0.160000", "Tasa" and "002" give "0.160000Tasa002".
                            string impClave = $"{impTasaOCuota}{impTipoFactor}{impClaveSat}";

                            decimal traslorBase;
                            traslorBase = 0;

                            // For SAT keys "001" and "002", the import is replaced by
                            // iepTotalImporte, but only when that value is positive; every other
                            // key keeps the subtotal.
                            switch (impClaveSat)
                            {
                                case "001":
                                case "002":
                                    if (iepTotalImporte > 0)
                                    {
                                        impImporte = iepTotalImporte;
                                    }

                                    break;
                            }

                            claseSpeculum.InsertConceptoFGlobalTraslados(det_idsucursal, det_idterminal, det_id,
                                fecha, idmoneda, traslorBase, impTasa, impTasaOCuota, impTipoFactor, impId,
                                impClaveSat, impDescripcionSat, impImporte, impClave);
                        }
                    }

                    // The ticket total is rounded to two decimals only after all its lines are
                    // summed, so each line keeps its six-decimal precision while accumulating.
                    importetotal = Math.Round(importetotal, 2);
                    claseSpeculum.InsertConceptoFGlobal(idsucursal, sucursal, idterminal, idticket, idcortez, iniciofolio,
                        fecha, clavesat, factorum, claveunidad, descripcion, idmoneda, moneda, tipocambio, cantidad,
                        importetotal = importetotal, importetotal = importetotal, descuentoimporte, tipoventa);
                }
            }

            // Reads back the concept, traslado and related-document tables filled by the insert
            // loop above; dt drives the concept loop and is also saved with the CFDI.
            DataTable dt = claseSpeculum.LeerConceptosFGlobal();
            DataTable dtConceptoFgTras = claseSpeculum.LeerConceptoFgTras();
            DataTable dtCFGTD = claseSpeculum.LeerConceptoFgTrasDistintos();
            DataTable dtRelacionados = claseSpeculum.LeerConceptosFgRelacionados();
            DataTable dtImpLocales = new DataTable();

            // Groups the traslados of all tickets into totals keyed by string; the same helper is
            // called per ticket inside the concept loop.
            Dictionary<string, claseCfdiztraslados> totalesTrasladosCfdi = claseAssortedBase
                .TrasladosCfdi(dtCFGTD, dtConceptoFgTras);

            // Traslados with key "002" add to importeIva and those with "003" to importeIeps; any
            // other key is left out of both. These two sums become IvaTotal and IepsTotal.
            decimal importeIva = 0;
            decimal importeIeps = 0;
            foreach (claseCfdiztraslados t in totalesTrasladosCfdi.Values)
            {
                switch (t.ClaveImpuesto)
                {
                    case "002":
                        importeIva += t.Importe;
                        break;

                    case "003":
                        importeIeps += t.Importe;
                        break;
                }
            }

            // datatable de traslados locales
            DataTable dtTran = new DataTable();
            // One row per traslado group, holding base, import and description, is saved with the
            // CFDI.
            dtTran.Columns.Add("trar_base", typeof(decimal));
            dtTran.Columns.Add("trar_importe", typeof(decimal));
            dtTran.Columns.Add("trar_descripcion", typeof(string));

            foreach (claseCfdiztraslados rt in totalesTrasladosCfdi.Values)
            {
                dtTran.Rows.Add(rt.Basee, rt.Importe, rt.ImpuestoDescripcion);
            }

            // Generar resumen descuento
            var dtgrps = claseSpeculum.LeerConceptosFGlobalResumenDetallado();
            string vResumenRows = string.Empty;
            foreach (DataRow sdr in dtgrps.Rows)
            {
                var idsucursal = Convert.ToInt32(sdr["tic_idsucursal"]);
                var sucursal = sdr["tic_sucursal"].ToString();
                var idterminal = Convert.ToInt32(sdr["tic_idterminal"]);
                var iniciofolio = sdr["tic_iniciofolio"].ToString();
                var fechaticket = Convert.ToDateTime(sdr["tic_fecha"]);
                var vFecha = fechaticket.ToShortDateString();
                var totaldevoluciones = Convert.ToInt32(sdr["tic_contador"]).ToString("###,##0").PadLeft(4);

                DataTable dtx = claseSpeculum.LeerConceptosFGlobalResumenDetallado(idsucursal, idterminal, fechaticket);
                int cnt = dtx.Rows.Count - 1;
                string vPrincipal = dtx.Rows[0]["tic_idticket"].ToString();
                string vFinal = dtx.Rows[cnt]["tic_idticket"].ToString();

                vResumenRows += $"{iniciofolio} {vFecha} [{totaldevoluciones} devoluciones | {vPrincipal} al {vFinal} ]" + Environment.NewLine;
            }

            vResumenRows = vResumenRows.Trim();

            // Reloaded with idfolios to get serie, folio and the stamping credentials; the folio
            // is also published as SiguienteFolio before stamping.
            claseCfdiFoliosPorSuc = new claseCfdiFoliosPorSuc(idfolios);
            string fserie = claseCfdiFoliosPorSuc.Seriee;
            string ffolio = claseCfdiFoliosPorSuc.Folio;
            claseTemporalv.SiguienteFolio = claseCfdiFoliosPorSuc.Folio;
            // The file name joins serie, folio, sucursal and terminal. For example, serie "NC",
            // folio "15", sucursal 2 and terminal 3 give "NC15s2t3".
            string fnombrexml = $"{fserie}{ffolio}s{claseTemporalv.IdSucursal.ToString()}t{claseMireDor.IdTerminal.ToString()}";
            string ftiponota = "GLOBAL";

            string version = "4.0";
            string tipocomprobante = "E"; // nota de credito

            Comprobante vcreate = new Comprobante { Version = version };
            vcreate.Serie = fserie;
            vcreate.Folio = ffolio;
            vcreate.TipoDeComprobante = tipocomprobante;
            // Date, currency, exchange rate, payment form and method, and conditions all come from
            // claseTemporalv, so the caller must set them before calling Timbrar.
            vcreate.Fecha = claseTemporalv.FechaEmision;
            vcreate.Moneda = claseTemporalv.MonedaClave;
            vcreate.TipoCambio = Convert.ToDecimal(claseTemporalv.TipoDeCambio);
            vcreate.Exportacion = "01";
            vcreate.FormaPago = claseTemporalv.FormaDePagoClave;
            vcreate.MetodoPago = claseTemporalv.MetodoDePagoClave;
            vcreate.CondicionesDePago = claseTemporalv.Condiciones;
            vcreate.LugarExpedicion = claseSucursalesaLocal.CPExpedicion;
            vcreate.Confirmacion = string.Empty;

            // CfdiRelacionados is attached only when the related-documents table has rows;
            // otherwise the comprobante carries none.
            bool isRelacionados = claseAssortedBase.DatatableWhithRows(dtRelacionados);
            if (isRelacionados)
            {
                vcreate.CfdiRelacionados = new CfdiRelacionados();
                vcreate.CfdiRelacionados.RelacionadoList = claseAssortedBase.ListaCfdiRelacionados(dtRelacionados);
            }

            // The issuer comes from the current sucursal loaded with claseTemporalv.IdSucursal,
            // and its CPExpedicion is also the LugarExpedicion above.
            Emisor emisor = new Emisor();
            emisor.Nombre = claseSucursalesaLocal.RazonSocial;
            emisor.Rfc = claseSucursalesaLocal.RFC;
            emisor.RegimenFiscal = claseSucursalesaLocal.RegimenFiscalClave;
            emisor.FacAtrAdquirente = "";
            vcreate.Emisor = emisor;

            // The receptor comes entirely from the billing address loaded at the start, while
            // UsoCFDI comes from claseTemporalv.
            Receptor receptor = new Receptor();
            receptor.Nombre = claseClientesDireccionesLocal.RazonSocial;
            receptor.Rfc = claseClientesDireccionesLocal.Rfc;
            receptor.DomicilioFiscalReceptor = claseClientesDireccionesLocal.CP;
            receptor.RegimenFiscalReceptor = claseClientesDireccionesLocal.RegimenClave;
            receptor.NumRegIdTrib = claseClientesDireccionesLocal.RegistroExtranjero;
            receptor.ResidenciaFiscal = claseClientesDireccionesLocal.Paisclave;
            receptor.UsoCFDI = claseTemporalv.UsoCfdiClave;
            vcreate.Receptor = receptor;

            vcreate.Conceptos = new Conceptos();
            // Set when at least one concept has ObjetoImp "02"; it decides whether
            // comprobante-level taxes are attached.
            bool obtuvoTrasladoGlobal = false;
            foreach (DataRow drcpto in dt.Rows)
            {
                int tic_idsucursal = Convert.ToInt32(drcpto["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(drcpto["tic_idterminal"]);
                int tic_idticket = Convert.ToInt32(drcpto["tic_idticket"]);
                var tic_iniciofolio = drcpto["tic_iniciofolio"].ToString();
                // NoIdentificacion joins the folio prefix and the ticket id. For example, prefix
                // "B" with ticket 57 gives "B57".
                string noid = $"{tic_iniciofolio}{tic_idticket.ToString()}";

                var objimpuesto = drcpto["tic_objetodeimpuesto"].ToString();

                var claveprod = drcpto["tic_claveprodser"].ToString();
                decimal cantidad = Convert.ToDecimal(drcpto["tic_cantidad"]);
                var claveunidad = drcpto["tic_claveum"].ToString();
                var unidad = drcpto["tic_um"].ToString();
                var descripcion = drcpto["tic_descripcion"].ToString();
                decimal punitario = Convert.ToDecimal(drcpto["tic_unitario"]);
                decimal importetotal = Convert.ToDecimal(drcpto["tic_importeunitario"]);

                // claveProdServ, claveUnidad, Unidad, NoIdentificacion, Descripcion, Cantidad,
                // ValorUnitario, Importe, Descuento
                decimal importedescuento = 0;
                decimal importeventa = importetotal + importedescuento;

                // The concept's import comes from the stored tic_importeunitario with a zero
                // discount, so the subtotal below is the sum of the per-ticket totals built
                // earlier.
                Concepto cpt = new Concepto();
                cpt.ClaveProdServ = claveprod;
                cpt.ClaveUnidad = claveunidad;
                cpt.Unidad = unidad;
                cpt.NoIdentificacion = noid;
                cpt.Descripcion = descripcion;
                cpt.Cantidad = cantidad;
                cpt.ValorUnitario = importeventa;
                cpt.Importe = importeventa;
                cpt.Descuento = importedescuento;
                cpt.ObjetoImp = objimpuesto;

                cpt.Impuestos = new ImpuestosC();

                // Only "02" gets per-concept traslados. "01" and "03" leave the concept's
                // Impuestos with no traslados added.
                switch (objimpuesto)
                {
                    case "01":
                    case "03":
                        break;

                    case "02":
                        obtuvoTrasladoGlobal = true;
                        // The traslados are re-grouped for this ticket alone, using the same
                        // helper as the global totals but with sucursal, terminal and ticket
                        // filters.
                        DataTable dtCFGTDc = claseSpeculum.LeerConceptoFgTrasDistintos(tic_idsucursal, tic_idterminal, tic_idticket);
                        DataTable dtConceptoFgTrasc = claseSpeculum.LeerConceptoFgTras(tic_idsucursal, tic_idterminal, tic_idticket);
                        Dictionary<string, claseCfdiztraslados> totalesTrasladosCfdiConcepto = claseAssortedBase
                            .TrasladosCfdi(dtCFGTDc, dtConceptoFgTrasc);

                        // Each group becomes a TrasladoC unless its TipoFactor is "exento",
                        // compared without regard to case; exento groups are left out of the
                        // concept's traslados.
                        foreach (claseCfdiztraslados rt in totalesTrasladosCfdiConcepto.Values)
                        {
                            // tasa iva 0 excento
                            if (rt.TipoFactor.ToLower() != "exento")
                            {
                                TrasladoC trasladoC = new TrasladoC();
                                trasladoC.Impuesto = rt.ClaveImpuesto;
                                trasladoC.TipoFactor = rt.TipoFactor;
                                trasladoC.TasaOCuota = rt.TasaOCuota;
                                trasladoC.Basee = rt.Basee;
                                trasladoC.Importe = rt.Importe;
                                cpt.Impuestos.Traslados.Add(trasladoC);
                            }
                        }

                        break;
                }

                vcreate.Conceptos.Concepto.Add(cpt);
            }

            // Builds the comprobante-level tax summary from the finished concept list; it is
            // computed in every case, but it is attached only under the flag below.
            Impuestos impuestosx = claseAssortedBase.ImpuestosCfdi(vcreate.Conceptos.Concepto);

            // The document totals are derived from the concepts, not from the earlier
            // accumulators. For example, a subtotal of 1000, a discount of 0 and traslados of 160
            // give a total of 1160.
            var subtotalconceptos = getSubtotal(vcreate.Conceptos.Concepto);
            var descuentoconceptos = getDescuentos(vcreate.Conceptos.Concepto);
            var trasladosconceptos = getTraslados(impuestosx.Traslados);

            // IvaTotal and IepsTotal come from the global traslado groups, while Total uses the
            // summed traslados of impuestosx; these values feed the saved row and GuardarCfdi.
            claseTemporalv.Subtotal = subtotalconceptos;
            claseTemporalv.IvaTotal = importeIva;
            claseTemporalv.IepsTotal = importeIeps;
            claseTemporalv.Total = (subtotalconceptos - descuentoconceptos) + trasladosconceptos;

            vcreate.SubTotal = subtotalconceptos;
            vcreate.Descuento = descuentoconceptos;
            vcreate.Total = (subtotalconceptos - descuentoconceptos) + trasladosconceptos;

            // Comprobante-level Impuestos are set only if some concept had ObjetoImp "02";
            // otherwise the property is left as the Comprobante created it.
            if (obtuvoTrasladoGlobal)
            {
                vcreate.Impuestos = new Impuestos();
                vcreate.Impuestos = impuestosx;
            }

            zzGenerarXML vGenerarXml = new zzGenerarXML();
            // Generates the XML text from vcreate with the station's certificate, private key and
            // key password; this string is what gets sent for stamping.
            var xmlcadena = vGenerarXml.GuardarXMLPorCertificado(vcreate, claseMireDor.Certificado, claseMireDor.LlavePrivada, claseMireDor.ClaveLlavePrivada, "notacredito");
            // validacion de cfdi v40
            var acciones = new[] { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" };

            // Uses the folio record's PAC contract, user and password, and passes the two
            // requested actions and the local folder.
            RespuestaProdigia r = claseAssortedv.TimbrarCfdi(claseCfdiFoliosPorSuc.ContratoPac, claseCfdiFoliosPorSuc.UsuarioPac,
                claseCfdiFoliosPorSuc.ContrasenaPac, xmlcadena, acciones, claseMireDor.CarpetaLocal);
            // A stamp counts as good only if TimbradoOk is true and Codigo is exactly "0"; any
            // other combination takes the failure branch.
            var timbrarOk = r.TimbradoOk && r.Codigo == "0";
            // On success the steps run in this order: the folio is released and advanced, the
            // stamp balance is set from r.Saldo, the stamped XML r.Xml is saved, and the returns
            // are marked invoiced.
            if (timbrarOk)
            {
                // 1 liberar folio en uso
                // 2 actualizar el folio para el sig. docto. incrementar uno
                claseCfdiFoliosPorSuc.UpdateCfdiFoliosIncrementarLiberar(idfolios);

                // 3 grabar informacion en cfdis
                var vxml = r.Xml;
                GC.Collect();

                // 4 actualizar saldo de timbres
                claseCfdiPacs.UpdateSaldo(claseCfdiFoliosPorSuc.IdCfdisPac, r.Saldo);

                // 5 insertar los cfdis en tablas temporales para localizar en un forma mas rapido y facil

                // desglosariva, retencioniva, retencionisr, retencioniep
                DataTable dtc = claseAssortedDataTables.CfdisNotaCreditoGlobal();
                // Values are positional, so their order must match the columns that
                // CfdisNotaCreditoGlobal defines; adding or moving a value shifts every later
                // column.
                dtc.Rows.Add(
                    fserie,                                 // 01
                    ffolio,                                 // 02
                    version,                                // 03
                    claseTemporalv.FechaPago,               // 04
                    claseSucursalesaLocal.NombreComercial,  // 05
                    claseSucursalesaLocal.RazonSocial,      // 06
                    claseSucursalesaLocal.RFC,              // 07
                    claseSucursalesaLocal.Telefonos,        // 08
                    claseSucursalesaLocal.Email,            // 09
                    claseSucursalesaLocal.RegimenFiscalClave, // 10
                    claseSucursalesaLocal.RegimenFiscal,    // 11
                    claseTemporalv.IdCliente,               // 12
                    claseClientesDireccionesLocal.RazonSocial,    // 13
                    claseClientesDireccionesLocal.Rfc,      // 14
                    claseCatRegimenFiscalLocal.Clave,       // 15
                    claseCatRegimenFiscalLocal.Descripcion,
                    claseClientesaLocal.DiasCredito,
                    claseTemporalv.IdEmpleado,
                    claseTemporalv.Empleado,
                    claseTemporalv.TallerIdVehiculo,
                    claseTemporalv.TallerDescripcionVehiculo,
                    claseTemporalv.TallerKmsVehiculo,
                    claseTemporalv.TallerGarantiaVehiculo,
                    claseTemporalv.TallerFinGarantiaVehiculo,
                    claseTemporalv.Subtotal.ToString(),
                    claseTemporalv.DescontadoTotal.ToString(),
                    claseTemporalv.IvaTotal.ToString(),
                    claseTemporalv.IepsTotal.ToString(),
                    claseTemporalv.RetencionISR.ToString(),
                    claseTemporalv.RetencionIVA.ToString(),
                    claseTemporalv.RetencionIEP.ToString(),
                    claseTemporalv.Total.ToString(),
                    claseTemporalv.DesglosarIva,
                    claseTemporalv.IdCotizacion.ToString(),
                    claseTemporalv.IdForma,         // Formapago
                    claseTemporalv.IdMetodo,        // metododepago
                    claseTemporalv.IdUso,           // UsoCdfi
                    claseTemporalv.IdMoneda,
                    claseTemporalv.FormaDePago,             // Formapago
                    claseTemporalv.FormaDePagoClave,
                    claseTemporalv.MetodoDePago,            // metododepago
                    claseTemporalv.MetodoDePagoClave,
                    claseTemporalv.UsoCfdi,                 // UsoCdfi
                    claseTemporalv.UsoCfdiClave,
                    claseTemporalv.Moneda,
                    claseTemporalv.MonedaClave,
                    claseTemporalv.TipoDeCambio,
                    claseTemporalv.ReferenciaDeCuenta,
                    claseTemporalv.Condiciones,             // "0" - Contado
                    claseTemporalv.FechaEmision,
                    claseMireDor.SerieCertificado,
                    claseTemporalv.ComentariosDeTicket
                    );

                // Also positional, in the order of CfdisNotaCreditoGlobalDomicilios: fiscal
                // address, then expedition address, then client address. For the client,
                // string.Empty fills the slot after Colonia.
                DataTable dtFiscEquipos = claseAssortedDataTables.CfdisNotaCreditoGlobalDomicilios();
                dtFiscEquipos.Rows.Add(
                    claseSucursalesaLocal.CalleFiscal,
                    claseSucursalesaLocal.NumExtFiscal,
                    claseSucursalesaLocal.NumIntFiscal,
                    claseSucursalesaLocal.ColoniaFiscal,
                    claseSucursalesaLocal.LocalidadFiscal,
                    claseSucursalesaLocal.EstadoFiscal,
                    claseSucursalesaLocal.MunicipioFiscal,
                    claseSucursalesaLocal.PaisFiscal,
                    claseSucursalesaLocal.CPFiscal,
                    claseSucursalesaLocal.ReferenciaFiscal,
                    claseSucursalesaLocal.CalleExpedicion,
                    claseSucursalesaLocal.NumExtExpedicion,
                    claseSucursalesaLocal.NumIntExpedicion,
                    claseSucursalesaLocal.ColoniaExpedicion,
                    claseSucursalesaLocal.LocalidadExpedicion,
                    claseSucursalesaLocal.MunicipioExpedicion,
                    claseSucursalesaLocal.EstadoExpedicion,
                    claseSucursalesaLocal.PaisExpedicion,
                    claseSucursalesaLocal.CPExpedicion,
                    claseSucursalesaLocal.ReferenciaExpedicion,
                    claseClientesDireccionesLocal.Calle,
                    claseClientesDireccionesLocal.Numext,
                    claseClientesDireccionesLocal.Numint,
                    claseClientesDireccionesLocal.Colonia,
                    string.Empty,
                    claseClientesDireccionesLocal.Municipio,
                    claseClientesDireccionesLocal.Estado,
                    claseClientesDireccionesLocal.Pais,
                    claseClientesDireccionesLocal.CP);

                // Saves the stamped XML, not the unsigned xmlcadena, together with the totals set
                // above and every table built in this method; dtImpLocales is passed as a table
                // with no columns or rows.
                claseCfdiNotacreditoLocal.GuardarCfdi(claseTemporalv.IdSucursal, claseMireDor.IdTerminal,
                    fserie, ffolio, fnombrexml, claseTemporalv.FechaEmision,
                    vxml, claseMireDor.CarpetaLocal, claseTemporalv.IdCliente,
                    claseTemporalv.Subtotal, claseTemporalv.DescontadoTotal, claseTemporalv.IvaTotal,
                    claseTemporalv.IepsTotal, claseTemporalv.RetencionIVA, claseTemporalv.RetencionISR,
                    claseTemporalv.RetencionIEP, claseTemporalv.Total, claseTemporalv.IdForma,
                    claseTemporalv.IdMetodo, claseTemporalv.IdUso, claseTemporalv.IdMoneda,
                    claseTemporalv.TipoDeCambio, claseTemporalv.ComentariosDeTicket,
                    claseMireDor.IdUsuario, ftiponota,
                    fgidlocal, fgidsucursal, fgidterminal, fgserie, fgfolio, fguuid, claseSucursalesaLocal.Logotipo,
                    dtc, dt, dtTran, dtImpLocales, dtRelacionados, dtFiscEquipos);

                // The credited returns are marked invoiced where they were read from, as the global
                // invoice marks its tickets, so they are not offered again.
                claseConexion claseConexion = new claseConexion();
                foreach (DataRow dr in dtDevSeleccionados.Rows)
                {
                    int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                    int idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                    // The marking method returns a string that is handed to the stored-procedure
                    // call below, so each return is marked where its ticket lives.
                    string marcar = claseTicketsaLocal.UpdateTicketDevMarcarFacturado(Convert.ToInt32(dr["tic_id"]), idsucursal, idterminal, 1, 0);
                    // The name joins a fixed prefix with sucursal and terminal. For example,
                    // sucursal 2 and terminal 3 give "ncgdevs2t3".
                    string nombresp = "ncgdevs" + idsucursal.ToString() + "t" + idterminal.ToString();
                    // This routing follows the read side: Fgv mode uses LlamarSpFgv, and otherwise
                    // "local" is used for this station's own tickets and "nube" for any other
                    // station's.
                    if (claseTemporalv.FacturaGlobalVersatilActivar)
                        claseConexion.LlamarSpFgv(nombresp, marcar);
                    else
                        claseConexion.LlamarSp(nombresp, marcar, claseMireDor.IdSucursal == idsucursal & claseMireDor.IdTerminal == idterminal ? "local" : "nube");
                }

                claseTemporalv.CFDIGenerado = true;
            }
            else
            {
                // On failure the folio record is updated with 0 and this fixed text;
                // UpdateCfdiFoliosIncrementarLiberar is not called, and nothing is saved or
                // marked.
                var datostimbre = "0|0|1900-01-01 00:00:00";
                claseCfdiFoliosPorSuc.UpdateCfdiFolios(idfolios, 0, datostimbre);
                GC.Collect();
            }

            GC.Collect();
            // On success the alert is just the title; on failure the PAC code and message are
            // appended, separated by "|", on their own line.
            string respuesta = "NOTA DE CREDITO GLOBAL";
            if (!timbrarOk)
            {
                respuesta += $"{Environment.NewLine}{r.Codigo}|{r.Mensaje}{Environment.NewLine}";
            }

            claseTemporalv.RespuestaAlerta = respuesta;
        }

        public string ListaImpuestos(DataRow[] drImps)
        {
            // Starts with "0" so the result is always a valid non-empty id list. For example, rows
            // with ids 4 and 7 give "0,4,7", and no rows give "0".
            string vRetIds = "0";
            foreach (DataRow dr in drImps)
            {
                var id = Convert.ToInt32(dr["ticdai_idimpuesto"]);
                vRetIds += "," + id;
            }

            return vRetIds;
        }

        /// <summary>
        /// Sums Importe over all concepts; with no concepts the result is 0.
        /// </summary>
        private decimal getSubtotal(List<Concepto> conceptos)
        {
            decimal vRet = 0;
            foreach (Concepto cpt in conceptos)
            {
                vRet += cpt.Importe;
            }

            return vRet;
        }

        /// <summary>
        /// Sums Descuento over all concepts; because the concepts are built with a zero discount,
        /// this adds up to 0 for the lists built in Timbrar.
        /// </summary>
        private decimal getDescuentos(List<Concepto> conceptos)
        {
            decimal vRet = 0;
            foreach (Concepto cpt in conceptos)
            {
                vRet += cpt.Descuento;
            }

            return vRet;
        }

        /// <summary>
        /// Sums the traslado imports from the comprobante-level summary; this sum is what Total
        /// adds to the subtotal less discounts.
        /// </summary>
        private decimal getTraslados(List<Traslado> traslados)
        {
            decimal vRet = 0;
            foreach (Traslado trs in traslados)
            {
                vRet += trs.Importe;
            }

            return vRet;
        }
    }
}
