/*
 * Returns, through LeerTablaNube, the ambienterestaurant rows whose amb_consecutivo is above
 * Consecutivo; text that isn't a long parses to 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbRestNube
    {
        claseConexion ClassC = new claseConexion();

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            long.TryParse(Consecutivo, out valor);
            string cadena = "";
            cadena += "SELECT * ";
            cadena += "FROM ambienterestaurant ";
            cadena += "WHERE amb_consecutivo > " + valor;
            return ClassC.LeerTablaNube(cadena);
        }
    }
}
