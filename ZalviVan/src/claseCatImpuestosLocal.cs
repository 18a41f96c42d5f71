/*
 * Reads the catimpuestos catalog from the local database through claseConexion.LeerTablaLocal. It
 * can fetch one row by cat_id, run a text search that can be paged, or list all active rows by
 * description. The id constructor copies the row it reads into the public properties, which
 * otherwise stay at 0 and empty strings.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatImpuestosLocal
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatImpuestosLocal()
        {

        }
        /// <summary>
        /// Copies each returned row over the properties in turn, so with several rows the last one
        /// wins. With no rows or a null table, the defaults remain.
        /// </summary>
        public claseCatImpuestosLocal(int idcat)
        {
            DataTable dt = LeerImpuestos(idcat);

            if(dt != null)
            {
                foreach(DataRow row in dt.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }
        public DataTable LeerImpuestos(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catimpuestos ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null text becomes empty, which turns both LIKE patterns into '%%' and matches
            // every active row. Single quotes are doubled before the text goes into the SQL.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catimpuestos ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // Paging is added only when limite is true; inicio 0 and tamanio 25 give the first 25
            // matches in description order.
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
            comando += "FROM catimpuestos ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
