using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase para leer y escribir las empresas asociadas en el servidor de nube que corresponda
    /// </summary>
    public class claseEmpresas
    {
        /// <summary>
        /// Insancia de la clase para poder elegir el servidor donde están las tablas de las empresas de nube del cliente
        /// </summary>
        private claseEmpresasNube ClassEmpre = new claseEmpresasNube();
        /// <summary>
        /// Insancia de la clase para poder elegir el servidor donde están las tablas de las empresas de nube del cliente
        /// </summary>
        private claseEmpresasNubeMy ClassEmpreMy = new claseEmpresasNubeMy();
        
        /// <summary>
        /// Guarda los datos de una empresa en la nube
        /// </summary>
        public bool InsertEmpresa(long Consecutivo, 
            string Nombre, int Statuss)
        {
            // claseTemporal.NubeAmazon picks the backend: MySql when true, SQL Server when false.
            // Every method of this class follows the same rule.
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassEmpreMy.InsertEmpresa(Consecutivo, Nombre, Statuss);
            }
            else
            {
                RetVal = ClassEmpre.InsertEmpresa(Consecutivo, Nombre, Statuss);
            }
            return RetVal;
        }
        /// <summary>
        /// Actualizar los datos de una empresa en la nube
        /// </summary>
        public bool UpdateEmpresa(long Consecutivo, 
            int IdEmpresa, string Nombre)
        {
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassEmpreMy.UpdateEmpresa(Consecutivo, IdEmpresa, Nombre);
            }
            else
            {
                RetVal = ClassEmpre.UpdateEmpresa(Consecutivo, IdEmpresa, Nombre);
            }
            return RetVal;
        }
        /// <summary>
        /// Eliminar una empresa en la nube
        /// </summary>
        public bool DeleteEmpresa(long Consecutivo, int IdEmpresa)
        {
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassEmpreMy.DeleteEmpresa(Consecutivo, IdEmpresa);
            }
            else
            {
                RetVal = ClassEmpre.DeleteEmpresa(Consecutivo, IdEmpresa);
            }
            return RetVal;
        }
        /// <summary>
        /// Lee el siguiente consecutivo de las empresas en la nube
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // The consecutivo must come from the same backend that later receives the insert or
            // update.
            long RetVal = 0;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassEmpreMy.SiguienteConsecutivo();
            }
            else
            {
                RetVal = ClassEmpre.SiguienteConsecutivo();
            }
            return RetVal;
        }
        /// <summary>
        /// Verificar que la empresa que enviará cotización es la misma que la que está parametrizada
        /// </summary>
        public bool ExisteEmpresa(string Empresa)
        {
            // The name is compared exactly with active companies only, in whichever backend the
            // flag selects.
            bool RetVal = false;
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassEmpreMy.ExisteEmpresa(Empresa);
            }
            else
            {
                RetVal = ClassEmpre.ExisteEmpresa(Empresa);
            }
            return RetVal;
        }
        /// <summary>
        /// USO INTERNO DE VERSÁTIL. Lee las empresas cuyo consecutivo es mayor que el indicado
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // This table is overwritten by the backend result in both branches.
            DataTable RetVal = new DataTable();       
            if (claseTemporal.NubeAmazon)
            {
                RetVal = ClassEmpreMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                RetVal = ClassEmpre.LeerModoProtegido(Consecutivo);
            }
            return RetVal;
        }
    }
}
