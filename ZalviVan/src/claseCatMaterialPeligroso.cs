/*
 * Reads the catmaterialpeligroso catalog from the local database through
 * claseConexion.LeerTablaLocal. Rows are fetched by clave text, by a search that can be paged, or
 * as the full active list ordered by description. The constructor that takes a clave copies the
 * row it reads into the public properties, which otherwise keep 0 and empty strings.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatMaterialPeligroso
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }
        public claseCatMaterialPeligroso()
        {

        }
        /// <summary>
        /// Each returned row overwrites the properties, so the last one wins. A null table or no
        /// match leaves the defaults.
        /// </summary>
        public claseCatMaterialPeligroso(string clavesat)
        {
            DataTable dt = LeerMaterialPeligroso(clavesat);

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
        public DataTable LeerMaterialPeligroso(string clavesat)
        {
            string comando = "SELECT * ";
            comando += "FROM catmaterialpeligroso ";
            // A null clave becomes an empty string, and quotes are doubled, so X'Y is sent as
            // 'X''Y'.
            comando += "WHERE cat_clave = '" + (clavesat ?? string.Empty).Replace("'", "''") + "'";

            return ClassConexion.LeerTablaLocal(comando);
        }
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // Matches the text anywhere in clave or description, among active rows only; a null
            // text matches them all.
            string filtro = (letra ?? string.Empty).Replace("'", "''");
            string comando = "SELECT * ";
            comando += "FROM catmaterialpeligroso ";
            comando += "WHERE cat_status = 1 ";
            comando += " AND (cat_clave LIKE '%" + filtro + "%' ";
            comando += " OR cat_descripcion LIKE '%" + filtro + "%') ";
            comando += " ORDER BY cat_descripcion ASC";
            // Paging is applied only when limite is true: inicio is the number of rows skipped and
            // tamanio the most returned.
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
            comando += "FROM catmaterialpeligroso ";
            comando += "WHERE cat_status = 1 ";
            comando += " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
