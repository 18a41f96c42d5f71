/*
 * Keeps a local zzbasculas table of scale settings in step with the server's basculas table. It
 * stores serial-port fields, the weight-read command, the read type, the divide flags and the
 * reading-validation counts. LeerUltimaImportacion gives the highest local bas_consecutivo as a
 * string, which LeerModoProtegido accepts to fetch only newer server rows. InsertBasculaZZ and
 * DeleteBascula then change the local copy through claseConexion.EjecutarComandoLocal.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.NetworkInformation;

namespace PelbeLix
{
    class claseBasculasLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseBasculasLocal() { }
        /// <summary>
        /// Inserts one row with all sixteen values as parameters. Parity, Stopbits and Handshaking
        /// are stored as text, not enums, and Statuss goes into bas_status. The bool result comes
        /// straight from EjecutarComandoLocal.
        /// </summary>
        public bool InsertBasculaZZ(long Consecutivo, int IdBascula, string Modelo, string Puerto, int Baudrate, int Databits, string Parity, string Stopbits, string Handshaking, string ComandoLeerPeso,
                                    string TipoLectura, int Dividir100, int Dividir1000, int validarlectura, int numerolecturas, int Statuss)
        {
            // INTO is optional in T-SQL, so this inserts into zzbasculas.
            string InstruccionSQL = "INSERT zzbasculas ";
            InstruccionSQL += "(bas_consecutivo, ";
            InstruccionSQL += "bas_id, ";
            InstruccionSQL += "bas_modelo, bas_puerto, ";
            InstruccionSQL += "bas_baudrate, bas_databits, ";
            InstruccionSQL += "bas_parity, bas_stopbits, ";
            InstruccionSQL += "bas_handshaking, bas_comandoleerpeso, ";
            InstruccionSQL += "bas_tipolectura, ";
            InstruccionSQL += "bas_dividir100, ";
            InstruccionSQL += "bas_dividir1000, ";
            InstruccionSQL += "bas_validarlectura, ";
            InstruccionSQL += "bas_numerolecturas, ";
            InstruccionSQL += "bas_status) ";

            InstruccionSQL += "VALUES ";
            InstruccionSQL += "(@bas_consecutivo, ";
            InstruccionSQL += "@bas_id, ";
            InstruccionSQL += "@bas_modelo, @bas_puerto, ";
            InstruccionSQL += "@bas_baudrate, @bas_databits, ";
            InstruccionSQL += "@bas_parity, @bas_stopbits, ";
            InstruccionSQL += "@bas_handshaking, @bas_comandoleerpeso, ";
            InstruccionSQL += "@bas_tipolectura, ";
            InstruccionSQL += "@bas_dividir100, ";
            InstruccionSQL += "@bas_dividir1000, ";
            InstruccionSQL += "@bas_validarlectura, ";
            InstruccionSQL += "@bas_numerolecturas, ";
            InstruccionSQL += "@bas_status) ";

            // Parameters are matched by name, not position. Because AddWithValue infers each type,
            // Consecutivo is sent as bigint and the ints as int. Any string argument left null
            // counts as unsupplied, and the insert fails.
            SqlCommand Comando = new SqlCommand(InstruccionSQL);

            Comando.Parameters.AddWithValue("@bas_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@bas_id", IdBascula);
            Comando.Parameters.AddWithValue("@bas_modelo", Modelo);
            Comando.Parameters.AddWithValue("@bas_puerto", Puerto);
            Comando.Parameters.AddWithValue("@bas_baudrate", Baudrate);
            Comando.Parameters.AddWithValue("@bas_databits", Databits);
            Comando.Parameters.AddWithValue("@bas_parity", Parity);
            Comando.Parameters.AddWithValue("@bas_stopbits", Stopbits);
            Comando.Parameters.AddWithValue("@bas_handshaking", Handshaking);
            Comando.Parameters.AddWithValue("@bas_comandoleerpeso", ComandoLeerPeso);
            Comando.Parameters.AddWithValue("@bas_tipolectura", TipoLectura);
            Comando.Parameters.AddWithValue("@bas_dividir100", Dividir100);
            Comando.Parameters.AddWithValue("@bas_dividir1000", Dividir1000);
            Comando.Parameters.AddWithValue("@bas_validarlectura", validarlectura);
            Comando.Parameters.AddWithValue("@bas_numerolecturas", numerolecturas);
            Comando.Parameters.AddWithValue("@bas_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Deletes every zzbasculas row whose bas_id equals IdBascula. The id is formatted into the
        /// WHERE text, and for an int that yields only digits and an optional minus sign.
        /// </summary>
        public bool DeleteBascula(int IdBascula)
        {
            string InstruccionSQL = "DELETE FROM zzbasculas ";
            InstruccionSQL += "WHERE bas_id = " + IdBascula.ToString();

            SqlCommand Comando = new SqlCommand(InstruccionSQL);
            Comando.Parameters.AddWithValue("@bas_id", IdBascula);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// Returns the highest bas_consecutivo stored locally, for use as the lower bound of the
        /// next server read. On an empty table MAX is NULL, and LeerStringLocal decides what string
        /// that becomes.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string InstruccionSQL = "SELECT ";
            InstruccionSQL += "MAX(bas_consecutivo) AS bas_consecutivo ";
            InstruccionSQL += "FROM zzbasculas ";

            return ClassConexion.LeerStringLocal(InstruccionSQL, true);
        }
    }
    /// <summary>
    /// Reads the server basculas table through LeerTablaServer.
    /// </summary>
    class claseBasculasServer
    {
        claseConexion ClassConexion = new claseConexion();

        public claseBasculasServer() { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // A failed parse leaves 0, so an empty or invalid mark fetches every row with
            // bas_consecutivo above 0. For example, "40" fetches rows above 40.
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string InstruccionSQL = "SELECT * ";
            InstruccionSQL += "FROM basculas ";
            InstruccionSQL += "WHERE bas_consecutivo > " + ValorConsecutivo.ToString();

            return ClassConexion.LeerTablaServer(InstruccionSQL);
        }
    }
}
