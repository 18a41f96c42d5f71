/*
 * Reads the catperiodicidad table into a record and builds display lists from it. The id
 * constructor loads through LeerPeriodicidad; BuscarCatalogo and ListaCatalogo return active rows,
 * and LeerPeriodicidadFormateados reshapes ListaCatalogo into an id and label table. All SQL goes
 * to claseConexion.LeerTablaLocal as text.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatPeriodicidadLocal
    {
        #region variables
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        #endregion
        #region constructores
        public claseCatPeriodicidadLocal()
        {
        }
        /// <summary>
        /// Each returned row overwrites the properties, so the last wins; no rows or a null table
        /// leaves the defaults.
        /// </summary>
        public claseCatPeriodicidadLocal(int idcat)
        {
            DataTable Tabla = new DataTable();
            Tabla = LeerPeriodicidad(idcat);
            if (Tabla != null)
            {
                foreach (DataRow registro in Tabla.Rows)
                {
                    IdCat = Convert.ToInt32(registro["cat_id"]);
                    Clave = registro["cat_clave"].ToString();
                    Descripcion = registro["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(registro["cat_status"]);
                }
            }
        }
        #endregion
        #region leer
        public DataTable LeerPeriodicidad(int idcat)
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM catperiodicidad ";
            strSelect += "WHERE cat_id = ";
            strSelect += idcat.ToString();
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// A null letra becomes empty and matches every active row; quotes are doubled before the
        /// text enters the LIKE patterns.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM catperiodicidad ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " AND (cat_clave LIKE '%" + letra + "%' ";
            strSelect += " OR cat_descripcion LIKE '%" + letra + "%') ";
            strSelect += " ORDER BY cat_descripcion ASC";
            // inicio 0 and tamanio 20 return the first 20 rows by description.
            if (limite == true)
            {
                strSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                strSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Sorted by cat_clave rather than by description, so the formatted list follows key order.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM catperiodicidad ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " ORDER BY cat_clave ASC";
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        #endregion
        #region funciones
        /// <summary>
        /// Builds a two-column table whose cat_descripcion holds the key and the upper-cased
        /// description, one row per active entry in key order.
        /// </summary>
        public DataTable LeerPeriodicidadFormateados()
        {
            DataTable cat = ListaCatalogo();
            DataTable TablaFormateada = new DataTable();
            // cat_id is typed as string, so the int read below is stored as its text form.
            TablaFormateada.Columns.Add("cat_id", typeof(string));
            TablaFormateada.Columns.Add("cat_descripcion", typeof(string));
            foreach (DataRow registro in cat.Rows)
            {
                int idcat = Convert.ToInt32(registro["cat_id"]);
                string clave = registro["cat_clave"].ToString();
                string des = registro["cat_descripcion"].ToString();
                // Key "01" with description "abc" gives "01 | ABC"; ToUpper follows the current
                // culture.
                string descripcion = clave + " | " + des.ToUpper();
                TablaFormateada.Rows.Add(idcat, descripcion);
            }
            return TablaFormateada;
        }
        #endregion
    }
}
