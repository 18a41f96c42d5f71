/*
 * Chooses the reader for ambienteusuarios rows by claseTemporal.NubeAmazon: claseAmbUsuNubeMy when
 * it is set, otherwise claseAmbUsuNube. Either one returns the rows whose amb_consecutivo exceeds
 * Consecutivo.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbUsu
    {
        claseAmbUsuNube ClassAmbUsu = new claseAmbUsuNube();
        claseAmbUsuNubeMy ClassAmbUsuMy = new claseAmbUsuNubeMy();


        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAmbUsuMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassAmbUsu.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }



    }
}
