/*
 * Chooses which cloud reader serves ambientefacturas rows. When the static flag
 * claseTemporal.NubeAmazon is true it calls claseAmbFacNubeMy, otherwise claseAmbFacNube, and
 * passes Consecutivo through unchanged.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbFac
    {
        claseAmbFacNube ClassAmbFac = new claseAmbFacNube();
        claseAmbFacNubeMy ClassAmbFacMy = new claseAmbFacNubeMy();
        public claseAmbFac()
        {
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is replaced by the reader's result in both branches.
            DataTable TablaTemporal = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                TablaTemporal = ClassAmbFacMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                TablaTemporal = ClassAmbFac.LeerModoProtegido(Consecutivo);
            }
            return TablaTemporal;
        }
    }
}
