/*
 * Reads the catincoterm catalog table. Each query method builds a SQL string and hands it to
 * ClassC.LeerTablaLocal. The id constructor copies the first row from LeerCatalogo into the
 * properties. LeerCatFormateado turns the active list, sorted by description, into an id column
 * and a combined label column.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatIncoterm
    {
        // GET SET
        public int IdCat { get; set; }
        public string Clave { get; set; } = String.Empty;
        public string Descripcion { get; set; } = String.Empty;
        public int Statuss { get; set; }


        // VARIABLES
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Este constructor vacío inicializa los controles con valores vacíos.
        /// </summary>
        public claseCatIncoterm()
        {

        }
        /// <summary>
        /// Este constructor obtiene los datos de los catálogos, se usa en el reporte cfdi.
        /// </summary>
        public claseCatIncoterm(int idcat)
        {
            DataTable dtCat = LeerCatalogo(idcat);
            if (!ClassAb.DatatableWhithRows(dtCat))
            {
                return;
            }

            // Only the first row is used. If ClassAb.DatatableWhithRows rejects the table, the
            // earlier return leaves Clave and Descripcion empty and both ints at zero.
            IdCat = Convert.ToInt32(dtCat.Rows[0]["cat_id"]);
            Clave = dtCat.Rows[0]["cat_clave"].ToString();
            Descripcion = dtCat.Rows[0]["cat_descripcion"].ToString();
            Statuss = Convert.ToInt32(dtCat.Rows[0]["cat_status"]);
        }
        public DataTable LeerCatalogo(int idcat)
        {
            string query = "SELECT * ";
            query += "FROM catincoterm ";
            // idcat is an int, so it is appended without quotes or escaping.
            query += "WHERE cat_id = " + idcat.ToString();
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerCatalogoClave(string clave)
        {
            string query = "SELECT * ";
            query += "FROM catincoterm ";
            query += "WHERE cat_clave = '" + EscaparTexto(clave) + "'";
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM catincoterm ";
            query += "WHERE cat_status = 1 ";
            // Text parameters pass through EscaparTexto before they are placed inside quotes. The
            // same search string is matched as a substring of either the key or the description.
            query += " AND (cat_clave LIKE '%" + EscaparTexto(letra) + "%' ";
            query += " OR cat_descripcion LIKE '%" + EscaparTexto(letra) + "%') ";
            query += " ORDER BY cat_descripcion ASC";
            // OFFSET/FETCH comes after the ORDER BY, which it requires. With inicio 20 and tamanio
            // 10, the page holds the 21st to 30th active matches. When limite is false, both
            // numbers are ignored.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query += "FROM catincoterm ";
            query += "WHERE cat_status = 1 ";
            query += " ORDER BY cat_descripcion ASC";
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerCatFormateado()
        {
            DataTable dtcat = ListaCatalogo();
            DataTable data = new DataTable();
            data.Columns.Add("cat_id", typeof(string));
            data.Columns.Add("cat_descripcion", typeof(string));

            foreach (DataRow row in dtcat.Rows)
            {
                int catid = Convert.ToInt32(row["cat_id"]);
                string clave = row["cat_clave"].ToString();
                string descripcion = row["cat_descripcion"].ToString();

                // For key "FOB" and description "Free on board", the label becomes "FOB | FREE ON
                // BOARD". Only the description is upper-cased.
                string combinedField = clave + " | " + descripcion.ToUpper();

                data.Rows.Add(catid, combinedField);
            }

            return data;
        }

        private static string EscaparTexto(string valor)
        {
            // Null becomes an empty string and each single quote is doubled, so it's becomes
            // it''s.
            return (valor ?? String.Empty).Replace("'", "''");
        }
    }
}
