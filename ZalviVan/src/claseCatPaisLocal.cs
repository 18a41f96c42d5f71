/*
 * Reads the catpais table as a record of id, key, description and status. The id constructor fills
 * the properties through LeerPais, and BuscarCatalogo returns a filtered and optionally paged list
 * of active rows; both hand their SQL text to claseConexion.LeerTablaLocal.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatPaisLocal
    {
        #region variables
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        #endregion
        #region constructores
        public claseCatPaisLocal()
        {
        }
        /// <summary>
        /// Copies each returned row into the properties, so with several rows the last wins; with
        /// none, or a null table, the defaults stay.
        /// </summary>
        public claseCatPaisLocal(int idcat)
        {
            DataTable Tabla = new DataTable();
            Tabla = LeerPais(idcat);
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
        public DataTable LeerPais(int idcat)
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM catpais ";
            strSelect += "WHERE cat_id = ";
            strSelect += idcat.ToString();
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// A null letra becomes empty, matching every active row; single quotes are doubled so the
        /// text stays inside its LIKE literal.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM catpais ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " AND (cat_clave LIKE '%" + letra + "%' ";
            strSelect += " OR cat_descripcion LIKE '%" + letra + "%') ";
            strSelect += " ORDER BY cat_descripcion ASC";
            // Paging comes after ORDER BY; inicio 0 and tamanio 25 give the first 25 rows.
            if (limite == true)
            {
                strSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                strSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        #endregion
    }
}
