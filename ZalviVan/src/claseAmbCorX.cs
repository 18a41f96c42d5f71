/*
 * Front for three CorX settings operations. Each public method forwards to claseAmbCorXNubeMy when
 * claseTemporal.NubeAmazon is true and to claseAmbCorXNube otherwise. The backend's boolean,
 * number or table is returned without change. The flag is read at each call, so the choice can
 * differ from one call to the next.
 */
using System.Windows.Forms;
using System.Data;

namespace ZalviVan
{
    public class claseAmbCorX
    {
        #region Variables
        /// <summary>
        /// Both backends are built with every instance, even though each call uses only one of
        /// them.
        /// </summary>
        claseAmbCorXNube ClassAmbCx = new claseAmbCorXNube();
        claseAmbCorXNubeMy ClassAmbCxMy = new claseAmbCorXNubeMy();
        #endregion

        #region Metodos
        /// <summary>
        /// Every argument after Consecutivo and IdSucursal is an int, and all are forwarded by
        /// position, so the compiler cannot catch two swapped flags. After idFormaPagoArqueo and
        /// sumarFondoAVenta, the imprimir group and the enviar group list the same names in the
        /// same order. When adding or removing a flag, change the signature and both calls below
        /// together, keeping that mirrored order.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal,
                                   int idFormaPagoArqueo, int sumarFondoAVenta,int imprimircortex,
                                   int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal,
                                   int imprimirvendidoxarticulo, int imprimirconteo, int imprimirretiros,
                                   int imprimirretirosbov, int imprimirentradasvssalidas, int imprimirentradasvssalidasdif,
                                   int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores,
                                   int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas,
                                   int imprimirexistenciayvendido, int imprimirutilidad, int imprimirventasporhora,
                                   int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal,
                                   int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1,
                                   int imprimirimpcla2, int imprimirmarcas, int imprimirclientes,
                                   int imprimirvendedores, int imprimircajeros, int imprimircomisiones,

                                   int enviarcortex,
                                   int enviarhora, int enviarm1m2separadas, int enviarresumentotal,
                                   int enviarvendidoxarticulo, int enviarconteo, int enviarretiros,
                                   int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif,
                                   int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores,
                                   int enviarvales, int enviarmatrizinventario, int enviarmatrizventas,
                                   int enviarexistenciayvendido, int enviarutilidad, int enviarventasporhora,
                                   int enviarventasm1, int enviarventasm2, int enviarimpfacglobal,
                                   int enviarentradasmenossalidas, int enviarcla1, int enviarimpcla1,
                                   int enviarimpcla2, int enviarmarcas, int enviarclientes,
                                   int enviarvendedores, int enviarcajeros, int enviarcomisiones)
        {
            bool resp = false;
            // The flag is checked here on every call, so switching it between calls sends later
            // updates to the other database.
            if(claseTemporal.NubeAmazon)
            {
                // MySQL path; the argument list must match the SQL Server call in the else branch
                // item for item.
                resp = ClassAmbCxMy.UpdateAmbiente(Consecutivo, IdSucursal,
                                         idFormaPagoArqueo, sumarFondoAVenta,imprimircortex,
                                         imprimirhora, imprimirm1m2separadas, imprimirresumentotal,
                                         imprimirvendidoxarticulo, imprimirconteo, imprimirretiros,
                                         imprimirretirosbov, imprimirentradasvssalidas, imprimirentradasvssalidasdif,
                                         imprimirimpuestos, imprimirvendidoporcla2, imprimirpagoproveedores,
                                         imprimirvales, imprimirmatrizinventario, imprimirmatrizventas,
                                         imprimirexistenciayvendido, imprimirutilidad, imprimirventasporhora,
                                         imprimirventasm1, imprimirventasm2, imprimirimpfacglobal,
                                         imprimirentradasmenossalidas, imprimircla1, imprimirimpcla1,
                                         imprimirimpcla2, imprimirmarcas, imprimirclientes,
                                         imprimirvendedores, imprimircajeros, imprimircomisiones,

                                         enviarcortex,
                                         enviarhora, enviarm1m2separadas, enviarresumentotal,
                                         enviarvendidoxarticulo, enviarconteo, enviarretiros,
                                         enviarretirosbov, enviarentradasvssalidas, enviarentradasvssalidasdif,
                                         enviarimpuestos, enviarvendidoporcla2, enviarpagoproveedores,
                                         enviarvales, enviarmatrizinventario, enviarmatrizventas,
                                         enviarexistenciayvendido, enviarutilidad, enviarventasporhora,
                                         enviarventasm1, enviarventasm2, enviarimpfacglobal,
                                         enviarentradasmenossalidas, enviarcla1, enviarimpcla1,
                                         enviarimpcla2, enviarmarcas, enviarclientes,
                                         enviarvendedores, enviarcajeros, enviarcomisiones);
            }
            else
            {
                // SQL Server path, with exactly the same arguments in the same order as the MySQL
                // call.
                resp = ClassAmbCx.UpdateAmbiente(Consecutivo, IdSucursal,
                                         idFormaPagoArqueo, sumarFondoAVenta,imprimircortex,
                                         imprimirhora, imprimirm1m2separadas, imprimirresumentotal,
                                         imprimirvendidoxarticulo, imprimirconteo, imprimirretiros,
                                         imprimirretirosbov, imprimirentradasvssalidas, imprimirentradasvssalidasdif,
                                         imprimirimpuestos, imprimirvendidoporcla2, imprimirpagoproveedores,
                                         imprimirvales, imprimirmatrizinventario, imprimirmatrizventas,
                                         imprimirexistenciayvendido, imprimirutilidad, imprimirventasporhora,
                                         imprimirventasm1, imprimirventasm2, imprimirimpfacglobal,
                                         imprimirentradasmenossalidas, imprimircla1, imprimirimpcla1,
                                         imprimirimpcla2, imprimirmarcas, imprimirclientes,
                                         imprimirvendedores, imprimircajeros, imprimircomisiones,

                                         enviarcortex,
                                         enviarhora, enviarm1m2separadas, enviarresumentotal,
                                         enviarvendidoxarticulo, enviarconteo, enviarretiros,
                                         enviarretirosbov, enviarentradasvssalidas, enviarentradasvssalidasdif,
                                         enviarimpuestos, enviarvendidoporcla2, enviarpagoproveedores,
                                         enviarvales, enviarmatrizinventario, enviarmatrizventas,
                                         enviarexistenciayvendido, enviarutilidad, enviarventasporhora,
                                         enviarventasm1, enviarventasm2, enviarimpfacglobal,
                                         enviarentradasmenossalidas, enviarcla1, enviarimpcla1,
                                         enviarimpcla2, enviarmarcas, enviarclientes,
                                         enviarvendedores, enviarcajeros, enviarcomisiones);
            }
            // The boolean reflects only what the selected backend reported; the other backend is
            // not touched.
            return resp;
        }

        /// <summary>
        /// Returns the next consecutive number from whichever backend the flag selects at this
        /// moment.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long consecutivo = 0;
            // Because the flag is read per call, take the number and store it with UpdateAmbiente
            // under the same flag setting, so both land in the same database.
            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassAmbCxMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassAmbCx.SiguienteConsecutivo();
            }
            return consecutivo;
        }
        #region Modo Protegido
        /// <summary>
        /// Passes Consecutivo through as text; any parsing of it happens in the chosen backend.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable DatosHoy = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                DatosHoy = ClassAmbCxMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                DatosHoy = ClassAmbCx.LeerModoProtegido(Consecutivo);
            }
            // The table returned is the backend's own result.
            return DatosHoy;
        }
        #endregion
        #endregion
    }
}
