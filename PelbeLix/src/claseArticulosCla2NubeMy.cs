/*
 * Reads the articulosclasificacion2 rows with fil_consecutivo above a given number and sends the
 * query through LeerTablaNubeMy.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCla2NubeMy
    {
        claseConexion ClassC = new claseConexion();
        public claseArticulosCla2NubeMy() {
        }

        #region LEER NUBE
        public DataTable LeerModoProtegido(string Consecutivo) {
            long ConsecutivoNum;
            // A failed parse keeps 0, so the query then covers all rows above 0; "8" gives > 8.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            string Sql = "SELECT * ";
            Sql += "FROM articulosclasificacion2 ";
            Sql += "WHERE fil_consecutivo > " + ConsecutivoNum.ToString();
            return ClassC.LeerTablaNubeMy(Sql);

        }
        #endregion 
    }
}
