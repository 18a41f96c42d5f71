/*
 * Returns every column of the articulosvariantesconsin rows whose artvc_idarticulopater equals the
 * given parent id, read through claseConexion.LeerTablaNube. The DataTable created first is
 * replaced by that call's result.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosVariantesConSinNube
    {
        claseConexion ClassC = new claseConexion();

        public claseArticulosVariantesConSinNube()
        {

        }

        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dtVariantes = new DataTable();

            string strInsert = "SELECT * ";
            strInsert += "FROM articulosvariantesconsin ";
            strInsert += "WHERE artvc_idarticulopater = " + idarticulopater;

            dtVariantes = ClassC.LeerTablaNube(strInsert);

            return dtVariantes;
        }
    }
}
