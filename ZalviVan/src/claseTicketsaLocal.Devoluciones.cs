/*
 * Reads returns from tickets3dev and builds INSERT batches for their detail lines. Every full read
 * starts from the SELECT text that LeerTicketDevBase returns, then appends its own WHERE filters:
 * by year and month, free-text search, date range, cut id, refund flag or unsent state. The conex
 * key picks the joined table names and the syntax for paging and date ranges: "clocal" and "cnube"
 * get OFFSET/FETCH and BETWEEN, while "cnubemy" gets MySQL LIMIT and DATE(). Every value is
 * formatted straight into the SQL text as an int, a yyyy-MM-dd date or an escaped string. The
 * insert builders run nothing; they return statements for the caller to execute.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Returns a SELECT with its column list, FROM and joins, but with no WHERE, ORDER BY or
        /// semicolon, so every caller must append at least a WHERE clause. The conex key only
        /// chooses table names here; it opens no connection.
        /// </summary>
        private string LeerTicketDevBase(string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine("SELECT ");
            cadena.AppendLine("tic_id,");
            cadena.AppendLine("tic_idsucursal,");
            cadena.AppendLine("tic_idterminal,");
            cadena.AppendLine("tic_tipodevolucion,");
            cadena.AppendLine("tic_numeroarticulos,");
            cadena.AppendLine("tic_clienteetiqueta,");
            cadena.AppendLine("tic_idcliente,");
            cadena.AppendLine("tic_iddireccion,");
            cadena.AppendLine("tic_idrutaentrega,");
            cadena.AppendLine("tic_idusuario,");
            cadena.AppendLine("tic_idvendedor,");
            cadena.AppendLine("tic_fecha,");
            cadena.AppendLine("tic_subtotal,");
            cadena.AppendLine("tic_descuento,");
            cadena.AppendLine("tic_iva,");
            cadena.AppendLine("tic_impuestos,");
            cadena.AppendLine("tic_total,");
            cadena.AppendLine("tic_saldoanterior,");
            cadena.AppendLine("tic_cargo,");
            cadena.AppendLine("tic_idmoneda,");
            cadena.AppendLine("tic_tipocambio,");
            cadena.AppendLine("tic_comentarios,");
            cadena.AppendLine("tic_clientenumero,");
            cadena.AppendLine("tic_idformapagoglobal,");
            cadena.AppendLine("tic_formapagoglobal,");
            cadena.AppendLine("tic_facturado,");
            cadena.AppendLine("tic_idcortex,");
            cadena.AppendLine("tic_idcortez,");
            cadena.AppendLine("tic_enviado,");

            // The joined names are aliased with a tic_ prefix, so these columns sit beside the
            // ticket's own tic_ columns in the result.
            cadena.AppendLine("cli_nombre AS tic_cliente, ");
            // The employees table is joined twice, as empl for the user and ven for the seller.
            // Without the aliases the two empl_nombre columns could not be told apart.
            cadena.AppendLine("empl.empl_nombre AS tic_usuario, ");
            cadena.AppendLine("ven.empl_nombre AS tic_vendedor, ");
            cadena.AppendLine("mon_descripcion AS tic_moneda, ");

            // suct_letra is the last selected column and has no trailing comma. A column added
            // after it must add one.
            cadena.AppendLine("suc_nombreinterno, ");
            cadena.AppendLine("suct_numero, ");
            cadena.AppendLine("suct_letra ");

            // AppendLine ends each piece with a line break, so the join text and the caller's
            // WHERE never run together on one line.
            cadena.AppendLine("FROM tickets3dev ");

            // Joins are appended only for "clocal", "cnube" and "cnubemy". Any other value leaves
            // the text with no join clause.
            switch (conex)
            {
                case "clocal":
                    {
                        // These are INNER JOINs, so a return whose client, user, seller, currency,
                        // branch or terminal id has no matching row is left out of the result.
                        cadena.AppendLine("INNER JOIN zzclientes ");
                        cadena.AppendLine("ON tic_idcliente = cli_id ");

                        cadena.AppendLine("INNER JOIN zzempleados empl ");
                        cadena.AppendLine("ON tic_idusuario = empl.empl_id ");

                        cadena.AppendLine("INNER JOIN zzempleados ven ");
                        cadena.AppendLine("ON tic_idvendedor = ven.empl_id ");

                        cadena.AppendLine("INNER JOIN zzmonedas ");
                        cadena.AppendLine("ON tic_idmoneda = mon_id ");

                        cadena.AppendLine("INNER JOIN zzsucursales ");
                        cadena.AppendLine("ON tic_idsucursal = suc_id ");

                        cadena.AppendLine("INNER JOIN zzsucursalesterminales ");
                        cadena.AppendLine("ON tic_idterminal = suct_id ");

                        break;
                    }

                // "cnube" and "cnubemy" use the same unprefixed table names. Their differences
                // appear only in the clauses the callers append.
                case "cnube":
                case "cnubemy":
                    {
                        cadena.AppendLine("INNER JOIN clientes ");
                        cadena.AppendLine("ON tic_idcliente = cli_id ");

                        cadena.AppendLine("INNER JOIN empleados empl ");
                        cadena.AppendLine("ON tic_idusuario = empl.empl_id ");

                        cadena.AppendLine("INNER JOIN empleados ven ");
                        cadena.AppendLine("ON tic_idvendedor = ven.empl_id ");

                        cadena.AppendLine("INNER JOIN monedas ");
                        cadena.AppendLine("ON tic_idmoneda = mon_id ");

                        cadena.AppendLine("INNER JOIN sucursales ");
                        cadena.AppendLine("ON tic_idsucursal = suc_id ");

                        cadena.AppendLine("INNER JOIN sucursalesterminales ");
                        cadena.AppendLine("ON tic_idterminal = suct_id ");

                        break;
                    }
            }

            return cadena.ToString();
        }

        /// <summary>
        /// Lists a branch's returns for a year, optionally narrowed to one terminal and one month,
        /// newest first.
        /// </summary>
        public DataTable LeerTicketsDev(int idsucursal, int idterminal, int anio, int mes, string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine(LeerTicketDevBase(conex));
            cadena.AppendFormat("WHERE tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);

            // An idterminal of 0 or less adds no terminal filter, so the whole branch is returned.
            if (idterminal > 0)
            {
                cadena.AppendFormat("AND tic_idterminal = {0} {1}", idterminal, Environment.NewLine);
            }

            // The year filter is always applied. YEAR() and MONTH() work in both SQL Server and
            // MySQL, so this overload needs no switch on conex.
            cadena.AppendFormat("AND YEAR(tic_fecha) = {0} {1}", anio, Environment.NewLine);

            // A mes of 0 or less returns the whole year. A mes of 3 keeps only returns whose
            // tic_fecha falls in the third month of anio.
            if (mes > 0)
            {
                cadena.AppendFormat("AND MONTH(tic_fecha) = {0} {1}", mes, Environment.NewLine);
            }

            cadena.AppendLine("ORDER BY tic_fecha DESC;");

            // LeerTablaLocal takes no conex argument, so in this overload conex only affects the
            // join names built above.
            return ClassC.LeerTablaLocal(cadena.ToString());
        }

        /// <summary>
        /// Searches a branch's returns by id or by total, with optional paging that follows conex.
        /// </summary>
        public DataTable LeerTicketsDev(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio, string conex)
        {
            // The numeric reading of texto is used for the exact tic_id match, while the raw text
            // feeds the LIKE on the total.
            int tic_id = ClassAb.Int32v0(texto);
            // A null texto becomes an empty string. Single quotes are doubled, so a'b becomes
            // a''b, and backslashes are dropped, so the text stays inside the quoted LIKE pattern.
            string textobusqueda = (texto ?? string.Empty).Replace("'", "''").Replace(@"\", string.Empty);

            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine(LeerTicketDevBase(conex));
            cadena.AppendFormat("WHERE tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);

            if (idterminal > 0)
            {
                cadena.AppendFormat("AND tic_idterminal = {0} {1}", idterminal, Environment.NewLine);
            }

            // The opening parenthesis groups the id test with the LIKE on the next line. Without
            // it, the OR would bypass the branch and terminal filters.
            cadena.AppendFormat("AND (tic_id = {0} {1}", tic_id, Environment.NewLine);
            // The total is matched as text containing the search string. Searching "150" matches a
            // total of 1150.00 as well as tic_id 150. An empty texto gives '%%', which matches
            // every row with a non-null total.
            cadena.AppendFormat("OR tic_total LIKE '%{0}%') {1}", textobusqueda, Environment.NewLine);
            // OFFSET/FETCH needs an ORDER BY, and ordering by tic_id keeps the pages from
            // overlapping between calls.
            cadena.AppendLine("ORDER BY tic_id ASC ");

            // With limite false every match is returned, and inicio and tamanio are ignored.
            if (limite == true)
            {
                switch (conex)
                {
                    case "clocal":
                    case "cnube":
                        {
                            // inicio is the number of rows skipped and tamanio is the page size.
                            // With inicio 20 and tamanio 10, rows 21 through 30 are returned.
                            cadena.AppendFormat("OFFSET {0} ROWS {1}", inicio, Environment.NewLine);
                            cadena.AppendFormat("FETCH NEXT {0} ROWS ONLY; {1}", tamanio, Environment.NewLine);
                            break;
                        }

                    case "cnubemy":
                        {
                            // MySQL's LIMIT offset,count has the same meaning: LIMIT 20,10 returns
                            // rows 21 through 30.
                            cadena.AppendFormat("LIMIT {0},{1};", inicio, tamanio, Environment.NewLine);
                            break;
                        }
                }
            }

            return ClassC.LeerTablaLocal(cadena.ToString());
        }

        /// <summary>
        /// Lists a branch's returns between two days, both days included, newest first.
        /// </summary>
        public DataTable LeerTicketsDev(int idsucursal, int idterminal, DateTime fechainicio, DateTime fechafin, string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine(LeerTicketDevBase(conex));
            cadena.AppendFormat("WHERE tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);

            if (idterminal > 0)
            {
                cadena.AppendFormat("AND tic_idterminal = {0} {1}", idterminal, Environment.NewLine);
            }

            // Only the three known conex keys add a date filter. The date syntax differs so that
            // the same inclusive day range holds on each engine.
            switch (conex)
            {
                case "clocal":
                case "cnube":
                    {
                        // Only the date part of each argument is written, so any time of day is
                        // dropped. The end bound is pushed to 23:59:59, so returns made late on
                        // fechafin are still inside the range; with the bare date they would stop
                        // at midnight.
                        cadena.AppendFormat("AND (tic_fecha BETWEEN '{0}' {1}", fechainicio.ToString("yyyy-MM-dd"), Environment.NewLine);
                        cadena.AppendFormat("AND '{0} 23:59:59') {1}", fechafin.ToString("yyyy-MM-dd"), Environment.NewLine);
                        break;
                    }

                case "cnubemy":
                    {
                        // DATE() strips the time from tic_fecha, so both comparisons work on whole
                        // days. Passing the same day as start and end returns that single day.
                        cadena.AppendFormat("AND (DATE(tic_fecha) >= '{0}' {1}", fechainicio.ToString("yyyy-MM-dd"), Environment.NewLine);
                        cadena.AppendFormat("AND DATE(tic_fecha) <= '{0}') {1}", fechafin.ToString("yyyy-MM-dd"), Environment.NewLine);
                        break;
                    }
            }

            cadena.AppendLine("ORDER BY tic_fecha DESC;");

            return ClassC.LeerTablaLocal(cadena.ToString());
        }

        /// <summary>
        /// Reads the returns that belong to one cut. Unlike the listing overloads, the terminal is
        /// always matched, so an idterminal of 0 matches only terminal 0 and not the whole branch.
        /// facturado is compared as an integer flag.
        /// </summary>
        public DataTable LeerTicketsDevCortez(int idsucursal, int idterminal, int idcortez, int facturado, string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine(LeerTicketDevBase(conex));
            cadena.AppendFormat("WHERE tic_idcortez = {0} {1}", idcortez, Environment.NewLine);
            cadena.AppendFormat("AND tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("AND tic_idterminal = {0} {1}", idterminal, Environment.NewLine);
            cadena.AppendFormat("AND tic_facturado = {0};{1}", facturado, Environment.NewLine);

            // This reader passes conex to LeerDataTable, while the listing overloads above call
            // LeerTablaLocal without it.
            return ClassC.LeerDataTable(cadena.ToString(), conex);
        }

        /// <summary>
        /// Returns only the total, currency id and exchange rate of the refunded returns in one cut
        /// identified by tic_idcortex. These are enough to add up refunds made in different
        /// currencies.
        /// </summary>
        public DataTable LeerTicketsDevCorteXReem(int idsucursal, int idterminal, int idcortex, string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine("SELECT ");
            cadena.AppendLine("tic_total, tic_idmoneda, tic_tipocambio ");
            cadena.AppendLine("FROM tickets3dev ");
            // Only rows flagged with tic_reembolso = 1 count. No join is made, so a return is not
            // dropped for a missing client or employee row.
            cadena.AppendLine("WHERE tic_reembolso = 1 ");
            cadena.AppendFormat("AND tic_idcortex = {0} {1}", idcortex, Environment.NewLine);
            cadena.AppendFormat("AND tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("AND tic_idterminal = {0};{1}", idterminal, Environment.NewLine);
            
            return ClassC.LeerDataTable(cadena.ToString(), conex);
        }

        /// <summary>
        /// Same as the method above, but it filters on tic_idcortez instead of tic_idcortex.
        /// </summary>
        public DataTable LeerTicketsDevCorteZReem(int idsucursal, int idterminal, int idcortez, string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine("SELECT ");
            cadena.AppendLine("tic_total, tic_idmoneda, tic_tipocambio ");
            cadena.AppendLine("FROM tickets3dev ");
            cadena.AppendLine("WHERE tic_reembolso = 1 ");
            cadena.AppendFormat("AND tic_idcortez = {0} {1}", idcortez, Environment.NewLine);
            cadena.AppendFormat("AND tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("AND tic_idterminal = {0};{1}", idterminal, Environment.NewLine);

            return ClassC.LeerDataTable(cadena.ToString(), conex);
        }

        /// <summary>
        /// Returns raw tickets3dev rows with every column and no joins for the returns still marked
        /// tic_enviado = 0 on one branch and terminal.
        /// </summary>
        public DataTable LeerTicketsDevNoEnviados(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM tickets3dev ");
            cadena.AppendLine("WHERE tic_enviado = 0 ");
            cadena.AppendFormat("AND tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            cadena.AppendFormat("AND tic_idterminal = {0} {1}", idterminal, Environment.NewLine); 
            // Ordering by tic_id keeps successive pages stable while rows are taken in batches.
            cadena.AppendLine("ORDER BY tic_id ASC ");

            // Paging here is always written as OFFSET/FETCH, whatever conex holds.
            if (limite == true)
            {
                cadena.AppendFormat("OFFSET {0} ROWS {1}", inicio, Environment.NewLine);
                cadena.AppendFormat("FETCH NEXT {0} ROWS ONLY;{1}", tamanio, Environment.NewLine);
            }

            return ClassC.LeerDataTable(cadena.ToString(), conex);
        }

        /// <summary>
        /// Turns every row of a det_ shaped table into one INSERT and joins them into a single
        /// batch string. An empty table yields an empty string.
        /// </summary>
        public string InsertTicketDevDetalle(DataTable dtdet)
        {
            StringBuilder cadena = new StringBuilder();

            foreach (DataRow row in dtdet.Rows)
            {
                // det_id, branch and terminal come from the row itself, so the copied lines keep
                // the return id they were read with.
                int det_id = Convert.ToInt32(row["det_id"]);
                int det_idsucursal = Convert.ToInt32(row["det_idsucursal"]);
                int det_idterminal = Convert.ToInt32(row["det_idterminal"]);
                int det_idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int det_idescalaprecio = Convert.ToInt32(row["det_idescalaprecio"]);
                // Quantities and amounts are passed through ToString rather than converted. A
                // DBNull cell therefore becomes an empty string instead of throwing.
                string det_cantidad = row["det_cantidad"].ToString();
                string det_cantidad2 = row["det_cantidad2"].ToString();
                // Text columns have single quotes doubled and backslashes removed before they are
                // handed on.
                string det_unidaddemedida = row["det_unidaddemedida"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_unidaddemedida2 = row["det_unidaddemedida2"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_claveunidaddemedida = row["det_claveunidaddemedida"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_claveprodser = row["det_claveprodser"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_codigo = row["det_codigo"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_codigoalterno = row["det_codigoalterno"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_descripcion = row["det_descripcion"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                int det_idmarca = Convert.ToInt32(row["det_idmarca"]);
                string det_marca = row["det_marca"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_costom1 = row["det_costom1"].ToString();
                string det_margen = row["det_margen"].ToString();
                string det_descuentoporciento = row["det_descuentoporciento"].ToString();
                // Integer and decimal columns use Convert, which throws on DBNull. One such cell
                // on any row aborts the whole batch, and nothing is returned.
                int det_m2 = Convert.ToInt32(row["det_m2"]);
                decimal det_tipocambio = Convert.ToDecimal(row["det_tipocambio"]);
                string det_precioplano = row["det_precioplano"].ToString();
                string det_importeplano = row["det_importeplano"].ToString();
                string det_costo = row["det_costo"].ToString();
                string det_precio = row["det_precio"].ToString();
                string det_preciounitario = row["det_preciounitario"].ToString();
                string det_importe = row["det_importe"].ToString();
                string det_importeunitario = row["det_importeunitario"].ToString();
                string det_descuento = row["det_descuento"].ToString();
                string det_descuentounitario = row["det_descuentounitario"].ToString();
                string det_descuentoimporte = row["det_descuentoimporte"].ToString();
                string det_descuentoimporteunitario = row["det_descuentoimporteunitario"].ToString();
                string det_ivas = row["det_ivas"].ToString();
                string det_ieps = row["det_ieps"].ToString();
                string det_retisr = row["det_retisr"].ToString();
                string det_retiva = row["det_retiva"].ToString();
                string det_retiep = row["det_retiep"].ToString();
                string det_precioplanom1 = row["det_precioplanom1"].ToString();
                string det_importeplanom1 = row["det_importeplanom1"].ToString();
                string det_preciom1 = row["det_preciom1"].ToString();
                string det_preciounitariom1 = row["det_preciounitariom1"].ToString();
                string det_importem1 = row["det_importem1"].ToString();
                string det_importeunitariom1 = row["det_importeunitariom1"].ToString();
                string det_descuentom1 = row["det_descuentom1"].ToString();
                string det_descuentounitariom1 = row["det_descuentounitariom1"].ToString();
                string det_descuentoimportem1 = row["det_descuentoimportem1"].ToString();
                string det_descuentoimporteunitariom1 = row["det_descuentoimporteunitariom1"].ToString();
                string det_ivasm1 = row["det_ivasm1"].ToString();
                string det_iepsm1 = row["det_iepsm1"].ToString();
                string det_retisrm1 = row["det_retisrm1"].ToString();
                string det_retivam1 = row["det_retivam1"].ToString();
                string det_retiepm1 = row["det_retiepm1"].ToString();
                string det_precioplanom2 = row["det_precioplanom2"].ToString();
                string det_importeplanom2 = row["det_importeplanom2"].ToString();
                string det_costom2 = row["det_costom2"].ToString();
                string det_preciom2 = row["det_preciom2"].ToString();
                string det_preciounitariom2 = row["det_preciounitariom2"].ToString();
                string det_importem2 = row["det_importem2"].ToString();
                string det_importeunitariom2 = row["det_importeunitariom2"].ToString();
                string det_descuentom2 = row["det_descuentom2"].ToString();
                string det_descuentounitariom2 = row["det_descuentounitariom2"].ToString();
                string det_descuentoimportem2 = row["det_descuentoimportem2"].ToString();
                string det_descuentoimporteunitariom2 = row["det_descuentoimporteunitariom2"].ToString();
                string det_ivasm2 = row["det_ivasm2"].ToString();
                string det_iepsm2 = row["det_iepsm2"].ToString();
                string det_retisrm2 = row["det_retisrm2"].ToString();
                string det_retivam2 = row["det_retivam2"].ToString();
                string det_retiepm2 = row["det_retiepm2"].ToString();
                int det_lotes = Convert.ToInt32(row["det_lotes"]);
                int det_recetamedica = Convert.ToInt32(row["det_recetamedica"]);
                int det_idtalla = Convert.ToInt32(row["det_idtalla"]);
                int det_idobjetoimpuesto = Convert.ToInt32(row["det_idobjetoimpuesto"]);
                int det_idtemp = Convert.ToInt32(row["det_idtemp"]);
                int det_posicion = Convert.ToInt32(row["det_posicion"]);
                int det_concargo = Convert.ToInt32(row["det_concargo"]);
                int det_idalmacenventa = Convert.ToInt32(row["det_idalmacenventa"]);
                int det_idalmacenespecial = Convert.ToInt32(row["det_idalmacenespecial"]);
                decimal det_cantidadventa = Convert.ToDecimal(row["det_cantidadventa"]);
                decimal det_cantidadespecial = Convert.ToDecimal(row["det_cantidadespecial"]);
                int det_tipopreciomayoreo = Convert.ToInt32(row["det_tipopreciomayoreo"]);

                // The arguments must follow the InsertTicketDevDetBase parameter order exactly,
                // since many of them are strings and a swap would not be caught at compile time.
                // AppendLine keeps each statement on its own lines in the batch.
                cadena.AppendLine(InsertTicketDevDetBase(det_id, det_idsucursal, det_idterminal, det_idarticulo, det_idescalaprecio, det_cantidad, det_cantidad2, det_unidaddemedida, det_unidaddemedida2, det_claveunidaddemedida, det_claveprodser, det_codigo, det_codigoalterno, det_descripcion, det_idmarca, det_marca, det_costom1, det_margen, det_descuentoporciento, det_m2, det_tipocambio, det_precioplano, det_importeplano, det_costo, det_precio, det_preciounitario, det_importe, det_importeunitario, det_descuento, det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario, det_ivas, det_ieps, det_retisr, det_retiva, det_retiep, det_precioplanom1, det_importeplanom1, det_preciom1, det_preciounitariom1, det_importem1, det_importeunitariom1, det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, det_descuentoimporteunitariom1, det_ivasm1, det_iepsm1, det_retisrm1, det_retivam1, det_retiepm1, det_precioplanom2, det_importeplanom2, det_costom2, det_preciom2, det_preciounitariom2, det_importem2, det_importeunitariom2, det_descuentom2, det_descuentounitariom2, det_descuentoimportem2, det_descuentoimporteunitariom2, det_ivasm2, det_iepsm2, det_retisrm2, det_retivam2, det_retiepm2, det_lotes, det_recetamedica, det_idtalla, det_idobjetoimpuesto, det_idtemp, det_posicion, det_concargo, det_idalmacenventa, det_idalmacenespecial, det_cantidadventa, det_cantidadespecial, det_tipopreciomayoreo));
            }

            return cadena.ToString();
        }

        /// <summary>
        /// Builds the same INSERT batch from rows with ctd_ columns, writing them as detail lines
        /// of return iddev on the given branch and terminal.
        /// </summary>
        public string InsertTicketDevDetalle(int iddev, int idsucursal, int idterminal, DataTable dtdet)
        {
            StringBuilder cadena = new StringBuilder();

            foreach (DataRow row in dtdet.Rows)
            {
                // The ctd_ columns do not all share the det_ suffix. For example, ctd_artumvimpre
                // fills unidaddemedida and ctd_artclavesat fills claveprodser.
                int det_idarticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                int det_idescalaprecio = Convert.ToInt32(row["ctd_idescalaprecio"]);
                string det_cantidad = row["ctd_cantidad"].ToString();
                string det_cantidad2 = row["ctd_cantidad2"].ToString();
                string det_unidaddemedida = row["ctd_artumvimpre"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_unidaddemedida2 = row["ctd_artumvimpre2"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_claveunidaddemedida = row["ctd_artumvclave"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_claveprodser = row["ctd_artclavesat"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_codigo = row["ctd_codigo"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_codigoalterno = row["ctd_codigoalterno"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_descripcion = row["ctd_descripcion"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                int det_idmarca = Convert.ToInt32(row["ctd_artidmarca"]);
                string det_marca = row["ctd_artmarca"].ToString().Replace("'", "''").Replace(@"\", string.Empty);
                string det_costom1 = row["ctd_costom1"].ToString();
                string det_margen = row["ctd_margen"].ToString();
                string det_descuentoporciento = row["ctd_descuentoporciento"].ToString();
                int det_m2 = Convert.ToInt32(row["ctd_m2"]);
                decimal det_tipocambio = Convert.ToDecimal(row["ctd_tipocambio"]);
                string det_precioplano = row["ctd_precioplano"].ToString();
                string det_importeplano = row["ctd_importeplano"].ToString();
                string det_costo = row["ctd_costo"].ToString();
                string det_precio = row["ctd_precio"].ToString();
                string det_preciounitario = row["ctd_preciounitario"].ToString();
                string det_importe = row["ctd_importe"].ToString();
                string det_importeunitario = row["ctd_importeunitario"].ToString();
                string det_descuento = row["ctd_descuento"].ToString();
                string det_descuentounitario = row["ctd_descuentounitario"].ToString();
                string det_descuentoimporte = row["ctd_descuentoimporte"].ToString();
                string det_descuentoimporteunitario = row["ctd_descuentoimporteunitario"].ToString();
                string det_ivas = row["ctd_ivas"].ToString();
                string det_ieps = row["ctd_ieps"].ToString();
                string det_retisr = row["ctd_retisr"].ToString();
                string det_retiva = row["ctd_retiva"].ToString();
                string det_retiep = row["ctd_retiep"].ToString();
                string det_precioplanom1 = row["ctd_precioplanom1"].ToString();
                string det_importeplanom1 = row["ctd_importeplanom1"].ToString();
                string det_preciom1 = row["ctd_preciom1"].ToString();
                string det_preciounitariom1 = row["ctd_preciounitariom1"].ToString();
                string det_importem1 = row["ctd_importem1"].ToString();
                string det_importeunitariom1 = row["ctd_importeunitariom1"].ToString();
                string det_descuentom1 = row["ctd_descuentom1"].ToString();
                string det_descuentounitariom1 = row["ctd_descuentounitariom1"].ToString();
                string det_descuentoimportem1 = row["ctd_descuentoimportem1"].ToString();
                string det_descuentoimporteunitariom1 = row["ctd_descuentoimporteunitariom1"].ToString();
                string det_ivasm1 = row["ctd_ivasm1"].ToString();
                string det_iepsm1 = row["ctd_iepsm1"].ToString();
                string det_retisrm1 = row["ctd_retisrm1"].ToString();
                string det_retivam1 = row["ctd_retivam1"].ToString();
                string det_retiepm1 = row["ctd_retiepm1"].ToString();
                string det_precioplanom2 = row["ctd_precioplanom2"].ToString();
                string det_importeplanom2 = row["ctd_importeplanom2"].ToString();
                string det_costom2 = row["ctd_costom2"].ToString();
                string det_preciom2 = row["ctd_preciom2"].ToString();
                string det_preciounitariom2 = row["ctd_preciounitariom2"].ToString();
                string det_importem2 = row["ctd_importem2"].ToString();
                string det_importeunitariom2 = row["ctd_importeunitariom2"].ToString();
                string det_descuentom2 = row["ctd_descuentom2"].ToString();
                string det_descuentounitariom2 = row["ctd_descuentounitariom2"].ToString();
                string det_descuentoimportem2 = row["ctd_descuentoimportem2"].ToString();
                string det_descuentoimporteunitariom2 = row["ctd_descuentoimporteunitariom2"].ToString();
                string det_ivasm2 = row["ctd_ivasm2"].ToString();
                string det_iepsm2 = row["ctd_iepsm2"].ToString();
                string det_retisrm2 = row["ctd_retisrm2"].ToString();
                string det_retivam2 = row["ctd_retivam2"].ToString();
                string det_retiepm2 = row["ctd_retiepm2"].ToString();
                int det_lotes = Convert.ToInt32(row["ctd_lotes"]);
                int det_recetamedica = Convert.ToInt32(row["ctd_recetamedica"]);
                int det_idtalla = Convert.ToInt32(row["ctd_idtalla"]);
                int det_idobjetoimpuesto = Convert.ToInt32(row["ctd_idobjetoimpuesto"]);
                int det_idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                int det_posicion = Convert.ToInt32(row["ctd_posicion"]);
                int det_concargo = Convert.ToInt32(row["ctd_concargo"]);
                int det_idalmacenventa = Convert.ToInt32(row["ctd_idalmacenventa"]);
                int det_idalmacenespecial = Convert.ToInt32(row["ctd_idalmacenespecial"]);
                decimal det_cantidadventa = Convert.ToDecimal(row["ctd_cantidadventa"]);
                decimal det_cantidadespecial = Convert.ToDecimal(row["ctd_cantidadespecial"]);
                int det_tipopreciomayoreo = Convert.ToInt32(row["ctd_tipopreciomayoreo"]);

                // iddev, idsucursal and idterminal from the arguments replace the first three
                // values on every line. No key is read from the ctd_ rows.
                cadena.AppendLine(InsertTicketDevDetBase(iddev, idsucursal, idterminal, det_idarticulo, det_idescalaprecio, det_cantidad, det_cantidad2, det_unidaddemedida, det_unidaddemedida2, det_claveunidaddemedida, det_claveprodser, det_codigo, det_codigoalterno, det_descripcion, det_idmarca, det_marca, det_costom1, det_margen, det_descuentoporciento, det_m2, det_tipocambio, det_precioplano, det_importeplano, det_costo, det_precio, det_preciounitario, det_importe, det_importeunitario, det_descuento, det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario, det_ivas, det_ieps, det_retisr, det_retiva, det_retiep, det_precioplanom1, det_importeplanom1, det_preciom1, det_preciounitariom1, det_importem1, det_importeunitariom1, det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, det_descuentoimporteunitariom1, det_ivasm1, det_iepsm1, det_retisrm1, det_retivam1, det_retiepm1, det_precioplanom2, det_importeplanom2, det_costom2, det_preciom2, det_preciounitariom2, det_importem2, det_importeunitariom2, det_descuentom2, det_descuentounitariom2, det_descuentoimportem2, det_descuentoimporteunitariom2, det_ivasm2, det_iepsm2, det_retisrm2, det_retivam2, det_retiepm2, det_lotes, det_recetamedica, det_idtalla, det_idobjetoimpuesto, det_idtemp, det_posicion, det_concargo, det_idalmacenventa, det_idalmacenespecial, det_cantidadventa, det_cantidadespecial, det_tipopreciomayoreo));
            }

            // The result is only text; the caller runs it, usually alongside the return header
            // insert.
            return cadena.ToString();
        }
    }
}
