/*
 * MySQL counterpart for ambientepedimentos: identical SQL text and parameter names, sent as
 * MySqlCommand objects through claseConexion's NubeMy methods. InsertAmbiente sets consecutivo,
 * branch, amb_anioinicial and status. UpdateAmbiente changes only consecutivo and amb_anioinicial
 * for the branch. SiguienteConsecutivo returns the maximum plus one, and LeerModoProtegido returns
 * rows after a given consecutivo.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedimNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseAmbPedimNubeMy()
        {
        }

        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            string queryStr = "INSERT ambientepedimentos " +
                              "(amb_consecutivo, " +
                              "amb_idsucursal, " +
                              "amb_anioinicial, " +
                              "amb_status) " +
                              "VALUES " +
                              "(@amb_consecutivo, " +
                              "@amb_idsucursal, " +
                              "@amb_anioinicial, " +
                              "@amb_status)";

            // The command is built with SQL text and parameters only and is handed to
            // EjecutarComandoNubeMy in that form.
            MySqlCommand theCommand = new MySqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            theCommand.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);
            theCommand.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(theCommand);
        }

        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int AnioInicial)
        {
            string queryStr = "UPDATE ambientepedimentos SET " +
                              "amb_consecutivo = @amb_consecutivo, " +
                              "amb_anioinicial = @amb_anioinicial " +
                              "WHERE amb_idsucursal = @amb_idsucursal";

            // Only the branch's existing rows change; no row is inserted when none matches.
            MySqlCommand theCommand = new MySqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            theCommand.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);

            return ClassConexion.EjecutarComandoNubeMy(theCommand);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            // With no IFNULL, an empty table yields a NULL maximum; with a maximum of 5, the C# +1
            // gives 6.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM ambientepedimentos ";

            return ClassConexion.LeerLongNubeMy(queryStr) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // A null or unparseable string leaves 0, so "abc" behaves like "0".
            long.TryParse(Consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambientepedimentos ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassConexion.LeerTablaNubeMy(queryStr);
        }
    }
}
