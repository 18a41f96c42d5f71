/*
 * Returns, through LeerTablaNube, the ambienteusuarios rows with amb_consecutivo above
 * Consecutivo; text that isn't a valid long is read as 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbUsuNube
    {
        claseConexion ClassConexion = new claseConexion();

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            long.TryParse(Consecutivo, out valor);
            string cadena = "";
            cadena += "SELECT * ";
            cadena += "FROM ambienteusuarios ";
            cadena += "WHERE amb_consecutivo > " + valor;
            return ClassConexion.LeerTablaNube(cadena);
        }
    }
}
