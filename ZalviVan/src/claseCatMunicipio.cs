/*
 * Reads the catmunicipio catalog, whose rows carry an estado column, from the local database
 * through claseConexion.LeerTablaLocal. Rows are fetched by cat_id or by a text search that can be
 * paged. The id constructor copies the row it reads into the public properties and leaves them at
 * 0 and empty strings when nothing is returned.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatMunicipio
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatMunicipio()
        {

        }
        /// <summary>
        /// Each returned row overwrites the five properties, so the last one wins if several come
        /// back.
        /// </summary>
        public claseCatMunicipio(int idcat)
        {
            DataTable dt = LeerMunicipios(idcat);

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
        public DataTable LeerMunicipios(int idcat)
        {
            string comando = "SELECT * ";
            comando += "FROM catmunicipio ";
            comando += "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // The search covers clave and description only, not estado. Null becomes empty and
            // quotes are doubled.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catmunicipio ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // With limite true, inicio rows are skipped and at most tamanio returned; with false,
            // every active match is returned in description order.
            if (limite == true)
            {
                comando += " OFFSET " + inicio.ToString() + " ROWS ";
                comando += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
