using System.Data;

namespace PelbeLix
{
    /// <summary>
    /// Reads customer settings rows from the SQL Server cloud store.
    /// </summary>
    class claseAmbCtesNube
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassC = new claseConexion();

        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string SqlCommand = "SELECT * ";
            SqlCommand += "FROM ambienteclientes ";
            SqlCommand += "WHERE amb_consecutivo > " + ValorConsecutivo;

            return ClassC.LeerTablaNube(SqlCommand);
        }
    }

    /// <summary>
    /// MySQL version of the same read. It uses the same strict greater-than rule and the same
    /// fallback to 0.
    /// </summary>
    class claseAmbCtesNubeMy
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassC = new claseConexion();

        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string SqlCommand = "SELECT * ";
            SqlCommand += "FROM ambienteclientes ";
            SqlCommand += "WHERE amb_consecutivo > " + ValorConsecutivo;

            return ClassC.LeerTablaNubeMy(SqlCommand);
        }
    }
}
