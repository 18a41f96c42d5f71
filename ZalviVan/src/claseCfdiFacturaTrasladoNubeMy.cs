/*
 * Reads and writes rows of the cfdistraslados table and its cfdistrasladosdetalle detail table,
 * where each row is identified by the triple of local id, branch id and terminal id. Methods that
 * read or write the acuse and document byte columns, plus the delete, insert and subido updates in
 * the Docs methods, run through ClassC's NubeCfdiMy calls; the rest run through its NubeMy calls.
 * The cfd_subido column works as a pending flag. Editing comments, payment data or acuses resets
 * it to 0, and LeerCfdisNoEnviados lists the rows still at 0. GuardarDocsAsBytesMM writes 1, and
 * UpdateDocsyCfdisSubidos writes a value chosen by the caller. Reads build SQL text and return
 * DataTables, and writes return the Boolean reported by the executor.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCfdiFacturaTrasladoNubeMy
    {
        /// <summary>
        /// ClassC runs every SQL command and query in this class, and ClassAb is used only by
        /// GuardarDocsAsBytesMM to pull byte arrays out of a DataRow.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiFacturaTrasladoNubeMy()
        {

        }

        /// <summary>
        /// Sets cfd_subido on the rows matching the key triple through the NubeMy executor.
        /// UpdateDocsAsBytes sends the same statement through the NubeCfdiMy executor, and
        /// UpdateDocsyCfdisSubidos calls both in turn.
        /// </summary>
        public Boolean UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            cmd.CommandText = "UPDATE cfdistraslados SET " +
                                   "cfd_subido = @cfd_subido " +
                                   "WHERE cfd_idlocal = @cfd_idlocal " +
                                   " AND cfd_idsucursal = @cfd_idsucursal " +
                                   " AND cfd_idterminal = @cfd_idterminal;";
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Replaces the comment text and resets cfd_subido to 0, so the row shows up again in
        /// LeerCfdisNoEnviados.
        /// </summary>
        public Boolean UpdateComentarios(int idlocal, int idsucursal, int idterminal,
            string comentarios)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            cmd.CommandText = "UPDATE cfdistraslados SET " +
                                   "cfd_comentarios = @cfd_comentarios, " +
                                   "cfd_subido = 0 " +
                                   "WHERE cfd_idlocal = @cfd_idlocal " +
                                   " AND cfd_idsucursal = @cfd_idsucursal " +
                                   " AND cfd_idterminal = @cfd_idterminal ";
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_comentarios", comentarios);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Works like the comment-only overload but also writes the paid flag and paid date. Every
        /// call overwrites all three fields, so callers must pass the current values for any field
        /// they don't mean to change.
        /// </summary>
        public Boolean UpdateComentarios(int idlocal, int idsucursal, int idterminal, 
            string comentarios, int pagado, DateTime pagadofecha)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            cmd.CommandText = "UPDATE cfdistraslados SET " +
                                   "cfd_comentarios = @cfd_comentarios, " +
                                   "cfd_pagado = @cfd_pagado, " +
                                   "cfd_fechapagado = @cfd_fechapagado, " +
                                   "cfd_subido = 0 " +
                                   "WHERE cfd_idlocal = @cfd_idlocal " +
                                   " AND cfd_idsucursal = @cfd_idsucursal " +
                                   " AND cfd_idterminal = @cfd_idterminal ";
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_comentarios", comentarios);
            cmd.Parameters.AddWithValue("@cfd_pagado", pagado);
            cmd.Parameters.AddWithValue("@cfd_fechapagado", pagadofecha);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// The key values are integers, so they are formatted straight into the SQL text.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // 1900-01-01 is the result whenever no date can be read, so callers must test for this
            // date rather than DateTime.MinValue.
            DateTime Resultado = new DateTime(1900, 1, 1);

            String Cadena = @"SELECT ";
            Cadena += "cfd_fechaprocesocancelacion ";
            Cadena += "FROM cfdistraslados ";
            Cadena += "WHERE cfd_idlocal = " + idlocal.ToString();
            Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            Cadena += " AND cfd_idterminal = " + idterminal.ToString();

            // Three cases fall to the sentinel. A missing row makes Rows[0] throw, and a NULL
            // column makes Convert.ToDateTime reject DBNull. Any error raised by the query itself
            // is swallowed by the same empty catch.
            try
            {
                Resultado =  Convert.ToDateTime(ClassC.LeerTablaNubeMy(Cadena).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch(Exception) { }
            
            return Resultado;
        }

        /// <summary>
        /// Returns the joined projection from LeerInfoBase for one key triple. A key with no match,
        /// or a branch id missing from sucursales, gives a table with no rows.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            String Cadena = LeerInfoBase();
            Cadena += "WHERE cfd_idlocal = " + idlocal.ToString();
            Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            Cadena += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Cadena);
        }

        /// <summary>
        /// Free-text search across several customer and document columns, with optional branch,
        /// terminal, status and paging filters.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, String Letra, 
            String statuss, Boolean limite, int inicio, int tamanio)
        {
            // Doubles backslashes and single quotes so the term can sit inside a MySQL string
            // literal, so a'b becomes a''b. MySQL treats a backslash as an escape by default.
            // Percent and underscore are left alone, so they still act as LIKE wildcards.
            Letra = Letra.Replace("\\", "\\\\").Replace("'", "''");
            String Cadena = LeerInfoBase();
            // The folio must start with the term, while RFC, customer name, vehicle description
            // and UUID only need to contain it. An empty term turns every pattern into '%', which
            // matches any non-NULL value.
            Cadena += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
            Cadena += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
            Cadena += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
            Cadena += " OR cfd_descripcionvehiculo LIKE '%" + Letra + "%' ";
            Cadena += " OR cfd_uuidnumero LIKE '%" + Letra + "%') ";
            // A branch or terminal id of zero or less drops that filter, so passing 0 searches all
            // of them.
            if (idsucursal > 0)
            {
                Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Cadena += " AND cfd_idterminal = " + idterminal.ToString();
            }

            // statuss is pasted in verbatim, so it must already be a non-empty comma-separated SQL
            // list such as 1,2. An empty string produces IN(), which MySQL does not parse.
            Cadena += " AND cfd_status IN(" + statuss + ") ";

            Cadena += " ORDER BY cfd_fechaemision DESC ";
            // MySQL reads LIMIT a,b as offset a and count b. For example, inicio 40 with tamanio
            // 20 returns the 41st to 60th rows of the newest-first order.
            if (limite)
            {
                Cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(Cadena);
        }

        /// <summary>
        /// Lists documents emitted in year Anio, optionally narrowed to month Mes, branch and
        /// terminal, with statuss following the same list rule as the search overload.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string statuss)
        {
            String Cadena = LeerInfoBase();
            Cadena += "WHERE YEAR(cfd_fechaemision) = " + Anio.ToString();
            if (idsucursal > 0)
            {
                Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Cadena += " AND cfd_idterminal = " + idterminal.ToString();
            }
            // A Mes of zero or less keeps the whole year, while Mes 3 narrows the result to March
            // of Anio.
            if (Mes > 0)
            {
                Cadena += " AND MONTH(cfd_fechaemision) = " + Mes.ToString();
            }

            Cadena += " AND cfd_status IN(" + statuss + ") ";
            Cadena += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNubeMy(Cadena);
        }

        /// <summary>
        /// Lists documents stamped within a date range, optionally narrowed by branch and terminal.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio,
            DateTime FechaFin, string statuss)
        {
            String Cadena = LeerInfoBase();
            // Both bounds compare only the date part and include their own day. A range from one
            // day to the same day returns everything stamped that day, whatever times FechaInicio
            // and FechaFin carry. Filtering uses cfd_fechatimbrado, while the ordering below uses
            // cfd_fechaemision.
            Cadena += "WHERE DATE(cfd_fechatimbrado) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Cadena += " AND DATE(cfd_fechatimbrado) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
            {
                Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Cadena += " AND cfd_idterminal = " + idterminal.ToString();
            }
            Cadena += " AND cfd_status IN(" + statuss + ") ";

            Cadena += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNubeMy(Cadena);
        }

        /// <summary>
        /// Returns every column of the rows whose cfd_subido is still 0, read through the NubeMy
        /// reader.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(Boolean limite, int inicio, int tamanio)
        {
            String Cadena = "SELECT * ";
            Cadena += "FROM cfdistraslados ";
            Cadena += "WHERE cfd_subido = 0 ";
            // Ordering by the full key triple gives the same order on every call, which paging
            // needs. Rows flipped to 1 between pages shrink the set, so an increasing inicio then
            // passes over rows that moved up.
            Cadena += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            if (limite)
            {
                Cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassC.LeerTablaNubeMy(Cadena);
        }

        /// <summary>
        /// Shared SELECT prefix for LeerCfdiSingle and the LeerCFDIs overloads. It lists none of
        /// the acuse or document columns, adds the branch internal name, legal name and RFC from
        /// sucursales, and ends with a space so callers can append WHERE directly. The INNER JOIN
        /// drops any row whose cfd_idsucursal has no matching suc_id.
        /// </summary>
        public String LeerInfoBase()
        {
            return "SELECT " +
            "cfd_idlocal, " +
            "cfd_idsucursal, " +
            "cfd_idterminal, " +
            "cfd_serie, " +
            "cfd_folio, " +
            "cfd_tipofactura, " +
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
            "cfd_comentarios, " +
            "cfd_idusuario, " +
            "cfd_enviadoxemail, " +
            "cfd_subido, " +
            "cfd_status, " +
            "suc_nombreinterno, " +
            "suc_razonsocial, " +
            "suc_rfc " +
            "FROM cfdistraslados " +
            "INNER JOIN sucursales " +
            "ON cfd_idsucursal = suc_id ";
        }
        /// <summary>
        /// Detail rows use the same key triple under det_ column names and are read through the
        /// NubeMy reader, like the header queries.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
        {
            String Cadena = "SELECT * ";
            Cadena += "FROM cfdistrasladosdetalle ";
            Cadena += "WHERE det_idlocal = " + idlocal.ToString();
            Cadena += " AND det_idsucursal = " + idsucursal.ToString();
            Cadena += " AND det_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Cadena);
        }

        /// <summary>
        /// Copies the first row of dtCfdi through the NubeCfdiMy executor by deleting any row with
        /// its key and inserting a fresh one with cfd_subido set to 1. Rows after the first are
        /// ignored, and an empty table throws on Rows[0] because nothing here catches.
        /// </summary>
        public Boolean GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            int subido = 1;
            byte[] ArrayAcusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] ArrayAcusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] ArrayDocxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] ArrayDocpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] ArrayDoc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] ArrayDoc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

            // If the delete reports failure, the insert is skipped and false is returned. The two
            // commands run separately, so a failed insert after a successful delete leaves no row
            // for that key.
            Boolean Resultado = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);

            if (Resultado)
            {
                Resultado = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, 
                    ArrayAcusexml, ArrayAcusepdf, ArrayDocxml, ArrayDocpdf, 
                    ArrayDoc80pdf, ArrayDoc58pdf, subido);
            }
            return Resultado;
        }
        /// <summary>
        /// Writes only the key, the six byte arrays and subido. Every other column of
        /// cfdistraslados takes whatever the table supplies on insert.
        /// </summary>
        private Boolean GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, 
            Byte[] acusexml, Byte[] acusepdf, byte[] docxml, byte[] docpdf, 
            byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            cmd.CommandText = "INSERT cfdistraslados " +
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

            return ClassC.EjecutarComandoNubeCfdiMy(cmd);
        }
        /// <summary>
        /// Takes the key from the first row of dtCfdi and sets cfd_subido through the NubeCfdiMy
        /// executor first. Only if that succeeds does it set the flag through the NubeMy executor.
        /// A failure on the first leaves the second untouched, while a failure on the second leaves
        /// the two flags out of step.
        /// </summary>
        public Boolean UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            Boolean Resultado = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);

            if (Resultado)
            {
                Resultado = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            return Resultado;
        }
        /// <summary>
        /// Runs the same UPDATE as UpdateSubidoFactura, sent through the NubeCfdiMy executor
        /// instead.
        /// </summary>
        public Boolean UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            cmd.CommandText = "UPDATE cfdistraslados SET " +
                                   "cfd_subido = @cfd_subido " +
                                   "WHERE cfd_idlocal = @cfd_idlocal " +
                                   " AND cfd_idsucursal = @cfd_idsucursal " +
                                   " AND cfd_idterminal = @cfd_idterminal; ";
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_subido", subido);

            return ClassC.EjecutarComandoNubeCfdiMy(cmd);
        }
        /// <summary>
        /// Overwrites both acuse arrays together and resets cfd_subido to 0, so the row counts as
        /// pending again.
        /// </summary>
        public Boolean UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, Byte[] acusexml, Byte[] acusepdf)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            cmd.CommandText = "UPDATE cfdistraslados SET " +
                                   "cfd_acusexml = @cfd_acusexml, " +
                                   "cfd_acusepdf = @cfd_acusepdf, " +
                                   "cfd_subido = 0 " +
                                   "WHERE cfd_idlocal = @cfd_idlocal " +
                                   " AND cfd_idsucursal = @cfd_idsucursal " +
                                   " AND cfd_idterminal = @cfd_idterminal; ";
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            cmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            return ClassC.EjecutarComandoNubeCfdiMy(cmd);
        }

        /// <summary>
        /// Has no access modifier, so it is private. Its only caller is GuardarDocsAsBytesMM, which
        /// uses it to clear the key's row before the insert.
        /// </summary>
        Boolean DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            cmd.CommandText = "DELETE FROM cfdistraslados " +
                                   "WHERE cfd_idlocal = @cfd_idlocal " +
                                   " AND cfd_idsucursal = @cfd_idsucursal " +
                                   " AND cfd_idterminal = @cfd_idterminal; ";
            cmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeCfdiMy(cmd);
        }

        /// <summary>
        /// Reads every column for one key, byte arrays included, through the NubeCfdiMy reader.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            String Cadena = "SELECT * ";
            Cadena += "FROM cfdistraslados ";
            Cadena += "WHERE cfd_idlocal = " + idlocal.ToString();
            Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            Cadena += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeCfdiMy(Cadena);
        }

        /// <summary>
        /// Reads only the two acuse columns for one key through the NubeCfdiMy reader, and leaves
        /// the document arrays unread.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            String Cadena = "SELECT ";
            Cadena += "cfd_acusexml, ";
            Cadena += "cfd_acusepdf ";
            Cadena += "FROM cfdistraslados ";
            Cadena += "WHERE cfd_idlocal = " + idlocal.ToString();
            Cadena += " AND cfd_idsucursal = " + idsucursal.ToString();
            Cadena += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeCfdiMy(Cadena);
        }
    }
}
