/*
 * Writes workshop vehicle rows into the local zztallervehiculos table and reads back the highest
 * consecutivo stored there, sending each statement through claseConexion's local methods.
 * InsertVehiculo and DeleteVehiculo build parameterized SQL Server commands and return the success
 * flag that EjecutarComandoLocal reports. LeerUltimaImportacion returns its maximum as a string,
 * the same form that the cloud readers' LeerModoProtegido take and parse to fetch only rows with a
 * higher consecutivo.
 */
using System;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace PelbeLix {
    class claseTallerVehiculosLocal {
        /// <summary>
        /// Each instance holds its own claseConexion; the commands built below are created without
        /// a connection, so claseConexion supplies the local one when they run.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public claseTallerVehiculosLocal() { }

        /// <summary>
        /// Inserts one row with 25 columns, each bound as a parameter. Text arguments should be
        /// empty strings rather than null, because only Foto turns a C# null into a database NULL.
        /// </summary>
        public bool InsertVehiculo (long Consecutivo, int IdVehiculo, string Descripcion, string DescripcionReporte, string Marca, string Modelo,
            string Puertas, string Anio, string Motor, string Cilindros, string Placas, string Serie, string Color, string Transmision,
            string Traccion, string NoEconomico, string NoInventario, string NoUnidad, string Oficialia, int IdCliente, string Cliente,
            DateTime UltimaCotizacion, Byte[] Foto, string Observaciones, int Statuss) {

            // T-SQL accepts INSERT without INTO. The column list and the VALUES list must keep the
            // same order and count (25 each), or values land in the wrong columns.
            string Q = "INSERT zztallervehiculos ";
            Q += "(talu_consecutivo, ";
            Q += "talu_id, ";
            Q += "talu_descripcion, ";
            Q += "talu_descripcionreporte, ";
            Q += "talu_marca, ";
            Q += "talu_modelo, ";
            Q += "talu_puertas, ";
            Q += "talu_anio, ";
            Q += "talu_motor, ";
            Q += "talu_cilindros, ";
            Q += "talu_placas, ";
            Q += "talu_serie, ";
            Q += "talu_color, ";
            Q += "talu_transmision, ";
            Q += "talu_traccion, ";
            Q += "talu_noeconomico, ";
            Q += "talu_noinventario, ";
            Q += "talu_nounidad, ";
            Q += "talu_oficialia, ";
            Q += "talu_idcliente, ";
            Q += "talu_cliente, ";
            Q += "talu_ultimacotizacion, ";
            Q += "talu_foto, ";
            Q += "talu_observaciones, ";
            Q += "talu_status) ";
            Q += "VALUES ";
            Q += "(@talu_consecutivo, ";
            Q += "@talu_id, ";
            Q += "@talu_descripcion, ";
            Q += "@talu_descripcionreporte, ";
            Q += "@talu_marca, ";
            Q += "@talu_modelo, ";
            Q += "@talu_puertas, ";
            Q += "@talu_anio, ";
            Q += "@talu_motor, ";
            Q += "@talu_cilindros, ";
            Q += "@talu_placas, ";
            Q += "@talu_serie, ";
            Q += "@talu_color, ";
            Q += "@talu_transmision, ";
            Q += "@talu_traccion, ";
            Q += "@talu_noeconomico, ";
            Q += "@talu_noinventario, ";
            Q += "@talu_nounidad, ";
            Q += "@talu_oficialia, ";
            Q += "@talu_idcliente, ";
            Q += "@talu_cliente, ";
            Q += "@talu_ultimacotizacion, ";
            Q += "@talu_foto, ";
            Q += "@talu_observaciones, ";
            Q += "@talu_status)";
            SqlCommand SQLComand = new SqlCommand(Q);
            // AddWithValue infers the SQL type from the .NET type, so the long goes as bigint and
            // the ints below go as int.
            SQLComand.Parameters.AddWithValue("@talu_consecutivo", Consecutivo);
            SQLComand.Parameters.AddWithValue("@talu_id", IdVehiculo);
            SQLComand.Parameters.AddWithValue("@talu_descripcion", Descripcion);
            SQLComand.Parameters.AddWithValue("@talu_descripcionreporte", DescripcionReporte);
            SQLComand.Parameters.AddWithValue("@talu_marca", Marca);
            SQLComand.Parameters.AddWithValue("@talu_modelo", Modelo);
            SQLComand.Parameters.AddWithValue("@talu_puertas", Puertas);
            SQLComand.Parameters.AddWithValue("@talu_anio", Anio);
            SQLComand.Parameters.AddWithValue("@talu_motor", Motor);
            SQLComand.Parameters.AddWithValue("@talu_cilindros", Cilindros);
            SQLComand.Parameters.AddWithValue("@talu_placas", Placas);
            SQLComand.Parameters.AddWithValue("@talu_serie", Serie);
            SQLComand.Parameters.AddWithValue("@talu_color", Color);
            SQLComand.Parameters.AddWithValue("@talu_transmision", Transmision);
            SQLComand.Parameters.AddWithValue("@talu_traccion", Traccion);
            SQLComand.Parameters.AddWithValue("@talu_noeconomico", NoEconomico);
            SQLComand.Parameters.AddWithValue("@talu_noinventario", NoInventario);
            SQLComand.Parameters.AddWithValue("@talu_nounidad", NoUnidad);
            SQLComand.Parameters.AddWithValue("@talu_oficialia", Oficialia);
            SQLComand.Parameters.AddWithValue("@talu_idcliente", IdCliente);
            SQLComand.Parameters.AddWithValue("@talu_cliente", Cliente);
            // A DateTime sent through AddWithValue is typed as SQL datetime, which starts at
            // 1753-01-01, so DateTime.MinValue or any earlier date is rejected by the server.
            SQLComand.Parameters.AddWithValue("@talu_ultimacotizacion", UltimaCotizacion);
            // The photo is typed as binary explicitly, so a missing photo goes as a binary NULL.
            SQLComand.Parameters.Add("@talu_foto", System.Data.SqlDbType.VarBinary, -1).Value = (object)Foto ?? DBNull.Value;
            SQLComand.Parameters.AddWithValue("@talu_observaciones", Observaciones);
            SQLComand.Parameters.AddWithValue("@talu_status", Statuss);
            // The insert's success or failure is whatever EjecutarComandoLocal returns; nothing
            // here checks the row count.
            return ClassConexion.EjecutarComandoLocal(SQLComand);
        }

        /// <summary>
        /// Deletes every row whose talu_id equals IdUnidad, which is the column InsertVehiculo
        /// fills from IdVehiculo, so zero, one or several rows can go.
        /// </summary>
        public bool DeleteVehiculo (int IdUnidad) {
            string Q = "DELETE FROM zztallervehiculos ";
            Q += "WHERE talu_id = @talu_id";
            SqlCommand SQLComand = new SqlCommand(Q);
            SQLComand.Parameters.AddWithValue("@talu_id", IdUnidad);
            return ClassConexion.EjecutarComandoLocal(SQLComand);
        }

        /// <summary>
        /// Returns the largest stored consecutivo as text; for rows with 5, 9 and 12 the result is
        /// "12", and a cloud reader given "12" returns only rows above 12.
        /// </summary>
        public string LeerUltimaImportacion() {
            string Q = "SELECT ";
            Q += "MAX(talu_consecutivo) AS talu_consecutivo ";
            Q += "FROM zztallervehiculos ";
            return ClassConexion.LeerStringLocal(Q, true);
        }
    }
}
