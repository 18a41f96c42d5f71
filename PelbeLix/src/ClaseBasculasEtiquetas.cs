/*
 * Copies scale-label definitions into a local table and reads new ones from a server table, with
 * all SQL run through claseConexion. LeerUltimaImportacion returns the highest local
 * eti_consecutivo as a string, the same type that LeerModoProtegido takes. Passing one to the
 * other fetches only server rows above that mark, and each of those rows can be stored locally
 * with InsertEtiquetaZZ. Local writes use parameterized commands, while the server read puts a
 * parsed long into the SQL text.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace PelbeLix
{
    /// <summary>
    /// Each method builds a new SqlCommand with no connection of its own, so the connection it runs
    /// on comes from claseConexion's local methods.
    /// </summary>
    class claseBasculasEtiquetasLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseBasculasEtiquetasLocal() { }

        /// <summary>
        /// Adds one row per call. The bool result is whatever EjecutarComandoLocal returns for the
        /// command.
        /// </summary>
        public bool InsertEtiquetaZZ(long Consecutivo, int IdEtiqueta, string Descripcion, string DigitosIniciales, int CodigoInicio, int CodigoLongitud, int ValorInicio, int ValorLongitud,
                                     int ValorDecimales, string ValorTipo, int VendedorInicio, int VendedorLongitud, int activa)
        {
            // T-SQL accepts INSERT without INTO, so this form targets zzbasculasetiquetas
            // directly.
            string InstruccionSQL = "INSERT zzbasculasetiquetas ";
            InstruccionSQL += "(eti_consecutivo, ";
            InstruccionSQL += "eti_id, ";
            InstruccionSQL += "eti_descripcion, ";
            InstruccionSQL += "eti_digitosiniciales, ";
            InstruccionSQL += "eti_codigoinicio, ";
            InstruccionSQL += "eti_codigolongitud, ";
            InstruccionSQL += "eti_valorinicio, ";
            InstruccionSQL += "eti_valorlongitud, ";
            InstruccionSQL += "eti_valordecimales, ";
            InstruccionSQL += "eti_valortipo, ";
            InstruccionSQL += "eti_vendedorinicio, ";
            InstruccionSQL += "eti_vendedorlongitud, ";
            InstruccionSQL += "eti_activa) ";

            InstruccionSQL += "VALUES ";
            InstruccionSQL += "(@eti_consecutivo, ";
            InstruccionSQL += "@eti_id, ";
            InstruccionSQL += "@eti_descripcion, ";
            InstruccionSQL += "@eti_digitosiniciales, ";
            InstruccionSQL += "@eti_codigoinicio, ";
            InstruccionSQL += "@eti_codigolongitud, ";
            InstruccionSQL += "@eti_valorinicio, ";
            InstruccionSQL += "@eti_valorlongitud, ";
            InstruccionSQL += "@eti_valordecimales, ";
            InstruccionSQL += "@eti_valortipo, ";
            InstruccionSQL += "@eti_vendedorinicio, ";
            InstruccionSQL += "@eti_vendedorlongitud, ";
            InstruccionSQL += "@eti_activa)";

            // SqlClient binds these by name, so the order of the Add calls need not match the
            // column list. AddWithValue infers the SQL type from the C# type: long goes to bigint,
            // int to int and string to nvarchar. A null Descripcion, DigitosIniciales or ValorTipo
            // is sent as an unsupplied parameter, so the command fails.
            SqlCommand Comando = new SqlCommand(InstruccionSQL);
            Comando.Parameters.AddWithValue("@eti_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@eti_id", IdEtiqueta);
            Comando.Parameters.AddWithValue("@eti_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@eti_digitosiniciales", DigitosIniciales);
            Comando.Parameters.AddWithValue("@eti_codigoinicio", CodigoInicio);
            Comando.Parameters.AddWithValue("@eti_codigolongitud", CodigoLongitud);
            Comando.Parameters.AddWithValue("@eti_valorinicio", ValorInicio);
            Comando.Parameters.AddWithValue("@eti_valorlongitud", ValorLongitud);
            Comando.Parameters.AddWithValue("@eti_valordecimales", ValorDecimales);
            Comando.Parameters.AddWithValue("@eti_valortipo", ValorTipo);
            Comando.Parameters.AddWithValue("@eti_vendedorinicio", VendedorInicio);
            Comando.Parameters.AddWithValue("@eti_vendedorlongitud", VendedorLongitud);
            Comando.Parameters.AddWithValue("@eti_activa", activa);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every row whose eti_id matches, including duplicates. An id with no match
        /// deletes nothing.
        /// </summary>
        public bool DeleteEtiquetaZZ(int IdEtiqueta)
        {
            string InstruccionSQL = "DELETE FROM zzbasculasetiquetas ";
            InstruccionSQL += "WHERE eti_id = @eti_id";

            SqlCommand Comando = new SqlCommand(InstruccionSQL);
            Comando.Parameters.AddWithValue("@eti_id", IdEtiqueta);

            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// MAX over an empty table yields NULL in SQL. The string that comes back for that case
        /// depends on LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string InstruccionSQL = "SELECT ";
            InstruccionSQL += "MAX(eti_consecutivo) AS eti_consecutivo ";
            InstruccionSQL += "FROM zzbasculasetiquetas ";

            return ClassConexion.LeerStringLocal(InstruccionSQL, true);
        }
    }
    /// <summary>
    /// Reads from basculasetiquetas, the table without the zz prefix, through LeerTablaServer
    /// rather than the local methods.
    /// </summary>
    class claseBasculasEtiquetasServer
    {
        claseConexion ClassConexion = new claseConexion();

        public claseBasculasEtiquetasServer() { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // If parsing fails, the out value stays 0, so "" or "abc" both produce WHERE
            // eti_consecutivo > 0. "125" produces > 125. Only a formatted long, made of digits and
            // an optional minus sign, ever reaches the SQL text.
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string InstruccionSQL = "SELECT * ";
            InstruccionSQL += "FROM basculasetiquetas ";
            InstruccionSQL += "WHERE eti_consecutivo > " + ValorConsecutivo.ToString();

            return ClassConexion.LeerTablaServer(InstruccionSQL);
        }
    }
}
