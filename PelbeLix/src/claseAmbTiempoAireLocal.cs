/*
 * Reads the highest amb_consecutivo in ambientetiempoaire as a string; ISNULL turns the NULL of an
 * empty table into 0.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbTiempoAireLocal
    {
        claseConexion ClassC = new claseConexion();

        public string LeerUltimaImportacion()
        {
            string cadena = "";
            cadena += "SELECT ";
            cadena += "ISNULL(MAX(amb_consecutivo), 0) AS amb_consecutivo ";
            cadena += "FROM ambientetiempoaire ";
            return ClassC.LeerStringLocal(cadena, true);
        }
    }
}
