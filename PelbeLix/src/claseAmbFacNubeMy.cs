/*
 * Reads ambientefacturas rows with amb_consecutivo above a given number through
 * claseConexion.LeerTablaNubeMy. claseAmbFac uses it when claseTemporal.NubeAmazon is true.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbFacNubeMy
    {
        claseConexion ClassC = new claseConexion();
        public claseAmbFacNubeMy()
        {
        }

        // Metodos para leer el ambiente en la nube
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            // Unparseable input leaves the number at 0, so rows above 0 are read.
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string sql = "SELECT * ";
            sql += "FROM ambientefacturas ";
            sql += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassC.LeerTablaNubeMy(sql);
        }
    }
}
