using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Facade over the two cloud stores. Every call checks claseTemporal.NubeAmazon at call time,
    /// so switching the flag redirects the next call without rebuilding this object.
    /// </summary>
    public class claseAmbFac
    {
        /// <summary>
        /// Both back ends are created up front even though each call uses only one of them.
        /// </summary>
        private claseAmbFacNube ClassAmbFac = new claseAmbFacNube();
        private claseAmbFacNubeMy ClassAmbFacMy = new claseAmbFacNubeMy();
        public claseAmbFac() { }

        /// <summary>
        /// Actualizar en la base de datos un ambiente de facturas.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="TipoReporte"></param>
        /// <param name="TipoImpresion"></param>
        /// <param name="CargaraCredito"></param>
        /// <param name="MostrarGarantia"></param>
        /// <param name="ImprimirPagare"></param>
        /// <param name="NumeroDecimales"></param>
        /// <param name="AutoCopiaCorreo"></param>
        /// <param name="mostrarvehiculotaller"></param>
        /// <param name="mostraradenda"></param>
        /// <param name="Observaciones"></param>
        /// <param name="notacreditopordevoluciones"></param>
        /// <param name="mostrarcancelacionesencorte"></param>
        /// <param name="enviarpdfresumen"></param>
        /// <param name="enviarpdfdetalle"></param>
        /// <param name="mostrarcartaporte"></param>
        /// <param name="mostrarcomercioext"></param>
        /// <param name="fgimpuestos"></param>
        /// <returns>true: si se actualizo correctamente</returns>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string TipoImpresion,
                            string CargaraCredito, int MostrarGarantia, int ImprimirPagare, string NumeroDecimales,
                            int AutoCopiaCorreo, int mostrarvehiculotaller, int mostraradenda, string Observaciones,
                            int notacreditopordevoluciones, int mostrarcancelacionesencorte, int enviarpdfresumen, 
                            int enviarpdfdetalle, int mostrarcartaporte, int mostrarcomercioext, string fgimpuestos )
        {
            // Starts as false, but both branches overwrite it, so the value returned always comes
            // from the chosen back end.
            bool prc = false;
            // When true, the MySQL implementation is used. Otherwise the SQL Server implementation
            // is used.
            if (claseTemporal.NubeAmazon)
            { 
                // Arguments are passed through in the same order as the signature. Both back ends
                // take the identical parameter list, so any new field must be added to all three
                // signatures.
                prc = ClassAmbFacMy.UpdateAmbiente(Consecutivo, IdSucursal, TipoReporte, TipoImpresion,
                                CargaraCredito, MostrarGarantia, ImprimirPagare, NumeroDecimales,
                                AutoCopiaCorreo, mostrarvehiculotaller, mostraradenda, Observaciones,
                                notacreditopordevoluciones, mostrarcancelacionesencorte, enviarpdfresumen, enviarpdfdetalle,
                                mostrarcartaporte, mostrarcomercioext, fgimpuestos);
            }
            else
            { 
                prc = ClassAmbFac.UpdateAmbiente(Consecutivo, IdSucursal, TipoReporte, TipoImpresion,
                                CargaraCredito, MostrarGarantia, ImprimirPagare, NumeroDecimales,
                                AutoCopiaCorreo, mostrarvehiculotaller, mostraradenda, Observaciones,
                                notacreditopordevoluciones, mostrarcancelacionesencorte, enviarpdfresumen, enviarpdfdetalle,
                                mostrarcartaporte, mostrarcomercioext, fgimpuestos);
            }
            return prc;
        }

        /// <summary>
        /// Trae el siguiente registro del consecutivo de la tabla.
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo() 
        {
            // Always replaced by one of the branches below.
            long prc = 0;
            if (claseTemporal.NubeAmazon)
            {
                prc = ClassAmbFacMy.SiguienteConsecutivo();
            }
            else
            {
                prc = ClassAmbFac.SiguienteConsecutivo();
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
            // This empty table is discarded, because both branches assign the back end's result.
            DataTable prc = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                prc = ClassAmbFacMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                prc = ClassAmbFac.LeerModoProtegido(Consecutivo);
            }
            return prc;
        }
    }
}
