/*
 * Builds parameterized SQL Server commands against the areasdeproduccion table and hands each one
 * to a single claseConexion instance. The inserts and updates return that helper's bool from
 * EjecutarComandoNube. The next-consecutive and protected-mode reads go through LeerLongNube and
 * LeerTablaNube. No command is shared between calls: each method builds a fresh SqlCommand and
 * leaves opening and running it to the helper.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Areas de produccion en la nube SQL Server; las mismas sentencias que claseAreasProduccionaNubeMy
    /// por la conexion de nube SQL.
    /// </summary>
    public class claseAreasProduccionaNube
    {
        private claseConexion ClassC = new claseConexion();

        public claseAreasProduccionaNube()
        {
        }

        public bool InsertArea(long Consecutivo, string Nombre, int Statuss)
        {
            string Comando = string.Empty;
            Comando += "INSERT areasdeproduccion ";
            Comando += "(are_consecutivo, ";
            Comando += "are_nombre, ";
            Comando += "are_status) ";
            Comando += "VALUES ";
            Comando += "(@are_consecutivo, ";
            Comando += "@are_nombre, ";
            Comando += "@are_status)";

            // Values travel as SqlParameters, not as text inside the statement, so a quote in
            // Nombre reaches are_nombre exactly as typed.
            SqlCommand sqlCommand = new SqlCommand(Comando);
            sqlCommand.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            sqlCommand.Parameters.AddWithValue("@are_nombre", Nombre);
            sqlCommand.Parameters.AddWithValue("@are_status", Statuss);

            return ClassC.EjecutarComandoNube(sqlCommand);
        }

        /// <summary>
        /// The row is found by are_id, and are_consecutivo is rewritten in the same statement, so
        /// renaming an area also restamps its consecutive with whatever value the caller passes.
        /// </summary>
        public bool UpdateArea(long Consecutivo, int IdArea, string Nombre)
        {
            string Comando = string.Empty;
            Comando += "UPDATE areasdeproduccion SET ";
            Comando += "are_consecutivo = @are_consecutivo, ";
            Comando += "are_nombre = @are_nombre ";
            Comando += "WHERE are_id = @are_id";

            SqlCommand sqlCommand = new SqlCommand(Comando);
            sqlCommand.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            sqlCommand.Parameters.AddWithValue("@are_id", IdArea);
            sqlCommand.Parameters.AddWithValue("@are_nombre", Nombre);

            return ClassC.EjecutarComandoNube(sqlCommand);
        }

        public long SiguienteConsecutivo()
        {
            string Comando = "SELECT ";
            Comando = Comando + "MAX(are_consecutivo) AS are_consecutivo ";
            Comando = Comando + "FROM areasdeproduccion ";

            // Adds one to the largest stored consecutive. A maximum of 41 makes the next value 42.
            return ClassC.LeerLongNube(Comando) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNum = 0;
            // TryParse leaves ConsecutivoNum at 0 for empty or non-numeric text, so such input
            // selects every row with a positive consecutive. The text "15" selects rows numbered
            // 16 and above.
            long.TryParse(Consecutivo, out ConsecutivoNum);

            SqlCommand sqlCommand = new SqlCommand("SELECT * FROM areasdeproduccion WHERE are_consecutivo > @are_consecutivo");
            sqlCommand.Parameters.AddWithValue("@are_consecutivo", ConsecutivoNum);

            return ClassC.LeerTablaNube(sqlCommand);
        }
    }
}
