/*
 * Reads from the cloud table areasdeproduccion, through claseConexion.LeerTablaNube, only the rows
 * whose are_consecutivo is above a given number.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseAreasProduccionNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAreasProduccionNube() {
        }

        public DataTable LeerModoProtegido(string Consecutivo) {
            long ConsecutivoNum;
            // Example: "120" gives WHERE are_consecutivo > 120; an empty, null or non-numeric
            // string leaves 0, so every row above 0 comes back.
            long.TryParse(Consecutivo, out ConsecutivoNum);
            string Sql = "SELECT * ";
            Sql += "FROM areasdeproduccion ";
            Sql += "WHERE are_consecutivo > " + ConsecutivoNum.ToString();
            return ClassConexion.LeerTablaNube(Sql);
        }
    }
}
