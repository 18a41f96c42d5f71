/*
 * Picks the class that reads the con/sin variants of a parent article. When
 * claseTemporal.NubeAmazon is true it uses claseArticulosVariantesConSinNubeMy, otherwise
 * claseArticulosVariantesConSinNube; both run the same SELECT. The flag is set by
 * claseAssorted.SetParametrosJalmeniaLocalRadix.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseArticulosVariantesConSin
    {
        claseArticulosVariantesConSinNube ClassArtVarCS = new claseArticulosVariantesConSinNube();
        claseArticulosVariantesConSinNubeMy ClassArtVarCSMy = new claseArticulosVariantesConSinNubeMy();

        public claseArticulosVariantesConSin()
        {

        }

        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dtVariantes = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtVariantes = ClassArtVarCSMy.LeerModoProtegido(idarticulopater);
            }
            else
            {
                dtVariantes = ClassArtVarCS.LeerModoProtegido(idarticulopater);
            }

                return dtVariantes;
        }
    }
}
