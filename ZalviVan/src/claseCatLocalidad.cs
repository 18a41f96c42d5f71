/*
 * Reads the catlocalidad catalog, whose rows carry an estado column, from the local database
 * through claseConexion.LeerTablaLocal. It can fetch one row by cat_id, run a text search that can
 * be paged, or list all active rows ordered by description. The id constructor fills the public
 * properties from the row it reads and leaves them at 0 and empty strings when nothing is
 * returned.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatLocalidad
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatLocalidad()
        {

        }
        /// <summary>
        /// Each row returned overwrites all five properties, so with several rows the values of the
        /// last one remain.
        /// </summary>
        public claseCatLocalidad(int idcat)
        {
            DataTable dt = LeerLocalidad(idcat);

            if(dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Estado = row["cat_estado"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }
        public DataTable LeerLocalidad(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catlocalidad ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // The search looks in clave and description only, not estado. Null becomes empty and
            // single quotes are doubled.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catlocalidad ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // With limite true, the first inicio matches are skipped and at most tamanio are
            // returned: inicio 10 and tamanio 5 give matches 11 to 15.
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
            comando += "FROM catlocalidad ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
