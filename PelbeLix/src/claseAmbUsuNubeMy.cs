/*
 * Reads ambienteusuarios like claseAmbUsuNube, but through LeerTablaNubeMy; a Consecutivo that
 * isn't a valid long filters on 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbUsuNubeMy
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
            return ClassConexion.LeerTablaNubeMy(cadena);
        }
    }
}
