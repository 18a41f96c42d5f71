/*
 * Reads the cattipomateria catalog through claseConexion.LeerTablaLocal in three ways: one record
 * looked up by its clave text and copied into the properties, a text search with optional paging,
 * or every active row sorted by description. Here the loading constructor takes the key as a
 * string, not a numeric id.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTipoMateria
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }

        private readonly claseConexion ClassConexion = new claseConexion();

        public claseCatTipoMateria()
        {
        }

        /// <summary>
        /// Fields come from each row in turn, so duplicated claves leave the last row's values.
        /// With no match, IdCat and Statuss stay 0 and the strings stay empty.
        /// </summary>
        public claseCatTipoMateria(string clavesat)
        {
            DataTable Tabla = LeerCatalogo(clavesat);

            if (Tabla != null)
            {
                foreach (DataRow Registro in Tabla.Rows)
                {
                    IdCat = Convert.ToInt32(Registro["cat_id"]);
                    Clave = Registro["cat_clave"].ToString();
                    Descripcion = Registro["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(Registro["cat_status"]);
                }
            }
        }

        public DataTable LeerCatalogo(string clavesat)
        {
            // A null clave becomes an empty literal, and doubled single quotes keep the text
            // within the quoted value. The match is exact equality, not LIKE.
            string Query = "SELECT * " +
                             "FROM cattipomateria " +
                             "WHERE cat_clave = '" + (clavesat ?? string.Empty).Replace("'", "''") + "'";

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            string Filtro = (letra ?? string.Empty).Replace("'", "''");

            string Query = "SELECT * " +
                "FROM cattipomateria " +
                "WHERE cat_status = 1 " +
                " AND (cat_clave LIKE '%" + Filtro + "%' " +
                " OR cat_descripcion LIKE '%" + Filtro + "%') " +
                " ORDER BY cat_descripcion ASC";


            if (limite == true)
            {
                // Runs only when limite is true. inicio is the number of sorted rows to skip and
                // tamanio is the page size, so 0 and 15 give the first 15.
                Query += " OFFSET " + inicio + " ROWS " +
                         " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }


            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable ListaCatalogo()
        {
            string Query = "SELECT * " +
                "FROM cattipomateria " +
                "WHERE cat_status = 1 " +
                " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(Query);
        }
    }
}
