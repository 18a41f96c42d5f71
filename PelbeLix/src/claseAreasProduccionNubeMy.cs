/*
 * Does the same read of areasdeproduccion rows above a given are_consecutivo as the LeerTablaNube
 * reader, but sends the query through claseConexion.LeerTablaNubeMy.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAreasProduccionNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAreasProduccionNubeMy() {
        }

        public DataTable LeerModoProtegido(string Consecutivo) {
            long ConsecutivoNum;
            // A failed TryParse leaves ConsecutivoNum at 0; because the long is formatted back to
            // text, only digits and an optional minus sign reach the WHERE clause.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            string Sql = "SELECT * ";
            Sql += "FROM areasdeproduccion ";
            Sql += "WHERE are_consecutivo > " + ConsecutivoNum.ToString();
            return ClassConexion.LeerTablaNubeMy(Sql);
        }
    }
}
