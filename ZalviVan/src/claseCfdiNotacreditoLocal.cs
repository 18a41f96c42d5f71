/*
 * Records credit-note CFDIs in local SQL Server databases and reads them back. GuardarCfdi takes a
 * stamped XML, copies its digital-stamp data into instance fields, saves and 7z-compresses the XML
 * and a rendered PDF, runs a master-plus-detail INSERT script against a per-branch, per-terminal
 * database, and then stores the compressed files as byte arrays through a second connection path.
 * Many methods only return SQL text so callers can chain scripts, while others run parameterized
 * commands themselves. The shared fields make GuardarXml a prerequisite for InsertCFDI_Master and
 * GuardarPdf. The cfd_subido flag is set to 1 when a record is rebuilt from fetched rows and reset
 * to 0 by edits, so LeerCfdisNoEnviadosANube picks the record up again.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace ZalviVan
{
    /// <summary>
    /// Instance fields carry identity and stamp data between the steps of GuardarCfdi, so the
    /// master insert and the PDF always reflect the last note that GuardarCfdi or GuardarXml
    /// processed on this instance. Methods that return strings don't touch the database; the caller
    /// decides when and where the text is executed.
    /// </summary>
    public class claseCfdiNotacreditoLocal
    {
        //Noprogramadas
        private string _serie = string.Empty;
        /// <summary>
        /// Together with _serie above, set by GuardarCfdi and read by InsertCFDI_Master, which
        /// writes them as cfd_serie and cfd_folio instead of taking them as parameters.
        /// </summary>
        private string _folio = string.Empty;
        /// <summary>
        /// The 1900-01-01 default stays in place until GuardarCfdi assigns the real emission date,
        /// so a master built before that call would carry this date.
        /// </summary>
        private DateTime _fechaemision = new DateTime(1900, 1, 1);
        /// <summary>
        /// This field and the stamp fields below stay empty until GuardarXml reads them from the
        /// tfd:TimbreFiscalDigital element. InsertCFDI_Master writes _uuid as cfd_uuidnumero, and
        /// GuardarPdf passes all of them to the report.
        /// </summary>
        private string _fechatimbrado = string.Empty;
        private string _uuid = string.Empty;
        private string _certificadosat = string.Empty;
        private string _sellosat = string.Empty;
        private string _sellocfdi = string.Empty;
        /// <summary>
        /// Built by GuardarXml by joining stamp attributes with pipes, and passed only to the PDF
        /// report.
        /// </summary>
        private string _cadenaoriginal = string.Empty;

        //Clases
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// ClassC, just above, runs every query and command against the local stores. ClassAb
        /// supplies the file helpers: directory creation, 7z compression, reading files into byte
        /// arrays, deleting files, row checks and column-to-bytes conversion.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiNotacreditoLocal(){ }

        /// <summary>
        /// The steps run in a fixed order. First the shared fields are stored. Then a sequence id
        /// is drawn and the XML is saved, which fills the stamp fields. Next the master and detail
        /// script is built and run. After that the PDF is rendered, and finally both compressed
        /// files are stored as bytes. An exception while parsing the XML stops the method before
        /// any SQL runs. The pedimento helpers in this class aren't called here, so dtPedimentos
        /// only reaches the report.
        /// </summary>
        public void GuardarCfdi(int idsucursal, int idterminal, string serie, string folio, string nombrebase, DateTime fechaemision, string xmltimbrado, string carpetasistema,
                                int idcliente, decimal subtotal, decimal descontadototal, decimal ivatotal, decimal iepstotal, decimal retencioniva, decimal retencionisr, decimal retencioniep, decimal total, 
                                int idforma, int idmetodo,int iduso, int idmoneda, string tipocambio, string comentarios, int idusuario,
                                string tiponotacredito, int idlocalfg, int idsucursalfg, int idterminalfg, string seriefg, string foliofg, string uuidnumerofg,
                                Image logotipo, DataTable dtCfdi, DataTable dtConceptos, DataTable dtTrasladosRetenciones, DataTable dtPedimentos, DataTable dtRelacionados, DataTable dtDomicilios)
        {
            _serie = serie;
            _folio = folio;
            _fechaemision = fechaemision;

            // Builds the target database name from branch and terminal: branch 3 and terminal 2
            // give "facs3t2", so each terminal's notes go to its own database.
            string dbName = "facs" + idsucursal.ToString() + "t" + idterminal.ToString();
            string folderfactura = carpetasistema + "\\NOTASCREDITO";
            // With nombrebase "X" the paths are NOTASCREDITO\nc_X.xml, nc_Xxml.7z, nc_X.pdf and
            // nc_Xpdf.7z, plus nc_X_80.pdf and nc_X_58.pdf with their 7z names. The compressed
            // names drop the dot before the inner extension.
            string filexml = folderfactura + "\\nc_" + nombrebase + ".xml";
            string filexml7z = folderfactura + "\\nc_" + nombrebase + "xml.7z";
            string filepdf = folderfactura + "\\nc_" + nombrebase + ".pdf";
            string filepdf7z = folderfactura + "\\nc_" + nombrebase + "pdf.7z";
            string filepdf580 = folderfactura + "\\nc_" + nombrebase + "_80.pdf";
            string filepdf5807z = folderfactura + "\\nc_" + nombrebase + "_80pdf.7z";
            string filepdftk = folderfactura + "\\nc_" + nombrebase + "_58.pdf";
            string filepdftk7z = folderfactura + "\\nc_" + nombrebase + "_58pdf.7z";

            //Crear la carpeta si no existe
            ClassAb.CrearDirectoriosBase(folderfactura);

            //Scripts de inserciones a base de datos
            string InsertScript = string.Empty;

            //Siguiente ID para la nota de credito
            int ncid = SiguienteIdCfdiLocal();

            // A sequence value of 0 or less skips the XML save, both SQL steps and the PDF, so
            // nothing is recorded for that note.
            if (ncid > 0)
            {
                //Guardar el XML en carpeta y comprimir
                this.GuardarXml(xmltimbrado, filexml, filexml7z);

                // Both arms of this flag build the same master script, append the same detail
                // script and send it through LlamarSp to the branch-terminal database, so the flag
                // doesn't change what is stored.
                if (claseTemporal.FacturaGlobalVersatilActivar)
                {
                    //MASTER
                    InsertScript += this.InsertCFDI_Master(ncid, idsucursal, idterminal, idcliente, subtotal, descontadototal, ivatotal, iepstotal, retencioniva, retencionisr, retencioniep, total,
                                                           idforma, idmetodo, iduso, idmoneda, tipocambio, tiponotacredito, idlocalfg, idsucursalfg, idterminalfg,
                                                           seriefg, foliofg, uuidnumerofg, comentarios, idusuario);

                    //DETALLES
                    InsertScript += this.InsertCFDI_Detalle(ncid, idsucursal, idterminal, tiponotacredito, dtConceptos);

                    //Ejecutar script de la factura
                    ClassC.LlamarSp(dbName, InsertScript, "local");
                }
                else
                {
                    //MASTER
                    InsertScript += this.InsertCFDI_Master(ncid, idsucursal, idterminal, idcliente, subtotal, descontadototal, ivatotal, iepstotal, retencioniva, retencionisr, retencioniep, total,
                                                           idforma, idmetodo, iduso, idmoneda, tipocambio, tiponotacredito, idlocalfg, idsucursalfg, idterminalfg,
                                                           seriefg, foliofg, uuidnumerofg, comentarios, idusuario);
                    //DETALLES
                    InsertScript += this.InsertCFDI_Detalle(ncid, idsucursal, idterminal, tiponotacredito, dtConceptos);

                    //Ejecutar script de la factura
                    ClassC.LlamarSp(dbName, InsertScript, "local");
                }
            }

            //PDF
            if (ncid > 0)
            {
                // Must follow GuardarXml, because the report receives _fechatimbrado, _uuid, the
                // certificate, both seals and the cadena original that GuardarXml set. This block
                // depends only on ncid, not on the result of LlamarSp.
                this.GuardarPdf(idsucursal, filepdf, filepdf7z, filepdf580, filepdf5807z, filepdftk, filepdftk7z, tiponotacredito, logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);

                // The acknowledgement slots and the 80 mm and 58 mm PDF slots are stored as empty
                // arrays at this point. UpdateDocsAsBytes later fills the two acknowledgement
                // columns.
                byte[] acusexml = new byte[0];
                byte[] acusepdf = new byte[0];
                // Reads the compressed files, not the plain ones, so the byte columns hold the 7z
                // archives that GuardarXml and GuardarPdf just produced.
                byte[] docxml = ClassAb.FileToByteArray(filexml7z);
                byte[] docpdf = ClassAb.FileToByteArray(filepdf7z);
                byte[] doc80pdf = new byte[0];
                byte[] doc58pdf = new byte[0];
                // A 0 marks the new document row as not yet uploaded.
                int subido = 0;

                // Uses the same ncid, branch and terminal as the master row, which keeps the key
                // triple identical across both stores.
                this.GuardarDocsAsBytes(ncid, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            // Only the 7z archives are deleted; the plain XML and PDF stay in NOTASCREDITO. These
            // deletes run even when ncid was 0 or less and no archive was created.
            ClassAb.BorrarArchivo(filexml7z);
            ClassAb.BorrarArchivo(filepdf7z);
        }

        //ACTIVOS
        
        public string InsertCFDI_Master(int idlocal, int idsucursal, int idterminal, int idcliente, decimal subtotal, decimal descontadototal, decimal ivatotal, decimal iepstotal, decimal retencioniva, decimal retencionisr, decimal retencioniep, decimal total,
                                        int idforma, int idmetodo, int iduso, int idmoneda, string tipocambio, string tiponota, int idlocalfg, int idsucursalfg, int idterminalfg,
                                        string seriefg, string foliofg, string uuidnumerofg, string comentarios, int idusuario)
        {
            // ---------------------------------------------------------
            //CLIENTES
            claseClientesDireccionesLocal ClassCliC = new claseClientesDireccionesLocal();
            // LeerIdFacturar maps the client id to a record, and the object built from its result
            // supplies the RazonSocial and Rfc values copied into the note's master row.
            ClassCliC = new claseClientesDireccionesLocal(ClassCliC.LeerIdFacturar(idcliente));

            //Variables locales
            string versioncfdi = "4.0"; //Cfdi 4.0
            // A new note starts with both the e-mail flag and the upload flag at 0, so
            // LeerCfdisNoEnviadosANube finds it until an upload sets cfd_subido to 1.
            int enviadoxemail = 0; //No enviado
            int subido = 0; //No subido
            // Every master built here is inserted with status 1. Cancellation updates later
            // overwrite cfd_status with the value the caller passes.
            int statuss = 1;
            // The cancellation columns start empty or zero. UpdateInicioCancelacion,
            // UpdateCancelable and UpdateCanceladoTotalmente fill them in later.
            int idmotivocancelacion = 0;
            string cfd_motivocancelacion = string.Empty;
            string cfd_fechacancelacion = string.Empty;
            string cfd_cancelable = string.Empty;
            string cfd_statusprocesocancelacion = string.Empty;
            // The 1900-01-01 value stands in for "no cancellation process started". It is also
            // what LeerFechaProcesoCancelacion returns when it cannot read a date.
            DateTime cfd_fechaprocesocancelacion = new DateTime(1900, 1, 1);
            // -------------------------------------------------------

            return this.InsertCfdi(idlocal, idsucursal, idterminal, _serie, _folio, //Identificadores
                                   versioncfdi, tiponota, idlocalfg, idsucursalfg, idterminalfg, //Identificadores relacionados
                                   seriefg, foliofg, uuidnumerofg, idcliente, ClassCliC.RazonSocial, ClassCliC.Rfc, //Datos del cliente
                                   subtotal.ToString(), descontadototal.ToString(), ivatotal.ToString(), iepstotal.ToString(), retencioniva.ToString(), //Cantidades
                                   retencionisr.ToString(), retencioniep.ToString(), total.ToString(), idforma, idmetodo, //Conceptos adicionales
                                   iduso, idmoneda, tipocambio, idmotivocancelacion, cfd_motivocancelacion, //Conceptos cancelacion
                                   cfd_fechacancelacion, cfd_cancelable, cfd_statusprocesocancelacion, cfd_fechaprocesocancelacion, _uuid, //Conceptos cancelacion
                                   _fechaemision, comentarios, idusuario, enviadoxemail, subido, //Complementos recibo de pago
                                   statuss);
        }

        /// <summary>
        /// Produces one INSERT statement as text and executes nothing. Both the new-note path
        /// (InsertCFDI_Master) and the rebuild path (InsertCfdiMM) feed it, so the column list and
        /// the value list must stay in the same order when either is changed.
        /// </summary>
        public string InsertCfdi(int idlocal, int idsucursal, int idterminal, //Identificadores
                                 string serie, string folio, string versioncfdi, string tiponota, int idlocalfg, int idsucursalfg, int idterminalfg, //Identificadores relacionados
                                 string seriefg, string foliofg, string uuidnumerofg, int idcliente, string razonsocialcliente, string rfccliente, //Datos del cliente
                                 string subtotal, string descuento, string totaliva, string totalieps, string retencioniva,
                                 string retecionisr, string retecioniep, string total, int idformadepago, int idmetododepago,  //Conceptos adicionales
                                 int idusocfdi, int idmoneda, string tipocambio, int idmotivocancelacion, string motivocancelacion, //Conceptos cancelacion
                                 string fechacancelacion, string cancelable, string statusprocesocancelacion, DateTime fechaprocesocancelacion, string uuidnumero, //Conceptos cancelacion
                                 DateTime fechaemision, string comentarios, int idusuario, int enviadoxemail, int subido, //Complementos recibo de pago
                                 int statuss)
        {
            StringBuilder Sb = new StringBuilder();
            // Omitting INTO is valid T-SQL. The column order here pairs position by position with
            // the AppendFormat calls after VALUES.
            Sb.Append("INSERT cfdisnotasdecredito (");
            Sb.Append("cfd_idlocal,");
            Sb.Append("cfd_idsucursal,");
            Sb.Append("cfd_idterminal,");
            Sb.Append("cfd_serie,");
            Sb.Append("cfd_folio,");
            Sb.Append("cfd_version,");
            Sb.Append("cfd_tiponota,");
            Sb.Append("cfd_idlocalfg,");
            Sb.Append("cfd_idsucursalfg,");
            Sb.Append("cfd_idterminalfg,");
            Sb.Append("cfd_seriefg,");
            Sb.Append("cfd_foliofg,");
            Sb.Append("cfd_uuidnumerofg,");
            Sb.Append("cfd_idcliente,");
            Sb.Append("cfd_razonsocialcliente,");
            Sb.Append("cfd_rfccliente,");
            Sb.Append("cfd_subtotal,");
            Sb.Append("cfd_descuento,");
            Sb.Append("cfd_totaliva,");
            Sb.Append("cfd_totalieps,");
            Sb.Append("cfd_retencioniva,");
            Sb.Append("cfd_retecionisr,");
            Sb.Append("cfd_retecioniep,");
            Sb.Append("cfd_total,");
            Sb.Append("cfd_idformadepago,");
            Sb.Append("cfd_idmetododepago,");
            Sb.Append("cfd_idusocfdi,");
            Sb.Append("cfd_idmoneda,");
            Sb.Append("cfd_tipocambio,");
            Sb.Append("cfd_idmotivocancelacion,");
            Sb.Append("cfd_motivocancelacion,");
            Sb.Append("cfd_fechacancelacion,");
            Sb.Append("cfd_cancelable,");
            Sb.Append("cfd_statusprocesocancelacion,");
            Sb.Append("cfd_fechaprocesocancelacion,");
            Sb.Append("cfd_uuidnumero,");
            Sb.Append("cfd_fechaemision,");
            Sb.Append("cfd_comentarios,");
            Sb.Append("cfd_idusuario,");
            Sb.Append("cfd_enviadoxemail,");
            Sb.Append("cfd_subido,");
            Sb.Append("cfd_status");
            Sb.Append(") VALUES (");
            // Integer values are written bare. Text values are wrapped in single quotes after
            // Escapar doubles any embedded quote, so "a'b" becomes 'a''b'.
            Sb.AppendFormat("{0},", idlocal);
            Sb.AppendFormat("{0},", idsucursal);
            Sb.AppendFormat("{0},", idterminal);
            Sb.AppendFormat("'{0}',", Escapar(serie));
            Sb.AppendFormat("'{0}',", Escapar(folio));
            Sb.AppendFormat("'{0}',", Escapar(versioncfdi));
            Sb.AppendFormat("'{0}',", Escapar(tiponota));
            Sb.AppendFormat("{0},", idlocalfg);
            Sb.AppendFormat("{0},", idsucursalfg);
            Sb.AppendFormat("{0},", idterminalfg);
            Sb.AppendFormat("'{0}',", Escapar(seriefg));
            Sb.AppendFormat("'{0}',", Escapar(foliofg));
            Sb.AppendFormat("'{0}',", Escapar(uuidnumerofg));
            Sb.AppendFormat("{0},", idcliente);
            Sb.AppendFormat("'{0}',", Escapar(razonsocialcliente));
            Sb.AppendFormat("'{0}',", Escapar(rfccliente));
            // Amounts arrive as already-formatted strings and are written as quoted literals,
            // leaving the conversion to the column type to SQL Server.
            Sb.AppendFormat("'{0}',", Escapar(subtotal));
            Sb.AppendFormat("'{0}',", Escapar(descuento));
            Sb.AppendFormat("'{0}',", Escapar(totaliva));
            Sb.AppendFormat("'{0}',", Escapar(totalieps));
            Sb.AppendFormat("'{0}',", Escapar(retencioniva));
            Sb.AppendFormat("'{0}',", Escapar(retecionisr));
            Sb.AppendFormat("'{0}',", Escapar(retecioniep));
            Sb.AppendFormat("'{0}',", Escapar(total));
            Sb.AppendFormat("{0},", idformadepago);
            Sb.AppendFormat("{0},", idmetododepago);
            Sb.AppendFormat("{0},", idusocfdi);
            Sb.AppendFormat("{0},", idmoneda);
            Sb.AppendFormat("'{0}',", Escapar(tipocambio));
            Sb.AppendFormat("{0},", idmotivocancelacion);
            Sb.AppendFormat("'{0}',", Escapar(motivocancelacion));
            Sb.AppendFormat("'{0}',", Escapar(fechacancelacion));
            Sb.AppendFormat("'{0}',", Escapar(cancelable));
            Sb.AppendFormat("'{0}',", Escapar(statusprocesocancelacion));
            // Dates use the invariant-looking pattern yyyy-MM-dd HH:mm:ss, so the 1900 default is
            // written as 1900-01-01 00:00:00.
            Sb.AppendFormat("'{0}',", fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"));
            Sb.AppendFormat("'{0}',", Escapar(uuidnumero));
            Sb.AppendFormat("'{0}',", fechaemision.ToString("yyyy-MM-dd HH:mm:ss"));
            Sb.AppendFormat("'{0}',", Escapar(comentarios));
            Sb.AppendFormat("{0},", idusuario);
            Sb.AppendFormat("{0},", enviadoxemail);
            Sb.AppendFormat("{0},", subido);
            Sb.AppendFormat("{0}", statuss);
            // AppendLine ends the statement with ";" and a line break, so several results can be
            // concatenated into one batch.
            Sb.AppendLine(");");
            return Sb.ToString();
        }

        /// <summary>
        /// Rebuilds local copies of fetched note rows as one script. For each row it deletes the
        /// master and its details, reinserts the master with cfd_subido forced to 1, and reinserts
        /// the details. An empty table returns an empty string.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string InsertScript = string.Empty;

            foreach (DataRow Fila in dtCfdi.Rows)
            {
                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so every integer and
                // date column read here must be non-null in each row.
                int idlocal = Convert.ToInt32(Fila["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(Fila["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(Fila["cfd_idterminal"]);
                string serie = Fila["cfd_serie"].ToString();
                string folio = Fila["cfd_folio"].ToString();
                string versioncfdi = Fila["cfd_version"].ToString();
                string tiponota = Fila["cfd_tiponota"].ToString();
                int idlocalfg = Convert.ToInt32(Fila["cfd_idlocalfg"]);
                int idsucursalfg = Convert.ToInt32(Fila["cfd_idsucursalfg"]);
                int idterminalfg = Convert.ToInt32(Fila["cfd_idterminalfg"]); 
                string seriefg = Fila["cfd_seriefg"].ToString(); 
                string foliofg = Fila["cfd_foliofg"].ToString(); 
                string uuidnumerofg = Fila["cfd_uuidnumerofg"].ToString();
                int idcliente = Convert.ToInt32(Fila["cfd_idcliente"]);
                string razonsocialcliente = Fila["cfd_razonsocialcliente"].ToString();
                string rfccliente = Fila["cfd_rfccliente"].ToString();
                string subtotal = Fila["cfd_subtotal"].ToString();
                string descuento = Fila["cfd_descuento"].ToString();
                string totaliva = Fila["cfd_totaliva"].ToString();
                string totalieps = Fila["cfd_totalieps"].ToString();
                string retencioniva = Fila["cfd_retencioniva"].ToString();
                string retecionisr = Fila["cfd_retecionisr"].ToString();
                string retecioniep = Fila["cfd_retecioniep"].ToString();
                string total = Fila["cfd_total"].ToString();
                int idformadepago = Convert.ToInt32(Fila["cfd_idformadepago"]);
                int idmetododepago = Convert.ToInt32(Fila["cfd_idmetododepago"]);
                int idusocfdi = Convert.ToInt32(Fila["cfd_idusocfdi"]);
                int idmoneda = Convert.ToInt32(Fila["cfd_idmoneda"]); 
                string tipocambio = Fila["cfd_tipocambio"].ToString(); 
                int idmotivocancelacion = Convert.ToInt32(Fila["cfd_idmotivocancelacion"]); 
                string motivocancelacion = Fila["cfd_motivocancelacion"].ToString(); 
                string fechacancelacion = Fila["cfd_fechacancelacion"].ToString(); 
                string cancelable = Fila["cfd_cancelable"].ToString(); 
                string statusprocesocancelacion = Fila["cfd_statusprocesocancelacion"].ToString();
                DateTime fechaprocesocancelacion = Convert.ToDateTime(Fila["cfd_fechaprocesocancelacion"]); 
                string uuidnumero = Fila["cfd_uuidnumero"].ToString(); 
                DateTime fechaemision = Convert.ToDateTime(Fila["cfd_fechaemision"]);
                string comentarios = Fila["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(Fila["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(Fila["cfd_enviadoxemail"]);
                // Forced to 1 instead of copied from the row, so records rebuilt this way are not
                // selected as pending uploads.
                int subido = 1;
                int statuss = Convert.ToInt32(Fila["cfd_status"]);

                //Borrar CFDI en caso de que exista
                InsertScript += this.BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                // The deletes precede the insert in the same script, so running it on a database
                // that already has the note replaces the note instead of duplicating it. The
                // detail table is chosen by tiponota.
                InsertScript += this.BorrarCfdiDetSingle(idlocal, idsucursal, idterminal, tiponota);

                InsertScript += this.InsertCfdi(idlocal, idsucursal, idterminal, serie, folio, versioncfdi, tiponota, idlocalfg, idsucursalfg, idterminalfg,
                                                seriefg, foliofg, uuidnumerofg, idcliente, razonsocialcliente, rfccliente,
                                                subtotal, descuento, totaliva, totalieps, retencioniva,
                                                retecionisr, retecioniep, total, idformadepago, idmetododepago,
                                                idusocfdi, idmoneda, tipocambio, idmotivocancelacion, motivocancelacion,
                                                fechacancelacion, cancelable, statusprocesocancelacion, fechaprocesocancelacion, uuidnumero,
                                                fechaemision, comentarios, idusuario, enviadoxemail, subido,
                                                statuss);

                // This read runs immediately against the local database, while the deletes above
                // are still only text. The current detail rows are therefore captured before the
                // script that removes them is executed.
                DataTable dtDetalle = LeerCfdiDetalle(idlocal, idsucursal, idterminal, tiponota);
                // Uses the MM variant, which reads GLOBAL rows by their det_ column names as
                // returned by LeerCfdiDetalleGlobal. CLIENTE rows go through the same builder as
                // new notes.
                InsertScript += this.InsertCFDI_DetalleMM(idlocal, idsucursal, idterminal, tiponota, dtDetalle);
            }

            return InsertScript;
        }

        /// <summary>
        /// The WHERE matches cfd_idlocal, branch and terminal.
        /// </summary>
        public bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // Parameterized command executed at once on the local store. It returns whatever
            // boolean EjecutarComandoLocal reports.
            SqlCommand Comando = new SqlCommand(
                "UPDATE cfdisnotasdecredito SET " + 
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            Comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comando.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Changes the comment and clears the upload flag so the note is sent again. The WHERE
        /// clause tests only cfd_idlocal, so every row with that id is updated, whatever its branch
        /// or terminal.
        /// </summary>
        public bool UpdateComentarios(int idlocal, string Comentarios)
        {
            // Setting cfd_subido to 0 makes LeerCfdisNoEnviadosANube return the edited note on its
            // next pass.
            SqlCommand Comando = new SqlCommand(
                "UPDATE cfdisnotasdecredito SET " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal ");

            Comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns, without executing, an UPDATE that records a finished cancellation: date text,
        /// reason id and text, and the new status. It also resets cfd_subido to 0 so the change is
        /// uploaded.
        /// </summary>
        public string UpdateCanceladoTotalmente(int idlocal, int idsucursal, int idterminal, int idmotivocancelacion, string motivocancelacion, string fecha, int statuss)
        {
            // For idlocal 10, branch 1, terminal 2, reason 3 and status 5, the result reads
            // "...cfd_idmotivocancelacion = 3, ... cfd_status = 5 WHERE cfd_idlocal = 10 AND
            // cfd_idsucursal = 1 AND cfd_idterminal = 2;".
            return string.Format(
                "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = {0}, " +
                "cfd_fechacancelacion = '{1}', " +
                "cfd_idmotivocancelacion = {2}, " +
                "cfd_motivocancelacion = '{3}', " +
                "cfd_status = {4} " +
                "WHERE cfd_idlocal = {5} " +
                " AND cfd_idsucursal = {6} " +
                " AND cfd_idterminal = {7};",
                0, ///0 Subido de CFDI, mandarlo a las nubes
                Escapar(fecha), //1 Fecha de cancelacion
                idmotivocancelacion, //2 Id de motivo de cancelacion
                Escapar(motivocancelacion), //3 motivo de cancelacion
                statuss, //4 Nuevo Status GLOBAL
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Same shape as UpdateCanceladoTotalmente, but it writes the start time of the
        /// cancellation process to cfd_fechaprocesocancelacion. That time comes from a DateTime
        /// formatted as yyyy-MM-dd HH:mm:ss, not from caller-supplied text.
        /// </summary>
        public string UpdateInicioCancelacion(int idlocal, int idsucursal, int idterminal, int idmotivocancelacion, string motivocancelacion, DateTime fechainicio, int statuss)
        {
            return string.Format(
                "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = {0}, " +
                "cfd_fechaprocesocancelacion = '{1}', " +
                "cfd_idmotivocancelacion = {2}, " +
                "cfd_motivocancelacion = '{3}', " +
                "cfd_status = {4} " +
                "WHERE cfd_idlocal = {5} " +
                " AND cfd_idsucursal = {6} " +
                " AND cfd_idterminal = {7};",
                0, ///0 Subido de CFDI, mandarlo a las nubes
                fechainicio.ToString("yyyy-MM-dd HH:mm:ss"), //1 Fecha de inicio de cancelacion
                idmotivocancelacion, //2 Id de motivo de cancelacion
                Escapar(motivocancelacion), //3 motivo de cancelacion
                statuss, //4 Nuevo Status GLOBAL
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Returns an UPDATE that stores the cancelability answer and the process status as quoted,
        /// escaped text. It also clears cfd_subido so the note is uploaded again.
        /// </summary>
        public string UpdateCancelable(int idlocal, int idsucursal, int idterminal, string cancelable, string statusproceso)
        {
            return string.Format(
                "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = {0}, " +
                "cfd_cancelable = '{1}', " +
                "cfd_statusprocesocancelacion = '{2}' " +
                "WHERE cfd_idlocal = {3} " +
                " AND cfd_idsucursal = {4} " +
                " AND cfd_idterminal = {5};",
                0, ///0 Subido de CFDI, mandarlo a las nubes
                Escapar(cancelable), //1 Cancelable
                Escapar(statusproceso), //2 Status del proceso de cancelacion
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// The trailing line break lets the result be concatenated ahead of other statements, as
        /// InsertCfdiMM does.
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            return string.Format(
                "DELETE FROM cfdisnotasdecredito " +
                "WHERE cfd_idlocal = {0} " +
                " AND cfd_idsucursal = {1} " +
                " AND cfd_idterminal = {2};" + Environment.NewLine,
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Draws the next value from the cfdisfacturasid sequence through LeerIntLocal. GuardarCfdi
        /// treats a result of 0 or less as failure.
        /// </summary>
        public int SiguienteIdCfdiLocal()
        {
            string Comando = "SELECT NEXT VALUE FOR cfdisfacturasid;";
            return ClassC.LeerIntLocal(Comando);
        }

        /// <summary>
        /// Returns the highest cfd_idlocal across all branches and terminals in the local table.
        /// </summary>
        public int UltimoCfdiIngresado()
        {
            string Comando =
                "SELECT MAX(cfd_idlocal) AS cfd_idlocal " +
                "FROM cfdisnotasdecredito";

            return ClassC.LeerIntLocal(Comando);
        }

        /// <summary>
        /// Returns 1900-01-01 when no row has this id, when the column is DBNull, or when the query
        /// fails. The empty catch swallows all three cases.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal)
        {
            //Variables a usar
            DateTime Fecha = new DateTime(1900, 1, 1);

            string Select =
                "SELECT " +
                "cfd_fechaprocesocancelacion " +
                "FROM cfdisnotasdecredito ";
            Select += "WHERE cfd_idlocal = " + idlocal.ToString();

            // Rows[0] throws on an empty result, and Convert.ToDateTime throws on DBNull. Both
            // land in the catch and leave the default date.
            try
            {
                Fecha = Convert.ToDateTime(ClassC.LeerTablaLocal(Select).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception){ }

            return Fecha;
        }

        /// <summary>
        /// Lists every note whose cfd_subido is 0, oldest id first. Rows with any other value of
        /// the flag are skipped.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(Boolean limite, int inicio, int tamanio)
        {
            string Select =
                "SELECT * " +
                "FROM cfdisnotasdecredito " +
                "WHERE cfd_subido = 0 " +
                " ORDER BY cfd_idlocal ASC ";

            // OFFSET/FETCH requires the ORDER BY above. With inicio 20 and tamanio 10 it returns
            // the 21st to 30th pending notes; with limite false it returns all of them.
            if (limite)
            {
                Select += " OFFSET " + inicio.ToString() + " ROWS ";
                Select += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Uses the joined base query, so a note whose currency or branch has no match in zzmonedas
        /// or zzsucursales is not returned.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal)
        {
            string Select = this.LeerInfoBase();
            Select += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Free-text search over the joined base query, with optional branch and terminal filters,
        /// a status list and optional paging, newest emission first.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, Boolean limite, int inicio, int tamanio)
        {
            // Letra is quote-doubled before being spliced into the LIKE patterns. SQL wildcards in
            // it, such as % or _, still act as wildcards.
            Letra = Escapar(Letra);
            // Reduces the status text to bare integers, for example "1, '3'" becomes "1,3". Text
            // that isn't numeric throws before any query runs.
            statuss = ListaEnteros(statuss);

            string Select = this.LeerInfoBase();
            // The folio must start with the text, while RFC, business name and the two remaining
            // columns only need to contain it. An empty Letra therefore matches every row where
            // those columns are non-null.
            Select += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
            Select += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
            Select += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
            Select += " OR cfd_descripcionvehiculo LIKE '%" + Letra + "%' ";
            Select += " OR cfd_info LIKE '%" + Letra + "%') ";

            // A branch or terminal of 0 or less drops that filter, so 0 and 0 search every branch
            // and terminal.
            if (idsucursal > 0)
            {
                Select += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                Select += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // Only rows whose cfd_status is in the list are kept, for example "1,3" keeps statuses
            // 1 and 3.
            Select += " AND cfd_status IN(" + statuss + ") ";

            Select += " ORDER BY cfd_fechaemision DESC ";

            // The ORDER BY on emission date above is what OFFSET/FETCH needs.
            if (limite)
            {
                Select += " OFFSET " + inicio.ToString() + " ROWS ";
                Select += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Filters by emission year and, when Mes is above 0, by month. Mes 0 returns the whole
        /// year.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss)
        {
            statuss = ListaEnteros(statuss);
            string Select = this.LeerInfoBase();
            Select += "WHERE YEAR(cfd_fechaemision) = " + Anio.ToString();

            if (idsucursal > 0)
            {
                Select += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                Select += " AND cfd_idterminal = " + idterminal.ToString();
            }

            if (Mes > 0)
            {
                Select += " AND MONTH(cfd_fechaemision) = " + Mes.ToString();
            }

            if (Moneda != "todo")
            {
                Select += " AND mon_clavesat = '" + Escapar(Moneda) + "' ";
            }

            Select += " AND cfd_status IN(" + statuss + ") ";
            Select += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Date-range variant. The end date is widened to 23:59:59 on its day so notes issued
        /// during that last day are included.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string Moneda, string statuss)
        {
            statuss = ListaEnteros(statuss);
            string Select = this.LeerInfoBase();
            // For a start day D1 and an end day D2, this compares cfd_fechaemision BETWEEN 'D1'
            // AND 'D2 23:59:59', and the start bound falls at midnight of D1.
            Select += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Select += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                Select += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                Select += " AND cfd_idterminal = " + idterminal.ToString();
            }

            if (Moneda != "todo")
            {
                Select += " AND mon_clavesat = '" + Escapar(Moneda) + "' ";
            }

            Select += " AND cfd_status IN(" + statuss + ") ";
            Select += " ORDER BY cfd_fechaemision DESC";
            
            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Same range, branch, terminal and status filters as the currency variant, without a
        /// currency condition.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            statuss = ListaEnteros(statuss);
            string Select = this.LeerInfoBase();
            Select += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Select += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                Select += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                Select += " AND cfd_idterminal = " + idterminal.ToString();
            }

            Select += " AND cfd_status IN(" + statuss + ") ";
            Select += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Base SELECT shared by the LeerCfdiSingle and LeerCFDIs readers. It ends with a space
        /// after the join, so callers append a WHERE clause directly.
        /// </summary>
        public string LeerInfoBase()
        {
            return "SELECT " +
                "cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_serie, " +
                "cfd_folio, " +
                "cfd_tiponota, " +
                "cfd_idlocalfg, " +
                "cfd_idsucursalfg, " +
                "cfd_idterminalfg, " +
                "cfd_seriefg, " +
                "cfd_foliofg, " +
                "cfd_uuidnumerofg, " +
                "cfd_idcliente, " +
                "cfd_razonsocialcliente, " +
                "cfd_rfccliente, " +
                "cfd_subtotal, " +
                "cfd_descuento, " +
                "cfd_totaliva, " +
                "cfd_totalieps, " +
                "cfd_retecionisr, " +
                "cfd_retencioniva, " +
                "cfd_retecioniep, " +
                "cfd_total, " +
                "cfd_idformadepago, " +
                "cfd_idmetododepago, " +
                "cfd_idusocfdi, " +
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
                "cfd_enviadoxemail, " +
                "cfd_subido, " +
                "cfd_status, " +
                "mon_descripcion, "+
                "suc_nombreinterno, " +
                "suc_rfc, " +
                "suc_razonsocial " +
                "FROM cfdisnotasdecredito " +
                "INNER JOIN zzmonedas " +
                "ON cfd_idmoneda = mon_id " +
                "INNER JOIN zzsucursales " +
                "ON cfd_idsucursal = suc_id ";
        }

        /// <summary>
        /// Routes the detail insert by note type. "CLIENTE" writes item lines and "GLOBAL" writes
        /// ticket lines. Any other value, including different casing, yields an empty string, so
        /// the master is inserted without details.
        /// </summary>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, string tiponotacredito, DataTable dtConceptos)
        {
            string InsertScript = string.Empty;

            // Matching is exact and case-sensitive, which the delete and read switches below
            // repeat.
            switch (tiponotacredito)
            {
                case "CLIENTE":

                    InsertScript = this.InsertDetCliente(idlocal, idsucursal, idterminal, dtConceptos);

                    break;
                case "GLOBAL":

                    InsertScript = this.InsertDetGlobal(idlocal, idsucursal, idterminal, dtConceptos);

                    break;
            }

            return InsertScript;
        }

        /// <summary>
        /// Builds one INSERT per concept row into cfdisnotasdecreditodetalle, keyed by the note's
        /// local id, branch and terminal. An empty table returns an empty string.
        /// </summary>
        private string InsertDetCliente(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            string InsertScript = string.Empty;

            foreach (DataRow Fila in dtConceptos.Rows)
            {
                string det_cantidad = Fila["det_cantidad"].ToString();
                string det_cantidad2 = Fila["det_cantidad2"].ToString();
                // The description and both units are quote-doubled because they are written inside
                // quotes. A description "a'b" is written as 'a''b'.
                string det_descripcion = Fila["det_descripcion"].ToString().Replace("'", "''");
                string det_um = Escapar(Fila["det_um"].ToString());
                string det_um2 = Escapar(Fila["det_um2"].ToString());
                // Numeric fields are taken as ToString text without escaping. They are written
                // inside quotes up to det_retiep and bare for the last four.
                string det_costom1 = Fila["det_costom1"].ToString();
                string det_margen = Fila["det_margen"].ToString();
                string det_descuentoporciento = Fila["det_descuentoporciento"].ToString();
                string det_precioplano = Fila["det_precioplano"].ToString();
                string det_importeplano = Fila["det_importeplano"].ToString();
                string det_precio = Fila["det_precio"].ToString();
                string det_preciounitario = Fila["det_preciounitario"].ToString();
                string det_importe = Fila["det_importe"].ToString();
                string det_importeunitario = Fila["det_importeunitario"].ToString();
                string det_descuento = Fila["det_descuento"].ToString();
                string det_descuentounitario = Fila["det_descuentounitario"].ToString();
                string det_descuentoimporte = Fila["det_descuentoimporte"].ToString();
                string det_descuentoimporteunitario = Fila["det_descuentoimporteunitario"].ToString();
                string det_ivas = Fila["det_ivas"].ToString();
                string det_ieps = Fila["det_ieps"].ToString();
                string det_retisr = Fila["det_retisr"].ToString();
                string det_retiva = Fila["det_retiva"].ToString();
                string det_retiep = Fila["det_retiep"].ToString();
                string det_idarticulo = Fila["det_idarticulo"].ToString();
                string det_idtemp = Fila["det_idtemp"].ToString();
                string det_posicion = Fila["det_posicion"].ToString();
                string det_idobjetoimpuesto = Fila["det_idobjetoimpuesto"].ToString();

                // The template carries only placeholders. string.Format fills it afterwards, so
                // braces inside the data values don't disturb the formatting.
                string Script = "INSERT cfdisnotasdecreditodetalle (";
                Script += "det_idlocal, ";
                Script += "det_idsucursal, ";
                Script += "det_idterminal, ";
                Script += "det_cantidad, ";
                Script += "det_cantidad2, ";
                Script += "det_descripcion, ";
                Script += "det_um, ";
                Script += "det_um2, ";
                Script += "det_costom1, ";
                Script += "det_margen, ";
                Script += "det_descuentoporciento, ";
                Script += "det_precioplano, ";
                Script += "det_importeplano, ";
                Script += "det_precio, ";
                Script += "det_preciounitario, ";
                Script += "det_importe, ";
                Script += "det_importeunitario, ";
                Script += "det_descuento, ";
                Script += "det_descuentounitario, ";
                Script += "det_descuentoimporte, ";
                Script += "det_descuentoimporteunitario, ";
                Script += "det_ivas, ";
                Script += "det_ieps, ";
                Script += "det_retisr, ";
                Script += "det_retiva, ";
                Script += "det_retiep, ";
                Script += "det_idarticulo, ";
                Script += "det_idtemp, ";
                Script += "det_posicion, ";
                Script += "det_idobjetoimpuesto";
                Script += ") VALUES (";
                Script += "{0}, ";
                Script += "{1}, ";
                Script += "{2}, ";
                Script += "'{3}', ";
                Script += "'{4}', ";
                Script += "'{5}', ";
                Script += "'{6}', ";
                Script += "'{7}', ";
                Script += "'{8}', ";
                Script += "'{9}', ";
                Script += "'{10}', ";
                Script += "'{11}', ";
                Script += "'{12}', ";
                Script += "'{13}', ";
                Script += "'{14}', ";
                Script += "'{15}', ";
                Script += "'{16}', ";
                Script += "'{17}', ";
                Script += "'{18}', ";
                Script += "'{19}', ";
                Script += "'{20}', ";
                Script += "'{21}', ";
                Script += "'{22}', ";
                Script += "'{23}', ";
                Script += "'{24}', ";
                Script += "'{25}', ";
                // Article id, temporary id, position and tax-object id are written unquoted, so
                // each of these must be non-empty numeric text for the statement to parse.
                Script += "{26}, ";
                Script += "{27}, ";
                Script += "{28}, ";
                Script += "{29}  ";
                Script += ");" + Environment.NewLine;

                // Thirty arguments fill placeholders {0} to {29}. Adding a column needs a new
                // placeholder, a new argument and a new column name, all in the same position.
                Script = string.Format(Script, idlocal, idsucursal, idterminal, det_cantidad, det_cantidad2, det_descripcion,
                    det_um, det_um2, det_costom1, det_margen,
                    det_descuentoporciento, det_precioplano, det_importeplano, det_precio,
                    det_preciounitario, det_importe, det_importeunitario, det_descuento,
                    det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario,
                    det_ivas, det_ieps, det_retisr, det_retiva, det_retiep,
                    det_idarticulo, det_idtemp, det_posicion, det_idobjetoimpuesto);

                InsertScript += Script;
            }

            return InsertScript;
        }

        /// <summary>
        /// Builds one INSERT per ticket row into cfdisnotasdecreditodetalleglobal, reading the tic_
        /// column names of the incoming concept table.
        /// </summary>
        private string InsertDetGlobal(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            string InsertScript = string.Empty;

            foreach (DataRow Fila in dtConceptos.Rows)
            {
                //Elementos de la tabla Fila
                string tic_idticket = Fila["tic_idticket"].ToString();
                // The ticket's own branch and terminal, kept separate from the note's branch and
                // terminal passed in as arguments.
                string tic_idsucursal = Fila["tic_idsucursal"].ToString();
                string tic_idterminal = Fila["tic_idterminal"].ToString();
                string tic_idcortez = Fila["tic_idcortez"].ToString();
                string tic_iniciofolio = Escapar(Fila["tic_iniciofolio"].ToString());
                // The ticket date must convert to DateTime, otherwise the loop throws. It is
                // written as yyyy-MM-dd HH:mm:ss.
                DateTime tic_fecha = Convert.ToDateTime(Fila["tic_fecha"]);
                string tic_cantidad = Fila["tic_cantidad"].ToString();
                string tic_descripcion = Fila["tic_descripcion"].ToString().Replace("'", "''");
                string tic_claveprodser = Escapar(Fila["tic_claveprodser"].ToString());
                string tic_claveum = Escapar(Fila["tic_claveum"].ToString());
                string tic_um = Escapar(Fila["tic_um"].ToString());
                string tic_unitario = Fila["tic_unitario"].ToString();
                string tic_importeunitario = Fila["tic_importeunitario"].ToString();

                // The note's key triple goes to det_idlocal, det_idsucursallocal and
                // det_idterminallocal, while det_idsucursal and det_idterminal hold the ticket's
                // origin. BorrarCfdiDetSingleGlobal and LeerCfdiDetalleGlobal use this same split.
                string Script = "INSERT cfdisnotasdecreditodetalleglobal ";
                Script += "(det_idlocal, ";
                Script += "det_idsucursallocal, ";
                Script += "det_idterminallocal, ";
                Script += "det_idticket, ";
                Script += "det_idsucursal, ";
                Script += "det_idterminal, ";
                Script += "det_idcortez, ";
                Script += "det_iniciofolio, ";
                Script += "det_fecha, ";
                Script += "det_cantidad, ";
                Script += "det_descripcion, ";
                Script += "det_claveprodser, ";
                Script += "det_claveum, ";
                Script += "det_unidaddemedida, ";
                Script += "det_preciounitario, ";
                Script += "det_importeunitario) ";
                Script += "VALUES ";
                Script += "(";
                Script += "{0}, ";
                Script += "{1}, ";
                Script += "{2}, ";
                Script += "{3}, ";
                Script += "{4}, ";
                Script += "{5}, ";
                Script += "{6}, ";
                Script += "'{7}', ";
                Script += "'{8}', ";
                Script += "'{9}', ";
                Script += "'{10}', ";
                Script += "'{11}', ";
                Script += "'{12}', ";
                Script += "'{13}', ";
                Script += "'{14}', ";
                Script += "'{15}' ";
                Script += ");" + Environment.NewLine;

                // The first seven values are written bare, so ticket id, branch, terminal and cut
                // id must be numeric text.
                Script =  string.Format(Script, idlocal, idsucursal, idterminal, tic_idticket, tic_idsucursal, tic_idterminal, tic_idcortez, tic_iniciofolio,
                    tic_fecha.ToString("yyyy-MM-dd HH:mm:ss"), tic_cantidad, tic_descripcion, tic_claveprodser, 
                    tic_claveum, tic_um, tic_unitario, tic_importeunitario);

                InsertScript += Script;
            }

            return InsertScript;
        }

        /// <summary>
        /// Same routing as InsertCFDI_Detalle, except that GLOBAL rows come from the stored detail
        /// table and so are read by their det_ names.
        /// </summary>
        public string InsertCFDI_DetalleMM(int idlocal, int idsucursal, int idterminal, string tiponotacredito, DataTable dtConceptos)
        {
            string InsertScript = string.Empty;

            switch (tiponotacredito)
            {
                case "CLIENTE":

                    InsertScript = this.InsertDetCliente(idlocal, idsucursal, idterminal, dtConceptos);

                    break;
                case "GLOBAL":

                    InsertScript = this.InsertDetGlobalMM(idlocal, idsucursal, idterminal, dtConceptos);

                    break;
            }

            return InsertScript;
        }

        /// <summary>
        /// Produces the same INSERT as InsertDetGlobal but reads the det_ columns that
        /// LeerCfdiDetalleGlobal returns. This lets InsertCfdiMM copy stored global details back
        /// unchanged.
        /// </summary>
        private string InsertDetGlobalMM(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            string InsertScript = string.Empty;

            foreach (DataRow Fila in dtConceptos.Rows)
            {
                //Elementos de la tabla Fila
                string tic_idticket = Fila["det_idticket"].ToString();
                // The det_idsucursal and det_idterminal columns are the ticket's origin. The
                // note's own keys are read from the method's arguments, not from the row.
                string tic_idsucursal = Fila["det_idsucursal"].ToString();
                string tic_idterminal = Fila["det_idterminal"].ToString();
                string tic_idcortez = Fila["det_idcortez"].ToString();
                string tic_iniciofolio = Escapar(Fila["det_iniciofolio"].ToString());
                DateTime tic_fecha = Convert.ToDateTime(Fila["det_fecha"]);
                string tic_cantidad = Fila["det_cantidad"].ToString();
                string tic_descripcion = Fila["det_descripcion"].ToString().Replace("'", "''");
                string tic_claveprodser = Escapar(Fila["det_claveprodser"].ToString());
                string tic_claveum = Escapar(Fila["det_claveum"].ToString());
                string tic_um = Escapar(Fila["det_unidaddemedida"].ToString());
                string tic_unitario = Fila["det_preciounitario"].ToString();
                string tic_importeunitario = Fila["det_importeunitario"].ToString();

                string Script = "INSERT cfdisnotasdecreditodetalleglobal ";
                Script += "(det_idlocal, ";
                Script += "det_idsucursallocal, ";
                Script += "det_idterminallocal, ";
                Script += "det_idticket, ";
                Script += "det_idsucursal, ";
                Script += "det_idterminal, ";
                Script += "det_idcortez, ";
                Script += "det_iniciofolio, ";
                Script += "det_fecha, ";
                Script += "det_cantidad, ";
                Script += "det_descripcion, ";
                Script += "det_claveprodser, ";
                Script += "det_claveum, ";
                Script += "det_unidaddemedida, ";
                Script += "det_preciounitario, ";
                Script += "det_importeunitario) ";
                Script += "VALUES ";
                Script += "(";
                Script += "{0}, ";
                Script += "{1}, ";
                Script += "{2}, ";
                Script += "{3}, ";
                Script += "{4}, ";
                Script += "{5}, ";
                Script += "{6}, ";
                Script += "'{7}', ";
                Script += "'{8}', ";
                Script += "'{9}', ";
                Script += "'{10}', ";
                Script += "'{11}', ";
                Script += "'{12}', ";
                Script += "'{13}', ";
                Script += "'{14}', ";
                Script += "'{15}' ";
                Script += ");" + Environment.NewLine;

                Script = string.Format(Script, idlocal, idsucursal, idterminal, tic_idticket, tic_idsucursal, tic_idterminal, tic_idcortez, tic_iniciofolio,
                    tic_fecha.ToString("yyyy-MM-dd HH:mm:ss"), tic_cantidad, tic_descripcion, tic_claveprodser,
                    tic_claveum, tic_um, tic_unitario, tic_importeunitario);

                InsertScript += Script;
            }

            return InsertScript;
        }

        /// <summary>
        /// Returns the DELETE for the detail table that matches the note type. An unknown type
        /// returns an empty string and no detail rows are removed.
        /// </summary>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal, string tiponota)
        {
            string DeleteScript = string.Empty;
            
            switch (tiponota)
            {
                case "CLIENTE":

                    DeleteScript = this.BorrarCfdiDetSingleCliente(idlocal, idsucursal, idterminal);

                    break;
                case "GLOBAL":

                    DeleteScript = this.BorrarCfdiDetSingleGlobal(idlocal, idsucursal, idterminal);

                    break;
            }

            return DeleteScript;
        }

        public string BorrarCfdiDetSingleCliente(int idlocal, int idsucursal, int idterminal)
        {
            return string.Format(
                "DELETE FROM cfdisnotasdecreditodetalle " +
                "WHERE det_idlocal = {0} " +
                "AND det_idsucursal = {1} " +
                "AND det_idterminal = {2}; " + Environment.NewLine,
                idlocal, idsucursal, idterminal);
        }

        public string BorrarCfdiDetSingleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            // Global details are keyed by the *local columns, not det_idsucursal and
            // det_idterminal, which hold the ticket's origin.
            return string.Format(
                "DELETE FROM cfdisnotasdecreditodetalleglobal " +
                "WHERE det_idlocal = {0} " +
                "AND det_idsucursallocal = {1} " +
                "AND det_idterminallocal = {2}; " + Environment.NewLine,
                idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Returns an empty DataTable with no columns for a type other than CLIENTE or GLOBAL.
        /// InsertCFDI_DetalleMM then produces no rows from it.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal, string tiponota)
        {
            DataTable Tabla = new DataTable();

            switch (tiponota)
            {
                case "CLIENTE":

                    Tabla = this.LeerCfdiDetalleCliente(idlocal, idsucursal, idterminal);

                    break;
                case "GLOBAL":

                    Tabla = this.LeerCfdiDetalleGlobal(idlocal, idsucursal, idterminal);

                    break;
            }

            return Tabla;
        }

        public DataTable LeerCfdiDetalleCliente(int idlocal, int idsucursal, int idterminal)
        {
            string Select =
                "SELECT * " +
                "FROM cfdisnotasdecreditodetalle ";
            Select += "WHERE det_idlocal = " + idlocal.ToString();
            Select += " AND det_idsucursal = " + idsucursal.ToString();
            Select += " AND det_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Filters on the *local key columns, so it returns exactly the rows that
        /// BorrarCfdiDetSingleGlobal deletes for the same triple.
        /// </summary>
        public DataTable LeerCfdiDetalleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            string Select =
                "SELECT * " +
                "FROM cfdisnotasdecreditodetalleglobal ";
            Select += "WHERE det_idlocal = " + idlocal.ToString();
            Select += " AND det_idsucursallocal = " + idsucursal.ToString();
            Select += " AND det_idterminallocal = " + idterminal.ToString();

            return ClassC.LeerTablaLocal(Select);
        }

        /// <summary>
        /// Builds a single multi-row INSERT for the note's customs entries, or an empty string when
        /// the table has no rows.
        /// </summary>
        public string InsertCFDI_Pedimentos(int idlocal, int idsucursal, int idterminal, DataTable dtPedimentos)
        {
            //Scripts de inserciones a base de datos
            string InsertScript = string.Empty;
            string Values = string.Empty;

            //Validar que existan pedimentos
            if (ClassAb.DatatableWhithRows(dtPedimentos))
            {
                //Scripts de inserciones a base de datos
                InsertScript = "INSERT cfdisnotasdecreditopedimentos ";
                // The column list is written once, and each row then adds one parenthesized value
                // group after VALUES.
                InsertScript += "(ped_idlocal, ";
                InsertScript += "ped_idsucursal, ";
                InsertScript += "ped_idterminal, ";
                InsertScript += "ped_idtemp, ";
                InsertScript += "ped_idartped, ";
                InsertScript += "ped_pedimento, ";
                InsertScript += "ped_cantidad) ";
                InsertScript += "VALUES ";

                // Each row adds "(...),". With two rows the text is "(a),(b)," before the last
                // comma is trimmed.
                foreach (DataRow Fila in dtPedimentos.Rows)
                {
                    string valores = "(";
                    valores += "{0}, ";
                    valores += "{1}, ";
                    valores += "{2}, ";
                    valores += "{3}, ";
                    valores += "{4}, ";
                    valores += "'{5}', ";
                    valores += "'{6}' ";
                    valores += "),";
                    string ped_idtemp = Fila["ped_idtemp"].ToString();
                    string ped_idartped = Fila["ped_idartped"].ToString();
                    string ped_pedimento = Escapar(Fila["ped_pedimento"].ToString());
                    string ped_cantidad = Fila["ped_cantidad"].ToString();

                    Values += string.Format(valores,
                        idlocal.ToString(), idsucursal.ToString(), idterminal.ToString(), ped_idtemp,
                        ped_idartped, ped_pedimento, ped_cantidad);
                }

                // Removes the final comma and ends the statement, turning "(a),(b)," into
                // "(a),(b); ". The row check above means this point is only reached with at least
                // one group.
                Values = Values.Substring(0, Values.Length - 1);
                Values += "; ";
                InsertScript += Values;
            }

            return InsertScript;
        }

        /// <summary>
        /// Returns one availability update per entry, each using the row's quantity negated, as a
        /// script to run with the note.
        /// </summary>
        public string InsertCFDI_PedimentosRestar(DataTable dtPedimentos)
        {
            //Scripts de inserciones a base de datos
            string InsertScript = string.Empty;
            
            //Validar que existan pedimentos
            if (ClassAb.DatatableWhithRows(dtPedimentos))
            {
                // A single consecutive number is taken before the loop and shared by every update
                // in this script.
                claseArticulosPedimentos ClassPed = new claseArticulosPedimentos();

                //UPDATE de pedimentos
                long ConsecutivoPed = ClassPed.SiguienteConsecutivo();
                foreach (DataRow Fila in dtPedimentos.Rows)
                {
                    int ped_idartped = Convert.ToInt32(Fila["ped_idartped"]);
                    // Quantities are negated, so a row quantity of 5 is passed as -5.
                    // Convert.ToDecimal throws on DBNull or on text that isn't numeric.
                    decimal ped_cantidad = (Convert.ToDecimal(Fila["ped_cantidad"]) * (-1));
                    InsertScript += ClassPed.UpdatePedimentoDisponibleStr(ConsecutivoPed, ped_idartped, ped_cantidad);
                }
            }

            return InsertScript;
        }

        /// <summary>
        /// Replaces the stored document row with the bytes from a fetched row and marks it
        /// uploaded. Only the first row is used, and an empty table throws on Rows[0].
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            // The key triple and all six byte columns come from that first row. Extra rows are
            // ignored.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            int subido = 1;

            byte[] acusexml = this.ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = this.ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = this.ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = this.ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = this.ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = this.ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            // The delete runs first, and the insert runs only if the delete reported success. A
            // false result therefore leaves the old row in place and skips the insert.
            bool ok = this.DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (ok)
            {
                ok = this.GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return ok;
        }

        /// <summary>
        /// Inserts the key triple with the six document byte arrays through the Cfdi connection
        /// path. It does not use the branch-terminal database that received the master script.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT cfdisnotasdecredito " +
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

            Comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            Comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            Comando.Parameters.AddWithValue("@cfd_docxml", docxml);
            Comando.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            Comando.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            Comando.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            Comando.Parameters.AddWithValue("@cfd_subido", subido);

            // Parameters carry the byte arrays directly, so no escaping is involved. The result is
            // whatever EjecutarComandoLocalCfdi returns.
            return ClassC.EjecutarComandoLocalCfdi(Comando);
        }

        /// <summary>
        /// Stores the two acknowledgement files for a note and resets cfd_subido to 0, so the
        /// documents are uploaded again.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE cfdisnotasdecredito SET " +
                "cfd_acusexml = @cfd_acusexml, " +
                "cfd_acusepdf = @cfd_acusepdf, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            Comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            Comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            return ClassC.EjecutarComandoLocalCfdi(Comando);
        }

        /// <summary>
        /// Sets the upload flag in both stores for the first row's note. The Cfdi document row is
        /// updated first, then the local master through UpdateSubidoFacturaLocal, and the second
        /// update runs only if the first reports success.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            // With an int as its fourth argument, this resolves to the private overload that
            // changes only cfd_subido, not to the public one that writes acknowledgements.
            bool ok = this.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (ok)
            {
                ok = this.UpdateSubidoFacturaLocal(idlocal, idsucursal, idterminal, subido);
            }

            return ok;
        }

        /// <summary>
        /// Flag-only update on the Cfdi path. UpdateSubidoFacturaLocal runs the same SQL through
        /// the plain local path.
        /// </summary>
        private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            Comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            Comando.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoLocalCfdi(Comando);
        }

        /// <summary>
        /// Deletes the document row on the Cfdi path. GuardarDocsAsBytesMM calls it just before
        /// reinserting the row.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            SqlCommand Comando = new SqlCommand(
                "DELETE FROM cfdisnotasdecredito " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            Comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            Comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            Comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoLocalCfdi(Comando);
        }

        /// <summary>
        /// Returns every column of the document rows with this id, across all branches and
        /// terminals, read through the Cfdi path.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            string Select =
                "SELECT * " +
                "FROM cfdisnotasdecredito ";
            Select += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(Select);
        }

        /// <summary>
        /// Same id filter as LeerDocsCfdis, but it returns only the two acknowledgement byte
        /// columns.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal)
        {
            string Select =
                "SELECT " +
                "cfd_acusexml, " +
                "cfd_acusepdf " +
                "FROM cfdisnotasdecredito ";
            Select += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(Select);
        }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled so the value can sit
        /// inside a quoted SQL literal, for example "a'b" becomes "a''b".
        /// </summary>
        private string Escapar(string valor)
        {
            return valor == null ? string.Empty : valor.Replace("'", "''");
        }

        /// <summary>
        /// Null is treated as empty text. Splitting it yields one empty part, which int.Parse
        /// rejects, so a null or empty status list throws a FormatException.
        /// </summary>
        private string ListaEnteros(string valores)
        {
            string[] partes = (valores ?? string.Empty).Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                // Each part is trimmed of spaces and single quotes, then parsed and written back.
                // For example " '2' " becomes "2", and "x" throws.
                partes[i] = int.Parse(partes[i].Trim().Trim('\'').Trim()).ToString();
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Parses the stamped XML, reads the TimbreFiscalDigital attributes into the shared fields,
        /// saves the document and compresses it. The cadena original has the form
        /// ||Version|UUID|FechaTimbrado|RfcProvCertif|SelloCFD|NoCertificadoSAT||, taken from those
        /// same attributes.
        /// </summary>
        private void GuardarXml(string xmltimbrado, string xmlruta, string xml7z)
        {
            //Cargar los datos del XML
            XmlDocument DocumentoXml = new XmlDocument();
            DocumentoXml.LoadXml(xmltimbrado);
            DocumentoXml.PreserveWhitespace = true;

            //Obtener los datos del complemento de timbrado
            XmlNodeList elemList = DocumentoXml.GetElementsByTagName("tfd:TimbreFiscalDigital");

            // Only the first stamp element is read. If the element or any of these attributes is
            // missing, the indexer yields null and the .Value access throws before anything is
            // saved.
            string versiontimbre = elemList[0].Attributes["Version"].Value;
            string centrocertificador = elemList[0].Attributes["RfcProvCertif"].Value;
            // These assignments overwrite the instance state that InsertCFDI_Master and GuardarPdf
            // read, which is why GuardarCfdi calls this method first.
            this._fechatimbrado = elemList[0].Attributes["FechaTimbrado"].Value;
            this._uuid = elemList[0].Attributes["UUID"].Value;
            this._certificadosat = elemList[0].Attributes["NoCertificadoSAT"].Value;
            this._sellosat = elemList[0].Attributes["SelloSAT"].Value;
            this._sellocfdi = elemList[0].Attributes["SelloCFD"].Value;

            //Cadena original que firmaron el sello sat y sello cfdi
            this._cadenaoriginal = "||" + versiontimbre + "|" + this._uuid + "|" + this._fechatimbrado + "|" + centrocertificador + "|" + this._sellocfdi + "|" + this._certificadosat + "||";

            //Guardar en directorio
            DocumentoXml.Save(xmlruta);

            //Comprimir para guardar en base de datos
            ClassAb.FileComprimir(xmlruta, xml7z);
        }

        /// <summary>
        /// Renders the Telerik report to PDF bytes, writes them to pdfruta and compresses the file
        /// to pdf7z. The 80 mm and 58 mm paths are received, but only the letter-size files are
        /// written here.
        /// </summary>
        private void GuardarPdf(int idsucursal, string pdfruta, string pdf7z, string pdfruta80, string pdf7z80, string pdfruta58, string pdf7z58, string tiponotacredito, Image logotipo, DataTable dtCfdi, DataTable dtConceptos, DataTable dtTrasladosRetenciones, DataTable dtPedimentos, DataTable dtRelacionados, DataTable dtDomicilios)
        {
            // The report gets no runtime parameters; everything it shows comes through the
            // report's constructor.
            Hashtable parameters = new Hashtable();

            //Carta
            InstanceReportSource report = new InstanceReportSource();
            // The constructor receives the stamp fields set by GuardarXml, so calling this without
            // a prior GuardarXml passes empty strings.
            report.ReportDocument = new ReporteCfdiNotaDeCredito(idsucursal, this._fechatimbrado, this._uuid, this._certificadosat, this._sellosat, this._sellocfdi, this._cadenaoriginal, tiponotacredito, logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);
            // RenderReport with the "PDF" format returns the whole document in memory as
            // DocumentBytes.
            RenderingResult result = new ReportProcessor().RenderReport("PDF", report, parameters);

            // FileMode.Create overwrites an existing file with the same name, so saving the same
            // nombrebase again replaces the earlier PDF.
            using (FileStream stream = new FileStream(pdfruta, FileMode.Create))
            {
                //Guardar en directorio
                stream.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                // The stream is flushed and closed before FileComprimir reads the file, so the
                // archive receives the complete PDF.
                stream.Flush();
                stream.Close();
            }

            //Comprimir
            ClassAb.FileComprimir(pdfruta, pdf7z);
        }
    }
}
