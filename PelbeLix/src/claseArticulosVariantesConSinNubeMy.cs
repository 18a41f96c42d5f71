/*
 * Runs the same parent-id query on articulosvariantesconsin as claseArticulosVariantesConSinNube,
 * but through LeerTablaNubeMy. claseArticulosVariantesConSin calls this class when
 * claseTemporal.NubeAmazon is true.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosVariantesConSinNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseArticulosVariantesConSinNubeMy()
        {

        }

        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dtVariantes = new DataTable();

            string strInsert = "SELECT * ";
            strInsert += "FROM articulosvariantesconsin ";
            strInsert += "WHERE artvc_idarticulopater = " + idarticulopater;

            dtVariantes = ClassC.LeerTablaNubeMy(strInsert);

            return dtVariantes;
        }


    }
}
