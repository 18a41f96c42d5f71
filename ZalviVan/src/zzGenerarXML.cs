/*
 * Builds a CFDI 4.0 voucher as a small tree of Nodo objects, seals it and serialises it to XML
 * text. GuardarXMLPorCertificado runs the steps in a fixed order: ConstruirNodos maps the
 * Comprobante and its complements onto nodes, CadenaOriginal walks that tree into the original
 * chain, the certificate signs the chain, Sello and Certificado are inserted into the root, and
 * Escribir turns the tree into an XmlDocument. The same tree feeds both the chain and the XML, so
 * the order of the A and H calls fixes both the attribute order in the output and the order of
 * values in the signed chain. The formatting helpers turn every decimal and date into the fixed
 * text forms used in both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace ZalviVan
{
    /// <summary>
    /// Writes a Comprobante as CFDI 4.0 XML, with the Carta Porte 3.1, foreign-trade 2.0 or
    /// payments 2.0 complement it carries, and seals it with the branch's CSD: NoCertificado and
    /// Certificado from the .cer, Sello from the original chain and the .key.
    ///
    /// The original chain follows the SAT's rules for the nodes written here: '||', then the value
    /// of every attribute present, node by node in document order and attribute by attribute in
    /// the schema's order, separated by '|', then '||'. Sello and Certificado are left out; the
    /// invoice-level Impuestos gives its withholdings, TotalImpuestosRetenidos, its transfers and
    /// then TotalImpuestosTrasladados. Each value has its blanks collapsed and trimmed.
    /// </summary>
    public class zzGenerarXML
    {
        /// <summary>
        /// These URIs go into xsi:schemaLocation and the element namespaces, and Escribir also
        /// searches the schemaLocation text for the last three to decide which prefixes to declare
        /// on the root.
        /// </summary>
        const string NsCfdi = "http://www.sat.gob.mx/cfd/4";
        const string NsXsi = "http://www.w3.org/2001/XMLSchema-instance";
        const string NsCartaPorte = "http://www.sat.gob.mx/CartaPorte31";
        const string NsComercio = "http://www.sat.gob.mx/ComercioExterior20";
        const string NsPagos = "http://www.sat.gob.mx/Pagos20";

        /// <summary>
        /// Every number and date is formatted with the invariant culture, so the decimal separator
        /// is always '.' whatever the machine's regional settings are; a comma would change both
        /// the XML and the sealed chain.
        /// </summary>
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// One XML element: prefix, name, attributes in the schema's order, children in order.
        /// </summary>
        public class Nodo
        {
            /// <summary>
            /// Prefijo is the literal prefix written on the element, for example "cfdi" or
            /// "cartaporte31"; Recorrer also matches on it together with Nombre.
            /// </summary>
            public string Prefijo;
            public string Nombre;
            public string Ns;
            /// <summary>
            /// A list rather than a dictionary, so attributes keep the order they were added in,
            /// which is the order their values take in the original chain; a repeated name would be
            /// kept twice.
            /// </summary>
            public List<KeyValuePair<string, string>> Atributos = new List<KeyValuePair<string, string>>();
            public List<Nodo> Hijos = new List<Nodo>();

            public Nodo(string prefijo, string nombre, string ns)
            {
                Prefijo = prefijo;
                Nombre = nombre;
                Ns = ns;
            }

            /// <summary>
            /// Adds the attribute unless the value is null or empty (optional attributes).
            /// </summary>
            public Nodo A(string nombre, string valor)
            {
                // A null or empty value leaves the attribute out of both the XML and the chain,
                // which is how every optional attribute is dropped; a blank-but-not-empty string
                // such as " " is still added.
                if (!string.IsNullOrEmpty(valor))
                {
                    Atributos.Add(new KeyValuePair<string, string>(nombre, valor));
                }
                // Returning the node itself lets the callers chain A calls on one element.
                return this;
            }

            public Nodo H(Nodo hijo)
            {
                Hijos.Add(hijo);
                // Returns the child, not the parent, so A calls chained after H describe the new
                // child; callers keep the parent in a variable when they need to add siblings.
                return hijo;
            }
        }

        /// <summary>
        /// The sealed XML text (UTF-8 declaration), ready for the stamping service. tipo names the
        /// kind of voucher (factura, traslado, complementopago, ...) for the caller's records; the
        /// XML itself follows from the Comprobante.
        /// </summary>
        public string GuardarXMLPorCertificado(Comprobante comprobante, string rutacertificado, string rutallave, string clavellave, string tipo)
        {
            // The certificate is read first because its number is needed as the NoCertificado
            // attribute before the chain is built.
            claseCertificado certificado = new claseCertificado(rutacertificado);
            // NoCertificado is part of the tree at this point, so it is part of the signed chain.
            Nodo raiz = ConstruirNodos(comprobante, certificado.NumeroCertificado);
            // The chain is taken before Sello and Certificado exist in the tree, so neither can
            // enter it; Recorrer also skips them on the root.
            string cadena = CadenaOriginal(raiz);
            // Sellar receives the chain text along with the key path and the key's password; the
            // returned seal is written into the tree unchanged.
            string sello = certificado.Sellar(cadena, rutallave, clavellave);
            // Sello goes straight after Total and Certificado straight after Sello, so their place
            // in the attribute list depends on Total being present; ConstruirNodos always writes
            // Total, with "0" in the XXX case.
            InsertarDespuesDe(raiz, "Total", "Sello", sello);
            InsertarDespuesDe(raiz, "Sello", "Certificado", certificado.CertificadoBase64);
            return Escribir(raiz);
        }

        static void InsertarDespuesDe(Nodo n, string anterior, string nombre, string valor)
        {
            // FindIndex returns -1 when the name is missing, which makes i + 1 zero and puts the
            // new attribute first.
            int i = n.Atributos.FindIndex(x => x.Key == anterior);
            n.Atributos.Insert(i + 1, new KeyValuePair<string, string>(nombre, valor));
        }

        #region formato

        /// <summary>
        /// Two decimals, midpoint away from zero: 12.345 becomes "12.35" and 7 becomes "7.00".
        /// </summary>
        static string Dinero(decimal d)
        {
            return Math.Round(d, 2, MidpointRounding.AwayFromZero).ToString("0.00", Inv);
        }

        /// <summary>
        /// Up to six decimals, at least two (unit values, concept amounts and tax bases).
        /// </summary>
        static string Seis(decimal d)
        {
            // The format keeps two decimals and adds up to four more only when they are not zero:
            // 1.5 gives "1.50" and 1.2345678 rounds to "1.234568".
            return Math.Round(d, 6, MidpointRounding.AwayFromZero).ToString("0.00####", Inv);
        }

        static string Cantidad(decimal d)
        {
            // No forced decimals and trailing zeros dropped: 2.000000 gives "2" and 1.2500 gives
            // "1.25"; the value is rounded to six places first.
            return Math.Round(d, 6, MidpointRounding.AwayFromZero).ToString("0.######", Inv);
        }

        static string Tasa(decimal d)
        {
            // Always six decimals with no rounding call of its own, so a rate of 0.16 is written
            // "0.160000".
            return d.ToString("0.000000", Inv);
        }

        static string Fecha(DateTime f)
        {
            // Local date and time to the second, with no fraction and no time-zone offset; 'T' is
            // not a format specifier, so it is copied literally.
            return f.ToString("yyyy-MM-ddTHH:mm:ss", Inv);
        }

        static string SiPositivo(decimal d, Func<decimal, string> formato)
        {
            // Zero and negative values give null, which makes Nodo.A leave the attribute out; the
            // formatter is only applied to positive values.
            return d > 0 ? formato(d) : null;
        }

        #endregion

        #region nodos

        /// <summary>
        /// Builds the whole tree, returning the root; the root attributes are added in schema
        /// order, and conceptos, taxes and complements follow as children in the order the schema
        /// requires.
        /// </summary>
        public static Nodo ConstruirNodos(Comprobante c, string nocertificado)
        {
            Nodo raiz = new Nodo("cfdi", "Comprobante", NsCfdi);
            // schemaLocation holds namespace and schema file in pairs; one pair is added for each
            // complement that will be written below, using the same null checks as the Complemento
            // section.
            List<string> esquemas = new List<string>() { NsCfdi, "http://www.sat.gob.mx/sitio_internet/cfd/4/cfdv40.xsd" };
            Complemento com = c.Complemento;
            if (com != null && com.CartaPorte != null)
            {
                esquemas.Add(NsCartaPorte);
                esquemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/CartaPorte/CartaPorte31.xsd");
            }
            if (com != null && com.ComercioExterior != null)
            {
                esquemas.Add(NsComercio);
                esquemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior20/ComercioExterior20.xsd");
            }
            if (com != null && com.Pagos != null)
            {
                esquemas.Add(NsPagos);
                esquemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos20.xsd");
            }
            // Added first so it is the root's first attribute; Recorrer and Elemento recognise it
            // by its "xsi:" prefix, keeping it out of the chain.
            raiz.A("xsi:schemaLocation", string.Join(" ", esquemas.ToArray()));

            // With currency XXX, SubTotal and Total are forced to "0" and TipoCambio is left out;
            // TipoCambio is also left out for MXN, and Descuento appears only when positive.
            bool sinmoneda = c.Moneda == "XXX";
            raiz.A("Version", c.Version)
                .A("Serie", c.Serie)
                .A("Folio", c.Folio)
                .A("Fecha", Fecha(c.Fecha))
                .A("FormaPago", c.FormaPago)
                .A("NoCertificado", nocertificado)
                .A("CondicionesDePago", c.CondicionesDePago)
                .A("SubTotal", sinmoneda ? "0" : Dinero(c.SubTotal))
                .A("Descuento", SiPositivo(c.Descuento, Dinero))
                .A("Moneda", c.Moneda)
                .A("TipoCambio", c.Moneda == "MXN" || sinmoneda ? null : Cantidad(c.TipoCambio))
                .A("Total", sinmoneda ? "0" : Dinero(c.Total))
                .A("TipoDeComprobante", c.TipoDeComprobante)
                .A("Exportacion", c.Exportacion)
                .A("MetodoPago", c.MetodoPago)
                .A("LugarExpedicion", c.LugarExpedicion)
                .A("Confirmacion", c.Confirmacion);

            // The year is always written, even when Anio is zero, since ToString never gives an
            // empty string.
            if (c.InformacionGlobal != null)
            {
                raiz.H(new Nodo("cfdi", "InformacionGlobal", NsCfdi))
                    .A("Periodicidad", c.InformacionGlobal.Periodicidad)
                    .A("Meses", c.InformacionGlobal.Meses)
                    .A("Año", c.InformacionGlobal.Anio.ToString(Inv));
            }

            // Relations are grouped by type: a list 01:A, 04:B, 01:C becomes one CfdiRelacionados
            // with TipoRelacion 01 holding A and C, then one with 04 holding B.
            if (c.CfdiRelacionados != null && c.CfdiRelacionados.RelacionadoList.Count > 0)
            {
                // One node per relation type, in the order the types first appear.
                List<string> tipos = new List<string>();
                foreach (CfdiRelacionado r in c.CfdiRelacionados.RelacionadoList)
                {
                    if (!tipos.Contains(r.TipoRelacion))
                    {
                        tipos.Add(r.TipoRelacion);
                    }
                }
                foreach (string t in tipos)
                {
                    Nodo rel = raiz.H(new Nodo("cfdi", "CfdiRelacionados", NsCfdi)).A("TipoRelacion", t);
                    foreach (CfdiRelacionado r in c.CfdiRelacionados.RelacionadoList)
                    {
                        if (r.TipoRelacion == t)
                        {
                            rel.H(new Nodo("cfdi", "CfdiRelacionado", NsCfdi)).A("UUID", r.UUID);
                        }
                    }
                }
            }

            // A missing Emisor or Receptor still produces its element, built from a new empty
            // object, so only the attributes whose properties have values appear.
            Emisor e = c.Emisor ?? new Emisor();
            raiz.H(new Nodo("cfdi", "Emisor", NsCfdi))
                .A("Rfc", e.Rfc)
                .A("Nombre", e.Nombre)
                .A("RegimenFiscal", e.RegimenFiscal)
                .A("FacAtrAdquirente", e.FacAtrAdquirente);

            // Rfc is compared exactly, so only that literal value keeps ResidenciaFiscal and
            // NumRegIdTrib; any other Rfc drops both even when they are set.
            Receptor r0 = c.Receptor ?? new Receptor();
            // Tax residence and foreign tax id belong only to the generic foreign RFC.
            bool extranjero = r0.Rfc == "XEXX010101000";
            raiz.H(new Nodo("cfdi", "Receptor", NsCfdi))
                .A("Rfc", r0.Rfc)
                .A("Nombre", r0.Nombre)
                .A("DomicilioFiscalReceptor", r0.DomicilioFiscalReceptor)
                .A("ResidenciaFiscal", extranjero ? r0.ResidenciaFiscal : null)
                .A("NumRegIdTrib", extranjero ? r0.NumRegIdTrib : null)
                .A("RegimenFiscalReceptor", r0.RegimenFiscalReceptor)
                .A("UsoCFDI", r0.UsoCFDI);

            // Conceptos is always written, and c.Conceptos and its list are read without a null
            // check, so every Comprobante passed in must carry them.
            Nodo conceptos = raiz.H(new Nodo("cfdi", "Conceptos", NsCfdi));
            foreach (Concepto k in c.Conceptos.Concepto)
            {
                Nodo n = conceptos.H(new Nodo("cfdi", "Concepto", NsCfdi))
                    .A("ClaveProdServ", k.ClaveProdServ)
                    .A("NoIdentificacion", k.NoIdentificacion)
                    .A("Cantidad", Cantidad(k.Cantidad))
                    .A("ClaveUnidad", k.ClaveUnidad)
                    .A("Unidad", k.Unidad)
                    .A("Descripcion", k.Descripcion)
                    .A("ValorUnitario", Seis(k.ValorUnitario))
                    .A("Importe", Seis(k.Importe))
                    .A("Descuento", SiPositivo(k.Descuento, Seis))
                    .A("ObjetoImp", k.ObjetoImp);
                ImpuestosC ic = k.Impuestos;
                // The concept's Impuestos element is written only when it has at least one
                // transfer or withholding; within it Traslados comes before Retenciones.
                if (ic != null && (ic.Traslados.Count > 0 || ic.Retenciones.Count > 0))
                {
                    Nodo imp = n.H(new Nodo("cfdi", "Impuestos", NsCfdi));
                    if (ic.Traslados.Count > 0)
                    {
                        Nodo tras = imp.H(new Nodo("cfdi", "Traslados", NsCfdi));
                        foreach (TrasladoC t in ic.Traslados)
                        {
                            // An exempt transfer keeps Base, Impuesto and TipoFactor but drops
                            // TasaOCuota and Importe from both the XML and the chain.
                            bool exento = t.TipoFactor == "Exento";
                            tras.H(new Nodo("cfdi", "Traslado", NsCfdi))
                                .A("Base", Seis(t.Basee))
                                .A("Impuesto", t.Impuesto)
                                .A("TipoFactor", t.TipoFactor)
                                .A("TasaOCuota", exento ? null : Tasa(t.TasaOCuota))
                                .A("Importe", exento ? null : Seis(t.Importe));
                        }
                    }
                    if (ic.Retenciones.Count > 0)
                    {
                        Nodo rets = imp.H(new Nodo("cfdi", "Retenciones", NsCfdi));
                        foreach (RetencionC t in ic.Retenciones)
                        {
                            rets.H(new Nodo("cfdi", "Retencion", NsCfdi))
                                .A("Base", Seis(t.Basee))
                                .A("Impuesto", t.Impuesto)
                                .A("TipoFactor", t.TipoFactor)
                                .A("TasaOCuota", Tasa(t.TasaOCuota))
                                .A("Importe", Seis(t.Importe));
                        }
                    }
                }
                // Each customs entry becomes its own InformacionAduanera element after the
                // concept's taxes, one attribute each.
                foreach (InformacionAduaneraC ia in k.InformacionAduanera)
                {
                    n.H(new Nodo("cfdi", "InformacionAduanera", NsCfdi)).A("NumeroPedimento", ia.NumeroPedimento);
                }
            }

            // At invoice level the order is reversed compared with the concepts: Retenciones
            // before Traslados, and amounts and bases use two decimals instead of up to six.
            Impuestos it = c.Impuestos;
            if (it != null && (it.Traslados.Count > 0 || it.Retenciones.Count > 0))
            {
                decimal trasladados = 0;
                bool hayconimporte = false;
                // Exempt transfers add nothing and do not count as having an amount, so an invoice
                // whose only transfers are exempt gets no TotalImpuestosTrasladados.
                foreach (Traslado t in it.Traslados)
                {
                    if (t.TipoFactor != "Exento")
                    {
                        // Each amount is rounded exactly as Dinero will round it when written
                        // below: transfers of 16.005 and 3.333 are written as 16.01 and 3.33 and
                        // give a total of 19.34, not the 19.338 of the raw sum.
                        trasladados += Math.Round(t.Importe, 2, MidpointRounding.AwayFromZero);
                        hayconimporte = true;
                    }
                }
                decimal retenidos = 0;
                foreach (Retencion t in it.Retenciones)
                {
                    // Withholdings are all summed, since none are exempt; any withholding in the
                    // list makes TotalImpuestosRetenidos appear, even one of zero.
                    retenidos += Math.Round(t.Importe, 2, MidpointRounding.AwayFromZero);
                }
                // The totals are the sums of the amounts written below, so they always agree with
                // them; they are left out when there is nothing of their kind.
                Nodo imp = raiz.H(new Nodo("cfdi", "Impuestos", NsCfdi))
                    .A("TotalImpuestosRetenidos", it.Retenciones.Count > 0 ? Dinero(retenidos) : null)
                    .A("TotalImpuestosTrasladados", hayconimporte ? Dinero(trasladados) : null);
                // Invoice-level withholdings carry only Impuesto and Importe; Base and rate are
                // not written for them.
                if (it.Retenciones.Count > 0)
                {
                    Nodo rets = imp.H(new Nodo("cfdi", "Retenciones", NsCfdi));
                    foreach (Retencion t in it.Retenciones)
                    {
                        rets.H(new Nodo("cfdi", "Retencion", NsCfdi)).A("Impuesto", t.Impuesto).A("Importe", Dinero(t.Importe));
                    }
                }
                if (it.Traslados.Count > 0)
                {
                    Nodo tras = imp.H(new Nodo("cfdi", "Traslados", NsCfdi));
                    foreach (Traslado t in it.Traslados)
                    {
                        bool exento = t.TipoFactor == "Exento";
                        tras.H(new Nodo("cfdi", "Traslado", NsCfdi))
                            .A("Base", Dinero(t.Basee))
                            .A("Impuesto", t.Impuesto)
                            .A("TipoFactor", t.TipoFactor)
                            .A("TasaOCuota", exento ? null : Tasa(t.TasaOCuota))
                            .A("Importe", exento ? null : Dinero(t.Importe));
                    }
                }
            }

            // The Complemento element appears only when at least one complement is present, and
            // its children follow a fixed order: Carta Porte, then foreign trade, then payments.
            if (com != null && (com.CartaPorte != null || com.ComercioExterior != null || com.Pagos != null))
            {
                Nodo complemento = raiz.H(new Nodo("cfdi", "Complemento", NsCfdi));
                if (com.CartaPorte != null)
                {
                    complemento.H(NodoCartaPorte(com.CartaPorte));
                }
                if (com.ComercioExterior != null)
                {
                    complemento.H(NodoComercioExterior(com.ComercioExterior));
                }
                if (com.Pagos != null)
                {
                    complemento.H(NodoPagos(com.Pagos));
                }
            }
            return raiz;
        }

        /// <summary>
        /// Shared by Carta Porte and foreign trade; only the prefix and namespace differ, the
        /// attribute order is the same for both.
        /// </summary>
        static Nodo NodoDomicilio(string prefijo, string ns, Domicilio d)
        {
            return new Nodo(prefijo, "Domicilio", ns)
                .A("Calle", d.Calle)
                .A("NumeroExterior", d.NumeroExterior)
                .A("NumeroInterior", d.NumeroInterior)
                .A("Colonia", d.Colonia)
                .A("Localidad", d.Localidad)
                .A("Referencia", d.Referencia)
                .A("Municipio", d.Municipio)
                .A("Estado", d.Estado)
                .A("Pais", d.Pais)
                .A("CodigoPostal", d.CodigoPostal);
        }

        /// <summary>
        /// Builds the cartaporte31:CartaPorte element; cp.Ubicaciones and cp.Mercancias are read
        /// without a null check, so both must be set.
        /// </summary>
        static Nodo NodoCartaPorte(CartaPorte cp)
        {
            const string p = "cartaporte31";
            Nodo n = new Nodo(p, "CartaPorte", NsCartaPorte)
                .A("Version", cp.Version)
                .A("IdCCP", cp.IdCCP)
                .A("TranspInternac", cp.TranspInternac)
                .A("EntradaSalidaMerc", cp.EntradaSalidaMerc)
                .A("PaisOrigenDestino", cp.PaisOrigenDestino)
                .A("ViaEntradaSalida", cp.ViaEntradaSalida)
                .A("TotalDistRec", SiPositivo(cp.TotalDistRec, Dinero))
                .A("RegistroISTMO", cp.RegistroISTMO)
                .A("UbicacionPoloOrigen", cp.UbicacionPoloOrigen)
                .A("UbicacionPoloDestino", cp.UbicacionPoloDestino);
            // The single RegimenAduanero value is wrapped in two levels, RegimenesAduaneros and
            // RegimenAduaneroCCP, and nothing is written when it is empty.
            if (!string.IsNullOrEmpty(cp.RegimenAduanero))
            {
                n.H(new Nodo(p, "RegimenesAduaneros", NsCartaPorte))
                    .H(new Nodo(p, "RegimenAduaneroCCP", NsCartaPorte)).A("RegimenAduanero", cp.RegimenAduanero);
            }
            Nodo ubs = n.H(new Nodo(p, "Ubicaciones", NsCartaPorte));
            // Each location always gets FechaHoraSalidaLlegada, while DistanciaRecorrida appears
            // only when positive and Domicilio only when set.
            foreach (Ubicacion u in cp.Ubicaciones.Ubicacion)
            {
                Nodo un = ubs.H(new Nodo(p, "Ubicacion", NsCartaPorte))
                    .A("TipoUbicacion", u.TipoUbicacion)
                    .A("IDUbicacion", u.IDUbicacion)
                    .A("RFCRemitenteDestinatario", u.RFCRemitenteDestinatario)
                    .A("NombreRemitenteDestinatario", u.NombreRemitenteDestinatario)
                    .A("NumRegIdTrib", u.NumRegIdTrib)
                    .A("ResidenciaFiscal", u.ResidenciaFiscal)
                    .A("FechaHoraSalidaLlegada", Fecha(u.FechaHoraSalidaLlegada))
                    .A("DistanciaRecorrida", SiPositivo(u.DistanciaRecorrida, Dinero));
                if (u.Domicilio != null)
                {
                    un.H(NodoDomicilio(p, NsCartaPorte, u.Domicilio));
                }
            }
            // PesoBrutoTotal and NumTotalMercancias are always written, even as "0"; PesoNetoTotal
            // and CargoPorTasacion appear only when positive.
            Mercancias m = cp.Mercancias;
            Nodo mn = n.H(new Nodo(p, "Mercancias", NsCartaPorte))
                .A("PesoBrutoTotal", Cantidad(m.PesoBrutoTotal))
                .A("UnidadPeso", m.UnidadPeso)
                .A("PesoNetoTotal", SiPositivo(m.PesoNetoTotal, Cantidad))
                .A("NumTotalMercancias", m.NumTotalMercancias.ToString(Inv))
                .A("CargoPorTasacion", SiPositivo(m.CargoPorTasacion, Dinero));
            // Inside each good, its customs documents come before its CantidadTransporta entries;
            // PesoEnKg and Cantidad are always written.
            foreach (Mercancia x in m.Mercancia)
            {
                Nodo xn = mn.H(new Nodo(p, "Mercancia", NsCartaPorte))
                    .A("BienesTransp", x.BienesTransp)
                    .A("Descripcion", x.Descripcion)
                    .A("Cantidad", Cantidad(x.Cantidad))
                    .A("ClaveUnidad", x.ClaveUnidad)
                    .A("Unidad", x.Unidad)
                    .A("Dimensiones", x.Dimensiones)
                    .A("MaterialPeligroso", x.MaterialPeligroso)
                    .A("CveMaterialPeligroso", x.CveMaterialPeligroso)
                    .A("Embalaje", x.Embalaje)
                    .A("DescripEmbalaje", x.DescripEmbalaje)
                    .A("PesoEnKg", Cantidad(x.PesoEnKg))
                    .A("ValorMercancia", SiPositivo(x.ValorMercancia, Dinero))
                    .A("Moneda", x.Moneda)
                    .A("FraccionArancelaria", x.FraccionArancelaria)
                    .A("TipoMateria", x.TipoMateria)
                    .A("DescripcionMateria", x.DescripcionMateria);
                foreach (DocumentacionAduanera d in x.DocumentacionAduanera)
                {
                    xn.H(new Nodo(p, "DocumentacionAduanera", NsCartaPorte))
                        .A("TipoDocumento", d.TipoDocumento)
                        .A("NumPedimento", d.NumPedimento)
                        .A("IdentDocAduanero", d.IdentDocAduanero)
                        .A("RFCImpo", d.RFCImpo);
                }
                foreach (CantidadTransporta t in x.CantidadTransporta)
                {
                    xn.H(new Nodo(p, "CantidadTransporta", NsCartaPorte))
                        .A("Cantidad", Cantidad(t.Cantidad))
                        .A("IDOrigen", t.IDOrigen)
                        .A("IDDestino", t.IDDestino);
                }
            }
            // With a transport node present, IdentificacionVehicular and Seguros are always
            // written, falling back to empty objects, so AnioModeloVM and PesoBrutoVehicular
            // appear even as "0".
            Autotransporte a = m.Autotransporte;
            if (a != null)
            {
                Nodo an = mn.H(new Nodo(p, "Autotransporte", NsCartaPorte))
                    .A("PermSCT", a.PermSCT)
                    .A("NumPermisoSCT", a.NumPermisoSCT);
                IdentificacionVehicular iv = a.IdentificacionVehicular ?? new IdentificacionVehicular();
                an.H(new Nodo(p, "IdentificacionVehicular", NsCartaPorte))
                    .A("ConfigVehicular", iv.ConfigVehicular)
                    .A("PesoBrutoVehicular", Cantidad(iv.PesoBrutoVehicular))
                    .A("PlacaVM", iv.PlacaVM)
                    .A("AnioModeloVM", iv.AnioModeloVM.ToString(Inv));
                Seguros s = a.Seguros ?? new Seguros();
                an.H(new Nodo(p, "Seguros", NsCartaPorte))
                    .A("AseguraRespCivil", s.AseguraRespCivil)
                    .A("PolizaRespCivil", s.PolizaRespCivil)
                    .A("AseguraMedAmbiente", s.AseguraMedAmbiente)
                    .A("PolizaMedAmbiente", s.PolizaMedAmbiente)
                    .A("AseguraCarga", s.AseguraCarga)
                    .A("PolizaCarga", s.PolizaCarga)
                    .A("PrimaSeguro", SiPositivo(s.PrimaSeguro, Dinero));
                // The Remolques element is written only when at least one trailer is listed.
                if (a.Remolques != null && a.Remolques.Remolque.Count > 0)
                {
                    Nodo rn = an.H(new Nodo(p, "Remolques", NsCartaPorte));
                    foreach (Remolque r in a.Remolques.Remolque)
                    {
                        rn.H(new Nodo(p, "Remolque", NsCartaPorte)).A("SubTipoRem", r.SubTipoRem).A("Placa", r.Placa);
                    }
                }
            }
            FiguraTransporte f = cp.FiguraTransporte;
            // FiguraTransporte is written only with at least one figure; each figure's
            // PartesTransporte come before its Domicilio.
            if (f != null && f.TiposFigura.Count > 0)
            {
                Nodo fn = n.H(new Nodo(p, "FiguraTransporte", NsCartaPorte));
                foreach (TiposFigura t in f.TiposFigura)
                {
                    Nodo tn = fn.H(new Nodo(p, "TiposFigura", NsCartaPorte))
                        .A("TipoFigura", t.TipoFigura)
                        .A("RFCFigura", t.RFCFigura)
                        .A("NumLicencia", t.NumLicencia)
                        .A("NombreFigura", t.NombreFigura)
                        .A("NumRegIdTribFigura", t.NumRegIdTribFigura)
                        .A("ResidenciaFiscalFigura", t.ResidenciaFiscalFigura);
                    foreach (PartesTransporte pt in t.PartesTransporte)
                    {
                        tn.H(new Nodo(p, "PartesTransporte", NsCartaPorte)).A("ParteTransporte", pt.ParteTransporte);
                    }
                    if (t.Domicilio != null)
                    {
                        tn.H(NodoDomicilio(p, NsCartaPorte, t.Domicilio));
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Builds the cce20:ComercioExterior element; TipoCambioUSD and TotalUSD are always
        /// written, unlike the optional text attributes.
        /// </summary>
        static Nodo NodoComercioExterior(ComercioExterior ce)
        {
            const string p = "cce20";
            Nodo n = new Nodo(p, "ComercioExterior", NsComercio)
                .A("Version", ce.Version)
                .A("ClaveDePedimento", ce.ClaveDePedimento)
                .A("CertificadoOrigen", ce.CertificadoOrigen)
                .A("NumCertificadoOrigen", ce.NumCertificadoOrigen)
                .A("NumeroExportadorConfiable", ce.NumeroExportadorConfiable)
                .A("Incoterm", ce.Incoterm)
                .A("Observaciones", ce.Observaciones)
                .A("TipoCambioUSD", Cantidad(ce.TipoCambioUSD))
                .A("TotalUSD", Dinero(ce.TotalUSD));
            // An Emisor without a Domicilio still produces an empty element, which has no
            // attributes and so adds nothing to the chain.
            if (ce.Emisor != null)
            {
                Nodo en = n.H(new Nodo(p, "Emisor", NsComercio));
                if (ce.Emisor.Domicilio != null)
                {
                    en.H(NodoDomicilio(p, NsComercio, ce.Emisor.Domicilio));
                }
            }
            // NumRegIdTrib is dropped when empty, but the Receptor element itself is written
            // whenever ce.Receptor is set.
            if (ce.Receptor != null)
            {
                Nodo rn = n.H(new Nodo(p, "Receptor", NsComercio)).A("NumRegIdTrib", ce.Receptor.NumRegIdTrib);
                if (ce.Receptor.Domicilio != null)
                {
                    rn.H(NodoDomicilio(p, NsComercio, ce.Receptor.Domicilio));
                }
            }
            if (ce.Mercancias != null)
            {
                Nodo mn = n.H(new Nodo(p, "Mercancias", NsComercio));
                // Customs quantity uses up to six decimals while the two money values use exactly
                // two; all four numeric values are always written.
                foreach (Mercancia m in ce.Mercancias.Mercancia)
                {
                    mn.H(new Nodo(p, "Mercancia", NsComercio))
                        .A("NoIdentificacion", m.NoIdentificacion)
                        .A("FraccionArancelaria", m.FraccionArancelaria)
                        .A("CantidadAduana", Cantidad(m.CantidadAduana))
                        .A("UnidadAduana", m.UnidadAduana)
                        .A("ValorUnitarioAduana", Dinero(m.ValorUnitarioAduana))
                        .A("ValorDolares", Dinero(m.ValorDolares));
                }
            }
            return n;
        }

        /// <summary>
        /// Builds the pago20:Pagos element: the Totales child first, then one Pago per payment with
        /// its related documents and its own taxes.
        /// </summary>
        static Nodo NodoPagos(Pagos pg)
        {
            const string p = "pago20";
            // Version is the literal "2.0" here, not a value taken from the Pagos object.
            Nodo n = new Nodo(p, "Pagos", NsPagos).A("Version", "2.0");
            // Each IVA tax total is keyed on its base: with TotalTrasladosBaseIVA0 at 1000 and a
            // zero tax, TotalTrasladosImpuestoIVA0 is still written as "0.00", and with a zero
            // base both are left out whatever the tax holds.
            PTotales t = pg.Totales ?? new PTotales();
            n.H(new Nodo(p, "Totales", NsPagos))
                .A("TotalRetencionesIVA", SiPositivo(t.TotalRetencionesIVA, Dinero))
                .A("TotalRetencionesISR", SiPositivo(t.TotalRetencionesISR, Dinero))
                .A("TotalRetencionesIEPS", SiPositivo(t.TotalRetencionesIEPS, Dinero))
                .A("TotalTrasladosBaseIVA16", SiPositivo(t.TotalTrasladosBaseIVA16, Dinero))
                .A("TotalTrasladosImpuestoIVA16", SiPositivo(t.TotalTrasladosBaseIVA16, x => Dinero(t.TotalTrasladosImpuestoIVA16)))
                .A("TotalTrasladosBaseIVA8", SiPositivo(t.TotalTrasladosBaseIVA8, Dinero))
                .A("TotalTrasladosImpuestoIVA8", SiPositivo(t.TotalTrasladosBaseIVA8, x => Dinero(t.TotalTrasladosImpuestoIVA8)))
                .A("TotalTrasladosBaseIVA0", SiPositivo(t.TotalTrasladosBaseIVA0, Dinero))
                .A("TotalTrasladosImpuestoIVA0", SiPositivo(t.TotalTrasladosBaseIVA0, x => Dinero(t.TotalTrasladosImpuestoIVA0)))
                .A("TotalTrasladosBaseIVAExento", SiPositivo(t.TotalTrasladosBaseIVAExento, Dinero))
                .A("MontoTotalPagos", Dinero(t.MontoTotalPagos));
            foreach (Pago pa in pg.Pago)
            {
                // For MXN payments TipoCambioP is forced to "1" whatever the object holds; other
                // currencies get the stored rate with up to six decimals.
                Nodo pn = n.H(new Nodo(p, "Pago", NsPagos))
                    .A("FechaPago", Fecha(pa.FechaPago))
                    .A("FormaDePagoP", pa.FormaDePagoP)
                    .A("MonedaP", pa.MonedaP)
                    .A("TipoCambioP", pa.MonedaP == "MXN" ? "1" : Cantidad(pa.TipoCambioP))
                    .A("Monto", Dinero(pa.Monto))
                    .A("NumOperacion", pa.NumOperacion)
                    .A("RfcEmisorCtaOrd", pa.RfcEmisorCtaOrd)
                    .A("NomBancoOrdExt", pa.NomBancoOrdExt)
                    .A("CtaOrdenante", pa.CtaOrdenante)
                    .A("RfcEmisorCtaBen", pa.RfcEmisorCtaBen)
                    .A("CtaBeneficiario", pa.CtaBeneficiario)
                    .A("TipoCadPago", pa.TipoCadPago)
                    .A("CertPago", pa.CertPago)
                    .A("CadPago", pa.CadPago)
                    .A("SelloPago", pa.SelloPago);
                // EquivalenciaDR and the three balance amounts are always written, so a zero shows
                // as "0" or "0.00" rather than being left out.
                foreach (PDoctoRelacionado d in pa.DoctoRelacionado)
                {
                    Nodo dn = pn.H(new Nodo(p, "DoctoRelacionado", NsPagos))
                        .A("IdDocumento", d.IdDocumento)
                        .A("Serie", d.Serie)
                        .A("Folio", d.Folio)
                        .A("MonedaDR", d.MonedaDR)
                        .A("EquivalenciaDR", Cantidad(d.EquivalenciaDR))
                        .A("NumParcialidad", d.NumParcialidad)
                        .A("ImpSaldoAnt", Dinero(d.ImpSaldoAnt))
                        .A("ImpPagado", Dinero(d.ImpPagado))
                        .A("ImpSaldoInsoluto", Dinero(d.ImpSaldoInsoluto))
                        .A("ObjetoImpDR", d.ObjetoImpDR);
                    // Each list is checked for null container and for count, so ImpuestosDR
                    // appears only when there is at least one withholding or transfer to write.
                    ImpuestosDR idr = d.ImpuestosDR;
                    bool hayret = idr != null && idr.RetencionesDR != null && idr.RetencionesDR.RetencionDR.Count > 0;
                    bool haytras = idr != null && idr.TrasladosDR != null && idr.TrasladosDR.TrasladoDR.Count > 0;
                    if (hayret || haytras)
                    {
                        Nodo imp = dn.H(new Nodo(p, "ImpuestosDR", NsPagos));
                        if (hayret)
                        {
                            Nodo rn = imp.H(new Nodo(p, "RetencionesDR", NsPagos));
                            foreach (RetencionDR r in idr.RetencionesDR.RetencionDR)
                            {
                                rn.H(new Nodo(p, "RetencionDR", NsPagos))
                                    .A("BaseDR", Seis(r.BaseDR))
                                    .A("ImpuestoDR", r.ImpuestoDR)
                                    .A("TipoFactorDR", r.TipoFactorDR)
                                    .A("TasaOCuotaDR", Tasa(r.TasaOCuotaDR))
                                    .A("ImporteDR", Seis(r.ImporteDR));
                            }
                        }
                        if (haytras)
                        {
                            Nodo tn = imp.H(new Nodo(p, "TrasladosDR", NsPagos));
                            foreach (TrasladoDR r in idr.TrasladosDR.TrasladoDR)
                            {
                                bool exento = r.TipoFactorDR == "Exento";
                                tn.H(new Nodo(p, "TrasladoDR", NsPagos))
                                    .A("BaseDR", Seis(r.BaseDR))
                                    .A("ImpuestoDR", r.ImpuestoDR)
                                    .A("TipoFactorDR", r.TipoFactorDR)
                                    .A("TasaOCuotaDR", exento ? null : Tasa(r.TasaOCuotaDR))
                                    .A("ImporteDR", exento ? null : Seis(r.ImporteDR));
                            }
                        }
                    }
                }
                ImpuestosP ip = pa.Impuestos;
                // Here the presence of the RetencionesP or TrasladosP container decides whether
                // its element is written; the number of entries it holds is not checked.
                if (ip != null && (ip.RetencionesP != null || ip.TrasladosP != null))
                {
                    Nodo imp = pn.H(new Nodo(p, "ImpuestosP", NsPagos));
                    if (ip.RetencionesP != null)
                    {
                        Nodo rn = imp.H(new Nodo(p, "RetencionesP", NsPagos));
                        foreach (RetencionP r in ip.RetencionesP.RetencionP)
                        {
                            rn.H(new Nodo(p, "RetencionP", NsPagos)).A("ImpuestoP", r.ImpuestoP).A("ImporteP", Seis(r.ImporteP));
                        }
                    }
                    if (ip.TrasladosP != null)
                    {
                        Nodo tn = imp.H(new Nodo(p, "TrasladosP", NsPagos));
                        foreach (TrasladoP r in ip.TrasladosP.TrasladoP)
                        {
                            // As with the other transfer levels, an exempt payment transfer keeps
                            // its base, tax and factor but drops rate and amount.
                            bool exento = r.TipoFactorP == "Exento";
                            tn.H(new Nodo(p, "TrasladoP", NsPagos))
                                .A("BaseP", Seis(r.BaseP))
                                .A("ImpuestoP", r.ImpuestoP)
                                .A("TipoFactorP", r.TipoFactorP)
                                .A("TasaOCuotaP", exento ? null : Tasa(r.TasaOCuotaP))
                                .A("ImporteP", exento ? null : Seis(r.ImporteP));
                        }
                    }
                }
            }
            return n;
        }

        #endregion

        #region cadena original

        /// <summary>
        /// Trims the value and collapses each run of whitespace inside it to one space: "  A \t B
        /// " becomes "A B".
        /// </summary>
        static string Normalizar(string v)
        {
            StringBuilder sb = new StringBuilder();
            bool espacio = false;
            // Trimming first means a whitespace run can only be followed by another character, so
            // the pending space is never appended at the end.
            foreach (char ch in v.Trim())
            {
                if (char.IsWhiteSpace(ch))
                {
                    espacio = true;
                    continue;
                }
                if (espacio)
                {
                    sb.Append(' ');
                    espacio = false;
                }
                sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The original chain of the nodes (see the class summary).
        /// </summary>
        public static string CadenaOriginal(Nodo raiz)
        {
            // Values are gathered into one flat list by a depth-first walk that starts with the
            // root's own attributes.
            List<string> valores = new List<string>();
            Recorrer(raiz, valores, true);
            // The values are joined with '|' and framed by "||" on each side, so two values "A"
            // and "B" give "||A|B||".
            return "||" + string.Join("|", valores.ToArray()) + "||";
        }

        /// <summary>
        /// Walks a node's own attributes first, then each child in order; esraiz is true only for
        /// the call made from CadenaOriginal.
        /// </summary>
        static void Recorrer(Nodo n, List<string> valores, bool esraiz)
        {
            foreach (KeyValuePair<string, string> a in n.Atributos)
            {
                // xsi attributes never enter the chain; Sello and Certificado are skipped only on
                // the root, where they are inserted.
                if (a.Key.StartsWith("xsi:") || (esraiz && (a.Key == "Sello" || a.Key == "Certificado")))
                {
                    continue;
                }
                // The two invoice totals are held back here so they can be placed after their own
                // lists below instead of before them.
                if (n.Nombre == "Impuestos" && n.Prefijo == "cfdi" && (a.Key == "TotalImpuestosRetenidos" || a.Key == "TotalImpuestosTrasladados"))
                {
                    continue;
                }
                valores.Add(Normalizar(a.Value));
            }
            foreach (Nodo h in n.Hijos)
            {
                Recorrer(h, valores, false);
                // This test also matches the concept-level cfdi:Impuestos elements, but those
                // never hold the total attributes, so Valor returns null and nothing is added for
                // them.
                if (n.Nombre == "Impuestos" && n.Prefijo == "cfdi")
                {
                    // Invoice-level totals follow their own list.
                    string total = h.Nombre == "Retenciones" ? "TotalImpuestosRetenidos" : h.Nombre == "Traslados" ? "TotalImpuestosTrasladados" : null;
                    // Retenciones is followed by TotalImpuestosRetenidos and Traslados by
                    // TotalImpuestosTrasladados, giving withholdings, their total, transfers, then
                    // their total; a total left out of the tree adds nothing.
                    string valor = total == null ? null : Valor(n, total);
                    if (valor != null)
                    {
                        valores.Add(Normalizar(valor));
                    }
                }
            }
        }

        /// <summary>
        /// Linear search returning the first attribute with that name, or null when there is none.
        /// </summary>
        static string Valor(Nodo n, string nombre)
        {
            foreach (KeyValuePair<string, string> a in n.Atributos)
            {
                if (a.Key == nombre)
                {
                    return a.Value;
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Turns the tree into XML text with a UTF-8 declaration and no indentation, so the text
        /// holds no whitespace between elements.
        /// </summary>
        static string Escribir(Nodo raiz)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement e = Elemento(doc, raiz);
            // Every namespace is declared on the root, as the SAT's samples do.
            e.SetAttribute("xmlns:cfdi", NsCfdi);
            e.SetAttribute("xmlns:xsi", NsXsi);
            string esquemas = Valor(raiz, "xsi:schemaLocation");
            // The same schemaLocation text that ConstruirNodos built decides which complement
            // prefixes are declared, so declarations and schema pairs always match.
            if (esquemas.Contains(NsCartaPorte)) e.SetAttribute("xmlns:cartaporte31", NsCartaPorte);
            if (esquemas.Contains(NsComercio)) e.SetAttribute("xmlns:cce20", NsComercio);
            if (esquemas.Contains(NsPagos)) e.SetAttribute("xmlns:pago20", NsPagos);
            doc.AppendChild(e);
            using (StringWriterUtf8 sw = new StringWriterUtf8())
            {
                XmlWriterSettings ws = new XmlWriterSettings();
                // UTF-8 without a byte-order mark; Indent off keeps the output on one line.
                ws.Encoding = new UTF8Encoding(false);
                ws.Indent = false;
                using (XmlWriter w = XmlWriter.Create(sw, ws))
                {
                    doc.Save(w);
                }
                return sw.ToString();
            }
        }

        static XmlElement Elemento(XmlDocument doc, Nodo n)
        {
            // Each element is created with its own prefix and namespace URI; child elements are
            // created recursively and appended in Hijos order.
            XmlElement e = doc.CreateElement(n.Prefijo, n.Nombre, n.Ns);
            foreach (KeyValuePair<string, string> a in n.Atributos)
            {
                if (a.Key.StartsWith("xsi:"))
                {
                    // The "xsi:" part is cut off with Substring(4), so "xsi:schemaLocation"
                    // becomes a schemaLocation attribute in the XMLSchema-instance namespace.
                    XmlAttribute x = doc.CreateAttribute("xsi", a.Key.Substring(4), NsXsi);
                    x.Value = a.Value;
                    e.Attributes.Append(x);
                    continue;
                }
                // All other attributes are set by plain name with no namespace, which is how the
                // CFDI schemas define them.
                e.SetAttribute(a.Key, a.Value);
            }
            foreach (Nodo h in n.Hijos)
            {
                e.AppendChild(Elemento(doc, h));
            }
            return e;
        }

        /// <summary>
        /// A StringWriter reports UTF-16 as its encoding; overriding it makes the writer report
        /// UTF-8 without a byte-order mark, matching the declaration created in Escribir.
        /// </summary>
        class StringWriterUtf8 : StringWriter
        {
            public override Encoding Encoding
            {
                get { return new UTF8Encoding(false); }
            }
        }
    }
}
