/*
 * Sends each ambienterestaurant call to claseAmbRestNubeMy (MySqlCommand) when
 * claseTemporal.NubeAmazon is true, and to claseAmbRestNube (SqlCommand) otherwise, checking the
 * flag anew on every call. UpdateAmbiente passes its twelve arguments through in the same order.
 * SiguienteConsecutivo returns the back end's maximum plus one, and LeerModoProtegido returns rows
 * past a given consecutivo.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbRest
    {
        claseAmbRestNube ClassAmbRest = new claseAmbRestNube();
        claseAmbRestNubeMy ClassAmbRestMy = new claseAmbRestNubeMy();

        public claseAmbRest()
        {
        }

        /// <summary>
        /// The six flag-like arguments are ints, not bools, and the back ends bind them as the ints
        /// given.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int IdArticuloServicio,
                                   int IdArticuloEnvios, int IdArticuloCargos, int idarticuloconsumo,
                                   int comanderocantar, int comanderomostrarprecio,
                                   int comanderomostrartotalm1, int comanderomostrartotalm2,
                                   int mostrarinfoprecuentaenrecibo, int servercantar)
        {
            bool regresar = false;

            if (claseTemporal.NubeAmazon)
            {
                // The argument order must match the back-end signature exactly: every parameter
                // after the first is an int, so a swap would still compile.
                regresar = ClassAmbRestMy.UpdateAmbiente(Consecutivo, IdSucursal, IdArticuloServicio,
                IdArticuloEnvios, IdArticuloCargos, idarticuloconsumo,
                comanderocantar, comanderomostrarprecio,
                comanderomostrartotalm1, comanderomostrartotalm2,
                mostrarinfoprecuentaenrecibo, servercantar);
            }
            else
            {
                regresar = ClassAmbRest.UpdateAmbiente(Consecutivo, IdSucursal, IdArticuloServicio,
                IdArticuloEnvios, IdArticuloCargos, idarticuloconsumo,
                comanderocantar, comanderomostrarprecio,
                comanderomostrartotalm1, comanderomostrartotalm2,
                mostrarinfoprecuentaenrecibo, servercantar);
            }

            return regresar;
        }

        public long SiguienteConsecutivo()
        {
            long consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassAmbRestMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassAmbRest.SiguienteConsecutivo();
            }

            return consecutivo;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Both branches replace this empty table with the back end's result.
            DataTable ren = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ren = ClassAmbRestMy.LeerModoProtegido(Consecutivo);

            }
            else
            {
                ren = ClassAmbRest.LeerModoProtegido(Consecutivo);

            }

            return ren;
        }
    }
}
