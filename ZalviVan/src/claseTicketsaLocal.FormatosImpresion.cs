/*
 * Reads and writes the rows that describe the layout of printed documents, kept in four tables:
 * zzformatorecibo, zzformatoprecuenta, zzformatocomanda and zzformatofacturacion. It also handles
 * the tax rows of pending tickets in ticketspendientesdetivasimp. Each format section follows the
 * same pattern: an Insert method sends one row to ClassC.EjecutarComandoLocal as a parameterized
 * SqlCommand, and a Delete method clears every row of one branch id. A Leer method returns a
 * branch's rows for one for_lugar ordered by for_id, and a LeerUltimaImportacion method returns
 * the highest for_consecutivo. The short LeerF* readers then fetch a single column for one
 * for_texto within the 'cuerpo' section, while the pending-ticket tax builders at the top return
 * SQL text instead of running it.
 */
using System;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Builds an INSERT for one tax row but does not run it, so the caller must execute the
        /// returned text. The integers are written unquoted. For idrecibo 15, idtemp 3 and
        /// idimpuesto 2, the VALUES block reads "15,", "3," and "2" on separate lines, followed by
        /// ");".
        /// </summary>
        public String InsertTicPenImpuesto4_08112022(int idrecibo, int idtemp, int idimpuesto)
        {
            StringBuilder Sql = new StringBuilder();
            // VALUES is matched to this column list by position, so the three AppendFormat calls
            // below must keep the same order as these three column names.
            Sql.AppendLine("INSERT ticketspendientesdetivasimp (");
            Sql.AppendLine("tpdai_idpendiente, ");
            Sql.AppendLine("tpdai_idtemp, ");
            Sql.AppendLine("tpdai_idimpuesto");
            Sql.AppendLine(") VALUES (");
            // Every value except the last carries its own trailing comma, so a new column also
            // needs a comma added to the line before it.
            Sql.AppendFormat("{0},", idrecibo).AppendLine();
            Sql.AppendFormat("{0},", idtemp).AppendLine();
            Sql.AppendFormat("{0}", idimpuesto).AppendLine();
            Sql.AppendLine(");");
            return Sql.ToString();
        }

        /// <summary>
        /// Returns DELETE text that needs both conditions to match. Rows with the same
        /// tpdai_idpendiente but another tpdai_idterminal are kept.
        /// </summary>
        public String DeleteTicPenImpuesto(int idrecibo, int idterminal)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("DELETE FROM ticketspendientesdetivasimp ");
            Sql.AppendFormat("WHERE tpdai_idpendiente = {0} ", idrecibo).AppendLine();
            Sql.AppendFormat("AND tpdai_idterminal = {0};", idterminal).AppendLine();
            return Sql.ToString();
        }

        /// <summary>
        /// Returns DELETE text keyed only on tpdai_idpendiente, so it removes every row of that
        /// pending ticket whatever its terminal value.
        /// </summary>
        public String DeleteTicPenImpuesto4_08112022(int idrecibo)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("DELETE FROM ticketspendientesdetivasimp ");
            Sql.AppendFormat("WHERE tpdai_idpendiente = {0};", idrecibo).AppendLine();
            return Sql.ToString();
        }

        /// <summary>
        /// Unlike the two builders above, this method runs its query: the text is passed with c to
        /// ClassC.LeerDataTable, and every column of the matching rows comes back as a DataTable.
        /// </summary>
        public DataTable LeerTicPenImpuestos(int idrecibo, int idterminal, string c)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("SELECT * ");
            Sql.AppendLine("FROM ticketspendientesdetivasimp ");
            Sql.AppendFormat("WHERE tpdai_idpendiente = {0} ", idrecibo).AppendLine();
            Sql.AppendFormat("AND tpdai_idterminal = {0};", idterminal).AppendLine();
            return ClassC.LeerDataTable(Sql.ToString(), c);
        }
        /*****************************************************/
        /*****************************************************/
        /*FORMATO TICKETS*************************************/
        /*****************************************************/
        /*****************************************************/
        public Boolean InsertFormatoTicket(Int64 consecutivo, int idformato, int idsucursal, String texto, String letra, String tamanio, 
                                            String estilo, String unidades, String margenizq, String columnas, String lugar)
        {
            // Inserts one layout line of the receipt format. Values go in as named parameters
            // rather than being spliced into the text, so quotes inside texto need no escaping
            // here. AddWithValue infers the SQL type from the C# type: consecutivo goes as a
            // 64-bit integer, the two ids as 32-bit integers, and letra, tamanio, estilo,
            // unidades, margenizq and columnas as strings.
            SqlCommand comando = new SqlCommand();
            // The column list and the @ list are paired by position: a name added to one must go
            // in the other at the same place, or values land in the wrong columns.
            comando.CommandText = "INSERT zzformatorecibo " +
                                    "(for_consecutivo, " +
                                    "for_id, " +
                                    "for_idsucursal, " +
                                    "for_texto, " +
                                    "for_letra, " +
                                    "for_tamanio, " +
                                    "for_estilo, " +
                                    "for_unidades, " +
                                    "for_margenizq, " +
                                    "for_columnas, " +
                                    "for_lugar) " +
                                    "VALUES" +
                                    "(@for_consecutivo, " +
                                    "@for_id, " +
                                    "@for_idsucursal, " +
                                    "@for_texto, " +
                                    "@for_letra, " +
                                    "@for_tamanio, " +
                                    "@for_estilo, " +
                                    "@for_unidades, " +
                                    "@for_margenizq, " +
                                    "@for_columnas, " +
                                    "@for_lugar)";
            // Every @ name in the text needs a matching AddWithValue entry with the same spelling,
            // or the statement fails when it is executed.
            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_id", idformato);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_lugar", lugar);
            // No connection is set on the command here. ClassC.EjecutarComandoLocal runs it, and
            // its Boolean is returned unchanged.
            return ClassC.EjecutarComandoLocal(comando);
        }
        /// <summary>
        /// Removes the branch's receipt rows in every for_lugar at once, so the branch has no
        /// receipt layout at all until rows are inserted again.
        /// </summary>
        public Boolean DeleteFormatoTicket(int IdSucursal)
        {
            SqlCommand comando = new SqlCommand();
            comando.CommandText = "DELETE FROM zzformatorecibo " +
                                    " WHERE for_idsucursal = @for_idsucursal";
            comando.Parameters.AddWithValue("@for_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(comando);
        }
        /// <summary>
        /// Returns all receipt rows of a branch, with every for_lugar section mixed together, in
        /// ascending for_id order. The overload below narrows the result to one section.
        /// </summary>
        public DataTable LeerFormatoTicket(int idsucursal)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("SELECT * ");
            Sql.AppendLine("FROM zzformatorecibo ");
            Sql.AppendFormat("WHERE for_idsucursal = {0} ", idsucursal).AppendLine();
            Sql.AppendLine("ORDER BY for_id ASC;");
            return ClassC.LeerTablaLocal(Sql.ToString());
        }

        /// <summary>
        /// Same query as the overload above plus a for_lugar filter.
        /// </summary>
        public DataTable LeerFormatoTicket(int idsucursal, string lugar)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.AppendLine("SELECT * ");
            Sql.AppendLine("FROM zzformatorecibo ");
            Sql.AppendFormat("WHERE for_idsucursal = {0} ", idsucursal).AppendLine();
            // lugar is a string placed between single quotes, so it goes through EscaparTexto
            // first, while the integer branch id is formatted directly.
            Sql.AppendFormat("AND for_lugar = '{0}' ", EscaparTexto(lugar)).AppendLine();
            Sql.AppendLine("ORDER BY for_id ASC;");
            return ClassC.LeerTablaLocal(Sql.ToString());
        }

        /// <summary>
        /// Returns the largest for_consecutivo over the whole table, not per branch. On an empty
        /// table MAX still yields one row holding NULL, and how that surfaces depends on
        /// ClassC.LeerStringLocal.
        /// </summary>
        public String LeerUltimaImportacionFormatoTickets()
        {
            String Sql = "SELECT ";
            Sql += "MAX(for_consecutivo) AS for_consecutivo ";
            Sql += "FROM zzformatorecibo ";
            return ClassC.LeerStringLocal(Sql, true);
        }

        /// <summary>
        /// Reads for_letra from the row whose for_texto equals texto in the branch's 'cuerpo'
        /// section. The query has no ORDER BY, so when several rows match, the value returned is
        /// not fixed by this query.
        /// </summary>
        public String LeerFRLetra(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_letra ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            // Each piece begins or ends with a space so the clauses don't run together. For
            // idsucursal 4 the text reads "WHERE for_idsucursal = 4 AND for_texto = '...'", and
            // without the leading space the number would touch AND.
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Reads for_tamanio as text and converts it with float.Parse under the current culture.
        /// Where the decimal separator is a comma, a stored "10.5" reads as 105, because the point
        /// counts as a group separator. A non-numeric string throws FormatException, and a null one
        /// throws ArgumentNullException.
        /// </summary>
        public float LeerFRTamanio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Runs the same query as LeerFRTamanio and parses the result the same way, so it returns
        /// the same float for the same branch and texto.
        /// </summary>
        public float LeerFRTamanioEspacio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Returns for_estilo as stored text. Turning it into an actual font style is left to the
        /// caller.
        /// </summary>
        public String LeerFREstilo(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_estilo ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Returns for_unidades as stored text, with the same branch, texto and 'cuerpo' filter.
        /// </summary>
        public String LeerFRUnidades(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_unidades ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Reads for_margenizq as an int through ClassC.LeerIntLocal. At insert time this column is
        /// sent as a string parameter.
        /// </summary>
        public int LeerFRMargen(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_margenizq ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /// <summary>
        /// Reads for_columnas as an int through ClassC.LeerIntLocal. Like margenizq, it is written
        /// as a string parameter by InsertFormatoTicket.
        /// </summary>
        public int LeerFRColumnas(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_columnas ";
            Sql += "FROM zzformatorecibo ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /*****************************************************/
        /*****************************************************/
        /*FORMATO PRECUENTA***********************************/
        /*****************************************************/
        /*****************************************************/
        public Boolean InsertFormatoPrecuenta(Int64 consecutivo, int idformato, int idsucursal, String texto, String letra, String tamanio,
                                            String estilo, String unidades, String margenizq, String columnas, String lugar)
        {
            // Inserts one precuenta layout line into zzformatoprecuenta, with the same eleven
            // columns, parameter names and inferred types as InsertFormatoTicket.
            SqlCommand comando = new SqlCommand();
            // Here the opening parenthesis of the column list sits after the table name, and the
            // closing one is joined to "VALUES (". The resulting statement has the same shape as
            // the receipt insert.
            comando.CommandText = "INSERT zzformatoprecuenta (" +
                                    "for_consecutivo, " +
                                    "for_id, " +
                                    "for_idsucursal, " +
                                    "for_texto, " +
                                    "for_letra, " +
                                    "for_tamanio, " +
                                    "for_estilo, " +
                                    "for_unidades, " +
                                    "for_margenizq, " +
                                    "for_columnas, " +
                                    "for_lugar" +
                                    ") VALUES (" +
                                    "@for_consecutivo, " +
                                    "@for_id, " +
                                    "@for_idsucursal, " +
                                    "@for_texto, " +
                                    "@for_letra, " +
                                    "@for_tamanio, " +
                                    "@for_estilo, " +
                                    "@for_unidades, " +
                                    "@for_margenizq, " +
                                    "@for_columnas, " +
                                    "@for_lugar" +
                                    ")";
            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_id", idformato);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_lugar", lugar);
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Deletes every precuenta row of the branch. The int id is concatenated into the text
        /// instead of being sent as a parameter as DeleteFormatoTicket does, and it selects the
        /// same kind of row set.
        /// </summary>
        public Boolean DeleteFormatoPrecuenta(int IdSucursal)
        {
            SqlCommand comando = new SqlCommand();
            comando.CommandText = "DELETE FROM zzformatoprecuenta " +
                                    "WHERE for_idsucursal = " + IdSucursal;
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Returns one section of the branch's precuenta layout, the one where for_lugar equals
        /// Tipo, ordered by for_id. Tipo goes through EscaparTexto because it sits between quotes.
        /// </summary>
        public DataTable LeerFormatoPrecuenta(int IdSucursal, String Tipo)
        {

            String Sql = "SELECT * ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + IdSucursal;
            Sql += " AND for_lugar = '" + EscaparTexto(Tipo) + "' ";
            Sql += " ORDER BY for_id ASC";
            return ClassC.LeerTablaLocal(Sql);
        }

        /// <summary>
        /// Highest for_consecutivo across every branch in zzformatoprecuenta. An empty table
        /// behaves as in the receipt version.
        /// </summary>
        public String LeerUltimaImportacionFormatoPrecuenta()
        {
            String Sql = "SELECT ";
            Sql += "MAX(for_consecutivo) AS for_consecutivo ";
            Sql += "FROM zzformatoprecuenta ";
            return ClassC.LeerStringLocal(Sql, true);
        }

        /// <summary>
        /// Precuenta counterpart of LeerFRLetra: one for_letra for texto in the 'cuerpo' section,
        /// with no ORDER BY among several matches.
        /// </summary>
        public String LeerFRPLetra(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_letra ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Parses for_tamanio with float.Parse under the current culture, so the separator and
        /// exception rules described for LeerFRTamanio apply.
        /// </summary>
        public float LeerFRPTamanio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Same query and parsing as LeerFRPTamanio, so both return the same value for the same
        /// input.
        /// </summary>
        public float LeerFRPTamanioEspacio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Returns for_estilo from the precuenta table as stored text.
        /// </summary>
        public String LeerFRPEstilo(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_estilo ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Returns for_unidades from the precuenta table as stored text.
        /// </summary>
        public String LeerFRPUnidades(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_unidades ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Reads the precuenta for_margenizq as an int through ClassC.LeerIntLocal.
        /// </summary>
        public int LeerFRPMargen(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_margenizq ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /// <summary>
        /// Reads the precuenta for_columnas as an int through ClassC.LeerIntLocal.
        /// </summary>
        public int LeerFRPColumnas(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_columnas ";
            Sql += "FROM zzformatoprecuenta ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /*****************************************************/
        /*****************************************************/
        /*FORMATO COMANDA************************************/
        /*****************************************************/
        /*****************************************************/
        public Boolean InsertFormatoComanda(Int64 consecutivo, int idformato, int idsucursal, String texto, String letra, String tamanio,
                                            String estilo, String unidades, String margenizq, String columnas, int salto, String lugar)
        {
            // Comanda rows carry one more column, for_salto, so the column list and the parameter
            // list have twelve entries each. In the method signature, salto comes between columnas
            // and lugar, and callers must pass it in that position.
            SqlCommand comando = new SqlCommand();
            comando.CommandText = "INSERT zzformatocomanda " +
                                    "(for_consecutivo, " +
                                    "for_id, " +
                                    "for_idsucursal, " +
                                    "for_texto, " +
                                    "for_letra, " +
                                    "for_tamanio, " +
                                    "for_estilo, " +
                                    "for_unidades, " +
                                    "for_margenizq, " +
                                    "for_columnas, " +
                                    "for_salto, " +
                                    "for_lugar) " +
                                    "VALUES" +
                                    "(@for_consecutivo, " +
                                    "@for_id, " +
                                    "@for_idsucursal, " +
                                    "@for_texto, " +
                                    "@for_letra, " +
                                    "@for_tamanio, " +
                                    "@for_estilo, " +
                                    "@for_unidades, " +
                                    "@for_margenizq, " +
                                    "@for_columnas, " +
                                    "@for_salto, " +
                                    "@for_lugar)";
            // The parameter order does not matter to SqlClient, since names are matched. The order
            // here mirrors the column list only for readability.
            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_id", idformato);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            // salto is an int, so unlike margenizq and columnas it reaches the database as an
            // integer parameter.
            comando.Parameters.AddWithValue("@for_salto", salto);
            comando.Parameters.AddWithValue("@for_lugar", lugar);
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Deletes every comanda row of the branch, with the id sent as a parameter, as
        /// DeleteFormatoTicket does.
        /// </summary>
        public Boolean DeleteFormatoComanda(int IdSucursal)
        {
            SqlCommand comando = new SqlCommand();
            comando.CommandText = "DELETE FROM zzformatocomanda " +
                                    " WHERE for_idsucursal = @for_idsucursal";
            comando.Parameters.AddWithValue("@for_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Returns the comanda rows of one for_lugar for the branch, ordered by for_id. Lugar goes
        /// through EscaparTexto because it is placed between quotes.
        /// </summary>
        public DataTable LeerFormatoComanda(int IdSucursal, String Lugar)
        {

            String Sql = "SELECT * ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + IdSucursal;
            Sql += " AND for_lugar = '" + EscaparTexto(Lugar) + "'";
            Sql += " ORDER BY for_id ASC";
            return ClassC.LeerTablaLocal(Sql);
        }

        /// <summary>
        /// Highest for_consecutivo over the whole zzformatocomanda table, regardless of branch.
        /// </summary>
        public String LeerUltimaImportacionFormatoComanda()
        {
            String Sql = "SELECT ";
            Sql += "MAX(for_consecutivo) AS for_consecutivo ";
            Sql += "FROM zzformatocomanda ";
            return ClassC.LeerStringLocal(Sql, true);
        }

        /// <summary>
        /// Returns for_letra of the matching 'cuerpo' row of the comanda layout.
        /// </summary>
        public String LeerFCLetra(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_letra ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// float.Parse under the current culture, with the same separator and exception rules as
        /// LeerFRTamanio.
        /// </summary>
        public float LeerFCTamanio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Same query and parsing as LeerFCTamanio.
        /// </summary>
        public float LeerFCTamanioEspacio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Returns the comanda for_estilo as stored text.
        /// </summary>
        public String LeerFCEstilo(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_estilo ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Returns the comanda for_unidades as stored text.
        /// </summary>
        public String LeerFCUnidades(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_unidades ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Reads the comanda left margin, for_margenizq, as an int.
        /// </summary>
        public int LeerFCMargen(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_margenizq ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /// <summary>
        /// Reads the comanda for_columnas as an int.
        /// </summary>
        public int LeerFCColumnas(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_columnas ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /// <summary>
        /// Reads for_salto of the matching 'cuerpo' row as an int. Of the four format tables, only
        /// zzformatocomanda has this column.
        /// </summary>
        public int LeerFCSalto(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_salto ";
            Sql += "FROM zzformatocomanda ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }

        /*****************************************************/
        /*****************************************************/
        /*FORMATO FACTURACION ************************************/
        /*****************************************************/
        /*****************************************************/
        public Boolean InsertFormatoFacturacion(Int64 consecutivo, int idformato, int idsucursal, String texto, String letra, String tamanio,
                                            String estilo, String unidades, String margenizq, String columnas, String lugar)
        {
            // Inserts one invoice layout line into zzformatofacturacion, with the same eleven
            // columns and inferred parameter types as the receipt insert.
            SqlCommand comando = new SqlCommand();
            comando.CommandText = "INSERT zzformatofacturacion " +
                                    "(for_consecutivo, " +
                                    "for_id, " +
                                    "for_idsucursal, " +
                                    "for_texto, " +
                                    "for_letra, " +
                                    "for_tamanio, " +
                                    "for_estilo, " +
                                    "for_unidades, " +
                                    "for_margenizq, " +
                                    "for_columnas, " +
                                    "for_lugar) " +
                                    "VALUES" +
                                    "(@for_consecutivo, " +
                                    "@for_id, " +
                                    "@for_idsucursal, " +
                                    "@for_texto, " +
                                    "@for_letra, " +
                                    "@for_tamanio, " +
                                    "@for_estilo, " +
                                    "@for_unidades, " +
                                    "@for_margenizq, " +
                                    "@for_columnas, " +
                                    "@for_lugar)";
            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_id", idformato);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_lugar", lugar);
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Deletes every invoice-format row of the branch, with the int id concatenated into the
        /// text.
        /// </summary>
        public Boolean DeleteFormatoFacturacion(int IdSucursal)
        {
            SqlCommand comando = new SqlCommand();
            comando.CommandText = "DELETE FROM zzformatofacturacion " +
                                    "WHERE for_idsucursal = " + IdSucursal;
            return ClassC.EjecutarComandoLocal(comando);
        }

        /// <summary>
        /// Returns the invoice rows whose for_lugar equals Tipo for the branch, in ascending for_id
        /// order. Tipo is escaped because it sits between quotes.
        /// </summary>
        public DataTable LeerFormatoFacturacion(int IdSucursal, String Tipo)
        {

            String Sql = "SELECT * ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + IdSucursal;
            Sql += " AND for_lugar = '" + EscaparTexto(Tipo) + "' ";
            Sql += " ORDER BY for_id ASC";
            return ClassC.LeerTablaLocal(Sql);
        }

        /// <summary>
        /// Its name leaves out "Formato", but it runs the same MAX(for_consecutivo) query as its
        /// siblings, over the whole invoice table.
        /// </summary>
        public String LeerUltimaImportacionFacturacion()
        {
            String Sql = "SELECT ";
            Sql += "MAX(for_consecutivo) AS for_consecutivo ";
            Sql += "FROM zzformatofacturacion ";
            return ClassC.LeerStringLocal(Sql, true);
        }

        /// <summary>
        /// Returns for_letra of the matching invoice 'cuerpo' row. Several matches leave the choice
        /// to the database, since there is no ORDER BY.
        /// </summary>
        public String LeerFFLetra(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_letra ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Invoice size reader. This section has no TamanioEspacio variant, and float.Parse follows
        /// the same culture and exception rules as the other size readers.
        /// </summary>
        public float LeerFFTamanio(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_tamanio ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return float.Parse(ClassC.LeerStringLocal(Sql, true));
        }
        /// <summary>
        /// Returns the invoice for_estilo as stored text.
        /// </summary>
        public String LeerFFEstilo(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_estilo ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Returns the invoice for_unidades as stored text.
        /// </summary>
        public String LeerFFUnidades(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_unidades ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerStringLocal(Sql, false);
        }
        /// <summary>
        /// Reads the invoice for_margenizq as an int through ClassC.LeerIntLocal.
        /// </summary>
        public int LeerFFMargen(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_margenizq ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
        /// <summary>
        /// Reads the invoice for_columnas as an int through ClassC.LeerIntLocal.
        /// </summary>
        public int LeerFFColumnas(int idsucursal, String texto)
        {
            String Sql = "SELECT ";
            Sql += "for_columnas ";
            Sql += "FROM zzformatofacturacion ";
            Sql += "WHERE for_idsucursal = " + idsucursal;
            Sql += " AND for_texto = '" + EscaparTexto(texto) + "' ";
            Sql += " AND for_lugar = 'cuerpo' ";
            return ClassC.LeerIntLocal(Sql);
        }
    }
}
