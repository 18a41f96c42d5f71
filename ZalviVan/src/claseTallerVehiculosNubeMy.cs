/*
 * Keeps workshop vehicle records in the MySQL tallervehiculos table and runs every statement
 * through claseConexion. Each write stamps talu_consecutivo with a number the caller supplies.
 * SiguienteConsecutivo produces that number as one more than the current table maximum, and
 * LeerModoProtegido returns the rows whose consecutivo is above a given value. A caller can
 * therefore take the next number, pass it to any write, and later read the rows written after a
 * known number. No method here issues a DELETE: removal sets talu_status to 0 and leaves the row
 * in the table.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{

    public class claseTallerVehiculosNubeMy
    {
        /// <summary>
        /// One claseConexion per instance, used by every method for both commands and queries.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public claseTallerVehiculosNubeMy()
        {

        }

        /// <summary>
        /// Adds a vehicle row with its description fields, client, last quote date, photo bytes and
        /// status. talu_id, which the update methods use to find a row, is not set here.
        /// </summary>
        public bool InsertVehiculo(long consecutivo, string Descripcion, string DescripcionReporte, string Marca, string Modelo, string Puertas, string Anio, string Motor, string Cilindros, string Placas, string Serie, string Colorr, string Transmision, string Traccion, string NoEconomico, string NoInventario, string NoUnidad, string Oficialia, int IdCliente, string Cliente, DateTime ultimacotizacion, byte[] Foto, string Observaciones, int statuss)
        {
            MySqlCommand cmd;

            // The column list and the VALUES list must stay in matching order. A new field needs
            // an entry in both and a bound parameter below.
            cmd = new MySqlCommand("INSERT tallervehiculos " +

                                   "(talu_consecutivo, " +
                                   "talu_descripcion, " +
                                   "talu_descripcionreporte, " +
                                   "talu_marca, " +
                                   "talu_modelo, " +
                                   "talu_puertas, " +
                                   "talu_anio, " +
                                   "talu_motor, " +
                                   "talu_cilindros, " +
                                   "talu_placas, " +
                                   "talu_serie, " +
                                   "talu_color, " +
                                   "talu_transmision, " +
                                   "talu_traccion, " +
                                   "talu_noeconomico, " +
                                   "talu_noinventario, " +
                                   "talu_nounidad, " +
                                   "talu_oficialia, " +
                                   "talu_idcliente, " +
                                   "talu_cliente, " +
                                   "talu_ultimacotizacion, " +
                                   "talu_foto, " +
                                   "talu_observaciones, " +
                                   "talu_status) " +
                                   "VALUES " +
                                   "(@talu_consecutivo, " +
                                   "@talu_descripcion, " +
                                   "@talu_descripcionreporte, " +
                                   "@talu_marca, " +
                                   "@talu_modelo, " +
                                   "@talu_puertas, " +
                                   "@talu_anio, " +
                                   "@talu_motor, " +
                                   "@talu_cilindros, " +
                                   "@talu_placas, " +
                                   "@talu_serie, " +
                                   "@talu_color, " +
                                   "@talu_transmision, " +
                                   "@talu_traccion, " +
                                   "@talu_noeconomico, " +
                                   "@talu_noinventario, " +
                                   "@talu_nounidad, " +
                                   "@talu_oficialia, " +
                                   "@talu_idcliente, " +
                                   "@talu_cliente, " +
                                   "@talu_ultimacotizacion, " +
                                   "@talu_foto, " +
                                   "@talu_observaciones, " +
                                   "@talu_status)");

            // Parameters are matched by name, so their order here does not matter, but each @ name
            // in the SQL needs exactly one AddWithValue.
            cmd.Parameters.AddWithValue("@talu_consecutivo", consecutivo);

            cmd.Parameters.AddWithValue("@talu_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@talu_descripcionreporte", DescripcionReporte);
            cmd.Parameters.AddWithValue("@talu_marca", Marca);
            cmd.Parameters.AddWithValue("@talu_modelo", Modelo);
            cmd.Parameters.AddWithValue("@talu_puertas", Puertas);
            cmd.Parameters.AddWithValue("@talu_anio", Anio);
            cmd.Parameters.AddWithValue("@talu_motor", Motor);
            cmd.Parameters.AddWithValue("@talu_cilindros", Cilindros);
            cmd.Parameters.AddWithValue("@talu_placas", Placas);
            cmd.Parameters.AddWithValue("@talu_serie", Serie);
            // The Colorr argument fills the talu_color column.
            cmd.Parameters.AddWithValue("@talu_color", Colorr);
            cmd.Parameters.AddWithValue("@talu_transmision", Transmision);
            cmd.Parameters.AddWithValue("@talu_traccion", Traccion);
            cmd.Parameters.AddWithValue("@talu_noeconomico", NoEconomico);
            cmd.Parameters.AddWithValue("@talu_noinventario", NoInventario);
            cmd.Parameters.AddWithValue("@talu_nounidad", NoUnidad);
            cmd.Parameters.AddWithValue("@talu_oficialia", Oficialia);
            cmd.Parameters.AddWithValue("@talu_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@talu_cliente", Cliente);
            cmd.Parameters.AddWithValue("@talu_ultimacotizacion", ultimacotizacion);
            // The photo goes as a byte array parameter, so the image is stored in the row itself.
            cmd.Parameters.AddWithValue("@talu_foto", Foto);
            cmd.Parameters.AddWithValue("@talu_observaciones", Observaciones);
            // statuss fills talu_status. DeleteVehiculo is the method that later sets this column
            // to 0.
            cmd.Parameters.AddWithValue("@talu_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Rewrites the description and client fields of the row whose talu_id equals IdUnidad and
        /// restamps its consecutivo. The photo, last quote date and status are left as stored, and
        /// the photo has its own overload below.
        /// </summary>
        public bool UpdateVehiculo(long consecutivo, int IdUnidad, string Descripcion, string DescripcionReporte, string Marca, string Modelo, string Puertas, string Anio, string Motor, string Cilindros, string Placas, string Serie, string Colorr, string Transmision, string Traccion, string NoEconomico, string NoInventario, string NoUnidad, string Oficialia, int IdCliente, string Cliente, string Observaciones)
        {
            MySqlCommand cmd;

            // The filter checks only talu_id, not talu_status, so a row already set to status 0
            // can still be updated.
            cmd = new MySqlCommand("UPDATE tallervehiculos SET " +
                                   "talu_consecutivo = @talu_consecutivo, " +
                                   "talu_descripcion = @talu_descripcion, " +
                                   "talu_descripcionreporte = @talu_descripcionreporte, " +
                                   "talu_marca = @talu_marca, " +
                                   "talu_modelo = @talu_modelo, " +
                                   "talu_puertas = @talu_puertas, " +
                                   "talu_anio = @talu_anio, " +
                                   "talu_motor = @talu_motor, " +
                                   "talu_cilindros = @talu_cilindros, " +
                                   "talu_placas = @talu_placas, " +
                                   "talu_serie = @talu_serie, " +
                                   "talu_color = @talu_color, " +
                                   "talu_transmision = @talu_transmision, " +
                                   "talu_traccion = @talu_traccion, " +
                                   "talu_noeconomico = @talu_noeconomico, " +
                                   "talu_noinventario = @talu_noinventario, " +
                                   "talu_nounidad = @talu_nounidad, " +
                                   "talu_oficialia = @talu_oficialia, " +
                                   "talu_idcliente = @talu_idcliente, " +
                                   "talu_cliente = @talu_cliente, " +
                                   "talu_observaciones = @talu_observaciones " +
                                   "WHERE talu_id = @talu_id");


            cmd.Parameters.AddWithValue("@talu_consecutivo", consecutivo);
            // IdUnidad picks the row by talu_id, so an id that matches no row changes nothing.
            cmd.Parameters.AddWithValue("@talu_id", IdUnidad);
            cmd.Parameters.AddWithValue("@talu_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@talu_descripcionreporte", DescripcionReporte);
            cmd.Parameters.AddWithValue("@talu_marca", Marca);
            cmd.Parameters.AddWithValue("@talu_modelo", Modelo);
            cmd.Parameters.AddWithValue("@talu_puertas", Puertas);
            cmd.Parameters.AddWithValue("@talu_anio", Anio);
            cmd.Parameters.AddWithValue("@talu_motor", Motor);
            cmd.Parameters.AddWithValue("@talu_cilindros", Cilindros);
            cmd.Parameters.AddWithValue("@talu_placas", Placas);
            cmd.Parameters.AddWithValue("@talu_serie", Serie);
            cmd.Parameters.AddWithValue("@talu_color", Colorr);
            cmd.Parameters.AddWithValue("@talu_transmision", Transmision);
            cmd.Parameters.AddWithValue("@talu_traccion", Traccion);
            cmd.Parameters.AddWithValue("@talu_noeconomico", NoEconomico);
            cmd.Parameters.AddWithValue("@talu_noinventario", NoInventario);
            cmd.Parameters.AddWithValue("@talu_nounidad", NoUnidad);
            cmd.Parameters.AddWithValue("@talu_oficialia", Oficialia);
            cmd.Parameters.AddWithValue("@talu_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@talu_cliente", Cliente);
            cmd.Parameters.AddWithValue("@talu_observaciones", Observaciones);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Overload that replaces only the photo. Like every other write in this class, it also
        /// writes the caller's consecutivo into the row.
        /// </summary>
        public bool UpdateVehiculo(long consecutivo, int IdUnidad, byte[] Foto)
        {
            MySqlCommand cmd;

            cmd = new MySqlCommand("UPDATE tallervehiculos SET " +
                                   "talu_consecutivo = @talu_consecutivo, " +
                                   "talu_foto = @talu_foto " +
                                   "WHERE talu_id = @talu_id");


            cmd.Parameters.AddWithValue("@talu_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@talu_id", IdUnidad);
            cmd.Parameters.AddWithValue("@talu_foto", Foto);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Removes a vehicle logically. The row stays in the table with talu_status 0 and the new
        /// consecutivo, so a later LeerModoProtegido call can return it carrying status 0.
        /// </summary>
        public bool DeleteVehiculo(long consecutivo, int IdUnidad)
        {
            MySqlCommand cmd;

            cmd = new MySqlCommand("UPDATE tallervehiculos SET " +
                                   "talu_consecutivo = @talu_consecutivo, " +
                                   "talu_status = 0 " +
                                   "WHERE talu_id = @talu_id");


            // The consecutivo is restamped together with the status change, in the same way as the
            // inserts and updates.
            cmd.Parameters.AddWithValue("@talu_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@talu_id", IdUnidad);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Gives the next number for talu_consecutivo, based on the largest value currently stored.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string sentencia;

            sentencia = "SELECT ";
            sentencia += "MAX(talu_consecutivo) AS talu_consecutivo ";
            sentencia += "FROM tallervehiculos ";


            // Adds one to the maximum that LeerLongNubeMy reads, so a stored maximum of 40 yields
            // 41.
            return ClassConexion.LeerLongNubeMy(sentencia) + 1;
        }

        /// <summary>
        /// Returns every row whose talu_consecutivo is greater than the given value, which means
        /// the rows stamped by writes with later numbers.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string sentencia;

            sentencia = "SELECT * ";
            sentencia += "FROM tallervehiculos ";
            // A null argument becomes an empty string, and EscapeString escapes the value before
            // it is placed inside single quotes. When the table holds consecutivos 39, 40 and 41,
            // passing "40" returns only the row stamped 41.
            sentencia += "WHERE talu_consecutivo > '" + MySqlHelper.EscapeString(Consecutivo ?? "") + "'";

            // The matching rows come back as the DataTable that LeerTablaNubeMy builds.
            return ClassConexion.LeerTablaNubeMy(sentencia);
        }
    }
}
