/*
 * Reads the catcontenedor table, including a cat_tipo column exposed as Tipo. The int constructor
 * copies the row with the given cat_id into the properties; BuscarCatalogo and ListaCatalogo list
 * rows with cat_status 1 in description order, all through the private claseConexion field.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatContenedor
    {

        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        /// <summary>
        /// Filled from cat_tipo only by the int constructor; the search below matches on clave and
        /// descripcion, never on this column.
        /// </summary>
        public string Tipo { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatContenedor()  { }

        public claseCatContenedor(int idcat)
        {
            DataTable tabla = LeerContenedor(idcat);
            if (tabla != null)
            {
                foreach (DataRow row in tabla.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Tipo = row["cat_tipo"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }


        //METODOS

        public DataTable LeerContenedor(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catcontenedor ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// The text is wrapped as '%letra%' so it matches anywhere in the key or the description,
        /// e.g. CT matches a key CT01 and also any description containing CT.
        /// </summary>
        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catcontenedor ";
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
        /// No paging here: the whole active catalog comes back in one table, sorted by description.
        /// </summary>
        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catcontenedor ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
