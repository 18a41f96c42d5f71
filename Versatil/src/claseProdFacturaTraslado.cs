/*
 * Builds a CFDI 4.0 transfer voucher (type "T") from the session values in claseTemporalv and from
 * the temporary concept tables that claseSpeculum reads. When freight rows exist, it also attaches
 * a Carta Porte 3.1 complement. The voucher is signed into an XML string with the terminal's
 * certificate and sent to the stamping service. On success, the folio increment and the PAC
 * balance update go to the database in one stored-procedure call, and summary and address tables
 * are built and passed with the returned XML to local storage. On failure, the folio row is reset.
 * The outcome is reported back through claseTemporalv.CFDIGenerado and RespuestaAlerta, so callers
 * must fill claseTemporalv before the call and read those two fields after it.
 */
using System;
using System.Data;
using System.Globalization;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Holds no state of its own: every value Timbrar needs comes from claseTemporalv, the catalog
    /// and branch classes it creates, and the temporary tables read through claseSpeculum.
    /// </summary>
    class claseProdFacturaTraslado
    {
        public claseProdFacturaTraslado()
        {
        }

        /// <summary>
        /// idfolios selects the folio row that supplies the series, the folio number and the PAC
        /// credentials; that same row is incremented on success and reset on failure. Before
        /// calling, claseTemporalv must already hold the client, issue date, totals, currency,
        /// export and CFDI-use keys.
        /// </summary>
        public void Timbrar(int idfolios)
        {
            // Both outputs are cleared first, so if anything below throws, the caller still sees
            // CFDIGenerado false rather than a value left over from an earlier call.
            claseTemporalv.CFDIGenerado = false;
            claseTemporalv.RespuestaAlerta = string.Empty;
            // This culture is passed only to some decimal conversions (destination distance, goods
            // quantity, weight, insurance premium); every other Convert call uses the current
            // thread culture.
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es-mx");

            // mireDor supplies the terminal and branch ids, the certificate, the private key and
            // its password, the certificate serial and the local folder used further down.
            claseMireDor mireDor = new claseMireDor(1);
            claseSucursalesaLocal sucursalLocal = new claseSucursalesaLocal(claseTemporalv.IdSucursal);
            claseCfdiPacs cfdiPacs = new claseCfdiPacs();
            claseCfdiFoliosPorSuc foliosPorSuc = new claseCfdiFoliosPorSuc();
            clasePedimentosa pedimentos = new clasePedimentosa();
            claseCfdiFacturaTrasladoLocal cfdisLocal = new claseCfdiFacturaTrasladoLocal();
            claseArticulosaLocal articuloLocal = new claseArticulosaLocal();
            claseEmpleadosLocal empleadoLocal = new claseEmpleadosLocal();
            claseClientesDireccionesLocal clienteLocal = new claseClientesDireccionesLocal();
            claseCatRegimenFiscalLocal regimenLocal = new claseCatRegimenFiscalLocal();
            claseCatTipoMateria matLocal = new claseCatTipoMateria();
            claseCatTipoEmbalaje embaLocal = new claseCatTipoEmbalaje();
            claseCatTipoPermiso permisoLocal = new claseCatTipoPermiso();
            claseConexion conexion = new claseConexion();
            claseSpeculum spec = new claseSpeculum();
            claseAssortedBase assorted = new claseAssortedBase();
            ClaseAssortedDataTables assortedTables = new ClaseAssortedDataTables();
            claseAssortedv usosserv = new claseAssortedv();

            // With a client, the record loaded is the one whose id LeerIdFacturar returns for that
            // client, and its business name overwrites claseTemporalv.Cliente. With IdCliente 0 or
            // less, clienteLocal and regimenLocal stay default-constructed and the branch acts as
            // receiver.
            if (claseTemporalv.IdCliente > 0)
            {
                int idfacturar = clienteLocal.LeerIdFacturar(claseTemporalv.IdCliente);
                clienteLocal = new claseClientesDireccionesLocal(idfacturar);
                regimenLocal = new claseCatRegimenFiscalLocal(clienteLocal.IdRegimen);
                claseTemporalv.Cliente = clienteLocal.RazonSocial;
            }

            // dtPorteMerc serves here only as a presence flag for the Carta Porte block; the same
            // data is read again inside that block. dtConcep and dtCfdiRel are also handed to
            // GuardarCfdi at the end.
            DataTable dtConcep = spec.LeerConceptosCfdi();
            DataTable dtCfdiRel = spec.LeerConceptosCfdiRelacionados();
            DataTable dtPorteMerc = spec.LeerConceptosPorteMercancia();
            // Replaces the empty instance created above; every later use of foliosPorSuc (PAC
            // contract, user, password, IdCfdisPac, folio updates) reads this row.
            foliosPorSuc = new claseCfdiFoliosPorSuc(idfolios);
            string seriecfdi = foliosPorSuc.Seriee;
            string numfolio = foliosPorSuc.Folio;
            claseTemporalv.SiguienteFolio = foliosPorSuc.Folio;
            // A local key built from series, folio, branch and terminal; it does not come from the
            // stamping response. Example: series "A", folio "15", branch 2, terminal 3 give
            // "A15s2t3".
            string uuid = seriecfdi + numfolio + "s" + claseTemporalv.IdSucursal + "t" + mireDor.IdTerminal;
            string cfdiversion = "4.0";
            string tipocomprobante = "T";
            Comprobante cfdi = new Comprobante();
            cfdi.Version = cfdiversion;
            cfdi.Serie = seriecfdi;
            cfdi.Folio = numfolio;
            cfdi.TipoDeComprobante = tipocomprobante;
            cfdi.Fecha = claseTemporalv.FechaEmision;
            cfdi.SubTotal = claseTemporalv.Subtotal;
            cfdi.Total = claseTemporalv.Total;
            cfdi.Moneda = claseTemporalv.MonedaClave;
            cfdi.Exportacion = claseTemporalv.ExportacionClave;
            cfdi.LugarExpedicion = sucursalLocal.CPExpedicion;
            cfdi.Confirmacion = string.Empty;
            // CfdiRelacionados is created only when related rows exist, so the node stays null
            // otherwise.
            bool isCfdiRelated = assorted.DatatableWhithRows(dtCfdiRel);
            if (isCfdiRelated) { cfdi.CfdiRelacionados = new CfdiRelacionados(); cfdi.CfdiRelacionados.RelacionadoList = assorted.ListaCfdiRelacionados(dtCfdiRel); }
            Emisor emisor = new Emisor();
            emisor.Nombre = sucursalLocal.RazonSocial;
            emisor.Rfc = sucursalLocal.RFC;
            emisor.RegimenFiscal = sucursalLocal.RegimenFiscalClave;
            cfdi.Emisor = emisor;
            Receptor receptor = new Receptor();
            // The receiver comes from the client's billing record and its tax regime, and the
            // foreign tax id and residence are copied as stored.
            if (claseTemporalv.IdCliente > 0)
            {
                receptor.Nombre = clienteLocal.RazonSocial;
                receptor.Rfc = clienteLocal.Rfc;
                receptor.DomicilioFiscalReceptor = clienteLocal.CP;
                receptor.RegimenFiscalReceptor = regimenLocal.Clave;
                receptor.NumRegIdTrib = clienteLocal.RegistroExtranjero;
                receptor.ResidenciaFiscal = clienteLocal.Paisclave;
                receptor.UsoCFDI = claseTemporalv.UsoCfdiClave;
            }
            else
            {
                // Without a client, issuer and receiver are the same branch (same name, RFC,
                // regime), and the expedition postal code serves as the receiver's fiscal address.
                receptor.Nombre = sucursalLocal.RazonSocial;
                receptor.Rfc = sucursalLocal.RFC;
                receptor.DomicilioFiscalReceptor = sucursalLocal.CPExpedicion;
                receptor.RegimenFiscalReceptor = sucursalLocal.RegimenFiscalClave;
                receptor.NumRegIdTrib = string.Empty;
                receptor.ResidenciaFiscal = string.Empty;
                receptor.UsoCFDI = claseTemporalv.UsoCfdiClave;
            }
            cfdi.Receptor = receptor;
            cfdi.Conceptos = new Conceptos();
            // Each concept row becomes one Concepto. Text fields pass through LimpiarStringCfdi,
            // and unit value and amount are always zero because the voucher is a transfer. An
            // empty table leaves Conceptos with no items.
            foreach (DataRow row in dtConcep.Rows)
            {
                decimal cantidad = Convert.ToDecimal(row["det_cantidad"]);
                string descripcion = assorted.LimpiarStringCfdi(row["det_descripcion"].ToString());
                string codigo = assorted.LimpiarStringCfdi(row["det_codigo"].ToString());
                string claveprodser = assorted.LimpiarStringCfdi(row["det_claveprodser"].ToString());
                string um = assorted.LimpiarStringCfdi(row["det_um"].ToString());
                string claveum = assorted.LimpiarStringCfdi(row["det_claveum"].ToString());
                string objimpuestoclave = assorted.LimpiarStringCfdi(row["det_objetodeimpuestoclave"].ToString());
                Concepto concepto = new Concepto();
                concepto.ClaveProdServ = claveprodser;
                concepto.NoIdentificacion = codigo;
                concepto.Cantidad = cantidad;
                concepto.ClaveUnidad = claveum;
                concepto.Unidad = um;
                concepto.Descripcion = descripcion;
                concepto.ValorUnitario = decimal.Zero;
                concepto.Importe = decimal.Zero;
                concepto.ObjetoImp = objimpuestoclave;
                cfdi.Conceptos.Concepto.Add(concepto);
            }
            // The whole Complemento is built only inside this block, so without freight rows the
            // XML carries no Carta Porte.
            bool containsPorteMerc = assorted.DatatableWhithRows(dtPorteMerc);
            if (containsPorteMerc)
            {
                // Only row 0 of the general freight data is read; an empty table throws
                // IndexOutOfRangeException before any XML is produced.
                DataTable porteDt = spec.LeerConceptosPorte(1);
                string transpintlClave = porteDt.Rows[0]["cpg_transporteinternacionalclave"].ToString();
                string entradasalidaClave = porteDt.Rows[0]["cpg_entradasalidaclave"].ToString();
                string paisorigenClave = porteDt.Rows[0]["cpg_paisorigenclave"].ToString();
                string viaentradaClave = porteDt.Rows[0]["cpg_viaentradaclave"].ToString();
                string regaduaneroClave = porteDt.Rows[0]["cpg_regimenaduaneroclave"].ToString();
                string registroistmoClave = porteDt.Rows[0]["cpg_registroistmoclave"].ToString();
                string poloorigenClave = porteDt.Rows[0]["cpg_poloorigenclave"].ToString();
                string polodestinoClave = porteDt.Rows[0]["cpg_polodestinoclave"].ToString();
                // These general values use the current culture, unlike the per-row decimals below
                // that receive ci.
                decimal cargoportasacion = Convert.ToDecimal(porteDt.Rows[0]["cpg_cargoportasacion"]);
                string idccp = porteDt.Rows[0]["cpg_idccp"].ToString();
                decimal idtotaldistrec = Convert.ToDecimal(porteDt.Rows[0]["cpg_totaldistanciarecorrida"]);
                int numtotalmerc = Convert.ToInt32(porteDt.Rows[0]["cpg_numtotalmercancias"]);
                decimal pesobrutotot = Convert.ToDecimal(porteDt.Rows[0]["cpg_pesobrutototal"]);
                decimal pesonetototal = Convert.ToDecimal(porteDt.Rows[0]["cpg_pesonetototal"]);
                string unidadpesoClave = porteDt.Rows[0]["cpg_unidadpesoclave"].ToString();
                string permisosctclave = porteDt.Rows[0]["cpg_permisosctclave"].ToString();
                string permisonumero = porteDt.Rows[0]["cpg_permisosctnumero"].ToString();
                Ubicaciones ubicacs = new Ubicaciones();
                Mercancias merc = new Mercancias();
                Autotransporte autotrans = new Autotransporte();
                FiguraTransporte figtransp = new FiguraTransporte();
                // Each origin row is resolved through the branch's own address table by
                // cpo_iddireccion, and only row 0 of that lookup is used.
                DataTable tablaOrigen = spec.LeerConceptosPorteOrigen();
                foreach (DataRow row in tablaOrigen.Rows)
                {
                    int idtemp = Convert.ToInt32(row["cpo_idtemp"]);
                    int iddireccion = Convert.ToInt32(row["cpo_iddireccion"]);
                    DateTime cpo_fecha = Convert.ToDateTime(row["cpo_fecha"]);
                    DataTable dirOrigen = sucursalLocal.LeerDireccion(iddireccion);
                    // Six-digit zero padding gives fixed-width ids: idtemp 42 becomes "OR000042".
                    string idubicacion = "OR" + idtemp.ToString().PadLeft(6, '0');
                    string rfc = dirOrigen.Rows[0]["sucd_rfc"].ToString();
                    string rzs = dirOrigen.Rows[0]["sucd_razonsocial"].ToString();
                    string calle = dirOrigen.Rows[0]["sucd_calle"].ToString();
                    string numext = dirOrigen.Rows[0]["sucd_numext"].ToString();
                    string numint = dirOrigen.Rows[0]["sucd_numint"].ToString();
                    string cp = dirOrigen.Rows[0]["sucd_cp"].ToString();
                    string colclave = dirOrigen.Rows[0]["sucd_coloniaclave"].ToString();
                    string edoclave = dirOrigen.Rows[0]["sucd_estadoclave"].ToString();
                    string munclave = dirOrigen.Rows[0]["sucd_municipioclave"].ToString();
                    string locclave = dirOrigen.Rows[0]["sucd_localidadclave"].ToString();
                    string paiclave = dirOrigen.Rows[0]["sucd_paisclave"].ToString();
                    string referencia = dirOrigen.Rows[0]["sucd_referencia"].ToString();
                    Ubicacion ubicacion = new Ubicacion();
                    ubicacion.TipoUbicacion = "Origen";
                    ubicacion.IDUbicacion = idubicacion;
                    ubicacion.RFCRemitenteDestinatario = rfc;
                    ubicacion.NombreRemitenteDestinatario = rzs;
                    ubicacion.FechaHoraSalidaLlegada = cpo_fecha;
                    Domicilio dom = new Domicilio();
                    dom.Calle = calle;
                    dom.NumeroExterior = numext;
                    dom.NumeroInterior = numint;
                    dom.CodigoPostal = cp;
                    dom.Colonia = colclave;
                    dom.Estado = edoclave;
                    dom.Municipio = munclave;
                    dom.Localidad = locclave;
                    dom.Pais = paiclave;
                    dom.Referencia = referencia;
                    ubicacion.Domicilio = dom;
                    ubicacs.Ubicacion.Add(ubicacion);
                }
                // Destinations come from client address records. Each iteration replaces
                // clienteLocal, so after this loop it holds the last destination read, and the
                // summary and address rows built after stamping read that object.
                DataTable tablaDestino = spec.LeerConceptosPorteDestino();
                foreach (DataRow row in tablaDestino.Rows)
                {
                    int idtemp = Convert.ToInt32(row["cpd_idtemp"]);
                    int iddireccion = Convert.ToInt32(row["cpd_iddireccion"]);
                    DateTime cpd_fecha = Convert.ToDateTime(row["cpd_fecha"]);
                    decimal cpd_distancia = Convert.ToDecimal(row["cpd_distancia"], ci);
                    clienteLocal = new claseClientesDireccionesLocal(iddireccion);
                    Ubicacion ubicacion = new Ubicacion();
                    ubicacion.TipoUbicacion = "Destino";
                    // Same scheme as the origins: idtemp 7 becomes "DE000007".
                    ubicacion.IDUbicacion = "DE" + idtemp.ToString().PadLeft(6, '0');
                    ubicacion.RFCRemitenteDestinatario = clienteLocal.Rfc;
                    ubicacion.NombreRemitenteDestinatario = clienteLocal.RazonSocial;
                    ubicacion.FechaHoraSalidaLlegada = cpd_fecha;
                    ubicacion.DistanciaRecorrida = cpd_distancia;
                    // The foreign registration and residence are filled only for addresses flagged
                    // Extranjero; domestic ones get empty strings.
                    ubicacion.NumRegIdTrib = clienteLocal.Extranjero ? clienteLocal.RegistroExtranjero : string.Empty;
                    ubicacion.ResidenciaFiscal = clienteLocal.Extranjero ? clienteLocal.Paisclave : string.Empty;
                    Domicilio dom = new Domicilio();
                    dom.Calle = clienteLocal.Calle;
                    dom.NumeroExterior = clienteLocal.Numext;
                    dom.NumeroInterior = clienteLocal.Numint;
                    dom.CodigoPostal = clienteLocal.CP;
                    dom.Colonia = clienteLocal.Coloniaclave;
                    dom.Estado = clienteLocal.Estadoclave;
                    dom.Municipio = clienteLocal.Municipioclave;
                    dom.Localidad = clienteLocal.Localidadclave;
                    dom.Pais = clienteLocal.Paisclave;
                    dom.Referencia = clienteLocal.Referencia;
                    ubicacion.Domicilio = dom;
                    ubicacs.Ubicacion.Add(ubicacion);
                }
                // The totals are taken as stored in the general freight row; they are not summed
                // from the goods lines added below.
                merc.CargoPorTasacion = cargoportasacion;
                merc.NumTotalMercancias = numtotalmerc;
                merc.PesoBrutoTotal = pesobrutotot;
                merc.PesoNetoTotal = pesonetototal;
                merc.UnidadPeso = unidadpesoClave;
                // Each goods row is looked up by article, read for mireDor.IdSucursal, and its
                // material and packaging catalogs are resolved from the article's keys.
                DataTable tablaMercancias = spec.LeerConceptosPorteMercancia();
                foreach (DataRow row in tablaMercancias.Rows)
                {
                    int idtemp = Convert.ToInt32(row["cpm_idmercancia"]);
                    int idarticulo = Convert.ToInt32(row["cpm_idarticulo"]);
                    decimal cantidad = Convert.ToDecimal(row["cpm_cantidad"], ci);
                    decimal pesoxcantidad = Convert.ToDecimal(row["cpm_pesobrutoxcantidad"], ci);
                    // Article data is read for the origin branch (mireDor.IdSucursal), not the
                    // branch in claseTemporalv.
                    articuloLocal = new claseArticulosaLocal(idarticulo, mireDor.IdSucursal, 1);
                    matLocal = new claseCatTipoMateria(articuloLocal.CatTipoMateria);
                    embaLocal = new claseCatTipoEmbalaje(articuloLocal.CatEmbalaje);
                    Mercancia mercancia = new Mercancia();
                    mercancia.BienesTransp = articuloLocal.CatClaveProdServ;
                    mercancia.Descripcion = articuloLocal.Nombre;
                    mercancia.Cantidad = cantidad;
                    mercancia.ClaveUnidad = articuloLocal.UmVclave;
                    mercancia.Unidad = articuloLocal.UmV;
                    mercancia.Dimensiones = articuloLocal.Dimensiones;
                    // The stored gross weight for the whole quantity is used as is; no
                    // multiplication by quantity happens here.
                    mercancia.PesoEnKg = pesoxcantidad;
                    mercancia.MaterialPeligroso = articuloLocal.MaterialPeligroso;
                    mercancia.CveMaterialPeligroso = articuloLocal.CatMatPeligroso;
                    mercancia.TipoMateria = matLocal.Clave;
                    mercancia.DescripcionMateria = matLocal.Descripcion;
                    mercancia.FraccionArancelaria = articuloLocal.CatFraccionArancelaria;
                    mercancia.Embalaje = embaLocal.Clave;
                    mercancia.DescripEmbalaje = embaLocal.Descripcion;
                    // Customs documents are keyed by the goods row id (cpm_idmercancia), and each
                    // pedimento id is loaded and copied into its own DocumentacionAduanera entry.
                    DataTable tablaPedimentos = spec.LeerConceptosPorteDocuAduana(idtemp);
                    bool containsPedimentos = assorted.DatatableWhithRows(tablaPedimentos);
                    if (containsPedimentos)
                    {
                        foreach (DataRow rowPedimento in tablaPedimentos.Rows)
                        {
                            int idpedimento = Convert.ToInt32(rowPedimento["cpp_idpedimento"]);
                            pedimentos = new clasePedimentosa(idpedimento);
                            DocumentacionAduanera docAduana = new DocumentacionAduanera();
                            docAduana.TipoDocumento = pedimentos.CatDocumentoAduanero;
                            docAduana.NumPedimento = pedimentos.NumeroPedimento;
                            docAduana.IdentDocAduanero = pedimentos.FolioDocumentoAduanero;
                            docAduana.RFCImpo = pedimentos.RfcImportador;
                            mercancia.DocumentacionAduanera.Add(docAduana);
                        }
                    }
                    merc.Mercancia.Add(mercancia);
                }
                // Only the first vehicle row is used; an empty vehicle table throws at Rows[0].
                DataTable tablaVehiculos = spec.LeerConceptosPorteVehiculos();
                int idvehiculo = Convert.ToInt32(tablaVehiculos.Rows[0]["cpv_idvehiculo"]);
                DataTable vehiculoDt = sucursalLocal.LeerVehiculo(idvehiculo);
                string configvClave = vehiculoDt.Rows[0]["sucv_configuracionvehicularclave"].ToString();
                string placa = vehiculoDt.Rows[0]["sucv_placas"].ToString();
                int anio = Convert.ToInt32(vehiculoDt.Rows[0]["sucv_anio"]);
                decimal peso = Convert.ToDecimal(vehiculoDt.Rows[0]["sucv_peso"]);
                string seguroCivil = vehiculoDt.Rows[0]["sucv_segurocivil"].ToString();
                string polizaCivil = vehiculoDt.Rows[0]["sucv_polizacivil"].ToString();
                string seguroMedAmb = vehiculoDt.Rows[0]["sucv_seguromedioambiente"].ToString();
                string polizaMedAmb = vehiculoDt.Rows[0]["sucv_polizamedioambiente"].ToString();
                string seguroCarga = vehiculoDt.Rows[0]["sucv_segurocarga"].ToString();
                string polizaCarga = vehiculoDt.Rows[0]["sucv_polizacarga"].ToString();
                // Of all the vehicle values, only the premium is converted with ci.
                decimal primaSeguro = Convert.ToDecimal(vehiculoDt.Rows[0]["sucv_primaseguro"], ci);
                IdentificacionVehicular idVehicular = new IdentificacionVehicular();
                idVehicular.ConfigVehicular = configvClave;
                idVehicular.PlacaVM = placa;
                idVehicular.AnioModeloVM = anio;
                idVehicular.PesoBrutoVehicular = peso;
                Seguros seguros = new Seguros();
                seguros.AseguraRespCivil = seguroCivil;
                seguros.PolizaRespCivil = polizaCivil;
                seguros.AseguraMedAmbiente = seguroMedAmb;
                seguros.PolizaMedAmbiente = polizaMedAmb;
                seguros.AseguraCarga = seguroCarga;
                seguros.PolizaCarga = polizaCarga;
                seguros.PrimaSeguro = primaSeguro;
                // Remolques stays unset when there are no trailer rows. Otherwise every trailer
                // row is looked up in the branch's trailer table, using its row 0.
                DataTable tablaRemolques = spec.LeerConceptosPorteRemolques();
                bool containsRemolques = assorted.DatatableWhithRows(tablaRemolques);
                if (containsRemolques)
                {
                    Remolques rems = new Remolques();
                    foreach (DataRow rowRemol in tablaRemolques.Rows)
                    {
                        int idremolque = Convert.ToInt32(rowRemol["cpr_idremolque"]);
                        DataTable remolqueDT = sucursalLocal.LeerRemolque(idremolque);
                        string subtiporemolqueClave = remolqueDT.Rows[0]["sucr_subtiporemolqueclave"].ToString();
                        string remolquePlaca = remolqueDT.Rows[0]["sucr_placas"].ToString();
                        Remolque remol = new Remolque();
                        remol.SubTipoRem = subtiporemolqueClave;
                        remol.Placa = remolquePlaca;
                        rems.Remolque.Add(remol);
                    }
                    autotrans.Remolques = rems;
                }
                // The SCT permit key and number come from the general freight row read at the top
                // of this block.
                autotrans.PermSCT = permisosctclave;
                autotrans.NumPermisoSCT = permisonumero;
                autotrans.IdentificacionVehicular = idVehicular;
                autotrans.Seguros = seguros;
                merc.Autotransporte = autotrans;
                // Each transport figure is read from the employee address table, using its row 0.
                // The foreign registration and residence are always left empty for figures.
                DataTable tablaFiguras = spec.LeerConceptosPorteFigura();
                foreach (DataRow row in tablaFiguras.Rows)
                {
                    int idfigura = Convert.ToInt32(row["cpf_idfigura"]);
                    DataTable figuraDt = empleadoLocal.LeerDireccion(idfigura);
                    string fig_ClaveTipoFig = figuraDt.Rows[0]["empd_catfiguraclave"].ToString();
                    string fig_rfc = figuraDt.Rows[0]["empd_rfc"].ToString();
                    string fig_rzs = figuraDt.Rows[0]["empd_razonsocial"].ToString();
                    string fig_licencia = figuraDt.Rows[0]["empd_licencia"].ToString();
                    string fig_calle = figuraDt.Rows[0]["empd_calle"].ToString();
                    string fig_numext = figuraDt.Rows[0]["empd_numext"].ToString();
                    string fig_numint = figuraDt.Rows[0]["empd_numint"].ToString();
                    string fig_cp = figuraDt.Rows[0]["empd_cp"].ToString();
                    string fig_colonclv = figuraDt.Rows[0]["empd_coloniaclave"].ToString();
                    string fig_edoclv = figuraDt.Rows[0]["empd_estadoclave"].ToString();
                    string fig_munclv = figuraDt.Rows[0]["empd_municipioclave"].ToString();
                    string fig_locclv = figuraDt.Rows[0]["empd_localidadclave"].ToString();
                    string fig_paisclv = figuraDt.Rows[0]["empd_paisclave"].ToString();
                    string fig_referencia = figuraDt.Rows[0]["empd_referencia"].ToString();
                    Domicilio figDom = new Domicilio();
                    figDom.Calle = fig_calle;
                    figDom.NumeroExterior = fig_numext;
                    figDom.NumeroInterior = fig_numint;
                    figDom.CodigoPostal = fig_cp;
                    figDom.Colonia = fig_colonclv;
                    figDom.Estado = fig_edoclv;
                    figDom.Municipio = fig_munclv;
                    figDom.Localidad = fig_locclv;
                    figDom.Pais = fig_paisclv;
                    figDom.Referencia = fig_referencia;
                    TiposFigura tifig = new TiposFigura();
                    tifig.TipoFigura = fig_ClaveTipoFig;
                    tifig.RFCFigura = fig_rfc;
                    tifig.NombreFigura = fig_rzs;
                    tifig.NumLicencia = fig_licencia;
                    tifig.NumRegIdTribFigura = string.Empty;
                    tifig.ResidenciaFiscalFigura = string.Empty;
                    tifig.Domicilio = figDom;
                    figtransp.TiposFigura.Add(tifig);
                }
                // All the parts built above are gathered here; the complement version is fixed at
                // "3.1", independent of the CFDI version "4.0".
                CartaPorte cartaPorte = new CartaPorte();
                cartaPorte.Version = "3.1";
                cartaPorte.IdCCP = idccp;
                cartaPorte.TotalDistRec = idtotaldistrec;
                cartaPorte.TranspInternac = transpintlClave;
                cartaPorte.RegimenAduanero = regaduaneroClave;
                cartaPorte.EntradaSalidaMerc = entradasalidaClave;
                cartaPorte.PaisOrigenDestino = paisorigenClave;
                cartaPorte.ViaEntradaSalida = viaentradaClave;
                cartaPorte.RegistroISTMO = registroistmoClave;
                cartaPorte.UbicacionPoloOrigen = poloorigenClave;
                cartaPorte.UbicacionPoloDestino = polodestinoClave;
                cartaPorte.Ubicaciones = ubicacs;
                cartaPorte.Mercancias = merc;
                cartaPorte.FiguraTransporte = figtransp;
                cfdi.Complemento = new Complemento();
                cfdi.Complemento.CartaPorte = cartaPorte;
            }
            zzGenerarXML xml = new zzGenerarXML();
            // Signs the voucher with the terminal's certificate, private key and key password, and
            // returns the XML string that is sent for stamping.
            string xmlcadena = xml.GuardarXMLPorCertificado(cfdi, mireDor.Certificado, mireDor.LlavePrivada, mireDor.ClaveLlavePrivada, "traslado");
            // These two service names are sent along with the XML on the stamping request.
            string[] servicios = { "CONSULTAR_SALDO", "VERIFICAR_SERIE_FOLIO" };
            RespuestaProdigia respuestaProdigia = usosserv.TimbrarCfdi(foliosPorSuc.ContratoPac, foliosPorSuc.UsuarioPac, foliosPorSuc.ContrasenaPac, xmlcadena, servicios, mireDor.CarpetaLocal);
            // Success needs both the TimbradoOk flag and a response code of exactly "0"; any other
            // code counts as a failure even if the flag is set.
            bool timbradoXml = respuestaProdigia.TimbradoOk && respuestaProdigia.Codigo == "0";
            if (timbradoXml)
            {
                // The local id is taken before the SQL runs and is passed to GuardarCfdi below.
                int idcfdi = cfdisLocal.SiguienteIdCfdiLocal();
                string sqlStr = string.Empty;
                // The folio increment and the PAC balance update are concatenated into one SQL
                // string and run by a single LlamarSp call against "nube", so both either go
                // together or fail together as that call decides.
                sqlStr += foliosPorSuc.UpdateCfdiFoliosIncrementarLiberarStr(idfolios);
                sqlStr += cfdiPacs.UpdateSaldoStr(foliosPorSuc.IdCfdisPac, respuestaProdigia.Saldo);
                // Example: branch 2 and terminal 3 give the procedure name "factras2t3".
                string sp_QueryName = "factras" + mireDor.IdSucursal + "t" + mireDor.IdTerminal;
                conexion.LlamarSp(sp_QueryName, sqlStr, "nube");
                DataTable cfdis = assortedTables.CfdisDeTraslado();
                // Values are positional and must stay in the column order that CfdisDeTraslado
                // defines. Client RFC and regime come from clienteLocal and regimenLocal, whatever
                // they hold at this point.
                cfdis.Rows.Add(new object[] { seriecfdi, numfolio, cfdiversion, tipocomprobante,
                    sucursalLocal.NombreComercial, sucursalLocal.RazonSocial, sucursalLocal.RFC, sucursalLocal.Telefonos, sucursalLocal.Email, sucursalLocal.RegimenFiscalClave, sucursalLocal.RegimenFiscal,
                    claseTemporalv.IdCliente, claseTemporalv.Cliente, clienteLocal.Rfc, regimenLocal.Clave, regimenLocal.Descripcion, claseTemporalv.UsoCfdi, claseTemporalv.UsoCfdiClave,
                    claseTemporalv.MonedaClave, claseTemporalv.FechaEmision, mireDor.SerieCertificado, claseTemporalv.ComentariosDeTicket});
                // Without a client, the requester address columns are empty strings; with one,
                // they come from the current clienteLocal.
                string sol_calle = claseTemporalv.IdCliente > 0 ? clienteLocal.Calle : string.Empty;
                string sol_numext = claseTemporalv.IdCliente > 0 ? clienteLocal.Numext : string.Empty;
                string sol_numint = claseTemporalv.IdCliente > 0 ? clienteLocal.Numint : string.Empty;
                string sol_colonia = claseTemporalv.IdCliente > 0 ? clienteLocal.Colonia : string.Empty;
                string sol_localidad = claseTemporalv.IdCliente > 0 ? clienteLocal.Localidad : string.Empty;
                string sol_municipio = claseTemporalv.IdCliente > 0 ? clienteLocal.Municipio : string.Empty;
                string sol_estado = claseTemporalv.IdCliente > 0 ? clienteLocal.Estado : string.Empty;
                string sol_pais = claseTemporalv.IdCliente > 0 ? clienteLocal.Pais : string.Empty;
                string sol_cp = claseTemporalv.IdCliente > 0 ? clienteLocal.CP : string.Empty;
                // Positional like the row above: a block of fiscal address values, then a block of
                // expedition address values, then the requester address, all in the column order
                // of CfdisDeTrasladoDomicilios.
                DataTable domicilios = assortedTables.CfdisDeTrasladoDomicilios();
                domicilios.Rows.Add(new object[] { sucursalLocal.CalleFiscal, sucursalLocal.NumExtFiscal, sucursalLocal.NumIntFiscal, sucursalLocal.ColoniaFiscal, sucursalLocal.LocalidadFiscal, sucursalLocal.EstadoFiscal, sucursalLocal.MunicipioFiscal, sucursalLocal.PaisFiscal, sucursalLocal.CPFiscal, sucursalLocal.ReferenciaFiscal,
                    sucursalLocal.CalleExpedicion, sucursalLocal.NumExtExpedicion, sucursalLocal.NumIntExpedicion, sucursalLocal.ColoniaExpedicion, sucursalLocal.LocalidadExpedicion, sucursalLocal.MunicipioExpedicion, sucursalLocal.EstadoExpedicion, sucursalLocal.PaisExpedicion, sucursalLocal.CPExpedicion, sucursalLocal.ReferenciaExpedicion,
                    sol_calle, sol_numext, sol_numint, sol_colonia, sol_localidad, sol_municipio, sol_estado, sol_pais, sol_cp});
                // Stores the XML returned in the stamping response (not xmlcadena) together with
                // the local key, the logo, the summary and concept tables, and the flag telling
                // whether a Carta Porte was included.
                cfdisLocal.GuardarCfdi(idcfdi, mireDor.IdSucursal, mireDor.IdTerminal, seriecfdi, numfolio, uuid, claseTemporalv.FechaEmision,
                        respuestaProdigia.Xml, mireDor.CarpetaLocal, sucursalLocal.Logotipo, cfdis, dtConcep, dtCfdiRel, domicilios, containsPorteMerc,
                        claseTemporalv.ComentariosDeTicket, mireDor.IdUsuario);
                // Set only after GuardarCfdi returns, so an exception during saving leaves it
                // false.
                claseTemporalv.CFDIGenerado = true;
            }
            else
            {
                // On a failed stamp, nothing else is written, and the folio row is reset with 0
                // and this fixed status string.
                string statusIni = "0" + "|" + "0" + "|" + "1900-01-01 00:00:00";
                foliosPorSuc.UpdateCfdiFolios(idfolios, 0, statusIni);
            }
            GC.Collect();
            string contentAlert = "FACTURA TRASLADO";
            // On success the alert is just the title; on failure the response code and message are
            // appended as "code|message" between line breaks.
            if (!timbradoXml) { contentAlert = contentAlert + Environment.NewLine + respuestaProdigia.Codigo + "|" + respuestaProdigia.Mensaje + Environment.NewLine; }
            claseTemporalv.RespuestaAlerta = contentAlert;
        }
    }
}
