/*
 * Builds and runs SQL against five tables keyed by sucursal, terminal and cortex ids:
 * cortesxservicioslibres, articulosremovidoscuentas, articulosremovidosrecibos,
 * cortesxaperturadecaja, and the cortes rows handled by the RC helpers. Each read method formats a
 * SELECT and hands it to ClassC, with either a connection string from the caller, the cloud string
 * ClassAb.Cnube, or one of ClassC's Local readers. The Insert and Delete methods shown return
 * statement text, one statement or statement pair per source row, which the caller must execute.
 * The two UpdateAperturaX overloads are the only methods here that bind parameters, and they run
 * at once through ClassC.EjecutarComandoLocal.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Returns the next free sl_id for this sucursal and terminal, MAX(sl_id) plus one, so a
        /// highest id of 41 gives 42, in the row tagged col_x 0. The ver_id values from versatile
        /// follow in rows tagged col_x 1. Ordering by col_x puts the next id first, so callers can
        /// read it from row 0.
        /// </summary>
        public DataTable SiguienteIdServicioLibreNube(int idsucursal, int idterminal)
        {
            // The string from ClassC.CondicionIf is written in front of the parentheses as the SQL
            // function applied to the value and 0, in both selects. When no rows match, MAX gives
            // NULL, so what the first row holds then depends on how that function treats NULL.
            string opRowsCount = ClassC.CondicionIf();
            // The read goes to the cloud connection held in ClassAb.Cnube, not to a connection
            // supplied by the caller.
            string conexion = ClassAb.Cnube;

            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT * FROM ");
            sqlSelect.AppendLine("(");
            // A UNION takes its column names from its first SELECT, so the versatile value also
            // comes back under sl_id. The tic_id alias in the second SELECT does not name any
            // output column.
            sqlSelect.AppendFormat("SELECT {0}(MAX(sl_id), 0) + 1 AS sl_id, 0 AS col_x FROM cortesxservicioslibres WHERE sl_idsucursal = {1} AND sl_idterminal = {2}", opRowsCount, idsucursal, idterminal).AppendLine();
            // UNION, not UNION ALL, removes duplicate rows. The two parts cannot collide because
            // col_x differs, but repeated ver_id values in versatile collapse into one row.
            sqlSelect.AppendLine("UNION ");
            sqlSelect.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", opRowsCount).AppendLine();
            sqlSelect.AppendLine(") AS V ");
            sqlSelect.AppendLine("ORDER BY V.col_x ASC");

            // ClassC.LeerDataTable receives the finished text and the cloud connection string, and
            // its table is returned unchanged.
            return ClassC.LeerDataTable(sqlSelect.ToString(), conexion);
        }

        /// <summary>
        /// Lists the sl_status = 1 rows of one cortex with the employee short name and the payment
        /// form's internal description, ordered by sl_folio. The INNER JOINs drop any row whose
        /// sl_idusuario has no zzempleados match or whose sl_idformapago has no zzcat33formadepago
        /// match. The list can therefore be shorter than what LeerServiciosLibresTabla returns for
        /// the same ids.
        /// </summary>
        public DataTable LeerCortesServicioLibreLista(int idsucursal, int idterminal, int idcortex, string conexion)
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT ");
            sqlSelect.AppendLine("cortesxservicioslibres.*, ");
            sqlSelect.AppendLine("empl_nombrecorto, ");
            sqlSelect.AppendLine("cat_descripcioninterna ");
            sqlSelect.AppendLine("FROM cortesxservicioslibres ");
            sqlSelect.AppendLine("INNER JOIN zzempleados ");
            sqlSelect.AppendLine("ON sl_idusuario = empl_id ");
            sqlSelect.AppendLine("INNER JOIN zzcat33formadepago ");
            sqlSelect.AppendLine("ON sl_idformapago = cat_id ");
            sqlSelect.AppendLine("WHERE sl_status = 1 ");
            sqlSelect.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sqlSelect.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sqlSelect.AppendFormat("AND sl_idcortex = {0} ", idcortex).AppendLine();
            sqlSelect.AppendLine("ORDER BY sl_folio ASC;");

            return ClassC.LeerDataTable(sqlSelect.ToString(), conexion);
        }

        /// <summary>
        /// Totals sl_importem1 per payment-form description over the same active rows. A form with
        /// no rows forms no group, so an empty cortex gives an empty table rather than zeros.
        /// ISNULL only turns a group whose amounts are all NULL into 0, and rows with an unmatched
        /// sl_idformapago are left out by the join.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortex, string conexion)
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT ");
            sqlSelect.AppendLine("cat_descripcioninterna, ");
            sqlSelect.AppendLine("ISNULL(SUM(sl_importem1), 0) AS sl_importem1 ");
            sqlSelect.AppendLine("FROM cortesxservicioslibres ");
            sqlSelect.AppendLine("INNER JOIN zzcat33formadepago ");
            sqlSelect.AppendLine("ON sl_idformapago = cat_id ");
            sqlSelect.AppendLine("WHERE sl_status = 1 ");
            sqlSelect.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sqlSelect.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sqlSelect.AppendFormat("AND sl_idcortex = {0} ", idcortex).AppendLine();
            sqlSelect.AppendLine("GROUP BY cat_descripcioninterna;");

            return ClassC.LeerDataTable(sqlSelect.ToString(), conexion);
        }

        /// <summary>
        /// Returns every column of every row for the three ids, with no sl_status filter and no
        /// joins, so inactive rows are included. The connection string comes in as c.
        /// </summary>
        public DataTable LeerServiciosLibresTabla(int idsucursal, int idterminal, int idcortex, string c)
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT * ");
            sqlSelect.AppendLine("FROM cortesxservicioslibres ");
            sqlSelect.AppendFormat("WHERE sl_idsucursal = {0} ", idsucursal).AppendLine();
            sqlSelect.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sqlSelect.AppendFormat("AND sl_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(sqlSelect.ToString(), c);
        }

        //INSERT ArticulosRemovidosCuentas
        public string InsertArtRemCuenta(DataTable dt)
        {
            // Turns each row of dt into one INSERT for articulosremovidoscuentas and joins them
            // into a single batch. When ClassAb.DatatableWhithRows reports false, the result is an
            // empty string, so callers get no statements.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return String.Empty;
            }

            StringBuilder sqlInsert = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                // Rescatar la información
                int idsucursal = Convert.ToInt32(dr["artr_idsucursal"]);
                // Every artr_ column read here must exist in dt. A DBNull in a numeric or date
                // column makes Convert throw InvalidCastException and ends the whole batch. A
                // DBNull in the two text columns becomes an empty string.
                int idterminal = Convert.ToInt32(dr["artr_idterminal"]);
                int idcortez = Convert.ToInt32(dr["artr_idcortez"]);
                int idcortex = Convert.ToInt32(dr["artr_idcortex"]);
                int idarticulo = Convert.ToInt32(dr["artr_idarticulo"]);
                string articulo = Convert.ToString(dr["artr_articulo"]);
                int idusuario = Convert.ToInt32(dr["artr_idusuario"]);
                string usuario = Convert.ToString(dr["artr_usuario"]);
                decimal cantidad = Convert.ToDecimal(dr["artr_cantidad"]);
                decimal precio = Convert.ToDecimal(dr["artr_precio"]);
                DateTime fecha = Convert.ToDateTime(dr["artr_fecha"]);
                // The row's own artr_enviado value is not read: every generated statement stores
                // 1.
                int enviado = 1; // Siempre se inserta en el original

                // AppendLine adds a break after each statement, whose text already ends with one,
                // so statements in the batch are separated by a blank line.
                sqlInsert.AppendLine(InsertArtRemCuentaBase(idsucursal, idterminal, idcortez, idcortex,
                    idarticulo, articulo, idusuario, usuario, cantidad, precio, fecha, enviado));

            }

            // Returns the whole batch as one string; no statement is run here.
            return sqlInsert.ToString();
        }

        /// <summary>
        /// Builds one INSERT with the values written straight into the text, in the listed column
        /// order, so argument order must match that list. Integers, cantidad and precio go in bare;
        /// the two text values and the date go in single quotes.
        /// </summary>
        public string InsertArtRemCuentaBase(int idsucursal, int idterminal, int idcortez, int idcortex,
           int idarticulo, string articulo, int idusuario, string usuario, decimal cantidad, decimal precio,
           DateTime fecha, int enviado)
        {
            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.AppendLine("INSERT articulosremovidoscuentas (");
            sqlInsert.AppendLine("artr_idsucursal, ");
            sqlInsert.AppendLine("artr_idterminal, ");
            sqlInsert.AppendLine("artr_idcortez, ");
            sqlInsert.AppendLine("artr_idcortex, ");
            sqlInsert.AppendLine("artr_idarticulo , ");
            sqlInsert.AppendLine("artr_articulo, ");
            sqlInsert.AppendLine("artr_idusuario, ");
            sqlInsert.AppendLine("artr_usuario, ");
            sqlInsert.AppendLine("artr_cantidad, ");
            sqlInsert.AppendLine("artr_precio, ");
            sqlInsert.AppendLine("artr_fecha, ");
            sqlInsert.AppendLine("artr_enviado ");
            sqlInsert.AppendLine(") VALUES (");
            sqlInsert.AppendFormat("{0}, ", idsucursal).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idterminal).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idcortez).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idcortex).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idarticulo).AppendLine();
            // Single quotes inside the text are doubled so the literal stays closed; for example
            // can't becomes 'can''t'. A null string formats as nothing, giving ''.
            sqlInsert.AppendFormat("'{0}',", articulo?.Replace("'", "''")).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idusuario).AppendLine();
            sqlInsert.AppendFormat("'{0}',", usuario?.Replace("'", "''")).AppendLine();
            // AppendFormat with no provider uses the current culture, so the decimal separator in
            // the SQL text comes from that culture. Under a culture that uses a period, 2.5 is
            // written as 2.5.
            sqlInsert.AppendFormat("{0},", cantidad).AppendLine();
            sqlInsert.AppendFormat("{0},", precio).AppendLine();
            // The date is written year-month-day with a 24-hour clock and whole seconds; any
            // fraction of a second is dropped.
            sqlInsert.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // enviado is the last value and takes no trailing comma; the closing parenthesis and
            // semicolon follow on their own line.
            sqlInsert.AppendFormat("{0}", enviado).AppendLine();
            sqlInsert.AppendLine(");");

            return sqlInsert.ToString();
        }

        /// <summary>
        /// Returns, without running it, a DELETE for all articulosremovidoscuentas rows of this
        /// sucursal and terminal whose artr_idcortex equals idx. artr_idcortez is not part of the
        /// match.
        /// </summary>
        public string DeleteCxArtRemCuenta(int idsucursal, int idterminal, int idx)
        {
            StringBuilder sqlDelete = new StringBuilder();
            sqlDelete.AppendLine("DELETE FROM articulosremovidoscuentas ");
            sqlDelete.AppendFormat("WHERE artr_idsucursal = {0} ", idsucursal).AppendLine();
            sqlDelete.AppendFormat("AND artr_idterminal = {0} ", idterminal).AppendLine();
            sqlDelete.AppendFormat("AND artr_idcortex = {0};", idx).AppendLine();

            return sqlDelete.ToString();
        }

        /// <summary>
        /// Reads all articulosremovidoscuentas rows matching the same three keys that
        /// DeleteCxArtRemCuenta uses, through connection c. A read with the same ids therefore
        /// returns exactly the rows that delete would remove.
        /// </summary>
        public DataTable LeerArtRemCuentaTabla(int idsucursal, int idterminal, int idcortex, string c)
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT * ");
            sqlSelect.AppendLine("FROM articulosremovidoscuentas ");
            sqlSelect.AppendFormat("WHERE artr_idsucursal = {0} ", idsucursal).AppendLine();
            sqlSelect.AppendFormat("AND artr_idterminal = {0} ", idterminal).AppendLine();
            sqlSelect.AppendFormat("AND artr_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(sqlSelect.ToString(), c);
        }
        //INSERT ArticulosRemovidosRecibos
        public string InsertArtRemRecibo(DataTable dt)
        {
            // Runs the same row-to-INSERT loop as InsertArtRemCuenta, but each statement targets
            // articulosremovidosrecibos through InsertArtRemReciboBase. A table that
            // ClassAb.DatatableWhithRows rejects again yields an empty string.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return String.Empty;
            }

            StringBuilder sqlInsert = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                // Rescatar la información
                int idsucursal = Convert.ToInt32(dr["artr_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["artr_idterminal"]);
                int idcortez = Convert.ToInt32(dr["artr_idcortez"]);
                int idcortex = Convert.ToInt32(dr["artr_idcortex"]);
                int idarticulo = Convert.ToInt32(dr["artr_idarticulo"]);
                string articulo = Convert.ToString(dr["artr_articulo"]);
                int idusuario = Convert.ToInt32(dr["artr_idusuario"]);
                string usuario = Convert.ToString(dr["artr_usuario"]);
                decimal cantidad = Convert.ToDecimal(dr["artr_cantidad"]);
                decimal precio = Convert.ToDecimal(dr["artr_precio"]);
                DateTime fecha = Convert.ToDateTime(dr["artr_fecha"]);
                // As in the cuentas loop, artr_enviado is set to 1 whatever the source row holds.
                int enviado = 1; // Siempre se inserta en el original

                sqlInsert.AppendLine(InsertArtRemReciboBase(idsucursal, idterminal, idcortez, idcortex,
                    idarticulo, articulo, idusuario, usuario, cantidad, precio, fecha, enviado));

            }

            return sqlInsert.ToString();
        }

        /// <summary>
        /// Uses the same column list, quoting and formatting rules as InsertArtRemCuentaBase; only
        /// the target table differs, so a column change must be made in both builders.
        /// </summary>
        public string InsertArtRemReciboBase(int idsucursal, int idterminal, int idcortez, int idcortex,
           int idarticulo, string articulo, int idusuario, string usuario, decimal cantidad, decimal precio,
           DateTime fecha, int enviado)
        {
            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.AppendLine("INSERT articulosremovidosrecibos (");
            sqlInsert.AppendLine("artr_idsucursal, ");
            sqlInsert.AppendLine("artr_idterminal, ");
            sqlInsert.AppendLine("artr_idcortez, ");
            sqlInsert.AppendLine("artr_idcortex, ");
            sqlInsert.AppendLine("artr_idarticulo , ");
            sqlInsert.AppendLine("artr_articulo, ");
            sqlInsert.AppendLine("artr_idusuario, ");
            sqlInsert.AppendLine("artr_usuario, ");
            sqlInsert.AppendLine("artr_cantidad, ");
            sqlInsert.AppendLine("artr_precio, ");
            sqlInsert.AppendLine("artr_fecha, ");
            sqlInsert.AppendLine("artr_enviado ");
            sqlInsert.AppendLine(") VALUES (");
            sqlInsert.AppendFormat("{0}, ", idsucursal).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idterminal).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idcortez).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idcortex).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idarticulo).AppendLine();
            sqlInsert.AppendFormat("'{0}',", articulo?.Replace("'", "''")).AppendLine();
            sqlInsert.AppendFormat("{0}, ", idusuario).AppendLine();
            sqlInsert.AppendFormat("'{0}',", usuario?.Replace("'", "''")).AppendLine();
            sqlInsert.AppendFormat("{0},", cantidad).AppendLine();
            sqlInsert.AppendFormat("{0},", precio).AppendLine();
            sqlInsert.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sqlInsert.AppendFormat("{0}", enviado).AppendLine();
            sqlInsert.AppendLine(");");

            return sqlInsert.ToString();
        }

        /// <summary>
        /// Returns DELETE text for articulosremovidosrecibos, keyed by sucursal, terminal and
        /// artr_idcortex = idx, for the caller to run.
        /// </summary>
        public string DeleteCxArtRemRecibo(int idsucursal, int idterminal, int idx)
        {
            StringBuilder sqlDelete = new StringBuilder();
            sqlDelete.AppendLine("DELETE FROM articulosremovidosrecibos ");
            sqlDelete.AppendFormat("WHERE artr_idsucursal = {0} ", idsucursal).AppendLine();
            sqlDelete.AppendFormat("AND artr_idterminal = {0} ", idterminal).AppendLine();
            sqlDelete.AppendFormat("AND artr_idcortex = {0};", idx).AppendLine();

            return sqlDelete.ToString();
        }

        /// <summary>
        /// Reads the articulosremovidosrecibos rows that DeleteCxArtRemRecibo would remove for the
        /// same ids, through connection c.
        /// </summary>
        public DataTable LeerArtRemReciboTabla(int idsucursal, int idterminal, int idcortex, string c)
        {
            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.AppendLine("SELECT * ");
            sqlSelect.AppendLine("FROM articulosremovidosrecibos ");
            sqlSelect.AppendFormat("WHERE artr_idsucursal = {0} ", idsucursal).AppendLine();
            sqlSelect.AppendFormat("AND artr_idterminal = {0} ", idterminal).AppendLine();
            sqlSelect.AppendFormat("AND artr_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(sqlSelect.ToString(), c);
        }

        // CORTES X

        public string InsertApertura(DataTable dtXa)
        {
            // Produces one cortesxaperturadecaja INSERT per row of dtXa through InsertAperturaBase
            // and concatenates them into one batch. It returns an empty string when
            // ClassAb.DatatableWhithRows reports false.
            if (!ClassAb.DatatableWhithRows(dtXa))
            {
                return String.Empty;
            }

            StringBuilder sqlInsert = new StringBuilder();
            foreach (DataRow dr in dtXa.Rows)
            {
                int idcortex = Convert.ToInt32(dr["ape_idcortex"]);
                int IdCorteZ = Convert.ToInt32(dr["ape_idcortez"]);
                int IdSucursal = Convert.ToInt32(dr["ape_idsucursal"]);
                int IdTerminal = Convert.ToInt32(dr["ape_idterminal"]);
                // The four money fields are taken as text by ToString, not converted to decimal.
                // Whatever text the column value renders goes into the SQL inside quotes, and a
                // DBNull renders as an empty string.
                string FondoM1 = dr["ape_fondom1"].ToString();
                string FondoM2 = dr["ape_fondom2"].ToString();
                string TipoCambio = dr["ape_tipocambio"].ToString();
                string FondoM2toM1 = dr["ape_fondom2tom1"].ToString();
                int IdCajero = Convert.ToInt32(dr["ape_idcajeroinicio"]);
                DateTime FechaInicio = Convert.ToDateTime(dr["ape_horainicio"]);
                // Unlike artr_enviado in the article batches, ape_nubestatus is copied from the
                // source row.
                int NubeStatus = Convert.ToInt32(dr["ape_nubestatus"]);

                // InsertAperturaBase already ends its text with Environment.NewLine, so AppendLine
                // leaves a blank line between statements.
                sqlInsert.AppendLine(InsertAperturaBase(IdSucursal, IdTerminal, idcortex, IdCorteZ, FondoM1, FondoM2,
                    TipoCambio, FondoM2toM1, IdCajero, FechaInicio, NubeStatus));
            }

            return sqlInsert.ToString();
        }
        /// <summary>
        /// Formats one INSERT with String.Format, and placeholders {0} to {10} must stay in step
        /// with the argument list. The ids, IdCajero and NubeStatus go in bare; the four money
        /// strings and the start time go in quotes, with embedded quotes doubled and a null string
        /// becoming ''.
        /// </summary>
        public string InsertAperturaBase(int IdSucursal, int IdTerminal, int idcortex, int IdCorteZ, string FondoM1, string FondoM2,
            string TipoCambio, string FondoM2toM1, int IdCajero, DateTime FechaInicio, int NubeStatus)
        {
            return String.Format("INSERT cortesxaperturadecaja " +
                "(ape_idsucursal, " +
                "ape_idterminal, " +
                "ape_idcortex, " +
                "ape_idcortez, " +
                "ape_fondom1, " +
                "ape_fondom2, " +
                "ape_tipocambio, " +
                "ape_fondom2tom1, " +
                "ape_idcajeroinicio, " +
                "ape_horainicio, " +
                "ape_nubestatus) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "'{5}', " +
                "'{6}', " +
                "'{7}', " +
                "{8}, " +
                "'{9}', " +
                "{10} " +
                ");" + System.Environment.NewLine,
                IdSucursal,
                IdTerminal,
                idcortex,
                IdCorteZ,
                FondoM1?.Replace("'", "''"),
                FondoM2?.Replace("'", "''"),
                TipoCambio?.Replace("'", "''"),
                FondoM2toM1?.Replace("'", "''"),
                IdCajero,
                FechaInicio.ToString("yyyy-MM-dd HH:mm:ss"),
                NubeStatus);
        }

        public Boolean UpdateAperturaX(int idcortex, string FondoM1, string FondoM2, string TipoCambio, string FondoM2toM1)
        {
            // Changes the four money fields of the opening with this cortex id. The WHERE matches
            // ape_idcortex alone, so rows for every sucursal and terminal sharing that id are
            // updated. Values are bound as parameters, so no quote doubling is needed.
            SqlCommand c = new SqlCommand(
            "UPDATE cortesxaperturadecaja SET " +
            "ape_fondom1 = @ape_fondom1, " +
            "ape_fondom2 = @ape_fondom2, " +
            "ape_tipocambio = @ape_tipocambio, " +
            "ape_fondom2tom1 = @ape_fondom2tom1 " +
            "WHERE ape_idcortex = @ape_idcortex");

            // AddWithValue infers each parameter type from its argument, and the money values
            // arrive here as strings.
            c.Parameters.AddWithValue("@ape_idcortex", idcortex);
            c.Parameters.AddWithValue("@ape_fondom1", FondoM1);
            c.Parameters.AddWithValue("@ape_fondom2", FondoM2);
            c.Parameters.AddWithValue("@ape_tipocambio", TipoCambio);
            c.Parameters.AddWithValue("@ape_fondom2tom1", FondoM2toM1);

            // The command carries no connection of its own; ClassC.EjecutarComandoLocal runs it,
            // and its Boolean result is returned as is.
            return ClassC.EjecutarComandoLocal(c);
        }

        /// <summary>
        /// This overload changes only ape_tipocambio. Like the four-field version, it matches on
        /// ape_idcortex alone and returns the result of ClassC.EjecutarComandoLocal.
        /// </summary>
        public bool UpdateAperturaX(int idcortex, string TipoCambio)
        {
            SqlCommand c = new SqlCommand(
            "UPDATE cortesxaperturadecaja SET " +
            "ape_tipocambio = @ape_tipocambio " +
            "WHERE ape_idcortex = @ape_idcortex;");
            c.Parameters.AddWithValue("@ape_idcortex", idcortex);
            c.Parameters.AddWithValue("@ape_tipocambio", TipoCambio);

            return ClassC.EjecutarComandoLocal(c);
        }

        /// <summary>
        /// Returns DELETE text for the opening rows of one sucursal, terminal and cortex; nothing
        /// is executed here.
        /// </summary>
        public string DeleteApertura(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder sqlDelete = new StringBuilder();
            sqlDelete.AppendLine("DELETE FROM cortesxaperturadecaja ");
            sqlDelete.AppendFormat("WHERE ape_idsucursal = {0} ", idsucursal).AppendLine();
            sqlDelete.AppendFormat("AND ape_idterminal = {0} ", idterminal).AppendLine();
            sqlDelete.AppendFormat("AND ape_idcortex = {0};", idcortex).AppendLine();

            return sqlDelete.ToString();
        }

        /// <summary>
        /// Reads through ClassC.LeerTablaLocal, which takes no connection argument. Only
        /// ape_idcortex is filtered, so the result holds every row sharing that id, across
        /// sucursales and terminals.
        /// </summary>
        public DataTable LeerApertura(int idcortex)
        {
            string sqlSelect = "SELECT * ";
            sqlSelect += "FROM cortesxaperturadecaja ";
            sqlSelect += "WHERE ape_idcortex = " + idcortex;

            return ClassC.LeerTablaLocal(sqlSelect);
        }

        /// <summary>
        /// This overload, for a given connection string c, also filters by sucursal and terminal,
        /// matching the keys DeleteApertura uses.
        /// </summary>
        public DataTable LeerApertura(int idsucursal, int idterminal, int idcortex, string c)
        {
            string sqlSelect = "SELECT * ";
            sqlSelect += "FROM cortesxaperturadecaja ";
            sqlSelect += "WHERE ape_idcortex = " + idcortex;
            sqlSelect += " AND ape_idsucursal = " + idsucursal;
            sqlSelect += " AND ape_idterminal = " + idterminal;

            return ClassC.LeerDataTable(sqlSelect, c);
        }

        /// <summary>
        /// Reads ape_tipocambio for the cortex through ClassC.LeerDecimalLocal, matching on
        /// ape_idcortex only; the three fondo readers below follow the same pattern.
        /// </summary>
        public decimal LeerTipoCambio(int idcortex)
        {
            string sqlSelect = "SELECT ";
            sqlSelect += "ape_tipocambio ";
            sqlSelect += "FROM cortesxaperturadecaja ";
            sqlSelect += "WHERE ape_idcortex = " + idcortex;

            return ClassC.LeerDecimalLocal(sqlSelect);
        }

        /// <summary>
        /// Reads ape_fondom1 for the cortex the same way as LeerTipoCambio.
        /// </summary>
        public decimal LeerAperturaM1X(int idcortex)
        {
            string sqlSelect = "SELECT ";
            sqlSelect += "ape_fondom1 ";
            sqlSelect += "FROM cortesxaperturadecaja ";
            sqlSelect += "WHERE ape_idcortex = " + idcortex;

            return ClassC.LeerDecimalLocal(sqlSelect);
        }
        /// <summary>
        /// Reads ape_fondom2 for the cortex the same way as LeerTipoCambio.
        /// </summary>
        public decimal LeerAperturaM2X(int idcortex)
        {
            string sqlSelect = "SELECT ";
            sqlSelect += "ape_fondom2 ";
            sqlSelect += "FROM cortesxaperturadecaja ";
            sqlSelect += "WHERE ape_idcortex = " + idcortex;

            return ClassC.LeerDecimalLocal(sqlSelect);
        }
        /// <summary>
        /// Reads ape_fondom2tom1 for the cortex the same way as LeerTipoCambio.
        /// </summary>
        public decimal LeerAperturaM2toM1X(int idcortex)
        {
            string sqlSelect = "SELECT ";
            sqlSelect += "ape_fondom2tom1 ";
            sqlSelect += "FROM cortesxaperturadecaja ";
            sqlSelect += "WHERE ape_idcortex = " + idcortex;

            return ClassC.LeerDecimalLocal(sqlSelect);
        }

        // CORTES MASTER REGIONAL COPIA

        #region CORTES

        public string InsertCortesMMRC(DataTable dtCortesDeCaja)
        {
            // For each cortes row, builds a delete keyed by sucursal, terminal, ticket and
            // cor_idtemp, plus an insert carrying all the row's fields, and appends both in that
            // order. Unlike the other batch builders, it does not call ClassAb.DatatableWhithRows.
            // An empty table gives an empty string, and the table must not be null.
            string sqlCortes = String.Empty;
            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);
                DateTime cor_fecha = Convert.ToDateTime(dr["cor_fecha"]);
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idescalaprecio = Convert.ToInt32(dr["cor_idescalaprecio"]);
                decimal cor_margen = Convert.ToDecimal(dr["cor_margen"]);
                int cor_idarticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                string cor_nombrearticulo = dr["cor_nombrearticulo"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                string cor_umimpresion = dr["cor_umimpresion"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(dr["cor_cantidadunidades2"]);
                string cor_umimpresion2 = dr["cor_umimpresion2"].ToString();
                int cor_m2 = Convert.ToInt32(dr["cor_m2"]);
                // From here, the money and tax columns are converted with this.mexico as the
                // format provider, so string values in them are parsed by that provider's rules.
                // The integer and date columns, cor_margen, and both unit-count columns use the
                // current culture instead.
                decimal cor_tipocambio = Convert.ToDecimal(dr["cor_tipocambio"], this.mexico);
                decimal cor_precioplano = Convert.ToDecimal(dr["cor_precioplano"], this.mexico);
                decimal cor_importeplano = Convert.ToDecimal(dr["cor_importeplano"], this.mexico);
                decimal cor_costo = Convert.ToDecimal(dr["cor_costo"], this.mexico);
                decimal cor_precio = Convert.ToDecimal(dr["cor_precio"], this.mexico);
                decimal cor_preciounitario = Convert.ToDecimal(dr["cor_preciounitario"], this.mexico);
                decimal cor_importe = Convert.ToDecimal(dr["cor_importe"], this.mexico);
                decimal cor_importeunitario = Convert.ToDecimal(dr["cor_importeunitario"], this.mexico);
                decimal cor_descuento = Convert.ToDecimal(dr["cor_descuento"], this.mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(dr["cor_descuentounitario"], this.mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(dr["cor_descuentoimporte"], this.mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(dr["cor_descuentoimporteunitario"], this.mexico);
                decimal cor_ivas = Convert.ToDecimal(dr["cor_ivas"], this.mexico);
                decimal cor_ieps = Convert.ToDecimal(dr["cor_ieps"], this.mexico);
                decimal cor_retisr = Convert.ToDecimal(dr["cor_retisr"], this.mexico);
                decimal cor_retiva = Convert.ToDecimal(dr["cor_retiva"], this.mexico);
                decimal cor_retiep = Convert.ToDecimal(dr["cor_retiep"], this.mexico);
                decimal cor_precioplanom1 = Convert.ToDecimal(dr["cor_precioplanom1"], this.mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(dr["cor_importeplanom1"], this.mexico);
                decimal cor_costom1 = Convert.ToDecimal(dr["cor_costom1"], this.mexico);
                decimal cor_preciom1 = Convert.ToDecimal(dr["cor_preciom1"], this.mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(dr["cor_preciounitariom1"], this.mexico);
                decimal cor_importem1 = Convert.ToDecimal(dr["cor_importem1"], this.mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(dr["cor_importeunitariom1"], this.mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(dr["cor_descuentom1"], this.mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(dr["cor_descuentounitariom1"], this.mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(dr["cor_descuentoimportem1"], this.mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom1"], this.mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(dr["cor_ivasm1"], this.mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(dr["cor_iepsm1"], this.mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(dr["cor_retisrm1"], this.mexico);
                decimal cor_retivam1 = Convert.ToDecimal(dr["cor_retivam1"], this.mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(dr["cor_retiepm1"], this.mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(dr["cor_precioplanom2"], this.mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(dr["cor_importeplanom2"], this.mexico);
                decimal cor_costom2 = Convert.ToDecimal(dr["cor_costom2"], this.mexico);
                decimal cor_preciom2 = Convert.ToDecimal(dr["cor_preciom2"], this.mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(dr["cor_preciounitariom2"], this.mexico);
                decimal cor_importem2 = Convert.ToDecimal(dr["cor_importem2"], this.mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(dr["cor_importeunitariom2"], this.mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(dr["cor_descuentom2"], this.mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(dr["cor_descuentounitariom2"], this.mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(dr["cor_descuentoimportem2"], this.mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom2"], this.mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(dr["cor_ivasm2"], this.mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(dr["cor_iepsm2"], this.mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(dr["cor_retisrm2"], this.mexico);
                decimal cor_retivam2 = Convert.ToDecimal(dr["cor_retivam2"], this.mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(dr["cor_retiepm2"], this.mexico);
                // These are the ids and names for cliente, cajero, vendedor, marca and the two
                // filters. A DBNull in any of the Int32 columns throws and ends the whole batch.
                int cor_idcliente = Convert.ToInt32(dr["cor_idcliente"]);
                string cor_nombrecliente = dr["cor_nombrecliente"].ToString();
                int cor_idcajero = Convert.ToInt32(dr["cor_idcajero"]);
                string cor_nombrecajero = dr["cor_nombrecajero"].ToString();
                int cor_idvendedor = Convert.ToInt32(dr["cor_idvendedor"]);
                string cor_nombrevendedor = dr["cor_nombrevendedor"].ToString();
                int cor_idmarca = Convert.ToInt32(dr["cor_idmarca"]);
                string cor_nombremarca = dr["cor_nombremarca"].ToString();
                int cor_idfiltro1 = Convert.ToInt32(dr["cor_idfiltro1"]);
                string cor_nombrefiltro1 = dr["cor_nombrefiltro1"].ToString();
                int cor_idfiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                string cor_nombrefiltro2 = dr["cor_nombrefiltro2"].ToString();
                int cor_posicion = Convert.ToInt32(dr["cor_posicion"]);
                int cor_idcortex = Convert.ToInt32(dr["cor_idcortex"]);
                int cor_idcortez = Convert.ToInt32(dr["cor_idcortez"]);
                int cor_reembolso = Convert.ToInt32(dr["cor_reembolso"]);
                int cor_tipopreciomayoreo = Convert.ToInt32(dr["cor_tipopreciomayoreo"]);
                // cor_mixto is set to 1 for every row; no source column is read for it.
                int cor_mixto = 1;

                // The delete text is placed before the insert text, so when the batch runs in
                // order, the row's sucursal, terminal, ticket and temp id are deleted before the
                // new row is written.
                string sqlDelete = DeleteCortesRC(cor_idsucursal, cor_idterminal, cor_idticket, cor_idtemp);

                // The arguments are passed in the order InsertCortesBaseRC declares them, so a
                // change to the column set has to be made here and in that method together.
                string sqlInsert = InsertCortesBaseRC(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo,
                    cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio,
                    cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps,
                    cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1,
                    cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1,
                    cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2,
                    cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero,
                    cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion,
                    cor_idcortex, cor_idcortez, cor_reembolso, cor_tipopreciomayoreo, cor_mixto);

                // The result reads delete, insert, delete, insert and so on, one pair per source
                // row.
                sqlCortes = sqlCortes + sqlDelete + sqlInsert;
            }

            // Returns the combined text without running it; an empty table gives String.Empty.
            return sqlCortes;
        }
        #endregion CORTES

    }
}
