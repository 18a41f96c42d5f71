using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Builds and runs the SQL for the temporary purchase-line tables: lots (comprasdetlotestemp),
    /// lots per warehouse (comprasdetlotesalmacenestemp) and taxes (comprasdetivasimptemp). Methods
    /// ending in Str, and the Delete methods, only return text. The Leer methods and the non-Str
    /// inserts run their command through ClassC.
    /// </summary>
    public class clasePorPagarLocal
    {
        // Variables Globales
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Constructor vacío
        /// </summary>
        public clasePorPagarLocal()
        {
        }

        /// <summary>
        /// Duplica las comillas simples de un texto para usarlo dentro de un literal de sql
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // Each single quote is doubled so the value can sit inside a quoted SQL literal, e.g.
            // "a'b" becomes "a''b". A null input comes back as null, and AppendFormat or
            // concatenation writes it as an empty literal ''.
            return valor == null ? null : valor.Replace("'", "''");
        } //EscaparTexto

        /// <summary>
        /// Returns one INSERT statement ending in a newline, so callers can append several
        /// statements into one batch. Nothing is sent to the database here.
        /// </summary>
        public string InsertDetCompraLoteStr(
            int idtempdetcompra,
            string lote,
            string loteidv,
            DateTime fabricacion,
            DateTime caducidad,
            decimal existenciainicial,
            decimal existenciaactual)
        {
            StringBuilder cmd = new StringBuilder();

            // Sintaxis de comando
            cmd.AppendLine("INSERT comprasdetlotestemp ");
            // The column list and the VALUES list below must keep the same order. Each value is
            // matched to its column by position only.
            cmd.AppendLine("(");
            cmd.AppendLine("cxpdl_idtempdetcompra,");
            cmd.AppendLine("cxpdl_lote,");
            cmd.AppendLine("cxpdl_loteidv,");
            cmd.AppendLine("cxpdl_fabricacion,");
            cmd.AppendLine("cxpdl_caducidad,");
            cmd.AppendLine("cxpdl_existenciainicial,");
            cmd.AppendLine("cxpdl_existenciaactual");
            cmd.AppendLine(") VALUES (");
            // Numbers are written unquoted. Text and dates are wrapped in single quotes.
            cmd.AppendFormat("{0}, ", idtempdetcompra).AppendLine();
            // Lot text goes through EscaparTexto so an embedded quote does not end the literal
            // early.
            cmd.AppendFormat("'{0}', ", EscaparTexto(lote)).AppendLine();
            cmd.AppendFormat("'{0}', ", EscaparTexto(loteidv)).AppendLine();
            // The date is written as text in the form the database reads as a datetime, e.g.
            // 2024-03-05 14:07:09. Anything finer than whole seconds is dropped.
            cmd.AppendFormat("'{0}', ", fabricacion.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cmd.AppendFormat("'{0}', ", caducidad.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // The decimal is written with the invariant culture inside the SQL text, so the separator is a dot.
            cmd.AppendFormat(CultureInfo.InvariantCulture, "{0}, ", existenciainicial).AppendLine();
            cmd.AppendFormat(CultureInfo.InvariantCulture, "{0});", existenciaactual).AppendLine();

            return cmd.ToString();
        } //InsertDetCompraLoteStr

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraLote()
        {
            // With no filter this removes every lot row in the temporary table, not only one
            // purchase line's rows.
            string cmd = "DELETE FROM comprasdetlotestemp;" + Environment.NewLine;

            // regresar valor
            return cmd;
        } //DeleteDetCompraLote

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraLote(
          int idtempdetcompra)
        {
            // Declara variable de retorno
            string cmd = string.Format(
                "DELETE FROM comprasdetlotestemp " +
                "WHERE cxpdl_idtempdetcompra = {0};" + Environment.NewLine,
                idtempdetcompra);

            // regresar valor
            return cmd;
        } //DeleteDetCompraLote

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraLote(
            int idtempdetcompra,
            string loteidv)
        {
            // Declara variable de retorno
            string cmd = string.Format(
                 "DELETE FROM comprasdetlotestemp " +
                 "WHERE cxpdl_idtempdetcompra = {0} " +
                 " AND cxpdl_loteidv = '{1}';" +
                 Environment.NewLine,
                 idtempdetcompra,
                 EscaparTexto(loteidv));

            // regresar valor
            return cmd;
        } //DeleteDetCompraLote

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraLote()
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetlotestemp ";
            // Rows are sorted by purchase line, so lots for the same line come out together.
            cmd += "ORDER BY cxpdl_idtempdetcompra ASC";

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraLote

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraLote(
         int idtempdetcompra)
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetlotestemp ";
            // The id is an int, so it can be joined into the text without quotes or escaping.
            cmd += "WHERE cxpdl_idtempdetcompra = " + idtempdetcompra.ToString() + ";";

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraLote

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraLote(
         int idtempdetcompra,
         string lote,
         string loteidv)
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetlotestemp ";
            cmd += "WHERE cxpdl_idtempdetcompra = " + idtempdetcompra.ToString();
            // Both lote and loteidv must match, together with the line id, for a row to be
            // returned.
            cmd += " AND cxpdl_lote = '" + EscaparTexto(lote) + "' ";
            cmd += " AND cxpdl_loteidv = '" + EscaparTexto(loteidv) + "';";

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraLote

        /// <summary>
        /// Insertar lote por almacén
        /// </summary>
        /// <returns></returns>
        public Boolean InsertDetCompraLoteAlma(
           int idtempdetcompra,
           int idarticulo,
           int idalmacen,
           string lote,
           string loteidv,
           decimal existencia)
        {
            StringBuilder cmd = new StringBuilder();

            // Sintaxis de comando
            cmd.AppendLine("INSERT comprasdetlotesalmacenestemp ");
            // Unlike InsertDetCompraLoteAlmaStr, this insert has no cxpda_almacen column, so that
            // column is left to its default.
            cmd.AppendLine("(");
            cmd.AppendLine("cxpda_idtempdetcompra,");
            cmd.AppendLine("cxpda_idarticulo,");
            cmd.AppendLine("cxpda_idalmacen,");
            cmd.AppendLine("cxpda_lote,");
            cmd.AppendLine("cxpda_loteidv,");
            cmd.AppendLine("cxpda_existencia");
            cmd.AppendLine(") VALUES (");
            cmd.AppendFormat("{0}, ", idtempdetcompra).AppendLine();
            cmd.AppendFormat("{0}, ", idarticulo).AppendLine();
            cmd.AppendFormat("{0}, ", idalmacen).AppendLine();
            cmd.AppendFormat("'{0}', ", EscaparTexto(lote)).AppendLine();
            cmd.AppendFormat("'{0}', ", EscaparTexto(loteidv)).AppendLine();
            cmd.AppendFormat(CultureInfo.InvariantCulture, "{0});", existencia).AppendLine();

            // The command is built with no connection. ClassC.EjecutarComandoSpeculum runs it and
            // returns its Boolean result.
            SqlCommand Comando = new SqlCommand(cmd.ToString());

            return ClassC.EjecutarComandoSpeculum(Comando);
        } //InsertDetCompraLoteAlma

        /// <summary>
        /// Crear comando de sql para insertar lote por almacén
        /// </summary>
        /// <returns></returns>
        public string InsertDetCompraLoteAlmaStr(
           int idtempdetcompra,
           int idarticulo,
           int idalmacen,
            string almacen,
           string lote,
           string loteidv,
           decimal existencia)
        {
            // Same as InsertDetCompraLoteAlma, but it also stores the warehouse name. It returns
            // the statement text with a newline instead of running it.
            StringBuilder cmd = new StringBuilder();

            // Sintaxis de comando
            cmd.AppendLine("INSERT comprasdetlotesalmacenestemp ");
            cmd.AppendLine("(");
            cmd.AppendLine("cxpda_idtempdetcompra,");
            cmd.AppendLine("cxpda_idarticulo,");
            cmd.AppendLine("cxpda_idalmacen,");
            // Adding or removing a column here means changing the matching value line below, at
            // the same position.
            cmd.AppendLine("cxpda_almacen,");
            cmd.AppendLine("cxpda_lote,");
            cmd.AppendLine("cxpda_loteidv,");
            cmd.AppendLine("cxpda_existencia");
            cmd.AppendLine(") VALUES (");
            cmd.AppendFormat("{0}, ", idtempdetcompra).AppendLine();
            cmd.AppendFormat("{0}, ", idarticulo).AppendLine();
            cmd.AppendFormat("{0}, ", idalmacen).AppendLine();
            cmd.AppendFormat("'{0}', ", EscaparTexto(almacen)).AppendLine();
            cmd.AppendFormat("'{0}', ", EscaparTexto(lote)).AppendLine();
            cmd.AppendFormat("'{0}', ", EscaparTexto(loteidv)).AppendLine();
            cmd.AppendFormat(CultureInfo.InvariantCulture, "{0});", existencia).AppendLine();

            return cmd.ToString();
        } //InsertDetCompraLoteAlmaStr

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraLoteAlma()
        {
            // With no filter this empties the whole per-warehouse lot table.
            string cmd = "DELETE FROM comprasdetlotesalmacenestemp;" + Environment.NewLine;

            // regresar valor
            return cmd;
        } //DeleteDetCompraLoteAlma

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraLoteAlma(
          int idtempdetcompra)
        {
            // Declara variable de retorno
            string cmd = string.Format(
                "DELETE FROM comprasdetlotesalmacenestemp " +
                "WHERE cxpda_idtempdetcompra = {0};" + Environment.NewLine,
                idtempdetcompra);

            // regresar valor
            return cmd;
        } //DeleteDetCompraLoteAlma

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraLoteAlma(
            int idtempdetcompra,
            string loteidv)
        {
            // Declara variable de retorno
            string cmd = string.Format(
                 "DELETE FROM comprasdetlotesalmacenestemp " +
                 "WHERE cxpda_idtempdetcompra = {0} " +
                 " AND cxpda_loteidv = '{1}';" +
                 Environment.NewLine,
                 idtempdetcompra,
                 EscaparTexto(loteidv));

            // regresar valor
            return cmd;
        } //DeleteDetCompraLoteAlma

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraAlma()
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetlotesalmacenestemp ";
            cmd += "ORDER BY cxpda_idtempdetcompra ASC";

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraAlma

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraAlma(
           int idtempdetcompra,
           string lote,
           string loteidv)
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetlotesalmacenestemp ";
            cmd += "WHERE cxpda_idtempdetcompra = " + idtempdetcompra.ToString();
            cmd += " AND cxpda_lote = '" + EscaparTexto(lote) + "' ";
            cmd += " AND cxpda_loteidv = '" + EscaparTexto(loteidv) + "'";
            // The rows for one lot are ordered by warehouse name, the cxpda_almacen text column,
            // not by warehouse id.
            cmd += " ORDER BY cxpda_almacen ASC;";

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraAlma

        /// <summary>
        /// Actualizar información
        /// </summary>
        /// <returns></returns>
        public Boolean InsertDetCompraImpuestos(
        int idtempdetcompra,
        int idimpuesto)
        {
            // Both ids are ints, so they are placed in the text unquoted. The command is run right
            // away, unlike InsertDetCompraImpuestosStr.
            SqlCommand Comando = new SqlCommand(
                string.Format(
                    "INSERT comprasdetivasimptemp " +
                    "(cxpdi_idtempdetcompra, " +
                    "cxpdi_idimpuesto) " +
                    "VALUES " +
                    "(" +
                    "{0}, " +
                    "{1} " +
                    ");",
                    idtempdetcompra,
                    idimpuesto));

            // Ejecuta comando
            return ClassC.EjecutarComandoSpeculum(Comando);
        } //InsertDetCompraImpuestos

        /// <summary>
        /// Actualizar información
        /// </summary>
        /// <returns></returns>
        public string InsertDetCompraImpuestosStr(
            int idtempdetcompra,
            int idimpuesto)
        {
            // Same statement as InsertDetCompraImpuestos, plus a trailing newline, so it can be
            // added to a batch.
            return string.Format(
                    "INSERT comprasdetivasimptemp " +
                    "(cxpdi_idtempdetcompra, " +
                    "cxpdi_idimpuesto) " +
                    "VALUES " +
                    "(" +
                    "{0}, " +
                    "{1} " +
                    ");" + Environment.NewLine,
                    idtempdetcompra,
                    idimpuesto);
        } //InsertDetCompraImpuestosStr

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraImpuestos()
        {
            // With no filter this removes the taxes of every purchase line.
            string cmd = "DELETE FROM comprasdetivasimptemp;" + Environment.NewLine;

            // regresar valor
            return cmd;
        } //DeleteDetCompraImpuestos

        /// <summary>
        /// Crear comando de sql para borrar un registro en tabla tempdetlotes
        /// </summary>
        /// <returns></returns>
        public string DeleteDetCompraImpuestos(
          int idtempdetcompra)
        {
            // Declara variable de retorno
            string cmd = string.Format(
                "DELETE FROM comprasdetivasimptemp " +
                "WHERE cxpdi_idtempdetcompra = {0};" + Environment.NewLine,
                idtempdetcompra);

            // regresar valor
            return cmd;
        } //DeleteDetCompraImpuestos

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraImpue()
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetivasimptemp ";
            cmd += "ORDER BY cxpdi_idtempdetcompra ASC;";

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraImpue

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public DataTable LeerDetCompraImpue(
          int idtempdetcompra)
        {
            // Declara variable de retorno
            string cmd = "SELECT * ";
            cmd += "FROM comprasdetivasimptemp ";
            // The statement has no ORDER BY, so the row order, and with it the order in
            // LeerDetCompraImpueLista, is whatever the database returns.
            cmd += "WHERE cxpdi_idtempdetcompra = " + idtempdetcompra.ToString();

            // Carga tabla
            return ClassC.LeerTablaSpeculum(cmd);
        } //LeerDetCompraImpue

        /// <summary>
        /// Leer inventario
        /// </summary>
        /// <returns></returns>
        public string LeerDetCompraImpueLista(
          int idtempdetcompra)
        {
            // Declara variable de retorno
            string cmd = "0";
            // The list starts with "0", so the result is never empty. With no tax rows it is just
            // "0". With taxes 3 and 5 it is "0,3,5".
            DataTable ConsultaSQL = LeerDetCompraImpue(idtempdetcompra);

            // Copia tabla
            foreach (DataRow row in ConsultaSQL.Rows)
            {
                // Each tax id is read through Convert.ToInt32, so the list holds plain integers. A
                // null cxpdi_idimpuesto would make Convert.ToInt32 throw.
                cmd = cmd + "," + Convert.ToInt32(row["cxpdi_idimpuesto"]).ToString();
            }

            // Carga tabla
            return cmd;
        } //LeerDetCompraImpueLista
    }
}
