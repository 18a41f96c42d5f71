/*
 * Reads ambientecortesx rows from the cloud, picking by claseTemporal.NubeAmazon between
 * claseAmbCorXNubeMy, which calls LeerTablaNubeMy, and claseAmbCorXNube, which calls
 * LeerTablaNube. Both parse the string with long.TryParse and return only rows whose
 * amb_consecutivo is above it.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbCorX
    {
        #region Variables
        claseAmbCorXNube ClassAmbCx = new claseAmbCorXNube();

        claseAmbCorXNubeMy ClassAmbCxMy = new claseAmbCorXNubeMy();
        #endregion Variables

        //Constructor de clase
        public claseAmbCorX()
        { //Vacio
        }

        #region Nube
        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable MyTable = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                MyTable = ClassAmbCxMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                MyTable = ClassAmbCx.LeerModoProtegido(Consecutivo);
            }

            return MyTable;
        }
        #endregion Nube
    }
}
