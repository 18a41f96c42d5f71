using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Reads purchase settings rows from the SQL Server cloud store.
    /// </summary>
    class claseAmbComprasNube
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassConexion = new claseConexion();

        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // A null, empty or non-numeric value leaves ValorConsecutivo at 0, so every row with a
            // sequence number above 0 is returned.
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string SqlCommand = "SELECT * ";
            SqlCommand += "FROM ambientecompras ";
            SqlCommand += "WHERE amb_consecutivo > " + ValorConsecutivo;

            return ClassConexion.LeerTablaNube(SqlCommand);
        }
    }

    /// <summary>
    /// Same query as the class above, sent through the MySQL cloud connection instead.
    /// </summary>
    class claseAmbComprasNubeMy
    {
        //Nos auxiliamos de la clase de conexion
        claseConexion ClassConexion = new claseConexion();

        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string SqlCommand = "SELECT * ";
            SqlCommand += "FROM ambientecompras ";
            SqlCommand += "WHERE amb_consecutivo > " + ValorConsecutivo;

            return ClassConexion.LeerTablaNubeMy(SqlCommand);
        }
    }
}
