/*
 * Reads, totals and writes payment and event data kept in the local SQL Server tables
 * cortesxabonosdomicilio, cortesxabonosfacturas, sucursaleseventos and cortes. The reads filter by
 * cortex id, by year with an optional month, or by an inclusive date range, and run through ClassC
 * helpers; LeerSeRec and LeerSe take a connection name instead. Most write methods only compose
 * SQL text ending in ';' and return it, so a caller can join several into one batch and run it.
 * The enviado columns link the steps: new rows get 0, the NoEnviadosANube reads and LeerSeRec pick
 * up rows with 0, and UpdateAbonoFactura and UpdateSe set the flag.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region "Select - Recupera Información"
        /// <summary>
        /// Returns one row for each distinct combination of adom_idformapago, adom_formapago and
        /// adom_cliente, with adom_cantidadm1 summed over the rows in year Anio whose adom_status
        /// is 1.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int Anio, int Mes)
        {
            string query = "SELECT ";
            query = query + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            query = query + "adom_idformapago, ";
            query = query + "adom_formapago, ";
            query = query + "adom_cliente ";
            query = query + "FROM cortesxabonosdomicilio ";
            query = query + "WHERE adom_status = 1 ";
            query = query + " AND YEAR(adom_fecha) = " + Anio.ToString();

            // A Mes of 0 or less skips the month filter, so the whole year is covered. Because
            // MONTH yields 1 to 12, a Mes above 12 matches no rows.
            if (Mes > 0)
            {
                query = query + " AND MONTH(adom_fecha) = " + Mes.ToString();
            }

            query = query + " GROUP BY ";
            query = query + " adom_idformapago, ";
            query = query + " adom_formapago, ";
            query = query + " adom_cliente ";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Uses the same grouping as the year/month overload, but over an inclusive date range.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(DateTime Inicio, DateTime Fin)
        {
            string query = "SELECT ";
            query = query + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            query = query + "adom_idformapago, ";
            query = query + "adom_formapago, ";
            query = query + "adom_cliente ";
            query = query + "FROM cortesxabonosdomicilio ";
            query = query + "WHERE adom_status = 1 ";
            // Only the date part of Inicio is used, so the range starts at midnight of that day
            // whatever its time. The upper bound takes Fin's date plus 23:59:59, so the whole last
            // day is included. If Inicio falls after Fin, BETWEEN matches nothing.
            query = query + " AND adom_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            query = query + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            query = query + " GROUP BY ";
            query = query + " adom_idformapago, ";
            query = query + " adom_formapago, ";
            query = query + " adom_cliente ";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// ISNULL turns the NULL maximum of an empty table into 0, so the first id is 1. If the
        /// largest adom_id is 41, the result is 42. The method only computes the number and writes
        /// no row.
        /// </summary>
        public int SiguienteIdAbonoDomicilio()
        {
            string query = "SELECT ISNULL(MAX(adom_id),0) + 1 AS adom_id FROM cortesxabonosdomicilio";

            int id;
            id = ClassC.LeerIntLocal(query);
            return id;
        }

        /// <summary>
        /// Returns every column of the rows whose adom_enviado is still 0, which are the rows not
        /// yet marked as sent.
        /// </summary>
        public DataTable LeerAbonoDomicilioXNoEnviadosANube()
        {
            string query = "SELECT * ";
            query = query + "FROM cortesxabonosdomicilio ";
            query = query + "WHERE adom_enviado = 0";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// it's becomes it''s. A null comes back as null, and string.Format then renders it as
        /// nothing, so that column receives ''.
        /// </summary>
        private static string EscaparTextoSql(string valor)
        {
            if (valor == null)
            {
                return null;
            }
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Normalizes a comma-separated list of integers for an IN(...) clause. Each piece is
        /// trimmed, parsed with the invariant culture and written back, so " 7, 12 ,30" becomes
        /// "7,12,30". An empty or non-numeric piece, as in "7,,8", makes int.Parse throw
        /// FormatException, and a value beyond int range throws OverflowException. Null, empty or
        /// whitespace-only input is returned unchanged.
        /// </summary>
        private static string ListaEnterosSql(string valores)
        {
            if (string.IsNullOrWhiteSpace(valores))
            {
                return valores;
            }
            string[] partes = valores.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                partes[i] = int.Parse(partes[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Returns one INSERT statement for cortesxabonosfacturas without running it. The six text
        /// arguments pass through EscaparTextoSql and are placed in quotes. Fecha is written as
        /// yyyy-MM-dd HH:mm:ss in quotes. The ids, amounts, status and enviado go in unquoted.
        /// acfd_id is set from idabono as given.
        /// </summary>
        public string InsertAbonoFactura(int idabono, int IdSucursal, int IdTerminal, DateTime Fecha, int IdCliente, string Cliente, int IdUsuario, string Usuario, int idfp, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string Referencia, int idcortex, int IdCorteZ, int Statuss, int enviado)
        {
            Cliente = EscaparTextoSql(Cliente);
            Usuario = EscaparTextoSql(Usuario);
            FormaPago = EscaparTextoSql(FormaPago);
            Moneda = EscaparTextoSql(Moneda);
            TipoCambio = EscaparTextoSql(TipoCambio);
            Referencia = EscaparTextoSql(Referencia);

            // The nth column in this list must match placeholder {n} and the nth string.Format
            // argument. Adding or moving a column means changing all three together.
            string query = "INSERT cortesxabonosfacturas ";
            query = query + "(acfd_id, ";
            query = query + "acfd_idsucursal, ";
            query = query + "acfd_idterminal, ";
            query = query + "acfd_fecha, ";
            query = query + "acfd_idcliente, ";
            query = query + "acfd_cliente, ";
            query = query + "acfd_idusuario, ";
            query = query + "acfd_usuario, ";
            query = query + "acfd_idformapago, ";
            query = query + "acfd_formapago, ";
            query = query + "acfd_idmoneda, ";
            query = query + "acfd_moneda, ";
            query = query + "acfd_tipocambio, ";
            query = query + "acfd_cantidad, ";
            query = query + "acfd_cantidadm1, ";
            query = query + "acfd_referencia, ";
            query = query + "acfd_idcortex, ";
            query = query + "acfd_idcortez, ";
            query = query + "acfd_status, ";
            query = query + "acfd_enviado) ";

            query = query + "VALUES ";
            query = query + "(";
            query = query + "{0}, ";
            query = query + "{1}, ";
            query = query + "{2}, ";
            query = query + "'{3}', ";
            query = query + "{4}, ";
            query = query + "'{5}', ";
            query = query + "{6}, ";
            query = query + "'{7}', ";
            query = query + "{8}, ";
            query = query + "'{9}', ";
            query = query + "{10}, ";
            query = query + "'{11}', ";
            // TipoCambio is a string and goes in quoted, unlike Cantidad and CantidadM1.
            query = query + "'{12}', ";
            query = query + "{13}, ";
            query = query + "{14}, ";
            query = query + "'{15}', ";
            query = query + "{16}, ";
            query = query + "{17}, ";
            query = query + "{18}, ";
            query = query + "{19} ";
            query = query + "); ";

            // The arguments follow placeholders {0} to {19} in order.
            string sql = string.Format(query, idabono, IdSucursal, IdTerminal, Fecha.ToString("yyyy-MM-dd HH:mm:ss"), IdCliente, Cliente, IdUsuario, Usuario, idfp, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, IdCorteZ, Statuss, enviado);
            return sql;
        }

        /// <summary>
        /// Unlike the overload that returns text, this one runs at once. It sets acfd_enviado on
        /// the row that matches sucursal, terminal and id, using named parameters instead of values
        /// pasted into the text.
        /// </summary>
        public bool UpdateAbonoFactura(int IdSucursal, int IdTerminal, int IdAbono, int enviado)
        {
            string query = "UPDATE cortesxabonosfacturas SET ";
            query = query + "acfd_enviado = @acfd_enviado ";
            query = query + "WHERE acfd_idsucursal = @acfd_idsucursal ";
            query = query + " AND acfd_idterminal = @acfd_idterminal ";
            query = query + " AND acfd_id = @acfd_id ";

            // The command holds only text and parameters. ClassC.EjecutarComandoLocal runs it, and
            // its bool result is returned unchanged.
            System.Data.SqlClient.SqlCommand sql = new System.Data.SqlClient.SqlCommand(query);
            sql.Parameters.AddWithValue("@acfd_idsucursal", IdSucursal);
            sql.Parameters.AddWithValue("@acfd_idterminal", IdTerminal);
            sql.Parameters.AddWithValue("@acfd_id", IdAbono);
            sql.Parameters.AddWithValue("@acfd_enviado", enviado);

            bool flag;
            flag = ClassC.EjecutarComandoLocal(sql);
            return flag;
        }

        /// <summary>
        /// Returns UPDATE text that sets acfd_enviado on every row of one cortez. The text ends
        /// with ';' and a newline so several statements can be appended into one batch.
        /// </summary>
        public string UpdateAbonoFactura(int idcortez, int enviado)
        {
            string query = "UPDATE cortesxabonosfacturas SET ";
            query = query + "acfd_enviado = {0} ";
            query = query + "WHERE acfd_idcortez = {1}; " + Environment.NewLine;

            string sql = string.Format(query, enviado, idcortez);
            return sql;
        }

        /// <summary>
        /// Matches on acfd_id alone, so rows from different sucursales or terminals that share the
        /// id all come back.
        /// </summary>
        public DataTable LeerAbonoFacturaXSingle(int IdAbono)
        {
            string query = "SELECT * ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_id = " + IdAbono.ToString();

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Sums acfd_cantidadm1 over the active rows of one cortex for a single form of payment.
        /// With the same arguments, LeerAbonoFacturaXOtros covers the other forms of payment. For
        /// example, if a cortex totals 500 and idfp accounts for 300, Otros returns 200.
        /// </summary>
        public decimal LeerAbonoFacturaX(int idcortex, int idfp)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND acfd_idcortex = " + idcortex.ToString();
            query = query + " AND acfd_idformapago = " + idfp.ToString();

            decimal monto = 0;
            monto = ClassC.LeerDecimalLocal(query);
            return monto;
        }

        /// <summary>
        /// Sums acfd_cantidadm1 over the active rows of the cortex, across all forms of payment.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idcortex)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND acfd_idcortex = " + idcortex.ToString();

            decimal monto = 0;
            monto = ClassC.LeerDecimalLocal(query);
            return monto;
        }

        /// <summary>
        /// Totals the active rows by calendar year. A Mes of 0 or less means the whole year.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int Anio, int Mes)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND YEAR(acfd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                query = query + " AND MONTH(acfd_fecha) = " + Mes.ToString();
            }

            decimal monto = 0;
            monto = ClassC.LeerDecimalLocal(query);
            return monto;
        }

        /// <summary>
        /// Totals the active rows over an inclusive range, using the same bounds as the domicilio
        /// date-range read.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(DateTime Inicio, DateTime Fin)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND acfd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            query = query + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            decimal monto = 0;
            monto = ClassC.LeerDecimalLocal(query);
            return monto;
        }

        /// <summary>
        /// NOT IN with a single id acts like &lt;&gt;. Under SQL NULL rules, a row whose
        /// acfd_idformapago is NULL is counted neither here nor in LeerAbonoFacturaX.
        /// </summary>
        public decimal LeerAbonoFacturaXOtros(int idcortex, int idfp)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND acfd_idcortex = " + idcortex.ToString();
            query = query + " AND acfd_idformapago NOT IN(" + idfp.ToString() + ")";

            decimal monto = 0;
            monto = ClassC.LeerDecimalLocal(query);
            return monto;
        }

        /// <summary>
        /// Returns one row for each form of payment and client within a cortex, with the summed
        /// acfd_cantidadm1.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idcortex)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            query = query + "acfd_idformapago, ";
            query = query + "acfd_formapago, ";
            query = query + "acfd_cliente ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND acfd_idcortex = " + idcortex.ToString();
            query = query + " GROUP BY ";
            query = query + " acfd_idformapago, ";
            query = query + " acfd_formapago, ";
            query = query + " acfd_cliente ";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Uses the same grouping as the cortex overload, filtered by year, and by month only when
        /// Mes is positive.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int Anio, int Mes)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            query = query + "acfd_idformapago, ";
            query = query + "acfd_formapago, ";
            query = query + "acfd_cliente ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND YEAR(acfd_fecha) = " + Anio.ToString();
            
            if (Mes > 0)
            {
                query = query + " AND MONTH(acfd_fecha) = " + Mes.ToString();
            }

            query = query + " GROUP BY ";
            query = query + " acfd_idformapago, ";
            query = query + " acfd_formapago, ";
            query = query + " acfd_cliente ";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Uses the same grouping, filtered by the inclusive date range with midnight and 23:59:59
        /// bounds.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(DateTime Inicio, DateTime Fin)
        {
            string query = "SELECT ";
            query = query + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            query = query + "acfd_idformapago, ";
            query = query + "acfd_formapago, ";
            query = query + "acfd_cliente ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_status = 1 ";
            query = query + " AND acfd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            query = query + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            query = query + " GROUP BY ";
            query = query + " acfd_idformapago, ";
            query = query + " acfd_formapago, ";
            query = query + " acfd_cliente ";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Uses the same MAX + 1 rule as SiguienteIdAbonoDomicilio, applied to acfd_id. An empty
        /// table gives 1.
        /// </summary>
        public int SiguienteIdAbonoFactura()
        {
            string query = "SELECT ISNULL(MAX(acfd_id),0) + 1 AS acfd_id FROM cortesxabonosfacturas";

            int id;
            id = ClassC.LeerIntLocal(query);
            return id;
        }

        /// <summary>
        /// Returns every column of the cortesxabonosfacturas rows whose acfd_enviado is still 0.
        /// </summary>
        public DataTable LeerAbonoFacturaXNoEnviadosANube()
        {
            string query = "SELECT * ";
            query = query + "FROM cortesxabonosfacturas ";
            query = query + "WHERE acfd_enviado = 0";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Turns each row of dtTD, read by its ctd_ columns, into one INSERT via InsertSeBase.
        /// Sucursal, terminal, ticket, client, user, seller, cortes and fecha come from the
        /// arguments and are shared by all rows. The per-article values come from each row. The
        /// statements are joined and returned without running them; an empty table gives an empty
        /// string.
        /// </summary>
        public string InsertSe(int idsucursal, int idterminal, int idticket, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idcortex, int idcortez, DateTime fecha, DataTable dtTD)
        {
            // New event lines start unsent, so LeerSeRec later lists their ticket as pending.
            int enviado = 0;

            System.Text.StringBuilder query = new System.Text.StringBuilder();
            foreach (DataRow dr in dtTD.Rows)
            {
                int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                int idescalaprecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                // Decimal columns are converted with the mexico format provider, which controls
                // how string values are parsed. A DBNull in any converted column makes Convert
                // throw InvalidCastException.
                decimal margen = Convert.ToDecimal(dr["ctd_margen"], mexico);
                int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                string articulo = dr["ctd_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(dr["ctd_cantidad"], mexico);
                string um = dr["ctd_artumvimpre"].ToString();
                decimal cantidad2 = Convert.ToDecimal(dr["ctd_cantidad2"], mexico);
                string um2 = dr["ctd_artumvimpre2"].ToString();
                decimal precioplanom1 = Convert.ToDecimal(dr["ctd_precioplanom1"], mexico);
                decimal importeplanom1 = Convert.ToDecimal(dr["ctd_importeplanom1"], mexico);
                decimal costom1 = Convert.ToDecimal(dr["ctd_costom1"], mexico);
                decimal preciom1 = Convert.ToDecimal(dr["ctd_preciom1"], mexico);
                decimal preciounitariom1 = Convert.ToDecimal(dr["ctd_preciounitariom1"], mexico);
                decimal importem1 = Convert.ToDecimal(dr["ctd_importem1"], mexico);
                decimal importeunitariom1 = Convert.ToDecimal(dr["ctd_importeunitariom1"], mexico);
                decimal descuentom1 = Convert.ToDecimal(dr["ctd_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(dr["ctd_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(dr["ctd_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(dr["ctd_descuentoimporteunitariom1"], mexico);
                decimal ivasm1 = Convert.ToDecimal(dr["ctd_ivasm1"], mexico);
                decimal iepsm1 = Convert.ToDecimal(dr["ctd_iepsm1"], mexico);
                decimal retisrm1 = Convert.ToDecimal(dr["ctd_retisrm1"], mexico);
                decimal retivam1 = Convert.ToDecimal(dr["ctd_retivam1"], mexico);
                decimal retiepm1 = Convert.ToDecimal(dr["ctd_retiepm1"], mexico);
                int idmarca = Convert.ToInt32(dr["ctd_artidmarca"]);
                string marca = dr["ctd_artmarca"].ToString();
                int idcla1 = Convert.ToInt32(dr["ctd_artidcla1"]);
                string cla1 = dr["ctd_cla1"].ToString();
                int idcla2 = Convert.ToInt32(dr["ctd_artidcla2"]);
                string cla2 = dr["ctd_cla2"].ToString();
                int posicion = Convert.ToInt32(dr["ctd_posicion"]);
                int tipopreciomayoreo = Convert.ToInt32(dr["ctd_tipopreciomayoreo"]);
                // InsertSeBase already ends each statement with ';' and a newline, and AppendLine
                // adds one more between statements.
                query.AppendLine(InsertSeBase(idtemp, fecha, idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, tipopreciomayoreo, enviado));
            }
            string sql = query.ToString();
            return sql;
        }

        /// <summary>
        /// Rebuilds the events of a set of tickets from rows with se_ columns, such as those LeerSe
        /// returns. The batch first deletes those tickets for idsucursal and idterminal, then adds
        /// one INSERT for each row. Running it therefore replaces the lines instead of adding
        /// copies of them.
        /// </summary>
        public string InsertSeMM(int idsucursal, int idterminal, string recibos, DataTable dt)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            // The DELETE must come first. If it ran after the INSERTs, it would remove the lines
            // just written.
            query.AppendLine(DeleteSe(idsucursal, idterminal, recibos));

            foreach (DataRow dr in dt.Rows)
            {
                int idtemp = Convert.ToInt32(dr["se_idtemp"]);
                DateTime fecha = Convert.ToDateTime(dr["se_fecha"]);
                // Sucursal and terminal for each INSERT come from the row itself. The method's
                // parameters only scope the DELETE.
                int idsucursalX = Convert.ToInt32(dr["se_idsucursal"]);
                int idterminalX = Convert.ToInt32(dr["se_idterminal"]);
                int idticket = Convert.ToInt32(dr["se_idticket"]);
                int idescalaprecio = Convert.ToInt32(dr["se_idescalaprecio"]);
                decimal margen = Convert.ToDecimal(dr["se_margen"]);
                int idarticulo = Convert.ToInt32(dr["se_idarticulo"]);
                string articulo = dr["se_nombrearticulo"].ToString();
                decimal cantidad = Convert.ToDecimal(dr["se_cantidadunidades"]);
                string um = dr["se_umimpresion"].ToString();
                decimal cantidad2 = Convert.ToDecimal(dr["se_cantidadunidades2"]);
                string um2 = dr["se_umimpresion2"].ToString();
                decimal precioplanom1 = Convert.ToDecimal(dr["se_precioplanom1"], mexico);
                decimal importeplanom1 = Convert.ToDecimal(dr["se_importeplanom1"], mexico);
                decimal costom1 = Convert.ToDecimal(dr["se_costom1"], mexico);
                decimal preciom1 = Convert.ToDecimal(dr["se_preciom1"], mexico);
                decimal preciounitariom1 = Convert.ToDecimal(dr["se_preciounitariom1"], mexico);
                decimal importem1 = Convert.ToDecimal(dr["se_importem1"], mexico);
                decimal importeunitariom1 = Convert.ToDecimal(dr["se_importeunitariom1"], mexico);
                decimal descuentom1 = Convert.ToDecimal(dr["se_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(dr["se_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(dr["se_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(dr["se_descuentoimporteunitariom1"], mexico);
                decimal ivasm1 = Convert.ToDecimal(dr["se_ivasm1"], mexico);
                decimal iepsm1 = Convert.ToDecimal(dr["se_iepsm1"], mexico);
                decimal retisrm1 = Convert.ToDecimal(dr["se_retisrm1"], mexico);
                decimal retivam1 = Convert.ToDecimal(dr["se_retivam1"], mexico);
                decimal retiepm1 = Convert.ToDecimal(dr["se_retiepm1"], mexico);
                int idcliente = Convert.ToInt32(dr["se_idcliente"]);
                string cliente = dr["se_nombrecliente"].ToString();
                int idusuario = Convert.ToInt32(dr["se_idcajero"]);
                string usuario = dr["se_nombrecajero"].ToString();
                int idvendedor = Convert.ToInt32(dr["se_idvendedor"]);
                string vendedor = dr["se_nombrevendedor"].ToString();
                int idmarca = Convert.ToInt32(dr["se_idmarca"]);
                string marca = dr["se_nombremarca"].ToString();
                int idcla1 = Convert.ToInt32(dr["se_idfiltro1"]);
                string cla1 = dr["se_nombrefiltro1"].ToString();
                int idcla2 = Convert.ToInt32(dr["se_idfiltro2"]);
                string cla2 = dr["se_nombrefiltro2"].ToString();
                int posicion = Convert.ToInt32(dr["se_posicion"]);
                int idcortex = Convert.ToInt32(dr["se_idcortex"]);
                int idcortez = Convert.ToInt32(dr["se_idcortez"]);
                int tipopreciomayoreo = Convert.ToInt32(dr["se_tipopreciomayoreo"]);
                // Lines rebuilt here are written as already sent (1), so LeerSeRec, which filters
                // on se_enviado = 0, does not list them.
                int enviado = 1;
                
                query.AppendLine(InsertSeBase(idtemp, fecha, idsucursalX, idterminalX, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, tipopreciomayoreo, enviado));
            }

            return query.ToString();
        }

        /// <summary>
        /// Builds one INSERT for sucursaleseventos from 46 values mapped to placeholders {0} to
        /// {45}. The quoted values are fecha, articulo, um, um2, cliente, usuario, vendedor, marca,
        /// cla1 and cla2; the rest go in unquoted. The statement ends with ';' and a newline so it
        /// can be joined into a batch.
        /// </summary>
        public string InsertSeBase(int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um, decimal cantidad2, string um2, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion, int idcortex, int idcortez, int tipopreciomayoreo, int enviado)
        {
            // articulo has its quotes doubled and its backslashes removed. articulo and cliente
            // call Replace directly, so a null in either throws NullReferenceException. The other
            // seven text values go through EscaparTextoSql, which turns a null into ''.
            articulo = articulo.Replace("'", "''").Replace(@"\", string.Empty);
            cliente = cliente.Replace("'", "''");
            um = EscaparTextoSql(um);
            um2 = EscaparTextoSql(um2);
            usuario = EscaparTextoSql(usuario);
            vendedor = EscaparTextoSql(vendedor);
            marca = EscaparTextoSql(marca);
            cla1 = EscaparTextoSql(cla1);
            cla2 = EscaparTextoSql(cla2);

            // The column order matches the placeholders. The parameter retiepsm1 fills the column
            // se_retiepm1.
            string query = "INSERT sucursaleseventos (";
            query = query + "se_idtemp, ";
            query = query + "se_fecha, ";
            query = query + "se_idsucursal, ";
            query = query + "se_idterminal, ";
            query = query + "se_idticket, ";
            query = query + "se_idescalaprecio, ";
            query = query + "se_margen, ";
            query = query + "se_idarticulo, ";
            query = query + "se_nombrearticulo, ";
            query = query + "se_cantidadunidades, ";
            query = query + "se_umimpresion, ";
            query = query + "se_cantidadunidades2, ";
            query = query + "se_umimpresion2, ";
            query = query + "se_precioplanom1, ";
            query = query + "se_importeplanom1, ";
            query = query + "se_costom1, ";
            query = query + "se_preciom1, ";
            query = query + "se_preciounitariom1, ";
            query = query + "se_importem1, ";
            query = query + "se_importeunitariom1, ";
            query = query + "se_descuentom1, ";
            query = query + "se_descuentounitariom1, ";
            query = query + "se_descuentoimportem1, ";
            query = query + "se_descuentoimporteunitariom1, ";
            query = query + "se_ivasm1, ";
            query = query + "se_iepsm1, ";
            query = query + "se_retisrm1, ";
            query = query + "se_retivam1, ";
            query = query + "se_retiepm1, ";
            query = query + "se_idcliente, ";
            query = query + "se_nombrecliente, ";
            query = query + "se_idcajero, ";
            query = query + "se_nombrecajero, ";
            query = query + "se_idvendedor, ";
            query = query + "se_nombrevendedor, ";
            query = query + "se_idmarca, ";
            query = query + "se_nombremarca, ";
            query = query + "se_idfiltro1, ";
            query = query + "se_nombrefiltro1, ";
            query = query + "se_idfiltro2, ";
            query = query + "se_nombrefiltro2, ";
            query = query + "se_posicion, ";
            query = query + "se_idcortex, ";
            query = query + "se_idcortez, ";
            query = query + "se_tipopreciomayoreo, ";
            query = query + "se_enviado";
            query = query + ") VALUES (";

            query = query + "{0}, ";
            query = query + "'{1}', ";
            query = query + "{2}, ";
            query = query + "{3}, ";
            query = query + "{4}, ";
            query = query + "{5}, ";
            query = query + "{6}, ";
            query = query + "{7}, ";
            query = query + "'{8}', ";
            query = query + "{9}, ";
            query = query + "'{10}', ";
            query = query + "{11}, ";
            query = query + "'{12}', ";
            query = query + "{13}, ";
            query = query + "{14}, ";
            query = query + "{15}, ";
            query = query + "{16}, ";
            query = query + "{17}, ";
            query = query + "{18}, ";
            query = query + "{19}, ";
            query = query + "{20}, ";
            query = query + "{21}, ";
            query = query + "{22}, ";
            query = query + "{23}, ";
            query = query + "{24}, ";
            query = query + "{25}, ";
            query = query + "{26}, ";
            query = query + "{27}, ";
            query = query + "{28}, ";
            query = query + "{29}, ";
            query = query + "'{30}', ";
            query = query + "{31}, ";
            query = query + "'{32}', ";
            query = query + "{33}, ";
            query = query + "'{34}', ";
            query = query + "{35}, ";
            query = query + "'{36}', ";
            query = query + "{37}, ";
            query = query + "'{38}', ";
            query = query + "{39}, ";
            query = query + "'{40}', ";
            query = query + "{41}, ";
            query = query + "{42}, ";
            query = query + "{43}, ";
            query = query + "{44}, ";
            query = query + "{45}";
            query = query + ");" + Environment.NewLine;

            // The arguments follow {0} to {45} in order. fecha is formatted as yyyy-MM-dd
            // HH:mm:ss.
            string sql = string.Format(query, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, tipopreciomayoreo, enviado);
            return sql;
        }

        /// <summary>
        /// Emits one UPDATE for each row, keyed by se_idsucursal, se_idterminal, se_idticket and
        /// se_idtemp, which together identify a single event line. Every row gets the same enviado
        /// value. An empty table returns an empty string.
        /// </summary>
        public string UpdateSe(DataTable dt, int enviado)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(dr["se_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["se_idterminal"]);
                int idmensaje = Convert.ToInt32(dr["se_idticket"]);
                int ididtemp = Convert.ToInt32(dr["se_idtemp"]);

                query.Append("UPDATE sucursaleseventos SET ");
                query.AppendFormat("se_enviado = {0} ", enviado);
                query.AppendFormat("WHERE se_idsucursal = {0} ", idsucursal);
                query.AppendFormat("AND se_idterminal = {0} ", idterminal);
                query.AppendFormat("AND se_idticket = {0} ", idmensaje);
                query.AppendFormat("AND se_idtemp = {0};", ididtemp).AppendLine();
            }

            string sql = query.ToString();
            return sql;
        }

        /// <summary>
        /// Returns DELETE text removing every event line of one ticket for the given sucursal and
        /// terminal.
        /// </summary>
        public string DeleteSe(int idsucursal, int idterminal, int idrecibo)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.AppendLine("DELETE FROM sucursaleseventos ");
            query.AppendFormat("WHERE se_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND se_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND se_idticket = {0};", idrecibo).AppendLine();

            string sql = query.ToString();
            return sql;
        }

        /// <summary>
        /// recibos goes through ListaEnterosSql, so "5, 9" becomes IN(5,9), and a non-integer piece
        /// throws before any text is returned.
        /// </summary>
        public string DeleteSe(int idsucursal, int idterminal, string recibos)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.AppendLine("DELETE FROM sucursaleseventos ");
            query.AppendFormat("WHERE se_idsucursal = {0} ", idsucursal).AppendLine();
            query.AppendFormat("AND se_idterminal = {0} ", idterminal).AppendLine();
            query.AppendFormat("AND se_idticket IN({0});", ListaEnterosSql(recibos)).AppendLine();

            string sql = query.ToString();
            return sql;
        }

        /// <summary>
        /// Returns the distinct ticket numbers that still have unsent lines (se_enviado = 0) for a
        /// sucursal and terminal, in ascending order. The query runs through ClassC.LeerDataTable
        /// on the named connection. Paging is added only when limite is true, and its syntax
        /// depends on the connection name.
        /// </summary>
        public DataTable LeerSeRec(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string query = "SELECT DISTINCT ";
	        query = query + "se_idticket ";
            query = query + "FROM sucursaleseventos ";
            query = query + "WHERE se_enviado = 0 ";
            query = query + " AND se_idsucursal = " + idsucursal.ToString();
            query = query + " AND se_idterminal = " + idterminal.ToString();
            // ORDER BY must stay just before the paging clause. SQL Server's OFFSET/FETCH needs
            // it, and a fixed ascending order keeps consecutive pages from overlapping.
            query = query + " ORDER BY ";
            query = query + " se_idticket ASC ";

            switch (conexion)
            {
                // "clocal" and "cnube" share OFFSET/FETCH: inicio rows are skipped and tamanio are
                // returned. With inicio 200 and tamanio 100, the result is the 201st through 300th
                // ticket.
                case "clocal":
                case "cnube":
                    if (limite == true)
                    {
                        query = query + " OFFSET " + inicio.ToString() + " ROWS ";
                        query = query + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                // "cnubemy" uses the LIMIT offset,count form, with inicio first, giving the same
                // page as above. Any other connection name matches no case, so no paging is added
                // even when limite is true.
                case "cnubemy":
                    if (limite == true)
                    {
                        query = query + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            DataTable dt;
            dt = ClassC.LeerDataTable(query, conexion);
            return dt;
        }

        /// <summary>
        /// Returns every column of the listed tickets for the sucursal and terminal, whatever their
        /// se_enviado value. The list is normalized by ListaEnterosSql.
        /// </summary>
        public DataTable LeerSe(int idsucursal, int idterminal, string recibos, string conexion)
        {
            string query = "SELECT * ";
            query = query + "FROM sucursaleseventos ";
            query = query + "WHERE se_idsucursal = " + idsucursal.ToString();
            query = query + " AND se_idterminal = " + idterminal.ToString();
            query = query + " AND se_idticket IN(" + ListaEnterosSql(recibos) + ");";

            DataTable dt;
            dt = ClassC.LeerDataTable(query, conexion);
            return dt;
        }

        /// <summary>
        /// Summarizes one cortex by day. DATEADD(dd, DATEDIFF(dd, 0, cor_fecha), 0) counts whole
        /// days from base date 0 and adds them back, which drops the time. Sales at 09:15 and 18:40
        /// on the same day therefore fall into one row stamped 00:00. Rows come back in ascending
        /// date order.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idcortex)
        {
            string query = "SELECT ";
            query = query + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            query = query + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query = query + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            // The result column cor_ivas holds both taxes added together: sums of 160 for cor_ivas
            // and 40 for cor_ieps give 200. Under SQL NULL rules, if either sum is NULL the
            // combined value is NULL.
            query = query + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            query = query + "SUM(cor_descuento) AS cor_descuento, ";
            query = query + "SUM(cor_importe) AS cor_importe ";
            query = query + "FROM cortes ";
            query = query + "WHERE cor_idcortex = " + idcortex.ToString();
            // GROUP BY and ORDER BY repeat the full truncating expression, so rows are grouped and
            // sorted by day rather than by exact timestamp.
            query = query + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0)  ";
            query = query + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }

        /// <summary>
        /// Gives the same daily summary, filtered by year, and by month only when Mes is positive.
        /// A Mes of 0 or less covers the whole year.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int Anio, int Mes)
        {
            string query = "SELECT ";
            query = query + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            query = query + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query = query + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            query = query + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            query = query + "SUM(cor_descuento) AS cor_descuento, ";
            query = query + "SUM(cor_importe) AS cor_importe ";
            query = query + "FROM cortes ";
            query = query + "WHERE YEAR(cor_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                query = query + " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            
            query = query + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            query = query + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            DataTable dt;
            dt = ClassC.LeerTablaLocal(query);
            return dt;
        }
        #endregion
    }
}
