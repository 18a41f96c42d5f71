using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Actualizaciones en las áreas de las sucursales en nube ((((SQL))))
    /// </summary>
    public class claseAreasSucursalaNube
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Agrega en nube (SQL) una àrea del local
        /// </summary>
        public bool InsertArea(long consecutivo, string nombre, int activa, int statuss)
        {
            // This is the same statement as the MySql version, but it runs through the SQL Server
            // cloud connection.
            string txtinsert = "INSERT restareas ";
            txtinsert += "(are_consecutivo, ";
            txtinsert += "are_nombre, ";
            txtinsert += "are_activa, ";
            txtinsert += "are_status) ";
            txtinsert += "VALUES ";
            txtinsert += "(@are_consecutivo, ";
            txtinsert += "@are_nombre, ";
            txtinsert += "@are_activa, ";
            txtinsert += "@are_status)";

            SqlCommand cmdinsert = new SqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@are_consecutivo", consecutivo);
            cmdinsert.Parameters.AddWithValue("@are_nombre", nombre);
            cmdinsert.Parameters.AddWithValue("@are_activa", activa);
            cmdinsert.Parameters.AddWithValue("@are_status", statuss);
            return ClassConexion.EjecutarComandoNube(cmdinsert);
        }
        /// <summary>
        /// Actualiza en nube (SQL) alguna àrea del local
        /// </summary>
        public bool UpdateArea(long Consecutivo, int IdArea, string Nombre, int activa)
        {
            // Writing a new consecutivo marks the row as changed for readers that sync from a
            // lower consecutivo.
            string txtupdate = "UPDATE restareas SET ";
            txtupdate += "are_consecutivo = @are_consecutivo, ";
            txtupdate += "are_nombre = @are_nombre, ";
            txtupdate += "are_activa = @are_activa ";
            txtupdate += "WHERE are_id = @are_id";

            SqlCommand cmdupdate = new SqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@are_id", IdArea);
            cmdupdate.Parameters.AddWithValue("@are_nombre", Nombre);
            cmdupdate.Parameters.AddWithValue("@are_activa", activa);

            return ClassConexion.EjecutarComandoNube(cmdupdate);
        }
        /// <summary>
        /// Elimina en nube el área del restaurante o Servicio a Domicilio
        /// </summary>
        public bool DeleteArea(long consecutivo, int idarea)
        {
            // This is a soft delete. are_status becomes 0 and the consecutivo moves forward, so
            // the removal reaches incremental readers instead of the row disappearing.
            string txtupdate = "UPDATE restareas SET ";
            txtupdate += "are_consecutivo = @are_consecutivo, ";
            txtupdate += "are_status = 0 ";
            txtupdate += "WHERE are_id = @are_id";
            SqlCommand cmdupdate = new SqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@are_consecutivo", consecutivo);
            cmdupdate.Parameters.AddWithValue("@are_id", idarea);

            return ClassConexion.EjecutarComandoNube(cmdupdate);
        }
        /// <summary>
        /// Lee el siguiente consecutivo de las áreas del restaurante o domicilios en nube (SQL).
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The result is the current maximum plus one. For example, a maximum of 41 returns 42.
            string txtselect = "SELECT ";
            txtselect += "MAX(are_consecutivo) AS are_consecutivo ";
            txtselect += "FROM restareas ";
            return ClassConexion.LeerLongNube(txtselect) + 1;
        }
        /// <summary>
        /// Lee las áreas de un restaurantes o domicilios del local donde el consecutivo es mayor que el consecutivo indicado en parámetros
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // An unparsable Consecutivo leaves ultimo at 0, which returns every row with a
            // consecutivo above 0. Only the parsed long is put into the SQL text.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM restareas ";
            txtselect += "WHERE are_consecutivo > " + ultimo;
            return ClassConexion.LeerTablaNube(txtselect);
        }
    }
}
