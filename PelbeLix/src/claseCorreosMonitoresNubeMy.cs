/*
 * Fetches every correosmonitores row whose cor_consecutivo is greater than a given value, using
 * claseConexion.LeerTablaNubeMy.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCorreosMonitoresNubeMy
    {
        claseConexion ClassConexion = new claseConexion();


        public claseCorreosMonitoresNubeMy()
        {
        }


        public DataTable LeerModoProtegido(string Consecutivo)
        {

            // TryParse leaves 0 on failure, so null, empty or non-numeric input asks for every row
            // above 0. For example, "125" becomes "> 125".
            long ConsecutivoNum;
            long.TryParse(Consecutivo, out ConsecutivoNum);

            string Qry = "SELECT * ";
            Qry += "FROM correosmonitores ";
            Qry += "WHERE cor_consecutivo > " + ConsecutivoNum.ToString();

            return ClassConexion.LeerTablaNubeMy(Qry);

        }


    }
}
