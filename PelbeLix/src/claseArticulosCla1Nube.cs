/*
 * Returns, through LeerTablaNube, the articulosclasificacion1 rows whose fil_consecutivo is
 * greater than the given number, so only rows beyond that mark are read.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosCla1Nube
    {
        claseConexion ClassCon = new claseConexion();
        public claseArticulosCla1Nube() {
        }

        #region LEER_NUBE
        /// <summary>
        /// LEE LOS FILTROS 1 MODO PROTEGIDO
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo) {
            long ConsecutivoNum;
            // "15" yields > 15; null, empty or non-numeric input leaves 0, which requests every
            // row above 0.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            string Sql = "SELECT * ";
                   Sql += "FROM articulosclasificacion1 ";
                   Sql += "WHERE fil_consecutivo > " + ConsecutivoNum.ToString();
            return ClassCon.LeerTablaNube(Sql);
            
        }
        #endregion
    }
}
