// Stand-in for the PAC's Timbrado40 SOAP service: the original chain it checks the seal against.
// Original chain of a CFDI 4.0 (and of its TimbreFiscalDigital), built from the XML with the
// order the SAT's rules give: '||', the value of each attribute present, element by element in
// document order and attribute by attribute in the order of the table below (the schema's order),
// separated by '|', then '||'. Sello and Certificado of the Comprobante are not part of it; the
// invoice-level Impuestos gives its withholdings, TotalImpuestosRetenidos, its transfers and then
// TotalImpuestosTrasladados. Values have their blanks collapsed and trimmed. Covered nodes: the
// CFDI 4.0 voucher, Pagos 2.0, Carta Porte 3.1 and Comercio Exterior 2.0 as listed; any other
// element (addenda, stamp) is left out with everything under it. An attribute that the table does
// not know for its element is an error (the document does not follow the schema).
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PacStandIn
{
    public static class CadenaOriginal
    {
        public const string NsCfdi = "http://www.sat.gob.mx/cfd/4";
        public const string NsPagos = "http://www.sat.gob.mx/Pagos20";
        public const string NsCartaPorte = "http://www.sat.gob.mx/CartaPorte31";
        public const string NsComercio = "http://www.sat.gob.mx/ComercioExterior20";

        static readonly Dictionary<string, string[]> Orden = new Dictionary<string, string[]>();

        static void T(string ns, string elemento, string atributos)
        {
            Orden[ns + "|" + elemento] = atributos.Length == 0 ? new string[0] : atributos.Split(' ');
        }

        static CadenaOriginal()
        {
            string domicilio = "Calle NumeroExterior NumeroInterior Colonia Localidad Referencia Municipio Estado Pais CodigoPostal";
            string impuesto = "Base Impuesto TipoFactor TasaOCuota Importe";
            T(NsCfdi, "Comprobante", "Version Serie Folio Fecha FormaPago NoCertificado CondicionesDePago SubTotal Descuento Moneda TipoCambio Total TipoDeComprobante Exportacion MetodoPago LugarExpedicion Confirmacion");
            T(NsCfdi, "InformacionGlobal", "Periodicidad Meses Año");
            T(NsCfdi, "CfdiRelacionados", "TipoRelacion");
            T(NsCfdi, "CfdiRelacionado", "UUID");
            T(NsCfdi, "Emisor", "Rfc Nombre RegimenFiscal FacAtrAdquirente");
            T(NsCfdi, "Receptor", "Rfc Nombre DomicilioFiscalReceptor ResidenciaFiscal NumRegIdTrib RegimenFiscalReceptor UsoCFDI");
            T(NsCfdi, "Conceptos", "");
            T(NsCfdi, "Concepto", "ClaveProdServ NoIdentificacion Cantidad ClaveUnidad Unidad Descripcion ValorUnitario Importe Descuento ObjetoImp");
            T(NsCfdi, "Impuestos", "TotalImpuestosRetenidos TotalImpuestosTrasladados");
            T(NsCfdi, "Traslados", "");
            T(NsCfdi, "Traslado", impuesto);
            T(NsCfdi, "Retenciones", "");
            T(NsCfdi, "Retencion", impuesto);
            T(NsCfdi, "InformacionAduanera", "NumeroPedimento");
            T(NsCfdi, "Complemento", "");

            T(NsPagos, "Pagos", "Version");
            T(NsPagos, "Totales", "TotalRetencionesIVA TotalRetencionesISR TotalRetencionesIEPS TotalTrasladosBaseIVA16 TotalTrasladosImpuestoIVA16 TotalTrasladosBaseIVA8 TotalTrasladosImpuestoIVA8 TotalTrasladosBaseIVA0 TotalTrasladosImpuestoIVA0 TotalTrasladosBaseIVAExento MontoTotalPagos");
            T(NsPagos, "Pago", "FechaPago FormaDePagoP MonedaP TipoCambioP Monto NumOperacion RfcEmisorCtaOrd NomBancoOrdExt CtaOrdenante RfcEmisorCtaBen CtaBeneficiario TipoCadPago CertPago CadPago SelloPago");
            T(NsPagos, "DoctoRelacionado", "IdDocumento Serie Folio MonedaDR EquivalenciaDR NumParcialidad ImpSaldoAnt ImpPagado ImpSaldoInsoluto ObjetoImpDR");
            T(NsPagos, "ImpuestosDR", "");
            T(NsPagos, "RetencionesDR", "");
            T(NsPagos, "RetencionDR", "BaseDR ImpuestoDR TipoFactorDR TasaOCuotaDR ImporteDR");
            T(NsPagos, "TrasladosDR", "");
            T(NsPagos, "TrasladoDR", "BaseDR ImpuestoDR TipoFactorDR TasaOCuotaDR ImporteDR");
            T(NsPagos, "ImpuestosP", "");
            T(NsPagos, "RetencionesP", "");
            T(NsPagos, "RetencionP", "ImpuestoP ImporteP");
            T(NsPagos, "TrasladosP", "");
            T(NsPagos, "TrasladoP", "BaseP ImpuestoP TipoFactorP TasaOCuotaP ImporteP");

            T(NsCartaPorte, "CartaPorte", "Version IdCCP TranspInternac EntradaSalidaMerc PaisOrigenDestino ViaEntradaSalida TotalDistRec RegistroISTMO UbicacionPoloOrigen UbicacionPoloDestino");
            T(NsCartaPorte, "RegimenesAduaneros", "");
            T(NsCartaPorte, "RegimenAduaneroCCP", "RegimenAduanero");
            T(NsCartaPorte, "Ubicaciones", "");
            T(NsCartaPorte, "Ubicacion", "TipoUbicacion IDUbicacion RFCRemitenteDestinatario NombreRemitenteDestinatario NumRegIdTrib ResidenciaFiscal NumEstacion NombreEstacion NavegacionTrafico FechaHoraSalidaLlegada TipoEstacion DistanciaRecorrida");
            T(NsCartaPorte, "Domicilio", domicilio);
            T(NsCartaPorte, "Mercancias", "PesoBrutoTotal UnidadPeso PesoNetoTotal NumTotalMercancias CargoPorTasacion LogisticaInversaRecoleccionDevolucion");
            T(NsCartaPorte, "Mercancia", "BienesTransp ClaveSTCC Descripcion Cantidad ClaveUnidad Unidad Dimensiones MaterialPeligroso CveMaterialPeligroso Embalaje DescripEmbalaje PesoEnKg ValorMercancia Moneda FraccionArancelaria UUIDComercioExt TipoMateria DescripcionMateria");
            T(NsCartaPorte, "DocumentacionAduanera", "TipoDocumento NumPedimento IdentDocAduanero RFCImpo");
            T(NsCartaPorte, "CantidadTransporta", "Cantidad IDOrigen IDDestino CvesTransporte");
            T(NsCartaPorte, "Autotransporte", "PermSCT NumPermisoSCT");
            T(NsCartaPorte, "IdentificacionVehicular", "ConfigVehicular PesoBrutoVehicular PlacaVM AnioModeloVM");
            T(NsCartaPorte, "Seguros", "AseguraRespCivil PolizaRespCivil AseguraMedAmbiente PolizaMedAmbiente AseguraCarga PolizaCarga PrimaSeguro");
            T(NsCartaPorte, "Remolques", "");
            T(NsCartaPorte, "Remolque", "SubTipoRem Placa");
            T(NsCartaPorte, "FiguraTransporte", "");
            T(NsCartaPorte, "TiposFigura", "TipoFigura RFCFigura NumLicencia NombreFigura NumRegIdTribFigura ResidenciaFiscalFigura");
            T(NsCartaPorte, "PartesTransporte", "ParteTransporte");

            T(NsComercio, "ComercioExterior", "Version MotivoTraslado ClaveDePedimento CertificadoOrigen NumCertificadoOrigen NumeroExportadorConfiable Incoterm Observaciones TipoCambioUSD TotalUSD");
            T(NsComercio, "Emisor", "Curp");
            T(NsComercio, "Domicilio", domicilio);
            T(NsComercio, "Receptor", "NumRegIdTrib");
            T(NsComercio, "Mercancias", "");
            T(NsComercio, "Mercancia", "NoIdentificacion FraccionArancelaria CantidadAduana UnidadAduana ValorUnitarioAduana ValorDolares");
        }

        public static string DeComprobante(XmlElement comprobante)
        {
            List<string> valores = new List<string>();
            Recorrer(comprobante, valores);
            return "||" + string.Join("|", valores) + "||";
        }

        /// <summary>
        /// ||Version|UUID|FechaTimbrado|RfcProvCertif|Leyenda|SelloCFD|NoCertificadoSAT|| (Leyenda
        /// only when present).
        /// </summary>
        public static string DeTimbre(XmlElement tfd)
        {
            List<string> valores = new List<string>();
            foreach (string a in new[] { "Version", "UUID", "FechaTimbrado", "RfcProvCertif", "Leyenda", "SelloCFD", "NoCertificadoSAT" })
            {
                if (tfd.HasAttribute(a)) valores.Add(Normalizar(tfd.GetAttribute(a)));
            }
            return "||" + string.Join("|", valores) + "||";
        }

        static void Recorrer(XmlElement e, List<string> valores)
        {
            string[] orden;
            // An element whose namespace and name are missing from the table is dropped here
            // together with everything under it. The SAT's XSLT for CFDI 4.0 also takes in other
            // complements, such as Nómina, and the Concepto children ACuentaTerceros,
            // CuentaPredial and Parte. A voucher that uses any of them therefore gives a shorter
            // chain here, and its seal does not verify.
            if (!Orden.TryGetValue(e.NamespaceURI + "|" + e.LocalName, out orden))
            {
                return;
            }
            bool raiz = e.LocalName == "Comprobante" && e.NamespaceURI == NsCfdi;
            bool impuestosGlobales = e.LocalName == "Impuestos" && e.NamespaceURI == NsCfdi && e.ParentNode is XmlElement p
                && p.LocalName == "Comprobante";
            foreach (XmlAttribute a in e.Attributes)
            {
                if (a.Prefix == "xmlns" || a.Name == "xmlns" || a.NamespaceURI.Length > 0) continue;
                if (raiz && (a.Name == "Sello" || a.Name == "Certificado")) continue;
                if (Array.IndexOf(orden, a.Name) < 0)
                {
                    throw new FormatException("Atributo " + a.Name + " no definido en " + e.LocalName);
                }
            }
            if (!impuestosGlobales)
            {
                foreach (string a in orden)
                {
                    if (e.HasAttribute(a)) valores.Add(Normalizar(e.GetAttribute(a)));
                }
            }
            foreach (XmlNode h in e.ChildNodes)
            {
                if (!(h is XmlElement hijo)) continue;
                Recorrer(hijo, valores);
                if (impuestosGlobales)
                {
                    string total = hijo.LocalName == "Retenciones" ? "TotalImpuestosRetenidos" : hijo.LocalName == "Traslados" ? "TotalImpuestosTrasladados" : null;
                    if (total != null && e.HasAttribute(total)) valores.Add(Normalizar(e.GetAttribute(total)));
                }
            }
        }

        static string Normalizar(string v)
        {
            StringBuilder sb = new StringBuilder();
            bool espacio = false;
            foreach (char c in v.Trim())
            {
                // char.IsWhiteSpace also counts characters such as the non-breaking space. The
                // normalize-space of the SAT's XSLT collapses only space, tab, carriage return and
                // line feed, so a value holding other blanks gives a different chain here.
                if (char.IsWhiteSpace(c)) { espacio = true; continue; }
                if (espacio) { sb.Append(' '); espacio = false; }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
