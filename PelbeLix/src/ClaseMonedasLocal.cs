/*
 * Holds one row of the local zzmonedas currency table in properties, and runs that table's reads
 * and updates through claseConexion. The int constructor calls LeerMonedas and copies the matched
 * row's columns into the properties. It keeps both a numeric and a text form of the decimals and
 * the exchange rate, and both the bytes and an Image of the icon. UpdateMoneda and
 * UpdateTipoCambio build parameterised SqlCommands, pass them to EjecutarComandoLocal and return
 * its bool. The remaining reads build plain SELECT text and hand it to LeerTablaLocal,
 * LeerIntLocal or LeerStringLocal.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    /// <summary>
    /// Local currency record in zzmonedas; the int constructor loads one currency into the
    /// properties.
    /// </summary>
    class claseMonedasLocal
    {
        //Variables de Clases
        claseAssorted ClassAssorted = new claseAssorted();
        /// <summary>
        /// Each instance creates its own claseConexion, and every query in this class goes through
        /// it to the local database.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        //Propiedades
        public int Id { get; set; } = 0;
        /// <summary>
        /// Uno and Dos are filled from mon_uno and mon_dos. LeerMonedaUnoId and LeerMonedaDosId
        /// look for an active row where that column equals 1.
        /// </summary>
        public int Uno { get; set; } = 0;
        public int Dos { get; set; } = 0;
        public string Descripcion { get; set; } = string.Empty;
        public string Simbolo { get; set; } = string.Empty;
        public string ClaveSat { get; set; } = string.Empty;
        public int Decimales { get; set; } = 0;
        /// <summary>
        /// The text forms hold what DataRow ToString gives, so TipoCambioStr follows the current
        /// culture's number format while TipoCambio holds the decimal itself.
        /// </summary>
        public string DecimalesStr { get; set; } = string.Empty;
        public decimal TipoCambio { get; set; } = 0;
        public string TipoCambioStr { get; set; } = string.Empty;
        public string Operacion { get; set; } = string.Empty;
        public Image Icono { get; set; } = null;
        public Byte[] IconoByte { get; set; } = null;
        public int ActivoCFDIInt { get; set; } = 0;
        public bool ActivoCFDI { get; set; } = false;

        //Constructor clase
        public claseMonedasLocal()
        { }

        /// <summary>
        /// If no row matches IdMoneda, all properties keep their defaults: 0, empty strings and
        /// null.
        /// </summary>
        public claseMonedasLocal(int IdMoneda)
        {
            //Obtener datos
            DataTable dt = LeerMonedas(IdMoneda);
            // Each pass overwrites every property, so if several rows came back, the values of the
            // last row read remain.
            foreach (DataRow dr in dt.Rows)
            {
                Id = Convert.ToInt32(dr["mon_id"]);
                Uno = Convert.ToInt32(dr["mon_uno"]);
                Dos = Convert.ToInt32(dr["mon_dos"]);
                Descripcion = dr["mon_descripcion"].ToString();
                Simbolo = dr["mon_simbolo"].ToString();
                ClaveSat = dr["mon_clavesat"].ToString();
                Decimales = Convert.ToInt32(dr["mon_decimales"]);
                DecimalesStr = dr["mon_decimales"].ToString();
                TipoCambio = Convert.ToDecimal(dr["mon_tipocambio"]);
                TipoCambioStr = dr["mon_tipocambio"].ToString();
                Operacion = dr["mon_operacion"].ToString();
                // IconoByte is reset before the try, so a failed cast leaves it null rather than
                // holding bytes from an earlier row.
                IconoByte = null;
                // A DBNull icon makes the cast fail; the exception is swallowed, so Icono stays
                // null while the other fields still load.
                try
                {
                    IconoByte = (byte[])dr["mon_icono"];
                    Icono = ClassAssorted.ByteArrayToImage(IconoByte);
                }
                catch (Exception)
                {
                }
                ActivoCFDIInt = Convert.ToInt32(dr["mon_activoencfdi"]);
                // Convert.ToBoolean on a numeric value is true for any nonzero value, so
                // ActivoCFDI is true whenever ActivoCFDIInt is not 0.
                ActivoCFDI = Convert.ToBoolean(dr["mon_activoencfdi"]);

            }
        }

        //Metodos
        //Update
        public bool UpdateMoneda(long Consecutivo, int IdMoneda, int Uno, int Dos, string Descripcion, string Simbolo, string ClaveSat, int Decimales, string Operacion, Byte[] Icono, int ActivoCfdi, int Statuss)
        {
            // Overwrites every listed column of the row with mon_id = IdMoneda. mon_tipocambio is
            // not in the list; only UpdateTipoCambio changes it.
            string Query = "UPDATE zzmonedas SET ";
            Query += "mon_consecutivo = @mon_consecutivo, ";
            Query += "mon_uno = @mon_uno, ";
            Query += "mon_dos = @mon_dos, ";
            Query += "mon_descripcion = @mon_descripcion, ";
            Query += "mon_simbolo = @mon_simbolo, ";
            Query += "mon_clavesat = @mon_clavesat, ";
            Query += "mon_decimales = @mon_decimales, ";
            Query += "mon_operacion = @mon_operacion, ";
            Query += "mon_icono = @mon_icono, ";
            Query += "mon_activoencfdi = @mon_activoencfdi, ";
            Query += "mon_status = @mon_status ";
            Query += "WHERE mon_id = @mon_id";

            SqlCommand myCommand = new SqlCommand(Query);
            // SqlClient binds parameters by name, so they need not be added in SET order. @mon_id
            // is added second yet fills the WHERE clause.
            myCommand.Parameters.AddWithValue("@mon_consecutivo", Consecutivo);
            myCommand.Parameters.AddWithValue("@mon_id", IdMoneda);
            myCommand.Parameters.AddWithValue("@mon_uno", Uno);
            myCommand.Parameters.AddWithValue("@mon_dos", Dos);
            myCommand.Parameters.AddWithValue("@mon_descripcion", Descripcion);
            myCommand.Parameters.AddWithValue("@mon_simbolo", Simbolo);
            myCommand.Parameters.AddWithValue("@mon_clavesat", ClaveSat);
            myCommand.Parameters.AddWithValue("@mon_decimales", Decimales);
            myCommand.Parameters.AddWithValue("@mon_operacion", Operacion);
            // A null Icono is sent as a binary NULL.
            myCommand.Parameters.Add("@mon_icono", SqlDbType.VarBinary, -1).Value = (object)Icono ?? DBNull.Value;
            myCommand.Parameters.AddWithValue("@mon_activoencfdi", ActivoCfdi);
            myCommand.Parameters.AddWithValue("@mon_status", Statuss);

            // The command carries no connection of its own; it is handed to EjecutarComandoLocal,
            // and that call's bool is returned.
            return ClassConexion.EjecutarComandoLocal(myCommand);
        }
        /// <summary>
        /// The rate arrives as a string and SQL Server converts it to the column type, so it must
        /// be in a format SQL Server accepts.
        /// </summary>
        public bool UpdateTipoCambio(int IdMoneda, string TipoCambio)
        {
            string Query = "UPDATE zzmonedas SET ";
            Query += "mon_tipocambio = @mon_tipocambio ";
            Query += "WHERE mon_id = @mon_id";

            SqlCommand myCommand = new SqlCommand(Query);
            myCommand.Parameters.AddWithValue("@mon_id", IdMoneda);
            myCommand.Parameters.AddWithValue("@mon_tipocambio", TipoCambio);

            return ClassConexion.EjecutarComandoLocal(myCommand);
        }
        //Leer EMonedas
        public DataTable LeerMonedas(int IdMoneda)
        {
            string Query = "SELECT * ";
            Query += "FROM zzmonedas ";
            // IdMoneda is an int, so the concatenation yields only digits; for example, 3 gives
            // WHERE mon_id = 3.
            Query += "WHERE mon_id = " + IdMoneda;

            return ClassConexion.LeerTablaLocal(Query);
        }
        //Leer Moneda Uno
        public int LeerMonedaUnoId()
        {
            string Query = "SELECT ";
            Query += "mon_id ";
            Query += "FROM zzmonedas ";
            // Both filters apply, so the currency must have mon_status 1 and mon_uno 1. The value
            // returned when no row or several rows match is decided by LeerIntLocal.
            Query += "WHERE mon_status = 1 ";
            Query += "AND mon_uno = 1";

            return ClassConexion.LeerIntLocal(Query);
        }
        //Leer Moneda Dos
        public int LeerMonedaDosId()
        {
            string Query = "SELECT ";
            Query += "mon_id ";
            Query += "FROM zzmonedas ";
            Query += "WHERE mon_status = 1 ";
            Query += "AND mon_dos = 1";

            return ClassConexion.LeerIntLocal(Query);
        }

        //Funciones importacion
        public string LeerUltimaImportacion()
        {
            // The maximum covers every row whatever its mon_status, and UpdateMoneda's
            // mon_consecutivo writes feed it. An empty table gives NULL, and the text returned
            // then depends on LeerStringLocal and its true argument.
            string Query = "SELECT ";
            Query += "MAX(mon_consecutivo) AS mon_consecutivo ";
            Query += "FROM zzmonedas ";
            return ClassConexion.LeerStringLocal(Query, true);
        }

    }
}
