/*
 * Returns, through LeerTablaNube, the ambienteventas rows whose amb_consecutivo is above
 * Consecutivo; text that isn't a long parses to 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbVenNube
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
            return ClassC.LeerTablaNube(cadena);
        }
    }
}
