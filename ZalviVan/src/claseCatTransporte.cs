/*
 * Reads the cattransporte catalog through claseConexion.LeerTablaLocal. The id constructor calls
 * LeerTransportes and copies the row's columns into IdCat, Clave, Descripcion and Statuss.
 * BuscarCatalogo filters active rows by clave or description and can page them. ListaCatalogo
 * returns every active row sorted by description.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTransporte
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }

        private readonly claseConexion ClassConexion = new claseConexion();

        public claseCatTransporte()
        {
        }

        /// <summary>
        /// Each row overwrites the properties, so several rows leave the last one's values. No rows
        /// leave the defaults untouched.
        /// </summary>
        public claseCatTransporte(int idcat)
        {
            DataTable Tabla = LeerTransportes(idcat);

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

        public DataTable LeerTransportes(int idcat)
        {
            string Query = "SELECT * " +
                            "FROM cattransporte " +
                            "WHERE cat_id = " + idcat;

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null filter becomes empty and matches all active rows. Quote doubling keeps the
            // text inside the quoted LIKE pattern.
            string Filtro = (letra ?? string.Empty).Replace("'", "''");

            string Query = "SELECT * " +
                "FROM cattransporte " +
                "WHERE cat_status = 1 " +
                " AND (cat_clave LIKE '%" + Filtro + "%' " +
                " OR cat_descripcion LIKE '%" + Filtro + "%') " +
                " ORDER BY cat_descripcion ASC";

            if (limite == true)
            {
                // Skips inicio sorted matches and returns at most tamanio rows. For example, 30
                // and 10 give the 31st to 40th.
                Query += " OFFSET " + inicio + " ROWS " +
                         " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable ListaCatalogo()
        {
            // Returns only status-1 rows, without paging.
            string Query = "SELECT * " +
                "FROM cattransporte " +
                "WHERE cat_status = 1 " +
                " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(Query);
        }
    }
}
