/*
 * Sends each warehouse-settings call to one of two back ends, chosen by the static flag
 * claseTemporal.NubeAmazon at the moment of the call. When the flag is true, claseAmbAlmacenNubeMy
 * handles the call with MySqlCommand objects; when it is false, claseAmbAlmacenNube handles it
 * with SqlCommand objects.
 */
using System.Data;

namespace ZalviVan
{
    public class claseAmbAlmacen
    {
        /// <summary>
        /// Both back ends are created with this instance, and each call uses only one of them, so
        /// the flag can change between calls without recreating this object.
        /// </summary>
        claseAmbAlmacenNube ClassAlma = new claseAmbAlmacenNube();
        claseAmbAlmacenNubeMy ClassAlmaMy = new claseAmbAlmacenNubeMy();

        public claseAmbAlmacen()
        {
        }

        public bool UpdateAmbiente(long consecutivo, int idsucursal, int pivalidarexistenciaendestino, int tepreguntarinventariar, int tspreguntarinventariar)
        {
            bool regresar = false;

            if (claseTemporal.NubeAmazon)
            {
                regresar = ClassAlmaMy.UpdateAmbiente(consecutivo, idsucursal, pivalidarexistenciaendestino, tepreguntarinventariar, tspreguntarinventariar);
            }
            else
            {
                regresar = ClassAlma.UpdateAmbiente(consecutivo, idsucursal, pivalidarexistenciaendestino, tepreguntarinventariar, tspreguntarinventariar);
            }
            
            return regresar;
        }

        public long SiguienteConsecutivo()
        {
            // Both branches overwrite this 0, so it is never returned as is.
            long consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassAlmaMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassAlma.SiguienteConsecutivo();
            }            

            return consecutivo;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable ren = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ren = ClassAlmaMy.LeerModoProtegido( Consecutivo);
            }
            else
            {
                ren = ClassAlma.LeerModoProtegido(Consecutivo);
            }                        

            return ren;
        }
    }
}
