/*
 * Provides the same operations on the same four factor tables as the SQL Server variant, but
 * builds MySqlCommand objects and query strings for the claseConexion methods ending in My. The
 * first table is only updated and read. Tables 2 to 4 each get insert, update, a soft delete that
 * sets status 0, an active-only list, next-id and next-consecutivo queries, and a read of rows
 * above a given consecutivo. Writes take their consecutivo from the caller, SiguienteConsecutivo
 * returns the current maximum plus one, and the LeerModoProtegido reads return every row stamped
 * above a number the caller passes in.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public class claseArtFactoresNubeMy
    {
        /// <summary>
        /// Shared helper for all queries of this instance; every method forwards to one of its
        /// Nube...My methods and returns that result as is.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        public claseArtFactoresNubeMy() { }

        /// <summary>
        /// Sets artf_consecutivo and artf_nombre on the row matching idfactor; when no row matches,
        /// nothing changes in the table.
        /// </summary>
        public bool UpdateFactores(int idfactor, long consecutivo, string nombre)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_nombre = @artf_nombre ";
            Cadena += "WHERE artf_id = @artf_id";

            // The MySqlCommand carries no connection here; it is passed straight to
            // EjecutarComandoNubeMy. Parameters use the @ prefix and are bound by name, so the
            // order of the AddWithValue calls is free.
            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_nombre", nombre);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }

        /// <summary>
        /// All rows of articulosfactores sorted by artf_id, with no status column in the filter.
        /// </summary>
        public DataTable ListaFactores()
        {
            string Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores ";
            Comando += "ORDER BY artf_id ASC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns the highest artf_consecutivo plus one, e.g. 41 becomes 42. MAX over an empty
        /// table is NULL, and the query does not replace it, so the value then depends on
        /// LeerLongNubeMy.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNubeMy(Comando);

            // The increment is done after the read, in C#, rather than inside the query.
            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Selects rows with artf_consecutivo strictly above the argument: "15" yields rows stamped
        /// 16, 17 and so on.
        /// </summary>
        public DataTable LeerModoProtegidoFactores(string consecutivo)
        {
            string Comando;
            long Valor;

            // If the text is null, empty or not a whole number, TryParse sets Valor to 0 and the
            // result is ignored, so every row above 0 is returned.
            long.TryParse(consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores ";
            // Only the parsed long is concatenated into the query, never the caller's original
            // text.
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNubeMy(Comando);
        }


        ///FACTORES 2///

        public bool InsertFactores2(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Writes a new articulosfactores2 row with the caller's id, consecutivo, value and
            // status. The id is not generated by MySQL here; SiguienteFactores2 supplies the next
            // one. ListaFactores2 shows the row only when status is 1.
            MySqlCommand Command;
            string Cadena;

            // MySQL accepts INSERT without INTO.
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

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);
            Command.Parameters.AddWithValue("@artf_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Updates value and consecutivo for this artf_id only; status is left alone, so an update
        /// does not bring back a soft-deleted row.
        /// </summary>
        public bool UpdateFactores2(int idfactor, long consecutivo, string valor)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores2 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_valor = @artf_valor ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Does not remove the row: it sets artf_status to 0 and writes a new consecutivo. The row
        /// then drops out of ListaFactores2, while LeerModoProtegidoFactores2, which ignores
        /// status, can still return it.
        /// </summary>
        public bool DeleteFactores2(int idfactor, long consecutivo)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores2 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_status = 0 ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// IFNULL is the MySQL two-argument form; MySQL's ISNULL takes one argument and returns 0
        /// or 1, so it could not be used as in the SQL Server variant. An empty table gives 1, and
        /// a maximum of 7 gives 8. Inactive rows count too, so their ids are never reused.
        /// </summary>
        public int SiguienteFactores2()
        {
            String Comando;
            Comando = "SELECT IFNULL(MAX(artf_id), 0) + 1 AS artf_id FROM articulosfactores2";
            return ClassConexion.LeerIntNubeMy(Comando);
        }
        /// <summary>
        /// Lists active rows only, ordered by artf_valor.
        /// </summary>
        public DataTable ListaFactores2()
        {
            String Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores2 ";
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Maximum-plus-one over articulosfactores2; this sequence is independent of artf_id and of
        /// the other tables.
        /// </summary>
        public long SiguienteConsecutivo2()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores2 ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNubeMy(Comando);

            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Returns rows above the given consecutivo, including those with status 0; unparsable
        /// input compares against 0.
        /// </summary>
        public DataTable LeerModoProtegidoFactores2(string Consecutivo)
        {
            string Comando;
            long Valor;

            long.TryParse(Consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores2 ";
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNubeMy(Comando);
        }




        ///FACTORES 3///

        public bool InsertFactores3(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Insert for articulosfactores3, following the same column set and explicit id as
            // table 2.
            MySqlCommand Command;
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

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);
            Command.Parameters.AddWithValue("@artf_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Changes artf_valor and artf_consecutivo by id; artf_status is untouched.
        /// </summary>
        public bool UpdateFactores3(int idfactor, long consecutivo, string valor)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores3 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_valor = @artf_valor ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Soft delete: status 0 and a new consecutivo, so the change is picked up by reads above
        /// an older consecutivo.
        /// </summary>
        public bool DeleteFactores3(int idfactor, long consecutivo)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores3 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_status = 0 ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// IFNULL maps an empty table to a first id of 1.
        /// </summary>
        public int SiguienteFactores3()
        {
            String Comando;
            Comando = "SELECT IFNULL(MAX(artf_id), 0) + 1 AS artf_id FROM articulosfactores3";
            return ClassConexion.LeerIntNubeMy(Comando);
        }
        /// <summary>
        /// Only status 1 rows of articulosfactores3, in artf_valor order.
        /// </summary>
        public DataTable ListaFactores3()
        {
            String Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores3 ";
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Next consecutivo for articulosfactores3 as maximum plus one, with no IFNULL in this
        /// query.
        /// </summary>
        public long SiguienteConsecutivo3()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores3 ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNubeMy(Comando);

            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Strictly greater comparison on the parsed number, with no status filter.
        /// </summary>
        public DataTable LeerModoProtegidoFactores3(string Consecutivo)
        {
            string Comando;
            long Valor;

            long.TryParse(Consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores3 ";
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNubeMy(Comando);
        }





        ///FACTORES 4///

        public bool InsertFactores4(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Insert for articulosfactores4 with caller-chosen id, consecutivo, value and status.
            MySqlCommand Command;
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

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);
            Command.Parameters.AddWithValue("@artf_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Update by artf_id; status keeps its current value.
        /// </summary>
        public bool UpdateFactores4(int idfactor, long consecutivo, string valor)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores4 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_valor = @artf_valor ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);
            Command.Parameters.AddWithValue("@artf_valor", valor);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Marks the articulosfactores4 row inactive and restamps its consecutivo instead of
        /// deleting it.
        /// </summary>
        public bool DeleteFactores4(int idfactor, long consecutivo)
        {
            MySqlCommand Command;
            string Cadena;

            Cadena = "UPDATE articulosfactores4 SET ";
            Cadena += "artf_consecutivo = @artf_consecutivo, ";
            Cadena += "artf_status = 0 ";
            Cadena += "WHERE artf_id = @artf_id";

            Command = new MySqlCommand(Cadena);
            Command.Parameters.AddWithValue("@artf_id", idfactor);
            Command.Parameters.AddWithValue("@artf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(Command);
        }
        /// <summary>
        /// Next id for articulosfactores4 computed on the server, counting inactive rows as well.
        /// </summary>
        public int SiguienteFactores4()
        {
            String Comando;
            Comando = "SELECT IFNULL(MAX(artf_id), 0) + 1 AS artf_id FROM articulosfactores4";
            return ClassConexion.LeerIntNubeMy(Comando);
        }
        /// <summary>
        /// Active articulosfactores4 rows sorted by artf_valor.
        /// </summary>
        public DataTable ListaFactores4()
        {
            String Comando;

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores4 ";
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Maximum artf_consecutivo of articulosfactores4 plus one, added after LeerLongNubeMy
        /// returns.
        /// </summary>
        public long SiguienteConsecutivo4()
        {
            string Comando;

            Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            Comando += "FROM articulosfactores4 ";

            long Resultado;

            Resultado = ClassConexion.LeerLongNubeMy(Comando);

            Resultado += 1;

            return Resultado;
        }

        /// <summary>
        /// Rows of articulosfactores4 stamped above the parsed argument, active or not; unparsable
        /// text acts as 0.
        /// </summary>
        public DataTable LeerModoProtegidoFactores4(string Consecutivo)
        {
            string Comando;
            long Valor;

            long.TryParse(Consecutivo, out Valor);

            Comando = "SELECT * ";
            Comando += "FROM articulosfactores4 ";
            Comando += "WHERE artf_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNubeMy(Comando);
        }
    }
}
