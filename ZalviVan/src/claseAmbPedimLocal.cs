/*
 * Reads and writes rows of zzambientepedimentos in the local database through claseConexion.
 * Inserts and deletes come in two forms. One builds a parameterized SqlCommand and runs it at once
 * with EjecutarComandoLocal. The str form returns the same statement as text, with the values
 * written in and a newline at the end, so several such strings can be joined into one script. The
 * int constructor reads the sucursal's rows and keeps amb_anioinicial as text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedimLocal
    {
        //propiedades
        public string AnioInicialStr { get; set; } = string.Empty;
        //instancias 
        private claseConexion ClassConexion = new claseConexion();

        //constructores
        public claseAmbPedimLocal()
        {
        }

        /// <summary>
        /// When several rows share the sucursal, each loop pass overwrites AnioInicialStr, so the
        /// last row's value stays. With a null or empty table the property keeps its empty default,
        /// and a NULL column also gives empty text.
        /// </summary>
        public claseAmbPedimLocal(int idsucursal)
        {
            DataTable tabla = LeerAmbienteDeSucursal(idsucursal);
            if (tabla != null)
            {
                foreach(DataRow Row in tabla.Rows)
                {
                    AnioInicialStr = Row["amb_anioinicial"].ToString();
                }
            }
        }

        #region Metodos solo Local (SQL Server Express)

        //texto insert
        public string InsertAmbientestr(long Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            // Every value is numeric, so it is written in without quotes; InsertAmbientestr(5, 2,
            // 7, 1) gives the insert with VALUES (5,2,7,1); followed by a newline.
            return string.Format("INSERT zzambientepedimentos " +
                                "(amb_consecutivo, " +
                                "amb_idsucursal, " +
                                "amb_anioinicial, " +
                                "amb_status) " +
                                "VALUES " +
                                "({0}," +
                                "{1}," +
                                "{2}," +
                                "{3}" +
                                ");" + Environment.NewLine,
                                Consecutivo,
                                IdSucursal, 
                                AnioInicial, 
                                Statuss);
        }

        //INSERT
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int AnioInicial, int Statuss)
        {
            SqlCommand comando = new SqlCommand("INSERT zzambientepedimentos " +
                                    "(amb_consecutivo, " +
                                    "amb_idsucursal, " +
                                    "amb_anioinicial, " +
                                    "amb_status) " +
                                    "VALUES " +
                                    "(@amb_consecutivo, " +
                                    "@amb_idsucursal, " +
                                    "@amb_anioinicial, " +
                                    "@amb_status)");
            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_anioinicial", AnioInicial);
            comando.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        //DELETE
        public string DeleteAmbientestr(int idsucursal)
        {
            // Removes every row of the sucursal, not just one, using the same filter
            // LeerAmbienteDeSucursal reads with.
            return string.Format("DELETE FROM zzambientepedimentos " +
                                "WHERE amb_idsucursal = {0};" + Environment.NewLine,
                                idsucursal);
        }

        //DELETE
        public bool DeleteAmbiente(int IdSucursal)
        {
            SqlCommand comando = new SqlCommand("DELETE FROM zzambientepedimentos " +
                                    "WHERE amb_idsucursal = @amb_idsucursal");
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        //SELECT
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string sql = "SELECT * ";
            sql += "FROM zzambientepedimentos ";
            sql += "WHERE amb_idsucursal = " + IdSucursal;
            return ClassConexion.LeerTablaLocal(sql);
        }

        //ULTIMO ID
        public string LeerUltimaImportacion()
        {
            // MAX runs over the whole table, not per sucursal. On an empty table SQL returns a
            // single NULL, and what comes back then is up to LeerStringLocal.
            string sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM zzambientepedimentos ";
            return ClassConexion.LeerStringLocal(sql, true);
        }

        #endregion
    }
}
