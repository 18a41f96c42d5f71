/*
 * Builds and runs SQL against the cloud tables almacenes, almacenesexistencias and
 * almacenesexistenciaslotes through ClassC. Updates go as parameterized SqlCommand objects to
 * EjecutarComandoNube and return its bool. Reads build query text and return the table, int or
 * decimal that the matching Leer...Nube call gives. Methods ending in Str or New only return
 * statement text, for the caller to place in a larger batch. The New ones and
 * SiguienteConsecutivoAlmacenStr write SET statements into a variable name the caller passes, so
 * that variable must be declared in the same batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace ZalviVan {
    public class claseAlmacenesaNube {
        #region factory
        /// <summary>
        /// Connection helper that every read and update in this class goes through.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion

        public claseAlmacenesaNube () {

        }

        #region modificaciones existencias
        /// <summary>
        /// Builds the same five-statement clone as the local class, but on almacenesexistencias. It
        /// drops any leftover work table, copies warehouse 1's stock rows into it, and sets their
        /// warehouse to idalmacen with both stock columns at 0. It then appends them to
        /// almacenesexistencias and drops the work table. For idalmacen 7 the work table is
        /// almacenesexistencias7. The UPDATE must precede the INSERT, or the appended rows would
        /// repeat warehouse 1's id and quantities.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen) {
            var StrSql = "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen + ";" + Environment.NewLine;
            StrSql += "SELECT * INTO almacenesexistencias" + idalmacen + " FROM almacenesexistencias WHERE exi_idalmacen = 1;" + Environment.NewLine;
            StrSql += "UPDATE almacenesexistencias" + idalmacen + " SET exi_idalmacen = " + idalmacen + ", exi_existencia = 0, exi_existencia2 = 0;" + Environment.NewLine;
            StrSql += "INSERT INTO almacenesexistencias SELECT * FROM almacenesexistencias" + idalmacen + ";" + Environment.NewLine;
            StrSql += "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen + ";" + Environment.NewLine;
            return StrSql;
        }

        /// <summary>
        /// consecutivo is the name of a SQL variable, not a value. The statement sets it to one
        /// past the highest alm_consecutivo, so 41 gives 42. ISNULL makes it 1 when almacenes is
        /// empty.
        /// </summary>
        public string SiguienteConsecutivoAlmacenStr(string consecutivo) {
            var StrSql = "SET " + consecutivo + " = (SELECT ISNULL(MAX(alm_consecutivo), 0) + 1 FROM almacenes); " + Environment.NewLine;
            return StrSql;
        }
        #endregion
        #region lecturas
        /// <summary>
        /// With statusbool false, every warehouse is returned. With true, statusint 1 selects
        /// alm_status = 1 and any other number, such as 2, selects alm_status = 0. Either way rows
        /// are sorted by name.
        /// </summary>
        public DataTable LeerAlmacenes(bool statusbool, int statusint) {
            var StrSql = "SELECT * ";
            StrSql += "FROM almacenes ";
            if (statusbool) {
                StrSql += "WHERE ";
                StrSql += statusint == 1 ? "alm_status = 1 " : "alm_status = 0 ";
            }
            StrSql += "ORDER BY alm_nombre ASC;";
            return ClassC.LeerTablaNube(StrSql);
        }

        /// <summary>
        /// Reads the highest alm_id in almacenes. With no rows MAX yields NULL, and the int
        /// returned is whatever LeerIntNube makes of that.
        /// </summary>
        public int UltimoAlmacenIngresado() {
            var StrSql = "SELECT ";
            StrSql += "MAX(alm_id) AS alm_id ";
            StrSql += "FROM almacenes ";
            return ClassC.LeerIntNube(StrSql);
        }

        /// <summary>
        /// Zeroes both stock columns for one article in one warehouse. SetExistenciasEnCero does
        /// the same for every article of a warehouse.
        /// </summary>
        public bool UpdateSetCero(int idarticulo, int idalmacen) {
            var StrSql = "UPDATE almacenesexistencias SET ";
            StrSql += "exi_existencia = 0, ";
            StrSql += "exi_existencia2 = 0 ";
            StrSql += "WHERE exi_idarticulo = @exi_idarticulo ";
            StrSql += " AND exi_idalmacen = @exi_idalmacen";

            // Ids travel as parameters, so the SQL text is identical on every call.
            SqlCommand Query = new SqlCommand(StrSql);
            Query.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            Query.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            return ClassC.EjecutarComandoNube(Query);
        }

        /// <summary>
        /// Adds to the current stock instead of replacing it: existencia 10 with cantidad -3
        /// becomes 7. An article with no row in that warehouse gets no new row, because the UPDATE
        /// simply matches nothing.
        /// </summary>
        public bool UpdateExistencia(int idarticulo, int idalmacen, decimal cantidad, decimal cantidad2) {
            var StrSql = "UPDATE almacenesexistencias SET ";
            StrSql += "exi_existencia = exi_existencia + @exi_existencia, ";
            StrSql += "exi_existencia2 = exi_existencia2 + @exi_existencia2 ";
            StrSql += "WHERE exi_idarticulo = @exi_idarticulo ";
            StrSql += " AND exi_idalmacen = @exi_idalmacen";

            SqlCommand Query = new SqlCommand(StrSql);
            Query.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            Query.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            Query.Parameters.AddWithValue("@exi_existencia", cantidad);
            Query.Parameters.AddWithValue("@exi_existencia2", cantidad2);
            return ClassC.EjecutarComandoNube(Query);
        }

        /// <summary>
        /// Overwrites both stock columns with the given counts, where UpdateExistencia adds to
        /// them. Existencia 10 with cantidad 4 ends at 4.
        /// </summary>
        public bool UpdateExistenciaDesdeInventario(int idarticulo, int idalmacen, decimal cantidad, decimal cantidad2) {
            var StrSql = "UPDATE almacenesexistencias SET ";
            StrSql += "exi_existencia = @exi_existencia, ";
            StrSql += "exi_existencia2 = @exi_existencia2 ";
            StrSql += "WHERE exi_idarticulo = @exi_idarticulo ";
            StrSql += " AND exi_idalmacen = @exi_idalmacen";

            SqlCommand Query = new SqlCommand(StrSql);
            Query.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            Query.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            Query.Parameters.AddWithValue("@exi_existencia", cantidad);
            Query.Parameters.AddWithValue("@exi_existencia2", cantidad2);
            return ClassC.EjecutarComandoNube(Query);
        }

        /// <summary>
        /// Sets only exi_existencia and leaves exi_existencia2 unchanged.
        /// UpdateExistencia2DesdeInventario does the reverse.
        /// </summary>
        public bool UpdateExistencia1DesdeInventario(int idarticulo, int idalmacen, decimal cantidad) {
            var StrSql = "UPDATE almacenesexistencias SET ";
            StrSql += "exi_existencia = @exi_existencia ";
            StrSql += "WHERE exi_idarticulo = @exi_idarticulo ";
            StrSql += " AND exi_idalmacen = @exi_idalmacen";

            SqlCommand Query = new SqlCommand(StrSql);
            Query.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            Query.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            Query.Parameters.AddWithValue("@exi_existencia", cantidad);
            return ClassC.EjecutarComandoNube(Query);
        }

        public bool UpdateExistencia2DesdeInventario(int idarticulo, int idalmacen, decimal cantidad2) {
            var StrSql = "UPDATE almacenesexistencias SET ";
            StrSql += "exi_existencia2 = @exi_existencia2 ";
            StrSql += "WHERE exi_idarticulo = @exi_idarticulo ";
            StrSql += " AND exi_idalmacen = @exi_idalmacen";

            SqlCommand Query = new SqlCommand(StrSql);
            Query.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            Query.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            Query.Parameters.AddWithValue("@exi_existencia2", cantidad2);
            return ClassC.EjecutarComandoNube(Query);
        }

        /// <summary>
        /// Zeroes every stock row of the warehouse in one statement.
        /// </summary>
        public bool SetExistenciasEnCero(int IdAlmacen) {
            var StrSql = "UPDATE almacenesexistencias SET ";
            StrSql += "exi_existencia = 0, ";
            StrSql += "exi_existencia2 = 0 ";
            StrSql += "WHERE exi_idalmacen = @exi_idalmacen";
            SqlCommand Query = new SqlCommand(StrSql);
            Query.Parameters.AddWithValue("@exi_idalmacen", IdAlmacen);
            return ClassC.EjecutarComandoNube(Query);
        }

        /// <summary>
        /// Returns the article's rows in every warehouse, inactive ones included, with all columns.
        /// </summary>
        public DataTable LeerExistenciasTabla(int idarticulo) {
            var StrSql = "SELECT * ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idarticulo = " + idarticulo;
            return ClassC.LeerTablaNube(StrSql);
        }

        /// <summary>
        /// The comma-separated ids pass through ListaIdsArticulos before going inside IN(...), so
        /// only numeric ids reach the query text. Unlike the int overload, this one joins almacenes
        /// to add alm_nombre and drops inactive warehouses.
        /// </summary>
        public DataTable LeerExistenciasTabla(string idsarticulos) {
            var StrSql = "SELECT ";
            StrSql += "exi_idarticulo, ";
            StrSql += "exi_idalmacen, ";
            StrSql += "exi_existencia, ";
            StrSql += "exi_existencia2, ";
            StrSql += "alm_nombre ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "INNER JOIN almacenes ";
            StrSql += "ON exi_idalmacen = alm_id ";
            StrSql += "WHERE alm_status = 1 ";
            StrSql += " AND exi_idarticulo IN(" + ListaIdsArticulos(idsarticulos) + ") ";
            return ClassC.LeerTablaNube(StrSql);
        }

        /// <summary>
        /// Splits on commas, trims spaces and surrounding single quotes, and keeps each piece that
        /// parses as a whole number. For example, "'12', 7,abc,,'-3'" gives "12,7,-3". Null counts
        /// as an empty string, and repeated ids are kept as given.
        /// </summary>
        private static string ListaIdsArticulos(string idsarticulos) {
            var ids = new StringBuilder();
            foreach (var item in (idsarticulos ?? string.Empty).Split(',')) {
                if (long.TryParse(item.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out var id)) {
                    if (ids.Length > 0)
                        ids.Append(',');
                    ids.Append(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            return ids.ToString();
        }

        /// <summary>
        /// Returns one row per active warehouse holding the article. Each row has the stock,
        /// warehouse name, art_factor and three sets of unit-of-measure fields.
        /// </summary>
        public DataTable LeerExistencias(int idarticulo) {
            var str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("exi_idarticulo, ");
            str.AppendLine("exi_idalmacen, ");
            str.AppendLine("exi_existencia, ");
            str.AppendLine("exi_existencia2, ");
            str.AppendLine("alm_nombre, ");
            str.AppendLine("art_factor, ");

            // unidadesdemedida is joined three times, so each copy gets a table alias and renamed
            // columns. The purchase presentation gets umc_ names, art_idum keeps plain names and
            // art_idum2 gets a 2 suffix, so the DataTable holds three distinct sets.
            str.AppendLine("umc.um_descripcion AS umc_descripcion, ");
            str.AppendLine("umc.um_impresion AS umc_impresion, ");
            str.AppendLine("umc.um_clavesat AS umc_clavesat,  ");

            str.AppendLine("um.um_descripcion, ");
            str.AppendLine("um.um_impresion, ");
            str.AppendLine("um.um_clavesat, ");

            str.AppendLine("um2.um_descripcion AS um_descripcion2, ");
            str.AppendLine("um2.um_impresion AS um_impresion2, ");
            str.AppendLine("um2.um_clavesat AS um_clavesat2 ");

            str.AppendLine("FROM almacenesexistencias ");
            str.AppendLine("INNER JOIN almacenes ");
            str.AppendLine("ON exi_idalmacen = alm_id ");
            // Every join is INNER, so a stock row drops out if its article, any of its three
            // units, or an active warehouse is missing.
            str.AppendLine("INNER JOIN articulos ");
            str.AppendLine("ON exi_idarticulo = art_id ");
            str.AppendLine("INNER JOIN unidadesdemedida umc ");
            str.AppendLine("ON art_idpresentacioncompra = umc.um_id ");
            str.AppendLine("INNER JOIN unidadesdemedida um ");
            str.AppendLine("ON art_idum = um.um_id ");
            str.AppendLine("INNER JOIN unidadesdemedida um2 ");
            str.AppendLine("ON art_idum2 = um2.um_id ");
            str.AppendLine("WHERE alm_status = 1 ");
            str.AppendFormat("AND exi_idarticulo = {0} ", idarticulo).AppendLine();
            str.AppendLine("ORDER BY alm_nombre ASC;");

            return ClassC.LeerTablaNube(str.ToString());
        }

        /// <summary>
        /// Returns all columns for one article in one warehouse, with no status filter.
        /// </summary>
        public DataTable LeerExistencias(int IdArticulo, int IdAlmacen) {
            var StrSql = "SELECT * ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idarticulo = " + IdArticulo;
            StrSql += " AND exi_idalmacen = " + IdAlmacen;
            return ClassC.LeerTablaNube(StrSql);
        }

        /// <summary>
        /// Returns stock of active articles in one warehouse where art_idfiltro2 equals idcla2.
        /// Each row carries spre_costounidadm1 from the price row for the given branch and schedule
        /// 1. An article without such a price row is left out by the INNER JOIN, and several
        /// matching price rows would repeat it.
        /// </summary>
        public DataTable LeerExistenciasRespaldar(int idcla2, int idalmacen, int idsucursal) {
            var StrSql = "SELECT ";
            StrSql += "exi_idarticulo, ";
            StrSql += "art_idfiltro1, ";
            StrSql += "art_idfiltro2, ";
            StrSql += "exi_idalmacen, ";
            StrSql += "exi_existencia, ";
            StrSql += "exi_existencia2, ";
            StrSql += "spre_costounidadm1 ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "INNER JOIN articulos ";
            StrSql += "ON exi_idarticulo = art_id ";
            StrSql += "INNER JOIN sucursalespreciosarticulos ";
            StrSql += "ON exi_idarticulo = spre_idarticulo ";
            StrSql += "WHERE art_status = 1 ";
            StrSql += " AND spre_idhorario = 1 ";
            StrSql += " AND art_idfiltro2 = " + idcla2;
            StrSql += " AND spre_idsucursal = " + idsucursal;
            StrSql += " AND exi_idalmacen = " + idalmacen;
            return ClassC.LeerTablaNube(StrSql);
        }

        /// <summary>
        /// Returns stock for the listed articles in one warehouse, with the ids cleaned by
        /// ListaIdsArticulos. There is no article or warehouse status filter here.
        /// </summary>
        public DataTable LeerExistenciasRespaldar(int idalmacen, string idsarticulos) {
            var StrSql = "SELECT ";
            StrSql += "exi_idarticulo, ";
            StrSql += "exi_idalmacen, ";
            StrSql += "exi_existencia, ";
            StrSql += "exi_existencia2 ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idalmacen = " + idalmacen;
            StrSql += " AND exi_idarticulo IN(" + ListaIdsArticulos(idsarticulos) + ") ";
            return ClassC.LeerTablaNube(StrSql);
        }

        /// <summary>
        /// Returns one decimal through LeerDecimalNube. For a missing row, the result is whatever
        /// that helper returns for no value.
        /// </summary>
        public decimal LeerExistencia(int IdArticulo, int IdAlmacen) {
            var StrSql = "SELECT ";
            StrSql += "exi_existencia ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idarticulo = " + IdArticulo;
            StrSql += " AND exi_idalmacen = " + IdAlmacen;
            return ClassC.LeerDecimalNube(StrSql);
        }

        public decimal LeerExistencia2(int idarticulo, int idalmacen) {
            var StrSql = "SELECT ";
            StrSql += "exi_existencia2 ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idarticulo = " + idarticulo;
            StrSql += " AND exi_idalmacen = " + idalmacen;
            return ClassC.LeerDecimalNube(StrSql);
        }

        public string LeerExistenciaNew(int idarticulo, int idalmacen, string variable) {
            var StrSql = "SET " + variable + " = " + " (";
            StrSql += "SELECT ";
            StrSql += "exi_existencia ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idarticulo = " + idarticulo;
            StrSql += " AND exi_idalmacen = " + idalmacen;
            StrSql += ");" + Environment.NewLine;
            return StrSql;
        }

        /// <summary>
        /// Works like LeerExistenciaNew, but for exi_existencia2.
        /// </summary>
        public string LeerExistencia2New(int idarticulo, int idalmacen, string variable) {
            var StrSql = "SET " + variable + " = " + " (";
            StrSql += "SELECT ";
            StrSql += "exi_existencia2 ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idarticulo = " + idarticulo;
            StrSql += " AND exi_idalmacen = " + idalmacen;
            StrSql += ");" + Environment.NewLine;
            return StrSql;
        }

        /// <summary>
        /// The decimal is appended with invariant-culture formatting, so the separator is a
        /// period for the SQL to parse.
        /// </summary>
        public string DeclareAjusteNew(string variable, decimal valor) {
            // For variable @a and valor 2.50 the text is SET @a =  (2.50); because decimal
            // ToString keeps the scale.
            var StrSql = "SET " + variable + " = " + " (";
            StrSql += valor.ToString(CultureInfo.InvariantCulture);
            StrSql += ");" + Environment.NewLine;
            return StrSql;
        }

        /// <summary>
        /// Writes SET variable = ( expression ); where exiante and ajuste go in as raw SQL text.
        /// They can be variables set earlier in the same batch by LeerExistenciaNew and
        /// DeclareAjusteNew.
        /// </summary>
        public string DeclareNuevaExistenciaNew(string variable, string exiante, string ajuste, string operador) {
            var str = new StringBuilder();
            str.AppendFormat("SET {0} = ", variable).AppendLine();
            str.AppendLine("(");
            // sumar gives exiante + ajuste, restar gives exiante - ajuste, and sustituir gives
            // ajuste alone. Any other operador, including a different letter case, leaves the
            // parentheses empty. With @e = 10 and @a = 3, restar sets the variable to 7.
            switch (operador) {
                case "sumar":
                    str.AppendFormat("{0} + {1} ", exiante, ajuste);
                    break;
                case "restar":
                    str.AppendFormat("{0} - {1} ", exiante, ajuste);
                    break;
                case "sustituir":
                    str.AppendFormat("{0}", ajuste);
                    break;
            }
            str.AppendLine(");");
            return str.ToString();
        }

        /// <summary>
        /// Returns the warehouse's rows whose stock is at or below the minimum, so existencia 5
        /// with minimo 5 is included.
        /// </summary>
        public DataTable LeerExistenciasDashboard(int IdAlmacen) {
            var StrSql = "SELECT * ";
            StrSql += "FROM almacenesexistencias ";
            StrSql += "WHERE exi_idalmacen = " + IdAlmacen;
            StrSql += " AND exi_existencia <= exi_minimo";
            return ClassC.LeerTablaNube(StrSql);
        }
        #endregion
        #region lotes
        /// <summary>
        /// Totals lot stock per warehouse for one article, counting negative lots as 0. Lots of 4,
        /// -2 and 3 in one warehouse sum to 7, not 5.
        /// </summary>
        public DataTable LeerAlmacenExistenciaLoteArt(int idarticulo) {
            var str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("ael_idarticulo, ");
            str.AppendLine("ael_idalmacen, ");
            str.AppendLine("SUM(CASE WHEN ael_existencia < 0 THEN 0 ELSE ael_existencia END) AS ael_existencia ");
            str.AppendLine("FROM almacenesexistenciaslotes ");
            str.AppendFormat("WHERE ael_idarticulo = {0} ", idarticulo).AppendLine();
            str.AppendLine("GROUP BY ");
            str.AppendLine("ael_idarticulo, ");
            str.AppendLine("ael_idalmacen;");
            return ClassC.LeerTablaNube(str.ToString());
        }

        /// <summary>
        /// Returns the lot's rows in active warehouses, each with the warehouse name, sorted by
        /// that name.
        /// </summary>
        public DataTable LeerAlmacenExistenciaLote(int idlote) {
            var str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("ael_idlote, ");
            str.AppendLine("ael_idarticulo, ");
            str.AppendLine("ael_idalmacen, ");
            str.AppendLine("ael_idsucursal, ");
            str.AppendLine("ael_existencia, ");
            str.AppendLine("alm_nombre ");
            str.AppendLine("FROM almacenesexistenciaslotes ");
            str.AppendLine("INNER JOIN almacenes ");
            str.AppendLine("ON ael_idalmacen = alm_id ");
            str.AppendLine("WHERE alm_status = 1 ");
            str.AppendFormat("AND ael_idlote = {0} ", idlote).AppendLine();
            str.AppendLine("ORDER BY alm_nombre ASC;");
            return ClassC.LeerTablaNube(str.ToString());
        }
        #endregion

        #region Modo protegido

        /// <summary>
        /// Returns warehouses whose alm_consecutivo is greater than the given value. The value goes
        /// in quoted with its single quotes doubled, and null counts as an empty string.
        /// </summary>
        public DataTable LeerModoProtegidoAlmacen(string Consecutivo) {
            var StrSql = "SELECT * ";
            StrSql += "FROM almacenes ";
            StrSql += "WHERE alm_consecutivo > '" + (Consecutivo ?? string.Empty).Replace("'", "''") + "'";
            return ClassC.LeerTablaNube(StrSql);
        }
        #endregion
    }
}
