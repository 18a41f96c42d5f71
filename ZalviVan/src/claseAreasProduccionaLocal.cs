/*
 * Keeps this terminal's SQL Server copy of the production areas in zzareasdeproduccion. Rows
 * arrive through InsertArea, with the id and a sync sequence number supplied by the caller.
 * DeleteArea removes rows by id, and LeerUltimaImportacion reports the highest sequence number
 * stored. Readers either load one area into the properties through the id constructor, or get
 * name-ordered lists of the areas with status 1. Every query goes through the shared claseConexion
 * field's local methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Local copy of the production areas in zzareasdeproduccion, filled from the cloud and read
    /// by this terminal.
    /// </summary>
    public class claseAreasProduccionaLocal
    {
        public int IdArea { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public int Status { get; set; } = 0;
        claseConexion ClassConexion = new claseConexion();

        public claseAreasProduccionaLocal() { }
        public claseAreasProduccionaLocal(int IdAreaProd)
        {
            // If no row matches, the properties keep their defaults.
            DataTable DatosArea = LeerArea(IdAreaProd);
            if (DatosArea != null)
            {
                // If several rows carry the id, each one overwrites the properties, so the last
                // row read wins.
                foreach (DataRow r in DatosArea.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull value, so are_id and are_status must hold
                    // values for this constructor to finish.
                    IdArea = Convert.ToInt32(r["are_id"]);
                    Nombre = r["are_nombre"].ToString();
                    Status = Convert.ToInt32(r["are_status"]);
                }
            }
        }

        /// <summary>
        /// The id comes from the caller so the local row keeps the same are_id as its cloud
        /// source, and Consecutivo records which sync step it came with.
        /// </summary>
        public bool InsertArea(long Consecutivo, int IdAreaProd, string Nombre, int Statuss)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "INSERT zzareasdeproduccion " +
                "(are_consecutivo, " +
                "are_id, " +
                "are_nombre, " +
                "are_status) " +
                "VALUES " +
                "(@are_consecutivo, " +
                "@are_id, " +
                "@are_nombre, " +
                "@are_status)";
            CmdQuery.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            CmdQuery.Parameters.AddWithValue("@are_id", IdAreaProd);
            CmdQuery.Parameters.AddWithValue("@are_nombre", Nombre);
            CmdQuery.Parameters.AddWithValue("@are_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(CmdQuery);
        }

        public bool DeleteArea(int IdAreaProd)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "DELETE FROM zzareasdeproduccion " +
                "WHERE are_id = @are_id";
            // This removes every row with that are_id, whatever its status.
            CmdQuery.Parameters.AddWithValue("@are_id", IdAreaProd);
            return ClassConexion.EjecutarComandoLocal(CmdQuery);
        }

        public bool ExisteArea(string Nombre)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "SELECT are_nombre " +
                "FROM zzareasdeproduccion " +
                "WHERE are_nombre = @are_nombre " +
                "AND are_status = 1";
            // A null name is searched as the empty string. Only rows with status 1 count, so a
            // name held only by inactive areas returns false.
            CmdQuery.Parameters.AddWithValue("@are_nombre", Nombre ?? string.Empty);
            return ClassConexion.LeerTablaLocal(CmdQuery).Rows.Count > 0;
        }

        public DataTable LeerArea(int IdAreaProd)
        {
            SqlCommand CmdQuery = new SqlCommand("SELECT * FROM zzareasdeproduccion WHERE are_id = @are_id");
            CmdQuery.Parameters.AddWithValue("@are_id", IdAreaProd);
            return ClassConexion.LeerTablaLocal(CmdQuery);
        }

        /// <summary>
        /// Areas still active (status 1), the ones tickets are routed to.
        /// </summary>
        public DataTable ListaAreas()
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM zzareasdeproduccion ";
            SQLQuery += "WHERE are_status = 1 ";
            SQLQuery += "ORDER BY are_nombre ASC";
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        public DataTable ListaAreasSeleccionar()
        {
            // These are the same rows and order as ListaAreas, but with only the id and name
            // columns.
            string SQLQuery = "SELECT ";
            SQLQuery += "are_id, ";
            SQLQuery += "are_nombre ";
            SQLQuery += "FROM zzareasdeproduccion ";
            SQLQuery += "WHERE are_status = 1 ";
            SQLQuery += "ORDER BY are_nombre ASC";
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        public string LeerUltimaImportacion()
        {
            string SQLQuery = "SELECT ";
            // MAX runs over all rows whatever their status, so rows without status 1 still count
            // toward the last sequence number.
            SQLQuery += "MAX(are_consecutivo) AS are_consecutivo ";
            SQLQuery += "FROM zzareasdeproduccion ";
            return ClassConexion.LeerStringLocal(SQLQuery, true);
        }
    }
}
