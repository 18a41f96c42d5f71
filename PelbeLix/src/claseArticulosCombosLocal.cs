/*
 * Builds SQL text for three combo tables keyed by com_idartpadre: zzarticuloscombos,
 * articuloscombosgrupo and articuloscombosreceta. It also reads two of them. The Insert and Delete
 * methods run nothing; each returns one statement ending in a semicolon and a line break, so
 * several can be appended into one batch and run by the caller. LeerCombo and LeerComboReseta run
 * their SELECT through claseConexion.LeerTablaLocal.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCombosLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosCombosLocal()
        {

        }

        /// <summary>
        /// Example: InsertCombo(10, 25, "1.5") returns INSERT zzarticuloscombos (com_idartpadre,
        /// com_idarticulo, com_cantidad) VALUES (10, 25, '1.5' ); followed by a line break.
        /// cantidad is written in quotes as text, and a null becomes an empty string.
        /// </summary>
        public string InsertCombo(int idartpadre, int idarticulo, string cantidad)
        {
            string Comando = "INSERT zzarticuloscombos ";
            Comando += "(com_idartpadre, ";
            Comando += "com_idarticulo, ";
            Comando += "com_cantidad) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}' ";
            Comando += ");" + Environment.NewLine;
            // Doubling each single quote keeps the value inside its quoted literal, so 1'5 is
            // written as '1''5'.
            Comando = string.Format(Comando, idartpadre, idarticulo, (cantidad ?? string.Empty).Replace("'", "''"));
            return Comando;
        }

        /// <summary>
        /// Removes all component rows of the parent in one statement.
        /// </summary>
        public string DeleteCombo(int idartpadre)
        {
            string comando = "DELETE FROM zzarticuloscombos ";
            comando += "WHERE com_idartpadre = {0};" + Environment.NewLine;
            comando = string.Format(comando, idartpadre);
            return comando;
        }

        public DataTable LeerCombo(int idartpadre)
        {
            string comando = "SELECT * ";
            comando += "FROM zzarticuloscombos ";
            comando += "WHERE com_idartpadre = " + idartpadre.ToString();
            return ClassConexion.LeerTablaLocal(comando);
        }

        /*COMBOS EN GRUPO*/
        public string InsertComboGrupo(int idartpadre, int idarticulo, string cantidad)
        {
            // Same shape as InsertCombo, including the quote doubling, but aimed at
            // articuloscombosgrupo, whose name has no zz prefix.
            string Comando = "INSERT articuloscombosgrupo ";
            Comando += "(com_idartpadre, ";
            Comando += "com_idarticulo, ";
            Comando += "com_cantidad) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}' ";
            Comando += ");" + Environment.NewLine;
            Comando = string.Format(Comando, idartpadre, idarticulo, (cantidad ?? string.Empty).Replace("'", "''"));
            return Comando;
        }

        public string DeleteComboGrupo(int idarticulopadre)
        {
            // Same shape as DeleteCombo, for articuloscombosgrupo.
            string comando = "DELETE FROM articuloscombosgrupo ";
            comando += "WHERE com_idartpadre = {0};" + Environment.NewLine;
            comando = string.Format(comando, idarticulopadre);
            return comando;
        }

        /*COMBOS DE RECETAS*/
        public string InsertComboReseta(int idartpadre, int idarticulo, string cantidad)
        {
            // Same shape again, for articuloscombosreceta.
            string Comando = "INSERT articuloscombosreceta ";
            Comando += "(com_idartpadre, ";
            Comando += "com_idarticulo, ";
            Comando += "com_cantidad) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}' ";
            Comando += ");" + Environment.NewLine;
            Comando = string.Format(Comando, idartpadre, idarticulo, (cantidad ?? string.Empty).Replace("'", "''"));
            return Comando;
        }

        public string DeleteComboReseta(int idarticulopadre)
        {
            string comando = "DELETE FROM articuloscombosreceta ";
            comando += "WHERE com_idartpadre = {0};" + Environment.NewLine;
            comando = string.Format(comando, idarticulopadre);
            return comando;
        }

        /// <summary>
        /// Reads the articuloscombosreceta rows of one parent through LeerTablaLocal, the same call
        /// LeerCombo uses for zzarticuloscombos.
        /// </summary>
        public DataTable LeerComboReseta(int idarticulopadre)
        {
            string comando = "SELECT * ";
            comando += "FROM articuloscombosreceta ";
            comando += "WHERE com_idartpadre = " + idarticulopadre.ToString();
            return ClassConexion.LeerTablaLocal(comando);
        }
    }
}
