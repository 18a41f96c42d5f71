/*
 * Picks the ambienteventas reader by claseTemporal.NubeAmazon: claseAmbVenNubeMy when it is set,
 * claseAmbVenNube when it is not. Either one returns the rows with amb_consecutivo above
 * Consecutivo.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbVen
    {
        claseAmbVenNube ClassAmbVen = new claseAmbVenNube();
        claseAmbVenNubeMy ClassAmbVenMy = new claseAmbVenNubeMy();


        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAmbVenMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassAmbVen.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
