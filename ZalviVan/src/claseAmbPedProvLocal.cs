/*
 * Reads and writes the local zzambientepedidosaproveedor table, which holds an observaciones text
 * per branch. The int constructor copies that text from the branch's rows into Observaciones. The
 * table can be changed in two ways. InsertAmbientestr and DeleteAmbientestr return statement text
 * with inline values for a caller to run. InsertAmbiente and DeleteAmbiente run parameterized
 * SqlCommand objects at once through EjecutarComandoLocal and return its result.
 * LeerUltimaImportacion reads the highest local consecutivo.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedProvLocal
    {
        public string Observaciones { get; set; } = string.Empty;

        private claseConexion ClassConexion = new claseConexion();

        public claseAmbPedProvLocal()
        {
        }

        public claseAmbPedProvLocal(int idsucursal)
        {
            DataTable dt = LeerAmbienteDeSucursal(idsucursal);
            // Only null is checked. An empty table keeps Observaciones at string.Empty, and when
            // several rows match, the last one read wins.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // ToString on a DBNull value gives an empty string, so a NULL observaciones
                    // reads as empty text.
                    Observaciones = row["amb_observaciones"].ToString();
                }
            }
        }

        #region Datos
        public string InsertAmbientestr(long Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            string queryStr = "INSERT zzambientepedidosaproveedor " +
                              "(amb_consecutivo, " +
                              "amb_idsucursal, " +
                              "amb_observaciones, " +
                              "amb_status) " +
                              "VALUES " +
                              "(" +
                              "{0}," +
                              "{1}," +
                              "\'{2}\'," +
                              "{3}" +
                              ");" +
                              Environment.NewLine;

            // Because {2} sits between quotes in the template, null becomes empty and each single
            // quote is doubled to keep the text inside the literal; "it's ok" becomes 'it''s ok'.
            string observacionesSql = (Observaciones ?? string.Empty).Replace("'", "''");

            return string.Format(queryStr, Consecutivo, IdSucursal, observacionesSql, Statuss);
        }

        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            string queryStr = "INSERT zzambientepedidosaproveedor " +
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
            // No quote doubling is needed here, because the value travels as a parameter rather
            // than as SQL text.
            theCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            theCommand.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(theCommand);
        }

        public string DeleteAmbientestr(int idsucursal)
        {
            string queryStr = "DELETE FROM zzambientepedidosaproveedor " +
                              "WHERE amb_idsucursal = {0};" +
                              Environment.NewLine;

            // Produces the same statement as DeleteAmbiente, but with the id inline: 4 gives "...
            // WHERE amb_idsucursal = 4;" plus a line break.
            return string.Format(queryStr, idsucursal);
        }

        public bool DeleteAmbiente(int IdSucursal)
        {
            string queryStr = "DELETE FROM zzambientepedidosaproveedor " +
                              "WHERE amb_idsucursal = @amb_idsucursal";

            SqlCommand theCommand = new SqlCommand(queryStr);
            theCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoLocal(theCommand);
        }

        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string queryStr = "SELECT * ";
            queryStr += "FROM zzambientepedidosaproveedor ";
            queryStr += "WHERE amb_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaLocal(queryStr);
        }

        public string LeerUltimaImportacion()
        {
            string queryStr = "SELECT ";
            // With no ISNULL wrapper, an empty table yields a NULL maximum instead of 0.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM zzambientepedidosaproveedor ";

            return ClassConexion.LeerStringLocal(queryStr, true);
        }
        #endregion
    }
}
