using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase para leer los proveedores de los correos electrónicos que puede usar el cliente permitiendo tener control sobre los correos
    /// electrónicos y que puedan ser chequeados todos los correos reafirmando el nivel de comunicación
    /// entre versátil y el cliente
    /// </summary>
    public class claseCorreosLocal
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Lee todos los proveedores de los clientes
        /// </summary>
        public DataTable LeerProveedoresCorreos()
        {
            // Ordered by cor_id so the provider list keeps a stable order between calls.
            string txtselect = "SELECT ";
            txtselect += "cor_id, ";
            txtselect += "cor_proveedor ";
            txtselect += "FROM zzcorreos ";
            txtselect += "ORDER BY cor_id ASC";
            return ClassConexion.LeerTablaLocal(txtselect);
        }
        /// <summary>
        /// Lee un proveedor en específico que el cliente necesita. Esta opción de lectura se utiliza en el administrador de correos monitores
        /// cuando se requiere modificar los datos del proveedor con el cual será configurados los valores de los correos electrónicos del cliente
        /// </summary>
        public DataTable LeerProveedoresCorreos(int IdProveedor)
        {
            // IdProveedor is an int, so only its digits are concatenated. An id that does not
            // exist gives an empty table.
            string txtselect = "SELECT * ";
            txtselect += "FROM zzcorreos ";
            txtselect += "WHERE cor_id = " + IdProveedor;
            return ClassConexion.LeerTablaLocal(txtselect);
        }
    }
}
