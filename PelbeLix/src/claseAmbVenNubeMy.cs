/*
 * Reads ambienteventas like claseAmbVenNube, but through LeerTablaNubeMy; Consecutivo text that
 * fails to parse filters on 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbVenNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            long.TryParse(Consecutivo, out valor);
            string cadena = "";
            cadena += "SELECT * ";
            cadena += "FROM ambienteventas ";
            cadena += "WHERE amb_consecutivo > " + valor;
            return ClassC.LeerTablaNubeMy(cadena);
        }
    }
}
