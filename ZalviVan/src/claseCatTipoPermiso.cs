/*
 * Gives read access to the cattipopermiso catalog through claseConexion.LeerTablaLocal. The second
 * constructor loads a record by numeric id into IdCat, Clave, Descripcion and Statuss.
 * BuscarCatalogo and ListaCatalogo return only rows whose cat_status is 1, sorted by description.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatTipoPermiso
    {
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }

        private readonly claseConexion ClassConexion = new claseConexion();

        public claseCatTipoPermiso()
        {
        }

        /// <summary>
        /// Loops over every returned row, so the object keeps the values of the last one. An id
        /// with no row leaves the defaults in place.
        /// </summary>
        public claseCatTipoPermiso(int idcat)
        {
            DataTable Tabla = LeerTipoPermiso(idcat);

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

        public DataTable LeerTipoPermiso(int idcat)
        {
            // The id is an int written straight into the text, so it needs no quoting.
            string Query = "SELECT * " +
                            "FROM cattipopermiso " +
                            "WHERE cat_id = " + idcat;

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            // The same filter text is tried against both clave and description, so a match in
            // either column qualifies the row.
            string Filtro = (letra ?? string.Empty).Replace("'", "''");

            string Query = "SELECT * " +
                "FROM cattipopermiso " +
                "WHERE cat_status = 1 " +
                " AND (cat_clave LIKE '%" + Filtro + "%' " +
                " OR cat_descripcion LIKE '%" + Filtro + "%') " +
                " ORDER BY cat_descripcion ASC";

            if (limite == true)
            {
                // When limite is false, inicio and tamanio are ignored and all matches come back.
                Query += " OFFSET " + inicio + " ROWS " +
                         " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(Query);
        }

        public DataTable ListaCatalogo()
        {
            string Query = "SELECT * " +
                "FROM cattipopermiso " +
                "WHERE cat_status = 1 " +
                " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(Query);
        }
    }
}
