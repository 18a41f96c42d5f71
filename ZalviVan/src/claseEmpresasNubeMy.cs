using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Gestiona las empresas asociadas en la nube (MySql).
    /// </summary>
    public class claseEmpresasNubeMy
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        // ******************************************
        // EMPRESAS USA VPOS
        // ******************************************
        
        /// <summary>
        /// Guarda los datos de una empresa
        /// </summary>
        public bool InsertEmpresa(long Consecutivo, 
            string Nombre, int Statuss)
        {
            // This is the MySql counterpart. emp_id is left for the database to assign.
            string txtinsert = "INSERT empresas ";
            txtinsert += "(emp_consecutivo, ";
            txtinsert += "emp_nombre, ";
            txtinsert += "emp_status) ";
            txtinsert += "VALUES ";
            txtinsert += "(@emp_consecutivo, ";
            txtinsert += "@emp_nombre, ";
            txtinsert += "@emp_status) ";

            MySqlCommand cmdinsert = new MySqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@emp_consecutivo", Consecutivo);
            cmdinsert.Parameters.AddWithValue("@emp_nombre", Nombre);
            cmdinsert.Parameters.AddWithValue("@emp_status", Statuss);
            return ClassConexion.EjecutarComandoJalmeniaNubeMy(cmdinsert);
        }
        /// <summary>
        /// Actualizar los datos de una empresa
        /// </summary>
        public bool UpdateEmpresa(long Consecutivo, 
            int IdEmpresa, string Nombre)
        {
            // Updating the consecutivo flags the row for later incremental reads.
            string txtupdate = "UPDATE empresas SET ";
            txtupdate += "emp_consecutivo = @emp_consecutivo, ";
            txtupdate += "emp_nombre = @emp_nombre ";
            txtupdate += "WHERE emp_id = @emp_id";

            MySqlCommand cmdupdate = new MySqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@emp_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@emp_id", IdEmpresa);
            cmdupdate.Parameters.AddWithValue("@emp_nombre", Nombre);

            return ClassConexion.EjecutarComandoJalmeniaNubeMy(cmdupdate);
        }
        /// <summary>
        /// Eliminar una empresa
        /// </summary>
        public bool DeleteEmpresa(long Consecutivo, int IdEmpresa)
        {
            // This is a soft delete. emp_status = 0 and a higher consecutivo let synced copies see
            // the removal.
            string txtupdate = "UPDATE empresas SET ";
            txtupdate += "emp_consecutivo = @emp_consecutivo, ";
            txtupdate += "emp_status = 0 ";
            txtupdate += "WHERE emp_id = @emp_id ";

            MySqlCommand cmdupdate = new MySqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@emp_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@emp_id", IdEmpresa);

            return ClassConexion.EjecutarComandoJalmeniaNubeMy(cmdupdate);
        }
        /// <summary>
        /// Lee el siguiente consecutivo de las empresas
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The result is the maximum plus one. For example, a maximum of 7 returns 8.
            string txtselect = "SELECT ";
            txtselect += "MAX(emp_consecutivo) AS emp_consecutivo ";
            txtselect += "FROM empresas ";
            return ClassConexion.LeerLongJalmeniaNubeMy(txtselect) + 1;
        }
        /// <summary>
        /// Verificar que la empresa que enviará cotización es la misma que la que está parametrizada
        /// </summary>
        public bool ExisteEmpresa(string Empresa)
        {
            string txtselect = "SELECT ";
            txtselect += "emp_nombre ";
            txtselect += "FROM empresas ";
            txtselect += "WHERE emp_status = 1 ";
            // MySqlHelper.EscapeString escapes the name for a MySql literal. A null name is
            // treated as empty.
            txtselect += "AND emp_nombre = '" + MySqlHelper.EscapeString(Empresa ?? string.Empty) + "'";
            // A count of 0 gives false and any nonzero count gives true.
            return System.Convert.ToBoolean(ClassConexion.LeerTablaJalmeniaNubeMy(txtselect).Rows.Count);
        }
        /// <summary>
        /// USO INTERNO DE VERSÁTIL. Lee las empresas cuyo consecutivo es mayor que el indicado
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // If parsing fails ultimo is 0. Only the parsed long goes into the query.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM empresas ";
            txtselect += "WHERE emp_consecutivo > " + ultimo;
            return ClassConexion.LeerTablaJalmeniaNubeMy(txtselect);
        }
    }
}
