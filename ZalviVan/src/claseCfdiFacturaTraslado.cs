/*
 * Routes CFDI invoice reads and updates to one of two cloud data classes, and copies invoices and
 * their stored documents to the local side. Every pass-through method checks
 * claseTemporal.NubeAmazon on each call and forwards its arguments unchanged to ClassFtMy when it
 * is true, or to ClassFt otherwise, then returns that class's result. InsertCfdiMM rebuilds each
 * given invoice header in the local store through ClassFtLoc and fetches its line items through
 * the same dispatcher. The two download methods read compressed document bytes from the local or
 * cloud store, write them as .7z files and extract them to the caller's paths through ClassAb.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Invoices are identified throughout by the triple idlocal, idsucursal, idterminal, except in
    /// the local document reads, which take idlocal alone.
    /// </summary>
    public class claseCfdiFacturaTraslado
    {
        /// <summary>
        /// Only Descargar7zAcuse reads this, comparing its IdTerminal with the requested terminal
        /// to choose the local store.
        /// </summary>
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Cloud targets; which of the two a call uses is decided by claseTemporal.NubeAmazon at
        /// the moment of that call, so changing the flag affects the next call.
        /// </summary>
        claseCfdiFacturaTrasladoNube ClassFt = new claseCfdiFacturaTrasladoNube();
        claseCfdiFacturaTrasladoNubeMy ClassFtMy = new claseCfdiFacturaTrasladoNubeMy();
        /// <summary>
        /// Local store, written by InsertCfdiMM and read by the download methods when they take the
        /// local side.
        /// </summary>
        claseCfdiFacturaTrasladoLocal ClassFtLoc = new claseCfdiFacturaTrasladoLocal();
        /// <summary>
        /// Helpers for the row check, writing bytes to a file and extracting an archive.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiFacturaTraslado()
        {
        }

        /// <summary>
        /// Expects dtCfdi to carry every cfd_ column read below; a missing column throws, and a
        /// DBNull in an integer or date column makes Convert throw, which ends the loop without
        /// undoing rows already processed here. The result is the concatenation of the strings
        /// returned by each local delete and insert, in row order.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string ret = String.Empty;
            foreach (DataRow drHispeApp in dtCfdi.Rows)
            {
                int idlocal = Convert.ToInt32(drHispeApp["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(drHispeApp["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(drHispeApp["cfd_idterminal"]);
                string serie = drHispeApp["cfd_serie"].ToString();
                string folio = drHispeApp["cfd_folio"].ToString();
                string version = drHispeApp["cfd_version"].ToString();
                string tipofactura = drHispeApp["cfd_tipofactura"].ToString();
                int idmotivocancelacion = Convert.ToInt32(drHispeApp["cfd_idmotivocancelacion"]);
                string motivocancelacion = drHispeApp["cfd_motivocancelacion"].ToString();
                string fechacancelacion = drHispeApp["cfd_fechacancelacion"].ToString();
                string cancelable = drHispeApp["cfd_cancelable"].ToString();
                string statusprocesocancelacion = drHispeApp["cfd_statusprocesocancelacion"].ToString();
                DateTime fechaprocesocancelacion = Convert.ToDateTime(drHispeApp["cfd_fechaprocesocancelacion"]);
                string uuidnumero = drHispeApp["cfd_uuidnumero"].ToString();
                DateTime fechaemision = Convert.ToDateTime(drHispeApp["cfd_fechaemision"]);
                string comentarios = drHispeApp["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(drHispeApp["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(drHispeApp["cfd_enviadoxemail"]);
                // The local copy is given 1 here for every row; the row's own cfd_subido value, if
                // any, is not read.
                int subido = 1;
                int status = Convert.ToInt32(drHispeApp["cfd_status"]);

                // Header and line items are deleted before the insert, so the local copy is
                // rebuilt from this row. For a row with cfd_idlocal 5, cfd_idsucursal 2 and
                // cfd_idterminal 3, both local deletes target 5/2/3, then the header for 5/2/3 is
                // inserted and its detail is read for the same key.
                ret += ClassFtLoc.BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                ret += ClassFtLoc.BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);

                ret += ClassFtLoc.InsertCfdi(idlocal, idsucursal, idterminal, serie, folio,
                                                version, tipofactura, idmotivocancelacion, motivocancelacion, fechacancelacion,
                                                cancelable, statusprocesocancelacion, fechaprocesocancelacion, uuidnumero,
                                                 fechaemision, comentarios, idusuario, enviadoxemail, subido, status);
                // Line items are not taken from dtCfdi; they are read from the cloud side chosen
                // by claseTemporal.NubeAmazon, so the caller needs to pass headers only.
                DataTable dtCfdiDet = LeerCfdiDetalle(idlocal, idsucursal, idterminal);
                // An invoice with no line items keeps only its header, and the loop goes on with
                // the later rows in dtCfdi.
                if (ClassAb.DatatableWhithRows(dtCfdiDet))
                {
                    ret += ClassFtLoc.InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtCfdiDet);
                }
                else
                {
                    continue;
                }
            }

            return ret;
        }

        /// <summary>
        /// Sets the upload flag on the cloud copy of one invoice and returns the chosen class's
        /// success value.
        /// </summary>
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                ret = ClassFt.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }

            return ret;
        }

        /// <summary>
        /// Two overloads: this one changes only the comment text; the next also sets the payment
        /// flag and payment date in the same call.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
            }
            else
            {
                ret = ClassFt.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
            }

            return ret;
        }

        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios,
                                             int pagado, DateTime pagadofecha)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios, pagado, pagadofecha);
            }
            else
            {
                ret = ClassFt.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios, pagado, pagadofecha);
            }

            return ret;
        }

        /// <summary>
        /// Reads the cancellation-process date for one invoice from the chosen cloud class.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            DateTime ret = new DateTime(1900, 1, 1);

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }
            else
            {
                ret = ClassFt.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }

            return ret;
        }

        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }
            else
            {
                ret = ClassFt.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }

            return ret;
        }

        /// <summary>
        /// The three LeerCFDIs overloads differ only in how the selection is given: letter and
        /// status with paging, year and month, or a date range. Each forwards its arguments
        /// unchanged.
        /// </summary>
        public DataTable LeerCFDIs(int IdSucursal,int idterminal,
                                    String Letra, String statuss,
                                    bool limite, int inicio, int tamanio)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerCFDIs(IdSucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
            }
            else
            {
                ret = ClassFt.LeerCFDIs(IdSucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
            }

            return ret;
        }

        public DataTable LeerCFDIs(int IdSucursal,int idterminal,
                                    int Anio,  int Mes, String statuss)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerCFDIs(IdSucursal, idterminal, Anio, Mes, statuss);
            }
            else
            {
                ret = ClassFt.LeerCFDIs(IdSucursal, idterminal, Anio, Mes, statuss);
            }

            return ret;
        }

        public DataTable LeerCFDIs(int IdSucursal, int idterminal,
                                    DateTime FechaDesde, DateTime FechaHasta, String Statuss)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerCFDIs(IdSucursal, idterminal, FechaDesde, FechaHasta, Statuss);
            }
            else
            {
                ret = ClassFt.LeerCFDIs(IdSucursal, idterminal, FechaDesde, FechaHasta, Statuss);
            }

            return ret;
        }

        /// <summary>
        /// limite, inicio and tamanio are forwarded as they are, with no check of their range here.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }
            else
            {
                ret = ClassFt.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }

            return ret;
        }

        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerCfdiDetalle(idlocal, idsucursal, idterminal);
            }
            else
            {
                ret = ClassFt.LeerCfdiDetalle(idlocal, idsucursal, idterminal);
            }

            return ret;
        }

        /// <summary>
        /// The whole table is handed to the chosen cloud class, which decides how its rows are
        /// stored.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.GuardarDocsAsBytesMM(dtCfdi);
            }
            else
            {
                ret = ClassFt.GuardarDocsAsBytesMM(dtCfdi);
            }

            return ret;
        }

        /// <summary>
        /// Like GuardarDocsAsBytesMM, the table is forwarded whole, together with the subido value.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }
            else
            {
                ret = ClassFt.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }

            return ret;
        }

        /// <summary>
        /// Two overloads: this one sets the upload flag of the stored documents; the next one
        /// stores the acknowledgement XML and PDF bytes.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                ret = ClassFt.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }

            return ret;
        }

        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            bool ret = false;

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal,
                                                    acusexml, acusepdf);
            }
            else
            {
                ret = ClassFt.UpdateDocsAsBytes(idlocal, idsucursal, idterminal,
                                                    acusexml, acusepdf);
            }

            return ret;
        }

        /// <summary>
        /// Returns the invoice document row read by Descargar7zCfdis when it takes the cloud side.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }
            else
            {
                ret = ClassFt.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }

            return ret;
        }

        /// <summary>
        /// Returns the acknowledgement document row read by Descargar7zAcuse when it takes the
        /// cloud side.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            DataTable ret = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ret = ClassFtMy.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }
            else
            {
                ret = ClassFt.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }

            return ret;
        }

        /// <summary>
        /// Each document is stored as compressed bytes: it is written to its .7z path and then
        /// extracted to its target path. Here the .7z files stay on disk after extraction, while
        /// Descargar7zAcuse deletes its own.
        /// </summary>
        public void Descargar7zCfdis(int idlocal, int idsucursal, int idterminal,
                                        string pdfruta, string pdf7z,
                                        string pdfruta80, string pdf7z80,
                                        string pdfruta58, string pdf7z58,
                                        string xmlruta, string xml7z, bool localh)
        {
            DataTable dtDocs = new DataTable();
            // The local read is keyed by idlocal alone, so idsucursal and idterminal only matter
            // on the cloud path.
            if ( localh)
            {
                dtDocs = ClassFtLoc.LeerDocsCfdis(idlocal );
            }
            else
            {
                dtDocs = LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }

            // Old targets and archives are removed first, so a document that fails below leaves no
            // file from an earlier download at its path. These deletes sit outside any try, so an
            // invalid or empty path throws out of the method before anything is written.
            if (System.IO.File.Exists(pdfruta))
            {
                System.IO.File.Delete(pdfruta);
            }

            if (System.IO.File.Exists(pdf7z))
            {
                System.IO.File.Delete(pdf7z);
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

            // Each document has its own try, so one failure skips only that document. An empty
            // table throws at Rows[0], and a DBNull column throws at the byte[] cast; both are
            // swallowed, and the caller can tell only by the missing file.
            try
            {
                byte[] docpdf = (byte[])dtDocs.Rows[0]["cfd_docpdf"];
                if (docpdf != null & docpdf.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z, docpdf);
                    ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception ex)
            { }

            try
            {
                // The 80 and 58 PDF variants follow the same write-then-extract steps with their
                // own paths.
                byte[] docpdf80 = (byte[])dtDocs.Rows[0]["cfd_doc80pdf"];
                if (docpdf80 != null & docpdf80.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z80, docpdf80);
                    ClassAb.FileExtraer(pdf7z80, pdfruta80);
                }
            }
            catch (Exception ex)
            { }

            try
            {
                byte[] docpdf58 = (byte[])dtDocs.Rows[0]["cfd_doc58pdf"];
                if (docpdf58 != null & docpdf58.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z58, docpdf58);
                    ClassAb.FileExtraer(pdf7z58, pdfruta58);
                }
            }
            catch (Exception ex)
            { }

            try
            {
                // The XML is handled last, but it does not depend on the PDFs, since each block
                // reads its column independently.
                byte[] docxml = (byte[])dtDocs.Rows[0]["cfd_docxml"];
                if (docxml != null & docxml.Length > 0)
                {
                    ClassAb.ByteArrayToFile(xml7z, docxml);
                    ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Unlike Descargar7zCfdis, there is no localh argument; the local or cloud choice is made
        /// from the terminal number.
        /// </summary>
        public void Descargar7zAcuse(int idlocal, int idsucursal, int idterminal,
                                        string pdfruta, string pdf7z,
                                        string xmlruta, string xml7z)
        {
            DataTable dtDocs = new DataTable();
            // When idterminal matches ClassO.IdTerminal, the local store is read by idlocal; for
            // any other terminal, the cloud dispatcher is read with the full key.
            if (ClassO.IdTerminal == idterminal)
            {
                dtDocs = ClassFtLoc.LeerDocsAcuse(idlocal);
            }
            else
            {
                dtDocs = LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }

            // As in Descargar7zCfdis, these deletes are outside any try, so a bad path throws
            // before any document is written.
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

            try
            {
                byte[] docpdf = (byte[])dtDocs.Rows[0]["cfd_acusepdf"];
                if (docpdf != null & docpdf.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z, docpdf);
                    ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception ex)
            { }

            try
            {
                byte[] docxml = (byte[])dtDocs.Rows[0]["cfd_acusexml"];
                if (docxml != null & docxml.Length > 0)
                {
                    ClassAb.ByteArrayToFile(xml7z, docxml);
                    ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception ex)
            { }

            // The archives are removed after extraction, each in its own try, so a failure
            // deleting one does not keep the other from being deleted.
            try
            {
                System.IO.File.Delete(xml7z);
            }
            catch (Exception exx)
            {
            }

            try
            {
                System.IO.File.Delete(pdf7z);
            }
            catch (Exception exx)
            {
            }
        }
    }
}
