/*
 * Routes the special-settings calls to one of two cloud classes, reading claseTemporal.NubeAmazon
 * on each call. When the flag is true it selects claseAmbEspeNubeMy, which uses MySqlCommand; when
 * false it selects claseAmbEspeNube, which uses SqlCommand. Both objects are built with the
 * router, so a change of the flag takes effect on the next call.
 */
using System.Data;

namespace ZalviVan
{
    public class claseAmbEspe
    {
        #region DECLARACIÓN DE OBJETOS
        private claseAmbEspeNube ClassEspe = new claseAmbEspeNube();
        private claseAmbEspeNubeMy ClassEspeMy = new claseAmbEspeNubeMy();
        #endregion

        #region CONSTRUCTOR
        public claseAmbEspe()
        {
        }
        #endregion

        #region FUNCIONES PÚBLICAS
        /// <summary>
        /// Función que actualiza el ambiente de panificación DESDE EL SERVIDOR NUBE
        /// </summary>
        public bool UpdateAmbiente(long consecutivo, int idsucursal, decimal numerobolasharina, decimal numerosacosharina, decimal numeropaquetesharina)
        {
            // One branch always overwrites this initial false with its own result.
            bool res = false;
            if (claseTemporal.NubeAmazon)
            {
                res = ClassEspeMy.UpdateAmbiente(consecutivo, idsucursal, numerobolasharina, numerosacosharina, numeropaquetesharina);
            }
            else
            {
                res = ClassEspe.UpdateAmbiente(consecutivo, idsucursal, numerobolasharina, numerosacosharina, numeropaquetesharina);
            }

            return res;
        }

        //Retorna el siguiente consecutivo para ambiente especial
        public long SiguienteConsecutivo()
        {
            // The result is the chosen class's maximum plus one; this 0 is always overwritten.
            long res = 0;
            if (claseTemporal.NubeAmazon)
            {
                res = ClassEspeMy.SiguienteConsecutivo();
            }
            else
            {
                res = ClassEspe.SiguienteConsecutivo();
            }

            return res;
        }

        //Lee los valores del ambiente
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // The new empty table is overwritten by whichever branch runs.
            DataTable res = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                res = ClassEspeMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                res = ClassEspe.LeerModoProtegido(Consecutivo);
            }

            return res;
        }
        #endregion
    }
}
