/*
 * Routes each article-environment operation to one of two backend objects, choosing on every call
 * by the static flag claseTemporal.NubeAmazon: claseAmbArtNubeMy when it is true, claseAmbArtNube
 * otherwise. Both backends are created with the facade. Each method passes its arguments through
 * unchanged and returns the backend's result as is. Because the flag is read per call, flipping it
 * between calls moves later calls to the other backend.
 */
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Fachada de los ambientes de articulos en nube: lee de MySQL cuando claseTemporal.NubeAmazon,
    /// si no de SQL Server.
    /// </summary>
    public class claseAmbArt
    {
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is false. It is built eagerly even if the
        /// flag never selects it.
        /// </summary>
        claseAmbArtNube ClassAmbArt = new claseAmbArtNube();
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is true.
        /// </summary>
        claseAmbArtNubeMy ClassAmbArtMy = new claseAmbArtNubeMy();

        public claseAmbArt() { }

        /// <summary>
        /// Thirty-two values are passed by position, and most of them are ints. Both forwarding
        /// calls must list them in exactly this order, because swapping two adjacent ints still
        /// compiles but writes values into the wrong settings.
        /// </summary>
        public bool UpdateAmbiente(long consecutivo, int idsucursal, int inventariofaltante,
                                   int inventariobinario, int inventariocomprasnofacturadas,
                                   int costomasivaigualprecio, int tipobusqueda, int renglonesdefault,
                                   int tipoprecio, int ocultarpaquetes, int buscarentiemporeal,
                                   int abrirventanaenpv, int mostrarexistenciaautomatico,
                                   int mostrarinformacion, int venderarticulosenm2, decimal cantidadminimaporrenglon,
                                   int traspasosalidacontenido1, int inventariocontenido1, int mostrarcodigos,
                                   int mostrartouch, int mostrarimagenes, int mostrarretenciones, int mostrarcartaporte,
                                   int mostraradendas, int mostrarcomisiones, int mostrarfactores, int mostrardiversos,
                                   int intervaloverificadorprecios, int tallasusarclavesencodigos, int idarticulocomun,
                                   int mostrarinfolateral, string infolateral)
        {
            // The flag is checked here on each call rather than cached. The returned bool comes
            // straight from whichever backend runs.
            if (claseTemporal.NubeAmazon)
            {
                return ClassAmbArtMy.UpdateAmbiente(consecutivo, idsucursal, inventariofaltante, inventariobinario, inventariocomprasnofacturadas,
                    costomasivaigualprecio, tipobusqueda, renglonesdefault, tipoprecio, ocultarpaquetes, buscarentiemporeal, abrirventanaenpv,
                    mostrarexistenciaautomatico, mostrarinformacion, venderarticulosenm2, cantidadminimaporrenglon, traspasosalidacontenido1,
                    inventariocontenido1, mostrarcodigos, mostrartouch, mostrarimagenes, mostrarretenciones, mostrarcartaporte, mostraradendas,
                    mostrarcomisiones, mostrarfactores, mostrardiversos, intervaloverificadorprecios, tallasusarclavesencodigos, idarticulocomun,
                    mostrarinfolateral, infolateral);
            }
            return ClassAmbArt.UpdateAmbiente(consecutivo, idsucursal, inventariofaltante, inventariobinario, inventariocomprasnofacturadas,
                costomasivaigualprecio, tipobusqueda, renglonesdefault, tipoprecio, ocultarpaquetes, buscarentiemporeal, abrirventanaenpv,
                mostrarexistenciaautomatico, mostrarinformacion, venderarticulosenm2, cantidadminimaporrenglon, traspasosalidacontenido1,
                inventariocontenido1, mostrarcodigos, mostrartouch, mostrarimagenes, mostrarretenciones, mostrarcartaporte, mostraradendas,
                mostrarcomisiones, mostrarfactores, mostrardiversos, intervaloverificadorprecios, tallasusarclavesencodigos, idarticulocomun,
                mostrarinfolateral, infolateral);
        }

        /// <summary>
        /// The returned number comes from the backend selected at call time. A value obtained under
        /// one flag setting is not tied to that backend if the flag later changes before
        /// UpdateAmbiente.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAmbArtMy.SiguienteConsecutivo();
            }
            return ClassAmbArt.SiguienteConsecutivo();
        }

        /// <summary>
        /// The consecutive arrives here as a string, while UpdateAmbiente and SiguienteConsecutivo
        /// use long. Callers convert it themselves.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAmbArtMy.LeerModoProtegido(Consecutivo);
            }
            return ClassAmbArt.LeerModoProtegido(Consecutivo);
        }
    }
}
