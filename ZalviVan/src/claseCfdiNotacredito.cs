/*
 * Forwards CFDI record operations to one of two cloud backends and copies records into the local
 * store. Most public methods read claseTemporal.NubeAmazon on every call, pass the same arguments
 * to ClassNcMy when it is set or to ClassNc otherwise, and return that backend's result unchanged.
 * InsertCfdiMM walks a batch of CFDI header rows, fetches each record's detail lines through
 * LeerCfdiDetalle, and writes header and details through ClassNcLoc. The two Descargar7z methods
 * read compressed documents from the local store when the terminal matches ClassO.IdTerminal or
 * from the selected backend otherwise, clear the target paths, and write and extract each document
 * through ClassAb. Because the flag is read per call, changing it redirects later calls without
 * recreating this object.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseCfdiNotacredito
    {
        #region Declaraciones
        /// <summary>
        /// Only IdTerminal is read from this object; the Descargar7z methods compare it with the
        /// requested terminal to choose between local and remote documents.
        /// </summary>
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Backend used by every dispatching method when claseTemporal.NubeAmazon is false.
        /// </summary>
        claseCfdiNotacreditoNube ClassNc = new claseCfdiNotacreditoNube();
        /// <summary>
        /// Backend used by every dispatching method when claseTemporal.NubeAmazon is true.
        /// </summary>
        claseCfdiNotacreditoNubeMy ClassNcMy = new claseCfdiNotacreditoNubeMy();
        /// <summary>
        /// Local store; InsertCfdiMM writes to it, and the Descargar7z methods read from it for the
        /// own terminal.
        /// </summary>
        claseCfdiNotacreditoLocal ClassNcLoc = new claseCfdiNotacreditoLocal();
        /// <summary>
        /// Helpers used here for the row check in InsertCfdiMM and for writing and extracting the
        /// compressed documents.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion

        public claseCfdiNotacredito() { }

        /// <summary>
        /// Copies each row of dtCfdi into the local store and returns the strings returned by the
        /// ClassNcLoc calls, concatenated in row order. An empty table returns an empty string.
        /// Every int and date column below goes through Convert, so a DBNull or unparsable value
        /// throws out of the loop after earlier rows have already been written locally.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string Cadena = string.Empty;
            foreach (DataRow rrc in dtCfdi.Rows)
            {
                // The triple idlocal, idsucursal, idterminal is the key for the detail lookup and
                // for every local delete and insert below.
                int idlocal = Convert.ToInt32(rrc["cfd_idlocal"]);
                int idsucursal = Convert.ToInt32(rrc["cfd_idsucursal"]);
                int idterminal = Convert.ToInt32(rrc["cfd_idterminal"]);
                string serie = rrc["cfd_serie"].ToString();
                string folio = rrc["cfd_folio"].ToString();
                string version = rrc["cfd_version"].ToString();
                string tiponota = rrc["cfd_tiponota"].ToString();
                // The fg columns are copied through as read; nothing here checks them against the
                // record's own key.
                int idlocalfg = Convert.ToInt32(rrc["cfd_idlocalfg"]);
                int idsucursalfg = Convert.ToInt32(rrc["cfd_idsucursalfg"]);
                int idterminalfg = Convert.ToInt32(rrc["cfd_idterminalfg"]);
                string seriefg = rrc["cfd_seriefg"].ToString();
                string foliofg = rrc["cfd_foliofg"].ToString();
                string uuidnumerofg = rrc["cfd_uuidnumerofg"].ToString();
                int idcliente = Convert.ToInt32(rrc["cfd_idcliente"]);
                string razonsocialcliente = rrc["cfd_razonsocialcliente"].ToString();
                string rfccliente = rrc["cfd_rfccliente"].ToString();
                // Amounts travel as the string form of the stored value, so their text follows
                // ToString under the current culture and is passed to InsertCfdi as text.
                string subtotal = rrc["cfd_subtotal"].ToString();
                string descuento = rrc["cfd_descuento"].ToString();
                string totaliva = rrc["cfd_totaliva"].ToString();
                string totalieps = rrc["cfd_totalieps"].ToString();
                string retencioniva = rrc["cfd_retencioniva"].ToString();
                string retecionisr = rrc["cfd_retecionisr"].ToString();
                string retecioniep = rrc["cfd_retecioniep"].ToString();
                string total = rrc["cfd_total"].ToString();
                int idformadepago = Convert.ToInt32(rrc["cfd_idformadepago"]);
                int idmetododepago = Convert.ToInt32(rrc["cfd_idmetododepago"]);
                int idusocfdi = Convert.ToInt32(rrc["cfd_idusocfdi"]);
                int idmoneda = Convert.ToInt32(rrc["cfd_idmoneda"]);
                string tipocambio = rrc["cfd_tipocambio"].ToString();
                int idmotivocancelacion = Convert.ToInt32(rrc["cfd_idmotivocancelacion"]);
                string motivocancelacion = rrc["cfd_motivocancelacion"].ToString();
                string fechacancelacion = rrc["cfd_fechacancelacion"].ToString();
                string cancelable = rrc["cfd_cancelable"].ToString();
                string statusprocesocancelacion = rrc["cfd_statusprocesocancelacion"].ToString();
                // Both of these dates are converted and must hold valid dates, while
                // fechacancelacion above is read only as text.
                DateTime fechaprocesocancelacion = Convert.ToDateTime(rrc["cfd_fechaprocesocancelacion"]);
                string uuidnumero = rrc["cfd_uuidnumero"].ToString();
                DateTime fechaemision = Convert.ToDateTime(rrc["cfd_fechaemision"]);
                string comentarios = rrc["cfd_comentarios"].ToString();
                int idusuario = Convert.ToInt32(rrc["cfd_idusuario"]);
                int enviadoxemail = Convert.ToInt32(rrc["cfd_enviadoxemail"]);
                // The local copy is always written with subido set to 1, whatever the source row
                // holds.
                int subido = 1;
                int status = Convert.ToInt32(rrc["cfd_status"]);

                // Detail lines are read from the active cloud database, not from dtCfdi, so this
                // runs one cloud query per record. A record without detail lines is skipped and
                // its local copy is left untouched.
                DataTable dtCfdiDetalle = LeerCfdiDetalle(idlocal, idsucursal, idterminal, tiponota);
                if (!ClassAb.DatatableWhithRows(dtCfdiDetalle))
                {
                    continue;
                }

                // Both Borrar calls use the same key as the inserts and run before them, so
                // whatever they remove cannot include rows written in this iteration.
                Cadena += ClassNcLoc.BorrarCfdiSingle(idlocal, idsucursal, idterminal);
                Cadena += ClassNcLoc.BorrarCfdiDetSingle(idlocal, idsucursal, idterminal, tiponota);

                Cadena += ClassNcLoc.InsertCfdi(idlocal, idsucursal, idterminal, serie, folio, version, tiponota, idlocalfg, idsucursalfg, idterminalfg,
                            seriefg, foliofg, uuidnumerofg, idcliente, razonsocialcliente, rfccliente, subtotal, descuento, totaliva, totalieps, retencioniva,
                            retecionisr, retecioniep, total, idformadepago, idmetododepago, idusocfdi, idmoneda, tipocambio,
                            idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable, statusprocesocancelacion,
                            fechaprocesocancelacion, uuidnumero, fechaemision, comentarios, idusuario, enviadoxemail, subido, status);

                // The detail rows come from the table fetched above, so a record's header and
                // details are written in the same iteration.
                Cadena += ClassNcLoc.InsertCFDI_DetalleMM(idlocal, idsucursal, idterminal, tiponota, dtCfdiDetalle);
            }
            return Cadena;
        }

        /// <summary>
        /// Sets subido for one record in the backend chosen by the flag. The local copy is not
        /// changed here.
        /// </summary>
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                correct = ClassNc.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }

            return correct;
        }

        /// <summary>
        /// Replaces the comment text of one record in the selected backend and returns that
        /// backend's success flag.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
            }
            else
            {
                correct = ClassNc.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
            }

            return correct;
        }

        /// <summary>
        /// Cantidad is passed through unchanged. Whether the backend stores or adds it is decided
        /// in ClassNcMy or ClassNc.
        /// </summary>
        public bool UpdateSaldoCfdi(int idlocal, int idsucursal, int idterminal, decimal Cantidad)
        {
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.UpdateSaldoCfdi(idlocal, idsucursal, idterminal, Cantidad);
            }
            else
            {
                correct = ClassNc.UpdateSaldoCfdi(idlocal, idsucursal, idterminal, Cantidad);
            }

            return correct;
        }

        //Lecturas

        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            // Reads one record by its three-part key from the backend chosen by the flag.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }
            else
            {
                dt = ClassNc.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }

            return dt;
        }

        //CFDI's

        public DataTable LeerCFDIs(int IdSucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            // Paged overload: limite, inicio and tamanio are forwarded untouched, so paging and
            // the meaning of the Letra and statuss filters are settled in the backend.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCFDIs(IdSucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassNc.LeerCFDIs(IdSucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
            }

            return dt;
        }

        public DataTable LeerCFDIs(int IdSucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss)
        {
            // Month overload: Anio and Mes pick the period, and Moneda and statuss filter within
            // it.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCFDIs(IdSucursal, idterminal, Anio, Mes, Moneda, statuss);
            }
            else
            {
                dt = ClassNc.LeerCFDIs(IdSucursal, idterminal, Anio, Mes, Moneda, statuss);
            }

            return dt;
        }

        public DataTable LeerCFDIs(int IdSucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string Moneda, string Statuss)
        {
            // Date-range overload with a currency filter. Overload resolution separates it from
            // the next overload by the extra Moneda argument.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCFDIs(IdSucursal, idterminal, FechaInicio, FechaFin, Moneda, Statuss);
            }
            else
            {
                dt = ClassNc.LeerCFDIs(IdSucursal, idterminal, FechaInicio, FechaFin, Moneda, Statuss);
            }

            return dt;
        }

        public DataTable LeerCFDIs(int IdSucursal, int idterminal, DateTime FechaDesde, DateTime FechaHasta, string Statuss)
        {
            // The same range query without a currency filter.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCFDIs(IdSucursal, idterminal, FechaDesde, FechaHasta, Statuss);
            }
            else
            {
                dt = ClassNc.LeerCFDIs(IdSucursal, idterminal, FechaDesde, FechaHasta, Statuss);
            }

            return dt;
        }

        public DataTable LeerCfdisDeVehiculo(int IdSucursal, int idterminal, int IdVehiculo, string Statuss)
        {
            // Filters records by IdVehiculo together with branch, terminal and status.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdisDeVehiculo(IdSucursal, idterminal, IdVehiculo, Statuss);
            }
            else
            {
                dt = ClassNc.LeerCfdisDeVehiculo(IdSucursal, idterminal, IdVehiculo, Statuss);
            }

            return dt;
        }

        //CFDI's NO ENVIADOS
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            // The paging arguments are forwarded unchanged, as in the paged LeerCFDIs overload.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }
            else
            {
                dt = ClassNc.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }

            return dt;
        }

        //CFDI's Cancelaciones
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // Both branches overwrite 1900-01-01 before returning, so callers always receive the
            // date the backend returned and never this initial value.
            DateTime fecha = new DateTime(1900, 1, 1);

            if (claseTemporal.NubeAmazon)
            {
                fecha = ClassNcMy.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }
            else
            {
                fecha = ClassNc.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }

            return fecha;
        }

        //CFDI's Detalle

        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal, string tiponota)
        {
            // Chooses the detail query by note type. The Cliente and Global readers then pick the
            // backend, so this method never reads the flag itself.
            DataTable dt = new DataTable();

            // Only "CLIENTE" and "GLOBAL" are recognised, case-sensitively; any other value yields
            // an empty table, which makes InsertCfdiMM skip that record.
            switch (tiponota)
            {
                case "CLIENTE":
                    dt = LeerCfdiDetalleCliente(idlocal, idsucursal, idterminal);
                    break;
                case "GLOBAL":
                    dt = LeerCfdiDetalleGlobal(idlocal, idsucursal, idterminal);
                    break;
                default:
                    break;
            }

            return dt;
        }

        /// <summary>
        /// Detail lines for a CLIENTE note, read from the backend chosen by the flag.
        /// </summary>
        public DataTable LeerCfdiDetalleCliente(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdiDetalleCliente(idlocal, idsucursal, idterminal);
            }
            else
            {
                dt = ClassNc.LeerCfdiDetalleCliente(idlocal, idsucursal, idterminal);
            }

            return dt;
        }

        /// <summary>
        /// Detail lines for a GLOBAL note, read from the backend chosen by the flag.
        /// </summary>
        public DataTable LeerCfdiDetalleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdiDetalleGlobal(idlocal, idsucursal, idterminal);
            }
            else
            {
                dt = ClassNc.LeerCfdiDetalleGlobal(idlocal, idsucursal, idterminal);
            }

            return dt;
        }

        /// <summary>
        /// Reads the pedimento rows attached to one record.
        /// </summary>
        public DataTable LeerCfdiPedimentos(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdiPedimentos(idlocal, idsucursal, idterminal);
            }
            else
            {
                dt = ClassNc.LeerCfdiPedimentos(idlocal, idsucursal, idterminal);
            }

            return dt;
        }

        /// <summary>
        /// Same lookup narrowed by idtemp, forwarded together with the record key.
        /// </summary>
        public DataTable LeerCfdiPedimentosTemp(int idlocal, int idsucursal, int idterminal, int idtemp)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerCfdiPedimentosTemp(idlocal, idsucursal, idterminal, idtemp);
            }
            else
            {
                dt = ClassNc.LeerCfdiPedimentosTemp(idlocal, idsucursal, idterminal, idtemp);
            }

            return dt;
        }

        //Docs
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            // Hands the whole table to the backend in one call and returns its single success flag
            // for the batch.
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.GuardarDocsAsBytesMM(dtCfdi);
            }
            else
            {
                correct = ClassNc.GuardarDocsAsBytesMM(dtCfdi);
            }

            return correct;
        }

        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            // Applies one subido value to the rows of dtCfdi in the selected backend.
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }
            else
            {
                correct = ClassNc.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }

            return correct;
        }

        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // This overload only sets subido for one key. The overload below writes the acuse
            // bytes instead.
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                correct = ClassNc.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }

            return correct;
        }

        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            // Stores both acuse byte arrays for one key in the selected backend.
            bool correct = false;

            if (claseTemporal.NubeAmazon)
            {
                correct = ClassNcMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
            }
            else
            {
                correct = ClassNc.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
            }

            return correct;
        }

        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            // Remote source for Descargar7zCfdis when the requested terminal is not this one.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }
            else
            {
                dt = ClassNc.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }

            return dt;
        }

        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            // Remote source for Descargar7zAcuse when the requested terminal is not this one.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassNcMy.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }
            else
            {
                dt = ClassNc.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }

            return dt;
        }

        /// <summary>
        /// Recreates four documents of one record on disk. Each compressed column is written to its
        /// 7z path and then extracted to its output path.
        /// </summary>
        public void Descargar7zCfdis(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string pdfruta80, string pdf7z80, string pdfruta58, string pdf7z58, string xmlruta, string xml7z)
        {
            DataTable dt = new DataTable();
            // The local store is queried by idlocal alone, so for the own terminal idsucursal is
            // not used. Other terminals go through LeerDocsCfdis and so through the flag.
            if (ClassO.IdTerminal == idterminal)
            {
                dt = ClassNcLoc.LeerDocsCfdis(idlocal);
            }
            else
            {
                dt = LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }

            // All eight paths are removed before anything is written, so no file from an earlier
            // call survives at these paths.
            if (File.Exists(pdfruta))
            {
                File.Delete(pdfruta);
            }
            if (File.Exists(pdf7z))
            {
                File.Delete(pdf7z);
            }

            if (File.Exists(pdfruta80))
            {
                File.Delete(pdfruta80);
            }
            if (File.Exists(pdf7z80))
            {
                File.Delete(pdf7z80);
            }

            if (File.Exists(pdfruta58))
            {
                File.Delete(pdfruta58);
            }
            if (File.Exists(pdf7z58))
            {
                File.Delete(pdf7z58);
            }

            if (File.Exists(xmlruta))
            {
                File.Delete(xmlruta);
            }
            if (File.Exists(xml7z))
            {
                File.Delete(xml7z);
            }

            // Each document has its own try block. A missing row, a column that is not a byte
            // array, or a failing write or extraction skips only that document, and the remaining
            // documents still run.
            try
            {
                // Only the first row of the result is read.
                Byte[] pdfcomprimido = (Byte[])(dt.Rows[0]["cfd_docpdf"]);
                if (pdfcomprimido != null & pdfcomprimido.Length > 0)
                {
                    // The bytes go to pdf7z first, then FileExtraer produces pdfruta from that
                    // file, so both paths must be writable.
                    ClassAb.ByteArrayToFile(pdf7z, pdfcomprimido);
                    ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception) { }

            try
            {
                // Same steps for cfd_doc80pdf, using pdf7z80 and pdfruta80.
                Byte[] pdfcomprimido80 = (Byte[])(dt.Rows[0]["cfd_doc80pdf"]);
                if (pdfcomprimido80 != null & pdfcomprimido80.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z80, pdfcomprimido80);
                    ClassAb.FileExtraer(pdf7z80, pdfruta80);
                }
            }
            catch (Exception) { }

            try
            {
                // Same steps for cfd_doc58pdf, using pdf7z58 and pdfruta58.
                Byte[] pdfcomprimido58 = (Byte[])(dt.Rows[0]["cfd_doc58pdf"]);
                if (pdfcomprimido58 != null & pdfcomprimido58.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z58, pdfcomprimido58);
                    ClassAb.FileExtraer(pdf7z58, pdfruta58);
                }
            }
            catch (Exception) { }

            try
            {
                // Same steps for cfd_docxml, using xml7z and xmlruta.
                Byte[] xmlcomprimido = (Byte[])(dt.Rows[0]["cfd_docxml"]);
                if (xmlcomprimido != null & xmlcomprimido.Length > 0)
                {
                    ClassAb.ByteArrayToFile(xml7z, xmlcomprimido);
                    ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern as Descargar7zCfdis, for the two acuse documents: a PDF and an XML.
        /// </summary>
        public void Descargar7zAcuse(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string xmlruta, string xml7z)
        {
            DataTable dt = new DataTable();
            // For the own terminal the local store is read by idlocal alone; otherwise
            // LeerDocsAcuse picks the backend.
            if (ClassO.IdTerminal == idterminal)
            {
                dt = ClassNcLoc.LeerDocsAcuse(idlocal);
            }
            else
            {
                dt = LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }

            // The four target paths are cleared first for the same reason as in Descargar7zCfdis.
            if (File.Exists(pdfruta))
            {
                File.Delete(pdfruta);
            }
            if (File.Exists(pdf7z))
            {
                File.Delete(pdf7z);
            }
            if (File.Exists(xmlruta))
            {
                File.Delete(xmlruta);
            }
            if (File.Exists(xml7z))
            {
                File.Delete(xml7z);
            }

            try
            {
                // xmlcomprimido54 carries the cfd_acusepdf bytes, so it feeds the PDF paths pdf7z
                // and pdfruta.
                Byte[] xmlcomprimido54 = (Byte[])(dt.Rows[0]["cfd_acusepdf"]);
                if (xmlcomprimido54 != null & xmlcomprimido54.Length > 0)
                {
                    ClassAb.ByteArrayToFile(pdf7z, xmlcomprimido54);
                    ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception) { }

            try
            {
                // The cfd_acusexml bytes are written to xml7z and extracted to xmlruta. A failure
                // here does not undo the PDF written above.
                Byte[] xmlcomprimido = (Byte[])(dt.Rows[0]["cfd_acusexml"]);
                if (xmlcomprimido != null & xmlcomprimido.Length > 0)
                {
                    ClassAb.ByteArrayToFile(xml7z, xmlcomprimido);
                    ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception) { }
        }
    }
}
