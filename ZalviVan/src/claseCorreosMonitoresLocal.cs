using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase que interactúa con los datos el correo del cliente con el proveedor para parametrizar
    /// parametrizar los valores del correo y así poder monitorear los correos utilizando versátil
    /// </summary>
    public class claseCorreosMonitoresLocal
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Instancia de la clase para poder utilizar métodos especiales no disponibles por generalidad
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Propiedad que establece el correo del que se está trabajando
        /// </summary>
        public string Cuenta { get; set; } = string.Empty;

        /// <summary>
        /// Contructor por defecto de la clase
        /// </summary>
        public claseCorreosMonitoresLocal()
        {
            ;
        }
        /// <summary>
        /// Contructor de la clase con el ID del correo del cliente asignado por el proveedor del correo del cliente
        /// </summary>
        public claseCorreosMonitoresLocal(int idcorreo)
        {
            // Cuenta keeps its empty default when no row exists for idcorreo.
            DataTable tbl = LeerCorreo(idcorreo);
            if (ClassAb.DatatableWhithRows(tbl))
            {
                // Only the first row is read.
                Cuenta = tbl.Rows[0]["cor_cuenta"].ToString();
            }
        }

        /// <summary>
        /// Guarda los datos del correo del cliente con el proveedor con el que se asegura que el proveedor del correo deje recibir los correos que 
        /// necesitan los clientes de versátil.
        /// </summary>
        public bool InsertCorreo(long Consecutivo, int IdCorreo, 
            string Cuenta, string Monitor, int Statuss)
        {
            // Unlike the cloud insert, this one also writes cor_id, so the local row keeps the id
            // assigned in the cloud.
            string txtinsert = "INSERT zzcorreosmonitores ";
            txtinsert += "(cor_consecutivo, ";
            txtinsert += "cor_id, ";
            txtinsert += "cor_cuenta, ";
            txtinsert += "cor_monitor, ";
            txtinsert += "cor_status) ";
            txtinsert += "VALUES ";
            txtinsert += "(@cor_consecutivo, ";
            txtinsert += "@cor_id, ";
            txtinsert += "@cor_cuenta, ";
            txtinsert += "@cor_monitor, ";
            txtinsert += "@cor_status) ";

            SqlCommand cmdinsert = new SqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@cor_consecutivo", Consecutivo);
            cmdinsert.Parameters.AddWithValue("@cor_id", IdCorreo);
            cmdinsert.Parameters.AddWithValue("@cor_cuenta", Cuenta);
            cmdinsert.Parameters.AddWithValue("@cor_monitor", Monitor);
            cmdinsert.Parameters.AddWithValue("@cor_status", Statuss);
            return ClassC.EjecutarComandoLocal(cmdinsert);
        }
        /// <summary>
        /// Elimina la parametrización de un correo monitor en local
        /// </summary>
        public bool DeleteCorreo(int IdCorreo)
        {
            // The local delete removes the row physically, while the cloud version only sets the
            // status to 0.
            string txtdelete = "DELETE FROM zzcorreosmonitores ";
            txtdelete += "WHERE cor_id = @cor_id";
            SqlCommand cmddelete = new SqlCommand(txtdelete);
            cmddelete.Parameters.AddWithValue("@cor_id", IdCorreo);
            return ClassC.EjecutarComandoLocal(cmddelete);
        }
        /// <summary>
        /// Lee un ID en específico de la tabla "zzcorreosmonitores" para indagar todos los datos 
        /// que el cliente utilizó para configurar su control de correos
        /// </summary>
        public DataTable LeerCorreo(int idcorreo)
        {
            string txtselect = "SELECT * ";
            txtselect += "FROM zzcorreosmonitores ";
            // idcorreo is an int, so only digits reach the SQL text.
            txtselect += "WHERE cor_id = " + idcorreo;
            return ClassC.LeerTablaLocal(txtselect);
        }
        /// <summary>
        /// Lee todos los correos electrónicos activos con los que el cliente controla el monitor indicado
        /// </summary>
        public DataTable LeerCorreos(string monitor)
        {
            // Only rows with cor_status = 1 are listed, so accounts with status 0 (deleted in the
            // cloud) are left out.
            string txtselect = "SELECT * ";
            txtselect += "FROM zzcorreosmonitores ";
            txtselect += "WHERE cor_status = 1 ";
            // Single quotes are doubled to keep the value inside the string literal. A null
            // monitor produces an empty string literal.
            txtselect += "AND cor_monitor = '" + monitor?.Replace("'", "''") + "' ";
            txtselect += "ORDER BY cor_cuenta ASC";
            return ClassC.LeerTablaLocal(txtselect);
        }
        /// <summary>
        /// Lee la última vez que estos datos de configuración de los correos fueron parametrizados en el computador del cliente. USO INTERNO
        /// DE VERSÁTIL 
        /// </summary>
        public string LeerUltimaImportacion()
        {
            // The highest local consecutivo marks how far the import has gone. It is the value to
            // pass to the cloud LeerModoProtegido so that only newer rows are read.
            string txtselect = "SELECT ";
            txtselect += "MAX(cor_consecutivo) AS cor_consecutivo ";
            txtselect += "FROM zzcorreosmonitores ";
            return ClassC.LeerStringLocal(txtselect, true);
        }
    }
}
