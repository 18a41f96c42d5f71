/*
 * Produces SQL text for the article combo tables articuloscombos, articuloscombosgrupo and
 * articuloscombosreceta, and reads those tables from whichever cloud back end
 * claseTemporal.NubeAmazon selects. The Insert and Delete methods execute nothing; each returns
 * one statement ending in a semicolon and newline for the caller to concatenate and run. The Leer
 * methods go to the MySQL class when the flag is true and to the SQL Server class otherwise. Text
 * values pass through EscaparTexto, whose quoting also follows the flag.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosCombos
    {
        claseArticulosCombosNube ClassArtComb = new claseArticulosCombosNube();
        claseArticulosCombosNubeMy ClassArtCombMy = new claseArticulosCombosNubeMy();

        public claseArticulosCombos()
        {

        }

        /// <summary>
        /// Quoting follows the target dialect: MySqlHelper.EscapeString for MySQL, doubled single
        /// quotes otherwise, so 2'5 becomes 2''5 for SQL Server. A null value passes through, and
        /// string.Format renders it as empty, which gives ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            if (valor == null) return null;
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }

        /// <summary>
        /// idartpadre is written unquoted, so the caller's text (a number or any SQL expression) is
        /// used as it is, while cantidad is quoted and escaped. For example, ("7", 12, "2") yields
        /// INSERT articuloscombos (com_idartpadre, com_idarticulo, com_cantidad) VALUES (7,12,'2');
        /// followed by a newline.
        /// </summary>
        public string InsertCombo(string idartpadre, int idarticulo, string cantidad)
        {
            return string.Format("INSERT articuloscombos " +
            "(com_idartpadre, " +
            "com_idarticulo, " +
            "com_cantidad) " +
            "VALUES " +
            "(" +
            "{0}," +
            "{1}," +
            "'{2}'" +
            ");" + Environment.NewLine, idartpadre, idarticulo, EscaparTexto(cantidad));
        }

        public string DeleteCombo(int idarticulopadre)
        {
            // Removes every component row of the parent article in one statement; the int is
            // written as a plain number.
            return string.Format("DELETE FROM articuloscombos " +
            "WHERE com_idartpadre = {0};" + Environment.NewLine, idarticulopadre);
        }

        public DataTable LeerCombo(int idarticulopadre)
        {
            DataTable combo = new DataTable();
            // The flag is read at call time, so the table comes from the back end selected at that
            // moment.
            if (claseTemporal.NubeAmazon)
            {
                combo = ClassArtCombMy.LeerCombo(idarticulopadre);
            }
            else
            {
                combo = ClassArtComb.LeerCombo(idarticulopadre);
            }
            return combo;
        }

        public string InsertComboGrupo(string idartpadre, int idarticulo, string cantidad)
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
            DataTable comboGrupo = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                comboGrupo = ClassArtCombMy.LeerComboGrupo(idarticulopadre);
            }
            else
            {
                comboGrupo = ClassArtComb.LeerComboGrupo(idarticulopadre);
            }
            return comboGrupo;
        }

        public string InsertComboReseta(string idartpadre, int idarticulo, string cantidad)
        {
            // Builds the same statement shape as InsertCombo, aimed at the receta table.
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

        public string DeleteComboReseta(int idarticulopadre)
        {
            return string.Format("DELETE FROM articuloscombosreceta " +
            "WHERE com_idartpadre = {0};" + Environment.NewLine, idarticulopadre);
        }

        public DataTable LeerComboReseta(int idarticulopadre)
        {
            DataTable comboreceta = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                comboreceta = ClassArtCombMy.LeerComboReseta(idarticulopadre);
            }
            else
            {
                comboreceta = ClassArtComb.LeerComboReseta(idarticulopadre);
            }
            return comboreceta;
        }
    }
}
