using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase para leer y escribir con el proveedor de correo electrónico con el cliente que tiene para sus correos
    /// </summary>
    public class claseCorreosMonitores
    {
        /// <summary>
        /// Insancia de la clase para poder elegir el servidor donde están las tablas de los correos monitores del cliente
        /// </summary>
        private claseCorreosMonitoresNube ClassCm = new claseCorreosMonitoresNube();
        /// <summary>
        /// Instancia de la clase para poder elegir el servidor donde están las tablas de los correos monitores del cliente
        /// </summary>
        private claseCorreosMonitoresNubeMy ClassCmMy = new claseCorreosMonitoresNubeMy();

        /// <summary>
        /// Guarda los datos del correo del cliente con el proveedor que eligió el cliente para utilizar versátil
        /// </summary>
        public bool InsertCorreo(long Consecutivo, string Cuenta, string Monitor, int Statuss)
        {
            // When claseTemporal.NubeAmazon is true the MySql class is used; otherwise the SQL
            // Server class is used. The same flag chooses the backend in every method here.
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassCmMy.InsertCorreo(Consecutivo, Cuenta, Monitor, Statuss);
            }
            else
            {
                RetVal = ClassCm.InsertCorreo(Consecutivo, Cuenta, Monitor, Statuss);
            }
            return RetVal;
        }
        /// <summary>
        /// Actualizar los datos de los correos monitores del cliente con versátil
        /// </summary>
        public bool UpdateCorreo(long Consecutivo, int IdCorreo, string Cuenta)
        {
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassCmMy.UpdateCorreo(Consecutivo, IdCorreo, Cuenta);
            }
            else
            {
                RetVal = ClassCm.UpdateCorreo(Consecutivo, IdCorreo, Cuenta);
            }
            return RetVal;
        }
        /// <summary>
        /// Eliminar los datos de los correos monitores del cliente con versátil
        /// </summary>
        public bool DeleteCorreo(long Consecutivo, int IdCorreo)
        {
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassCmMy.DeleteCorreo(Consecutivo, IdCorreo);
            }
            else
            {
                RetVal = ClassCm.DeleteCorreo(Consecutivo, IdCorreo);
            }
            return RetVal;
        }
        /// <summary>
        /// Lee el consecutivo de las opciones que el cliente tiene sobre este proveedor donde el siguiente consecutivo se utiliza 
        /// para identificar los datos del cliente con el proveedor y así sea más fácil parametrizar las opciones de los correos
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The consecutivo comes from whichever cloud backend the flag selects, so it must be
            // used with the same backend afterwards.
            long RetVal = 0;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassCmMy.SiguienteConsecutivo();
            }
            else
            {
                RetVal = ClassCm.SiguienteConsecutivo();
            }
            return RetVal;
        }
        /// <summary>
        /// USO INTERNO DE VERSÁTIL. Facilita la gestión de la parametrización del proveedor escogido por el cliente
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This table is replaced by the backend result in both branches.
            DataTable RetVal = new DataTable();       
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassCmMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                RetVal = ClassCm.LeerModoProtegido(Consecutivo);
            }
            return RetVal;
        }
    }
}
