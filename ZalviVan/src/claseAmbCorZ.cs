/*
 * Routes the ambiente operations (update, next consecutive, protected-mode read) to one of two
 * helper objects, choosing on every call by the static flag claseTemporal.NubeAmazon. When the
 * flag is true the claseAmbCorZNubeMy instance handles the call; otherwise the claseAmbCorZNube
 * instance does. Each method passes its arguments through unchanged and returns the helper's
 * result as it is, with no checking or conversion of its own. The flag is read again on each call.
 * A number obtained from SiguienteConsecutivo and later passed to UpdateAmbiente therefore reaches
 * the same backend only if the flag has not changed in between.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan {
    /// <summary>
    /// Apart from its two helper fields this class keeps no state, and it never caches which helper
    /// was chosen; the choice is made again inside each method.
    /// </summary>
    public class claseAmbCorZ {

        /// <summary>
        /// Handles every call made while claseTemporal.NubeAmazon is false.
        /// </summary>
        claseAmbCorZNube ClassAmbCz = new claseAmbCorZNube();
        /// <summary>
        /// Handles every call made while claseTemporal.NubeAmazon is true. Both helpers are created
        /// with each instance, although any one call uses only one of them.
        /// </summary>
        claseAmbCorZNubeMy ClassAmbCzMy = new claseAmbCorZNubeMy();

        public claseAmbCorZ () { }

        /// <summary>
        /// Takes the consecutive and the branch id, then thirty imprimir flags, thirty enviar flags
        /// and borrarventas, all as int, and forwards them in the same order. Every flag has the
        /// same type, so swapping two arguments here or in a caller still compiles and stores a
        /// value under the wrong setting. A flag that is added or removed must go in the same
        /// position in this signature and in both helper signatures.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal,
            int imprimircortez, int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal,
            int imprimirvendidoxarticulo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas,
            int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores,
            int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas, int imprimirexistenciayvendido,
            int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, 
            int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1, int imprimirimpcla2, int imprimirmarcas,
            int imprimirclientes, int imprimirvendedores, int imprimircajeros, int imprimircomisiones, 
            int enviarcortez, int enviarhora, int enviarm1m2separadas, int enviarresumentotal,
            int enviarvendidoxarticulo, int enviarretiros, int enviarretirosbov, int enviarentradasvssalidas,
            int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores,
            int enviarvales, int enviarmatrizinventario, int enviarmatrizventas, int enviarexistenciayvendido,
            int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal,
            int enviarentradasmenossalidas, int enviarcla1, int enviarimpcla1, int enviarimpcla2, int enviarmarcas,
            int enviarclientes, int enviarvendedores, int enviarcajeros, int enviarcomisiones, 
            int borrarventas) {

            bool Exito = false;

            // The two branches below pass an identical argument list, so an edit to one has to be
            // repeated in the other.
            if (claseTemporal.NubeAmazon) {
                Exito = ClassAmbCzMy.UpdateAmbiente(Consecutivo, IdSucursal,
                    imprimircortez, imprimirhora, imprimirm1m2separadas, imprimirresumentotal,
                    imprimirvendidoxarticulo, imprimirretiros, imprimirretirosbov, imprimirentradasvssalidas,
                    imprimirentradasvssalidasdif, imprimirimpuestos, imprimirvendidoporcla2, imprimirpagoproveedores,
                    imprimirvales, imprimirmatrizinventario, imprimirmatrizventas, imprimirexistenciayvendido,
                    imprimirutilidad, imprimirventasporhora, imprimirventasm1, imprimirventasm2, imprimirimpfacglobal,
                    imprimirentradasmenossalidas, imprimircla1, imprimirimpcla1, imprimirimpcla2, imprimirmarcas,
                    imprimirclientes, imprimirvendedores, imprimircajeros, imprimircomisiones,
                    enviarcortez, enviarhora, enviarm1m2separadas, enviarresumentotal,
                    enviarvendidoxarticulo, enviarretiros, enviarretirosbov, enviarentradasvssalidas,
                    enviarentradasvssalidasdif, enviarimpuestos, enviarvendidoporcla2, enviarpagoproveedores,
                    enviarvales, enviarmatrizinventario, enviarmatrizventas, enviarexistenciayvendido,
                    enviarutilidad, enviarventasporhora, enviarventasm1, enviarventasm2, enviarimpfacglobal,
                    enviarentradasmenossalidas, enviarcla1, enviarimpcla1, enviarimpcla2, enviarmarcas,
                    enviarclientes, enviarvendedores, enviarcajeros, enviarcomisiones,
                    borrarventas);
            } else {
                Exito = ClassAmbCz.UpdateAmbiente(Consecutivo, IdSucursal,
                    imprimircortez, imprimirhora, imprimirm1m2separadas, imprimirresumentotal,
                    imprimirvendidoxarticulo, imprimirretiros, imprimirretirosbov, imprimirentradasvssalidas,
                    imprimirentradasvssalidasdif, imprimirimpuestos, imprimirvendidoporcla2, imprimirpagoproveedores,
                    imprimirvales, imprimirmatrizinventario, imprimirmatrizventas, imprimirexistenciayvendido,
                    imprimirutilidad, imprimirventasporhora, imprimirventasm1, imprimirventasm2, imprimirimpfacglobal,
                    imprimirentradasmenossalidas, imprimircla1, imprimirimpcla1, imprimirimpcla2, imprimirmarcas,
                    imprimirclientes, imprimirvendedores, imprimircajeros, imprimircomisiones,
                    enviarcortez, enviarhora, enviarm1m2separadas, enviarresumentotal,
                    enviarvendidoxarticulo, enviarretiros, enviarretirosbov, enviarentradasvssalidas,
                    enviarentradasvssalidasdif, enviarimpuestos, enviarvendidoporcla2, enviarpagoproveedores,
                    enviarvales, enviarmatrizinventario, enviarmatrizventas, enviarexistenciayvendido,
                    enviarutilidad, enviarventasporhora, enviarventasm1, enviarventasm2, enviarimpfacglobal,
                    enviarentradasmenossalidas, enviarcla1, enviarimpcla1, enviarimpcla2, enviarmarcas,
                    enviarclientes, enviarvendedores, enviarcajeros, enviarcomisiones,
                    borrarventas);
            }
            // Returns the success value the chosen helper reported. A false result is not retried,
            // and the call is not sent to the other helper.
            return Exito;
        }//Metodo de actualizar.

        /// <summary>
        /// The next consecutive comes straight from whichever backend the flag selects. Nothing
        /// here keeps the two backends' sequences in step, so switching the flag can return a
        /// number from a different sequence.
        /// </summary>
        public long SiguienteConsecutivo() {
            long Siguiente = 0;

            if (claseTemporal.NubeAmazon) {
                Siguiente = ClassAmbCzMy.SiguienteConsecutivo();
            } else {
                Siguiente = ClassAmbCz.SiguienteConsecutivo();
            }
            return Siguiente;
        }//Metodo que lee el consecutivo que viene en el catalogo.

        /// <summary>
        /// Takes the consecutive as a string, unlike the long that SiguienteConsecutivo returns, so
        /// callers convert it before calling. The result is the DataTable the selected helper
        /// returns.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo) {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon) {
                Tabla = ClassAmbCzMy.LeerModoProtegido(Consecutivo);
            } else {
                Tabla = ClassAmbCz.LeerModoProtegido(Consecutivo);
            }

            return Tabla;
        }
    }
}//Namespace
