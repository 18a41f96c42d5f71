/*
 * Builds SQL text for creating, changing and deleting article location rows, and reads them back
 * joined with article and warehouse names. Script methods only return strings for the caller to
 * run; read methods send their query through the shared claseConexion instance. Reads come in two
 * families: one takes the connection key from the caller and joins articulos and almacenes, the
 * other always uses ClassAb.Clocal and joins zzarticulos and zzalmacenes. The constructor picks a
 * family from the connection key and copies the first row into the properties.
 * LeerUbicacionesLocalFormat turns the rows of a multi-row read into one display row per
 * warehouse.
 */
using System;
using System.Data;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;


namespace ZalviVan
{
    /// <summary>
    /// Holds one location of one article in one warehouse, with the article and warehouse names
    /// carried alongside the ids.
    /// </summary>
    public class claseArtUbicaciones
    {
        /// <summary>
        /// Shared by every read method; script methods only use it to build the next-id statement.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Supplies the empty-table check and the local connection key used by the local reads.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        #region Propiedades y Constructores

        public int IdArticulo { set; get; }
        public string Articulo { set; get; } = string.Empty;
        public int IdAlmacen { set; get; }
        public string Almacen { set; get; } = string.Empty;
        public int IdUbicacion { set; get; }
        public string Ubicacion { set; get; } = string.Empty;

        public claseArtUbicaciones() { }

        /// <summary>
        /// Loads a single location by id. Keys "cnube" and "cnubemy" are passed on to LeerUbicacion
        /// unchanged; "clocal" uses the local tables; any other key leaves dt as a new empty table.
        /// </summary>
        public claseArtUbicaciones(int idubicacion, string conexion) {
            DataTable dt = new DataTable();

            switch (conexion) {
                case "cnube":
                case "cnubemy":
                    dt = LeerUbicacion(idubicacion, conexion);
                    break;
                case "clocal":
                    dt = LeerUbicacionLocal(idubicacion);
                    break;
            }

            // When the helper reports no rows, the properties keep their defaults: 0 for ids and
            // empty strings for names.
            if (!ClassAb.DatatableWhithRows(dt)) return;

            // Only the first row is read; au_idubicacion is matched with '=', so a single id
            // yields at most the rows sharing that id.
            IdArticulo = Convert.ToInt32(dt.Rows[0]["au_idarticulo"]);
            Articulo = dt.Rows[0]["art_nombre"].ToString();
            IdAlmacen = Convert.ToInt32(dt.Rows[0]["au_idalmacen"]);
            Almacen = dt.Rows[0]["alm_nombre"].ToString();
            IdUbicacion = Convert.ToInt32(dt.Rows[0]["au_idubicacion"]);
            Ubicacion = dt.Rows[0]["au_ubicacion"].ToString();
        }

        #endregion


        #region Scripts
        public string InsertUbicacion(int idarticulo, int idalmacen, string idubicacion, string ubicacion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("INSERT articulosubicaciones (");
            strb.AppendLine("au_idarticulo,");
            strb.AppendLine("au_idalmacen,");
            strb.AppendLine("au_idubicacion,");
            strb.AppendLine("au_ubicacion");
            strb.AppendLine(") VALUES (");
            strb.AppendFormat("{0},", idarticulo).AppendLine();
            strb.AppendFormat("{0},", idalmacen).AppendLine();
            // ValorId throws before any text is returned when the value is neither a plain
            // identifier nor a run of digits.
            strb.AppendFormat("{0},", ValorId(idubicacion)).AppendLine();
            // Escapar doubles embedded quotes, so a location like A'3 is written as 'A''3'.
            strb.AppendFormat("'{0}');", Escapar(ubicacion)).AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Only the warehouse and the label change; the article id of the location is left as it
        /// is.
        /// </summary>
        public string UpdateUbicacion(int idalmacen, int idubicacion, string ubicacion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("UPDATE articulosubicaciones SET ");
            strb.AppendFormat("au_idalmacen = {0}, ", idalmacen).AppendLine();
            strb.AppendFormat("au_ubicacion = '{0}' ", Escapar(ubicacion)).AppendLine();
            strb.AppendFormat("WHERE au_idubicacion = {0};", idubicacion).AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Removes a single location by its id.
        /// </summary>
        public string DeleteUbicacion(int idubicacion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("DELETE FROM articulosubicaciones ");
            strb.AppendFormat("WHERE au_idubicacion = {0};", idubicacion).AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Removes every location belonging to the article, across all warehouses.
        /// </summary>
        public string DeleteUbicaciones(int idarticulo) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("DELETE FROM articulosubicaciones ");
            strb.AppendFormat("WHERE au_idarticulo = {0};", idarticulo).AppendLine();
            return strb.ToString();
        }

        /// <summary>
        /// Returns a SET statement that puts one more than the highest existing au_idubicacion into
        /// the variable named by idv.
        /// </summary>
        public string SiguienteIdUbicacion(string idv) {
            string condicion = ClassC.CondicionIf();
            // CondicionIf supplies the function name wrapped around MAX with 0 as its second
            // argument; with a current maximum of 7 the variable receives 8.
            return "SET " + ValorId(idv) + " = (SELECT " + condicion + "(MAX(au_idubicacion), 0) + 1 AS au_idubicacion FROM articulosubicaciones);" + Environment.NewLine;
        }

        private string ValorId(string valor) {
            if (valor == null || !Regex.IsMatch(valor, @"^(@?[A-Za-z_][A-Za-z0-9_]*|\d+)$"))
                throw new ArgumentException("Identificador no válido.", nameof(valor));
            return valor;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling every single quote;
        /// null is passed through as null.
        /// </summary>
        private string Escapar(string valor) {
            if (valor == null) return null;
            return valor.Replace("'", "''");
        }

        #endregion Scripts


        #region Consultas

        /// <summary>
        /// Reads a single location with its article and warehouse names through the caller-chosen
        /// connection key. Because both joins are INNER, a location whose article or warehouse row
        /// is missing is not returned.
        /// </summary>
        public DataTable LeerUbicacion(int idubicacion, string conexion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("au_idarticulo, ");
            strb.AppendLine("au_idalmacen, ");
            strb.AppendLine("au_idubicacion, ");
            strb.AppendLine("au_ubicacion, ");
            strb.AppendLine("art_nombre, ");
            strb.AppendLine("alm_nombre ");
            strb.AppendLine("FROM articulosubicaciones ");
            strb.AppendLine("INNER JOIN articulos ");
            strb.AppendLine("ON au_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN almacenes ");
            strb.AppendLine("ON au_idalmacen = alm_id ");
            strb.AppendFormat("WHERE au_idubicacion = {0};", idubicacion).AppendLine();


            return ClassC.LeerDataTable(strb.ToString(), conexion);
        }


        /// <summary>
        /// Lists all locations of one article, sorted by warehouse name and then by location label.
        /// </summary>
        public DataTable LeerUbicaciones(int idarticulo, string conexion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("au_idarticulo, ");
            strb.AppendLine("au_idalmacen, ");
            strb.AppendLine("au_idubicacion, ");
            strb.AppendLine("au_ubicacion, ");
            strb.AppendLine("art_nombre, ");
            strb.AppendLine("alm_nombre ");
            strb.AppendLine("FROM articulosubicaciones ");
            strb.AppendLine("INNER JOIN articulos ");
            strb.AppendLine("ON au_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN almacenes ");
            strb.AppendLine("ON au_idalmacen = alm_id ");
            // Rows whose warehouse has an alm_status other than 1 are left out; the
            // single-location reads apply no such filter.
            strb.AppendLine("WHERE alm_status = 1 ");
            strb.AppendFormat("AND au_idarticulo = {0} ", idarticulo).AppendLine();
            strb.AppendLine("ORDER BY alm_nombre ASC, ");
            strb.AppendLine("au_ubicacion ASC;");

            return ClassC.LeerDataTable(strb.ToString(), conexion);
        }

        /// <summary>
        /// Same as the overload above, narrowed to one warehouse.
        /// </summary>
        public DataTable LeerUbicaciones(int idarticulo, int idalmacen, string conexion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("au_idarticulo, ");
            strb.AppendLine("au_idalmacen, ");
            strb.AppendLine("au_idubicacion, ");
            strb.AppendLine("au_ubicacion, ");
            strb.AppendLine("art_nombre, ");
            strb.AppendLine("alm_nombre ");
            strb.AppendLine("FROM articulosubicaciones ");
            strb.AppendLine("INNER JOIN articulos ");
            strb.AppendLine("ON au_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN almacenes ");
            strb.AppendLine("ON au_idalmacen = alm_id ");
            strb.AppendLine("WHERE alm_status = 1 ");
            strb.AppendFormat("AND au_idarticulo = {0} ", idarticulo).AppendLine();
            strb.AppendFormat("AND au_idalmacen = {0} ", idalmacen).AppendLine();
            strb.AppendLine("ORDER BY alm_nombre ASC, ");
            strb.AppendLine("au_ubicacion ASC;");

            return ClassC.LeerDataTable(strb.ToString(), conexion);
        }

        #endregion


        #region Datos Locales

        /// <summary>
        /// Local counterpart of LeerUbicacion: same columns and filter, but joins zzarticulos and
        /// zzalmacenes and always uses ClassAb.Clocal.
        /// </summary>
        public DataTable LeerUbicacionLocal(int idubicacion) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("au_idarticulo, ");
            strb.AppendLine("au_idalmacen, ");
            strb.AppendLine("au_idubicacion, ");
            strb.AppendLine("au_ubicacion, ");
            strb.AppendLine("art_nombre, ");
            strb.AppendLine("alm_nombre ");
            strb.AppendLine("FROM articulosubicaciones ");
            // The local article and warehouse tables expose the same art_id/art_nombre and
            // alm_id/alm_nombre columns the joins and select list rely on.
            strb.AppendLine("INNER JOIN zzarticulos ");
            strb.AppendLine("ON au_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN zzalmacenes ");
            strb.AppendLine("ON au_idalmacen = alm_id ");
            strb.AppendFormat("WHERE au_idubicacion = {0};", idubicacion).AppendLine();

            return ClassC.LeerDataTable(strb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Local counterpart of LeerUbicaciones(idarticulo, conexion), with the same alm_status
        /// filter and ordering.
        /// </summary>
        public DataTable LeerUbicacionesLocal(int idarticulo) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("au_idarticulo, ");
            strb.AppendLine("au_idalmacen, ");
            strb.AppendLine("au_idubicacion, ");
            strb.AppendLine("au_ubicacion, ");
            strb.AppendLine("art_nombre, ");
            strb.AppendLine("alm_nombre ");
            strb.AppendLine("FROM articulosubicaciones ");
            strb.AppendLine("INNER JOIN zzarticulos ");
            strb.AppendLine("ON au_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN zzalmacenes ");
            strb.AppendLine("ON au_idalmacen = alm_id ");
            strb.AppendLine("WHERE alm_status = 1 ");
            strb.AppendFormat("AND au_idarticulo = {0} ", idarticulo).AppendLine();
            strb.AppendLine("ORDER BY alm_nombre ASC, ");
            strb.AppendLine("au_ubicacion ASC;");

            return ClassC.LeerDataTable(strb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Local counterpart of the article-and-warehouse overload.
        /// </summary>
        public DataTable LeerUbicacionesLocal(int idarticulo, int idalmacen) {
            StringBuilder strb = new StringBuilder();
            strb.AppendLine("SELECT ");
            strb.AppendLine("au_idarticulo, ");
            strb.AppendLine("au_idalmacen, ");
            strb.AppendLine("au_idubicacion, ");
            strb.AppendLine("au_ubicacion, ");
            strb.AppendLine("art_nombre, ");
            strb.AppendLine("alm_nombre ");
            strb.AppendLine("FROM articulosubicaciones ");
            strb.AppendLine("INNER JOIN zzarticulos ");
            strb.AppendLine("ON au_idarticulo = art_id ");
            strb.AppendLine("INNER JOIN zzalmacenes ");
            strb.AppendLine("ON au_idalmacen = alm_id ");
            strb.AppendLine("WHERE alm_status = 1 ");
            strb.AppendFormat("AND au_idarticulo = {0} ", idarticulo).AppendLine();
            strb.AppendFormat("AND au_idalmacen = {0} ", idalmacen).AppendLine();
            strb.AppendLine("ORDER BY alm_nombre ASC, ");
            strb.AppendLine("au_ubicacion ASC;");

            return ClassC.LeerDataTable(strb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Collapses the rows of a location read into one row per warehouse: column "almacen" holds
        /// the warehouse name and "ubicaciones" holds that warehouse's labels, one per line.
        /// </summary>
        public DataTable LeerUbicacionesLocalFormat(DataTable dt) {
            DataTable formatted = new DataTable();
            formatted.Columns.Add("almacen", typeof(string));
            formatted.Columns.Add("ubicaciones", typeof(string));

            // With no rows the result is null, not the empty two-column table built just above.
            if (!ClassAb.DatatableWhithRows(dt)) return null;

            // Keyed by warehouse id so each warehouse produces one output row; the name kept is
            // the one from the first row seen for that id.
            System.Collections.Generic.Dictionary<int, string> almacenesAgrupados = new System.Collections.Generic.Dictionary<int, string>();
            foreach (DataRow dr in dt.Rows) {
                int idalmacen = Convert.ToInt32(dr["au_idalmacen"]);
                string nombreAlmacen = dr["alm_nombre"].ToString();
                // Later rows for a warehouse already present are skipped.
                if (!almacenesAgrupados.ContainsKey(idalmacen)) {
                    almacenesAgrupados.Add(idalmacen, nombreAlmacen);
                }
            }

            foreach (var almacen in almacenesAgrupados) {
                int idalmacen = almacen.Key;
                string nombreAlmacen = almacen.Value;
                string ubicacionesDelAlmacen = string.Empty;

                // DataTable.Select filters the in-memory rows by warehouse id and sorts them by
                // label. With labels "B2" and "A1" in warehouse 3, the string built is "A1", a
                // newline, "B2", and then a trailing newline.
                foreach (DataRow dr in dt.Select("au_idalmacen = " + idalmacen, "au_ubicacion ASC")) {
                    ubicacionesDelAlmacen += dr["au_ubicacion"].ToString() + Environment.NewLine;
                }
                // Trim drops that trailing newline, along with any leading or trailing whitespace
                // in the first and last labels.
                ubicacionesDelAlmacen = ubicacionesDelAlmacen.Trim();

                // Agrega la fila al DataTable
                formatted.Rows.Add(nombreAlmacen, ubicacionesDelAlmacen);
            }

            // Output rows follow the order in which the dictionary enumerates its warehouses.
            return formatted;
        }

        #endregion
    }
}
