/*
 * Stores and edits the line items of a temporary ticket in the ticketsdetalletemporal table, as
 * one part of claseTicketsTemporal. A private method inserts a complete row. The public methods
 * then rewrite one group of that row's columns, picking the row by ctd_idtemp: quantities, base
 * totals, the column sets suffixed m1 and m2, retentions, exchange rate, position and running
 * balances. Each method builds a SqlCommand with no connection, passes it to
 * ClassC.EjecutarComandoLocal and returns that call's Boolean, except the balance-reset loop,
 * which reads rows through LeerCTicketDetSaldos and updates each one. A reset copies the full m1
 * and m2 amounts over the balances, so any deduction made before it is lost.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Text.Json;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseTicketsTemporal
    {
        #region "Inserts"
        /// <summary>
        /// Builds one INSERT that fills 101 columns, numbered 0 to 100 by the index comments, and
        /// returns the Boolean from ClassC.EjecutarComandoLocal. Integers and decimals are written
        /// straight into the SQL text. The twelve string values are bound as named parameters after
        /// the text is complete. The column list and the value list must stay in the same order,
        /// index for index. For example, a call with cantidad 2.5 and idarticulo 40 produces the
        /// lines "2.5," at index 14 and "40," at index 16.
        /// </summary>
        private Boolean InsertCTicketDetalleBase(int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin, int varidarticulopater, int varidarticuloinv, int varidarticuloimpuestos, int idvariantedinamica, int cobrar, string codigo, string codigoalterno, string codigoingresado, string descripcion, decimal cantidad, decimal cantidad2, int idarticulo, decimal artprecio, string artumvimpre, string artumvimpre2, string artumvclave, string artclavesat, int artidmarca, string artmarca, int artidcla1, string cla1, int artidcla2, string cla2, int artidcla3, decimal margen, decimal descuentoporciento, int m2, decimal tipocambio, decimal precioplano, decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retiep, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepm1, decimal importesaldom1, decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepm2, decimal importesaldom2, int idticketpendiente, int idticketpendienteterminal, int idescalaprecio, string escalaprecionombre, int concargo, int esenvase, int pesado, int promo, int promoaplicada, int lotes, int recetamedica, int idtalla, int idobjetoimpuesto, int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int tipopreciomayoreo)
        {
            // AppendLine puts each column and each value on its own line. SQL ignores the line
            // breaks, and the layout keeps the index comments next to the entries they number.
            StringBuilder sb = new StringBuilder();
            // T-SQL treats INTO as optional, so "INSERT ticketsdetalletemporal (" is a complete
            // insert header.
            sb.AppendLine("INSERT ticketsdetalletemporal (");
            sb.AppendLine("ctd_idtemp, "); //0
            sb.AppendLine("ctd_posicion, "); //1
            sb.AppendLine("ctd_subposicion, "); //2
            sb.AppendLine("ctd_idvariante, "); //3
            sb.AppendLine("ctd_idvarianteconsin, "); //4
            sb.AppendLine("ctd_varidarticulopater, "); //5
            sb.AppendLine("ctd_varidarticuloinv, "); //6
            sb.AppendLine("ctd_varidarticuloimpuestos, "); //7
            sb.AppendLine("ctd_idvariantedinamica, "); //8
            sb.AppendLine("ctd_cobrar, "); //9
            sb.AppendLine("ctd_codigo, "); //10
            sb.AppendLine("ctd_codigoalterno, "); //11
            sb.AppendLine("ctd_codigoingresado, "); //12
            sb.AppendLine("ctd_descripcion, "); //13
            sb.AppendLine("ctd_cantidad, "); //14
            sb.AppendLine("ctd_cantidad2, "); //15
            sb.AppendLine("ctd_idarticulo, "); //16
            sb.AppendLine("ctd_artprecio, "); //17
            sb.AppendLine("ctd_artumvimpre, "); //18
            sb.AppendLine("ctd_artumvimpre2, "); //19
            sb.AppendLine("ctd_artumvclave, "); //20
            sb.AppendLine("ctd_artclavesat, "); //21
            sb.AppendLine("ctd_artidmarca, "); //22
            sb.AppendLine("ctd_artmarca, "); //23
            sb.AppendLine("ctd_artidcla1, "); //24
            sb.AppendLine("ctd_cla1, "); //25
            sb.AppendLine("ctd_artidcla2, "); //26
            sb.AppendLine("ctd_cla2, "); //27
            sb.AppendLine("ctd_artidcla3, "); //28
            sb.AppendLine("ctd_margen, "); //29
            sb.AppendLine("ctd_descuentoporciento, "); //30
            sb.AppendLine("ctd_m2, "); //31
            sb.AppendLine("ctd_tipocambio, "); //32
            sb.AppendLine("ctd_precioplano, "); //33
            sb.AppendLine("ctd_importeplano, "); //34
            sb.AppendLine("ctd_costo, "); //35
            sb.AppendLine("ctd_precio, "); //36
            sb.AppendLine("ctd_preciounitario, "); //37
            sb.AppendLine("ctd_importe, "); //38
            sb.AppendLine("ctd_importeunitario, "); //39
            sb.AppendLine("ctd_descuento, "); //40
            sb.AppendLine("ctd_descuentounitario, "); //41
            sb.AppendLine("ctd_descuentoimporte, "); //42
            sb.AppendLine("ctd_descuentoimporteunitario, "); //43
            sb.AppendLine("ctd_ivas, "); //44
            sb.AppendLine("ctd_ieps, "); //45
            sb.AppendLine("ctd_retisr, "); //46
            sb.AppendLine("ctd_retiva, "); //47
            sb.AppendLine("ctd_retiep, "); //48
            sb.AppendLine("ctd_precioplanom1, "); //49
            sb.AppendLine("ctd_importeplanom1, "); //50
            sb.AppendLine("ctd_costom1, "); //51
            sb.AppendLine("ctd_preciom1, "); //52
            sb.AppendLine("ctd_preciounitariom1, "); //53
            sb.AppendLine("ctd_importem1, "); //54
            sb.AppendLine("ctd_importeunitariom1, "); //55
            sb.AppendLine("ctd_descuentom1, "); //56
            sb.AppendLine("ctd_descuentounitariom1, "); //57
            sb.AppendLine("ctd_descuentoimportem1, "); //58
            sb.AppendLine("ctd_descuentoimporteunitariom1, "); //59
            sb.AppendLine("ctd_ivasm1, "); //60
            sb.AppendLine("ctd_iepsm1, "); //61
            sb.AppendLine("ctd_retisrm1, "); //62
            sb.AppendLine("ctd_retivam1, "); //63
            sb.AppendLine("ctd_retiepm1, "); //64
            sb.AppendLine("ctd_importesaldom1, "); //65
            sb.AppendLine("ctd_precioplanom2, "); //66
            sb.AppendLine("ctd_importeplanom2, "); //67
            sb.AppendLine("ctd_costom2, "); //68
            sb.AppendLine("ctd_preciom2, "); //69
            sb.AppendLine("ctd_preciounitariom2, "); //70
            sb.AppendLine("ctd_importem2, "); //71
            sb.AppendLine("ctd_importeunitariom2, "); //72
            sb.AppendLine("ctd_descuentom2, "); //73
            sb.AppendLine("ctd_descuentounitariom2, "); //74
            sb.AppendLine("ctd_descuentoimportem2, "); //75
            sb.AppendLine("ctd_descuentoimporteunitariom2, "); //76
            sb.AppendLine("ctd_ivasm2, "); //77
            sb.AppendLine("ctd_iepsm2, "); //78
            sb.AppendLine("ctd_retisrm2, "); //79
            sb.AppendLine("ctd_retivam2, "); //80
            sb.AppendLine("ctd_retiepm2, "); //81
            sb.AppendLine("ctd_importesaldom2, "); //82
            sb.AppendLine("ctd_idticketpendiente, "); //83
            sb.AppendLine("ctd_idticketpendienteterminal, "); //84
            sb.AppendLine("ctd_idescalaprecio, "); //85
            sb.AppendLine("ctd_escalaprecio, "); //86
            sb.AppendLine("ctd_concargo, "); //87
            sb.AppendLine("ctd_esenvase, "); //88
            sb.AppendLine("ctd_pesado, "); //89
            sb.AppendLine("ctd_promo, "); //90
            sb.AppendLine("ctd_promoaplicada, "); //91
            sb.AppendLine("ctd_lotes, "); //92
            sb.AppendLine("ctd_recetamedica, "); //93
            sb.AppendLine("ctd_idtalla, "); //94
            sb.AppendLine("ctd_idobjetoimpuesto, "); //95
            sb.AppendLine("ctd_idalmacenventa, "); //96
            sb.AppendLine("ctd_idalmacenespecial, "); //97
            sb.AppendLine("ctd_cantidadventa, "); //98
            // This is the last column before ctd_tipopreciomayoreo, and the list uses a different
            // comma layout here. Appending a new column after index 100 means adding a comma to
            // the current last entry in both lists.
            sb.AppendLine("ctd_cantidadespecial,"); //99
            sb.AppendLine("ctd_tipopreciomayoreo"); //100
            // From here on, each value must line up with the column of the same index above. A
            // skipped or swapped entry moves every later value into the wrong column. A count
            // mismatch is rejected by the server.
            sb.AppendLine(") VALUES (");
            // Integers are formatted with the current culture and written into the text instead of
            // being bound as parameters.
            sb.AppendFormat("{0},", idtemp).AppendLine(); //0
            sb.AppendFormat("{0},", posicion).AppendLine(); //1
            sb.AppendFormat("{0},", subposicion).AppendLine(); //2
            sb.AppendFormat("{0},", idvariante).AppendLine(); //3
            sb.AppendFormat("{0},", idvarianteconsin).AppendLine(); //4
            sb.AppendFormat("{0},", varidarticulopater).AppendLine(); //5
            sb.AppendFormat("{0},", varidarticuloinv).AppendLine(); //6
            sb.AppendFormat("{0},", varidarticuloimpuestos).AppendLine(); //7
            sb.AppendFormat("{0},", idvariantedinamica).AppendLine(); //8
            sb.AppendFormat("{0},", cobrar).AppendLine(); //9
            // The string columns hold only a parameter name in the text. Their values are attached
            // to the command once the statement is built, so user text never becomes part of the
            // SQL itself.
            sb.AppendLine("@ctd_codigo,"); //10
            sb.AppendLine("@ctd_codigoalterno,"); //11
            sb.AppendLine("@ctd_codigoingresado,"); //12
            sb.AppendLine("@ctd_descripcion,"); //13
            // The quantities are the first decimals written into the text. Every decimal from here
            // on is formatted with the invariant culture and is not bound as a
            // parameter.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidad).AppendLine(); //14
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidad2).AppendLine(); //15
            sb.AppendFormat("{0},", idarticulo).AppendLine(); //16
            // The article price is also a decimal, so it uses the invariant culture even though it
            // sits among integer and string entries.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", artprecio).AppendLine(); //17
            // Indices 18 to 21 are four consecutive string parameters. Their names must match the
            // AddWithValue calls below exactly, or the server reports an undeclared variable.
            sb.AppendLine("@ctd_artumvimpre,"); //18
            sb.AppendLine("@ctd_artumvimpre2,"); //19
            sb.AppendLine("@ctd_artumvclave,"); //20
            sb.AppendLine("@ctd_artclavesat,"); //21
            sb.AppendFormat("{0},", artidmarca).AppendLine(); //22
            sb.AppendLine("@ctd_artmarca,"); //23
            sb.AppendFormat("{0},", artidcla1).AppendLine(); //24
            sb.AppendLine("@ctd_cla1,"); //25
            sb.AppendFormat("{0},", artidcla2).AppendLine(); //26
            sb.AppendLine("@ctd_cla2,"); //27
            sb.AppendFormat("{0},", artidcla3).AppendLine(); //28
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", margen).AppendLine(); //29
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoporciento).AppendLine(); //30
            // m2 is an int, so it is formatted without a culture even though it sits among
            // decimals.
            sb.AppendFormat("{0},", m2).AppendLine(); //31
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", tipocambio).AppendLine(); //32
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", precioplano).AppendLine(); //33
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeplano).AppendLine(); //34
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", costo).AppendLine(); //35
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", precio).AppendLine(); //36
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciounitario).AppendLine(); //37
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importe).AppendLine(); //38
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeunitario).AppendLine(); //39
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuento).AppendLine(); //40
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentounitario).AppendLine(); //41
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporte).AppendLine(); //42
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporteunitario).AppendLine(); //43
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", ivas).AppendLine(); //44
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", ieps).AppendLine(); //45
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retisr).AppendLine(); //46
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiva).AppendLine(); //47
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiep).AppendLine(); //48
            // Indices 49 to 65 form the m1 column set: flat price and amount, cost, prices,
            // amounts, discounts, taxes, retentions and the m1 balance. The m2 set that follows
            // mirrors this order.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", precioplanom1).AppendLine(); //49
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeplanom1).AppendLine(); //50
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", costom1).AppendLine(); //51
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciom1).AppendLine(); //52
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciounitariom1).AppendLine(); //53
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importem1).AppendLine(); //54
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeunitariom1).AppendLine(); //55
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentom1).AppendLine(); //56
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentounitariom1).AppendLine(); //57
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimportem1).AppendLine(); //58
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporteunitariom1).AppendLine(); //59
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", ivasm1).AppendLine(); //60
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", iepsm1).AppendLine(); //61
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retisrm1).AppendLine(); //62
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retivam1).AppendLine(); //63
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiepm1).AppendLine(); //64
            // The m1 balance starts at whatever value the caller passes. Later it is overwritten
            // by UpdateCTicketDetSaldos(idtemp) or UpdateCTicketDetTotalesM1x, or reduced by the
            // subtracting overload.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importesaldom1).AppendLine(); //65
            // Indices 66 to 82 repeat the m1 layout for the m2 set, including a cost column. That
            // cost can later be changed by UpdateCTicketDetTotalesM2x or
            // UpdateCTicketDetTipoCambio.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", precioplanom2).AppendLine(); //66
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeplanom2).AppendLine(); //67
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", costom2).AppendLine(); //68
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciom2).AppendLine(); //69
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", preciounitariom2).AppendLine(); //70
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importem2).AppendLine(); //71
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importeunitariom2).AppendLine(); //72
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentom2).AppendLine(); //73
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentounitariom2).AppendLine(); //74
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimportem2).AppendLine(); //75
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", descuentoimporteunitariom2).AppendLine(); //76
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", ivasm2).AppendLine(); //77
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", iepsm2).AppendLine(); //78
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retisrm2).AppendLine(); //79
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retivam2).AppendLine(); //80
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", retiepm2).AppendLine(); //81
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", importesaldom2).AppendLine(); //82
            sb.AppendFormat("{0},", idticketpendiente).AppendLine(); //83
            sb.AppendFormat("{0},", idticketpendienteterminal).AppendLine(); //84
            sb.AppendFormat("{0},", idescalaprecio).AppendLine(); //85
            // The ctd_escalaprecio column is filled from the escalaprecionombre argument, bound as
            // a parameter.
            sb.AppendLine("@ctd_escalaprecio,"); //86
            sb.AppendFormat("{0},", concargo).AppendLine(); //87
            sb.AppendFormat("{0},", esenvase).AppendLine(); //88
            sb.AppendFormat("{0},", pesado).AppendLine(); //89
            sb.AppendFormat("{0},", promo).AppendLine(); //90
            sb.AppendFormat("{0},", promoaplicada).AppendLine(); //91
            sb.AppendFormat("{0},", lotes).AppendLine(); //92
            sb.AppendFormat("{0},", recetamedica).AppendLine(); //93
            sb.AppendFormat("{0},", idtalla).AppendLine(); //94
            sb.AppendFormat("{0},", idobjetoimpuesto).AppendLine(); //95
            sb.AppendFormat("{0},", idalmacenventa).AppendLine(); //96
            sb.AppendFormat("{0},", idalmacenespecial).AppendLine(); //97
            // The split quantities cantidadventa and cantidadespecial are written exactly as
            // passed. Nothing here relates them to cantidad at index 14.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadventa).AppendLine(); //98
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0},", cantidadespecial).AppendLine(); //99
            // This is the final value, so it has no trailing comma, and the next line closes the
            // VALUES list.
            sb.AppendFormat("{0}", tipopreciomayoreo).AppendLine(); //100
            sb.AppendLine(");");
            // The command is created with only its text. No connection or transaction is set on it
            // here.
            SqlCommand command = new SqlCommand(sb.ToString());
            // A SqlParameter whose Value is null is sent as a missing parameter rather than as SQL
            // NULL. Each string therefore falls back to empty text, and this insert stores '' in
            // place of NULL in all twelve string columns.
            command.Parameters.AddWithValue("@ctd_codigo", codigo ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_codigoalterno", codigoalterno ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_codigoingresado", codigoingresado ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_descripcion", descripcion ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_artumvimpre", artumvimpre ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_artumvimpre2", artumvimpre2 ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_artumvclave", artumvclave ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_artclavesat", artclavesat ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_artmarca", artmarca ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_cla1", cla1 ?? string.Empty);
            command.Parameters.AddWithValue("@ctd_cla2", cla2 ?? string.Empty);
            // The parameter name follows the column, ctd_escalaprecio, not the argument name
            // escalaprecionombre.
            command.Parameters.AddWithValue("@ctd_escalaprecio", escalaprecionombre ?? string.Empty);
            // The method returns exactly what EjecutarComandoLocal returns. Nothing else decides
            // the result.
            return ClassC.EjecutarComandoLocal(command);
        }
        #endregion
        #region "Updates"
        /// <summary>
        /// Rewrites the quantities, discount percentage and promo flags of one row. Every value is
        /// bound as a typed parameter, so no culture formatting is involved. The percentage is
        /// stored as given. This method does not recompute amounts, totals or discount amounts from
        /// it.
        /// </summary>
        public Boolean UpdateCTicketDet(int idtemp, decimal cantidad, decimal cantidad2, decimal descuentoporciento, int promo, int promoaplicada)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_cantidad = @ctd_cantidad, " + "ctd_cantidad2 = @ctd_cantidad2, " + "ctd_cantidadventa = @ctd_cantidadventa, " + "ctd_descuentoporciento = @ctd_descuentoporciento, " + "ctd_promo = @ctd_promo, " + "ctd_promoaplicada = @ctd_promoaplicada " + "WHERE ctd_idtemp = @ctd_idtemp ");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_cantidad", cantidad);
            command.Parameters.AddWithValue("@ctd_cantidad2", cantidad2);
            // cantidadventa receives the same value as cantidad, while cantidadespecial is left
            // unchanged. For example, with cantidad 3, both ctd_cantidad and ctd_cantidadventa
            // become 3.
            command.Parameters.AddWithValue("@ctd_cantidadventa", cantidad);
            command.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            command.Parameters.AddWithValue("@ctd_promo", promo);
            command.Parameters.AddWithValue("@ctd_promoaplicada", promoaplicada);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Rewrites the base cost, price, amount and tax columns of one row. It does not touch
        /// discounts, retentions, the m1 and m2 sets or the balances, so those must be written by
        /// their own methods.
        /// </summary>
        public Boolean UpdateCTicketDetTotales(int idtemp, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal ivas, decimal ieps)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_costo = @ctd_costo, " + "ctd_precio = @ctd_precio, " + "ctd_preciounitario = @ctd_preciounitario, " + "ctd_importe = @ctd_importe, " + "ctd_importeunitario = @ctd_importeunitario, " + "ctd_ivas = @ctd_ivas, " + "ctd_ieps = @ctd_ieps " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_costo", costo);
            command.Parameters.AddWithValue("@ctd_precio", precio);
            command.Parameters.AddWithValue("@ctd_preciounitario", preciounitario);
            command.Parameters.AddWithValue("@ctd_importe", importe);
            command.Parameters.AddWithValue("@ctd_importeunitario", importeunitario);
            command.Parameters.AddWithValue("@ctd_ivas", ivas);
            command.Parameters.AddWithValue("@ctd_ieps", ieps);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Rewrites only the three base retention columns. They are kept apart from the base totals
        /// update, so each group can be written without the other.
        /// </summary>
        public Boolean UpdateCTicketDetRets(int idtemp, decimal retisr, decimal retiva, decimal retiep)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_retisr = @ctd_retisr, " + "ctd_retiva = @ctd_retiva, " + "ctd_retiep = @ctd_retiep " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_retisr", retisr);
            command.Parameters.AddWithValue("@ctd_retiva", retiva);
            command.Parameters.AddWithValue("@ctd_retiep", retiep);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Rewrites the m1 prices, amounts and taxes, together with the m1 balance. Unlike the m2
        /// counterpart, it leaves ctd_costom1 unchanged. Because it sets ctd_importesaldom1
        /// directly, any deduction made earlier is replaced by the value passed here.
        /// </summary>
        public Boolean UpdateCTicketDetTotalesM1x(int idtemp, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal ivasm1, decimal iepsm1, decimal importesaldom1)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_preciom1 = @ctd_preciom1, " + "ctd_preciounitariom1 = @ctd_preciounitariom1, " + "ctd_importem1 = @ctd_importem1, " + "ctd_importeunitariom1 = @ctd_importeunitariom1, " + "ctd_ivasm1 = @ctd_ivasm1, " + "ctd_iepsm1 = @ctd_iepsm1, " + "ctd_importesaldom1 = @ctd_importesaldom1 " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_preciom1", preciom1);
            command.Parameters.AddWithValue("@ctd_preciounitariom1", preciounitariom1);
            command.Parameters.AddWithValue("@ctd_importem1", importem1);
            command.Parameters.AddWithValue("@ctd_importeunitariom1", importeunitariom1);
            command.Parameters.AddWithValue("@ctd_ivasm1", ivasm1);
            command.Parameters.AddWithValue("@ctd_iepsm1", iepsm1);
            command.Parameters.AddWithValue("@ctd_importesaldom1", importesaldom1);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Rewrites only the three m1 retention columns of the row.
        /// </summary>
        public Boolean UpdateCTicketDetRetsM1(int idtemp, decimal retisrm1, decimal retivam1, decimal retiepm1)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_retisrm1 = @ctd_retisrm1, " + "ctd_retivam1 = @ctd_retivam1, " + "ctd_retiepm1 = @ctd_retiepm1 " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_retisrm1", retisrm1);
            command.Parameters.AddWithValue("@ctd_retivam1", retivam1);
            command.Parameters.AddWithValue("@ctd_retiepm1", retiepm1);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Rewrites the m2 cost, prices, amounts, taxes and balance. ctd_costom2 is included here,
        /// while the m1 update has no cost column. As with m1, the balance is overwritten, not
        /// reduced.
        /// </summary>
        public Boolean UpdateCTicketDetTotalesM2x(int idtemp, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal ivasm2, decimal iepsm2, decimal importesaldom2)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_costom2 = @ctd_costom2, " + "ctd_preciom2 = @ctd_preciom2, " + "ctd_preciounitariom2 = @ctd_preciounitariom2, " + "ctd_importem2 = @ctd_importem2, " + "ctd_importeunitariom2 = @ctd_importeunitariom2, " + "ctd_ivasm2 = @ctd_ivasm2, " + "ctd_iepsm2 = @ctd_iepsm2, " + "ctd_importesaldom2 = @ctd_importesaldom2 " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_costom2", costom2);
            command.Parameters.AddWithValue("@ctd_preciom2", preciom2);
            command.Parameters.AddWithValue("@ctd_preciounitariom2", preciounitariom2);
            command.Parameters.AddWithValue("@ctd_importem2", importem2);
            command.Parameters.AddWithValue("@ctd_importeunitariom2", importeunitariom2);
            command.Parameters.AddWithValue("@ctd_ivasm2", ivasm2);
            command.Parameters.AddWithValue("@ctd_iepsm2", iepsm2);
            command.Parameters.AddWithValue("@ctd_importesaldom2", importesaldom2);
            return ClassC.EjecutarComandoLocal(command);
        }
        public Boolean UpdateCTicketDetRetsM2(int idtemp, decimal retisrm2, decimal retivam2, decimal retiepm2)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_retisrm2 = @ctd_retisrm2, " + "ctd_retivam2 = @ctd_retivam2, " + "ctd_retiepm2 = @ctd_retiepm2 " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_retisrm2", retisrm2);
            command.Parameters.AddWithValue("@ctd_retivam2", retivam2);
            command.Parameters.AddWithValue("@ctd_retiepm2", retiepm2);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Stores the exchange rate and the m2 cost in one statement, so both columns change
        /// together. The cost is not derived from the rate here; the caller supplies the value to
        /// store.
        /// </summary>
        public Boolean UpdateCTicketDetTipoCambio(int idtemp, decimal tipocambio, decimal costom2)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_tipocambio = @ctd_tipocambio, " + "ctd_costom2 = @ctd_costom2 " + "WHERE ctd_idtemp = @ctd_idtemp;");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_tipocambio", tipocambio);
            command.Parameters.AddWithValue("@ctd_costom2", costom2);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Resets the balances of every row returned by LeerCTicketDetSaldos(false). Each row gets
        /// its own UPDATE through the single-id overload. The method returns nothing, so the
        /// per-row Boolean results do not reach the caller.
        /// </summary>
        public void UpdateCTicketDetSaldos()
        {
            DataTable dtDetalle = LeerCTicketDetSaldos(false);
            // The loop runs only when ClassAb.DatatableWhithRows returns true for the table that
            // was read.
            if (ClassAb.DatatableWhithRows(dtDetalle))
            {
                foreach (DataRow dr in dtDetalle.Rows)
                {
                    // Only ctd_idtemp is taken from each row. Convert.ToInt32 throws on DBNull,
                    // which would stop the loop and leave the earlier rows already reset.
                    int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                    // Each row is updated in a separate command with no transaction shown here. If
                    // the process stops partway, some rows hold reset balances and others do not.
                    UpdateCTicketDetSaldos(idtemp);
                }
            }
        }
        /// <summary>
        /// Sets both balances back to the row's full amounts, with the copy done by the server
        /// inside the same row. For example, if ctd_importem1 is 250 and the balance had been
        /// reduced to 40, the balance becomes 250 again. Calling it repeatedly gives the same
        /// result.
        /// </summary>
        public Boolean UpdateCTicketDetSaldos(int idtemp)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_importesaldom1 = ctd_importem1, " + "ctd_importesaldom2 = ctd_importem2 " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Deducts the given amounts from both balances. It is not idempotent: a balance of 250
        /// minus 100 becomes 150, and repeating the same call leaves 50. Pass 0 to leave one of the
        /// two balances unchanged.
        /// </summary>
        public Boolean UpdateCTicketDetSaldos(int idtemp, decimal importesaldom1, decimal importesaldom2)
        {
            // T-SQL's -= works from the value stored when the statement runs. No lower bound is
            // applied, so deducting more than the balance leaves a negative number, e.g. 50 - 80
            // gives -30.
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_importesaldom1 -= @ctd_importesaldom1, " + "ctd_importesaldom2 -= @ctd_importesaldom2 " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_importesaldom1", importesaldom1);
            command.Parameters.AddWithValue("@ctd_importesaldom2", importesaldom2);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Changes only ctd_posicion. ctd_subposicion and every other column keep their values.
        /// </summary>
        public Boolean UpdateCTicketDetPosicion(int idtemp, int posicion)
        {
            SqlCommand command = new SqlCommand("UPDATE ticketsdetalletemporal SET " + "ctd_posicion = @ctd_posicion " + "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_posicion", posicion);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Sets the total quantity and its split into cantidadventa (cv) and cantidadespecial (ce)
        /// in one statement. The three values are stored as given, with no check that cv plus ce
        /// equals cantidad1.
        /// </summary>
        public Boolean UpdateCTicketDetCantidad1(int idtemp, decimal cantidad1, decimal cv, decimal ce)
        {
            SqlCommand command = new SqlCommand(
                "UPDATE ticketsdetalletemporal SET " +
                "ctd_cantidad = @ctd_cantidad, " +
                "ctd_cantidadventa = @ctd_cantidadventa, " +
                "ctd_cantidadespecial = @ctd_cantidadespecial " +
                "WHERE ctd_idtemp = @ctd_idtemp;");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_cantidad", cantidad1);
            command.Parameters.AddWithValue("@ctd_cantidadventa", cv);
            command.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Same as the three-quantity overload, plus the discount amount and unit discount amount
        /// for the base, m1 and m2 sets. This lets a quantity change and its discount amounts be
        /// written in a single UPDATE.
        /// </summary>
        public Boolean UpdateCTicketDetCantidad1(int idtemp, decimal cantidad1, decimal cv, decimal ce, decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentoimportem2, decimal descuentoimporteunitariom2)
        {
            SqlCommand command = new SqlCommand(
                "UPDATE ticketsdetalletemporal SET " +
                "ctd_cantidad = @ctd_cantidad, " +
                "ctd_cantidadventa = @ctd_cantidadventa, " +
                "ctd_cantidadespecial = @ctd_cantidadespecial, " +
                "ctd_descuentoimporte = @ctd_descuentoimporte, " +
                "ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +
                "ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
                "ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +
                "ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
                "ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2 " +
                "WHERE ctd_idtemp = @ctd_idtemp;");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_cantidad", cantidad1);
            command.Parameters.AddWithValue("@ctd_cantidadventa", cv);
            command.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
            command.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
            command.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);
            command.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
            command.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);
            command.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
            command.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);
            return ClassC.EjecutarComandoLocal(command);
        }
        /// <summary>
        /// Takes the second quantity as a string and binds it as a text parameter, unlike the
        /// decimal used by the insert and by UpdateCTicketDet. Any conversion to the column's type
        /// is done by the database.
        /// </summary>
        public Boolean UpdateCTicketDetCantidad2(int idtemp, string cantidad2)
        {
            SqlCommand command = new SqlCommand(
                "UPDATE ticketsdetalletemporal SET " +
                "ctd_cantidad2 = @ctd_cantidad2 " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            command.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            command.Parameters.AddWithValue("@ctd_cantidad2", cantidad2);
            return ClassC.EjecutarComandoLocal(command);
        }
        #endregion

    }
}
