/*
 * Reads ambientetiempoaire the same way as claseAmbTiempoAireNube, but through LeerTablaNubeMy; a
 * consecutivo that doesn't parse as a long filters on 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbTiempoAireNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public DataTable LeerModoProtegido(string consecutivo)
        {
            long valor;
            long.TryParse(consecutivo, out valor);
            string cadena = "";
            cadena += "SELECT * ";
            cadena += "FROM ambientetiempoaire ";
            cadena += "WHERE amb_consecutivo > " + valor;
            return ClassC.LeerTablaNubeMy(cadena);
        }
    }
}
