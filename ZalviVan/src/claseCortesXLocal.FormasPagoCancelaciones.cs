/*
 * Builds SQL text for the payment-form rows of cash cuts. Some methods return that text; others
 * pass it to ClassC helpers that run it and return a decimal, an int or a DataTable. Totals come
 * from cortesformapago, cortes1formapago and cortes2formapago, filtered by cut id, by year and
 * optional month, or by an inclusive day range, and ISNULL turns an empty match into 0. Rows of a
 * DataTable become delete-then-insert scripts for cortes1formapago and cortes2formapago with
 * corf_enviado set to 1. Matching UPDATE scripts set that flag by cut, by branch and terminal, or
 * by the five-column row key, and paged reads fetch unsent rows in batches.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        //inicio cortes formas de pago
        //solo el query base de formas o tipos de pago
        public string LeerFormaPagoXTotalBase(int idcortex, int idfp)
        {
            // Sums corf_cantidadm1 for one cut and one payment form. ISNULL turns the NULL that
            // SUM gives over zero matching rows into 0, so the reader always gets a number. Both
            // ints are formatted straight into the text, so the returned string is complete SQL
            // with no parameters.
            return string.Format(
                "SELECT " +
                "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 " +
                "FROM cortesformapago " +
                "WHERE corf_idcortex = {0} " +
                " AND corf_idformapago = {1}; ",
                idcortex, idfp
                );
        }
        /// <summary>
        /// Same sum, filtered by the year of corf_fecha and, only when Mes is above zero, also by
        /// its month. With Mes = 0 the whole year is summed; with Mes = 3 the text gains AND
        /// MONTH(corf_fecha) = 3.
        /// </summary>
        public string LeerFormaPagoXTotalBase(int Anio, int Mes, int idfp)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortesformapago ";
            cmd += "WHERE corf_idformapago = " + idfp.ToString();
            cmd += " AND YEAR(corf_fecha) = " + Anio.ToString();
            if (Mes > 0) cmd += " AND MONTH(corf_fecha) = " + Mes.ToString();
            cmd += " ; ";
            return cmd;
        }
        /// <summary>
        /// Same sum over an inclusive day range. Inicio is cut to its date, so the range starts at
        /// 00:00:00. Fin is cut to its date and padded with 23:59:59, so its whole day counts. With
        /// Inicio and Fin on the same day the sum covers that day from 00:00:00 to 23:59:59, and
        /// any time of day held in either argument is ignored.
        /// </summary>
        public string LeerFormaPagoXTotalBase(DateTime Inicio, DateTime Fin, int idfp)
        {
            return string.Format(
                "SELECT " +
                "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 " +
                "FROM cortesformapago " +
                "WHERE corf_idformapago = {0} " +
                " AND corf_fecha BETWEEN '{1}' " +
                " AND '{2} 23:59:59' ",
                idfp, Inicio.ToString("yyyy-MM-dd"), Fin.ToString("yyyy-MM-dd"));
        }
        
        /// <summary>
        /// Sums every payment form for one cut of one branch and terminal, with no form filter. The
        /// text goes to ClassC.LeerDataDecimal with the caller's c, unlike the wrappers below,
        /// which use LeerDecimalLocal. Each AppendFormat is followed by AppendLine, so the query
        /// spans several lines.
        /// </summary>
        public decimal LeerFormaPagoXTotal(int idsucursal, int idterminal, int idcortex, string c)
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder();
            cmd.AppendLine("SELECT ");
            cmd.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            cmd.AppendLine("FROM cortesformapago ");
            cmd.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            cmd.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            cmd.AppendFormat("AND corf_idcortex = {0};", idcortex).AppendLine();
            return ClassC.LeerDataDecimal(cmd.ToString(), c);
        }
        /// <summary>
        /// Each LeerFormaPago...XTotal wrapper from here on builds its text with the
        /// LeerFormaPagoXTotalBase overload whose parameters match its own and passes it to
        /// ClassC.LeerDecimalLocal. The word in the method name never enters the SQL: only idfp
        /// picks the form summed, so the Credito and Deposito variants run the same query for the
        /// same arguments.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Year overload: Mes above zero narrows the sum to that month, and Mes = 0 keeps the whole
        /// year.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Day-range overload: Inicio from midnight, Fin through 23:59:59 of its day.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Same query as LeerFormaPagoCreditoXTotal for these arguments; the caller's idfp decides
        /// which form is summed.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoApartadoXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoApartadoXTotal(DateTime Inicio, DateTime Fin,int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Same query again; the result depends only on idcortex and idfp.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoDomicilioXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoDomicilioXTotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Same query again; the three overloads follow the cut, year-month and day-range pattern
        /// above.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoAfavorXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoAfavorXTotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Same query again; only idfp sets the form.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoCredencialXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoCredencialXTotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Same query again; only idfp sets the form.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoBoletoXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoBoletoXTotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Same query again, on the same local reader as the other wrappers.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idcortex, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(idcortex, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoDepositoXTotal(int Anio, int Mes, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Anio, Mes, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        public decimal LeerFormaPagoDepositoXTotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string cmd = LeerFormaPagoXTotalBase(Inicio, Fin, idfp);
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Returns every column of every payment-form row for one ticket. The filter is on
        /// corf_idticket alone, so rows with that ticket id from any terminal or branch all come
        /// back.
        /// </summary>
        public DataTable LeerCortesFormasPagoPorIdTicket(int idticket)
        {
            string cmd = "SELECT * ";
            cmd += "FROM cortesformapago ";
            cmd += "WHERE corf_idticket = " + idticket.ToString();
            return ClassC.LeerTablaLocal(cmd);
        }
        /// <summary>
        /// Reads rows whose corf_enviado is 0. The ORDER BY over ticket, branch, terminal, cut and
        /// temp id gives a fixed order, which OFFSET/FETCH needs so that pages at increasing
        /// offsets follow one another. With limite true, inicio = 200 and tamanio = 100 return rows
        /// 201 to 300 of that order. With limite false no paging clause is added, and the whole set
        /// comes back in one table.
        /// </summary>
        public DataTable LeerCortesFormasPagoNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            string cmd = "SELECT * ";
            cmd += " FROM cortesformapago ";
            cmd += " WHERE corf_enviado = 0 ";
            cmd += " ORDER BY corf_idticket ASC, corf_idsucursal ASC, corf_idterminal ASC, corf_idcortex ASC, corf_idtemp ASC ";
            if (limite)
            {
                cmd += " OFFSET " + inicio.ToString() + " ROWS ";
                cmd += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cmd);
        }
        /// <summary>
        /// Counts check-ins for one client. The text comes from LeerChecadasXbase. When
        /// conexionfija is empty or only blanks it runs locally without a timeout; otherwise it
        /// goes to ClassC.LeerIntConexionFija with that connection. conexionfija must not be null,
        /// because Trim is called on it before the test.
        /// </summary>
        public int LeerChecadasX(int idsucursal, DateTime Inicio, DateTime Fin, int idfp, int idcliente, string conexionfija)
        {
            int checadas = 0;
            string cmd = LeerChecadasXbase(idsucursal, Inicio, Fin, idfp, idcliente);
            if (conexionfija.Trim().Length == 0)
            {
                checadas = ClassC.LeerIntLocalWithOutTimeout(cmd);
            }
            else
            {
                checadas = ClassC.LeerIntConexionFija(cmd, conexionfija);
            }
            return checadas;
        }
        /// <summary>
        /// Counts positive-amount rows of one payment form on one client's tickets. The ticket join
        /// matches ticket id and terminal together. Unlike the day-range sums, Inicio and Fin keep
        /// their full time of day here, so the caller sets the exact bounds. An idsucursal of 0 or
        /// less drops the branch filter and counts across all branches. GROUP BY gives one count
        /// per distinct client number and name, so a client with no matching rows yields an empty
        /// result, not a row holding 0.
        /// </summary>
        public string LeerChecadasXbase(int idsucursal, DateTime Inicio, DateTime Fin, int idfp, int idcliente)
        {
            string cmd = "SELECT "; //generada en checar o barras checar
            cmd += "COUNT(corf_cantidadm1) AS corf_conteo ";
            cmd += "FROM cortesformapago ";
            cmd += "INNER JOIN tickets ";
            cmd += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            cmd += "INNER JOIN zzclientes ";
            cmd += "ON tic_idcliente = cli_id ";
            cmd += "WHERE corf_cantidadm1 > 0 "; //tickets validos
            cmd += " AND corf_idformapago = " + idfp.ToString();
            cmd += " AND (corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            cmd += " AND '" + Fin.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
            if (idsucursal > 0) cmd += " AND corf_idsucursal = " + idsucursal.ToString();
            cmd += " AND tic_idcliente = " + idcliente.ToString();
            cmd += " GROUP BY ";
            cmd += " tic_clientenumero, ";
            cmd += " cli_nombre; ";
            return cmd;
        }
        #region local a nube
        /// <summary>
        /// Turns each row into a DELETE followed by an INSERT for cortes1formapago. The DELETE
        /// removes any row with the same branch, terminal, cut, ticket and temp id, so running the
        /// script twice leaves one copy instead of two. corf_enviado is written as 1 whatever the
        /// source row holds. An empty table gives an empty string. A missing column or a DBNull
        /// cell in any read column throws during conversion, and the script is then not returned.
        /// </summary>
        public string InsertCRformas(DataTable dtCortesFormas)
        {
            System.Text.StringBuilder sbCRFormas = new System.Text.StringBuilder();
            foreach (DataRow row in dtCortesFormas.Rows)
            {
                int idsucursal = Convert.ToInt32(row["corf_idsucursal"]);
                int idterminal = Convert.ToInt32(row["corf_idterminal"]);
                int idticket = Convert.ToInt32(row["corf_idticket"]);
                int idtemp = Convert.ToInt32(row["corf_idtemp"]);
                DateTime fecha = Convert.ToDateTime(row["corf_fecha"]);
                int idformapago = Convert.ToInt32(row["corf_idformapago"]);
                int idmoneda = Convert.ToInt32(row["corf_idmoneda"]);
                // The mexico format provider is used for the money columns, so a cell that holds
                // text is parsed with that provider's number format.
                decimal tipocambio = Convert.ToDecimal(row["corf_tipocambio"], mexico);
                decimal cantidad = Convert.ToDecimal(row["corf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(row["corf_cantidadm1"], mexico);
                int idcortex = Convert.ToInt32(row["corf_idcortex"]);
                int idcortez = Convert.ToInt32(row["corf_idcortez"]);
                int reembolso = Convert.ToInt32(row["corf_reembolso"]);
                int enviado = 1;
                // The delete is appended before the insert; reversing them would delete the row
                // just inserted.
                sbCRFormas.AppendLine(DeleteCRformas(idsucursal, idterminal, idcortex, idticket, idtemp));
                sbCRFormas.AppendLine(
                    InsertCRformasBase(
                        idsucursal, idterminal, idticket, idtemp, fecha, idformapago, idmoneda, tipocambio, cantidad, cantidadm1,
                        idcortex, idcortez, reembolso, enviado));
            }
            return sbCRFormas.ToString();
        }
        /// <summary>
        /// Builds one INSERT for cortes1formapago. Only the date is quoted, in yyyy-MM-dd HH:mm:ss
        /// form; every other value is placed as written by its own formatting. The placeholders {0}
        /// to {13} follow the column list, so adding a column means adding both a name and an index
        /// in the same position.
        /// </summary>
        public string InsertCRformasBase(
            int idsucursal, int idterminal, int idticket, int idtemp, DateTime fecha,
            int idformapago, int idmoneda, decimal tipocambio, decimal cantidad, decimal cantidadm1,
            int idcortex, int idcortez, int reembolso, int enviado)
        {
            return string.Format(
                "INSERT cortes1formapago (" +
                "corf_idsucursal, " +
                "corf_idterminal, " +
                "corf_idticket, " +
                "corf_idtemp, " +
                "corf_fecha, " +
                "corf_idformapago, " +
                "corf_idmoneda, " +
                "corf_tipocambio, " +
                "corf_cantidad, " +
                "corf_cantidadm1, " +
                "corf_idcortex, " +
                "corf_idcortez, " +
                "corf_reembolso, " +
                "corf_enviado" +
                ") VALUES (" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}  " +
                ");",
                idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                idformapago, idmoneda, tipocambio, cantidad, cantidadm1,
                idcortex, idcortez, reembolso, enviado
            );
        }
        /// <summary>
        /// Sets corf_enviado on every cortes1formapago row whose corf_idcortez matches, in one
        /// statement.
        /// </summary>
        public string UpdateCRformas(int idcortez, int enviado)
        {
            System.Text.StringBuilder sbCRFormas = new System.Text.StringBuilder();
            sbCRFormas.AppendLine("UPDATE cortes1formapago SET ");
            sbCRFormas.AppendFormat("corf_enviado = {0} ", enviado).AppendLine();
            sbCRFormas.AppendFormat("WHERE corf_idcortez = {0};", idcortez).AppendLine();
            return sbCRFormas.ToString();
        }
        /// <summary>
        /// Sets the flag on every row of one branch and terminal, across all cuts.
        /// </summary>
        public string UpdateCRformas(int idsucursal, int idterminal, int enviado)
        {
            System.Text.StringBuilder sbCRFormas = new System.Text.StringBuilder();
            sbCRFormas.AppendLine("UPDATE cortes1formapago SET ");
            sbCRFormas.AppendFormat("corf_enviado = {0} ", enviado).AppendLine();
            sbCRFormas.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            sbCRFormas.AppendFormat("AND corf_idterminal = {0};", idterminal).AppendLine();
            return sbCRFormas.ToString();
        }
        /// <summary>
        /// Builds one UPDATE per row keyed on the same five columns DeleteCRformas uses. Passing
        /// the table given to InsertCRformas therefore targets exactly the rows that script wrote.
        /// Each statement ends with a newline, and an empty table yields an empty string.
        /// </summary>
        public string UpdateCRformas(DataTable dtCortesFormas, int enviado)
        {
            string cmd = string.Empty;
            foreach (DataRow row in dtCortesFormas.Rows)
            {
                int idsucursal = Convert.ToInt32(row["corf_idsucursal"]);
                int idterminal = Convert.ToInt32(row["corf_idterminal"]);
                int idticket = Convert.ToInt32(row["corf_idticket"]);
                int idcortex = Convert.ToInt32(row["corf_idcortex"]);
                int idtemp = Convert.ToInt32(row["corf_idtemp"]);
                string actualiza = "UPDATE cortes1formapago SET ";
                actualiza += "corf_enviado = {0} ";
                actualiza += "WHERE corf_idsucursal = {1} ";
                actualiza += " AND corf_idterminal = {2} ";
                actualiza += " AND corf_idcortex = {3} ";
                actualiza += " AND corf_idticket = {4} ";
                actualiza += " AND corf_idtemp = {5};" + Environment.NewLine;
                actualiza = string.Format(actualiza, enviado, idsucursal, idterminal, idcortex, idticket, idtemp);
                cmd += actualiza;
            }
            return cmd;
        }
        /// <summary>
        /// Deletes by the five-column key. The trailing {5} newline keeps statements on separate
        /// lines when fragments are joined.
        /// </summary>
        public string DeleteCRformas(
            int idsucursal, int idterminal, int idcortex, int idticket, int idtemp)
        {
            return string.Format(
                "DELETE FROM cortes1formapago " +
                "WHERE corf_idsucursal = {0} " +
                " AND corf_idterminal = {1} " +
                " AND corf_idcortex = {2} " +
                " AND corf_idticket = {3} " +
                " AND corf_idtemp = {4};{5}",
                idsucursal, idterminal, idcortex, idticket, idtemp, Environment.NewLine
            );
        }
        /// <summary>
        /// Sums corf_cantidadm1 in cortes1formapago for one cut of a branch and terminal. Only rows
        /// whose corf_reembolso equals the argument are counted, and the text runs on the
        /// connection named by c.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int idcortex, int reembolso, string c)
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder();
            cmd.AppendLine("SELECT ");
            cmd.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            cmd.AppendLine("FROM cortes1formapago ");
            cmd.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            cmd.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            cmd.AppendFormat("AND corf_idcortex = {0} ", idcortex).AppendLine();
            cmd.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            return ClassC.LeerDataDecimal(cmd.ToString(), c);
        }
        /// <summary>
        /// Year and optional month sum over cortes1formapago for one reembolso value, across all
        /// branches and forms. Mes = 0 keeps the whole year.
        /// </summary>
        public decimal LeerCRxTotal(int Anio, int Mes, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE YEAR(corf_fecha) = " + Anio.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            if (Mes > 0) cmd += " AND MONTH(corf_fecha) = " + Mes.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Day-range sum for one reembolso value: from Inicio at midnight through 23:59:59 on Fin's
        /// day.
        /// </summary>
        public decimal LeerCRxTotal(DateTime Inicio, DateTime Fin, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cmd += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Like LeerCRxTotal for one cut, but also narrowed to one payment form. It runs on
        /// connection c.
        /// </summary>
        public decimal LeerCRxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago, string c)
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder();
            cmd.AppendLine("SELECT ");
            cmd.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            cmd.AppendLine("FROM cortes1formapago ");
            cmd.AppendFormat("WHERE corf_idformapago = {0} ", idformapago).AppendLine();
            cmd.AppendFormat("AND corf_idsucursal = {0} ", idsucursal).AppendLine();
            cmd.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            cmd.AppendFormat("AND corf_idcortex = {0} ", idcortex).AppendLine();
            cmd.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            return ClassC.LeerDataDecimal(cmd.ToString(), c);
        }
        /// <summary>
        /// Local sum for one cut, form and reembolso value. It has no branch or terminal filter, so
        /// rows with that cut id from any branch are added together.
        /// </summary>
        public decimal LeerCRx(int idcortex, int idfp, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE corf_idcortex = " + idcortex.ToString();
            cmd += " AND corf_idformapago = " + idfp.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Year and optional month version of the form sum; Mes = 0 keeps the whole year.
        /// </summary>
        public decimal LeerCRx(int Anio, int Mes, int idfp, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE YEAR(corf_fecha) = " + Anio.ToString();
            cmd += " AND corf_idformapago = " + idfp.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            if (Mes > 0) cmd += " AND MONTH(corf_fecha) = " + Mes.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Day-range version of the form sum; Fin's whole day is included.
        /// </summary>
        public decimal LeerCRx(DateTime Inicio, DateTime Fin, int idfp, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cmd += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cmd += " AND corf_idformapago = " + idfp.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Adds only rows with corf_idticket = 0 for one cut and reembolso value, so amounts linked
        /// to tickets are left out.
        /// </summary>
        public decimal LeerCRxTotalFG(int idcortex, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE corf_idticket = 0 "; //formagenerica
            cmd += " AND corf_idcortex = " + idcortex.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        /// <summary>
        /// Returns one row per payment form of the cut, with its summed amount and catalog
        /// description. The inner join drops rows whose form id has no entry in zzcat33formadepago.
        /// SUM has no ISNULL here, so a cut with no rows yields an empty table rather than a row
        /// holding 0.
        /// </summary>
        public DataTable LeerCRxMostrar(int idcortex, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            cmd += "corf_idformapago, ";
            cmd += "cat_descripcioninterna ";
            cmd += "FROM cortes1formapago ";
            cmd += "INNER JOIN zzcat33formadepago ";
            cmd += "ON corf_idformapago = cat_id ";
            cmd += " WHERE corf_idcortex = " + idcortex.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            cmd += " GROUP BY ";
            cmd += " corf_idformapago, ";
            cmd += " cat_descripcioninterna";
            return ClassC.LeerTablaLocal(cmd);
        }
        /// <summary>
        /// Same grouping for a year and optional month; Mes = 0 groups the whole year.
        /// </summary>
        public DataTable LeerCRxMostrar(int Anio, int Mes, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            cmd += "corf_idformapago, ";
            cmd += "cat_descripcioninterna ";
            cmd += "FROM cortes1formapago ";
            cmd += "INNER JOIN zzcat33formadepago ";
            cmd += "ON corf_idformapago = cat_id ";
            cmd += " WHERE YEAR(corf_fecha) = " + Anio.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            if (Mes > 0) cmd += " AND MONTH(corf_fecha) = " + Mes.ToString();
            cmd += " GROUP BY ";
            cmd += " corf_idformapago, ";
            cmd += " cat_descripcioninterna";
            return ClassC.LeerTablaLocal(cmd);
        }
        /// <summary>
        /// Same grouping for a day range, from Inicio at midnight through 23:59:59 on Fin's day.
        /// </summary>
        public DataTable LeerCRxMostrar(DateTime Inicio, DateTime Fin, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            cmd += "corf_idformapago, ";
            cmd += "cat_descripcioninterna ";
            cmd += "FROM cortes1formapago ";
            cmd += "INNER JOIN zzcat33formadepago ";
            cmd += "ON corf_idformapago = cat_id ";
            cmd += " WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cmd += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            cmd += " GROUP BY ";
            cmd += " corf_idformapago, ";
            cmd += " cat_descripcioninterna";
            return ClassC.LeerTablaLocal(cmd);
        }
        /// <summary>
        /// Reads unsent rows for one branch and terminal in a fixed order so pages can be repeated.
        /// The paging clause depends on the connection name: clocal and cnube get OFFSET/FETCH, and
        /// cnubemy gets LIMIT offset,count. For inicio = 100 and tamanio = 50 these read OFFSET 100
        /// ROWS FETCH NEXT 50 ROWS ONLY and LIMIT 100,50. Any other conexion value, or limite
        /// false, appends nothing, so every matching row is read.
        /// </summary>
        public DataTable LeerCortesFormasCR(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string cmd = "SELECT * ";
            cmd += "FROM cortes1formapago ";
            cmd += "WHERE corf_enviado = 0 ";
            cmd += " AND corf_idsucursal = " + idsucursal.ToString();
            cmd += " AND corf_idterminal = " + idterminal.ToString();
            cmd += " ORDER BY ";
            cmd += " corf_idsucursal ASC, ";
            cmd += " corf_idticket ASC, ";
            cmd += " corf_idtemp ASC ";
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        cmd += " OFFSET " + inicio.ToString() + " ROWS ";
                        cmd += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        cmd += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            // The same conexion string that chose the paging form also picks the connection
            // ClassC.LeerDataTable uses.
            return ClassC.LeerDataTable(cmd,conexion);
        }
        #endregion
        #region dalocal
        /// <summary>
        /// Same delete-then-insert script as InsertCRformas, but for cortes2formapago. Each
        /// fragment already ends in a newline, so plain concatenation keeps statements apart.
        /// corf_enviado is forced to 1, and an empty table yields an empty string.
        /// </summary>
        public string InsertDAformas(DataTable dtCortesFormas)
        {
            string cmd = string.Empty;
            foreach (DataRow row in dtCortesFormas.Rows)
            {
                int idsucursal = Convert.ToInt32(row["corf_idsucursal"]);
                int idterminal = Convert.ToInt32(row["corf_idterminal"]);
                int idticket = Convert.ToInt32(row["corf_idticket"]);
                int idtemp = Convert.ToInt32(row["corf_idtemp"]);
                DateTime fecha = Convert.ToDateTime(row["corf_fecha"]);
                int idformapago = Convert.ToInt32(row["corf_idformapago"]);
                int idmoneda = Convert.ToInt32(row["corf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["corf_tipocambio"], mexico);
                decimal cantidad = Convert.ToDecimal(row["corf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(row["corf_cantidadm1"], mexico);
                int idcortex = Convert.ToInt32(row["corf_idcortex"]);
                int idcortez = Convert.ToInt32(row["corf_idcortez"]);
                int reembolso = Convert.ToInt32(row["corf_reembolso"]);
                int enviado = 1;
                string actualiza = DeleteDAformas(idsucursal, idterminal, idcortex, idticket, idtemp);
                actualiza += InsertDAformasBase(
                    idsucursal, idterminal, idticket, idtemp, fecha, idformapago, idmoneda, tipocambio, cantidad, cantidadm1,
                    idcortex, idcortez, reembolso, enviado);
                cmd += actualiza;
            }
            return cmd;
        }
        /// <summary>
        /// INSERT for cortes2formapago with the same column and placeholder order as
        /// InsertCRformasBase. It ends with a newline so it can be joined directly.
        /// </summary>
        public string InsertDAformasBase(
            int idsucursal, int idterminal, int idticket, int idtemp, DateTime fecha,
            int idformapago, int idmoneda, decimal tipocambio, decimal cantidad, decimal cantidadm1,
            int idcortex, int idcortez, int reembolso, int enviado)
        {
            return string.Format(
                "INSERT cortes2formapago " +
                "(corf_idsucursal, " +
                "corf_idterminal, " +
                "corf_idticket, " +
                "corf_idtemp, " +
                "corf_fecha, " +
                "corf_idformapago, " +
                "corf_idmoneda, " +
                "corf_tipocambio, " +
                "corf_cantidad, " +
                "corf_cantidadm1, " +
                "corf_idcortex, " +
                "corf_idcortez, " +
                "corf_reembolso, " +
                "corf_enviado) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}  " +
                ");" + Environment.NewLine,
                idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                idformapago, idmoneda, tipocambio, cantidad, cantidadm1,
                idcortex, idcortez, reembolso, enviado
                );
        }
        /// <summary>
        /// Sets corf_enviado on every cortes2formapago row with the given corf_idcortez.
        /// </summary>
        public string UpdateDAformas(int idcortez, int enviado)
        {
            System.Text.StringBuilder sbCRFormas = new System.Text.StringBuilder();
            sbCRFormas.AppendLine("UPDATE cortes2formapago SET ");
            sbCRFormas.AppendFormat("corf_enviado = {0} ", enviado).AppendLine();
            sbCRFormas.AppendFormat("WHERE corf_idcortez = {0};", idcortez).AppendLine();
            return sbCRFormas.ToString();
        }
        /// <summary>
        /// Sets the flag on every cortes2formapago row of one branch and terminal, across all cuts.
        /// </summary>
        public string UpdateDAformas(int idsucursal, int idterminal, int enviado)
        {
            System.Text.StringBuilder sbCRFormas = new System.Text.StringBuilder();
            sbCRFormas.AppendLine("UPDATE cortes2formapago SET ");
            sbCRFormas.AppendFormat("corf_enviado = {0} ", enviado).AppendLine();
            sbCRFormas.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            sbCRFormas.AppendFormat("AND corf_idterminal = {0};", idterminal).AppendLine();
            return sbCRFormas.ToString();
        }
        /// <summary>
        /// One UPDATE per row, keyed like DeleteDAformas, so the table given to InsertDAformas
        /// marks exactly the rows that script wrote.
        /// </summary>
        public string UpdateDAformas(DataTable dtCortesFormas, int enviado)
        {
            string cmd = string.Empty;
            foreach (DataRow row in dtCortesFormas.Rows)
            {
                int idsucursal = Convert.ToInt32(row["corf_idsucursal"]);
                int idterminal = Convert.ToInt32(row["corf_idterminal"]);
                int idticket = Convert.ToInt32(row["corf_idticket"]);
                int idcortex = Convert.ToInt32(row["corf_idcortex"]);
                int idtemp = Convert.ToInt32(row["corf_idtemp"]);
                string actualiza = "UPDATE cortes2formapago SET ";
                actualiza += "corf_enviado = {0} ";
                actualiza += "WHERE corf_idsucursal = {1} ";
                actualiza += " AND corf_idterminal = {2} ";
                actualiza += " AND corf_idcortex = {3} ";
                actualiza += " AND corf_idticket = {4} ";
                actualiza += " AND corf_idtemp = {5};" + Environment.NewLine;
                actualiza = string.Format(actualiza, enviado, idsucursal, idterminal, idcortex, idticket, idtemp);
                cmd += actualiza;
            }
            return cmd;
        }
        /// <summary>
        /// Five-column delete for cortes2formapago, ending in a newline like its cortes1formapago
        /// counterpart.
        /// </summary>
        public string DeleteDAformas(
            int idsucursal, int idterminal, int idcortex, int idticket, int idtemp)
        {
            return string.Format(
                "DELETE FROM cortes2formapago " +
                "WHERE corf_idsucursal = {0} " +
                " AND corf_idterminal = {1} " +
                " AND corf_idcortex = {2} " +
                " AND corf_idticket = {3} " +
                " AND corf_idtemp = {4};{5}",
                idsucursal, idterminal, idcortex, idticket, idtemp, Environment.NewLine
            );
        }
        /// <summary>
        /// Sums cortes2formapago for one cut of a branch and terminal and one reembolso value. The
        /// text runs on connection c.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int idcortex, int reembolso, string c)
        {
            System.Text.StringBuilder cmd = new System.Text.StringBuilder();
            cmd.AppendLine("SELECT ");
            cmd.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            cmd.AppendLine("FROM cortes2formapago ");
            cmd.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            cmd.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            cmd.AppendFormat("AND corf_idcortex = {0} ", idcortex).AppendLine();
            cmd.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            return ClassC.LeerDataDecimal(cmd.ToString(), c);
        }
        /// <summary>
        /// Year and optional month sum over cortes2formapago for one reembolso value. Mes = 0 keeps
        /// the whole year.
        /// </summary>
        public decimal LeerDAxTotal(int Anio, int Mes, int reembolso)
        {
            string cmd = "SELECT ";
            cmd += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            cmd += "FROM cortes2formapago ";
            cmd += "WHERE YEAR(corf_fecha) = " + Anio.ToString();
            cmd += " AND corf_reembolso = " + reembolso.ToString();
            if (Mes > 0) cmd += " AND MONTH(corf_fecha) = " + Mes.ToString();
            return ClassC.LeerDecimalLocal(cmd);
        }
        #endregion
    }
}
