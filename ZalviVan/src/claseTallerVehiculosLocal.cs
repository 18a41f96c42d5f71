/*
 * Maps rows of the local zztallervehiculos table onto a vehicle object and runs inserts, deletes
 * and reads against that table. The id constructor loads rows through LeerVehiculos and copies
 * each column into the matching property. InsertVehiculo and DeleteVehiculo build parameterized
 * commands for ClassConexion.EjecutarComandoLocal, while the read methods build SQL text for
 * LeerTablaLocal or LeerStringLocal. Insert takes every value from its arguments, not from the
 * object's properties, so loading and saving are independent steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseTallerVehiculosLocal
    {
        #region generales

        /// <summary>
        /// Used only in the id constructor, to turn the stored photo bytes into an Image.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every command and query in this class runs through this instance, which each object
        /// creates for itself.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public string Descripcion { get; set; } = string.Empty;
        public string Descripcionreporte { get; set; } = string.Empty;
        public string Marca { get; set; } = string.Empty;
        public string Modelo { get; set; } = string.Empty;
        public string Puertas { get; set; } = string.Empty;
        public string Anio { get; set; } = string.Empty;
        public string Motor { get; set; } = string.Empty;
        public string Cilindros { get; set; } = string.Empty;
        public string Placas { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        public string Color { get; set; } = string.Empty;
        public string Transmision { get; set; } = string.Empty;
        public string Traccion { get; set; } = string.Empty;
        public string Noeconomico { get; set; } = string.Empty;
        public string Noinventario { get; set; } = string.Empty;
        public string Nounidad { get; set; } = string.Empty;
        public string Oficialia { get; set; } = string.Empty;
        public int Idcliente { get; set; }
        public string Cliente { get; set; } = string.Empty;
        /// <summary>
        /// Holds 1 January 1900 until a row is loaded, so an object built without an id, or with an
        /// id that matches no row, reports that date.
        /// </summary>
        public DateTime Ultimacotizacion { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Set only when a row's photo bytes convert without error; otherwise it keeps its previous
        /// value, which is null on a new object.
        /// </summary>
        public System.Drawing.Image Foto { get; set; }
        public byte[] Fotobyte { get; set; }
        public string Observaciones { get; set; } = string.Empty;

        #endregion

        #region constructor

        public claseTallerVehiculosLocal()
        {
        }

        /// <summary>
        /// If no row matches, every property keeps its default; if several rows share the id, the
        /// loop leaves the last row's values. ToString turns NULL columns into empty strings, but
        /// Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so a NULL client id or quote
        /// date ends construction with an exception.
        /// </summary>
        public claseTallerVehiculosLocal(int idvehiculo)
        {
            DataTable dt = LeerVehiculos(idvehiculo);

            // Skips loading entirely when the read returns no table.
            if (dt != null)
            {
                foreach(DataRow dr in dt.Rows)
                {
                    Descripcion = dr["talu_descripcion"].ToString();
                    Descripcionreporte = dr["talu_descripcionreporte"].ToString();
                    Marca = dr["talu_marca"].ToString();
                    Modelo = dr["talu_modelo"].ToString();
                    Puertas = dr["talu_puertas"].ToString();
                    Anio = dr["talu_anio"].ToString();
                    Motor = dr["talu_motor"].ToString();
                    Cilindros = dr["talu_cilindros"].ToString();
                    Placas = dr["talu_placas"].ToString();
                    Serie = dr["talu_serie"].ToString();
                    Color = dr["talu_color"].ToString();
                    Transmision = dr["talu_transmision"].ToString();
                    Traccion = dr["talu_traccion"].ToString();
                    Noeconomico = dr["talu_noeconomico"].ToString();
                    Noinventario = dr["talu_noinventario"].ToString();
                    Nounidad = dr["talu_nounidad"].ToString();
                    Oficialia = dr["talu_oficialia"].ToString();
                    Idcliente = Convert.ToInt32(dr["talu_idcliente"]);
                    Cliente = dr["talu_cliente"].ToString();
                    Ultimacotizacion = Convert.ToDateTime(dr["talu_ultimacotizacion"]);

                    // Cleared for each row so a NULL photo in this row cannot leave bytes from an
                    // earlier row.
                    Fotobyte = null;

                    // Casting a DBNull photo to byte[] throws and is swallowed, leaving Fotobyte
                    // null and Foto unchanged; if the cast succeeds but the conversion throws,
                    // Fotobyte keeps the bytes while Foto is not updated.
                    try
                    {
                        Fotobyte = (byte[])dr["talu_foto"];
                        Foto = ClassAb.ByteArrayToImage(Fotobyte);
                    }
                    catch (Exception) { }

                    Observaciones = dr["talu_observaciones"].ToString();
                }
            }
        }

        #endregion

        #region acciones

        /// <summary>
        /// The parameters share names with the properties, so inside this method Descripcion, Marca
        /// and the rest refer to the arguments, not to this object's state. The result is whatever
        /// EjecutarComandoLocal reports for the insert.
        /// </summary>
        public Boolean InsertVehiculo(
            long Consecutivo,
            int IdVehiculo,
            string Descripcion,
            string DescripcionReporte,
            string Marca,
            string Modelo,
            string Puertas,
            string Anio,
            string Motor,
            string Cilindros,
            string Placas,
            string Serie,
            string Color,
            string Transmision,
            string Traccion,
            string NoEconomico,
            string NoInventario,
            string NoUnidad,
            string Oficialia,
            int IdCliente,
            string Cliente,
            DateTime UltimaCotizacion,
            byte[] Foto,
            string Observaciones,
            int Statuss)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT zztallervehiculos " +
                "(talu_consecutivo, " +
                "talu_id, " +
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
                "@talu_id, " +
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
                "@talu_status)"
                );

            Comando.Parameters.AddWithValue("@talu_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@talu_id", IdVehiculo);
            Comando.Parameters.AddWithValue("@talu_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@talu_descripcionreporte", DescripcionReporte);
            Comando.Parameters.AddWithValue("@talu_marca", Marca);
            Comando.Parameters.AddWithValue("@talu_modelo", Modelo);
            Comando.Parameters.AddWithValue("@talu_puertas", Puertas);
            Comando.Parameters.AddWithValue("@talu_anio", Anio);
            Comando.Parameters.AddWithValue("@talu_motor", Motor);
            Comando.Parameters.AddWithValue("@talu_cilindros", Cilindros);
            Comando.Parameters.AddWithValue("@talu_placas", Placas);
            Comando.Parameters.AddWithValue("@talu_serie", Serie);
            Comando.Parameters.AddWithValue("@talu_color", Color);
            Comando.Parameters.AddWithValue("@talu_transmision", Transmision);
            Comando.Parameters.AddWithValue("@talu_traccion", Traccion);
            Comando.Parameters.AddWithValue("@talu_noeconomico", NoEconomico);
            Comando.Parameters.AddWithValue("@talu_noinventario", NoInventario);
            Comando.Parameters.AddWithValue("@talu_nounidad", NoUnidad);
            Comando.Parameters.AddWithValue("@talu_oficialia", Oficialia);
            Comando.Parameters.AddWithValue("@talu_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@talu_cliente", Cliente);
            Comando.Parameters.AddWithValue("@talu_ultimacotizacion", UltimaCotizacion);
            // AddWithValue with a null value would leave the parameter without a value, and SQL
            // Server rejects it as not supplied; typing it as VarBinary with size -1 (max) sends a
            // missing photo as a typed NULL instead.
            Comando.Parameters.Add("@talu_foto", SqlDbType.VarBinary, -1).Value = (object)Foto ?? DBNull.Value;
            Comando.Parameters.AddWithValue("@talu_observaciones", Observaciones);
            Comando.Parameters.AddWithValue("@talu_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }        

        /// <summary>
        /// Removes every row whose talu_id equals the argument, the same key LeerVehiculos reads
        /// by, and takes no account of talu_status.
        /// </summary>
        public Boolean DeleteVehiculo(int IdUnidad)
        {
            SqlCommand Comando = new SqlCommand(
                "DELETE FROM zztallervehiculos " +
                "WHERE talu_id = @talu_id");

            Comando.Parameters.AddWithValue("@talu_id", IdUnidad);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        #endregion

        #region lecturas

        /// <summary>
        /// Returns only active rows (talu_status = 1) of one client; the id is concatenated as an
        /// int, so the SQL text receives only its digits.
        /// </summary>
        public DataTable LeerVehiculosDeCliente(int IdCliente)
        {
            String Consulta;

            Consulta = "SELECT * ";
            Consulta = Consulta + "FROM zztallervehiculos ";
            Consulta = Consulta + "WHERE talu_status = 1 ";
            Consulta = Consulta + "AND talu_idcliente = " + IdCliente;

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Unlike the other reads, this one does not filter on talu_status, so inactive vehicles
        /// load too.
        /// </summary>
        public DataTable LeerVehiculos(int IdUnidad)
        {
            String Consulta;

            Consulta = "SELECT * ";
            Consulta = Consulta + "FROM zztallervehiculos ";
            Consulta = Consulta + "WHERE talu_id = " + IdUnidad;

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Matches active rows either by exact id or by the text appearing anywhere in the
        /// description or client name. With Letra "15", numero is 15 and rows with id 15 match, as
        /// do rows containing "15"; with "ford", the conversion fails, numero stays 0, and rows
        /// with id 0 also match alongside the text hits.
        /// </summary>
        public DataTable BuscarVehiculos(String Letra, Boolean limite, int inicio, int tamanio)
        {
            int numero = 0;
            try
            {
                // Convert.ToInt32 returns 0 for a null string and throws for non-numeric text, and
                // both cases leave numero at 0.
                numero = Convert.ToInt32(Letra);
            }
            catch (Exception) { }

            // Doubles single quotes so the text stays inside its SQL literal, for example O'Brien
            // becomes O''Brien; a null Letra searches for an empty string, so LIKE '%%' matches
            // every active row.
            string letraSegura = (Letra ?? string.Empty).Replace("'", "''");

            string consulta;

            consulta = "SELECT * ";
            consulta = consulta + "FROM zztallervehiculos ";
            consulta = consulta + "WHERE talu_status = 1 ";
            consulta = consulta + "AND (talu_id = " + numero;
            consulta = consulta + " OR talu_descripcion LIKE '%" + letraSegura + "%' ";
            consulta = consulta + " OR talu_cliente LIKE '%" + letraSegura + "%') ";
            // SQL Server only accepts OFFSET/FETCH after an ORDER BY, so this clause must stay
            // before the paging block.
            consulta = consulta + " ORDER BY talu_cliente ASC ";

            if (limite)
            {
                // inicio is the number of rows to skip and tamanio the page size; inicio 20 with
                // tamanio 10 returns the 21st to 30th rows by client name.
                consulta = consulta + " OFFSET " + inicio + " ROWS ";
                consulta = consulta + " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(consulta);
        }

        /// <summary>
        /// Returns the highest talu_consecutivo in the table as a string, computed over all rows,
        /// active or not.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            String Consulta;

            Consulta = "SELECT ";
            Consulta = Consulta + "MAX(talu_consecutivo) AS talu_consecutivo ";
            Consulta = Consulta + "FROM zztallervehiculos ";
            return ClassConexion.LeerStringLocal(Consulta, true);
        }

        #endregion
    }
}
