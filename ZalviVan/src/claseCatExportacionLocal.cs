/*
 * Reads the local catexportacion table and also produces SQL text for rewriting it:
 * DeleteExportacion and InsertExportacionBase only return statements and run nothing. Reads go
 * through claseConexion.LeerTablaLocal; the int constructor checks the lookup with
 * claseAssortedBase.DatatableWhithRows and copies the first row. LeerCatalogoFormateado reshapes
 * the clave-ordered rows of ListaCatalogo into an id and display-text pair.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class claseCatExportacionLocal
    {

        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        //CONSTRUCTORES

        public claseCatExportacionLocal(){}

        public claseCatExportacionLocal(int idcat)
        {
            DataTable tabla = LeerExportacion(idcat);
            if (!ClassAb.DatatableWhithRows(tabla))
            {
                return;
            }

            // Rows[0] is reached only when the check above passed; other rows are ignored.
            DataRow row = tabla.Rows[0];

            IdCat = Convert.ToInt32(row["cat_id"]);
            Clave = row["cat_clave"].ToString();
            Descripcion = row["cat_descripcion"].ToString();
            Statuss = Convert.ToInt32(row["cat_status"]);
        }


        //METODOS

        public string InsertExportacionBase(string idcat, string clave, string descripcion, int statuss)
        {
            // Quotes are doubled in the two values placed between single quotes; idcat is inserted
            // bare, so it must already be a numeric literal. Example: idcat "7", clave "E'1",
            // descripcion "Local", statuss 1 yield VALUES (7,'E''1','Local',1);
            clave = (clave ?? string.Empty).Replace("'", "''");
            descripcion = (descripcion ?? string.Empty).Replace("'", "''");

            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT catexportacion (");
            query.AppendLine("cat_id,");
            query.AppendLine("cat_clave,");
            query.AppendLine("cat_descripcion,");
            query.AppendLine("cat_status");
            query.AppendLine(") VALUES (");
            query.AppendFormat("{0},", idcat);
            query.AppendFormat("'{0}',", clave);
            query.AppendFormat("'{0}',", descripcion);
            // Each generated statement ends with a semicolon and a line break, so several results
            // can be concatenated one after another.
            query.AppendFormat("{0});", statuss).AppendLine();

            return query.ToString();
        }

        public string DeleteExportacion()
        {
            StringBuilder query = new StringBuilder();

            // Once the returned text is executed it removes every row of catexportacion, since the
            // statement has no WHERE clause.
            query.AppendLine("DELETE FROM catexportacion;");

            return query.ToString();
        }

        public DataTable LeerExportacion(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catexportacion ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catexportacion ";
            query = query + "WHERE cat_status = 1 ";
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
            query = query + "FROM catexportacion ";
            query = query + "WHERE cat_status = 1 ";
            // This list is ordered by cat_clave, while BuscarCatalogo sorts by cat_descripcion;
            // LeerCatalogoFormateado keeps the clave order.
            query = query + " ORDER BY cat_clave ASC";

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerCatalogoFormateado()
        {
            DataTable tabla = ListaCatalogo();
            DataTable formateada = new DataTable();
            // Both columns are string-typed, so the int idcat added below is stored as text, e.g.
            // 7 becomes "7".
            formateada.Columns.Add("cat_id", typeof(String));
            formateada.Columns.Add("cat_descripcion", typeof(String));

            int idcat;
            string clave;
            string descripcion;
            string ddescripcion;

            foreach (DataRow row in tabla.Rows)
            {
                idcat = System.Convert.ToInt32(row["cat_id"]);
                clave = row["cat_clave"].ToString();
                descripcion = row["cat_descripcion"].ToString();

                // Example: clave "A1" and descripcion "Local" give "A1 | LOCAL"; ToUpper follows
                // the current culture.
                ddescripcion = clave + " | " + descripcion.ToUpper();
                formateada.Rows.Add(new Object[] { idcat, ddescripcion });
            }

            return formateada;
        }
    }
}
