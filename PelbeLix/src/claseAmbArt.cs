/*
 * Returns the rows from LeerModoProtegido for Consecutivo: from the claseAmbArtNubeMy object when
 * claseTemporal.NubeAmazon is true, otherwise from the claseAmbArtNube object, with the flag read
 * on each call.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbArt
    {
        #region Variables

        claseAmbArtNube ClassAmbArt = new claseAmbArtNube();
        claseAmbArtNubeMy ClassAmbArtMy = new claseAmbArtNubeMy();

        #endregion

        #region Metodos

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if(claseTemporal.NubeAmazon)
            {
                dt = ClassAmbArtMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassAmbArt.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }

        #endregion

    }
}
