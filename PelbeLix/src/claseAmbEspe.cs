/*
 * Chooses which cloud reader serves ambienteespecial rows. When the static flag
 * claseTemporal.NubeAmazon is true it calls claseAmbEspeNubeMy, otherwise claseAmbEspeNube, and
 * passes Consecutivo through unchanged.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbEspe
    {
        claseAmbEspeNube ClassEspe = new claseAmbEspeNube();
        claseAmbEspeNubeMy ClassEspeMy = new claseAmbEspeNubeMy();
        public claseAmbEspe()
        {
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This empty table is replaced by the reader's result in both branches.
            DataTable TablaTemporal = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                TablaTemporal = ClassEspeMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                TablaTemporal = ClassEspe.LeerModoProtegido(Consecutivo);
            }
            return TablaTemporal;
        }
    }
}
