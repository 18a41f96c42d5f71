/*
 * Reads the catestados table, where each row also has a cat_pais value exposed as Pais. The int
 * constructor asks claseAssortedBase.DatatableWhithRows whether the lookup result is usable and,
 * if so, copies only the first row; otherwise all properties keep their defaults. Search and
 * listing return active rows in description order.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatEstados
    {

        public int IdCat { get; set; } = 0;

        public string Pais { get; set; } = string.Empty;
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //CONSTRUCTORES

        public claseCatEstados() { }

        public claseCatEstados(int idcat)
        {
            DataTable tabla = LeerEstados(idcat);
            // Returning early leaves IdCat at 0 and the strings empty, the same state as the
            // parameterless constructor.
            if (!ClassAb.DatatableWhithRows(tabla))
            {
                return;
            }

            // Only Rows[0] is read; any further rows with the same cat_id are ignored.
            DataRow row = tabla.Rows[0];

            IdCat = Convert.ToInt32(row["cat_id"]);
            Pais = row["cat_pais"].ToString();
            Clave = row["cat_clave"].ToString();
            Descripcion = row["cat_descripcion"].ToString();
            Statuss = Convert.ToInt32(row["cat_status"]);
        }


        //METODOS

        public DataTable LeerEstados(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catestados ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catestados ";
            query = query + "WHERE cat_status = 1 ";
            // The text is matched against clave and descripcion but not against cat_pais.
            query = query + " AND (cat_clave LIKE '%" + letra + "%' ";
            query = query + " OR cat_descripcion LIKE '%" + letra + "%') ";
            query = query + " ORDER BY cat_descripcion ASC";

            if (limite)
            {
                query = query + " OFFSET " + inicio.ToString() + " ROWS ";
                query = query + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catestados ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassC.LeerTablaLocal(query);
        }
    }
}
