using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Gestiona la relación que tiene el cliente del restaurantes con los proveedores de correo
    /// electrónico que ofrece versátil de forma automática en la nube.
    /// </summary>
    public class claseCorreosMonitoresNube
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
            // cor_id is not listed, so the cloud database must assign it.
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

            SqlCommand cmdinsert = new SqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdinsert.Parameters.AddWithValue("@cor_cuenta", Cuenta);
            cmdinsert.Parameters.AddWithValue("@cor_monitor", Monitor);
            cmdinsert.Parameters.AddWithValue("@cor_status", Statuss);
            return ClassConexion.EjecutarComandoNube(cmdinsert);
        }
        /// <summary>
        /// Actualizar los datos de los correos monitores del cliente con versátil
        /// </summary>
        public bool UpdateCorreo(long Consecutivo, int IdCorreo, string Cuenta)
        {
            // The new consecutivo flags the row as changed for incremental readers.
            string txtupdate = "UPDATE correosmonitores SET ";
            txtupdate += "cor_consecutivo = @cor_consecutivo, ";
            txtupdate += "cor_cuenta = @cor_cuenta ";
            txtupdate += "WHERE cor_id = @cor_id";

            SqlCommand cmdupdate = new SqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@cor_id", IdCorreo);
            cmdupdate.Parameters.AddWithValue("@cor_cuenta", Cuenta);

            return ClassConexion.EjecutarComandoNube(cmdupdate);
        }
        /// <summary>
        /// Eliminar los datos de los correos monitores del cliente con versátil
        /// </summary>
        public bool DeleteCorreo(long Consecutivo, int IdCorreo)
        {
            // This is a soft delete. cor_status = 0 plus a new consecutivo lets local copies
            // receive the removal through LeerModoProtegido.
            string txtupdate = "UPDATE correosmonitores SET ";
            txtupdate += "cor_consecutivo = @cor_consecutivo, ";
            txtupdate += "cor_status = 0 ";
            txtupdate += "WHERE cor_id = @cor_id";

            SqlCommand cmdupdate = new SqlCommand(txtupdate);
            cmdupdate.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdupdate.Parameters.AddWithValue("@cor_id", IdCorreo);

            return ClassConexion.EjecutarComandoNube(cmdupdate);
        }
        /// <summary>
        /// Lee el consecutivo de las opciones que el cliente tiene sobre este proveedor donde el siguiente consecutivo se utiliza 
        /// para identificar los datos del cliente con el proveedor y así sea más fácil parametrizar las opciones de los correos
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The result is the maximum plus one. For example, a maximum of 99 returns 100.
            string txtselect = "SELECT ";
            txtselect += "MAX(cor_consecutivo) AS cor_consecutivo ";
            txtselect += "FROM correosmonitores ";
            return ClassConexion.LeerLongNube(txtselect) + 1;
        }
        /// <summary>
        /// USO INTERNO DE VERSÁTIL. Facilita la gestión de la parametrización del proveedor escogido por el cliente
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // If parsing fails ultimo is 0 and every row with a consecutivo above 0 is returned.
            // Passing "99" returns rows from 100 upward.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM correosmonitores ";
            txtselect += "WHERE cor_consecutivo > " + ultimo;
            return ClassConexion.LeerTablaNube(txtselect);
        }
    }
}
