/*
 * Reads the catestaciones table by building SQL strings and running them through
 * claseConexion.LeerTablaLocal. The int constructor copies the row matching cat_id into the
 * properties; BuscarCatalogo searches active rows by clave or description with optional paging,
 * and ListaCatalogo returns all active rows, both in description order.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatEstaciones
    {

        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatEstaciones() { }

        public claseCatEstaciones(int idcat)
        {
            DataTable tabla = LeerEstaciones(idcat);
            if (tabla != null)
            {
                foreach (DataRow row in tabla.Rows)
                {
                    // ToString turns a DBNull clave or descripcion into an empty string, while the
                    // two int conversions throw on DBNull.
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }


        //METODOS

        public DataTable LeerEstaciones(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catestaciones ";
            // idcat is an int, so its text is digits with an optional minus sign and is placed
            // unquoted.
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catestaciones ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " AND (cat_clave LIKE '%" + letra + "%' ";
            query = query + " OR cat_descripcion LIKE '%" + letra + "%') ";
            query = query + " ORDER BY cat_descripcion ASC";

            if (limite)
            {
                // Paging applies only when limite is true: inicio rows are skipped and up to
                // tamanio returned, e.g. 10 and 10 give the second page of ten.
                query = query + " OFFSET " + inicio.ToString() + " ROWS ";
                query = query + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catestaciones ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
