/*
 * Saves and queries transfer invoices (tipo "T") held in the local tables cfdistraslados and
 * cfdistrasladosdetalle. GuardarCfdi parses the stamped XML and writes XML and PDF files with
 * compressed 7z copies. It then inserts the header and line rows and stores the compressed files
 * as bytes. Many methods only return SQL text for the caller to batch and run, with quotes doubled
 * by Escapar; others build parameterized commands and run them through ClassC. The cfd_subido flag
 * marks upload state: rows written or edited here get 0, rows copied in by the MM methods get 1.
 * GuardarXml fills instance fields that InsertCFDI_Master and GuardarPdf read, so it must run
 * first.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace ZalviVan
{
    public class claseCfdiFacturaTrasladoLocal
    {
        /// <summary>
        /// These fields hold the document being saved. GuardarCfdi and GuardarXml fill them, and
        /// InsertCFDI_Master and GuardarPdf read them. They keep the previous document's values
        /// until the next GuardarCfdi call overwrites them, and _uuid stays empty until GuardarXml
        /// has run.
        /// </summary>
        private string _serie = string.Empty;
        private string _folio = string.Empty;
        private DateTime _fechaemision = new DateTime(1900, 1, 1);
        private string _fechatimbrado = string.Empty;
        private string _uuid = string.Empty;
        private string _certificadosat = string.Empty;
        private string _sellosat = string.Empty;
        private string _sellocfdi = string.Empty;
        private string _cadenaoriginal = string.Empty;

        private claseAmbFacLocal ClassAmbFacLoc = new claseAmbFacLocal();
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseTicketsa ClassTic = new claseTicketsa();
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// Runs every SQL statement in this class. Methods that read or write the document byte
        /// columns call its Cfdi-suffixed members; the others call the plain Local members or
        /// LlamarSp.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Supplies the file helpers used here: compressing to 7z, reading a file into bytes,
        /// reading a byte column and deleting files.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiFacturaTrasladoLocal() { }

        /// <summary>
        /// Order matters: GuardarXml fills _uuid and the stamp fields, InsertCFDI_Master reads
        /// _uuid and GuardarPdf prints the stamp fields, and GuardarDocsAsBytes reads the 7z files
        /// those steps wrote. With idlocal of 0 or less, no row is saved and no file is created,
        /// but the cleanup at the end still runs.
        /// </summary>
        public void GuardarCfdi(
            int idlocal,
            int idsucursal,
            int idterminal,
            string serie,
            string folio,
            string nombrebase,
            DateTime fechaemision,
            string xmltimbrado,
            string carpetasistema,
            Image logotipo,
            DataTable dtCfdi,
            DataTable dtConceptos,
            DataTable dtRelacionados,
            DataTable dtDomicilios,
            bool agregarcartaporte,
            string comentarios,
            int idusuario
            )
        {
            _serie = serie;
            _folio = folio;
            _fechaemision = fechaemision;
            // The folder sits under carpetasistema and is created on first use, so later writes
            // into it do not fail for a missing directory.
            string carpeta = carpetasistema + "\\FACTURAST";
            if (!Directory.Exists(carpeta)) { Directory.CreateDirectory(carpeta); }
            // For nombrebase "123" this gives ft_123.xml and ft_123xml.7z. The compressed names
            // have no dot before xml or pdf, so they never collide with the plain files.
            string xmlruta = carpeta + "\\ft_" + nombrebase + ".xml";
            string xml7z = carpeta + "\\ft_" + nombrebase + "xml.7z";
            string pdfruta = carpeta + "\\ft_" + nombrebase + ".pdf";
            string pdf7z = carpeta + "\\ft_" + nombrebase + "pdf.7z";
            string pdfruta80 = carpeta + "\\ft_" + nombrebase + "_80.pdf";
            string pdf7z80 = carpeta + "\\ft_" + nombrebase + "_80pdf.7z";
            string pdfruta58 = carpeta + "\\ft_" + nombrebase + "_58.pdf";
            string pdf7z58 = carpeta + "\\ft_" + nombrebase + "_58pdf.7z";
            // The 7z cleanup below sits outside this block and runs even when nothing was saved.
            if (idlocal > 0)
            {
                // Must come first: it sets _uuid, which InsertCFDI_Master writes into
                // cfd_uuidnumero, and the seal fields the PDF prints.
                GuardarXml(xmltimbrado, xmlruta, xml7z);
                string sqlmaster = InsertCFDI_Master(
                    idlocal,
                    idsucursal,
                    idterminal,
                    comentarios,
                    idusuario);
                // The header INSERT and the line INSERT are joined into one text and sent in a
                // single LlamarSp call. InsertCFDI_Detalle throws when dtConceptos has no rows.
                sqlmaster = sqlmaster + InsertCFDI_Detalle(
                    idlocal,
                    idsucursal,
                    idterminal,
                    dtConceptos);
                
                // For branch 3 and terminal 2 the base name is "facs3t2".
                string nombrebasecliente = "facs" +
                    idsucursal.ToString() +
                    "t" +
                    idterminal.ToString();
                ClassC.LlamarSp(nombrebasecliente, sqlmaster, "local");

                // Renders the PDF and writes its 7z copy to pdf7z, which is read back just below.
                GuardarPdf(
                    idsucursal,
                    pdfruta,
                    pdf7z,
                    pdfruta80,
                    pdf7z80,
                    pdfruta58,
                    pdf7z58,
                    comentarios,
                    logotipo,
                    dtCfdi,
                    dtConceptos,
                    dtRelacionados,
                    dtDomicilios,
                    agregarcartaporte);

                // Only the compressed XML and the full-size PDF are stored. The acuse and the 80
                // and 58 slots get zero-length arrays, and subido 0 leaves the row pending upload.
                byte[] acusexml = new byte[] { };
                byte[] acusepdf = new byte[] { };
                byte[] docxml = ClassAb.FileToByteArray(xml7z);
                byte[] docpdf = ClassAb.FileToByteArray(pdf7z);
                byte[] doc80pdf = new byte[] { };
                byte[] doc58pdf = new byte[] { };
                int subido = 0;
                GuardarDocsAsBytes(
                    idlocal,
                    idsucursal,
                    idterminal,
                    acusexml,
                    acusepdf,
                    docxml,
                    docpdf,
                    doc80pdf,
                    doc58pdf,
                    subido);
            }

            // Only the 7z copies are deleted. The plain .xml and .pdf stay in the FACTURAST
            // folder.
            ClassAb.BorrarArchivo(xml7z);
            ClassAb.BorrarArchivo(pdf7z);
            ClassAb.BorrarArchivo(pdf7z80);
        }

        /// <summary>
        /// Builds the header INSERT for a newly stamped document from the instance fields _serie,
        /// _folio, _uuid and _fechaemision. It returns SQL text and does not run it.
        /// </summary>
        public string InsertCFDI_Master(
            int idlocal,
            int idsucursal,
            int idterminal,
            string comentarios,
            int idusuario)
        {
            // A new invoice has no cancellation data, is not uploaded or emailed, and starts with
            // status 1. The process date 1900-01-01 is written as "1900-01-01 00:00:00".
            int enviadoxemail = 0;
            int subido = 0;
            string versioncfdi = "4.0";
            string tipofactura = "T";
            int idmotivocancelacion = 0;
            int statuss = 1;
            string motivocancelacion = string.Empty;
            string fechacancelacion = string.Empty;
            string canelable = string.Empty;
            string statusprocesocancelacion = string.Empty;
            DateTime fechaproceso = new DateTime(1900, 1, 1);
            // Comments get their quotes doubled here because InsertCfdi puts comentarios into the
            // SQL as it comes, without calling Escapar.
            return InsertCfdi(
                idlocal,
                idsucursal,
                idterminal,
                _serie,
                _folio,
                versioncfdi,
                tipofactura,
                idmotivocancelacion,
                motivocancelacion,
                fechacancelacion,
                canelable,
                statusprocesocancelacion,
                fechaproceso,
                _uuid,
                _fechaemision,
                comentarios.Replace("'", "''"),
                idusuario,
                enviadoxemail,
                subido,
                statuss);
        }

        /// <summary>
        /// Builds one SQL text for every row of dtCfdi, in row order. Each row gives a DELETE of
        /// its header and lines, an INSERT of the header with subido 1, and an INSERT of its lines
        /// when there are any. An empty table returns an empty string.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string sqlinserts = string.Empty;
            foreach (DataRow dr in dtCfdi.Rows)
            {
                int idlocal = Convert.ToInt32(dr["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(dr["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["cfd_idterminal"]);
                string serie = dr["cfd_serie"].ToString();
                string folio = dr["cfd_folio"].ToString();
                string versioncfdi = dr["cfd_version"].ToString();
                string tipofactura = dr["cfd_tipofactura"].ToString();
                int idmotivocancelacion = Convert.ToInt32(dr["cfd_idmotivocancelacion"]);
                string motivocancelacion = dr["cfd_motivocancelacion"].ToString();
                string fechacancelacion = dr["cfd_fechacancelacion"].ToString();
                string cancelable = dr["cfd_cancelable"].ToString();
                string statusprocesocancelacion = dr["cfd_statusprocesocancelacion"].ToString();
                // The Convert calls throw on DBNull, so every row must carry values in these
                // columns.
                DateTime fechaprocesocancelacion = Convert.ToDateTime(dr["cfd_fechaprocesocancelacion"]);
                string uuidnumero = dr["cfd_uuidnumero"].ToString();
                DateTime fechaemision = Convert.ToDateTime(dr["cfd_fechaemision"]);
                string comentarios = dr["cfd_comentarios"].ToString().Replace("'", "''");
                int idusuario = Convert.ToInt32(dr["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(dr["cfd_enviadoxemail"]);
                // Rows rebuilt from this table are written as already uploaded, whatever value
                // cfd_subido held in the source row.
                int subido = 1;
                int statuss = Convert.ToInt32(dr["cfd_status"]);
                // Deleting before inserting keeps only one header and one set of lines for the
                // same idlocal, branch and terminal when the batch is run again.
                sqlinserts +=
                    BorrarCfdiSingle(idlocal, idsucursal, idterminal) +
                    BorrarCfdiDetSingle(idlocal, idsucursal, idterminal) +
                    InsertCfdi(
                        idlocal,
                        idsucursal,
                        idterminal,
                        serie,
                        folio,
                        versioncfdi,
                        tipofactura,
                        idmotivocancelacion,
                        motivocancelacion,
                        fechacancelacion,
                        cancelable,
                        statusprocesocancelacion,
                        fechaprocesocancelacion,
                        uuidnumero,
                        fechaemision,
                        comentarios,
                        idusuario,
                        enviadoxemail,
                        subido,
                        statuss);
                // Lines are looked up by idlocal and then kept only for this branch and terminal.
                // InsertCFDI_Detalle needs at least one line, as noted on that method.
                DataTable dtConceptos = LeerCfdiDetalle(
                    idlocal);
                // Clone copies only the schema. ImportRow then adds just the lines that match this
                // branch and terminal.
                DataTable dtConceptosLlave = dtConceptos.Clone();
                foreach (DataRow drDet in dtConceptos.Select(
                    "det_idsucursal = " + idsucursal.ToString() +
                    " AND det_idterminal = " + idterminal.ToString()))
                {
                    dtConceptosLlave.ImportRow(drDet);
                }
                // Skipping a header with no matching lines avoids the exception InsertCFDI_Detalle
                // raises on an empty table.
                if (dtConceptosLlave.Rows.Count > 0)
                {
                    sqlinserts += InsertCFDI_Detalle(
                        idlocal,
                        idsucursal,
                        idterminal,
                        dtConceptosLlave);
                }
            }

            return sqlinserts;
        }

        /// <summary>
        /// Returns one INSERT statement ending in "; ". Numbers go in unquoted, text goes in single
        /// quotes with Escapar applied, and dates use the format "yyyy-MM-dd HH:mm:ss". Comentarios
        /// is the one text value not escaped here, so callers must double its quotes first.
        /// </summary>
        public string InsertCfdi(
            int idlocal,
            int idsucursal,
            int idterminal,
            string serie,
            string folio,
            string versioncfdi,
            string tipofactura,
            int idmotivocancelacion,
            string motivocancelacion,
            string fechacancelacion,
            string cancelable,
            string statusprocesocancelacion,
            DateTime fechaprocesocancelacion,
            string uuidnumero,
            DateTime fechaemision,
            string comentarios,
            int idusuario,
            int enviadoxemail,
            int subido,
            int statuss
            )
        {
            // The placeholders {0} to {19} line up with the twenty columns in order. A null string
            // argument is formatted as empty, so it ends up as '' in the SQL.
            return String.Format("INSERT cfdistraslados " +
                "(cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_version, " +
                "cfd_tipofactura, " +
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
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "'{3}', " +
                "'{4}', " +
                "'{5}', " +
                "'{6}', " +
                "{7}, " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "'{12}', " +
                "'{13}', " +
                "'{14}', " +
                "'{15}'," +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19}); ",
                idlocal,
                idsucursal,
                idterminal,
                Escapar(serie),
                Escapar(folio),
                Escapar(versioncfdi),
                Escapar(tipofactura),
                idmotivocancelacion,
                Escapar(motivocancelacion),
                Escapar(fechacancelacion),
                Escapar(cancelable),
                Escapar(statusprocesocancelacion),
                fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"),
                Escapar(uuidnumero),
                fechaemision.ToString("yyyy-MM-dd HH:mm:ss"),
                comentarios,
                idusuario,
                enviadoxemail,
                subido,
                statuss
                );
        }

        /// <summary>
        /// Sets the upload flag of the row with this idlocal, branch and terminal.
        /// </summary>
        private bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // The flag is set through EjecutarComandoLocal, not the Cfdi executor that
            // UpdateDocsAsBytes uses.
            SqlCommand comando = new SqlCommand(
                "UPDATE cfdistraslados SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Matches on idlocal only, so it updates that id on every branch and terminal. Setting
        /// cfd_subido to 0 queues the row for upload again. The comment text is passed as a
        /// parameter, so it needs no quote doubling.
        /// </summary>
        public bool UpdateComentarios(int idlocal, string Comentarios)
        {
            SqlCommand comando = new SqlCommand(
                "UPDATE cfdistraslados SET " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Returns SQL text and does not run it. It records the final cancellation date, the reason
        /// and the status, and sets cfd_subido to 0. fecha is stored as given and quoted, after
        /// Escapar.
        /// </summary>
        public string UpdateCanceladoTotalmente(
            int idlocal,
            int idsucursal,
            int idterminal,
            int idmotivocancelacion,
            string motivocancelacion,
            string fecha,
            int statuss)
        {
            // The literal "0" fills an unquoted slot, so the SQL reads cfd_subido = 0.
            return string.Format(
                "UPDATE cfdistraslados SET " +
                "cfd_subido = {0}, " +
                "cfd_fechacancelacion = '{1}', " +
                "cfd_idmotivocancelacion = {2}, " +
                "cfd_motivocancelacion = '{3}', " +
                "cfd_status = {4} " +
                "WHERE cfd_idlocal = {5} " +
                " AND cfd_idsucursal = {6} " +
                " AND cfd_idterminal = {7}; ",
                "0",
                Escapar(fecha),
                idmotivocancelacion,
                Escapar(motivocancelacion),
                statuss,
                idlocal,
                idsucursal,
                idterminal
                );
        }

        /// <summary>
        /// Like UpdateCanceladoTotalmente, but it writes the date the cancellation process started
        /// into cfd_fechaprocesocancelacion and leaves cfd_fechacancelacion unchanged. It returns
        /// SQL text and does not run it.
        /// </summary>
        public string UpdateInicioCancelacion(
            int idlocal,
            int idsucursal,
            int idterminal,
            int idmotivocancelacion,
            string motivocancelacion,
            DateTime fechainicio,
            int statuss)
        {
            return string.Format(
                "UPDATE cfdistraslados SET " +
                "cfd_subido = {0}, " +
                "cfd_fechaprocesocancelacion = '{1}', " +
                "cfd_idmotivocancelacion = {2}, " +
                "cfd_motivocancelacion = '{3}', " +
                "cfd_status = {4} " +
                "WHERE cfd_idlocal = {5} " +
                " AND cfd_idsucursal = {6} " +
                " AND cfd_idterminal = {7}; ",
                0,
                fechainicio.ToString("yyyy-MM-dd HH:mm:ss"),
                idmotivocancelacion,
                Escapar(motivocancelacion),
                statuss,
                idlocal,
                idsucursal,
                idterminal);
        }

        /// <summary>
        /// Returns SQL text that stores the cancelable answer and the process status as quoted
        /// text, and sets cfd_subido to 0 so the change is uploaded.
        /// </summary>
        public string UpdateCancelable(int idlocal, int idsucursal, int idterminal, string cancelable, string statusproceso)
        {
            return string.Format(
                "UPDATE cfdistraslados SET " +
                "cfd_subido = {0}, " +
                "cfd_cancelable = '{1}', " +
                "cfd_statusprocesocancelacion = '{2}' " +
                "WHERE cfd_idlocal = {3} " +
                " AND cfd_idsucursal = {4} " +
                " AND cfd_idterminal = {5}; ",
                0,
                Escapar(cancelable),
                Escapar(statusproceso),
                idlocal,
                idsucursal,
                idterminal);
        }

        /// <summary>
        /// Returns DELETE text for one header matched by idlocal, branch and terminal. The lines
        /// need BorrarCfdiDetSingle.
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            return string.Format(
                "DELETE FROM cfdistraslados " +
                "WHERE cfd_idlocal = {0} " +
                " AND cfd_idsucursal = {1} " +
                " AND cfd_idterminal = {2}; ", idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Returns the next id as MAX + 1. ISNULL turns an empty table into 0 + 1 = 1, and a
        /// largest id of 41 gives 42.
        /// </summary>
        public int SiguienteIdCfdiLocal()
        {
            string consulta = "SELECT ISNULL(MAX(cfd_idlocal), 0) + 1 AS cfd_idlocal ";
            consulta += "FROM cfdistraslados";
            return ClassC.LeerIntLocal(consulta);
        }

        /// <summary>
        /// With no ISNULL, an empty table gives a NULL result, and what that becomes is left to
        /// LeerIntLocal.
        /// </summary>
        public int UltimoCfdiIngresado()
        {
            string consulta = "SELECT MAX(cfd_idlocal) AS cfd_idlocal ";
            consulta += "FROM cfdistraslados";
            return ClassC.LeerIntLocal(consulta);
        }

        /// <summary>
        /// Returns 1900-01-01 when there is no row, when the column cannot be converted or when the
        /// read fails, because every exception is swallowed.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal)
        {
            DateTime fecha = new DateTime(1900, 1, 1);
            string consulta = "SELECT ";
            consulta += "cfd_fechaprocesocancelacion ";
            consulta += "FROM cfdistraslados ";
            consulta += "WHERE cfd_idlocal = " + idlocal.ToString();
            try
            {
                fecha = Convert.ToDateTime(ClassC.LeerTablaLocal(consulta).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception)
            { }
            return fecha;
        }

        /// <summary>
        /// Returns the rows still pending upload in idlocal order. With limite set, inicio 100 and
        /// tamanio 50 return rows 101 to 150. SQL Server accepts OFFSET/FETCH only after an ORDER
        /// BY, which is already present.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT * ";
            consulta += "FROM cfdistraslados ";
            consulta += "WHERE cfd_subido = 0 ";
            consulta += " ORDER BY cfd_idlocal ASC ";
            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Uses LeerInfoBase, whose INNER JOIN leaves out a header whose branch has no row in
        /// zzsucursales.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal)
        {
            string consulta = LeerInfoBase();
            consulta += "WHERE cfd_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Text search with optional filters. The folio must start with Letra, while the client
        /// RFC, the business name and the UUID only need to contain it. An empty Letra matches
        /// every value that is not NULL. A branch or terminal of 0 or less turns that filter off.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            // Letra goes straight into the LIKE patterns, so its quotes are doubled first. % and _
            // inside Letra still act as wildcards.
            Letra = Letra.Replace("'", "''");
            string consulta = LeerInfoBase();
            consulta += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
            consulta += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
            consulta += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
            consulta += " OR cfd_uuidnumero LIKE '%" + Letra + "%') ";
            if (idsucursal > 0)
            {
                consulta += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                consulta += " AND cfd_idterminal = " + idterminal.ToString();
            }
            // statuss is a comma list such as "1, 3", which becomes IN(1,3). A value that is not
            // an integer throws from ListaEnteros before any query runs.
            consulta += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            consulta += " ORDER BY cfd_fechaemision DESC ";
            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Filters by the year of the emission date. A Mes of 0 or less returns the whole year, and
        /// a branch or terminal of 0 or less is not filtered.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string statuss)
        {
            string consulta = LeerInfoBase();
            consulta += "WHERE YEAR(cfd_fechaemision) = " + Anio.ToString();
            if (idsucursal > 0)
            {
                consulta += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                consulta += " AND cfd_idterminal = " + idterminal.ToString();
            }
            if (Mes > 0)
            {
                consulta += " AND MONTH(cfd_fechaemision) = " + Mes.ToString();
            }
            consulta += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            consulta += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// FechaInicio counts from midnight, and FechaFin gets 23:59:59 added, so the same day for
        /// both covers that whole day. The times of day in both arguments are ignored.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string consulta = LeerInfoBase();
            consulta += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                consulta += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                consulta += " AND cfd_idterminal = " + idterminal.ToString();
            }
            consulta += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            consulta += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Returns the shared SELECT with its join and a trailing space, so callers append a WHERE
        /// clause directly.
        /// </summary>
        public string LeerInfoBase()
        {
            return "SELECT " +
                "cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_tipofactura, " +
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
                "cfd_status, " +
                "suc_nombreinterno, " +
                "suc_razonsocial, " +
                "suc_rfc " +
                "FROM cfdistraslados " +
                "INNER JOIN zzsucursales " +
                "ON cfd_idsucursal = suc_id ";
        }

        /// <summary>
        /// Returns a single multi-row INSERT, one VALUES tuple for each row in dtConceptos. The
        /// table must have at least one row: with none, the Substring below gets a length of -1 and
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public string InsertCFDI_Detalle(
            int idlocal,
            int idsucursal,
            int idterminal,
            DataTable dtConceptos)
        {
            string consulta = "INSERT cfdistrasladosdetalle ";
            consulta += "(det_idlocal, ";
            consulta += "det_idsucursal, ";
            consulta += "det_idterminal, ";
            consulta += "det_cantidad, ";
            consulta += "det_cantidad2, ";
            consulta += "det_descripcion, ";
            consulta += "det_um, ";
            consulta += "det_um2, ";
            consulta += "det_idarticulo, ";
            consulta += "det_idtemp) ";
            consulta += "VALUES ";
            string valores = string.Empty;
            // The template holds only placeholders and the row values go in as arguments, so
            // braces in a description do not break string.Format.
            foreach (DataRow dr in dtConceptos.Rows)
            {
                string valor = "(";
                valor += "{0}, ";
                valor += "{1}, ";
                valor += "{2}, ";
                valor += "'{3}', ";
                valor += "'{4}', ";
                valor += "'{5}', ";
                valor += "'{6}', ";
                valor += "'{7}', ";
                valor += "{8}, ";
                valor += "{9} ";
                valor += "),";
                string det_cantidad = Escapar(dr["det_cantidad"].ToString());
                string det_cantidad2 = Escapar(dr["det_cantidad2"].ToString());
                string det_descripcion = dr["det_descripcion"].ToString().Replace("'", "''");
                string det_um = Escapar(dr["det_um"].ToString());
                string det_um2 = Escapar(dr["det_um2"].ToString());
                // The article id and the temporary id go in unquoted and unescaped, so these
                // columns must hold numbers.
                string det_idarticulo = dr["det_idarticulo"].ToString();
                string det_idtemp = dr["det_idtemp"].ToString();
                valor = string.Format(valor,
                    idlocal,
                    idsucursal,
                    idterminal,
                    det_cantidad,
                    det_cantidad2,
                    det_descripcion,
                    det_um,
                    det_um2,
                    det_idarticulo,
                    det_idtemp);
                valores += valor;
            }
            // Replaces the last comma with "; ". Two rows give "(...),(...); ".
            valores = valores.Substring(0, valores.Length - 1) + "; ";
            consulta += valores;
            return consulta;
        }

        /// <summary>
        /// Returns DELETE text for every line of one header matched by idlocal, branch and
        /// terminal.
        /// </summary>
        public string BorrarCfdiDetSingle(
            int idlocal, int idsucursal, int idterminal)
        {
            return String.Format(
                "DELETE FROM cfdistrasladosdetalle " +
                "WHERE det_idlocal = {0} " +
                "AND det_idsucursal = {1} " +
                "AND det_idterminal = {2}; ", idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Matches idlocal alone and returns lines from every branch and terminal, so callers such
        /// as InsertCfdiMM filter by branch and terminal themselves.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal)
        {
            string consulta = "SELECT * ";
            consulta += "FROM cfdistrasladosdetalle ";
            consulta += "WHERE det_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Copies the documents of the first row only. It deletes any row with the same keys and
        /// inserts the bytes with subido 1. The insert runs only when the delete returned true. An
        /// empty dtCfdi throws on Rows[0].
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
            bool guardar = DeleteDocsAsBytes(
                idlocal,
                idsucursal,
                idterminal);
            if (guardar)
            {
                guardar = GuardarDocsAsBytes(
                    idlocal,
                    idsucursal,
                    idterminal,
                    acusexml,
                    acusepdf,
                    docxml,
                    docpdf,
                    doc80pdf,
                    doc58pdf,
                    subido);
            }
            return guardar;
        }

        /// <summary>
        /// Inserts a row that holds only the keys, the six document byte arrays and the upload
        /// flag, using parameters. Zero-length arrays are stored as empty binary values.
        /// </summary>
        private bool GuardarDocsAsBytes(
            int idlocal,
            int idsucursal,
            int idterminal,
            byte[] acusexml,
            byte[] acusepdf,
            byte[] docxml,
            byte[] docpdf,
            byte[] doc80pdf,
            byte[] doc58pdf,
            int subido)
        {
            SqlCommand comando = new SqlCommand(
                  "INSERT cfdistraslados " +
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
                  "@cfd_subido)"
                  );
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            comando.Parameters.AddWithValue("@cfd_docxml", docxml);
            comando.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            comando.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            comando.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            comando.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocalCfdi(comando);
        }

        /// <summary>
        /// Stores the acuse XML and PDF for one document and sets cfd_subido to 0 so they are
        /// uploaded.
        /// </summary>
        public bool UpdateDocsAsBytes(
            int idlocal,
            int idsucursal,
            int idterminal,
            byte[] acusexml,
            byte[] acusepdf)
        {
            SqlCommand comando = new SqlCommand(
                  "UPDATE cfdistraslados SET " +
                  "cfd_acusexml = @cfd_acusexml, " +
                  "cfd_acusepdf = @cfd_acusepdf, " +
                  "cfd_subido = 0 " +
                  "WHERE cfd_idlocal = @cfd_idlocal " +
                  " AND cfd_idsucursal = @cfd_idsucursal " +
                  " AND cfd_idterminal = @cfd_idterminal; ");
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            return ClassC.EjecutarComandoLocalCfdi(comando);
        }

        /// <summary>
        /// Takes its keys from the first row of dtCfdi and writes subido through both executors.
        /// The Cfdi one goes first, and UpdateSubidoFacturaLocal runs only when that returned true.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(
            int subido,
            DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // Four int arguments pick the private overload that sets only cfd_subido, not the
            // public one that stores acuse bytes.
            bool guardar = UpdateDocsAsBytes(
                idlocal,
                idsucursal,
                idterminal,
                subido);
            if (guardar)
            {
                guardar = UpdateSubidoFacturaLocal(
                    idlocal,
                    idsucursal,
                    idterminal,
                    subido);
            }
            return guardar;
        }

        /// <summary>
        /// Sets only the upload flag, through the Cfdi executor.
        /// </summary>
        private bool UpdateDocsAsBytes(
            int idlocal,
            int idsucursal,
            int idterminal,
            int subido)
        {
            SqlCommand comando = new SqlCommand(
                  "UPDATE cfdistraslados SET " +
                  "cfd_subido = @cfd_subido " +
                  "WHERE cfd_idlocal = @cfd_idlocal " +
                  " AND cfd_idsucursal = @cfd_idsucursal " +
                  " AND cfd_idterminal = @cfd_idterminal; "
                  );
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocalCfdi(comando);
        }

        /// <summary>
        /// Removes every row matching the three keys through the Cfdi executor, so
        /// GuardarDocsAsBytesMM can insert a fresh one.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            SqlCommand comando = new SqlCommand(
                  "DELETE FROM cfdistraslados " +
                  "WHERE cfd_idlocal = @cfd_idlocal " +
                  " AND cfd_idsucursal = @cfd_idsucursal " +
                  " AND cfd_idterminal = @cfd_idterminal; "
                  );
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            return ClassC.EjecutarComandoLocalCfdi(comando);
        }

        /// <summary>
        /// Reads all columns, including the document bytes, for idlocal on any branch or terminal.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            string consulta = "SELECT * ";
            consulta += "FROM cfdistraslados ";
            consulta += "WHERE cfd_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocalCfdi(consulta);
        }

        /// <summary>
        /// Reads only the two acuse byte columns for idlocal, on any branch or terminal.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal)
        {
            string consulta = "SELECT ";
            consulta += "cfd_acusexml, ";
            consulta += "cfd_acusepdf ";
            consulta += "FROM cfdistraslados ";
            consulta += "WHERE cfd_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocalCfdi(consulta);
        }

        /// <summary>
        /// Reads the stamp data from the tfd:TimbreFiscalDigital element, then saves the XML and
        /// its 7z copy. It throws when that element or any of the read attributes is missing.
        /// </summary>
        private void GuardarXml(string xmltimbrado, string xmlruta, string xml7z)
        {
            XmlDocument documentotimbrado = new XmlDocument();
            documentotimbrado.LoadXml(xmltimbrado);
            // Set after LoadXml, so it does not bring back whitespace that loading dropped. It
            // only stops Save from reformatting the document.
            documentotimbrado.PreserveWhitespace = true;
            // Matches by qualified name, so the element must use the tfd prefix. Only the first
            // match is read.
            XmlNodeList node = documentotimbrado.GetElementsByTagName("tfd:TimbreFiscalDigital");
            string version = node[0].Attributes["Version"].Value;
            string rfcprovcertif = node[0].Attributes["RfcProvCertif"].Value;
            _fechatimbrado = node[0].Attributes["FechaTimbrado"].Value;
            _uuid = node[0].Attributes["UUID"].Value;
            _certificadosat = node[0].Attributes["NoCertificadoSAT"].Value;
            _sellosat = node[0].Attributes["SelloSAT"].Value;
            _sellocfdi = node[0].Attributes["SelloCFD"].Value;
            // Joins the fields with "|" and wraps them in "||". Version V, UUID U, stamp date F,
            // RFC R, CFD seal S and certificate N give "||V|U|F|R|S|N||".
            _cadenaoriginal =
                "||" + version + "|" +
                _uuid + "|" +
                _fechatimbrado + "|" +
                rfcprovcertif + "|" +
                _sellocfdi + "|" +
                _certificadosat + "||";
            documentotimbrado.Save(xmlruta);
            // GuardarCfdi later reads this 7z file back into bytes, so the compression must finish
            // here.
            ClassAb.FileComprimir(xmlruta, xml7z);
        }

        /// <summary>
        /// Renders the PDF from the stamp fields set by GuardarXml, overwriting pdfruta, and then
        /// compresses it to pdf7z.
        /// </summary>
        private void GuardarPdf(
            int idsucursal,
            string pdfruta,
            string pdf7z,
            string pdfruta80,
            string pdf7z80,
            string pdfruta58,
            string pdf7z58,
            string comentarios,
            Image logotipo,
            DataTable dtCfdi,
            DataTable dtConceptos,
            DataTable dtRelacionados,
            DataTable dtDomicilios,
            bool agregarcartaporte
            )
        {
            // Replaces the field instances with ones built for this branch.
            ClassAmbFacLoc = new claseAmbFacLocal(idsucursal);
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            Hashtable reportversi = new Hashtable();

            InstanceReportSource source = new InstanceReportSource();
            // The carta porte report receives no dtConceptos. The plain transfer report receives
            // the lines.
            if (agregarcartaporte)
            {
                source.ReportDocument = new ReporteCfdiFacturaTrasladoCP(
                    idsucursal,
                    _fechatimbrado,
                    _uuid,
                    _certificadosat,
                    _sellosat,
                    _sellocfdi,
                    _cadenaoriginal,
                    comentarios,
                    logotipo,
                    dtCfdi,
                    dtRelacionados,
                    dtDomicilios);
            }
            else
            {
                source.ReportDocument = new ReporteCfdiFacturaTraslado(
                    idsucursal,
                    _fechatimbrado,
                    _uuid,
                    _certificadosat,
                    _sellosat,
                    _sellocfdi,
                    _cadenaoriginal,
                    comentarios,
                    logotipo,
                    dtCfdi,
                    dtConceptos,
                    dtRelacionados,
                    dtDomicilios);
            }

            ReportProcessor reportProcessor = new ReportProcessor();
            // RenderReport with the "PDF" format returns the whole document in memory. The empty
            // Hashtable passes no device settings.
            RenderingResult result = reportProcessor.RenderReport(
                "PDF", source, reportversi);
            // FileMode.Create replaces an existing file with the same name.
            using (FileStream fs = new FileStream(pdfruta, FileMode.Create))
            {
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }
            // Overwrites pdf7z, which GuardarCfdi then reads into bytes.
            ClassAb.FileComprimir(pdfruta, pdf7z);
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null stays null.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma list into clean integers for an IN clause, so " 1, 3 " becomes "1,3". A
        /// null or empty list, an empty item or any text that is not a number throws
        /// FormatException, and a number outside the int range throws OverflowException.
        /// </summary>
        private static string ListaEnteros(string valores)
        {
            string[] partes = (valores ?? string.Empty).Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                // Parsing and reformatting with the invariant culture means only digits and an
                // optional minus sign reach the SQL.
                partes[i] = int.Parse(partes[i].Trim(), System.Globalization.CultureInfo.InvariantCulture)
                    .ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Join(",", partes);
        }
    }
}
