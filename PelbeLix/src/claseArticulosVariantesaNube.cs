/*
 * Returns every column of the articulosvariantes rows whose artv_idarticulopater equals the given
 * parent id, read through claseConexion.LeerTablaNube. The DataTable created first is replaced by
 * that result.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosVariantesaNube
    {
        claseConexion ClassC = new claseConexion();

        public claseArticulosVariantesaNube()
        {

        }

        public DataTable LeerModoProtegido(int idarticulopater)
        {
            DataTable dtVariantes = new DataTable();

            string strInsert = "SELECT * ";
            strInsert += "FROM articulosvariantes ";
            strInsert += "WHERE artv_idarticulopater = " + idarticulopater;

            dtVariantes = ClassC.LeerTablaNube(strInsert);

            return dtVariantes;
        }



    }
}
