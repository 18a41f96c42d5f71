/*
 * Builds the same for_consecutivo filters as claseTicketsNube over formatorecibo, formatoprecuenta
 * and formatofacturacion. The difference is that every query goes to claseConexion.LeerTablaNubeMy
 * instead of LeerTablaNube, and its DataTable is returned unchanged. A caller chooses between the
 * two classes to pick which cloud connection is read.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// clase para de conexiones a NUBE MYSQL
    /// </summary>
    class claseTicketsNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseTicketsNubeMy()
        {
        }

        public DataTable LeerModoProtegidoRecibo(string Consecutivo)
        {
            long ValorConsecutivo;
            // TryParse leaves 0 when Consecutivo is null, not a number, or too large for a long.
            // For example, "" builds WHERE for_consecutivo > 0.
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM formatorecibo ";
            SqlCommand = SqlCommand + "WHERE for_consecutivo > " + ValorConsecutivo;
            return ClassC.LeerTablaNubeMy(SqlCommand);
        }

        public DataTable LeerModoProtegidoPrecuenta(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM formatoprecuenta ";
            SqlCommand = SqlCommand + "WHERE for_consecutivo > " + ValorConsecutivo;
            return ClassC.LeerTablaNubeMy(SqlCommand);
        }

        public DataTable LeerModoProtegidoFacturacion(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM formatofacturacion ";
            SqlCommand = SqlCommand + "WHERE for_consecutivo > " + ValorConsecutivo;
            return ClassC.LeerTablaNubeMy(SqlCommand);
        }
    }
}
