/*
 * Reads ambienteespecial rows with amb_consecutivo above a given number through
 * claseConexion.LeerTablaNube. claseAmbEspe uses it when claseTemporal.NubeAmazon is false.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbEspeNube
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbEspeNube()
        {
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            // Unparseable input leaves the number at 0.
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string sql = "SELECT * ";
            sql += "FROM ambienteespecial ";
            sql += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
