/*
 * Reads, through LeerTablaNube, the articulosclasificacion2 rows whose fil_consecutivo is above
 * the given number.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCla2Nube
    {
        claseConexion ClassC = new claseConexion();
        public claseArticulosCla2Nube() {
        }

        #region LEER NUBE
        public DataTable LeerModoProtegido(string Consecutivo) {
            long ConsecutivoNum;
            // Unparsable or empty input leaves ConsecutivoNum at 0; "30" gives WHERE
            // fil_consecutivo > 30.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            string Sql = "SELECT * ";
                   Sql += "FROM articulosclasificacion2 ";
                   Sql += "WHERE fil_consecutivo > " + ConsecutivoNum.ToString();
            return ClassC.LeerTablaNube(Sql);
        }
        #endregion        
    }
}
