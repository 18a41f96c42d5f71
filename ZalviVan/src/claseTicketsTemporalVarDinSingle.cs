/*
 * Keeps a scratch table of ticket lines and works out each line's prices, amounts and taxes in the
 * base, m1 and m2 currency columns. IngresarDetalleTemp derives the cost and the flat price and
 * amount. It then inserts the row through InsertCTicketDetalleBase with every margin-based total
 * at zero. CalcularTotalRenglon reads that row back by idtemp and loads the article's tax rows for
 * the branch. It then runs the base, m1 and m2 calculations, and each one writes its own columns
 * with a parameterised UPDATE. The Leer methods read rows and propose the next idtemp, position
 * and sub-position as the current maximum plus one, and ResetTablaTemp empties the table through
 * LlamarSp.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Scratch table of sale ticket lines, one row per ctd_idtemp. IngresarDetalleTemp stores a
    /// line with its totals at zero, and CalcularTotalRenglon later fills in prices, amounts and
    /// taxes for the base, the first (m1) and the second (m2) currency.
    /// </summary>
    public class claseTicketsTemporalVarDinSingle
    {
        /// <summary>
        /// Used when converting stored row values to decimal in the total calculations.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Supplies the tax rows for an article in a branch. CalcularTotalRenglon reads them once
        /// per call and hands the same table to all three currency calculations.
        /// </summary>
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// Shared helper for three jobs: currency conversion when a line is inserted, the
        /// row-presence check, and GetTrasladoIep. The IVA and IEPS outputs of GetTrasladoIep steer
        /// how the tax loops pick their bases.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs every statement this class builds. Inserts and updates go through
        /// EjecutarComandoLocal, reads through LeerTablaLocal or LeerIntLocal, and the reset
        /// through LlamarSp. Each public method passes that result back unchanged.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Takes no arguments. The helper objects and the culture come from the field initializers,
        /// so each instance gets its own set.
        /// </summary>
        public claseTicketsTemporalVarDinSingle()
        {

        }

        /// <summary>
        /// Adds one ticket line as a new row. It derives the cost and the flat price and amount in
        /// all three currencies, leaves every margin-based price, amount and tax at zero, and
        /// inserts. The idtemp, posicion and subposicion are stored as given and nothing here
        /// checks them against existing rows. LeerSiguienteIdTempTicDet and LeerSiguientePosiTicDet
        /// propose values one above the current maxima.
        /// </summary>
        public void IngresarDetalleTemp(int idtemp, int posicion, int subposicion, int idvariantedinamica, int cobrar,
            string codigo, string codigoalterno, string codigoingresado, string descripcion, decimal cantidad, decimal cantidad2, int idarticulo,
            decimal artprecio,
            string artumvimpre, string artumvimpre2, string artumvclave, string artclavesat,
            int artidmarca, string artmarca, int artidcla1, string cla1, int artidcla2, string cla2, int artidcla3,
            decimal costom, decimal margen, int m2, decimal tipocambio, string operacionm2,
            int idticketpendiente, int idticketpendienteterminal,
            int idescalaprecio, string escalaprecio, int concargo, int esenvase, int pesado, int promo, int promoaplicada, int lotes,
            int recetamedica, int idtalla, int idobjetoimpuesto,
            int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int tipopreciomayoreo
            )
        {
            // The variant ids, the discount and all computed totals start at zero.
            // CalcularTotalRenglon fills in the real totals later.
            int tmp_idvariante = 0;
            int tmp_idvarianteconsin = 0;
            int tmp_varidarticulopater = 0;
            int tmp_varidarticuloinv = 0;
            int tmp_varidarticuloimpuestos = 0;

            // No method in this class writes ctd_descuentoporciento after the insert. So for a row
            // stored here, the 100 percent rule in the tax loops only fires if something outside
            // this class changes that column.
            decimal tmp_descuentoporciento = 0;

            decimal tmp_precioplano = 0;
            decimal tmp_precioplanom1 = 0;
            decimal tmp_precioplanom2 = 0;

            decimal tmp_importeplano = 0;
            decimal tmp_importeplanom1 = 0;
            decimal tmp_importeplanom2 = 0;

            decimal tmp_costo = 0;
            decimal tmp_costom1 = 0;
            decimal tmp_costom2 = 0;

            decimal tmp_precio = 0;
            decimal tmp_preciom1 = 0;
            decimal tmp_preciom2 = 0;

            decimal tmp_preciounitario = 0;
            decimal tmp_preciounitariom1 = 0;
            decimal tmp_preciounitariom2 = 0;

            decimal tmp_importe = 0;
            decimal tmp_importem1 = 0;
            decimal tmp_importem2 = 0;

            decimal tmp_importeunitario = 0;
            decimal tmp_importeunitariom1 = 0;
            decimal tmp_importeunitariom2 = 0;

            decimal tmp_descuento = 0;
            decimal tmp_descuentom1 = 0;
            decimal tmp_descuentom2 = 0;

            decimal tmp_descuentounitario = 0;
            decimal tmp_descuentounitariom1 = 0;
            decimal tmp_descuentounitariom2 = 0;

            decimal tmp_descuentoimporte = 0;
            decimal tmp_descuentoimportem1 = 0;
            decimal tmp_descuentoimportem2 = 0;

            decimal tmp_descuentoimporteunitario = 0;
            decimal tmp_descuentoimporteunitariom1 = 0;
            decimal tmp_descuentoimporteunitariom2 = 0;

            decimal tmp_ivas = 0;
            decimal tmp_ivasm1 = 0;
            decimal tmp_ivasm2 = 0;

            decimal tmp_ieps = 0;
            decimal tmp_iepsm1 = 0;
            decimal tmp_iepsm2 = 0;

            decimal tmp_retisr = 0;
            decimal tmp_retisrm1 = 0;
            decimal tmp_retisrm2 = 0;

            decimal tmp_retiva = 0;
            decimal tmp_retivam1 = 0;
            decimal tmp_retivam2 = 0;

            decimal tmp_retiep = 0;
            decimal tmp_retiepm1 = 0;
            decimal tmp_retiepm2 = 0;

            // The balances stay zero here. CalcularTotalRenglonM1Base and
            // CalcularTotalRenglonM2Base later set them to the line amount with tax in their
            // currency.
            decimal tmp_importesaldom1 = 0;
            decimal tmp_importesaldom2 = 0;

            // costom is stored as both the m1 cost and the base cost. CalcularTotalRenglonBase
            // later overwrites ctd_costo with whichever of costom1 or costom2 ctd_m2 selects,
            // while no method in this class updates ctd_costom1.
            tmp_costom1 = costom;
            tmp_costo = costom;

            // The cost and flat price in m2 come from converting the base values with operacionm2
            // and tipocambio. The m1 values are copies of the base values.
            tmp_costom2 = ClassAb.ConvertirMoneda(operacionm2, costom, tipocambio);

            // The flat price is the article price as given, with no margin or tax. No update
            // method in this class touches the flat columns afterwards.
            tmp_precioplano = artprecio;

            // Math.Round defaults to round-half-to-even, so 2.345 rounds to 2.34, not 2.35.
            tmp_importeplano = Math.Round(cantidad * artprecio, 2);

            tmp_precioplanom1 = artprecio;
            // The m1 flat values copy the base ones. With cantidad 3 and artprecio 12.50, both
            // ctd_importeplano and ctd_importeplanom1 are 37.50.
            tmp_importeplanom1 = tmp_importeplano;

            // The m2 flat amount converts the already rounded base amount. It is not recomputed as
            // cantidad times the converted price, so each m2 flat value comes from its own base
            // value.
            tmp_precioplanom2 = ClassAb.ConvertirMoneda(operacionm2, artprecio, tipocambio);
            tmp_importeplanom2 = ClassAb.ConvertirMoneda(operacionm2, tmp_importeplano, tipocambio);

            // Arguments follow the parameter order of InsertCTicketDetalleBase exactly, and many
            // neighbours share a type. A swap would still compile and store a value in the wrong
            // column. The int m2 ends up in ctd_m2, which later decides the base cost.
            InsertCTicketDetalleBase(idtemp, posicion, subposicion, tmp_idvariante, tmp_idvarianteconsin, tmp_varidarticulopater,
                tmp_varidarticuloinv, tmp_varidarticuloimpuestos, idvariantedinamica, cobrar, codigo, codigoalterno, codigoingresado,
                descripcion, cantidad, cantidad2, idarticulo, artprecio,
                artumvimpre, artumvimpre2, artumvclave, artclavesat,
                artidmarca, artmarca, artidcla1, cla1, artidcla2, cla2, artidcla3,
                margen, tmp_descuentoporciento, m2, tipocambio, tmp_precioplano, tmp_importeplano, tmp_costo,
                tmp_precio, tmp_preciounitario, tmp_importe, tmp_importeunitario, tmp_descuento, tmp_descuentounitario, tmp_descuentoimporte, tmp_descuentoimporteunitario,
                tmp_ivas, tmp_ieps, tmp_retisr, tmp_retiva, tmp_retiep,
                tmp_precioplanom1, tmp_importeplanom1, tmp_costom1, tmp_preciom1, tmp_preciounitariom1, tmp_importem1, tmp_importeunitariom1, tmp_descuentom1, tmp_descuentounitariom1, tmp_descuentoimportem1, tmp_descuentoimporteunitariom1,
                tmp_ivasm1, tmp_iepsm1, tmp_retisrm1, tmp_retivam1, tmp_retiepm1, tmp_importesaldom1,
                tmp_precioplanom2, tmp_importeplanom2, tmp_costom2, tmp_preciom2, tmp_preciounitariom2, tmp_importem2, tmp_importeunitariom2, tmp_descuentom2, tmp_descuentounitariom2, tmp_descuentoimportem2, tmp_descuentoimporteunitariom2,
                tmp_ivasm2, tmp_iepsm2, tmp_retisrm2, tmp_retivam2, tmp_retiepm2, tmp_importesaldom2,
                idticketpendiente, idticketpendienteterminal,
                idescalaprecio, escalaprecio, concargo, esenvase, pesado, promo, promoaplicada, lotes, recetamedica, idtalla, idobjetoimpuesto,
                idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, tipopreciomayoreo
                );
        }

        /// <summary>
        /// Inserta en la tabla temporal los datos
        /// </summary>
        private bool InsertCTicketDetalleBase(int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin, int varidarticulopater,
            int varidarticuloinv, int varidarticuloimpuestos, int idvariantedinamica, int cobrar,
            string codigo, string codigoalterno, string codigoingresado,
            string descripcion, decimal cantidad, decimal cantidad2, int idarticulo, decimal artprecio,
            string artumvimpre, string artumvimpre2, string artumvclave, string artclavesat,
            int artidmarca, string artmarca, int artidcla1, string cla1, int artidcla2, string cla2, int artidcla3,
            decimal margen, decimal descuentoporciento, int m2, decimal tipocambio, decimal precioplano,
            decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe,
            decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte,
            decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva,
            decimal retiep,
            decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1,
            decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1,
            decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1,
            decimal retisrm1, decimal retivam1, decimal retiepm1, decimal importesaldom1,
            decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2,
            decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2,
            decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2,
            decimal retiepm2, decimal importesaldom2,
            int idticketpendiente, int idticketpendienteterminal,
            int idescalaprecio, string escalaprecionombre, int concargo, int esenvase, int pesado, int promo, int promoaplicada, int lotes, int recetamedica, int idtalla, int idobjetoimpuesto,
            int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int tipopreciomayoreo
            )
        {
            // The whole INSERT is built as one string. The line breaks AppendLine adds only
            // separate tokens and do not change the statement.
            StringBuilder strInsertar = new StringBuilder();
            // The thread culture is saved so it can be put back once the numbers are formatted.
            // Every AppendFormat between here and the restore runs under the invariant culture.
            CultureInfo culturaPrevia = Thread.CurrentThread.CurrentCulture;
            // Decimals are written as literals into the SQL, so they need a dot separator. Under a
            // culture that uses a comma, 2.5 would become 2,5 and be read as two values, throwing
            // the VALUES count off by one.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            // The column list and the VALUES list are matched by position. Adding or moving a
            // column means changing both lists in the same place.
            strInsertar.AppendLine("INSERT ticketsdetalletemporalvardinsingle (");
            // ctd_idtemp is given explicitly, so the row keeps whatever id the caller chose. The
            // read, calculation and update methods all find rows by this value.
            strInsertar.AppendLine("ctd_idtemp, ");
            strInsertar.AppendLine("ctd_posicion, ");
            strInsertar.AppendLine("ctd_subposicion, ");
            strInsertar.AppendLine("ctd_idvariante, ");
            strInsertar.AppendLine("ctd_idvarianteconsin, ");
            strInsertar.AppendLine("ctd_varidarticulopater, ");
            strInsertar.AppendLine("ctd_varidarticuloinv, ");
            strInsertar.AppendLine("ctd_varidarticuloimpuestos, ");
            strInsertar.AppendLine("ctd_idvariantedinamica, ");
            strInsertar.AppendLine("ctd_cobrar, ");
            strInsertar.AppendLine("ctd_codigo, ");
            strInsertar.AppendLine("ctd_codigoalterno, ");
            strInsertar.AppendLine("ctd_codigoingresado, ");
            strInsertar.AppendLine("ctd_descripcion, ");
            strInsertar.AppendLine("ctd_cantidad, ");
            strInsertar.AppendLine("ctd_cantidad2, ");
            strInsertar.AppendLine("ctd_idarticulo, ");
            strInsertar.AppendLine("ctd_artprecio, ");
            strInsertar.AppendLine("ctd_artumvimpre, ");
            strInsertar.AppendLine("ctd_artumvimpre2, ");
            strInsertar.AppendLine("ctd_artumvclave, ");
            strInsertar.AppendLine("ctd_artclavesat, ");
            strInsertar.AppendLine("ctd_artidmarca, ");
            strInsertar.AppendLine("ctd_artmarca, ");
            strInsertar.AppendLine("ctd_artidcla1, ");
            strInsertar.AppendLine("ctd_cla1, ");
            strInsertar.AppendLine("ctd_artidcla2, ");
            strInsertar.AppendLine("ctd_cla2, ");
            strInsertar.AppendLine("ctd_artidcla3, ");
            strInsertar.AppendLine("ctd_margen, ");
            strInsertar.AppendLine("ctd_descuentoporciento, ");
            // CalcularTotalRenglonBase later reads ctd_m2 back as a boolean, where any nonzero
            // value selects costom2.
            strInsertar.AppendLine("ctd_m2, ");
            strInsertar.AppendLine("ctd_tipocambio, ");
            strInsertar.AppendLine("ctd_precioplano, ");
            strInsertar.AppendLine("ctd_importeplano, ");
            strInsertar.AppendLine("ctd_costo, ");
            strInsertar.AppendLine("ctd_precio, ");
            strInsertar.AppendLine("ctd_preciounitario, ");
            strInsertar.AppendLine("ctd_importe, ");
            strInsertar.AppendLine("ctd_importeunitario, ");
            strInsertar.AppendLine("ctd_descuento, ");
            strInsertar.AppendLine("ctd_descuentounitario, ");
            strInsertar.AppendLine("ctd_descuentoimporte, ");
            strInsertar.AppendLine("ctd_descuentoimporteunitario, ");
            strInsertar.AppendLine("ctd_ivas, ");
            strInsertar.AppendLine("ctd_ieps, ");
            strInsertar.AppendLine("ctd_retisr, ");
            strInsertar.AppendLine("ctd_retiva, ");
            strInsertar.AppendLine("ctd_retiep, ");
            strInsertar.AppendLine("ctd_precioplanom1, ");
            strInsertar.AppendLine("ctd_importeplanom1, ");
            strInsertar.AppendLine("ctd_costom1, ");
            strInsertar.AppendLine("ctd_preciom1, ");
            strInsertar.AppendLine("ctd_preciounitariom1, ");
            strInsertar.AppendLine("ctd_importem1, ");
            strInsertar.AppendLine("ctd_importeunitariom1, ");
            strInsertar.AppendLine("ctd_descuentom1, ");
            strInsertar.AppendLine("ctd_descuentounitariom1, ");
            strInsertar.AppendLine("ctd_descuentoimportem1, ");
            strInsertar.AppendLine("ctd_descuentoimporteunitariom1, ");
            strInsertar.AppendLine("ctd_ivasm1, ");
            strInsertar.AppendLine("ctd_iepsm1, ");
            strInsertar.AppendLine("ctd_retisrm1, ");
            strInsertar.AppendLine("ctd_retivam1, ");
            strInsertar.AppendLine("ctd_retiepm1, ");
            // The balance columns follow the m1 tax columns and precede the m2 flat columns, and
            // the VALUES list keeps the same order.
            strInsertar.AppendLine("ctd_importesaldom1, ");
            strInsertar.AppendLine("ctd_precioplanom2, ");
            strInsertar.AppendLine("ctd_importeplanom2, ");
            strInsertar.AppendLine("ctd_costom2, ");
            strInsertar.AppendLine("ctd_preciom2, ");
            strInsertar.AppendLine("ctd_preciounitariom2, ");
            strInsertar.AppendLine("ctd_importem2, ");
            strInsertar.AppendLine("ctd_importeunitariom2, ");
            strInsertar.AppendLine("ctd_descuentom2, ");
            strInsertar.AppendLine("ctd_descuentounitariom2, ");
            strInsertar.AppendLine("ctd_descuentoimportem2, ");
            strInsertar.AppendLine("ctd_descuentoimporteunitariom2, ");
            strInsertar.AppendLine("ctd_ivasm2, ");
            strInsertar.AppendLine("ctd_iepsm2, ");
            strInsertar.AppendLine("ctd_retisrm2, ");
            strInsertar.AppendLine("ctd_retivam2, ");
            strInsertar.AppendLine("ctd_retiepm2, ");
            strInsertar.AppendLine("ctd_importesaldom2, ");
            strInsertar.AppendLine("ctd_idticketpendiente, ");
            strInsertar.AppendLine("ctd_idticketpendienteterminal, ");
            strInsertar.AppendLine("ctd_idescalaprecio, ");
            strInsertar.AppendLine("ctd_escalaprecio, ");
            strInsertar.AppendLine("ctd_concargo, ");
            strInsertar.AppendLine("ctd_esenvase, ");
            strInsertar.AppendLine("ctd_pesado, ");
            strInsertar.AppendLine("ctd_promo, ");
            strInsertar.AppendLine("ctd_promoaplicada, ");
            strInsertar.AppendLine("ctd_lotes, ");
            strInsertar.AppendLine("ctd_recetamedica, ");
            strInsertar.AppendLine("ctd_idtalla, ");
            strInsertar.AppendLine("ctd_idobjetoimpuesto, ");
            strInsertar.AppendLine("ctd_idalmacenventa, ");
            strInsertar.AppendLine("ctd_idalmacenespecial, ");
            strInsertar.AppendLine("ctd_cantidadventa, ");
            // This entry has no space before its newline, but the line break still separates it
            // from the next column name.
            strInsertar.AppendLine("ctd_cantidadespecial,");
            // The last column has no trailing comma, matching the last value in the VALUES list.
            strInsertar.AppendLine("ctd_tipopreciomayoreo");
            strInsertar.AppendLine(") VALUES (");
            // Numbers are written straight into the SQL text. Text fields go in as parameters
            // below.
            strInsertar.AppendFormat("{0},", idtemp).AppendLine();
            strInsertar.AppendFormat("{0},", posicion).AppendLine();
            strInsertar.AppendFormat("{0},", subposicion).AppendLine();
            strInsertar.AppendFormat("{0},", idvariante).AppendLine();
            strInsertar.AppendFormat("{0},", idvarianteconsin).AppendLine();
            strInsertar.AppendFormat("{0},", varidarticulopater).AppendLine();
            strInsertar.AppendFormat("{0},", varidarticuloinv).AppendLine();
            strInsertar.AppendFormat("{0},", varidarticuloimpuestos).AppendLine();
            strInsertar.AppendFormat("{0},", idvariantedinamica).AppendLine();
            strInsertar.AppendFormat("{0},", cobrar).AppendLine();
            // These placeholder names must match the parameters added at the end of the method one
            // for one. SQL Server rejects a command whose placeholder has no matching parameter.
            strInsertar.AppendLine("@ctd_codigo,");
            strInsertar.AppendLine("@ctd_codigoalterno,");
            strInsertar.AppendLine("@ctd_codigoingresado,");
            strInsertar.AppendLine("@ctd_descripcion,");
            // Decimals keep their scale when formatted, so 3.50m is written as 3.50. Ints and
            // decimals need no quotes in the SQL text.
            strInsertar.AppendFormat("{0},", cantidad).AppendLine();
            strInsertar.AppendFormat("{0},", cantidad2).AppendLine();
            strInsertar.AppendFormat("{0},", idarticulo).AppendLine();
            strInsertar.AppendFormat("{0},", artprecio).AppendLine();
            strInsertar.AppendLine("@ctd_artumvimpre,");
            strInsertar.AppendLine("@ctd_artumvimpre2,");
            strInsertar.AppendLine("@ctd_artumvclave,");
            strInsertar.AppendLine("@ctd_artclavesat,");
            strInsertar.AppendFormat("{0},", artidmarca).AppendLine();
            strInsertar.AppendLine("@ctd_artmarca,");
            strInsertar.AppendFormat("{0},", artidcla1).AppendLine();
            strInsertar.AppendLine("@ctd_cla1,");
            strInsertar.AppendFormat("{0},", artidcla2).AppendLine();
            strInsertar.AppendLine("@ctd_cla2,");
            strInsertar.AppendFormat("{0},", artidcla3).AppendLine();
            // The margin is stored as a percentage, for example 30 for 30 percent. The total
            // calculations turn it into a factor of 1.30.
            strInsertar.AppendFormat("{0},", margen).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoporciento).AppendLine();
            strInsertar.AppendFormat("{0},", m2).AppendLine();
            // tipocambio is stored as received. The conversions in IngresarDetalleTemp have
            // already used it before this insert.
            strInsertar.AppendFormat("{0},", tipocambio).AppendLine();
            strInsertar.AppendFormat("{0},", precioplano).AppendLine();
            strInsertar.AppendFormat("{0},", importeplano).AppendLine();
            strInsertar.AppendFormat("{0},", costo).AppendLine();
            strInsertar.AppendFormat("{0},", precio).AppendLine();
            strInsertar.AppendFormat("{0},", preciounitario).AppendLine();
            strInsertar.AppendFormat("{0},", importe).AppendLine();
            strInsertar.AppendFormat("{0},", importeunitario).AppendLine();
            strInsertar.AppendFormat("{0},", descuento).AppendLine();
            strInsertar.AppendFormat("{0},", descuentounitario).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoimporte).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoimporteunitario).AppendLine();
            strInsertar.AppendFormat("{0},", ivas).AppendLine();
            strInsertar.AppendFormat("{0},", ieps).AppendLine();
            strInsertar.AppendFormat("{0},", retisr).AppendLine();
            strInsertar.AppendFormat("{0},", retiva).AppendLine();
            strInsertar.AppendFormat("{0},", retiep).AppendLine();
            strInsertar.AppendFormat("{0},", precioplanom1).AppendLine();
            strInsertar.AppendFormat("{0},", importeplanom1).AppendLine();
            strInsertar.AppendFormat("{0},", costom1).AppendLine();
            strInsertar.AppendFormat("{0},", preciom1).AppendLine();
            strInsertar.AppendFormat("{0},", preciounitariom1).AppendLine();
            strInsertar.AppendFormat("{0},", importem1).AppendLine();
            strInsertar.AppendFormat("{0},", importeunitariom1).AppendLine();
            strInsertar.AppendFormat("{0},", descuentom1).AppendLine();
            strInsertar.AppendFormat("{0},", descuentounitariom1).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoimportem1).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoimporteunitariom1).AppendLine();
            strInsertar.AppendFormat("{0},", ivasm1).AppendLine();
            strInsertar.AppendFormat("{0},", iepsm1).AppendLine();
            strInsertar.AppendFormat("{0},", retisrm1).AppendLine();
            strInsertar.AppendFormat("{0},", retivam1).AppendLine();
            strInsertar.AppendFormat("{0},", retiepm1).AppendLine();
            strInsertar.AppendFormat("{0},", importesaldom1).AppendLine();
            strInsertar.AppendFormat("{0},", precioplanom2).AppendLine();
            strInsertar.AppendFormat("{0},", importeplanom2).AppendLine();
            strInsertar.AppendFormat("{0},", costom2).AppendLine();
            strInsertar.AppendFormat("{0},", preciom2).AppendLine();
            strInsertar.AppendFormat("{0},", preciounitariom2).AppendLine();
            strInsertar.AppendFormat("{0},", importem2).AppendLine();
            strInsertar.AppendFormat("{0},", importeunitariom2).AppendLine();
            strInsertar.AppendFormat("{0},", descuentom2).AppendLine();
            strInsertar.AppendFormat("{0},", descuentounitariom2).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoimportem2).AppendLine();
            strInsertar.AppendFormat("{0},", descuentoimporteunitariom2).AppendLine();
            strInsertar.AppendFormat("{0},", ivasm2).AppendLine();
            strInsertar.AppendFormat("{0},", iepsm2).AppendLine();
            strInsertar.AppendFormat("{0},", retisrm2).AppendLine();
            strInsertar.AppendFormat("{0},", retivam2).AppendLine();
            strInsertar.AppendFormat("{0},", retiepm2).AppendLine();
            strInsertar.AppendFormat("{0},", importesaldom2).AppendLine();
            strInsertar.AppendFormat("{0},", idticketpendiente).AppendLine();
            strInsertar.AppendFormat("{0},", idticketpendienteterminal).AppendLine();
            strInsertar.AppendFormat("{0},", idescalaprecio).AppendLine();
            // The price scale name goes in as text through a parameter, while its id just above is
            // a literal.
            strInsertar.AppendLine("@ctd_escalaprecio,");
            strInsertar.AppendFormat("{0},", concargo).AppendLine();
            strInsertar.AppendFormat("{0},", esenvase).AppendLine();
            strInsertar.AppendFormat("{0},", pesado).AppendLine();
            strInsertar.AppendFormat("{0},", promo).AppendLine();
            strInsertar.AppendFormat("{0},", promoaplicada).AppendLine();
            strInsertar.AppendFormat("{0},", lotes).AppendLine();
            strInsertar.AppendFormat("{0},", recetamedica).AppendLine();
            strInsertar.AppendFormat("{0},", idtalla).AppendLine();
            strInsertar.AppendFormat("{0},", idobjetoimpuesto).AppendLine();
            strInsertar.AppendFormat("{0},", idalmacenventa).AppendLine();
            strInsertar.AppendFormat("{0},", idalmacenespecial).AppendLine();
            strInsertar.AppendFormat("{0},", cantidadventa).AppendLine();
            strInsertar.AppendFormat("{0},", cantidadespecial).AppendLine();
            // The last value has no trailing comma, which keeps the closing parenthesis valid SQL.
            strInsertar.AppendFormat("{0}", tipopreciomayoreo).AppendLine();
            // The statement ends here and inserts exactly one row.
            strInsertar.AppendLine(");");

            // The culture is put back before the parameters are added. AddWithValue passes typed
            // values, so they do not depend on the thread culture.
            Thread.CurrentThread.CurrentCulture = culturaPrevia;
            // The command holds only the SQL text and its parameters, and ClassC runs it.
            SqlCommand cmd = new SqlCommand(strInsertar.ToString());
            // A null string is stored as an empty string, not as NULL.
            cmd.Parameters.AddWithValue("@ctd_codigo", codigo ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_codigoalterno", codigoalterno ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_codigoingresado", codigoingresado ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_descripcion", descripcion ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_artumvimpre", artumvimpre ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_artumvimpre2", artumvimpre2 ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_artumvclave", artumvclave ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_artclavesat", artclavesat ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_artmarca", artmarca ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_cla1", cla1 ?? string.Empty);
            cmd.Parameters.AddWithValue("@ctd_cla2", cla2 ?? string.Empty);
            // The price scale name comes from escalaprecionombre, which IngresarDetalleTemp fills
            // from its escalaprecio argument.
            cmd.Parameters.AddWithValue("@ctd_escalaprecio", escalaprecionombre ?? string.Empty);
            // Returns whatever EjecutarComandoLocal reports for the insert.
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Rows come back in ticket order, by position and then by sub-position.
        /// </summary>
        public DataTable LeerCTicketDet()
        {
            // Reads the whole scratch table. There is no filter, so every stored line comes back.
            StringBuilder strSQL = new StringBuilder();

            // SELECT * returns every ctd_ column of the table, including all three currency sets.
            strSQL.AppendLine("SELECT * ");
            strSQL.AppendLine("FROM ticketsdetalletemporalvardinsingle ");
            strSQL.AppendLine("ORDER BY ");
            strSQL.AppendLine("ctd_posicion ASC, ");
            // Rows sharing a position come back in sub-position order. Position 2 with
            // sub-positions 1 and 2 is listed after position 1 and before position 3.
            strSQL.AppendLine("ctd_subposicion ASC;");

            return ClassC.LeerTablaLocal(strSQL.ToString());
        }

        /// <summary>
        /// Filters to one line. No ORDER BY is applied.
        /// </summary>
        public DataTable LeerCTicketDet(int idtemp)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT * ");
            strSQL.AppendLine("FROM ticketsdetalletemporalvardinsingle ");
            // idtemp is written into the SQL as an integer literal. CalcularTotalRenglon reads its
            // row through this overload.
            strSQL.AppendFormat("WHERE ctd_idtemp = {0};", idtemp).AppendLine();

            return ClassC.LeerTablaLocal(strSQL.ToString());
        }

        /// <summary>
        /// Looks up the lines that carry an article and returns only their idtemp values, in no set
        /// order.
        /// </summary>
        public DataTable LeerCTicketDetExisteArticulo(int idarticulo)
        {
            string strSQL = "SELECT ";
            // Returns one row per line holding the article. An empty table means the article is
            // not on the ticket.
            strSQL += "ISNULL(ctd_idtemp, -1) AS ctd_idtemp ";
            // The -1 from ISNULL appears only for a row whose ctd_idtemp is NULL. An article with
            // no line still gives no rows at all.
            strSQL += "FROM ticketsdetalletemporalvardinsingle ";
            // The article id is appended as a number, so article 15 gives WHERE ctd_idarticulo =
            // 15.
            strSQL += "WHERE ctd_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerTablaLocal(strSQL);
        }

        /// <summary>
        /// Proposes the next line id as one above the largest stored id.
        /// </summary>
        public int LeerSiguienteIdTempTicDet()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT ");
            // On an empty table this returns 1, and if the largest id is 7 it returns 8. The value
            // is not held in any way until a row with it is inserted.
            strSQL.AppendLine("ISNULL(MAX(ctd_idtemp), 0) + 1 ");
            strSQL.AppendLine("FROM ticketsdetalletemporalvardinsingle;");

            // The single value from the query is returned as an int through LeerIntLocal.
            return ClassC.LeerIntLocal(strSQL.ToString());
        }

        /// <summary>
        /// Proposes the next top-level position, counted over every row in the table.
        /// </summary>
        public int LeerSiguientePosiTicDet()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT ");
            // The next position is the largest plus one, or 1 when the table is empty.
            strSQL.AppendLine("ISNULL(MAX(ctd_posicion), 0) + 1 ");
            strSQL.AppendLine("FROM ticketsdetalletemporalvardinsingle;");

            return ClassC.LeerIntLocal(strSQL.ToString());
        }

        /// <summary>
        /// Proposes the next sub-position under one given position. With sub-positions 1 and 2
        /// under position 4 it returns 3, and for an unused position 5 it returns 1.
        /// </summary>
        public int LeerSiguienteSubPosiTicDet(int posicion)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT ");
            strSQL.AppendLine("ISNULL(MAX(ctd_subposicion), 0) + 1 ");
            strSQL.AppendLine("FROM ticketsdetalletemporalvardinsingle ");
            // Sub-positions count within one position, and start at 1 for a position that has no
            // rows.
            strSQL.AppendFormat("WHERE ctd_posicion = {0};", posicion).AppendLine();

            return ClassC.LeerIntLocal(strSQL.ToString());
        }

        /// <summary>
        /// Unlike LeerSiguientePosiTicDet this adds nothing. With positions 1 to 4 stored it
        /// returns 4, where the other method returns 5.
        /// </summary>
        public int LeerPosicion()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT ");
            // Returns the current largest position, or 0 when the table is empty.
            strSQL.AppendLine("ISNULL(MAX(ctd_posicion), 0)");
            // The MAX line has no trailing space, but the line break from AppendLine keeps FROM a
            // separate token.
            strSQL.AppendLine("FROM ticketsdetalletemporalvardinsingle;");

            return ClassC.LeerIntLocal(strSQL.ToString());
        }

        /// <summary>
        /// Borra la tabla temporal de detalle de tickets mediante un procedimiento
        /// </summary>
        /// <param name="idsuco">Id de sucursal</param>
        /// <param name="idtero">Id de la terminal origen</param>
        public bool ResetTablaTemp(int idsuco, int idtero)
        {
            // The DELETE text is built first. It is then handed to LlamarSp together with the
            // procedure name and the string local.
            string procedimientos = ResetTablasTemps();
            // The procedure name depends on the branch and terminal, so branch 3 and terminal 2
            // give resvarsingles3t2.
            string nombrep = "resvarsingles" + idsuco.ToString() + "t" + idtero.ToString();

            // Returns the result of LlamarSp unchanged.
            return ClassC.LlamarSp(nombrep, procedimientos, "local");
        }

        /// <summary>
        /// Only builds the SQL body text. Nothing runs until ResetTablaTemp passes it on.
        /// </summary>
        private string ResetTablasTemps()
        {
            StringBuilder strDelete = new StringBuilder();
            // Deletes every row in the table, whatever its idtemp.
            strDelete.AppendLine("DELETE FROM ticketsdetalletemporalvardinsingle;");
            // The text ends with a semicolon and a line break from AppendLine.
            return strDelete.ToString();
        }

        /// <summary>
        /// Actualiza las formulas para calcular los totales sobre una
        /// fila de la tabla temporal
        /// </summary>
        /// <param name="idtemp">Identificador del renglón temporal</param>
        /// <param name="idsuco">Id de sucursal</param>
        /// <param name="operacion2">Operadores</param>
        public void CalcularTotalRenglon(int idtemp, int idsuco, string operacion2)
        {
            // Reads back the row as stored, so columns written by the insert, such as ctd_m2,
            // ctd_margen and ctd_costom2, feed this calculation.
            DataTable dt = LeerCTicketDet(idtemp);
            // With no row for idtemp, nothing is recalculated or written.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }

            // The filter repeats the query's condition. If several rows share the id, only the
            // first is recalculated.
            DataRow[] foundRows = dt.Select("ctd_idtemp = " + idtemp.ToString());
            // foundRows cannot be empty here, because the table has rows and each of them matched
            // the same condition in the query.
            DataRow row = foundRows[0];

            // The article id decides which tax rows apply. Each calculation reads the quantity,
            // costs, margin and discount from this same row.
            int idarticulo = Convert.ToInt32(row["ctd_idarticulo"]);

            // The tax rows depend on both the article and the branch, and the same table is reused
            // for all three currencies.
            DataTable dtImpuestosTraslados = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsuco);

            // All three calculations work from the same row read once above, so none of them sees
            // the columns written by another. Each one updates its own set of columns.
            CalcularTotalRenglonBase(idtemp, row, dtImpuestosTraslados);
            // The m1 calculation runs second and writes only m1 columns, so what the base
            // calculation just stored does not affect it.
            CalcularTotalRenglonM1Base(idtemp, row, dtImpuestosTraslados);
            // operacion2 is passed only to the m2 calculation.
            CalcularTotalRenglonM2Base(idtemp, row, dtImpuestosTraslados, operacion2);
        }

        /// <summary>
        /// Works out the base-currency totals of one row and writes them with
        /// UpdateCTicketDetTotales. Take a cost of 10, margin 30, quantity 3 and one IVA row at 16,
        /// with GetTrasladoIep reporting no positive IVA. The unit price is 13.000000, the per-unit
        /// tax 2.08, the line tax 6.24, precio 15.08 and importe 45.24.
        /// </summary>
        private void CalcularTotalRenglonBase(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            int idarticulo = Convert.ToInt32(drDet["ctd_idarticulo"]);
            int artidmarca = Convert.ToInt32(drDet["ctd_artidmarca"]);
            int artidcla1 = Convert.ToInt32(drDet["ctd_artidcla1"]);
            int artidcla2 = Convert.ToInt32(drDet["ctd_artidcla2"]);

            // The mexico culture only affects values that arrive as text. A numeric column value
            // converts without it.
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(drDet["ctd_costom1"], mexico);
            decimal costom2 = Convert.ToDecimal(drDet["ctd_costom2"], mexico);

            decimal ctd_descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);

            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            int m2 = Convert.ToInt32(drDet["ctd_m2"]);
            // Convert.ToBoolean on the stored integer is true for any nonzero ctd_m2, so any
            // nonzero value makes the base totals start from costom2 instead of costom1.
            bool IsOpeCosto2 = Convert.ToBoolean(drDet["ctd_m2"]);
            decimal ctd_tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);

            // A margin of 30 gives a factor of 1.30. A cost of 10 then gives a unit price of
            // 13.000000, and a quantity of 3 gives an amount of 39.000000.
            decimal factorMargen = 1 + margen / 100;

            // The margin applies to a cost, never to ctd_artprecio, so the article price stored on
            // the row plays no part in these totals.
            decimal tmp_precio = IsOpeCosto2 ? costom2 : costom1;
            // Intermediate values keep 6 decimals so the taxes are worked out before the 2-decimal
            // rounding at the end.
            decimal tmp_preciounitario1 = Math.Round(tmp_precio * factorMargen, 6);
            // The amount multiplies quantity, cost and factor before rounding, instead of using
            // quantity times the rounded unit price. So the line is rounded only once, at 6
            // decimals.
            decimal tmp_importeunitario1 = Math.Round(cantidad * tmp_precio * factorMargen, 6);

            // Both start at zero and are overwritten through the out arguments.
            decimal IVA = 0;
            decimal IEPS = 0;

            // GetTrasladoIep fills IVA and IEPS, which select the tax bases in the loop below.
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, tmp_preciounitario1, tmp_importeunitario1, out IVA, out IEPS);

            // ivas and ieps gather the per-unit taxes used for precio. ivasimporte and iepsimporte
            // gather the whole-line taxes used for importe2, and those are the ones stored.
            decimal ivas = 0;
            decimal ieps = 0;
            decimal ivasimporte = 0;
            decimal iepsimporte = 0;
            int impid;
            decimal imptasa;
            string imptasaocuota;
            string imptipofactor;
            string impclavesat;
            string impdescripcion;
            decimal baseimporte;
            decimal impimporte;

            // With no tax rows all four sums stay zero, so precio is just the rounded unit price
            // and importe2 the rounded amount.
            foreach (DataRow item in dtImpuestosTraslados.Rows)
            {
                impid = Convert.ToInt32(item["imp_id"]);
                // This conversion uses the current thread culture, not the mexico culture used for
                // the row values.
                imptasa = Convert.ToDecimal(item["imp_tasa"]);
                imptasaocuota = item["imp_tasaocuota"].ToString();
                imptipofactor = item["imp_tipofactor"].ToString();
                impclavesat = item["imp_clavesat"].ToString();
                impdescripcion = item["imp_descripcion"].ToString();
                // Rates are stored as percentages. A stored 16 becomes 0.16, so a base of 13.00
                // gives a tax of 2.08.
                imptasa = imptasa / 100;

                // The bases are reset to the margin-priced values on every row. A substitution
                // made by the IVA branch for one tax row does not carry into the next.
                baseimporte = tmp_preciounitario1;
                impimporte = tmp_importeunitario1;

                decimal bi = baseimporte, ii = impimporte;
                decimal importe = 0;

                switch (impclavesat)
                {
                    // ISR and IVA rows both add into the ivas totals, so a line carrying both gets
                    // their sum in ctd_ivas. Rows with any other key are ignored.
                    case "001": //ISR
                    case "002": //IVA
                        // When GetTrasladoIep reports a positive IVA, its IVA and IEPS outputs
                        // replace the price and amount as the per-unit and whole-line tax bases.
                        // Otherwise the plain price and amount are taxed directly.
                        if (IVA > 0)
                        {
                            bi = IVA;
                            ii = IEPS;

                            // A discount of exactly 100 zeroes both tax bases, so a fully
                            // discounted line carries no tax. Any other percentage, even 99.99,
                            // leaves the bases untouched here.
                            bi = ctd_descuentoporciento == 100 ? 0 : bi;
                            ii = ctd_descuentoporciento == 100 ? 0 : ii;

                            // Each tax row is rounded to 2 decimals before it is added, so the
                            // total can differ by a cent from rounding the sum once.
                            importe = Math.Round(bi * imptasa, 2);
                            ivas += importe;

                            importe = Math.Round(ii * imptasa, 2);
                            ivasimporte += importe;
                        }
                        else
                        {
                            bi = ctd_descuentoporciento == 100 ? 0 : bi;
                            importe = Math.Round(bi * imptasa, 2);
                            ivas += importe;

                            ii = ctd_descuentoporciento == 100 ? 0 : ii;
                            importe = Math.Round(ii * imptasa, 2);
                            ivasimporte += importe;
                        }

                        break;

                    // IEPS rows always tax the margin-priced values and ignore the GetTrasladoIep
                    // outputs, adding to the separate ieps sums.
                    case "003": //IEPS
                        bi = ctd_descuentoporciento == 100 ? 0 : bi;

                        importe = Math.Round(bi * imptasa, 2);
                        ieps += importe;

                        ii = ctd_descuentoporciento == 100 ? 0 : ii;
                        importe = Math.Round(ii * imptasa, 2);
                        iepsimporte += importe;

                        break;
                }
            }

            // The stored unit price and amount are the pre-tax values rounded to 2 decimals. A
            // unit of 13.333333 and an amount of 39.999999 give 13.33 and 40.00, not 3 times
            // 13.33.
            decimal preciounitario = Math.Round(tmp_preciounitario1, 2);
            decimal importeunitario = Math.Round(tmp_importeunitario1, 2);
            // The price with tax is the unrounded unit price plus the per-unit taxes. For example,
            // 13.000000 + 2.08 + 0 rounds to 15.08.
            decimal precio = Math.Round(tmp_preciounitario1 + ivas + ieps, 2);
            // importe2 adds the line taxes to the unrounded amount, so 39.000000 + 6.24 + 0 gives
            // 45.24.
            decimal importe2 = Math.Round(tmp_importeunitario1 + ivasimporte + iepsimporte, 2);

            // tmp_precio, the cost chosen by ctd_m2, is written to ctd_costo. Only the
            // amount-level taxes are stored in ctd_ivas and ctd_ieps, not the per-unit ones.
            UpdateCTicketDetTotales(idtemp, tmp_precio, precio, preciounitario, importe2, importeunitario, ivasimporte, iepsimporte);

        }

        /// <summary>
        /// The m1 totals always start from costom1, whatever ctd_m2 holds.
        /// </summary>
        private void CalcularTotalRenglonM1Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            // This is the same row read by CalcularTotalRenglon, so the quantity, margin and
            // discount match those used for the base totals.
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(drDet["ctd_costom1"], mexico);

            decimal ctd_descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);

            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);

            decimal factorMargen = 1 + margen / 100;

            // With costom1 10 and margin 30, these are 13.000000 per unit and, for quantity 3,
            // 39.000000 for the line.
            decimal tmp_preciou_m1 = Math.Round(costom1 * factorMargen, 6);
            decimal tmp_importeu_m1 = Math.Round(cantidad * costom1 * factorMargen, 6);

            decimal IVA = 0;
            decimal IEPS = 0;

            // Called with the m1 values. When ctd_m2 made the base start from costom2, the outputs
            // here can differ from those of the base call.
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, tmp_preciou_m1, tmp_importeu_m1, out IVA, out IEPS);

            // ivas and ieps are per-unit sums used only for tmp_preciom1. ivasm1 and iepsm1 are
            // the line sums that get stored.
            decimal ivas = 0;
            decimal ieps = 0;
            decimal ivasm1 = 0;
            decimal iepsm1 = 0;
            int impid;
            decimal imptasa;
            string imptasaocuota;
            string imptipofactor;
            string impclavesat;
            decimal baseimporte;
            decimal impimporte;

            decimal importesaldom1 = 0;

            // The loop applies the same key, IVA-output and full-discount rules as the base
            // calculation, only on the m1 values.
            foreach (DataRow item in dtImpuestosTraslados.Rows)
            {
                impid = Convert.ToInt32(item["imp_id"]);
                imptasa = Convert.ToDecimal(item["imp_tasa"]);
                imptasaocuota = item["imp_tasaocuota"].ToString();
                imptipofactor = item["imp_tipofactor"].ToString();
                impclavesat = item["imp_clavesat"].ToString();
                imptasa = imptasa / 100;

                baseimporte = tmp_preciou_m1;
                impimporte = tmp_importeu_m1;

                decimal bi = baseimporte, ii = impimporte;
                decimal importe = 0;

                switch (impclavesat)
                {
                    case "001": //ISR
                    case "002": //IVA
                        if (IVA > 0)
                        {
                            bi = IVA;
                            ii = IEPS;

                            bi = ctd_descuentoporciento == 100 ? 0 : bi;
                            ii = ctd_descuentoporciento == 100 ? 0 : ii;

                            importe = Math.Round(bi * imptasa, 2);
                            ivas += importe;

                            importe = Math.Round(ii * imptasa, 2);
                            ivasm1 += importe;
                        }
                        else
                        {
                            bi = ctd_descuentoporciento == 100 ? 0 : bi;
                            importe = Math.Round(bi * imptasa, 2);
                            ivas += importe;

                            ii = ctd_descuentoporciento == 100 ? 0 : ii;
                            importe = Math.Round(ii * imptasa, 2);
                            ivasm1 += importe;
                        }

                        break;

                    case "003": //IEPS
                        bi = ctd_descuentoporciento == 100 ? 0 : bi;

                        importe = Math.Round(bi * imptasa, 2);
                        ieps += importe;

                        ii = ctd_descuentoporciento == 100 ? 0 : ii;
                        importe = Math.Round(ii * imptasa, 2);
                        iepsm1 += importe;

                        break;
                }
            }

            // This is the per-unit price with tax. With the figures above and one IVA row at 16
            // taxed on the plain price, it is 15.08.
            decimal tmp_preciom1 = Math.Round(tmp_preciou_m1 + ivas + ieps, 2);
            decimal tmp_preciounitariom1 = Math.Round(tmp_preciou_m1, 2);
            // This is the line amount with tax: 39.000000 + 6.24 gives 45.24, and the same figure
            // becomes the balance below.
            decimal tmp_importem1 = Math.Round(tmp_importeu_m1 + ivasm1 + iepsm1, 2);
            decimal tmp_importeunitariom1 = Math.Round(tmp_importeu_m1, 2);
            // The open balance starts equal to the m1 amount with tax.
            importesaldom1 = Math.Round(tmp_importeu_m1 + ivasm1 + iepsm1, 2);

            // The m1 cost is not written here, so ctd_costom1 keeps the value from the insert.
            UpdateCTicketDetTotalesM1x(idtemp, tmp_preciom1, tmp_preciounitariom1, tmp_importem1, tmp_importeunitariom1, ivasm1, iepsm1, importesaldom1);
        }

        /// <summary>
        /// Works out the m2 totals from the stored costom2, the same way the m1 calculation uses
        /// costom1, and writes them with UpdateCTicketDetTotalesM2x. No currency conversion happens
        /// here, since costom2 already holds the value converted when the line was inserted.
        /// </summary>
        private void CalcularTotalRenglonM2Base(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados, string operacionm2)
        {
            decimal cantidad = Convert.ToDecimal(drDet["ctd_cantidad"], mexico);
            decimal costom2 = Convert.ToDecimal(drDet["ctd_costom2"], mexico);

            decimal ctd_descuentoporciento = Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);

            decimal margen = Convert.ToDecimal(drDet["ctd_margen"], mexico);
            decimal ctd_tipocambio = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);

            decimal factorMargen = 1 + margen / 100;

            // The m2 totals always start from costom2, whatever ctd_m2 holds.
            decimal tmp_precio = costom2;
            // With costom2 0.50, margin 30 and quantity 3, these are 0.650000 per unit and
            // 1.950000 for the line.
            decimal tmp_preciou_m2 = Math.Round(tmp_precio * factorMargen, 6);
            decimal tmp_importeu_m2 = Math.Round(cantidad * tmp_precio * factorMargen, 6);

            decimal IVA = 0;
            decimal IEPS = 0;

            // Called with the m2 values, so the IVA and IEPS outputs belong to this currency.
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, tmp_preciou_m2, tmp_importeu_m2, out IVA, out IEPS);

            decimal ivas = 0;
            decimal ieps = 0;
            // ivasm2 and iepsm2 are the line sums that get stored. ivas and ieps only feed
            // tmp_preciom2.
            decimal ivasm2 = 0;
            decimal iepsm2 = 0;
            int impid;
            decimal imptasa;
            string imptasaocuota;
            string imptipofactor;
            string impclavesat;
            decimal baseimporte;
            decimal impimporte;

            decimal importesaldom2 = 0;

            // The loop applies the same rules as the base and m1 loops, on the m2 values.
            foreach (DataRow item in dtImpuestosTraslados.Rows)
            {
                impid = Convert.ToInt32(item["imp_id"]);
                imptasa = Convert.ToDecimal(item["imp_tasa"]);
                imptasaocuota = item["imp_tasaocuota"].ToString();
                imptipofactor = item["imp_tipofactor"].ToString();
                impclavesat = item["imp_clavesat"].ToString();
                imptasa = imptasa / 100;

                baseimporte = tmp_preciou_m2;
                impimporte = tmp_importeu_m2;

                decimal bi = baseimporte, ii = impimporte;
                decimal importe = 0;

                switch (impclavesat)
                {
                    case "001": //ISR
                    case "002": //IVA
                        if (IVA > 0)
                        {
                            bi = IVA;
                            ii = IEPS;
                            bi = ctd_descuentoporciento == 100 ? 0 : bi;
                            ii = ctd_descuentoporciento == 100 ? 0 : ii;

                            importe = Math.Round(bi * imptasa, 2);
                            ivas += importe;

                            importe = Math.Round(ii * imptasa, 2);
                            ivasm2 += importe;
                        }
                        else
                        {
                            bi = ctd_descuentoporciento == 100 ? 0 : bi;
                            importe = Math.Round(bi * imptasa, 2);
                            ivas += importe;

                            ii = ctd_descuentoporciento == 100 ? 0 : ii;
                            importe = Math.Round(ii * imptasa, 2);
                            ivasm2 += importe;
                        }

                        break;

                    case "003": //IEPS
                        bi = ctd_descuentoporciento == 100 ? 0 : bi;

                        importe = Math.Round(bi * imptasa, 2);
                        ieps += importe;

                        ii = ctd_descuentoporciento == 100 ? 0 : ii;
                        importe = Math.Round(ii * imptasa, 2);
                        iepsm2 += importe;

                        break;
                }
            }

            // With the values above and one IVA row at 16 taxed on the plain price, 0.650000 +
            // 0.10 gives 0.75.
            decimal tmp_preciom2 = Math.Round(tmp_preciou_m2 + ivas + ieps, 2);
            decimal tmp_preciounitariom2 = Math.Round(tmp_preciou_m2, 2);
            // In that example the line amount is 1.950000 + 0.31, which gives 2.26.
            decimal tmp_importem2 = Math.Round(tmp_importeu_m2 + ivasm2 + iepsm2, 2);
            decimal tmp_importeunitariom2 = Math.Round(tmp_importeu_m2, 2);
            // The open balance starts equal to the m2 amount with tax.
            importesaldom2 = Math.Round(tmp_importeu_m2 + ivasm2 + iepsm2, 2);

            // The cost in m2 is written back exactly as it was read.
            UpdateCTicketDetTotalesM2x(idtemp, costom2, tmp_preciom2, tmp_preciounitariom2, tmp_importem2, tmp_importeunitariom2, ivasm2, iepsm2, importesaldom2);
        }

        /// <summary>
        /// Writes the base-currency cost, price, amount and tax columns of one row.
        /// </summary>
        public bool UpdateCTicketDetTotales(int idtemp, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal ivas, decimal ieps)
        {
            // The WHERE on ctd_idtemp updates every row holding that id, giving them all the same
            // values.
            SqlCommand strUpdate = new SqlCommand(
                "UPDATE ticketsdetalletemporalvardinsingle SET " +
                "ctd_costo = @ctd_costo, " +
                "ctd_precio = @ctd_precio, " +
                "ctd_preciounitario = @ctd_preciounitario, " +
                "ctd_importe = @ctd_importe, " +
                "ctd_importeunitario = @ctd_importeunitario, " +
                "ctd_ivas = @ctd_ivas, " +
                "ctd_ieps = @ctd_ieps " +
                "WHERE ctd_idtemp = @ctd_idtemp");

            // SqlClient binds parameters by name, so the order of these calls need not follow the
            // SQL text.
            strUpdate.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            // AddWithValue takes the SQL type from the .NET type, so each decimal goes in as a
            // decimal value, not as text.
            strUpdate.Parameters.AddWithValue("@ctd_costo", costo);
            strUpdate.Parameters.AddWithValue("@ctd_precio", precio);
            strUpdate.Parameters.AddWithValue("@ctd_preciounitario", preciounitario);
            strUpdate.Parameters.AddWithValue("@ctd_importe", importe);
            strUpdate.Parameters.AddWithValue("@ctd_importeunitario", importeunitario);
            strUpdate.Parameters.AddWithValue("@ctd_ivas", ivas);
            strUpdate.Parameters.AddWithValue("@ctd_ieps", ieps);

            // Returns what EjecutarComandoLocal reports for the update.
            return ClassC.EjecutarComandoLocal(strUpdate);
        }

        /// <summary>
        /// Writes only the m1 columns of the one row with this idtemp, and returns the result of
        /// EjecutarComandoLocal.
        /// </summary>
        public bool UpdateCTicketDetTotalesM1x(int idtemp, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal ivasm1, decimal iepsm1, decimal importesaldom1)
        {
            // Only m1 columns are listed, so the base and m2 columns written by the other update
            // methods are left as they are.
            SqlCommand strUpdate = new SqlCommand(
                "UPDATE ticketsdetalletemporalvardinsingle SET " +
                "ctd_preciom1 = @ctd_preciom1, " +
                "ctd_preciounitariom1 = @ctd_preciounitariom1, " +
                "ctd_importem1 = @ctd_importem1, " +
                "ctd_importeunitariom1 = @ctd_importeunitariom1, " +
                "ctd_ivasm1 = @ctd_ivasm1, " +
                "ctd_iepsm1 = @ctd_iepsm1, " +
                "ctd_importesaldom1 = @ctd_importesaldom1 " +
                "WHERE ctd_idtemp = @ctd_idtemp");

            strUpdate.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            strUpdate.Parameters.AddWithValue("@ctd_preciom1", preciom1);
            strUpdate.Parameters.AddWithValue("@ctd_preciounitariom1", preciounitariom1);
            strUpdate.Parameters.AddWithValue("@ctd_importem1", importem1);
            strUpdate.Parameters.AddWithValue("@ctd_importeunitariom1", importeunitariom1);
            strUpdate.Parameters.AddWithValue("@ctd_ivasm1", ivasm1);
            strUpdate.Parameters.AddWithValue("@ctd_iepsm1", iepsm1);
            strUpdate.Parameters.AddWithValue("@ctd_importesaldom1", importesaldom1);

            // Returns what EjecutarComandoLocal reports for the update.
            return ClassC.EjecutarComandoLocal(strUpdate);
        }

        /// <summary>
        /// Writes only the m2 columns, including the cost, of the one row with this idtemp.
        /// </summary>
        public bool UpdateCTicketDetTotalesM2x(int idtemp, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, 
            decimal ivasm2, decimal iepsm2, decimal importesaldom2)
        {
            // ctd_costom2 is rewritten with the value CalcularTotalRenglonM2Base read, alongside
            // the m2 prices, taxes and balance. The base and m1 columns are not touched.
            SqlCommand strUpdate = new SqlCommand(
                "UPDATE ticketsdetalletemporalvardinsingle SET " +
                "ctd_costom2 = @ctd_costom2, " +
                "ctd_preciom2 = @ctd_preciom2, " +
                "ctd_preciounitariom2 = @ctd_preciounitariom2, " +
                "ctd_importem2 = @ctd_importem2, " +
                "ctd_importeunitariom2 = @ctd_importeunitariom2, " +
                "ctd_ivasm2 = @ctd_ivasm2, " +
                "ctd_iepsm2 = @ctd_iepsm2, " +
                "ctd_importesaldom2 = @ctd_importesaldom2 " +
                "WHERE ctd_idtemp = @ctd_idtemp");

            strUpdate.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            strUpdate.Parameters.AddWithValue("@ctd_costom2", costom2);
            strUpdate.Parameters.AddWithValue("@ctd_preciom2", preciom2);
            strUpdate.Parameters.AddWithValue("@ctd_preciounitariom2", preciounitariom2);
            strUpdate.Parameters.AddWithValue("@ctd_importem2", importem2);
            strUpdate.Parameters.AddWithValue("@ctd_importeunitariom2", importeunitariom2);
            strUpdate.Parameters.AddWithValue("@ctd_ivasm2", ivasm2);
            strUpdate.Parameters.AddWithValue("@ctd_iepsm2", iepsm2);
            strUpdate.Parameters.AddWithValue("@ctd_importesaldom2", importesaldom2);

            // Returns what EjecutarComandoLocal reports for the update.
            return ClassC.EjecutarComandoLocal(strUpdate);
        }
    }
}
