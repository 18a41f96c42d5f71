using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Facade for the global settings. Like claseAmbFac, it picks MySQL or SQL Server on each call
    /// from claseTemporal.NubeAmazon.
    /// </summary>
    public class claseAmbGlob
    {
        private claseAmbGlobNube ClassAmbienteGlobal = new claseAmbGlobNube();
        private claseAmbGlobNubeMy ClassAmbienteGlobalMy = new claseAmbGlobNubeMy();
        
        public claseAmbGlob() { }


        /// <summary>
        /// Insertar un registro.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tablero"></param>
        /// <param name="BuscarActualizaciones"></param>
        /// <param name="Statuss"></param>
        /// <returns>true: si se inserto correctamente</returns>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            bool prc = false;
            if (claseTemporal.NubeAmazon)
            {
                prc = ClassAmbienteGlobalMy.InsertAmbiente(Consecutivo, IdSucursal, Tablero, BuscarActualizaciones, Statuss);
            }
            else
            {
                prc = ClassAmbienteGlobal.InsertAmbiente(Consecutivo, IdSucursal, Tablero, BuscarActualizaciones, Statuss);
            }
            return prc;
        }

        /// <summary>
        /// Actualizar en la base de datos un ambiente global.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tablero"></param>
        /// <param name="BuscarActualizaciones"></param>
        /// <returns>true: si se actualizo correctamente</returns>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones)
        {
            bool prc = false;
            if (claseTemporal.NubeAmazon)
            {
                prc = ClassAmbienteGlobalMy.UpdateAmbiente(Consecutivo, IdSucursal, Tablero, BuscarActualizaciones);
            }
            else
            {
                prc = ClassAmbienteGlobal.UpdateAmbiente(Consecutivo, IdSucursal, Tablero, BuscarActualizaciones);
            }
            return prc;
        }

        /// <summary>
        /// Trae el siguiente registro del consecutivo de la tabla.
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo() 
        {
            long prc = 0;
            if (claseTemporal.NubeAmazon)
            {
                prc = ClassAmbienteGlobalMy.SiguienteConsecutivo();
            }
            else
            {
                prc = ClassAmbienteGlobal.SiguienteConsecutivo();
            }
            return prc;
        }

        /// <summary>
        /// Obtiene las filas para insertar o eliminar registros.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo) 
        {
            DataTable prc = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                prc = ClassAmbienteGlobalMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                prc = ClassAmbienteGlobal.LeerModoProtegido(Consecutivo);
            }
            return prc;
        }
    }
}
