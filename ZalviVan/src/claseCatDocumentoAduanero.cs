/*
 * Reads the catdocumentoaduanero table through claseConexion.LeerTablaLocal. Unlike an id lookup,
 * the constructor takes a cat_clave value and loads the matching row through LeerCatalogo. Search
 * and listing return rows with cat_status 1 ordered by description, the search optionally paged.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatDocumentoAduanero
    {

        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatDocumentoAduanero() { }

        /// <summary>
        /// If the key matches several rows, the loop leaves the values of the last row returned;
        /// IdCat comes from the row, not from the argument.
        /// </summary>
        public claseCatDocumentoAduanero(string clavesat)
        {
            DataTable tabla = LeerCatalogo(clavesat);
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

        public DataTable LeerCatalogo(string clavesat)
        {
            // The key is quoted in the WHERE clause, so quotes are doubled first: a key A'1 is
            // sent as 'A''1', and a null key is sent as ''.
            clavesat = (clavesat ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catdocumentoaduanero ";
            query = query + "WHERE cat_clave = " + "'" + clavesat + "'";

            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Both LIKE patterns use the same escaped text and, when limite is true, OFFSET/FETCH are
        /// appended after the ORDER BY they depend on.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catdocumentoaduanero ";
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
            query = query + "FROM catdocumentoaduanero ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
