/*
 * Keeps a local working table of ticket lines, ticketsdetalletemporalvardin, and computes each
 * line's money totals. InsertTicketDetFromTemp groups incoming rows by ctd_posicion and inserts
 * each group under a fresh position number, taking ids and subpositions from MAX+1 queries. It
 * then recalculates every inserted row through CalcularTotalRenglon, which rereads the row and the
 * article's tax rows. Three calculation passes (base, currency 1, currency 2) then write their
 * results back through the Update methods. The table itself is the only shared state, so each new
 * id must be read after the previous row is inserted. Every statement goes through ClassC against
 * the local database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Holds no ticket data in memory: each method reads or writes the temporary table directly, so
    /// two instances working at once see and change the same rows.
    /// </summary>
    public class claseTicketsTemporalVarDin
    {
        /// <summary>
        /// Used only as the format provider for Convert.ToDecimal in the calculation methods; it
        /// matters only when a column value arrives as a string, which is then parsed with Mexican
        /// Spanish separators, while boxed decimals convert unchanged.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// Supplies the tax rows (imp_id, imp_tasa, imp_tasaocuota, imp_tipofactor, imp_clavesat,
        /// imp_descripcion) that CalcularTotalRenglon loads for an article and branch.
        /// </summary>
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseImpuestosRetencionesLocal ClassRetLoc = new claseImpuestosRetencionesLocal();
        claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// Provides the row-count check used before a line is recalculated and GetTrasladoIep,
        /// whose two output amounts replace the IVA base in the tax loops.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every SQL text or command in this class runs through this object against the local
        /// database; the method called picks the result shape (table, string, int, decimal or
        /// success flag).
        /// </summary>
        claseConexion ClassC = new claseConexion();

        //ticketsdetalletemporalvardin STORE INSERT

        public bool InsertTicketDetFromTemp(DataTable dt, string m2operacion)
        {
            // ToTable with distinct set to true yields one row per distinct ctd_posicion value, so
            // source rows with positions 5, 5 and 7 produce two groups, 5 and 7.
            foreach (DataRow dr in dt.DefaultView.ToTable(true, "ctd_posicion").Rows)
            {
                // Convert.ToInt32 throws if the cell holds DBNull, so a row without a position
                // stops the whole import before any later group is inserted.
                int posicion = Convert.ToInt32(dr["ctd_posicion"]);
                // The filter is built from an int, so no quoting is involved; sorting by
                // subposition puts the group's lowest-subposition row first, and new subpositions
                // are handed out in that same order.
                DataRow[] drs = dt.Select("ctd_posicion = " + posicion.ToString(), "ctd_subposicion ASC");
                // Each group gets a brand new position in the table, so the source ctd_posicion
                // value only decides grouping, never the stored position; the returned flag is
                // ignored.
                InsertTicketDetFromTemp(drs, m2operacion);
            }
            // Reports true even if an insert inside a group failed; an empty DataTable inserts
            // nothing and still returns true.
            return true;
        }
        /// <summary>
        /// Inserts the given rows as one new position group, then computes totals for each inserted
        /// row before moving to the next.
        /// </summary>
        public bool InsertTicketDetFromTemp(DataRow[] drs, string m2operacion)
        {
            // Next id is MAX(ctd_idtemp)+1 over the whole table: with a maximum of 12 this returns
            // 13, with an empty table it returns 1.
            int idtemp = LeerSiguienteIdTempTicDet();
            // No row is inserted between this read and the first read inside the loop, so both
            // return the same number and the first inserted row's ctd_idtemp always equals this
            // position; for example position 13 gets ids 13, 14, 15 for a three-row group.
            int posicion = idtemp; //Es la posicion 1ra y 0 subposicion únicamente
            foreach (DataRow dr in drs)
            {
                // Must be read again on every pass because the previous row has been inserted by
                // now; reading it once outside the loop would give all rows the same id.
                idtemp = LeerSiguienteIdTempTicDet();
                // Counts only rows already stored with this position: when none exist the first
                // row gets 1, the second 2, and so on, whatever subposition the source rows had.
                int subposicion = LeerSiguienteSubPosiTicDet(posicion);

                // Every listed column must exist in the source table (a missing name throws
                // ArgumentException), and numeric cells holding DBNull make Convert throw
                // InvalidCastException, which aborts the rest of the group while rows already
                // inserted stay in the table.
                int idvariante = Convert.ToInt32(dr["ctd_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(dr["ctd_idvarianteconsin"]);
                int varidarticulopater = Convert.ToInt32(dr["ctd_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(dr["ctd_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(dr["ctd_varidarticuloimpuestos"]);
                int idvariantedinamica = Convert.ToInt32(dr["ctd_idvariantedinamica"]);
                int cobrar = Convert.ToInt32(dr["ctd_cobrar"]);
                string codigo = Convert.ToString(dr["ctd_codigo"]);
                string codigoalterno = Convert.ToString(dr["ctd_codigoalterno"]);
                string codigoingresado = Convert.ToString(dr["ctd_codigoingresado"]);
                string descripcion = Convert.ToString(dr["ctd_descripcion"]);
                // Quantity is kept as given; together with the two costs, margin, discount
                // percent, ctd_m2 and exchange rate it is one of the inputs CalcularTotalRenglon
                // uses after the insert.
                decimal cantidad = Convert.ToDecimal(dr["ctd_cantidad"]);
                decimal cantidad2 = Convert.ToDecimal(dr["ctd_cantidad2"]);
                int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                decimal artprecio = Convert.ToDecimal(dr["ctd_artprecio"]);
                string artumvimpre = Convert.ToString(dr["ctd_artumvimpre"]);
                string artumvimpre2 = Convert.ToString(dr["ctd_artumvimpre2"]);
                string artumvclave = Convert.ToString(dr["ctd_artumvclave"]);
                string artclavesat = Convert.ToString(dr["ctd_artclavesat"]);
                int artidmarca = Convert.ToInt32(dr["ctd_artidmarca"]);
                string artmarca = Convert.ToString(dr["ctd_artmarca"]);
                int artidcla1 = Convert.ToInt32(dr["ctd_artidcla1"]);
                string cla1 = Convert.ToString(dr["ctd_cla1"]);
                int artidcla2 = Convert.ToInt32(dr["ctd_artidcla2"]);
                string cla2 = Convert.ToString(dr["ctd_cla2"]);
                int artidcla3 = Convert.ToInt32(dr["ctd_artidcla3"]);
                decimal margen = Convert.ToDecimal(dr["ctd_margen"]);
                decimal descuentoporciento = Convert.ToDecimal(dr["ctd_descuentoporciento"]);
                int m2 = Convert.ToInt32(dr["ctd_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["ctd_tipocambio"]);
                decimal precioplano = Convert.ToDecimal(dr["ctd_precioplano"]);
                decimal importeplano = Convert.ToDecimal(dr["ctd_importeplano"]);
                // The price, amount and tax columns copied from here on are stored as received but
                // are overwritten for this row by CalcularTotalRenglon right after the insert,
                // except the exchange-rate-free inputs costom1, margin and quantity, which are
                // only read.
                decimal costo = Convert.ToDecimal(dr["ctd_costo"]);
                decimal precio = Convert.ToDecimal(dr["ctd_precio"]);
                decimal preciounitario = Convert.ToDecimal(dr["ctd_preciounitario"]);
                decimal importe = Convert.ToDecimal(dr["ctd_importe"]);
                decimal importeunitario = Convert.ToDecimal(dr["ctd_importeunitario"]);
                decimal descuento = Convert.ToDecimal(dr["ctd_descuento"]);
                decimal descuentounitario = Convert.ToDecimal(dr["ctd_descuentounitario"]);
                decimal descuentoimporte = Convert.ToDecimal(dr["ctd_descuentoimporte"]);
                decimal descuentoimporteunitario = Convert.ToDecimal(dr["ctd_descuentoimporteunitario"]);
                decimal ivas = Convert.ToDecimal(dr["ctd_ivas"]);
                decimal ieps = Convert.ToDecimal(dr["ctd_ieps"]);
                decimal retisr = Convert.ToDecimal(dr["ctd_retisr"]);
                decimal retiva = Convert.ToDecimal(dr["ctd_retiva"]);
                decimal retiep = Convert.ToDecimal(dr["ctd_retiep"]);
                decimal precioplanom1 = Convert.ToDecimal(dr["ctd_precioplanom1"]);
                decimal importeplanom1 = Convert.ToDecimal(dr["ctd_importeplanom1"]);
                decimal costom1 = Convert.ToDecimal(dr["ctd_costom1"]);
                decimal preciom1 = Convert.ToDecimal(dr["ctd_preciom1"]);
                decimal preciounitariom1 = Convert.ToDecimal(dr["ctd_preciounitariom1"]);
                decimal importem1 = Convert.ToDecimal(dr["ctd_importem1"]);
                decimal importeunitariom1 = Convert.ToDecimal(dr["ctd_importeunitariom1"]);
                decimal descuentom1 = Convert.ToDecimal(dr["ctd_descuentom1"]);
                decimal descuentounitariom1 = Convert.ToDecimal(dr["ctd_descuentounitariom1"]);
                decimal descuentoimportem1 = Convert.ToDecimal(dr["ctd_descuentoimportem1"]);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(dr["ctd_descuentoimporteunitariom1"]);
                decimal ivasm1 = Convert.ToDecimal(dr["ctd_ivasm1"]);
                decimal iepsm1 = Convert.ToDecimal(dr["ctd_iepsm1"]);
                decimal retisrm1 = Convert.ToDecimal(dr["ctd_retisrm1"]);
                decimal retivam1 = Convert.ToDecimal(dr["ctd_retivam1"]);
                decimal retiepm1 = Convert.ToDecimal(dr["ctd_retiepm1"]);
                
                decimal importesaldom1 = Convert.ToDecimal(dr["ctd_importesaldom1"]);
                decimal precioplanom2 = Convert.ToDecimal(dr["ctd_precioplanom2"]);
                decimal importeplanom2 = Convert.ToDecimal(dr["ctd_importeplanom2"]);
                decimal costom2 = Convert.ToDecimal(dr["ctd_costom2"]);
                decimal preciom2 = Convert.ToDecimal(dr["ctd_preciom2"]);
                decimal preciounitariom2 = Convert.ToDecimal(dr["ctd_preciounitariom2"]);
                decimal importem2 = Convert.ToDecimal(dr["ctd_importem2"]);
                decimal importeunitariom2 = Convert.ToDecimal(dr["ctd_importeunitariom2"]);
                decimal descuentom2 = Convert.ToDecimal(dr["ctd_descuentom2"]);
                decimal descuentounitariom2 = Convert.ToDecimal(dr["ctd_descuentounitariom2"]);
                decimal descuentoimportem2 = Convert.ToDecimal(dr["ctd_descuentoimportem2"]);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(dr["ctd_descuentoimporteunitariom2"]);
                decimal ivasm2 = Convert.ToDecimal(dr["ctd_ivasm2"]);
                decimal iepsm2 = Convert.ToDecimal(dr["ctd_iepsm2"]);
                decimal retisrm2 = Convert.ToDecimal(dr["ctd_retisrm2"]);
                decimal retivam2 = Convert.ToDecimal(dr["ctd_retivam2"]);
                decimal retiepm2 = Convert.ToDecimal(dr["ctd_retiepm2"]);
                decimal importesaldom2 = Convert.ToDecimal(dr["ctd_importesaldom2"]);
                // Pending-ticket ids are copied as received; LeerCTicketDetTicketPendiente later
                // lists the distinct pairs stored here.
                int idticketpendiente = Convert.ToInt32(dr["ctd_idticketpendiente"]);
                int idticketpendienteterminal = Convert.ToInt32(dr["ctd_idticketpendienteterminal"]);
                int idescalaprecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                string escalaprecionombre = Convert.ToString(dr["ctd_escalaprecio"]);
                int concargo = Convert.ToInt32(dr["ctd_concargo"]);
                int esenvase = Convert.ToInt32(dr["ctd_esenvase"]);
                int pesado = Convert.ToInt32(dr["ctd_pesado"]);
                int promo = Convert.ToInt32(dr["ctd_promo"]);
                int promoaplicada = Convert.ToInt32(dr["ctd_promoaplicada"]);
                int lotes = Convert.ToInt32(dr["ctd_lotes"]);
                int recetamedica = Convert.ToInt32(dr["ctd_recetamedica"]);
                int idtalla = Convert.ToInt32(dr["ctd_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(dr["ctd_idobjetoimpuesto"]);
                int idalmacenventa = Convert.ToInt32(dr["ctd_idalmacenventa"]);
                int idalmacenespecial = Convert.ToInt32(dr["ctd_idalmacenespecial"]);
                decimal cantidadventa = Convert.ToDecimal(dr["ctd_cantidadventa"]);
                decimal cantidadespecial = Convert.ToDecimal(dr["ctd_cantidadespecial"]);
                int tipopreciomayoreo = Convert.ToInt32(dr["ctd_tipopreciomayoreo"]);

                // Arguments are positional and must follow the parameter order of
                // InsertCTicketDetalleBase exactly; two values of the same type swapped here would
                // compile and be stored in the wrong columns. The returned success flag is not
                // checked.
                InsertCTicketDetalleBase(
                    idtemp,
                    posicion,
                    subposicion,
                    idvariante,
                    idvarianteconsin,
                    varidarticulopater,
                    varidarticuloinv,
                    varidarticuloimpuestos,
                    idvariantedinamica,
                    cobrar,
                    codigo,
                    codigoalterno,
                    codigoingresado,
                    descripcion,
                    cantidad,
                    cantidad2,
                    idarticulo,
                    artprecio,
                    artumvimpre,
                    artumvimpre2,
                    artumvclave,
                    artclavesat,
                    artidmarca,
                    artmarca,
                    artidcla1,
                    cla1,
                    artidcla2,
                    cla2,
                    artidcla3,
                    margen,
                    descuentoporciento,
                    m2,
                    tipocambio,
                    precioplano,
                    importeplano,
                    costo,
                    precio,
                    preciounitario,
                    importe,
                    importeunitario,
                    descuento,
                    descuentounitario,
                    descuentoimporte,
                    descuentoimporteunitario,
                    ivas,
                    ieps,
                    retisr,
                    retiva,
                    retiep,
                    precioplanom1,
                    importeplanom1,
                    costom1,
                    preciom1,
                    preciounitariom1,
                    importem1,
                    importeunitariom1,
                    descuentom1,
                    descuentounitariom1,
                    descuentoimportem1,
                    descuentoimporteunitariom1,
                    ivasm1,
                    iepsm1,
                    retisrm1,
                    retivam1,
                    retiepm1,
                    importesaldom1,
                    precioplanom2,
                    importeplanom2,
                    costom2,
                    preciom2,
                    preciounitariom2,
                    importem2,
                    importeunitariom2,
                    descuentom2,
                    descuentounitariom2,
                    descuentoimportem2,
                    descuentoimporteunitariom2,
                    ivasm2,
                    iepsm2,
                    retisrm2,
                    retivam2,
                    retiepm2,
                    importesaldom1,
                    idticketpendiente,
                    idticketpendienteterminal,
                    idescalaprecio,
                    escalaprecionombre,
                    concargo,
                    esenvase,
                    pesado,
                    promo,
                    promoaplicada,
                    lotes,
                    recetamedica,
                    idtalla,
                    idobjetoimpuesto,
                    idalmacenventa,
                    idalmacenespecial,
                    cantidadventa,
                    cantidadespecial,
                    tipopreciomayoreo
                );

                //Calculo y Actualizar totales del renglon actual
                int idsuco = 1;
                // Runs after the insert because CalcularTotalRenglon rereads the row by id; the
                // branch id is fixed at 1 in this path, so tax rows for branch 1 are used.
                CalcularTotalRenglon(idtemp, idsuco, m2operacion);
            }
            // Returns true regardless of how many inserts or recalculations succeeded; an empty
            // array inserts nothing.
            return true;
        }
        /// <summary>
        /// Builds one INSERT with numbers written into the statement text and every string bound as
        /// a parameter, then runs it through ClassC.
        /// </summary>
        bool InsertCTicketDetalleBase(
            int idtemp,
            int posicion,
            int subposicion,
            int idvariante,
            int idvarianteconsin,
            int varidarticulopater,
            int varidarticuloinv,
            int varidarticuloimpuestos,
            int idvariantedinamica,
            int cobrar,
            string codigo,
            string codigoalterno,
            string codigoingresado,
            string descripcion,
            decimal cantidad,
            decimal cantidad2,
            int idarticulo,
            decimal artprecio,
            string artumvimpre,
            string artumvimpre2,
            string artumvclave,
            string artclavesat,
            int artidmarca,
            string artmarca,
            int artidcla1,
            string cla1,
            int artidcla2,
            string cla2,
            int artidcla3,
            decimal margen,
            decimal descuentoporciento,
            int m2,
            decimal tipocambio,
            decimal precioplano,
            decimal importeplano,
            decimal costo,
            decimal precio,
            decimal preciounitario,
            decimal importe,
            decimal importeunitario,
            decimal descuento,
            decimal descuentounitario,
            decimal descuentoimporte,
            decimal descuentoimporteunitario,
            decimal ivas,
            decimal ieps,
            decimal retisr,
            decimal retiva,
            decimal retiep,
            decimal precioplanom1,
            decimal importeplanom1,
            decimal costom1,
            decimal preciom1,
            decimal preciounitariom1,
            decimal importem1,
            decimal importeunitariom1,
            decimal descuentom1,
            decimal descuentounitariom1,
            decimal descuentoimportem1,
            decimal descuentoimporteunitariom1,
            decimal ivasm1,
            decimal iepsm1,
            decimal retisrm1,
            decimal retivam1,
            decimal retiepm1,
            decimal importesaldom1,
            decimal precioplanom2,
            decimal importeplanom2,
            decimal costom2,
            decimal preciom2,
            decimal preciounitariom2,
            decimal importem2,
            decimal importeunitariom2,
            decimal descuentom2,
            decimal descuentounitariom2,
            decimal descuentoimportem2,
            decimal descuentoimporteunitariom2,
            decimal ivasm2,
            decimal iepsm2,
            decimal retisrm2,
            decimal retivam2,
            decimal retiepm2,
            decimal importesaldom2,
            int idticketpendiente,
            int idticketpendienteterminal,
            int idescalaprecio,
            string escalaprecionombre,
            int concargo,
            int esenvase,
            int pesado,
            int promo,
            int promoaplicada,
            int lotes,
            int recetamedica,
            int idtalla,
            int idobjetoimpuesto,
            int idalmacenventa,
            int idalmacenespecial,
            decimal cantidadventa,
            decimal cantidadespecial,
            int tipopreciomayoreo
        )
        {
            //Crear DML
            StringBuilder DML = new StringBuilder();
            // The column list and the VALUES list below are matched purely by position, so a
            // column added or removed here needs the matching value line and, for text, a matching
            // parameter.
            DML.AppendLine("INSERT ticketsdetalletemporalvardin (");
            DML.AppendLine("ctd_idtemp, ");
            DML.AppendLine("ctd_posicion, ");
            DML.AppendLine("ctd_subposicion, ");
            DML.AppendLine("ctd_idvariante, ");
            DML.AppendLine("ctd_idvarianteconsin, ");
            DML.AppendLine("ctd_varidarticulopater, ");
            DML.AppendLine("ctd_varidarticuloinv, ");
            DML.AppendLine("ctd_varidarticuloimpuestos, ");
            DML.AppendLine("ctd_idvariantedinamica, ");
            DML.AppendLine("ctd_cobrar, ");
            DML.AppendLine("ctd_codigo, ");
            DML.AppendLine("ctd_codigoalterno, ");
            DML.AppendLine("ctd_codigoingresado, ");
            DML.AppendLine("ctd_descripcion, ");
            DML.AppendLine("ctd_cantidad, ");
            DML.AppendLine("ctd_cantidad2, ");
            DML.AppendLine("ctd_idarticulo, ");
            DML.AppendLine("ctd_artprecio, ");
            DML.AppendLine("ctd_artumvimpre, ");
            DML.AppendLine("ctd_artumvimpre2, ");
            DML.AppendLine("ctd_artumvclave, ");
            DML.AppendLine("ctd_artclavesat, ");
            DML.AppendLine("ctd_artidmarca, ");
            DML.AppendLine("ctd_artmarca, ");
            DML.AppendLine("ctd_artidcla1, ");
            DML.AppendLine("ctd_cla1, ");
            DML.AppendLine("ctd_artidcla2, ");
            DML.AppendLine("ctd_cla2, ");
            DML.AppendLine("ctd_artidcla3, ");
            DML.AppendLine("ctd_margen, ");
            DML.AppendLine("ctd_descuentoporciento, ");
            DML.AppendLine("ctd_m2, ");
            DML.AppendLine("ctd_tipocambio, ");
            DML.AppendLine("ctd_precioplano, ");
            DML.AppendLine("ctd_importeplano, ");
            DML.AppendLine("ctd_costo, ");
            DML.AppendLine("ctd_precio, ");
            DML.AppendLine("ctd_preciounitario, ");
            DML.AppendLine("ctd_importe, ");
            DML.AppendLine("ctd_importeunitario, ");
            DML.AppendLine("ctd_descuento, ");
            DML.AppendLine("ctd_descuentounitario, ");
            DML.AppendLine("ctd_descuentoimporte, ");
            DML.AppendLine("ctd_descuentoimporteunitario, ");
            DML.AppendLine("ctd_ivas, ");
            DML.AppendLine("ctd_ieps, ");
            DML.AppendLine("ctd_retisr, ");
            DML.AppendLine("ctd_retiva, ");
            DML.AppendLine("ctd_retiep, ");
            DML.AppendLine("ctd_precioplanom1, ");
            DML.AppendLine("ctd_importeplanom1, ");
            DML.AppendLine("ctd_costom1, ");
            DML.AppendLine("ctd_preciom1, ");
            DML.AppendLine("ctd_preciounitariom1, ");
            DML.AppendLine("ctd_importem1, ");
            DML.AppendLine("ctd_importeunitariom1, ");
            DML.AppendLine("ctd_descuentom1, ");
            DML.AppendLine("ctd_descuentounitariom1, ");
            DML.AppendLine("ctd_descuentoimportem1, ");
            DML.AppendLine("ctd_descuentoimporteunitariom1, ");
            DML.AppendLine("ctd_ivasm1, ");
            DML.AppendLine("ctd_iepsm1, ");
            DML.AppendLine("ctd_retisrm1, ");
            DML.AppendLine("ctd_retivam1, ");
            DML.AppendLine("ctd_retiepm1, ");
            DML.AppendLine("ctd_importesaldom1, ");
            DML.AppendLine("ctd_precioplanom2, ");
            DML.AppendLine("ctd_importeplanom2, ");
            DML.AppendLine("ctd_costom2, ");
            DML.AppendLine("ctd_preciom2, ");
            DML.AppendLine("ctd_preciounitariom2, ");
            DML.AppendLine("ctd_importem2, ");
            DML.AppendLine("ctd_importeunitariom2, ");
            DML.AppendLine("ctd_descuentom2, ");
            DML.AppendLine("ctd_descuentounitariom2, ");
            DML.AppendLine("ctd_descuentoimportem2, ");
            DML.AppendLine("ctd_descuentoimporteunitariom2, ");
            DML.AppendLine("ctd_ivasm2, ");
            DML.AppendLine("ctd_iepsm2, ");
            DML.AppendLine("ctd_retisrm2, ");
            DML.AppendLine("ctd_retivam2, ");
            DML.AppendLine("ctd_retiepm2, ");
            DML.AppendLine("ctd_importesaldom2, ");
            DML.AppendLine("ctd_idticketpendiente, ");
            DML.AppendLine("ctd_idticketpendienteterminal, ");
            DML.AppendLine("ctd_idescalaprecio, ");
            DML.AppendLine("ctd_escalaprecio, ");
            DML.AppendLine("ctd_concargo, ");
            DML.AppendLine("ctd_esenvase, ");
            DML.AppendLine("ctd_pesado, ");
            DML.AppendLine("ctd_promo, ");
            DML.AppendLine("ctd_promoaplicada, ");
            DML.AppendLine("ctd_lotes, ");
            DML.AppendLine("ctd_recetamedica, ");
            DML.AppendLine("ctd_idtalla, ");
            DML.AppendLine("ctd_idobjetoimpuesto, ");
            DML.AppendLine("ctd_idalmacenventa, ");
            DML.AppendLine("ctd_idalmacenespecial, ");
            DML.AppendLine("ctd_cantidadventa, ");
            DML.AppendLine("ctd_cantidadespecial,");
            // The last column has no trailing comma, matching the last value line; adding a column
            // after it means adding a comma here.
            DML.AppendLine("ctd_tipopreciomayoreo");
            DML.AppendLine(") VALUES (");
            // Integers use "{0}" with the current culture, which gives plain digits.
            DML.AppendFormat("{0},", idtemp).AppendLine();
            DML.AppendFormat("{0},", posicion).AppendLine();
            DML.AppendFormat("{0},", subposicion).AppendLine();
            DML.AppendFormat("{0},", idvariante).AppendLine();
            DML.AppendFormat("{0},", idvarianteconsin).AppendLine();
            DML.AppendFormat("{0},", varidarticulopater).AppendLine();
            DML.AppendFormat("{0},", varidarticuloinv).AppendLine();
            DML.AppendFormat("{0},", varidarticuloimpuestos).AppendLine();
            DML.AppendFormat("{0},", idvariantedinamica).AppendLine();
            DML.AppendFormat("{0},", cobrar).AppendLine();
            // Text columns are placeholders bound below, so quotes or commas inside codes or
            // descriptions become data and cannot break the statement.
            DML.AppendLine("@ctd_codigo,");
            DML.AppendLine("@ctd_codigoalterno,");
            DML.AppendLine("@ctd_codigoingresado,");
            DML.AppendLine("@ctd_descripcion,");
            // Decimals use the invariant culture so the separator is always a period; 2.5 is
            // written as "2.5,", whereas a culture writing "2,5" would make SQL read two values
            // and misalign every following column.
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidad).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidad2).AppendLine();
            DML.AppendFormat("{0},", idarticulo).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", artprecio).AppendLine();
            DML.AppendLine("@ctd_artumvimpre,");
            DML.AppendLine("@ctd_artumvimpre2,");
            DML.AppendLine("@ctd_artumvclave,");
            DML.AppendLine("@ctd_artclavesat,");
            DML.AppendFormat("{0},", artidmarca).AppendLine();
            DML.AppendLine("@ctd_artmarca,");
            DML.AppendFormat("{0},", artidcla1).AppendLine();
            DML.AppendLine("@ctd_cla1,");
            DML.AppendFormat("{0},", artidcla2).AppendLine();
            DML.AppendLine("@ctd_cla2,");
            DML.AppendFormat("{0},", artidcla3).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", margen).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoporciento).AppendLine();
            DML.AppendFormat("{0},", m2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", tipocambio).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", precioplano).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeplano).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", costo).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", precio).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciounitario).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importe).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeunitario).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuento).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentounitario).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporte).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporteunitario).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", ivas).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", ieps).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retisr).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiva).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiep).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", precioplanom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeplanom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", costom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciounitariom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importem1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeunitariom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentounitariom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimportem1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporteunitariom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", ivasm1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", iepsm1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retisrm1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retivam1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiepm1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importesaldom1).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", precioplanom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeplanom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", costom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciounitariom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importem2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeunitariom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentounitariom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimportem2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporteunitariom2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", ivasm2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", iepsm2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retisrm2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retivam2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiepm2).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", importesaldom2).AppendLine();
            DML.AppendFormat("{0},", idticketpendiente).AppendLine();
            DML.AppendFormat("{0},", idticketpendienteterminal).AppendLine();
            DML.AppendFormat("{0},", idescalaprecio).AppendLine();
            DML.AppendLine("@ctd_escalaprecio,");
            DML.AppendFormat("{0},", concargo).AppendLine();
            DML.AppendFormat("{0},", esenvase).AppendLine();
            DML.AppendFormat("{0},", pesado).AppendLine();
            DML.AppendFormat("{0},", promo).AppendLine();
            DML.AppendFormat("{0},", promoaplicada).AppendLine();
            DML.AppendFormat("{0},", lotes).AppendLine();
            DML.AppendFormat("{0},", recetamedica).AppendLine();
            DML.AppendFormat("{0},", idtalla).AppendLine();
            DML.AppendFormat("{0},", idobjetoimpuesto).AppendLine();
            DML.AppendFormat("{0},", idalmacenventa).AppendLine();
            DML.AppendFormat("{0},", idalmacenespecial).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadventa).AppendLine();
            DML.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadespecial).AppendLine();
            // Final value with no trailing comma, closing the list that must line up with the
            // column list above.
            DML.AppendFormat("{0}", tipopreciomayoreo).AppendLine();
            // A single statement; its success or failure is what ClassC reports back.
            DML.AppendLine(");");
            //Ejecutar DML
            SqlCommand qry = new SqlCommand(DML.ToString());
            // AddWithValue infers the SQL type from the .NET string, and the twelve parameter
            // names must match the placeholders in the statement text exactly.
            qry.Parameters.AddWithValue("@ctd_codigo", codigo);
            qry.Parameters.AddWithValue("@ctd_codigoalterno", codigoalterno);
            qry.Parameters.AddWithValue("@ctd_codigoingresado", codigoingresado);
            qry.Parameters.AddWithValue("@ctd_descripcion", descripcion);
            qry.Parameters.AddWithValue("@ctd_artumvimpre", artumvimpre);
            qry.Parameters.AddWithValue("@ctd_artumvimpre2", artumvimpre2);
            qry.Parameters.AddWithValue("@ctd_artumvclave", artumvclave);
            qry.Parameters.AddWithValue("@ctd_artclavesat", artclavesat);
            qry.Parameters.AddWithValue("@ctd_artmarca", artmarca);
            qry.Parameters.AddWithValue("@ctd_cla1", cla1);
            qry.Parameters.AddWithValue("@ctd_cla2", cla2);
            qry.Parameters.AddWithValue("@ctd_escalaprecio", escalaprecionombre);
            // Returns ClassC's success flag for the insert.
            return ClassC.EjecutarComandoLocal(qry);
        }
        /// <summary>
        /// Removes exactly one line by id; other lines sharing its position, such as sub-lines,
        /// remain.
        /// </summary>
        public bool DeleteCTicketDet(int idtemp)
        {
            //Crear comando
            SqlCommand qry = new SqlCommand(
                "DELETE FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idtemp = @ctd_idtemp;"
            );
            // A missing id simply deletes nothing.
            qry.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            //Ejecutar DML
            return ClassC.EjecutarComandoLocal(qry);
        }
        /// <summary>
        /// Removes the whole group, main line and every subposition sharing this position.
        /// </summary>
        public bool DeleteCTicketDetPosicion(int idposicion)
        {
            //Crear comando
            SqlCommand qry = new SqlCommand(
                "DELETE FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_posicion = @ctd_posicion;"
            );
            // A position with no lines deletes nothing.
            qry.Parameters.AddWithValue("@ctd_posicion", idposicion);
            //Ejecutar DML
            return ClassC.EjecutarComandoLocal(qry);
        }
        /// <summary>
        /// Clears both temporary detail tables by handing two DELETE statements to a
        /// stored-procedure call named after the branch and terminal.
        /// </summary>
        public bool ResetTablasTemp(int idsuco, int idtero)
        {
            // The statement text empties ticketsdetalletemporalvardin and
            // ticketsdetalletemporalvardinsingle in that order.
            string DML = ResetTablasTemps();

            // Procedure name concatenates both ids: branch 1 and terminal 3 give "restemps1t3".
            string sp = "restemps" + idsuco.ToString() + "t" + idtero.ToString();
            // Passes the name, the statements and the "local" target to ClassC.LlamarSp and
            // returns its result.
            return ClassC.LlamarSp(sp, DML, "local");
        }
        /// <summary>
        /// Only the statement text is built here; nothing runs until ResetTablasTemp passes it on.
        /// </summary>
        private string ResetTablasTemps()
        {
            StringBuilder DML = new StringBuilder();
            // No WHERE clause, so every row is removed regardless of position or ticket.
            DML.AppendLine("DELETE FROM ticketsdetalletemporalvardin; ");
            DML.AppendLine("DELETE FROM ticketsdetalletemporalvardinsingle;");
            return DML.ToString();
        }
        //ticketsdetalletemporalvardin STORE SELECT

        public DataTable LeerCTicketDet()
        {
            // Returns every line in display order: by position, then subposition within it.
            string select =
                "SELECT * " +
                "FROM ticketsdetalletemporalvardin " +
                " ORDER BY " +
                " ctd_posicion ASC, " +
                " ctd_subposicion ASC;";
            // Returns whatever table ClassC reads; an empty temporary table gives zero rows.
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Lookup by id; since ids come from MAX+1 this normally yields zero or one row, and
        /// CalcularTotalRenglon depends on it.
        /// </summary>
        public DataTable LeerCTicketDet(int idtemp)
        {
            // The id is an int written into the text, so no quoting is needed.
            string select =
                "SELECT * " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// All lines of one position, main line first because subpositions are sorted ascending.
        /// </summary>
        public DataTable LeerCTicketDetTodaPosicion(int posicion)
        {
            // The ORDER BY on position is constant within the filter, so only the subposition
            // order matters here.
            string select =
                "SELECT * " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_posicion = " + posicion.ToString() +
                " ORDER BY ctd_posicion ASC, ctd_subposicion ASC;";
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Lines assigned to one special warehouse id, in display order.
        /// </summary>
        public DataTable LeerCTicketDetAlmacenEspecial(int idalmacen)
        {
            //Crear comando
            string select =
                "SELECT * " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idalmacenespecial = " + idalmacen.ToString() +
                " ORDER BY " +
                " ctd_posicion ASC, " +
                " ctd_subposicion ASC;";
            // Returns zero rows when no line uses that warehouse.
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Distinct pairs of pending ticket and terminal; the "&gt; 0" test drops lines that carry
        /// 0 or a negative id.
        /// </summary>
        public DataTable LeerCTicketDetTicketPendiente()
        {
            //Crear comando
            string select =
                "SELECT DISTINCT " +
                "ctd_idticketpendiente, " +
                "ctd_idticketpendienteterminal " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idticketpendiente > 0;";
            // Several lines from the same pending ticket collapse into one row.
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Returns only ids, in display order, for lines whose ctd_concargo is exactly 1; any other
        /// value is excluded.
        /// </summary>
        public DataTable LeerCTicketDetConCargo()
        {
            //Crear comando
            string select =
                "SELECT " +
                "ctd_idtemp " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_concargo = 1 " +
                " ORDER BY " +
                " ctd_posicion ASC, " +
                " ctd_subposicion ASC;";
            // An empty result means no charged lines.
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Returns id, exchange rate and both balance amounts per line, with the order of currency
        /// groups chosen by the flag.
        /// </summary>
        public DataTable LeerCTicketDetSaldos(bool m2)
        {
            //Crear comando dependiendo el valor de m2
            string select = "SELECT " +
                "ctd_idtemp, " +
                "ctd_tipocambio, " +
                "ctd_importesaldom1, " +
                "ctd_importesaldom2 " +
                "FROM ticketsdetalletemporalvardin " +
                "ORDER BY ";
            // With true, rows with a higher ctd_m2 come first (for values 0 and 1, currency 2
            // lines before currency 1 lines); with false the lower value comes first.
            if (m2)
            {
                select += " ctd_m2 DESC, ";
            }
            else
            {
                select += " ctd_m2 ASC, ";
            }
            select += " ctd_posicion ASC, ";
            // Within each currency group lines stay in display order.
            select += " ctd_subposicion ASC;";
            //Ejecutar comando
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Totals both balance columns over the whole table; on an empty table SQL SUM returns one
        /// row whose two values are NULL, not zero.
        /// </summary>
        public DataTable LeerCTicketDetSaldosSUM()
        {
            //Crear comando
            string select = "SELECT " +
                "SUM(ctd_importesaldom1) AS ctd_importesaldom1, " +
                "SUM(ctd_importesaldom2) AS ctd_importesaldom2 " +
                "FROM ticketsdetalletemporalvardin;";
            //Ejecutar comando
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Ids with their currency 1 and currency 2 line amounts, in display order.
        /// </summary>
        public DataTable LeerCTicketDetImportes()
        {
            //Crear comando
            string select =
                "SELECT " +
                "ctd_idtemp, " +
                "ctd_importem1, " +
                "ctd_importem2 " +
                "FROM ticketsdetalletemporalvardin " +
                " ORDER BY " +
                " ctd_posicion ASC, " +
                " ctd_subposicion ASC;";
            //Ejecutar comando
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Returns the description of one line; the false argument is passed through to
        /// ClassC.LeerStringLocal unchanged.
        /// </summary>
        public string LeerCTicketDetArticulo(int idtemp)
        {
            //Crear comando
            string select =
                "SELECT " +
                "ctd_descripcion " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idtemp = " + idtemp.ToString();
            //Ejecutar comando
            return ClassC.LeerStringLocal(select,false);
        }
        /// <summary>
        /// Currency 1 cost of one line, read back as a decimal through ClassC.
        /// </summary>
        public decimal LeerCTicketDetCostoM1(int idtemp)
        {
            //Crear comando
            string select =
                "SELECT " +
                "ctd_costom1 " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idtemp = " + idtemp.ToString();
            //Ejecutar comando
            return ClassC.LeerDecimalLocal(select);
        }
        /// <summary>
        /// Currency 2 cost of one line; CalcularTotalRenglonM2Base writes this column back with the
        /// value it read.
        /// </summary>
        public decimal LeerCTicketDetCostoM2(int idtemp)
        {
            //Crear comando
            string select =
                "SELECT " +
                "ctd_costom2 " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idtemp = " + idtemp.ToString();
            //Ejecutar comando
            return ClassC.LeerDecimalLocal(select);
        }
        /// <summary>
        /// One row per line holding the article; ISNULL works per row, so an article not on the
        /// ticket gives zero rows rather than a row with -1.
        /// </summary>
        public DataTable LeerCTicketDetExisteArticulo(int idarticulo)
        {
            //Crear comando
            string select =
                "SELECT " +
                "ISNULL(ctd_idtemp, -1) AS ctd_idtemp " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idarticulo = " + idarticulo.ToString();
            // Callers test the row count to know whether the article is already present.
            return ClassC.LeerTablaLocal(select);
        }
        /// <summary>
        /// Position of a given line, read as an int through ClassC.
        /// </summary>
        public int LeerCTicketDetPosicion(int idtemp)
        {
            //Crear comando
            string select =
                "SELECT " +
                "ctd_posicion " +
                "FROM ticketsdetalletemporalvardin " +
                "WHERE ctd_idtemp = " + idtemp.ToString();
            return ClassC.LeerIntLocal(select);
        }
        /// <summary>
        /// Next free line id computed as highest id plus one; the number is not reserved, so
        /// calling it twice with no insert in between returns the same value.
        /// </summary>
        public int LeerSiguienteIdTempTicDet()
        {
            //Crear comando
            StringBuilder qry = new StringBuilder();
            qry.AppendLine("SELECT ");
            // ISNULL turns the NULL MAX of an empty table into 0, so the first id is 1.
            qry.AppendLine("ISNULL(MAX(ctd_idtemp), 0) + 1 ");
            qry.AppendLine("FROM ticketsdetalletemporalvardin;");
            //Ejecutar comando
            return ClassC.LeerIntLocal(qry.ToString());
        }
        /// <summary>
        /// Next position computed the same way over ctd_posicion: highest plus one, or 1 for an
        /// empty table.
        /// </summary>
        public int LeerSiguientePosiTicDet()
        {
            //Crear comando
            StringBuilder qry = new StringBuilder();
            qry.AppendLine("SELECT ");
            qry.AppendLine("ISNULL(MAX(ctd_posicion), 0) + 1 ");
            qry.AppendLine("FROM ticketsdetalletemporalvardin;");
            //Ejecutar comando
            return ClassC.LeerIntLocal(qry.ToString());
        }
        /// <summary>
        /// Next subposition inside one position: with subpositions 1 and 2 stored it returns 3, and
        /// with none stored it returns 1.
        /// </summary>
        public int LeerSiguienteSubPosiTicDet(int posicion)
        {
            //Crear comando
            StringBuilder qry = new StringBuilder();
            qry.AppendLine("SELECT ");
            qry.AppendLine("ISNULL(MAX(ctd_subposicion), 0) + 1 ");
            qry.AppendLine("FROM ticketsdetalletemporalvardin ");
            // The position is an int formatted into the text, which restricts the MAX to that
            // group.
            qry.AppendFormat("WHERE ctd_posicion = {0};", posicion).AppendLine();
            //Ejecutar comando
            return ClassC.LeerIntLocal(qry.ToString());
        }
        /// <summary>
        /// Recomputes one line: reads it, loads its article's tax rows for the branch, then runs
        /// the base, currency 1 and currency 2 passes in that order.
        /// </summary>
        public void CalcularTotalRenglon(int idtemp, int idsuco, string operacion2)
        {
            // Reads the single line by id from the table, so it must already be inserted.
            DataTable dtDet = LeerCTicketDet(idtemp);
            // If the line does not exist nothing is computed and no error is raised.
            if (!this.ClassAb.DatatableWhithRows(dtDet))
            {
                return;
            }
            // Selecting on the one-row result relies on the check above to have a row at index 0.
            DataRow drDet = dtDet.Select("ctd_idtemp = " + idtemp.ToString())[0];
            int idarticulo = Convert.ToInt32(drDet["ctd_idarticulo"]);
            // Tax rows come from the article id stored on the line and the branch passed in; each
            // pass below loops over the same rows.
            DataTable dtImpuestosTraslados = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsuco);
            //Calculo base moneda 1
            this.CalcularTotalRenglonBase(idtemp, drDet, dtImpuestosTraslados);
            //Calculo moneda1
            this.CalcularTotalRenglonM1Base(idtemp, drDet, dtImpuestosTraslados);
            //Calculo moneda2
            this.CalcularTotalRenglonM2Base(idtemp, drDet, dtImpuestosTraslados, operacion2);
        }
        /// <summary>
        /// Base pass: picks the currency 2 or currency 1 cost by the line's ctd_m2 flag, applies
        /// margin and taxes, and writes ctd_costo, ctd_precio, ctd_preciounitario, ctd_importe,
        /// ctd_importeunitario, ctd_ivas and ctd_ieps.
        /// </summary>
        private void CalcularTotalRenglonBase(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            int idarticulo = Convert.ToInt32(drDet["ctd_idarticulo"]);
            int idmarca = Convert.ToInt32(drDet["ctd_artidmarca"]);
            int idcla1 = Convert.ToInt32(drDet["ctd_artidcla1"]);
            int idcla2 = Convert.ToInt32(drDet["ctd_artidcla2"]);
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(drDet["ctd_costom1"], mexico);
            decimal costom2 = Convert.ToDecimal(drDet["ctd_costom2"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            int m2 = Convert.ToInt32(drDet["ctd_m2"]);
            // Convert.ToBoolean is true for any nonzero ctd_m2, so 2 selects currency 2 just as 1
            // does.
            bool bm2 = Convert.ToBoolean(drDet["ctd_m2"]);
            decimal tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);
            // Margin is a percent turned into a multiplier: 20 gives 1.20, 0 gives 1 (price equals
            // cost).
            decimal margenv = 1 + (margen / 100);
            decimal costoiva = bm2 ? costom2 : costom1; //Valor base sin iva ni ieps
            // Unit and line amounts keep six decimals until the final two-decimal rounding below;
            // for cost 100, margin 20 and quantity 3 they are 120 and 360.
            decimal preciounitario = Math.Round(costoiva * margenv, 6);
            decimal importeunitario = Math.Round(cantidad * costoiva * margenv, 6);
            decimal traslado_ieps_unitario = 0;
            decimal traslado_ieps_importe = 0;
            // The helper fills the two output amounts from the tax rows and the amounts above;
            // when the unit output is greater than 0 the loop uses both outputs as the base for
            // codes 001 and 002 instead of the plain amounts.
            this.ClassAb.GetTrasladoIep(dtImpuestosTraslados, preciounitario, importeunitario, out traslado_ieps_unitario, out traslado_ieps_importe);
            decimal precio = 0;
            decimal ivas = 0;
            decimal ieps = 0;
            decimal iepscondesc = 0;
            // Each tax row adds to at most one pair of sums: unit and line IVA-type tax, or unit
            // and line IEPS.
            foreach (DataRow item in dtImpuestosTraslados.Rows)
            {
                int idimpuesto = Convert.ToInt32(item["imp_id"]);
                // The rate is stored as a percent and becomes a fraction here: 16 becomes 0.16.
                decimal tasa = Convert.ToDecimal(item["imp_tasa"]) / 100;
                string tasaocuota = item["imp_tasaocuota"].ToString();
                string tipofactor = item["imp_tipofactor"].ToString();
                string clavesat = item["imp_clavesat"].ToString();
                string descripcion = item["imp_descripcion"].ToString();
                decimal prec = preciounitario;
                decimal impo = importeunitario;
                string key = tasaocuota + tipofactor + clavesat;
                decimal subtotal = 0;
                // Branches on imp_clavesat; 001 and 002 share the same handling, 003 has its own,
                // and any other code leaves all sums unchanged.
                switch (clavesat)
                {
                    case "001": //ISR
                    case "002": //IVA
                        // With no IEPS transfer amount the plain unit and line amounts stay as the
                        // base.
                        if (traslado_ieps_unitario > 0)
                        {
                            prec = traslado_ieps_unitario;
                            impo = traslado_ieps_importe;
                            // Only a discount of exactly 100 zeroes the tax base; 50 or any other
                            // value leaves it unchanged here.
                            prec = descuentoporciento == 100 ? 0 : prec;
                            impo = descuentoporciento == 100 ? 0 : impo;
                        }
                        else
                        {
                            prec = descuentoporciento == 100 ? 0 : prec;
                            impo = descuentoporciento == 100 ? 0 : impo;
                        }
                        subtotal = Math.Round(prec * tasa, 2);
                        precio += subtotal;
                        subtotal = Math.Round(impo * tasa, 2);
                        ivas += subtotal;
                        break;
                    // IEPS always uses the plain amounts, never the transfer amounts from
                    // GetTrasladoIep.
                    case "003": //IEPS
                        // A 100 percent discount zeroes both IEPS bases, the same rule as for IVA.
                        prec = descuentoporciento == 100 ? 0 : prec;
                        subtotal = Math.Round(prec * tasa, 2);
                        ieps += subtotal;
                        impo = descuentoporciento == 100 ? 0 : impo;
                        subtotal = Math.Round(impo * tasa, 2);
                        iepscondesc += subtotal;
                        break;
                    default:
                        break;
                }
            }
            // Amounts before tax, rounded to cents for storage.
            decimal costosiniva = Math.Round(preciounitario, 2);
            decimal costoiepsinciva = Math.Round(importeunitario, 2);
            // Unit gross price: for the example above, 120 + 19.20 + 0 gives 139.20.
            decimal preciounitn = Math.Round(preciounitario + precio + ieps, 2);
            // Line gross amount: 360 + 57.60 + 0 gives 417.60.
            decimal importen = Math.Round(importeunitario + ivas + iepscondesc, 2);
            // ctd_costo receives the cost chosen by ctd_m2 unrounded, while the price and amount
            // columns receive the cent-rounded values above, and the line IEPS goes into ctd_ieps.
            UpdateCTicketDetTotales(
                idtemp,
                costoiva, //costo
                preciounitn, //precio
                costosiniva, //preciounitario
                importen, //importe
                costoiepsinciva, //importeunitario
                ivas,
                iepscondesc
            );
        }
        /// <summary>
        /// Currency 1 pass: same arithmetic as the base pass but always from ctd_costom1, writing
        /// the m1 price, amount, tax and balance columns.
        /// </summary>
        private void CalcularTotalRenglonM1Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(drDet["ctd_costom1"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            decimal margenv = 1 + (margen / 100);
            // Uses ctd_costom1 regardless of ctd_m2, so currency 1 columns are filled even for
            // lines flagged as currency 2.
            decimal preciounitario = Math.Round(costom1 * margenv, 6);
            decimal importeunitario = Math.Round(cantidad * costom1 * margenv, 6);
            decimal traslado_ieps_unitario = 0;
            decimal traslado_ieps_importe = 0;
            // Computed from currency 1 amounts, so the transfer amounts can differ from the ones
            // in the base pass.
            this.ClassAb.GetTrasladoIep(dtImpuestosTraslados, preciounitario, importeunitario, out traslado_ieps_unitario, out traslado_ieps_importe);
            decimal precio = 0;
            decimal ivas = 0;
            decimal ieps = 0;
            decimal iepscondesc = 0;
            foreach (DataRow item in dtImpuestosTraslados.Rows)
            {
                int idimpuesto = Convert.ToInt32(item["imp_id"]);
                decimal tasa = Convert.ToDecimal(item["imp_tasa"]) / 100;
                string tasaocuota = item["imp_tasaocuota"].ToString();
                string tipofactor = item["imp_tipofactor"].ToString();
                string clavesat = item["imp_clavesat"].ToString();
                decimal prec = preciounitario;
                decimal impo = importeunitario;
                string key = tasaocuota + tipofactor + clavesat;
                decimal subtotal = 0;
                switch (clavesat)
                {
                    case "001": //ISR
                    case "002": //IVA
                        if (traslado_ieps_unitario > 0)
                        {
                            prec = traslado_ieps_unitario;
                            impo = traslado_ieps_importe;
                            prec = descuentoporciento == 100 ? 0 : prec;
                            impo = descuentoporciento == 100 ? 0 : impo;
                        }
                        else
                        {
                            prec = descuentoporciento == 100 ? 0 : prec;
                            impo = descuentoporciento == 100 ? 0 : impo;
                        }
                        subtotal = Math.Round(prec * tasa, 2);
                        precio += subtotal;
                        subtotal = Math.Round(impo * tasa, 2);
                        ivas += subtotal;
                        break;
                    case "003": //IEPS
                        prec = descuentoporciento == 100 ? 0 : prec;
                        subtotal = Math.Round(prec * tasa, 2);
                        ieps += subtotal;
                        impo = descuentoporciento == 100 ? 0 : impo;
                        subtotal = Math.Round(impo * tasa, 2);
                        iepscondesc += subtotal;
                        break;
                    default:
                        break;
                }
            }
            decimal costosiniva = Math.Round(preciounitario, 2);
            decimal costoiepsinciva = Math.Round(importeunitario, 2);
            decimal preciounitn = Math.Round(preciounitario + precio + ieps, 2);
            decimal importen = Math.Round(importeunitario + ivas + iepscondesc, 2);
            // The balance starts equal to the full line amount, so a freshly calculated line shows
            // nothing settled yet.
            decimal importesaldo = Math.Round(importeunitario + ivas + iepscondesc, 2);
            // Writes the m1 columns of this line only; the base columns written earlier are
            // untouched.
            UpdateCTicketDetTotalesM1x(
                idtemp,
                preciounitn, //preciom1
                costosiniva, //preciounitariom1
                importen, //importem1
                costoiepsinciva, //importeunitariom1
                ivas, //ivasm1
                iepscondesc, //iepsm1
                importesaldo //importesaldom1
            );
        }
        /// <summary>
        /// Currency 2 pass: same arithmetic from ctd_costom2, writing the m2 price, amount, tax and
        /// balance columns.
        /// </summary>
        private void CalcularTotalRenglonM2Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados, string operacionm2)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal costom2 = Convert.ToDecimal(drDet["ctd_costom2"], mexico);
            decimal descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            decimal tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);
            decimal margenv = 1 + (margen / 100);
            // For cost 50, margin 10 and quantity 2 this gives a unit amount of 55 and a line
            // amount of 110 before taxes.
            decimal preciounitario = Math.Round(costom2 * margenv, 6);
            decimal importeunitario = Math.Round(cantidad * costom2 * margenv, 6);
            decimal traslado_ieps_unitario = 0;
            decimal traslado_ieps_importe = 0;
            this.ClassAb.GetTrasladoIep(dtImpuestosTraslados, preciounitario, importeunitario, out traslado_ieps_unitario, out traslado_ieps_importe);
            decimal precio = 0;
            decimal ivas = 0;
            decimal ieps = 0;
            decimal iepscondesc = 0;
            foreach (DataRow item in dtImpuestosTraslados.Rows)
            {
                int idimpuesto = Convert.ToInt32(item["imp_id"]);
                decimal tasa = Convert.ToDecimal(item["imp_tasa"]) / 100;
                string tasaocuota = item["imp_tasaocuota"].ToString();
                string tipofactor = item["imp_tipofactor"].ToString();
                string clavesat = item["imp_clavesat"].ToString();
                decimal prec = preciounitario;
                decimal impo = importeunitario;
                string key = tasaocuota + tipofactor + clavesat;
                decimal subtotal = 0;
                switch (clavesat)
                {
                    case "001": //ISR
                    case "002": //IVA
                        if (traslado_ieps_unitario > 0)
                        {
                            prec = traslado_ieps_unitario;
                            impo = traslado_ieps_importe;
                            prec = descuentoporciento == 100 ? 0 : prec;
                            impo = descuentoporciento == 100 ? 0 : impo;
                        }
                        else
                        {
                            prec = descuentoporciento == 100 ? 0 : prec;
                            impo = descuentoporciento == 100 ? 0 : impo;
                        }
                        subtotal = Math.Round(prec * tasa, 2);
                        precio += subtotal;
                        subtotal = Math.Round(impo * tasa, 2);
                        ivas += subtotal;
                        break;
                    case "003": //IEPS
                        prec = descuentoporciento == 100 ? 0 : prec;
                        subtotal = Math.Round(prec * tasa, 2);
                        ieps += subtotal;
                        impo = descuentoporciento == 100 ? 0 : impo;
                        subtotal = Math.Round(impo * tasa, 2);
                        iepscondesc += subtotal;
                        break;
                    default:
                        break;
                }
            }
            decimal costosiniva = Math.Round(preciounitario, 2);
            decimal costoiepsinciva = Math.Round(importeunitario, 2);
            decimal preciounitn = Math.Round(preciounitario + precio + ieps, 2);
            decimal importen = Math.Round(importeunitario + ivas + iepscondesc, 2);
            decimal importesaldo = Math.Round(importeunitario + ivas + iepscondesc, 2);
            // ctd_costom2 is written back with the value just read, so it stays unchanged; the
            // balance again equals the full line amount.
            UpdateCTicketDetTotalesM2x(
                idtemp,
                costom2, //costom2
                preciounitn, //preciom2
                costosiniva, //preciounitariom2
                importen, //importem2
                costoiepsinciva, //importeunitariom2
                ivas, //ivasm2
                iepscondesc, //iepsm2
                importesaldo //importesaldom2
            );
        }
        //ticketsdetalletemporalvardin STORE UPDATE
        public bool UpdateCTicketDetTotales(
        int idtemp,
        decimal costo,
        decimal precio,
        decimal preciounitario,
        decimal importe,
        decimal importeunitario,
        decimal ivas,
        decimal ieps)
        {
            // Sets the base price, amount and tax columns of one line from the base pass.
            StringBuilder DML = new StringBuilder();
            DML.AppendLine("UPDATE ticketsdetalletemporalvardin SET ");
            DML.AppendLine("ctd_costo = @ctd_costo, ");
            DML.AppendLine("ctd_precio = @ctd_precio, ");
            DML.AppendLine("ctd_preciounitario = @ctd_preciounitario, ");
            DML.AppendLine("ctd_importe = @ctd_importe, ");
            DML.AppendLine("ctd_importeunitario = @ctd_importeunitario, ");
            DML.AppendLine("ctd_ivas = @ctd_ivas, ");
            DML.AppendLine("ctd_ieps = @ctd_ieps ");
            // Only the line with this id changes; an unknown id updates nothing.
            DML.AppendLine("WHERE ctd_idtemp = @ctd_idtemp");
            SqlCommand qry = new SqlCommand(DML.ToString());
            // Every value is a parameter, so decimals travel as typed values and no culture
            // formatting is involved.
            qry.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            qry.Parameters.AddWithValue("@ctd_costo", costo);
            qry.Parameters.AddWithValue("@ctd_precio", precio);
            qry.Parameters.AddWithValue("@ctd_preciounitario", preciounitario);
            qry.Parameters.AddWithValue("@ctd_importe", importe);
            qry.Parameters.AddWithValue("@ctd_importeunitario", importeunitario);
            qry.Parameters.AddWithValue("@ctd_ivas", ivas);
            qry.Parameters.AddWithValue("@ctd_ieps", ieps);

            // Returns ClassC's success flag; CalcularTotalRenglonBase ignores it.
            return ClassC.EjecutarComandoLocal(qry);
        }
        /// <summary>
        /// Sets the currency 1 price, amount, tax and balance columns of one line.
        /// </summary>
        public bool UpdateCTicketDetTotalesM1x(
        int idtemp,
        decimal preciom1,
        decimal preciounitariom1,
        decimal importem1,
        decimal importeunitariom1,
        decimal ivasm1,
        decimal iepsm1,
        decimal importesaldom1)
        {
            StringBuilder DML = new StringBuilder();
            DML.AppendLine("UPDATE ticketsdetalletemporalvardin SET ");
            DML.AppendLine("ctd_preciom1 = @ctd_preciom1, ");
            DML.AppendLine("ctd_preciounitariom1 = @ctd_preciounitariom1, ");
            DML.AppendLine("ctd_importem1 = @ctd_importem1, ");
            DML.AppendLine("ctd_importeunitariom1 = @ctd_importeunitariom1, ");
            DML.AppendLine("ctd_ivasm1 = @ctd_ivasm1, ");
            DML.AppendLine("ctd_iepsm1 = @ctd_iepsm1, ");
            // The balance column is part of the same statement, so it is always rewritten together
            // with the amount.
            DML.AppendLine("ctd_importesaldom1 = @ctd_importesaldom1 ");
            DML.AppendLine("WHERE ctd_idtemp = @ctd_idtemp");
            SqlCommand qry = new SqlCommand(DML.ToString());
            qry.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            qry.Parameters.AddWithValue("@ctd_preciom1", preciom1);
            qry.Parameters.AddWithValue("@ctd_preciounitariom1", preciounitariom1);
            qry.Parameters.AddWithValue("@ctd_importem1", importem1);
            qry.Parameters.AddWithValue("@ctd_importeunitariom1", importeunitariom1);
            qry.Parameters.AddWithValue("@ctd_ivasm1", ivasm1);
            qry.Parameters.AddWithValue("@ctd_iepsm1", iepsm1);
            qry.Parameters.AddWithValue("@ctd_importesaldom1", importesaldom1);

            // Returns ClassC's success flag for the update.
            return ClassC.EjecutarComandoLocal(qry);
        }
        /// <summary>
        /// Sets the currency 2 cost, price, amount, tax and balance columns of one line.
        /// </summary>
        public bool UpdateCTicketDetTotalesM2x(
        int idtemp,
        decimal costom2,
        decimal preciom2,
        decimal preciounitariom2,
        decimal importem2,
        decimal importeunitariom2,
        decimal ivasm2,
        decimal iepsm2,
        decimal importesaldom2)
        {
            StringBuilder DML = new StringBuilder();
            DML.AppendLine("UPDATE ticketsdetalletemporalvardin SET ");
            // Unlike the currency 1 update, this one also rewrites the cost column.
            DML.AppendLine("ctd_costom2 = @ctd_costom2, ");
            DML.AppendLine("ctd_preciom2 = @ctd_preciom2, ");
            DML.AppendLine("ctd_preciounitariom2 = @ctd_preciounitariom2, ");
            DML.AppendLine("ctd_importem2 = @ctd_importem2, ");
            DML.AppendLine("ctd_importeunitariom2 = @ctd_importeunitariom2, ");
            DML.AppendLine("ctd_ivasm2 = @ctd_ivasm2, ");
            DML.AppendLine("ctd_iepsm2 = @ctd_iepsm2, ");
            DML.AppendLine("ctd_importesaldom2 = @ctd_importesaldom2 ");
            DML.AppendLine("WHERE ctd_idtemp = @ctd_idtemp");
            SqlCommand qry = new SqlCommand(DML.ToString());
            qry.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            qry.Parameters.AddWithValue("@ctd_costom2", costom2);
            qry.Parameters.AddWithValue("@ctd_preciom2", preciom2);
            qry.Parameters.AddWithValue("@ctd_preciounitariom2", preciounitariom2);
            qry.Parameters.AddWithValue("@ctd_importem2", importem2);
            qry.Parameters.AddWithValue("@ctd_importeunitariom2", importeunitariom2);
            qry.Parameters.AddWithValue("@ctd_ivasm2", ivasm2);
            qry.Parameters.AddWithValue("@ctd_iepsm2", iepsm2);
            qry.Parameters.AddWithValue("@ctd_importesaldom2", importesaldom2);

            // Returns ClassC's success flag; the calling pass does not check it.
            return ClassC.EjecutarComandoLocal(qry);
        }
    }
}
