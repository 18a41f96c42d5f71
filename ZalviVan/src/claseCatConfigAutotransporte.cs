/*
 * Reads the catconfigautotransporte catalog through claseConexion.LeerTablaLocal, building each
 * SQL statement as text. The int constructor fetches one record by cat_id and copies its columns
 * into the properties, while the empty constructor keeps the defaults. BuscarCatalogo and
 * ListaCatalogo return only rows whose cat_status is 1, sorted by description; the former also
 * filters by text and can page.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatConfigAutotransporte
    {
        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatConfigAutotransporte() { }

        public claseCatConfigAutotransporte(int idcat)
        {
            DataTable tabla = LeerConfigAutotransporte(idcat);
            if (tabla != null)
            {
                // If several rows come back, each pass overwrites the properties, so the last row
                // wins; with no rows every property keeps 0 or an empty string.
                foreach (DataRow row in tabla.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }


        //METODOS

        public DataTable LeerConfigAutotransporte(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catconfigautotransporte ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // Doubling single quotes keeps a value like O'Neil inside the quoted LIKE literal; a
            // null search becomes empty, giving the pattern '%%', which matches every active row.
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catconfigautotransporte ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " AND (cat_clave LIKE '%" + letra + "%' ";
            query = query + " OR cat_descripcion LIKE '%" + letra + "%') ";
            query = query + " ORDER BY cat_descripcion ASC";

            if (limite)
            {
                query = query + " OFFSET " + inicio.ToString() + " ROWS ";
                query = query + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catconfigautotransporte ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }

    }
}
