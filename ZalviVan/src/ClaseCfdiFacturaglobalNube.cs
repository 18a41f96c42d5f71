/*
 * Reads and writes rows of the cfdisglobal table, plus its cfdisglobaldetalle and
 * cfdisglobaltraslados tables, each row found by the key triple of local id, branch id and
 * terminal id. Every statement is run through the claseConexion instance, using either its Nube
 * methods or its NubeCfdi methods depending on the method. The cfd_subido column works as a sent
 * flag: LeerCfdisNoEnviados reads rows where it is 0, UpdateComentarios and the acuse overload of
 * UpdateDocsAsBytes set it back to 0, and GuardarDocsAsBytesMM writes 1. GuardarDocsAsBytesMM must
 * delete before it inserts, and UpdateDocsyCfdisSubidos writes the flag first through the NubeCfdi
 * path and then through the Nube path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalviVan
{
    public class claseCfdiFacturaglobalNube
    {
        /// <summary>
        /// Every read and write in this class goes through this instance; methods pick
        /// LeerTablaNube/EjecutarComandoNube or the LeerTablaNubeCfdi/EjecutarComandoNubeCfdi
        /// variants, and that choice must be kept when editing a method.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by GuardarDocsAsBytesMM to pull the binary document columns out of a DataRow.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        //*****************************************************************************
        //********************************* UPDATE'S
        //*****************************************************************************
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            // Sets cfd_subido to the given value on every row matching the triple; the values are
            // bound as parameters, and the bool is whatever EjecutarComandoNube reports.
            string comm = "UPDATE cfdisglobal SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ";

            //un SqlCommand permite pasar parametros 
            SqlCommand comando = new SqlCommand(comm);
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNube(comando);
        }

        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            // Resetting cfd_subido to 0 together with the comment makes the edited row show up
            // again in LeerCfdisNoEnviados.
            string comm = "UPDATE cfdisglobal SET " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ";

            //un SqlCommand permite pasar parametros 
            SqlCommand comando = new SqlCommand(comm);
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

            return ClassC.EjecutarComandoNube(comando);
        }

        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // Returned unchanged when the query yields no row, when the column holds DBNull
            // (Convert.ToDateTime throws on it), or when the read fails, because every exception
            // below is swallowed; callers can only tell these cases apart by comparing against
            // 1900-01-01.
            DateTime FechaCancelacion = new DateTime(1900, 1, 1);
            string comm = "SELECT ";
            comm += "cfd_fechaprocesocancelacion ";
            comm += "FROM cfdisglobal ";
            // The ids are ints concatenated into the text, so only digits and a possible minus
            // sign can reach the SQL here.
            comm += "WHERE cfd_idlocal = " + idlocal;
            comm += " AND cfd_idsucursal = " + idsucursal;
            comm += " AND cfd_idterminal = " + idterminal;
            try
            {
                // Only the first row is read; Rows[0] on an empty result throws and falls into the
                // empty catch.
                FechaCancelacion = Convert.ToDateTime(ClassC.LeerTablaNube(comm).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception) { }
            return FechaCancelacion;
        }

        //*****************************************************************************
        //********************************* SELECT'S
        //*****************************************************************************
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            // LeerInfoBase ends with a trailing space after its joins, so the WHERE can be
            // appended directly; the inner joins mean a row with no matching branch or currency is
            // not returned.
            string comm = LeerInfoBase();
            comm += "WHERE cfd_idlocal = " + idlocal;
            comm += " AND cfd_idsucursal = " + idsucursal;
            comm += " AND cfd_idterminal = " + idterminal;

            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerCfdiAcuse(int idlocal, int idsucursal, int idterminal)
        {
            // Columns for the acuse of a single document, with the issuer name and RFC taken from
            // sucursales and the currency description from monedas.
            string comm = "SELECT ";
            comm += "cfd_razonsocialcliente, ";
            comm += "cfd_rfccliente, ";
            comm += "cfd_serie, ";
            comm += "cfd_folio, ";
            comm += "cfd_fechaemision, ";
            comm += "cfd_uuidnumero, ";
            comm += "cfd_total, ";
            comm += "cfd_fechacancelacion, ";
            comm += "cfd_motivocancelacion, ";
            comm += "suc_razonsocial, ";
            comm += "suc_rfc, ";
            comm += "mon_descripcion ";
            comm += "FROM cfdisglobal ";
            comm += "INNER JOIN sucursales ";
            comm += "ON cfd_idsucursal = suc_id ";
            comm += "INNER JOIN monedas ";
            comm += "ON cfd_idmoneda = mon_id ";
            comm += "WHERE cfd_idlocal = " + idlocal;
            comm += " AND cfd_idsucursal = " + idsucursal;
            comm += " AND cfd_idterminal = " + idterminal;

            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            // Doubling single quotes keeps the text inside the literal, for example O'B becomes
            // O''B; a null letter becomes empty, which turns both patterns into plain wildcards
            // that match any non-null folio or name.
            string letraSegura = (Letra ?? "").Replace("'", "''");
            string comm = LeerInfoBase();
            // The folio is matched as a prefix, while the customer name is matched anywhere in the
            // text.
            comm += "WHERE (cfd_folio LIKE '" + letraSegura + "%' OR cfd_razonsocialcliente LIKE '%" + letraSegura + "%') "; 
            // statuss is normalised by ListaStatus before going into IN(...), so numbers stay bare
            // and everything else is quoted.
            comm += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            // A branch or terminal id of 0 or below means no filter on that column.
            if (idsucursal > 0)
            {
                comm += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                comm += " AND cfd_idterminal = " + idterminal;
            }
            // SQL Server only accepts OFFSET/FETCH after an ORDER BY, so this clause must stay
            // ahead of the paging block.
            comm += " ORDER BY cfd_fechaemision DESC ";
            if (limite)
            {
                // inicio is a zero-based row offset: inicio 40 with tamanio 20 returns rows 41
                // through 60 of the newest-first list.
                comm += " OFFSET " + inicio + " ROWS ";
                comm += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string statuss)
        {
            string comm = LeerInfoBase();
            // Filters by year of emission; Mes of 0 or below leaves the whole year, while Mes 3
            // adds MONTH = 3.
            comm = comm + "WHERE YEAR(cfd_fechaemision) = " + Anio;
            comm = comm + " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            if (idsucursal > 0)
            {
                comm = comm + " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                comm = comm + " AND cfd_idterminal = " + idterminal;
            }
            if (Mes > 0)
            {
                comm = comm + " AND MONTH(cfd_fechaemision) = " + Mes;
            }
            comm += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string comm = LeerInfoBase();
            // Only the date part of each input is used; the end bound is pushed to 23:59:59 so
            // documents issued during the final day are included, for example equal start and end
            // dates return that whole day.
            comm += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            comm += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            comm += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            if (idsucursal > 0)
            {
                comm += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                comm += " AND cfd_idterminal = " + idterminal;
            }
            comm += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNube(comm);
        }

        /// <summary>
        /// Ordering by cfd_idlocal, then branch and terminal, keeps the pages stable while unsent
        /// rows are walked. Rows that get marked as sent between calls shift the offsets of the
        /// pages after them.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            string comm = "SELECT * ";
            comm += "FROM cfdisglobal ";
            comm += "WHERE cfd_subido = 0 ";
            comm += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            // With limite false all unsent rows come back in one table, and inicio and tamanio are
            // ignored.
            if (limite)
            {
                comm += " OFFSET " + inicio + " ROWS ";
                comm += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaNube(comm);
        }

        /// <summary>
        /// Turns a comma list into an IN list: each part is trimmed, integers are re-emitted in
        /// invariant form, and anything else is quoted with inner quotes doubled; null or empty
        /// input returns an empty string.
        /// </summary>
        private static string ListaStatus(string statuss)
        {
            if (string.IsNullOrEmpty(statuss)) return statuss ?? "";
            string[] partes = statuss.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                string valor = partes[i].Trim();
                long numero;
                // NumberStyles.Integer accepts a leading sign, so +5 becomes 5 and 007 becomes 7.
                if (long.TryParse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                {
                    partes[i] = numero.ToString(CultureInfo.InvariantCulture);
                    continue;
                }
                // A part already wrapped in quotes is unwrapped and un-escaped first, so it is not
                // quoted twice: 'it''s' becomes it's and then 'it''s' again, and the list 1, 'A',
                // B becomes 1,'A','B'.
                if (valor.Length >= 2 && valor.StartsWith("'") && valor.EndsWith("'"))
                {
                    valor = valor.Substring(1, valor.Length - 2).Replace("''", "'");
                }
                partes[i] = "'" + valor.Replace("'", "''") + "'";
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Shared SELECT with both joins used by LeerCfdiSingle and all three LeerCFDIs overloads;
        /// it has no WHERE, and callers must start their filter with WHERE.
        /// </summary>
        public string LeerInfoBase()
        {
            string comm = "SELECT " +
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
                "INNER JOIN sucursales " +
                "ON cfd_idsucursal = suc_id " +
                "INNER JOIN monedas " +
                "ON cfd_idmoneda = mon_id ";
            return comm;
        }

        public DataTable LeerDetalle(int idlocal, int idsucursal, int idterminal)
        {
            // The triple is matched against det_idsucursallocal and det_idterminallocal, which are
            // separate from det_idsucursal and det_idterminal, the receipt's own branch and
            // terminal returned by LeerDetalleRecibos.
            string comm = "SELECT * ";
            comm += "FROM cfdisglobaldetalle ";
            comm += "WHERE det_idlocal = " + idlocal;
            comm += " AND det_idsucursallocal = " + idsucursal;
            comm += " AND det_idterminallocal = " + idterminal;
            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerDetalleRecibos(int idlocal, int idsucursal, int idterminal)
        {
            // Returns only the ticket references of the receipts under one document, ordered by
            // terminal and then ticket.
            string comm = "SELECT ";
            comm += "det_idticket, ";
            comm += "det_idsucursal, ";
            comm += "det_idterminal, ";
            comm += "det_idcortez ";
            comm += "FROM cfdisglobaldetalle ";
            comm += "WHERE det_idlocal = " + idlocal;
            comm += " AND det_idsucursallocal = " + idsucursal;
            comm += " AND det_idterminallocal = " + idterminal;
            comm += " ORDER BY det_idterminal ASC, det_idticket ASC ";
            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerTraslados(int idlocal, int idsucursal, int idterminal)
        {
            // Tax transfer lines of one document, sorted by description.
            string comm = "SELECT * ";
            comm += "FROM cfdisglobaltraslados ";
            comm += "WHERE tra_idlocal = " + idlocal;
            comm += " AND tra_idsucursal = " + idsucursal;
            comm += " AND tra_idterminal = " + idterminal;
            comm += " ORDER BY tra_descripcion ASC;";
            return ClassC.LeerTablaNube(comm);
        }

        public DataTable LeerCFDIsTotales(int idsucursal, int idterminal, DateTime fechainicio, DateTime fechafin, string statuss)
        {
            // Unlike LeerCFDIs it joins only monedas, so branch columns are absent and rows
            // without a matching branch are still returned.
            string comm = "SELECT ";
            comm += "cfd_idlocal, ";
            comm += "cfd_idsucursal, ";
            comm += "cfd_idterminal, ";
            comm += "cfd_serie, ";
            comm += "cfd_folio, ";
            comm += "cfd_fechaemision, ";
            comm += "cfd_resumendetallado, ";
            comm += "cfd_status, ";
            comm += "cfd_fechacancelacion, ";
            comm += "cfd_subtotal, ";
            comm += "cfd_totaliva, ";
            comm += "cfd_totalieps, ";
            comm += "cfd_total, ";
            comm += "cfd_uuidnumero, ";
            comm += "mon_descripcion ";
            comm += "FROM cfdisglobal ";
            comm += "INNER JOIN monedas ";
            comm += "ON cfd_idmoneda = mon_id ";
            comm += "WHERE cfd_fechaemision BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            comm += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                comm += " AND cfd_idsucursal = " + idsucursal;
            }
            if (idterminal > 0)
            {
                comm += " AND cfd_idterminal = " + idterminal;
            }
            // An empty statuss skips the status filter here, instead of passing it into IN().
            if (statuss.Length > 0)
            {
                comm += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            }
            // Ascending emission order, where the list readers use descending order.
            comm += " ORDER BY cfd_fechaemision ASC";
            return ClassC.LeerTablaNube(comm);
        }

        //
        //*** GUARDAR CFDI COMO BYTES
        //
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            // Only the first row of dtCfdi is used; an empty table throws before anything is
            // written.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // A document stored through this path is always written with cfd_subido = 1.
            int subido = 1;
            // The nine binary columns are read before the delete, so the data comes from the
            // caller's table and not from the row about to be removed.
            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");
            byte[] docpdfres = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumenpdf");
            byte[] doc80pdfres = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumen80pdf");
            byte[] doc58pdfres = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumen58pdf");

            // Deleting the row for the triple first keeps the INSERT from adding a second row for
            // the same key; if the delete reports false the insert is skipped and false is
            // returned, and if the insert then fails no row is left for the triple.
            bool ok = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (ok)
            {
                ok = GuardarDocsAsBytes(
                    idlocal,
                    idsucursal,
                    idterminal,
                    acusexml,
                    acusepdf,
                    docxml,
                    docpdf,
                    doc80pdf,
                    doc58pdf,
                    docpdfres,
                    doc80pdfres,
                    doc58pdfres,
                    subido
                    );
            }

            return ok;
        }

        /// <summary>
        /// Inserts only the key, the nine document columns and the flag; no other cfdisglobal
        /// column is given a value by this statement.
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
            byte[] docpdfres,
            byte[] doc80pdfres,
            byte[] doc58pdfres,
            int subido
            )
        {
            string comm =
                "INSERT cfdisglobal " +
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
                "@cfd_subido); ";
            SqlCommand command = new SqlCommand(comm);
            command.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            command.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            command.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            command.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            command.Parameters.AddWithValue("@cfd_docxml", docxml);
            command.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            command.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            command.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            command.Parameters.AddWithValue("@cfd_docresumenpdf", docpdfres);
            command.Parameters.AddWithValue("@cfd_docresumen80pdf", doc80pdfres);
            command.Parameters.AddWithValue("@cfd_docresumen58pdf", doc58pdfres);
            command.Parameters.AddWithValue("@cfd_subido", subido);

            // Runs through the NubeCfdi path, like the delete that precedes it.
            return ClassC.EjecutarComandoNubeCfdi(command);
        }

        //
        //*** ACTUALIZAR CFDI COMO BYTES
        //
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            // Only the key of the first row is read from dtCfdi; its other columns are not used.
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // The same flag value is written twice, first through EjecutarComandoNubeCfdi and
            // then, only if that succeeds, through UpdateSubidoFactura on the Nube path.
            bool ok = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (ok)
            {
                ok = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }

            return ok;
        }

        /// <summary>
        /// Same statement as UpdateSubidoFactura, but sent through EjecutarComandoNubeCfdi.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string comm =
                    "UPDATE cfdisglobal SET " +
                    "cfd_subido = @cfd_subido " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal; ";

            //un SqlCommand permite pasar parametros 
            SqlCommand comando = new SqlCommand(comm);
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdi(comando);
        }

        /// <summary>
        /// Replaces only the acuse XML and PDF, and sets cfd_subido back to 0 so the row is picked
        /// up again as unsent.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            string comm =
                    "UPDATE cfdisglobal SET " +
                    "cfd_acusexml = @cfd_acusexml, " +
                    "cfd_acusepdf = @cfd_acusepdf, " +
                    "cfd_subido = 0 " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal; ";

            //un SqlCommand permite pasar parametros 
            SqlCommand comando = new SqlCommand(comm);
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            return ClassC.EjecutarComandoNubeCfdi(comando);
        }

        /// <summary>
        /// Removes every row for the triple; called only from GuardarDocsAsBytesMM, before the
        /// insert.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string comm =
                    "DELETE FROM cfdisglobal " +
                    "WHERE cfd_idlocal = @cfd_idlocal " +
                    " AND cfd_idsucursal = @cfd_idsucursal " +
                    " AND cfd_idterminal = @cfd_idterminal; ";

            //un SqlCommand permite pasar parametros 
            SqlCommand comando = new SqlCommand(comm);
            comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdi(comando);
        }

        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            // Returns every cfdisglobal column through LeerTablaNubeCfdi, including the key and
            // the document columns that GuardarDocsAsBytesMM reads from row 0.
            string comm = "SELECT * ";
            comm += "FROM cfdisglobal ";
            comm += "WHERE cfd_idlocal = " + idlocal;
            comm += " AND cfd_idsucursal = " + idsucursal;
            comm += " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeCfdi(comm);
        }

        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            // Reads only the two acuse columns, through the NubeCfdi path.
            string comm = "SELECT ";
            comm += "cfd_acusexml, ";
            comm += "cfd_acusepdf ";
            comm += "FROM cfdisglobal ";
            comm += "WHERE cfd_idlocal = " + idlocal;
            comm += " AND cfd_idsucursal = " + idsucursal;
            comm += " AND cfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeCfdi(comm);
        }
    }
}
