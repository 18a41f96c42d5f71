/*
 * Reads the catmotivocancelacion catalog from the local database through
 * claseConexion.LeerTablaLocal. It can fetch one row by cat_id, run a text search that can be
 * paged, or list all active rows ordered by description. The id constructor copies the row it
 * reads into the public properties, which stay at 0 and empty strings when no row comes back.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatMotivoCancelacion
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatMotivoCancelacion()
        {

        }
        /// <summary>
        /// Each returned row overwrites all four properties, so with several rows the last one's
        /// values remain.
        /// </summary>
        public claseCatMotivoCancelacion(int idcat)
        {
            DataTable dt = LeerClaveMotivo(idcat);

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
        public DataTable LeerClaveMotivo(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catmotivocancelacion ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null text becomes empty, making both LIKE patterns '%%' so every active row
            // matches; quotes are doubled.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catmotivocancelacion ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // Paging is applied only when limite is true: inicio 30 and tamanio 10 give matches 31
            // to 40 of the ordered result.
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
            comando += "FROM catmotivocancelacion ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
