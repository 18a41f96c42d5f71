/*
 * Builds MySQL script text that stores cash-cut data: withholding lines go into
 * cortes1retenciones, and sale detail lines go through DeleteCortesDA and InsertCortesBaseDA. Each
 * public builder walks a DataTable row by row, converts each column to a typed value, and emits a
 * DELETE keyed by branch, terminal, ticket and temp id followed by an INSERT. Running the script
 * again therefore replaces those lines instead of piling up copies. Nothing here runs SQL; callers
 * get a string to execute. Decimal columns are read through the shared `mexico` format provider,
 * and ticket-level values come either from each row or from method parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Returns a script of DELETE and INSERT statements for the withholding rows of one ticket.
        /// The ticket, user, cut ids, reembolso flag and date come from the parameters and are the
        /// same for every row; everything else is read from the row. The result is meant to be
        /// executed as one batch.
        /// </summary>
        public string InsertCortesRetencionesRC(int idticket, int idusuario, int idcortex, int idcortez, int reembolso, DateTime fecha, DataTable dtRetenciones)
        {
            // Statements are appended in row order, so each row's delete always lands ahead of
            // that row's insert.
            StringBuilder sb = new StringBuilder();

            // When the table fails the row check, the caller gets an empty script rather than a
            // lone delete, so nothing is removed for a ticket with no withholdings.
            if (ClassAb.DatatableWhithRows(dtRetenciones) == false)
            {
                return string.Empty;
            }
            // Holds the keys whose DELETE has already been emitted. Add returns false for a
            // repeated key, so the delete is written once per key. A later delete would wipe the
            // inserts written just before it for the same line.
            HashSet<string> lineasBorradas = new HashSet<string>();
            // Every column read below must exist in the table, or the DataRow indexer throws. A
            // DBNull in a numeric column makes Convert throw InvalidCastException, which aborts
            // the whole script.
            foreach (DataRow dw in dtRetenciones.Rows)
            {
                // Branch, terminal and temp id come from the row, but the ticket id is the
                // parameter. These four values make up the key the delete matches on.
                int idsucursal = Convert.ToInt32(dw["corr_idsucursal"]);
                int idterminal = Convert.ToInt32(dw["corr_idterminal"]);
                int idtemp = Convert.ToInt32(dw["corr_idtemp"]);
                int idimpuesto = Convert.ToInt32(dw["corr_idimpuesto"]);
                // A DBNull here becomes an empty string through ToString. Quoting and escaping are
                // left to InsertCortesRetencionesBaseRC.
                string impuesto = dw["corr_impuesto"].ToString();
                int m2 = Convert.ToInt32(dw["corr_m2"]);
                // Money and rate columns are parsed with the `mexico` provider, so string values
                // must follow that culture's decimal format. Boxed decimals pass through
                // unchanged.
                decimal tipocambio = Convert.ToDecimal(dw["corr_tipocambio"], mexico);
                decimal basee = Convert.ToDecimal(dw["corr_base"], mexico);
                decimal retencion = Convert.ToDecimal(dw["corr_retencion"], mexico);
                decimal total = Convert.ToDecimal(dw["corr_total"], mexico);
                decimal basem1 = Convert.ToDecimal(dw["corr_basem1"], mexico);
                decimal retencionm1 = Convert.ToDecimal(dw["corr_retencionm1"], mexico);
                decimal totalm1 = Convert.ToDecimal(dw["corr_totalm1"], mexico);
                decimal basem2 = Convert.ToDecimal(dw["corr_basem2"], mexico);
                decimal retencionm2 = Convert.ToDecimal(dw["corr_retencionm2"], mexico);
                decimal totalm2 = Convert.ToDecimal(dw["corr_totalm2"], mexico);
                int idarticulo = Convert.ToInt32(dw["corr_idarticulo"]);
                int idcliente = Convert.ToInt32(dw["corr_idcliente"]);
                int idvendedor = Convert.ToInt32(dw["corr_idvendedor"]);
                int idmarca = Convert.ToInt32(dw["corr_idmarca"]);
                int idcla1 = Convert.ToInt32(dw["corr_idcla1"]);
                int idcla2 = Convert.ToInt32(dw["corr_idcla2"]);
                // Rows produced by this builder are always written with corr_enviado 0.
                int enviado = 0;

                //Se eliminan los registros existentes
                if (lineasBorradas.Add(idsucursal + "|" + idterminal + "|" + idticket + "|" + idtemp))
                    sb.AppendLine(this.DeleteRetencionesSingleRC(idsucursal, idterminal, idticket, idtemp));

                // The delete comes before the line's first insert, so running the script again
                // replaces the retention line instead of adding a second copy; rows sharing the
                // same branch, terminal and temp id (several withholdings of one line) are all kept.
                sb.AppendLine(this.InsertCortesRetencionesBaseRC(idsucursal, idterminal.ToString(), idticket.ToString(),
                    idtemp, fecha, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1,
                    totalm1, basem2, retencionm2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca, idcla1,
                    idcla2, idcortex, idcortez, reembolso, enviado));
            }
            // With several withholdings on one line (same branch 3, terminal 1, ticket 500, temp
            // 7), the output is one DELETE for key "3|1|500|7" followed by one INSERT per row.
            return sb.ToString();
        }

        /// <summary>
        /// Formats a single INSERT for cortes1retenciones from already typed values. Terminal and
        /// ticket arrive as strings and are written unquoted, so they must hold plain numbers. The
        /// returned text ends with a newline, and callers that use AppendLine add a second one.
        /// </summary>
        public string InsertCortesRetencionesBaseRC(
            int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto,
            string impuesto, int m2, decimal tipocambio, decimal basee, decimal retencion, decimal total,
            decimal basem1, decimal retencionm1, decimal totalm1, decimal basem2, decimal retencionm2, decimal totalm2,
            int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2,
            int idcortex, int idcortez, int reembolso, int enviado
        )
        {
            // Column names and placeholders {0}..{28} are positional and must stay in the same
            // order as the arguments to string.Format. A new column needs a name, a placeholder
            // and an argument at the same index; a placeholder with no matching argument makes
            // Format throw FormatException.
            string sql =
                "INSERT cortes1retenciones (" +
                    "corr_idsucursal, " +
                    "corr_idterminal, " +
                    "corr_idticket, " +
                    "corr_idtemp, " +
                    "corr_fecha, " +
                    "corr_idimpuesto, " +
                    "corr_impuesto, " +
                    "corr_m2, " +
                    "corr_tipocambio, " +
                    "corr_base, " +
                    "corr_retencion, " +
                    "corr_total, " +
                    "corr_basem1, " +
                    "corr_retencionm1, " +
                    "corr_totalm1, " +
                    "corr_basem2, " +
                    "corr_retencionm2, " +
                    "corr_totalm2, " +
                    "corr_idarticulo, " +
                    "corr_idcliente, " +
                    "corr_idusuario, " +
                    "corr_idvendedor, " +
                    "corr_idmarca, " +
                    "corr_idcla1, " +
                    "corr_idcla2, " +
                    "corr_idcortex, " +
                    "corr_idcortez, " +
                    "corr_reembolso, " +
                    "corr_enviado" +
                ") VALUES (" +
                    "{0}, " + //idsucursal
                    "{1}, " + //idterminal
                    "{2}, " + //idticket
                    "{3}, " + //idtemp
                    "'{4}', " + //fecha
                    "{5}, " + //iddimpuesto
                    "'{6}', " + //impuesto
                    "{7}, " + //m2
                    "{8}, " + //tipocambio
                    "{9}, " + //basee
                    "{10}, " + //retencion
                    "{11}, " + //total
                    "{12}, " + //basem1
                    "{13}, " + //retencionm1
                    "{14}, " + //totalm1
                    "{15}, " + //basem2
                    "{16}, " + //retencionm2
                    "{17}, " + //totalm2
                    "{18}, " + //idarticulo
                    "{19}, " + //idcliente
                    "{20}, " + //idusuario
                    "{21}, " + //idvendedor
                    "{22}, " + //idmarca
                    "{23}, " + //idcla1
                    "{24}, " + //idcla2
                    "{25}, " + //idcortex
                    "{26}, " + //idcortez
                    "{27}, " + //reembolso
                    "{28} " + //enviado
                ");" + Environment.NewLine;

            // InvariantCulture makes decimals print with a dot separator whatever the machine
            // culture is (1234.5 becomes 1234.5, not 1234,5), which MySQL needs for numeric
            // literals. The date is written in the quoted yyyy-MM-dd HH:mm:ss form MySQL accepts
            // for datetime values. The tax name is the one free-text value: null becomes an empty
            // string, and MySqlHelper.EscapeString escapes quotes and backslashes before it is
            // placed between the single quotes.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, idsucursal, idterminal, idticket, idtemp,
                fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto, MySqlHelper.EscapeString(impuesto ?? string.Empty), m2, tipocambio, basee, retencion, total,
                basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo, idcliente, idusuario, idvendedor,
                idmarca, idcla1, idcla2, idcortex, idcortez, reembolso, enviado);
        }

        /// <summary>
        /// Builds the DELETE that clears the withholding rows of one ticket line. All four keys
        /// must match, so rows of other lines on the same ticket stay untouched.
        /// </summary>
        public string DeleteRetencionesSingleRC(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // The statement ends with a semicolon and a newline so it can be joined directly with
            // the inserts that follow in one batch.
            string sql =
                "DELETE FROM cortes1retenciones " +
                "WHERE corr_idsucursal = {0} " +
                    " AND corr_idterminal = {1} " +
                    " AND corr_idticket = {2} " +
                    " AND corr_idtemp = {3}; " + Environment.NewLine;

            // Only integers are formatted here, so no decimal separator is involved.
            return string.Format(sql, idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Rebuilds detail-line statements from rows already shaped like the cut table: the cor_
        /// columns. Unlike InsertCortesDA, the ticket, branch, terminal, cashier, client, vendor,
        /// cut ids and reembolso are all read from each row, so one table may cover many tickets.
        /// </summary>
        public string InsertCortesMMDA(DataTable dtCortesDeCaja)
        {
            // Starts empty, so an empty table returns an empty script.
            string sql = string.Empty;

            // Each row adds its own delete and insert. The delete is not deduplicated here the way
            // it is for withholdings.
            foreach (DataRow row in dtCortesDeCaja.Rows) {
                int idtemp = Convert.ToInt32(row["cor_idtemp"]);
                // Convert.ToDateTime turns the stored value into a DateTime, and a string value is
                // parsed with the current culture.
                DateTime fecha = Convert.ToDateTime(row["cor_fecha"]);
                int idsucursal = Convert.ToInt32(row["cor_idsucursal"]);
                int idterminal = Convert.ToInt32(row["cor_idterminal"]);
                int idticket = Convert.ToInt32(row["cor_idticket"]);
                int idescalaprecio = Convert.ToInt32(row["cor_idescalaprecio"]);
                // Margin and unit quantities are converted without the `mexico` provider, unlike
                // the money columns below.
                decimal margen = Convert.ToDecimal(row["cor_margen"]);
                int idarticulo = Convert.ToInt32(row["cor_idarticulo"]);
                string nombrearticulo = row["cor_nombrearticulo"].ToString();
                decimal cantidadunidades = Convert.ToDecimal(row["cor_cantidadunidades"]);
                string umimpresion = row["cor_umimpresion"].ToString();
                decimal cantidadunidades2 = Convert.ToDecimal(row["cor_cantidadunidades2"]);
                string umimpresion2 = row["cor_umimpresion2"].ToString();
                int m2 = Convert.ToInt32(row["cor_m2"]);
                // The m1 and m2 groups below repeat the same price, amount, discount and tax
                // fields as the base group. All three groups are passed straight through to
                // InsertCortesBaseDA in the same order.
                decimal tipocambio = Convert.ToDecimal(row["cor_tipocambio"], mexico);
                decimal precioplano = Convert.ToDecimal(row["cor_precioplano"], mexico);
                decimal importeplano = Convert.ToDecimal(row["cor_importeplano"], mexico);
                decimal costo = Convert.ToDecimal(row["cor_costo"], mexico);
                decimal precio = Convert.ToDecimal(row["cor_precio"], mexico);
                decimal preciounitario = Convert.ToDecimal(row["cor_preciounitario"], mexico);
                decimal importe = Convert.ToDecimal(row["cor_importe"], mexico);
                decimal importeunitario = Convert.ToDecimal(row["cor_importeunitario"], mexico);
                decimal descuento = Convert.ToDecimal(row["cor_descuento"], mexico);
                decimal descuentounitario = Convert.ToDecimal(row["cor_descuentounitario"], mexico);
                decimal descuentoimporte = Convert.ToDecimal(row["cor_descuentoimporte"], mexico);
                decimal descuentoimporteunitario = Convert.ToDecimal(row["cor_descuentoimporteunitario"], mexico);
                decimal ivas = Convert.ToDecimal(row["cor_ivas"], mexico);
                decimal ieps = Convert.ToDecimal(row["cor_ieps"], mexico);
                decimal retisr = Convert.ToDecimal(row["cor_retisr"], mexico);
                decimal retiva = Convert.ToDecimal(row["cor_retiva"], mexico);
                decimal retiep = Convert.ToDecimal(row["cor_retiep"], mexico);
                decimal precioplanom1 = Convert.ToDecimal(row["cor_precioplanom1"], mexico);
                decimal importeplanom1 = Convert.ToDecimal(row["cor_importeplanom1"], mexico);
                decimal costom1 = Convert.ToDecimal(row["cor_costom1"], mexico);
                decimal preciom1 = Convert.ToDecimal(row["cor_preciom1"], mexico);
                decimal preciounitariom1 = Convert.ToDecimal(row["cor_preciounitariom1"], mexico);
                decimal importem1 = Convert.ToDecimal(row["cor_importem1"], mexico);
                decimal importeunitariom1 = Convert.ToDecimal(row["cor_importeunitariom1"], mexico);
                decimal descuentom1 = Convert.ToDecimal(row["cor_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(row["cor_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(row["cor_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(row["cor_descuentoimporteunitariom1"], mexico);
                decimal ivasm1 = Convert.ToDecimal(row["cor_ivasm1"], mexico);
                decimal iepsm1 = Convert.ToDecimal(row["cor_iepsm1"], mexico);
                decimal retisrm1 = Convert.ToDecimal(row["cor_retisrm1"], mexico);
                decimal retivam1 = Convert.ToDecimal(row["cor_retivam1"], mexico);
                decimal retiepm1 = Convert.ToDecimal(row["cor_retiepm1"], mexico);
                decimal precioplanom2 = Convert.ToDecimal(row["cor_precioplanom2"], mexico);
                decimal importeplanom2 = Convert.ToDecimal(row["cor_importeplanom2"], mexico);
                decimal costom2 = Convert.ToDecimal(row["cor_costom2"], mexico);
                decimal preciom2 = Convert.ToDecimal(row["cor_preciom2"], mexico);
                decimal preciounitariom2 = Convert.ToDecimal(row["cor_preciounitariom2"], mexico);
                decimal importem2 = Convert.ToDecimal(row["cor_importem2"], mexico);
                decimal importeunitariom2 = Convert.ToDecimal(row["cor_importeunitariom2"], mexico);
                decimal descuentom2 = Convert.ToDecimal(row["cor_descuentom2"], mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(row["cor_descuentounitariom2"], mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(row["cor_descuentoimportem2"], mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(row["cor_descuentoimporteunitariom2"], mexico);
                decimal ivasm2 = Convert.ToDecimal(row["cor_ivasm2"], mexico);
                decimal iepsm2 = Convert.ToDecimal(row["cor_iepsm2"], mexico);
                decimal retisrm2 = Convert.ToDecimal(row["cor_retisrm2"], mexico);
                decimal retivam2 = Convert.ToDecimal(row["cor_retivam2"], mexico);
                decimal retiepm2 = Convert.ToDecimal(row["cor_retiepm2"], mexico);
                int idcliente = Convert.ToInt32(row["cor_idcliente"]);
                string nombrecliente = row["cor_nombrecliente"].ToString();
                // The cashier columns feed the user id and user name arguments of
                // InsertCortesBaseDA.
                int idusuario = Convert.ToInt32(row["cor_idcajero"]);
                string nombreusuario = row["cor_nombrecajero"].ToString();
                int idvendedor = Convert.ToInt32(row["cor_idvendedor"]);
                string nombrevendedor = row["cor_nombrevendedor"].ToString();
                int idmarca = Convert.ToInt32(row["cor_idmarca"]);
                string nombremarca = row["cor_nombremarca"].ToString();
                // The filtro1 and filtro2 columns feed the cla1 and cla2 arguments of
                // InsertCortesBaseDA.
                int idcla1 = Convert.ToInt32(row["cor_idfiltro1"]);
                string nombrecla1 = row["cor_nombrefiltro1"].ToString();
                int idcla2 = Convert.ToInt32(row["cor_idfiltro2"]);
                string nombrecla2 = row["cor_nombrefiltro2"].ToString();
                int posicion = Convert.ToInt32(row["cor_posicion"]);
                int idcortex = Convert.ToInt32(row["cor_idcortex"]);
                int idcortez = Convert.ToInt32(row["cor_idcortez"]);
                int reembolso = Convert.ToInt32(row["cor_reembolso"]);
                int tipopreciomayoreo = Convert.ToInt32(row["cor_tipopreciomayoreo"]);
                // Lines rebuilt here are written with enviado 1, whereas InsertCortesDA writes 0
                // for the same table.
                int enviado = 1;

                //Se eliminan los registros existentes
                string sqlDelete = this.DeleteCortesDA(idsucursal, idterminal, idticket, idtemp);

                // The arguments follow InsertCortesBaseDA's parameter order exactly. Many
                // neighbours share a type, so a swap compiles but stores values in the wrong
                // columns.
                string sqlInsert = this.InsertCortesBaseDA(idtemp, fecha, idsucursal, idterminal, idticket,
                    idescalaprecio, margen, idarticulo, nombrearticulo, cantidadunidades, umimpresion, cantidadunidades2,
                    umimpresion2, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe,
                    importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas,
                    ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1,
                    importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1,
                    descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2,
                    importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2,
                    descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2,
                    retivam2, retiepm2, idcliente, nombrecliente, idusuario, nombreusuario, idvendedor, nombrevendedor,
                    idmarca, nombremarca, idcla1, nombrecla1, idcla2, nombrecla2, posicion, idcortex, idcortez,
                    reembolso, tipopreciomayoreo, enviado
                );

                //Cargamos sql
                sql += sqlDelete;
                // No separator is added between statements, so the text returned by DeleteCortesDA
                // and InsertCortesBaseDA must carry its own terminator.
                sql += sqlInsert;
            }
            // For a table with N rows, the script holds N delete and insert pairs in row order.
            return sql;
        }

        /// <summary>
        /// Builds detail-line statements for one ticket from ctd_ rows. The header values (ticket,
        /// branch, terminal, cashier, vendor and client ids and names, cut ids, reembolso and date)
        /// come from the parameters and are stamped on every line. Article, quantities, prices,
        /// taxes, brand and classification names come from each row.
        /// </summary>
        public string InsertCortesDA(
            int idticket, int idsucursal, int idterminal, int idusuario, string usuario, int idvendedor,
            string vendedor, int idcliente, string cliente, int idcortex, int idcortez, int reembolso, DateTime fecha,
            DataTable dtTD
        )
        {
            // AppendLine puts each delete and insert on its own line. An empty table yields an
            // empty string, and a null table throws when Rows is read.
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dtTD.Rows) {
                // The temp id is the only per-row part of the delete key. Branch, terminal and
                // ticket are fixed for the whole call.
                int idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                int idescalaprecio = Convert.ToInt32(row["ctd_idescalaprecio"]);
                // Margin and both quantities use the default Convert culture, while the money
                // fields below use `mexico`.
                decimal margen = Convert.ToDecimal(row["ctd_margen"]);
                int idarticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                string descripcion = row["ctd_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(row["ctd_cantidad"]);
                string artumvimpre = row["ctd_artumvimpre"].ToString();
                decimal cantidad2 = Convert.ToDecimal(row["ctd_cantidad2"]);
                string artumvimpre2 = row["ctd_artumvimpre2"].ToString();
                int m2 = Convert.ToInt32(row["ctd_m2"]);
                decimal tipocambio = Convert.ToDecimal(row["ctd_tipocambio"], mexico);
                decimal precioplano = Convert.ToDecimal(row["ctd_precioplano"], mexico);
                decimal importeplano = Convert.ToDecimal(row["ctd_importeplano"], mexico);
                decimal costo = Convert.ToDecimal(row["ctd_costo"], mexico);
                decimal precio = Convert.ToDecimal(row["ctd_precio"], mexico);
                decimal preciounitario = Convert.ToDecimal(row["ctd_preciounitario"], mexico);
                decimal importe = Convert.ToDecimal(row["ctd_importe"], mexico);
                decimal importeunitario = Convert.ToDecimal(row["ctd_importeunitario"], mexico);
                decimal descuento = Convert.ToDecimal(row["ctd_descuento"], mexico);
                decimal descuentounitario = Convert.ToDecimal(row["ctd_descuentounitario"], mexico);
                decimal descuentoimporte = Convert.ToDecimal(row["ctd_descuentoimporte"], mexico);
                decimal descuentoimporteunitario = Convert.ToDecimal(row["ctd_descuentoimporteunitario"], mexico);
                decimal ivas = Convert.ToDecimal(row["ctd_ivas"], mexico);
                decimal ieps = Convert.ToDecimal(row["ctd_ieps"], mexico);
                decimal retisr = Convert.ToDecimal(row["ctd_retisr"], mexico);
                decimal retiva = Convert.ToDecimal(row["ctd_retiva"], mexico);
                decimal retiep = Convert.ToDecimal(row["ctd_retiep"], mexico);
                decimal precioplanom1 = Convert.ToDecimal(row["ctd_precioplanom1"], mexico);
                decimal importeplanom1 = Convert.ToDecimal(row["ctd_importeplanom1"], mexico);
                decimal costom1 = Convert.ToDecimal(row["ctd_costom1"], mexico);
                decimal preciom1 = Convert.ToDecimal(row["ctd_preciom1"], mexico);
                decimal preciounitariom1 = Convert.ToDecimal(row["ctd_preciounitariom1"], mexico);
                decimal importem1 = Convert.ToDecimal(row["ctd_importem1"], mexico);
                decimal importeunitariom1 = Convert.ToDecimal(row["ctd_importeunitariom1"], mexico);
                decimal descuentom1 = Convert.ToDecimal(row["ctd_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(row["ctd_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(row["ctd_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(row["ctd_descuentoimporteunitariom1"], mexico);
                decimal ivasm1 = Convert.ToDecimal(row["ctd_ivasm1"], mexico);
                decimal iepsm1 = Convert.ToDecimal(row["ctd_iepsm1"], mexico);
                decimal retisrm1 = Convert.ToDecimal(row["ctd_retisrm1"], mexico);
                decimal retivam1 = Convert.ToDecimal(row["ctd_retivam1"], mexico);
                decimal retiepm1 = Convert.ToDecimal(row["ctd_retiepm1"], mexico);
                decimal precioplanom2 = Convert.ToDecimal(row["ctd_precioplanom2"], mexico);
                decimal importeplanom2 = Convert.ToDecimal(row["ctd_importeplanom2"], mexico);
                decimal costom2 = Convert.ToDecimal(row["ctd_costom2"], mexico);
                decimal preciom2 = Convert.ToDecimal(row["ctd_preciom2"], mexico);
                decimal preciounitariom2 = Convert.ToDecimal(row["ctd_preciounitariom2"], mexico);
                decimal importem2 = Convert.ToDecimal(row["ctd_importem2"], mexico);
                decimal importeunitariom2 = Convert.ToDecimal(row["ctd_importeunitariom2"], mexico);
                decimal descuentom2 = Convert.ToDecimal(row["ctd_descuentom2"], mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(row["ctd_descuentounitariom2"], mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(row["ctd_descuentoimportem2"], mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(row["ctd_descuentoimporteunitariom2"], mexico);
                decimal ivasm2 = Convert.ToDecimal(row["ctd_ivasm2"], mexico);
                decimal iepsm2 = Convert.ToDecimal(row["ctd_iepsm2"], mexico);
                decimal retisrm2 = Convert.ToDecimal(row["ctd_retisrm2"], mexico);
                decimal retivam2 = Convert.ToDecimal(row["ctd_retivam2"], mexico);
                decimal retiepm2 = Convert.ToDecimal(row["ctd_retiepm2"], mexico);
                // Brand and both classifications come with the row's own names, so each line keeps
                // the description it had at the time of sale.
                int idmarca = Convert.ToInt32(row["ctd_artidmarca"]);
                string nombremarca = row["ctd_artmarca"].ToString();
                int idcla1 = Convert.ToInt32(row["ctd_artidcla1"]);
                string nombrecla1 = row["ctd_cla1"].ToString();
                int idcla2 = Convert.ToInt32(row["ctd_artidcla2"]);
                string nombrecla2 = row["ctd_cla2"].ToString();
                int posicion = Convert.ToInt32(row["ctd_posicion"]);
                int tipopreciomayoreo = Convert.ToInt32(row["ctd_tipopreciomayoreo"]);
                // Lines written through this builder are always stored with enviado 0.
                int enviado = 0;

                //Se eliminan los registros existentes
                sb.AppendLine(this.DeleteCortesDA(idsucursal, idterminal, idticket, idtemp));

                // Client, cashier and vendor names are the method parameters, not row columns.
                // Every line of the ticket therefore gets the same names.
                sb.AppendLine(this.InsertCortesBaseDA(idtemp, fecha, idsucursal, idterminal, idticket,
                    idescalaprecio, margen, idarticulo, descripcion, cantidad, artumvimpre, cantidad2,
                    artumvimpre2, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe,
                    importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas,
                    ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1,
                    importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1,
                    descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2,
                    importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2,
                    descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2,
                    retivam2, retiepm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca,
                    nombremarca, idcla1, nombrecla1, idcla2, nombrecla2, posicion, idcortex, idcortez,
                    reembolso, tipopreciomayoreo, enviado
                ));

            }
            // For a ticket with N lines, the output is N pairs, each a delete followed by its
            // insert.
            return sb.ToString();
        }
    }
}
