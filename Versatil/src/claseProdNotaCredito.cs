/*
 * Builds an electronic credit note (comprobante) from the concept rows and tax rows that oSpe
 * reads, then signs it and sends it for stamping. It works through the static claseTemporalv,
 * which the caller must fill beforehand (sucursal, cliente, dates, payment keys, currency and so
 * on) and which receives the computed totals and the outcome. Taxes are read per concept twice:
 * first to add up document totals and per-rate summaries, then to attach each concept's own
 * traslados and retenciones. The XML is signed with the terminal's certificate and sent to the PAC
 * with the folio's credentials. On success the folio is advanced, the PAC balance is updated and
 * everything is stored locally. On failure the folio record is reset instead, and in both cases an
 * alert text is left in claseTemporalv.RespuestaAlerta.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZalviVan;

namespace Versatil
{
    internal class claseProdNotaCredito
    {
        /// <summary>
        /// Returns nothing; callers read claseTemporalv.CFDIGenerado and
        /// claseTemporalv.RespuestaAlerta afterwards. idfolios selects the folio record that
        /// supplies serie, folio and PAC credentials, and that same record is updated at the end
        /// whether stamping succeeds or fails.
        /// </summary>
        public void Timbrar(int idfolios)
        {

            // These six values are never changed in this method and are passed unchanged to
            // GuardarCfdi, as zeros and empty strings.
            int r1 = 0;
            int r2 = 0;
            int r3 = 0;
            string rc1 = String.Empty;
            string rd1 = String.Empty;
            string re1 = String.Empty;

            // Cleared first, so an exception or a failed stamping anywhere below leaves it false;
            // it only turns true after the local save completes.
            claseTemporalv.CFDIGenerado = false;

            // oAmb supplies the terminal id, the signing certificate, the private key and its
            // password, the local folder and the user id used further down.
            claseMireDor oAmb = new claseMireDor(1);
            claseSucursalesaLocal oSuc = new claseSucursalesaLocal(claseTemporalv.IdSucursal);
            claseCfdiPacs oPacs = new claseCfdiPacs();
            claseCfdiFoliosPorSuc oFolios = new claseCfdiFoliosPorSuc();
            claseCfdiNotacreditoLocal oCfdiNotCre = new claseCfdiNotacreditoLocal();


            claseArticulosaLocal oArt = new claseArticulosaLocal();
            claseClientesaLocal oCli = new claseClientesaLocal(claseTemporalv.IdCliente);
            claseClientesDireccionesLocal oCliDir = new claseClientesDireccionesLocal();
            claseCatRegimenFiscalLocal oReg = new claseCatRegimenFiscalLocal();
            claseSpeculum oSpe = new claseSpeculum();
            claseAssortedBase oUtility = new claseAssortedBase();

            ClaseAssortedDataTables oDatasets = new ClaseAssortedDataTables();

            claseAssortedv oAss = new claseAssortedv();

            //DATOS EXTERNOS"
            int idFacturar = oCliDir.LeerIdFacturar(claseTemporalv.IdCliente);
            // The client's billing address id is looked up first, and the object is reloaded with
            // it; the fiscal regime on the next line depends on the IdRegimen of that reloaded
            // address, so the order matters.
            oCliDir = new claseClientesDireccionesLocal(idFacturar);
            oReg = new claseCatRegimenFiscalLocal(oCliDir.IdRegimen);

            /// CONCEPTOS
            DataTable dtConCfdi = oSpe.LeerConceptosCfdi();
            DataTable dtConCfdiTras = oSpe.LeerConceptosCfdiTraslados();
            DataTable dtConCfdiTrasD = oSpe.LeerConceptosCfdiTrasladosDistintos();
            DataTable dtConCfdiRet = oSpe.LeerConceptosCfdiRetenciones();
            DataTable dtConCfdiRetD = oSpe.LeerConceptosCfdiRetencionesDistintos();
            DataTable dtConCfdiPed = oSpe.LeerConceptosCfdiPedimentos();
            DataTable dtConCfdiRel = oSpe.LeerConceptosCfdiRelacionados();

            //FACTOR TASA COMOPLETOS
            Dictionary<string, claseCfdiztraslados> dTras = oUtility.TrasladosCfdi(dtConCfdiTrasD);
            // dTras and dRet are keyed by TasaFactorImpu and built from the distinct tax
            // combinations across all concepts. The loop below indexes them with each concept's
            // key, so every per-concept key must already exist here or the indexer throws
            // KeyNotFoundException.
            Dictionary<string, claseCfdizretenciones> dRet = oUtility.RetencionesCfdi(dtConCfdiRetD);
            //VARIABLES PARA IMPUESTOS APARTE
            decimal TrasladoIVA = 0;
            decimal TrasladoIEPS = 0;
            // TrasladoTotal adds every transferred tax whatever its key, while IVA and IEPS are
            // subsets of it. Example: a concept with IVA 16 and IEPS 8 gives TrasladoTotal 24,
            // TrasladoIVA 16 and TrasladoIEPS 8.
            decimal TrasladoTotal = 0;
            decimal RetencionISR = 0;
            decimal RetencionIVA = 0;
            decimal RetencionIEP = 0;
            decimal RetencionTotal = 0;
            //SUMA DE TRASLADOS POR CONCEPTO
            foreach (DataRow row in dtConCfdi.Rows)
            {
                // det_idtemp identifies the temporary concept, and its taxes are read again
                // filtered by that id so they can be added to the document-level totals.
                int IdTemp = Convert.ToInt32(row["det_idtemp"]);
                DataTable dtConCfdiTrasD2 = oSpe.LeerConceptosCfdiTrasladosDistintos(IdTemp);
                DataTable dtConCfdiTras2 = oSpe.LeerConceptosCfdiTraslados(IdTemp);
                Dictionary<string, claseCfdiztraslados> dTras2 = oUtility.TrasladosCfdi(dtConCfdiTrasD2, dtConCfdiTras2);
                foreach (claseCfdiztraslados x in dTras2.Values)
                {
                    TrasladoTotal += x.Importe;
                    // Adds this concept's base and amount into the shared per-rate entry, so
                    // concepts with the same rate end up added together in dTras.
                    dTras[x.TasaFactorImpu].Basee += x.Basee;
                    dTras[x.TasaFactorImpu].Importe += x.Importe;
                    // Keys other than 002 and 003 still count in TrasladoTotal but in neither
                    // named total.
                    switch (x.ClaveImpuesto)
                    {
                        case "002":
                            TrasladoIVA += x.Importe;
                            break;
                        case "003":
                            TrasladoIEPS += x.Importe;
                            break;
                    }
                }

                DataTable dtConCfdiRetD2 = oSpe.LeerConceptosCfdiRetencionesDistintos(IdTemp);
                DataTable dtConCfdiRet2 = oSpe.LeerConceptosCfdiRetenciones(IdTemp);
                Dictionary<string, claseCfdizretenciones> dRet2 = oUtility.RetencionesCfdi(dtConCfdiRetD2, dtConCfdiRet2);
                foreach (claseCfdizretenciones x in dRet2.Values)
                {
                    RetencionTotal += x.Importe;
                    // Same accumulation as for traslados: the ISR, IVA and IEPS retention totals
                    // are subsets of RetencionTotal, which is subtracted from the document total.
                    dRet[x.TasaFactorImpu].Basee += x.Basee;
                    dRet[x.TasaFactorImpu].Importe += x.Importe;
                    switch (x.ClaveImpuesto)
                    {
                        case "001":
                            RetencionISR += x.Importe;
                            break;
                        case "002":
                            RetencionIVA += x.Importe;
                            break;
                        case "003":
                            RetencionIEP += x.Importe;
                            break;
                    }
                }

            }

            //TABLA IMPUESTOS MOSTRAR
            DataTable dtImp = new DataTable();
            // Summary table for display and storage: one row per rate key, with the amount as
            // text. Traslados come first, then retenciones. It is handed to GuardarCfdi.
            dtImp.Columns.Add("trar_importe", typeof(string));
            dtImp.Columns.Add("trar_descripcion", typeof(string));
            foreach (claseCfdiztraslados t in dTras.Values)
            {
                dtImp.Rows.Add(new object[] { t.Importe.ToString(), t.ImpuestoDescripcion });
            }
            foreach (claseCfdizretenciones r in dRet.Values)
            {
                dtImp.Rows.Add(new object[] { r.Importe.ToString(), r.ImpuestoDescripcion });
            }

            //VALORES PARA TIMBRAR
            decimal subtotalVac = oSpe.LeerConceptosCfdiSubtotal();
            // The discount is added back so Subtotal is the amount before discount. Example:
            // subtotalVac 90 and descuento 10 give Subtotal 100; with TrasladoTotal 14.40 and no
            // retentions, Total is 90 + 14.40 − 0 = 104.40.
            decimal descuento = oSpe.LeerConcepCfdiDescImportUnit();
            claseTemporalv.Subtotal = subtotalVac + descuento;
            claseTemporalv.DescontadoTotal = descuento;
            claseTemporalv.IvaTotal = TrasladoIVA;
            claseTemporalv.IepsTotal = TrasladoIEPS;
            claseTemporalv.RetencionISR = RetencionISR;
            claseTemporalv.RetencionIVA = RetencionIVA;
            claseTemporalv.RetencionIEP = RetencionIEP;
            claseTemporalv.Total = subtotalVac + TrasladoTotal - RetencionTotal;

            // Reloaded with idfolios, so Serie, Folio and the PAC contract, user and password all
            // come from that record.
            oFolios = new claseCfdiFoliosPorSuc(idfolios);
            string Seriee = oFolios.Seriee;
            string Folio = oFolios.Folio;
            claseTemporalv.SiguienteFolio = oFolios.Folio;
            // Local control key. Example: serie "A", folio "15", sucursal 2 and terminal 3 give
            // "A15s2t3".
            string control = Seriee + Folio + "s" + claseTemporalv.IdSucursal + "t" + oAmb.IdTerminal;
            string privacidad = "CLIENTE";
            string VersionNotaCre = "4.0";
            string TipoDeComprobante = "E";

            //COMPROBANTE
            Comprobante oComp = new Comprobante();
            oComp.Version = VersionNotaCre;
            oComp.Serie = Seriee;
            oComp.Folio = Folio;
            oComp.TipoDeComprobante = TipoDeComprobante;
            oComp.Fecha = claseTemporalv.FechaEmision;
            oComp.SubTotal = claseTemporalv.Subtotal;
            oComp.Descuento = descuento;
            oComp.Total = claseTemporalv.Total;
            oComp.Moneda = claseTemporalv.MonedaClave;
            oComp.TipoCambio = Convert.ToDecimal(claseTemporalv.TipoDeCambio);
            oComp.Exportacion = claseTemporalv.ExportacionClave;
            oComp.FormaPago = claseTemporalv.FormaDePagoClave;
            oComp.MetodoPago = claseTemporalv.MetodoDePagoClave;
            oComp.CondicionesDePago = claseTemporalv.Condiciones;
            oComp.LugarExpedicion = oSuc.CPExpedicion;
            oComp.Confirmacion = string.Empty;

            // CfdiRelacionados is only created when the related-documents table has rows;
            // otherwise it stays unset on the comprobante.
            var rows = oUtility.DatatableWhithRows(dtConCfdiRel);
            if (rows == true)
            {
                oComp.CfdiRelacionados = new CfdiRelacionados();
                oComp.CfdiRelacionados.RelacionadoList = oUtility.ListaCfdiRelacionados(dtConCfdiRel);
            }

            //EMISOR
            Emisor oEmi = new Emisor();
            oEmi.Nombre = oSuc.RazonSocial;
            oEmi.Rfc = oSuc.RFC;
            oEmi.RegimenFiscal = oSuc.RegimenFiscalClave;
            oEmi.FacAtrAdquirente = "";
            oComp.Emisor = oEmi;

            //RECEPTOR
            Receptor oRece = new Receptor();
            // Receptor data come from the billing address loaded above, not from the client record
            // oCli.
            oRece.Nombre = oCliDir.RazonSocial;
            oRece.Rfc = oCliDir.Rfc;
            oRece.DomicilioFiscalReceptor = oCliDir.CP;
            oRece.RegimenFiscalReceptor = oCliDir.RegimenClave;
            oRece.NumRegIdTrib = oCliDir.RegistroExtranjero;
            oRece.ResidenciaFiscal = oCliDir.Paisclave;
            oRece.UsoCFDI = claseTemporalv.UsoCfdiClave;
            oComp.Receptor = oRece;

            //CONCEPTOS
            oComp.Conceptos = new Conceptos();
            // Second pass over the same concept rows, this time building one Concepto each; taxes
            // are read per concept again here.
            foreach (DataRow row in dtConCfdi.Rows)
            {
                //DATOS EXTERNOS
                int IdArticulo = Convert.ToInt32(row["det_idarticulo"]);
                // The article is loaded for the branch and supplies the code, product/service key,
                // unit and unit key of the concept.
                oArt = new claseArticulosaLocal(IdArticulo, oSuc.IdSucursal, 1);
                //CONCEPTOS DATOS
                int IdTemp = Convert.ToInt32(row["det_idtemp"]);
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(row["det_cantidad"]);
                string descrip = oUtility.LimpiarStringCfdi(row["det_descripcion"].ToString());
                decimal precioUni = Convert.ToDecimal(row["det_preciounitario"]);
                decimal importeUni = Convert.ToDecimal(row["det_importeunitario"]);
                decimal descUni = Convert.ToDecimal(row["det_descuentounitario"]);
                decimal descImpUni = Convert.ToDecimal(row["det_descuentoimporteunitario"]);
                string objImp = row["det_objetodeimpuestoclave"].ToString();
                string noidenti = oUtility.LimpiarStringCfdi(oArt.Codigo);
                string prodServ = oArt.CatClaveProdServ;
                string unidades = oUtility.LimpiarStringCfdi(oArt.UmV);
                string unidadesSat = oArt.UmVclave;

                // Unit value and importe put the discount back, and the discount is reported
                // separately. Example: precioUni 90 and descUni 10 give ValorUnitario 100; for
                // quantity 2, importeUni 180 and descImpUni 20 give Importe 200 and Descuento 20.
                decimal valorunitario = Math.Round((precioUni + descUni), 6);
                decimal importe = importeUni + descImpUni;

                Concepto oCon = new Concepto();
                oCon.ClaveProdServ = prodServ;
                oCon.ClaveUnidad = unidadesSat;
                oCon.Unidad = unidades;
                oCon.NoIdentificacion = noidenti;
                oCon.Descripcion = descrip;
                oCon.ObjetoImp = objImp;
                oCon.Cantidad = cantidad;
                oCon.ValorUnitario = valorunitario;
                oCon.Importe = importe;
                oCon.Descuento = descImpUni;

                // Created for every concept. Only ObjetoImp "02" adds traslados and retenciones;
                // any other value, "01" and "03" included, leaves the lists as constructed.
                oCon.Impuestos = new ImpuestosC(); //objeto impConcepto

                switch (objImp)
                {
                    case "01":
                    case "03":
                        //no hay impuestos
                        break;
                    case "02":
                        //TRASLADOS
                        DataTable dtConCfdiTrasD2 = oSpe.LeerConceptosCfdiTrasladosDistintos(IdTemp);
                        DataTable dtConCfdiTras2 = oSpe.LeerConceptosCfdiTraslados(IdTemp);
                        Dictionary<string, claseCfdiztraslados> dTras2 = oUtility.TrasladosCfdi(dtConCfdiTrasD2, dtConCfdiTras2);
                        foreach (claseCfdiztraslados x in dTras2.Values)
                        {
                            TrasladoC oTra = new TrasladoC();
                            oTra.Basee = x.Basee;
                            oTra.TasaOCuota = x.TasaOCuota;
                            oTra.Importe = x.Importe;
                            oTra.TipoFactor = x.TipoFactor;
                            oTra.Impuesto = x.ClaveImpuesto;
                            oCon.Impuestos.Traslados.Add(oTra);
                        }
                        //RETENCIONES
                        DataTable dtConCfdiRetD2 = oSpe.LeerConceptosCfdiRetencionesDistintos(IdTemp);
                        DataTable dtConCfdiRet2 = oSpe.LeerConceptosCfdiRetenciones(IdTemp);
                        Dictionary<string, claseCfdizretenciones> dRet2 = oUtility.RetencionesCfdi(dtConCfdiRetD2, dtConCfdiRet2);
                        foreach (claseCfdizretenciones y in dRet2.Values)
                        {
                            RetencionC oRet = new RetencionC();
                            oRet.Basee = y.Basee;
                            oRet.TasaOCuota = y.TasaOCuota;
                            oRet.Importe = y.Importe;
                            oRet.TipoFactor = y.TipoFactor;
                            oRet.Impuesto = y.ClaveImpuesto;
                            oCon.Impuestos.Retenciones.Add(oRet);
                        }
                        break;
                }

                // Each customs-document row for the concept becomes one InformacionAduanera entry
                // carrying its pedimento number.
                DataTable dtConCfdiPed2 = oSpe.LeerConceptosCfdiPedimentos(IdTemp);
                foreach (DataRow roww in dtConCfdiPed2.Rows)
                {
                    InformacionAduaneraC oInf = new InformacionAduaneraC();
                    oInf.NumeroPedimento = roww["ped_pedimento"].ToString();
                    oCon.InformacionAduanera.Add(oInf);
                }

                oComp.Conceptos.Concepto.Add(oCon);
            }

            // The document-level taxes are derived from the concept list just built, not from
            // dTras/dRet. A null result leaves oComp.Impuestos unset.
            Impuestos ImpPartidaXCon = oUtility.ImpuestosCfdi(oComp.Conceptos.Concepto);

            if (ImpPartidaXCon is not null)
            {
                oComp.Impuestos = new Impuestos();
                oComp.Impuestos = ImpPartidaXCon;
            }

            zzGenerarXML ox = new zzGenerarXML();

            // Serializes and signs the comprobante with the terminal's certificate, private key
            // and key password, and returns the XML string that is sent for stamping.
            string xmlcadena = ox.GuardarXMLPorCertificado(oComp, oAmb.Certificado, oAmb.LlavePrivada, oAmb.ClaveLlavePrivada, "notacredito");

            // Both action names travel with the stamping request. The response carries the stamped
            // XML, the remaining balance, a code and a message.
            string[] actions = { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" };
            RespuestaProdigia rtimb = oAss.TimbrarCfdi(oFolios.ContratoPac, oFolios.UsuarioPac, oFolios.ContrasenaPac, xmlcadena, actions, oAmb.CarpetaLocal);

            //SI SE TIMBRO, DE LO CONTRARIO LIBERAR FOLIO COMO ERROR
            bool Timb = rtimb.TimbradoOk && rtimb.Codigo == "0";
            // Success needs both TimbradoOk and code "0"; any other combination takes the
            // release-as-error path.
            if (Timb == true)
            {
                // The folio record is only advanced after a successful stamping, so a failed
                // attempt does not use up a folio number.
                oFolios.UpdateCfdiFoliosIncrementarLiberar(idfolios); //ACTUALIZAR Y LIBERAR EL REGISTRO GENERADO EN FOLIOS
                // The stamped XML returned by the PAC, not the locally signed one, is what
                // GuardarCfdi stores.
                string cadReturn = rtimb.Xml;

                GC.Collect();  //Liberar la memoria

                //Actualizar saldo de timbrado
                oPacs.UpdateSaldo(oFolios.IdCfdisPac, rtimb.Saldo);

                //DATASETS
                DataTable dtInsertCfdiNC = oDatasets.CfdisNotaCredito();
                // Values are positional: their order must match the column order defined by
                // CfdisNotaCredito. Totals go in as strings.
                dtInsertCfdiNC.Rows.Add(new object[]
                {
                Seriee, Folio, VersionNotaCre, claseTemporalv.FechaPago,
                oSuc.NombreComercial, oSuc.RazonSocial, oSuc.RFC, oSuc.Telefonos, oSuc.Email,
                oSuc.RegimenFiscalClave, oSuc.RegimenFiscal,
                claseTemporalv.IdCliente, oCliDir.RazonSocial, oCliDir.Rfc,
                oReg.Clave, oReg .Descripcion, oCli.DiasCredito,
                claseTemporalv.IdEmpleado, claseTemporalv.Empleado,
                claseTemporalv.TallerIdVehiculo, claseTemporalv.TallerDescripcionVehiculo, claseTemporalv.TallerKmsVehiculo,
                claseTemporalv.TallerGarantiaVehiculo, claseTemporalv.TallerFinGarantiaVehiculo,
                claseTemporalv.Subtotal.ToString(), claseTemporalv.DescontadoTotal.ToString(), claseTemporalv.IvaTotal.ToString(),
                claseTemporalv.IepsTotal.ToString(), claseTemporalv.RetencionISR.ToString(), claseTemporalv.RetencionIVA.ToString(),
                claseTemporalv.RetencionIEP.ToString(), claseTemporalv.Total.ToString(),
                claseTemporalv.DesglosarIva,
                claseTemporalv.IdCotizacion.ToString(),
                claseTemporalv.IdForma, claseTemporalv.IdMetodo, claseTemporalv.IdUso, claseTemporalv.IdMoneda,
                claseTemporalv.FormaDePago, claseTemporalv.FormaDePagoClave, claseTemporalv.MetodoDePago, claseTemporalv.MetodoDePagoClave,
                claseTemporalv.UsoCfdi, claseTemporalv.UsoCfdiClave, claseTemporalv.Moneda, claseTemporalv.MonedaClave,
                claseTemporalv.TipoDeCambio, claseTemporalv.ReferenciaDeCuenta, claseTemporalv.Condiciones, claseTemporalv.FechaEmision,
                oAmb.SerieCertificado,claseTemporalv.ComentariosDeTicket}
                                            );

                DataTable dtInsertCfdiNCDom = oDatasets.CfdisNotaCreditoDomicilios();
                // Positional row: ten fiscal-address fields of the branch, ten expedition-address
                // fields, then the client address, with string.Empty in the client's locality
                // slot.
                dtInsertCfdiNCDom.Rows.Add(new object[] {
                    oSuc.CalleFiscal, oSuc.NumExtFiscal, oSuc.NumIntFiscal, oSuc.ColoniaFiscal, oSuc.LocalidadFiscal, oSuc.EstadoFiscal, oSuc.MunicipioFiscal, oSuc.PaisFiscal, oSuc.CPFiscal, oSuc.ReferenciaFiscal,
                    oSuc.CalleExpedicion, oSuc.NumExtExpedicion, oSuc.NumIntExpedicion, oSuc.ColoniaExpedicion, oSuc.LocalidadExpedicion, oSuc.MunicipioExpedicion, oSuc.EstadoExpedicion, oSuc.PaisExpedicion, oSuc.CPExpedicion, oSuc.ReferenciaExpedicion,
                    oCliDir.Calle, oCliDir.Numext, oCliDir.Numint, oCliDir.Colonia, string.Empty, oCliDir.Municipio, oCliDir.Estado, oCliDir.Pais, oCliDir.CP
                    });

                //Actualizar SQL local
                oCfdiNotCre.GuardarCfdi(
                     claseTemporalv.IdSucursal, oAmb.IdTerminal, Seriee, Folio, control, claseTemporalv.FechaEmision, cadReturn,
                     oAmb.CarpetaLocal, claseTemporalv.IdCliente, claseTemporalv.Subtotal, claseTemporalv.DescontadoTotal,
                     claseTemporalv.IvaTotal, claseTemporalv.IepsTotal, claseTemporalv.RetencionIVA, claseTemporalv.RetencionISR,
                     claseTemporalv.RetencionIEP, claseTemporalv.Total, claseTemporalv.IdForma, claseTemporalv.IdMetodo,
                     claseTemporalv.IdUso, claseTemporalv.IdMoneda, claseTemporalv.TipoDeCambio,
                     claseTemporalv.ComentariosDeTicket, oAmb.IdUsuario, privacidad, r1, r2, r3, rc1, rd1, re1,
                     oSuc.Logotipo, dtInsertCfdiNC, dtConCfdi, dtImp, dtConCfdiPed, dtConCfdiRel, dtInsertCfdiNCDom
                     );

                // Only reached after GuardarCfdi returns; an exception there leaves the flag false
                // even though the document is already stamped and the folio advanced.
                claseTemporalv.CFDIGenerado = true;
            }

            else
            {
                //Actualizar Folio y liberar como error
                string returnDefault = "0|0|1900-01-01 00:00:00";
                // Failure path: the folio record is updated with 0 and the default return string.
                // No XML is stored and the PAC balance is not touched.
                oFolios.UpdateCfdiFolios(idfolios, 0, returnDefault);
                GC.Collect();  //Liberar la memoria
            }

            GC.Collect();  //Liberar la memoria

            //Alerta
            string aler;
            // Always starts with the document label; on failure the PAC code and message are added
            // on their own line.
            aler = "NOTA DE CREDITO";
            if (Timb == false)
            {
                aler += Environment.NewLine;
                aler += rtimb.Codigo + "|" + rtimb.Mensaje;
                aler += Environment.NewLine;
            }
            // Left in the shared state for the caller to show once the method returns.
            claseTemporalv.RespuestaAlerta = aler;
        }
    }
}
