/*
 * Reads the articulosclasificacion1 rows whose fil_consecutivo is above the given value, the same
 * query as the LeerTablaNube reader, but sends it through LeerTablaNubeMy.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCla1NubeMy
    {
        claseConexion ClassCon = new claseConexion();
        public claseArticulosCla1NubeMy() {
        }

        #region LEER_NUBE
        /// <summary>
        /// LEE LOS FILTROS 1 MODO PROTEGIDO
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo) {
            long ConsecutivoNum;
            // The result of TryParse is ignored; on failure ConsecutivoNum is 0, so for example
            // "abc" requests every row with fil_consecutivo > 0.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            string Sql = "SELECT * ";
            Sql += "FROM articulosclasificacion1 ";
            Sql += "WHERE fil_consecutivo > " + ConsecutivoNum.ToString();
            return ClassCon.LeerTablaNubeMy(Sql);

        }
        #endregion       
    }
}
