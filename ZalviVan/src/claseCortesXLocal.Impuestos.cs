/*
 * Builds SQL text for two tables: payment-form totals in cortes2formapago and tax lines in
 * cortesivasimpuestos. Read methods concatenate a query, hand it to a ClassC reader and return a
 * decimal, int or DataTable. Each query can be scoped by corte id, by year and optional month, or
 * by an inclusive date range. Write methods do not execute anything; they return SQL script
 * strings that callers concatenate and run as one batch. InsertCortesImpuestosBase produces every
 * INSERT, and the three InsertCortesImpuestos* methods only map DataTable columns onto its
 * parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region Formas de Cobro

        /// <summary>
        /// Totals corf_cantidadm1 for every payment form across a date range, filtered only by the
        /// reembolso flag. ISNULL turns the NULL that SUM gives on an empty match into 0.
        /// </summary>
        public decimal LeerDAxTotal(DateTime Inicio, DateTime Fin, int reembolso)
        {
            // The range starts at midnight of Inicio and ends at 23:59:59 of Fin, so passing the
            // same day twice covers that whole day; any time part of either argument is ignored.
            String Q = "SELECT ";
            Q += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            Q += "FROM cortes2formapago ";
            Q += "WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Q += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Q += " AND corf_reembolso = " + reembolso;

            return ClassC.LeerDecimalLocal(Q);
        }

        /// <summary>
        /// Same total as the date-range version, but scoped to one payment form, sucursal, terminal
        /// and corte X, and read through the connection named by c rather than the local one.
        /// </summary>
        public decimal LeerDAxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago, string c)
        {
            StringBuilder S = new StringBuilder();
            S.AppendLine("SELECT ");
            S.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            S.AppendLine("FROM cortes2formapago ");
            // Every filter is an AND of equalities, so the query returns 0, through ISNULL, when
            // any single id does not match.
            S.AppendFormat("WHERE corf_idformapago = {0} ", idformapago).AppendLine();
            S.AppendFormat("AND corf_idsucursal = {0} ", idsucursal).AppendLine();
            S.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            S.AppendFormat("AND corf_idcortex = {0} ", idcortex).AppendLine();
            S.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();

            return ClassC.LeerDataDecimal(S.ToString(), c);
        }

        /// <summary>
        /// Sums one payment form within one corte X. Unlike the total methods there is no ISNULL
        /// here, so an empty match reaches ClassC.LeerDecimalLocal as NULL and the result depends
        /// on that reader.
        /// </summary>
        public decimal LeerDAx(int idcortex, int idfp, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Q += "FROM cortes2formapago ";
            Q += "WHERE corf_idcortex = " + idcortex;
            Q += " AND corf_idformapago = " + idfp;
            Q += " AND corf_reembolso = " + reembolso;

            return ClassC.LeerDecimalLocal(Q);
        }

        /// <summary>
        /// Same sum as the per-corte overload, but filtered by calendar year of corf_fecha.
        /// </summary>
        public decimal LeerDAx(int Anio, int Mes, int idfp, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Q += "FROM cortes2formapago ";
            Q += "WHERE YEAR(corf_fecha) = " + Anio;
            Q += " AND corf_idformapago = " + idfp;
            Q += " AND corf_reembolso = " + reembolso;
            //Consultar uno en particular
            if (Mes > 0)
            {
                Q += " AND MONTH(corf_fecha) = " + Mes;
            }

            return ClassC.LeerDecimalLocal(Q);
        }

        /// <summary>
        /// Sums one payment form over a date range, using the same midnight-to-23:59:59 bounds as
        /// LeerDAxTotal.
        /// </summary>
        public decimal LeerDAx(DateTime Inicio, DateTime Fin, int idfp, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Q += "FROM cortes2formapago ";
            Q += "WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Q += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Q += " AND corf_idformapago = " + idfp;
            Q += " AND corf_reembolso = " + reembolso;

            return ClassC.LeerDecimalLocal(Q);
        }


        /// <summary>
        /// Sums a corte X while keeping only rows whose corf_idticket is 0, which leaves out every
        /// row tied to a ticket.
        /// </summary>
        public decimal LeerDAxTotalFG(int idcortex, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Q += "FROM cortes2formapago ";
            Q += "WHERE corf_idticket = 0 ";
            Q += " AND corf_idcortex = " + idcortex;
            Q += " AND corf_reembolso = " + reembolso;

            return ClassC.LeerDecimalLocal(Q);
        }

        /// <summary>
        /// Returns one row per payment form in a corte X, with its summed amount and its catalog
        /// description.
        /// </summary>
        public DataTable LeerDAxMostrar(int idcortex, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Q += "corf_idformapago, ";
            Q += "cat_descripcioninterna ";
            Q += "FROM cortes2formapago ";
            // The INNER JOIN drops any payment row whose corf_idformapago has no matching cat_id,
            // so those amounts are absent from this table even though the plain sums include them.
            Q += "INNER JOIN zzcat33formadepago ";
            Q += "ON corf_idformapago = cat_id ";
            Q += " WHERE corf_idcortex = " + idcortex;
            Q += " AND corf_reembolso = " + reembolso;
            // The description is grouped alongside the id because every non-aggregated selected
            // column must appear in GROUP BY.
            Q += " GROUP BY ";
            Q += " corf_idformapago, ";
            Q += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Per-payment-form breakdown by year, with an optional month filter that follows the same
        /// rule as LeerDAx.
        /// </summary>
        public DataTable LeerDAxMostrar(int Anio, int Mes, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Q += "corf_idformapago, ";
            Q += "cat_descripcioninterna ";
            Q += "FROM cortes2formapago ";
            Q += "INNER JOIN zzcat33formadepago ";
            Q += "ON corf_idformapago = cat_id ";
            Q += " WHERE YEAR(corf_fecha) = " + Anio;
            Q += " AND corf_reembolso = " + reembolso;
            //Consultar uno en particular
            if (Mes > 0)
            {
                Q += " AND MONTH(corf_fecha) = " + Mes;
            }
            Q += " GROUP BY ";
            Q += " corf_idformapago, ";
            Q += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(Q);
        }


        /// <summary>
        /// Per-payment-form breakdown for an inclusive date range, with the end day extended to
        /// 23:59:59.
        /// </summary>
        public DataTable LeerDAxMostrar(DateTime Inicio, DateTime Fin, int reembolso)
        {
            String Q = "SELECT ";
            Q += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Q += "corf_idformapago, ";
            Q += "cat_descripcioninterna ";
            Q += "FROM cortes2formapago ";
            Q += "INNER JOIN zzcat33formadepago ";
            Q += "ON corf_idformapago = cat_id ";
            Q += " WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Q += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Q += " AND corf_reembolso = " + reembolso;
            Q += " GROUP BY ";
            Q += " corf_idformapago, ";
            Q += " cat_descripcioninterna";
            
            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Reads payment rows not yet sent (corf_enviado = 0) for one sucursal and terminal,
        /// optionally one page at a time. The page syntax depends on which connection name is
        /// passed.
        /// </summary>
        public DataTable LeerCortesFormasDA(int idsucursal, int idterminal, bool limite, int inicio,
            int tamanio, string conexion)
        {
            String Q = "SELECT * ";
            Q += "FROM cortes2formapago ";
            Q += "WHERE corf_enviado = 0 ";
            Q += " AND corf_idsucursal = " + idsucursal;
            Q += " AND corf_idterminal = " + idterminal;
            // A stable ORDER BY is required before paging, so that consecutive pages neither
            // repeat nor skip rows; OFFSET/FETCH also needs an ORDER BY to parse.
            Q += " ORDER BY ";
            Q += " corf_idsucursal ASC, ";
            Q += " corf_idticket ASC, ";
            Q += " corf_idtemp ASC ";

            switch (conexion)
            {
                // clocal and cnube share the OFFSET/FETCH form; for example inicio 200 and tamanio
                // 100 skip 200 rows and return rows 201 to 300.
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        Q += " OFFSET " + inicio + " ROWS ";
                        Q += " FETCH NEXT " + tamanio + " ROWS ONLY ";
                    }
                    break;
                // cnubemy uses the MySQL form LIMIT offset,count with the same two numbers. Any
                // other connection name, or limite false, returns every unsent row.
                case "cnubemy":
                    if (limite)
                    {
                        Q += " LIMIT " + inicio + "," + tamanio;
                    }
                    break;
            }

            return ClassC.LeerDataTable(Q, conexion);
        }

        #endregion Formas de Cobro

        #region Impuestos

        /// <summary>
        /// Builds one script that first deletes the existing tax lines for the listed receipts,
        /// then inserts every row of dtTraslados. The DELETE comes first so that re-sending
        /// receipts replaces their lines instead of duplicating them.
        /// </summary>
        public string InsertCortesImpuestos(int idsucursal, int idterminal, string recibos, DataTable dtTraslados)
        {
            //DELETE
            string Q = DeleteTrasladosRecibos(idsucursal, idterminal, recibos);
            //INSERT
            foreach (DataRow r in dtTraslados.Rows)
            {
                // Every key and amount is copied from the row's own cori_ columns, so the source
                // table must already have the cortesivasimpuestos layout. A missing column or a
                // DBNull in an int or decimal column throws during conversion.
                int s = Convert.ToInt32(r["cori_idsucursal"]);
                int t = Convert.ToInt32(r["cori_idterminal"]);
                int u = Convert.ToInt32(r["cori_idticket"]);
                int v = Convert.ToInt32(r["cori_idtemp"]);
                DateTime w = Convert.ToDateTime(r["cori_fecha"]);
                int x = Convert.ToInt32(r["cori_idimpuesto"]);
                string a = r["cori_impuesto"].ToString();
                int m = Convert.ToInt32(r["cori_m2"]);
                decimal tc = Convert.ToDecimal(r["cori_tipocambio"], mexico);
                // Decimals are parsed with the mexico format provider. The local letters do not
                // follow column order: n to q hold the m1 amounts and f to R hold the m2 amounts,
                // and they are passed in that order to match InsertCortesImpuestosBase.
                decimal b = Convert.ToDecimal(r["cori_base"], mexico);
                decimal c = Convert.ToDecimal(r["cori_baseacumulado"], mexico);
                decimal d = Convert.ToDecimal(r["cori_traslado"], mexico);
                decimal e = Convert.ToDecimal(r["cori_total"], mexico);
                decimal n = Convert.ToDecimal(r["cori_basem1"], mexico);
                decimal o = Convert.ToDecimal(r["cori_baseacumuladom1"], mexico);
                decimal p = Convert.ToDecimal(r["cori_trasladom1"], mexico);
                decimal q = Convert.ToDecimal(r["cori_totalm1"], mexico);
                decimal f = Convert.ToDecimal(r["cori_basem2"], mexico);
                decimal g = Convert.ToDecimal(r["cori_baseacumuladom2"], mexico);
                decimal h = Convert.ToDecimal(r["cori_trasladom2"], mexico);
                decimal R = Convert.ToDecimal(r["cori_totalm2"], mexico);
                int i = Convert.ToInt32(r["cori_idarticulo"]);
                int j = Convert.ToInt32(r["cori_idcliente"]);
                int k = Convert.ToInt32(r["cori_idusuario"]);
                int l = Convert.ToInt32(r["cori_idvendedor"]);
                int y = Convert.ToInt32(r["cori_idmarca"]);
                int z = Convert.ToInt32(r["cori_idcla1"]);
                int aa = Convert.ToInt32(r["cori_idcla2"]);
                int ab = Convert.ToInt32(r["cori_idcortex"]);
                int ac = Convert.ToInt32(r["cori_idcortez"]);
                // Rows inserted here are marked with cori_enviado 1, unlike the two ticket-based
                // builders, which write 0.
                int ad = 1;

                Q += InsertCortesImpuestosBase(s, t.ToString(), u.ToString(), v, w, x, a, m, tc, b, c, d, e, n, o, p, q, f, g, h,
                    R, i, j, k, l, y, z, aa, ab, ac, ad);
            }
            return Q;
        }

        /// <summary>
        /// Turns the tax rows of one ticket (tra_ columns) into INSERT statements. The ticket,
        /// customer, user, seller and corte ids and the date come from the parameters and are
        /// shared by all rows.
        /// </summary>
        public string InsertCortesImpuestos(int idsucursal, int idterminal, int idticket, int idcliente, int idusuario,
            int idvendedor, int idtemp, int idcortex, int idcortez, DateTime fecha, DataTable dtTraslados)
        {
            string Q = string.Empty;
            foreach (DataRow r in dtTraslados.Rows)
            {
                int x = Convert.ToInt32(r["tra_idimpuesto"]);
                string a = r["tra_impuesto"].ToString();
                int m = Convert.ToInt32(r["tra_m2"]);
                decimal tc = Convert.ToDecimal(r["tra_tipocambio"], mexico);
                decimal b = Convert.ToDecimal(r["tra_base"], mexico);
                decimal c = Convert.ToDecimal(r["tra_baseacumulado"], mexico);
                decimal d = Convert.ToDecimal(r["tra_traslado"], mexico);
                decimal e = Convert.ToDecimal(r["tra_total"], mexico);
                // In this method f to R hold the m1 amounts and n to q hold the m2 amounts, which
                // is the reverse of the lettering in the overload above; the argument order still
                // lines up with the base method's m1-then-m2 parameters.
                decimal f = Convert.ToDecimal(r["tra_basem1"], mexico);
                decimal g = Convert.ToDecimal(r["tra_baseacumuladom1"], mexico);
                decimal h = Convert.ToDecimal(r["tra_trasladom1"], mexico);
                decimal R = Convert.ToDecimal(r["tra_totalm1"], mexico);
                decimal n = Convert.ToDecimal(r["tra_basem2"], mexico);
                decimal o = Convert.ToDecimal(r["tra_baseacumuladom2"], mexico);
                decimal p = Convert.ToDecimal(r["tra_trasladom2"], mexico);
                decimal q = Convert.ToDecimal(r["tra_totalm2"], mexico);
                int i = Convert.ToInt32(r["tra_idarticulo"]);
                int y = Convert.ToInt32(r["tra_idmarca"]);
                int z = Convert.ToInt32(r["tra_idcla1"]);
                int aa = Convert.ToInt32(r["tra_idcla2"]);
                // These lines are written with cori_enviado 0.
                int ad = 0;

                string Qcp = InsertCortesImpuestosBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                        fecha, x, a, m, tc, b, c, d, e, f, g, h, R, n, o, p, q, i,
                        idcliente, idusuario, idvendedor, y, z, aa, idcortex, idcortez, ad);

                Q += Qcp;
                // Each row receives the next idtemp after the caller's starting value, so a start
                // of 5 with three rows yields 5, 6 and 7. SiguienteIdTempImpuestos can supply that
                // start.
                idtemp++;
            }

            return Q;
        }

        /// <summary>
        /// Same mapping as the ticket-based overload, but it reads tici_ columns and writes zero
        /// for the three accumulated-base fields, because this source has no accumulated values.
        /// </summary>
        public string InsertCortesImpuestosCobrado(int idsucursal, int idterminal, int idticket, int idcliente, int idusuario,
            int idvendedor, int idtemp, int idcortex, int idcortez, DateTime fecha, DataTable dtTrasladoscp)
        {
            string Q = string.Empty;
            foreach (DataRow r in dtTrasladoscp.Rows)
            {
                int x = Convert.ToInt32(r["tici_idimpuesto"]);
                string a = r["tici_impuesto"].ToString();
                int m = Convert.ToInt32(r["tici_m2"]);
                decimal tc = Convert.ToDecimal(r["tici_tipocambio"], mexico);
                decimal b = Convert.ToDecimal(r["tici_base"], mexico);
                // c, g and o are the accumulated bases for the base currency, m1 and m2; all three
                // are fixed at 0.00.
                decimal c = 0.00M;
                decimal d = Convert.ToDecimal(r["tici_traslado"], mexico);
                decimal e = Convert.ToDecimal(r["tici_total"], mexico);
                decimal f = Convert.ToDecimal(r["tici_basem1"], mexico);
                decimal g = 0.00M;
                decimal h = Convert.ToDecimal(r["tici_trasladom1"], mexico);
                decimal R = Convert.ToDecimal(r["tici_totalm1"], mexico);
                decimal n = Convert.ToDecimal(r["tici_basem2"], mexico);
                decimal o = 0.00M;
                decimal p = Convert.ToDecimal(r["tici_trasladom2"], mexico);
                decimal q = Convert.ToDecimal(r["tici_totalm2"], mexico);
                int i = Convert.ToInt32(r["tici_idarticulo"]);
                int y = Convert.ToInt32(r["tici_idmarca"]);
                int z = Convert.ToInt32(r["tici_idcla1"]);
                int aa = Convert.ToInt32(r["tici_idcla2"]);
                int ad = 0;

                string Qcp = InsertCortesImpuestosBase(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp,
                        fecha, x, a, m, tc, b, c, d, e, f, g, h, R, n, o, p, q, i,
                        idcliente, idusuario, idvendedor, y, z, aa, idcortex, idcortez, ad);

                Q += Qcp;
                // idtemp advances per row exactly as in InsertCortesImpuestos, so the caller's
                // starting value must not collide with ids already stored for the ticket.
                idtemp++;
            }

            return Q;
        }

        /// <summary>
        /// Formats one INSERT for cortesivasimpuestos from 31 values, in the same order as the
        /// column list. idterminal and idticket arrive as strings and are placed unquoted, so they
        /// must already be numeric text.
        /// </summary>
        public string InsertCortesImpuestosBase(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha,
            int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal baseacumulado, decimal traslado,
            decimal total, decimal basem1, decimal baseacumuladom1, decimal trasladom1, decimal totalm1, decimal basem2,
            decimal baseacumuladom2, decimal trasladom2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor,
            int idmarca, int idcla1, int idcla2, int idcortex, int idcortez, int enviado)
        {
            // Each statement ends with a semicolon and a newline so that callers can append
            // several of them into one batch string.
            string Q = string.Format("INSERT cortesivasimpuestos " +
                    "(cori_idsucursal, " +
                    "cori_idterminal, " +
                    "cori_idticket, " +
                    "cori_idtemp, " +
                    "cori_fecha, " +
                    "cori_idimpuesto, " +
                    "cori_impuesto, " +
                    "cori_m2, " +
                    "cori_tipocambio, " +
                    "cori_base, " +
                    "cori_baseacumulado, " +
                    "cori_traslado, " +
                    "cori_total, " +
                    "cori_basem1, " +
                    "cori_baseacumuladom1, " +
                    "cori_trasladom1, " +
                    "cori_totalm1, " +
                    "cori_basem2, " +
                    "cori_baseacumuladom2, " +
                    "cori_trasladom2, " +
                    "cori_totalm2, " +
                    "cori_idarticulo, " +
                    "cori_idcliente, " +
                    "cori_idusuario, " +
                    "cori_idvendedor, " +
                    "cori_idmarca, " +
                    "cori_idcla1, " +
                    "cori_idcla2, " +
                    "cori_idcortex, " +
                    "cori_idcortez, " +
                    "cori_enviado) " +
                "VALUES " +
                "(" +
                "{0}, " + //cori_idsucursal
                "{1}, " + //cori_idterminal
                "{2}, " + //cori_idticket
                "{3}, " + //cori_idtemp
                "'{4}', " + //cori_fecha
                "{5}, " + //cori_idimpuesto
                "'{6}', " + //cori_impuesto
                "{7}, " + //cori_m2
                "{8}, " + //cori_tipocambio
                "{9}, " + //cori_base
                "{10}, " + //cori_baseacumulado
                "{11}, " + //cori_traslado
                "{12}, " + //cori_total
                "{13}, " + //cori_basem1
                "{14}, " + //cori_baseacumuladom1
                "{15}, " + //cori_trasladom1
                "{16}, " + //cori_totalm1
                "{17}, " + //cori_basem2
                "{18}, " + //cori_baseacumuladom2
                "{19}, " + //cori_trasladom2
                "{20}, " + //cori_totalm2
                "{21}, " + //cori_idarticulo
                "{22}, " + //cori_idcliente
                "{23}, " + //cori_idusuario
                "{24}, " + //cori_idvendedor
                "{25}, " + //cori_idmarca
                "{26}, " + //cori_idcla1
                "{27}, " + //cori_idcla2
                "{28}, " + //cori_idcortex
                "{29}, " + //cori_idcortez
                "{30} " + // cori_enviado
                ");" + Environment.NewLine,
                idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto,
                impuesto?.Replace("'", "''"), m2, tipocambio, basee, baseacumulado, traslado, total, basem1, baseacumuladom1, trasladom1, totalm1,
                basem2, baseacumuladom2, trasladom2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca,
                idcla1, idcla2, idcortex, idcortez, enviado);

            return Q;
        }

        /// <summary>
        /// Returns an UPDATE that sets the sent flag on every tax line of one corte Z; the
        /// statement is built here and not run.
        /// </summary>
        public string UpdateTraslados(int idcortez, int enviado)
        {
            StringBuilder S = new StringBuilder();
            S.AppendLine("UPDATE cortesivasimpuestos SET ");
            S.AppendFormat("cori_enviado = {0} ", enviado).AppendLine();
            S.AppendFormat("WHERE cori_idcortez = {0};", idcortez).AppendLine();

            return S.ToString();
        }

        /// <summary>
        /// Returns an UPDATE that sets the sent flag on every tax line of one sucursal and
        /// terminal, whatever their corte or ticket.
        /// </summary>
        public string UpdateTraslados(int idsucursal, int idterminal, int enviado)
        {
            StringBuilder S = new StringBuilder();
            S.AppendLine("UPDATE cortesivasimpuestos SET ");
            S.AppendFormat("cori_enviado = {0} ", enviado).AppendLine();
            S.AppendFormat("WHERE cori_idsucursal = {0} ", idsucursal).AppendLine();
            S.AppendFormat("AND cori_idterminal = {0};", idterminal).AppendLine();

            return S.ToString();
        }

        /// <summary>
        /// Builds one UPDATE per row of dtTraslados, matching on the full row key of sucursal,
        /// terminal, corte X, ticket and idtemp, so only those exact lines change. An empty table
        /// gives an empty string.
        /// </summary>
        public string UpdateTraslados(DataTable dtTraslados, int enviado)
        {
            StringBuilder S = new StringBuilder();
            //update custom
            foreach (DataRow r in dtTraslados.Rows)
            {
                int idsucursal = Convert.ToInt32(r["cori_idsucursal"]);
                int idterminal = Convert.ToInt32(r["cori_idterminal"]);
                int idcortex = Convert.ToInt32(r["cori_idcortex"]);
                int idticket = Convert.ToInt32(r["cori_idticket"]);
                int idtemp = Convert.ToInt32(r["cori_idtemp"]);
                // Each statement is built on a single line, and only the final AppendLine
                // separates it from the next row's statement.
                S.Append("UPDATE cortesivasimpuestos SET ");
                S.AppendFormat("cori_enviado = {0} ", enviado);
                S.AppendFormat("WHERE cori_idsucursal = {0} ", idsucursal);
                S.AppendFormat("AND cori_idterminal = {0} ", idterminal);
                S.AppendFormat("AND cori_idcortex = {0} ", idcortex);
                S.AppendFormat("AND cori_idticket = {0} ", idticket);
                S.AppendFormat("AND cori_idtemp = {0};", idtemp).AppendLine();
            }
            return S.ToString();
        }

        /// <summary>
        /// Returns a DELETE for the tax lines of the listed tickets in one sucursal and terminal.
        /// The ticket list is first normalised by ListaEnteros.
        /// </summary>
        public string DeleteTrasladosRecibos(int idsucursal, int idterminal, string recibos)
        {
            return string.Format("DELETE FROM cortesivasimpuestos " +
                    "WHERE cori_idsucursal = {0} " +
                    " AND cori_idterminal = {1} " +
                    " AND cori_idticket IN({2});" + Environment.NewLine,
                    idsucursal, idterminal, ListaEnteros(recibos));
        }

        /// <summary>
        /// Rewrites a comma-separated list so that it contains only integers in invariant format,
        /// for example " 12, 7,,30 " becomes "12,7,30". Null, empty or whitespace input returns an
        /// empty string.
        /// </summary>
        private static string ListaEnteros(string valores)
        {
            if (string.IsNullOrWhiteSpace(valores))
            {
                return string.Empty;
            }
            // Blank entries are dropped after trimming. long.Parse throws FormatException for any
            // non-integer entry and OverflowException for a value outside the long range, so bad
            // input stops the whole script from being built.
            return string.Join(",", valores.Split(',')
                .Select(v => v.Trim())
                .Where(v => v.Length > 0)
                .Select(v => long.Parse(v, NumberStyles.Integer, CultureInfo.InvariantCulture)
                    .ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Reads every tax line for a ticket id. The filter uses only cori_idticket, so lines with
        /// that id from any sucursal or terminal are returned.
        /// </summary>
        public DataTable LeerCorteImpuestos(int idticket)
        {
            String Q = "SELECT * ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_idticket = " + idticket;

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Returns the highest idtemp stored for the ticket plus one, or 1 when the ticket has no
        /// lines yet, because ISNULL maps the NULL MAX to 0 before the addition.
        /// </summary>
        public int SiguienteIdTempImpuestos(int idsucursal, int idterminal, int idticket)
        {
            String Q = "SELECT ";
            Q += "ISNULL(MAX(cori_idtemp), 0) + 1 AS cori_idtemp ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_idsucursal = " + idsucursal;
            Q += " AND cori_idterminal = " + idterminal;
            Q += " AND cori_idticket = " + idticket;

            return ClassC.LeerIntLocal(Q);
        }

        /// <summary>
        /// Summarises one corte X by cla1 and tax, summing only the m1 amounts. The result is
        /// ordered by tax id, so rows for the same tax from different cla1 groups sit together.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idcortex)
        {
            String Q = "SELECT ";
            Q += "cori_idcla1, ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_idcortex = " + idcortex;
            Q += " GROUP BY ";
            Q += " cori_idcla1, ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";
            Q += " ORDER BY ";
            Q += " cori_idimpuesto ASC";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Same cla1-by-tax summary filtered by year of cori_fecha; a Mes of 0 or less means the
        /// whole year.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int Anio, int Mes)
        {
            String Q = "SELECT ";
            Q += "cori_idcla1, ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE YEAR(cori_fecha) = " + Anio;
            //Consultar uno en particular
            if (Mes > 0)
            {
                Q += " AND MONTH(cori_fecha) = " + Mes;
            }
            Q += " GROUP BY ";
            Q += " cori_idcla1, ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";
            Q += " ORDER BY ";
            Q += " cori_idimpuesto ASC";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Same cla1-by-tax summary for an inclusive date range that ends at 23:59:59 of Fin.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(DateTime Inicio, DateTime Fin)
        {
            String Q = "SELECT ";
            Q += "cori_idcla1, ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Q += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Q += " GROUP BY ";
            Q += " cori_idcla1, ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";
            Q += " ORDER BY ";
            Q += " cori_idimpuesto ASC";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Goes one level deeper than the cla1 summary, grouping by cla1, cla2 and tax. It is
        /// ordered by cla1 and then cla2, so each cla2 block follows its cla1; the tax order inside
        /// a block is not fixed by the query.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idcortex)
        {
            String Q = "SELECT ";
            Q += "cori_idcla1, ";
            Q += "cori_idcla2, ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_idcortex = " + idcortex;
            Q += " GROUP BY ";
            Q += " cori_idcla1, ";
            Q += " cori_idcla2, ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";
            Q += " ORDER BY ";
            Q += " cori_idcla1 ASC, ";
            Q += " cori_idcla2 ASC ";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// cla1/cla2 summary by year, with the optional month filter applied before GROUP BY.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int Anio, int Mes)
        {
            String Q = "SELECT ";
            Q += "cori_idcla1, ";
            Q += "cori_idcla2, ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE YEAR(cori_fecha) = " + Anio;
            //Consultar uno en particular
            if (Mes > 0)
            {
                Q += " AND MONTH(cori_fecha) = " + Mes;
            }
            Q += " GROUP BY ";
            Q += " cori_idcla1, ";
            Q += " cori_idcla2, ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";
            Q += " ORDER BY ";
            Q += " cori_idcla1 ASC, ";
            Q += " cori_idcla2 ASC ";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// cla1/cla2 summary for an inclusive date range.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(DateTime Inicio, DateTime Fin)
        {
            String Q = "SELECT ";
            Q += "cori_idcla1, ";
            Q += "cori_idcla2, ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Q += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Q += " GROUP BY ";
            Q += " cori_idcla1, ";
            Q += " cori_idcla2, ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";
            Q += " ORDER BY ";
            Q += " cori_idcla1 ASC, ";
            Q += " cori_idcla2 ASC ";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Collapses every classification, giving one row of m1 sums per tax for a corte X. No
        /// ORDER BY is applied, so row order is left to the database.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idcortex)
        {
            String Q = "SELECT ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_idcortex = " + idcortex;
            Q += " GROUP BY ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Per-tax totals by year, with an optional month filter.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int Anio, int Mes)
        {
            String Q = "SELECT ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE YEAR(cori_fecha) = " + Anio;
            //Consultar uno en particular
            if (Mes > 0)
            {
                Q += " AND MONTH(cori_fecha) = " + Mes;
            }
            Q += " GROUP BY ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";

            return ClassC.LeerTablaLocal(Q);
        }

        /// <summary>
        /// Per-tax totals for an inclusive date range; it uses the same m1 columns as the other
        /// summaries, so m2 amounts never appear in these reports.
        /// </summary>
        public DataTable LeerImpuestosXTotal(DateTime Inicio, DateTime Fin)
        {
            String Q = "SELECT ";
            Q += "cori_idimpuesto, ";
            Q += "cori_impuesto, ";
            Q += "SUM(cori_basem1) AS cori_basem1, ";
            Q += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Q += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Q += "SUM(cori_totalm1) AS cori_totalm1 ";
            Q += "FROM cortesivasimpuestos ";
            Q += "WHERE cori_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Q += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Q += " GROUP BY ";
            Q += " cori_idimpuesto, ";
            Q += " cori_impuesto ";

            return ClassC.LeerTablaLocal(Q);
        }
        #endregion Impuestos
    }
}
