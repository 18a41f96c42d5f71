/*
 * Picks claseAmbCtesNubeMy (LeerTablaNubeMy) or claseAmbCtesNube (LeerTablaNube) by
 * claseTemporal.NubeAmazon. Both parse the string with long.TryParse, so "" or "abc" becomes 0 and
 * every ambienteclientes row above 0 comes back.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbCtes
    {
        #region Variables
        claseAmbCtesNube ClassAmbCtes = new claseAmbCtesNube();

        claseAmbCtesNubeMy ClassAmbCtesMy = new claseAmbCtesNubeMy();
        #endregion Variables

        //Constructor de clase
        public claseAmbCtes()
        { //Vacio
        }

        #region Nube
        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable MyTable = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                MyTable = ClassAmbCtesMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                MyTable = ClassAmbCtes.LeerModoProtegido(Consecutivo);
            }

            return MyTable;
        }
        #endregion Nube
    }
}
