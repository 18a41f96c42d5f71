/*
 * Reads the catmotivotraslado catalog table with the same query shapes as the incoterm catalog:
 * lookup by id or by key, a filtered search that can be paged, and the list of active rows. The
 * string constructor looks up the key with LeerCatalogoClave and copies the first matching row
 * into the properties.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatMotivoTraslado
    {
        // GET SET
        public int IdCat { get; set; }
        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; }

        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        public claseCatMotivoTraslado() { }

        public claseCatMotivoTraslado(string clave)
        {
            // A key that returns no row leaves the properties at their defaults: empty strings and
            // zero ints.
            DataTable dt = LeerCatalogoClave(clave);
            if (!ClassAb.DatatableWhithRows(dt))
                return;

            IdCat = System.Convert.ToInt32(dt.Rows[0]["cat_id"]);
            Clave = dt.Rows[0]["cat_clave"].ToString();
            Descripcion = dt.Rows[0]["cat_descripcion"].ToString();
            Statuss = System.Convert.ToInt32(dt.Rows[0]["cat_status"]);
        }

        public DataTable LeerCatalogo(int idcat)
        {
            string query = "SELECT * ";
            query += "FROM catmotivotraslado ";
            query += "WHERE cat_id = " + idcat.ToString();
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerCatalogoClave(string clave)
        {
            string query = "SELECT * ";
            query += "FROM catmotivotraslado ";
            // The key is escaped by EscaparTexto and wrapped in single quotes. A null key is
            // searched as the empty string.
            query += "WHERE cat_clave = '" + EscaparTexto(clave) + "'";
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM catmotivotraslado ";
            // Only rows with cat_status 1 are searched. A null or empty letra gives the pattern
            // '%%', which matches every non-null key or description.
            query += "WHERE cat_status = 1 ";
            query += " AND (cat_clave LIKE '%" + EscaparTexto(letra) + "%' ";
            query += " OR cat_descripcion LIKE '%" + EscaparTexto(letra) + "%') ";
            query += " ORDER BY cat_descripcion ASC";
            if (limite)
            {
                // Paging applies only when limite is true. The results are sorted by description,
                // the first inicio rows are skipped, and at most tamanio rows are returned.
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query += "FROM catmotivotraslado ";
            query += "WHERE cat_status = 1 ";
            query += " ORDER BY cat_descripcion ASC";
            return ClassC.LeerTablaLocal(query);
        }

        private static string EscaparTexto(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }
    }
}
