/*
 * Reads the cattipocarga table into a record of id, key, description and status. The id
 * constructor loads one entry through LeerTipoCarga, BuscarCatalogo searches active entries with
 * optional paging, and ListaCatalogo lists every active entry. Each query is SQL text handed to
 * claseConexion.LeerTablaLocal.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTipoCarga
    {
        #region variables
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        claseConexion ClassConexion = new claseConexion();
        #endregion
        #region constructores
        public claseCatTipoCarga()
        {
        }
        /// <summary>
        /// Each row overwrites the properties, so the last row wins; with no rows or a null table
        /// the defaults stay.
        /// </summary>
        public claseCatTipoCarga(int idcat)
        {
            DataTable Tabla = new DataTable();
            Tabla = LeerTipoCarga(idcat);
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
        /// Because idcat is an int, its text goes straight into the WHERE clause.
        /// </summary>
        public DataTable LeerTipoCarga(int idcat)
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM cattipocarga ";
            strSelect += "WHERE cat_id = ";
            strSelect += idcat.ToString();
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Active rows containing letra in key or description; null is treated as empty and matches
        /// all active rows.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");
            string strSelect = "SELECT * ";
            strSelect += "FROM cattipocarga ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " AND (cat_clave LIKE '%" + letra + "%' ";
            strSelect += " OR cat_descripcion LIKE '%" + letra + "%') ";
            strSelect += " ORDER BY cat_descripcion ASC";
            // inicio 10 and tamanio 10 return rows 11 to 20 of the description ordering.
            if (limite == true)
            {
                strSelect += " OFFSET " + inicio.ToString() + " ROWS ";
                strSelect += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        /// <summary>
        /// Active rows only, sorted by description.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string strSelect = "SELECT * ";
            strSelect += "FROM cattipocarga ";
            strSelect += "WHERE cat_status = 1 ";
            strSelect += " ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(strSelect);
        }
        #endregion
    }
}
