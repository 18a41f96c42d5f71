/*
 * Manages the zzambienteusuarios label settings in the local database. The constructor that takes
 * an id loads a branch's two labels. Insert and delete each come in two forms: an immediate
 * parameterized command run through EjecutarComandoLocal, and a ...str version that only returns
 * script text ending in a semicolon and a newline. LeerUltimaImportacion reads the highest stored
 * sequence number.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbUsuLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public string LabelNombre { get; set; } = string.Empty;
        public string LabelResponsable { get; set; } = string.Empty;

        public claseAmbUsuLocal()
        {

        }

        /// <summary>
        /// Loops over every returned row, so when a branch has several rows the last one's labels
        /// win. With no rows, both labels stay empty.
        /// </summary>
        public claseAmbUsuLocal(Int32 idsucursal)
        {
            DataTable DtAmb = LeerAmbienteDeSucursal(idsucursal);

            if (DtAmb != null)
            {
                foreach (DataRow Row in DtAmb.Rows)
                {
                    LabelNombre = Row["amb_labelnombre"].ToString();
                    LabelResponsable = Row["amb_labelresponsable"].ToString();
                }
            }
        }

        /// <summary>
        /// Quotes are doubled, so Jefe's becomes Jefe''s and stays within its '...' literal. Null
        /// gives an empty string.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Builds the same row as InsertAmbiente but as text. Only the two labels are quoted, and
        /// the numbers, including Statuss, go in bare.
        /// </summary>
        public string InsertAmbientestr(Int64 Consecutivo, Int32 IdSucursal, string LabelNombre, string LabelResponsable, int Statuss)
        {
            return string.Format(
                "INSERT zzambienteusuarios " +
                "(amb_consecutivo, " +
                "amb_idsucursal, " +
                "amb_labelnombre, " +
                "amb_labelresponsable, " +
                "amb_status) " +
                "VALUES " +
                "({0}," +
                "{1}," +
                "'{2}'," +
                "'{3}'," +
                "{4});" + Environment.NewLine
                , 
                Consecutivo, IdSucursal, TextoSql(LabelNombre), TextoSql(LabelResponsable), Statuss);
        }

        /// <summary>
        /// Runs at once against the local database. The values travel as parameters, so no quote
        /// doubling is applied here.
        /// </summary>
        public bool InsertAmbiente(Int64 Consecutivo, Int32 IdSucursal, string LabelNombre, string LabelResponsable, int Statuss)
        {
            SqlCommand Comando = new SqlCommand("INSERT zzambienteusuarios " +
                "(amb_consecutivo, " +
                "amb_idsucursal, " +
                "amb_labelnombre, " +
                "amb_labelresponsable, " +
                "amb_status) " +
                "VALUES " +
                "(@amb_consecutivo, " +
                "@amb_idsucursal, " +
                "@amb_labelnombre, " +
                "@amb_labelresponsable, " +
                "@amb_status)");

            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_labelnombre", LabelNombre);
            Comando.Parameters.AddWithValue("@amb_labelresponsable", LabelResponsable);
            Comando.Parameters.AddWithValue("@amb_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Text form of DeleteAmbiente. It removes every row for the branch when the script runs.
        /// </summary>
        public string DeleteAmbientestr(Int32 idsucursal)
        {
            return string.Format(
                "DELETE FROM zzambienteusuarios " +
                "WHERE amb_idsucursal = {0};" + Environment.NewLine
                ,
                idsucursal);
        }

        /// <summary>
        /// Deletes all rows for the branch immediately, not only the first one.
        /// </summary>
        public bool DeleteAmbiente(Int32 IdSucursal)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM zzambienteusuarios " +
                "WHERE amb_idsucursal = @amb_idsucursal");

            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        public DataTable LeerAmbienteDeSucursal(Int32 IdSucursal)
        {
            string Str = "SELECT * ";
            Str += "FROM zzambienteusuarios ";
            Str += "WHERE amb_idsucursal = " + IdSucursal;

            return ClassConexion.LeerTablaLocal(Str);
        }

        /// <summary>
        /// Unlike the air-time version there is no ISNULL here, so on an empty table the query
        /// returns NULL, and what that becomes is left to LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Str = "SELECT ";
            Str += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Str += "FROM zzambienteusuarios ";

            return ClassConexion.LeerStringLocal(Str, true);
        }
    }
}
