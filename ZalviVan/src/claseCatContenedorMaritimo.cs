/*
 * Reads the catcontenedormaritimo table through claseConexion.LeerTablaLocal. The int constructor
 * fetches the row with the given cat_id and copies its four columns into the properties;
 * BuscarCatalogo and ListaCatalogo return only rows with cat_status 1, ordered by cat_descripcion.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatContenedorMaritimo
    {
        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatContenedorMaritimo() { }

        public claseCatContenedorMaritimo(int idcat)
        {
            DataTable tabla = LeerContenedorMaritimo(idcat);
            if (tabla != null)
            {
                // The loop assigns from every returned row; the query filters by cat_id, and an
                // empty result leaves IdCat at 0 and the strings empty.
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

        public DataTable LeerContenedorMaritimo(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catcontenedormaritimo ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Builds one SELECT over active rows, matching the text against cat_clave or
        /// cat_descripcion inside parentheses, so the cat_status filter applies to both
        /// alternatives.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catcontenedormaritimo ";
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

        /// <summary>
        /// Returns all active rows with no text filter, in the same description order the search
        /// uses.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catcontenedormaritimo ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
