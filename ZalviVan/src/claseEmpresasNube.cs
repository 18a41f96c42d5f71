using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Gestiona las empresas asociadas en la nube (SQL).
    /// </summary>
    public class claseEmpresasNube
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
            // emp_id is not listed, so the cloud database must assign it. This method uses the
            // Jalmenia cloud connection.
            string txtinsert = "INSERT empresas ";
            txtinsert += "(emp_consecutivo, ";
            txtinsert += "emp_nombre, ";
            txtinsert += "emp_status) ";
            txtinsert += "VALUES ";
            txtinsert += "(@emp_consecutivo, ";
            txtinsert += "@emp_nombre, ";
            txtinsert += "@emp_status) ";

            SqlCommand cmdinsert = new SqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@emp_consecutivo", Consecutivo);
            cmdinsert.Parameters.AddWithValue("@emp_nombre", Nombre);
            cmdinsert.Parameters.AddWithValue("@emp_status", Statuss);
            return ClassConexion.EjecutarComandoJalmeniaNube(cmdinsert);
        }
        /// <summary>
        /// Actualizar los datos de una empresa
        /// </summary>
        public bool UpdateEmpresa(long Consecutivo,
            int IdEmpresa, string Nombre)
        {
            // Writing the new consecutivo makes the change visible to incremental readers.
            string txtupdate = "UPDATE empresas SET ";
            txtupdate += "emp_consecutivo = @emp_consecutivo, ";
            txtupdate += "emp_nombre = @emp_nombre ";
            txtupdate += "WHERE emp_id = @emp_id";

            SqlCommand cmdupdate = new SqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@emp_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@emp_id", IdEmpresa);
            cmdupdate.Parameters.AddWithValue("@emp_nombre", Nombre);

            return ClassConexion.EjecutarComandoJalmeniaNube(cmdupdate);
        }
        /// <summary>
        /// Eliminar una empresa
        /// </summary>
        public bool DeleteEmpresa(long Consecutivo, int IdEmpresa)
        {
            // This is a soft delete. emp_status = 0 plus a new consecutivo lets local copies pick
            // up the removal.
            string txtupdate = "UPDATE empresas SET ";
            txtupdate += "emp_consecutivo = @emp_consecutivo, ";
            txtupdate += "emp_status = 0 ";
            txtupdate += "WHERE emp_id = @emp_id ";

            SqlCommand cmdupdate = new SqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@emp_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@emp_id", IdEmpresa);

            return ClassConexion.EjecutarComandoJalmeniaNube(cmdupdate);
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
            return ClassConexion.LeerLongJalmeniaNube(txtselect) + 1;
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
            // Quotes are doubled to keep the name inside the literal. Only companies with status 1
            // count.
            txtselect += "AND emp_nombre = '" + Empresa?.Replace("'", "''") + "'";
            // A row count of 0 converts to false and any other count converts to true, so
            // duplicate names still give true.
            return System.Convert.ToBoolean(ClassConexion.LeerTablaJalmeniaNube(txtselect).Rows.Count);
        }
        /// <summary>
        /// USO INTERNO DE VERSÁTIL. Lee las empresas cuyo consecutivo es mayor que el indicado
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // An unparsable value leaves ultimo at 0, which returns all rows with a consecutivo
            // above 0.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM empresas ";
            txtselect += "WHERE emp_consecutivo > " + ultimo;
            return ClassConexion.LeerTablaJalmeniaNube(txtselect);
        }
    }
}
