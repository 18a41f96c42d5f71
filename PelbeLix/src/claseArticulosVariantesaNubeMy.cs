/*
 * Sends the same articulosvariantes parent-id query as claseArticulosVariantesaNube, but through
 * LeerTablaNubeMy. claseArticulosVariantesa picks this class when claseTemporal.NubeAmazon is
 * true.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosVariantesaNubeMy
    {

        claseConexion ClassC = new claseConexion();

        public claseArticulosVariantesaNubeMy()
        {

        }

        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dtVariantes = new DataTable();


            string strInsert = "SELECT * ";
            strInsert += "FROM articulosvariantes ";
            strInsert += "WHERE artv_idarticulopater = " + idarticulopater;

            dtVariantes = ClassC.LeerTablaNubeMy(strInsert);

            return dtVariantes;
        }



    }
}
