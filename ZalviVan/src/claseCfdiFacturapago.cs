/*
 * Copies CFDI payment records into a local store, sends reads and updates to one of two remote
 * backends, and unpacks stored documents to disk. Nearly every public method reads
 * claseTemporal.NubeAmazon and forwards the same arguments to ClassCpMy when it is true or to
 * ClassCp when it is false, returning that backend's result unchanged. InsertCfdiMM replaces each
 * record in the local store through ClassCpLoc: it deletes the key's rows, inserts the base row
 * from the given table, then fills the child tables from data read through the switching readers.
 * The two Descargar7z methods read blobs from the local store or from the selected backend, clear
 * their output paths, and write and extract each document independently.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.IO;

namespace ZalviVan
{
    /// <summary>
    /// The only state is the five helper instances below, created fresh for each object, so callers
    /// share nothing between instances.
    /// </summary>
    public class claseCfdiFacturapago
    {
        /// <summary>
        /// Built with the argument 1; only its IdTerminal is read here, and it decides whether
        /// documents come from the local store or from the backend switch.
        /// </summary>
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Backend used by every switching method while claseTemporal.NubeAmazon is false.
        /// </summary>
        claseCfdiFacturapagoNube ClassCp = new claseCfdiFacturapagoNube();
        /// <summary>
        /// Backend used by every switching method while claseTemporal.NubeAmazon is true.
        /// </summary>
        claseCfdiFacturapagoNubeMy ClassCpMy = new claseCfdiFacturapagoNubeMy();
        /// <summary>
        /// Local store: the target of every delete and insert in InsertCfdiMM, and the source of
        /// documents when the requested terminal matches ClassO.IdTerminal.
        /// </summary>
        claseCfdiFacturapagoLocal ClassCpLoc = new claseCfdiFacturapagoLocal();
        /// <summary>
        /// Supplies the row check used in InsertCfdiMM and the byte-to-file and extraction steps
        /// used by both download methods.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        #region Constructor

        /// <summary>
        /// Does nothing itself; the field initializers above build the helpers before it runs.
        /// </summary>
        public claseCfdiFacturapago() { }

        #endregion

        #region Metodos, Procedimientos y Funciones

        /// <summary>
        /// Handles each row on its own, keyed by the local id, branch and terminal triple, and
        /// returns all strings from the helper calls joined in call order; a table with no rows
        /// returns string.Empty.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            string msjerror = string.Empty;

            foreach (DataRow drr in dtCfdi.Rows)
            {
                // Integer and date columns go through Convert, which throws on DBNull; nothing
                // here catches that, so such a row ends the call with an exception and the
                // messages gathered so far are never returned. Text columns use ToString, which
                // turns DBNull into an empty string.
                int cfdlocal = Convert.ToInt32(drr["cfd_idlocal"]);
                int cfdsuc = Convert.ToInt32(drr["cfd_idsucursal"]);
                int cfdter = Convert.ToInt32(drr["cfd_idterminal"]);
                string cfdserie = drr["cfd_serie"].ToString();
                string cfdfolio = drr["cfd_folio"].ToString();
                string cfdversion = drr["cfd_version"].ToString();
                DateTime cfdfechapago = Convert.ToDateTime(drr["cfd_fechapago"]);
                string cfdmonto = drr["cfd_monto"].ToString();
                int cfdidmonedap = Convert.ToInt32(drr["cfd_idmonedap"]);
                string cfdmonedap = drr["cfd_monedap"].ToString();
                string cfdmonedapclave = drr["cfd_monedapclave"].ToString();
                int cfdidformapagop = Convert.ToInt32(drr["cfd_idformapagop"]);
                string cfdformapagop = drr["cfd_formapagop"].ToString();
                string cfdformapagopclave = drr["cfd_formapagopclave"].ToString();
                string cfdreferenciacuenta = drr["cfd_referenciacuenta"].ToString() ?? string.Empty;
                string cfdtipocambiop = drr["cfd_tipocambiop"].ToString();
                int cfdidcliente = Convert.ToInt32(drr["cfd_idcliente"]);
                string cfdrazoncliente = drr["cfd_razonsocialcliente"].ToString();
                string cfdrfccliente = drr["cfd_rfccliente"].ToString();
                int cfdidmotivocancelacion = Convert.ToInt32(drr["cfd_idmotivocancelacion"]);
                string cfdmotivocancelacion = drr["cfd_motivocancelacion"].ToString();
                string cfdfechacancelacion = drr["cfd_fechacancelacion"].ToString();
                string cfdcancelable = drr["cfd_cancelable"].ToString();
                string cfdstatuscancelacion = drr["cfd_statusprocesocancelacion"].ToString();
                DateTime cfdfechaprocesocancelacion = Convert.ToDateTime(drr["cfd_fechaprocesocancelacion"]);
                string cfduuidnumero = drr["cfd_uuidnumero"].ToString();
                DateTime cfdfechaemision = Convert.ToDateTime(drr["cfd_fechaemision"]);
                string cfdcomentarios = drr["cfd_comentarios"].ToString();
                int cfdidusuario = Convert.ToInt32(drr["cfd_idusuario"]);
                int cfdenviadoxemail = Convert.ToInt32(drr["cfd_enviadoxemail"]);
                // Fixed at 1 for every inserted record; the row's own value for this column is
                // never read.
                int cfddocsenviados = 1;
                int cfdstatus = Convert.ToInt32(drr["cfd_status"]);

                //borra todas las tablas de cfdi para sobreescribir el registro
                msjerror += ClassCpLoc.BorrarCfdiSingle(cfdlocal, cfdsuc, cfdter);
                // These deletes on the same key run before the insert, so a record already in the
                // local store is replaced and not duplicated. Its detail, abono, traslado and
                // retención rows are cleared as well, because they are rebuilt below.
                msjerror += ClassCpLoc.BorrarCfdiDetSingle(cfdlocal, cfdsuc, cfdter);
                msjerror += ClassCpLoc.BorrarCfdiAbonoSingle(cfdlocal, cfdsuc, cfdter);
                msjerror += ClassCpLoc.BorrarCfdiTrasladosSingle(cfdlocal, cfdsuc, cfdter);
                msjerror += ClassCpLoc.BorrarCfdiRetencionesSingle(cfdlocal, cfdsuc, cfdter);

                //inserta el CFDI de pago
                msjerror += ClassCpLoc.InsertCfdiBase(cfdlocal, cfdsuc, cfdter, cfdserie, cfdfolio, cfdversion, cfdfechapago, cfdmonto, cfdidmonedap,
                cfdmonedap, cfdmonedapclave, cfdidformapagop, cfdformapagop, cfdformapagopclave, cfdreferenciacuenta, cfdtipocambiop,
                cfdidcliente, cfdrazoncliente, cfdrfccliente, cfdidmotivocancelacion, cfdmotivocancelacion, cfdfechacancelacion,
                cfdcancelable, cfdstatuscancelacion, cfdfechaprocesocancelacion, cfduuidnumero, cfdfechaemision, cfdcomentarios,
                cfdidusuario, cfdenviadoxemail, cfddocsenviados, cfdstatus);

                //lee los datos del CFDI de venta donde se copian
                DataTable dtCfdiDetalle = LeerCfdiDetalle(cfdlocal, cfdsuc, cfdter);
                // The child rows do not come from dtCfdi. This read, like the detail read above it
                // and the two after it, fetches them for the same key from whichever remote
                // backend claseTemporal.NubeAmazon selects at that moment.
                DataTable dtCfdiAbonos = LeerCfdiAbonos(cfdlocal, cfdsuc, cfdter);
                DataTable dtCfdiTraslados = LeerCfdiTraslados(cfdlocal, cfdsuc, cfdter);
                DataTable dtCfdiRetenciones = LeerCfdiRetenciones(cfdlocal, cfdsuc, cfdter);

                // Only the detail and traslados tables are passed to this check; abonos and
                // retenciones are inserted as read, even if they are empty. When the check fails,
                // the base row inserted above stays in the local store with no child rows.
                if (ClassAb.DatatableWhithRows(dtCfdiDetalle, dtCfdiTraslados))
                {
                    //en los que sigue inserta las demas tablas de cfdi
                    //inserta el detalle del CFDI de pago
                    msjerror += ClassCpLoc.InsertCFDI_Detalle(cfdlocal, cfdsuc, cfdter, dtCfdiDetalle);
                    //inserta los abonos asociados a este CFDI
                    msjerror += ClassCpLoc.InsertCFDI_Abonos(cfdlocal, cfdsuc, cfdter, dtCfdiAbonos);
                    //inserta los traslados aplicados en este CFDI
                    msjerror += ClassCpLoc.InsertCFDI_Traslados(cfdlocal, cfdsuc, cfdter, dtCfdiTraslados);
                    //inserta las retenciones aplicadas en este CFDI
                    msjerror += ClassCpLoc.InsertCFDI_Retenciones(cfdlocal, cfdsuc, cfdter, dtCfdiRetenciones);
                }
                else
                {
                    // The loop body ends after this if/else, so both branches go on to the next
                    // row.
                    continue;
                }
            }

            // The helper strings are joined with no separator, so the caller gets them as one run
            // of text.
            return msjerror;
        }

        /// <summary>
        /// Sets the subido value for one key on the selected backend. The false start value is
        /// replaced on both branches, so the result is entirely the backend's.
        /// </summary>
        public bool UpdateSubido(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool resultado = false;

            // The flag is read again on every call rather than stored, so changing it between
            // calls sends later calls to the other backend.
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.UpdateSubido(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                resultado = ClassCp.UpdateSubido(idlocal, idsucursal, idterminal, subido);
            }

            return resultado;
        }

        /// <summary>
        /// Passes the comments text unchanged to the selected backend for the given key and returns
        /// that backend's bool.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string comentarios)
        {
            bool resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.UpdateComentarios(idlocal, idsucursal, idterminal, comentarios);
            }
            else
            {
                resultado = ClassCp.UpdateComentarios(idlocal, idsucursal, idterminal, comentarios);
            }

            return resultado;
        }

        /// <summary>
        /// Returns the backend's int for the key; the 0 start value is overwritten on both
        /// branches.
        /// </summary>
        public int LeerSiguienteParcialidad(int idlocal, int idsucursal, int idterminal)
        {
            int resultado = 0;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.LeerSiguienteParcialidad(idlocal, idsucursal, idterminal);
            }
            else
            {
                resultado = ClassCp.LeerSiguienteParcialidad(idlocal, idsucursal, idterminal);
            }
            return resultado;
        }

        /// <summary>
        /// Reads one record by its key triple from the selected backend; the new DataTable is
        /// replaced on both branches.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiSingle(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Overload that filters by branch, terminal, letter and status. limite, inicio and tamanio
        /// are forwarded as they are; any paging they imply happens in the backend.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string letra, string statuss, bool limite, int inicio, int tamanio)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCFDIs(idsucursal, idterminal, letra, statuss, limite, inicio, tamanio);
            }
            else
            {
                dttabla = ClassCp.LeerCFDIs(idsucursal, idterminal, letra, statuss, limite, inicio, tamanio);
            }

            return dttabla;
        }

        /// <summary>
        /// Overload that filters by branch, terminal, year, month and status instead of by letter.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int anio, int mes, string statuss)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCFDIs(idsucursal, idterminal, anio, mes, statuss);
            }
            else
            {
                dttabla = ClassCp.LeerCFDIs(idsucursal, idterminal, anio, mes, statuss);
            }

            return dttabla;
        }

        /// <summary>
        /// Overload that filters by a start and end date together with branch, terminal and status.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime fechainicio, DateTime fechafin, string statuss)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCFDIs(idsucursal, idterminal, fechainicio, fechafin, statuss);
            }
            else
            {
                dttabla = ClassCp.LeerCFDIs(idsucursal, idterminal, fechainicio, fechafin, statuss);
            }

            return dttabla;
        }

        /// <summary>
        /// Takes only the paging arguments and no key, so its selection depends on the backend
        /// alone.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }
            else
            {
                dttabla = ClassCp.LeerCfdisNoEnviados(limite, inicio, tamanio);
            }

            return dttabla;
        }

        /// <summary>
        /// The 1900-01-01 start value is overwritten on both branches, so callers receive whatever
        /// date the backend returns.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            DateTime resultado = new DateTime(1900, 1, 1);

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }
            else
            {
                resultado = ClassCp.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
            }

            return resultado;
        }

        /// <summary>
        /// Also called by InsertCfdiMM, which inserts its result into the local store as the detail
        /// rows.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiDetalle(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiDetalle(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Also called by InsertCfdiMM; its result is inserted locally whether or not it has rows.
        /// </summary>
        public DataTable LeerCfdiAbonos(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiAbonos(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiAbonos(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Also called by InsertCfdiMM, where its result is one of the two tables passed to
        /// DatatableWhithRows.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiTraslados(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiTraslados(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Overload that forwards a second key triple, passed in after the record's own key,
        /// together with the record's key.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal, int idlocpadre, int idsucpadre, int idterpadre)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiTraslados(idlocal, idsucursal, idterminal, idlocpadre, idsucpadre, idterpadre);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiTraslados(idlocal, idsucursal, idterminal, idlocpadre, idsucpadre, idterpadre);
            }

            return dttabla;
        }

        /// <summary>
        /// Same key as the plain traslados read, sent to the backend's ConSaldo variant.
        /// </summary>
        public DataTable LeerCfdiTrasladosConSaldo(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiTrasladosConSaldo(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiTrasladosConSaldo(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Same key, sent to the backend's TipoFactor variant of the traslados read.
        /// </summary>
        public DataTable LeerCfdiTrasladosTipoFactor(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiTrasladosTipoFactor(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiTrasladosTipoFactor(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Returns the backend's decimal for the key; the 0 start value is overwritten on both
        /// branches.
        /// </summary>
        public decimal SaldoTraslados(int idlocal, int idsucursal, int idterminal)
        {
            decimal resultado = 0;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.SaldoTraslados(idlocal, idsucursal, idterminal);
            }
            else
            {
                resultado = ClassCp.SaldoTraslados(idlocal, idsucursal, idterminal);
            }

            return resultado;
        }

        /// <summary>
        /// Also called by InsertCfdiMM; its result is inserted locally without being checked for
        /// rows.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiRetenciones(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiRetenciones(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Overload that forwards a second key triple, passed in after the record's own key,
        /// together with the record's key.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal, int idlocpadre, int idsucpadre, int idterpadre)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiRetenciones(idlocal, idsucursal, idterminal, idlocpadre, idsucpadre, idterpadre);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiRetenciones(idlocal, idsucursal, idterminal, idlocpadre, idsucpadre, idterpadre);
            }

            return dttabla;
        }

        /// <summary>
        /// Same key as the plain retenciones read, sent to the backend's ConSaldo variant.
        /// </summary>
        public DataTable LeerCfdiRetencionesConSaldo(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerCfdiRetencionesConSaldo(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerCfdiRetencionesConSaldo(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Returns the backend's decimal for the key; the 0 start value is overwritten on both
        /// branches.
        /// </summary>
        public decimal SaldoRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            decimal resultado = 0;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.SaldoRetenciones(idlocal, idsucursal, idterminal);
            }
            else
            {
                resultado = ClassCp.SaldoRetenciones(idlocal, idsucursal, idterminal);
            }

            return resultado;
        }

        /// <summary>
        /// Hands the whole table to the selected backend, which does all the work, and returns its
        /// bool.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            bool resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.GuardarDocsAsBytesMM(dtCfdi);
            }
            else
            {
                resultado = ClassCp.GuardarDocsAsBytesMM(dtCfdi);
            }

            return resultado;
        }

        /// <summary>
        /// Forwards the subido value and the whole table together to the selected backend.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            bool resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }
            else
            {
                resultado = ClassCp.UpdateDocsyCfdisSubidos(subido, dtCfdi);
            }

            return resultado;
        }

        /// <summary>
        /// Overload that forwards a subido value for one key.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            bool resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }
            else
            {
                resultado = ClassCp.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            }

            return resultado;
        }

        /// <summary>
        /// Overload that forwards two byte arrays for one key; they are passed by reference to the
        /// backend.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            bool resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassCpMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
            }
            else
            {
                resultado = ClassCp.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
            }

            return resultado;
        }

        /// <summary>
        /// Called by Descargar7zCfdis when the terminal is not the local one.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Called by Descargar7zAcuse when the terminal is not the local one.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            DataTable dttabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dttabla = ClassCpMy.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }
            else
            {
                dttabla = ClassCp.LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }

            return dttabla;
        }

        /// <summary>
        /// Procedimiento para descargar y extraer los documentos CFDI (pdf y xml) que se encuentran en la base de datos
        /// </summary>
        /// <param name="pdfruta">Ruta donde se extraera el documento PDF</param>
        /// <param name="pdf7z">Ruta donde se copiara el documento PDF comprimido en 7z</param>
        /// <param name="pdfruta80">Ruta donde se extraera el documento PDF de 80 mm</param>
        /// <param name="pdf7z80">Ruta donde se copiara el documento PDF comprimido de 80 mm en 7z</param>
        /// <param name="pdfruta58">Ruta donde se extraera el documento PDF de 58 mm</param>
        /// <param name="pdf7z58">Ruta donde se copiara el documento PDF comprimido de 58 mm en 7z</param>
        /// <param name="xmlruta">Ruta donde se extraera el documento XML</param>
        /// <param name="xml7z">Ruta donde se copiara el documento XML comprimido en 7z</param>
        public void Descargar7zCfdis(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string pdfruta80, string pdf7z80, string pdfruta58,
        string pdf7z58, string xmlruta, string xml7z)
        {
            // Only the first row of the table is used; every output path is cleared before any
            // document is written.
            DataTable dttabla = new DataTable();

            // When the requested terminal equals this terminal's IdTerminal, the documents are
            // read from the local store by the local id alone; otherwise the branch and terminal
            // also go to the backend switch.
            if (ClassO.IdTerminal == idterminal)
            {
                dttabla = ClassCpLoc.LeerDocsCfdis(idlocal);
            }
            else
            {
                dttabla = LeerDocsCfdis(idlocal, idsucursal, idterminal);
            }

            // Clearing all eight paths first means a document whose blob is missing, empty or
            // unreadable leaves no file at its paths instead of an older one.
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

            //Obtiene el documento PDF
            try
            {
                // If the table has no rows, Rows[0] throws; a DBNull value fails the byte[] cast.
                // Either exception is caught here, so this document is skipped and the later
                // blocks still run.
                Byte[] filepdf = (Byte[])dttabla.Rows[0]["cfd_docpdf"];
                if ((filepdf != null) & (filepdf.Length != 0))
                {
                    // The blob goes to the archive path first because FileExtraer reads from that
                    // path to produce the output file.
                    ClassAb.ByteArrayToFile(pdf7z, filepdf);
                    ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception ex)
            { string err = ex.Message; }

            //Obtiene el documento PDF de 80 mm
            try
            {
                // Same steps for the 80 mm PDF; its own catch keeps a failure from affecting the
                // 58 mm PDF or the XML.
                Byte[] filepdf = (Byte[])dttabla.Rows[0]["cfd_doc80pdf"];
                if ((filepdf != null) & (filepdf.Length != 0))
                {
                    ClassAb.ByteArrayToFile(pdf7z80, filepdf);
                    ClassAb.FileExtraer(pdf7z80, pdfruta80);
                }
            }
            catch (Exception ex)
            { string err = ex.Message; }

            //Obtiene el documento PDF de 58 mm
            try
            {
                // Same steps for the 58 mm PDF, using its own pair of paths.
                Byte[] filepdf = (Byte[])dttabla.Rows[0]["cfd_doc58pdf"];
                if ((filepdf != null) & (filepdf.Length != 0))
                {
                    ClassAb.ByteArrayToFile(pdf7z58, filepdf);
                    ClassAb.FileExtraer(pdf7z58, pdfruta58);
                }
            }
            catch (Exception ex)
            { string err = ex.Message; }

            //Obtiene el documento XML
            try
            {
                // Same steps for the XML, which is written and extracted even if all the PDF
                // blocks failed.
                Byte[] filexml = (Byte[])dttabla.Rows[0]["cfd_docxml"];
                if ((filexml != null) & (filexml.Length != 0))
                {
                    ClassAb.ByteArrayToFile(xml7z, filexml);
                    ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception ex)
            { string err = ex.Message; }
        }

        /// <summary>
        /// Procedimiento para descargar y extraer el acuse de recibo (pdf y xml)
        /// </summary>
        /// <param name="pdfruta">Ruta donde se extraera el documento PDF</param>
        /// <param name="pdf7z">Ruta donde se copiara el documento PDF comprimido en 7z</param>
        /// <param name="xmlruta">Ruta donde se extraera el documento XML</param>
        /// <param name="xml7z">Ruta donde se copiara el documento XML comprimido en 7z</param>
        public void Descargar7zAcuse(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string xmlruta, string xml7z)
        {
            // Same flow as Descargar7zCfdis but for two documents: the PDF and the XML.
            DataTable dttabla = new DataTable();

            // The same terminal check as in Descargar7zCfdis: the local store by local id when the
            // terminal matches, otherwise the backend switch with the full key.
            if (ClassO.IdTerminal == idterminal)
            {
                dttabla = ClassCpLoc.LeerDocsAcuse(idlocal);
            }
            else
            {
                dttabla = LeerDocsAcuse(idlocal, idsucursal, idterminal);
            }

            // All four paths are cleared first, so a missing or empty blob leaves no stale file
            // behind.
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

            //Obtiene el documento PDF
            try
            {
                // An empty table or a DBNull value throws here and is caught, so only this PDF is
                // skipped.
                Byte[] filepdf = (Byte[])dttabla.Rows[0]["cfd_acusepdf"];
                if ((filepdf != null) & (filepdf.Length != 0))
                {
                    ClassAb.ByteArrayToFile(pdf7z, filepdf);
                    ClassAb.FileExtraer(pdf7z, pdfruta);
                }
            }
            catch (Exception ex)
            { string err = ex.Message; }

            //Obtiene el documento XML
            try
            {
                // Runs whether or not the PDF step succeeded; the caller gets no result either
                // way.
                Byte[] filexml = (Byte[])dttabla.Rows[0]["cfd_acusexml"];
                if ((filexml != null) & (filexml.Length != 0))
                {
                    ClassAb.ByteArrayToFile(xml7z, filexml);
                    ClassAb.FileExtraer(xml7z, xmlruta);
                }
            }
            catch (Exception ex)
            { string err = ex.Message; }
        }

        #endregion
    }
}
