using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;

using Telerik.Reporting;
using Telerik.Reporting.Processing;

using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase local para información de cfdis por facturación global.
    /// </summary>
    public class claseCfdiFacturaglobalLocal
    {
        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //Datos del xml-timbrado
        private string _serie = String.Empty;
        private string _folio = String.Empty;
        private DateTime _fechaemision = new DateTime(1900, 1, 1);
        private string _fechatimbrado = String.Empty;
        private string _uuid = String.Empty;
        private string _certificadosat = String.Empty;
        private string _sellosat = String.Empty;
        private string _sellocfdi = String.Empty;
        private string _cadenaoriginal = String.Empty;

        /// <summary>
        /// constructor de clase
        /// </summary>
        public claseCfdiFacturaglobalLocal()
        {

        }

        /// <summary>
        /// duplica las comillas simples de un texto que se coloca dentro de una sentencia sql
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string EscaparSql(string valor)
        {
            // Doubling single quotes keeps the value inside one quoted SQL literal: it's becomes
            // it''s. Null stays null, and string.Format writes a null argument as an empty string,
            // giving ''.
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// convierte una lista de valores enteros separados por comas en texto para una cláusula IN
        /// </summary>
        /// <param name="valores"></param>
        /// <returns></returns>
        private static string ListaEnteros(string valores)
        {
            List<string> lista = new List<string>();
            // Entries are split on commas with empty ones dropped, trimmed of spaces and single
            // quotes, then parsed as int. "1, '2',,3" gives "1,2,3". A non-numeric entry throws
            // FormatException, one outside int range throws OverflowException, and null or empty
            // input returns an empty string.
            foreach (string v in (valores ?? String.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                lista.Add(int.Parse(v.Trim(' ', '\'')).ToString());
            }
            return string.Join(",", lista);
        }

        /// <summary>
        /// guarda la información de cfdi por factura global localmente y mueve información de tickets facturados a base nube
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="serie"></param>
        /// <param name="folio"></param>
        /// <param name="nombrebase"></param>
        /// <param name="fechaemision"></param>
        /// <param name="xmltimbrado"></param>
        /// <param name="carpetasistema"></param>
        /// <param name="resumendetallado"></param>
        /// <param name="idcliente"></param>
        /// <param name="subtotal"></param>
        /// <param name="ivatotal"></param>
        /// <param name="iepstotal"></param>
        /// <param name="total"></param>
        /// <param name="idmoneda"></param>
        /// <param name="idusuario"></param>
        /// <param name="fgimpuestos"></param>
        /// <param name="logotipo"></param>
        /// <param name="dtCfdi"></param>
        /// <param name="dtConceptos"></param>
        /// <param name="dtTrasladosRetenciones"></param>
        /// <param name="dtDomicilios"></param>
        /// <param name="dtTickets"></param>
        /// <param name="dtRelacionados"></param>
        /// <param name="listatraslados"></param>
        public void GuardarCfdi(int idsucursal, int idterminal, string serie, string folio, string nombrebase,
            DateTime fechaemision, string xmltimbrado, string carpetasistema, string resumendetallado,
            int idcliente, decimal subtotal, decimal ivatotal, decimal iepstotal, decimal total, int idmoneda, int idusuario,
            string fgimpuestos,
            Image logotipo,
            DataTable dtCfdi, DataTable dtConceptos,
            DataTable dtTrasladosRetenciones, DataTable dtDomicilios,
            DataTable dtTickets,
            DataTable dtRelacionados,
            Dictionary<string, claseCfdiztraslados> listatraslados)
        {
            // These fields carry the invoice's series, folio and issue date into
            // InsertCFDI_Master, which takes no such parameters. They must be set before it runs.
            // An instance holds one invoice at a time, and each call overwrites the previous
            // values.
            _serie = serie;
            _folio = folio;
            _fechaemision = fechaemision;
            // The name is built from branch and terminal: branch 3 and terminal 12 give
            // "facs3t12".
            string locimdbname = "facs"+idsucursal.ToString()+"t"+ idterminal.ToString();

            //Rutas y nombres completos de archivos del cfdi
            string carpeta = carpetasistema + "\\" + "FACTURASG";
            ClassAb.CrearDirectoriosBase(carpeta);

            //formación de los nombres de los archivos del cfdi
            string xmlruta = carpeta + "\\fg_" + nombrebase + ".xml"; //archivo xml
            string xml7z = carpeta + "\\fg_" + nombrebase + "xml.7z"; //archivo xml comprimido 7z
            string pdfruta = carpeta + "\\fg_" + nombrebase + ".pdf"; //archivo pdf
            string pdf7z = carpeta + "\\fg_" + nombrebase + "pdf.7z"; //archivo pdf comprimido 7z
            string pdfruta80 = carpeta + "\\fg_" + nombrebase + "_80.pdf"; //archivo pdf
            string pdf7z80 = carpeta + "\\fg_" + nombrebase + "_80pdf.7z"; //archivo pdf comprimido 7z
            string pdfruta58 = carpeta + "\\fg_" + nombrebase + "_58.pdf"; //archivo pdf
            string pdf7z58 = carpeta + "\\fg_" + nombrebase + "_58pdf.7z"; //archivo pdf comprimido 7z

            string pdfrutares = carpeta + "\\fgr_" + nombrebase + ".pdf"; //archivo pdf resumen
            string pdf7zres = carpeta + "\\fgr_" + nombrebase + "pdf.7z"; //archivo pdf resumen comprimido 7z
            string pdfrutares80 = carpeta + "\\fgr_" + nombrebase + "_80.pdf"; //archivo pdf resumen
            string pdf7zres80 = carpeta + "\\fgr_" + nombrebase + "_80pdf.7z"; //archivo pdf resumen comprimido 7z
            string pdfrutares58 = carpeta + "\\fgr_" + nombrebase + "_58.pdf"; //archivo pdf resumen
            string pdf7zres58 = carpeta + "\\fgr_" + nombrebase + "_58pdf.7z"; //archivo pdf resumen comprimido 7z


            //********************************************************************************************
            int idlocal = SiguienteIdCfdiLocal();
            // With no id above zero, nothing is saved, inserted or rendered. Only the file
            // deletions after this block run.
            if (idlocal > 0)
            {
                // Must run before InsertCFDI_Master and GuardarPdf. It fills _uuid,
                // _fechatimbrado, the seals and the original chain those two read. Called later,
                // the master row would get an empty UUID and the PDFs empty stamp data.
                GuardarXml(xmltimbrado, xmlruta, xml7z); //guarda comprimido el xml completo en archivo 7z

                //******************************************
                if (claseTemporal.FacturaGlobalVersatilActivar)
                {
                    StringBuilder strSQL = new StringBuilder();
                    strSQL.AppendLine(this.InsertCFDI_Master(idlocal, idsucursal, idterminal, resumendetallado,
                        idcliente, subtotal, ivatotal, iepstotal, total, idmoneda, idusuario));
                    strSQL.AppendLine(this.InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtConceptos));
                    strSQL.AppendLine(this.InsertCFDI_Traslados(idlocal, idsucursal, idterminal, listatraslados));
                    ClassC.LlamarSp(locimdbname, strSQL.ToString(), "local");
                    //************
                    strSQL = new StringBuilder();
                    strSQL.AppendLine(this.Tickets_FacturadosFactGlobal(dtTickets));
                    ClassC.LlamarSpFgv(locimdbname, strSQL.ToString());
                }
                else
                {
                    StringBuilder strSQLlocal = new StringBuilder();
                    strSQLlocal.AppendLine(this.InsertCFDI_Master(idlocal, idsucursal, idterminal, resumendetallado,
                        idcliente, subtotal, ivatotal, iepstotal, total, idmoneda, idusuario));
                    strSQLlocal.AppendLine(this.InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtConceptos));
                    strSQLlocal.AppendLine(this.InsertCFDI_Traslados(idlocal, idsucursal, idterminal, listatraslados));
                    strSQLlocal.AppendLine(this.Tickets_FacturadosLocal(idsucursal, idterminal, dtTickets));
                    ClassC.LlamarSp(locimdbname, strSQLlocal.ToString(), "local");
                    //************
                    StringBuilder strSQLnube = new StringBuilder();
                    strSQLnube.AppendLine(this.Tickets_FacturadosNube(idsucursal, idterminal, dtTickets));
                    ClassC.LlamarSp(locimdbname, strSQLnube.ToString(), "nube");
                }

                this.GuardarPdf(pdfruta, pdf7z, pdfruta80, pdf7z80, pdfruta58, pdf7z58,
                    pdfrutares, pdf7zres, pdfrutares80, pdf7zres80, pdfrutares58, pdf7zres58,
                    fgimpuestos, logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtDomicilios, dtRelacionados);

                byte[] acusexml = new byte[0]; //no contiene el valor
                byte[] acusepdf = new byte[0]; //no contiene el valor
                // These reads need the .7z files that GuardarXml and GuardarPdf have just written,
                // so they must stay after both calls.
                byte[] docxml = ClassAb.FileToByteArray(xml7z);
                byte[] docpdf = ClassAb.FileToByteArray(pdf7z);
                byte[] doc80pdf = new byte[0]; //no contiene el valor
                byte[] doc58pdf = new byte[0]; //no contiene el valor
                byte[] docpdfres = ClassAb.FileToByteArray(pdf7zres);
                byte[] doc80pdfres = new byte[0]; //no contiene el valor
                byte[] doc58pdfres = new byte[0]; //no contiene el valor
                // A zero marks the documents as not yet uploaded. LeerCfdisNoEnviadosANube selects
                // rows by cfd_subido = 0.
                int subido = 0;
                this.GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, docpdfres, doc80pdfres, doc58pdfres, subido);
            }
            //********************************************************************************************            

            ClassAb.BorrarArchivo(xml7z); //borra el comprimido 7z, el pdf debe quedar ya que se utilizará para enviarlo por mail
            ClassAb.BorrarArchivo(pdf7z); //borra el comprimido 7z, el pdf debe quedar ya que se utilizará para enviarlo por mail
            ClassAb.BorrarArchivo(pdf7zres); //borra el comprimido 7z, el pdf debe quedar ya que se utilizará para enviarlo por mail
        }


        //****************************
        // CONEXION CFDIS GLOBAL
        //****************************

        /// <summary>
        /// inserta registro en tabla cfdisglobal
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="resumendetallado"></param>
        /// <param name="idcliente"></param>
        /// <param name="subtotal"></param>
        /// <param name="ivatotal"></param>
        /// <param name="iepstotal"></param>
        /// <param name="total"></param>
        /// <param name="idmoneda"></param>
        /// <param name="idusuario"></param>
        /// <returns></returns>
        public string InsertCFDI_Master(int idlocal, int idsucursal, int idterminal, string resumendetallado,
            int idcliente, decimal subtotal, decimal ivatotal, decimal iepstotal, decimal total, int idmoneda, int idusuario)
        {
            claseClientesDireccionesLocal ClienteDir = new claseClientesDireccionesLocal();
            // The client's name and RFC are taken from the record returned for
            // LeerIdFacturar(idcliente), not from dtCfdi.
            ClienteDir = new claseClientesDireccionesLocal(ClienteDir.LeerIdFacturar(idcliente));

            // A new invoice starts with no cancellation data, 1900-01-01 as the process date, CFDI
            // version "4.0", status 1 and cfd_subido 0.
            int idmotivocancelacion = 0;
            string motivocancelacion = String.Empty;
            string fechacancelacion = String.Empty;
            string cancelable = String.Empty;
            string statusprocesocancelacion = String.Empty;
            DateTime fechaprocesocancelacion = new DateTime(1900, 1, 1);
            string versioncfdi = "4.0";
            string comentarios = String.Empty;
            int subido = 0;
            int statuss = 1;

            // Serie, folio and issue date come from the fields set by GuardarCfdi, and the UUID
            // from GuardarXml. On a fresh instance they are empty strings and 1900-01-01. The
            // decimals are turned into text with the current culture, so 1234.5m becomes "1234,5"
            // where comma is the decimal separator.
            return this.InsertCfdi(idlocal, idsucursal, idterminal, resumendetallado,
                _serie, _folio, versioncfdi,
                idcliente, ClienteDir.RazonSocial, ClienteDir.Rfc,
                subtotal.ToString(), ivatotal.ToString(), iepstotal.ToString(), total.ToString(), idmoneda,
                idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable,
                statusprocesocancelacion, fechaprocesocancelacion,
                _uuid, _fechaemision,
                comentarios, idusuario, subido, statuss);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="resumendetallado"></param>
        /// <param name="serie"></param>
        /// <param name="folio"></param>
        /// <param name="versioncfdi"></param>
        /// <param name="idcliente"></param>
        /// <param name="razonsocialcliente"></param>
        /// <param name="rfccliente"></param>
        /// <param name="subtotal"></param>
        /// <param name="totaliva"></param>
        /// <param name="totalieps"></param>
        /// <param name="total"></param>
        /// <param name="idmoneda"></param>
        /// <param name="idmotivocancelacion"></param>
        /// <param name="motivocancelacion"></param>
        /// <param name="fechacancelacion"></param>
        /// <param name="cancelable"></param>
        /// <param name="statusprocesocancelacion"></param>
        /// <param name="fechaprocesocancelacion"></param>
        /// <param name="uuidnumero"></param>
        /// <param name="fechaemision"></param>
        /// <param name="comentarios"></param>
        /// <param name="idusuario"></param>
        /// <param name="subido"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public string InsertCfdi(int idlocal, int idsucursal, int idterminal, string resumendetallado,
            string serie, string folio, string versioncfdi,
            int idcliente, string razonsocialcliente, string rfccliente,
            string subtotal, string totaliva, string totalieps, string total, int idmoneda,
            int idmotivocancelacion, string motivocancelacion, string fechacancelacion, string cancelable,
            string statusprocesocancelacion, DateTime fechaprocesocancelacion,
            string uuidnumero, DateTime fechaemision,
            string comentarios, int idusuario, int subido, int statuss)
        {
            // The placeholders must stay in the same order as the column list. Numeric ids and
            // flags ({0}-{2}, {7}, {14}, {15}, {24}-{26}) go unquoted, text goes quoted after
            // doubling its single quotes, and dates go as yyyy-MM-dd HH:mm:ss. The 1900-01-01
            // default becomes '1900-01-01 00:00:00'.
            return string.Format("INSERT cfdisglobal " +
                "(cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_resumendetallado, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_version, " +
                "cfd_idcliente, " +
                "cfd_razonsocialcliente, " +
                "cfd_rfccliente, " +
                "cfd_subtotal, " +
                "cfd_totaliva, " +
                "cfd_totalieps, " +
                "cfd_total, " +
                "cfd_idmoneda, " +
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
                "{7}, " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "'{12}', " +
                "'{13}', " +
                "{14}, " +
                "{15}, " +
                "'{16}', " +
                "'{17}', " +
                "'{18}', " +
                "'{19}', " +
                "'{20}', " +
                "'{21}', " +
                "'{22}', " +
                "'{23}'," +
                "{24}, " +
                "{25}, " +
                "{26}" +
                "); ",
                idlocal, idsucursal, idterminal, EscaparSql(resumendetallado),
                EscaparSql(serie), EscaparSql(folio), EscaparSql(versioncfdi),
                idcliente, EscaparSql(razonsocialcliente), EscaparSql(rfccliente),
                EscaparSql(subtotal), EscaparSql(totaliva), EscaparSql(totalieps), EscaparSql(total), idmoneda,
                idmotivocancelacion, EscaparSql(motivocancelacion), EscaparSql(fechacancelacion), EscaparSql(cancelable),
                EscaparSql(statusprocesocancelacion), fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"),
                EscaparSql(uuidnumero), fechaemision.ToString("yyyy-MM-dd HH:mm:ss"),
                EscaparSql(comentarios), idusuario, subido, statuss);
        }

        /// <summary>
        /// inserta en formato multiple insert la información de un datatable de cfdisglobal dada
        /// </summary>
        /// <param name="dtCfdi"></param>
        /// <returns></returns>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            // Returns one concatenated batch for all rows of dtCfdi, or an empty string when the
            // table has no rows.
            string strSQL = String.Empty;

            foreach (DataRow dr in dtCfdi.Rows)
            {
                //datos de cfdi
                int idlocal = Convert.ToInt32(dr["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(dr["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["cfd_idterminal"]);
                string resumendetallado = dr["cfd_resumendetallado"].ToString();
                string serie = dr["cfd_serie"].ToString();
                string folio = dr["cfd_folio"].ToString();
                string versioncfdi = dr["cfd_version"].ToString();
                int idcliente = Convert.ToInt32(dr["cfd_idcliente"]);
                string razonsocialcliente = dr["cfd_razonsocialcliente"].ToString();
                string rfccliente = dr["cfd_rfccliente"].ToString();
                string subtotal = dr["cfd_subtotal"].ToString();
                string totaliva = dr["cfd_totaliva"].ToString();
                string totalieps = dr["cfd_totalieps"].ToString();
                string total = dr["cfd_total"].ToString();
                int idmoneda = Convert.ToInt32(dr["cfd_idmoneda"]);
                int idmotivocancelacion = Convert.ToInt32(dr["cfd_idmotivocancelacion"]);
                string motivocancelacion = dr["cfd_motivocancelacion"].ToString();
                string fechacancelacion = dr["cfd_fechacancelacion"].ToString();
                string cancelable = dr["cfd_cancelable"].ToString();
                string statusprocesocancelacion = dr["cfd_statusprocesocancelacion"].ToString();
                DateTime fechaprocesocancelacion = Convert.ToDateTime(dr["cfd_fechaprocesocancelacion"]);
                string uuidnumero = dr["cfd_uuidnumero"].ToString();
                DateTime fechaemision = Convert.ToDateTime(dr["cfd_fechaemision"]);
                string comentarios = dr["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(dr["cfd_idusuario"]);
                int subido = 1; //inserta en terminal local pero ya subido
                int statuss = Convert.ToInt32(dr["cfd_status"]);


                //comandos para insertar en base local(esta también)
                strSQL += this.BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                strSQL += this.BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);
                strSQL += this.BorrarCfdiTrasladoSingle(idlocal, idsucursal, idterminal);
                strSQL += this.InsertCfdi(idlocal, idsucursal, idterminal, resumendetallado,
                    serie, folio, versioncfdi,
                    idcliente, razonsocialcliente, rfccliente,
                    subtotal, totaliva, totalieps, total, idmoneda,
                    idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable,
                    statusprocesocancelacion, fechaprocesocancelacion,
                    uuidnumero, fechaemision,
                    comentarios, idusuario, subido, statuss);
                //detalle de cfdi
                DataTable dt = this.LeerDetalle(idlocal, idsucursal, idterminal);
                strSQL += this.InsertCFDI_DetalleMM(idlocal, idsucursal, idterminal, dt);
                //traslados de cfdi                
                DataTable dt2 = this.LeerTraslados(idlocal, idsucursal, idterminal);
                strSQL += this.InsertCFDI_TrasladosMM(idlocal, idsucursal, idterminal, dt2);
            }

            return strSQL;
        }

        /// <summary>
        /// quita bandera de factura enviada a base en nube de cfdi master
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="subido"></param>
        /// <returns></returns>
        public bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // Like UpdateDocsAsBytes, this matches idlocal, branch and terminal. The value written
            // is whatever subido is passed.
            SqlCommand cmd = new SqlCommand("UPDATE cfdisglobal SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Actualiza la fecha y el status a cancelado(sin procesar) del cfdi con los datos indicados
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idmotivocancelacion"></param>
        /// <param name="motivocancelacion"></param>
        /// <param name="fecha"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public string UpdateCanceladoTotalmente(int idlocal, int idsucursal, int idterminal,
            int idmotivocancelacion, string motivocancelacion, string fecha, int statuss)
        {
            // Resetting cfd_subido to 0 puts the changed row back in the set
            // LeerCfdisNoEnviadosANube returns, so the cancellation is uploaded again. The fecha
            // text is written exactly as given.
            return string.Format("UPDATE cfdisglobal SET " +
                "cfd_subido = {0}, " +
                "cfd_fechacancelacion = '{1}', " +
                "cfd_idmotivocancelacion = {2}, " +
                "cfd_motivocancelacion = '{3}', " +
                "cfd_status = {4} " +
                "WHERE cfd_idlocal = {5} " +
                " AND cfd_idsucursal = {6} " +
                " AND cfd_idterminal = {7}; ",
                0, EscaparSql(fecha),
                idmotivocancelacion, EscaparSql(motivocancelacion), statuss,
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// actualiza la fecha de proceso del cfdi indicado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="fechainicio"></param>
        /// <returns></returns>
        public string UpdateInicioCancelacion(int idlocal, int idsucursal, int idterminal,
            int idmotivocancelacion, string motivocancelacion, DateTime fechainicio, int statuss)
        {
            // This writes the date that LeerFechaProcesoCancelacion reads back. cfd_subido is
            // reset to 0 so the change is uploaded again.
            return string.Format("UPDATE cfdisglobal SET " +
                "cfd_subido = {0}, " +
                "cfd_fechaprocesocancelacion = '{1}', " +
                "cfd_idmotivocancelacion = {2}, " +
                "cfd_motivocancelacion = '{3}', " +
                "cfd_status = {4} " +
                "WHERE cfd_idlocal = {5} " +
                " AND cfd_idsucursal = {6} " +
                " AND cfd_idterminal = {7}; ",
                0, fechainicio.ToString("yyyy-MM-dd HH:mm:ss"),
                idmotivocancelacion, EscaparSql(motivocancelacion), statuss,
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Actualiza la información de cancelable y statusproceso del cfdi con los datos indicados
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="cancelable"></param>
        /// <param name="statusproceso"></param>
        /// <returns></returns>
        public string UpdateCancelable(int idlocal, int idsucursal, int idterminal, string cancelable, string statusproceso)
        {
            // cfd_subido is reset to 0 here too, so the changed row is picked up for upload.
            return string.Format("UPDATE cfdisglobal SET " +
                "cfd_subido = {0}, " +
                "cfd_cancelable = '{1}', " +
                "cfd_statusprocesocancelacion = '{2}' " +
                "WHERE cfd_idlocal = {3} " +
                " AND cfd_idsucursal = {4} " +
                " AND cfd_idterminal = {5}; ",
                0, EscaparSql(cancelable), EscaparSql(statusproceso),
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// prepara sentencia sql para borrar un registro de cfdisglobal
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            return string.Format("DELETE FROM cfdisglobal " +
                "WHERE cfd_idlocal = {0} " +
                " AND cfd_idsucursal = {1} " +
                " AND cfd_idterminal = {2}; ",
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// devuelve el siguiente id de cfdi local disponible
        /// </summary>
        /// <returns></returns>
        public int SiguienteIdCfdiLocal()
        {
            // Each call consumes one sequence value even if the rest of GuardarCfdi fails later,
            // so cfd_idlocal values can have gaps.
            string strSQL = "SELECT NEXT VALUE FOR cfdisglobalid;";
            return ClassC.LeerIntLocal(strSQL);
        }

        /// <summary>
        /// Devuelve el idlocal del último cfdi ingresado
        /// </summary>
        /// <returns></returns>
        public int UltimoCfdiIngresado()
        {
            string strSQL = "SELECT MAX(cfd_idlocal) AS cfd_idlocal ";
            strSQL += "FROM cfdisglobal";
            return ClassC.LeerIntLocal(strSQL);
        }

        /// <summary>
        /// lee el datetime de la hora en la que se inicio el proceso de validación de un cfdi seleccionado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DateTime LeerFechaProcesoCancelacion(int idlocal)
        {
            // 1900-01-01 is returned when no row matches, when the column is null
            // (Convert.ToDateTime throws on DBNull), or when the read fails, because every
            // exception is swallowed below.
            DateTime fechaprocesocancelacion = new DateTime(1900, 1, 1);

            string strSQL = "SELECT ";
            strSQL += "cfd_fechaprocesocancelacion ";
            strSQL += "FROM cfdisglobal ";
            strSQL += "WHERE cfd_idlocal = " + idlocal.ToString();

            try
            {
                fechaprocesocancelacion = Convert.ToDateTime(ClassC.LeerTablaLocal(strSQL).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception) { }

            return fechaprocesocancelacion;
        }

        /// <summary>
        /// Devuelve los registros de Cfdis que no han subido la información a la base nube, opcionalmente paginados
        /// </summary>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            // OFFSET/FETCH needs the ORDER BY above. inicio is a zero-based row offset: inicio 20
            // with tamanio 10 returns rows 21 to 30 of those still at cfd_subido = 0 when the
            // query runs.
            string strSQL = "SELECT * ";
            strSQL += "FROM cfdisglobal ";
            strSQL += "WHERE cfd_subido = 0 ";
            strSQL += " ORDER BY cfd_idlocal ASC ";
            if (limite)
            {
                strSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                strSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Devuelve el cfdi seleccionado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DataTable LeerCfdiSingle(int idlocal)
        {            
            string strSQL = this.LeerInfoBase();
            strSQL += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Devuelve la información necesaria para generar el reporte de acuse de cancelación del cfdi indicado.
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DataTable LeerCfdiAcuse(int idlocal, int idsucursal, int idterminal)
        {
            string strSQL = "SELECT ";
            strSQL += "cfd_razonsocialcliente, ";
            strSQL += "cfd_rfccliente, ";
            strSQL += "cfd_serie, ";
            strSQL += "cfd_folio, ";
            strSQL += "cfd_fechaemision, ";
            strSQL += "cfd_uuidnumero, ";
            strSQL += "cfd_total, ";
            strSQL += "cfd_fechacancelacion, ";
            strSQL += "cfd_motivocancelacion, ";
            strSQL += "suc_razonsocial, ";
            strSQL += "suc_rfc, ";
            strSQL += "mon_descripcion ";
            strSQL += "FROM cfdisglobal ";
            strSQL += "INNER JOIN sucursales ";
            strSQL += "ON cfd_idsucursal = suc_id ";
            strSQL += "INNER JOIN monedas ";
            strSQL += "ON cfd_idmoneda = mon_id ";
            strSQL += "WHERE cfd_idlocal = " + idlocal.ToString();
            strSQL += " AND cfd_idsucursal = " + idsucursal.ToString();
            strSQL += " AND cfd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Lee información (con filtros y limite) de las tablas de cfdi
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="letra"></param>
        /// <param name="statuss"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string letra, string statuss, bool limite, int inicio, int tamanio)
        {
            string strSQL = this.LeerInfoBase();
            // letra is a prefix on the folio and a substring of the client name: "AB" gives folio
            // LIKE 'AB%' OR name LIKE '%AB%'. An empty letra matches every non-null value, and %
            // or _ inside letra act as wildcards.
            strSQL += "WHERE (cfd_folio LIKE '" + EscaparSql(letra) + "%' OR cfd_razonsocialcliente LIKE '%" + EscaparSql(letra) + "%') ";
            // statuss is a comma list of integers, quoted or not. "1,2" and "'1','2'" both give
            // IN(1,2).
            strSQL += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";

            // Zero or a negative id means no branch filter, and the same holds for the terminal
            // below.
            if (idsucursal > 0)
            {
                strSQL += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                strSQL += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // Newest first, so page 0 of the paged form holds the most recent invoices.
            strSQL += " ORDER BY cfd_idlocal DESC ";

            if (limite)
            {
                strSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                strSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Lee información (con filtros) de las tablas de cfdi
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int anio, int mes, string statuss)
        {
            string strSQL = this.LeerInfoBase();
            strSQL += "WHERE YEAR(cfd_fechaemision) = " + anio.ToString();
            strSQL += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";

            if(idsucursal > 0)
            {
                strSQL += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if(idterminal > 0)
            {
                strSQL += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // mes 0 returns the whole year.
            if(mes > 0)
            {
                strSQL += " AND MONTH(cfd_fechaemision) = " + mes.ToString();
            }

            strSQL += " ORDER BY cfd_idlocal DESC";

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Lee información (con filtros) de las tablas de cfdi
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="fechainicio"></param>
        /// <param name="fechafin"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime fechainicio, DateTime fechafin, string statuss)
        {
            string strSQL = this.LeerInfoBase();
            // The time parts of both arguments are ignored. The range runs from midnight of
            // fechainicio to 23:59:59 of fechafin, so the same day passed twice returns that whole
            // day.
            strSQL += "WHERE cfd_fechaemision BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strSQL += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";

            if (idsucursal > 0)
            {
                strSQL += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                strSQL += " AND cfd_idterminal = " + idterminal.ToString();
            }

            strSQL += " ORDER BY cfd_idlocal DESC";

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Prepara la recolecta de datos de cfdis para lectura
        /// </summary>
        /// <returns></returns>
        public string LeerInfoBase()
        {
            // The text ends with a space so callers can append "WHERE ..." directly. These joins
            // use zzsucursales and zzmonedas, while LeerCfdiAcuse uses sucursales and monedas.
            // Being INNER JOINs, a row whose branch or currency has no match is left out.
            return "SELECT " +
                "cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_resumendetallado, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_idcliente, " +
                "cfd_razonsocialcliente, " +
                "cfd_rfccliente, " +
                "cfd_subtotal, " +
                "cfd_totaliva, " +
                "cfd_totalieps, " +
                "cfd_total, " +
                "cfd_idmoneda, " +
                "cfd_fechacancelacion, " +
                "cfd_motivocancelacion, " +
                "cfd_cancelable, " +
                "cfd_statusprocesocancelacion, " +
                "cfd_fechaprocesocancelacion, " +
                "cfd_uuidnumero, " +
                "cfd_fechaemision, " +
                "cfd_comentarios, " +
                "cfd_subido, " +
                "cfd_status, " +
                "mon_descripcion, " +
                "suc_nombreinterno, " +
                "suc_rfc, " +
                "suc_razonsocial " +
                "FROM cfdisglobal " +
                "INNER JOIN zzsucursales " +
                "ON cfd_idsucursal = suc_id " +
                "INNER JOIN zzmonedas " +
                "ON cfd_idmoneda = mon_id ";
        }

        /// <summary>
        /// prepara sentencia sql para subir la información de detalle
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtConceptos"></param>
        /// <returns></returns>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            string strSQL = String.Empty;

            // The invoice's branch and terminal go to det_idsucursallocal and det_idterminallocal,
            // and the ticket's own branch and terminal go to det_idsucursal and det_idterminal.
            // The ticket, branch, terminal and cortez ids are placed unquoted, so their text must
            // be numeric.
            foreach (DataRow dr in dtConceptos.Rows)
            {
                string idticket = dr["tic_idticket"].ToString(); //guardar en reporte
                string tic_idsucursal = dr["tic_idsucursal"].ToString(); //guardar en reporte
                string tic_idterminal = dr["tic_idterminal"].ToString(); //guardar en reporte
                string tic_idcortez = dr["tic_idcortez"].ToString(); //guardar en reporte
                string tic_iniciofolio = dr["tic_iniciofolio"].ToString(); //guardar en reporte
                DateTime tic_fecha = Convert.ToDateTime(dr["tic_fecha"]); //guardar en reporte
                string tic_cantidad = dr["tic_cantidad"].ToString();
                string tic_descripcion = dr["tic_descripcion"].ToString();
                string tic_claveprodser = dr["tic_claveprodser"].ToString();
                string tic_claveum = dr["tic_claveum"].ToString();
                string tic_um = dr["tic_um"].ToString();
                string tic_unitario = dr["tic_unitario"].ToString();
                string tic_importeunitario = dr["tic_importeunitario"].ToString();

                string strtemp = "INSERT cfdisglobaldetalle ";
                strtemp += "(det_idlocal, ";
                strtemp += "det_idsucursallocal, ";
                strtemp += "det_idterminallocal, ";
                strtemp += "det_idticket, ";
                strtemp += "det_idsucursal, ";
                strtemp += "det_idterminal, ";
                strtemp += "det_idcortez, ";
                strtemp += "det_iniciofolio, ";
                strtemp += "det_fecha, ";
                strtemp += "det_cantidad, ";
                strtemp += "det_descripcion, ";
                strtemp += "det_claveprodser, ";
                strtemp += "det_claveum, ";
                strtemp += "det_unidaddemedida, ";
                strtemp += "det_preciounitario, ";
                strtemp += "det_importeunitario) ";
                strtemp += "VALUES ";
                strtemp += "(";
                strtemp += "{0}, ";
                strtemp += "{1}, ";
                strtemp += "{2}, ";
                strtemp += "{3}, ";
                strtemp += "{4}, ";
                strtemp += "{5}, ";
                strtemp += "{6}, ";
                strtemp += "'{7}', ";
                strtemp += "'{8}', ";
                strtemp += "'{9}', ";
                strtemp += "'{10}', ";
                strtemp += "'{11}', ";
                strtemp += "'{12}', ";
                strtemp += "'{13}', ";
                strtemp += "'{14}', ";
                strtemp += "'{15}' ";
                strtemp += ");" + Environment.NewLine;

                strtemp = string.Format(strtemp, idlocal, idsucursal, idterminal,
                    idticket, tic_idsucursal, tic_idterminal, tic_idcortez,
                    EscaparSql(tic_iniciofolio), tic_fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                    EscaparSql(tic_cantidad), EscaparSql(tic_descripcion), EscaparSql(tic_claveprodser), EscaparSql(tic_claveum), EscaparSql(tic_um), EscaparSql(tic_unitario), EscaparSql(tic_importeunitario));

                //agretar linea
                strSQL += strtemp;
            }

            return strSQL;
        }

        /// <summary>
        /// Prepara sentencia sql para subir la información de los detalles con formato de multiple insert
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtDetalle"></param>
        /// <returns></returns>
        public string InsertCFDI_DetalleMM(int idlocal, int idsucursal, int idterminal, DataTable dtDetalle)
        {
            string strSQL = String.Empty;

            foreach (DataRow dr in dtDetalle.Rows)
            {
                //datos
                string strtemp = "INSERT cfdisglobaldetalle ";
                strtemp += "(det_idlocal, ";
                strtemp += "det_idsucursallocal, ";
                strtemp += "det_idterminallocal, ";
                strtemp += "det_idticket, ";
                strtemp += "det_idsucursal, ";
                strtemp += "det_idterminal, ";
                strtemp += "det_idcortez, ";
                strtemp += "det_iniciofolio, ";
                strtemp += "det_fecha, ";
                strtemp += "det_cantidad, ";
                strtemp += "det_descripcion, ";
                strtemp += "det_claveprodser, ";
                strtemp += "det_claveum, ";
                strtemp += "det_unidaddemedida, ";
                strtemp += "det_preciounitario, ";
                strtemp += "det_importeunitario) ";
                strtemp += "VALUES ";
                strtemp += "(";
                strtemp += "{0}, ";
                strtemp += "{1}, ";
                strtemp += "{2}, ";
                strtemp += "{3}, ";
                strtemp += "{4}, ";
                strtemp += "{5}, ";
                strtemp += "{15}, ";
                strtemp += "'{6}', ";
                strtemp += "'{7}', ";
                strtemp += "'{8}', ";
                strtemp += "'{9}', ";
                strtemp += "'{10}', ";
                strtemp += "'{11}', ";
                strtemp += "'{12}', ";
                strtemp += "'{13}', ";
                strtemp += "'{14}' ";
                strtemp += ");" + Environment.NewLine;

                string idticket = dr["det_idticket"].ToString();
                string det_idsucursal = dr["det_idsucursal"].ToString();
                string det_idterminal = dr["det_idterminal"].ToString();
                string det_idcortez = dr["det_idcortez"].ToString();
                string det_iniciofolio = dr["det_iniciofolio"].ToString();
                // The date is formatted explicitly so the SQL text does not depend on the culture
                // of the DataRow value's default ToString.
                string det_fecha = Convert.ToDateTime(dr["det_fecha"]).ToString("yyyy-MM-dd HH:mm:ss");
                string det_cantidad = dr["det_cantidad"].ToString();
                string det_descripcion = dr["det_descripcion"].ToString();
                string det_claveprodser = dr["det_claveprodser"].ToString();
                string det_claveum = dr["det_claveum"].ToString();
                string det_unidaddemedida = dr["det_unidaddemedida"].ToString();
                string det_preciounitario = dr["det_preciounitario"].ToString();
                string det_importeunitario = dr["det_importeunitario"].ToString();
                //preparar seleccion
                strtemp = string.Format(strtemp, idlocal, idsucursal, idterminal,
                    idticket, det_idsucursal, det_idterminal, EscaparSql(det_iniciofolio),
                    det_fecha, EscaparSql(det_cantidad), EscaparSql(det_descripcion), EscaparSql(det_claveprodser), EscaparSql(det_claveum), EscaparSql(det_unidaddemedida),
                    EscaparSql(det_preciounitario), EscaparSql(det_importeunitario), det_idcortez);

                //agretar linea
                strSQL += strtemp;
            }

            return strSQL;
        }

        /// <summary>
        /// Prepara sentencia sql para borrar las partidas del cfdi seleccionado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
        {
            return string.Format("DELETE FROM cfdisglobaldetalle " +
                "WHERE det_idlocal = {0} " +
                "AND det_idsucursallocal = {1} " +
                "AND det_idterminallocal = {2}; ",
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Devuelve la información del detalle de un cfdi seleccionado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public DataTable LeerDetalle(int idlocal, int idsucursal, int idterminal)
        {
            string strSQL = "SELECT * ";
            strSQL += "FROM cfdisglobaldetalle ";
            strSQL += "WHERE det_idlocal = " + idlocal.ToString();
            strSQL += " AND det_idsucursallocal = " + idsucursal.ToString();
            strSQL += " AND det_idterminallocal = " + idterminal.ToString();

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Devuelve la información de los recibos seleccionados en base a un cfdi
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public DataTable LeerDetalleRecibos(int idlocal, int idsucursal, int idterminal)
        {
            string strSQL = "SELECT ";
            strSQL += "det_idticket, ";
            strSQL += "det_idsucursal, ";
            strSQL += "det_idterminal, ";
            strSQL += "det_idcortez ";
            strSQL += "FROM cfdisglobaldetalle ";
            strSQL += "WHERE det_idlocal = " + idlocal.ToString();
            strSQL += " AND det_idsucursallocal = " + idsucursal.ToString();
            strSQL += " AND det_idterminallocal = " + idterminal.ToString();

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// prepara sentencia sql para subir la información de los traslados
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="listatraslados"></param>
        /// <returns></returns>
        public string InsertCFDI_Traslados(int idlocal, int idsucursal, int idterminal, Dictionary<string, claseCfdiztraslados> listatraslados)
        {
            string strSQL = String.Empty;

            // One INSERT is made per dictionary entry, and the keys are not stored. Basee and
            // Importe are placed unquoted. An empty dictionary yields an empty string.
            foreach (claseCfdiztraslados t in listatraslados.Values)
            {
                string strtemp = "INSERT cfdisglobaltraslados ";
                strtemp += "(tra_idlocal, ";
                strtemp += "tra_idsucursallocal, ";
                strtemp += "tra_idterminallocal, ";
                strtemp += "tra_base, ";
                strtemp += "tra_importe, ";
                strtemp += "tra_descripcion) ";
                strtemp += "VALUES ";
                strtemp += "(";
                strtemp += "{0}, ";
                strtemp += "{1}, ";
                strtemp += "{2}, ";
                strtemp += "{3}, ";
                strtemp += "{4}, ";
                strtemp += "'{5}' ";
                strtemp += ");" + Environment.NewLine;

                strtemp = string.Format(strtemp, idlocal, idsucursal, idterminal,
                    t.Basee, t.Importe, EscaparSql(t.ImpuestoDescripcion));

                //agretar linea
                strSQL += strtemp;
            }

            return strSQL;
        }

        /// <summary>
        /// prepara sentencia sql para subir la información de los traslados con el formato de multiple insert
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtTraslados"></param>
        /// <returns></returns>
        public string InsertCFDI_TrasladosMM(int idlocal, int idsucursal, int idterminal, DataTable dtTraslados)
        {
            string strSQL = String.Empty;

            foreach (DataRow dr in dtTraslados.Rows)
            {
                string strtemp = "INSERT cfdisglobaltraslados ";
                strtemp += "(tra_idlocal, ";
                strtemp += "tra_idsucursallocal, ";
                strtemp += "tra_idterminallocal, ";
                strtemp += "tra_base, ";
                strtemp += "tra_importe, ";
                strtemp += "tra_descripcion) ";
                strtemp += "VALUES ";
                strtemp += "(";
                strtemp += "{0}, ";
                strtemp += "{1}, ";
                strtemp += "{2}, ";
                strtemp += "{3}, ";
                strtemp += "{4}, ";
                strtemp += "'{5}' ";
                strtemp += ");" + Environment.NewLine;

                //datos
                decimal Basee = Convert.ToDecimal(dr["tra_base"]);
                decimal Importe = Convert.ToDecimal(dr["tra_importe"]);
                string ImpuestoDescripcion = dr["tra_descripcion"].ToString();
                //ir llenando
                strtemp = string.Format(strtemp, idlocal, idsucursal, idterminal,
                    Basee, Importe, EscaparSql(ImpuestoDescripcion));
                //agretar linea
                strSQL += strtemp;
            }

            return strSQL;
        }

        /// <summary>
        /// Prepara sentencia sql para borrar la información de traslados de un cfdi seleccionado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        public string BorrarCfdiTrasladoSingle(int idlocal, int idsucursal, int idterminal)
        {
            return string.Format("DELETE FROM cfdisglobaltraslados " +
                "WHERE tra_idlocal = {0} " +
                "AND tra_idsucursallocal = {1} " +
                "AND tra_idterminallocal = {2}; ",
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Devuelve la información de las partidas de traslado de un cfdi seleccionado
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DataTable LeerTraslados(int idlocal)
        {
            string strSQL = "SELECT * ";
            strSQL += "FROM cfdisglobaltraslados ";
            strSQL += "WHERE tra_idlocal = " + idlocal.ToString();
            // Dictionary order is not kept when the rows are written, so reads sort by description
            // to give a stable order.
            strSQL += " ORDER BY tra_descripcion ASC ";

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Devuelve las partidas de traslado del cfdi indicado por id local, sucursal y terminal
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        private DataTable LeerTraslados(int idlocal, int idsucursal, int idterminal)
        {
            SqlCommand cmd = new SqlCommand("SELECT * " +
                "FROM cfdisglobaltraslados " +
                "WHERE tra_idlocal = @tra_idlocal " +
                " AND tra_idsucursallocal = @tra_idsucursallocal " +
                " AND tra_idterminallocal = @tra_idterminallocal " +
                " ORDER BY tra_descripcion ASC ");
            cmd.Parameters.AddWithValue("@tra_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@tra_idsucursallocal", idsucursal);
            cmd.Parameters.AddWithValue("@tra_idterminallocal", idterminal);
            return ClassC.LeerTablaLocal(cmd);
        }

        //****************************
        // FIN CONEXION CFDIS GLOBAL
        //****************************


        /// <summary>
        /// marca como facturados los tickets locales que pertenecen a la sucursal y terminal actuales
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtTickets"></param>
        /// <returns></returns>
        public string Tickets_FacturadosLocal(int idsucursal, int idterminal, DataTable dtTickets)
        {
            claseTicketsaLocal ClassTl = new claseTicketsaLocal();
            StringBuilder strSQL = new StringBuilder();

            // Tickets are marked here only when both branch and terminal match the current ones.
            // Tickets_FacturadosNube takes exactly the complementary rows, so each ticket in
            // dtTickets is handled by one of the two.
            foreach (DataRow dr in dtTickets.Rows)
            {
                //datos del ticket seleccionado de la lista
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int tic_idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                int statuss = 2; //marcar como facturado

                //si la sucursal y la terminal son las actuales, se marca el ticket local como facturado
                if (idsucursal == tic_idsucursal & idterminal == tic_idterminal)
                {
                    // actualización del registro de ticket seleccionado de la lista
                    strSQL.AppendLine(ClassTl.UpdateTicketMarcarFacturado(idticket, statuss));
                }
            }

            return strSQL.ToString();
        }

        /// <summary>
        /// sube tickets para que sean marcados como facturados(grupos ajenos al grupo actual)
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="dtTickets"></param>
        /// <returns></returns>
        public string Tickets_FacturadosNube(int idsucursal, int idterminal, DataTable dtTickets)
        {
            claseTicketsaLocal ClassTl = new claseTicketsaLocal();
            StringBuilder strSQL = new StringBuilder();

            foreach (DataRow dr in dtTickets.Rows)
            {
                //datos del ticket seleccionado de la lista
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int tic_idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                int statuss = 2; //marcar como facturado
                int inserta = 0;

                //si la sucursal o la terminal son ajenas, se sube el marcado de ticket facturado
                if (idsucursal != tic_idsucursal | idterminal != tic_idterminal)
                {
                    // actualización del registro de ticket seleccionado de la lista
                    strSQL.AppendLine(ClassTl.UpdateTicketMarcarFacturado(idticket, tic_idsucursal, tic_idterminal, statuss, inserta));
                }
            }

            return strSQL.ToString();
        }

        /// <summary>
        /// marca como facturado los tickets enviados
        /// </summary>
        /// <param name="dtTickets"></param>
        /// <returns></returns>
        public string Tickets_FacturadosFactGlobal(DataTable dtTickets)
        {
            claseTicketsaLocal ClassTl = new claseTicketsaLocal();
            StringBuilder strSQL = new StringBuilder();

            // This path marks every ticket in the table, using the overload that takes only the
            // ticket id and status.
            foreach (DataRow dr in dtTickets.Rows)
            {
                //datos del ticket seleccionado de la lista
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int tic_idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                int statuss = 2;

                // actualización del registro de ticket seleccionado de la lista
                strSQL.AppendLine(ClassTl.UpdateTicketMarcarFacturado(idticket, statuss));
            }

            return strSQL.ToString();
        }

        //****************************
        // TABLAS ARCHIVOS CFDIS
        //****************************

        /// <summary>
        /// guarda en la tabla de documentos un cfdi completo con formato de multiple insert
        /// </summary>
        /// <param name="dtCfdi"></param>
        /// <returns></returns>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            // Only the first row is used. An empty table throws IndexOutOfRangeException.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            int subido = 1; //inserta en terminal local pero ya subido

            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");
            byte[] docpdfres = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumenpdf");
            byte[] doc80pdfres = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumen80pdf");
            byte[] doc58pdfres = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumen58pdf");

            // The existing document row is removed first so the insert below replaces it. When the
            // delete reports false, nothing is inserted and false is returned.
            bool flag = this.DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (flag)
            {
                flag = this.GuardarDocsAsBytes(idlocal, idsucursal, idterminal,
                acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf,
                docpdfres, doc80pdfres, doc58pdfres, subido);
            }
            return flag;
        }

        /// <summary>
        /// guarda en la tabla de documentos un cfdi completo
        /// </summary>
        /// <param name="acusexml"></param>
        /// <param name="acusepdf"></param>
        /// <param name="docxml"></param>
        /// <param name="docpdf"></param>
        /// <param name="doc80pdf"></param>
        /// <param name="doc58pdf"></param>
        /// <param name="docpdfres"></param>
        /// <param name="doc80pdfres"></param>
        /// <param name="doc58pdfres"></param>
        /// <param name="subido"></param>
        /// <returns></returns>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
            byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf,
            byte[] docpdfres, byte[] doc80pdfres, byte[] doc58pdfres, int subido)
        {
            // Documents travel as parameters, so the byte arrays are sent as binary values. A
            // zero-length array is stored as an empty value, not NULL.
            SqlCommand cmd = new SqlCommand("INSERT cfdisglobal " +
                "(cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_acusexml, " +
                "cfd_acusepdf, " +
                "cfd_docxml, " +
                "cfd_docpdf, " +
                "cfd_doc80pdf, " +
                "cfd_doc58pdf, " +
                "cfd_docresumenpdf, " +
                "cfd_docresumen80pdf, " +
                "cfd_docresumen58pdf, " +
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
                "@cfd_docresumenpdf, " +
                "@cfd_docresumen80pdf, " +
                "@cfd_docresumen58pdf, " +
                "@cfd_subido)");

            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            cmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            cmd.Parameters.AddWithValue("@cfd_docxml", docxml);
            cmd.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            cmd.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            cmd.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            cmd.Parameters.AddWithValue("@cfd_docresumenpdf", docpdfres);
            cmd.Parameters.AddWithValue("@cfd_docresumen80pdf", doc80pdfres);
            cmd.Parameters.AddWithValue("@cfd_docresumen58pdf", doc58pdfres);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);            

            return ClassC.EjecutarComandoLocalCfdi(cmd);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="subido"></param>
        /// <param name="dtCfdi"></param>
        /// <returns></returns>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            // Only the first row's keys are used. An empty table throws IndexOutOfRangeException.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            // The master row's cfd_subido is updated only after the document row reports success.
            // A failure in either returns false.
            bool flag = this.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            //si los documentos se actualizaron correctamente, se actualiza también el subido del cfdi local
            if (flag)
            {
                flag = this.UpdateSubidoFacturaLocal(idlocal, idsucursal, idterminal, subido);
            }
            return flag;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="subido"></param>
        /// <returns></returns>
        private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            SqlCommand cmd = new SqlCommand("UPDATE cfdisglobal SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoLocalCfdi(cmd);
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <returns></returns>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM cfdisglobal " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            return ClassC.EjecutarComandoLocalCfdi(cmd);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            // Read through LeerTablaLocalCfdi and matched by idlocal only.
            string strSQL = "SELECT * ";
            strSQL += "FROM cfdisglobal ";
            strSQL += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(strSQL);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="idlocal"></param>
        /// <returns></returns>
        public DataTable LeerDocsAcuse(int idlocal)
        {
            string strSQL = "SELECT ";
            strSQL += "cfd_acusexml, ";
            strSQL += "cfd_acusepdf ";
            strSQL += "FROM cfdisglobal ";
            strSQL += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(strSQL);
        }

        //****************************
        // FIN TABLAS ARCHIVOS CFDIS
        //****************************

        /// <summary>
        /// Guarda el xml de la factura
        /// </summary>
        /// <param name="xmltimbrado"></param>
        /// <param name="xmlruta"></param>
        /// <param name="xml7z"></param>
        private void GuardarXml(string xmltimbrado, string xmlruta, string xml7z)
        {
            //obtener timbre actualizado y sellado
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmltimbrado);
            // The flag is set after parsing, so it only governs how Save writes the document, not
            // how the stamped text was read.
            doc.PreserveWhitespace = true;
            // The tag name is matched as written, prefix included, so a stamp element under
            // another prefix gives an empty list and tnode[0] throws. Only the first stamp element
            // is read, and each missing attribute throws NullReferenceException.
            XmlNodeList tnode = doc.GetElementsByTagName("tfd:TimbreFiscalDigital");
            string Version = tnode[0].Attributes["Version"].Value;
            string RfcProvCertif = tnode[0].Attributes["RfcProvCertif"].Value;
            _fechatimbrado = tnode[0].Attributes["FechaTimbrado"].Value;
            _uuid = tnode[0].Attributes["UUID"].Value;
            _certificadosat = tnode[0].Attributes["NoCertificadoSAT"].Value;
            _sellosat = tnode[0].Attributes["SelloSAT"].Value;
            _sellocfdi = tnode[0].Attributes["SelloCFD"].Value;

            //establece la cadena original de autenticación
            _cadenaoriginal = "||" + Version + "|" + _uuid + "|" + _fechatimbrado + "|" +
                RfcProvCertif + "|" + _sellocfdi + "|" + _certificadosat + "||";

            // The plain .xml stays on disk next to its compressed copy. GuardarCfdi deletes only
            // the .7z.
            doc.Save(xmlruta);
            ClassAb.FileComprimir(xmlruta, xml7z);
        }

        /// <summary>
        /// Guarda el PDF de la factura
        /// </summary>
        /// <param name="pdfruta"></param>
        /// <param name="pdf7z"></param>
        /// <param name="pdfrutares"></param>
        /// <param name="pdf7zres"></param>
        /// <param name="dtCfdi"></param>
        /// <param name="dtConceptos"></param>
        /// <param name="dtTrasladosRetenciones"></param>
        private void GuardarPdf(string pdfruta, string pdf7z,
            string pdfruta80, string pdf7z80,
            string pdfruta58, string pdf7z58,
            string pdfrutares, string pdf7zres,
            string pdfrutares80, string pdf7zres80,
            string pdfrutares58, string pdf7zres58,
            string fgimpuestos,
            Image logotipo,
            DataTable dtCfdi, DataTable dtConceptos,
            DataTable dtTrasladosRetenciones, DataTable dtDomicilios,
            DataTable dtRelacionados)
        {
            //generar pdf
            Hashtable hp = new Hashtable();
            // This reads the stamp fields filled by GuardarXml, so it must run after it. hp is an
            // empty Hashtable, so rendering uses the default PDF settings.
            InstanceReportSource irs = new InstanceReportSource();
            // dtDomicilios is passed before dtTrasladosRetenciones, the reverse of this method's
            // own parameter order. Keep this order when editing either call.
            irs.ReportDocument = new ReporteCfdiFacturaGlobal(this._fechatimbrado, this._uuid, this._certificadosat,
                this._sellosat, this._sellocfdi, this._cadenaoriginal,
                fgimpuestos,
                logotipo,
                dtCfdi, dtConceptos, dtDomicilios, dtTrasladosRetenciones, dtRelacionados);

            RenderingResult result = new ReportProcessor().RenderReport("PDF", irs, hp);

            //se guarda el pdf de la factura
            using (FileStream fs = new FileStream(pdfruta, FileMode.Create))
            {
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }

            //se comprime el pdf
            ClassAb.FileComprimir(pdfruta, pdf7z);

            //generar pdf resumen
            irs = new InstanceReportSource();
            // The summary report is built without dtConceptos. Only the full report lists the
            // individual concepts.
            irs.ReportDocument = new ReporteCfdiFacturaGlobalResumen(this._fechatimbrado, this._uuid, this._certificadosat,
                this._sellosat, this._sellocfdi, this._cadenaoriginal,
                fgimpuestos,
                logotipo,
                dtCfdi, dtDomicilios, dtTrasladosRetenciones, dtRelacionados);

            result = new ReportProcessor().RenderReport("PDF", irs, hp);

            //se guarda el pdf de la factura
            using (FileStream fs = new FileStream(pdfrutares, FileMode.Create))
            {
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }

            //se comprime el pdf resumen
            ClassAb.FileComprimir(pdfrutares, pdf7zres);
        }

    }
}
