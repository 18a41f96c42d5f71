/*
 * Reads the cloud ticket format tables formatorecibo, formatoprecuenta and formatofacturacion
 * through claseConexion.LeerTablaNube and returns the DataTable it gives back. Each method only
 * asks for rows whose for_consecutivo is above the value the caller passes, so repeated calls with
 * the last value seen can pick up newer rows. The three methods differ only in table name.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// clase para leer los formatos de tickets de la nube
    /// </summary>
    class claseTicketsNube
    {
        claseConexion ClassC = new claseConexion();

        public claseTicketsNube()
        {
        }

        public DataTable LeerModoProtegidoRecibo(string Consecutivo)
        {
            long ValorConsecutivo;
            // A null, non-numeric or out-of-range Consecutivo makes TryParse fail and leave 0. The
            // filter then becomes for_consecutivo > 0: "abc" asks for every row above 0, while
            // "15" asks for rows above 15.
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM formatorecibo ";
            SqlCommand = SqlCommand + "WHERE for_consecutivo > " + ValorConsecutivo;
            return ClassC.LeerTablaNube(SqlCommand);
        }

        public DataTable LeerModoProtegidoPrecuenta(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM formatoprecuenta ";
            SqlCommand = SqlCommand + "WHERE for_consecutivo > " + ValorConsecutivo;
            return ClassC.LeerTablaNube(SqlCommand);
        }

        public DataTable LeerModoProtegidoFacturacion(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM formatofacturacion ";
            SqlCommand = SqlCommand + "WHERE for_consecutivo > " + ValorConsecutivo;
            return ClassC.LeerTablaNube(SqlCommand);
        }
    }
}
