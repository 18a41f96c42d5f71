/*
 * Writes, deletes and totals payment rows in three parallel cloud tables, cortesxabonosapartado,
 * cortesxabonosdomicilio and cortesxabonosfacturas, whose inserts fill the same nineteen columns
 * under the prefixes aapa_, adom_ and acfd_. Inserts and deletes build parameterized SqlCommand
 * objects and hand them to ClassC.EjecutarComandoNube, passing its bool back. Reads build plain
 * SQL text by appending integers and formatted dates, then pass it to ClassC.LeerTablaNube or
 * ClassC.LeerDecimalNube. Every sum and grouped read counts only rows with status 1, adds
 * cantidadm1 rather than cantidad, and always filters by branch. A terminal of zero or less drops
 * the terminal filter, so the whole branch is summed. Rows are narrowed by cut (idcortex), by year
 * with an optional month, or by an inclusive date range; no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        //ABONOS APARTADOS
        public bool InsertAbonoApartado(int IdAbono,int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia,int idcortex,int idcortez,int Statuss)
        {
            // Inserts one payment row. The row id is taken from IdAbono as given, and nothing here
            // generates or checks it, so the caller decides which id the row gets.
            SqlCommand MiComandoSQL = new SqlCommand("INSERT cortesxabonosapartado " +
            "(aapa_id, " +
            "aapa_idsucursal, " +
            "aapa_idterminal, " +
            "aapa_fecha, " +
            "aapa_idcliente, " +
            "aapa_cliente, " +
            "aapa_idusuario, " +
            "aapa_usuario, " +
            "aapa_idformapago, " +
            "aapa_formapago, " +
            "aapa_idmoneda, " +
            "aapa_moneda, " +
            "aapa_tipocambio, " +
            "aapa_cantidad, " +
            "aapa_cantidadm1, " +
            "aapa_referencia, " +
            "aapa_idcortex, " +
            "aapa_idcortez, " +
            "aapa_status) " +
            "VALUES " +
             "(@aapa_id, " +
             "@aapa_idsucursal, " +
             "@aapa_idterminal, " +
             "@aapa_fecha, " +
             "@aapa_idcliente, " +
             "@aapa_cliente, " +
             "@aapa_idusuario, " +
             "@aapa_usuario, " +
             "@aapa_idformapago, " +
             "@aapa_formapago, " +
             "@aapa_idmoneda, " +
             "@aapa_moneda, " +
             "@aapa_tipocambio, " +
             "@aapa_cantidad, " +
             "@aapa_cantidadm1, " +
             "@aapa_referencia, " +
             "@aapa_idcortex, " +
             "@aapa_idcortez, " +
             "@aapa_status)");
            // AddWithValue takes each SQL type from the CLR value. The ints, DateTime and decimals
            // go over typed, and TipoCambio goes as text because it arrives as a string.
            MiComandoSQL.Parameters.AddWithValue("@aapa_id", IdAbono);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idsucursal", idsucursal);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idterminal", idterminal);
            // fecha is stored with its time of day. The date-range reads compare against this full
            // value, and the year/month reads take YEAR and MONTH of it.
            MiComandoSQL.Parameters.AddWithValue("@aapa_fecha", fecha);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idcliente", idcliente);
            MiComandoSQL.Parameters.AddWithValue("@aapa_cliente", Cliente);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idusuario", IdUsuario);
            MiComandoSQL.Parameters.AddWithValue("@aapa_usuario", Usuario);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idformapago", IdFormaPago);
            MiComandoSQL.Parameters.AddWithValue("@aapa_formapago", FormaPago);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idmoneda", IdMoneda);
            MiComandoSQL.Parameters.AddWithValue("@aapa_moneda", Moneda);
            MiComandoSQL.Parameters.AddWithValue("@aapa_tipocambio", TipoCambio);
            // Both the raw Cantidad and CantidadM1 are stored, but every sum in this class adds
            // only cantidadm1. A row with the wrong CantidadM1 therefore shows up wrong in all
            // totals, even if Cantidad is right.
            MiComandoSQL.Parameters.AddWithValue("@aapa_cantidad", Cantidad);
            MiComandoSQL.Parameters.AddWithValue("@aapa_cantidadm1", CantidadM1);
            MiComandoSQL.Parameters.AddWithValue("@aapa_referencia", Referencia);
            // Both cut ids are stored, but the reads here filter only on aapa_idcortex. idcortez
            // is written by this method and not queried by any method shown.
            MiComandoSQL.Parameters.AddWithValue("@aapa_idcortex", idcortex);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idcortez", idcortez);
            // Statuss is stored as given. Only rows saved with status 1 are counted by the sums
            // and grouped reads, so a row inserted with any other value stays in the table but is
            // left out of every total.
            MiComandoSQL.Parameters.AddWithValue("@aapa_status", Statuss);
            // The result is whatever ClassC.EjecutarComandoNube returns for this command; this
            // method adds no checks of its own.
            return ClassC.EjecutarComandoNube(MiComandoSQL);
        }
        public bool DeleteAbonoApartadoX(int idsucursal, int idterminal, int IdAbono)
        {
            // Deletes by id, branch and terminal together, whatever the row's status. Because all
            // three must match, the same IdAbono stored under another terminal or branch is left
            // alone. Here idterminal 0 matches only rows saved with terminal 0, unlike the sum
            // reads, where 0 means every terminal.
            SqlCommand MiComandoSQL = new SqlCommand("DELETE FROM cortesxabonosapartado " +
            "WHERE aapa_id = @aapa_id" +
            " AND aapa_idsucursal = @aapa_idsucursal" +
            " AND aapa_idterminal = @aapa_idterminal");
            MiComandoSQL.Parameters.AddWithValue("@aapa_id", IdAbono);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idsucursal", idsucursal);
            MiComandoSQL.Parameters.AddWithValue("@aapa_idterminal", idterminal);
            return ClassC.EjecutarComandoNube(MiComandoSQL);
        }
        public DataTable LeerAbonoApartadoXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            // Reads whole rows for the same id/branch/terminal triple the delete uses. Only ints
            // are appended, so IdAbono 7, branch 2, terminal 3 gives "WHERE aapa_id = 7 AND
            // aapa_idsucursal = 2 AND aapa_idterminal = 3".
            String QuerySQL; QuerySQL = "SELECT * ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_id = " + IdAbono;
            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(QuerySQL);
        }
        public decimal LeerAbonoApartadoX(int idsucursal,int idterminal,int idcortex,int idfp)
        {
            // Sums cantidadm1 for one cut and one form-of-payment id within a branch.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosapartado ";
            // The status filter comes first, so every condition appended after it can start with "
            // AND".
            QuerySQL += "WHERE aapa_status = 1 ";
            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_idcortex = " + idcortex;
            QuerySQL += " AND aapa_idformapago = " + idfp;
            // With idterminal 3, only terminal 3 is summed. With 0 or a negative value, all
            // terminals of the branch under this cut are added together.
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            // SQL SUM gives NULL when no row matches, so the value returned for an empty match is
            // whatever LeerDecimalNube makes of NULL.
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            // Same filters as LeerAbonoApartadoX but with no payment filter. For fp 1 rows of 200
            // and 100 and an fp 2 row of 50 in one cut, this returns 350.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";
            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_idcortex = " + idcortex;
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, int anio,int mes)
        {
            // YEAR(aapa_fecha) = anio always applies, and the month is added only when mes > 0.
            // mes 0 sums the whole year, while mes 4 sums only April of that year. Since MONTH
            // returns 1 to 12, a larger mes matches no row.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";
            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND YEAR(aapa_fecha) = " + anio;
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                QuerySQL += " AND MONTH(aapa_fecha) = " + mes;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, DateTime inicio,DateTime fin)
        {
            // The range covers whole days. inicio is cut to its date, so SQL reads it as midnight,
            // and an inicio at 15:30 still starts at 00:00 of that day.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";
            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            // fin is pushed to 23:59:59 of its own day, so the same day passed as inicio and fin
            // covers that day. If fin is earlier than inicio, BETWEEN matches nothing.
            QuerySQL += " AND '"+fin.ToString("yyyy-MM-dd") +" 23:59:59' ";
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoApartadoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            // Sums the cut's status-1 payments made with any form of payment other than idfp.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";
            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_idcortex = " + idcortex;
            // NOT IN with a single value acts like <> idfp. With fp 1 at 300 and the rest at 150,
            // this returns 150 and the Total overload returns 450. A row with a NULL
            // aapa_idformapago is counted by neither this nor LeerAbonoApartadoX, because the
            // comparison is unknown.
            QuerySQL += " AND aapa_idformapago NOT IN(" + idfp + ") ";
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            // Returns one row per distinct form-of-payment id, form-of-payment name and client
            // name, each with its summed cantidadm1 for the cut. Two cash payments of 100 and 50
            // by one client plus one card payment of 80 give two rows: 150 and 80.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            QuerySQL += "aapa_idformapago, ";
            QuerySQL += "aapa_formapago, ";
            // The grouping uses the stored client name, not aapa_idcliente. Two clients saved with
            // the same name merge into one line, and one client saved under two spellings splits
            // into two.
            QuerySQL += "aapa_cliente ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";

            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_idcortex = " + idcortex;
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            // SQL requires every non-aggregated column of the SELECT to be listed here too, so a
            // column added to the select list must also be added to this GROUP BY.
            QuerySQL += " GROUP BY ";
            QuerySQL += " aapa_idformapago, ";
            QuerySQL += " aapa_formapago, ";
            QuerySQL += " aapa_cliente ";

            // The query has no ORDER BY, so the order of the returned rows is not fixed by it.
            return ClassC.LeerTablaNube(QuerySQL);
        }
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            // Same grouping as the per-cut overload, filtered by year and by month only when mes >
            // 0, as in the year/month total.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            QuerySQL += "aapa_idformapago, ";
            QuerySQL += "aapa_formapago, ";
            QuerySQL += "aapa_cliente ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";

            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND YEAR(aapa_fecha) = " + anio;
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                QuerySQL += " AND MONTH(aapa_fecha) = " + mes;
            }
            QuerySQL += " GROUP BY ";
            QuerySQL += " aapa_idformapago, ";
            QuerySQL += " aapa_formapago, ";
            QuerySQL += " aapa_cliente ";

            return ClassC.LeerTablaNube(QuerySQL);
        }
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Same grouping, limited to the inclusive date range of the DateTime total: from
            // midnight of inicio's day to 23:59:59 of fin's day.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            QuerySQL += "aapa_idformapago, ";
            QuerySQL += "aapa_formapago, ";
            QuerySQL += "aapa_cliente ";
            QuerySQL += "FROM cortesxabonosapartado ";
            QuerySQL += "WHERE aapa_status = 1 ";

            QuerySQL += " AND aapa_idsucursal = " + idsucursal;
            QuerySQL += " AND aapa_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QuerySQL += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                QuerySQL += " AND aapa_idterminal = " + idterminal;
            }
            QuerySQL += " GROUP BY ";
            QuerySQL += " aapa_idformapago, ";
            QuerySQL += " aapa_formapago, ";
            QuerySQL += " aapa_cliente ";

            return ClassC.LeerTablaNube(QuerySQL);
        }

        //ABONOS DOMICILIO
        public bool InsertAbonoDomicilio(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Same insert as the apartado one, written to cortesxabonosdomicilio with adom_
            // columns. The caller supplies the id and a status, and only status 1 counts in the
            // domicilio sums.
            SqlCommand MiComandoSQL = new SqlCommand("INSERT cortesxabonosdomicilio " +
            "(adom_id, " +
            "adom_idsucursal, " +
            "adom_idterminal, " +
            "adom_fecha, " +
            "adom_idcliente, " +
            "adom_cliente, " +
            "adom_idusuario, " +
            "adom_usuario, " +
            "adom_idformapago, " +
            "adom_formapago, " +
            "adom_idmoneda, " +
            "adom_moneda, " +
            "adom_tipocambio, " +
            "adom_cantidad, " +
            "adom_cantidadm1, " +
            "adom_referencia, " +
            "adom_idcortex, " +
            "adom_idcortez, " +
            "adom_status) " +
            "VALUES " +
             "(@adom_id, " +
             "@adom_idsucursal, " +
             "@adom_idterminal, " +
             "@adom_fecha, " +
             "@adom_idcliente, " +
             "@adom_cliente, " +
             "@adom_idusuario, " +
             "@adom_usuario, " +
             "@adom_idformapago, " +
             "@adom_formapago, " +
             "@adom_idmoneda, " +
             "@adom_moneda, " +
             "@adom_tipocambio, " +
             "@adom_cantidad, " +
             "@adom_cantidadm1, " +
             "@adom_referencia, " +
             "@adom_idcortex, " +
             "@adom_idcortez, " +
             "@adom_status)");
            MiComandoSQL.Parameters.AddWithValue("@adom_id", IdAbono);
            MiComandoSQL.Parameters.AddWithValue("@adom_idsucursal", idsucursal);
            MiComandoSQL.Parameters.AddWithValue("@adom_idterminal", idterminal);
            // The time of day in fecha is kept, and the date-range reads compare against it.
            MiComandoSQL.Parameters.AddWithValue("@adom_fecha", fecha);
            MiComandoSQL.Parameters.AddWithValue("@adom_idcliente", idcliente);
            MiComandoSQL.Parameters.AddWithValue("@adom_cliente", Cliente);
            MiComandoSQL.Parameters.AddWithValue("@adom_idusuario", IdUsuario);
            MiComandoSQL.Parameters.AddWithValue("@adom_usuario", Usuario);
            MiComandoSQL.Parameters.AddWithValue("@adom_idformapago", IdFormaPago);
            MiComandoSQL.Parameters.AddWithValue("@adom_formapago", FormaPago);
            MiComandoSQL.Parameters.AddWithValue("@adom_idmoneda", IdMoneda);
            MiComandoSQL.Parameters.AddWithValue("@adom_moneda", Moneda);
            MiComandoSQL.Parameters.AddWithValue("@adom_tipocambio", TipoCambio);
            MiComandoSQL.Parameters.AddWithValue("@adom_cantidad", Cantidad);
            // Only adom_cantidadm1 is summed by the domicilio reads; adom_cantidad is stored
            // alongside it.
            MiComandoSQL.Parameters.AddWithValue("@adom_cantidadm1", CantidadM1);
            MiComandoSQL.Parameters.AddWithValue("@adom_referencia", Referencia);
            MiComandoSQL.Parameters.AddWithValue("@adom_idcortex", idcortex);
            MiComandoSQL.Parameters.AddWithValue("@adom_idcortez", idcortez);
            MiComandoSQL.Parameters.AddWithValue("@adom_status", Statuss);
            // Returns ClassC.EjecutarComandoNube's result unchanged.
            return ClassC.EjecutarComandoNube(MiComandoSQL);
        }
        public bool DeleteAbonoDomicilioX(int idsucursal, int idterminal, int IdAbono)
        {
            // All three values must match, so the same IdAbono under another terminal or branch
            // survives. Rows are removed whatever their status.
            SqlCommand MiComandoSQL = new SqlCommand("DELETE FROM cortesxabonosdomicilio " +
            "WHERE adom_id = @adom_id" +
            " AND adom_idsucursal = @adom_idsucursal" +
            " AND adom_idterminal = @adom_idterminal");
            MiComandoSQL.Parameters.AddWithValue("@adom_id", IdAbono);
            MiComandoSQL.Parameters.AddWithValue("@adom_idsucursal", idsucursal);
            MiComandoSQL.Parameters.AddWithValue("@adom_idterminal", idterminal);
            return ClassC.EjecutarComandoNube(MiComandoSQL);
        }
        public DataTable LeerAbonoDomicilioXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            // Reads rows for the id/branch/terminal triple; a terminal of 0 here means terminal 0,
            // not all terminals.
            String QuerySQL; QuerySQL = "SELECT * ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_id = " + IdAbono;
            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND adom_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(QuerySQL);
        }
        public decimal LeerAbonoDomicilioX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            // Per-cut, per-payment sum of adom_cantidadm1 over status-1 rows of one branch.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";
            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND adom_idcortex = " + idcortex;
            QuerySQL += " AND adom_idformapago = " + idfp;
            // A terminal of zero or less widens the sum to every terminal in the branch for this
            // cut.
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, int idcortex)
        {
            // Per-cut total over all forms of payment. It equals the per-payment sums added across
            // every non-null form-of-payment id.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";
            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND adom_idcortex = " + idcortex;
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            // The year always applies. mes 0 keeps the whole year, and mes 1 to 12 narrows it to
            // that month.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";
            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND YEAR(adom_fecha) = " + anio;
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                QuerySQL += " AND MONTH(adom_fecha) = " + mes;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Whole-day range from inicio's date at midnight to 23:59:59 of fin's date.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";
            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND adom_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            // Because the time is fixed at 23:59:59 of fin's day, passing the same day for both
            // bounds sums that day alone.
            QuerySQL += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoDomicilioXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            // Sum of every form of payment except idfp for the cut.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";
            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND adom_idcortex = " + idcortex;
            // A single value in NOT IN means "not equal". Rows with a NULL adom_idformapago are
            // left out here and in the per-payment sum alike.
            QuerySQL += " AND adom_idformapago NOT IN(" + idfp + ") ";
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            // One output row per form-of-payment id, form-of-payment name and client name, with
            // summed adom_cantidadm1 for the cut.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            QuerySQL += "adom_idformapago, ";
            QuerySQL += "adom_formapago, ";
            // Grouping goes by client name, not adom_idcliente, so identical names merge into one
            // line.
            QuerySQL += "adom_cliente ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";

            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND adom_idcortex = " + idcortex;
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            // Any column added to the SELECT outside the SUM must also be listed in this GROUP BY.
            QuerySQL += " GROUP BY ";
            QuerySQL += " adom_idformapago, ";
            QuerySQL += " adom_formapago, ";
            QuerySQL += " adom_cliente ";

            return ClassC.LeerTablaNube(QuerySQL);
        }
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            // Grouped like the per-cut overload but filtered by year, and by month only when mes >
            // 0.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            QuerySQL += "adom_idformapago, ";
            QuerySQL += "adom_formapago, ";
            QuerySQL += "adom_cliente ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";

            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            QuerySQL += " AND YEAR(adom_fecha) = " + anio;
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                QuerySQL += " AND MONTH(adom_fecha) = " + mes;
            }
            QuerySQL += " GROUP BY ";
            QuerySQL += " adom_idformapago, ";
            QuerySQL += " adom_formapago, ";
            QuerySQL += " adom_cliente ";

            return ClassC.LeerTablaNube(QuerySQL);
        }
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Grouped like the per-cut overload but limited to the inclusive whole-day range.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            QuerySQL += "adom_idformapago, ";
            QuerySQL += "adom_formapago, ";
            QuerySQL += "adom_cliente ";
            QuerySQL += "FROM cortesxabonosdomicilio ";
            QuerySQL += "WHERE adom_status = 1 ";

            QuerySQL += " AND adom_idsucursal = " + idsucursal;
            // inicio loses its time of day, and fin is extended to 23:59:59 of its date.
            QuerySQL += " AND adom_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QuerySQL += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                QuerySQL += " AND adom_idterminal = " + idterminal;
            }
            QuerySQL += " GROUP BY ";
            QuerySQL += " adom_idformapago, ";
            QuerySQL += " adom_formapago, ";
            QuerySQL += " adom_cliente ";

            return ClassC.LeerTablaNube(QuerySQL);
        }

        //ABONOS FACTURAS
        public bool InsertAbonoFactura(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Same insert into cortesxabonosfacturas with acfd_ columns. The id, both cut ids and
            // the status come from the caller, and only status 1 counts in the facturas sums.
            SqlCommand MiComandoSQL = new SqlCommand("INSERT cortesxabonosfacturas " +
            "(acfd_id, " +
            "acfd_idsucursal, " +
            "acfd_idterminal, " +
            "acfd_fecha, " +
            "acfd_idcliente, " +
            "acfd_cliente, " +
            "acfd_idusuario, " +
            "acfd_usuario, " +
            "acfd_idformapago, " +
            "acfd_formapago, " +
            "acfd_idmoneda, " +
            "acfd_moneda, " +
            "acfd_tipocambio, " +
            "acfd_cantidad, " +
            "acfd_cantidadm1, " +
            "acfd_referencia, " +
            "acfd_idcortex, " +
            "acfd_idcortez, " +
            "acfd_status) " +
            "VALUES " +
             "(@acfd_id, " +
             "@acfd_idsucursal, " +
             "@acfd_idterminal, " +
             "@acfd_fecha, " +
             "@acfd_idcliente, " +
             "@acfd_cliente, " +
             "@acfd_idusuario, " +
             "@acfd_usuario, " +
             "@acfd_idformapago, " +
             "@acfd_formapago, " +
             "@acfd_idmoneda, " +
             "@acfd_moneda, " +
             "@acfd_tipocambio, " +
             "@acfd_cantidad, " +
             "@acfd_cantidadm1, " +
             "@acfd_referencia, " +
             "@acfd_idcortex, " +
             "@acfd_idcortez, " +
             "@acfd_status)");
            MiComandoSQL.Parameters.AddWithValue("@acfd_id", IdAbono);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idsucursal", idsucursal);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idterminal", idterminal);
            MiComandoSQL.Parameters.AddWithValue("@acfd_fecha", fecha);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idcliente", idcliente);
            MiComandoSQL.Parameters.AddWithValue("@acfd_cliente", Cliente);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idusuario", IdUsuario);
            MiComandoSQL.Parameters.AddWithValue("@acfd_usuario", Usuario);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idformapago", IdFormaPago);
            MiComandoSQL.Parameters.AddWithValue("@acfd_formapago", FormaPago);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idmoneda", IdMoneda);
            MiComandoSQL.Parameters.AddWithValue("@acfd_moneda", Moneda);
            MiComandoSQL.Parameters.AddWithValue("@acfd_tipocambio", TipoCambio);
            MiComandoSQL.Parameters.AddWithValue("@acfd_cantidad", Cantidad);
            // acfd_cantidadm1 is the amount every facturas sum adds up; acfd_cantidad is stored
            // but not summed here.
            MiComandoSQL.Parameters.AddWithValue("@acfd_cantidadm1", CantidadM1);
            MiComandoSQL.Parameters.AddWithValue("@acfd_referencia", Referencia);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idcortex", idcortex);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idcortez", idcortez);
            // A status other than 1 keeps the row out of every sum in this group.
            MiComandoSQL.Parameters.AddWithValue("@acfd_status", Statuss);
            return ClassC.EjecutarComandoNube(MiComandoSQL);
        }
        public bool DeleteAbonoFacturaX(int idsucursal, int idterminal, int IdAbono)
        {
            // Deletes by id, branch and terminal together, so matching ids under other terminals
            // or branches stay.
            SqlCommand MiComandoSQL = new SqlCommand("DELETE FROM cortesxabonosfacturas " +
            "WHERE acfd_id = @acfd_id" +
            " AND acfd_idsucursal = @acfd_idsucursal" +
            " AND acfd_idterminal = @acfd_idterminal");
            MiComandoSQL.Parameters.AddWithValue("@acfd_id", IdAbono);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idsucursal", idsucursal);
            MiComandoSQL.Parameters.AddWithValue("@acfd_idterminal", idterminal);
            return ClassC.EjecutarComandoNube(MiComandoSQL);
        }
        public DataTable LeerAbonoFacturaXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            // Reads the rows for the same triple the delete uses, built from int values only.
            String QuerySQL; QuerySQL = "SELECT * ";
            QuerySQL += "FROM cortesxabonosfacturas ";
            QuerySQL += "WHERE acfd_id = " + IdAbono;
            QuerySQL += " AND acfd_idsucursal = " + idsucursal;
            QuerySQL += " AND acfd_idterminal = " + idterminal;
            return ClassC.LeerTablaNube(QuerySQL);
        }
        public decimal LeerAbonoFacturaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            // Sums acfd_cantidadm1 for one cut and one form-of-payment id, status 1 only.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosfacturas ";
            QuerySQL += "WHERE acfd_status = 1 ";
            QuerySQL += " AND acfd_idsucursal = " + idsucursal;
            QuerySQL += " AND acfd_idcortex = " + idcortex;
            QuerySQL += " AND acfd_idformapago = " + idfp;
            // idterminal > 0 limits the sum to that terminal; otherwise every terminal of the
            // branch is included.
            if (idterminal > 0)
            {
                QuerySQL += " AND acfd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            // Per-cut total with no payment filter. For a cut with fp 1 at 300 and fp 2 at 150, it
            // returns 450.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosfacturas ";
            QuerySQL += "WHERE acfd_status = 1 ";
            QuerySQL += " AND acfd_idsucursal = " + idsucursal;
            QuerySQL += " AND acfd_idcortex = " + idcortex;
            if (idterminal > 0)
            {
                QuerySQL += " AND acfd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            // Year total. The year always applies, and the month filter is added only for mes > 0.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosfacturas ";
            QuerySQL += "WHERE acfd_status = 1 ";
            QuerySQL += " AND acfd_idsucursal = " + idsucursal;
            QuerySQL += " AND YEAR(acfd_fecha) = " + anio;
            if (idterminal > 0)
            {
                QuerySQL += " AND acfd_idterminal = " + idterminal;
            }
            // With mes 0 the whole year is summed. A mes above 12 matches nothing, since MONTH
            // returns 1 to 12.
            if (mes > 0)
            {
                QuerySQL += " AND MONTH(acfd_fecha) = " + mes;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Total for whole days, from inicio's date at 00:00 through fin's date at 23:59:59.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosfacturas ";
            QuerySQL += "WHERE acfd_status = 1 ";
            QuerySQL += " AND acfd_idsucursal = " + idsucursal;
            // Only the date part of inicio is written into the SQL literal, so any time it carries
            // is dropped.
            QuerySQL += " AND acfd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QuerySQL += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                QuerySQL += " AND acfd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNube(QuerySQL);
        }
        public decimal LeerAbonoFacturaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            // Sum of the cut's status-1 payments made with any form of payment other than idfp.
            String QuerySQL; QuerySQL = "SELECT ";
            QuerySQL += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            QuerySQL += "FROM cortesxabonosfacturas ";
            QuerySQL += "WHERE acfd_status = 1 ";
            QuerySQL += " AND acfd_idsucursal = " + idsucursal;
            QuerySQL += " AND acfd_idcortex = " + idcortex;
            // NOT IN with one value behaves as <> idfp. Added to LeerAbonoFacturaX for the same
            // idfp, it gives the Total for the cut, apart from rows with a NULL acfd_idformapago.
            QuerySQL += " AND acfd_idformapago NOT IN(" + idfp + ") ";
            if (idterminal > 0)
            {
                QuerySQL += " AND acfd_idterminal = " + idterminal;
            }
            // As with the other sums, what comes back when no row matches depends on how
            // LeerDecimalNube reads a NULL SUM.
            return ClassC.LeerDecimalNube(QuerySQL);
        }
    }
}
