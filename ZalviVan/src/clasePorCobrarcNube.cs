/*
 * Builds SELECT statements for the porcobrar and porcobrarhistorial tables as plain strings and
 * hands each to a claseConexion instance, which returns a DataTable or a single decimal. Two
 * parallel classes expose the same method set. The first writes T-SQL (BETWEEN ranges,
 * OFFSET/FETCH, DECLARE) and reads through LeerTablaNube. The second writes MySQL (DATE()
 * comparisons, LIMIT offset,count) and reads through the methods ending in My. Filter values are
 * concatenated into the SQL text, option arguments are compared against fixed labels, and a label
 * matching no case adds no clause; the LeerSigIdTempPorCobrarHist methods run nothing and return
 * SQL text for a caller to embed.
 */
using System;
using System.Collections.Generic;

namespace ZalviVan
{
    public class clasePorCobrarcNube
    {
        /// <summary>
        /// Each instance creates its own connection helper, and every query of this class runs
        /// through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public clasePorCobrarcNube() { }

        /// <summary>
        /// Assembles one query clause by clause in a fixed order: WHERE filters first, then ORDER
        /// BY, direction and paging, since SQL requires that order. Option strings that match no
        /// case are skipped rather than rejected.
        /// </summary>
        public System.Data.DataTable LeerPorCobrar(List<int> IdsCliente,
            int IdVendedor, string FechaReporte, DateTime FechaInicio,
            DateTime FechaFin, string Documento, string Filtro,
            string Moneda, int IdMoneda1, int IdMoneda2, string Orden,
            string Modo, bool limite, int inicio, int tamanio)
        {
            //Inicio
            //Primera parte
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrar ";
            // xco_id > 0 is a base condition so that every later filter can start with AND,
            // whichever filters end up added.
            sql = sql + "WHERE xco_id > 0 ";

            //Fecha
            switch (FechaReporte)
            {
                case "FECHA DE DOCUMENTO":
                    // The end bound gets 23:59:59 appended so rows timestamped during the last day
                    // still fall inside BETWEEN; the start bound has no time and so begins at
                    // midnight.
                    sql = sql + " AND (xco_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    sql = sql + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    break;
                case "FECHA DE VENCIMIENTO":
                    sql = sql + " AND (xco_fechavencimiento BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    sql = sql + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    break;
            }
            //Cliente
            if (IdsCliente.Count > 0)
            {
                // Starting from "0" lets every id be appended with a leading comma; for ids 4 and
                // 9 the string grows to "0,4,9" and Substring(2) strips the "0," to give "4,9". A
                // non-empty list always yields at least three characters, so the cut always runs
                // here.
                string Cadena = "0";
                foreach (int IdCliente in IdsCliente)
                {
                    Cadena = Cadena + "," + IdCliente.ToString();
                }
                if (Cadena.Length > 2) { Cadena = Cadena.Substring(2); }
                sql = sql + " AND xco_idcliente IN(" + Cadena + ") ";
            }
            //Vendedor
            if (IdVendedor > 0)
            {
                sql = sql + " AND xco_idvendedor = " + IdVendedor.ToString() + " ";
            }
            //Documentos
            string documento;
            // The IN list always begins with this literal, so it is never empty; when Documento
            // matches none of the cases below, only this literal is in the list and the other
            // document types are excluded.
            documento = "'zacarias'";
            switch (Documento)
            {
                case "TODO":
                    documento = documento + ",'facturas','tickets','otros'";
                    break;
                case "FACTURAS Y TICKETS":
                    documento = documento + ",'facturas','tickets'";
                    break;
                case "FACTURAS":
                    documento = documento + ",'facturas'";
                    break;
                case "TICKETS":
                    documento = documento + ",'tickets'";
                    break;
                case "OTROS":
                    documento = documento + ",'otros'";
                    break;
            }
            sql = sql + " AND xco_documento IN(" + documento + ") ";
            //Saldo
            switch (Filtro)
            {
                case "CON SALDO":
                    sql = sql + " AND xco_saldo > 0 ";
                    break;
                case "PAGADO":
                    sql = sql + " AND xco_saldo = 0 ";
                    break;
                case "VENCIDO":
                    sql = sql + " AND xco_vencido = 1 ";
                    break;
                case "TODO":
                    break;
            }
            //Moneda
            switch (Moneda)
            {
                case "1":
                    sql = sql + " AND xco_idmoneda = " + IdMoneda1.ToString();
                    break;
                case "2":
                    sql = sql + " AND xco_idmoneda = " + IdMoneda2.ToString();
                    break;
                case "0":
                    break;
            }
            //Orden
            switch (Orden)
            {
                case "CLIENTE":
                    sql = sql + " ORDER BY xco_nombrecliente ";
                    break;
                case "VENDEDOR":
                    sql = sql + " ORDER BY xco_nombrevendedor ";
                    break;
                case "FECHA DOCUMENTO":
                    sql = sql + " ORDER BY xco_fecha ";
                    break;
                case "FECHA VENCIMIENTO":
                    sql = sql + " ORDER BY xco_fechavencimiento ";
                    break;
                case "TOTAL":
                    sql = sql + " ORDER BY xco_totalcargos ";
                    break;
                case "SALDO":
                    sql = sql + " ORDER BY xco_saldo ";
                    break;
            }
            //Modo 
            switch (Modo)
            {
                case "ASCENDENTE":
                    sql = sql + " ASC ";
                    break;
                case "DESCENDENTE":
                    sql = sql + " DESC ";
                    break;
            }
            //Limite
            if (limite)
            {
                sql = sql + " OFFSET " + inicio.ToString() + " ROWS ";
                sql = sql + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(sql);
        }
        /// <summary>
        /// Returns only the xco_id values of one client's documents in a date range, oldest first.
        /// Unlike LeerPorCobrar it matches the currency by the text column xco_moneda rather than
        /// by id, and its balance labels are lowercase.
        /// </summary>
        public System.Data.DataTable LeerIdsVentasReporte(int IdCliente,
            DateTime FechaInicio, DateTime FechaFin, string Moneda,
            string Saldo)
        {
            //Inicio
            //Primera parte
            string sql = "SELECT ";
            sql = sql + "xco_id ";
            sql = sql + "FROM porcobrar ";
            //Fecha
            sql = sql + "WHERE xco_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sql = sql + "AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            //Cliente
            sql = sql + "AND xco_idcliente = " + IdCliente.ToString();
            //Moneda
            sql = sql + " AND xco_moneda = '" + (Moneda ?? "").Replace("'", "''") + "' ";
            //Saldo
            switch (Saldo)
            {
                case "consaldo":
                    sql = sql + " AND xco_saldo > 0 ";
                    break;
                case "pagadas":
                    sql = sql + " AND xco_saldo = 0 ";
                    break;
                case "todos":
                    break;
            }
            sql = sql + " ORDER BY xco_fecha ASC";

            return ClassC.LeerTablaNube(sql);
        }
        /// <summary>
        /// Returns every history row of one receivable, in whatever order the database yields them,
        /// since no ORDER BY is given.
        /// </summary>
        public System.Data.DataTable LeerPorCobrarHistorial(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();

            return ClassC.LeerTablaNube(sql);
        }
        /// <summary>
        /// Narrows the history to the single entry of that receivable whose xcoh_idtemp equals
        /// IdTemp.
        /// </summary>
        public System.Data.DataTable LeerPorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql = sql + " AND xcoh_idtemp = " + IdTemp.ToString();

            return ClassC.LeerTablaNube(sql);
        }
        /// <summary>
        /// Sums xcoh_abono over all history entries of the receivable except the one with IdTemp,
        /// giving the amount paid through the other entries; LeerDecimalNube turns the single
        /// result into a decimal.
        /// </summary>
        public Decimal LeerPorCobrarHistorialAbonosNoSel(long IdPorCobrar, int IdTemp)
        {
            string sql = "SELECT ";
            sql = sql + "SUM(xcoh_abono) AS xcoh_abono ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql = sql + " AND xcoh_idtemp NOT IN(" + IdTemp.ToString() + ")";

            return ClassC.LeerDecimalNube(sql);
        }
        /// <summary>
        /// Skips entries with xcoh_idtemp of 1 or less and returns the rest in idtemp order, so the
        /// report lists entries in the sequence their temp ids were assigned.
        /// </summary>
        public System.Data.DataTable LeerPorCobrarHistorialReporte(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql = sql + " AND xcoh_idtemp > 1 ";
            sql = sql + "ORDER BY xcoh_idtemp ASC";

            return ClassC.LeerTablaNube(sql);
        }
        /// <summary>
        /// Looks up the latest date of a positive payment for a client across all of its
        /// receivables.
        /// </summary>
        public DateTime LeerUltimoAbono(int IdCliente)
        {
            // 1900/01/01 is the fallback returned when no date can be read.
            DateTime result = Convert.ToDateTime("1900/01/01");
            string sql = "SELECT ";
            sql = sql + "MAX(xcoh_fecha) AS xcoh_fecha ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idcliente = " + IdCliente.ToString();
            sql = sql + " AND xcoh_abono > 0";
            // For a client without payments MAX returns NULL, and Convert.ToDateTime on DBNull
            // throws InvalidCastException; that exception, like any other raised inside the try,
            // is swallowed so the fallback date is returned.
            try
            {
                result = Convert.ToDateTime(ClassC.LeerTablaNube(sql).Rows[0]["xcoh_fecha"]);
            }
            catch (Exception)
            {

            }
            return result;
        }
        public string LeerSigIdTempPorCobrarHist(long idporcobrar, string variable)
        {
            string sql = "DECLARE " + variable + " BIGINT; " + Environment.NewLine;
            sql = sql + "SET " + variable + " = ";
            sql = sql + " (SELECT MAX(xcoh_idtemp) + 1 AS xcoh_idtemp FROM porcobrarhistorial WHERE xcoh_idporcobrar = " + idporcobrar.ToString() + "); " + Environment.NewLine;
            return sql;
        }
        /// <summary>
        /// Returns the distinct ids of clients that have at least one receivable with a positive
        /// balance, optionally limited to the given ids.
        /// </summary>
        public System.Data.DataTable LeerClientesConSaldo(List<int> IdsCliente)
        {
            //Inicio
            //Primera parte
            string sql = "SELECT DISTINCT ";
            sql = sql + "xco_idcliente ";
            sql = sql + "FROM porcobrar ";
            //Saldo
            sql = sql + "WHERE xco_saldo > 0 ";
            //Cliente
            if (IdsCliente.Count > 0)
            {
                // Unlike in LeerPorCobrar, the leading "0" is kept here, so ids 4 and 9 produce
                // IN(0,4,9).
                string Cadena = "0";
                foreach (int IdCliente in IdsCliente)
                {
                    Cadena = Cadena + "," + IdCliente.ToString();
                }
                sql = sql + " AND xco_idcliente IN(" + Cadena + ")";
            }
            return ClassC.LeerTablaNube(sql);
        }
        /// <summary>
        /// Reads five columns of every receivable with no filter, sorted by xco_sucursal so rows of
        /// the same branch come together.
        /// </summary>
        public System.Data.DataTable LeerPorCobrarReporte()
        {
            string sql = "SELECT ";
            sql = sql + "xco_idcliente, ";
            sql = sql + "xco_nombrecliente, ";
            sql = sql + "xco_moneda, ";
            sql = sql + "xco_saldo, ";
            sql = sql + "xco_sucursal ";
            sql = sql + "FROM porcobrar ";
            sql = sql + "ORDER BY xco_sucursal ASC";
            return ClassC.LeerTablaNube(sql);
        }
    }

    /// <summary>
    /// Mirrors clasePorCobrarcNube method for method in MySQL syntax, running every query through
    /// the claseConexion methods that end in My.
    /// </summary>
    public class clasePorCobrarcNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public clasePorCobrarcNubeMy() { }

        /// <summary>
        /// Uses the same clause order and option labels as the T-SQL version; only the date range
        /// and the paging syntax differ.
        /// </summary>
        public System.Data.DataTable LeerPorCobrar(List<int> IdsCliente,
            int IdVendedor, string FechaReporte, DateTime FechaInicio,
            DateTime FechaFin, string Documento, string Filtro,
            string Moneda, int IdMoneda1, int IdMoneda2, string Orden,
            string Modo, bool limite, int inicio, int tamanio)
        {
            //Inicio
            //Primera parte
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrar ";
            sql = sql + "WHERE xco_id > 0 ";

            //Fecha
            switch (FechaReporte)
            {
                case "FECHA DE DOCUMENTO":
                    // DATE() drops the time part, so comparing with >= and <= against plain day
                    // strings includes the whole first and the whole last day.
                    sql = sql + " AND (DATE(xco_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    sql = sql + " AND DATE(xco_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "') ";
                    break;
                case "FECHA DE VENCIMIENTO":
                    sql = sql + " AND (DATE(xco_fechavencimiento) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    sql = sql + " AND DATE(xco_fechavencimiento) <= '" + FechaFin.ToString("yyyy-MM-dd") + "') ";
                    break;
            }
            //Cliente
            if (IdsCliente.Count > 0)
            {
                string Cadena = "0";
                foreach (int IdCliente in IdsCliente)
                {
                    Cadena = Cadena + "," + IdCliente.ToString();
                }
                if (Cadena.Length > 2) { Cadena = Cadena.Substring(2); }
                sql = sql + " AND xco_idcliente IN(" + Cadena + ") ";
            }
            //Vendedor
            if (IdVendedor > 0)
            {
                sql = sql + " AND xco_idvendedor = " + IdVendedor.ToString() + " ";
            }
            //Documentos
            string documento;
            documento = "'zacarias'";

            switch (Documento)
            {
                case "TODO":
                    documento = documento + ",'facturas','tickets','otros'";
                    break;
                case "FACTURAS Y TICKETS":
                    documento = documento + ",'facturas','tickets'";
                    break;
                case "FACTURAS":
                    documento = documento + ",'facturas'";
                    break;
                case "TICKETS":
                    documento = documento + ",'tickets'";
                    break;
                case "OTROS":
                    documento = documento + ",'otros'";
                    break;
            }
            sql = sql + " AND xco_documento IN(" + documento + ") ";
            //Saldo
            switch (Filtro)
            {
                case "CON SALDO":
                    sql = sql + " AND xco_saldo > 0 ";
                    break;
                case "PAGADO":
                    sql = sql + " AND xco_saldo = 0 ";
                    break;
                case "VENCIDO":
                    sql = sql + " AND xco_vencido = 1 ";
                    break;
                case "TODO":
                    break;
            }
            //Moneda
            switch (Moneda)
            {
                case "1":
                    sql = sql + " AND xco_idmoneda = " + IdMoneda1.ToString();
                    break;
                case "2":
                    sql = sql + " AND xco_idmoneda = " + IdMoneda2.ToString();
                    break;
                case "0":
                    break;
            }
            //Orden
            switch (Orden)
            {
                case "CLIENTE":
                    sql = sql + " ORDER BY xco_nombrecliente ";
                    break;
                case "VENDEDOR":
                    sql = sql + " ORDER BY xco_nombrevendedor ";
                    break;
                case "FECHA DOCUMENTO":
                    sql = sql + " ORDER BY xco_fecha ";
                    break;
                case "FECHA VENCIMIENTO":
                    sql = sql + " ORDER BY xco_fechavencimiento ";
                    break;
                case "TOTAL":
                    sql = sql + " ORDER BY xco_totalcargos ";
                    break;
                case "SALDO":
                    sql = sql + " ORDER BY xco_saldo ";
                    break;
            }
            //Modo 
            switch (Modo)
            {
                case "ASCENDENTE":
                    sql = sql + " ASC ";
                    break;
                case "DESCENDENTE":
                    sql = sql + " DESC ";
                    break;
            }
            //Limite
            if (limite)
            {
                // MySQL's LIMIT offset,count form: inicio 20 and tamanio 10 skip 20 rows and
                // return the next 10. MySQL accepts LIMIT without an ORDER BY, though the row
                // order is then not fixed.
                sql = sql + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Same result set as the T-SQL LeerIdsVentasReporte, with the day range checked through
        /// DATE().
        /// </summary>
        public System.Data.DataTable LeerIdsVentasReporte(int IdCliente,
            DateTime FechaInicio, DateTime FechaFin, string Moneda,
            string Saldo)
        {
            //Inicio
            //Primera parte
            string sql = "SELECT ";
            sql = sql + "xco_id ";
            sql = sql + "FROM porcobrar ";
            //Fecha
            sql = sql + "WHERE DATE(xco_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sql = sql + "AND DATE(xco_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            //Cliente
            sql = sql + "AND xco_idcliente = " + IdCliente.ToString();
            //Moneda
            sql = sql + " AND xco_moneda = '" + (Moneda ?? "").Replace("\\", "\\\\").Replace("'", "''") + "' ";
            //Saldo
            switch (Saldo)
            {
                case "consaldo":
                    sql = sql + " AND xco_saldo > 0 ";
                    break;
                case "pagadas":
                    sql = sql + " AND xco_saldo = 0 ";
                    break;
                case "todos":
                    break;
            }
            sql = sql + " ORDER BY xco_fecha ASC";

            return ClassC.LeerTablaNubeMy(sql);
        }

        public System.Data.DataTable LeerPorCobrarHistorial(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();

            return ClassC.LeerTablaNubeMy(sql);
        }

        public System.Data.DataTable LeerPorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql = sql + " AND xcoh_idtemp = " + IdTemp.ToString();

            return ClassC.LeerTablaNubeMy(sql);
        }

        public System.Data.DataTable LeerPorCobrarHistorialReporte(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql = sql + " AND xcoh_idtemp > 1 ";
            sql = sql + "ORDER BY xcoh_idtemp ASC";

            return ClassC.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Same sum of the other entries' payments as in the T-SQL class, read through
        /// LeerDecimalNubeMy.
        /// </summary>
        public Decimal LeerPorCobrarHistorialAbonosNoSel(long IdPorCobrar, int IdTemp)
        {
            string sql = "SELECT ";
            sql = sql + "SUM(xcoh_abono) AS xcoh_abono ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql = sql + " AND xcoh_idtemp NOT IN(" + IdTemp.ToString() + ")";

            return ClassC.LeerDecimalNubeMy(sql);
        }

        /// <summary>
        /// As in the T-SQL version, returns the fallback date 1900/01/01 whenever the read or the
        /// conversion throws.
        /// </summary>
        public DateTime LeerUltimoAbono(int IdCliente)
        {
            DateTime result = Convert.ToDateTime("1900/01/01");
            string sql = "SELECT ";
            sql = sql + "MAX(xcoh_fecha) AS xcoh_fecha ";
            sql = sql + "FROM porcobrarhistorial ";
            sql = sql + "WHERE xcoh_idcliente = " + IdCliente.ToString();
            sql = sql + " AND xcoh_abono > 0";
            try
            {
                result = Convert.ToDateTime(ClassC.LeerTablaNubeMy(sql).Rows[0]["xcoh_fecha"]);
            }
            catch (Exception)
            {

            }
            return result;
        }

        public string LeerSigIdTempPorCobrarHist(long idporcobrar, string variable)
        {
            string sql = "SET " + variable + " = ";
            sql = sql + "(SELECT MAX(xcoh_idtemp) + 1 AS xcoh_idtemp FROM porcobrarhistorial WHERE xcoh_idporcobrar = " + idporcobrar.ToString() + "); " + Environment.NewLine;
            return sql;
        }

        public System.Data.DataTable LeerClientesConSaldo(List<int> IdsCliente)
        {
            //Inicio
            //Primera parte
            string sql = "SELECT DISTINCT ";
            sql = sql + "xco_idcliente ";
            sql = sql + "FROM porcobrar ";
            //Saldo
            sql = sql + "WHERE xco_saldo > 0 ";
            //Cliente
            if (IdsCliente.Count > 0)
            {
                // The leading "0" stays in the IN list here as well.
                string Cadena = "0";
                foreach (int IdCliente in IdsCliente)
                {
                    Cadena = Cadena + "," + IdCliente.ToString();
                }
                sql = sql + " AND xco_idcliente IN(" + Cadena + ")";
            }
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Same unfiltered five-column listing sorted by branch as the T-SQL LeerPorCobrarReporte.
        /// </summary>
        public System.Data.DataTable LeerPorCobrarReporte()
        {
            string sql = "SELECT ";
            sql = sql + "xco_idcliente, ";
            sql = sql + "xco_nombrecliente, ";
            sql = sql + "xco_moneda, ";
            sql = sql + "xco_saldo, ";
            sql = sql + "xco_sucursal ";
            sql = sql + "FROM porcobrar ";
            sql = sql + "ORDER BY xco_sucursal ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
    }
}
