/*
 * Reads the catfiguratransporte table through claseConexion.LeerTablaLocal. The int constructor
 * fetches the row for a cat_id and copies its columns into the properties; BuscarCatalogo returns
 * active rows matching a text in clave or description, optionally paged, and ListaCatalogo returns
 * all active rows, both sorted by cat_descripcion.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatFiguraTransporte
    {

        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatFiguraTransporte() { }

        public claseCatFiguraTransporte(int idcat)
        {
            // The query filters by cat_id and the loop copies each returned row in turn; for an id
            // with no row the object keeps IdCat 0, empty strings and Statuss 0.
            DataTable tabla = LeerFiguraTransporte(idcat);
            if (tabla != null)
            {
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

        public DataTable LeerFiguraTransporte(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catfiguratransporte ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // Escaping happens before concatenation so the doubled quotes land inside both LIKE
            // literals; e.g. D'A becomes '%D''A%'.
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catfiguratransporte ";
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
        /// Unlike BuscarCatalogo, this has no text filter or paging and returns every active row.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catfiguratransporte ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
