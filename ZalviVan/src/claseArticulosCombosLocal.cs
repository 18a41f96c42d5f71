/*
 * Handles combo data in the local database. The Insert and Delete methods return statement text
 * for zzarticuloscombos, articuloscombosgrupo and articuloscombosreceta without running it, while
 * the Leer methods query those tables through claseConexion.LeerTablaLocal. Each of the three
 * combo kinds has three reads: a raw read, a read joined with zzarticulos that adds article name
 * and codes sorted by name, and a helper that turns the raw read into a comma-separated id list.
 * LeerComboRecetaArtsTouch also joins zzarticulostouch to return the display attributes of the
 * recipe components.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    public class claseArticulosCombosLocal
    {
        claseConexion ClassC = new claseConexion();

        public claseArticulosCombosLocal()
        {

        }

        /// <summary>
        /// Only doubles single quotes, so 1'5 becomes 1''5. A null value stays null, and
        /// string.Format writes it as empty, which makes the value ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Both ids are ints here, so they appear as plain numbers and only cantidad is quoted. For
        /// (3, 8, "1.5") the text ends VALUES (3, 8, '1.5' ); followed by a newline.
        /// </summary>
        public string InsertCombo(int idartpadre, int idarticulo, string cantidad)
        {
            return string.Format("INSERT zzarticuloscombos " +
                "(com_idartpadre, " +
                "com_idarticulo, " +
                "com_cantidad) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}' " +
                ");" + Environment.NewLine, idartpadre, idarticulo, EscaparTexto(cantidad));
        }

        /// <summary>
        /// Deletes all component rows of the parent in one statement.
        /// </summary>
        public string DeleteCombo(int idarticulopadre)
        {
            return string.Format("DELETE FROM zzarticuloscombos " +
                "WHERE com_idartpadre = {0};" + Environment.NewLine, idarticulopadre);
        }

        public DataTable LeerCombo(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM zzarticuloscombos ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// The inner join keeps only combo rows whose com_idarticulo matches an art_id in
        /// zzarticulos, so components missing from the article table are left out.
        /// </summary>
        public DataTable LeerComboArts(int idarticulopadre)
        {
            string query = "SELECT ";
            query += "art_nombre, ";
            query += "art_codigo, ";
            query += "art_codigoalterno, ";
            query += "com_cantidad ";

            query += "FROM zzarticulos ";
            query += "INNER JOIN zzarticuloscombos ";
            query += "ON art_id = com_idarticulo ";

            query += "WHERE com_idartpadre = " + idarticulopadre;

            // The leading space keeps ORDER BY apart from the id appended just before; without it
            // the text would read, for example, = 5ORDER.
            query += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaLocal(query);
        }

        public string LeerIdArticulosComboLista(int idarticulopadre)
        {
            // Starting at "0" keeps the list non-empty: no rows give "0", and rows with ids 5 and
            // 9 give "0,5,9".
            string lista = "0";
            DataTable art = LeerCombo(idarticulopadre);
            foreach (DataRow dr in art.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so a null com_idarticulo ends the whole call
                // with an exception.
                int idart = Convert.ToInt32(dr["com_idarticulo"]);
                lista = lista + "," + idart;
            }

            return lista;
        }

        /// <summary>
        /// Writes to articuloscombosgrupo; the statement has the same shape as InsertCombo.
        /// </summary>
        public string InsertComboGrupo(int idartpadre, int idarticulo, string cantidad)
        {
            return string.Format("INSERT articuloscombosgrupo " +
                "(com_idartpadre, " +
                "com_idarticulo, " +
                "com_cantidad) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}' " +
                ");" + Environment.NewLine, idartpadre, idarticulo, EscaparTexto(cantidad));
        }

        public string DeleteComboGrupo(int idarticulopadre)
        {
            return string.Format("DELETE FROM articuloscombosgrupo " +
                "WHERE com_idartpadre = {0};" + Environment.NewLine, idarticulopadre);
        }

        public DataTable LeerComboGrupo(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombosgrupo ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Uses the same join, filter and order as LeerComboArts, applied to the group table.
        /// </summary>
        public DataTable LeerComboGrupoArts(int idarticulopadre)
        {
            string query = "SELECT ";
            query += "art_nombre, ";
            query += "art_codigo, ";
            query += "art_codigoalterno, ";
            query += "com_cantidad ";

            query += "FROM zzarticulos ";
            query += "INNER JOIN articuloscombosgrupo ";
            query += "ON art_id = com_idarticulo ";

            query += "WHERE com_idartpadre = " + idarticulopadre;

            query += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaLocal(query);
        }

        public string LeerIdArticulosComboGrupoLista(int idarticulopadre)
        {
            // Uses the same construction as LeerIdArticulosComboLista, over the rows from
            // LeerComboGrupo.
            string lista = "0";
            DataTable art = LeerComboGrupo(idarticulopadre);
            foreach (DataRow dr in art.Rows)
            {
                int idart = Convert.ToInt32(dr["com_idarticulo"]);
                lista = lista + "," + idart;
            }

            return lista;
        }

        public string InsertComboReceta(int idartpadre, int idarticulo, string cantidad)
        {
            return string.Format("INSERT articuloscombosreceta " +
                "(com_idartpadre, " +
                "com_idarticulo, " +
                "com_cantidad) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}' " +
                ");" + Environment.NewLine, idartpadre, idarticulo, EscaparTexto(cantidad));
        }

        public string DeleteComboReceta(int idarticulopadre)
        {
            return string.Format("DELETE FROM articuloscombosreceta " +
                "WHERE com_idartpadre = {0};" + Environment.NewLine, idarticulopadre);
        }

        public DataTable LeerComboReceta(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombosreceta ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerComboRecetaArts(int idarticulopadre)
        {
            string query = "SELECT ";
            query += "art_nombre, ";
            query += "art_codigo, ";
            query += "art_codigoalterno, ";
            query += "com_cantidad ";

            query += "FROM zzarticulos ";
            query += "INNER JOIN articuloscombosreceta ";
            query += "ON art_id = com_idarticulo ";

            query += "WHERE com_idartpadre = " + idarticulopadre;

            query += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerComboRecetaArtsTouch(int idarticulopadre)
        {
            // Each AppendLine puts its fragment on its own line, and those line breaks alone would
            // keep the SQL tokens apart.
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ");
            query.AppendLine("art_id, ");
            query.AppendLine("art_nombre, ");
            query.AppendLine("art_codigo, ");
            query.AppendLine("art_codigoalterno, ");
            query.AppendLine("artt_nombrecorto, ");
            query.AppendLine("artt_a, ");
            query.AppendLine("artt_r, ");
            query.AppendLine("artt_g, ");
            query.AppendLine("artt_b, ");
            query.AppendLine("artt_bold, ");
            query.AppendLine("artt_white, ");
            query.AppendLine("artt_vernombre, ");
            query.AppendLine("artt_imagen, ");
            query.AppendLine("artt_imagenstretch, ");
            query.AppendLine("com_cantidad ");

            query.AppendLine("FROM zzarticulos ");
            // There are two inner joins, so an article appears only if it has both a
            // zzarticulostouch row (matched on artt_id) and a recipe row. Recipe components
            // without touch data are omitted.
            query.AppendLine("INNER JOIN zzarticulostouch ");
            query.AppendLine("ON art_id = artt_id ");
            query.AppendLine("INNER JOIN articuloscombosreceta ");
            query.AppendLine("ON art_id = com_idarticulo ");

            // AppendFormat adds no line break of its own, hence the chained AppendLine before
            // ORDER BY.
            query.AppendFormat("WHERE com_idartpadre = {0} ", idarticulopadre).AppendLine();
            query.AppendLine("ORDER BY art_nombre ASC;");

            return ClassC.LeerTablaLocal(query.ToString());
        }

        public string LeerIdArticulosComboRecetaLista(int idarticulopadre)
        {
            // Works like the other list helpers: "0" when the recipe has no components, then each
            // component id after a comma.
            string lista = "0";
            DataTable art = LeerComboReceta(idarticulopadre);
            foreach (DataRow dr in art.Rows)
            {
                int idart = Convert.ToInt32(dr["com_idarticulo"]);
                lista = lista + "," + idart;
            }

            return lista;
        }
    }
}
