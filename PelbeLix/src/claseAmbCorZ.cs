/*
 * Returns the table from claseAmbCorZNubeMy when claseTemporal.NubeAmazon is true, and from
 * claseAmbCorZNube otherwise. The consecutivo string is passed through unchanged.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbCorZ
    {
        #region Variables
        claseAmbCorZNube ClassAmbCz = new claseAmbCorZNube();

        claseAmbCorZNubeMy ClassAmbCzMy = new claseAmbCorZNubeMy();
        #endregion Variables

        //Constructor de clase
        public claseAmbCorZ()
        { //Vacio
        }

        #region Nube
        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is always replaced by the chosen reader's result.
            DataTable MyTable = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                MyTable = ClassAmbCzMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                MyTable = ClassAmbCz.LeerModoProtegido(Consecutivo);
            }

            return MyTable;
        }
        #endregion Nube
    }
}
