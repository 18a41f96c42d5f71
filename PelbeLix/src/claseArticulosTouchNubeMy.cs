/*
 * Sends the same articulostouch query as claseArticulosTouchNube, but through
 * claseConexion.LeerTablaNubeMy; the two classes differ only in that call.
 */
using System.Data;


namespace PelbeLix
{
    class claseArticulosTouchNubeMy
    {

        claseConexion ClassCon = new claseConexion();

        public claseArticulosTouchNubeMy()
        {

        }

        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string strInsert = "SELECT * ";
            strInsert += "FROM articulostouch ";
            strInsert += "WHERE artt_id = " + idarticulo;

            return ClassCon.LeerTablaNubeMy(strInsert);
        }
    }
}
