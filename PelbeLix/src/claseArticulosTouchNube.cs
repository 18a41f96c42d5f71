/*
 * Reads every column of the articulostouch rows whose artt_id matches the given id, passing the
 * query to claseConexion.LeerTablaNube and returning its DataTable as is.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosTouchNube
    {

        claseConexion ClassCon = new claseConexion();

        public claseArticulosTouchNube()
        {

        }

        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string strInsert = "SELECT * ";
            strInsert += "FROM articulostouch ";
            strInsert += "WHERE artt_id = " + idarticulo;

            return ClassCon.LeerTablaNube(strInsert);
        }
    }
}
