/*
 * Reads the catnumautorizacionnaviero catalog from the local database through
 * claseConexion.LeerTablaLocal. It can fetch one row by cat_id, run a text search that can be
 * paged, or list all active rows ordered by description. The id constructor copies the row it
 * reads into the public properties, which otherwise keep 0 and empty strings.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatNumAutorizacionNaviero
    {

        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatNumAutorizacionNaviero()
        {

        }
        /// <summary>
        /// Each returned row overwrites the properties in turn, so the last row wins. A null table
        /// or an unknown id leaves the defaults.
        /// </summary>
        public claseCatNumAutorizacionNaviero(int idcat)
        {
            DataTable dt = LeerNumAutorizacionNaviero(idcat);

            if(dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }
        public DataTable LeerNumAutorizacionNaviero(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catnumautorizacionnaviero ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null text becomes empty and matches every active row. A quote is doubled, so a'b
            // is searched as '%a''b%'.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catnumautorizacionnaviero ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // Paging is added only when limite is true: inicio 0 and tamanio 50 give the first 50
            // matches by description.
            if (limite == true)
            {
                comando += " OFFSET " + inicio.ToString() + " ROWS ";
                comando += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable ListaCatalogo()
        {
            string comando = "SELECT * ";
            comando += "FROM catnumautorizacionnaviero ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
