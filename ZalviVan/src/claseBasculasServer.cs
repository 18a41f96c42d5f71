/*
 * Writes and reads rows of the basculas table over the server connection; each row holds a model,
 * a serial port setup and reading options. Every write stamps bas_consecutivo with a number the
 * caller passes in. SiguienteConsecutivo can supply that number as the current maximum plus one.
 * LeerModoProtegido can then return just the rows stamped above a given number. Deletion only sets
 * bas_status to 0, so removed rows stay in the table and carry a fresh stamp like any other write.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan

{
    public class claseBasculasServer
    {
        /// <summary>
        /// Each instance builds its own claseConexion, and every method here sends its command or
        /// query through its Server variants.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        //*******************************************CONSTRUCTORES**********************************************
        public claseBasculasServer()
        {

        }

        //*******************************************FUNCIONES**********************************************

        public bool InsertBascula(
                long consecutivo,
                string Modelo,
                string Puerto,
                int Baudrate,
                int Databits,
                string Parity,
                string Stopbits,
                string Handshaking,
                string ComandoLeerPeso,
                string TipoLectura,
                int Dividir100,
                int Dividir1000,
                int validarlectura,
                int numerolecturas,
            int statuss)

        {

            // Inserts one full row, taking bas_status from the caller. UpdateBascula leaves
            // bas_status alone and DeleteBascula forces it to 0. The bool returned is whatever
            // EjecutarComandoServer returns for this command.
            SqlCommand Comando = new SqlCommand(
                                   "INSERT basculas " +
                                   "(bas_consecutivo, " +
                                   "bas_modelo, " +
                                   "bas_puerto, " +
                                   "bas_baudrate, " +
                                   "bas_databits, " +
                                   "bas_parity, " +
                                   "bas_stopbits, " +
                                   "bas_handshaking, " +
                                   "bas_comandoleerpeso, " +
                                   "bas_tipolectura, " +
                                   "bas_dividir100, " +
                                   "bas_dividir1000, " +
                                   "bas_validarlectura, " +
                                   "bas_numerolecturas, " +
                                   "bas_status) " +
                                   "VALUES " +
                                   "(@bas_consecutivo, " +
                                   "@bas_modelo, " +
                                   "@bas_puerto, " +
                                   "@bas_baudrate, " +
                                   "@bas_databits, " +
                                   "@bas_parity, " +
                                   "@bas_stopbits, " +
                                   "@bas_handshaking, " +
                                   "@bas_comandoleerpeso, " +
                                   "@bas_tipolectura, " +
                                   "@bas_dividir100, " +
                                   "@bas_dividir1000, " +
                                   "@bas_validarlectura, " +
                                   "@bas_numerolecturas, " +
                                   "@bas_status) "
                                   );
            // SqlClient binds parameters by name, so these calls need not follow the column order,
            // but every @name in the text needs a matching entry. AddWithValue infers the SQL type
            // from the .NET value, so the long goes as bigint and the strings as nvarchar.
            Comando.Parameters.AddWithValue("@bas_consecutivo", consecutivo);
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
            Comando.Parameters.AddWithValue("@bas_status", statuss);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        public bool UpdateBascula(
               long consecutivo,
               int IdBascula,
               string Modelo,
               string Puerto,
               int Baudrate,
               int Databits,
               string Parity,
               string Stopbits,
               string Handshaking,
               string ComandoLeerPeso,
               string TipoLectura,
               int Dividir100,
               int Dividir1000,
               int validarlectura,
               int numerolecturas)
        {

            // Overwrites every column except bas_status for the row whose bas_id equals IdBascula,
            // and restamps bas_consecutivo so the changed row counts as newer once the caller
            // passes a higher number. If no row has that id, the statement matches nothing.
            SqlCommand Comando = new SqlCommand(
                                   "UPDATE basculas SET " +
                                    "bas_consecutivo = @bas_consecutivo, " +
                                    "bas_modelo = @bas_modelo, " +
                                    "bas_puerto = @bas_puerto, " +
                                    "bas_baudrate = @bas_baudrate, " +
                                    "bas_databits = @bas_databits, " +
                                    "bas_parity = @bas_parity, " +
                                    "bas_stopbits = @bas_stopbits, " +
                                    "bas_handshaking = @bas_handshaking, " +
                                    "bas_comandoleerpeso = @bas_comandoleerpeso, " +
                                    "bas_tipolectura = @bas_tipolectura, " +
                                    "bas_dividir100 = @bas_dividir100, " +
                                    "bas_dividir1000 = @bas_dividir1000, " +
                                    "bas_validarlectura = @bas_validarlectura, " +
                                    "bas_numerolecturas = @bas_numerolecturas " +
                                   "WHERE bas_id = @bas_id"
                                   );
            Comando.Parameters.AddWithValue("@bas_consecutivo", consecutivo);
            // @bas_id appears only in the WHERE clause; its place among these calls does not
            // matter because binding is by name.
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
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        public bool DeleteBascula(long consecutivo, int idbascula)
        {

            // Soft delete: the row is kept with bas_status 0 and a new bas_consecutivo. A later
            // LeerModoProtegido call with the old stamp therefore still returns this row, showing
            // status 0.
            SqlCommand Comando = new SqlCommand(
                                   "UPDATE basculas SET " +
                                    "bas_consecutivo = @bas_consecutivo, " +
                                    "bas_status = 0 " +
                                   "WHERE bas_id = @bas_id "
                                   );
            Comando.Parameters.AddWithValue("@bas_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@bas_id", idbascula);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        public long SiguienteConsecutivo()
        {
            string Sentencia;
            Sentencia = "SELECT ";
            Sentencia += "MAX(bas_consecutivo) AS bas_consecutivo ";
            Sentencia += "FROM basculas ";
            // Adds one to the highest stamp read back: with stamps 5, 9 and 12 in the table, the
            // result is 13.
            return ClassConexion.LeerLongServer(Sentencia) + 1;
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // TryParse leaves ValorConsecutivo at 0 when the text is null, empty or not a whole
            // number, so "abc" turns into the condition bas_consecutivo > 0.
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string Sentencia;
            Sentencia = "SELECT * ";
            Sentencia += "FROM basculas ";
            // The parsed long, not the caller's text, is joined into the SQL. The comparison is
            // strict, so a row stamped exactly at the given number is left out: "12" returns rows
            // stamped 13 and up.
            Sentencia += "WHERE bas_consecutivo > " + ValorConsecutivo;
            // SELECT * brings every column, so the DataTable's columns follow the table's current
            // layout.
            return ClassConexion.LeerTablaServer(Sentencia);
        }

    }
}
