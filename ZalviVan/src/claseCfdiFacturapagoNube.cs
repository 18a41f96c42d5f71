/*
 * Reads and writes payment CFDI records held in the cfdispagos table and its child tables for
 * detail lines, credits, transferred taxes and withheld taxes, all through the claseConexion
 * helpers. A record is always addressed by the triple idlocal, idsucursal and idterminal, while
 * child rows point back to a parent record through their idcfdipadre, idsucursalpadre and
 * idterminalpadre columns. The listing and detail reads go through the ...Nube helpers, and the
 * document byte columns go through the ...NubeCfdi helpers. The cfd_subido column acts as a
 * pending-upload flag: comment and acuse edits set it to 0, LeerCfdisNoEnviados lists the rows
 * where it is 0, and UpdateSubido or UpdateDocsyCfdisSubidos set it back once a record is handled.
 */
using System;
using System.Data;
using System.Data.SqlClient;

// clase que maneja las cfdis en la nube parte de pagos

namespace ZalviVan
{
    public class claseCfdiFacturapagoNube
    {
        /// <summary>
        /// Shared connection helper that runs every command and query in this class. Each method
        /// builds its own SqlCommand or SQL text and hands it here.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by GuardarDocsAsBytesMM, to pull the byte array columns out of a DataRow.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiFacturapagoNube() { }

        /// <summary>
        /// Sets the flag on the one record matched by the full key. The bool result comes straight
        /// from EjecutarComandoNube.
        /// </summary>
        public bool UpdateSubido(int idlocal, int idsucursal, int idterminal,
                                int subido)
        {
            SqlCommand cmd = new SqlCommand(
                    "UPDATE cfdispagos SET " +
                    "cfd_subido = @cfd_subido " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal;"
                );
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Writing comments also forces cfd_subido to 0, so the edited record shows up again in
        /// LeerCfdisNoEnviados until it is marked as uploaded.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal,
                                string Comentarios)
        {
            SqlCommand cmd = new SqlCommand(
                    "UPDATE cfdispagos SET " +
                    "cfd_comentarios = @cfd_comentarios, " +
                    "cfd_subido = 0 " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal;"
                );
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

            return ClassC.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Looks up the highest partial payment number among the detail rows that point to the
        /// given parent record and adds one. For example, parents whose detail rows hold 1, 2 and 3
        /// get 4. When no rows match, MAX yields NULL, and the value then comes from however
        /// LeerIntNube reads that NULL, plus one.
        /// </summary>
        public int LeerSiguienteParcialidad(int idlocalp, int idsucursalp, int idterminalp)
        {
            string Query = "SELECT ";
            Query += "MAX(det_parcialidad) AS det_parcialidad ";
            Query += "FROM cfdispagosdetalle ";
            Query += "WHERE det_idcfdipadre = " + idlocalp.ToString();
            Query += " AND det_idsucursalpadre = " + idsucursalp.ToString();
            Query += " AND det_idterminalpadre = " + idterminalp.ToString() + ";";

            int parcialidad = ClassC.LeerIntNube(Query) + 1;
            return parcialidad;
        }

        /// <summary>
        /// Returns the cancellation process date of one record. The year 1900 sentinel is returned
        /// whenever the read fails.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            DateTime fecha = new DateTime(1900, 1, 1);

            string Query = "SELECT ";
            Query += "cfd_fechaprocesocancelacion ";
            Query += "FROM cfdispagos ";
            Query += "WHERE cfd_idlocal = " + idlocal.ToString();
            Query += " AND cfd_idsucursal = " + idsucursal.ToString();
            Query += " AND cfd_idterminal = " + idterminal.ToString();

            // Any exception is swallowed on purpose, so several cases all end in the 1900-01-01
            // sentinel: no matching row, where Rows[0] throws; a NULL column, where
            // Convert.ToDateTime rejects DBNull; and a failed read. Callers must treat that date
            // as "no value".
            try
            {
                fecha = Convert.ToDateTime(ClassC.LeerTablaNube(Query).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception)
            {
                //Nothing
            }

            return fecha;
        }

        /// <summary>
        /// Fetches one record with the joined currency and branch columns. Because LeerInfoBase
        /// uses inner joins, a record whose currency or branch has no match comes back as an empty
        /// table.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string Query = LeerInfoBase();
            Query += "WHERE cfd_idlocal = " + idlocal.ToString();
            Query += " AND cfd_idsucursal = " + idsucursal.ToString();
            Query += " AND cfd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Search listing. Letra matches as a prefix of the folio, or anywhere in the RFC or
        /// business name. A null or empty Letra gives LIKE '%', which matches every non-null value.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
                                    string Letra, string statuss, bool limite,
                                    int inicio, int tamanio)
        {
            // Single quotes are doubled so the search text stays inside its SQL string literal.
            // For example, O'Brien becomes O''Brien.
            string LetraSql = (Letra ?? "").Replace("'", "''");

            string Query = LeerInfoBase();
            Query += "WHERE (cfd_folio LIKE '" + LetraSql + "%' ";
            Query += " OR cfd_rfccliente LIKE '%" + LetraSql + "%' ";
            Query += " OR cfd_razonsocialcliente LIKE '%" + LetraSql + "%') ";

            // A branch or terminal of 0 or less adds no filter, which lists across all branches or
            // terminals.
            if (idsucursal > 0) { Query += " AND cfd_idsucursal = " + idsucursal.ToString(); }

            if (idterminal > 0) { Query += " AND cfd_idterminal = " + idterminal.ToString(); }

            // statuss is inserted verbatim between the parentheses, so the caller must pass an
            // already formatted SQL value list, such as comma-separated values.
            Query += " AND cfd_status IN(" + statuss + ") ";

            Query += " ORDER BY cfd_fechaemision DESC ";

            // OFFSET and FETCH need the ORDER BY above, so that ORDER BY must stay in front of
            // them. For example, inicio 20 with tamanio 10 returns the 21st to 30th rows by newest
            // emission date.
            if (limite)
            {
                Query += " OFFSET " + inicio.ToString() + " ROWS ";
                Query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Listing by calendar period. The year is always filtered, and a mes of 0 or less returns
        /// the whole year.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int anio, int mes, string statuss)
        {
            string Query = LeerInfoBase();
            Query += "WHERE YEAR(cfd_fechaemision) = " + anio.ToString();

            if (idsucursal > 0) { Query += " AND cfd_idsucursal = " + idsucursal.ToString(); }

            if (idterminal > 0) { Query += " AND cfd_idterminal = " + idterminal.ToString(); }

            if (mes > 0) { Query += " AND MONTH(cfd_fechaemision) = " + mes.ToString(); }

            Query += " AND cfd_status IN(" + statuss + ") ";

            Query += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Listing by date range on emission date. Only the date part of each DateTime is used.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
                        DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string Query = LeerInfoBase();
            Query += "WHERE cfd_fechaemision BETWEEN '" +
                FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // Appending 23:59:59 to the end date makes the range cover that whole final day. A
            // bare date would stop at its midnight and drop that day's records.
            Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";


            if (idsucursal > 0) { Query += " AND cfd_idsucursal = " + idsucursal.ToString(); }

            if (idterminal > 0) { Query += " AND cfd_idterminal = " + idterminal.ToString(); }

            Query += " AND cfd_status IN(" + statuss + ") ";

            Query += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Records still pending upload, those with cfd_subido = 0. The order by the full key keeps
        /// the pages stable when limite is true, and the offset arithmetic is the same as in the
        /// search listing.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagos ";
            Query += "WHERE cfd_subido = 0 ";
            Query += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";

            if (limite)
            {
                Query += " OFFSET " + inicio.ToString() + " ROWS ";
                Query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Shared SELECT prefix for the listing reads. It ends after the joins with a trailing
        /// space, so callers must append a clause that starts with WHERE. It adds the currency
        /// description and the branch name, RFC and business name to the record columns.
        /// </summary>
        public string LeerInfoBase()
        {
            return
            "SELECT " +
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
            "INNER JOIN monedas " +
            "ON cfd_idmonedap = mon_id " +
            "INNER JOIN sucursales " +
            "ON cfd_idsucursal = suc_id ";




        }

        /// <summary>
        /// Detail rows are matched on their own det_idlocal, det_idsucursal and det_idterminal
        /// columns. The det_...padre columns are the ones LeerSiguienteParcialidad searches.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagosdetalle ";
            Query += "WHERE det_idlocal = " + idlocal.ToString();
            Query += " AND det_idsucursal = " + idsucursal.ToString();
            Query += " AND det_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Credit rows that belong to one payment record, matched on the abo_ key columns.
        /// </summary>
        public DataTable LeerCfdiAbonos(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagosabonos ";
            Query += "WHERE abo_idlocal = " + idlocal.ToString();
            Query += " AND abo_idsucursal = " + idsucursal.ToString();
            Query += " AND abo_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Transferred tax rows stored under one record's own key, in insertion order by
        /// tra_idtemp.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagostraslados ";
            Query += "WHERE tra_idlocal = " + idlocal.ToString();
            Query += " AND tra_idsucursal = " + idsucursal.ToString();
            Query += " AND tra_idterminal = " + idterminal.ToString();
            Query += " ORDER BY tra_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Same as the overload above, narrowed to the rows that also reference one specific parent
        /// document.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal,
                                            int idlocpadre, int idsucpadre,
                                            int idterpadre)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagostraslados ";
            Query += "WHERE tra_idlocal = " + idlocal.ToString();
            Query += " AND tra_idsucursal = " + idsucursal.ToString();
            Query += " AND tra_idterminal = " + idterminal.ToString();
            Query += " AND tra_idcfdipadre = " + idlocpadre.ToString();
            Query += " AND tra_idsucursalpadre = " + idsucpadre.ToString();
            Query += " AND tra_idterminalpadre = " + idterpadre.ToString();
            Query += " ORDER BY tra_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Here the three arguments are matched against the parent columns, not the row's own key.
        /// It returns the tax rows of that parent document that still have a positive balance.
        /// </summary>
        public DataTable LeerCfdiTrasladosConSaldo(int idlocal, int idsucursal,
                                                    int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagostraslados ";
            Query += "WHERE tra_idcfdipadre = " + idlocal.ToString();
            Query += " AND tra_idsucursalpadre = " + idsucursal.ToString();
            Query += " AND tra_idterminalpadre = " + idterminal.ToString();
            Query += " AND tra_saldo > 0 ";
            Query += " ORDER BY tra_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Like LeerCfdiTrasladosConSaldo, but also keeps only rows whose factor type is Tasa or
        /// Cuota.
        /// </summary>
        public DataTable LeerCfdiTrasladosTipoFactor(int idlocal, int idsucursal,
                                                    int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagostraslados ";
            Query += "WHERE tra_idcfdipadre = " + idlocal.ToString();
            Query += " AND tra_idsucursalpadre = " + idsucursal.ToString();
            Query += " AND tra_idterminalpadre = " + idterminal.ToString();
            Query += " AND tra_saldo > 0 ";
            Query += " AND tra_tipofactor IN('Tasa','Cuota') ";
            Query += " ORDER BY tra_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Total remaining transferred tax balance for a parent document. SUM yields NULL when no
        /// rows match, and the returned decimal then depends on how LeerDecimalNube reads NULL.
        /// </summary>
        public decimal SaldoTraslados(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT ";
            Query += "SUM(tra_saldo) AS tra_saldo ";
            Query += "FROM cfdispagostraslados ";
            Query += "WHERE tra_idcfdipadre = " + idlocal.ToString();
            Query += " AND tra_idsucursalpadre = " + idsucursal.ToString();
            Query += " AND tra_idterminalpadre = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(Query);
        }

        /// <summary>
        /// Withheld tax rows stored under one record's own key, ordered by ret_idtemp.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagosretenciones ";
            Query += "WHERE ret_idlocal = " + idlocal.ToString();
            Query += " AND ret_idsucursal = " + idsucursal.ToString();
            Query += " AND ret_idterminal = " + idterminal.ToString();
            Query += " ORDER BY ret_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Same as the overload above, narrowed to the rows that also reference one specific parent
        /// document.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal,
                                            int idterminal, int idlocpadre,
                                            int idsucpadre, int idterpadre)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagosretenciones ";
            Query += "WHERE ret_idlocal = " + idlocal.ToString();
            Query += " AND ret_idsucursal = " + idsucursal.ToString();
            Query += " AND ret_idterminal = " + idterminal.ToString();
            Query += " AND ret_idcfdipadre = " + idlocpadre.ToString();
            Query += " AND ret_idsucursalpadre = " + idsucpadre.ToString();
            Query += " AND ret_idterminalpadre = " + idterpadre.ToString();
            Query += " ORDER BY ret_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// The arguments are parent keys here as well. It returns the withholdings of that parent
        /// that still have a balance above zero.
        /// </summary>
        public DataTable LeerCfdiRetencionesConSaldo(int idlocal, int idsucursal,
                                                    int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagosretenciones ";
            Query += "WHERE ret_idcfdipadre = " + idlocal.ToString();
            Query += " AND ret_idsucursalpadre = " + idsucursal.ToString();
            Query += " AND ret_idterminalpadre = " + idterminal.ToString();
            Query += " AND ret_saldo > 0 ";
            Query += " ORDER BY ret_idtemp ASC ";

            return ClassC.LeerTablaNube(Query);
        }

        /// <summary>
        /// Total remaining withholding balance for a parent document. The NULL-on-no-rows case
        /// works as in SaldoTraslados.
        /// </summary>
        public decimal SaldoRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT ";
            Query += "SUM(ret_saldo) AS ret_saldo ";
            Query += "FROM cfdispagosretenciones ";
            Query += "WHERE ret_idcfdipadre = " + idlocal.ToString();
            Query += " AND ret_idsucursalpadre = " + idsucursal.ToString();
            Query += " AND ret_idterminalpadre = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(Query);
        }

        /// <summary>
        /// Replaces the document row for the record in dtCfdi. Only the first row is read, so the
        /// table must hold at least one row with the key columns and all six document columns.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // Records arriving through this path are written already flagged as uploaded, so they
            // never appear in LeerCfdisNoEnviados.
            int subido = 1; //Como se cargaron de un manager lo consideraremos subido

            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            // The existing row is deleted first so that the following INSERT on the same key does
            // not duplicate it. If the delete reports failure, the insert is skipped and false is
            // returned.
            bool exito = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);

            if (exito)
            {
                exito = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf,
                                            docxml, docpdf, doc80pdf, doc58pdf, subido);
            }

            return exito;
        }

        /// <summary>
        /// Inserts only the key, the six document columns and the flag. Any other column of a row
        /// removed by DeleteDocsAsBytes is not carried over.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
                                        byte[] acusexml, byte[] acusepdf, byte[] docxml,
                                        byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf,
                                        int subido)
        {
            SqlCommand cmd = new SqlCommand(
                    "INSERT cfdispagos " +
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
                    "@cfd_subido); "
                );
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            cmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            cmd.Parameters.AddWithValue("@cfd_docxml", docxml);
            cmd.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            cmd.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            cmd.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdi(cmd);
        }

        /// <summary>
        /// Marks the record in dtCfdi with the given flag through both helpers: first the NubeCfdi
        /// document row, then the listing row through UpdateSubido. The second update runs only if
        /// the first succeeded, and only the first row of dtCfdi is read.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            bool exito = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);

            if (exito)
            {
                exito = UpdateSubido(idlocal, idsucursal, idterminal, subido);
            }

            return exito;
        }

        /// <summary>
        /// Flag-only update of the document row through the NubeCfdi helper. UpdateSubido is the
        /// matching write through the Nube helper.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            SqlCommand cmd = new SqlCommand(
                    "UPDATE cfdispagos SET " +
                    "cfd_subido = @cfd_subido " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal; "
                );
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdi(cmd);
        }

        /// <summary>
        /// Stores new acuse XML and PDF bytes and resets cfd_subido to 0, so the record counts as
        /// pending upload again.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal,
                                    byte[] acusexml, byte[] acusepdf)
        {
            SqlCommand cmd = new SqlCommand(
                    "UPDATE cfdispagos SET " +
                    "cfd_acusexml = @cfd_acusexml, " +
                    "cfd_acusepdf = @cfd_acusepdf, " +
                    "cfd_subido = 0 " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal; "
                );
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            cmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            return ClassC.EjecutarComandoNubeCfdi(cmd);
        }

        /// <summary>
        /// Removes the whole document row for the key. It is called only ahead of the re-insert in
        /// GuardarDocsAsBytesMM.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            SqlCommand cmd = new SqlCommand(
                    "DELETE FROM cfdispagos " +

                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal; "
                );
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdi(cmd);
        }

        /// <summary>
        /// Reads every column of the document row, including all byte columns, through the NubeCfdi
        /// helper.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT * ";
            Query += "FROM cfdispagos ";
            Query += "WHERE cfd_idlocal = " + idlocal.ToString();
            Query += " AND cfd_idsucursal = " + idsucursal.ToString();
            Query += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeCfdi(Query);
        }

        /// <summary>
        /// Reads just the two acuse byte columns, which avoids loading the larger document columns.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            string Query = "SELECT ";
            Query += "cfd_acusexml, ";
            Query += "cfd_acusepdf ";
            Query += "FROM cfdispagos ";

            Query += "WHERE cfd_idlocal = " + idlocal.ToString();
            Query += " AND cfd_idsucursal = " + idsucursal.ToString();
            Query += " AND cfd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeCfdi(Query);
        }
    }
}
