/*
 * Moves global CFDI invoice records between a local store and one of two cloud stores, and turns
 * stored document bytes back into files on disk. Most public methods are pass-throughs. On each
 * call they read claseTemporal.NubeAmazon and forward their arguments unchanged to ClassGMy when
 * it is true or to ClassG when it is false, returning that store's result. InsertCfdiMM takes
 * header rows from a caller's DataTable, fetches each invoice's lines and taxes through those same
 * pass-throughs, and rewrites the local copy through ClassGLoc. The two Descargar7z methods
 * compare the requested terminal with ClassO.IdTerminal to pick the local store or the cloud,
 * clear the target paths, and then unpack each stored document column into its output file.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Net.Sockets;
using System.Drawing.Printing;
namespace ZalviVan
{
    public class claseCfdiFacturaglobal
    {
        /// <summary>
        /// Only IdTerminal is read from this object. When it equals the idterminal passed to a
        /// Descargar7z method, documents come from ClassGLoc by idlocal alone instead of from a
        /// cloud store.
        /// </summary>
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Cloud store used by every pass-through while claseTemporal.NubeAmazon is false.
        /// </summary>
        claseCfdiFacturaglobalNube ClassG = new claseCfdiFacturaglobalNube();
        /// <summary>
        /// Cloud store used instead of ClassG while claseTemporal.NubeAmazon is true; every call
        /// here passes it the same method name and argument list as ClassG.
        /// </summary>
        claseCfdiFacturaglobalNubeMy ClassGMy = new claseCfdiFacturaglobalNubeMy();
        /// <summary>
        /// Local store. InsertCfdiMM deletes and rewrites invoices in it, and the Descargar7z
        /// methods read documents from it when the terminal matches ClassO.IdTerminal.
        /// </summary>
        claseCfdiFacturaglobalLocal ClassGLoc = new claseCfdiFacturaglobalLocal();
        /// <summary>
        /// Helper for the line-and-tax row check in InsertCfdiMM and for writing bytes to disk and
        /// extracting them in the download methods.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        public claseCfdiFacturaglobal()
        {

        }
        /// <summary>
        /// Copies each header row of dtCfdi into the local store together with its lines and taxes,
        /// which it fetches from the active cloud store. It returns the strings from every local
        /// delete and insert call, concatenated in row order. An empty table, or one where every
        /// invoice is skipped, yields an empty string. Rows are handled one at a time with no
        /// rollback, so an exception part way through leaves earlier invoices already rewritten.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string retorno = string.Empty;
            foreach (DataRow dr in dtCfdi.Rows)
            {
                // The integer and date columns go through Convert, so a DBNull in any of them
                // throws out of the method. The string columns go through ToString, which turns
                // DBNull into an empty string.
                int cfd_idlocal = Convert.ToInt32(dr["cfd_idlocal"]);
                int cfd_idsucursal = Convert.ToInt32(dr["cfd_idsucursal"]);
                int cfd_idterminal = Convert.ToInt32(dr["cfd_idterminal"]);
                string cfd_resumendetallado = dr["cfd_resumendetallado"].ToString();
                string cfd_serie = dr["cfd_serie"].ToString();
                string cfd_folio = dr["cfd_folio"].ToString();
                string cfd_version = dr["cfd_version"].ToString();
                int cfd_idcliente = Convert.ToInt32(dr["cfd_idcliente"]);
                string cfd_razonsocialcliente = dr["cfd_razonsocialcliente"].ToString();
                string cfd_rfccliente = dr["cfd_rfccliente"].ToString();
                string cfd_subtotal = dr["cfd_subtotal"].ToString();
                string cfd_totaliva = dr["cfd_totaliva"].ToString();
                string cfd_totalieps = dr["cfd_totalieps"].ToString();
                string cfd_total = dr["cfd_total"].ToString();
                int cfd_idmoneda = Convert.ToInt32(dr["cfd_idmoneda"]);
                int cfd_idmotivocancelacion = Convert.ToInt32(dr["cfd_idmotivocancelacion"]);
                string cfd_motivocancelacion = dr["cfd_motivocancelacion"].ToString();
                string cfd_fechacancelacion = dr["cfd_fechacancelacion"].ToString();
                string cfd_cancelable = dr["cfd_cancelable"].ToString();
                string cfd_statusprocesocancelacion = dr["cfd_statusprocesocancelacion"].ToString();
                DateTime cfd_fechaprocesocancelacion = Convert.ToDateTime(dr["cfd_fechaprocesocancelacion"]);
                string cfd_uuidnumero = dr["cfd_uuidnumero"].ToString();
                DateTime cfd_fechaemision = Convert.ToDateTime(dr["cfd_fechaemision"]);
                string cfd_comentarios = dr["cfd_comentarios"].ToString();
                int cfd_idusuario = Convert.ToInt32(dr["cfd_idusuario"]);
                // Set to 1 rather than read from the row, so every local copy written here carries
                // cfd_subido = 1 whatever the source row held.
                int cfd_subido = 1;
                int cfd_status = Convert.ToInt32(dr["cfd_status"]);

                // Line items and taxes are read again from the active cloud store, one call each,
                // for every invoice in the loop. When ClassAb.DatatableWhithRows rejects the pair,
                // this invoice is skipped and its local copy is left untouched.
                DataTable dtDetalle = LeerDetalle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                DataTable dtTraslados = LeerTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                if (!ClassAb.DatatableWhithRows(dtDetalle, dtTraslados))
                {
                    continue;
                }

                // All three local delete calls for this key run before any insert. The header,
                // lines and taxes written below therefore come after whatever those calls remove
                // for the same idlocal, idsucursal and idterminal.
                retorno += ClassGLoc.BorrarCfdiSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                retorno += ClassGLoc.BorrarCfdiDetSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                retorno += ClassGLoc.BorrarCfdiTrasladoSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                // The header goes in before its lines and taxes, which reuse the same three ids.
                // Each call's result is appended to retorno with no separator.
                retorno += ClassGLoc.InsertCfdi(cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_resumendetallado, cfd_serie, cfd_folio, cfd_version, cfd_idcliente, cfd_razonsocialcliente, cfd_rfccliente, cfd_subtotal, cfd_totaliva, cfd_totalieps, cfd_total, cfd_idmoneda, cfd_idmotivocancelacion, cfd_motivocancelacion, cfd_fechacancelacion, cfd_cancelable, cfd_statusprocesocancelacion, cfd_fechaprocesocancelacion, cfd_uuidnumero, cfd_fechaemision, cfd_comentarios, cfd_idusuario, cfd_subido, cfd_status);


                retorno += ClassGLoc.InsertCFDI_DetalleMM(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtDetalle);
                retorno += ClassGLoc.InsertCFDI_TrasladosMM(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtTraslados);
            }
            return retorno;
        }
        /// <summary>
        /// Pass-through to the active cloud store. The false default is replaced by that store's
        /// result in both branches.
        /// </summary>
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                retorno = this.ClassG.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            return retorno;
        }
        /// <summary>
        /// Same dispatch as UpdateSubidoFactura, with the comment text forwarded unchanged.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
            }
            else
            {
                retorno = this.ClassG.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
            }
            return retorno;
        }
        /// <summary>
        /// Both branches overwrite the empty DataTable, so the caller gets exactly what the chosen
        /// store returns.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Flag-based dispatch like the other readers; only the store method name differs.
        /// </summary>
        public DataTable LeerCfdiAcuse(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCfdiAcuse(idlocal, idsucursal, idterminal);
            }
            else
            {

                retorno = this.ClassG.LeerCfdiAcuse(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Paged listing. The limite, inicio and tamanio values are forwarded untouched, so any
        /// paging rule belongs to the chosen store.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCFDIs(idsucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
            }
            else
            {
                retorno = this.ClassG.LeerCFDIs(idsucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
            }
            return retorno;
        }
        /// <summary>
        /// Year-and-month variant of LeerCFDIs. The compiler picks the overload from the argument
        /// types, and this one is selected by the two int values after idterminal.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string statuss)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCFDIs(idsucursal, idterminal, Anio, Mes, statuss);
            }
            else
            {
                retorno = this.ClassG.LeerCFDIs(idsucursal, idterminal, Anio, Mes, statuss);
            }
            return retorno;
        }
        /// <summary>
        /// Date-range variant of LeerCFDIs. The two DateTime values are passed through without any
        /// check on their order.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCFDIs(idsucursal, idterminal, FechaInicio, FechaFin, statuss);
            }
            else
            {
                retorno = this.ClassG.LeerCFDIs(idsucursal, idterminal, FechaInicio, FechaFin, statuss);
            }
            return retorno;
        }
        /// <summary>
        /// The 1900-01-01 starting value is overwritten in both branches, so the date returned
        /// always comes from the chosen store.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            DateTime retorno = new DateTime(1900, 1, 1);
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Forwards the same three paging arguments as the paged LeerCFDIs, with no sucursal or
        /// terminal filter passed.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }
            else
            {
                retorno = this.ClassG.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }
            return retorno;
        }
        /// <summary>
        /// InsertCfdiMM also calls this for each invoice, so the store selected by the flag at that
        /// moment supplies the lines written locally.
        /// </summary>
        public DataTable LeerDetalle(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerDetalle(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerDetalle(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Separate reader for recibos lines, dispatched the same way as LeerDetalle.
        /// </summary>
        public DataTable LeerDetalleRecibos(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerDetalleRecibos(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerDetalleRecibos(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// InsertCfdiMM also calls this for each invoice, right after LeerDetalle. Both are checked
        /// together before anything local is touched.
        /// </summary>
        public DataTable LeerTraslados(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerTraslados(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerTraslados(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Totals over a date range, with FechaDesde and FechaHasta forwarded as given.
        /// </summary>
        public DataTable LeerCFDIsTotales(int idsucursal, int idterminal, DateTime FechaDesde, DateTime FechaHasta, string statuss)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerCFDIsTotales(idsucursal, idterminal, FechaDesde, FechaHasta, statuss);
            }
            else
            {
                retorno = this.ClassG.LeerCFDIsTotales(idsucursal, idterminal, FechaDesde, FechaHasta, statuss);
            }
            return retorno;
        }
        /// <summary>
        /// Whole-table variant: dtCfdi goes to the store in one call rather than being looped over
        /// here.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.GuardarDocsAsBytesMM(dtCfdi);
            }
            else
            {
                retorno = this.ClassG.GuardarDocsAsBytesMM(dtCfdi);
            }
            return retorno;
        }
        /// <summary>
        /// The subido value and the whole table go to the store in one call.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }
            else
            {
                retorno = this.ClassG.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }
            return retorno;
        }
        /// <summary>
        /// Overload that sets the subido value for one invoice key.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                retorno = this.ClassG.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }
            return retorno;
        }
        /// <summary>
        /// Overload that stores the two acuse byte arrays for one invoice key.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            bool retorno = false;
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
            }
            else
            {
                retorno = this.ClassG.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
            }
            return retorno;
        }
        /// <summary>
        /// Descargar7zCfdis uses this when the requested terminal differs from ClassO.IdTerminal.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Descargar7zAcuse uses this when the requested terminal differs from ClassO.IdTerminal.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            DataTable retorno = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                retorno = this.ClassGMy.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }
            else
            {
                retorno = this.ClassG.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }
            return retorno;
        }
        /// <summary>
        /// Rebuilds up to five document files for one invoice from byte columns of the first row
        /// read for it. Each column is written to its 7z path and then handed to
        /// ClassAb.FileExtraer with its output path. cfd_docxml goes to xml7z then xmlruta,
        /// cfd_docpdf to pdf7z then pdfruta, cfd_doc80pdf to pdf7z80 then pdfruta80, cfd_doc58pdf
        /// to pdf7z58 then pdfruta58, and cfd_docresumenpdf to pdf7zres then pdfrutares.
        /// </summary>
        public void Descargar7zCfdis(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string pdfrutares, string pdf7zres, string pdfruta80, string pdf7z80, string pdfruta58, string pdf7z58, string xmlruta, string xml7z)
        {
            DataTable dtDatos = new DataTable();
            // Same-terminal requests read ClassGLoc by idlocal alone, so idsucursal is not used on
            // that path. Other terminals go through the cloud pass-through, which follows
            // claseTemporal.NubeAmazon.
            if (ClassO.IdTerminal == idterminal)
            {
                dtDatos = this.ClassGLoc.LeerDocsCfdis(idlocal);
            }
            else
            {
                dtDatos = this.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }
            // All ten paths are cleared before anything is written, so a document that is not
            // produced leaves its path absent instead of holding an earlier file. These deletes
            // sit outside the try blocks, so a path that cannot be deleted throws out of the
            // method before any document is written.
            if (System.IO.File.Exists(pdfruta))
            {
                System.IO.File.Delete(pdfruta);
            }
            if (System.IO.File.Exists(pdf7z))
            {
                System.IO.File.Delete(pdf7z);
            }
            if (System.IO.File.Exists(pdfrutares))
            {
                System.IO.File.Delete(pdfrutares);
            }
            if (System.IO.File.Exists(pdf7zres))
            {
                System.IO.File.Delete(pdf7zres);
            }
            if (System.IO.File.Exists(pdfruta80))
            {
                System.IO.File.Delete(pdfruta80);
            }
            if (System.IO.File.Exists(pdf7z80))
            {
                System.IO.File.Delete(pdf7z80);
            }
            if (System.IO.File.Exists(pdfruta58))
            {
                System.IO.File.Delete(pdfruta58);
            }
            if (System.IO.File.Exists(pdf7z58))
            {
                System.IO.File.Delete(pdf7z58);
            }
            if (System.IO.File.Exists(xmlruta))
            {
                System.IO.File.Delete(xmlruta);
            }
            if (System.IO.File.Exists(xml7z))
            {
                System.IO.File.Delete(xml7z);
            }
            // Each document has its own try, so a failure on one still lets the rest proceed. An
            // empty dtDatos makes Rows[0] throw, and a DBNull column fails the byte[] cast. Both
            // cases land in the empty catch, and that document is simply not produced.
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_docxml"];
                // Zero-length arrays are skipped, so no empty 7z file is written or extracted.
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    // The 7z file is written first and left on disk after extraction; the deletes
                    // at the start of the next call remove it.
                    this.ClassAb.ByteArrayToFile(xml7z, salidabyte);
                    this.ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception ex)
            { }
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_docpdf"];
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    this.ClassAb.ByteArrayToFile(pdf7z, salidabyte);
                    this.ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception ex)
            { }
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_doc80pdf"];
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    this.ClassAb.ByteArrayToFile(pdf7z80, salidabyte);
                    this.ClassAb.FileExtraer(pdf7z80, pdfruta80);
                }
            }
            catch (Exception ex)
            { }
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_doc58pdf"];
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    this.ClassAb.ByteArrayToFile(pdf7z58, salidabyte);
                    this.ClassAb.FileExtraer(pdf7z58, pdfruta58);
                }
            }
            catch (Exception ex)
            { }
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_docresumenpdf"];
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    this.ClassAb.ByteArrayToFile(pdf7zres, salidabyte);
                    this.ClassAb.FileExtraer(pdf7zres, pdfrutares);
                }
            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Same scheme as Descargar7zCfdis, for two columns. cfd_acusepdf goes to pdf7z then
        /// pdfruta, and cfd_acusexml goes to xml7z then xmlruta.
        /// </summary>
        public void Descargar7zAcuse(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string xmlruta, string xml7z)
        {
            DataTable dtDatos = new DataTable();
            // As in Descargar7zCfdis, this terminal reads ClassGLoc by idlocal only, and any other
            // terminal reads the active cloud store.
            if (ClassO.IdTerminal == idterminal)
            {
                dtDatos = this.ClassGLoc.LeerDocsAcuse(idlocal);
            }
            else
            {
                dtDatos = this.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }
            // The four paths are deleted up front, outside any try, so a file that cannot be
            // deleted throws before any write.
            if (System.IO.File.Exists(pdfruta))
            {
                System.IO.File.Delete(pdfruta);
            }
            if (System.IO.File.Exists(pdf7z))
            {
                System.IO.File.Delete(pdf7z);
            }
            if (System.IO.File.Exists(xmlruta))
            {
                System.IO.File.Delete(xmlruta);
            }
            if (System.IO.File.Exists(xml7z))
            {
                System.IO.File.Delete(xml7z);
            }
            // Independent tries as above. With no row or a DBNull PDF column, the PDF is skipped
            // and the XML is still attempted.
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_acusepdf"];
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    this.ClassAb.ByteArrayToFile(pdf7z, salidabyte);
                    this.ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception ex)
            { }
            try
            {
                byte[] salidabyte = (byte[])dtDatos.Rows[0]["cfd_acusexml"];
                if (salidabyte != null & salidabyte.Length > 0)
                {
                    this.ClassAb.ByteArrayToFile(xml7z, salidabyte);
                    this.ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
