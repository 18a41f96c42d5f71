/*
 * Dispatches ambientepedidosaproveedor calls (insert, update, next consecutivo, and rows after a
 * consecutivo) to the MySqlCommand back end when claseTemporal.NubeAmazon is true, and to the
 * SqlCommand back end otherwise. The flag is read on every call, and nothing is kept between calls
 * except the two back-end objects.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedProv
    {
        claseAmbPedProvNube ClassAmbientePedProv = new claseAmbPedProvNube();
        claseAmbPedProvNubeMy ClassAmbientePedProvMy = new claseAmbPedProvNubeMy();

        public claseAmbPedProv()
        {
        }

        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string Observaciones, int Statuss)
        {
            bool regresar = false;

            if (claseTemporal.NubeAmazon)
            {
                regresar = ClassAmbientePedProvMy.InsertAmbiente(Consecutivo, IdSucursal, Observaciones, Statuss);
            }
            else
            {
                regresar = ClassAmbientePedProv.InsertAmbiente(Consecutivo, IdSucursal, Observaciones, Statuss);
            }
            
            return regresar;
        }

        /// <summary>
        /// Unlike InsertAmbiente, this call passes no status, so the back ends leave amb_status as
        /// stored.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string Observaciones)
        {
            bool regresar = false;

            if (claseTemporal.NubeAmazon)
            {
               regresar = ClassAmbientePedProvMy.UpdateAmbiente( Consecutivo,  IdSucursal,  Observaciones);
            }
            else
            {
               regresar = ClassAmbientePedProv.UpdateAmbiente( Consecutivo,  IdSucursal,  Observaciones);
            }
            

            return regresar;
        }

        /// <summary>
        /// Both back ends read MAX(amb_consecutivo) and add 1 in C# after the read.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassAmbientePedProvMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassAmbientePedProv.SiguienteConsecutivo();
            }
            
            return consecutivo;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Both branches replace this empty table with the back end's result.
            DataTable ren = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                ren = ClassAmbientePedProvMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                ren = ClassAmbientePedProv.LeerModoProtegido(Consecutivo);
            }

            return ren;
        }
    }
}
