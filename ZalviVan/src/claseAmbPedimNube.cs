/*
 * Writes and reads ambientepedimentos, a per-branch table that holds an amb_anioinicial value, on
 * the SQL Server side with SqlCommand objects and claseConexion's Nube methods. InsertAmbiente
 * adds a full row including status. UpdateAmbiente rewrites consecutivo and amb_anioinicial in the
 * branch's existing rows and leaves amb_status alone. SiguienteConsecutivo returns the maximum
 * plus one, and LeerModoProtegido returns rows past a given consecutivo.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedimNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseAmbPedimNube()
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

            SqlCommand theCommand = new SqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            // AnioInicial is stored as the int passed in; no range check is made here.
            theCommand.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);
            theCommand.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoNube(theCommand);
        }

        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int AnioInicial)
        {
            // Matching is by amb_idsucursal only, so every row of the branch receives the same two
            // values.
            string queryStr = "UPDATE ambientepedimentos SET " +
                              "amb_consecutivo = @amb_consecutivo, " +
                              "amb_anioinicial = @amb_anioinicial " +
                              "WHERE amb_idsucursal = @amb_idsucursal";

            SqlCommand theCommand = new SqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            theCommand.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);

            return ClassConexion.EjecutarComandoNube(theCommand);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            // There is no ISNULL; the +1 comes after LeerLongNube, so a maximum of 3 gives 4.
            queryStr += "FROM ambientepedimentos ";

            return ClassConexion.LeerLongNube(queryStr) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // When Consecutivo is null or not a whole number, valorConsecutivo stays 0 and the
            // query returns every row with a positive consecutivo.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambientepedimentos ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassConexion.LeerTablaNube(queryStr);
        }
    }
}
