/*
 * Turns ticket line rows into SQL text. Three public builders walk a DataTable and produce one
 * INSERT per row through the shared InsertTicketDetBase, which puts each value in place and
 * escapes string values with Texto. One source is a capture table with ctd_ columns; the other two
 * use tables whose det_ columns match the destination. BorrarTicketDet builds a DELETE for all
 * lines of one ticket. LeerTicketDet reads those lines back in position order. LeerTicketDet is
 * the only method here that queries a database; the others just return statement text for the
 * caller to run.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {

        #region Tickets Detalle Lines
        /// <summary>
        /// Reads each row of dtTD by its ctd_ column names and maps the values, by argument
        /// position, onto the det_ columns of one INSERT. idticket, idsucursal and idterminal come
        /// from the arguments, not from the row, so every generated line belongs to the same
        /// ticket. An empty table gives an empty string. A DBNull in any column read through
        /// Convert.ToInt32 or Convert.ToDecimal throws InvalidCastException, so the method fails
        /// without returning any partial text.
        /// </summary>
        public string InsertTicketDetFromTemp(int idticket, int idsucursal, int idterminal, DataTable dtTD)
        {
            // A single builder collects the statements of all rows, separated by line ends, so the
            // result can be run as one batch.
            StringBuilder insertSentences = new StringBuilder();

            // Row order only sets the order of the statements; the stored det_posicion and
            // det_subposicion are copied from each row's own columns.
            foreach (DataRow row in dtTD.Rows)
            {
                // Integer fields are converted now and later written into the VALUES list
                // unquoted.
                int idarticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(row["ctd_idescalaprecio"]);
                // The quantity goes through decimal so it can be normalized. "##0.###" keeps at
                // most three decimals, rounds the rest and drops trailing zeros: 2.50000 becomes
                // "2.5", 3.0 becomes "3", and 1.23456 becomes "1.235". The current culture
                // supplies the decimal separator. The other two builders pass det_cantidad through
                // ToString without this formatting.
                string cantidad = Convert.ToDecimal(row["ctd_cantidad"]).ToString("##0.###");
                // The second quantity gets the same three-decimal normalization as the first.
                string cantidad2 = Convert.ToDecimal(row["ctd_cantidad2"]).ToString("##0.###");
                // The capture table uses different column names from the destination.
                // ctd_artumvimpre, ctd_artumvimpre2, ctd_artumvclave and ctd_artclavesat feed
                // det_unidaddemedida, det_unidaddemedida2, det_claveunidaddemedida and
                // det_claveprodser, matched by argument position in the call below.
                string um = row["ctd_artumvimpre"].ToString();
                string um2 = row["ctd_artumvimpre2"].ToString();
                string claveum = row["ctd_artumvclave"].ToString();
                string claveprodser = row["ctd_artclavesat"].ToString();
                string codigo = row["ctd_codigo"].ToString();
                string codigoalterno = row["ctd_codigoalterno"].ToString();
                // The description is escaped here, not in InsertTicketDetBase. Single quotes are
                // doubled and backslashes are removed outright, so A'B\C becomes A''BC.
                // InsertTicketDetBase writes descripcion exactly as given, so any new caller has
                // to prepare it the same way.
                string descripcion = row["ctd_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                // The brand id is a required integer; the brand name on the next line is plain
                // text.
                int idmarca = Convert.ToInt32(row["ctd_artidmarca"]);
                string marca = row["ctd_artmarca"].ToString();
                // Money, margin and percentage fields stay strings. A DBNull value gives an empty
                // string, which ends up as '' in the statement.
                string costom1 = row["ctd_costom1"].ToString();
                string margen = row["ctd_margen"].ToString();
                string descuentoporciento = row["ctd_descuentoporciento"].ToString();
                int m2 = Convert.ToInt32(row["ctd_m2"]);
                // tipocambio stays decimal and is later written unquoted, using the decimal's own
                // culture-formatted text.
                decimal tipocambio = Convert.ToDecimal(row["ctd_tipocambio"]);
                string precioplano = row["ctd_precioplano"].ToString();
                string importeplano = row["ctd_importeplano"].ToString();
                string costo = row["ctd_costo"].ToString();
                string precio = row["ctd_precio"].ToString();
                string preciounitario = row["ctd_preciounitario"].ToString();
                string importe = row["ctd_importe"].ToString();
                string importeunitario = row["ctd_importeunitario"].ToString();
                string descuento = row["ctd_descuento"].ToString();
                string descuentounitario = row["ctd_descuentounitario"].ToString();
                string descuentoimporte = row["ctd_descuentoimporte"].ToString();
                string descuentoimporteunitario = row["ctd_descuentoimporteunitario"].ToString();
                // Tax and withholding amounts are copied as text with no conversion. ctd_retiep
                // feeds the retieps argument and ends up in det_retiep.
                string ivas = row["ctd_ivas"].ToString();
                string ieps = row["ctd_ieps"].ToString();
                string retisr = row["ctd_retisr"].ToString();
                string retiva = row["ctd_retiva"].ToString();
                string retieps = row["ctd_retiep"].ToString();
                // This block and the m2 block below repeat the same price, amount, discount and
                // tax set for two more variants, again copied as text; only costom1 is read above,
                // outside this block.
                string precioplanom1 = row["ctd_precioplanom1"].ToString();
                string importeplanom1 = row["ctd_importeplanom1"].ToString();
                string preciom1 = row["ctd_preciom1"].ToString();
                string preciounitariom1 = row["ctd_preciounitariom1"].ToString();
                string importem1 = row["ctd_importem1"].ToString();
                string importeunitariom1 = row["ctd_importeunitariom1"].ToString();
                string descuentom1 = row["ctd_descuentom1"].ToString();
                string descuentounitariom1 = row["ctd_descuentounitariom1"].ToString();
                string descuentoimportem1 = row["ctd_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = row["ctd_descuentoimporteunitariom1"].ToString();
                string ivasm1 = row["ctd_ivasm1"].ToString();
                string iepsm1 = row["ctd_iepsm1"].ToString();
                string retisrm1 = row["ctd_retisrm1"].ToString();
                string retivam1 = row["ctd_retivam1"].ToString();
                string retiepsm1 = row["ctd_retiepm1"].ToString();
                string precioplanom2 = row["ctd_precioplanom2"].ToString();
                string importeplanom2 = row["ctd_importeplanom2"].ToString();
                string costom2 = row["ctd_costom2"].ToString();
                string preciom2 = row["ctd_preciom2"].ToString();
                string preciounitariom2 = row["ctd_preciounitariom2"].ToString();
                string importem2 = row["ctd_importem2"].ToString();
                string importeunitariom2 = row["ctd_importeunitariom2"].ToString();
                string descuentom2 = row["ctd_descuentom2"].ToString();
                string descuentounitariom2 = row["ctd_descuentounitariom2"].ToString();
                string descuentoimportem2 = row["ctd_descuentoimportem2"].ToString();
                string descuentoimporteunitariom2 = row["ctd_descuentoimporteunitariom2"].ToString();
                string ivasm2 = row["ctd_ivasm2"].ToString();
                string iepsm2 = row["ctd_iepsm2"].ToString();
                string retisrm2 = row["ctd_retisrm2"].ToString();
                string retivam2 = row["ctd_retivam2"].ToString();
                string retiepsm2 = row["ctd_retiepm2"].ToString();
                // From here on, every id, position and flag field is an integer. Each must be
                // present and non-null, or the conversion throws.
                int idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                int posicion = Convert.ToInt32(row["ctd_posicion"]);
                int subposicion = Convert.ToInt32(row["ctd_subposicion"]);
                int idvariante = Convert.ToInt32(row["ctd_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(row["ctd_idvarianteconsin"]);
                int varidarticulopater = Convert.ToInt32(row["ctd_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(row["ctd_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(row["ctd_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(row["ctd_cobrar"]);
                int lotes = Convert.ToInt32(row["ctd_lotes"]);
                int recetamedica = Convert.ToInt32(row["ctd_recetamedica"]);
                int idtalla = Convert.ToInt32(row["ctd_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(row["ctd_idobjetoimpuesto"]);
                int concargo = Convert.ToInt32(row["ctd_concargo"]);
                int idalmacenventa = Convert.ToInt32(row["ctd_idalmacenventa"]);
                int idalmacenespecial = Convert.ToInt32(row["ctd_idalmacenespecial"]);
                // Both of these quantities stay decimal and are written unquoted, unlike cantidad,
                // which goes in as quoted text.
                decimal cantidadventa = Convert.ToDecimal(row["ctd_cantidadventa"]);
                decimal cantidadespecial = Convert.ToDecimal(row["ctd_cantidadespecial"]);
                int tipopreciomayoreo = Convert.ToInt32(row["ctd_tipopreciomayoreo"]);
                // No status column is read from dtTD, so the row contents never affect det_status
                // on this path.
                int statuss = 1;//por default status=1 
                // With cp false, InsertTicketDetBase targets ticketsdetalle; true would target
                // ticketsdetallecp.
                bool cp = false;

                //Constructor del Texto Insert de la instruccion a ejecutar
                insertSentences.AppendLine(
                    InsertTicketDetBase(idticket, idsucursal, idterminal,
                        idarticulo, idescalaprecio, cantidad, cantidad2, um, um2, claveum, claveprodser, codigo, codigoalterno, descripcion, idmarca, marca, costom1, margen, descuentoporciento,
                        m2, tipocambio,
                    precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps,
                            precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1,
                            precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2,
                        idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos, cobrar, lotes, recetamedica, idtalla, idobjetoimpuesto, concargo,
                        idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, tipopreciomayoreo, statuss, cp));

            }

            // Returns the whole batch as text; nothing has been executed at this point.
            return insertSentences.ToString();
        }

        /// <summary>
        /// Same process as InsertTicketDetFromTemp, but dtDet already uses the destination's det_
        /// column names, so each value moves to the column of the same name. This is the only
        /// builder that copies det_status from the row instead of fixing it. Empty input returns an
        /// empty string, and a DBNull in any integer or decimal column throws before anything is
        /// returned.
        /// </summary>
        public string InsertTicketDet(int idticket, int idsucursal, int idterminal, DataTable dtDet)
        {
            // Collects one statement per row, separated by line ends.
            StringBuilder insertSentences = new StringBuilder();

            // Each row produces exactly one INSERT, in the table's row order.
            foreach (DataRow row in dtDet.Rows)
            {
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(row["det_idescalaprecio"]);
                // Quantities go through plain ToString here, not the "##0.###" format. A decimal
                // column holding 2.500 therefore goes in as "2.500", scale kept, whereas the temp
                // path would write "2.5".
                string cantidad = row["det_cantidad"].ToString();
                string cantidad2 = row["det_cantidad2"].ToString();
                string um = row["det_unidaddemedida"].ToString();
                string um2 = row["det_unidaddemedida2"].ToString();
                string claveum = row["det_claveunidaddemedida"].ToString();
                string claveprodser = row["det_claveprodser"].ToString();
                string codigo = row["det_codigo"].ToString();
                string codigoalterno = row["det_codigoalterno"].ToString();
                // Same description preparation as the temp path: quotes doubled and backslashes
                // removed, because InsertTicketDetBase does not escape this value.
                string descripcion = row["det_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                int idmarca = Convert.ToInt32(row["det_idmarca"]);
                string marca = row["det_marca"].ToString();
                string costom1 = row["det_costom1"].ToString();
                string margen = row["det_margen"].ToString();
                string descuentoporciento = row["det_descuentoporciento"].ToString();
                int m2 = Convert.ToInt32(row["det_m2"]);
                // The exchange rate is converted to decimal and later printed unquoted with the
                // current culture's formatting.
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
                string retieps = row["det_retiep"].ToString();
                string precioplanom1 = row["det_precioplanom1"].ToString();
                string importeplanom1 = row["det_importeplanom1"].ToString();
                string preciom1 = row["det_preciom1"].ToString();
                string preciounitariom1 = row["det_preciounitariom1"].ToString();
                string importem1 = row["det_importem1"].ToString();
                string importeunitariom1 = row["det_importeunitariom1"].ToString();
                string descuentom1 = row["det_descuentom1"].ToString();
                string descuentounitariom1 = row["det_descuentounitariom1"].ToString();
                string descuentoimportem1 = row["det_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = row["det_descuentoimporteunitariom1"].ToString();
                string ivasm1 = row["det_ivasm1"].ToString();
                string iepsm1 = row["det_iepsm1"].ToString();
                string retisrm1 = row["det_retisrm1"].ToString();
                string retivam1 = row["det_retivam1"].ToString();
                string retiepsm1 = row["det_retiepm1"].ToString();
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
                string descuentoimporteunitariom2 = row["det_descuentoimporteunitariom2"].ToString();
                string ivasm2 = row["det_ivasm2"].ToString();
                string iepsm2 = row["det_iepsm2"].ToString();
                string retisrm2 = row["det_retisrm2"].ToString();
                string retivam2 = row["det_retivam2"].ToString();
                string retiepsm2 = row["det_retiepm2"].ToString();
                // These integer fields include the line's position, subposition and variant
                // references, all taken from the row unchanged.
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
                // The row's own status is kept, so det_status must exist in dtDet and be non-null.
                int statuss = Convert.ToInt32(row["det_status"]);
                // cp false sends the statements to ticketsdetalle.
                bool cp = false;

                //Constructor del Texto Insert de la instruccion a ejecutar
                insertSentences.AppendLine(
                    InsertTicketDetBase(idticket, idsucursal, idterminal,
                        idarticulo, idescalaprecio, cantidad, cantidad2, um, um2, claveum, claveprodser, codigo, codigoalterno, descripcion, idmarca, marca, costom1, margen, descuentoporciento,
                        m2, tipocambio,
                    precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps,
                            precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1,
                            precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2,
                        idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos, cobrar, lotes, recetamedica, idtalla, idobjetoimpuesto, concargo,
                        idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, tipopreciomayoreo, statuss, cp));

            }

            // Returns the concatenated statements for the caller to execute.
            return insertSentences.ToString();
        }

        /// <summary>
        /// Reads the same det_ columns from dtDetcp as InsertTicketDet, so the input must have that
        /// full column set. It differs from InsertTicketDet only in ignoring the row's det_status
        /// and writing 1 on every line. With cp false, the statements also target ticketsdetalle.
        /// </summary>
        public string InsertTicketDetCobrado(int idticket, int idsucursal, int idterminal, DataTable dtDetcp)
        {
            // One statement per row, collected in this builder.
            StringBuilder insertSentences = new StringBuilder();

            // Rows are processed in table order; an empty table returns an empty string.
            foreach (DataRow row in dtDetcp.Rows)
            {
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(row["det_idescalaprecio"]);
                // Quantities go in exactly as the column prints them, with no rounding, like in
                // InsertTicketDet.
                string cantidad = row["det_cantidad"].ToString();
                string cantidad2 = row["det_cantidad2"].ToString();
                string um = row["det_unidaddemedida"].ToString();
                string um2 = row["det_unidaddemedida2"].ToString();
                string claveum = row["det_claveunidaddemedida"].ToString();
                string claveprodser = row["det_claveprodser"].ToString();
                string codigo = row["det_codigo"].ToString();
                string codigoalterno = row["det_codigoalterno"].ToString();
                // The description is pre-escaped for the same reason as in the other two builders.
                string descripcion = row["det_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                int idmarca = Convert.ToInt32(row["det_idmarca"]);
                string marca = row["det_marca"].ToString();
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
                string retieps = row["det_retiep"].ToString();
                string precioplanom1 = row["det_precioplanom1"].ToString();
                string importeplanom1 = row["det_importeplanom1"].ToString();
                string preciom1 = row["det_preciom1"].ToString();
                string preciounitariom1 = row["det_preciounitariom1"].ToString();
                string importem1 = row["det_importem1"].ToString();
                string importeunitariom1 = row["det_importeunitariom1"].ToString();
                string descuentom1 = row["det_descuentom1"].ToString();
                string descuentounitariom1 = row["det_descuentounitariom1"].ToString();
                string descuentoimportem1 = row["det_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = row["det_descuentoimporteunitariom1"].ToString();
                string ivasm1 = row["det_ivasm1"].ToString();
                string iepsm1 = row["det_iepsm1"].ToString();
                string retisrm1 = row["det_retisrm1"].ToString();
                string retivam1 = row["det_retivam1"].ToString();
                string retiepsm1 = row["det_retiepm1"].ToString();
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
                string descuentoimporteunitariom2 = row["det_descuentoimporteunitariom2"].ToString();
                string ivasm2 = row["det_ivasm2"].ToString();
                string iepsm2 = row["det_iepsm2"].ToString();
                string retisrm2 = row["det_retisrm2"].ToString();
                string retivam2 = row["det_retivam2"].ToString();
                string retiepsm2 = row["det_retiepm2"].ToString();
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
                // det_status is fixed at 1 for every row; any status in the input row is not read.
                int statuss = 1;
                // cp stays false here too, so the output targets ticketsdetalle, not
                // ticketsdetallecp.
                bool cp = false;

                //Constructor del Texto Insert de la instruccion a ejecutar
                insertSentences.AppendLine(
                    InsertTicketDetBase(idticket, idsucursal, idterminal,
                        idarticulo, idescalaprecio, cantidad, cantidad2, um, um2, claveum, claveprodser, codigo, codigoalterno, descripcion, idmarca, marca, costom1, margen, descuentoporciento,
                        m2, tipocambio,
                    precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps,
                            precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1,
                            precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2,
                        idtemp, posicion, subposicion, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos, cobrar, lotes, recetamedica, idtalla, idobjetoimpuesto, concargo,
                        idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, tipopreciomayoreo, statuss, cp));

            }

            // Returns the batch text; the caller decides when and where to execute it.
            return insertSentences.ToString();
        }


        /// <summary>
        /// Builds a single INSERT for one ticket line. The column list and the value list are
        /// written in the same fixed order, 88 entries each, and SQL pairs them by position. Adding
        /// or moving a column therefore means changing the column list, the value list and this
        /// parameter list at the same spot. String values are single-quoted after Texto, except
        /// descripcion, which callers escape beforehand. Integers and decimals are written bare.
        /// </summary>
        string InsertTicketDetBase(int idticket, int idsucursal, int idterminal,
                    int idarticulo, int idescalaprecio, string cantidad, string cantidad2, string um, string um2, string claveum, string claveprodser, string codigo, string codigoalterno, string descripcion, int idmarca, string marca, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio,
                    string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe, string importeunitario, string descuento, string descuentounitario, string descuentoimporte, string descuentoimporteunitario, string ivas, string ieps, string retisr, string retiva, string retieps,
                            string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1, string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1, string iepsm1, string retisrm1, string retivam1, string retiepsm1,
                            string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2, string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2, string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2, string iepsm2, string retisrm2, string retivam2, string retiepsm2,
                    int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin, int varidarticulopater, int varidarticuloinv, int varidarticuloimpuestos, int cobrar, int lotes, int recetamedica, int idtalla, int idobjetoimpuesto, int concargo,
                    int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int tipopreciomayoreo, int statuss, bool cp)
        {
            // Each call gets its own builder, so the method returns only this one statement.
            StringBuilder insertSentence = new StringBuilder();

            // cp chooses between two tables that take the same det_ column list; every caller in
            // this file passes false.
            string strTable = cp ? "ticketsdetallecp" : "ticketsdetalle";

            // The table name is placed directly into the text; only the two literals above can
            // reach it.
            insertSentence.AppendFormat("INSERT {0} ", strTable);
            insertSentence.Append("(");
            // The first three columns are the ticket keys that BorrarTicketDet and LeerTicketDet
            // filter on.
            insertSentence.Append("det_idticket, ");
            insertSentence.Append("det_idsucursal, ");
            insertSentence.Append("det_idterminal, ");
            insertSentence.Append("det_idarticulo, ");
            insertSentence.Append("det_idescalaprecio, ");
            insertSentence.Append("det_cantidad, ");
            insertSentence.Append("det_cantidad2, ");
            insertSentence.Append("det_unidaddemedida, ");
            insertSentence.Append("det_unidaddemedida2, ");
            insertSentence.Append("det_claveunidaddemedida, ");
            insertSentence.Append("det_claveprodser, ");
            insertSentence.Append("det_codigo, ");
            insertSentence.Append("det_codigoalterno, ");
            insertSentence.Append("det_descripcion, ");
            insertSentence.Append("det_idmarca, ");
            insertSentence.Append("det_marca, ");
            insertSentence.Append("det_costom1, ");
            insertSentence.Append("det_margen, ");
            insertSentence.Append("det_descuentoporciento, ");
            insertSentence.Append("det_m2, ");
            insertSentence.Append("det_tipocambio, ");
            insertSentence.Append("det_precioplano, ");
            insertSentence.Append("det_importeplano, ");
            insertSentence.Append("det_costo, ");
            insertSentence.Append("det_precio, ");
            insertSentence.Append("det_preciounitario, ");
            insertSentence.Append("det_importe, ");
            insertSentence.Append("det_importeunitario, ");
            insertSentence.Append("det_descuento, ");
            insertSentence.Append("det_descuentounitario, ");
            insertSentence.Append("det_descuentoimporte, ");
            insertSentence.Append("det_descuentoimporteunitario, ");
            insertSentence.Append("det_ivas, ");
            insertSentence.Append("det_ieps, ");
            insertSentence.Append("det_retisr, ");
            insertSentence.Append("det_retiva, ");
            insertSentence.Append("det_retiep, ");
            insertSentence.Append("det_precioplanom1, ");
            insertSentence.Append("det_importeplanom1, ");
            insertSentence.Append("det_preciom1, ");
            insertSentence.Append("det_preciounitariom1, ");
            insertSentence.Append("det_importem1, ");
            insertSentence.Append("det_importeunitariom1, ");
            insertSentence.Append("det_descuentom1, ");
            insertSentence.Append("det_descuentounitariom1, ");
            insertSentence.Append("det_descuentoimportem1, ");
            insertSentence.Append("det_descuentoimporteunitariom1, ");
            insertSentence.Append("det_ivasm1, ");
            insertSentence.Append("det_iepsm1, ");
            insertSentence.Append("det_retisrm1, ");
            insertSentence.Append("det_retivam1, ");
            insertSentence.Append("det_retiepm1, ");
            insertSentence.Append("det_precioplanom2, ");
            insertSentence.Append("det_importeplanom2, ");
            insertSentence.Append("det_costom2, ");
            insertSentence.Append("det_preciom2, ");
            insertSentence.Append("det_preciounitariom2, ");
            insertSentence.Append("det_importem2, ");
            insertSentence.Append("det_importeunitariom2, ");
            insertSentence.Append("det_descuentom2, ");
            insertSentence.Append("det_descuentounitariom2, ");
            insertSentence.Append("det_descuentoimportem2, ");
            insertSentence.Append("det_descuentoimporteunitariom2, ");
            insertSentence.Append("det_ivasm2, ");
            insertSentence.Append("det_iepsm2, ");
            insertSentence.Append("det_retisrm2, ");
            insertSentence.Append("det_retivam2, ");
            insertSentence.Append("det_retiepm2, ");
            insertSentence.Append("det_idtemp, ");
            insertSentence.Append("det_posicion, ");
            insertSentence.Append("det_subposicion, ");
            insertSentence.Append("det_idvariante, ");
            insertSentence.Append("det_idvarianteconsin, ");
            insertSentence.Append("det_varidarticulopater, ");
            insertSentence.Append("det_varidarticuloinv, ");
            insertSentence.Append("det_varidarticuloimpuestos, ");
            insertSentence.Append("det_cobrar, ");
            insertSentence.Append("det_lotes, ");
            insertSentence.Append("det_recetamedica, ");
            insertSentence.Append("det_idtalla, ");
            insertSentence.Append("det_idobjetoimpuesto, ");
            insertSentence.Append("det_concargo, ");
            insertSentence.Append("det_idalmacenventa, ");
            insertSentence.Append("det_idalmacenespecial, ");
            insertSentence.Append("det_cantidadventa, ");
            insertSentence.Append("det_cantidadespecial, ");
            insertSentence.Append("det_tipopreciomayoreo, ");
            // det_status is the last column and has no trailing comma, so a column added after it
            // needs a comma added here as well.
            insertSentence.Append("det_status");
            // The VALUES list starts here; each entry below must sit at the same position as its
            // column above.
            insertSentence.Append(") VALUES (");

            // Integer values print as plain digits, with a leading minus sign for negatives, so
            // they go in unquoted.
            insertSentence.AppendFormat("{0}, ", idticket);
            insertSentence.AppendFormat("{0}, ", idsucursal);
            insertSentence.AppendFormat("{0}, ", idterminal);
            insertSentence.AppendFormat("{0}, ", idarticulo);
            insertSentence.AppendFormat("{0}, ", idescalaprecio);
            // String values are wrapped in single quotes after Texto escapes them: a code AB'C\D
            // goes in as 'AB''C\\D'. A null string comes out as '' because AppendFormat writes a
            // null argument as empty text.
            insertSentence.AppendFormat("'{0}', ", Texto(cantidad));
            insertSentence.AppendFormat("'{0}', ", Texto(cantidad2));
            insertSentence.AppendFormat("'{0}', ", Texto(um));
            insertSentence.AppendFormat("'{0}', ", Texto(um2));
            insertSentence.AppendFormat("'{0}', ", Texto(claveum));
            insertSentence.AppendFormat("'{0}', ", Texto(claveprodser));
            insertSentence.AppendFormat("'{0}', ", Texto(codigo));
            insertSentence.AppendFormat("'{0}', ", Texto(codigoalterno));
            // descripcion skips Texto because callers have already doubled its quotes and removed
            // its backslashes. Running it through Texto as well would double those quotes a second
            // time.
            insertSentence.AppendFormat("'{0}', ", descripcion);
            // The brand id is an integer and goes in unquoted; the brand name after it is quoted
            // text.
            insertSentence.AppendFormat("{0}, ", idmarca);
            insertSentence.AppendFormat("'{0}', ", Texto(marca));
            insertSentence.AppendFormat("'{0}', ", Texto(costom1));
            insertSentence.AppendFormat("'{0}', ", Texto(margen));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoporciento));
            // m2 is an integer and is written bare.
            insertSentence.AppendFormat("{0}, ", m2);
            // tipocambio is written unquoted using decimal formatting in the current culture,
            // which keeps the stored scale: 17.2500 prints as 17.2500.
            insertSentence.AppendFormat("{0}, ", tipocambio);
            // The whole run of price, amount, discount and tax strings through the m2 set is
            // quoted text, in the same order as their columns.
            insertSentence.AppendFormat("'{0}', ", Texto(precioplano));
            insertSentence.AppendFormat("'{0}', ", Texto(importeplano));
            insertSentence.AppendFormat("'{0}', ", Texto(costo));
            insertSentence.AppendFormat("'{0}', ", Texto(precio));
            insertSentence.AppendFormat("'{0}', ", Texto(preciounitario));
            insertSentence.AppendFormat("'{0}', ", Texto(importe));
            insertSentence.AppendFormat("'{0}', ", Texto(importeunitario));
            insertSentence.AppendFormat("'{0}', ", Texto(descuento));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentounitario));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoimporte));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoimporteunitario));
            insertSentence.AppendFormat("'{0}', ", Texto(ivas));
            insertSentence.AppendFormat("'{0}', ", Texto(ieps));
            insertSentence.AppendFormat("'{0}', ", Texto(retisr));
            insertSentence.AppendFormat("'{0}', ", Texto(retiva));
            insertSentence.AppendFormat("'{0}', ", Texto(retieps));
            insertSentence.AppendFormat("'{0}', ", Texto(precioplanom1));
            insertSentence.AppendFormat("'{0}', ", Texto(importeplanom1));
            insertSentence.AppendFormat("'{0}', ", Texto(preciom1));
            insertSentence.AppendFormat("'{0}', ", Texto(preciounitariom1));
            insertSentence.AppendFormat("'{0}', ", Texto(importem1));
            insertSentence.AppendFormat("'{0}', ", Texto(importeunitariom1));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentom1));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentounitariom1));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoimportem1));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoimporteunitariom1));
            insertSentence.AppendFormat("'{0}', ", Texto(ivasm1));
            insertSentence.AppendFormat("'{0}', ", Texto(iepsm1));
            insertSentence.AppendFormat("'{0}', ", Texto(retisrm1));
            insertSentence.AppendFormat("'{0}', ", Texto(retivam1));
            insertSentence.AppendFormat("'{0}', ", Texto(retiepsm1));
            insertSentence.AppendFormat("'{0}', ", Texto(precioplanom2));
            insertSentence.AppendFormat("'{0}', ", Texto(importeplanom2));
            insertSentence.AppendFormat("'{0}', ", Texto(costom2));
            insertSentence.AppendFormat("'{0}', ", Texto(preciom2));
            insertSentence.AppendFormat("'{0}', ", Texto(preciounitariom2));
            insertSentence.AppendFormat("'{0}', ", Texto(importem2));
            insertSentence.AppendFormat("'{0}', ", Texto(importeunitariom2));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentom2));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentounitariom2));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoimportem2));
            insertSentence.AppendFormat("'{0}', ", Texto(descuentoimporteunitariom2));
            insertSentence.AppendFormat("'{0}', ", Texto(ivasm2));
            insertSentence.AppendFormat("'{0}', ", Texto(iepsm2));
            insertSentence.AppendFormat("'{0}', ", Texto(retisrm2));
            insertSentence.AppendFormat("'{0}', ", Texto(retivam2));
            insertSentence.AppendFormat("'{0}', ", Texto(retiepsm2));
            // The integer block starts here; posicion and subposicion later decide the order in
            // which LeerTicketDet returns the lines.
            insertSentence.AppendFormat("{0}, ", idtemp);
            insertSentence.AppendFormat("{0}, ", posicion);
            insertSentence.AppendFormat("{0}, ", subposicion);
            insertSentence.AppendFormat("{0}, ", idvariante);
            insertSentence.AppendFormat("{0}, ", idvarianteconsin);
            insertSentence.AppendFormat("{0}, ", varidarticulopater);
            insertSentence.AppendFormat("{0}, ", varidarticuloinv);
            insertSentence.AppendFormat("{0}, ", varidarticuloimpuestos);
            insertSentence.AppendFormat("{0}, ", cobrar);
            insertSentence.AppendFormat("{0}, ", lotes);
            insertSentence.AppendFormat("{0}, ", recetamedica);
            insertSentence.AppendFormat("{0}, ", idtalla);
            insertSentence.AppendFormat("{0}, ", idobjetoimpuesto);
            insertSentence.AppendFormat("{0}, ", concargo);
            insertSentence.AppendFormat("{0}, ", idalmacenventa);
            insertSentence.AppendFormat("{0}, ", idalmacenespecial);
            // Both special quantities go in as bare decimals, while cantidad and cantidad2 earlier
            // go in as quoted strings.
            insertSentence.AppendFormat("{0}, ", cantidadventa);
            insertSentence.AppendFormat("{0}, ", cantidadespecial);
            insertSentence.AppendFormat("{0}, ", tipopreciomayoreo);
            // The last value has no trailing comma, matching det_status at the end of the column
            // list.
            insertSentence.AppendFormat("{0}", statuss);
            // AppendLine closes the statement with ");" plus a newline. The caller's own
            // AppendLine then adds another, so each statement in a batch is followed by a blank
            // line.
            insertSentence.AppendLine(");");

            // Returns one complete INSERT statement ending in a semicolon.
            return insertSentence.ToString();
        }

        /// <summary>
        /// Prepares a string for a single-quoted SQL literal by doubling every backslash and every
        /// single quote. For example, a value made of 5, a quote and a backslash becomes 5, two
        /// quotes and two backslashes. Neither replacement adds the other's character, so the order
        /// of the two Replace calls does not change the result. The method is static and uses no
        /// instance state.
        /// </summary>
        private static string Texto(string valor)
        {
            // A null value is returned unchanged instead of calling Replace on it; AppendFormat
            // then writes it as empty text.
            if (valor == null)
                return valor;
            // An empty string passes through as empty, giving '' in the statement.
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds a DELETE that removes every ticketsdetalle row of one ticket, identified by the
        /// three keys, and returns it as text without running it. The parameter order (IdSucursal,
        /// IdTerminal, IdTicket) differs from the insert builders' order (idticket, idsucursal,
        /// idterminal), so positional arguments at call sites need checking.
        /// </summary>
        public string BorrarTicketDet(int IdSucursal, int IdTerminal, int IdTicket)
        {
            // This initial value is always replaced by the template below.
            string DeleteSent = string.Empty;

            // Placeholder {0} is the ticket, {1} the branch key and {2} the terminal key. The
            // statement ends with a semicolon and a newline, so it can be concatenated with insert
            // text into one batch.
            DeleteSent = "DELETE FROM ticketsdetalle " +
                "WHERE det_idticket = {0} " +
                "AND det_idsucursal = {1} " +
                "AND det_idterminal = {2};" + Environment.NewLine;

            // Arguments are given in placeholder order, not parameter order. With IdSucursal 3,
            // IdTerminal 2 and IdTicket 150 the text reads "DELETE FROM ticketsdetalle WHERE
            // det_idticket = 150 AND det_idsucursal = 3 AND det_idterminal = 2;". Only
            // ticketsdetalle is touched, not ticketsdetallecp.
            DeleteSent = string.Format(DeleteSent,
                IdTicket,
                IdSucursal,
                IdTerminal);

            // Returns the statement text, newline included.
            return DeleteSent;
        }

        /// <summary>
        /// Selects every column of one ticket's lines from ticketsdetalle and returns the table
        /// that ClassC.LeerDataTable produces for that query and conexion. Since those rows have
        /// the det_ columns the inserts write, the result carries the column names that
        /// InsertTicketDet and InsertTicketDetCobrado read.
        /// </summary>
        public DataTable LeerTicketDet(int idsucursal, int idterminal, int idticket, string conexion)
        {

            // The query is built by concatenation; the three integers are appended with + and
            // print as digits.
            string strlocal = "SELECT * ";
            strlocal += "FROM ticketsdetalle ";
            // Each fragment after this begins with a space so the clauses do not run together, for
            // example "... WHERE det_idticket = 150 AND det_idsucursal = 3 AND det_idterminal = 2
            // ORDER BY ...".
            strlocal += "WHERE det_idticket = " + idticket;
            strlocal += " AND det_idsucursal = " + idsucursal;
            strlocal += " AND det_idterminal = " + idterminal;
            // Sorts by position, then subposition within the same position: rows with (posicion,
            // subposicion) of (2,0), (1,1) and (1,0) come back as (1,0), (1,1), (2,0).
            strlocal += " ORDER BY det_posicion ASC, det_subposicion ASC;";


            // This is the only database access in this file; its result is returned to the caller
            // unchanged.
            return ClassC.LeerDataTable(strlocal, conexion);

        }
        #endregion

    }
}
