/*
 * Each method reads claseTemporal.NubeAmazon at the moment it is called and passes its arguments,
 * unchanged, to whichever back end the flag picks. The result comes back as is. Both back ends are
 * built together with the facade, so a change to the flag takes effect on the next call without a
 * new instance. The facade adds no checks, conversions or state of its own.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Fachada de los vehiculos de taller en nube: MySQL cuando claseTemporal.NubeAmazon, si no SQL
    /// Server.
    /// </summary>
    public class claseTallerVehiculos
    {
        /// <summary>
        /// Both back ends are built up front, even though each call uses only one of them.
        /// </summary>
        claseTallerVehiculosNube ClassVeh = new claseTallerVehiculosNube();
        claseTallerVehiculosNubeMy ClassVehMy = new claseTallerVehiculosNubeMy();

        public claseTallerVehiculos() { }

        /// <summary>
        /// Arguments are passed in the same order to both back ends, so a change to either back
        /// end's parameter list has to be made in both calls here.
        /// </summary>
        public bool InsertVehiculo(long consecutivo, string Descripcion, string DescripcionReporte, string Marca, string Modelo, string Puertas, string Anio, string Motor, string Cilindros, string Placas, string Serie, string Colorr, string Transmision, string Traccion, string NoEconomico, string NoInventario, string NoUnidad, string Oficialia, int IdCliente, string Cliente, DateTime ultimacotizacion, byte[] Foto, string Observaciones, int statuss)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassVehMy.InsertVehiculo(consecutivo, Descripcion, DescripcionReporte, Marca, Modelo, Puertas, Anio, Motor, Cilindros, Placas, Serie, Colorr, Transmision, Traccion, NoEconomico, NoInventario, NoUnidad, Oficialia, IdCliente, Cliente, ultimacotizacion, Foto, Observaciones, statuss);
            }
            return ClassVeh.InsertVehiculo(consecutivo, Descripcion, DescripcionReporte, Marca, Modelo, Puertas, Anio, Motor, Cilindros, Placas, Serie, Colorr, Transmision, Traccion, NoEconomico, NoInventario, NoUnidad, Oficialia, IdCliente, Cliente, ultimacotizacion, Foto, Observaciones, statuss);
        }

        /// <summary>
        /// Updates the descriptive data only; the photo has its own overload below. Unlike the
        /// insert, it takes IdUnidad to pick the row and has no date, photo or status argument.
        /// </summary>
        public bool UpdateVehiculo(long consecutivo, int IdUnidad, string Descripcion, string DescripcionReporte, string Marca, string Modelo, string Puertas, string Anio, string Motor, string Cilindros, string Placas, string Serie, string Colorr, string Transmision, string Traccion, string NoEconomico, string NoInventario, string NoUnidad, string Oficialia, int IdCliente, string Cliente, string Observaciones)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassVehMy.UpdateVehiculo(consecutivo, IdUnidad, Descripcion, DescripcionReporte, Marca, Modelo, Puertas, Anio, Motor, Cilindros, Placas, Serie, Colorr, Transmision, Traccion, NoEconomico, NoInventario, NoUnidad, Oficialia, IdCliente, Cliente, Observaciones);
            }
            return ClassVeh.UpdateVehiculo(consecutivo, IdUnidad, Descripcion, DescripcionReporte, Marca, Modelo, Puertas, Anio, Motor, Cilindros, Placas, Serie, Colorr, Transmision, Traccion, NoEconomico, NoInventario, NoUnidad, Oficialia, IdCliente, Cliente, Observaciones);
        }

        /// <summary>
        /// Changes only the photo of the unit picked by consecutivo and IdUnidad.
        /// </summary>
        public bool UpdateVehiculo(long consecutivo, int IdUnidad, byte[] Foto)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassVehMy.UpdateVehiculo(consecutivo, IdUnidad, Foto);
            }
            return ClassVeh.UpdateVehiculo(consecutivo, IdUnidad, Foto);
        }

        public bool DeleteVehiculo(long consecutivo, int IdUnidad)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassVehMy.DeleteVehiculo(consecutivo, IdUnidad);
            }
            return ClassVeh.DeleteVehiculo(consecutivo, IdUnidad);
        }

        /// <summary>
        /// Returns a long, the same type as the consecutivo taken by the insert, update and delete
        /// methods.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassVehMy.SiguienteConsecutivo();
            }
            return ClassVeh.SiguienteConsecutivo();
        }

        /// <summary>
        /// Takes the consecutive number as a string, unlike the long used elsewhere in this class.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassVehMy.LeerModoProtegido(Consecutivo);
            }
            return ClassVeh.LeerModoProtegido(Consecutivo);
        }
    }
}
