/*
 * MySQL counterpart of the ambientepedidosaproveedor back end: the same SQL text and parameter
 * names, sent as MySqlCommand objects through claseConexion's NubeMy methods. InsertAmbiente sets
 * all four columns. UpdateAmbiente changes consecutivo and observaciones for a branch and keeps
 * amb_status. SiguienteConsecutivo returns the maximum plus one, and LeerModoProtegido returns
 * rows after a given consecutivo.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbPedProvNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseAmbPedProvNubeMy()
        {
        }

        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            string queryStr = "INSERT ambientepedidosaproveedor " +
                              "(amb_consecutivo, " +
                              "amb_idsucursal, " +
                              "amb_observaciones, " +
                              "amb_status) " +
                              "VALUES " +
                              "(@amb_consecutivo, " +
                              "@amb_idsucursal, " +
                              "@amb_observaciones, " +
                              "@amb_status)";

            MySqlCommand theCommand = new MySqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            // Observaciones goes in as a parameter value, so quotes inside it need no doubling,
            // unlike in the local InsertAmbientestr.
            theCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            theCommand.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(theCommand);
        }

        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string Observaciones)
        {
            // This statement creates no row, so a branch that has no row is left without one.
            string queryStr = "UPDATE ambientepedidosaproveedor SET " +
                              "amb_consecutivo = @amb_consecutivo, " +
                              "amb_observaciones = @amb_observaciones " +
                              "WHERE amb_idsucursal = @amb_idsucursal";

            MySqlCommand theCommand = new MySqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            theCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);

            return ClassConexion.EjecutarComandoNubeMy(theCommand);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            // With no IFNULL here, an empty table gives a NULL maximum. The +1 is applied in C# to
            // what LeerLongNubeMy returns, so a maximum of 20 gives 21.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM ambientepedidosaproveedor ";

            return ClassConexion.LeerLongNubeMy(queryStr) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // If parsing fails, the value stays 0 and the filter reads amb_consecutivo > 0.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambientepedidosaproveedor ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassConexion.LeerTablaNubeMy(queryStr);
        }
    }
}
