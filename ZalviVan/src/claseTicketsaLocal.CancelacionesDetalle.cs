/*
 * Builds and runs SQL for cancelled tickets (ticketscancelados), their line items
 * (ticketscanceladosdetalle) and their tax rows (ticketscanceladosdetivasimpuestos). The read
 * methods assemble SELECT text from integer arguments. They pass it to ClassC.LeerTablaLocal, or
 * to ClassC.LeerDataTable when a connection string is given, and return the resulting DataTable.
 * The insert and delete methods execute nothing: they return statement text, each statement ending
 * in a semicolon and newline, so a caller can join several into one script. Each child table has
 * two public insert entry points, one taking the cancellation id from each row and one from a
 * parameter, and both feed a shared base builder that holds the single column list.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {

        /// <summary>
        /// Returns the cancelled tickets of Z cut IdCorteZ, newest id first, with the client, user,
        /// seller and currency names added as tic_cliente, tic_usuario, tic_vendedor and
        /// tic_moneda. Each row also carries tic_idcortex and tic_enviado alongside the Z cut id.
        /// </summary>
        public DataTable LeerTicketsCancelCorteZ(int IdCorteZ)
        {
            // The query is built by concatenation; each fragment ends with a comma-space or a
            // space so neighbouring pieces never run together when one is edited or removed.
            string sql = "SELECT ";
            sql += "tic_idcancelado, ";
            sql += "tic_idsucursal, ";
            sql += "tic_idterminal, ";
            sql += "tic_idticket, ";
            sql += "tic_tipoticket, ";
            sql += "tic_tipocancelacion, ";
            sql += "tic_numeroarticulos, ";
            sql += "tic_foliopinpad, ";
            sql += "tic_clienteetiqueta, ";
            sql += "tic_idcliente, ";
            sql += "tic_iddireccion, ";
            sql += "tic_idusuario, ";
            sql += "tic_idvendedor, ";
            sql += "tic_idrepartidor, ";
            sql += "tic_dirlibre, ";
            sql += "tic_direccionlibre, ";
            sql += "tic_fecha, ";
            sql += "tic_fechaventa, ";
            sql += "tic_subtotal, ";
            sql += "tic_descuento, ";
            sql += "tic_iva, ";
            sql += "tic_impuestos, ";
            sql += "tic_total, ";
            sql += "tic_saldoanterior, ";
            sql += "tic_cargo, ";
            sql += "tic_idmoneda, ";
            sql += "tic_tipocambio, ";
            sql += "tic_comentarios, ";
            sql += "tic_facturado, ";
            sql += "tic_idcortex, ";
            sql += "tic_idcortez, ";
            sql += "tic_enviado, ";
            // The aliases give the joined name columns tic_ prefixed names, so every column of the
            // result shares the same prefix.
            sql += "cli_nombre AS tic_cliente, ";
            sql += "empl_nombre AS tic_usuario, ";
            // The seller name comes from a correlated subquery rather than a join, so a ticket
            // whose tic_idvendedor matches no employee still appears, with tic_vendedor NULL.
            sql += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            sql += "mon_descripcion AS tic_moneda ";
            sql += "FROM ticketscancelados ";
            // These are inner joins: a cancelled ticket whose client, user or currency id has no
            // matching row in zzclientes, zzempleados or zzmonedas is left out of the result
            // entirely.
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN zzempleados ";
            sql += "ON tic_idusuario = empl_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON tic_idmoneda = mon_id ";
            // IdCorteZ is an int, so the interpolated text holds only digits and an optional minus
            // sign; for 42 the clause reads WHERE tic_idcortez = 42.
            sql += $"WHERE tic_idcortez = {IdCorteZ}";
            // Descending tic_idcancelado puts the highest-numbered cancellation first.
            sql += " ORDER BY tic_idcancelado DESC";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns only refunded cancellations (tic_reembolso = 1) of one branch and terminal
        /// within X cut idcortex, with just the total, currency id and exchange rate per row. For
        /// idsucursal 2, idterminal 5, idcortex 10 the filter reads tic_reembolso = 1 AND
        /// tic_idsucursal = 2 AND tic_idterminal = 5 AND tic_idcortex = 10; the doubled spaces the
        /// fragments produce are ignored by SQL.
        /// </summary>
        public DataTable LeerTicketsCancelCorteXReem(int idsucursal, int idterminal, int idcortex)
        {
            string sql = "SELECT ";
            // Only these three columns are returned, which is enough for a caller to convert each
            // total by its own currency and rate.
            sql += "tic_total, tic_idmoneda, tic_tipocambio ";
            sql += "FROM ticketscancelados ";
            sql += "WHERE tic_reembolso = 1 ";
            sql += $" AND tic_idsucursal = {idsucursal}";
            sql += $" AND tic_idterminal = {idterminal}";
            sql += $" AND tic_idcortex = {idcortex}";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Same query as LeerTicketsCancelCorteXReem, differing only in filtering on the Z cut
        /// column tic_idcortez instead of tic_idcortex.
        /// </summary>
        public DataTable LeerTicketsCancelCorteZReem(int idsucursal, int idterminal, int idcortez)
        {
            string sql = "SELECT ";
            sql += "tic_total, tic_idmoneda, tic_tipocambio ";
            sql += "FROM ticketscancelados ";
            sql += "WHERE tic_reembolso = 1 ";
            sql += $" AND tic_idsucursal = {idsucursal}";
            sql += $" AND tic_idterminal = {idterminal}";
            sql += $" AND tic_idcortez = {idcortez}";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns every column of each cancelled ticket with tic_enviado = 0, across all branches
        /// and terminals and without paging; LeerTicketCancelNoEnviados is the form filtered by
        /// branch and terminal, pageable, and run on a given connection.
        /// </summary>
        public DataTable LeerTicketsCancelNoEnviadosANube()
        {
            string sql = "SELECT * ";
            sql += "FROM ticketscancelados ";
            sql += "WHERE tic_enviado = 0 ";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Turns each row of dtDetalle into one INSERT for ticketscanceladosdetalle, keeping the
        /// det_idcancelado stored in the row. InsertTicketCancelDetalle is the variant that puts
        /// every line under a cancellation id passed in. An empty table returns an empty string.
        /// </summary>
        public string InsertTicketCancelDet(DataTable dtDetalle)
        {
            var sb = new System.Text.StringBuilder();
            // A missing column makes the row indexer throw, and a DBNull in any column read with
            // Convert.ToInt32 or Convert.ToDecimal throws InvalidCastException, so one bad row
            // aborts the whole loop and no partial script is returned.
            foreach (DataRow row in dtDetalle.Rows)
            {
                // det_idcancelado comes from the row, so each line keeps the cancellation it
                // already belonged to.
                int idcancelado = Convert.ToInt32(row["det_idcancelado"]);
                int idsucursal = Convert.ToInt32(row["det_idsucursal"]);
                int idterminal = Convert.ToInt32(row["det_idterminal"]);
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(row["det_idescalaprecio"]);
                // Quantities and money amounts stay as the row's ToString text;
                // InsertTicketCancelDetBase later quotes them and doubles their apostrophes
                // through EscaparTexto. A DBNull value becomes an empty string here instead of
                // throwing.
                string cantidad = row["det_cantidad"].ToString();
                string cantidad2 = row["det_cantidad2"].ToString();
                // Free-text fields have their apostrophes doubled here, before the call, because
                // InsertTicketCancelDetBase puts them in quotes without escaping them again; for
                // example it's becomes it''s, which the database stores back as it's.
                string um = row["det_unidaddemedida"].ToString().Replace("'", "''");
                string um2 = row["det_unidaddemedida2"].ToString().Replace("'", "''");
                string claveum = row["det_claveunidaddemedida"].ToString().Replace("'", "''");
                string claveprodser = row["det_claveprodser"].ToString().Replace("'", "''");
                string codigo = row["det_codigo"].ToString().Replace("'", "''");
                string codigoalterno = row["det_codigoalterno"].ToString().Replace("'", "''");
                // The description is the only field that also has every backslash removed, so A\B
                // is written as AB.
                string descripcion = row["det_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                int idmarca = Convert.ToInt32(row["det_idmarca"]);
                string marca = row["det_marca"].ToString().Replace("'", "''");
                string costom1 = row["det_costom1"].ToString();
                string margen = row["det_margen"].ToString();
                string descuentoporciento = row["det_descuentoporciento"].ToString();
                // det_m2 is read as an integer and later written without quotes.
                int m2 = Convert.ToInt32(row["det_m2"]);
                // The exchange rate stays a decimal and is written unquoted, unlike the price
                // strings around it.
                decimal tipocambio = Convert.ToDecimal(row["det_tipocambio"]);
                string precioplano = row["det_precioplano"].ToString();
                string importeplano = row["det_importeplano"].ToString();
                string costo = row["det_costo"].ToString();
                string precio = row["det_precio"].ToString();
                string preciounitario = row["det_preciounitario"].ToString();
                string importe = row["det_importe"].ToString();
                string importeunitario = row["det_importeunitario"].ToString();
                string descuento = row["det_descuento"].ToString();
                string descuentounitario = row["det_descuentounitario"].ToString();
                string descuentoimporte = row["det_descuentoimporte"].ToString();
                string descuentoimporteunitario = row["det_descuentoimporteunitario"].ToString();
                string ivas = row["det_ivas"].ToString();
                string ieps = row["det_ieps"].ToString();
                string retisr = row["det_retisr"].ToString();
                string retiva = row["det_retiva"].ToString();
                string retiep = row["det_retiep"].ToString();
                string precioplanom1 = row["det_precioplanom1"].ToString();
                string importeplanom1 = row["det_importeplanom1"].ToString();
                string preciom1 = row["det_preciom1"].ToString();
                string preciounitariom1 = row["det_preciounitariom1"].ToString();
                string importem1 = row["det_importem1"].ToString();
                string importeunitariom1 = row["det_importeunitariom1"].ToString();
                string descuentom1 = row["det_descuentom1"].ToString();
                string descuentounitariom1 = row["det_descuentounitariom1"].ToString();
                string descuentoimportem1 = row["det_descuentoimportem1"].ToString();
                string descuentounitarioimportem1 = row["det_descuentoimporteunitariom1"].ToString();
                string ivasm1 = row["det_ivasm1"].ToString();
                string iepsm1 = row["det_iepsm1"].ToString();
                string retisrm1 = row["det_retisrm1"].ToString();
                string retivam1 = row["det_retivam1"].ToString();
                string retiepm1 = row["det_retiepm1"].ToString();
                string precioplanom2 = row["det_precioplanom2"].ToString();
                string importeplanom2 = row["det_importeplanom2"].ToString();
                string costom2 = row["det_costom2"].ToString();
                string preciom2 = row["det_preciom2"].ToString();
                string preciounitariom2 = row["det_preciounitariom2"].ToString();
                string importem2 = row["det_importem2"].ToString();
                string importeunitariom2 = row["det_importeunitariom2"].ToString();
                string descuentom2 = row["det_descuentom2"].ToString();
                string descuentounitariom2 = row["det_descuentounitariom2"].ToString();
                string descuentoimportem2 = row["det_descuentoimportem2"].ToString();
                string descuentounitarioimportem2 = row["det_descuentoimporteunitariom2"].ToString();
                string ivasm2 = row["det_ivasm2"].ToString();
                string iepsm2 = row["det_iepsm2"].ToString();
                string retisrm2 = row["det_retisrm2"].ToString();
                string retivam2 = row["det_retivam2"].ToString();
                string retiepm2 = row["det_retiepm2"].ToString();
                // All remaining ids, positions and flags must be non-null integer-convertible
                // values in the row.
                int idtemp = Convert.ToInt32(row["det_idtemp"]);
                int posicion = Convert.ToInt32(row["det_posicion"]);
                int subposicion = Convert.ToInt32(row["det_subposicion"]);
                int idvariante = Convert.ToInt32(row["det_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(row["det_idvarianteconsin"]);
                int varidarticulopater = Convert.ToInt32(row["det_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(row["det_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(row["det_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(row["det_cobrar"]);
                int lotes = Convert.ToInt32(row["det_lotes"]);
                int recetamedica = Convert.ToInt32(row["det_recetamedica"]);
                int idtalla = Convert.ToInt32(row["det_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(row["det_idobjetoimpuesto"]);
                int concargo = Convert.ToInt32(row["det_concargo"]);
                int idalmacenventa = Convert.ToInt32(row["det_idalmacenventa"]);
                int idalmacenespecial = Convert.ToInt32(row["det_idalmacenespecial"]);
                // Sale and special quantities are decimals and are written unquoted, unlike
                // det_cantidad and det_cantidad2, which stay strings.
                decimal cantidadventa = Convert.ToDecimal(row["det_cantidadventa"]);
                decimal cantidadespecial = Convert.ToDecimal(row["det_cantidadespecial"]);
                int tipopreciomayoreo = Convert.ToInt32(row["det_tipopreciomayoreo"]);

                // Arguments are positional and must stay in the same order as
                // InsertTicketCancelDetBase's parameters and column list. AppendLine adds a second
                // newline after each statement, because the base builder already ends every
                // statement with one.
                sb.AppendLine(InsertTicketCancelDetBase(idcancelado, idsucursal, idterminal, idarticulo, idescalaprecio, cantidad, cantidad2, um, um2, claveum, claveprodser, codigo, codigoalterno, descripcion, idmarca, marca, costom1, margen, descuentoporciento, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentounitarioimportem1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentounitarioimportem2, ivasm2, iepsm2, retisrm2, retivam2, retiepm2, idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos, cobrar, lotes, recetamedica, idtalla, idobjetoimpuesto, concargo, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, tipopreciomayoreo));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Performs the same conversion as InsertTicketCancelDet, but every generated line gets
        /// idcancelado from the parameter and any det_idcancelado in dtDet is ignored. This lets
        /// lines read from one cancellation be written under another id, while branch and terminal
        /// still come from each row.
        /// </summary>
        public string InsertTicketCancelDetalle(int idcancelado, DataTable dtDet)
        {
            var sb = new System.Text.StringBuilder();
            foreach (DataRow row in dtDet.Rows)
            {
                // The column reads, escaping and null behaviour match InsertTicketCancelDet line
                // for line; since both feed the same base builder, a change to one method's reads
                // normally needs the same change in the other.
                int idsucursal = Convert.ToInt32(row["det_idsucursal"]);
                int idterminal = Convert.ToInt32(row["det_idterminal"]);
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(row["det_idescalaprecio"]);
                string cantidad = row["det_cantidad"].ToString();
                string cantidad2 = row["det_cantidad2"].ToString();
                string um = row["det_unidaddemedida"].ToString().Replace("'", "''");
                string um2 = row["det_unidaddemedida2"].ToString().Replace("'", "''");
                string claveum = row["det_claveunidaddemedida"].ToString().Replace("'", "''");
                string claveprodser = row["det_claveprodser"].ToString().Replace("'", "''");
                string codigo = row["det_codigo"].ToString().Replace("'", "''");
                string codigoalterno = row["det_codigoalterno"].ToString().Replace("'", "''");
                string descripcion = row["det_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                int idmarca = Convert.ToInt32(row["det_idmarca"]);
                string marca = row["det_marca"].ToString().Replace("'", "''");
                string costom1 = row["det_costom1"].ToString();
                string margen = row["det_margen"].ToString();
                string descuentoporciento = row["det_descuentoporciento"].ToString();
                int m2 = Convert.ToInt32(row["det_m2"]);
                decimal tipocambio = Convert.ToDecimal(row["det_tipocambio"]);
                string precioplano = row["det_precioplano"].ToString();
                string importeplano = row["det_importeplano"].ToString();
                string costo = row["det_costo"].ToString();
                string precio = row["det_precio"].ToString();
                string preciounitario = row["det_preciounitario"].ToString();
                string importe = row["det_importe"].ToString();
                string importeunitario = row["det_importeunitario"].ToString();
                string descuento = row["det_descuento"].ToString();
                string descuentounitario = row["det_descuentounitario"].ToString();
                string descuentoimporte = row["det_descuentoimporte"].ToString();
                string descuentoimporteunitario = row["det_descuentoimporteunitario"].ToString();
                string ivas = row["det_ivas"].ToString();
                string ieps = row["det_ieps"].ToString();
                string retisr = row["det_retisr"].ToString();
                string retiva = row["det_retiva"].ToString();
                string retiep = row["det_retiep"].ToString();
                string precioplanom1 = row["det_precioplanom1"].ToString();
                string importeplanom1 = row["det_importeplanom1"].ToString();
                string preciom1 = row["det_preciom1"].ToString();
                string preciounitariom1 = row["det_preciounitariom1"].ToString();
                string importem1 = row["det_importem1"].ToString();
                string importeunitariom1 = row["det_importeunitariom1"].ToString();
                string descuentom1 = row["det_descuentom1"].ToString();
                string descuentounitariom1 = row["det_descuentounitariom1"].ToString();
                string descuentoimportem1 = row["det_descuentoimportem1"].ToString();
                string descuentounitarioimportem1 = row["det_descuentoimporteunitariom1"].ToString();
                string ivasm1 = row["det_ivasm1"].ToString();
                string iepsm1 = row["det_iepsm1"].ToString();
                string retisrm1 = row["det_retisrm1"].ToString();
                string retivam1 = row["det_retivam1"].ToString();
                string retiepm1 = row["det_retiepm1"].ToString();
                string precioplanom2 = row["det_precioplanom2"].ToString();
                string importeplanom2 = row["det_importeplanom2"].ToString();
                string costom2 = row["det_costom2"].ToString();
                string preciom2 = row["det_preciom2"].ToString();
                string preciounitariom2 = row["det_preciounitariom2"].ToString();
                string importem2 = row["det_importem2"].ToString();
                string importeunitariom2 = row["det_importeunitariom2"].ToString();
                string descuentom2 = row["det_descuentom2"].ToString();
                string descuentounitariom2 = row["det_descuentounitariom2"].ToString();
                string descuentoimportem2 = row["det_descuentoimportem2"].ToString();
                string descuentounitarioimportem2 = row["det_descuentoimporteunitariom2"].ToString();
                string ivasm2 = row["det_ivasm2"].ToString();
                string iepsm2 = row["det_iepsm2"].ToString();
                string retisrm2 = row["det_retisrm2"].ToString();
                string retivam2 = row["det_retivam2"].ToString();
                string retiepm2 = row["det_retiepm2"].ToString();
                int idtemp = Convert.ToInt32(row["det_idtemp"]);
                int posicion = Convert.ToInt32(row["det_posicion"]);
                int subposicion = Convert.ToInt32(row["det_subposicion"]);
                int idvariante = Convert.ToInt32(row["det_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(row["det_idvarianteconsin"]);
                int varidarticulopater = Convert.ToInt32(row["det_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(row["det_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(row["det_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(row["det_cobrar"]);
                int lotes = Convert.ToInt32(row["det_lotes"]);
                int recetamedica = Convert.ToInt32(row["det_recetamedica"]);
                int idtalla = Convert.ToInt32(row["det_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(row["det_idobjetoimpuesto"]);
                int concargo = Convert.ToInt32(row["det_concargo"]);
                int idalmacenventa = Convert.ToInt32(row["det_idalmacenventa"]);
                int idalmacenespecial = Convert.ToInt32(row["det_idalmacenespecial"]);
                decimal cantidadventa = Convert.ToDecimal(row["det_cantidadventa"]);
                decimal cantidadespecial = Convert.ToDecimal(row["det_cantidadespecial"]);
                int tipopreciomayoreo = Convert.ToInt32(row["det_tipopreciomayoreo"]);

                // The argument list is identical to the call in InsertTicketCancelDet, except that
                // idcancelado is the method parameter.
                sb.AppendLine(InsertTicketCancelDetBase(idcancelado, idsucursal, idterminal, idarticulo, idescalaprecio, cantidad, cantidad2, um, um2, claveum, claveprodser, codigo, codigoalterno, descripcion, idmarca, marca, costom1, margen, descuentoporciento, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentounitarioimportem1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentounitarioimportem2, ivasm2, iepsm2, retisrm2, retivam2, retiepm2, idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos, cobrar, lotes, recetamedica, idtalla, idobjetoimpuesto, concargo, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, tipopreciomayoreo));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one INSERT for ticketscanceladosdetalle. The column list and the VALUES list are
        /// matched only by position, so adding, removing or reordering a column means changing both
        /// lists here and the calls in both public builders in the same way.
        /// </summary>
        private string InsertTicketCancelDetBase(int idcancelado, int idsucursal, int idterminal, int idarticulo, int idescalaprecio, string cantidad, string cantidad2, string um, string um2, string claveum, string claveprodser, string codigo, string codigoalterno, string descripcion, int idmarca, string marca, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio, string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe, string importeunitario, string descuento, string descuentounitario, string descuentoimporte, string descuentoimporteunitario, string ivas, string ieps, string retisr, string retiva, string retieps, string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1, string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1, string iepsm1, string retisrm1, string retivam1, string retiepsm1, string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2, string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2, string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2, string iepsm2, string retisrm2, string retivam2, string retiepsm2, int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin, int varidarticulopater, int varidarticuloinv, int varidarticuloimpuestos, int cobrar, int lotes, int recetamedica, int idtalla, int idobjetoimpuesto, int concargo, int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int tipopreciomayoreo)
        {
            // A fresh builder is used for each statement; the callers collect the returned
            // strings.
            var sb = new System.Text.StringBuilder();
            // T-SQL accepts INSERT without INTO. The statement is closed with ");" and a newline
            // at the end, so several can be joined into one batch.
            sb.Append("INSERT ticketscanceladosdetalle (");
            sb.Append("det_idcancelado, ");
            sb.Append("det_idsucursal, ");
            sb.Append("det_idterminal, ");
            sb.Append("det_idarticulo, ");
            sb.Append("det_idescalaprecio, ");
            sb.Append("det_cantidad, ");
            sb.Append("det_cantidad2, ");
            sb.Append("det_unidaddemedida, ");
            sb.Append("det_unidaddemedida2, ");
            sb.Append("det_claveunidaddemedida, ");
            sb.Append("det_claveprodser, ");
            sb.Append("det_codigo, ");
            sb.Append("det_codigoalterno, ");
            sb.Append("det_descripcion, ");
            sb.Append("det_idmarca, ");
            sb.Append("det_marca, ");
            sb.Append("det_costom1, ");
            sb.Append("det_margen, ");
            sb.Append("det_descuentoporciento, ");
            sb.Append("det_m2, ");
            sb.Append("det_tipocambio, ");
            sb.Append("det_precioplano, ");
            sb.Append("det_importeplano, ");
            sb.Append("det_costo, ");
            sb.Append("det_precio, ");
            sb.Append("det_preciounitario, ");
            sb.Append("det_importe, ");
            sb.Append("det_importeunitario, ");
            sb.Append("det_descuento, ");
            sb.Append("det_descuentounitario, ");
            sb.Append("det_descuentoimporte, ");
            sb.Append("det_descuentoimporteunitario, ");
            sb.Append("det_ivas, ");
            sb.Append("det_ieps, ");
            sb.Append("det_retisr, ");
            sb.Append("det_retiva, ");
            sb.Append("det_retiep, ");
            sb.Append("det_precioplanom1, ");
            sb.Append("det_importeplanom1, ");
            sb.Append("det_preciom1, ");
            sb.Append("det_preciounitariom1, ");
            sb.Append("det_importem1, ");
            sb.Append("det_importeunitariom1, ");
            sb.Append("det_descuentom1, ");
            sb.Append("det_descuentounitariom1, ");
            sb.Append("det_descuentoimportem1, ");
            sb.Append("det_descuentoimporteunitariom1, ");
            sb.Append("det_ivasm1, ");
            sb.Append("det_iepsm1, ");
            sb.Append("det_retisrm1, ");
            sb.Append("det_retivam1, ");
            sb.Append("det_retiepm1, ");
            sb.Append("det_precioplanom2, ");
            sb.Append("det_importeplanom2, ");
            sb.Append("det_costom2, ");
            sb.Append("det_preciom2, ");
            sb.Append("det_preciounitariom2, ");
            sb.Append("det_importem2, ");
            sb.Append("det_importeunitariom2, ");
            sb.Append("det_descuentom2, ");
            sb.Append("det_descuentounitariom2, ");
            sb.Append("det_descuentoimportem2, ");
            sb.Append("det_descuentoimporteunitariom2, ");
            sb.Append("det_ivasm2, ");
            sb.Append("det_iepsm2, ");
            sb.Append("det_retisrm2, ");
            sb.Append("det_retivam2, ");
            sb.Append("det_retiepm2, ");
            sb.Append("det_idtemp, ");
            sb.Append("det_posicion, ");
            sb.Append("det_subposicion, ");
            sb.Append("det_idvariante, ");
            sb.Append("det_idvarianteconsin, ");
            sb.Append("det_varidarticulopater, ");
            sb.Append("det_varidarticuloinv, ");
            sb.Append("det_varidarticuloimpuestos, ");
            sb.Append("det_cobrar, ");
            sb.Append("det_lotes, ");
            sb.Append("det_recetamedica, ");
            sb.Append("det_idtalla, ");
            sb.Append("det_idobjetoimpuesto, ");
            sb.Append("det_concargo, ");
            sb.Append("det_idalmacenventa, ");
            sb.Append("det_idalmacenespecial, ");
            sb.Append("det_cantidadventa, ");
            sb.Append("det_cantidadespecial,");
            sb.Append("det_tipopreciomayoreo");
            // Values follow in column order: integers and the three decimals are written bare, and
            // every other value is wrapped in single quotes.
            sb.Append(") VALUES (");
            // Integer ids need no escaping, because their text holds only digits and an optional
            // minus sign.
            sb.AppendFormat("{0}, ", idcancelado);
            sb.AppendFormat("{0}, ", idsucursal);
            sb.AppendFormat("{0}, ", idterminal);
            sb.AppendFormat("{0}, ", idarticulo);
            sb.AppendFormat("{0}, ", idescalaprecio);
            // Numeric text goes through EscaparTexto here because the callers pass it unescaped;
            // for example cantidad 2.5 is written as '2.5', and the database converts the quoted
            // literal to the column's type.
            sb.AppendFormat("'{0}', ", EscaparTexto(cantidad));
            sb.AppendFormat("'{0}', ", EscaparTexto(cantidad2));
            // Text fields are inserted as received because the callers already doubled their
            // apostrophes; passing them through EscaparTexto as well would double them again and
            // store it''s instead of it's.
            sb.AppendFormat("'{0}', ", um);
            sb.AppendFormat("'{0}', ", um2);
            sb.AppendFormat("'{0}', ", claveum);
            sb.AppendFormat("'{0}', ", claveprodser);
            sb.AppendFormat("'{0}', ", codigo);
            sb.AppendFormat("'{0}', ", codigoalterno);
            sb.AppendFormat("'{0}', ", descripcion);
            sb.AppendFormat("{0}, ", idmarca);
            sb.AppendFormat("'{0}', ", marca);
            sb.AppendFormat("'{0}', ", EscaparTexto(costom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(margen));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoporciento));
            sb.AppendFormat("{0}, ", m2);
            // The decimal exchange rate is written through AppendFormat without quotes.
            sb.AppendFormat("{0}, ", tipocambio);
            sb.AppendFormat("'{0}', ", EscaparTexto(precioplano));
            sb.AppendFormat("'{0}', ", EscaparTexto(importeplano));
            sb.AppendFormat("'{0}', ", EscaparTexto(costo));
            sb.AppendFormat("'{0}', ", EscaparTexto(precio));
            sb.AppendFormat("'{0}', ", EscaparTexto(preciounitario));
            sb.AppendFormat("'{0}', ", EscaparTexto(importe));
            sb.AppendFormat("'{0}', ", EscaparTexto(importeunitario));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuento));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentounitario));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoimporte));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoimporteunitario));
            sb.AppendFormat("'{0}', ", EscaparTexto(ivas));
            sb.AppendFormat("'{0}', ", EscaparTexto(ieps));
            sb.AppendFormat("'{0}', ", EscaparTexto(retisr));
            sb.AppendFormat("'{0}', ", EscaparTexto(retiva));
            // The parameter retieps fills the det_retiep column; values are matched to columns by
            // position, not by name.
            sb.AppendFormat("'{0}', ", EscaparTexto(retieps));
            sb.AppendFormat("'{0}', ", EscaparTexto(precioplanom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(importeplanom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(preciom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(preciounitariom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(importem1));
            sb.AppendFormat("'{0}', ", EscaparTexto(importeunitariom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentounitariom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoimportem1));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoimporteunitariom1));
            sb.AppendFormat("'{0}', ", EscaparTexto(ivasm1));
            sb.AppendFormat("'{0}', ", EscaparTexto(iepsm1));
            sb.AppendFormat("'{0}', ", EscaparTexto(retisrm1));
            sb.AppendFormat("'{0}', ", EscaparTexto(retivam1));
            sb.AppendFormat("'{0}', ", EscaparTexto(retiepsm1));
            sb.AppendFormat("'{0}', ", EscaparTexto(precioplanom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(importeplanom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(costom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(preciom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(preciounitariom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(importem2));
            sb.AppendFormat("'{0}', ", EscaparTexto(importeunitariom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentounitariom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoimportem2));
            sb.AppendFormat("'{0}', ", EscaparTexto(descuentoimporteunitariom2));
            sb.AppendFormat("'{0}', ", EscaparTexto(ivasm2));
            sb.AppendFormat("'{0}', ", EscaparTexto(iepsm2));
            sb.AppendFormat("'{0}', ", EscaparTexto(retisrm2));
            sb.AppendFormat("'{0}', ", EscaparTexto(retivam2));
            sb.AppendFormat("'{0}', ", EscaparTexto(retiepsm2));
            // From here on, ids, positions and flags are integers written without quotes.
            sb.AppendFormat("{0}, ", idtemp);
            sb.AppendFormat("{0}, ", posicion);
            sb.AppendFormat("{0}, ", subposicion);
            sb.AppendFormat("{0}, ", idvariante);
            sb.AppendFormat("{0}, ", idvarianteconsin);
            sb.AppendFormat("{0}, ", varidarticulopater);
            sb.AppendFormat("{0}, ", varidarticuloinv);
            sb.AppendFormat("{0}, ", varidarticuloimpuestos);
            sb.AppendFormat("{0}, ", cobrar);
            sb.AppendFormat("{0}, ", lotes);
            sb.AppendFormat("{0}, ", recetamedica);
            sb.AppendFormat("{0}, ", idtalla);
            sb.AppendFormat("{0}, ", idobjetoimpuesto);
            sb.AppendFormat("{0}, ", concargo);
            sb.AppendFormat("{0}, ", idalmacenventa);
            sb.AppendFormat("{0}, ", idalmacenespecial);
            // cantidadventa and cantidadespecial are decimals written unquoted, like tipocambio.
            sb.AppendFormat("{0}, ", cantidadventa);
            sb.AppendFormat("{0},", cantidadespecial);
            sb.AppendFormat("{0}", tipopreciomayoreo);
            // The closing parenthesis, semicolon and newline end this statement so the next one in
            // a joined script starts on its own line.
            sb.AppendLine(");");
            return sb.ToString();
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal; for
        /// example 1'5 becomes 1''5. A null input is returned as null, which AppendFormat writes as
        /// an empty string, giving ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns, without running it, a DELETE that removes all detail lines of one cancellation
        /// at one branch and terminal. For IdSucursal 2, IdTerminal 5 and idcancelado 30 it reads
        /// DELETE FROM ticketscanceladosdetalle WHERE det_idcancelado = 30 AND det_idsucursal = 2
        /// AND det_idterminal = 5; followed by a newline.
        /// </summary>
        public string BorrarTicketCancelDetSingle(int IdSucursal, int IdTerminal, int idcancelado)
        {
            // Placeholder {0} is idcancelado, not the first parameter, so the arguments follow the
            // WHERE order rather than the signature order.
            return string.Format("DELETE FROM ticketscanceladosdetalle " +
                                 "WHERE det_idcancelado = {0} " +
                                 "AND det_idsucursal = {1} " +
                                 "AND det_idterminal = {2}; " + Environment.NewLine,
                idcancelado, IdSucursal, IdTerminal);
        }

        /// <summary>
        /// Reads every detail column of one cancellation through the given connection string,
        /// matching branch and terminal as well as the cancellation id.
        /// </summary>
        public DataTable LeerTicketCancelDet(int idsucursal, int idterminal, int idcancelado, string conexion)
        {
            string sql = "SELECT * ";
            sql += "FROM ticketscanceladosdetalle ";
            sql += $"WHERE det_idcancelado = {idcancelado}";
            sql += $" AND det_idsucursal = {idsucursal}";
            sql += $" AND det_idterminal = {idterminal}";
            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// This local overload filters on det_idcancelado alone, so it returns the lines of every
        /// branch and terminal that share that cancellation id.
        /// </summary>
        public DataTable LeerTicketCancelDet(int idcancelado)
        {
            string sql = "SELECT * ";
            sql += "FROM ticketscanceladosdetalle ";
            sql += $"WHERE det_idcancelado = {idcancelado}";
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Reads the unsent cancelled tickets of one branch and terminal through connection conex,
        /// lowest id first. When limite is true only one page is returned: inicio 100 and tamanio
        /// 50 skip the first 100 rows and return at most the next 50. When limite is false, inicio
        /// and tamanio are ignored and all matching rows come back.
        /// </summary>
        public DataTable LeerTicketCancelNoEnviados(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conex)
        {
            string sql = "SELECT * ";
            sql += "FROM ticketscancelados ";
            sql += "WHERE tic_enviado = 0 ";
            sql += $" AND tic_idsucursal = {idsucursal}";
            sql += $" AND tic_idterminal = {idterminal}";
            // OFFSET ... FETCH is only valid after an ORDER BY, and ordering by the id keeps pages
            // consistent across calls as long as the set of unsent rows does not change.
            sql += " ORDER BY tic_idcancelado ASC ";
            if (limite)
            {
                sql += $" OFFSET {inicio} ROWS ";
                sql += $" FETCH NEXT {tamanio} ROWS ONLY ";
            }
            return ClassC.LeerDataTable(sql, conex);
        }

        /// <summary>
        /// Builds one INSERT per row of dtTDimp for ticketscanceladosdetivasimpuestos, taking the
        /// cancellation id from each row's ticdai_idcancelado. A missing column or a DBNull value
        /// throws, as in the detail builders.
        /// </summary>
        public string InsertTicketCancelDetImpuestos(DataTable dtTDimp)
        {
            // Starts empty, so a table with no rows yields an empty string.
            string linea = string.Empty;
            foreach (DataRow row in dtTDimp.Rows)
            {
                int idcancelado = Convert.ToInt32(row["ticdai_idcancelado"]);
                int idsucursal = Convert.ToInt32(row["ticdai_idsucursal"]);
                int idterminal = Convert.ToInt32(row["ticdai_idterminal"]);
                int idtemp = Convert.ToInt32(row["ticdai_idtemp"]);
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                // Each base statement already ends with a newline, so plain concatenation gives
                // one statement per line.
                string sql = InsertTicketCancelDetImpBase(idcancelado, idsucursal, idterminal, idtemp, idimpuesto);
                linea += sql;
            }
            return linea;
        }

        /// <summary>
        /// Works like InsertTicketCancelDetImpuestos, except every tax row gets idcancelado from
        /// the parameter and ticdai_idcancelado in the rows is ignored; branch, terminal, idtemp
        /// and tax id still come from each row.
        /// </summary>
        public string InsertTicketCancelDetImp(int idcancelado, DataTable dtDetImp)
        {
            string linea = string.Empty;
            foreach (DataRow row in dtDetImp.Rows)
            {
                int idsucursal = Convert.ToInt32(row["ticdai_idsucursal"]);
                int idterminal = Convert.ToInt32(row["ticdai_idterminal"]);
                int idtemp = Convert.ToInt32(row["ticdai_idtemp"]);
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                linea += InsertTicketCancelDetImpBase(idcancelado, idsucursal, idterminal, idtemp, idimpuesto);
            }
            return linea;
        }

        /// <summary>
        /// Returns one INSERT for ticketscanceladosdetivasimpuestos with five unquoted integers in
        /// the listed column order. The arguments (30, 2, 5, 1, 3) give VALUES (30,2,5,1,3);
        /// followed by a newline.
        /// </summary>
        public string InsertTicketCancelDetImpBase(int idcancelado, int idsucursal, int idterminal, int idtemp, int idimpuesto)
        {
            return string.Format("INSERT ticketscanceladosdetivasimpuestos " +
                "(ticdai_idcancelado, " +
                "ticdai_idsucursal, " +
                "ticdai_idterminal, " +
                "ticdai_idtemp, " +
                "ticdai_idimpuesto) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}" +
                ");" + Environment.NewLine,
                idcancelado, idsucursal, idterminal, idtemp, idimpuesto);
        }

        /// <summary>
        /// Returns, without running it, a DELETE for every tax row of one cancellation at one
        /// branch and terminal. As in BorrarTicketCancelDetSingle, placeholder {0} is idcancelado.
        /// </summary>
        public string BorrarTicketCancelDetImpuestos(int IdSucursal, int IdTerminal, int idcancelado)
        {
            return string.Format("DELETE FROM ticketscanceladosdetivasimpuestos "
                + " WHERE ticdai_idcancelado = {0} "
                + " AND ticdai_idsucursal = {1} "
                + " AND ticdai_idterminal = {2};" + Environment.NewLine,
                idcancelado, IdSucursal, IdTerminal);
        }

        /// <summary>
        /// Reads every tax row of one cancellation, branch and terminal through the given
        /// connection string, mirroring the connection-string overload of LeerTicketCancelDet.
        /// </summary>
        public DataTable LeerTicketCancelDetImpuestos(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string sql = "SELECT * ";
            sql += "FROM ticketscanceladosdetivasimpuestos ";
            sql += $"WHERE ticdai_idcancelado = {idcancelado}";
            sql += $" AND ticdai_idsucursal = {IdSucursal}";
            sql += $" AND ticdai_idterminal = {IdTerminal}";
            return ClassC.LeerDataTable(sql, conexion);
        }
    }
}
