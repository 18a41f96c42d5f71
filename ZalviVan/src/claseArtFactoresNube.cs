/*
 * Reads and writes four factor tables in the cloud SQL Server database, articulosfactores and
 * articulosfactores2 through articulosfactores4, through one claseConexion instance. Each method
 * builds its statement as text and hands it to EjecutarComandoNube, LeerTablaNube, LeerLongNube or
 * LeerIntNube, returning that result unchanged. The first table is only updated and read here.
 * Tables 2 to 4 share an identical set of insert, update, soft delete, listing and numbering
 * methods. Every write stamps artf_consecutivo with a caller-supplied value, which
 * SiguienteConsecutivo can provide, and the LeerModoProtegido methods fetch rows whose
 * artf_consecutivo lies above a given value, so changed rows can be found by that number.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArtFactoresNube
    {
        /// <summary>
        /// One connection helper per instance, used by every method; each method hands it either a
        /// finished SqlCommand or a query string.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        public claseArtFactoresNube() { }

        /// <summary>
        /// Overwrites artf_consecutivo and artf_nombre of the row whose artf_id equals idfactor. If
        /// no row matches, the UPDATE changes nothing; what the returned bool then reports depends
        /// on EjecutarComandoNube.
        /// </summary>
        public bool UpdateFactores(int idfactor, long consecutivo, string nombre)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_nombre = @artf_nombre ";
            Cadena += "WHERE artf_id = @artf_id";

            // The command is built without a connection and passed as is to EjecutarComandoNube.
            // SqlClient binds parameters by name, so the order of the AddWithValue calls does not
            // matter.
            Command = new SqlCommand(Cadena);
            // AddWithValue infers the SQL type from the CLR type: int becomes Int, long becomes
            // BigInt and string becomes NVarChar.
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_nombre", nombre);

            return ClassConexion.EjecutarComandoNube(Command);
        }

        /// <summary>
        /// Returns every row of articulosfactores ordered by artf_id; this table has no status
        /// filter, unlike the lists of tables 2 to 4.
        /// </summary>
        public DataTable ListaFactores()
        {
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores ";
            Comando += "ORDER BY artf_id ASC";

            return ClassConexion.LeerTablaNube(Comando);
        }

        /// <summary>
        /// Derives the next consecutivo as the highest artf_consecutivo plus one, e.g. a maximum of
        /// 41 gives 42. The query has no ISNULL, unlike SiguienteFactores2, so an empty table
        /// yields NULL and the outcome then rests on how LeerLongNube handles it.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNube(Comando);

            // The increment happens in C#, not in SQL, so it is applied to whatever LeerLongNube
            // returned.
            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Returns all columns of the rows whose artf_consecutivo is strictly greater than the
        /// argument, e.g. "15" returns rows stamped 16 and above but not 15.
        /// </summary>
        public DataTable LeerModoProtegidoFactores(string consecutivo)
        {
            string Comando;
            long Valor;

            // The bool from TryParse is ignored: null, empty or non-numeric text leaves Valor at
            // 0, so the query then returns every row with a consecutivo above 0.
            long.TryParse(consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores ";
            // Valor is a long, so the caller's string is never placed in the SQL; only the parsed
            // number is appended.
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNube(Comando);
        }


        ///FACTORES 2///

        public bool InsertFactores2(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Adds a row to articulosfactores2. artf_id is written explicitly rather than
            // generated by the insert, and SiguienteFactores2 returns the next free one. Only rows
            // inserted with status 1 appear in ListaFactores2.
            SqlCommand Command;
            string Cadena;

            // T-SQL accepts INSERT without INTO.
            Cadena = "INSERT articulosfactores2 ";
            Cadena += "(artf_id, ";
            Cadena += "artf_consecutivo, ";
            Cadena += "artf_valor, ";
            Cadena += "artf_status) ";
            Cadena += "VALUES ";
            Cadena += "(@artf_id, ";
            Cadena += "@artf_consecutivo, ";
            Cadena += "@artf_valor, ";
            Cadena += "@artf_status) ";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);
            Command.Parameters.AddWithValue("@artf_status", statuss);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Changes the value and the consecutivo of the row with this artf_id but leaves
        /// artf_status as it is. A row set to 0 by DeleteFactores2 therefore stays hidden from
        /// ListaFactores2 after an update.
        /// </summary>
        public bool UpdateFactores2(int idfactor, long consecutivo, string valor)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores2 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_valor = @artf_valor ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Soft delete: the row stays in the table with artf_status 0 and a new consecutivo.
        /// LeerModoProtegidoFactores2 filters only on consecutivo, so a fresh stamp lets it return
        /// the deleted row, while ListaFactores2 stops listing it.
        /// </summary>
        public bool DeleteFactores2(int idfactor, long consecutivo)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores2 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_status = 0 ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// The server computes the next id as the highest artf_id plus one. ISNULL turns the NULL
        /// of an empty table into 0, so the first id is 1, and a maximum of 7 gives 8. Status is
        /// not filtered, so ids of soft-deleted rows are not handed out again.
        /// </summary>
        public int SiguienteFactores2()
        {
            String Comando;
            Comando = "SELECT ISNULL(MAX(artf_id), 0) + 1 AS artf_id FROM articulosfactores2";
            return ClassConexion.LeerIntNube(Comando);
        }
        /// <summary>
        /// Lists only rows with status 1, sorted by artf_valor rather than by id.
        /// </summary>
        public DataTable ListaFactores2()
        {
            String Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores2 ";
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";

            return ClassConexion.LeerTablaNube(Comando);
        }

        /// <summary>
        /// Same maximum-plus-one derivation as SiguienteConsecutivo, but over articulosfactores2,
        /// so each table keeps its own consecutivo sequence, separate from artf_id.
        /// </summary>
        public long SiguienteConsecutivo2()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores2 ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNube(Comando);

            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Rows above the given consecutivo are returned regardless of status, so soft-deleted rows
        /// come back too. Unparsable text falls back to 0.
        /// </summary>
        public DataTable LeerModoProtegidoFactores2(string consecutivo)
        {
            string Comando;
            long Valor;

            long.TryParse(consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores2 ";
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNube(Comando);
        }




        ///FACTORES 3///

        public bool InsertFactores3(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Repeats the Factores 2 pattern on articulosfactores3: explicit id and status on
            // insert.
            SqlCommand Command;
            string Cadena;

            Cadena = "INSERT articulosfactores3 ";
            Cadena += "(artf_id, ";
            Cadena += "artf_consecutivo, ";
            Cadena += "artf_valor, ";
            Cadena += "artf_status) ";
            Cadena += "VALUES ";
            Cadena += "(@artf_id, ";
            Cadena += "@artf_consecutivo, ";
            Cadena += "@artf_valor, ";
            Cadena += "@artf_status) ";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);
            Command.Parameters.AddWithValue("@artf_status", statuss);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Keyed by artf_id alone; artf_status is not touched.
        /// </summary>
        public bool UpdateFactores3(int idfactor, long consecutivo, string valor)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores3 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_valor = @artf_valor ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Marks the row inactive with status 0 and restamps its consecutivo, so the change is
        /// visible to LeerModoProtegidoFactores3.
        /// </summary>
        public bool DeleteFactores3(int idfactor, long consecutivo)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores3 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_status = 0 ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// An empty table gives 1 through ISNULL; soft-deleted rows still count toward the maximum.
        /// </summary>
        public int SiguienteFactores3()
        {
            String Comando;
            Comando = "SELECT ISNULL(MAX(artf_id), 0) + 1 AS artf_id FROM articulosfactores3";
            return ClassConexion.LeerIntNube(Comando);
        }
        /// <summary>
        /// Active rows only, in artf_valor order.
        /// </summary>
        public DataTable ListaFactores3()
        {
            String Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores3 ";
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";

            return ClassConexion.LeerTablaNube(Comando);
        }

        /// <summary>
        /// Maximum plus one over articulosfactores3, with no NULL handling in the query itself.
        /// </summary>
        public long SiguienteConsecutivo3()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores3 ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNube(Comando);

            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Strictly greater comparison on the parsed number; text that is not a number compares
        /// against 0.
        /// </summary>
        public DataTable LeerModoProtegidoFactores3(string consecutivo)
        {
            string Comando;
            long Valor;

            long.TryParse(consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores3 ";
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNube(Comando);
        }





        ///FACTORES 4///

        public bool InsertFactores4(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Same insert as for tables 2 and 3, against articulosfactores4.
            SqlCommand Command;
            string Cadena;

            Cadena = "INSERT articulosfactores4 ";
            Cadena += "(artf_id, ";
            Cadena += "artf_consecutivo, ";
            Cadena += "artf_valor, ";
            Cadena += "artf_status) ";
            Cadena += "VALUES ";
            Cadena += "(@artf_id, ";
            Cadena += "@artf_consecutivo, ";
            Cadena += "@artf_valor, ";
            Cadena += "@artf_status) ";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);
            Command.Parameters.AddWithValue("@artf_status", statuss);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Updates value and consecutivo by artf_id and leaves status unchanged.
        /// </summary>
        public bool UpdateFactores4(int idfactor, long consecutivo, string valor)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores4 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_valor = @artf_valor ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Soft delete for articulosfactores4: status 0 plus a new consecutivo, with the row kept
        /// in the table.
        /// </summary>
        public bool DeleteFactores4(int idfactor, long consecutivo)
        {
            SqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores4 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_status = 0 ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new SqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNube(Command);
        }
        /// <summary>
        /// Next artf_id for articulosfactores4, with ISNULL covering the empty table.
        /// </summary>
        public int SiguienteFactores4()
        {
            String Comando;
            Comando = "SELECT ISNULL(MAX(artf_id), 0) + 1 AS artf_id FROM articulosfactores4";
            return ClassConexion.LeerIntNube(Comando);
        }
        /// <summary>
        /// Only status 1 rows, ordered by artf_valor.
        /// </summary>
        public DataTable ListaFactores4()
        {
            String Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores4 ";
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";

            return ClassConexion.LeerTablaNube(Comando);
        }

        /// <summary>
        /// Next consecutivo for articulosfactores4, computed as the current maximum plus one in C#.
        /// </summary>
        public long SiguienteConsecutivo4()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores4 ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNube(Comando);

            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Returns every row of articulosfactores4 whose consecutivo exceeds the parsed argument,
        /// whatever its status.
        /// </summary>
        public DataTable LeerModoProtegidoFactores4(string Consecutivo)
        {
            string Comando;
            long Valor;

            long.TryParse(Consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores4 ";
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNube(Comando);
        }
    }
}
