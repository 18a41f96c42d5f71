/*
 * Loads rows of the catconfigmaritima table through a private claseConexion created with each
 * object. The int constructor fetches one row by cat_id and copies it into the properties;
 * BuscarCatalogo and ListaCatalogo return active rows (cat_status = 1) ordered by cat_descripcion.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatConfigMaritima
    {

        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatConfigMaritima() { }

        public claseCatConfigMaritima(int idcat)
        {
            DataTable tabla = LeerConfigMaritima(idcat);
            // The null check only covers LeerTablaLocal returning no table at all; an empty table
            // simply skips the loop and leaves the defaults in place.
            if (tabla != null)
            {
                foreach (DataRow row in tabla.Rows)
                {
                    // Convert.ToInt32 throws InvalidCastException when cat_id or cat_status holds
                    // DBNull, so these columns must have values for the constructor to finish.
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }


        //METODOS

        public DataTable LeerConfigMaritima(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catconfigmaritima ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catconfigmaritima ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " AND (cat_clave LIKE '%" + letra + "%' ";
            query = query + " OR cat_descripcion LIKE '%" + letra + "%') ";
            query = query + " ORDER BY cat_descripcion ASC";

            // The paging clauses are valid only after ORDER BY, so they are appended last; inicio
            // is a zero-based row skip, e.g. inicio 0 and tamanio 25 gives the first 25 matches.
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
            query = query + "FROM catconfigmaritima ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
