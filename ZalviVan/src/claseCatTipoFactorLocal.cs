/*
 * Reads one catalog table, catipofactor, through claseConexion.LeerTablaLocal in three ways. The
 * id constructor calls LeerTipoFactor and copies the columns into IdCat, Clave, Descripcion and
 * Statuss. BuscarCatalogo returns a filtered search with optional paging. ListaCatalogo returns
 * every row with cat_status 1, sorted by description.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTipoFactorLocal
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }

        private readonly claseConexion ClassConexion = new claseConexion();

        public claseCatTipoFactorLocal()
        {
        }

        /// <summary>
        /// Each returned row overwrites the properties in turn, so with several rows the last one
        /// wins. With a null table or no rows, the properties keep their defaults of 0 and empty.
        /// </summary>
        public claseCatTipoFactorLocal(int idcat)
        {
            DataTable Tabla = LeerTipoFactor(idcat);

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

        public DataTable LeerTipoFactor(int idcat)
        {
            string Query = "SELECT * " +
                            "FROM catipofactor " +
                            "WHERE cat_id = " + idcat;

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // A null search text becomes empty, which turns both LIKE patterns into '%%' and
            // matches every active row. Single quotes are doubled so the text stays inside its SQL
            // literal.
            string Filtro = (letra ?? string.Empty).Replace("'", "''");

            string Query = "SELECT * " +
                "FROM catipofactor " +
                "WHERE cat_status = 1 " +
                " AND (cat_clave LIKE '%" + Filtro + "%' " +
                " OR cat_descripcion LIKE '%" + Filtro + "%') " +
                " ORDER BY cat_descripcion ASC";

            if (limite == true)
            {
                // Paging follows the ORDER BY. For example, inicio 20 and tamanio 10 return the
                // 21st to 30th matches by description.
                Query += " OFFSET " + inicio + " ROWS " +
                         " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable ListaCatalogo()
        {
            string Query = "SELECT * " +
                "FROM catipofactor " +
                "WHERE cat_status = 1 " +
                " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(Query);
        }
    }
}
