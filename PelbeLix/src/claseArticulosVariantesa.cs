/*
 * Picks the reader for a parent article's variants in articulosvariantes. With
 * claseTemporal.NubeAmazon true it uses claseArticulosVariantesaNubeMy, otherwise
 * claseArticulosVariantesaNube. The flag is set by claseAssorted.SetParametrosJalmeniaLocalRadix,
 * so that must run first.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseArticulosVariantesa
    {
        claseArticulosVariantesaNube ClassArtVar = new claseArticulosVariantesaNube();
        claseArticulosVariantesaNubeMy ClassArtVarMy = new claseArticulosVariantesaNubeMy();

        public claseArticulosVariantesa()
        {

        }

        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dtVariantes = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtVariantes = ClassArtVarMy.LeerModoProtegido(idarticulopater);
            }
            else
            {
                dtVariantes = ClassArtVar.LeerModoProtegido(idarticulopater);
            }

            return dtVariantes;
        }
    }
}
