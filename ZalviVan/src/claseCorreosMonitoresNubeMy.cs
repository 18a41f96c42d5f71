using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Gestiona la relación que tiene el cliente del restaurantes con los proveedores de correo
    /// electrónico que ofrece versátil (AURORA MYSQL DB) de forma automática en la nube.
    /// </summary>
    public class claseCorreosMonitoresNubeMy
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Guarda los datos del correo del cliente con el proveedor que eligió el cliente
        /// </summary>
        public bool InsertCorreo(long Consecutivo, string Cuenta, 
            string Monitor, int Statuss)
        {
            // This is the MySql counterpart of the SQL Server insert. cor_id is left for the
            // database to assign.
            string txtinsert = "INSERT correosmonitores ";
            txtinsert += "(cor_consecutivo, ";
            txtinsert += "cor_cuenta, ";
            txtinsert += "cor_monitor, ";
            txtinsert += "cor_status) ";
            txtinsert += "VALUES ";
            txtinsert += "(@cor_consecutivo, ";
            txtinsert += "@cor_cuenta, ";
            txtinsert += "@cor_monitor, ";
            txtinsert += "@cor_status) ";

            MySqlCommand cmdinsert = new MySqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdinsert.Parameters.AddWithValue("@cor_cuenta", Cuenta);
            cmdinsert.Parameters.AddWithValue("@cor_monitor", Monitor);
            cmdinsert.Parameters.AddWithValue("@cor_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(cmdinsert);
        }
        /// <summary>
        /// Actualizar los datos de los correos monitores del cliente con versátil
        /// </summary>
        public bool UpdateCorreo(long Consecutivo, int IdCorreo, string Cuenta)
        {
            // Writing the new consecutivo makes this row show up again in later incremental reads.
            string txtupdate = "UPDATE correosmonitores SET ";
            txtupdate += "cor_consecutivo = @cor_consecutivo, ";
            txtupdate += "cor_cuenta = @cor_cuenta ";
            txtupdate += "WHERE cor_id = @cor_id";

            MySqlCommand cmdupdate = new MySqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@cor_id", IdCorreo);
            cmdupdate.Parameters.AddWithValue("@cor_cuenta", Cuenta);

            return ClassConexion.EjecutarComandoNubeMy(cmdupdate);
        }
        /// <summary>
        /// Eliminar los datos de los correos monitores del cliente con versátil
        /// </summary>
        public bool DeleteCorreo(long Consecutivo, int IdCorreo)
        {
            // This is a soft delete. The row stays with cor_status = 0 and a higher consecutivo,
            // so syncing readers learn of the deletion.
            string txtupdate = "UPDATE correosmonitores SET ";
            txtupdate += "cor_consecutivo = @cor_consecutivo, ";
            txtupdate += "cor_status = 0 ";
            txtupdate += "WHERE cor_id = @cor_id";

            MySqlCommand cmdupdate = new MySqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@cor_id", IdCorreo);

            return ClassConexion.EjecutarComandoNubeMy(cmdupdate);
        }
        /// <summary>
        /// Lee el consecutivo de las opciones que el cliente tiene sobre este proveedor donde el siguiente consecutivo se utiliza 
        /// para identificar los datos del cliente con el proveedor y así sea más fácil parametrizar las opciones de los correos
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The result is the current maximum plus one. For example, a maximum of 99 returns
            // 100.
            string txtselect = "SELECT ";
            txtselect += "MAX(cor_consecutivo) AS cor_consecutivo ";
            txtselect += "FROM correosmonitores ";
            return ClassConexion.LeerLongNubeMy(txtselect) + 1;
        }
        /// <summary>
        /// USO INTERNO DE VERSÁTIL. Facilita la gestión de la parametrización del proveedor escogido por el cliente
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // An unparsable value leaves ultimo at 0. Only the parsed long is concatenated into
            // the query.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM correosmonitores ";
            txtselect += "WHERE cor_consecutivo > " + ultimo;
            return ClassConexion.LeerTablaNubeMy(txtselect);
        }
    }
}
