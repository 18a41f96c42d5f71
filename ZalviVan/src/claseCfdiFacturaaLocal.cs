/*
 * Keeps invoices in two local stores. Header and child rows go in as T-SQL text, while the stamped
 * XML and rendered PDFs are written to a FACTURAS folder, packed into 7z archives and saved as
 * bytes. GuardarCfdi drives a new invoice, and GuardarXml must run first because it fills the
 * stamp fields that InsertCFDI_Master and GuardarPdf then read from this object's state. Invoice
 * rows travel through the Local calls and LlamarSp, document bytes through the LocalCfdi calls,
 * and both address a table named cfdisfacturas. In the rows store, new headers and local edits set
 * cfd_subido to 0 so LeerCfdisNoEnviadosANube returns the row, while InsertCfdiMM writes 1 and
 * UpdateSubidoFacturaLocal writes the value it is given. Reads by idlocal alone feed InsertCfdiMM,
 * which rebuilds an invoice as a delete-then-insert batch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Text;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace ZalviVan
{
    /// <summary>
    /// Methods that return a string only build T-SQL fragments, each ending in ";", for the caller
    /// to concatenate and send as one batch. Methods that return bool or DataTable run against the
    /// database immediately through claseConexion.
    /// </summary>
    public class claseCfdiFacturaaLocal
    {
        //Variables locales
        private string _serie = string.Empty;
        /// <summary>
        /// _serie and _folio hold the values GuardarCfdi was given. InsertCFDI_Master writes them
        /// as cfd_serie and cfd_folio, so that builder depends on GuardarCfdi having set them first
        /// on this same instance.
        /// </summary>
        private string _folio = string.Empty;
        /// <summary>
        /// 1900-01-01 is the placeholder this class stores for "no date" in every date column.
        /// </summary>
        private DateTime _fechaemision = new DateTime(1900, 1, 1);
        /// <summary>
        /// _fechatimbrado through _cadenaoriginal stay empty until GuardarXml reads the stamp.
        /// GuardarPdf passes all of them to every report, so rendering before GuardarXml would hand
        /// the reports empty strings.
        /// </summary>
        private string _fechatimbrado = string.Empty;
        /// <summary>
        /// _uuid becomes cfd_uuidnumero in the header that InsertCFDI_Master builds. It keeps the
        /// last parsed value, so a later invoice saved through the same object overwrites it.
        /// </summary>
        private string _uuid = string.Empty;
        /// <summary>
        /// _certificadosat holds the NoCertificadoSAT attribute. It is the last value in the cadena
        /// and is also passed to the reports.
        /// </summary>
        private string _certificadosat = string.Empty;
        /// <summary>
        /// _sellosat holds the SelloSAT attribute and is only passed on to the reports. It is not
        /// one of the values joined into the cadena in GuardarXml.
        /// </summary>
        private string _sellosat = string.Empty;
        /// <summary>
        /// _sellocfdi holds SelloCFD and sits fifth in the cadena, between the provider RFC and the
        /// SAT certificate number.
        /// </summary>
        private string _sellocfdi = string.Empty;
        /// <summary>
        /// _cadenaoriginal is rebuilt on every GuardarXml call from six stamp values, so it always
        /// matches the last stamped XML parsed by this instance.
        /// </summary>
        private string _cadenaoriginal = string.Empty;

        //Clases
        private claseAmbFacLocal ClassAmbCfdiLoc = new claseAmbFacLocal();
        /// <summary>
        /// ClassAmbArtLoc starts from the parameterless constructor. GuardarPdf replaces it with
        /// one built for the invoice's branch, and that object's InventarioBinario picks a layout.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        /// <summary>
        /// ClassArtLoc supplies the addenda code and name for each concept's article in GuardarXml.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// ClassTic reads a ticket by branch, terminal and number. It is used when the first
        /// invoiced ticket came from another terminal.
        /// </summary>
        private claseTicketsa ClassTic = new claseTicketsa();
        /// <summary>
        /// ClassTicLoc reads tickets by number alone and builds the mark-as-invoiced fragments that
        /// join the invoice batch.
        /// </summary>
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// ClassAb does the file and table helpers here: compressing and extracting 7z archives,
        /// reading files and columns into bytes, deleting files and checking that tables hold rows.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// ClassC runs every statement. Its Local methods reach the invoice rows and its LocalCfdi
        /// methods reach the document bytes.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// The order here matters. GuardarXml sets the stamp fields before InsertCFDI_Master and
        /// GuardarPdf read them, and the batch is sent before the PDFs are rendered. The archive
        /// bytes are read only after both writers have produced them. The acuse columns start as
        /// empty arrays, and GuardarPdf renders no 58 PDF, so cfd_doc58pdf is stored empty as well.
        /// The quote update and the archive deletes run even when idlocal is 0 or less.
        /// </summary>
        public void GuardarCfdi(int idlocal, int idsucursal, int idterminal, string serie, string folio, string nombrebase, DateTime fechaemision, string xmltimbrado,
                                string carpetasistema, string instruccion, Image logotipo, DataTable dtCfdi, DataTable dtConceptos, Dictionary<string, claseCfdiztraslados> listatraslados,
                                Dictionary<string, claseCfdizretenciones> listaretenciones, DataTable dtTrasladosRetenciones, DataTable dtIvasImpuestos, DataTable dtPedimentos, DataTable dtRelacionados,
                                DataTable dtDomicilios, List<string> ticketsfacturados, bool agregarcartaporte, bool agregarcomercioexterior, int idcliente, string razoncliente, string rfccliente,
                                int idcotizacion, int idcotizacionsuc, string metodopagoclave, int idordendetrabajo, DateTime fechapago, int idempleado, int idvehiculotaller, string vehiculotaller,
                                decimal subtotal, decimal descontadototal, decimal ivatotal, decimal iepstotal, decimal retencioniva, decimal retencionisr, decimal retencioniep, decimal total,
                                int idforma, int idmetodo, int iduso, int idmoneda, string tipocambio, string monedaclave, int adecliente, string adeproveedor, string adefecha, string adetienda,
                                string adefolio, string comentarios, int idusuario, int statuss)
        {

            //Iniciar variablea
            _serie = serie;
            // The folio is kept in a field because GuardarCfdi calls InsertCFDI_Master without
            // passing serie or folio.
            _folio = folio;
            // _fechaemision takes the caller's emission date, not FechaTimbrado from the stamp. It
            // is what InsertCFDI_Master writes as cfd_fechaemision.
            _fechaemision = fechaemision;

            // This is the name passed to LlamarSp with the batch. For example, idsucursal 3 and
            // idterminal 2 give "facs3t2".
            string tablacondatostick = "facs" + idsucursal.ToString() + "t" + idterminal.ToString();

            //Crear carpeta donde se guardaran los archivos
            string carpeta = carpetasistema + "\\FACTURAS";
            // The FACTURAS subfolder is created on first use, so a fresh install needs no manual
            // setup.
            if (!Directory.Exists(carpeta))
            {
                Directory.CreateDirectory(carpeta);
            }

            // All names share the fa_ prefix and nombrebase. For example, nombrebase "A12" gives
            // fa_A12.xml, fa_A12xml.7z, fa_A12.pdf, fa_A12pdf.7z, fa_A12_80.pdf and
            // fa_A12_80pdf.7z.
            string xmlruta = carpeta + "\\fa_" + nombrebase + ".xml";
            // The bytes of the 7z paths are what go into the documents store. These archives are
            // deleted at the end, while the plain .xml and .pdf files stay in the folder.
            string xml7z = carpeta + "\\fa_" + nombrebase + "xml.7z";
            // pdfruta receives the full-size layout that TipoReporte selects in GuardarPdf.
            string pdfruta = carpeta + "\\fa_" + nombrebase + ".pdf";
            string pdf7z = carpeta + "\\fa_" + nombrebase + "pdf.7z";
            // The _80 PDF is rendered with a single report class for every TipoReporte.
            string pdfruta80 = carpeta + "\\fa_" + nombrebase + "_80.pdf";
            string pdf7z80 = carpeta + "\\fa_" + nombrebase + "_80pdf.7z";
            // The _58 paths are passed to GuardarPdf, which writes nothing to them, so this method
            // produces no _58 file or archive.
            string pdfruta58 = carpeta + "\\fa_" + nombrebase + "_58.pdf";
            string pdf7z58 = carpeta + "\\fa_" + nombrebase + "_58pdf.7z";

            // instrucciones collects every statement for the invoice, so a single LlamarSp call
            // carries the header, the children and the ticket marks together.
            string instrucciones = string.Empty;

            // With idlocal 0 or less, nothing is written to disk or to either database store here.
            if (idlocal > 0)
            {

                //Guardar Xml
                GuardarXml(xmltimbrado, xmlruta, xml7z, dtConceptos, adecliente, adeproveedor, adefecha, adetienda, adefolio, tipocambio, monedaclave);

                // The statements are appended in order: header, lines, per-line taxes, transfers,
                // withholdings, customs entries, then ticket updates. The whole text goes out in a
                // single LlamarSp call below. Nothing reaches the local database until every
                // fragment has been built.
                instrucciones += InsertCFDI_Master(idlocal, idsucursal, idterminal, ticketsfacturados, idcliente, razoncliente, rfccliente, idcotizacion, metodopagoclave,
                                                   idordendetrabajo, fechapago, idempleado, idvehiculotaller, vehiculotaller, subtotal, descontadototal, ivatotal, iepstotal,
                                                   retencioniva, retencionisr, retencioniep, total, idforma, idmetodo, iduso, idmoneda, tipocambio, comentarios,
                                                   idusuario, statuss);

                //cfdisfacturasdetalle
                instrucciones += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtConceptos);

                //cfdisfacturasivasimpuestos
                instrucciones += InsertCFDI_DetImp(idlocal, idsucursal, idterminal, dtIvasImpuestos);

                //cfdisfacturastraslados
                instrucciones += InsertCFDI_Traslados(idlocal, idsucursal, idterminal, listatraslados);

                //cfdisfacturasretenciones
                instrucciones += InsertCFDI_Retenciones(idlocal, idsucursal, idterminal, listaretenciones);

                //cfdisfacturaspedimentos
                instrucciones += InsertCFDI_Pedimentos(idlocal, idsucursal, idterminal, dtPedimentos);

                //Tickets Facturados
                instrucciones += UpdateTickets_Facturados(idsucursal, idterminal, ticketsfacturados);

                //Envia informacion a la BD Local
                ClassC.LlamarSp(tablacondatostick, instrucciones, "local");

                //Guardar pdf
                GuardarPdf(idsucursal, pdfruta, pdf7z, pdfruta80, pdf7z80, pdfruta58, pdf7z58, comentarios, agregarcartaporte, agregarcomercioexterior, logotipo, dtCfdi,
                           dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);

                //Leer el acuse de los archivos generados y guardarlos en memoria
                byte[] vsxml = new byte[0];
                // The acuse XML and PDF start as zero-length arrays. The public UpdateDocsAsBytes
                // overload that takes acuse bytes replaces them for the same key.
                byte[] vspdf = new byte[0];
                // The stored bytes are the 7z archives, not the plain documents. This is why
                // Descargar7zCfdis extracts each archive after writing it back to disk.
                byte[] icxml = ClassAb.FileToByteArray(xml7z);
                // FileToByteArray reads the archive that FileComprimir wrote after the first
                // render in GuardarPdf.
                byte[] icpdf = ClassAb.FileToByteArray(pdf7z);
                // The 80 archive comes from the second render in GuardarPdf.
                byte[] icpdf80 = ClassAb.FileToByteArray(pdf7z80);
                // No 58 archive exists at this point, so its column is stored as an empty array.
                byte[] icpdf58 = new byte[0];
                // 0 marks the documents as not yet in the cloud. LeerCfdisNoEnviadosANube selects
                // rows where cfd_subido = 0.
                int subido = 0;

                //Guardar en memoria y actualizar 
                GuardarDocsAsBytes(idlocal, idsucursal, idterminal, vsxml, vspdf, icxml, icpdf, icpdf80, icpdf58, subido);

            }

            //Actualizar la cotizacion, ordendetrabajo
            UpdateCotizacion_Factura(idcotizacion, idcotizacionsuc, nombrebase);

            //Borrar los archivos .7z
            ClassAb.BorrarArchivo(xml7z);
            // The archives are deleted only after their bytes were read into the documents row. No
            // _58 archive was created, so none is deleted here.
            ClassAb.BorrarArchivo(pdf7z);
            ClassAb.BorrarArchivo(pdf7z80);

        }

        /// <summary>
        /// This builds the INSERT for the cfdisfacturas header and does not execute it. It expects
        /// GuardarXml to have already filled _uuid and the other stamp fields. Each ticket entry is
        /// "ticket|sucursal|terminal", and only the first entry is used here.
        /// </summary>
        public string InsertCFDI_Master(int idlocal, int idsucursal, int idterminal, List<string> TicketsFacturados, int idcliente, string razoncliente, string rfccliente,
                                        int idcotizacion, string metodopagoclave, int idordendetrabajo, DateTime fechapago, int idempleado, int idvehiculotaller, string vehiculotaller,
                                        decimal subtotal, decimal descontadototal, decimal ivatotal, decimal iepstotal, decimal retencioniva, decimal retencionisr, decimal retencioniep,
                                        decimal total, int idforma, int idmetodo, int iduso, int idmoneda, string tipocambio, string comentarios, int idusuario, int statuss)
        {

            //cfdisfacturas
            claseClientesaLocal ClassCli = new claseClientesaLocal(idcliente);

            // A null TicketsFacturados throws at the Count check below. UpdateTickets_Facturados,
            // by contrast, tests for null first.
            int ticket = 0;
            // folioticket becomes cfd_iniciofolioticket in the header.
            string folioticket = string.Empty;
            // fechaticket becomes cfd_fechaticket in the header.
            DateTime fechaticket = new DateTime(1900, 1, 1);

            // With no tickets, the header is saved with ticket 0, the 1900-01-01 ticket date and
            // an empty ticket prefix.
            if (TicketsFacturados.Count > 0)
            {

                //Se escogio la primera coleccion debido a que es la base de la factura
                string ticfinal = TicketsFacturados[0];

                //Separar la cadena
                char[] delimitador = { '|' };
                // For example, "15|2|1" gives ticket 15, branch 2 and terminal 1. An entry with
                // fewer than three parts throws IndexOutOfRangeException, and a non-numeric part
                // throws FormatException.
                string[] vcodigo = ticfinal.Split(delimitador);

                //Crear ticket como primer propietario de la venta
                ticket = Convert.ToInt32(vcodigo[0]);
                // The branch and terminal in the entry decide where the ticket is read. The
                // terminal also decides whose Numero and Letra form the prefix.
                int idsucursalticket = Convert.ToInt32(vcodigo[1]);
                // idterminalticket alone selects the terminal record for the prefix, and the
                // branch is not passed to claseSucursalesTerminalesLocal.
                int idterminalticket = Convert.ToInt32(vcodigo[2]);

                //Extraer fecha
                DataTable dtTic = new DataTable();
                // A ticket from this same branch and terminal is read from the local store. One
                // from any other terminal goes through claseTicketsa with its branch and terminal.
                if (idsucursal == idsucursalticket && idterminal == idterminalticket)
                {
                    // The local read takes only the ticket number, because branch and terminal
                    // already match this invoice's.
                    dtTic = ClassTicLoc.LeerTicketSingle(ticket);
                }
                else
                {
                    // The other-terminal read passes the branch and terminal from the entry along
                    // with the number.
                    dtTic = ClassTic.LeerTicketSingle(idsucursalticket, idterminalticket, ticket);
                }

                // If the ticket is not found, fechaticket keeps the 1900-01-01 placeholder instead
                // of failing.
                if (dtTic != null)
                {
                    // Both the null check and the row count must pass, and only the first row's
                    // tic_fecha is used.
                    if (dtTic.Rows.Count > 0)
                    {
                        // Convert.ToDateTime throws if tic_fecha is DBNull, which stops the header
                        // from being built.
                        fechaticket = Convert.ToDateTime(dtTic.Rows[0]["tic_fecha"]);
                    }
                }

                //Extraer la letra de la terminal donde se genero el ticket
                claseSucursalesTerminalesLocal ClassSucTer = new claseSucursalesTerminalesLocal(idterminalticket);
                // The prefix is the originating terminal's Numero followed by its Letra. For
                // example, Numero 4 and Letra "B" give "4B".
                folioticket = ClassSucTer.Numero.ToString() + ClassSucTer.Letra;
            }

            //Cotizacion
            string cotizacion = idcotizacion > 0 ? idcotizacion.ToString() : string.Empty;

            //Definir si es a credito o no
            int credito = 0;
            // credito and saldo start as a paid invoice. cfd_diascredito comes from the client
            // record in either case, so a PUE invoice can still carry the client's credit days.
            decimal saldo = 0;

            // Any key other than exactly "PUE" counts as credit, including null or empty. A credit
            // invoice starts with its whole total as outstanding balance. For example, a total of
            // 1160 gives saldo 1160, while "PUE" leaves 0.
            if (metodopagoclave != "PUE")
            {
                credito = 1;
                saldo = total;
            }

            //Iniciar valores por defecto
            int subido = 0;
            // enviadoxemail and subido start at 0, so the new header is unsent by email and
            // pending upload, and LeerCfdisNoEnviadosANube picks it up.
            int enviadoxemail = 0;
            // A new invoice always starts with version "4.0", type "cliente", unpaid, not emailed
            // and not uploaded. Its cancellation fields are empty, with the 1900 placeholder
            // dates.
            string versioncfdi = "4.0";
            string tipofactura = "cliente";
            string resumendetallado = string.Empty;
            int pagado = 0;
            // fechapagado keeps the placeholder, while the caller's fechapago goes into
            // cfd_fechaparapago instead.
            DateTime fechapagado = new DateTime(1900, 1, 1);
            int idmotivocancelacion = 0;
            string motivocancelacion = string.Empty;
            // fechacancelacion is text because the header builder quotes it as given. The other
            // placeholder dates are DateTime values and are formatted there.
            string fechacancelacion = "1900-01-01 00:00:00";
            string cancelable = string.Empty;
            string statusprocesocancelacion = string.Empty;
            DateTime fechaprocesocancelacion = new DateTime(1900, 1, 1, 0, 0, 0);

            //Insertando en la BD        
            return InsertCfdi(idlocal, idsucursal, idterminal, ticket, idordendetrabajo, fechaticket, folioticket, _serie, _folio, versioncfdi,
                              tipofactura, resumendetallado, cotizacion, credito, ClassCli.DiasCredito, fechapago, saldo, idcliente, razoncliente.Replace("'", "''"), rfccliente.Replace("'", "''"),
                              idempleado, idvehiculotaller, vehiculotaller.Replace("'", "''"), subtotal.ToString(), descontadototal.ToString(), ivatotal.ToString(), iepstotal.ToString(), retencioniva.ToString(),
                              retencionisr.ToString(), retencioniep.ToString(), total.ToString(), idforma, idmetodo, iduso, idmoneda, tipocambio, idmotivocancelacion, motivocancelacion, fechacancelacion,
                              cancelable, statusprocesocancelacion, fechaprocesocancelacion, _uuid, _fechaemision, pagado, fechapagado, comentarios.Replace("'", "''"), idusuario, enviadoxemail, subido, statuss);
        }

        /// <summary>
        /// For each source row, this builds a batch that first deletes every row for that idlocal,
        /// branch and terminal in the header and five child tables, then re-inserts them. Running
        /// the batch twice therefore still leaves a single copy.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            // instruccion grows row by row, so a table of three invoices yields three
            // delete-and-insert groups in one string.
            string instruccion = string.Empty;

            // An empty dtCfdi yields an empty string.
            foreach (DataRow fila in dtCfdi.Rows)
            {
                // The three key columns drive every delete and insert below, while the child reads
                // use cfd_idlocal alone.
                int idlocal = Convert.ToInt32(fila["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(fila["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(fila["cfd_idterminal"]);
                int idticket = Convert.ToInt32(fila["cfd_idticket"]);
                int idorden = Convert.ToInt32(fila["cfd_idorden"]);
                // Convert.ToDateTime throws on DBNull, so every date column must hold a value for
                // the row to be rebuilt.
                DateTime fechaticket = Convert.ToDateTime(fila["cfd_fechaticket"]);
                string iniciofolioticket = fila["cfd_iniciofolioticket"].ToString();
                string serie = fila["cfd_serie"].ToString();
                string folio = fila["cfd_folio"].ToString();
                string versioncfdi = fila["cfd_version"].ToString();
                string tipofactura = fila["cfd_tipofactura"].ToString();
                string resumendetallado = fila["cfd_resumendetallado"].ToString();
                string cotizacion = fila["cfd_cotizacion"].ToString();
                int credito = Convert.ToInt32(fila["cfd_credito"]);
                int diascredito = Convert.ToInt32(fila["cfd_diascredito"]);
                DateTime fechaparapago = Convert.ToDateTime(fila["cfd_fechaparapago"]);
                decimal saldo = Convert.ToDecimal(fila["cfd_saldo"]);
                int idcliente = Convert.ToInt32(fila["cfd_idcliente"]);
                // The name, RFC and vehicle text are doubled here because InsertCfdi places them
                // without EscaparTexto.
                string razonsocialcliente = fila["cfd_razonsocialcliente"].ToString().Replace("'", "''");
                string rfccliente = fila["cfd_rfccliente"].ToString().Replace("'", "''");
                int idempleado = Convert.ToInt32(fila["cfd_idempleado"]);
                int idvehiculo = Convert.ToInt32(fila["cfd_idvehiculo"]);
                string descripcionvehiculo = fila["cfd_descripcionvehiculo"].ToString().Replace("'", "''");
                // The totals stay text. They go through EscaparTexto inside InsertCfdi, so they
                // are written as quoted strings exactly as the row renders them.
                string subtotal = fila["cfd_subtotal"].ToString();
                string descuento = fila["cfd_descuento"].ToString();
                string totaliva = fila["cfd_totaliva"].ToString();
                string totalieps = fila["cfd_totalieps"].ToString();
                string retencioniva = fila["cfd_retencioniva"].ToString();
                string retecionisr = fila["cfd_retecionisr"].ToString();
                string retecioniep = fila["cfd_retecioniep"].ToString();
                string total = fila["cfd_total"].ToString();
                int idformadepago = Convert.ToInt32(fila["cfd_idformadepago"]);
                int idmetododepago = Convert.ToInt32(fila["cfd_idmetododepago"]);
                int idusocfdi = Convert.ToInt32(fila["cfd_idusocfdi"]);
                int idmoneda = Convert.ToInt32(fila["cfd_idmoneda"]);
                string tipocambio = fila["cfd_tipocambio"].ToString();
                int idmotivocancelacion = Convert.ToInt32(fila["cfd_idmotivocancelacion"]);
                string motivocancelacion = fila["cfd_motivocancelacion"].ToString();
                // fechacancelacion is read as text and stored back as text.
                // fechaprocesocancelacion, by contrast, is parsed and reformatted.
                string fechacancelacion = fila["cfd_fechacancelacion"].ToString();
                string cancelable = fila["cfd_cancelable"].ToString();
                string statusprocesocancelacion = fila["cfd_statusprocesocancelacion"].ToString();
                DateTime fechaprocesocancelacion = Convert.ToDateTime(fila["cfd_fechaprocesocancelacion"]);
                string uuidnumero = fila["cfd_uuidnumero"].ToString();
                DateTime fechaemision = Convert.ToDateTime(fila["cfd_fechaemision"]);
                int pagado = Convert.ToInt32(fila["cfd_pagado"]);
                DateTime fechapagado = Convert.ToDateTime(fila["cfd_fechapagado"]);
                // The comments are doubled here for the same reason as the name fields.
                string comentarios = fila["cfd_comentarios"].ToString().Replace("'", "''");
                int idusuario = Convert.ToInt32(fila["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(fila["cfd_enviadoxemail"]);
                // Rows rebuilt through this path are always marked as uploaded, whatever the
                // source row says.
                int subido = 1;
                // cfd_status is carried over unchanged, and only subido is forced.
                int statuss = Convert.ToInt32(fila["cfd_status"]);

                //Borrar cfdisfacturas
                instruccion += BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                // The deletes come before the inserts in the same string, so when the batch runs
                // the old rows are removed before the new ones land.
                instruccion += BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);
                instruccion += BorrarCfdiDetImpSingle(idlocal, idsucursal, idterminal);
                instruccion += BorrarCfdiTrasladosSingle(idlocal, idsucursal, idterminal);
                instruccion += BorrarCfdiRetencionesSingle(idlocal, idsucursal, idterminal);
                instruccion += BorrarCfdiDetPedimenSingle(idlocal, idsucursal, idterminal);

                //cfdisfacturas
                instruccion += InsertCfdi(idlocal, idsucursal, idterminal, idticket, idorden, fechaticket, iniciofolioticket, serie, folio, versioncfdi,
                                          tipofactura, resumendetallado, cotizacion, credito, diascredito, fechaparapago, saldo, idcliente, razonsocialcliente, rfccliente,
                                          idempleado, idvehiculo, descripcionvehiculo, subtotal, descuento, totaliva, totalieps, retencioniva, retecionisr, retecioniep, total,
                                          idformadepago, idmetododepago, idusocfdi, idmoneda, tipocambio, idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable,
                                          statusprocesocancelacion, fechaprocesocancelacion, uuidnumero, fechaemision, pagado, fechapagado, comentarios, idusuario, enviadoxemail,
                                          subido, statuss);

                //cfdisfacturasdetalle
                DataTable dtCfdiDet = LeerCfdiDetalle(idlocal);
                // The child rows are read now, while the string is only being built. These are the
                // rows the DELETE above will remove, so the batch re-inserts the current children
                // under the same key.
                instruccion += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtCfdiDet);

                //cfdisfacturasivasimpuestos
                DataTable dtCfdiDetImp = LeerCfdiDetImpuestos(idlocal);
                // Line taxes keep their stored detai_idtemp values. Transfers and withholdings, by
                // contrast, are renumbered.
                instruccion += InsertCFDI_DetImp(idlocal, idsucursal, idterminal, dtCfdiDetImp);

                //cfdisfacturastraslados
                DataTable dtCfdiTras = LeerCfdiTraslados(idlocal);
                // Transfers and withholdings go through the MM variants, which read DataRows. The
                // lines, line taxes and customs entries reuse the same builders as a new invoice.
                instruccion += InsertCFDI_TrasladosMM(idlocal, idsucursal, idterminal, dtCfdiTras);

                //cfdisfacturasretenciones
                DataTable dtCfdiReten = LeerCfdiRetenciones(idlocal);
                instruccion += InsertCFDI_RetencionesMM(idlocal, idsucursal, idterminal, dtCfdiReten);

                //cfdisfacturaspedimentos
                DataTable dtCfdiPed = LeerCfdiPedimentos(idlocal);
                // Customs entries keep their stored ped_idtemp and ped_idartped.
                instruccion += InsertCFDI_Pedimentos(idlocal, idsucursal, idterminal, dtCfdiPed);

            }

            // Nothing has been executed when this returns, and the text still has to be sent as a
            // batch.
            return instruccion;
        }

        /// <summary>
        /// Numeric arguments are placed unquoted and text arguments quoted. Dates are formatted as
        /// "yyyy-MM-dd HH:mm:ss", for example 1900-01-01 00:00:00 for the placeholder.
        /// </summary>
        public string InsertCfdi(int idlocal, int idsucursal, int idterminal, int idticket, int idorden, DateTime fechaticket, string iniciofolioticket, string serie,
                                 string folio, string versioncfdi, string tipofactura, string resumendetallado, string cotizacion, int credito, int diascredito,
                                 DateTime fechaparapago, decimal saldo, int idcliente, string razonsocialcliente, string rfccliente, int idempleado, int idvehiculo,
                                 string descripcionvehiculo, string subtotal, string descuento, string totaliva, string totalieps, string retencioniva, string retecionisr,
                                 string retecioniep, string total, int idformadepago, int idmetododepago, int idusocfdi, int idmoneda, string tipocambio, int idmotivocancelacion,
                                 string motivocancelacion, string fechacancelacion, string cancelable, string statusprocesocancelacion, DateTime fechaprocesocancelacion,
                                 string uuidnumero, DateTime fechaemision, int pagado, DateTime fechapagado, string comentarios, int idusuario, int enviadoxemail,
                                 int subido, int statuss)
        {

            // The placeholders are positional: the Nth column takes {N-1}. A new column therefore
            // needs its name, its placeholder and its argument at the same position in all three
            // lists. razonsocialcliente, rfccliente, descripcionvehiculo and comentarios are the
            // only text arguments placed without EscaparTexto, so callers double their quotes
            // first. saldo and the int ids are placed unquoted.
            return string.Format("INSERT cfdisfacturas " +
                    "(cfd_idlocal, " +
                    "cfd_idsucursal, " +
                    "cfd_idterminal, " +
                    "cfd_idticket, " +
                    "cfd_idorden, " +
                    "cfd_fechaticket, " +
                    "cfd_iniciofolioticket, " +
                    "cfd_serie, " +
                    "cfd_folio, " +
                    "cfd_version, " +
                    "cfd_tipofactura, " +
                    "cfd_resumendetallado, " +
                    "cfd_cotizacion, " +
                    "cfd_credito, " +
                    "cfd_diascredito, " +
                    "cfd_fechaparapago, " +
                    "cfd_saldo, " +
                    "cfd_idcliente, " +
                    "cfd_razonsocialcliente, " +
                    "cfd_rfccliente, " +
                    "cfd_idempleado, " +
                    "cfd_idvehiculo, " +
                    "cfd_descripcionvehiculo, " +
                    "cfd_subtotal, " +
                    "cfd_descuento, " +
                    "cfd_totaliva, " +
                    "cfd_totalieps, " +
                    "cfd_retencioniva, " +
                    "cfd_retecionisr, " +
                    "cfd_retecioniep, " +
                    "cfd_total, " +
                    "cfd_idformadepago, " +
                    "cfd_idmetododepago, " +
                    "cfd_idusocfdi, " +
                    "cfd_idmoneda, " +
                    "cfd_tipocambio, " +
                    "cfd_idmotivocancelacion, " +
                    "cfd_motivocancelacion, " +
                    "cfd_fechacancelacion, " +
                    "cfd_cancelable, " +
                    "cfd_statusprocesocancelacion, " +
                    "cfd_fechaprocesocancelacion, " +
                    "cfd_uuidnumero, " +
                    "cfd_fechaemision, " +
                    "cfd_pagado, " +
                    "cfd_fechapagado, " +
                    "cfd_comentarios, " +
                    "cfd_idusuario, " +
                    "cfd_enviadoxemail, " +
                    "cfd_subido, " +
                    "cfd_status) " +
                "VALUES " +
                    "({0}, " +
                    "{1}, " +
                    "{2}, " +
                    "{3}, " +
                    "{4}, " +
                    "'{5}', " +
                    "'{6}', " +
                    "'{7}', " +
                    "'{8}', " +
                    "'{9}', " +
                    "'{10}', " +
                    "'{11}', " +
                    "'{12}', " +
                    "{13}, " +
                    "{14}, " +
                    "'{15}', " +
                    "{16}, " +
                    "{17}, " +
                    "'{18}', " +
                    "'{19}', " +
                    "{20}, " +
                    "{21}, " +
                    "'{22}', " +
                    "'{23}', " +
                    "'{24}', " +
                    "'{25}', " +
                    "'{26}', " +
                    "'{27}', " +
                    "'{28}', " +
                    "'{29}', " +
                    "'{30}', " +
                    "{31}, " +
                    "{32}, " +
                    "{33}, " +
                    "{34}, " +
                    "'{35}', " +
                    "{36}, " +
                    "'{37}', " +
                    "'{38}', " +
                    "'{39}', " +
                    "'{40}', " +
                    "'{41}', " +
                    "'{42}', " +
                    "'{43}', " +
                    "{44}, " +
                    "'{45}', " +
                    "'{46}'," +
                    "{47}, " +
                    "{48}, " +
                    "{49}, " +
                    "{50}); ",
                idlocal, idsucursal, idterminal, idticket, idorden, fechaticket.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(iniciofolioticket), EscaparTexto(serie),
                EscaparTexto(folio), EscaparTexto(versioncfdi), EscaparTexto(tipofactura), EscaparTexto(resumendetallado), EscaparTexto(cotizacion), credito, diascredito, fechaparapago.ToString("yyyy-MM-dd HH:mm:ss"), saldo,
                idcliente, razonsocialcliente, rfccliente, idempleado, idvehiculo, descripcionvehiculo, EscaparTexto(subtotal), EscaparTexto(descuento), EscaparTexto(totaliva), EscaparTexto(totalieps), EscaparTexto(retencioniva),
                EscaparTexto(retecionisr), EscaparTexto(retecioniep), EscaparTexto(total), idformadepago, idmetododepago, idusocfdi, idmoneda, EscaparTexto(tipocambio), idmotivocancelacion, EscaparTexto(motivocancelacion), EscaparTexto(fechacancelacion),
                EscaparTexto(cancelable), EscaparTexto(statusprocesocancelacion), fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(uuidnumero), fechaemision.ToString("yyyy-MM-dd HH:mm:ss"), pagado,
                fechapagado.ToString("yyyy-MM-dd HH:mm:ss"), comentarios, idusuario, enviadoxemail, subido, statuss);

        }

        /// <summary>
        /// This matches on cfd_idlocal, branch and terminal and runs through EjecutarComandoLocal,
        /// not the Cfdi documents connection.
        /// </summary>
        private bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            //Siginifca que los documentos fueron subidos directamente a la nube desde el sistema
            SqlCommand com = new SqlCommand("UPDATE cfdisfacturas SET " +
                                            "cfd_subido = @cfd_subido " +
                                            "WHERE cfd_idlocal = @cfd_idlocal " +
                                            " AND cfd_idsucursal = @cfd_idsucursal " +
                                            " AND cfd_idterminal = @cfd_idterminal; ");

            // The values travel as SqlParameters, so no quote doubling is needed for this
            // statement.
            com.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            com.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            com.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            com.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoLocal(com);
        }

        /// <summary>
        /// Editing the comments resets cfd_subido to 0, so the invoice is picked up again by
        /// LeerCfdisNoEnviadosANube.
        /// </summary>
        public bool UpdateComentarios(int idlocal, string Comentarios)
        {
            // Comentarios is a parameter, so it is stored as given, without the doubling that the
            // batch builders apply.
            SqlCommand comando = new SqlCommand("UPDATE cfdisfacturas SET " +
                                                "cfd_comentarios = @cfd_comentarios, " +
                                                "cfd_subido = 0 " +
                                                "WHERE cfd_idlocal = @cfd_idlocal ");

            // Only cfd_idlocal is matched, so every row with that local id is updated, whatever
            // its branch and terminal.
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// This adjusts the balance relative to its current value. For example, a saldo of 1000
        /// with cantidad 250 becomes 750 when sumar is false and 1250 when it is true. Every change
        /// also clears cfd_subido.
        /// </summary>
        public string UpdateSaldoCfdi(int idlocal, int idsucursal, int idterminal, decimal cantidad, bool sumar)
        {
            // The statement is assembled with placeholders first and filled by one string.Format
            // call at the end.
            string instruccion = "UPDATE cfdisfacturas SET ";

            instruccion += "cfd_subido = 0, ";

            if (sumar)
            {
                // The amount is applied in SQL against the stored value, so two fragments in one
                // batch apply one after the other. For example, 1000 plus 250 and then minus 100
                // leaves 1150.
                instruccion += "cfd_saldo = cfd_saldo + {0} ";
            }
            else
            {
                instruccion += "cfd_saldo = cfd_saldo - {0} ";
            }

            // The WHERE clause uses the full key, so only this terminal's row changes.
            instruccion += "WHERE cfd_idlocal = {1} ";
            instruccion += " AND cfd_idsucursal = {2} ";
            // The trailing newline keeps each fragment on its own line when fragments are
            // concatenated.
            instruccion += " AND cfd_idterminal = {3};" + Environment.NewLine;

            // cantidad fills {0} and the key fills {1} to {3}. A negative cantidad with sumar true
            // lowers the balance, so 1000 with -250 gives 750.
            instruccion = string.Format(instruccion, cantidad, idlocal, idsucursal, idterminal);

            return instruccion;
        }

        /// <summary>
        /// Unlike UpdateSaldoCfdi, this overwrites the balance with cantidad instead of adding to
        /// or subtracting from it.
        /// </summary>
        public string UpdateSaldoCfdiReset(int idlocal, int idsucursal, int idterminal, decimal cantidad)
        {

            // This variant formats each part as it is appended, instead of formatting once at the
            // end.
            StringBuilder sbuilder = new StringBuilder();

            sbuilder.Append("UPDATE cfdisfacturas SET ");
            sbuilder.Append("cfd_subido = 0, ");
            // The balance is set outright. For example, a saldo of 1000 reset with cantidad 0
            // becomes 0.
            sbuilder.AppendFormat("cfd_saldo = {0} ", cantidad);

            sbuilder.Append("WHERE ");
            sbuilder.AppendFormat("cfd_idlocal = {0} ", idlocal);
            sbuilder.AppendFormat("AND cfd_idsucursal = {0} ", idsucursal);
            sbuilder.AppendFormat("AND cfd_idterminal = {0};", idterminal);

            // AppendLine adds the same line break that UpdateSaldoCfdi ends with.
            sbuilder.AppendLine();

            return sbuilder.ToString();
        }

        /// <summary>
        /// The cancellation date is stored from the string as given, quote-doubled. The status
        /// value is whatever the caller passes, and the row is flagged for upload again.
        /// </summary>
        public string UpdateCanceladoTotalmente(int idlocal, int idsucursal, int idterminal, int idmotivocancelacion, string motivocancelacion, string fecha, int statuss)
        {
            // The date string is not parsed, so its format must already suit cfd_fechacancelacion.
            // The header builder writes that column the same way, as quoted text.
            return string.Format("UPDATE cfdisfacturas SET " +
                                 "cfd_subido = {0}, " +
                                 "cfd_fechacancelacion = '{1}', " +
                                 "cfd_idmotivocancelacion = {2}, " +
                                 "cfd_motivocancelacion = '{3}', " +
                                 "cfd_status = {4} " +
                                 "WHERE cfd_idlocal = {5} " +
                                 " AND cfd_idsucursal = {6} " +
                                 " AND cfd_idterminal = {7}; ",
                                 0, EscaparTexto(fecha), idmotivocancelacion, EscaparTexto(motivocancelacion), statuss, idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// This records when the cancellation process started in cfd_fechaprocesocancelacion. It
        /// leaves cfd_fechacancelacion untouched.
        /// </summary>
        public string UpdateInicioCancelacion(int idlocal, int idsucursal, int idterminal, int idmotivocancelacion, string motivocancelacion, DateTime fechainicio, int statuss)
        {
            // Here the date is a DateTime formatted as yyyy-MM-dd HH:mm:ss. This update shares the
            // reason and status columns with UpdateCanceladoTotalmente, so whichever runs later
            // overwrites those values.
            return string.Format("UPDATE cfdisfacturas SET " +
                                 "cfd_subido = {0}, " +
                                 "cfd_fechaprocesocancelacion = '{1}', " +
                                 "cfd_idmotivocancelacion = {2}, " +
                                 "cfd_motivocancelacion = '{3}', " +
                                 "cfd_status = {4} " +
                                 "WHERE cfd_idlocal = {5} " +
                                 " AND cfd_idsucursal = {6} " +
                                 " AND cfd_idterminal = {7}; ",
                                 0, fechainicio.ToString("yyyy-MM-dd HH:mm:ss"), idmotivocancelacion, EscaparTexto(motivocancelacion), statuss, idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Both values are stored as text and the row is flagged for upload again.
        /// </summary>
        public string UpdateCancelable(int idlocal, int idsucursal, int idterminal, string cancelable, string statusproceso)
        {
            // cancelable and statusproceso go into their own columns, and cfd_status is left
            // untouched.
            return string.Format("UPDATE cfdisfacturas SET " +
                                 "cfd_subido = {0}, " +
                                 "cfd_cancelable = '{1}', " +
                                 "cfd_statusprocesocancelacion = '{2}' " +
                                 "WHERE cfd_idlocal = {3} " +
                                 " AND cfd_idsucursal = {4} " +
                                 " AND cfd_idterminal = {5}; ",
                                 0, EscaparTexto(cancelable), EscaparTexto(statusproceso), idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// This deletes by the full key. It is the first statement of each group that InsertCfdiMM
        /// builds, so the header is removed before its replacement is inserted.
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            //cfdisfacturas
            return string.Format("DELETE FROM cfdisfacturas " +
                                 "WHERE cfd_idlocal = {0} " +
                                 " AND cfd_idsucursal = {1} " +
                                 " AND cfd_idterminal = {2}; ",
                                  idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// MAX + 1, so an empty table yields 1. The number is not reserved; it becomes taken only
        /// once a row with it is inserted.
        /// </summary>
        public int SiguienteIdLocal()
        {
            // For example, with local ids 1 to 7 stored, this returns 8.
            string instruccion = "SELECT ISNULL(MAX(cfd_idlocal), 0) + 1 FROM cfdisfacturas";
            return ClassC.LeerIntLocal(instruccion);
        }

        /// <summary>
        /// This returns the highest existing idlocal, not the next free one.
        /// </summary>
        public int UltimoCfdiIngresado()
        {
            // Unlike SiguienteIdLocal there is no ISNULL, so an empty table gives LeerIntLocal a
            // NULL result.
            string instruccion = "SELECT MAX(cfd_idlocal) AS cfd_idlocal ";
            instruccion += "FROM cfdisfacturas";
            return ClassC.LeerIntLocal(instruccion);
        }

        /// <summary>
        /// OFFSET/FETCH needs the ORDER BY, which is always present. inicio counts rows to skip.
        /// For example, inicio 20 and tamanio 10 return the 21st to 30th pending rows by idlocal.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            // SELECT * returns every header column, so these rows carry every column that
            // InsertCfdiMM reads.
            string instruccion = "SELECT * ";
            instruccion += "FROM cfdisfacturas ";
            // In this store the flag is set to 0 by new headers, comment edits, balance changes
            // and cancellation updates. Headers rebuilt by InsertCfdiMM carry 1.
            instruccion += "WHERE cfd_subido = 0 ";
            // ORDER BY cfd_idlocal returns the oldest pending invoices first and gives OFFSET a
            // fixed order.
            instruccion += " ORDER BY cfd_idlocal ASC ";

            //Comprobar si el limite esta activo
            if (limite)
            {
                // With limite false both paging values are ignored and every pending row comes
                // back.
                instruccion += " OFFSET " + inicio.ToString() + " ROWS ";
                instruccion += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            // The read uses the invoice rows connection, not the documents one.
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// The same serie and folio may repeat across terminals, so the branch and terminal narrow
        /// the match.
        /// </summary>
        public int LeerCfdisIdLocal(int idsucursal, int idterminal, string serie, string folio)
        {
            string instruccion = "SELECT ";
            instruccion += "cfd_idlocal ";
            instruccion += "FROM cfdisfacturas ";
            instruccion += "WHERE ";
            // A null serie or folio is compared as an empty string, and quotes are doubled inline
            // instead of through EscaparTexto.
            instruccion += "cfd_serie = '" + (serie ?? string.Empty).Replace("'", "''") + "' ";
            instruccion += " AND cfd_folio = '" + (folio ?? string.Empty).Replace("'", "''") + "' ";
            // Branch and terminal are always matched here. The list readers, by contrast, drop a
            // filter when its id is 0 or less.
            instruccion += " AND cfd_idsucursal = " + idsucursal.ToString();
            instruccion += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerIntLocal(instruccion);
        }

        public DataTable LeerCfdiSingle(int idlocal)
        {
            string instruccion = LeerInfoBase();
            // Only the local id is matched, so if several branches or terminals share it, each of
            // their rows is returned.
            instruccion += "WHERE cfd_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// The text matches the start of the folio but anywhere in the RFC, name, vehicle and UUID.
        /// For example, "AB" matches folio "AB7" and RFC "XAB1". A null Letra throws.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            // Doubling happens once, before Letra is reused in all five patterns. An underscore or
            // percent sign in the text keeps its LIKE meaning.
            Letra = Letra.Replace("'", "''");

            string instruccion = LeerInfoBase();
            // The five OR conditions are wrapped in parentheses, so the AND filters that follow
            // apply to all of them.
            instruccion += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
            instruccion += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
            instruccion += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
            instruccion += " OR cfd_descripcionvehiculo LIKE '%" + Letra + "%' ";
            instruccion += " OR cfd_uuidnumero LIKE '%" + Letra + "%') ";

            // A branch or terminal id of 0 or less drops that filter, so all branches or terminals
            // are included.
            if (idsucursal > 0)
            {
                instruccion += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                instruccion += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // For example, statuss "1,2" becomes IN(1, 2). A list with no valid integers becomes
            // IN(NULL), which matches no rows.
            instruccion += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            // Invoices come newest first, so the paging below counts from the most recent invoice.
            instruccion += " ORDER BY cfd_fechaemision DESC ";

            //Comprobar si el limite esta activo
            if (limite)
            {
                // For example, inicio 0 and tamanio 50 return the 50 most recent matches.
                instruccion += " OFFSET " + inicio.ToString() + " ROWS ";
                instruccion += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(instruccion);
        }

        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss)
        {
            string instruccion = LeerInfoBase();
            // The year filter is always applied, because Anio has no all-years value.
            instruccion += "WHERE YEAR(cfd_fechaemision) = " + Anio.ToString();

            if (idsucursal > 0)
            {
                instruccion += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                instruccion += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // Mes 0 or less keeps the whole year, while 1 to 12 narrows the result to that month.
            if (Mes > 0)
            {
                instruccion += " AND MONTH(cfd_fechaemision) = " + Mes.ToString();
            }

            if (Moneda != "todo")
            {
                instruccion += " AND mon_clavesat = '" + (Moneda ?? string.Empty).Replace("'", "''") + "' ";
            }

            instruccion += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            instruccion += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(instruccion);
        }

        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string Moneda, string statuss)
        {

            string instruccion = LeerInfoBase();
            // Only the date part of each bound is used. The end bound is extended to 23:59:59, so
            // invoices issued at any time on the last day are included.
            instruccion += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            instruccion += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                instruccion += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                instruccion += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // The currency rule is the same as in the year-and-month overload, and a null Moneda
            // again filters for an empty key.
            if (Moneda != "todo")
            {
                instruccion += " AND mon_clavesat = '" + (Moneda ?? string.Empty).Replace("'", "''") + "' ";
            }

            instruccion += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            instruccion += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(instruccion);
        }

        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string instruccion = LeerInfoBase();
            // As in the overload above, an invoice issued at 18:30 on FechaFin's day is included.
            // There is no currency filter here.
            instruccion += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            instruccion += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                instruccion += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                instruccion += " AND cfd_idterminal = " + idterminal.ToString();
            }

            instruccion += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            instruccion += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaLocal(instruccion);
        }

        public DataTable LeerCfdisDeVehiculo(int idsucursal, int idterminal, int IdVehiculo, string statuss)
        {
            string instruccion = LeerInfoBase();
            // IdVehiculo is always matched, so 0 selects the invoices whose cfd_idvehiculo is 0.
            instruccion += "WHERE cfd_idvehiculo = " + IdVehiculo.ToString();

            if (idsucursal > 0)
            {
                instruccion += " AND cfd_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                instruccion += " AND cfd_idterminal = " + idterminal.ToString();
            }

            instruccion += " AND cfd_status IN(" + ListaEnteros(statuss) + ") ";
            instruccion += " ORDER BY cfd_fechaemision DESC ";

            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// The inner joins drop any invoice whose currency, branch or employee id has no matching
        /// row. The text ends with a space so callers can append WHERE directly.
        /// </summary>
        public string LeerInfoBase()
        {
            // The column list leaves out cfd_idorden, cfd_version and cfd_tipocambio, which
            // InsertCfdiMM reads. InsertCfdiMM therefore needs rows from a SELECT * read such as
            // LeerCfdisNoEnviadosANube.
            string leerbase = "SELECT " +
                              "cfd_idlocal, " +
                              "cfd_idsucursal, " +
                              "cfd_idterminal, " +
                              "cfd_idticket, " +
                              "cfd_fechaticket, " +
                              "cfd_iniciofolioticket, " +
                              "cfd_serie, " +
                              "cfd_folio, " +
                              "cfd_tipofactura, " +
                              "cfd_resumendetallado, " +
                              "cfd_cotizacion, " +
                              "cfd_credito, " +
                              "cfd_diascredito, " +
                              "cfd_fechaparapago, " +
                              "cfd_saldo, " +
                              "cfd_idcliente, " +
                              "cfd_razonsocialcliente, " +
                              "cfd_rfccliente, " +
                              "cfd_idempleado, " +
                              "cfd_idvehiculo, " +
                              "cfd_descripcionvehiculo, " +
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
                              "cfd_pagado, " +
                              "cfd_fechapagado, " +
                              "cfd_comentarios, " +
                              "cfd_idusuario, " +
                              "cfd_enviadoxemail, " +
                              "cfd_subido, " +
                              "cfd_status, " +
                              "mon_descripcion, " +
                              "mon_clavesat, " +
                              "suc_nombreinterno, " +
                              "suc_razonsocial, " +
                              "suc_rfc, " +
                              "empl_nombre "
                              + "FROM cfdisfacturas "
                              + "INNER JOIN zzmonedas "
                              + "ON cfd_idmoneda = mon_id "
                              + "INNER JOIN zzsucursales "
                              + "ON cfd_idsucursal = suc_id "
                              + "INNER JOIN zzempleados "
                              + "ON cfd_idempleado = empl_id ";
            // Callers append WHERE, filters and ORDER BY to this text, so it must not contain a
            // WHERE of its own.
            return leerbase;
        }

        /// <summary>
        /// This writes one INSERT per concept row. An empty table yields an empty string, and a
        /// null table throws. The description is quote-doubled here instead of in String.Format.
        /// The article, temp, position and tax-object ids are inserted unquoted, so they must be
        /// numeric text.
        /// </summary>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {

            //Inicializar variable
            string instruccion = string.Empty;

            //Recorrer el producto
            foreach (DataRow fila in dtConceptos.Rows)
            {
                // Each value is read with ToString, so a DBNull becomes an empty string and the
                // quoted columns receive ''.
                string detcantidad = fila["det_cantidad"].ToString();
                string detcantidad2 = fila["det_cantidad2"].ToString();
                string detdescripcion = fila["det_descripcion"].ToString().Replace("'", "''");
                string detum = fila["det_um"].ToString();
                string detum2 = fila["det_um2"].ToString();
                string detcostom1 = fila["det_costom1"].ToString();
                string detmargen = fila["det_margen"].ToString();
                string detdescuentoporciento = fila["det_descuentoporciento"].ToString();
                string detprecioplano = fila["det_precioplano"].ToString();
                string detimporteplano = fila["det_importeplano"].ToString();
                string detprecio = fila["det_precio"].ToString();
                string detpreciounitario = fila["det_preciounitario"].ToString();
                string detimporte = fila["det_importe"].ToString();
                string detimporteunitario = fila["det_importeunitario"].ToString();
                // det_importesaldo is converted to decimal and placed unquoted. A null or DBNull
                // value throws here.
                decimal detimportesaldo = Convert.ToDecimal(fila["det_importesaldo"]);
                string detdescuento = fila["det_descuento"].ToString();
                string detdescuentounitario = fila["det_descuentounitario"].ToString();
                string detdescuentoimporte = fila["det_descuentoimporte"].ToString();
                string detdescuentoimporteunitario = fila["det_descuentoimporteunitario"].ToString();
                string detivas = fila["det_ivas"].ToString();
                string detieps = fila["det_ieps"].ToString();
                string detretisr = fila["det_retisr"].ToString();
                string detretiva = fila["det_retiva"].ToString();
                string detretiep = fila["det_retiep"].ToString();
                // These four ids go in unquoted. A DBNull, which ToString turns into an empty
                // string, leaves an empty slot in VALUES and the statement does not parse.
                string detidarticulo = fila["det_idarticulo"].ToString();
                string detidtemp = fila["det_idtemp"].ToString();
                string detposicion = fila["det_posicion"].ToString();
                string detidobjetoimpuesto = fila["det_idobjetoimpuesto"].ToString();
                // The last four columns are kept as quoted text.
                string dettrabajoextra = fila["det_trabajoextra"].ToString();
                string detmanoobra = fila["det_manoobra"].ToString();
                string detpintura = fila["det_pintura"].ToString();
                string detrepuesto = fila["det_repuesto"].ToString();

                // The column list and the VALUES list must stay in the same order, because
                // string.Format fills the values by position.
                string detInstruccion = "INSERT cfdisfacturasdetalle ";
                detInstruccion += "(det_idlocal, ";
                detInstruccion += "det_idsucursal, ";
                detInstruccion += "det_idterminal, ";
                detInstruccion += "det_cantidad, ";
                detInstruccion += "det_cantidad2, ";
                detInstruccion += "det_descripcion, ";
                detInstruccion += "det_um, ";
                detInstruccion += "det_um2, ";
                detInstruccion += "det_costom1, ";
                detInstruccion += "det_margen, ";
                detInstruccion += "det_descuentoporciento, ";
                detInstruccion += "det_precioplano, ";
                detInstruccion += "det_importeplano, ";
                detInstruccion += "det_precio, ";
                detInstruccion += "det_preciounitario, ";
                detInstruccion += "det_importe, ";
                detInstruccion += "det_importeunitario, ";
                detInstruccion += "det_importesaldo, ";
                detInstruccion += "det_descuento, ";
                detInstruccion += "det_descuentounitario, ";
                detInstruccion += "det_descuentoimporte, ";
                detInstruccion += "det_descuentoimporteunitario, ";
                detInstruccion += "det_ivas, ";
                detInstruccion += "det_ieps, ";
                detInstruccion += "det_retisr, ";
                detInstruccion += "det_retiva, ";
                detInstruccion += "det_retiep, ";
                detInstruccion += "det_idarticulo, ";
                detInstruccion += "det_idtemp, ";
                detInstruccion += "det_posicion, ";
                detInstruccion += "det_idobjetoimpuesto, ";
                detInstruccion += "det_trabajoextra, ";
                detInstruccion += "det_manoobra, ";
                detInstruccion += "det_pintura, ";
                detInstruccion += "det_repuesto) ";

                detInstruccion += "VALUES ";
                detInstruccion += "(";
                detInstruccion += "{0}, ";
                detInstruccion += "{1}, ";
                detInstruccion += "{2}, ";
                detInstruccion += "'{3}', ";
                detInstruccion += "'{4}', ";
                detInstruccion += "'{5}', ";
                detInstruccion += "'{6}', ";
                detInstruccion += "'{7}', ";
                detInstruccion += "'{8}', ";
                detInstruccion += "'{9}', ";
                detInstruccion += "'{10}', ";
                detInstruccion += "'{11}', ";
                detInstruccion += "'{12}', ";
                detInstruccion += "'{13}', ";
                detInstruccion += "'{14}', ";
                detInstruccion += "'{15}', ";
                detInstruccion += "'{16}', ";
                // {17} is det_importesaldo. It is the only amount placed unquoted, because it was
                // converted to decimal.
                detInstruccion += "{17}, ";
                detInstruccion += "'{18}', ";
                detInstruccion += "'{19}', ";
                detInstruccion += "'{20}', ";
                detInstruccion += "'{21}', ";
                detInstruccion += "'{22}', ";
                detInstruccion += "'{23}', ";
                detInstruccion += "'{24}', ";
                detInstruccion += "'{25}', ";
                detInstruccion += "'{26}', ";
                // {27} to {30} are the article, temp, position and tax-object ids, and they are
                // also unquoted.
                detInstruccion += "{27}, ";
                detInstruccion += "{28}, ";
                detInstruccion += "{29}, ";
                detInstruccion += "{30}, ";
                detInstruccion += "'{31}', ";
                detInstruccion += "'{32}', ";
                detInstruccion += "'{33}', ";
                detInstruccion += "'{34}' ";
                // Each concept ends with its own newline, so the batch holds one INSERT per line.
                detInstruccion += ");" + Environment.NewLine;


                // The arguments follow the placeholders, with 35 values filling {0} to {34}.
                detInstruccion = string.Format(detInstruccion, idlocal, idsucursal, idterminal, EscaparTexto(detcantidad), EscaparTexto(detcantidad2), detdescripcion, EscaparTexto(detum), EscaparTexto(detum2), EscaparTexto(detcostom1),
                                EscaparTexto(detmargen), EscaparTexto(detdescuentoporciento), EscaparTexto(detprecioplano), EscaparTexto(detimporteplano), EscaparTexto(detprecio), EscaparTexto(detpreciounitario), EscaparTexto(detimporte), EscaparTexto(detimporteunitario),
                                detimportesaldo, EscaparTexto(detdescuento), EscaparTexto(detdescuentounitario), EscaparTexto(detdescuentoimporte), EscaparTexto(detdescuentoimporteunitario), EscaparTexto(detivas), EscaparTexto(detieps), EscaparTexto(detretisr),
                                EscaparTexto(detretiva), EscaparTexto(detretiep), detidarticulo, detidtemp, detposicion, detidobjetoimpuesto, EscaparTexto(dettrabajoextra), EscaparTexto(detmanoobra), EscaparTexto(detpintura), EscaparTexto(detrepuesto));

                //Agregar el concepto a la variable
                instruccion += detInstruccion;
            }

            return instruccion;
        }

        /// <summary>
        /// This is the per-line counterpart of UpdateSaldoCfdi, keyed additionally by det_idtemp.
        /// For example, 500 minus 120 leaves 380. It does not touch cfd_subido.
        /// </summary>
        public string UpdateCfdiDetSaldo(int idlocal, int idsucursal, int idterminal, int idtemp, decimal cantidad, bool sumar)
        {
            // Adjusting a line balance leaves the header's cfd_saldo alone, because
            // UpdateSaldoCfdi builds a separate fragment.
            string vinstruccion = "UPDATE cfdisfacturasdetalle SET ";

            if (sumar)
            {
                vinstruccion += "det_importesaldo = det_importesaldo + {0} ";
            }
            else
            {
                vinstruccion += "det_importesaldo = det_importesaldo - {0} ";
            }

            vinstruccion += "WHERE det_idlocal = {1} ";
            vinstruccion += " AND det_idsucursal = {2} ";
            vinstruccion += " AND det_idterminal = {3} ";
            // det_idtemp narrows the update to one line of the invoice.
            vinstruccion += " AND det_idtemp = {4};" + Environment.NewLine;

            // For example, cantidad 120 with sumar true turns 500 into 620.
            vinstruccion = string.Format(vinstruccion, cantidad, idlocal, idsucursal, idterminal, idtemp);

            return vinstruccion;
        }

        /// <summary>
        /// This overwrites the line balance with cantidad instead of adjusting it.
        /// </summary>
        public string UpdateCfdiDetSaldoReset(int idlocal, int idsucursal, int idterminal, int idtemp, decimal cantidad)
        {

            // This uses the same key as UpdateCfdiDetSaldo, but sets the balance outright.
            StringBuilder sbuilder = new StringBuilder();

            sbuilder.Append("UPDATE cfdisfacturasdetalle SET ");
            // For example, cantidad 0 clears a line's balance whatever it held.
            sbuilder.AppendFormat("det_importesaldo = {0} ", cantidad);

            sbuilder.Append("WHERE ");
            sbuilder.AppendFormat("det_idlocal = {0} ", idlocal);
            sbuilder.AppendFormat("AND det_idsucursal = {0} ", idsucursal);
            sbuilder.AppendFormat("AND det_idterminal = {0} ", idterminal);
            sbuilder.AppendFormat("AND det_idtemp = {0};", idtemp);

            sbuilder.AppendLine();

            return sbuilder.ToString();
        }

        /// <summary>
        /// This matches every line of the invoice by the full key.
        /// </summary>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
        {
            //cfdisfacturasdetalle
            return string.Format("DELETE FROM cfdisfacturasdetalle " +
                                 "WHERE det_idlocal = {0} " +
                                 "AND det_idsucursal = {1} " +
                                 "AND det_idterminal = {2}; " + Environment.NewLine,
                                  idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// This reads every line stored under this local id. InsertCfdiMM re-inserts them with the
        /// branch and terminal it was given.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal)
        {

            string instruccion = "SELECT * ";
            instruccion += "FROM cfdisfacturasdetalle ";
            instruccion += "WHERE det_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// Rows are written only when ClassAb.DatatableWhithRows accepts the table; otherwise the
        /// result is an empty string. Both ids are inserted unquoted.
        /// </summary>
        public string InsertCFDI_DetImp(int idlocal, int idsucursal, int idterminal, DataTable dtImpuestos)
        {

            //Inicializar variables
            string vinstruccion = string.Empty;

            if (ClassAb.DatatableWhithRows(dtImpuestos))
            {
                foreach (DataRow fila in dtImpuestos.Rows)
                {
                    string detaidtemp = fila["detai_idtemp"].ToString();
                    string detaidimpuesto = fila["detai_idimpuesto"].ToString();

                    // One INSERT is built per row, with five columns: the invoice key plus the two
                    // ids.
                    string detinstruccion = "INSERT cfdisfacturasivasimpuestos ";
                    detinstruccion += "(detai_idlocal, ";
                    detinstruccion += "detai_idsucursal, ";
                    detinstruccion += "detai_idterminal, ";
                    detinstruccion += "detai_idtemp, ";
                    detinstruccion += "detai_idimpuesto) ";
                    detinstruccion += "VALUES ";
                    detinstruccion += "(";
                    detinstruccion += "{0}, ";
                    detinstruccion += "{1}, ";
                    detinstruccion += "{2}, ";
                    detinstruccion += "{3}, ";
                    detinstruccion += "{4} ";
                    detinstruccion += ");" + Environment.NewLine;
                    detinstruccion = string.Format(detinstruccion, idlocal, idsucursal, idterminal, detaidtemp, detaidimpuesto);

                    //Agregar el concepto a la variable
                    vinstruccion += detinstruccion;
                }
            }

            return vinstruccion;
        }

        /// <summary>
        /// This clears every line tax of the invoice before InsertCfdiMM re-inserts them.
        /// </summary>
        public string BorrarCfdiDetImpSingle(int idlocal, int idsucursal, int idterminal)
        {
            //cfdisfacturasivasimpuestos
            return string.Format("DELETE FROM cfdisfacturasivasimpuestos " +
                                 " WHERE detai_idlocal = {0} " +
                                 " AND detai_idsucursal = {1} " +
                                 " AND detai_idterminal = {2}; ",
                                  idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Like the other child readers, this reads by local id alone, so InsertCfdiMM gets every
        /// tax row under that id.
        /// </summary>
        public DataTable LeerCfdiDetImpuestos(int idlocal)
        {

            string instruccion = "SELECT * ";
            instruccion += " FROM cfdisfacturasivasimpuestos ";
            instruccion += " WHERE detai_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// tra_idtemp receives a running counter starting at 1 in the dictionary's enumeration
        /// order, not a concept id. The dictionary keys are not stored. A null or empty dictionary
        /// yields an empty string.
        /// </summary>
        public string InsertCFDI_Traslados(int idlocal, int idsucursal, int idterminal, Dictionary<string, claseCfdiztraslados> listatraslados)
        {

            string instruccion = string.Empty;

            if (listatraslados != null)
            {
                if (listatraslados.Count > 0)
                {
                    int secuencia = 1;
                    foreach (claseCfdiztraslados list in listatraslados.Values)
                    {
                        string vinstruccion = "INSERT cfdisfacturastraslados ";
                        vinstruccion += "(tra_idlocal, ";
                        vinstruccion += "tra_idsucursal, ";
                        vinstruccion += "tra_idterminal, ";
                        vinstruccion += "tra_idtemp, ";
                        vinstruccion += "tra_importe, ";
                        vinstruccion += "tra_tasa, ";
                        vinstruccion += "tra_tasaocuota, ";
                        vinstruccion += "tra_tipofactor, ";
                        vinstruccion += "tra_idimpuesto, ";
                        vinstruccion += "tra_claveimpuesto, ";
                        vinstruccion += "tra_descripcion, ";
                        vinstruccion += "tra_base, ";
                        vinstruccion += "tra_tasafactorimpuesto) ";
                        vinstruccion += "VALUES ";
                        vinstruccion += "(";
                        vinstruccion += "{0}, ";
                        vinstruccion += "{1}, ";
                        vinstruccion += "{2}, ";
                        vinstruccion += "{3}, ";
                        vinstruccion += "{4}, ";
                        vinstruccion += "'{5}', ";
                        vinstruccion += "'{6}', ";
                        vinstruccion += "'{7}', ";
                        vinstruccion += "{8}, ";
                        vinstruccion += "'{9}', ";
                        vinstruccion += "'{10}', ";
                        vinstruccion += "{11}, ";
                        vinstruccion += "'{12}' ";
                        vinstruccion += ");" + Environment.NewLine;
                        // Importe, IdImpuesto and Basee are placed unquoted. The text members go
                        // through Convert.ToString and EscaparTexto, so a null member becomes ''.
                        vinstruccion = string.Format(vinstruccion, idlocal, idsucursal, idterminal, secuencia, list.Importe, EscaparTexto(Convert.ToString(list.Tasa)), EscaparTexto(Convert.ToString(list.TasaOCuota)), EscaparTexto(Convert.ToString(list.TipoFactor)), list.IdImpuesto, EscaparTexto(Convert.ToString(list.ClaveImpuesto)), EscaparTexto(Convert.ToString(list.ImpuestoDescripcion)), list.Basee, EscaparTexto(Convert.ToString(list.TasaFactorImpu)));
                        instruccion += vinstruccion;
                        secuencia += 1;
                    }
                }
            }

            return instruccion;
        }

        /// <summary>
        /// When copying stored rows, tra_idtemp is renumbered from 1 in read order instead of
        /// reusing the stored value.
        /// </summary>
        public string InsertCFDI_TrasladosMM(int idlocal, int idsucursal, int idterminal, DataTable dtTraslados)
        {

            string instruccion = string.Empty;

            if (ClassAb.DatatableWhithRows(dtTraslados))
            {
                int secuencia = 1;
                
                foreach (DataRow list in dtTraslados.Rows)
                {
                    // tra_importe and tra_base are converted to decimal and tra_idimpuesto to int,
                    // so a DBNull in any of them throws. The text columns become '' instead.
                    decimal traimporte = Convert.ToDecimal(list["tra_importe"]);
                    string tratasa = list["tra_tasa"].ToString();
                    string tratasaocuota = list["tra_tasaocuota"].ToString();
                    string tratipofactor = list["tra_tipofactor"].ToString();
                    int traidimpuesto = Convert.ToInt32(list["tra_idimpuesto"]);
                    string traclaveimpuesto = list["tra_claveimpuesto"].ToString();
                    string tradescripcion = list["tra_descripcion"].ToString();
                    decimal trabase = Convert.ToDecimal(list["tra_base"]);
                    string tratasafactorimpuesto = list["tra_tasafactorimpuesto"].ToString();

                    string vinstruccion = "INSERT cfdisfacturastraslados ";
                    vinstruccion += "(tra_idlocal, ";
                    vinstruccion += "tra_idsucursal, ";
                    vinstruccion += "tra_idterminal, ";
                    vinstruccion += "tra_idtemp, ";
                    vinstruccion += "tra_importe, ";
                    vinstruccion += "tra_tasa, ";
                    vinstruccion += "tra_tasaocuota, ";
                    vinstruccion += "tra_tipofactor, ";
                    vinstruccion += "tra_idimpuesto, ";
                    vinstruccion += "tra_claveimpuesto, ";
                    vinstruccion += "tra_descripcion, ";
                    vinstruccion += "tra_base, ";
                    vinstruccion += "tra_tasafactorimpuesto) ";
                    vinstruccion += "VALUES ";
                    vinstruccion += "(";
                    vinstruccion += "{0}, ";
                    vinstruccion += "{1}, ";
                    vinstruccion += "{2}, ";
                    vinstruccion += "{3}, ";
                    vinstruccion += "{4}, ";
                    vinstruccion += "'{5}', ";
                    vinstruccion += "'{6}', ";
                    vinstruccion += "'{7}', ";
                    vinstruccion += "{8}, ";
                    vinstruccion += "'{9}', ";
                    vinstruccion += "'{10}', ";
                    vinstruccion += "{11}, ";
                    vinstruccion += "'{12}' ";
                    vinstruccion += ");" + Environment.NewLine;
                    vinstruccion = string.Format(vinstruccion, idlocal, idsucursal, idterminal, secuencia, traimporte, EscaparTexto(tratasa), EscaparTexto(tratasaocuota), EscaparTexto(tratipofactor), traidimpuesto, EscaparTexto(traclaveimpuesto), EscaparTexto(tradescripcion), trabase, EscaparTexto(tratasafactorimpuesto));
                    instruccion += vinstruccion;
                    secuencia += 1;
                }
            }

            return instruccion;
        }

        /// <summary>
        /// This clears all transfers of the invoice, and the renumbered set from
        /// InsertCFDI_TrasladosMM then replaces them.
        /// </summary>
        public string BorrarCfdiTrasladosSingle(int idlocal, int idsucursal, int idterminal)
        {
            //cfdisfacturastraslados
            return string.Format("DELETE FROM cfdisfacturastraslados " +
                                 " WHERE tra_idlocal = {0} " +
                                 " AND tra_idsucursal = {1} " +
                                 " AND tra_idterminal = {2}; " + Environment.NewLine,
                                  idlocal, idsucursal, idterminal);
        }

        public DataTable LeerCfdiTraslados(int idlocal)
        {

            string instruccion = "SELECT * ";
            instruccion += "FROM cfdisfacturastraslados ";
            instruccion += "WHERE tra_idlocal = " + idlocal.ToString() + "; ";
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// This has the same numbering as the transfers: ret_idtemp is a counter from 1 in
        /// enumeration order, and the keys are ignored.
        /// </summary>
        public string InsertCFDI_Retenciones(int idlocal, int idsucursal, int idterminal, Dictionary<string, claseCfdizretenciones> listaretenciones)
        {

            string instruccion = string.Empty;

            if (listaretenciones != null)
            {
                if (listaretenciones.Count > 0)
                {
                    int secuencia = 1;
                    foreach (claseCfdizretenciones list in listaretenciones.Values)
                    {
                        string vinstruccion = "INSERT cfdisfacturasretenciones ";
                        vinstruccion += "(ret_idlocal, ";
                        vinstruccion += "ret_idsucursal, ";
                        vinstruccion += "ret_idterminal, ";
                        vinstruccion += "ret_idtemp, ";
                        vinstruccion += "ret_importe, ";
                        vinstruccion += "ret_tasa, ";
                        vinstruccion += "ret_tasaocuota, ";
                        vinstruccion += "ret_tipofactor, ";
                        vinstruccion += "ret_idimpuesto, ";
                        vinstruccion += "ret_claveimpuesto, ";
                        vinstruccion += "ret_descripcion, ";
                        vinstruccion += "ret_base, ";
                        vinstruccion += "ret_tasafactorimpuesto) ";
                        vinstruccion += "VALUES ";
                        vinstruccion += "(";
                        vinstruccion += "{0}, ";
                        vinstruccion += "{1}, ";
                        vinstruccion += "{2}, ";
                        vinstruccion += "{3}, ";
                        vinstruccion += "{4}, ";
                        vinstruccion += "'{5}', ";
                        vinstruccion += "'{6}', ";
                        vinstruccion += "'{7}', ";
                        vinstruccion += "{8}, ";
                        vinstruccion += "'{9}', ";
                        vinstruccion += "'{10}', ";
                        vinstruccion += "{11}, ";
                        vinstruccion += "'{12}' ";
                        vinstruccion += ");" + Environment.NewLine;
                        // The column layout and quoting match the transfers: Importe, IdImpuesto
                        // and Basee are unquoted, and the text members are escaped.
                        vinstruccion = string.Format(vinstruccion, idlocal, idsucursal, idterminal, secuencia, list.Importe, EscaparTexto(Convert.ToString(list.Tasa)), EscaparTexto(Convert.ToString(list.TasaOCuota)), EscaparTexto(Convert.ToString(list.TipoFactor)), list.IdImpuesto, EscaparTexto(Convert.ToString(list.ClaveImpuesto)), EscaparTexto(Convert.ToString(list.ImpuestoDescripcion)), list.Basee, EscaparTexto(Convert.ToString(list.TasaFactorImpu)));
                        instruccion += vinstruccion;
                        secuencia += 1;
                    }
                }
            }

            return instruccion;
        }

        /// <summary>
        /// Stored ret_idtemp values are replaced by a fresh counter from 1 in read order.
        /// </summary>
        public string InsertCFDI_RetencionesMM(int idlocal, int idsucursal, int idterminal, DataTable dtRetenciones)
        {

            string instruccion = string.Empty;

            if (ClassAb.DatatableWhithRows(dtRetenciones))
            {
                int secuencia = 1;
        
                foreach (DataRow list in dtRetenciones.Rows)
                {
                    // ret_importe, ret_base and ret_idimpuesto are converted, so a DBNull in any
                    // of them throws. The text columns become '' instead.
                    decimal retimporte = Convert.ToDecimal(list["ret_importe"]);
                    string rettasa = list["ret_tasa"].ToString();
                    string rettasaocuota = list["ret_tasaocuota"].ToString();
                    string rettipofactor = list["ret_tipofactor"].ToString();
                    int retidimpuesto = Convert.ToInt32(list["ret_idimpuesto"]);
                    string retclaveimpuesto = list["ret_claveimpuesto"].ToString();
                    string retdescripcion = list["ret_descripcion"].ToString();
                    decimal retbase = Convert.ToDecimal(list["ret_base"]);
                    string rettasafactorimpuesto = list["ret_tasafactorimpuesto"].ToString();

                    string vinstruccion = "INSERT cfdisfacturasretenciones ";
                    vinstruccion += "(ret_idlocal, ";
                    vinstruccion += "ret_idsucursal, ";
                    vinstruccion += "ret_idterminal, ";
                    vinstruccion += "ret_idtemp, ";
                    vinstruccion += "ret_importe, ";
                    vinstruccion += "ret_tasa, ";
                    vinstruccion += "ret_tasaocuota, ";
                    vinstruccion += "ret_tipofactor, ";
                    vinstruccion += "ret_idimpuesto, ";
                    vinstruccion += "ret_claveimpuesto, ";
                    vinstruccion += "ret_descripcion, ";
                    vinstruccion += "ret_base, ";
                    vinstruccion += "ret_tasafactorimpuesto) ";
                    vinstruccion += "VALUES ";
                    vinstruccion += "(";
                    vinstruccion += "{0}, ";
                    vinstruccion += "{1}, ";
                    vinstruccion += "{2}, ";
                    vinstruccion += "{3}, ";
                    vinstruccion += "{4}, ";
                    vinstruccion += "'{5}', ";
                    vinstruccion += "'{6}', ";
                    vinstruccion += "'{7}', ";
                    vinstruccion += "{8}, ";
                    vinstruccion += "'{9}', ";
                    vinstruccion += "'{10}', ";
                    vinstruccion += "{11}, ";
                    vinstruccion += "'{12}' ";
                    vinstruccion += ");" + Environment.NewLine;
                    vinstruccion = string.Format(vinstruccion, idlocal, idsucursal, idterminal, secuencia, retimporte, EscaparTexto(rettasa), EscaparTexto(rettasaocuota), EscaparTexto(rettipofactor), retidimpuesto, EscaparTexto(retclaveimpuesto), EscaparTexto(retdescripcion), retbase, EscaparTexto(rettasafactorimpuesto));
                    instruccion += vinstruccion;
                    secuencia += 1;
                }
            }

            return instruccion;
        }

        /// <summary>
        /// This clears all withholdings of the invoice by the full key.
        /// </summary>
        public string BorrarCfdiRetencionesSingle(int idlocal, int idsucursal, int idterminal)
        {
            //cfdisfacturasretenciones
            return string.Format("DELETE FROM cfdisfacturasretenciones " +
                                 "WHERE ret_idlocal = {0} " +
                                 "AND ret_idsucursal = {1} " +
                                 "AND ret_idterminal = {2}; ",
                                  idlocal, idsucursal, idterminal);
        }

        public DataTable LeerCfdiRetenciones(int idlocal)
        {

            string instruccion = "SELECT * ";
            instruccion += "FROM cfdisfacturasretenciones ";
            instruccion += "WHERE ret_idlocal = " + idlocal.ToString() + "; ";
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// ped_idtemp and ped_idartped are inserted unquoted, so they must be numeric text. The
        /// pedimento and quantity are stored as quoted text.
        /// </summary>
        public string InsertCFDI_Pedimentos(int idlocal, int idsucursal, int idterminal, DataTable dtPedimentos)
        {

            //Inicializar variables
            string instruccion = string.Empty;

            if (ClassAb.DatatableWhithRows(dtPedimentos))
            {
                foreach (DataRow fila in dtPedimentos.Rows)
                {
                    string pedidtemp = fila["ped_idtemp"].ToString();
                    string pedidartped = fila["ped_idartped"].ToString();
                    string pedpedimento = fila["ped_pedimento"].ToString();
                    string pedcantidad = fila["ped_cantidad"].ToString();

                    // Rows keep their stored temp and article ids. Unlike transfers and
                    // withholdings, nothing here is renumbered.
                    string vinstruccion = "INSERT cfdisfacturaspedimentos ";
                    vinstruccion += "(ped_idlocal, ";
                    vinstruccion += "ped_idsucursal, ";
                    vinstruccion += "ped_idterminal, ";
                    vinstruccion += "ped_idtemp, ";
                    vinstruccion += "ped_idartped, ";
                    vinstruccion += "ped_pedimento, ";
                    vinstruccion += "ped_cantidad) ";
                    vinstruccion += "VALUES ";
                    vinstruccion += "(";
                    vinstruccion += "{0}, ";
                    vinstruccion += "{1}, ";
                    vinstruccion += "{2}, ";
                    vinstruccion += "{3}, ";
                    vinstruccion += "{4}, ";
                    vinstruccion += "'{5}', ";
                    vinstruccion += "'{6}' ";
                    vinstruccion += ");" + Environment.NewLine;
                    vinstruccion = string.Format(vinstruccion, idlocal, idsucursal, idterminal, pedidtemp, pedidartped, EscaparTexto(pedpedimento), EscaparTexto(pedcantidad));

                    //Agregar el concepto a la variable
                    instruccion += vinstruccion;
                }
            }

            return instruccion;
        }

        /// <summary>
        /// This clears all customs entries of the invoice by the full key.
        /// </summary>
        public string BorrarCfdiDetPedimenSingle(int idlocal, int idsucursal, int idterminal)
        {
            //cfdisfacturaspedimentos
            return string.Format("DELETE FROM cfdisfacturaspedimentos " +
                                 " WHERE ped_idlocal = {0} " +
                                 " AND ped_idsucursal = {1} " +
                                 " AND ped_idterminal = {2}; ",
                                  idlocal, idsucursal, idterminal);
        }

        public DataTable LeerCfdiPedimentos(int idlocal)
        {

            string instruccion = "SELECT * ";
            instruccion += " FROM cfdisfacturaspedimentos ";
            instruccion += " WHERE ped_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocal(instruccion);
        }

        /// <summary>
        /// Entries use the "ticket|sucursal|terminal" format. Only tickets belonging to this branch
        /// and terminal get a mark-as-invoiced statement. Tickets from other terminals are left
        /// unchanged here.
        /// </summary>
        public string UpdateTickets_Facturados(int idsucursal, int idterminal, List<string> ticketsfacturados)
        {

            //Inicializar variables
            string instruccion = string.Empty;

            // Unlike InsertCFDI_Master, this accepts a null list and returns an empty string for
            // it.
            if (ticketsfacturados != null)
            {
                if (ticketsfacturados.Count > 0)
                {

                    foreach (string vcod in ticketsfacturados)
                    {
                        // Every matched ticket is marked with the value 1.
                        int facturado = 1;

                        //Separar la cadena
                        char[] delimitador = { '|' };
                        // Each entry needs at least three numeric parts. A short or non-numeric
                        // entry throws and stops the whole string.
                        string[] vcodigo = vcod.Split(delimitador);

                        //Crear ticket como primer propietario de la venta
                        int ticket = Convert.ToInt32(vcodigo[0]);
                        int idsucursalcod = Convert.ToInt32(vcodigo[1]);
                        int idterminalcod = Convert.ToInt32(vcodigo[2]);

                        // For example, with this invoice on branch 2 and terminal 1, entry
                        // "15|2|1" is marked and "16|3|1" is skipped.
                        if (idsucursal == idsucursalcod && idterminal == idterminalcod)
                        {
                            // The fragment joins the invoice batch, so the ticket mark goes out in
                            // the same LlamarSp call as the header.
                            instruccion += ClassTicLoc.UpdateTicketMarcarFacturado(ticket, facturado);
                        }
                    }
                }
            }

            return instruccion;

        }

        /// <summary>
        /// This only acts when a quote id above zero is given. It passes nombrebase as the invoice
        /// reference.
        /// </summary>
        public void UpdateCotizacion_Factura(int idcotizacion, int idcotizacionsuc, string nombrebase)
        {
            if (idcotizacion > 0)
            {
                claseCotizaciones ClassCotiza = new claseCotizaciones();
                // idcotizacionsuc is passed as given, because only idcotizacion is checked.
                ClassCotiza.UpdateFactura(idcotizacion, idcotizacionsuc, nombrebase);
            }
        }

        //Guardar en memoria
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf,
                                        byte[] doc80pdf, byte[] doc58pdf, int subido)
        {

            // This inserts into cfdisfacturas through the documents connection and writes only the
            // key, the six byte columns and cfd_subido. Zero-length arrays are skipped by the
            // download methods, which check for a nonzero length.
            SqlCommand com = new SqlCommand("INSERT cfdisfacturas " +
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

            // The bytes travel as parameters, so no text escaping applies.
            com.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            com.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            com.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            com.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            com.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            com.Parameters.AddWithValue("@cfd_docxml", docxml);
            com.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            com.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            com.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            com.Parameters.AddWithValue("@cfd_subido", subido);

            // The bool comes from EjecutarComandoLocalCfdi, and GuardarCfdi does not use it.
            return ClassC.EjecutarComandoLocalCfdi(com);
        }

        //Guardar en memoria
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            // Only the first row is used, and an empty table throws at Rows[0] before anything is
            // deleted.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // The copy is marked as uploaded.
            int subido = 1;

            // ColumnToByteArray turns each document column of the first row into bytes.
            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            // The delete must succeed before the insert runs. When it reports false, nothing is
            // inserted and false is returned.
            bool borrado = DeleteDocsAsBytes(idlocal, idsucursal, idterminal); //Borrado por default

            if (borrado)
            {
                // The same variable now holds the insert result, so true means both steps
                // succeeded.
                borrado = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return borrado;
        }

        /// <summary>
        /// Replacing the acuse documents clears cfd_subido so they are sent again.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            // Only the two acuse columns change, and the invoice documents stay as stored.
            SqlCommand com = new SqlCommand("UPDATE cfdisfacturas SET " +
                                            "cfd_acusexml = @cfd_acusexml, " +
                                            "cfd_acusepdf = @cfd_acusepdf, " +
                                            "cfd_subido = 0 " +
                                            "WHERE cfd_idlocal = @cfd_idlocal " +
                                            " AND cfd_idsucursal = @cfd_idsucursal " +
                                            " AND cfd_idterminal = @cfd_idterminal; ");

            com.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            com.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            com.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            com.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            com.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            // This runs on the documents connection, the same store that LeerDocsAcuse reads the
            // acuse bytes from.
            return ClassC.EjecutarComandoLocalCfdi(com);
        }

        /// <summary>
        /// The documents row is updated first, and the invoice row only if that succeeds. The
        /// second update matches on idlocal alone.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            // Only the first row's key is used, and an empty table throws here.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            // This calls the private int overload, which writes the flag in the documents store.
            bool ejecutado = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);

            //Si los documentos en la nube se subieron, se actualiza el cfdi en local
            if (ejecutado)
            {
                // The rows store is updated second, so when the documents update reports false,
                // the rows store is not touched.
                ejecutado = UpdateSubidoFacturaLocal(idlocal, idsucursal, idterminal, subido);
            }

            return ejecutado;
        }

        /// <summary>
        /// This differs from the public overload by signature only. It updates cfd_subido and
        /// leaves the document bytes untouched.
        /// </summary>
        private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            //Siginifca que los documentos fueron subidos directamente a la nube desde el sistema
            SqlCommand com = new SqlCommand("UPDATE cfdisfacturas SET " +
                                            "cfd_subido = @cfd_subido " +
                                            "WHERE cfd_idlocal = @cfd_idlocal " +
                                            " AND cfd_idsucursal = @cfd_idsucursal " +
                                            " AND cfd_idterminal = @cfd_idterminal; ");

            com.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            com.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            com.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            com.Parameters.AddWithValue("@cfd_subido", subido);

            // UpdateSubidoFacturaLocal runs the same statement text, but this one goes to the
            // documents connection.
            return ClassC.EjecutarComandoLocalCfdi(com);
        }

        //Guardar en memoria
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            // This deletes the documents row by the full key. GuardarDocsAsBytesMM calls it so
            // that the insert which follows does not leave two rows for one key.
            SqlCommand com = new SqlCommand("DELETE FROM cfdisfacturas " +
                                            "WHERE cfd_idlocal = @cfd_idlocal " +
                                            " AND cfd_idsucursal = @cfd_idsucursal " +
                                            " AND cfd_idterminal = @cfd_idterminal; ");
            com.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            com.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            com.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoLocalCfdi(com);
        }

        public DataTable LeerDocsCfdis(int idlocal)
        {
            string vleer = "SELECT * ";
            vleer += "FROM cfdisfacturas ";
            // This matches idlocal alone, and Descargar7zCfdis reads only the first row returned.
            vleer += "WHERE cfd_idlocal = " + idlocal.ToString();

            // SELECT * brings all six byte columns from the documents store.
            return ClassC.LeerTablaLocalCfdi(vleer);
        }

        public DataTable LeerDocsAcuse(int idlocal)
        {
            // Only the two acuse columns are read, instead of every byte column that LeerDocsCfdis
            // returns.
            string leerxml = "SELECT ";
            leerxml += "cfd_acusexml, ";
            leerxml += "cfd_acusepdf ";
            leerxml += "FROM cfdisfacturas ";
            leerxml += "WHERE cfd_idlocal = " + idlocal.ToString();
            return ClassC.LeerTablaLocalCfdi(leerxml);
        }

        private void GuardarXml(string xmltimbrado, string xmlruta, string xml7z, DataTable dtConceptos, int adecliente, string adeproveedor,
                                string adefecha, string adetienda, string adefolio, string tipocambio, string monedaclave)
        {
            //Crear documento xml dentro del objeto:
            XmlDocument dcxml = new XmlDocument();
            // LoadXml throws on text that is not well-formed XML, so GuardarCfdi stops before any
            // row is built.
            dcxml.LoadXml(xmltimbrado);
            // This is set after LoadXml, so it does not restore whitespace already dropped while
            // parsing. It only affects how Save below writes the document.
            dcxml.PreserveWhitespace = true;

            //Obtener datos del CFD y del Timbre
            XmlNodeList nl = dcxml.GetElementsByTagName("tfd:TimbreFiscalDigital");
            // Only the first tfd:TimbreFiscalDigital element is read. If the stamped XML has none,
            // nl[0] is null and the next line throws before any file or row is written.
            string cfdiversion = nl[0].Attributes["Version"].Value;
            // Each attribute read throws if that attribute is missing, because .Value is then
            // taken on null.
            string xcertificadoproveedor = nl[0].Attributes["RfcProvCertif"].Value;
            _fechatimbrado = nl[0].Attributes["FechaTimbrado"].Value;
            _uuid = nl[0].Attributes["UUID"].Value;
            _certificadosat = nl[0].Attributes["NoCertificadoSAT"].Value;
            _sellosat = nl[0].Attributes["SelloSAT"].Value;
            // These six values feed the cadena in this order: Version, UUID, FechaTimbrado,
            // RfcProvCertif, SelloCFD, NoCertificadoSAT. For example, values A to F give
            // ||A|B|C|D|E|F||.
            _sellocfdi = nl[0].Attributes["SelloCFD"].Value;

            //Creacion de cadena original
            _cadenaoriginal = "||" + cfdiversion + "|" + _uuid + "|" + _fechatimbrado + "|" + xcertificadoproveedor + "|" + _sellocfdi + "|" + _certificadosat + "||";

            // The addenda is added only when adecliente is above zero. Otherwise the stamped XML
            // is saved exactly as parsed.
            if (adecliente > 0)
            {
                // Every addenda element is created with the prefix cfdi and the root element's namespace URI.
                string ns = dcxml.DocumentElement.NamespaceURI;

                //Addenda
                XmlElement addenda = dcxml.CreateElement("cfdi", "Addenda", ns);
                // A leading newline text node is placed inside the addenda before its first child
                // element.
                addenda.AppendChild(dcxml.CreateTextNode(Environment.NewLine));

                //Proveedor
                XmlElement proveedor = dcxml.CreateElement("cfdi", "Proveedor", ns);
                // Addenda children are appended in this order: Proveedor, Recepciones, then
                // Moneda.
                proveedor.SetAttribute("clave", adeproveedor);
                addenda.AppendChild(proveedor);

                //Recepciones
                XmlElement recepciones = dcxml.CreateElement("cfdi", "Recepciones", ns);

                //Recepcion
                XmlElement recepcion = dcxml.CreateElement("cfdi", "Recepcion", ns);
                // The three reception attributes are copied from the caller's strings without
                // checks.
                recepcion.SetAttribute("fecha", adefecha);
                recepcion.SetAttribute("tienda", adetienda);
                recepcion.SetAttribute("folio", adefolio);

                //Productos
                XmlElement productos = dcxml.CreateElement("cfdi", "Productos", ns);

                // One Producto is created per concept row, in table order. An empty concept table
                // leaves Productos with no children.
                foreach (DataRow detfilas in dtConceptos.Rows)
                {
                    //Crear producto
                    int idarticulo = Convert.ToInt32(detfilas["det_idarticulo"]);
                    string artcodigo = string.Empty;
                    string artnombre = string.Empty;
                    // Each concept's article is looked up for its addenda code and name. When no
                    // row comes back, the Producto element gets empty codigo and descripcion
                    // attributes instead of failing.
                    DataTable dtArt = ClassArtLoc.LeerAdenda7eleven(idarticulo);
                    if (dtArt != null)
                    {
                        if (dtArt.Rows.Count > 0)
                        {
                            artcodigo = dtArt.Rows[0]["arta_codigo"].ToString();
                            artnombre = dtArt.Rows[0]["arta_nombre"].ToString();
                        }
                    }

                    // Convert.ToDecimal throws on a DBNull quantity, which stops the XML and the
                    // whole save.
                    decimal cantidad = Convert.ToDecimal(detfilas["det_cantidad"]);
                    // The price and tax attributes come straight from ToString, so a DBNull gives
                    // an empty attribute.
                    string preciounidad = detfilas["det_preciounitario"].ToString();
                    string iva = detfilas["det_ivas"].ToString();
                    string ieps = detfilas["det_ieps"].ToString();
                    string retencionisr = detfilas["det_retisr"].ToString();
                    string retencioniva = detfilas["det_retiva"].ToString();
                    string retencionieps = detfilas["det_retiep"].ToString();
                    // The quantity always has three decimals and at least one integer digit. For
                    // example, 2.5 gives "2.500", 0.25 gives "0.250" and 1234.5 gives "1234.500".
                    string cantidadstring = cantidad.ToString("##0.000");

                    XmlElement producto = dcxml.CreateElement("cfdi", "Producto", ns);
                    // The other attribute values are copied as the DataRow renders them, with no
                    // reformatting.
                    producto.SetAttribute("retencionIVA", retencioniva);
                    producto.SetAttribute("retencionISR", retencionisr);
                    producto.SetAttribute("iva", iva);
                    producto.SetAttribute("ieps", ieps);
                    producto.SetAttribute("precio", preciounidad);
                    producto.SetAttribute("cantidad", cantidadstring);
                    producto.SetAttribute("descripcion", artnombre);
                    producto.SetAttribute("codigo", artcodigo);
                    productos.AppendChild(producto);
                }

                //Unir todo
                recepcion.AppendChild(productos);
                // Productos nests inside Recepcion, which nests inside Recepciones, so the tree is
                // Addenda, Recepciones, Recepcion, Productos, Producto.
                recepciones.AppendChild(recepcion);
                addenda.AppendChild(recepciones);

                //Moneda
                XmlElement moneda = dcxml.CreateElement("cfdi", "Moneda", ns);
                // tc and tipo receive the exchange rate and the currency key exactly as they were
                // passed to GuardarCfdi.
                moneda.SetAttribute("tc", tipocambio);
                moneda.SetAttribute("tipo", monedaclave);
                addenda.AppendChild(moneda);

                //Agregar la addenda
                dcxml.DocumentElement.AppendChild(addenda);
                xmltimbrado = dcxml.InnerXml;
            }

            //Guardar Xml y Comprimirlo
            dcxml.Save(xmlruta);
            // FileComprimir packs the saved XML into xml7z, the file whose bytes GuardarCfdi then
            // stores, and the plain XML stays on disk.
            ClassAb.FileComprimir(xmlruta, xml7z);
        }

        /// <summary>
        /// ClassAmbCfdiLoc and ClassAmbArtLoc are rebuilt for this branch each time, so TipoReporte
        /// and InventarioBinario reflect the branch of the invoice being saved.
        /// </summary>
        private void GuardarPdf(int idsucursal, string pdfruta, string pdf7z, string pdfruta80, string pdf7z80, string pdfruta58, string pdf7z58, string comentarios, bool agregarcartaporte,
                                bool agregarcomercioexterior, Image logotipo, DataTable dtCfdi, DataTable dtConceptos, DataTable dtTrasladosRetenciones, DataTable dtPedimentos,
                                DataTable dtRelacionados, DataTable dtDomicilios)
        {

            //Iniciar Clases
            ClassAmbCfdiLoc = new claseAmbFacLocal(idsucursal);
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);

            //Paramtros extras del reporte
            Hashtable ht = new Hashtable();

            //Variable para el reporte
            InstanceReportSource ss = new InstanceReportSource();

            //Llenar el pdf
            RenderingResult result;
            // Only four TipoReporte values are handled. Any other value leaves ss without a
            // ReportDocument when RenderReport runs.
            string tiporeporte = ClassAmbCfdiLoc.TipoReporte;
            switch (tiporeporte)
            {
                // "normal" chooses among three layouts. comentarios reaches only the carta porte
                // and plain normal reports, and agregarcomercioexterior reaches only the plain
                // normal one.
                case "normal":
                    // In "normal" mode, the carta porte layout takes priority over the
                    // binary-inventory choice.
                    if (agregarcartaporte)
                    {
                        ss.ReportDocument = new ReporteCfdiFacturaNormalCP(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal, comentarios,
                                                                           logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);
                    }
                    else
                    {

                        // With carta porte off, InventarioBinario picks between the two remaining
                        // normal layouts.
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            ss.ReportDocument = new ReporteCfdiFacturaNormal2(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal,
                                                                              logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);
                        }
                        else
                        {
                            ss.ReportDocument = new ReporteCfdiFacturaNormal(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal,
                                                                             comentarios, agregarcomercioexterior, logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos,
                                                                             dtRelacionados, dtDomicilios);
                        }
                    }

                    break;
                // "normal2" uses one layout that takes no comments or flags.
                case "normal2":
                    ss.ReportDocument = new ReporteCfdiFacturaUno(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal, logotipo, dtCfdi,
                                                                  dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);
                    break;
                // "taller" likewise takes no comments.
                case "taller":
                    ss.ReportDocument = new ReporteCfdiFacturaTaller(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal, logotipo, dtCfdi,
                                                                     dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);
                    break;
                // "tallercarroceria" passes comentarios along with the standard arguments.
                case "tallercarroceria":
                    ss.ReportDocument = new RepCfdiFacturaTEN(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal, comentarios, logotipo,
                                                              dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);

                    break;
            }

            // ht is an empty parameter table. Each report receives its data through its
            // constructor instead.
            result = new ReportProcessor().RenderReport("PDF", ss, ht);

            // FileMode.Create overwrites an existing PDF with the same name.
            using (FileStream fs = new FileStream(pdfruta, FileMode.Create))
            {
                // result.DocumentBytes is written whole, and Flush and Close run before the using
                // block disposes the stream.
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }

            //Comprimir
            ClassAb.FileComprimir(pdfruta, pdf7z);

            //Llenar el pdf
            ss = new InstanceReportSource();
            // The second PDF uses this one report class whatever TipoReporte says, and it receives
            // the same stamp fields and tables.
            ss.ReportDocument = new ReporteCfdiFacturaNormal80mmSinLogo(idsucursal, _fechatimbrado, _uuid, _certificadosat, _sellosat, _sellocfdi, _cadenaoriginal,
                                                                        logotipo, dtCfdi, dtConceptos, dtTrasladosRetenciones, dtPedimentos, dtRelacionados, dtDomicilios);

            // The same empty ht is reused for the second render.
            result = new ReportProcessor().RenderReport("PDF", ss, ht);

            using (FileStream fs = new FileStream(pdfruta80, FileMode.Create))
            {
                // FileMode.Create replaces any earlier _80 file of the same name.
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }

            //Comprimir
            ClassAb.FileComprimir(pdfruta80, pdf7z80);
        }

        /// <summary>
        /// Null becomes an empty string and every single quote is doubled. For example, it's
        /// becomes it''s.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// This keeps only parts that parse as integers after trimming spaces and single quotes.
        /// For example, "1, '2',x" becomes "1, 2". Nothing valid returns "NULL", so the IN list
        /// matches no rows.
        /// </summary>
        private static string ListaEnteros(string valores)
        {
            List<string> enteros = new List<string>();
            // A null input is treated as empty. That splits into one empty part that fails to
            // parse, which gives "NULL".
            foreach (string parte in (valores ?? string.Empty).Split(','))
            {
                int numero;
                // The trims run in order, so " ' 3 ' " loses its outer spaces, then its quotes,
                // then the inner spaces, and parses as 3.
                if (int.TryParse(parte.Trim().Trim('\'').Trim(), out numero))
                {
                    // numero.ToString writes the parsed value, so "007" becomes 7 and "+5" becomes
                    // 5 in the IN list.
                    enteros.Add(numero.ToString());
                }
            }
            return enteros.Count > 0 ? string.Join(", ", enteros) : "NULL";
        }
    }

}
