/*
 * Fetches company rows whose consecutivo is above a given value. The request goes to the ...NubeMy
 * reader when claseTemporal.NubeAmazon is true and to the ...Nube reader otherwise, and that
 * reader's table is returned unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpresas
    {
        claseEmpresasNube ClassEmpre = new claseEmpresasNube();
        claseEmpresasNubeMy ClassEmpreMy = new claseEmpresasNubeMy();

        public claseEmpresas()
        { }


        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno = ClassEmpreMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                TablaRetorno = ClassEmpre.LeerModoProtegido(Consecutivo);
            }

            return TablaRetorno;
        }
    }
}
