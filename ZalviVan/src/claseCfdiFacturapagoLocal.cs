/*
 * Stores and queries payment-receipt CFDI records and their detail, abono, transfer-tax and
 * withholding rows, and keeps the compressed XML and PDF of each receipt. GuardarCfdi takes a new
 * id from a sequence, then has GuardarXml read the stamp attributes into the timbre fields. It
 * concatenates INSERT text for the header and its child tables and runs it as one batch on the
 * local side. Only if that batch succeeds does it run a second batch of invoice and receivable
 * balance updates on the cloud side. It then renders the PDF and stores the compressed files as
 * bytes. Most Insert, Update and Borrar methods only return SQL text for callers to join and run,
 * with text values passed through EscaparTexto.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace ZalviVan
{
    public class claseCfdiFacturapagoLocal
    {
        /// <summary>
        /// Runs the SQL batches, commands and reads. Reads go through LeerTablaLocal or
        /// LeerTablaLocalCfdi, and writes go through LlamarSp, EjecutarComandoLocal or
        /// EjecutarComandoLocalCfdi, depending on which store the method targets.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Helper for table-row checks (DatatableWhithRows), file compression, reading files or
        /// columns into byte arrays, and deleting files.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        string _serie = string.Empty;
        string _folio = string.Empty;
        /// <summary>
        /// 1900-01-01 is also the default this class writes as the cancellation-process date of a
        /// new record, and the value LeerFechaProcesoCancelacion returns when its read fails.
        /// </summary>
        DateTime _fechaemision = new DateTime(1900, 1, 1);
        /// <summary>
        /// These stamp fields stay empty until GuardarXml parses a stamped document.
        /// InsertCFDI_Master reads _uuid and GuardarPdf reads all of them, so both give blank stamp
        /// data unless GuardarXml ran first on this instance.
        /// </summary>
        string _fechatimbrado = string.Empty;
        string _uuid = string.Empty;
        string _certificadosat = string.Empty;
        string _sellosat = string.Empty;
        string _sellocfdi = string.Empty;
        string _cadenaoriginal = string.Empty;

        public claseCfdiFacturapagoLocal()
        {
        }

        #region EJECUTORES PUBLICOS
        /// <summary>
        /// Runs the full save of one payment receipt. The local inserts come first, then the cloud
        /// balance updates, which run only if the local batch returned true. Last, PDF rendering
        /// and byte storage run whenever a positive id was obtained. dtCfdi must hold at least one
        /// row, because row 0 supplies the header values for both SQL batches.
        /// </summary>
        public void GuardarCfdi(
            int idsucursal, int idterminal,
            string serie, string folio, string nombrebase,
            DateTime fechaemision, string xmltimbrado, string carpetasistema,
            int idcliente, string cliente,
            decimal total,
            int idforma, int idmoneda, string moneda, string tipocambio,
            string comentarios, int idusuario, string usuario, string referenciacuenta,
            Image logotipo,
            DataTable dtCfdi,
            DataTable dtCfdiDet,
            DataTable dtCfdiAbonos,
            DataTable dtRelacionados,
            DataTable dtDomicilios,
            DataTable dtTraslados, DataTable dtTrasladosDocs, DataTable dtTrasladosTotal,
            DataTable dtRetenciones, DataTable dtRetencionesDocs, DataTable dtRetencionesTotal
        )
        {
            _serie = serie;
            _folio = folio;
            _fechaemision = fechaemision;

            #region ARCHIVOS DE SALIDA
            // Names the database passed to both LlamarSp calls, for example branch 3 and terminal
            // 2 give "facs3t2".
            string dbname = "facs" + idsucursal.ToString() + "t" + idterminal.ToString();
            // Output goes to a PAGOS subfolder of carpetasistema. It is created when missing, so
            // the XML save and the PDF FileStream below can write into it.
            string path = carpetasistema + @"\PAGOS";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            // All output names share the prefix "cp_" plus nombrebase. For nombrebase "A15" this
            // gives cp_A15.xml, compressed to cp_A15xml.7z, and cp_A15.pdf, compressed to
            // cp_A15pdf.7z. The 80 and 58 variants follow the same scheme with "_80" or "_58"
            // inserted.
            string xmlruta = path + @"\cp_" + nombrebase + ".xml";
            string xml7z = path + @"\cp_" + nombrebase + "xml.7z";

            string pdfruta = path + @"\cp_" + nombrebase + ".pdf";
            string pdf7z = path + @"\cp_" + nombrebase + "pdf.7z";

            string pdfruta80 = path + @"\cp_" + nombrebase + "_80.pdf";
            string pdf7z80 = path + @"\cp_" + nombrebase + "_80pdf.7z";

            string pdfruta58 = path + @"\cp_" + nombrebase + "_58.pdf";
            string pdf7z58 = path + @"\cp_" + nombrebase + "_58pdf.7z";
            #endregion

            #region - INSERCIONES -
            //LOCAL
            string sql = string.Empty;
            string sql2020 = string.Empty;
            // Each call takes a fresh value from the cfdispagosid sequence. When the result is 0
            // or less, no XML is saved and neither SQL batch runs.
            int idlocal = SiguienteIdCfdiLocal();
            bool bandera = idlocal > 0 ? true : false;
            if (bandera)
            {
                //CARGAR XML
                GuardarXml(xmltimbrado, xmlruta, xml7z);

                // GuardarXml, called just above, must come first because it sets _uuid, which this
                // header insert writes. The batch then adds children and the payment abono after
                // the header, all keyed by the same idlocal, branch and terminal.
                sql += InsertCFDI_Master(idlocal, idsucursal, idterminal, idusuario, dtCfdi);
                sql += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtCfdiDet);
                sql += InsertCFDI_Abonos(idlocal, idsucursal, idterminal, dtCfdiAbonos);
                sql += InsertCFDI_Traslados(idlocal, idsucursal, idterminal, dtTraslados);
                sql += InsertCFDI_Retenciones(idlocal, idsucursal, idterminal, dtRetenciones);
                // Appends the customer payment record, built with cut numbers and a new abono id
                // that are read at the moment the text is built.
                sql += INSERT_ABONO(idcliente, idforma, fechaemision, idusuario, usuario,
                                    idmoneda, moneda, tipocambio, total, referenciacuenta);

                // The whole local batch runs in a single call. Its boolean result decides whether
                // the cloud balance updates are attempted.
                bandera = ClassC.LlamarSp(dbname, sql, "local");
            }
            //NUBE
            if (bandera)
            {
                // Builds the invoice, concept and receivable balance changes for every paid
                // invoice listed in dtCfdiDet. This happens only after the local batch succeeded.
                sql2020 = InsertCFDI_UpdateSaldos(fechaemision, idusuario, usuario,
                                                  idcliente, cliente, dtCfdi, dtCfdiDet);

                // The cloud batch result overwrites bandera, but the PDF step below resets the
                // flag from idlocal, so this result does not stop the PDF and byte storage.
                bandera = ClassC.LlamarSp(dbname, sql2020, "nube");
            }

            //ARCHIVOS PDF
            bandera = idlocal > 0 ? true : false;
            // The PDF and document bytes are produced whenever a positive id was obtained,
            // whatever the local and cloud batches returned.
            if (bandera)
            {
                //CARGAR PDF
                GuardarPdf(pdfruta, pdf7z, pdfruta80, pdf7z80, pdfruta58, pdf7z58, logotipo,
                           dtCfdi, dtDomicilios, dtCfdiDet,
                           dtTrasladosDocs, dtTrasladosTotal,
                           dtRetencionesDocs, dtRetencionesTotal,
                           dtRelacionados);

                //GUARDAR EN LOCAL CFDI
                byte[] emptyarray = new byte[] { };
                // Only the compressed XML and the full-size compressed PDF are stored. Acuse, 80
                // and 58 slots get empty arrays rather than null.
                byte[] acusexml = emptyarray;
                byte[] acusepdf = emptyarray;
                // Reads the .7z files written by GuardarXml and GuardarPdf, so both must have run
                // before these reads.
                byte[] docxml = ClassAb.FileToByteArray(xml7z);
                byte[] docpdf = ClassAb.FileToByteArray(pdf7z);
                byte[] doc80pdf = emptyarray;
                byte[] doc58pdf = emptyarray;
                // 0 marks the document row as not yet uploaded. GuardarDocsAsBytesMM writes the
                // same row kind with 1.
                int subido = 0;
                GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf,
                        docxml, docpdf, doc80pdf, doc58pdf, subido);
            }
            #endregion

            // Passes only the two compressed paths, after their bytes have been copied into the
            // stored document row.
            ClassAb.BorrarArchivos(xml7z, pdf7z);
        }
        /// <summary>
        /// Builds the header INSERT for a new receipt from row 0 of dtCfdi, so the table needs at
        /// least one row. The UUID comes from the _uuid field filled by GuardarXml, not from the
        /// table, and cancellation fields start empty.
        /// </summary>
        public string InsertCFDI_Master(
            int idlocal,
            int idsucursal,
            int idterminal,
            int idusuario,
            DataTable dtCfdi
        )
        {
            string serie = dtCfdi.Rows[0]["cfd_serie"].ToString();
            string folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
            string versioncfdi = dtCfdi.Rows[0]["cfd_version"].ToString();
            DateTime fechapago = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechapago"]);
            string monto = dtCfdi.Rows[0]["cfd_monto"].ToString();
            int idmonedap = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmonedap"]);
            string monedap = dtCfdi.Rows[0]["cfd_monedap"].ToString();
            string monedapclave = dtCfdi.Rows[0]["cfd_monedapclave"].ToString();
            int idformapagop = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idformapagop"]);
            string formapagop = dtCfdi.Rows[0]["cfd_formapagop"].ToString();
            string formapagopclave = dtCfdi.Rows[0]["cfd_formapagopclave"].ToString();
            string referenciacuenta = dtCfdi.Rows[0]["cfd_referenciacuenta"].ToString();
            string tipocambiop = dtCfdi.Rows[0]["cfd_tipocambiop"].ToString();
            int idcliente = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idcliente"]);
            string razonsocialcliente = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString();
            string rfccliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            // A new receipt has no cancellation yet, so the motive id is 0, the text fields are
            // empty and the process date takes the 1900-01-01 default.
            int idmotivocancelacion = 0;
            string motivocancelacion = string.Empty;
            string fechacancelacion = string.Empty;
            string cancelable = string.Empty;
            string statusprocesocancelacion = string.Empty;
            DateTime fechaprocesocancelacion = new DateTime(1900, 1, 1);
            DateTime fecha = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);
            string comentarios = dtCfdi.Rows[0]["cfd_comentarios"].ToString();
            int enviadoxemail = 0;
            int subido = 0;
            // New receipts start with email not sent (0), not uploaded (0) and status 1.
            int statuss = 1; //activo

            return InsertCfdiBase(
                  idlocal, idsucursal, idterminal,
                  serie, folio, versioncfdi,
                  fechapago, monto,
                  idmonedap, monedap, monedapclave,
                  idformapagop, formapagop, formapagopclave, referenciacuenta, tipocambiop,
                  idcliente, razonsocialcliente, rfccliente,
                  idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable,
                  statusprocesocancelacion, fechaprocesocancelacion,
                  _uuid, fecha, comentarios,
                  idusuario, enviadoxemail, subido, statuss);
        }
        /// <summary>
        /// Builds, for every row of dtCfdi, text that deletes and then reinserts the header and its
        /// four child tables. The header is marked subido = 1, and the child rows are reread from
        /// the local store by idlocal. The returned text is not run here.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string sql = String.Empty;

            foreach (DataRow row in dtCfdi.Rows)
            {
                int idlocal = Convert.ToInt32(row["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(row["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(row["cfd_idterminal"]);

                string serie = row["cfd_serie"].ToString();
                string folio = row["cfd_folio"].ToString();
                string versioncfdi = row["cfd_version"].ToString();
                DateTime fechapago = Convert.ToDateTime(row["cfd_fechapago"]);
                string monto = row["cfd_monto"].ToString();
                int idmonedap = Convert.ToInt32(row["cfd_idmonedap"]);
                string monedap = row["cfd_monedap"].ToString();
                string monedapclave = row["cfd_monedapclave"].ToString();
                int idformapagop = Convert.ToInt32(row["cfd_idformapagop"]);
                string formapagop = row["cfd_formapagop"].ToString();
                string formapagopclave = row["cfd_formapagopclave"].ToString();
                string referenciacuenta = row["cfd_referenciacuenta"].ToString();
                string tipocambiop = row["cfd_tipocambiop"].ToString();
                int idcliente = Convert.ToInt32(row["cfd_idcliente"]);
                string razonsocialcliente = row["cfd_razonsocialcliente"].ToString();
                string rfccliente = row["cfd_rfccliente"].ToString();
                int idmotivocancelacion = Convert.ToInt32(row["cfd_idmotivocancelacion"]);
                string motivocancelacion = row["cfd_motivocancelacion"].ToString();
                string fechacancelacion = row["cfd_fechacancelacion"].ToString();
                string cancelable = row["cfd_cancelable"].ToString();
                string statusprocesocancelacion = row["cfd_statusprocesocancelacion"].ToString();
                DateTime fechaprocesocancelacion = Convert.ToDateTime(row["cfd_fechaprocesocancelacion"]);
                string uuidnumero = row["cfd_uuidnumero"].ToString();
                DateTime fecha = Convert.ToDateTime(row["cfd_fechaemision"]);
                string comentarios = row["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(row["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(row["cfd_enviadoxemail"]);
                // Forced to 1 whatever the source row holds, unlike the other header values, which
                // are copied from the row.
                int subido = 1;
                int statuss = Convert.ToInt32(row["cfd_status"]);

                //1.borrar primero
                sql += BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                // Deleting all five tables before any insert lets the same receipt be replayed
                // without leaving duplicate rows for its key.
                sql += BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);
                sql += BorrarCfdiAbonoSingle(idlocal, idsucursal, idterminal);
                sql += BorrarCfdiTrasladosSingle(idlocal, idsucursal, idterminal);
                sql += BorrarCfdiRetencionesSingle(idlocal, idsucursal, idterminal);

                //2.insertar despues
                sql += InsertCfdiBase(
                       idlocal, idsucursal, idterminal,
                       serie, folio, versioncfdi,
                       fechapago, monto,
                       idmonedap, monedap, monedapclave,
                       idformapagop, formapagop, formapagopclave, referenciacuenta, tipocambiop,
                       idcliente, razonsocialcliente, rfccliente,
                       idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable,
                       statusprocesocancelacion, fechaprocesocancelacion,
                       uuidnumero, fecha, comentarios,
                       idusuario, enviadoxemail, subido, statuss
                       );

                //3.recuperar en documentos
                DataTable dtCfdiDet = LeerCfdiDetalle(idlocal);
                // Child rows are read with LeerCfdi* methods, which filter by idlocal alone, but
                // they are written under this row's idlocal, branch and terminal.
                sql += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtCfdiDet);

                DataTable dtCfdiAbonos = LeerCfdiAbonos(idlocal);
                sql += InsertCFDI_Abonos(idlocal, idsucursal, idterminal, dtCfdiAbonos);

                DataTable dtTraslados = LeerCfdiTraslados(idlocal);
                sql += InsertCFDI_Traslados(idlocal, idsucursal, idterminal, dtTraslados);

                DataTable dtRetenciones = LeerCfdiRetenciones(idlocal);
                sql += InsertCFDI_Retenciones(idlocal, idsucursal, idterminal, dtRetenciones);
            }

            return sql;
        }
        /// <summary>
        /// Returns one INSERT statement for cfdispagos ending in a newline, so several can be
        /// concatenated into one batch. Integer ids and flags go in unquoted. Every text value is
        /// quoted after EscaparTexto doubles its apostrophes. DateTime values are written as
        /// yyyy-MM-dd HH:mm:ss, so idlocal 7 with serie "P" starts the values list as (7, 3, 2,
        /// 'P', …).
        /// </summary>
        public string InsertCfdiBase(
            int idlocal, int idsucursal, int idterminal,
            string serie, string folio, string versioncfdi,
            DateTime fechapago, string monto,
            int idmonedap, string monedap, string monedapclave,
            int idformapagop, string formapagop, string formapagopclave, string referenciacuenta, string tipocambiop,
            int idcliente, string razonsocialcliente, string rfccliente,
            int idmotivocancelacion, string motivocancelacion, string fechacancelacion, string cancelable,
            string statusprocesocancelacion, DateTime fechaprocesocancelacion,
            string uuidnumero, DateTime fechaemision, string comentarios,
            int idusuario, int enviadoxemail, int subido, int statuss
        )
        {
            return string.Format("INSERT cfdispagos " +
                                 "(cfd_idlocal, " +
                                 "cfd_idsucursal, " +
                                 "cfd_idterminal, " +
                                 "cfd_serie, " +
                                 "cfd_folio, " +
                                 "cfd_version, " +
                                 "cfd_fechapago, " +
                                 "cfd_monto, " +
                                 "cfd_idmonedap, " +
                                 "cfd_monedap, " +
                                 "cfd_monedapclave, " +
                                 "cfd_idformapagop, " +
                                 "cfd_formapagop, " +
                                 "cfd_formapagopclave, " +
                                 "cfd_referenciacuenta, " +
                                 "cfd_tipocambiop, " +
                                 "cfd_idcliente, " +
                                 "cfd_razonsocialcliente, " +
                                 "cfd_rfccliente, " +
                                 "cfd_idmotivocancelacion, " +
                                 "cfd_motivocancelacion, " +
                                 "cfd_fechacancelacion, " +
                                 "cfd_cancelable, " +
                                 "cfd_statusprocesocancelacion, " +
                                 "cfd_fechaprocesocancelacion, " +
                                 "cfd_uuidnumero, " +
                                 "cfd_fechaemision, " +
                                 "cfd_comentarios, " +
                                 "cfd_idusuario, " +
                                 "cfd_enviadoxemail, " +
                                 "cfd_subido, " +
                                 "cfd_status) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}, " +
                                 "{1}, " +
                                 "{2}, " +
                                 "'{3}', " +
                                 "'{4}', " +
                                 "'{5}', " +
                                 "'{6}', " +
                                 "'{7}', " +
                                 "{8}, " +
                                 "'{9}', " +
                                 "'{10}', " +
                                 "{11}, " +
                                 "'{12}', " +
                                 "'{13}', " +
                                 "'{14}', " +
                                 "'{15}', " +
                                 "{16}, " +
                                 "'{17}', " +
                                 "'{18}', " +
                                 "{19}, " +
                                 "'{20}', " +
                                 "'{21}', " +
                                 "'{22}', " +
                                 "'{23}', " +
                                 "'{24}', " +
                                 "'{25}', " +
                                 "'{26}', " +
                                 "'{27}'," +
                                 "{28}, " +
                                 "{29}, " +
                                 "{30}, " +
                                 "{31}" +
                                 ");" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal,
                                 EscaparTexto(serie), EscaparTexto(folio), EscaparTexto(versioncfdi),
                                 fechapago.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(monto),
                                 idmonedap, EscaparTexto(monedap), EscaparTexto(monedapclave),
                                 idformapagop, EscaparTexto(formapagop), EscaparTexto(formapagopclave), EscaparTexto(referenciacuenta), EscaparTexto(tipocambiop),
                                 idcliente, EscaparTexto(razonsocialcliente), EscaparTexto(rfccliente),
                                 idmotivocancelacion, EscaparTexto(motivocancelacion), EscaparTexto(fechacancelacion), EscaparTexto(cancelable),
                                 EscaparTexto(statusprocesocancelacion), fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"),
                                 EscaparTexto(uuidnumero), fechaemision.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(comentarios),
                                 idusuario, enviadoxemail, subido, statuss
                                 );

        }

        /// <summary>
        /// Matches on idlocal, branch and terminal. It goes through EjecutarComandoLocal, unlike
        /// the document-row updates.
        /// </summary>
        public bool UpdateSubidoLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // The flag and keys are bound as parameters, so no quoting or escaping is needed here.
            SqlCommand sqlcmd = new SqlCommand("UPDATE cfdispagos SET " +
                                               "cfd_subido = @cfd_subido " +
                                               "WHERE cfd_idlocal = @cfd_idlocal " +
                                               " AND cfd_idsucursal = @cfd_idsucursal " +
                                               " AND cfd_idterminal = @cfd_idterminal; ");

            sqlcmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sqlcmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sqlcmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            sqlcmd.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoLocal(sqlcmd);
        }
        /// <summary>
        /// Marks a receipt cancelled and sets cfd_subido back to 0, the value
        /// LeerCfdisNoEnviadosANube selects on. The cancellation date arrives as a string and is
        /// escaped and quoted as given.
        /// </summary>
        public string UpdateCanceladoTotalmente(int idlocal, int idsucursal, int idterminal,
                                 int idmotivocancelacion, string motivocancelacion,
                                 string fecha, int statuss)
        {
            return string.Format("UPDATE cfdispagos SET " +
                                 "cfd_subido = {0}, " +
                                 "cfd_fechacancelacion = '{1}', " +
                                 "cfd_idmotivocancelacion = {2}, " +
                                 "cfd_motivocancelacion = '{3}', " +
                                 "cfd_status = {4} " +
                                 "WHERE cfd_idlocal = {5} " +
                                 " AND cfd_idsucursal = {6} " +
                                 " AND cfd_idterminal = {7};" + Environment.NewLine,
                                 0, EscaparTexto(fecha),
                                 idmotivocancelacion, EscaparTexto(motivocancelacion), statuss,
                                 idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Records the start of a cancellation and resets cfd_subido to 0. Unlike
        /// UpdateCanceladoTotalmente, it fills the process date from a DateTime, and the text ends
        /// with "; " rather than a newline.
        /// </summary>
        public string UpdateInicioCancelacion(int idlocal, int idsucursal, int idterminal,
                                              int idmotivocancelacion, string motivocancelacion,
                                              DateTime fechainicio, int statuss)
        {
            return string.Format("UPDATE cfdispagos SET " +
                                 "cfd_subido = {0}, " +
                                 "cfd_fechaprocesocancelacion = '{1}', " +
                                 "cfd_idmotivocancelacion = {2}, " +
                                 "cfd_motivocancelacion = '{3}', " +
                                 "cfd_status = {4} " +
                                 "WHERE cfd_idlocal = {5} " +
                                 " AND cfd_idsucursal = {6} " +
                                 " AND cfd_idterminal = {7}; ",
                                 0, fechainicio.ToString("yyyy-MM-dd HH:mm:ss"),
                                 idmotivocancelacion, EscaparTexto(motivocancelacion), statuss,
                                 idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Stores the cancellable answer and the cancellation-process status as escaped text and
        /// resets cfd_subido to 0.
        /// </summary>
        public string UpdateCancelable(int idlocal, int idsucursal, int idterminal,
                                       string cancelable
            , string statusproceso)
        {
            return string.Format("UPDATE cfdispagos SET " +
                                "cfd_subido = {0}, " +
                                "cfd_cancelable = '{1}', " +
                                "cfd_statusprocesocancelacion = '{2}' " +
                                "WHERE cfd_idlocal = {3} " +
                                " AND cfd_idsucursal = {4} " +
                                " AND cfd_idterminal = {5}; ",
                                0, EscaparTexto(cancelable), EscaparTexto(statusproceso),
                                idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Deletes the header row matching all three key parts. InsertCfdiMM puts this first in its
        /// replay sequence.
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            return String.Format("DELETE FROM cfdispagos " +
                                 "WHERE cfd_idlocal = {0} " +
                                 " AND cfd_idsucursal = {1} " +
                                 " AND cfd_idterminal = {2};" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Each call advances the cfdispagosid sequence, even if the caller later stores nothing.
        /// </summary>
        public int SiguienteIdCfdiLocal()
        {
            string sql = "SELECT NEXT VALUE FOR cfdispagosid;";
            return ClassC.LeerIntLocal(sql);
        }
        /// <summary>
        /// Returns the highest stored idlocal through LeerIntLocal, which is a different source
        /// from the sequence used for new ids.
        /// </summary>
        public int UltimoCfdiIngresado()
        {
            string sql = "SELECT MAX(cfd_idlocal) AS cfd_idlocal FROM cfdispagos;";
            return ClassC.LeerIntLocal(sql);
        }

        /// <summary>
        /// Filters by idlocal alone and reads the first returned row. A missing row, a null column
        /// or a failed conversion is swallowed, and the 1900-01-01 default comes back.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int IdCfdi)
        {
            DateTime date = new DateTime(1900, 1, 1);

            string sql = "SELECT ";
            sql += "cfd_fechaprocesocancelacion ";
            sql += "FROM cfdispagos ";
            sql += "WHERE cfd_idlocal = " + IdCfdi.ToString();

            try
            {
                date = Convert.ToDateTime(ClassC.LeerTablaLocal(sql).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception)
            {

            }

            return date;
        }
        /// <summary>
        /// Returns every column of receipts whose cfd_subido is 0, oldest id first. With limite
        /// set, OFFSET/FETCH pages the stable idlocal order, so inicio 20 and tamanio 10 return the
        /// 21st through 30th pending rows.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM cfdispagos ";
            sql += "WHERE cfd_subido = 0 ";
            sql += " ORDER BY cfd_idlocal ASC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(sql);
        }
        /// <summary>
        /// Uses the joined column list from LeerInfoBase, so a receipt with no matching currency or
        /// branch row is not returned.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal)
        {
            string sql = LeerInfoBase();
            sql += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocal(sql);
        }
        /// <summary>
        /// Searches by folio prefix or by customer name containing Letra. An empty Letra matches
        /// all rows with non-null values. A branch or terminal id of 0 or less drops that filter.
        /// statuss is inserted verbatim inside IN(...) and must be a comma-separated list such as
        /// "1,2".
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            string sql = LeerInfoBase();

            sql += "WHERE (cfd_folio LIKE '" + EscaparTexto(Letra) + "%' OR cfd_razonsocialcliente LIKE '%" + EscaparTexto(Letra) + "%') ";
            if (idsucursal > 0)
            {
                sql += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sql += " AND cfd_idterminal = " + idterminal.ToString();
            }
            sql += " AND cfd_status IN(" + statuss + ") ";

            sql += " ORDER BY cfd_fechaemision DESC";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(sql);
        }
        /// <summary>
        /// Lists receipts of one year, newest first. mes 0 or less returns the whole year, and any
        /// other value also filters by that month.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int anio, int mes, string statuss)
        {
            string sql = LeerInfoBase();

            sql += "WHERE YEAR(cfd_fechaemision) = " + anio.ToString();
            if (idsucursal > 0)
            {
                sql += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sql += " AND cfd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sql += " AND MONTH(cfd_fechaemision) = " + mes.ToString();
            }
            sql += " AND cfd_status IN(" + statuss + ") ";

            sql += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(sql);
        }
        /// <summary>
        /// Only the date parts of the arguments are used. The end bound is pushed to 23:59:59 so
        /// the last day is fully included, and equal start and end dates return that whole day.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string sql = LeerInfoBase();

            sql += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                sql += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sql += " AND cfd_idterminal = " + idterminal.ToString();
            }
            sql += " AND cfd_status IN(" + statuss + ") ";

            sql += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(sql);
        }
        /// <summary>
        /// The returned SELECT ends with a trailing space after the joins, so callers append a
        /// WHERE clause directly. The inner joins on currency and branch drop receipts lacking
        /// either match.
        /// </summary>
        public string LeerInfoBase()
        {
            return "SELECT " +
                   "cfd_idlocal, " +
                   "cfd_idsucursal, " +
                   "cfd_idterminal, " +
                   "cfd_serie, " +
                   "cfd_folio, " +
                   "cfd_monto, " +
                   "cfd_idformapagop, " +
                   "cfd_idmonedap, " +
                   "cfd_idcliente, " +
                   "cfd_razonsocialcliente, " +
                   "cfd_rfccliente, " +
                   "cfd_idmotivocancelacion, " +
                   "cfd_motivocancelacion, " +
                   "cfd_fechacancelacion, " +
                   "cfd_cancelable, " +
                   "cfd_statusprocesocancelacion, " +
                   "cfd_fechaprocesocancelacion, " +
                   "cfd_uuidnumero, " +
                   "cfd_fechaemision, " +
                   "cfd_fechapago, " +
                   "cfd_comentarios, " +
                   "cfd_idusuario, " +
                   "cfd_enviadoxemail, " +
                   "cfd_subido, " +
                   "cfd_status, " +
                   "mon_descripcion, " +
                   "suc_nombreinterno, " +
                   "suc_rfc, " +
                   "suc_razonsocial " +
                   "FROM cfdispagos " +
                   "INNER JOIN zzmonedas " +
                   "ON cfd_idmonedap = mon_id " +
                   "INNER JOIN zzsucursales " +
                   "ON cfd_idsucursal = suc_id ";
        }
        #endregion

        #region EJECUTORES PUBLICOS - DETALLE
        /// <summary>
        /// Builds one INSERT per detail row, the invoices this payment settles. There is no
        /// row-check guard, so the table must not be null, and an empty one returns an empty
        /// string. Parent ids and the installment number go in unquoted. The balance and paid
        /// amounts go in as quoted text exactly as stored in the row.
        /// </summary>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, DataTable dtCfdiDet)
        {
            string sql = String.Empty;

            foreach (DataRow rowDet in dtCfdiDet.Rows)
            {
                //DETALLE
                string idcfdipadre = rowDet["det_idcfdipadre"].ToString();
                string idsucursalpadre = rowDet["det_idsucursalpadre"].ToString();
                string idterminalpadre = rowDet["det_idterminalpadre"].ToString();
                string seriecfdipadre = rowDet["det_seriecfdipadre"].ToString();
                string foliocfdipadre = rowDet["det_foliocfdipadre"].ToString();
                DateTime fechacfdipadre = Convert.ToDateTime(rowDet["det_fechacfdipadre"]);
                string uuidcfdipadre = rowDet["det_uuidcfdipadre"].ToString();
                string monedaclavecfdipadre = rowDet["det_monedaclavecfdipadre"].ToString();
                string metodopagoclavecfdipadre = rowDet["det_metodopagoclavecfdipadre"].ToString();
                string tipocambiocfdipadre = rowDet["det_tipocambiocfdipadre"].ToString();
                string parcialidad = rowDet["det_parcialidad"].ToString();
                string saldoanterior = rowDet["det_saldoanterior"].ToString();
                string importepagado = rowDet["det_importepagado"].ToString();
                string saldoinsoluto = rowDet["det_saldoinsoluto"].ToString();
                string sqlDet = string.Empty;

                sqlDet += "INSERT cfdispagosdetalle ";
                sqlDet += "(";
                sqlDet += "det_idlocal, ";
                sqlDet += "det_idsucursal, ";
                sqlDet += "det_idterminal, ";
                sqlDet += "det_idcfdipadre, ";
                sqlDet += "det_idsucursalpadre, ";
                sqlDet += "det_idterminalpadre, ";
                sqlDet += "det_seriecfdipadre, ";
                sqlDet += "det_foliocfdipadre, ";
                sqlDet += "det_fechacfdipadre, ";
                sqlDet += "det_uuidcfdipadre, ";
                sqlDet += "det_monedaclavecfdipadre, ";
                sqlDet += "det_metodopagoclavecfdipadre, ";
                sqlDet += "det_tipocambiocfdipadre, ";
                sqlDet += "det_parcialidad, ";
                sqlDet += "det_saldoanterior, ";
                sqlDet += "det_importepagado, ";
                sqlDet += "det_saldoinsoluto";
                sqlDet += ") VALUES (";
                sqlDet += "{0}, ";
                sqlDet += "{1}, ";
                sqlDet += "{2}, ";
                sqlDet += "{3}, ";
                sqlDet += "{4}, ";
                sqlDet += "{5}, ";
                sqlDet += "'{6}', ";
                sqlDet += "'{7}', ";
                sqlDet += "'{8}', ";
                sqlDet += "'{9}', ";
                sqlDet += "'{10}', ";
                sqlDet += "'{11}', ";
                sqlDet += "'{12}', ";
                sqlDet += "{13}, ";
                sqlDet += "'{14}', ";
                sqlDet += "'{15}', ";
                sqlDet += "'{16}' ";
                sqlDet += ");" + Environment.NewLine;
                // The template holds only placeholders, so formatting fills it once. Row values
                // are escaped and are not reparsed as format items.
                sqlDet = string.Format(sqlDet,
                    idlocal, idsucursal, idterminal,
                    idcfdipadre, idsucursalpadre, idterminalpadre,
                    EscaparTexto(seriecfdipadre), EscaparTexto(foliocfdipadre), fechacfdipadre.ToString("yyyy-MM-dd HH:mm:ss"),
                    EscaparTexto(uuidcfdipadre),
                    EscaparTexto(monedaclavecfdipadre), EscaparTexto(metodopagoclavecfdipadre), EscaparTexto(tipocambiocfdipadre),
                    parcialidad, EscaparTexto(saldoanterior), EscaparTexto(importepagado), EscaparTexto(saldoinsoluto)
                    );

                sql += sqlDet;
            }

            return sql;
        }
        /// <summary>
        /// Removes every detail row stored under the receipt key, so InsertCFDI_Detalle can write
        /// them again without duplicates.
        /// </summary>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
        {
            return String.Format("DELETE FROM cfdispagosdetalle " +
                                 "WHERE det_idlocal = {0} " +
                                 "AND det_idsucursal = {1} " +
                                 "AND det_idterminal = {2};" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Selects by det_idlocal only, so rows with the same id under another branch or terminal
        /// are returned too.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal)
        {
            string sql = "SELECT * ";
            sql += "FROM cfdispagosdetalle ";
            sql += "WHERE det_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocal(sql);
        }
        #endregion

        #region EJECUTORES PUBLICOS - ABONOS
        /// <summary>
        /// Emits nothing when DatatableWhithRows rejects the table. Otherwise each row becomes one
        /// INSERT of per-concept payment amounts, linked to the parent invoice by its three ids and
        /// idtemp. The three decimals are written unquoted.
        /// </summary>
        public string InsertCFDI_Abonos(int idlocal, int idsucursal, int idterminal, DataTable dtAbonos)
        {
            string sql = string.Empty;

            if (ClassAb.DatatableWhithRows(dtAbonos))
            {
                foreach (DataRow rowDet in dtAbonos.Rows)
                {
                    //DETALLE
                    int idcfdipadre = Convert.ToInt32(rowDet["abo_idcfdipadre"]);
                    int idsucursalpadre = Convert.ToInt32(rowDet["abo_idsucursalpadre"]);
                    int idterminalpadre = Convert.ToInt32(rowDet["abo_idterminalpadre"]);
                    int idtemp = Convert.ToInt32(rowDet["abo_idtemp"]);
                    decimal saldoanterior = Convert.ToDecimal(rowDet["abo_saldoanterior"]);
                    decimal importepagado = Convert.ToDecimal(rowDet["abo_importepagado"]);
                    decimal saldoinsoluto = Convert.ToDecimal(rowDet["abo_saldoinsoluto"]);
                    string sqlDet = string.Empty;

                    sqlDet += "INSERT cfdispagosabonos ";
                    sqlDet += "(abo_idlocal, ";
                    sqlDet += "abo_idsucursal, ";
                    sqlDet += "abo_idterminal, ";
                    sqlDet += "abo_idcfdipadre, ";
                    sqlDet += "abo_idsucursalpadre, ";
                    sqlDet += "abo_idterminalpadre, ";
                    sqlDet += "abo_idtemp, ";
                    sqlDet += "abo_saldoanterior, ";
                    sqlDet += "abo_importepagado, ";
                    sqlDet += "abo_saldoinsoluto) ";
                    sqlDet += "VALUES ";
                    sqlDet += "(";
                    sqlDet += "{0}, ";
                    sqlDet += "{1}, ";
                    sqlDet += "{2}, ";
                    sqlDet += "{3}, ";
                    sqlDet += "{4}, ";
                    sqlDet += "{5}, ";
                    sqlDet += "{6}, ";
                    sqlDet += "{7}, ";
                    sqlDet += "{8}, ";
                    sqlDet += "{9} ";
                    sqlDet += ");" + Environment.NewLine;

                    sqlDet = string.Format(sqlDet,
                        idlocal, idsucursal, idterminal,
                        idcfdipadre, idsucursalpadre, idterminalpadre, idtemp,
                        saldoanterior, importepagado, saldoinsoluto
                        );

                    sql += sqlDet;
                }
            }

            return sql;
        }
        /// <summary>
        /// The idlocal, idsucursal and idterminal arguments are matched against the parent-invoice
        /// columns (abo_idcfdipadre and the rest), not against the receipt key. The statement
        /// zeroes the three amounts of one concept line, the one with the given idtemp.
        /// </summary>
        public string UpdateCfdiAbonoSingle(int idlocal, int idsucursal, int idterminal, int idtemp)
        {
            return String.Format("UPDATE cfdispagosabonos SET " +
                                 "abo_saldoanterior = 0.00, " +
                                 "abo_importepagado = 0.00, " +
                                 "abo_saldoinsoluto = 0.00 " +
                                 "WHERE abo_idcfdipadre = {0} " +
                                 "AND abo_idsucursalpadre = {1} " +
                                 "AND abo_idterminalpadre = {2} " +
                                 "AND abo_idtemp = {3};" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal, idtemp);
        }
        /// <summary>
        /// Matches the receipt's own key columns, unlike UpdateCfdiAbonoSingle, and removes all its
        /// abono rows.
        /// </summary>
        public string BorrarCfdiAbonoSingle(int idlocal, int idsucursal, int idterminal)
        {
            return String.Format("DELETE FROM cfdispagosabonos " +
                                 "WHERE abo_idlocal = {0} " +
                                 "AND abo_idsucursal = {1} " +
                                 "AND abo_idterminal = {2};" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Selects by abo_idlocal only.
        /// </summary>
        public DataTable LeerCfdiAbonos(int idlocal)
        {
            string sql = "SELECT * ";
            sql += "FROM cfdispagosabonos ";
            sql += "WHERE abo_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(sql);
        }
        #endregion

        #region EJECUTORES PUBLICOS - TRASLADOS
        /// <summary>
        /// Emits nothing unless the table passes DatatableWhithRows. Otherwise one INSERT per row:
        /// the amount, base and tax id go unquoted, and rate, factor type, tax key and description
        /// go quoted after escaping.
        /// </summary>
        public string InsertCFDI_Traslados(int idlocal, int idsucursal, int idterminal, DataTable dtTraslados)
        {
            string sql = string.Empty;

            if (ClassAb.DatatableWhithRows(dtTraslados))
            {
                foreach (DataRow rowDet in dtTraslados.Rows)
                {
                    //DETALLE
                    int idcfdipadre = Convert.ToInt32(rowDet["tra_idcfdipadre"]);
                    int idsucursalpadre = Convert.ToInt32(rowDet["tra_idsucursalpadre"]);
                    int idterminalpadre = Convert.ToInt32(rowDet["tra_idterminalpadre"]);
                    int idtemp = Convert.ToInt32(rowDet["tra_idtemp"]);
                    decimal importe = Convert.ToDecimal(rowDet["tra_importe"]);
                    string tasa = rowDet["tra_tasa"].ToString();
                    string tasaocuota = rowDet["tra_tasaocuota"].ToString();
                    string tipofactor = rowDet["tra_tipofactor"].ToString();
                    int idimpuesto = Convert.ToInt32(rowDet["tra_idimpuesto"]);
                    string claveimpuesto = rowDet["tra_claveimpuesto"].ToString();
                    string descripcion = rowDet["tra_descripcion"].ToString();
                    decimal traslado_base = Convert.ToDecimal(rowDet["tra_base"]);
                    string tasafactorimpuesto = rowDet["tra_tasafactorimpuesto"].ToString();
                    string sqlDet = string.Empty;

                    sqlDet += "INSERT cfdispagostraslados ";
                    sqlDet += "(tra_idlocal, ";
                    sqlDet += "tra_idsucursal, ";
                    sqlDet += "tra_idterminal, ";
                    sqlDet += "tra_idcfdipadre, ";
                    sqlDet += "tra_idsucursalpadre, ";
                    sqlDet += "tra_idterminalpadre, ";
                    sqlDet += "tra_idtemp, ";
                    sqlDet += "tra_importe, ";
                    sqlDet += "tra_tasa, ";
                    sqlDet += "tra_tasaocuota, ";
                    sqlDet += "tra_tipofactor, ";
                    sqlDet += "tra_idimpuesto, ";
                    sqlDet += "tra_claveimpuesto, ";
                    sqlDet += "tra_descripcion, ";
                    sqlDet += "tra_base, ";
                    sqlDet += "tra_tasafactorimpuesto) ";
                    sqlDet += "VALUES ";
                    sqlDet += "(";
                    sqlDet += "{0}, ";
                    sqlDet += "{1}, ";
                    sqlDet += "{2}, ";
                    sqlDet += "{3}, ";
                    sqlDet += "{4}, ";
                    sqlDet += "{5}, ";
                    sqlDet += "{6}, ";
                    sqlDet += "{7}, ";
                    sqlDet += "'{8}', ";
                    sqlDet += "'{9}', ";
                    sqlDet += "'{10}', ";
                    sqlDet += "{11}, ";
                    sqlDet += "'{12}', ";
                    sqlDet += "'{13}', ";
                    sqlDet += "{14}, ";
                    sqlDet += "'{15}' ";
                    sqlDet += ");" + Environment.NewLine;

                    sqlDet = string.Format(sqlDet,
                        idlocal, idsucursal, idterminal,
                        idcfdipadre, idsucursalpadre, idterminalpadre, idtemp,
                        importe, EscaparTexto(tasa), EscaparTexto(tasaocuota), EscaparTexto(tipofactor), idimpuesto, EscaparTexto(claveimpuesto), EscaparTexto(descripcion),
                        traslado_base, EscaparTexto(tasafactorimpuesto)
                        );

                    sql += sqlDet;
                }
            }

            return sql;
        }
        /// <summary>
        /// Removes all transfer-tax rows under the receipt key before a replay inserts them again.
        /// </summary>
        public string BorrarCfdiTrasladosSingle(int idlocal, int idsucursal, int idterminal)
        {
            return String.Format("DELETE FROM cfdispagostraslados " +
                                 "WHERE tra_idlocal = {0} " +
                                 "AND tra_idsucursal = {1} " +
                                 "AND tra_idterminal = {2};" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Selects by tra_idlocal only.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal)
        {
            string sql = "SELECT * ";
            sql += "FROM cfdispagostraslados ";
            sql += "WHERE tra_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(sql);
        }
        #endregion

        #region EJECUTORES PUBLICOS - RETENCIONES
        /// <summary>
        /// Mirrors InsertCFDI_Traslados column for column for withholdings: skipped when the table
        /// has no rows, with decimals unquoted and text escaped and quoted.
        /// </summary>
        public string InsertCFDI_Retenciones(int idlocal, int idsucursal, int idterminal, DataTable dtRetenciones)
        {
            string sql = string.Empty;

            if (ClassAb.DatatableWhithRows(dtRetenciones))
            {
                foreach (DataRow rowDet in dtRetenciones.Rows)
                {
                    //DETALLE
                    int idcfdipadre = Convert.ToInt32(rowDet["ret_idcfdipadre"]);
                    int idsucursalpadre = Convert.ToInt32(rowDet["ret_idsucursalpadre"]);
                    int idterminalpadre = Convert.ToInt32(rowDet["ret_idterminalpadre"]);
                    int idtemp = Convert.ToInt32(rowDet["ret_idtemp"]);
                    decimal importe = Convert.ToDecimal(rowDet["ret_importe"]);
                    string tasa = rowDet["ret_tasa"].ToString();
                    string tasaocuota = rowDet["ret_tasaocuota"].ToString();
                    string tipofactor = rowDet["ret_tipofactor"].ToString();
                    int idimpuesto = Convert.ToInt32(rowDet["ret_idimpuesto"]);
                    string claveimpuesto = rowDet["ret_claveimpuesto"].ToString();
                    string descripcion = rowDet["ret_descripcion"].ToString();
                    decimal retencion_base = Convert.ToDecimal(rowDet["ret_base"]);
                    string tasafactorimpuesto = rowDet["ret_tasafactorimpuesto"].ToString();
                    string sqlDet = string.Empty;

                    sqlDet += "INSERT cfdispagosretenciones ";
                    sqlDet += "(ret_idlocal, ";
                    sqlDet += "ret_idsucursal, ";
                    sqlDet += "ret_idterminal, ";
                    sqlDet += "ret_idcfdipadre, ";
                    sqlDet += "ret_idsucursalpadre, ";
                    sqlDet += "ret_idterminalpadre, ";
                    sqlDet += "ret_idtemp, ";
                    sqlDet += "ret_importe, ";
                    sqlDet += "ret_tasa, ";
                    sqlDet += "ret_tasaocuota, ";
                    sqlDet += "ret_tipofactor, ";
                    sqlDet += "ret_idimpuesto, ";
                    sqlDet += "ret_claveimpuesto, ";
                    sqlDet += "ret_descripcion, ";
                    sqlDet += "ret_base, ";
                    sqlDet += "ret_tasafactorimpuesto) ";
                    sqlDet += "VALUES ";
                    sqlDet += "(";
                    sqlDet += "{0}, ";
                    sqlDet += "{1}, ";
                    sqlDet += "{2}, ";
                    sqlDet += "{3}, ";
                    sqlDet += "{4}, ";
                    sqlDet += "{5}, ";
                    sqlDet += "{6}, ";
                    sqlDet += "{7}, ";
                    sqlDet += "'{8}', ";
                    sqlDet += "'{9}', ";
                    sqlDet += "'{10}', ";
                    sqlDet += "{11}, ";
                    sqlDet += "'{12}', ";
                    sqlDet += "'{13}', ";
                    sqlDet += "{14}, ";
                    sqlDet += "'{15}' ";
                    sqlDet += ");" + Environment.NewLine;

                    sqlDet = string.Format(sqlDet,
                        idlocal, idsucursal, idterminal,
                        idcfdipadre, idsucursalpadre, idterminalpadre, idtemp,
                        importe, EscaparTexto(tasa), EscaparTexto(tasaocuota), EscaparTexto(tipofactor), idimpuesto, EscaparTexto(claveimpuesto), EscaparTexto(descripcion),
                        retencion_base, EscaparTexto(tasafactorimpuesto)
                        );

                    sql += sqlDet;
                }
            }

            return sql;
        }
        /// <summary>
        /// Removes all withholding rows under the receipt key before a replay inserts them again.
        /// </summary>
        public string BorrarCfdiRetencionesSingle(int idlocal, int idsucursal, int idterminal)
        {
            return String.Format("DELETE FROM cfdispagosretenciones " +
                                 "WHERE ret_idlocal = {0} " +
                                 "AND ret_idsucursal = {1} " +
                                 "AND ret_idterminal = {2};" + Environment.NewLine,
                                 idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Selects by ret_idlocal only.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal)
        {
            string sql = "SELECT * ";
            sql += "FROM cfdispagosretenciones ";
            sql += "WHERE ret_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(sql);
        }
        #endregion

        #region EJECUTORES PRIVADOS
        /// <summary>
        /// Doubles each apostrophe so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned as is, and string.Format renders it as an empty
        /// string.
        /// </summary>
        string EscaparTexto(string texto)
        {
            return texto == null ? texto : texto.Replace("'", "''");
        }
        /// <summary>
        /// Builds the customer payment INSERT through claseCortesXLocal. The total is passed for
        /// both amount arguments. The record is flagged with esanticipo 1 and noaplicaanticipo 0.
        /// </summary>
        private string INSERT_ABONO(int idcliente, int idforma, DateTime fechaemision, int idusuario, string usuario,
                                    int idmoneda, string moneda, string tipocambio, decimal total, string referenciacuenta)
        {
            // Branch and terminal for the payment come from claseMireDor(1), not from
            // GuardarCfdi's parameters.
            claseMireDor ClassAo = new claseMireDor(1);
            // Fetches the customer name by idcliente and the internal payment-form description by
            // idforma, so the record carries text copies of both.
            claseClientesaLocal ClassCc = new claseClientesaLocal(idcliente);
            claseCortesZLocal ClassCz = new claseCortesZLocal();
            claseCortesXLocal ClassCx = new claseCortesXLocal();
            claseCatFormaDePagoLocal ClassCfp = new claseCatFormaDePagoLocal(idforma);

            // The Z cut is looked up first because the X cut lookup takes its number.
            int corteZ = ClassCz.NumeroCorteZ(idusuario, usuario);
            int corteX = ClassCx.NumeroCorteX(corteZ, idusuario, usuario);
            // The abono id is fetched while the text is built, before the batch that uses it is
            // executed.
            int siguienteid = ClassCx.SiguienteIdAbonoFactura();

            int esanticipo = 1; //si esanticipo

            int noaplicaanticipo = 0;
            return ClassCx.InsertAbonoFactura(siguienteid, ClassAo.IdSucursal, ClassAo.IdTerminal, fechaemision,
                idcliente, ClassCc.Nombre, idusuario, usuario,
                idforma, ClassCfp.DescripcionInterna, idmoneda, moneda, tipocambio, total, total,
                referenciacuenta, corteZ, corteX,
                esanticipo, noaplicaanticipo
            );
        }
        /// <summary>
        /// Builds the cloud-side text that applies the payment to each settled invoice. For each
        /// detail row it lowers the invoice balance, updates each concept balance, and, when a
        /// receivable exists, adds a PAGO history entry and reduces that receivable. Payment
        /// method, currency and reference come from row 0 of dtCfdi.
        /// </summary>
        public string InsertCFDI_UpdateSaldos(DateTime fechaemision, int idusuario, string usuario,
                                              int idcliente, string cliente, DataTable dtCfdi, DataTable dtCfdiDet)
        {
            claseMireDor ClassAo = new claseMireDor(1);
            clasePorCobrarc ClassPc = new clasePorCobrarc();
            claseCfdiFacturaaLocal ClassCfd = new claseCfdiFacturaaLocal();
            claseSpeculum ClassSp = new claseSpeculum();

            // sumi numbers the SQL variables declared for history ids. It only advances when a
            // receivable is found, so each variable name in the batch stays distinct.
            int sumi = 1;
            string sql = string.Empty;

            string referenciacuenta = dtCfdi.Rows[0]["cfd_referenciacuenta"].ToString();
            string metodopago = dtCfdi.Rows[0]["cfd_formapagop"].ToString();
            int idmoneda = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmonedap"]);
            string moneda = dtCfdi.Rows[0]["cfd_monedap"].ToString();
            string tipocambio = dtCfdi.Rows[0]["cfd_tipocambiop"].ToString();

            foreach (DataRow rowDet in dtCfdiDet.Rows)
            {
                //ACTUALIZAR DETALLE DE LA FACTURA
                int det_idcfdipadre = Convert.ToInt32(rowDet["det_idcfdipadre"]);
                int det_idsucursalpadre = Convert.ToInt32(rowDet["det_idsucursalpadre"]);
                int det_idterminalpadre = Convert.ToInt32(rowDet["det_idterminalpadre"]);
                decimal det_importepagado = Convert.ToDecimal(rowDet["det_importepagado"]);
                sql += ClassCfd.UpdateSaldoCfdi(det_idcfdipadre, det_idsucursalpadre, det_idterminalpadre, det_importepagado, false);

                // Concept-level abonos for this parent invoice, each of which produces one concept
                // balance update below.
                DataTable dt2 = ClassSp.LeerConceptosCfdiPagoAbonos(det_idcfdipadre, det_idsucursalpadre, det_idterminalpadre);

                //ABONOS POR CONCEPTO
                if (ClassAb.DatatableWhithRows(dt2))
                {
                    foreach (DataRow rowCon in dt2.Rows)
                    {
                        //ACTUALIZAR ABONOS DE LOS CONCEPTOS DE LA FACTURA
                        int abo_idtemp = Convert.ToInt32(rowCon["abo_idtemp"]);
                        decimal abo_importepagado = Convert.ToDecimal(rowCon["abo_importepagado"]);
                        sql += ClassCfd.UpdateCfdiDetSaldo(det_idcfdipadre, det_idsucursalpadre, det_idterminalpadre,
                                                           abo_idtemp, abo_importepagado, false);
                    }
                }

                //CUENTAS POR COBRAR
                DataTable dt = ClassPc.LeerPorCobrarPorIdFactura(det_idcfdipadre,
                        det_idsucursalpadre, det_idterminalpadre);

                if (ClassAb.DatatableWhithRows(dt))
                {
                    int xco_idpago = 0;
                    string xco_abonopagooperaciondesc = string.Empty;
                    string xco_cuentapagoestatusdesc = string.Empty;
                    int xco_id = Convert.ToInt32(dt.Rows[0]["xco_id"]);
                    // The new balance is computed from the receivable's balance as read while
                    // building. For example, a saldo of 1000 and a paid amount of 250 record 750
                    // in the history row.
                    decimal actual = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
                    actual = actual - det_importepagado;

                    // Builds a batch-local variable name, for example sumi 1 with branch 3 and
                    // terminal 2 gives "@xcoh_idtemp1s3t2". The id-reading statement and the
                    // history insert below both refer to it.
                    string xcoh_idtemp = "@xcoh_idtemp" + sumi.ToString() +
                     "s" + ClassAo.IdSucursal.ToString() +
                     "t" + ClassAo.IdTerminal.ToString();
                    // The statement that fills the variable must come before the history insert
                    // that uses it.
                    sql += ClassPc.LeerSigIdTempPorCobrarHist(xco_id, xcoh_idtemp);

                    sql += ClassPc.InsertPorCobrarHistorial(xco_id.ToString(), xcoh_idtemp, fechaemision, "PAGO",
                                0, det_importepagado, actual, det_importepagado, metodopago, referenciacuenta, idmoneda,
                                moneda, tipocambio, idusuario, usuario,
                                idcliente.ToString(), cliente,
                                xco_idpago, xco_abonopagooperaciondesc, xco_cuentapagoestatusdesc);

                    sql += ClassPc.UpdateAbonosSaldoPorCobrar(xco_id, det_importepagado);
                    sumi++;
                }

            }

            return sql;
        }
        /// <summary>
        /// Copies the six document blobs from row 0 of dtCfdi and rewrites the document row for
        /// that key with subido 1. The insert runs only if the delete call returned true.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            int subido = 1;
            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            bool bandera = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (bandera)
            {
                bandera = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf,
                                    docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return bandera;
        }
        /// <summary>
        /// Inserts the document row with the blobs bound as parameters, through the Cfdi-specific
        /// executor rather than the one used for the header record. Empty arrays are stored for
        /// documents that were not produced.
        /// </summary>
        bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
                                byte[] acusexml, byte[] acusepdf,
                                byte[] docxml, byte[] docpdf,
                                byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            SqlCommand sqlcmd = new SqlCommand("INSERT cfdispagos " +
                                                    "(cfd_idlocal, " +
                                                    "cfd_idsucursal, " +
                                                    "cfd_idterminal, " +
                                                    "cfd_acusexml, " +
                                                    "cfd_acusepdf, " +
                                                    "cfd_docxml, " +
                                                    "cfd_docpdf, " +
                                                    "cfd_doc80pdf, " +
                                                    "cfd_doc58pdf, " +
                                                    "cfd_subido) " +
                                                    "VALUES " +
                                                    "(@cfd_idlocal, " +
                                                    "@cfd_idsucursal, " +
                                                    "@cfd_idterminal, " +
                                                    "@cfd_acusexml, " +
                                                    "@cfd_acusepdf, " +
                                                    "@cfd_docxml, " +
                                                    "@cfd_docpdf, " +
                                                    "@cfd_doc80pdf, " +
                                                    "@cfd_doc58pdf, " +
                                                    "@cfd_subido)");
            sqlcmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sqlcmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sqlcmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            sqlcmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            sqlcmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            sqlcmd.Parameters.AddWithValue("@cfd_docxml", docxml);
            sqlcmd.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            sqlcmd.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            sqlcmd.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            sqlcmd.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoLocalCfdi(sqlcmd);
        }
        /// <summary>
        /// Sets the same upload flag in two places, the document store first and then the header
        /// record through UpdateSubidoLocal. The second update is skipped when the first returns
        /// false.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            bool bandera = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (bandera)
            {
                bandera = UpdateSubidoLocal(idlocal, idsucursal, idterminal, subido);
            }

            return bandera;
        }
        /// <summary>
        /// Changes only cfd_subido on the document row for the full key, through the Cfdi-specific
        /// executor.
        /// </summary>
        bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            SqlCommand sqlcmd = new SqlCommand("UPDATE cfdispagos SET " +
                                                    "cfd_subido = @cfd_subido " +
                                                        "WHERE cfd_idlocal = @cfd_idlocal " +
                                                        " AND cfd_idsucursal = @cfd_idsucursal " +
                                                        " AND cfd_idterminal = @cfd_idterminal; ");

            sqlcmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sqlcmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sqlcmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            sqlcmd.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoLocalCfdi(sqlcmd);
        }
        /// <summary>
        /// Deletes the document row for the full key. GuardarDocsAsBytesMM calls it before
        /// reinserting.
        /// </summary>
        public bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            SqlCommand sqlcmd = new SqlCommand("DELETE FROM cfdispagos " +
                                                        "WHERE cfd_idlocal = @cfd_idlocal " +
                                                        " AND cfd_idsucursal = @cfd_idsucursal " +
                                                        " AND cfd_idterminal = @cfd_idterminal; ");

            sqlcmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            sqlcmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            sqlcmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoLocalCfdi(sqlcmd);
        }
        /// <summary>
        /// Reads every stored column, blobs included, from the document store, filtering by idlocal
        /// only.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            string sql = "SELECT * ";
            sql += "FROM cfdispagos ";
            sql += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(sql);
        }
        /// <summary>
        /// Returns just the two acuse blobs for the given idlocal from the document store.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal)
        {
            string sql = "SELECT ";
            sql += "cfd_acusexml, ";
            sql += "cfd_acusepdf ";
            sql += "FROM cfdispagos ";
            sql += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(sql);
        }
        /// <summary>
        /// Parses the stamped XML, copies the stamp attributes into the shared fields, builds
        /// _cadenaoriginal, and writes the document to xmlruta and its compressed copy to xml7z.
        /// </summary>
        void GuardarXml(string xmltimbrado, string xmlruta, string xml7z)
        {
            XmlDocument xml_document = new XmlDocument();
            // A null resolver keeps the parser from fetching any external resource the document
            // references.
            xml_document.XmlResolver = null;
            xml_document.LoadXml(xmltimbrado);
            // Set after LoadXml, so whitespace-only nodes were already dropped during parsing.
            // Setting it true still keeps Save from indenting the output.
            xml_document.PreserveWhitespace = true;

            // Takes the first element named with the tfd prefix. If it or any read attribute is
            // missing, the indexing below throws, and GuardarCfdi stops before any SQL runs.
            XmlNodeList nodes = xml_document.GetElementsByTagName("tfd:TimbreFiscalDigital");
            string timbre_version = nodes[0].Attributes["Version"].Value;
            string timbre_rfcProvCertif = nodes[0].Attributes["RfcProvCertif"].Value;
            _fechatimbrado = nodes[0].Attributes["FechaTimbrado"].Value;
            _uuid = nodes[0].Attributes["UUID"].Value;
            _certificadosat = nodes[0].Attributes["NoCertificadoSAT"].Value;
            _sellosat = nodes[0].Attributes["SelloSAT"].Value;
            _sellocfdi = nodes[0].Attributes["SelloCFD"].Value;
            // Joins the stamp values with single bars between two-bar ends. With version V, uuid
            // U, date F, provider R, seal S and certificate N this gives ||V|U|F|R|S|N||.
            _cadenaoriginal = "||" + timbre_version + "|"
                        + _uuid + "|" + _fechatimbrado + "|" + timbre_rfcProvCertif + "|"
                        + _sellocfdi + "|" + _certificadosat + "||";

            // The file is saved before compression because FileComprimir reads from xmlruta.
            xml_document.Save(xmlruta);
            ClassAb.FileComprimir(xmlruta, xml7z);
        }
        /// <summary>
        /// Renders RepCfdiFacturaPago to PDF bytes through the Telerik ReportProcessor and writes
        /// them to pdfruta. It then compresses the file to pdf7z, which GuardarCfdi reads back as
        /// bytes. Stamp data comes from the fields GuardarXml fills.
        /// </summary>
        void GuardarPdf(
                string pdfruta, 
                string pdf7z,
                string pdfruta80, 
                string pdf7z80,
                string pdfruta58, 
                string pdf7z58,
                Image logotipo,
                DataTable dtCfdi,
                DataTable dtDomicilios,
                DataTable dtConceptos,
                DataTable dtTrasladosDocs,
                DataTable dtTrasladosTotal,
                DataTable dtRetencionesDocs,
                DataTable dtRetencionesTotal,
                DataTable dtRelacionados
            )
        {
            // The report takes all its data through its constructor, so the parameter table passed
            // to RenderReport stays empty.
            Hashtable reportParameters = new Hashtable();
            var instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            instanceReportSource.ReportDocument = new RepCfdiFacturaPago(_fechatimbrado, _uuid,
                _certificadosat, _sellosat, _sellocfdi,
                _cadenaoriginal, logotipo, dtCfdi, dtDomicilios, dtConceptos,
                dtTrasladosDocs, dtTrasladosTotal,
                dtRetencionesDocs, dtRetencionesTotal,
                dtRelacionados);
            var reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
            var renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, reportParameters);

            // FileMode.Create overwrites an existing file of the same name, so saving a receipt
            // again replaces its earlier PDF.
            using (System.IO.FileStream fs = new System.IO.FileStream(   pdfruta, System.IO.FileMode.Create))
            {
                fs.Write(renderingResult.DocumentBytes, 0, renderingResult.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }

            // Compression comes after the stream is closed, so the archive holds the complete PDF.
            ClassAb.FileComprimir(pdfruta, pdf7z);
        }
        #endregion

    }
}
