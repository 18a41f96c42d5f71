/*
 * Returns, through LeerTablaNube, the ambientetiempoaire rows with amb_consecutivo greater than
 * consecutivo; text that fails to parse as a long leaves valor at 0.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbTiempoAireNube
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
            return ClassC.LeerTablaNube(cadena);
        }
    }
}
