/*
 * Reads the cattipoembalaje table into a record of id, key, description and status, looking
 * entries up by key rather than by id. The key constructor loads through LeerTipoEmbalaje,
 * BuscarCatalogo searches active rows with optional paging, and ListaCatalogo lists all active
 * rows. Every query is SQL text run by claseConexion.LeerTablaLocal.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTipoEmbalaje
    {
        #region variables
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        #endregion
        #region constructores
        public claseCatTipoEmbalaje()
        {
        }
        /// <summary>
        /// Loads by cat_clave; each matching row overwrites the properties, so the last wins, and
        /// no match or a null table leaves the defaults.
        /// </summary>
        public claseCatTipoEmbalaje(string clavesat)
        {
            DataTable Tabla = new DataTable();
            Tabla = LeerTipoEmbalaje(clavesat);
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
        #region funciones
        /// <summary>
        /// A null key becomes empty and single quotes are doubled, so "A'B" is sent as 'A''B'
        /// inside the equality test.
        /// </summary>
        public DataTable LeerTipoEmbalaje(string clavesat)
        {
            clavesat = (clavesat ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM cattipoembalaje ";
            strSelect += "WHERE cat_clave = '" + clavesat + "'";
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Active rows whose key or description contains letra; null becomes empty and matches
        /// every active row.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM cattipoembalaje ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " AND (cat_clave LIKE '%" + letra + "%' ";
            strSelect += " OR cat_descripcion LIKE '%" + letra + "%') ";
            strSelect += " ORDER BY cat_descripcion ASC";
            // inicio 20 and tamanio 20 return rows 21 to 40 of the description ordering.
            if (limite == true)
            {
                strSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                strSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Every active row, no search text.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM cattipoembalaje ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        #endregion
    }
}
