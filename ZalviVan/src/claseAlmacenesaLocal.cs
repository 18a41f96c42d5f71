/*
 * Builds SQL text and runs reads against the local tables for warehouses (zzalmacenes) and
 * per-article warehouse stock (zzalmacenesexistencias). Methods ending in Str only return
 * statement text ending in a semicolon, for the caller to run or batch. The other readers pass
 * their query to classC.LeerTablaLocal, LeerIntLocal or LeerStringLocal and return what it gives.
 * The int constructor is the only path that fills the three properties, from the first row
 * LeerAlmacen returns. Apart from its two helper instances, the class keeps no state between
 * calls.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace ZalviVan {
    public class claseAlmacenesaLocal {
        #region converter
        /// <summary>
        /// Set only by the int constructor, from the first row's alm_id, alm_nombre and
        /// alm_idsucursal. After the empty constructor the three properties hold 0, an empty string
        /// and 0.
        /// </summary>
        public int IdAlmacen { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public int IdSucursal { get; set; }
        #endregion
        #region factory
        /// <summary>
        /// Runs the queries for every Leer and Lista method. Each instance creates its own.
        /// </summary>
        claseConexion classC = new claseConexion();
        /// <summary>
        /// Used only by the int constructor, to decide whether the read returned rows worth
        /// copying.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion

        /// <summary>
        /// Leaves the properties at their defaults. Use it when only the SQL builders or readers
        /// are needed.
        /// </summary>
        public claseAlmacenesaLocal () {

        }

        public claseAlmacenesaLocal (int idalmacen) {

            // The read happens inside the constructor, so building the object already queries the
            // local store.
            var table = LeerAlmacen(idalmacen);
            // When ClassAb.DatatableWhithRows reports false, the constructor returns early with no
            // exception. The properties then keep 0, empty and 0.
            if (!ClassAb.DatatableWhithRows(table)) 
                return;

            // Only the first row is copied, even if the query returned more than one.
            IdAlmacen = Convert.ToInt32(table.Rows[0]["alm_id"]);
            Nombre = table.Rows[0]["alm_nombre"].ToString();
            IdSucursal = Convert.ToInt32(table.Rows[0]["alm_idsucursal"]);

        }


        #region modificaciones
        /// <summary>
        /// Returns one INSERT for zzalmacenes without running it. The five values follow the column
        /// list in order, and the caller supplies the consecutivo.
        /// </summary>
        public string InsertAlmacenStr(long consecutivo, int idalmacen, string nombre, int idsucursal, int statuss) {

            var str = new StringBuilder();
            str.AppendLine("INSERT zzalmacenes (");
            str.AppendLine("alm_consecutivo, ");
            str.AppendLine("alm_id, ");
            str.AppendLine("alm_nombre, ");
            str.AppendLine("alm_idsucursal, ");
            str.AppendLine("alm_status");
            str.AppendLine(") VALUES (");
            str.AppendFormat("{0},{1}", consecutivo, Environment.NewLine);
            str.AppendFormat("{0},{1}", idalmacen, Environment.NewLine);
            // Single quotes are doubled so the name stays one SQL literal: O'Hara becomes
            // 'O''Hara'. A null name gives '' because a null format argument prints as nothing.
            str.AppendFormat("'{0}',{1}", nombre?.Replace("'", "''"), Environment.NewLine);
            str.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            // alm_status is the last value, so it takes no comma, matching the column list.
            str.AppendFormat("{0}{1}", statuss, Environment.NewLine);
            str.AppendLine(");");
            return str.ToString();
        }

        /// <summary>
        /// Returns the DELETE text for one warehouse row. Stock rows in zzalmacenesexistencias
        /// stay; DeleteAlmacenExistenciaAlmStr builds that statement separately.
        /// </summary>
        public string DeleteAlmacenStr(int idalmacen) {
            var strSql = new StringBuilder();
            strSql.AppendFormat("DELETE FROM zzalmacenes {0}", Environment.NewLine);
            strSql.AppendFormat("WHERE alm_id = {0};{1}", idalmacen, Environment.NewLine);
            return strSql.ToString();
        }

        /// <summary>
        /// Selects alm_id back for the given id, so a found row echoes the id. For a missing row
        /// the result is whatever LeerIntLocal returns for an empty result.
        /// </summary>
        public int LeerIdAlmacen(int idalmacen) {
            var str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("alm_id ");
            str.AppendLine("FROM zzalmacenes ");
            str.AppendFormat("WHERE alm_id = {0};{1}", idalmacen, Environment.NewLine);
            return classC.LeerIntLocal(str.ToString());
        }

        /// <summary>
        /// Returns every column of the matching warehouse. The int constructor reads alm_id,
        /// alm_nombre and alm_idsucursal from its first row.
        /// </summary>
        public DataTable LeerAlmacen(int idalmacen) {
            var str = new StringBuilder();
            str.AppendLine("SELECT * ");
            str.AppendLine("FROM zzalmacenes ");
            str.AppendFormat("WHERE alm_id = {0};{1}", idalmacen, Environment.NewLine);
            return classC.LeerTablaLocal(str.ToString());
        }

        /// <summary>
        /// Keeps only rows with alm_status = 1, sorted by name. LeerAlmacenesTabla is the
        /// unfiltered version, sorted by id.
        /// </summary>
        public DataTable ListaAlmacenes() {
            var str = new StringBuilder();
            str.AppendLine("SELECT * ");
            str.AppendLine("FROM zzalmacenes ");
            str.AppendLine("WHERE alm_status = 1 ");
            str.AppendLine(" ORDER BY alm_nombre ASC;");
            return classC.LeerTablaLocal(str.ToString());
        }

        public DataTable LeerAlmacenesTabla() {
            var str = new StringBuilder();
            str.AppendLine("SELECT * ");
            str.AppendLine("FROM zzalmacenes ");
            str.AppendLine(" ORDER BY alm_id ASC;");
            return classC.LeerTablaLocal(str.ToString());
        }

        /// <summary>
        /// MAX over the whole table yields one row. On an empty table that value is NULL, and the
        /// string returned then depends on LeerStringLocal and its true flag.
        /// </summary>
        public string LeerUltimaImportacionAlmacen() {

            var str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("MAX(alm_consecutivo) AS alm_consecutivo ");
            str.AppendLine("FROM zzalmacenes;");

            return classC.LeerStringLocal(str.ToString(), true);
        }
        #endregion
        #region modificaciones existencias
        /// <summary>
        /// Builds one INSERT for zzalmacenesexistencias with eighteen values, in the same order as
        /// the column list. Nothing is executed here.
        /// </summary>
        public string InsertAlmacenExistenciaStr(int idarticulo, int idalmacen, decimal existencia, decimal existencia2, decimal minimo, decimal maximo,
            decimal entradas, decimal salidas, DateTime ultimaventa, DateTime ultimacompra, int numerodeinventario, string ubicacion, int marcado, decimal nuevaexistencia,
            decimal nuevaexistencia2, decimal diferencia, decimal diferencia2, string caja) {
            var sb = new StringBuilder();
            sb.AppendLine("INSERT zzalmacenesexistencias (");
            sb.AppendLine("exi_idarticulo, ");
            sb.AppendLine("exi_idalmacen, ");
            sb.AppendLine("exi_existencia, ");
            sb.AppendLine("exi_existencia2, ");
            sb.AppendLine("exi_minimo, ");
            sb.AppendLine("exi_maximo, ");
            sb.AppendLine("exi_entradas, ");
            sb.AppendLine("exi_salidas, ");
            sb.AppendLine("exi_ultimaventa, ");
            sb.AppendLine("exi_ultimacompra, ");
            sb.AppendLine("exi_numerodeinventario, ");
            sb.AppendLine("exi_ubicacion, ");
            sb.AppendLine("exi_marcado, ");
            sb.AppendLine("exi_nuevaexistencia, ");
            sb.AppendLine("exi_nuevaexistencia2, ");
            sb.AppendLine("exi_diferencia, ");
            sb.AppendLine("exi_diferencia2, ");
            sb.AppendLine("exi_caja");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},{1}", idarticulo, Environment.NewLine);
            sb.AppendFormat("{0},{1}", idalmacen, Environment.NewLine);
            // Decimals are formatted with the invariant culture, so 1.5 stays 1.5 whatever the
            // machine culture and the value list stays intact.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", existencia, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", existencia2, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", minimo, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", maximo, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", entradas, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", salidas, Environment.NewLine);
            // Dates go in as quoted text with the year first and a 24-hour clock. The order of
            // parts therefore does not follow the machine's date settings.
            sb.AppendFormat("'{0}',{1}", ultimaventa.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine);
            sb.AppendFormat("'{0}',{1}", ultimacompra.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine);
            sb.AppendFormat("{0},{1}", numerodeinventario, Environment.NewLine);
            // Text fields double their single quotes as InsertAlmacenStr does. A null ubicacion or
            // caja becomes ''.
            sb.AppendFormat("'{0}',{1}", ubicacion?.Replace("'", "''"), Environment.NewLine);
            sb.AppendFormat("{0},{1}", marcado, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", nuevaexistencia, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", nuevaexistencia2, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", diferencia, Environment.NewLine);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1}", diferencia2, Environment.NewLine);
            // caja is the last value, so it takes no comma.
            sb.AppendFormat("'{0}'{1}", caja?.Replace("'", "''"), Environment.NewLine);
            sb.AppendLine(");");
            return sb.ToString();
        }

        /// <summary>
        /// Removes the stock rows of one article in every warehouse.
        /// </summary>
        public string DeleteAlmacenExistenciaArtStr(int idarticulo) {
            var strSql = new StringBuilder();
            strSql.AppendFormat("DELETE FROM zzalmacenesexistencias {0}", Environment.NewLine);
            strSql.AppendFormat("WHERE exi_idarticulo = {0};{1}", idarticulo, Environment.NewLine);
            return strSql.ToString();
        }

        /// <summary>
        /// Removes every stock row for one warehouse, whatever the article.
        /// </summary>
        public string DeleteAlmacenExistenciaAlmStr(int idalmacen) {
            var strSql = new StringBuilder();
            strSql.AppendFormat("DELETE FROM zzalmacenesexistencias {0}", Environment.NewLine);
            strSql.AppendFormat("WHERE exi_idalmacen = {0};{1}", idalmacen, Environment.NewLine);
            return strSql.ToString();
        }

        /// <summary>
        /// Returns a five-statement script that seeds a warehouse's stock rows from warehouse 1
        /// through a work table named after idalmacen. For 3, that is zzalmacenesexistencias3.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen) {
            var strSql = new StringBuilder();
            // The drop comes first because SELECT INTO fails when its target table already exists.
            // This clears a table left by an earlier run.
            strSql.AppendFormat("DROP TABLE IF EXISTS zzalmacenesexistencias{0};{1}", idalmacen, Environment.NewLine);
            // Warehouse 1 is the template: each of its stock rows is copied, with minimum,
            // maximum, location and the other columns.
            strSql.AppendFormat("SELECT * INTO zzalmacenesexistencias{0} FROM zzalmacenesexistencias WHERE exi_idalmacen = 1;{1}", idalmacen, Environment.NewLine);
            // The copies are rewritten before they go back, so they carry the new warehouse id and
            // zero stock. For idalmacen 3, a warehouse-1 row with existencia 12 returns as
            // warehouse 3 with 0. Running this after the INSERT would instead duplicate warehouse
            // 1's rows.
            strSql.AppendFormat("UPDATE zzalmacenesexistencias{0} SET exi_idalmacen = {0}, exi_existencia = 0, exi_existencia2 = 0;{1}", idalmacen, Environment.NewLine);
            // SELECT * lines columns up by position, which works because the work table was built
            // from this same table.
            strSql.AppendFormat("INSERT INTO zzalmacenesexistencias SELECT * FROM zzalmacenesexistencias{0};{1}", idalmacen, Environment.NewLine);
            // Removes the work table, so the script leaves only the appended rows behind.
            strSql.AppendFormat("DROP TABLE IF EXISTS zzalmacenesexistencias{0};{1}", idalmacen, Environment.NewLine);
            return strSql.ToString();
        }

        #endregion
        #region lecturas existencias
        /// <summary>
        /// Queries almacenesexistencias by article and warehouse. The location text comes back
        /// through LeerStringLocal with its flag set to false.
        /// </summary>
        public string LeerUbicacionEnAlmacen(int idarticulo, int idalmacen) {
            var str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("exi_ubicacion ");
            str.AppendLine("FROM almacenesexistencias ");
            str.AppendFormat("WHERE exi_idarticulo = {0}{1}", idarticulo, Environment.NewLine);
            str.AppendFormat("AND exi_idalmacen = {0};{1}", idalmacen, Environment.NewLine);
            return classC.LeerStringLocal(str.ToString(), false);
        }

        /// <summary>
        /// Returns all columns of every row matching both the article and the warehouse id.
        /// </summary>
        public DataTable LeerExistencias(int idarticulo, int idalmacen) {

            var str = new StringBuilder();
            str.AppendLine("SELECT * ");
            str.AppendLine("FROM zzalmacenesexistencias ");
            str.AppendFormat("WHERE exi_idarticulo = {0}{1}", idarticulo, Environment.NewLine);
            str.AppendFormat("AND exi_idalmacen = {0};{1}", idalmacen, Environment.NewLine);
            return classC.LeerTablaLocal(str.ToString());
        }
        #endregion
    }
}
