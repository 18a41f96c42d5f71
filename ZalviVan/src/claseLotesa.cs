/*
 * Builds SQL text for creating, updating and deleting article lots (folio, dates, stock and the
 * alot_caducado state) and runs the queries that read them back. The static flag
 * claseTemporal.NubeAmazon chooses the SQL dialect throughout. When it is set, the code writes
 * MySQL forms (IFNULL, DATE(), LIMIT, backslash doubling) and reads through LeerTablaNubeMy.
 * Otherwise it writes SQL Server forms (ISNULL, CONVERT/DATEADD, OFFSET/FETCH) and reads through
 * LeerTablaNube. An insert is meant to be batched after SiguienteId, which sets the id variable
 * that InsertLote then takes as its idlote text. The large LeerLotes overload adds WHERE, ORDER BY
 * and paging clauses to a fixed SELECT, according to its string options.
 */
using System;
using System.Data;
using System.Management;
using System.Text;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ZalviVan
{
    /// <summary>
    /// Holds one lot row plus the branch, article and both classification names from the joined
    /// tables.
    /// </summary>
    public class claseLotesa
    {
        public int IdLote { set; get; }
        public int IdSucursal { set; get; }
        public int IdTerminal { set; get; }
        public int IdArticulo { set; get; }
        public int IdCla1 { set; get; }
        public int IdCla2 { set; get; }
        public int IdCompra { set; get; }
        public string Folio { set; get; } = string.Empty;
        /// <summary>
        /// Until the constructor loads a row, both dates hold the 1900-01-01 default rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Fabricacion { set; get; } = new DateTime(1900, 1, 1);
        public DateTime Caducidad { set; get; } = new DateTime(1900, 1, 1);
        public decimal ExistenciaInicial { set; get; }
        public decimal ExistenciaActual { set; get; }
        public int Caducado { set; get; }
        public string Sucursal { set; get; } = string.Empty;
        public string Articulo { set; get; } = string.Empty;
        public string Cla1 { set; get; } = string.Empty;
        public string Cla2 { set; get; } = string.Empty;

        /// <summary>
        /// Every read goes through this instance, using either LeerTablaNube or LeerTablaNubeMy
        /// depending on the dialect flag.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        public claseLotesa() { }
        /// <summary>
        /// Loads a single lot by id through LeerLotes, which already picks the dialect.
        /// </summary>
        public claseLotesa(int idlote) {
            DataTable dt = LeerLotes(idlote);

            // When the helper reports no rows, every property keeps its default value.
            if (ClassAb.DatatableWhithRows(dt)) {
                IdLote = Convert.ToInt32(dt.Rows[0]["alot_id"]);
                IdSucursal = Convert.ToInt32(dt.Rows[0]["alot_idsucursal"]);
                IdTerminal = Convert.ToInt32(dt.Rows[0]["alot_idterminal"]);
                IdArticulo = Convert.ToInt32(dt.Rows[0]["alot_idarticulo"]);
                IdCla1 = Convert.ToInt32(dt.Rows[0]["alot_idcla1"]);
                IdCla2 = Convert.ToInt32(dt.Rows[0]["alot_idcla2"]);
                IdCompra = Convert.ToInt32(dt.Rows[0]["alot_idcompra"]);
                Folio = dt.Rows[0]["alot_folio"].ToString();
                // Convert.ToDateTime and Convert.ToDecimal expect non-null column values.
                Fabricacion = Convert.ToDateTime(dt.Rows[0]["alot_fabricacion"]);
                Caducidad = Convert.ToDateTime(dt.Rows[0]["alot_caducidad"]);
                ExistenciaInicial = Convert.ToDecimal(dt.Rows[0]["alot_existenciainicial"]);
                ExistenciaActual = Convert.ToDecimal(dt.Rows[0]["alot_existenciaactual"]);
                Caducado = Convert.ToInt32(dt.Rows[0]["alot_caducado"]);
                Sucursal = dt.Rows[0]["suc_nombreinterno"].ToString();
                Articulo = dt.Rows[0]["art_nombre"].ToString();
                Cla1 = dt.Rows[0]["cla1"].ToString();
                Cla2 = dt.Rows[0]["cla2"].ToString();
            }
        }

        #region Scripts

        /// <summary>
        /// idlote goes through ValorId, so it may be a literal number or a variable set by
        /// SiguienteId in the same batch. The decimals are formatted with the invariant culture, so
        /// the decimal separator is always a period.
        /// </summary>
        public string InsertLote(string idlote, int idsucursal, int idterminal, int idarticulo, int idcla1, int idcla2, int idcompra, string folio, DateTime fabricacion, DateTime caducidad, decimal existenciainicial, decimal existenciaactual, int caducado, int statuss) {
            StringBuilder strb = new StringBuilder();
            strb.Append("INSERT articuloslotes ");
            strb.Append("(");
            strb.Append("alot_id,");
            strb.Append("alot_idsucursal,");
            strb.Append("alot_idterminal,");
            strb.Append("alot_idarticulo,");
            strb.Append("alot_idcla1,");
            strb.Append("alot_idcla2,");
            strb.Append("alot_idcompra,");
            strb.Append("alot_folio,");
            strb.Append("alot_fabricacion,");
            strb.Append("alot_caducidad,");
            strb.Append("alot_existenciainicial,");
            strb.Append("alot_existenciaactual,");
            strb.Append("alot_caducado,");
            strb.Append("alot_status");
            strb.Append(") VALUES (");
            strb.AppendFormat("{0},", ValorId(idlote));
            strb.AppendFormat("{0},", idsucursal);
            strb.AppendFormat("{0},", idterminal);
            strb.AppendFormat("{0},", idarticulo);
            strb.AppendFormat("{0},", idcla1);
            strb.AppendFormat("{0},", idcla2);
            strb.AppendFormat("{0},", idcompra);
            strb.AppendFormat("'{0}',", Escapar(folio));
            // Only the date part of each DateTime is kept; the time is always written as midnight.
            strb.AppendFormat("'{0}',", fabricacion.ToString("yyyy-MM-dd 00:00:00"));
            strb.AppendFormat("'{0}',", caducidad.ToString("yyyy-MM-dd 00:00:00"));
            strb.AppendFormat(CultureInfo.InvariantCulture, "{0},", existenciainicial);
            strb.AppendFormat(CultureInfo.InvariantCulture, "{0},", existenciaactual);
            strb.AppendFormat("{0},", caducado);
            strb.AppendFormat("{0}", statuss);
            strb.Append(");");
            strb.AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Overwrites every descriptive column of the lot; the purchase id and status are not
        /// touched.
        /// </summary>
        public string UpdateLote(int idlote, int idsucursal, int idterminal, int idarticulo, int idcla1, int idcla2, string folio, DateTime fabricacion, DateTime caducidad, decimal existenciainicial, decimal existenciaactual, int caducado, bool sumar) {
            StringBuilder strb = new StringBuilder();
            strb.Append("UPDATE articuloslotes SET ");
            strb.AppendFormat("alot_idsucursal = {0},", idsucursal);
            strb.AppendFormat("alot_idterminal = {0},", idterminal);
            strb.AppendFormat("alot_idarticulo = {0},", idarticulo);
            strb.AppendFormat("alot_idcla1 = {0},", idcla1);
            strb.AppendFormat("alot_idcla2 = {0},", idcla2);
            strb.AppendFormat("alot_folio = '{0}',", Escapar(folio));
            strb.AppendFormat("alot_fabricacion = '{0}',", fabricacion.ToString("yyyy-MM-dd 00:00:00"));
            strb.AppendFormat("alot_caducidad = '{0}',", caducidad.ToString("yyyy-MM-dd 00:00:00"));
            // With sumar the amounts are added to the stored values: a stored current stock of 10
            // and existenciaactual 5 give 15. Without it, the columns are set to the given values.
            if (sumar) {
                strb.AppendFormat(CultureInfo.InvariantCulture, "alot_existenciainicial = alot_existenciainicial + {0},", existenciainicial);
                strb.AppendFormat(CultureInfo.InvariantCulture, "alot_existenciaactual = alot_existenciaactual + {0},", existenciaactual);
            } else {
                // Absolute assignment, used when the caller already holds the final quantities.
                strb.AppendFormat(CultureInfo.InvariantCulture, "alot_existenciainicial = {0},", existenciainicial);
                strb.AppendFormat(CultureInfo.InvariantCulture, "alot_existenciaactual = {0},", existenciaactual);
            }
            strb.AppendFormat("alot_caducado = {0} ", caducado);
            strb.AppendFormat("WHERE alot_id = {0};", idlote);
            strb.AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Writes the given value into alot_caducado only, despite the parameter name caducidad;
        /// all other columns stay as they are.
        /// </summary>
        public string UpdateLote(int idlote, int caducidad) {
            StringBuilder strb = new StringBuilder();
            strb.Append("UPDATE articuloslotes SET ");
            strb.AppendFormat("alot_caducado = {0} ", caducidad);
            strb.AppendFormat("WHERE alot_id = {0};", idlote);
            strb.AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Deletes the lot row by id.
        /// </summary>
        public string DeleteLote(int idlote) {
            StringBuilder strb = new StringBuilder();
            strb.Append("DELETE FROM articuloslotes ");
            strb.AppendFormat("WHERE alot_id = {0};", idlote);
            strb.AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Chooses the next-id statement for the active dialect; the variable it sets is the idlote
        /// later passed to InsertLote.
        /// </summary>
        public string SiguienteId(string idlote) {
            string script = string.Empty;
            if (claseTemporal.NubeAmazon)
                script = SiguienteIdNubeMy(idlote);
            else
                script = SiguienteIdNube(idlote);

            return script;
        }

        public string SiguienteIdNube(string idlote) {
            // SQL Server form. ISNULL turns the MAX of an empty table into 0, so the first lot
            // gets 1; with a current maximum of 41, the variable receives 42.
            return "SET " + ValorId(idlote) + " = (SELECT ISNULL(MAX(alot_id), 0) + 1 AS alot_id FROM articuloslotes); " + Environment.NewLine;
        }

        public string SiguienteIdNubeMy(string idlote) {
            // MySQL form of the same statement, using IFNULL.
            return "SET " + ValorId(idlote) + " = (SELECT IFNULL(MAX(alot_id), 0) + 1 AS alot_id FROM articuloslotes); " + Environment.NewLine;
        }

        private string ValorId(string valor) {
            if (valor == null || !Regex.IsMatch(valor, @"^(@?[A-Za-z_][A-Za-z0-9_]*|\d+)$"))
                throw new ArgumentException("Identificador no válido.", nameof(valor));
            return valor;
        }

        /// <summary>
        /// Normalizes a comma-separated id list for an IN clause by parsing each piece as a long
        /// and writing it back with the invariant culture: " 3, 07" becomes "3,7".
        /// </summary>
        private string ListaIds(string ids) {
            // Null, empty or whitespace-only input is returned unchanged.
            if (string.IsNullOrWhiteSpace(ids)) return ids;
            string[] partes = ids.Split(',');
            for (int i = 0; i < partes.Length; i++)
                partes[i] = long.Parse(partes[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return string.Join(",", partes);
        }

        /// <summary>
        /// Doubles single quotes for every dialect; under the MySQL flag it also doubles
        /// backslashes, because MySQL string literals treat a backslash as an escape character by
        /// default.
        /// </summary>
        private string Escapar(string valor) {
            if (valor == null) return null;
            string escapado = valor.Replace("'", "''");
            // The quotes are doubled before the backslashes, so the quotes added in the first step
            // are not affected by the second.
            if (claseTemporal.NubeAmazon)
                escapado = escapado.Replace("\\", "\\\\");
            return escapado;
        }
        #endregion Scripts


        #region Consultas

        /// <summary>
        /// Reads a single lot by id with its branch, article and classification names; the INNER
        /// JOINs drop a lot whose related row in any of the four tables is missing.
        /// </summary>
        public DataTable LeerLotes(int idlote) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("alot_id,");
            strb.AppendLine("alot_idsucursal,");
            strb.AppendLine("alot_idterminal,");
            strb.AppendLine("alot_idarticulo,");
            strb.AppendLine("alot_idcla1,");
            strb.AppendLine("alot_idcla2,");
            strb.AppendLine("alot_idcompra,");
            strb.AppendLine("alot_folio,");
            strb.AppendLine("alot_fabricacion,");
            strb.AppendLine("alot_caducidad,");
            strb.AppendLine("alot_existenciainicial,");
            strb.AppendLine("alot_existenciaactual,");
            strb.AppendLine("alot_caducado,");
            strb.AppendLine("alot_status,");
            strb.AppendLine("suc_nombreinterno,");
            strb.AppendLine("art_nombre,");
            strb.AppendLine("c1.fil_nombre AS cla1,");
            strb.AppendLine("c2.fil_nombre AS cla2 ");
            strb.AppendLine("FROM articuloslotes ");
            strb.AppendLine("INNER JOIN sucursales ");
            strb.AppendLine("ON alot_idsucursal = suc_id ");
            strb.AppendLine("INNER JOIN articulos ");
            strb.AppendLine("ON alot_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN articulosclasificacion1 c1 ");
            strb.AppendLine("ON alot_idcla1 = c1.fil_id ");
            strb.AppendLine("INNER JOIN articulosclasificacion2 c2 ");
            strb.AppendLine("ON alot_idcla2 = c2.fil_id ");
            strb.AppendFormat("WHERE alot_id = {0};", idlote).AppendLine();

            // The same SELECT text serves both dialects, since it uses only standard joins.
            if (!claseTemporal.NubeAmazon)
                return ClassC.LeerTablaNube(strb.ToString());

            return ClassC.LeerTablaNubeMy(strb.ToString());
        }

        /// <summary>
        /// Finds lots with alot_status 1 that match a folio exactly and expire on the given
        /// calendar day, whatever the stored time of day.
        /// </summary>
        public DataTable LeerLote(string lote, DateTime caducidad) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("alot_id, ");
            strb.AppendLine("alot_idarticulo, ");
            strb.AppendLine("alot_idsucursal, ");
            strb.AppendLine("alot_idterminal ");
            strb.AppendLine("FROM articuloslotes ");
            strb.AppendLine("WHERE alot_status = 1 ");
            strb.AppendFormat("AND alot_folio = '{0}' ", Escapar(lote)).AppendLine();
            // MySQL: DATE() strips the time from the stored expiry before comparing it with the
            // date string.
            if (claseTemporal.NubeAmazon)
                strb.AppendFormat("AND DATE(alot_caducidad) = '{0}';", caducidad.ToString("yyyy-MM-dd")).AppendLine();
            else 
                strb.AppendFormat("AND DATEADD(dd, DATEDIFF(dd, 0, alot_caducidad),0) = '{0}';", caducidad.ToString("yyyy-MM-dd")).AppendLine();

            if (!claseTemporal.NubeAmazon)
                return ClassC.LeerTablaNube(strb.ToString());

            return ClassC.LeerTablaNubeMy(strb.ToString());
        }

        /// <summary>
        /// Lists the lots of an article that still have stock in one warehouse, with the
        /// per-warehouse quantity from almacenesexistenciaslotes, oldest expiry first.
        /// </summary>
        public DataTable LeerLotesDeArticulo(int idarticulo, int idalmacen) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("alot_id,");
            strb.AppendLine("alot_folio,");
            strb.AppendLine("alot_caducidad,");
            strb.AppendLine("alot_caducado,");
            strb.AppendLine("ael_existencia ");
            strb.AppendLine("FROM articuloslotes ");
            strb.AppendLine("INNER JOIN almacenesexistenciaslotes ");
            // The warehouse condition sits in the ON clause; because the join is INNER, lots
            // without a row for that warehouse are dropped.
            strb.AppendFormat("ON alot_id = ael_idlote AND ael_idalmacen = {0} ", idalmacen);
            strb.AppendLine("WHERE alot_status = 1 ");
            strb.AppendFormat("AND alot_idarticulo = {0} ", idarticulo).AppendLine();
            // Only positive warehouse stock is listed, and only lots whose alot_caducado is 0, 1
            // or 2; lots with state 3 are left out.
            strb.AppendLine("AND ael_existencia > 0 ");
            strb.AppendLine("AND alot_caducado IN(0,1,2) ");
            strb.AppendLine("ORDER BY alot_caducidad ASC;");

            if (!claseTemporal.NubeAmazon)
                return ClassC.LeerTablaNube(strb.ToString());

            return ClassC.LeerTablaNubeMy(strb.ToString());
        }

        /// <summary>
        /// Filtered, sorted and optionally paged lot list. idssucursales is a comma-separated id
        /// list, and the string options choose which clauses are added.
        /// </summary>
        public DataTable LeerLotes(string idssucursales, string buscartxt, string mesdiarango, int anio, int mes, DateTime fechainicio, DateTime fechafin, bool fechafabricacion, System.Collections.Generic.List<string> filtroexistencia, System.Collections.Generic.List<string> filtrocaducidad, string ordenarpor, string modoordenarpor, bool limite, int inicio, int tamanio) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("alot_id,");
            strb.AppendLine("alot_idsucursal,");
            strb.AppendLine("alot_idterminal,");
            strb.AppendLine("alot_idarticulo,");
            strb.AppendLine("alot_idcla1,");
            strb.AppendLine("alot_idcla2,");
            strb.AppendLine("alot_idcompra,");
            strb.AppendLine("alot_folio,");
            strb.AppendLine("alot_fabricacion,");
            strb.AppendLine("alot_caducidad,");
            strb.AppendLine("alot_existenciainicial,");
            strb.AppendLine("alot_existenciaactual,");
            strb.AppendLine("alot_caducado,");
            strb.AppendLine("alot_status,");
            strb.AppendLine("suc_nombreinterno,");
            strb.AppendLine("art_nombre,");
            strb.AppendLine("c1.fil_nombre AS cla1,");
            strb.AppendLine("c2.fil_nombre AS cla2 ");
            strb.AppendLine("FROM articuloslotes ");
            strb.AppendLine("INNER JOIN sucursales ");
            strb.AppendLine("ON alot_idsucursal = suc_id ");
            strb.AppendLine("INNER JOIN articulos ");
            strb.AppendLine("ON alot_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN articulosclasificacion1 c1 ");
            strb.AppendLine("ON alot_idcla1 = c1.fil_id ");
            strb.AppendLine("INNER JOIN articulosclasificacion2 c2 ");
            strb.AppendLine("ON alot_idcla2 = c2.fil_id ");
            // The branch filter is always present; ListaIds rejects any piece that is not an
            // integer before it reaches the IN list.
            strb.AppendFormat("WHERE alot_idsucursal IN({0}) ", ListaIds(idssucursales)).AppendLine();
            // fechafabricacion picks which date column the period filter uses. "dia" matches one
            // calendar day, "rango" an inclusive span, "mes" a year with an optional month; any
            // other value adds no date filter.
            switch (mesdiarango) {
                case "dia":
                    if (fechafabricacion) {
                        // CONVERT(DATE, ...) is SQL Server syntax; MySQL uses DATE(...).
                        strb.AppendFormat(claseTemporal.NubeAmazon ? " AND DATE(alot_fabricacion) = '{0}' " : " AND CONVERT(DATE, alot_fabricacion) = '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
                    } else {
                        strb.AppendFormat(claseTemporal.NubeAmazon ? " AND DATE(alot_caducidad) = '{0}' " : " AND CONVERT(DATE, alot_caducidad) = '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
                    }
                    break;
                // BETWEEN runs from midnight of fechainicio to 23:59:59 of fechafin, so the whole
                // last day is included.
                case "rango":
                    if (fechafabricacion) {
                        strb.AppendFormat(" AND (alot_fabricacion BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
                        strb.AppendFormat(" AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
                    } else {
                        strb.AppendFormat(" AND (alot_caducidad BETWEEN '{0}' ", fechainicio.ToString("yyyy-MM-dd")).AppendLine();
                        strb.AppendFormat(" AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
                    }
                    break;
                // Only the year is compared unless mes is above 0; mes 0 covers the whole year
                // anio.
                case "mes":
                    if (fechafabricacion) {
                        strb.AppendFormat(" AND YEAR(alot_fabricacion) = {0} ", anio).AppendLine();
                        // A positive mes narrows to that month, for example anio 2023 with mes 4
                        // matches April of that year.
                        if (mes > 0)
                            strb.AppendFormat(" AND MONTH(alot_fabricacion) = {0} ", mes).AppendLine();
                    } else {
                        strb.AppendFormat(" AND YEAR(alot_caducidad) = {0} ", anio).AppendLine();
                        if (mes > 0)
                            strb.AppendFormat(" AND MONTH(alot_caducidad) = {0} ", mes).AppendLine();
                    }
                    break;
            }


            // "con" keeps lots with positive current stock and "sin" those with zero or less; each
            // entry adds its own AND condition, and unknown entries add nothing.
            if (filtroexistencia.Count > 0) {
                foreach (string type in filtroexistencia) {
                    switch (type) {
                        case "con":
                            strb.AppendLine(" AND alot_existenciaactual > 0 ");
                            break;
                        case "sin":
                            strb.AppendLine(" AND alot_existenciaactual <= 0 ");
                            break;
                    }
                }
            }

            // Maps the state names to alot_caducado codes: dentrodefecha 0, proximo 1, alerta 2,
            // caducado 3. The list ["proximo", "caducado"] gives IN(1,3).
            if (filtrocaducidad.Count > 0) {
                string filtro = string.Empty;
                foreach (string types in filtrocaducidad) {
                    switch (types) {
                        case "dentrodefecha": filtro += filtro.Length == 0 ? "0": ",0"; break;
                        case "proximo": filtro += filtro.Length == 0 ? "1" : ",1"; break;
                        case "alerta": filtro += filtro.Length == 0 ? "2" : ",2"; break;
                        case "caducado": filtro += filtro.Length == 0 ? "3" : ",3"; break;
                    }
                }
                // The IN clause is appended whenever the list has entries, including when none of
                // them matched a known name.
                strb.AppendFormat(" AND alot_caducado IN({0}) ", filtro).AppendLine();
            }


            // A non-empty search text matches folios that start with it or article names that
            // contain it; the parentheses keep the OR from escaping the ANDs above.
            if (buscartxt.Length > 0) {
                strb.AppendFormat(" AND (alot_folio LIKE '{0}%' ", Escapar(buscartxt)).AppendLine();
                strb.AppendFormat(" OR art_nombre LIKE '%{0}%') ", Escapar(buscartxt)).AppendLine();
            }


            // The sort column and the sort direction are chosen separately; an unknown ordenarpor
            // adds no ORDER BY.
            switch (ordenarpor) {
                case "folio": strb.AppendLine(" ORDER BY alot_folio "); break;
                case "articulo": strb.AppendLine(" ORDER BY art_nombre "); break;
                case "fechacaducidad": strb.AppendLine(" ORDER BY alot_caducidad "); break;
                case "fechafabricacion": strb.AppendLine(" ORDER BY alot_fabricacion "); break;
            }
            // The direction text is appended right after whatever the previous switch wrote.
            switch (modoordenarpor) {
                case "asc": strb.AppendLine(" ASC "); break;
                case "desc": strb.AppendLine(" DESC "); break;
            }

            // Paging skips inicio rows and returns at most tamanio rows: inicio 20 with tamanio 10
            // gives rows 21 to 30 of the sorted result.
            if (limite) {
                if (claseTemporal.NubeAmazon)
                {
                    // MySQL LIMIT takes the offset first and the row count second.
                    strb.AppendFormat(" LIMIT {0},{1} ", inicio, tamanio).AppendLine();
                }
                else
                {
                    // SQL Server takes the offset and the row count in two separate clauses,
                    // OFFSET and FETCH NEXT.
                    strb.AppendFormat(" OFFSET {0} ROWS ", inicio).AppendLine();
                    strb.AppendFormat(" FETCH NEXT {0} ROWS ONLY ", tamanio).AppendLine();
                }
            }

            string script = strb.ToString();
            // The assembled query goes to the reader that matches the dialect flag, the same flag
            // that chose the syntax above.
            if (!claseTemporal.NubeAmazon)
                return ClassC.LeerTablaNube(script);

            return ClassC.LeerTablaNubeMy(script);
        }

        #endregion
    }
}
