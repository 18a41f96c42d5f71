using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Actualizaciones en las áreas de las sucursales en nube ((((MySql))))
    /// </summary>
    public class claseAreasSucursalaNubeMy
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
      
        /// <summary>
        /// Agrega en nube (MySql) una àrea del local
        /// </summary>
        public bool InsertArea(long consecutivo, string nombre, int activa, int statuss)
        {
            // Inserts into the MySql cloud table with named parameters. are_id is not set here, so
            // the database must assign it.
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

            MySqlCommand cmdinsert = new MySqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@are_consecutivo", consecutivo);
            cmdinsert.Parameters.AddWithValue("@are_nombre", nombre);
            cmdinsert.Parameters.AddWithValue("@are_activa", activa);
            cmdinsert.Parameters.AddWithValue("@are_status", statuss);
            return ClassConexion.EjecutarComandoNubeMy(cmdinsert);
        }
        /// <summary>
        /// Actualiza en nube (MySql) alguna àrea del local
        /// </summary>
        public bool UpdateArea(long Consecutivo, int IdArea, string Nombre, int activa)
        {
            // The new consecutivo is written with the change so that later LeerModoProtegido calls
            // with an older consecutivo return this row again.
            string txtupdate = "UPDATE restareas SET ";
            txtupdate += "are_consecutivo = @are_consecutivo, ";
            txtupdate += "are_nombre = @are_nombre, ";
            txtupdate += "are_activa = @are_activa ";
            txtupdate += "WHERE are_id = @are_id";

            MySqlCommand cmdupdate = new MySqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@are_id", IdArea);
            cmdupdate.Parameters.AddWithValue("@are_nombre", Nombre);
            cmdupdate.Parameters.AddWithValue("@are_activa", activa);

            return ClassConexion.EjecutarComandoNubeMy(cmdupdate);
        }
        /// <summary>
        /// Elimina en nube el área del restaurante o Servicio a Domicilio
        /// </summary>
        public bool DeleteArea(long consecutivo, int idarea)
        {
            // Deleting is a soft delete: the row stays with are_status = 0 and gets a new
            // consecutivo, so readers that sync by consecutivo also receive the removal.
            string txtupdate = "UPDATE restareas SET ";
            txtupdate += "are_consecutivo = @are_consecutivo, ";
            txtupdate += "are_status = 0 ";
            txtupdate += "WHERE are_id = @are_id";
            MySqlCommand cmdupdate = new MySqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@are_consecutivo", consecutivo);
            cmdupdate.Parameters.AddWithValue("@are_id", idarea);

            return ClassConexion.EjecutarComandoNubeMy(cmdupdate);            
        }
        /// <summary>
        /// Lee el siguiente consecutivo de las áreas del restaurante o domicilios en nube (MySql).
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The next consecutivo is the current maximum plus one. For example, a maximum of 41
            // gives 42.
            string txtselect = "SELECT ";
            txtselect += "MAX(are_consecutivo) AS are_consecutivo ";
            txtselect += "FROM restareas ";
            return ClassConexion.LeerLongNubeMy(txtselect) + 1;
        }
        /// <summary>
        /// Lee las áreas de un restaurantes o domicilios del local donde el consecutivo es mayor que el consecutivo indicado en parámetros
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // If Consecutivo does not parse, ultimo stays 0 and every row with a consecutivo above
            // 0 is returned. Because ultimo is a long, only digits and a sign reach the SQL text.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM restareas ";
            // Strictly greater: passing "15" returns rows from 16 upward, so the last row already
            // imported is not read again.
            txtselect += "WHERE are_consecutivo > " + ultimo;
            return ClassConexion.LeerTablaNubeMy(txtselect);
        }
    }
}
