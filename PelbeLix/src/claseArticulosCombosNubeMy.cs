/*
 * Reads the combo rows of one parent from articuloscombos, articuloscombosgrupo or
 * articuloscombosreceta. Each read filters on com_idartpadre and runs through
 * claseConexion.LeerTablaNubeMy. claseArticulosCombos calls these when claseTemporal.NubeAmazon is
 * true.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosCombosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public DataTable LeerCombo(int idartpadre)
        {
            string comando = "SELECT * ";
            comando += "FROM articuloscombos ";
            comando += "WHERE com_idartpadre = " + idartpadre.ToString();
            // The id is an int, so its text holds only digits and an optional minus sign.
            return ClassConexion.LeerTablaNubeMy(comando);
        }

        public DataTable LeerComboGrupo(int idartpadre)
        {
            string comando = "SELECT * ";
            comando += "FROM articuloscombosgrupo ";
            comando += "WHERE com_idartpadre = " + idartpadre.ToString();
            return ClassConexion.LeerTablaNubeMy(comando);
        }

        public DataTable LeerComboReseta(int idartpadre)
        {
            string comando = "SELECT * ";
            comando += "FROM articuloscombosreceta ";
            comando += "WHERE com_idartpadre = " + idartpadre.ToString();
            return ClassConexion.LeerTablaNubeMy(comando);
        }
    }
}
