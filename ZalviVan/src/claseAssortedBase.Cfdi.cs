using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;

namespace ZalviVan
{
    /// <summary>
    /// CFDI helpers: tax dictionaries from the Speculum work tables (tra_* / ret_* columns),
    /// the invoice- and payment-level tax summaries, related CFDIs and the reading of the
    /// stamping service's replies.
    /// </summary>
    public partial class claseAssortedBase
    {
        #region traslados y retenciones por tasa

        static decimal DecimalColumna(DataRow renglon, string columna)
        {
            try
            {
                object o = renglon[columna];
                if (o == null || o == DBNull.Value)
                {
                    return 0;
                }
                if (o is string)
                {
                    decimal d;
                    return decimal.TryParse(((string)o).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
                }
                return Convert.ToDecimal(o, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// One entry per distinct tax (key: tra_tasafactorimpuesto) of the distinct-taxes table,
        /// with base and amount 0 for the caller to accumulate.
        /// </summary>
        public Dictionary<string, claseCfdiztraslados> TrasladosCfdi(DataTable distintos)
        {
            Dictionary<string, claseCfdiztraslados> traslados = new Dictionary<string, claseCfdiztraslados>();
            if (distintos == null)
            {
                return traslados;
            }
            foreach (DataRow r in distintos.Rows)
            {
                string llave = StringDataRow(r, "tra_tasafactorimpuesto");
                if (traslados.ContainsKey(llave))
                {
                    continue;
                }
                traslados.Add(llave, new claseCfdiztraslados(Int32v0(r, "tra_idimpuesto"), StringDataRow(r, "tra_claveimpuesto"),
                    StringDataRow(r, "tra_descripcion"), StringDataRow(r, "tra_tipofactor"), StringDataRow(r, "tra_tasa"),
                    DecimalColumna(r, "tra_tasaocuota"), 0, 0, llave));
            }
            return traslados;
        }

        /// <summary>
        /// The distinct taxes with the bases (tra_base) and amounts (tra_importe) of the detail
        /// rows added up per tax key. Detail rows whose key is not among the distinct ones are
        /// skipped. Rows that carry only the base (the global invoice's and the Z cut's staged
        /// transfers are written with amount 0) give the amount as the base by the rate or quota.
        /// </summary>
        public Dictionary<string, claseCfdiztraslados> TrasladosCfdi(DataTable distintos, DataTable detalle)
        {
            Dictionary<string, claseCfdiztraslados> traslados = TrasladosCfdi(distintos);
            if (detalle == null)
            {
                return traslados;
            }
            foreach (DataRow r in detalle.Rows)
            {
                claseCfdiztraslados t;
                if (traslados.TryGetValue(StringDataRow(r, "tra_tasafactorimpuesto"), out t))
                {
                    t.Basee += DecimalColumna(r, "tra_base");
                    t.Importe += DecimalColumna(r, "tra_importe");
                }
            }
            foreach (claseCfdiztraslados t in traslados.Values)
            {
                if (t.Importe == 0)
                {
                    t.Importe = Math.Round(t.Basee * t.TasaOCuota, 6);
                }
            }
            return traslados;
        }

        /// <summary>
        /// One entry per distinct withholding (key: ret_tasafactorimpuesto), base and amount 0.
        /// </summary>
        public Dictionary<string, claseCfdizretenciones> RetencionesCfdi(DataTable distintos)
        {
            Dictionary<string, claseCfdizretenciones> retenciones = new Dictionary<string, claseCfdizretenciones>();
            if (distintos == null)
            {
                return retenciones;
            }
            foreach (DataRow r in distintos.Rows)
            {
                string llave = StringDataRow(r, "ret_tasafactorimpuesto");
                if (retenciones.ContainsKey(llave))
                {
                    continue;
                }
                retenciones.Add(llave, new claseCfdizretenciones(Int32v0(r, "ret_idimpuesto"), StringDataRow(r, "ret_claveimpuesto"),
                    StringDataRow(r, "ret_descripcion"), StringDataRow(r, "ret_tipofactor"), StringDataRow(r, "ret_tasa"),
                    DecimalColumna(r, "ret_tasaocuota"), 0, 0, llave));
            }
            return retenciones;
        }

        /// <summary>
        /// The distinct withholdings with ret_base and ret_importe of the detail rows added up
        /// per key.
        /// </summary>
        public Dictionary<string, claseCfdizretenciones> RetencionesCfdi(DataTable distintos, DataTable detalle)
        {
            Dictionary<string, claseCfdizretenciones> retenciones = RetencionesCfdi(distintos);
            if (detalle == null)
            {
                return retenciones;
            }
            foreach (DataRow r in detalle.Rows)
            {
                claseCfdizretenciones t;
                if (retenciones.TryGetValue(StringDataRow(r, "ret_tasafactorimpuesto"), out t))
                {
                    t.Basee += DecimalColumna(r, "ret_base");
                    t.Importe += DecimalColumna(r, "ret_importe");
                }
            }
            return retenciones;
        }

        #endregion

        #region resumenes de impuestos

        /// <summary>
        /// Invoice-level taxes from the concepts' own: transfers grouped by tax and rate (base
        /// and amount added up), withholdings grouped by tax (amount added up), with their
        /// totals. Null when no concept carries any tax, so the caller leaves the node out.
        /// </summary>
        public Impuestos ImpuestosCfdi(List<Concepto> conceptos)
        {
            List<Traslado> traslados = new List<Traslado>();
            List<Retencion> retenciones = new List<Retencion>();
            foreach (Concepto c in conceptos ?? new List<Concepto>())
            {
                if (c == null || c.Impuestos == null)
                {
                    continue;
                }
                foreach (TrasladoC t in c.Impuestos.Traslados ?? new List<TrasladoC>())
                {
                    Traslado existente = traslados.Find(x => x.Impuesto == t.Impuesto && x.TasaOCuota == t.TasaOCuota);
                    if (existente != null)
                    {
                        existente.Importe += t.Importe;
                        existente.Basee += t.Basee;
                    }
                    else
                    {
                        traslados.Add(new Traslado() { Basee = t.Basee, Importe = t.Importe, Impuesto = t.Impuesto, TasaOCuota = t.TasaOCuota, TipoFactor = t.TipoFactor });
                    }
                }
                foreach (RetencionC r in c.Impuestos.Retenciones ?? new List<RetencionC>())
                {
                    Retencion existente = retenciones.Find(x => x.Impuesto == r.Impuesto);
                    if (existente != null)
                    {
                        existente.Importe += r.Importe;
                    }
                    else
                    {
                        retenciones.Add(new Retencion() { Impuesto = r.Impuesto, Importe = r.Importe });
                    }
                }
            }
            if (traslados.Count == 0 && retenciones.Count == 0)
            {
                return null;
            }
            Impuestos impuestos = new Impuestos();
            impuestos.Traslados = traslados;
            impuestos.Retenciones = retenciones;
            // -1 keeps marking "none of this kind", as in Impuestos itself.
            if (traslados.Count > 0)
            {
                decimal total = 0;
                traslados.ForEach(x => total += x.Importe);
                impuestos.TotalImpuestosTrasladados = total;
            }
            if (retenciones.Count > 0)
            {
                decimal total = 0;
                retenciones.ForEach(x => total += x.Importe);
                impuestos.TotalImpuestosRetenidos = total;
            }
            return impuestos;
        }

        /// <summary>
        /// Payment-level taxes (Pagos 2.0) from the related documents' own: transfers grouped by
        /// tax, factor type and rate, withholdings by tax; each base and amount is taken into
        /// the payment's currency by dividing by the document's EquivalenciaDR (1 when not above
        /// 0) and rounded to 6 decimals. A group with nothing stays null; null when both are.
        /// </summary>
        public ImpuestosP ImpuestosCfdiP(List<PDoctoRelacionado> documentos)
        {
            TrasladosP trasladosp = new TrasladosP();
            RetencionesP retencionesp = new RetencionesP();
            foreach (PDoctoRelacionado d in documentos ?? new List<PDoctoRelacionado>())
            {
                if (d == null || d.ImpuestosDR == null)
                {
                    continue;
                }
                decimal equivalencia = d.EquivalenciaDR > 0 ? d.EquivalenciaDR : 1;
                if (d.ImpuestosDR.TrasladosDR != null)
                {
                    foreach (TrasladoDR t in d.ImpuestosDR.TrasladosDR.TrasladoDR)
                    {
                        TrasladoP p = trasladosp.TrasladoP.Find(x => x.ImpuestoP == t.ImpuestoDR && x.TipoFactorP == t.TipoFactorDR && x.TasaOCuotaP == t.TasaOCuotaDR);
                        if (p == null)
                        {
                            p = new TrasladoP() { ImpuestoP = t.ImpuestoDR, TipoFactorP = t.TipoFactorDR, TasaOCuotaP = t.TasaOCuotaDR };
                            trasladosp.TrasladoP.Add(p);
                        }
                        p.BaseP = Math.Round(p.BaseP + t.BaseDR / equivalencia, 6);
                        p.ImporteP = Math.Round(p.ImporteP + t.ImporteDR / equivalencia, 6);
                    }
                }
                if (d.ImpuestosDR.RetencionesDR != null)
                {
                    foreach (RetencionDR r in d.ImpuestosDR.RetencionesDR.RetencionDR)
                    {
                        RetencionP p = retencionesp.RetencionP.Find(x => x.ImpuestoP == r.ImpuestoDR);
                        if (p == null)
                        {
                            p = new RetencionP() { ImpuestoP = r.ImpuestoDR };
                            retencionesp.RetencionP.Add(p);
                        }
                        p.ImporteP = Math.Round(p.ImporteP + r.ImporteDR / equivalencia, 6);
                    }
                }
            }
            if (trasladosp.TrasladoP.Count == 0 && retencionesp.RetencionP.Count == 0)
            {
                return null;
            }
            ImpuestosP impuestos = new ImpuestosP();
            impuestos.TrasladosP = trasladosp.TrasladoP.Count > 0 ? trasladosp : null;
            impuestos.RetencionesP = retencionesp.RetencionP.Count > 0 ? retencionesp : null;
            return impuestos;
        }

        /// <summary>
        /// The related CFDIs of the work table (cfdr_tiporelacionclave, cfdr_uuid), one per row
        /// with a UUID.
        /// </summary>
        public List<CfdiRelacionado> ListaCfdiRelacionados(DataTable relacionados)
        {
            List<CfdiRelacionado> lista = new List<CfdiRelacionado>();
            if (relacionados == null)
            {
                return lista;
            }
            foreach (DataRow r in relacionados.Rows)
            {
                string uuid = StringDataRow(r, "cfdr_uuid").Trim();
                if (uuid.Length == 0)
                {
                    continue;
                }
                lista.Add(new CfdiRelacionado() { TipoRelacion = StringDataRow(r, "cfdr_tiporelacionclave").Trim(), UUID = uuid });
            }
            return lista;
        }

        /// <summary>
        /// IdCCP of a Carta Porte 3.x complement: a new UUID whose first three characters are
        /// "CCC" (36 characters, upper case).
        /// </summary>
        public string IdCCP()
        {
            return "CCC" + Guid.NewGuid().ToString().ToUpperInvariant().Substring(3);
        }

        #endregion

        #region respuestas del servicio de timbrado

        static string TextoNodo(XmlNode raiz, string nombre)
        {
            XmlNode nodo = raiz.SelectSingleNode(nombre);
            return nodo == null ? string.Empty : nodo.InnerText.Trim();
        }

        static bool BoolNodo(XmlNode raiz, string nombre)
        {
            return string.Equals(TextoNodo(raiz, nombre), "true", StringComparison.OrdinalIgnoreCase);
        }

        static string DeBase64(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return string.Empty;
            }
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(texto));
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads a reply of the stamping web service: servicioTimbrado (timbradoOk, codigo,
        /// mensaje, saldo, xmlBase64), servicioCancel (statusOk, codigo and mensaje of the first
        /// cancelacion when present, acuseCancelBase64), servicioConsultaComprobante (consultaOk,
        /// codigo, estatusCfdi as CodigoStatusCancelacion) and servicioConsulta (consultaOk,
        /// xmlBase64 of the receipt). The base64 documents are decoded into Xml. Empty or
        /// unreadable text gives a reply with every flag false.
        /// </summary>
        public RespuestaProdigia ObtenerRespuestaProdigia(string respuesta)
        {
            RespuestaProdigia r = new RespuestaProdigia();
            if (string.IsNullOrEmpty(respuesta))
            {
                return r;
            }
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            try
            {
                xml.LoadXml(respuesta);
            }
            catch (XmlException)
            {
                r.Mensaje = respuesta;
                return r;
            }
            XmlNode raiz = xml.DocumentElement;
            r.TimbradoOk = BoolNodo(raiz, "timbradoOk");
            r.StatusOk = BoolNodo(raiz, "statusOk");
            r.ConsultaOk = BoolNodo(raiz, "consultaOk");
            r.Codigo = TextoNodo(raiz, "codigo");
            r.Mensaje = TextoNodo(raiz, "mensaje");
            r.Saldo = TextoNodo(raiz, "saldo");
            r.CodigoStatusCancelacion = TextoNodo(raiz, "estatusCfdi");
            XmlNode cancelacion = raiz.SelectSingleNode("cancelaciones/cancelacion");
            if (cancelacion != null)
            {
                // The per-document code carries the cancellation result (201, 202, 96...).
                string codigo = TextoNodo(cancelacion, "codigo");
                r.Codigo = codigo.Length > 0 ? codigo : r.Codigo;
                string mensaje = TextoNodo(cancelacion, "mensaje");
                r.Mensaje = mensaje.Length > 0 ? mensaje : r.Mensaje;
            }
            string base64 = TextoNodo(raiz, "xmlBase64");
            if (base64.Length == 0)
            {
                base64 = TextoNodo(raiz, "acuseCancelBase64");
            }
            r.Xml = DeBase64(base64);
            return r;
        }

        #endregion
    }
}
