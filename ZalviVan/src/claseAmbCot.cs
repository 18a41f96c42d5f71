/*
 * Forwards settings updates, next-number lookups and protected-mode reads to one of two backend
 * objects, chosen on every call by the static claseTemporal.NubeAmazon flag: when it is true the
 * claseAmbCotNubeMy instance handles the call, otherwise claseAmbCotNube does. Arguments pass
 * through unchanged and the backend's result is returned as is.
 */
using System.Data;

namespace ZalviVan
{
    public class claseAmbCot
    {
        /// <summary>
        /// Both backends are created with each instance; the flag only decides which one a given
        /// call reaches.
        /// </summary>
        claseAmbCotNube ClassAmbienteCot = new claseAmbCotNube();
        claseAmbCotNubeMy ClassAmbienteCotMy = new claseAmbCotNubeMy();
        
        public bool UpdateAmbiente(long Consecutivo,int IdSucursal, string TipoReporte, string LeyendaGarantia, int ConIva, int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, int guardaren) {
            bool Respuesta = false;
            // The flag is read on each call, so changing it between calls sends later calls to the
            // other backend.
            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassAmbienteCotMy.UpdateAmbiente(Consecutivo, IdSucursal, TipoReporte, LeyendaGarantia, ConIva, DesglosarImpuesto, LeyendaSinIva, NumeroDecimales, Observaciones,guardaren);
            }
            else
            {
                Respuesta = ClassAmbienteCot.UpdateAmbiente(Consecutivo, IdSucursal, TipoReporte, LeyendaGarantia, ConIva, DesglosarImpuesto, LeyendaSinIva, NumeroDecimales, Observaciones,guardaren);
            }
           
            return Respuesta;
        }
        public long SiguienteConsecutivo()
        {
            long Respuesta = 0;
            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassAmbienteCotMy.SiguienteConsecutivo();
            }
            else
            {
                Respuesta = ClassAmbienteCot.SiguienteConsecutivo();
            }

            return Respuesta;
        }
        /// <summary>
        /// Here the consecutive arrives as a string, while UpdateAmbiente takes it as a long.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo) {
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Respuesta = ClassAmbienteCotMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Respuesta = ClassAmbienteCot.LeerModoProtegido(Consecutivo);
            }

            return Respuesta;
        }
    }
}
