/*
 * Runs ambientepedidosaproveedor commands on the SQL Server side, using SqlCommand objects and
 * claseConexion's Nube methods. InsertAmbiente adds a row with consecutivo, branch, observaciones
 * and status. UpdateAmbiente rewrites consecutivo and observaciones in the branch's existing rows
 * and leaves amb_status as it is. SiguienteConsecutivo and LeerModoProtegido work from the
 * consecutivo column, returning the next number and the rows past a given one.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedProvNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseAmbPedProvNube()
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

            SqlCommand theCommand = new SqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            theCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            theCommand.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNube(theCommand);
        }

        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string Observaciones)
        {
            // Rows are matched by amb_idsucursal alone, so every row of that branch gets the same
            // consecutivo and observaciones.
            string queryStr = "UPDATE ambientepedidosaproveedor SET " +
                              "amb_consecutivo = @amb_consecutivo, " +
                              "amb_observaciones = @amb_observaciones " +
                              "WHERE amb_idsucursal = @amb_idsucursal";

            SqlCommand theCommand = new SqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            theCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);

            return ClassConexion.EjecutarComandoNube(theCommand);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            // There is no ISNULL here; the +1 is added in C# to what LeerLongNube returns, so a
            // maximum of 9 gives 10.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM ambientepedidosaproveedor ";

            return ClassConexion.LeerLongNube(queryStr) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // Null or unparseable text leaves valorConsecutivo at 0, making the filter
            // amb_consecutivo > 0; "12" returns the rows above 12.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambientepedidosaproveedor ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassConexion.LeerTablaNube(queryStr);
        }
    }
}
