using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Local copy of the restaurant or delivery areas of the branch in zzrestareas, filled from
    /// the cloud table restareas and read by this terminal.
    /// </summary>
    public class claseAreasSucursalaLocal
    {
        public int IdArea { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public bool Activa { get; set; } = false;
        public int Status { get; set; } = 0;
        claseConexion ClassConexion = new claseConexion();

        public claseAreasSucursalaLocal() { }
        public claseAreasSucursalaLocal(int IdAreaSuc)
        {
            // If no row matches, the properties keep their defaults.
            DataTable DatosArea = LeerArea(IdAreaSuc);
            if (DatosArea != null)
            {
                foreach (DataRow r in DatosArea.Rows)
                {
                    IdArea = Convert.ToInt32(r["are_id"]);
                    Nombre = r["are_nombre"].ToString();
                    Activa = Convert.ToBoolean(r["are_activa"]);
                    Status = Convert.ToInt32(r["are_status"]);
                }
            }
        }

        /// <summary>
        /// The id comes from the caller so the local row keeps the same are_id as its cloud
        /// source, and Consecutivo records which sync step it came with.
        /// </summary>
        public bool InsertArea(long Consecutivo, int IdAreaSuc, string Nombre, int Activa, int Statuss)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "INSERT zzrestareas " +
                "(are_consecutivo, " +
                "are_id, " +
                "are_nombre, " +
                "are_activa, " +
                "are_status) " +
                "VALUES " +
                "(@are_consecutivo, " +
                "@are_id, " +
                "@are_nombre, " +
                "@are_activa, " +
                "@are_status)";
            CmdQuery.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            CmdQuery.Parameters.AddWithValue("@are_id", IdAreaSuc);
            CmdQuery.Parameters.AddWithValue("@are_nombre", Nombre);
            CmdQuery.Parameters.AddWithValue("@are_activa", Activa);
            CmdQuery.Parameters.AddWithValue("@are_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(CmdQuery);
        }

        public bool DeleteArea(int IdAreaSuc)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "DELETE FROM zzrestareas " +
                "WHERE are_id = @are_id";
            CmdQuery.Parameters.AddWithValue("@are_id", IdAreaSuc);
            return ClassConexion.EjecutarComandoLocal(CmdQuery);
        }

        public DataTable LeerArea(int IdAreaSuc)
        {
            SqlCommand CmdQuery = new SqlCommand("SELECT * FROM zzrestareas WHERE are_id = @are_id");
            CmdQuery.Parameters.AddWithValue("@are_id", IdAreaSuc);
            return ClassConexion.LeerTablaLocal(CmdQuery);
        }

        /// <summary>
        /// Areas not deleted in the cloud (status 1), active or not.
        /// </summary>
        public DataTable ListaAreas()
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM zzrestareas ";
            SQLQuery += "WHERE are_status = 1 ";
            SQLQuery += "ORDER BY are_nombre ASC";
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        /// <summary>
        /// Only areas marked active, the ones a new bill can be opened in.
        /// </summary>
        public DataTable LeerAreasActivas()
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM zzrestareas ";
            SQLQuery += "WHERE are_status = 1 ";
            SQLQuery += "AND are_activa = 1 ";
            SQLQuery += "ORDER BY are_nombre ASC";
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        public DataTable BuscarAreas(string Letra, bool limite, int inicio, int tamanio)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "SELECT * " +
                "FROM zzrestareas " +
                "WHERE are_status = 1 " +
                "AND are_nombre LIKE @letra " +
                "ORDER BY are_nombre ASC ";
            // OFFSET/FETCH needs the ORDER BY above.
            if (limite)
            {
                CmdQuery.CommandText += "OFFSET @inicio ROWS FETCH NEXT @tamanio ROWS ONLY";
                CmdQuery.Parameters.AddWithValue("@inicio", inicio);
                CmdQuery.Parameters.AddWithValue("@tamanio", tamanio);
            }
            CmdQuery.Parameters.AddWithValue("@letra", "%" + (Letra ?? string.Empty) + "%");
            return ClassConexion.LeerTablaLocal(CmdQuery);
        }

        /// <summary>
        /// The highest sequence number already imported; pass it to LeerModoProtegido on the cloud
        /// side to fetch only newer changes.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "MAX(are_consecutivo) AS are_consecutivo ";
            SQLQuery += "FROM zzrestareas ";
            return ClassConexion.LeerStringLocal(SQLQuery, true);
        }
    }
}
