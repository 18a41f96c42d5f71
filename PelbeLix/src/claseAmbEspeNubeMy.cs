/*
 * Reads ambienteespecial rows with amb_consecutivo above a given number through
 * claseConexion.LeerTablaNubeMy. claseAmbEspe uses it when claseTemporal.NubeAmazon is true.
 */
using MySql.Data.MySqlClient;
using System.Data;

namespace PelbeLix
{
    class claseAmbEspeNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbEspeNubeMy()
        {
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            // Unparseable input leaves the number at 0, so rows above 0 are read.
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string sql = "SELECT * ";
            sql += "FROM ambienteespecial ";
            sql += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
