/*
 * Builds and runs the SQL for credit-note CFDI records, each identified by the triple idlocal,
 * idsucursal, idterminal. Searches, reads and flag updates on the main table go through ClassC's
 * Nube methods. The stored XML and PDF documents go through its NubeCfdi methods, a second store
 * that uses the same table name. The cfd_subido column ties the two together: edits reset it to 0,
 * LeerCfdisNoEnviados lists rows still at 0, and GuardarDocsAsBytesMM rewrites a document row with
 * the flag at 1. Search filters build on the column list from LeerInfoBase, with text passed
 * through EscaparTexto and status lists through ListaStatus.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Runtime.Remoting.Messaging;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state besides its two helper objects, so one instance can serve any number of calls
    /// in any order.
    /// </summary>
    public class claseCfdiNotacreditoNube
    {
        /// <summary>
        /// Runs every command and query. Each method picks either a Nube or a NubeCfdi member of
        /// it, which decides which store is touched.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by GuardarDocsAsBytesMM, to pull the byte columns out of the source row.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiNotacreditoNube() { }

        //ACTUALIZA LA VARIABLE SUBIDO DE UNA NOTA DE CREDITO
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal,
            int subido)
        {
            string vSql;
            // Sets cfd_subido on the main-store row for the triple to the given value.
            // UpdateDocsyCfdisSubidos calls this only after the document-store flag has been
            // updated. The result is whatever EjecutarComandoNube reports.
            vSql = "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal;";
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            vSqlCommand.Parameters.AddWithValue("@cfd_subido", subido);
            bool vResult = ClassC.EjecutarComandoNube(vSqlCommand);
            return vResult;
        }

        /// <summary>
        /// Replaces the comments and clears cfd_subido in the same statement, so the edited note is
        /// listed again by LeerCfdisNoEnviados.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            string vSql;
            vSql = "UPDATE cfdisnotasdecredito SET " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ";
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            vSqlCommand.Parameters.AddWithValue("@cfd_comentarios", Comentarios);
            bool vResult = ClassC.EjecutarComandoNube(vSqlCommand);
            return vResult;
        }

        /// <summary>
        /// Adds Cantidad to the stored balance inside the database rather than writing an absolute
        /// value, so a negative amount lowers it. For example, saldo 500 with Cantidad -120 leaves
        /// 380. Under SQL rules a NULL saldo stays NULL after the addition. cfd_subido is cleared,
        /// as with the other edits.
        /// </summary>
        public bool UpdateSaldoCfdi(int idlocal, int idsucursal, int idterminal, decimal Cantidad)
        {
            string vSql;
            vSql = "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = 0, " +
                "cfd_saldo = cfd_saldo + @cantidad " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ";
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            vSqlCommand.Parameters.AddWithValue("@cantidad", Cantidad);
            bool vResult = ClassC.EjecutarComandoNube(vSqlCommand);
            return vResult;
        }

        //LEE LA FECHA DE PROCESO CANCELACION
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // 1900-01-01 is returned as a marker whenever the value cannot be read. That happens
            // when no row matches (Rows[0] throws), when the column is NULL (Convert.ToDateTime
            // rejects DBNull), or when the query throws. The empty catch swallows all three cases,
            // so callers must compare against this date rather than expect an exception.
            DateTime dtFecha = new DateTime(1900, 1, 1);
            string vSql = "SELECT ";
            vSql += "cfd_fechaprocesocancelacion ";
            vSql += "FROM cfdisnotasdecredito ";
            vSql = vSql + "WHERE cfd_idlocal = " + idlocal;
            vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            vSql = vSql + " AND cfd_idterminal = " + idterminal;
            try
            {
                dtFecha = Convert.ToDateTime(ClassC.LeerTablaNube(vSql).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception) { }
            return dtFecha;
        }

        //LEE UNA FACTURA ESPECIFICA
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            // The triple is concatenated as integers onto the LeerInfoBase select. The returned
            // table holds the joined row, or is empty when the note or its currency or branch row
            // is missing.
            string vSql = LeerInfoBase();
            vSql = vSql + "WHERE cfd_idlocal = " + idlocal;
            vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            vSql = vSql + " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(vSql);
        }

        //LEE LAS FACTURAS DE LA BASE DE DATOS, CON LIMITE
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            string vSql = LeerInfoBase();
            // Quotes in the search text are doubled before it goes inside the LIKE literals. A
            // null or empty Letra leaves every pattern a bare wildcard, which matches any row
            // where one of the five columns is non-null.
            string vLetra = EscaparTexto(Letra);
            // The folio matches only from its start, while the other four columns match the text
            // anywhere. For "AB", folio "AB12" matches, but folio "XAB1" matches only if another
            // column contains AB.
            vSql = vSql + "WHERE (cfd_folio LIKE '" + vLetra + "%' ";
            vSql = vSql + " OR cfd_rfccliente LIKE '%" + vLetra + "%' ";
            vSql = vSql + " OR cfd_razonsocialcliente LIKE '%" + vLetra + "%' ";
            vSql = vSql + " OR cfd_descripcionvehiculo LIKE '%" + vLetra + "%' ";
            vSql = vSql + " OR cfd_info LIKE '%" + vLetra + "%') ";
            // A branch or terminal of 0 or less drops that filter, so passing 0 searches across
            // all of them. The other overloads below follow the same rule.
            if (idsucursal > 0)
            {
                vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                vSql = vSql + " AND cfd_idterminal = " + idterminal;
            }
            // The status list is rebuilt by ListaStatus rather than inserted as given, so numbers
            // stay bare and text becomes quoted literals.
            vSql = vSql + " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            vSql += " ORDER BY cfd_fechaemision DESC ";
            // Paging uses SQL Server OFFSET/FETCH, which requires the ORDER BY above. With inicio
            // 40 and tamanio 20 it returns the 41st through 60th newest notes. Without limite,
            // every match comes back.
            if (limite)
            {
                vSql = vSql + " OFFSET " + inicio + " ROWS ";
                vSql = vSql + " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaNube(vSql);
        }
        /// <summary>
        /// Always filters by emission year, and by month only when Mes is above 0, so Mes 0 returns
        /// the whole year.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss)
        {
            string vSql = LeerInfoBase();
            vSql = vSql + "WHERE YEAR(cfd_fechaemision) = " + Anio;
            if (idsucursal > 0)
            {
                vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                vSql = vSql + " AND cfd_idterminal = " + idterminal;
            }
            if (Mes > 0)
            {
                vSql = vSql + " AND MONTH(cfd_fechaemision) = " + Mes;
            }
            if (Moneda != "todo")
            {
                vSql = vSql + " AND mon_clavesat = '" + EscaparTexto(Moneda) + "' ";
            }
            vSql = vSql + " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            vSql += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNube(vSql);
        }
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string Moneda, string statuss)
        {
            string vSql = LeerInfoBase();
            // Only the date part of each bound is used. The range starts at midnight of
            // FechaInicio and ends at 23:59:59 of FechaFin, so the whole last day is included
            // whatever time the arguments carry.
            vSql = vSql + "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            vSql = vSql + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                vSql = vSql + " AND cfd_idsucursal = " + idsucursal;

            }
            if (idterminal > 0)
            {
                vSql = vSql + " AND cfd_idterminal = " + idterminal;
            }
            if (Moneda != "todo")
            {
                vSql = vSql + " AND mon_clavesat = '" + EscaparTexto(Moneda) + "' ";
            }
            vSql = vSql + " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            vSql += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNube(vSql);
        }

        /// <summary>
        /// Same date-range query as the overload above, without the currency filter.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string vSql = LeerInfoBase();
            vSql = vSql + "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            vSql = vSql + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                vSql = vSql + " AND cfd_idterminal = " + idterminal;
            }
            vSql = vSql + " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            vSql += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNube(vSql);
        }

        /// <summary>
        /// Lists one vehicle's notes, newest first, with the same optional branch and terminal
        /// filters and the same status handling.
        /// </summary>
        public DataTable LeerCfdisDeVehiculo(int idsucursal, int idterminal, int IdVehiculo, string statuss)
        {
            string vSql = LeerInfoBase();
            vSql = vSql + "WHERE cfd_idvehiculo = " + IdVehiculo;
            if (idsucursal > 0)
            {
                vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                vSql = vSql + " AND cfd_idterminal = " + idterminal;
            }
            vSql = vSql + " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            vSql += " ORDER BY cfd_fechaemision DESC ";
            return ClassC.LeerTablaNube(vSql);
        }

        //LEE LOS CFDIS QUE NO HAN SIDO ENVIADOS A LA NUBE
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            // Reads every column straight from the table on the main store, with no joins. Rows
            // whose currency or branch is missing still appear here, unlike in the searches.
            string vSql = "SELECT * ";
            vSql += "FROM cfdisnotasdecredito ";
            vSql = vSql + "WHERE cfd_subido = 0 ";
            // This gives OFFSET/FETCH the ORDER BY it requires. Rows that share a cfd_idlocal are
            // ordered by branch and terminal.
            vSql = vSql + " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            // Without limite, all pending rows come back in one table, whatever their count.
            if (limite)
            {
                vSql = vSql + " OFFSET " + inicio + " ROWS ";
                vSql = vSql + " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaNube(vSql);
        }

        /// <summary>
        /// Shared column list for the search and single-note readers. The inner joins drop any note
        /// whose currency or branch has no matching row. The trailing space lets callers append
        /// WHERE directly.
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
                "mon_descripcion, " +
                "suc_nombreinterno, " +
                "suc_rfc, " +
                "suc_razonsocial " +
                "FROM cfdisnotasdecredito " +
                "INNER JOIN monedas " +
                "ON cfd_idmoneda = mon_id " +
                "INNER JOIN sucursales " +
                "ON cfd_idsucursal = suc_id ";
        }

        /// <summary>
        /// Detail lines for one note, matched on det_idlocal, det_idsucursal and det_idterminal
        /// against the triple.
        /// </summary>
        public DataTable LeerCfdiDetalleCliente(int idlocal, int idsucursal, int idterminal)
        {
            string vSql = "SELECT * ";
            vSql += "FROM cfdisnotasdecreditodetalle ";
            vSql = vSql + "WHERE det_idlocal = " + idlocal;
            vSql = vSql + " AND det_idsucursal = " + idsucursal;
            vSql = vSql + " AND det_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(vSql);
        }

        /// <summary>
        /// The global detail table keys branch and terminal as det_idsucursallocal and
        /// det_idterminallocal, not det_idsucursal and det_idterminal, so the two detail readers
        /// cannot share a WHERE clause.
        /// </summary>
        public DataTable LeerCfdiDetalleGlobal(int idlocal, int idsucursal, int idterminal)
        {
            string vSql = "SELECT * ";
            vSql += "FROM cfdisnotasdecreditodetalleglobal ";
            vSql = vSql + "WHERE det_idlocal = " + idlocal;
            vSql = vSql + " AND det_idsucursallocal = " + idsucursal;
            vSql = vSql + " AND det_idterminallocal = " + idterminal;
            return ClassC.LeerTablaNube(vSql);
        }

        /// <summary>
        /// Returns every pedimento row for the note. LeerCfdiPedimentosTemp narrows the same query
        /// to one ped_idtemp.
        /// </summary>
        public DataTable LeerCfdiPedimentos(int idlocal, int idsucursal, int idterminal)
        {
            string vSql = "SELECT * ";
            vSql += "FROM cfdisnotasdecreditopedimentos ";
            vSql = vSql + "WHERE ped_idlocal = " + idlocal;
            vSql = vSql + " AND ped_idsucursal = " + idsucursal;
            vSql = vSql + " AND ped_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(vSql);
        }

        /// <summary>
        /// Same as LeerCfdiPedimentos, with ped_idtemp added as a fourth condition.
        /// </summary>
        public DataTable LeerCfdiPedimentosTemp(int idlocal, int idsucursal, int idterminal, int idtemp)
        {
            string vSql = "SELECT * ";
            vSql += "FROM cfdisnotasdecreditopedimentos ";
            vSql = vSql + "WHERE ped_idlocal = " + idlocal;
            vSql = vSql + " AND ped_idsucursal = " + idsucursal;
            vSql = vSql + " AND ped_idterminal = " + idterminal;
            vSql = vSql + " AND ped_idtemp = " + idtemp;
            return ClassC.LeerTablaNube(vSql);
        }

        //GUARDA CFDI COMO BLOB
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            bool vResult;
            // Only the first row is read. An empty table makes Rows[0] throw before anything is
            // deleted or written.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // The rewritten row is marked with subido 1 from the start, so it needs no later flag
            // update.
            int subido = 1;
            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");
            // The document row is replaced by a delete followed by an insert. If the delete
            // reports failure, the insert is skipped and false is returned. If the insert fails
            // after a successful delete, no row for the triple remains.
            vResult = DeleteDocsAsBytes(idlocal, idsucursal,idterminal);
            if (vResult)
            {
                vResult = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf,
                docxml, docpdf, doc80pdf, doc58pdf, subido);
            }
            return vResult;
        }

        //GUARDA LA FACTURA CON SUS DOCUMENTOS
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
            byte[] acusexml, byte[] acusepdf,
            byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf,
            int subido)
        {
            //sqlserver
            string vSql = "INSERT cfdisnotasdecredito " +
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
                "@cfd_subido); ";
            // Only the key, the six document columns and the flag are written. Every other column
            // of the new row takes whatever the table defines as its default.
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            vSqlCommand.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            vSqlCommand.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            vSqlCommand.Parameters.AddWithValue("@cfd_docxml", docxml);
            vSqlCommand.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            vSqlCommand.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            vSqlCommand.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            vSqlCommand.Parameters.AddWithValue("@cfd_subido", subido);
            bool vResult = ClassC.EjecutarComandoNubeCfdi(vSqlCommand);
            return vResult;
        }

        //ACTUALIZA LA MARCA DE SUBIDO EN AMBAS BASES
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            bool vResult;
            // The key triple comes from the first row only, so an empty table throws here before
            // either store is touched.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            //Actualiza la marca en la base de documentos
            vResult = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            // If the document-store update fails, the main-store flag is left unchanged. Because
            // of this order, the document store can only be ahead of the main store, never behind
            // it.
            if (vResult)
            {
                //actualiza solo la marca del valor, si ha sido subido o no
                vResult = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            return vResult;
        }

        /// <summary>
        /// Same statement as UpdateSubidoFactura, but sent through EjecutarComandoNubeCfdi, so it
        /// changes the flag in the document store instead.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string vSql;
            vSql = "UPDATE cfdisnotasdecredito SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal;";
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            vSqlCommand.Parameters.AddWithValue("@cfd_subido", subido);
            bool vResult = ClassC.EjecutarComandoNubeCfdi(vSqlCommand);
            return vResult;
        }

        /// <summary>
        /// Overwrites both acuse documents and clears cfd_subido in the document store. The flag
        /// then reads 0 until UpdateDocsAsBytes or GuardarDocsAsBytesMM sets it again.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal,int idsucursal, int idterminal,
            byte[] acusexml, byte[] acusepdf)
        {
            string vSql;
            vSql = "UPDATE cfdisnotasdecredito SET " +
                "cfd_acusexml = @cfd_acusexml, " +
                "cfd_acusepdf = @cfd_acusepdf, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ";
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            vSqlCommand.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            vSqlCommand.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            bool vResult = ClassC.EjecutarComandoNubeCfdi(vSqlCommand);
            return vResult;
        }

        //ELIMINA LA FACTURA CON SUS DOCUMENTOS
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string vSql;
            // Removes every document-store row with the triple. It is called only from
            // GuardarDocsAsBytesMM, ahead of the insert.
            vSql = "DELETE FROM cfdisnotasdecredito " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ";
            SqlCommand vSqlCommand = new SqlCommand(vSql);
            vSqlCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            vSqlCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            bool vResult = ClassC.EjecutarComandoNubeCfdi(vSqlCommand);
            return vResult;
        }

        /// <summary>
        /// Returns the full document-store row, including all the byte columns. Use LeerDocsAcuse
        /// when only the two acuse documents are needed.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            string vSql;
            vSql = "SELECT * ";
            vSql += "FROM cfdisnotasdecredito ";
            vSql = vSql + "WHERE cfd_idlocal = " + idlocal;
            vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            vSql = vSql + " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeCfdi(vSql);
        }

        /// <summary>
        /// Reads only the two acuse columns from the document store, keeping the large document
        /// columns out of the result.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal,int idterminal)
        {
            string vSql = "SELECT ";
            vSql += "cfd_acusexml, ";
            vSql += "cfd_acusepdf ";
            vSql += "FROM cfdisnotasdecredito ";
            vSql = vSql + "WHERE cfd_idlocal = " + idlocal;
            vSql = vSql + " AND cfd_idsucursal = " + idsucursal;
            vSql = vSql + " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeCfdi(vSql);
        }

        //DUPLICA LAS COMILLAS SIMPLES DE UN TEXTO PARA USARLO DENTRO DE UNA CONSULTA
        private string EscaparTexto(string texto)
        {
            // Null passes through unchanged. When concatenated into the query it becomes empty
            // text.
            if (texto == null)
            {
                return texto;
            }
            // Doubling each quote keeps the text inside a single SQL literal; for example, it's
            // becomes it''s.
            return texto.Replace("'", "''");
        }

        //ARMA LA LISTA DE ESTATUS SEPARADA POR COMAS PARA USARLA DENTRO DE IN(...)
        private string ListaStatus(string statuss)
        {
            // Null or empty input becomes one empty item, which turns into '' below, so IN then
            // matches only an empty status.
            string[] partes = (statuss ?? string.Empty).Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                string valor = partes[i].Trim();
                // Items wrapped in single quotes are treated as text. Their quotes are stripped
                // and any doubled quotes are undone, then re-escaped below, so '0' stays the
                // string '0' and is not turned into a number.
                bool entreComillas = valor.Length >= 2 && valor.StartsWith("'") && valor.EndsWith("'");
                if (entreComillas)
                {
                    valor = valor.Substring(1, valor.Length - 2).Replace("''", "'");
                }
                long numero;
                // Unquoted items that parse as a whole number, with an optional sign, are written
                // back as plain invariant digits. For example, "1, +2,'A', x" becomes 1,2,'A','x'.
                if (!entreComillas && long.TryParse(valor, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out numero))
                {
                    partes[i] = numero.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // Everything else, including quoted items and the empty item left by a doubled
                    // comma, becomes a quoted literal with its quotes doubled.
                    partes[i] = "'" + EscaparTexto(valor) + "'";
                }
            }
            return string.Join(",", partes);
        }
    }
}
