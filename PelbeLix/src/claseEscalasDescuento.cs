/*
 * Fetches discount-scale rows beyond a given consecutivo from the backend that
 * claseTemporal.NubeAmazon picks on each call. The ...NubeMy reader is used when the flag is true
 * and the ...Nube reader otherwise, and its table is returned unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDescuento
    {
        claseEscalasDescuentoNube ClassEscDesc =
            new claseEscalasDescuentoNube();
        claseEscalasDescuentoNubeMy ClassEscDescMy =
            new claseEscalasDescuentoNubeMy();

        public claseEscalasDescuento()
        { }


        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno =
                    ClassEscDescMy.LeerModoProtegidoEscala(Consecutivo);
            }
            else
            {
                TablaRetorno =
                    ClassEscDesc.LeerModoProtegidoEscala(Consecutivo);
            }

            return TablaRetorno;
        }
    }
}
