/*
 * Builds a version 4.0 income CFDI from the temporary invoice tables read through spl and from the
 * static state in claseTemporalv, sends it to be stamped, and records the outcome. Timbrar first
 * sums each concept's transfers and withholdings into per-rate dictionaries and document totals.
 * It then fills a Comprobante with emisor, receptor, conceptos and, when requested, Carta Porte
 * 3.1 or Comercio Exterior 2.0 complements, and turns it into an XML string using the certificate
 * and key held by ambo. On response code "0" it sends one remote SQL batch (folio, balance,
 * tickets, receivable) and saves the invoice locally; on "307" it rebuilds a local record from the
 * returned XML; otherwise it resets the folio row. The helper methods either build one-row tables
 * for the local save or return SQL text that Timbrar joins into that batch, and callers see the
 * result only through claseTemporalv.CFDIGenerado and RespuestaAlerta.
 */
using System;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Declares no fields. Every method works only through its locals and the static
    /// claseTemporalv, so any instance behaves the same and the empty constructor does no setup.
    /// </summary>
    class claseProdFactura
    {
        public claseProdFactura()
        {

        }

        /// <summary>
        /// Most inputs come from claseTemporalv and the temporary tables, not from the parameters.
        /// idfolios chooses the folio row that is consumed or reset. ticketsfacturados is passed to
        /// the ticket update statements and to the local save. instruccion decides whether a
        /// receivable is created ("normal") and is also passed to the save. The two flags turn the
        /// complement blocks on or off.
        /// </summary>
        public void Timbrar(string instruccion, int idfolios, List<string> ticketsfacturados, bool incluircartaporte, bool incluircomercioexterior)
        {
            // Both outputs are reset before any work starts. If anything later throws,
            // CFDIGenerado is left false and the alert is left empty, not holding values from an
            // earlier call.
            claseTemporalv.CFDIGenerado = false;
            claseTemporalv.RespuestaAlerta = string.Empty;

            // Only some conversions use this es-mx culture: destination distance, goods quantity
            // and weight, and the insurance premium. Every other Convert call in this method
            // parses with the current thread culture.
            CultureInfo culture = CultureInfo.CreateSpecificCulture("es-mx");

            // ambo supplies the terminal, user, certificate, private key and its password, and the
            // local folder. Note that sucl is loaded from claseTemporalv.IdSucursal, while the SQL
            // batches, the local save and the carta porte goods look-ups use ambo.IdSucursal.
            claseMireDor ambo = new claseMireDor(1);
            claseSucursalesaLocal sucl = new claseSucursalesaLocal(claseTemporalv.IdSucursal);

            claseCfdiPacs cfdipacs = new claseCfdiPacs();
            claseCfdiFoliosPorSuc cfdifsuc = new claseCfdiFoliosPorSuc();

            claseClientesaLocal cliented = new claseClientesaLocal(claseTemporalv.IdCliente);
            claseClientesDireccionesLocal clientedom = new claseClientesDireccionesLocal();
            claseArticulosaLocal artl = new claseArticulosaLocal();
            claseCfdiFacturaaLocal cfactal = new claseCfdiFacturaaLocal();
            claseAmbFacLocal ambf = new claseAmbFacLocal(claseTemporalv.IdSucursal);

            claseCatRegimenFiscalLocal regfl = new claseCatRegimenFiscalLocal();


            claseEmpleadosLocal empl = new claseEmpleadosLocal();

            claseConexion cb = new claseConexion();
            claseSpeculum spl = new claseSpeculum();

            claseAssortedBase app = new claseAssortedBase();
            claseAssortedv ssc = new claseAssortedv();


            // The fiscal address id is found from the client id and then loaded by that id. The
            // receptor, the receptor regime (regfl) and the saved billing address all come from
            // this address record. cliented is only used for DiasCredito.
            int iddireccionfiscal = clientedom.LeerIdFacturar(claseTemporalv.IdCliente);
            clientedom = new claseClientesDireccionesLocal(iddireccionfiscal);
            regfl = new claseCatRegimenFiscalLocal(clientedom.IdRegimen);

            DataTable dtmaddctemp = new DataTable();
            DataTable dtmaddctemp2 = new DataTable();
            // Each temporary table is read once and reused. dtCfdisDet drives the totals loop, the
            // concept loop and the Comercio Exterior goods, and it is passed unchanged to the
            // local save. The other tables go to GuardarCfdi as they are.
            DataTable dtCfdisDet = spl.LeerConceptosCfdi();
            DataTable dtCfdiTrasladosImporte = spl.LeerConceptosCfdiTraslados();
            DataTable dtCfdiTrasladosDistintos = spl.LeerConceptosCfdiTrasladosDistintos();
            DataTable dtCfdiRetenciones = spl.LeerConceptosCfdiRetenciones();
            DataTable dtcfdizretimportedist = spl.LeerConceptosCfdiRetencionesDistintos();
            DataTable dtCfdiPedimentos = spl.LeerConceptosCfdiPedimentos();
            DataTable dtCfdiCfdiRelacionados = spl.LeerConceptosCfdiRelacionados();
            DataTable dtCfdiIvasImpuestos = spl.LeerConceptosCfdiIvasImpuestos();
            DataTable dtccp = spl.LeerConceptosPorteMercancia();

            // These dictionaries start with one entry per distinct TasaFactorImpu key. The loop
            // below adds every concept's base and amount into those entries, so when it ends they
            // hold per-rate totals. These totals feed dtA and are passed to the local save in both
            // outcome branches.
            Dictionary<string, claseCfdiztraslados> dctrastemp = app.TrasladosCfdi(dtCfdiTrasladosDistintos);
            Dictionary<string, claseCfdizretenciones> dctretemp = app.RetencionesCfdi(dtcfdizretimportedist);

            //calcular total acumulado de traslados de todos los conceptos
            decimal IvaTraslado002 = 0.0M;
            decimal IepsTraslado003 = 0.0M;
            decimal AcumuladoTraslados = 0.0M;
            decimal AcumuladoRetenciones = 0.0M;
            decimal AcumuladoRetISR = 0.0M;
            decimal AcumuladoRetIVA = 0.0M;
            decimal AcumuladoRetIEPS = 0.0M;
            // Taxes are read again per concept (det_idtemp) and added up for every concept row,
            // whatever its ObjetoImp key. The concept loop further down only attaches taxes to the
            // XML when the key is "02".
            foreach (DataRow rowm in dtCfdisDet.Rows)
            {
                int iddet = Convert.ToInt32(rowm["det_idtemp"]);

                DataTable dtCfdís = spl.LeerConceptosCfdiTrasladosDistintos(iddet);
                DataTable dtCfdíz = spl.LeerConceptosCfdiTraslados(iddet);
                Dictionary<string, claseCfdiztraslados> dct = app.TrasladosCfdi(dtCfdís, dtCfdíz);

                //acumular totales de traslados
                foreach (claseCfdiztraslados taz in dct.Values)
                {
                    AcumuladoTraslados += taz.Importe;
                    // Both indexers expect the concept's TasaFactorImpu key to already exist in
                    // dctrastemp. A key that was missing from the distinct rows would throw
                    // KeyNotFoundException and stop the whole invoice.
                    dctrastemp[taz.TasaFactorImpu].Basee += taz.Basee;
                    dctrastemp[taz.TasaFactorImpu].Importe += taz.Importe;


                    // Only keys "002" and "003" are split out into the IVA and IEPS totals. A
                    // transfer with any other key still adds into AcumuladoTraslados, and so into
                    // Total, but into neither split total.
                    switch (taz.ClaveImpuesto)
                    {
                        case "002":
                            IvaTraslado002 += taz.Importe;
                            break;
                        case "003":
                            IepsTraslado003 += taz.Importe;
                            break;
                    }
                }

                DataTable dtCfdís2 = spl.LeerConceptosCfdiRetencionesDistintos(iddet);
                DataTable dtCfdíz2 = spl.LeerConceptosCfdiRetenciones(iddet);
                Dictionary<string, claseCfdizretenciones> dct2 = app.RetencionesCfdi(dtCfdís2, dtCfdíz2);

                //acumular totales de retenciones
                foreach (claseCfdizretenciones taz in dct2.Values)
                {
                    AcumuladoRetenciones += taz.Importe;
                    dctretemp[taz.TasaFactorImpu].Basee += taz.Basee;
                    dctretemp[taz.TasaFactorImpu].Importe += taz.Importe;


                    // Withholdings are split by keys "001", "002" and "003" into the ISR, IVA and
                    // IEPS totals. All of them, including any other key, add into
                    // AcumuladoRetenciones, which is subtracted from Total.
                    switch (taz.ClaveImpuesto)
                    {
                        case "001":
                            AcumuladoRetISR += taz.Importe;
                            break;
                        case "002":
                            AcumuladoRetIVA += taz.Importe;
                            break;
                        case "003":
                            AcumuladoRetIEPS += taz.Importe;
                            break;
                    }
                }
            }

            // dtA gets one row per transfer rate followed by one row per withholding rate. Each
            // row holds the accumulated amount formatted as text with the current culture, plus
            // its description. The local save receives it in both outcome branches.
            DataTable dtA = new DataTable();
            dtA.Columns.Add("trar_importe", typeof(string));
            dtA.Columns.Add("trar_descripcion", typeof(string));

            foreach (claseCfdiztraslados taz in dctrastemp.Values)
            {
                dtA.Rows.Add(taz.Importe.ToString(), taz.ImpuestoDescripcion);
            }

            foreach (claseCfdizretenciones taz in dctretemp.Values)
            {
                dtA.Rows.Add(taz.Importe.ToString(), taz.ImpuestoDescripcion);
            }



            //totales
            decimal subtotal1 = spl.LeerConceptosCfdiSubtotal();
            decimal acumdescuentos = spl.LeerConcepCfdiDescImportUnit();

            // Subtotal is the value read as subtotal1 with the discounts added back, while Total
            // starts from subtotal1 itself. Example: subtotal1 900 and discounts 100 give Subtotal
            // 1000; with transfers 144 and withholdings 10, Total = 900 + 144 − 10 = 1034.
            claseTemporalv.Subtotal = subtotal1 + acumdescuentos;
            claseTemporalv.DescontadoTotal = acumdescuentos;
            claseTemporalv.IvaTotal = IvaTraslado002;
            claseTemporalv.IepsTotal = IepsTraslado003;
            claseTemporalv.RetencionISR = AcumuladoRetISR;
            claseTemporalv.RetencionIVA = AcumuladoRetIVA;
            claseTemporalv.RetencionIEP = AcumuladoRetIEPS;
            claseTemporalv.Total = subtotal1 + AcumuladoTraslados - AcumuladoRetenciones;
            // Converted to 1 or 0 because DtCfdiBase stores it as an int column. The "307" path
            // passes 0 whatever the flag is.
            int desglosariva = claseTemporalv.DesglosarIva ? 1 : 0; ;

            // The folio row chosen by idfolios gives the series, the folio, and the credentials
            // later used for stamping. SiguienteFolio shows the folio to the caller before
            // stamping is tried.
            cfdifsuc = new claseCfdiFoliosPorSuc(idfolios);

            string serie = cfdifsuc.Seriee;
            string folio = cfdifsuc.Folio;

            claseTemporalv.SiguienteFolio = cfdifsuc.Folio;

            // Example: series "A", folio "15", branch 2, terminal 3 give "A15s2t3". The same name
            // is passed to both local saves and becomes the factura text of the receivable.
            string nombrebase = serie + folio + "s" + claseTemporalv.IdSucursal.ToString() + "t" + ambo.IdTerminal.ToString();

            string versionp = "4.0";
            // "I" is the income comprobante type. Together with "4.0" it is also written into the
            // saved header table.
            string tipocomprobante = "I";

            Comprobante comprobante = new Comprobante();

            comprobante.Version = versionp;
            comprobante.Serie = serie;
            comprobante.Folio = folio;
            comprobante.TipoDeComprobante = tipocomprobante;
            comprobante.Fecha = claseTemporalv.FechaEmision;
            comprobante.SubTotal = claseTemporalv.Subtotal;
            comprobante.Descuento = acumdescuentos;
            comprobante.Total = claseTemporalv.Total;
            comprobante.Moneda = claseTemporalv.MonedaClave;
            // TipoDeCambio is kept as a string in claseTemporalv, so this parse uses the current
            // culture. A value that cannot be parsed throws before any XML is produced.
            comprobante.TipoCambio = Convert.ToDecimal(claseTemporalv.TipoDeCambio);
            comprobante.Exportacion = claseTemporalv.ExportacionClave;
            comprobante.FormaPago = claseTemporalv.FormaDePagoClave;
            comprobante.MetodoPago = claseTemporalv.MetodoDePagoClave;
            comprobante.CondicionesDePago = claseTemporalv.Condiciones;

            // The place of issue is the branch's expedition postal code, not its fiscal one. The
            // local save stores both addresses separately through dtCfdiDomiciliosBase.
            comprobante.LugarExpedicion = sucl.CPExpedicion;

            comprobante.Confirmacion = string.Empty;

            // The related-documents node is created only when the temporary table has rows.
            // Otherwise CfdiRelacionados stays unset.
            bool existenrelaciones = app.DatatableWhithRows(dtCfdiCfdiRelacionados);
            if (existenrelaciones)
            {
                comprobante.CfdiRelacionados = new CfdiRelacionados();
                comprobante.CfdiRelacionados.RelacionadoList = app.ListaCfdiRelacionados(dtCfdiCfdiRelacionados);
            }


            Emisor emisor = new Emisor();

            emisor.Nombre = sucl.RazonSocial;
            emisor.Rfc = sucl.RFC;
            emisor.RegimenFiscal = sucl.RegimenFiscalClave;
            emisor.FacAtrAdquirente = string.Empty;

            comprobante.Emisor = emisor;

            Receptor receptor = new Receptor();

            // Every receptor value comes from the fiscal address record loaded above. NumRegIdTrib
            // and ResidenciaFiscal are copied whether or not the client is foreign, unlike the
            // carta porte destinations, which check Extranjero.
            receptor.Nombre = clientedom.RazonSocial;
            receptor.Rfc = clientedom.Rfc;

            receptor.DomicilioFiscalReceptor = clientedom.CP;
            receptor.RegimenFiscalReceptor = clientedom.RegimenClave;
            receptor.NumRegIdTrib = clientedom.RegistroExtranjero;
            receptor.ResidenciaFiscal = clientedom.Paisclave;
            receptor.UsoCFDI = claseTemporalv.UsoCfdiClave;

            comprobante.Receptor = receptor;

            comprobante.Conceptos = new Conceptos();

            // One Concepto is built per detail row. The article is loaded again for each row so
            // that its product/service key, unit and code come from the catalogue rather than the
            // temporary row. Only the description, code and unit text go through
            // LimpiarStringCfdi.
            foreach (DataRow rowp in dtCfdisDet.Rows)
            {
                int ids = Convert.ToInt32(rowp["det_idarticulo"]);
                artl = new claseArticulosaLocal(ids, sucl.IdSucursal, 1);

                int iddet = Convert.ToInt32(rowp["det_idtemp"]);
                int idarticulo = Convert.ToInt32(rowp["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(rowp["det_cantidad"]);
                string descripcion = app.LimpiarStringCfdi(rowp["det_descripcion"].ToString());
                string objtoi = rowp["det_objetodeimpuestoclave"].ToString();
                decimal precio = Convert.ToDecimal(rowp["det_preciounitario"]);
                decimal importe = Convert.ToDecimal(rowp["det_importeunitario"]);
                decimal descuento = Convert.ToDecimal(rowp["det_descuentounitario"]);
                decimal montodescuento = Convert.ToDecimal(rowp["det_descuentoimporteunitario"]);

                string noidentificacion = app.LimpiarStringCfdi(artl.Codigo);
                string catclaveps = artl.CatClaveProdServ;
                string umv = app.LimpiarStringCfdi(artl.UmV);
                string umvclave = artl.UmVclave;
                // The stored price and amount already have the discount taken off, so it is added
                // back, and the discount then goes in Descuento. Example: price 90 with unit
                // discount 10 gives ValorUnitario 100; amount 180 with discount amount 20 gives
                // Importe 200 and Descuento 20.
                decimal unitarioAnt = Math.Round(precio + descuento, 6);
                decimal importeAnt = importe + montodescuento;





                //concepto 1
                Concepto concepto1 = new Concepto();
                concepto1.ClaveProdServ = catclaveps;
                concepto1.ClaveUnidad = umvclave;
                concepto1.Unidad = umv;
                concepto1.NoIdentificacion = noidentificacion;
                concepto1.Descripcion = descripcion;
                concepto1.ObjetoImp = objtoi;
                concepto1.Cantidad = cantidad;
                concepto1.ValorUnitario = unitarioAnt;
                concepto1.Importe = importeAnt;
                concepto1.Descuento = montodescuento;

                // An empty ImpuestosC is always attached. Transfers and withholdings are added
                // only when ObjetoImp equals "02"; for any other key the concept keeps empty
                // lists.
                concepto1.Impuestos = new ImpuestosC();

                //si objeto impuesto es 02, Sí objeto del impuesto
                string tipoiva = "02";
                if (objtoi == tipoiva)
                {
                    //agregar registros de traslado
                    DataTable dtCfdís = spl.LeerConceptosCfdiTrasladosDistintos(iddet);
                    DataTable dtCfdíz = spl.LeerConceptosCfdiTraslados(iddet);
                    // This repeats the per-concept tax read from the totals loop. Each resulting
                    // entry becomes one TrasladoC with the same base, rate, amount, factor type
                    // and tax key.
                    Dictionary<string, claseCfdiztraslados> dct = app.TrasladosCfdi(dtCfdís, dtCfdíz);


                    foreach (claseCfdiztraslados taz in dct.Values)
                    {
                        TrasladoC tr1p0 = new TrasladoC();
                        tr1p0.Basee = taz.Basee;
                        tr1p0.TasaOCuota = taz.TasaOCuota;
                        tr1p0.Importe = taz.Importe;
                        tr1p0.TipoFactor = taz.TipoFactor;
                        tr1p0.Impuesto = taz.ClaveImpuesto;
                        concepto1.Impuestos.Traslados.Add(tr1p0);
                    }

                    DataTable retdis = spl.LeerConceptosCfdiRetencionesDistintos(iddet);
                    DataTable retval = spl.LeerConceptosCfdiRetenciones(iddet);
                    Dictionary<string, claseCfdizretenciones> dcr = app.RetencionesCfdi(retdis, retval);

                    foreach (claseCfdizretenciones taz in dcr.Values)
                    {
                        RetencionC tr1p0 = new RetencionC();
                        tr1p0.Basee = taz.Basee;
                        tr1p0.TasaOCuota = taz.TasaOCuota;
                        tr1p0.Importe = taz.Importe;
                        tr1p0.TipoFactor = taz.TipoFactor;
                        tr1p0.Impuesto = taz.ClaveImpuesto;
                        concepto1.Impuestos.Retenciones.Add(tr1p0);
                    }
                }

                //agregar informacion de pedimentos del concepto, de haber
                DataTable dtped = spl.LeerConceptosCfdiPedimentos(iddet);
                // Each pedimento row for the concept adds one InformacionAduanera entry. With no
                // rows the list stays empty.
                foreach (DataRow rped in dtped.Rows)
                {
                    InformacionAduaneraC tr1p0 = new InformacionAduaneraC();
                    tr1p0.NumeroPedimento = rped["ped_pedimento"].ToString();
                    concepto1.InformacionAduanera.Add(tr1p0);
                }

                comprobante.Conceptos.Concepto.Add(concepto1);
            }

            // The document-level Impuestos is built from the finished concept list. When
            // ImpuestosCfdi returns null the comprobante keeps no Impuestos node.
            Impuestos it2 = app.ImpuestosCfdi(comprobante.Conceptos.Concepto);
            if (it2 != null)
            {
                comprobante.Impuestos = new Impuestos();
                comprobante.Impuestos = it2;
            }







            // The carta porte header is read only from the first row of LeerConceptosPorte(1), so
            // at least one row must exist; the first rows of the vehicle, remolque and figure
            // look-ups are indexed the same way. An empty table throws here, before anything is
            // stamped.
            if (incluircartaporte)
            {
                DataTable dtccpi = spl.LeerConceptosPorte(1);

                string transporte = dtccpi.Rows[0]["cpg_transporteinternacionalclave"].ToString();
                string registroistmo = dtccpi.Rows[0]["cpg_registroistmoclave"].ToString();
                string origenistmo = dtccpi.Rows[0]["cpg_poloorigenclave"].ToString();
                string destinoistmo = dtccpi.Rows[0]["cpg_polodestinoclave"].ToString();
                decimal tasacion = Convert.ToDecimal(dtccpi.Rows[0]["cpg_cargoportasacion"]);
                string CartaPorteID = dtccpi.Rows[0]["cpg_idccp"].ToString();
                decimal distancia = Convert.ToDecimal(dtccpi.Rows[0]["cpg_totaldistanciarecorrida"]);
                int numtotalmercancias = Convert.ToInt32(dtccpi.Rows[0]["cpg_numtotalmercancias"]);
                decimal pesobrutomercancia = Convert.ToDecimal(dtccpi.Rows[0]["cpg_pesobrutototal"]);
                decimal pesonetototal = Convert.ToDecimal(dtccpi.Rows[0]["cpg_pesonetototal"]);
                string udmpeso = dtccpi.Rows[0]["cpg_unidadpesoclave"].ToString();
                string permisoSCT = dtccpi.Rows[0]["cpg_permisosctclave"].ToString();
                string numpermisosct = dtccpi.Rows[0]["cpg_permisosctnumero"].ToString();


                Ubicaciones ubcs = new Ubicaciones();
                Mercancias mers = new Mercancias();
                Autotransporte auto = new Autotransporte();
                FiguraTransporte fig = new FiguraTransporte();

                //origen
                DataTable dtccporigen = spl.LeerConceptosPorteOrigen();
                foreach (DataRow row in dtccporigen.Rows)
                {
                    int idtemp = Convert.ToInt32(row["cpo_idtemp"]);
                    int iddireccion = Convert.ToInt32(row["cpo_iddireccion"]);
                    DateTime fecsalida = Convert.ToDateTime(row["cpo_fecha"]);

                    DataTable dtsot = sucl.LeerDireccion(iddireccion);

                    // Location ids are the prefix plus the temporary id padded to six digits.
                    // Example: idtemp 42 gives "OR000042", and a destination with the same id
                    // gives "DE000042".
                    string idt = "OR" + idtemp.ToString().PadLeft(6, '0');
                    string rfc = dtsot.Rows[0]["sucd_rfc"].ToString();
                    string compañia = dtsot.Rows[0]["sucd_razonsocial"].ToString();
                    string calle = dtsot.Rows[0]["sucd_calle"].ToString();
                    string numext = dtsot.Rows[0]["sucd_numext"].ToString();
                    string numint = dtsot.Rows[0]["sucd_numint"].ToString();
                    string cp = dtsot.Rows[0]["sucd_cp"].ToString();
                    string colonia = dtsot.Rows[0]["sucd_coloniaclave"].ToString();
                    string estado = dtsot.Rows[0]["sucd_estadoclave"].ToString();
                    string municipio = dtsot.Rows[0]["sucd_municipioclave"].ToString();
                    string localidad = dtsot.Rows[0]["sucd_localidadclave"].ToString();
                    string pais = dtsot.Rows[0]["sucd_paisclave"].ToString();
                    string referencias = dtsot.Rows[0]["sucd_referencia"].ToString();

                    Ubicacion ubic = new Ubicacion();
                    ubic.TipoUbicacion = "Origen";
                    ubic.IDUbicacion = idt;
                    ubic.RFCRemitenteDestinatario = rfc;
                    ubic.NombreRemitenteDestinatario = compañia;
                    ubic.FechaHoraSalidaLlegada = fecsalida;

                    Domicilio dom = new Domicilio();
                    dom.Calle = calle;
                    dom.NumeroExterior = numext;
                    dom.NumeroInterior = numint;
                    dom.CodigoPostal = cp;
                    dom.Colonia = colonia;
                    dom.Estado = estado;
                    dom.Municipio = municipio;
                    dom.Localidad = localidad;
                    dom.Pais = pais;
                    dom.Referencia = referencias;
                    ubic.Domicilio = dom;


                    ubcs.Ubicacion.Add(ubic);
                }

                //destino
                DataTable dtccpdestino = spl.LeerConceptosPorteDestino();
                foreach (DataRow row in dtccpdestino.Rows)
                {
                    int idtemp = Convert.ToInt32(row["cpd_idtemp"]);
                    int iddireccion = Convert.ToInt32(row["cpd_iddireccion"]);
                    DateTime fecsalida = Convert.ToDateTime(row["cpd_fecha"]);
                    // The distance is parsed with es-mx. Unlike the origin rows, the destination
                    // address is taken from the client address record, not from a branch address
                    // table.
                    decimal kms = Convert.ToDecimal(row["cpd_distancia"], culture);

                    claseClientesDireccionesLocal cliented2 = new claseClientesDireccionesLocal(iddireccion);

                    Ubicacion ubic = new Ubicacion();
                    ubic.TipoUbicacion = "Destino";
                    ubic.IDUbicacion = "DE" + idtemp.ToString().PadLeft(6, '0');
                    ubic.RFCRemitenteDestinatario = cliented2.Rfc;
                    ubic.NombreRemitenteDestinatario = cliented2.RazonSocial;
                    ubic.FechaHoraSalidaLlegada = fecsalida;
                    ubic.DistanciaRecorrida = kms;
                    // The foreign tax id and residence are filled in only when the destination
                    // address is marked Extranjero; otherwise both are empty strings.
                    ubic.NumRegIdTrib = cliented2.Extranjero ? cliented2.RegistroExtranjero : string.Empty;
                    ubic.ResidenciaFiscal = cliented2.Extranjero ? cliented2.Paisclave : string.Empty;


                    Domicilio dom = new Domicilio();
                    dom.Calle = cliented2.Calle;
                    dom.NumeroExterior = cliented2.Numext;
                    dom.NumeroInterior = cliented2.Numint;
                    dom.CodigoPostal = cliented2.CP;
                    dom.Colonia = cliented2.Coloniaclave;
                    dom.Estado = cliented2.Estadoclave;
                    dom.Municipio = cliented2.Municipioclave;
                    dom.Localidad = cliented2.Localidadclave;
                    dom.Pais = cliented2.Paisclave;
                    dom.Referencia = cliented2.Referencia;
                    ubic.Domicilio = dom;

                    ubcs.Ubicacion.Add(ubic);
                }


                mers.CargoPorTasacion = tasacion;
                mers.NumTotalMercancias = numtotalmercancias;
                mers.PesoBrutoTotal = pesobrutomercancia;
                mers.PesoNetoTotal = pesonetototal;
                mers.UnidadPeso = udmpeso;


                //mercancias / articulos
                DataTable dtmerc = spl.LeerConceptosPorteMercancia();
                // Each goods row becomes one Mercancia. The article is looked up with
                // ambo.IdSucursal, and its catalogue key, name, unit and dimensions are used.
                // Quantity and weight are parsed with es-mx.
                foreach (DataRow row in dtmerc.Rows)
                {
                    int idmercancia = Convert.ToInt32(row["cpm_idmercancia"]);

                    int idarticulo = Convert.ToInt32(row["cpm_idarticulo"]);
                    decimal cantidad = Convert.ToDecimal(row["cpm_cantidad"], culture);
                    decimal pesodelarticulo = Convert.ToDecimal(row["cpm_pesobrutoxcantidad"], culture);
                    artl = new claseArticulosaLocal(idarticulo, ambo.IdSucursal, 1);

                    Mercancia merc = new Mercancia();
                    merc.BienesTransp = artl.CatClaveProdServ;
                    merc.Descripcion = artl.Nombre;
                    merc.Cantidad = cantidad;
                    merc.ClaveUnidad = artl.UmVclave;
                    merc.Unidad = artl.UmV;
                    merc.Dimensiones = artl.Dimensiones;
                    merc.PesoEnKg = pesodelarticulo;
                    mers.Mercancia.Add(merc);
                }

                //vehiculo
                DataTable dtz = spl.LeerConceptosPorteVehiculos();
                // Only the first vehicle row is used, so any further rows in
                // LeerConceptosPorteVehiculos are ignored.
                int idvehiculo = Convert.ToInt32(dtz.Rows[0]["cpv_idvehiculo"]);
                DataTable dtveh = sucl.LeerVehiculo(idvehiculo);
                DataRow rowv = dtveh.Rows[0];
                string Configuracion = rowv["sucv_configuracionvehicularclave"].ToString();
                string Placa = rowv["sucv_placas"].ToString();
                int Anio = Convert.ToInt32(rowv["sucv_anio"]);
                decimal cantidadp = Convert.ToDecimal(rowv["sucv_peso"]);

                string AseguraRespCivil = rowv["sucv_segurocivil"].ToString();
                string PolizaRespCivil = rowv["sucv_polizacivil"].ToString();
                string AseguraMedAmbiente = rowv["sucv_seguromedioambiente"].ToString();
                string PolizaMedAmbiente = rowv["sucv_polizamedioambiente"].ToString();
                string AseguraCarga = rowv["sucv_segurocarga"].ToString();
                string PolizaCarga = rowv["sucv_polizacarga"].ToString();
                decimal PrimaSeguro = Convert.ToDecimal(rowv["sucv_primaseguro"], culture);

                IdentificacionVehicular idv = new IdentificacionVehicular();
                idv.ConfigVehicular = Configuracion;
                idv.PlacaVM = Placa;
                idv.AnioModeloVM = Anio;
                idv.PesoBrutoVehicular = cantidadp;

                Seguros ssg = new Seguros();
                ssg.AseguraRespCivil = AseguraRespCivil;
                ssg.PolizaRespCivil = PolizaRespCivil;
                ssg.AseguraMedAmbiente = AseguraMedAmbiente;
                ssg.PolizaMedAmbiente = PolizaMedAmbiente;
                ssg.AseguraCarga = AseguraCarga;
                ssg.PolizaCarga = PolizaCarga;
                ssg.PrimaSeguro = PrimaSeguro;


                //validar si existe dt de remolques
                DataTable dtrem = spl.LeerConceptosPorteRemolques();
                // Remolques is attached only when trailer rows exist; otherwise auto.Remolques is
                // left as the Autotransporte object starts it. Each trailer id is looked up, and
                // only its subtype and plates are used.
                bool checar = app.DatatableWhithRows(dtrem);
                if (checar)
                {
                    Remolques rems = new Remolques();
                    foreach (DataRow rem in dtrem.Rows)
                    {
                        int idrem = Convert.ToInt32(rem["cpr_idremolque"]);
                        DataTable dtrem1 = sucl.LeerRemolque(idrem);

                        string subtipo = dtrem1.Rows[0]["sucr_subtiporemolqueclave"].ToString();
                        string placasr = dtrem1.Rows[0]["sucr_placas"].ToString();

                        Remolque rem1 = new Remolque();
                        rem1.SubTipoRem = subtipo;
                        rem1.Placa = placasr;

                        rems.Remolque.Add(rem1);
                    }

                    auto.Remolques = rems;
                }



                auto.PermSCT = permisoSCT;
                auto.NumPermisoSCT = numpermisosct;
                auto.IdentificacionVehicular = idv;
                auto.Seguros = ssg;


                mers.Autotransporte = auto;


                //figura
                DataTable dtFigura = spl.LeerConceptosPorteFigura();
                // Each figure row looks up its detail through empl.LeerDireccion and uses only the
                // first returned row. The foreign tax id and residence of the figure are always
                // set to empty strings.
                foreach (DataRow row in dtFigura.Rows)
                {
                    int idtramite = Convert.ToInt32(row["cpf_idfigura"]);

                    DataTable dtFiguraDetalle = empl.LeerDireccion(idtramite);
                    string figutpoclave = dtFiguraDetalle.Rows[0]["empd_catfiguraclave"].ToString();
                    string rfcfigura = dtFiguraDetalle.Rows[0]["empd_rfc"].ToString();
                    string nombrefigura = dtFiguraDetalle.Rows[0]["empd_razonsocial"].ToString();
                    string numlicencia = dtFiguraDetalle.Rows[0]["empd_licencia"].ToString();
                    string calle = dtFiguraDetalle.Rows[0]["empd_calle"].ToString();
                    string numext = dtFiguraDetalle.Rows[0]["empd_numext"].ToString();
                    string numint = dtFiguraDetalle.Rows[0]["empd_numint"].ToString();
                    string cp = dtFiguraDetalle.Rows[0]["empd_cp"].ToString();
                    string coloniaclave = dtFiguraDetalle.Rows[0]["empd_coloniaclave"].ToString();
                    string estadoclave = dtFiguraDetalle.Rows[0]["empd_estadoclave"].ToString();
                    string municipioclave = dtFiguraDetalle.Rows[0]["empd_municipioclave"].ToString();
                    string localidadclave = dtFiguraDetalle.Rows[0]["empd_localidadclave"].ToString();
                    string paisclave = dtFiguraDetalle.Rows[0]["empd_paisclave"].ToString();
                    string referencias = dtFiguraDetalle.Rows[0]["empd_referencia"].ToString();

                    Domicilio dom = new Domicilio();
                    dom.Calle = calle;
                    dom.NumeroExterior = numext;
                    dom.NumeroInterior = numint;
                    dom.CodigoPostal = cp;
                    dom.Colonia = coloniaclave;
                    dom.Estado = estadoclave;
                    dom.Municipio = municipioclave;
                    dom.Localidad = localidadclave;
                    dom.Pais = paisclave;
                    dom.Referencia = referencias;

                    TiposFigura figura = new TiposFigura();
                    figura.TipoFigura = figutpoclave;
                    figura.RFCFigura = rfcfigura;
                    figura.NombreFigura = nombrefigura;
                    figura.NumLicencia = numlicencia;
                    figura.NumRegIdTribFigura = string.Empty;
                    figura.ResidenciaFiscalFigura = string.Empty;
                    figura.Domicilio = dom;

                    fig.TiposFigura.Add(figura);
                }



                // Only the transit and Istmo values come from the header row. The customs regime,
                // entry/exit, origin/destination country and route are always sent empty.
                CartaPorte cartaporte = new CartaPorte();
                cartaporte.Version = "3.1";
                cartaporte.IdCCP = CartaPorteID;
                cartaporte.TotalDistRec = distancia;
                cartaporte.TranspInternac = transporte;
                cartaporte.RegimenAduanero = string.Empty;
                cartaporte.EntradaSalidaMerc = string.Empty;
                cartaporte.PaisOrigenDestino = string.Empty;
                cartaporte.ViaEntradaSalida = string.Empty;
                cartaporte.RegistroISTMO = registroistmo;
                cartaporte.UbicacionPoloOrigen = origenistmo;
                cartaporte.UbicacionPoloDestino = destinoistmo;
                cartaporte.Ubicaciones = ubcs;
                cartaporte.Mercancias = mers;
                cartaporte.FiguraTransporte = fig;


                //CLASS Complemento
                comprobante.Complemento = new Complemento();
                // The Complemento is created here and holds only the CartaPorte at this point.
                comprobante.Complemento.CartaPorte = cartaporte;
            }

            // The emisor address is the first row of the branch address list. When the list is
            // empty, every address part stays an empty string and the Domicilio is still attached.
            if (incluircomercioexterior)
            {


                string emisorDirCalle = string.Empty;
                string emisorDirNumExt = string.Empty;
                string emisorDirNumInt = string.Empty;
                string emisorDirColonia = string.Empty;
                string emisorDirLocalidad = string.Empty;
                string emisorDirReferencias = string.Empty;
                string emisorDirMunicipio = string.Empty;
                string emisorDirEstado = string.Empty;
                string emisorDirPais = string.Empty;
                string emisorDirCodigoPostal = string.Empty;
                bool iscorrectaDireccion = false;

                DataTable dtdirs = sucl.LeerDirecciones(claseTemporalv.IdSucursal);
                iscorrectaDireccion = app.DatatableWhithRows(dtdirs);
                if (iscorrectaDireccion)
                {
                    emisorDirCalle = dtdirs.Rows[0]["sucd_calle"].ToString();
                    emisorDirNumExt = dtdirs.Rows[0]["sucd_numext"].ToString();
                    emisorDirNumInt = dtdirs.Rows[0]["sucd_numint"].ToString();
                    emisorDirCodigoPostal = dtdirs.Rows[0]["sucd_cp"].ToString();
                    emisorDirColonia = dtdirs.Rows[0]["sucd_coloniaclave"].ToString();
                    emisorDirEstado = dtdirs.Rows[0]["sucd_estadoclave"].ToString();
                    emisorDirMunicipio = dtdirs.Rows[0]["sucd_municipioclave"].ToString();
                    emisorDirLocalidad = dtdirs.Rows[0]["sucd_localidadclave"].ToString();
                    emisorDirPais = dtdirs.Rows[0]["sucd_paisclave"].ToString();
                    emisorDirReferencias = dtdirs.Rows[0]["sucd_referencia"].ToString();
                }

                Domicilio emisorDomicilio = new Domicilio();

                emisorDomicilio.Calle = emisorDirCalle;
                emisorDomicilio.NumeroExterior = emisorDirNumExt;
                emisorDomicilio.NumeroInterior = emisorDirNumInt;
                emisorDomicilio.Colonia = emisorDirColonia;
                emisorDomicilio.Localidad = emisorDirLocalidad;
                emisorDomicilio.Referencia = emisorDirReferencias;
                emisorDomicilio.Municipio = emisorDirMunicipio;
                emisorDomicilio.Estado = emisorDirEstado;
                emisorDomicilio.Pais = emisorDirPais;
                emisorDomicilio.CodigoPostal = emisorDirCodigoPostal;


                Emisor emisorComercio = new Emisor();
                emisorComercio.Domicilio = emisorDomicilio;


                // The client address is loaded again from the same fiscal address id. Colonia,
                // Localidad and Municipio take their text fields, while Estado and Pais take their
                // key fields.
                claseClientesDireccionesLocal clienteDomicilio = new claseClientesDireccionesLocal(iddireccionfiscal);


                Domicilio receptorDomicilio = new Domicilio();

                receptorDomicilio.Calle = clienteDomicilio.Calle;
                receptorDomicilio.NumeroExterior = clienteDomicilio.Numext;
                receptorDomicilio.NumeroInterior = clienteDomicilio.Numint;
                receptorDomicilio.Colonia = clienteDomicilio.Colonia;
                receptorDomicilio.Localidad = clienteDomicilio.Localidad;
                receptorDomicilio.Referencia = clienteDomicilio.Referencia;
                receptorDomicilio.Municipio = clienteDomicilio.Municipio;
                receptorDomicilio.Estado = clienteDomicilio.Estadoclave;
                receptorDomicilio.Pais = clienteDomicilio.Paisclave;
                receptorDomicilio.CodigoPostal = clienteDomicilio.CP;

                Receptor receptorComercio = new Receptor();
                receptorComercio.NumRegIdTrib = clienteDomicilio.RegistroExtranjero;
                receptorComercio.Domicilio = receptorDomicilio;

                Mercancias mercancias = new Mercancias();

                List<Mercancia> mers = new List<Mercancia>();
                // Goods are built from the same detail rows as the concepts, one per row, using
                // the customs columns. The quantities and values are parsed with the current
                // culture, not es-mx.
                foreach (DataRow taza in dtCfdisDet.Rows)
                {
                    string codigo = taza["det_codigo"].ToString();
                    string fraccionarancel = taza["det_fraccionarancel"].ToString();
                    decimal cantidadaduana = Convert.ToDecimal(taza["det_cantidadaduana"]);
                    string umaduana = taza["det_umaduana"].ToString();
                    decimal unitarioaduana = Convert.ToDecimal(taza["det_unitarioaduana"]);
                    decimal valoresaduana = Convert.ToDecimal(taza["det_valordolares"]);


                    Mercancia mer = new Mercancia();
                    mer.NoIdentificacion = codigo;
                    mer.FraccionArancelaria = fraccionarancel;
                    mer.CantidadAduana = cantidadaduana;
                    mer.UnidadAduana = umaduana;
                    mer.ValorUnitarioAduana = unitarioaduana;
                    mer.ValorDolares = valoresaduana;
                    mers.Add(mer);
                }
                mercancias.Mercancia = mers;



                ComercioExterior comercioExterior = new ComercioExterior();
                comercioExterior.Version = "2.0";
                comercioExterior.ClaveDePedimento = claseTemporalv.CeClavePedimentoClave;
                comercioExterior.CertificadoOrigen = claseTemporalv.CeCertificadoOrigenClave;
                comercioExterior.NumCertificadoOrigen = string.Empty;
                comercioExterior.NumeroExportadorConfiable = string.Empty;
                comercioExterior.Incoterm = claseTemporalv.CeIncotermClave;
                comercioExterior.Observaciones = claseTemporalv.CeObservaciones;
                comercioExterior.TipoCambioUSD = claseTemporalv.CeTipoCambio;
                comercioExterior.TotalUSD = claseTemporalv.CeTotalUsd;
                comercioExterior.Emisor = emisorComercio;
                comercioExterior.Receptor = receptorComercio;
                comercioExterior.Mercancias = mercancias;


                // This creates a new Complemento. When both flags are true, the one built in the
                // carta porte block is replaced and only ComercioExterior remains attached.
                comprobante.Complemento = new Complemento();
                comprobante.Complemento.ComercioExterior = comercioExterior;
            }







            zzGenerarXML ssf = new zzGenerarXML();
            // The comprobante, the certificate, the private key with its password, and the label
            // "factura" are turned into the final XML string. That string is the only thing sent
            // to the stamping call.
            string stringcdfinal = ssf.GuardarXMLPorCertificado(comprobante, ambo.Certificado, ambo.LlavePrivada, ambo.ClaveLlavePrivada, "factura");



            string[] instruccionadicional = { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" };
            string respuestaalerta = string.Empty;


            // The contract, user and password come from the folio row loaded from idfolios. The
            // two extra instruction strings and the local folder are passed along unchanged.
            RespuestaProdigia resultado = ssc.TimbrarCfdi(cfdifsuc.ContratoPac, cfdifsuc.UsuarioPac, cfdifsuc.ContrasenaPac, stringcdfinal, instruccionadicional, ambo.CarpetaLocal);

            // Only two responses are accepted: stamped with code "0", or not stamped with code
            // "307". Any other combination, including stamped with a different code, goes to the
            // else branch and resets the folio row.
            bool condicioncumplida = resultado.TimbradoOk && resultado.Codigo == "0";
            if (!condicioncumplida)
            {
                condicioncumplida = !resultado.TimbradoOk && resultado.Codigo == "307";
            }


            if (condicioncumplida)
            {
                switch (resultado.Codigo)
                {
                    // Successful stamp. The remote batch and the local save share cfdistemporal,
                    // and statuseliminado 1 is written into both the header table and the save.
                    case "0":
                        int statuseliminado = 1;
                        // The local id is taken before the remote batch. The same value links the
                        // receivable (idfactura) to the local invoice saved below.
                        int cfdistemporal = cfactal.SiguienteIdLocal();

                        StringBuilder sbqlquery = new StringBuilder();

                        // The batch order is folio increment, PAC balance from resultado.Saldo,
                        // ticket marks, then receivable. Helpers that have nothing to do return
                        // empty strings, which add only blank lines to the batch.
                        sbqlquery.AppendLine(cfdifsuc.UpdateCfdiFoliosIncrementarLiberarStr(idfolios));
                        sbqlquery.AppendLine(cfdipacs.UpdateSaldoStr(cfdifsuc.IdCfdisPac, resultado.Saldo));

                        sbqlquery.AppendLine(UpdateTickets_FacturadosNube(ambo.IdSucursal, ambo.IdTerminal, ticketsfacturados));


                        sbqlquery.AppendLine(InsertCFDI_PorCobrar(cfdistemporal, ambo.IdSucursal, ambo.IdTerminal, ambo.IdUsuario, ambo.Usuario, nombrebase, instruccion));

                        string rawbasefactnube = "facs" + ambo.IdSucursal.ToString() + "t" + ambo.IdTerminal.ToString();
                        // The whole batch is sent in one call to the "nube" target, under a name
                        // built from branch and terminal, e.g. "facs2t3".
                        cb.LlamarSp(rawbasefactnube, sbqlquery.ToString(), "nube");

                        // Arguments must follow the parameter order of DtCfdiBase, because that
                        // method adds them to the row by position. The totals passed as text are
                        // the values set above, formatted with the current culture.
                        DataTable dtCfdis = DtCfdiBase(
                            serie,
                            folio,
                            versionp,
                            claseTemporalv.FechaPago,
                            sucl.NombreComercial,
                            sucl.RazonSocial,
                            sucl.RFC,
                            sucl.Telefonos,
                            sucl.Email,
                            sucl.RegimenFiscalClave,
                            sucl.RegimenFiscal,
                            claseTemporalv.IdCliente,
                            clientedom.RazonSocial,
                            clientedom.Rfc,
                            regfl.Clave,
                            regfl.Descripcion,
                            cliented.DiasCredito,
                            claseTemporalv.IdEmpleado,
                            claseTemporalv.Empleado,
                            claseTemporalv.IdOrdenDeTrabajo,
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
                            desglosariva,
                            claseTemporalv.IdCotizacion.ToString(),
                            claseTemporalv.IdForma,
                            claseTemporalv.IdMetodo,
                            claseTemporalv.IdUso,
                            claseTemporalv.IdMoneda,
                            claseTemporalv.FormaDePago,
                            claseTemporalv.FormaDePagoClave,
                            claseTemporalv.MetodoDePago,
                            claseTemporalv.MetodoDePagoClave,
                            claseTemporalv.UsoCfdi,
                            claseTemporalv.UsoCfdiClave,
                            claseTemporalv.Moneda,
                            claseTemporalv.MonedaClave,
                            claseTemporalv.TipoDeCambio,
                            claseTemporalv.ReferenciaDeCuenta,
                            claseTemporalv.Condiciones,
                            claseTemporalv.FechaEmision,
                            ambo.SerieCertificado,
                            claseTemporalv.ComentariosDeTicket,
                            claseTemporalv.CeIncotermClave + " | " + claseTemporalv.CeIncoterm,
                            claseTemporalv.CeClavePedimentoClave + " | " + claseTemporalv.CeClavePedimento,
                            claseTemporalv.CeCertificadoOrigenClave + " | " + claseTemporalv.CeCertificadoOrigen,
                            claseTemporalv.CeObservaciones,
                            claseTemporalv.CeTipoCambio,
                            claseTemporalv.CeTotalUsd,
                            statuseliminado);

                        DataTable dtCfdiDomicilios = dtCfdiDomiciliosBase(
                            sucl.CalleFiscal,
                             sucl.NumExtFiscal,
                             sucl.NumIntFiscal,
                             sucl.ColoniaFiscal,
                             sucl.LocalidadFiscal,
                             sucl.EstadoFiscal,
                             sucl.MunicipioFiscal,
                             sucl.PaisFiscal,
                             sucl.CPFiscal,
                             sucl.ReferenciaFiscal,
                             sucl.CalleExpedicion,
                             sucl.NumExtExpedicion,
                             sucl.NumIntExpedicion,
                             sucl.ColoniaExpedicion,
                             sucl.LocalidadExpedicion,
                             sucl.MunicipioExpedicion,
                             sucl.EstadoExpedicion,
                             sucl.PaisExpedicion,
                             sucl.CPExpedicion,
                            sucl.ReferenciaExpedicion,
                            clientedom.Calle,
                            clientedom.Numext,
                            clientedom.Numint,
                            clientedom.Colonia,
                            string.Empty, //loc
                            clientedom.Municipio,
                            clientedom.Estado,
                            clientedom.Pais,
                            clientedom.CP,
                            clientedom.RegistroExtranjero
                    );

                        // Saves the stamped XML returned in resultado.Xml, not the XML string that
                        // was sent, together with every table and dictionary built above, under
                        // the id also used as idfactura in the receivable.
                        cfactal.GuardarCfdi(cfdistemporal,
                            ambo.IdSucursal,
                            ambo.IdTerminal,
                            serie,
                            folio,
                            nombrebase,
                            claseTemporalv.FechaEmision,
                            resultado.Xml,
                            ambo.CarpetaLocal,
                            instruccion,
                            sucl.Logotipo,
                            dtCfdis,
                            dtCfdisDet,
                            dctrastemp,
                            dctretemp,
                            dtA,
                            dtCfdiIvasImpuestos,
                            dtCfdiPedimentos,
                            dtCfdiCfdiRelacionados,
                            dtCfdiDomicilios,
                            ticketsfacturados,
                            incluircartaporte,
                            incluircomercioexterior,
                            claseTemporalv.IdCliente,
                            clientedom.RazonSocial,
                            clientedom.Rfc,
                            claseTemporalv.IdCotizacion,
                            claseTemporalv.IdCotizacionSuc,
                            claseTemporalv.MetodoDePagoClave,
                            claseTemporalv.IdOrdenDeTrabajo,
                            claseTemporalv.FechaPago,
                            claseTemporalv.IdEmpleado,
                            claseTemporalv.TallerIdVehiculo,
                            claseTemporalv.TallerDescripcionVehiculo,
                            claseTemporalv.Subtotal,
                            claseTemporalv.DescontadoTotal,
                            claseTemporalv.IvaTotal,
                            claseTemporalv.IepsTotal,
                            claseTemporalv.RetencionIVA,
                            claseTemporalv.RetencionISR,
                            claseTemporalv.RetencionIEP,
                            claseTemporalv.Total,
                            claseTemporalv.IdForma,
                            claseTemporalv.IdMetodo,
                            claseTemporalv.IdUso,
                            claseTemporalv.IdMoneda,
                            claseTemporalv.TipoDeCambio,
                            claseTemporalv.MonedaClave,
                            claseTemporalv.AdendaCliente,
                            claseTemporalv.AdeProveedor,
                            claseTemporalv.AdeFecha,
                            claseTemporalv.AdeTienda,
                            claseTemporalv.AdeFolio,
                            claseTemporalv.ComentariosDeTicket,
                            ambo.IdUsuario,
                            statuseliminado);

                        break;
                    // Code "307" path. Statements already prepared for this local id are deleted,
                    // the header fields are read from the returned XML, and the invoice is saved
                    // with status 3.
                    case "307":
                        int statusislocal = 3;

                        // The existing local id for this series and folio is reused. When the
                        // lookup returns 0, a new id is taken instead.
                        int cfdisidtemp = cfactal.LeerCfdisIdLocal(ambo.IdSucursal, ambo.IdTerminal, serie, folio);

                        if (cfdisidtemp == 0)
                        {
                            cfdisidtemp = cfactal.SiguienteIdLocal();
                        }

                        StringBuilder sbqlqueryacf = new StringBuilder();

                        //borrar local
                        sbqlqueryacf.AppendLine(cfactal.BorrarCfdiSingle(cfdisidtemp, ambo.IdSucursal, ambo.IdTerminal));
                        sbqlqueryacf.AppendLine(cfactal.BorrarCfdiDetSingle(cfdisidtemp, ambo.IdSucursal, ambo.IdTerminal));
                        sbqlqueryacf.AppendLine(cfactal.BorrarCfdiDetImpSingle(cfdisidtemp, ambo.IdSucursal, ambo.IdTerminal));
                        sbqlqueryacf.AppendLine(cfactal.BorrarCfdiTrasladosSingle(cfdisidtemp, ambo.IdSucursal, ambo.IdTerminal));
                        sbqlqueryacf.AppendLine(cfactal.BorrarCfdiRetencionesSingle(cfdisidtemp, ambo.IdSucursal, ambo.IdTerminal));
                        sbqlqueryacf.AppendLine(cfactal.BorrarCfdiDetPedimenSingle(cfdisidtemp, ambo.IdSucursal, ambo.IdTerminal));


                        string basefacturaslocal = "facs" + ambo.IdSucursal.ToString() + "t" + ambo.IdTerminal.ToString();
                        cb.LlamarSp(basefacturaslocal, sbqlqueryacf.ToString(), "local");


                        XmlDocument xdocz = new XmlDocument();
                        // Fecha, SubTotal and Total are read from the first cfdi:Comprobante
                        // element, and the receptor name and RFC from the first cfdi:Receptor
                        // element. Missing elements or attributes throw here, after the local
                        // deletes have already run.
                        xdocz.LoadXml(resultado.Xml);
                        xdocz.PreserveWhitespace = true;
                        XmlNodeList rootNodez = xdocz.GetElementsByTagName("cfdi:Comprobante");
                        claseTemporalv.FechaEmision = Convert.ToDateTime(rootNodez[0].Attributes["Fecha"].Value);
                        claseTemporalv.Subtotal = Convert.ToDecimal(rootNodez[0].Attributes["SubTotal"].Value);
                        claseTemporalv.Total = Convert.ToDecimal(rootNodez[0].Attributes["Total"].Value);

                        rootNodez = xdocz.GetElementsByTagName("cfdi:Receptor");
                        string nombrecliente = rootNodez[0].Attributes["Nombre"].Value;
                        string rfccliente = rootNodez[0].Attributes["Rfc"].Value;

                        // These assignments change the static claseTemporalv, so the placeholder
                        // values (client 1, zero taxes, "PUE", "CANCELAR CFDI" and so on) stay in
                        // place after Timbrar returns, and callers read them from there.
                        claseTemporalv.IdCliente = 1;
                        claseTemporalv.IdOrdenDeTrabajo = 0;
                        claseTemporalv.TallerIdVehiculo = 0;
                        claseTemporalv.TallerDescripcionVehiculo = string.Empty;
                        claseTemporalv.TallerKmsVehiculo = string.Empty;
                        claseTemporalv.TallerGarantiaVehiculo = string.Empty;
                        claseTemporalv.TallerFinGarantiaVehiculo = string.Empty;

                        claseTemporalv.DescontadoTotal = 0.000000M;
                        claseTemporalv.IvaTotal = 0.000000M;
                        claseTemporalv.IepsTotal = 0.000000M;
                        claseTemporalv.RetencionISR = 0.000000M;
                        claseTemporalv.RetencionIVA = 0.000000M;
                        claseTemporalv.RetencionIEP = 0.000000M;
                        claseTemporalv.IdCotizacion = 0;
                        claseTemporalv.IdCotizacionSuc = 1;
                        claseTemporalv.IdForma = 1;
                        claseTemporalv.IdMetodo = 1;
                        claseTemporalv.IdUso = 1;
                        claseTemporalv.IdMoneda = 1;
                        claseTemporalv.FormaDePago = string.Empty;
                        claseTemporalv.FormaDePagoClave = string.Empty;
                        claseTemporalv.MetodoDePago = string.Empty;
                        claseTemporalv.MetodoDePagoClave = "PUE";
                        claseTemporalv.UsoCfdi = string.Empty;
                        claseTemporalv.UsoCfdiClave = string.Empty;
                        claseTemporalv.Moneda = string.Empty;
                        claseTemporalv.MonedaClave = string.Empty;
                        claseTemporalv.TipoDeCambio = "1";
                        claseTemporalv.ReferenciaDeCuenta = string.Empty;
                        claseTemporalv.Condiciones = string.Empty;
                        claseTemporalv.ComentariosDeTicket = "CANCELAR CFDI";
                        claseTemporalv.AdendaCliente = 1;
                        claseTemporalv.AdeProveedor = string.Empty;
                        claseTemporalv.AdeFecha = string.Empty;
                        claseTemporalv.AdeTienda = string.Empty;
                        claseTemporalv.AdeFolio = string.Empty;

                        //actualizar folios remoto

                        StringBuilder sbqlquery2 = new StringBuilder();

                        // Only the folio increment is sent here. No balance update, ticket marks
                        // or receivable are produced on this path.
                        sbqlquery2.AppendLine(cfdifsuc.UpdateCfdiFoliosIncrementarLiberarStr(idfolios));

                        string rawbasefactnube2 = "facs" + ambo.IdSucursal.ToString() + "t" + ambo.IdTerminal.ToString();
                        cb.LlamarSp(rawbasefactnube2, sbqlquery2.ToString(), "nube");

                        // Company, regime and credit fields are blank or zero. The client name and
                        // RFC come from the returned XML, and the row carries statusislocal 3.
                        DataTable dtCfdis2 = DtCfdiBase(
                            serie,
                            folio,
                            versionp,
                            claseTemporalv.FechaPago,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            claseTemporalv.IdCliente,
                            nombrecliente,
                            rfccliente,
                            string.Empty,
                            string.Empty,
                            0,
                            claseTemporalv.IdEmpleado,
                            claseTemporalv.Empleado,
                            claseTemporalv.IdOrdenDeTrabajo,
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
                        0,
                        claseTemporalv.IdCotizacion.ToString(),
                        claseTemporalv.IdForma,
                        claseTemporalv.IdMetodo,
                        claseTemporalv.IdUso,
                        claseTemporalv.IdMoneda,
                        claseTemporalv.FormaDePago,
                        claseTemporalv.FormaDePagoClave,
                        claseTemporalv.MetodoDePago,
                        claseTemporalv.MetodoDePagoClave,
                        claseTemporalv.UsoCfdi,
                        claseTemporalv.UsoCfdiClave,
                        claseTemporalv.Moneda,
                        claseTemporalv.MonedaClave,
                        claseTemporalv.TipoDeCambio,
                        claseTemporalv.ReferenciaDeCuenta,
                        claseTemporalv.Condiciones,
                        claseTemporalv.FechaEmision,
                        string.Empty,
                        claseTemporalv.ComentariosDeTicket,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        0.000000M,
                        0.000000M,
                        statusislocal);



                        // Every one of the thirty address fields is empty, so the saved record on
                        // this path has no fiscal, expedition or billing address.
                        DataTable dtCfdiDomicilios2 = dtCfdiDomiciliosBase(
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty, //calle
                            string.Empty, //numext
                            string.Empty,//numint
                            string.Empty,//col
                            string.Empty, //loc
                            string.Empty,//mun
                            string.Empty,//edo
                            string.Empty, //pais
                            string.Empty,//cp
                            string.Empty
                        );


                        // Both complement flags are passed as false, whatever was requested. The
                        // same per-rate dictionaries, dtA and detail tables built before stamping
                        // are still saved.
                        cfactal.GuardarCfdi(cfdisidtemp,
                          ambo.IdSucursal,
                          ambo.IdTerminal,
                          serie,
                          folio,
                          nombrebase,
                          claseTemporalv.FechaEmision,
                          resultado.Xml,
                          ambo.CarpetaLocal,
                          instruccion,
                          sucl.Logotipo,
                          dtCfdis2,
                          dtCfdisDet,
                          dctrastemp,
                          dctretemp,
                          dtA,
                          dtCfdiIvasImpuestos,
                          dtCfdiPedimentos,
                          dtCfdiCfdiRelacionados,
                          dtCfdiDomicilios2,
                          ticketsfacturados,
                          false,
                          false,
                          claseTemporalv.IdCliente,
                          nombrecliente,
                          rfccliente,
                          claseTemporalv.IdCotizacion,
                          claseTemporalv.IdCotizacionSuc,
                          claseTemporalv.MetodoDePagoClave,
                          claseTemporalv.IdOrdenDeTrabajo,
                          claseTemporalv.FechaPago,
                          claseTemporalv.IdEmpleado,
                          claseTemporalv.TallerIdVehiculo,
                          claseTemporalv.TallerDescripcionVehiculo,
                          claseTemporalv.Subtotal,
                          claseTemporalv.DescontadoTotal,
                          claseTemporalv.IvaTotal,
                          claseTemporalv.IepsTotal,
                          claseTemporalv.RetencionIVA,
                          claseTemporalv.RetencionISR,
                          claseTemporalv.RetencionIEP,
                          claseTemporalv.Total,
                          claseTemporalv.IdForma,
                          claseTemporalv.IdMetodo,
                          claseTemporalv.IdUso,
                          claseTemporalv.IdMoneda,
                          claseTemporalv.TipoDeCambio,
                          claseTemporalv.MonedaClave,
                          claseTemporalv.AdendaCliente,
                          claseTemporalv.AdeProveedor,
                          claseTemporalv.AdeFecha,
                          claseTemporalv.AdeTienda,
                          claseTemporalv.AdeFolio,
                          claseTemporalv.ComentariosDeTicket,
                          ambo.IdUsuario,
                          statusislocal);

                        // The alert is set even though CFDIGenerado becomes true below. A caller
                        // can only tell this outcome apart from code "0" by the non-empty alert,
                        // which includes the code and message.
                        respuestaalerta = "FACTURA NO TIMBRADA";
                        respuestaalerta += System.Environment.NewLine;
                        respuestaalerta += System.Environment.NewLine;
                        respuestaalerta += resultado.Codigo + "|" + resultado.Mensaje;
                        break;
                }
                claseTemporalv.CFDIGenerado = true;
            }
            else
            {
                // On rejection the folio row is updated with 0 and this fixed text. No local or
                // remote invoice records are written, and CFDIGenerado stays false.
                string id = "0|0|1900-01-01 00:00:00";
                cfdifsuc.UpdateCfdiFolios(idfolios, 0, id);

                respuestaalerta = "FACTURA NO TIMBRADA";
                respuestaalerta += System.Environment.NewLine;
                respuestaalerta += resultado.Mensaje;
            }

            // The collection is forced once per call, after all the tables and XML objects of the
            // invoice have gone out of use.
            GC.Collect();

            claseTemporalv.RespuestaAlerta = respuestaalerta;
        }

        /// <summary>
        /// Builds a one-row table using the CfdisFactura schema. DataRow values are assigned by
        /// position, so this parameter order must match that schema's column order, and both
        /// callers must pass arguments in the same order.
        /// </summary>
        DataTable DtCfdiBase(
            string serie,
            string folio,
            string version,
            DateTime fechaparapago,
            string nombreempresa,
            string razonsocialempresa,
            string rfcempresa,
            string telefonoempresa,
            string emailempresa,
            string regimenfiscalempresaclave,
            string regimenfiscalempresa,
            int idcliente,
            string razonsocialcliente,
            string rfccliente,
            string regimenfiscalclienteclave,
            string regimenfiscalcliente,
            int diascredito,
            int idempleado,
            string nombreempleado,
            int idorden,
            int idvehiculo,
            string descripcionvehiculo,
            string kms,
            string garantia,
            string fingarantia,
            string subtotal,
            string descuento,
            string totaliva,
            string totalieps,
            string retencionisr,
            string retencioniva,
            string retencionieps,
            string total,
            int desglosariva,
            string cotizacion,
            int idforma,
            int idmetodo,
            int iduso,
            int idmoneda,
            string formapago,
            string formapagoclave,
            string metodopago,
            string metodopagoclave,
            string usocfdi,
            string usocfdiclave,
            string moneda,
            string monedaclave,
            string tipocambio,
            string referenciacuenta,
            string condiciones,
            DateTime fechaemision,
            string certificadoemisor,
            string comentarios,
            string incoterm,
            string clavedepedimento,
            string certificadodeorigen,
            string observacionesce,
            decimal tipocambioUSD,
            decimal totalUSD,
            int statuss)
        {
            ClaseAssortedDataTables raw = new ClaseAssortedDataTables();
            DataTable dt = raw.CfdisFactura();
            // The values are passed as an object array, so a type that does not match its column's
            // type makes Rows.Add throw.
            dt.Rows.Add(serie,
            folio,
            version,
            fechaparapago,
            nombreempresa,
            razonsocialempresa,
            rfcempresa,
            telefonoempresa,
            emailempresa,
            regimenfiscalempresaclave,
            regimenfiscalempresa,
            idcliente,
            razonsocialcliente,
            rfccliente,
            regimenfiscalclienteclave,
            regimenfiscalcliente,
            diascredito,
            idempleado,
            nombreempleado,
            idorden,
            idvehiculo,
            descripcionvehiculo,
            kms,
            garantia,
            fingarantia,
            subtotal,
            descuento,
            totaliva,
            totalieps,
            retencionisr,
            retencioniva,
            retencionieps,
            total,
            desglosariva,
            cotizacion,
            idforma,
            idmetodo,
            iduso,
            idmoneda,
            formapago,
            formapagoclave,
            metodopago,
            metodopagoclave,
            usocfdi,
            usocfdiclave,
            moneda,
            monedaclave,
            tipocambio,
            referenciacuenta,
            condiciones,
            fechaemision,
            certificadoemisor,
            comentarios,
            incoterm,
            clavedepedimento,
            certificadodeorigen,
            observacionesce,
            tipocambioUSD,
            totalUSD,
            statuss);

            return dt;
        }

        /// <summary>
        /// Builds the one-row address table in three blocks of ten: fiscal, expedition and billing.
        /// Because values go in by position, the state and municipality order differs between
        /// blocks, and the Timbrar call keeps each block's own order.
        /// </summary>
        DataTable dtCfdiDomiciliosBase(
            string callefiscal,
            string numextfiscal,
            string numintfiscal,
            string coloniafiscal,
            string localidadfiscal,
            string estadofiscal,
            string municipiofiscal,
            string paisfiscal,
            string cpfiscal,
            string referenciafiscal,
            string calleexpedicion,
            string numextexpedicion,
            string numintexpedicion,
            string coloniaexpedicion,
            string localidadexpedicion,
            string municipioexpedicion,
            string estadoexpedicion,
            string paisexpedicion,
            string cpexpedicion,
            string referenciaexpedicion,
            string callefacturar,
            string numextfacturar,
            string numintfacturar,
            string coloniafacturar,
            string localidadfacturar,
            string municipiofacturar,
            string estadofacturar,
            string paisfacturar,
            string cpfacturar,
            string numregidtrib)
        {
            ClaseAssortedDataTables raw = new ClaseAssortedDataTables();
            DataTable dt = raw.CfdisFacturaDomicilios();
            dt.Rows.Add(callefiscal,
            numextfiscal,
            numintfiscal,
            coloniafiscal,
            localidadfiscal,
            estadofiscal,
            municipiofiscal,
            paisfiscal,
            cpfiscal,
            referenciafiscal,

            calleexpedicion,
            numextexpedicion,
            numintexpedicion,
            coloniaexpedicion,
            localidadexpedicion,
            municipioexpedicion,
            estadoexpedicion,
            paisexpedicion,
            cpexpedicion,
            referenciaexpedicion,

            callefacturar,
            numextfacturar,
            numintfacturar,
            coloniafacturar,
            localidadfacturar,
            municipiofacturar,
            estadofacturar,
            paisfacturar,
            cpfacturar,
            numregidtrib);
            return dt;
        }

        /// <summary>
        /// Returns SQL text marking tickets as invoiced, one statement per qualifying entry. A null
        /// or empty list gives an empty string, which adds nothing to the batch.
        /// </summary>
        public string UpdateTickets_FacturadosNube(int idsucursal, int idterminal, List<string> ticketsfacturados)
        {
            StringBuilder sb = new StringBuilder();

            bool hay = ticketsfacturados != null && ticketsfacturados.Count > 0;
            if (!hay) { return string.Empty; }

            claseTicketsaLocal tksap = new claseTicketsaLocal();
            foreach (string tika in ticketsfacturados)
            {
                int status = 1;
                int origen = 0;

                char[] deli = { '|' };
                // Each entry must be "ticket|branch|terminal". Example: "15|2|3" gives ticket 15,
                // branch 2, terminal 3. Fewer than three parts throws IndexOutOfRangeException,
                // and non-numeric parts throw FormatException.
                string[] idsz = tika.Split(deli);
                int idticket = Convert.ToInt32(idsz[0]);
                int idsucursalt = Convert.ToInt32(idsz[1]);
                int idterminalt = Convert.ToInt32(idsz[2]);
                // An entry whose branch and terminal both match the given ones is skipped. Only
                // tickets from another branch or terminal produce an update, each with status 1
                // and origin 0.
                bool condicionparasalir = idsucursal != idsucursalt || !(idterminal == idterminalt);
                if (!condicionparasalir) { continue; }

                sb.AppendLine(tksap.UpdateTicketMarcarFacturado(idticket, idsucursalt, idterminalt, status, origen));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns SQL text that inserts a receivable and its first history row, or an empty
        /// string. The inserts happen only when instruccion is exactly "normal" and the branch
        /// credit setting allows them.
        /// </summary>
        public string InsertCFDI_PorCobrar(int idlocal, int idsucursal, int idterminal, int idusuario, string usuario, string nombrebase, string instruccion)
        {
            bool soloincomefac = instruccion == "normal";
            if (!soloincomefac) { return string.Empty; }

            claseAmbFacLocal amb = new claseAmbFacLocal(idsucursal);
            claseSucursalesJalmeniaLocal suc = new claseSucursalesJalmeniaLocal(idsucursal);
            claseClientesaLocal cliente = new claseClientesaLocal(claseTemporalv.IdCliente);
            claseClientesDireccionesLocal clientedom = new claseClientesDireccionesLocal();
            clasePorCobrarc pcc = new clasePorCobrarc();
            claseConexion cb = new claseConexion();

            // The same two-step fiscal address lookup as in Timbrar is repeated here, so the
            // receivable address matches the invoice receptor address.
            int iddireccionfiscal = clientedom.LeerIdFacturar(claseTemporalv.IdCliente);
            clientedom = new claseClientesDireccionesLocal(iddireccionfiscal);

            // Example: phone "555" and mobile "777" give "TELS. 555 777". Empty parts still leave
            // their spaces.
            string telefono = "TELS. " + cliente.Telefono + " " + cliente.Celular;

            string tipomovimiento = "1";
            // Total charges and starting balance both equal the invoice total, with no payments
            // recorded yet.
            decimal totalcargos = claseTemporalv.Total;

            decimal saldo = claseTemporalv.Total;

            string movimiento = "VENTA";
            decimal ajuste = 0.0M;
            int extraord = 0;
            string usosucursal = string.Empty;
            string usomarca = string.Empty;

            // Address parts are joined with single spaces whether or not they are empty, so blank
            // parts leave doubled spaces.
            string direccion = string.Empty;
            direccion += clientedom.Calle;
            direccion += " " + clientedom.Numext;
            direccion += " " + clientedom.Numint;
            direccion += " " + clientedom.Colonia;
            direccion += " " + clientedom.Municipio;
            direccion += " " + clientedom.Estado;

            // The placeholder text "SELECCIONAR" is replaced by "VENDEDOR"; any other employee
            // name is kept as it is.
            string vendedor = claseTemporalv.Empleado != "SELECCIONAR" ? claseTemporalv.Empleado : "VENDEDOR";
            int idticketter = 0;
            int idticketsuc = 0;
            int idticket = 0;
            string sucursal = string.Empty;
            string ticket = string.Empty;
            string terminal = string.Empty;

            // The receivable is linked to the invoice by the local id, branch, terminal and base
            // name. The ticket and other-document links are all left zero or empty.
            int idfactura = idlocal;
            int idfacturasuc = idsucursal;
            int idfacturater = idterminal;
            string factura = nombrebase;
            int idotro = 0;
            int idotrosuc = 0;
            int idotroter = 0;
            string otro = string.Empty;
            string documento = "facturas";
            int idmoneda = claseTemporalv.IdMoneda;
            string moneda = claseTemporalv.Moneda;
            string tipocambio = claseTemporalv.TipoDeCambio;
            DateTime fechadocumento = claseTemporalv.FechaEmision;
            // The paid date column is always stored as 1900-01-01. The due date, which
            // depends on credit days, is fechavencimiento.
            DateTime fechapagado = new DateTime(1900, 01, 01, 00, 00, 00);
            int diascredito = cliente.DiasCredito;
            // Example: issued on the 1st with 30 credit days, the receivable falls due on the
            // 31st. With 0 days it falls due on the issue date.
            DateTime fechavencimiento = fechadocumento.AddDays(diascredito);
            int vencido = 0;
            int diasvencidos = 0;
            string idcliente = claseTemporalv.IdCliente.ToString();
            string nombrecliente = claseTemporalv.Cliente;
            string contacto = cliente.Contacto;
            int idvendedor = claseTemporalv.IdEmpleado;
            int idcajero = idusuario;
            string cajero = usuario;
            int idvehiculo = claseTemporalv.TallerIdVehiculo;
            string vehiculo = claseTemporalv.TallerDescripcionVehiculo;
            decimal abonos = 0.000000M;
            int marcado = 0;

            bool ok = false;
            // "todas" creates a receivable for every invoice. "parcialidades" creates one only
            // when the payment method key is "PPD". Any other setting returns an empty string
            // after the lookups above have already run.
            switch (amb.CargaraCredito)
            {
                case "todas":
                    ok = true;
                    break;
                case "parcialidades":
                    ok = claseTemporalv.MetodoDePagoClave == "PPD";
                    break;
            }
            if (!ok) { return string.Empty; }



            //PCC PORCOBRAR CARGARABONAR
            StringBuilder sb = new StringBuilder();

            // The variable name is built from branch and terminal. Example: branch 2 and terminal
            // 3 give "@idpcs2t3". It is declared, given the next id, and then used by both
            // inserts, so all four statements must stay in this order within one batch.
            string pcve = "@idpcs" + idsucursal.ToString() + "t" + idterminal.ToString();
            sb.AppendLine(cb.VariableDeclarar(pcve, "BIGINT"));
            sb.AppendLine(pcc.SiguienteId(pcve));

            sb.AppendLine(pcc.InsertPorCobrar(pcve,
                idticket,
                idticketsuc,
                idticketter,
                ticket,
                sucursal,
                terminal,
                idfactura,
                idfacturasuc,
                idfacturater,
                factura,
                idotro,
                idotrosuc,
                idotroter,
                otro,
                documento,
                idmoneda,
                moneda,
                tipocambio,
                fechadocumento,
                fechapagado,
                diascredito,
                fechavencimiento,
                vencido,
                diasvencidos,
                idcliente,
                nombrecliente,
                contacto,
                telefono,
                direccion,
                idvendedor,
                vendedor,
                idcajero,
                cajero,
                idvehiculo,
                vehiculo,
                totalcargos,
                abonos,
                saldo,
                marcado));
            // The history row records one "VENTA" movement with no adjustment. It reuses the
            // invoice total three times and the payment form and account reference from
            // claseTemporalv.
            sb.AppendLine(pcc.InsertPorCobrarHistorial(
                pcve,
                tipomovimiento,
                claseTemporalv.FechaEmision,
                movimiento,
                claseTemporalv.Total,
                ajuste,
                claseTemporalv.Total,
                claseTemporalv.Total,
                claseTemporalv.FormaDePago,
                claseTemporalv.ReferenciaDeCuenta,
                claseTemporalv.IdMoneda,
                claseTemporalv.Moneda,
                claseTemporalv.TipoDeCambio,
                idusuario,
                usuario,
                claseTemporalv.IdCliente.ToString(),
                claseTemporalv.Cliente,
                extraord,
                usosucursal,
                usomarca));
            return sb.ToString();
        }
    }
}
