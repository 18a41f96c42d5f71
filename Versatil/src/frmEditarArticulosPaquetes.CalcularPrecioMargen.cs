/*
 * Turns the article's purchase cost into sale prices and turns an entered price back into a
 * margin. Each price is built from the cost times the content, either with a margin percentage or
 * with four factors, plus the tax rates that ClassImpueLoc returns for the article's IdCla2 and
 * ClassO's IdSucursal. The MC methods start from txtCostoCompra and, when the chosen currency
 * matches ClassM2Loc.IdMoneda, also fill the M1 fields using the rate in txtTipoCambio and
 * ClassM1Loc.Operacion. The M1 methods start from txtCostoCompraM1 and always convert back into
 * txtCostoCompra, lbltCostoUnidad and txtPrecio using ClassM2Loc.Operacion. The form's text boxes
 * are the only state these methods share, so each one reads whatever the last call left in them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;
using System.Data.SqlClient;

namespace Versatil
{
    public partial class frmEditarArticulosPaquetes : Form
    {
        #region CalcularPrecios
        /// <summary>
        /// Builds the price from cost and margin. It computes the unit cost, the pre-tax price and
        /// the tax totals, then writes the gross price to txtPrecioM1, and also to txtPrecio when
        /// setprecio is true. When the selected currency equals ClassM2Loc.IdMoneda, it runs the
        /// whole calculation again on the converted cost and overwrites the M1 and tax fields with
        /// that result. If ValidarFactorTipoCostoMargen returns false, no field is touched.
        /// </summary>
        private void CalcularPrecioMC(bool setprecio)
        {
            bool vars = ValidarFactorTipoCostoMargen();
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;
                // This currency id decides, further down, whether the converted second pass runs.
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);

                // Each row supplies imp_clavesat and imp_tasa, and every loop below ignores keys
                // other than 001, 002 and 003. An empty table leaves both tax sums at zero, so the
                // gross price equals the pre-tax price rounded to cents.
                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);

                // Text fields are parsed with the form's mexico format provider. Convert.ToDecimal
                // throws FormatException on text that is not a number in that format.
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                // The unit cost is the purchase cost times the content, kept to six decimals. For
                // example, cost 10 with content 2 gives 20.000000.
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                // At first txtCostoCompraM1 mirrors the unconverted cost. The currency pass below
                // replaces it when a conversion applies.
                txtCostoCompraM1.Text = costocompra.ToString("###,##0.000000");
                if (ClassArtFathLoc.Paquete == true)
                {
                    costounidad = Math.Round((costocompra * contenido), 6);
                }
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                // The margin is typed as a percentage and turned into a multiplier: 25 becomes
                // 1.25. A margin of 0 leaves the price equal to cost, and a negative margin gives
                // a price below cost.
                decimal margen = 1 + (Convert.ToDecimal(txtMargen.Text, mexico) / 100);
                // The pre-tax price is kept to six decimals: 20 × 1.25 = 25.000000.
                decimal precio = Math.Round((costounidad * margen), 6);
                decimal sumaiva, sumaima;
                sumaiva = 0;
                sumaima = 0;
                string ivas = string.Empty;
                string imps = string.Empty;
                decimal BaseDespIva = 0;
                // This first pass finds the base that 001/002 rows are charged on. When a 003 row
                // exists, the base is the price grossed up by the 003 rate: price 25 with rate 8
                // gives BaseDespIva 27.000000. If there are several 003 rows, the last one sets
                // the value.
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    if (claveiva == "003")
                    {
                        decimal tasapiva = 1 + tasaimp / 100;
                        BaseDespIva = Math.Round(precio * tasapiva, 6);
                    }
                }
                // This second pass adds up the tax amounts, rounding each row to cents before
                // adding it. Row order only affects the label text, which shows the rate of the
                // last row of its kind.
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    // The rate label shows up to six decimals without trailing zeros, so 16.000000
                    // becomes "16%".
                    string tasa = tasaimp.ToString("##0.######") + "%";
                    decimal tasafinal = tasaimp / 100;
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            // BaseDespIva is positive only when a 003 row was found and the price
                            // is positive. In that case 001/002 are charged on the grossed-up
                            // base: 27 × 0.16 = 4.32. Otherwise they fall back to the pre-tax
                            // price.
                            if (BaseDespIva > 0)
                            {
                                sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                            }
                            else
                            {
                                sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                            }
                            // ivas is replaced on each 001/002 row, not appended to. With two rows
                            // of 8 on price 20, it ends as "8% | 3.20": the last rate beside the
                            // total of both.
                            ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                            break;
                        case "003":
                            // Rows with key 003 are always charged on the plain pre-tax price: 25
                            // × 0.08 = 2.00.
                            sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                            imps = tasa + " | " + sumaima.ToString("###,##0.00");
                            break;
                        default:
                            break;
                    }
                }
                // The pre-tax price is rounded to cents only here, after the tax amounts were
                // computed from its six-decimal value.
                decimal baseparaiva = Math.Round(precio, 2);
                txtIvas.Text = ivas;
                txtImpuestos.Text = imps;
                txtPrecioSinIva.Text = precio.ToString("###,##0.000000");
                // The gross price is the rounded pre-tax price plus both tax totals: 25.00 + 4.32
                // + 2.00 = 31.32. From that price, CalcularMargenMC recovers the margin 25.
                decimal final = baseparaiva + sumaiva + sumaima;
                txtPrecioM1.Text = final.ToString("###,##0.00");
                // txtPrecio is overwritten only when asked, so a caller that must keep a typed
                // price passes false.
                if (setprecio == true)
                {
                    txtPrecio.Text = final.ToString("###,##0.00");
                }
                // This pass runs only for the currency ClassM2Loc.IdMoneda. It reuses margen and
                // the same tax table, but starts from the purchase cost converted with
                // ClassM1Loc.Operacion.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    switch (ClassM1Loc.Operacion)
                    {
                        // Any Operacion other than these two leaves the cost unchanged. With cost
                        // 10 and rate 20, MULTIPLICACION gives 200.000000 and DIVISION gives
                        // 0.500000. DIVISION with a rate of zero throws DivideByZeroException.
                        case "MULTIPLICACION":
                            costocompra = Math.Round(costocompra * tipocambio, 6);
                            break;
                        case "DIVISION":
                            costocompra = Math.Round(costocompra / tipocambio, 6);
                            break;
                    }
                    // This pass rewrites the M1 cost fields, txtIvas, txtImpuestos,
                    // txtPrecioSinIva and txtPrecioM1. txtPrecio and lbltCostoUnidad keep the
                    // unconverted values written above.
                    txtCostoCompraM1.Text = costocompra.ToString("###,##0.000000");
                    costounidad = Math.Round((costocompra * contenido), 6);
                    if (ClassArtFathLoc.Paquete == true)
                    {
                        costounidad = Math.Round((costocompra * contenido), 6);
                    }
                    txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                    precio = Math.Round((costounidad * margen), 6);
                    // The totals and labels are reset so the converted pass does not add onto the
                    // first pass's amounts.
                    sumaiva = 0;
                    sumaima = 0;
                    ivas = string.Empty;
                    imps = string.Empty;
                    BaseDespIva = 0;
                    // This is the same two-loop tax calculation as above, run on the converted
                    // pre-tax price.
                    foreach (DataRow row in dataTableImpuestosCat.Rows)
                    {
                        string claveiva = row["imp_clavesat"].ToString();
                        decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                        if (claveiva == "003")
                        {
                            decimal tasapiva = 1 + tasaimp / 100;
                            BaseDespIva = Math.Round(precio * tasapiva, 6);
                        }
                    }
                    foreach (DataRow row in dataTableImpuestosCat.Rows)
                    {
                        string claveiva = row["imp_clavesat"].ToString();
                        decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                        string tasa = tasaimp.ToString("##0.######") + "%";
                        decimal tasafinal = tasaimp / 100;
                        switch (claveiva)
                        {
                            case "001":
                            case "002":
                                if (BaseDespIva > 0)
                                {
                                    sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                                }
                                else
                                {
                                    sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                                }
                                ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                                break;
                            case "003":
                                sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                                imps = tasa + " | " + sumaima.ToString("###,##0.00");
                                break;
                            default:
                                break;
                        }
                    }
                    baseparaiva = Math.Round(precio, 2);
                    txtIvas.Text = ivas;
                    txtImpuestos.Text = imps;
                    txtPrecioSinIva.Text = precio.ToString("###,##0.000000");
                    final = baseparaiva + sumaiva + sumaima;
                    txtPrecioM1.Text = final.ToString("###,##0.00");
                }
            }
        }
        /// <summary>
        /// Works backwards from CalcularPrecioMC. It reads the gross price from txtPrecio, removes
        /// the taxes by dividing by their summed rate multipliers, and writes the margin over the
        /// unconverted unit cost to txtMargen. The single &amp; makes both validators run even when
        /// the first one fails.
        /// </summary>
        private void CalcularMargenMC()
        {
            if (ValidarFactorTipoCostoMargen() & ValidarPrecio(false))
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);
                decimal tasaiva, tasaimp;
                tasaiva = 0;
                tasaimp = 0;
                // Rates are summed per group instead of being applied row by row. Two 001/002 rows
                // of 8 each become one multiplier of 1.16 below.
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            tasaiva += tasa;
                            break;
                        case "003":
                            tasaimp += tasa;
                            break;
                        default:
                            break;
                    }
                }
                // A group with no rows keeps a multiplier of 1, so dividing by it changes nothing.
                tasaiva = 1 + tasaiva / 100;
                tasaimp = 1 + tasaimp / 100;
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                if (ClassArtFathLoc.Paquete == true)
                {
                    costounidad = Math.Round((costocompra * contenido), 6);
                }
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                // The converted cost only feeds txtCostoUnidadM1. Here the rate is applied to the
                // unit cost directly, while CalcularPrecioMC converts the purchase cost first.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    switch (ClassM1Loc.Operacion)
                    {
                        case "MULTIPLICACION":
                            costounidad = Math.Round((costounidad * tipocambio), 6);
                            break;
                        case "DIVISION":
                            costounidad = Math.Round((costounidad / tipocambio), 6);
                            break;
                    }
                }
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                // costounidad is reloaded from the label, which drops the conversion. The margin
                // is therefore always measured against the unconverted cost as rounded to six
                // decimals.
                costounidad = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
                decimal precio = Convert.ToDecimal(txtPrecio.Text, mexico);
                decimal margen = 0;
                decimal temporal1 = 0;
                decimal temporal2 = 0;
                decimal precioft = 0;
                // With a single 003 row, this undoes the forward price × (1 + 003 rate) × (1 +
                // 001/002 rate): 31.32 / 1.16 = 27, then 27 / 1.08 = 25, and 25 / 20 = 1.25. A
                // unit cost of zero makes the division throw DivideByZeroException.
                if (tasaimp > 1)
                {
                    temporal1 = precio / tasaiva;
                    temporal2 = temporal1 / tasaimp;
                    margen = temporal2 / costounidad;
                    // (1.25 − 1) × 100 = 25. The result goes through ClassAb.DecTruncate with 6
                    // before it is displayed.
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                    precioft = temporal2;
                }
                else
                {
                    // Without a 003 rate, only the 001/002 multiplier is removed. For example,
                    // 23.20 / 1.16 = 20, which against cost 20 gives margin 0.
                    temporal1 = precio / tasaiva;
                    margen = temporal1 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                    precioft = temporal1;
                }
                // The margin is shown with six decimals, the precision that CalcularPrecioMC reads
                // back from txtMargen.
                txtMargen.Text = margen.ToString("###,##0.000000");
                // The pre-tax field is derived from txtPrecioM1, not txtPrecio, so it reflects
                // whatever the M1 side last held. This overwrites the precioft set above.
                precio = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                if (tasaimp > 1)
                {
                    temporal1 = precio / tasaiva;
                    temporal2 = temporal1 / tasaimp;
                    precioft = temporal2;
                }
                else
                {
                    temporal1 = precio / tasaiva;
                    precioft = temporal1;
                }
                txtPrecioSinIva.Text = precioft.ToString("###,##0.000000");
            }
        }
        /// <summary>
        /// Builds the price from factors. The pre-tax price is the unit cost times factors 2, 3 and
        /// 4, and the gross price is that price rounded to cents times factor 1. The tax rows are
        /// still evaluated, but their totals only fill txtIvas and txtImpuestos and are never added
        /// to the price. Apart from that it follows CalcularPrecioMC, including the currency pass
        /// that rewrites the M1 fields.
        /// </summary>
        private void CalcularPrecioMCF(bool setprecio)
        {
            // It checks ValidarContenidoTipoCosto rather than the margin validator; txtMargen is
            // not read here.
            bool vars = ValidarContenidoTipoCosto();
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);

                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
                decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
                decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
                decimal factor4 = Convert.ToDecimal(txtFactor4.Text, mexico);
                txtCostoCompraM1.Text = costocompra.ToString("###,##0.000000");
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                // For example, unit cost 20 with factors 1.1, 1 and 1.2 gives 26.400000.
                decimal precio = Math.Round((costounidad * factor2 * factor3 * factor4), 6);
                decimal sumaiva, sumaima;
                sumaiva = 0;
                sumaima = 0;
                string ivas = string.Empty;
                string imps = string.Empty;
                decimal BaseDespIva = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    if (claveiva == "003")
                    {
                        decimal tasapiva = 1 + tasaimp / 100;
                        BaseDespIva = Math.Round(precio * tasapiva, 6);
                    }
                }
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    string tasa = tasaimp.ToString("##0.######") + "%";
                    decimal tasafinal = tasaimp / 100;
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            if (BaseDespIva > 0)
                            {
                                sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                            }
                            else
                            {
                                sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                            }
                            ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                            break;
                        case "003":
                            sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                            imps = tasa + " | " + sumaima.ToString("###,##0.00");
                            break;
                        default:
                            break;
                    }
                }
                decimal baseparaiva = Math.Round(precio, 2);
                txtIvas.Text = ivas;
                txtImpuestos.Text = imps;
                txtPrecioSinIva.Text = precio.ToString("###,##0.000000");
                // Factor 1 takes the place of the tax totals: 26.40 × 1.16 = 30.624. final itself
                // is not rounded; the two-decimal format shows it as 30.62.
                decimal final = baseparaiva * factor1;
                txtPrecioM1.Text = final.ToString("###,##0.00");
                if (setprecio == true)
                {
                    txtPrecio.Text = final.ToString("###,##0.00");
                }
                // This uses the same currency check as CalcularPrecioMC. Unlike it, this pass does
                // not look at Paquete and does not update txtPrecio.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    switch (ClassM1Loc.Operacion)
                    {
                        case "MULTIPLICACION":
                            costocompra = Math.Round(costocompra * tipocambio, 6);
                            break;
                        case "DIVISION":
                            costocompra = Math.Round(costocompra / tipocambio, 6);
                            break;
                    }
                    costounidad = Math.Round(costocompra * contenido, 6);
                    txtCostoCompraM1.Text = costocompra.ToString("###,##0.000000");
                    txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                    // This is the factor formula again, on the converted unit cost. Its tax totals
                    // only refresh the labels.
                    precio = Math.Round((costounidad * factor2 * factor3 * factor4), 6);
                    sumaiva = 0;
                    sumaima = 0;
                    ivas = string.Empty;
                    imps = string.Empty;
                    BaseDespIva = 0;
                    foreach (DataRow row in dataTableImpuestosCat.Rows)
                    {
                        string claveiva = row["imp_clavesat"].ToString();
                        decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                        if (claveiva == "003")
                        {
                            decimal tasapiva = 1 + tasaimp / 100;
                            BaseDespIva = Math.Round(precio * tasapiva, 6);
                        }
                    }
                    foreach (DataRow row in dataTableImpuestosCat.Rows)
                    {
                        string claveiva = row["imp_clavesat"].ToString();
                        decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                        string tasa = tasaimp.ToString("##0.######") + "%";
                        decimal tasafinal = tasaimp / 100;
                        switch (claveiva)
                        {
                            case "001":
                            case "002":
                                if (BaseDespIva > 0)
                                {
                                    sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                                }
                                else
                                {
                                    sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                                }
                                ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                                break;
                            case "003":
                                sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                                imps = tasa + " | " + sumaima.ToString("###,##0.00");
                                break;
                            default:
                                break;
                        }
                    }
                    baseparaiva = Math.Round(precio, 2);
                    txtIvas.Text = ivas;
                    txtImpuestos.Text = imps;
                    txtPrecioSinIva.Text = precio.ToString("###,##0.000000");
                    final = baseparaiva * factor1;
                    txtPrecioM1.Text = final.ToString("###,##0.00");
                }
            }
        }
        /// <summary>
        /// Works backwards from the typed gross price in txtPrecio. The margin comes from the
        /// tax-rate multipliers, exactly as in CalcularMargenMC. Factor 4 is solved from the factor
        /// formula and written back to txtFactor4. Both results use the unconverted unit cost from
        /// lbltCostoUnidad.
        /// </summary>
        private void CalcularMargenMCF()
        {
            bool vars = ValidarContenidoTipoCostoPrecio();
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);
                decimal tasaiva, tasaimp;
                tasaiva = 0;
                tasaimp = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            tasaiva += tasa;
                            break;
                        case "003":
                            tasaimp += tasa;
                            break;
                        default:
                            break;
                    }
                }
                tasaiva = 1 + tasaiva / 100;
                tasaimp = 1 + tasaimp / 100;
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
                decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
                decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
                // factor4 is not read from its field; it is solved below.
                decimal factor4 = 0;
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    switch (ClassM1Loc.Operacion)
                    {
                        case "MULTIPLICACION":
                            costounidad = Math.Round((costounidad * tipocambio), 6);
                            break;
                        case "DIVISION":
                            costounidad = Math.Round((costounidad / tipocambio), 6);
                            break;
                    }
                }
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                // As in CalcularMargenMC, the unconverted label value replaces the converted cost
                // before any division.
                costounidad = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
                decimal precio = Convert.ToDecimal(txtPrecio.Text, mexico);
                decimal temporal1 = 0;
                decimal temporal2 = 0;
                decimal margen = 0;
                decimal precioft = 0;
                if (tasaimp > 1)
                {
                    temporal1 = precio / tasaiva;
                    temporal2 = temporal1 / tasaimp;
                    margen = temporal2 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                }
                else
                {
                    temporal1 = precio / tasaiva;
                    margen = temporal1 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                }
                txtMargen.Text = margen.ToString("###,##0.000000");
                // This reverses price = round(cost × f2 × f3 × f4, 2) × f1, ignoring the cent
                // rounding: 30.62 / 20 / 1.16 / 1.1 / 1 ≈ 1.199843. A unit cost or factor of zero
                // makes the division throw DivideByZeroException.
                factor4 = Math.Round((precio / costounidad / factor1 / factor2 / factor3), 6);
                // This format drops trailing zeros, so a solved 1.200000 shows as 1.2.
                txtFactor4.Text = factor4.ToString("###,##0.######");
                // As in CalcularMargenMC, the pre-tax field is derived from txtPrecioM1 using the
                // tax multipliers.
                precio = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                if (tasaimp > 1)
                {
                    temporal1 = precio / tasaiva;
                    temporal2 = temporal1 / tasaimp;
                    precioft = temporal2;
                }
                else
                {
                    temporal1 = precio / tasaiva;
                    precioft = temporal1;
                }
                txtPrecioSinIva.Text = precioft.ToString("###,##0.000000");
            }
        }
        /// <summary>
        /// Mirrors CalcularPrecioMC but starts from txtCostoCompraM1. It fills the M1 unit cost,
        /// the tax labels and the pre-tax field from that cost, and writes the gross price to
        /// txtPrecioM1 when setprecio is true. It then converts the cost with ClassM2Loc.Operacion
        /// and writes txtCostoCompra, lbltCostoUnidad and txtPrecio from the converted value. This
        /// conversion always runs; it does not depend on the selected currency.
        /// </summary>
        private void CalcularPrecioM1(bool setprecio)
        {
            bool vars = ValidarFactorTipoCostoMargen();
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);

                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                // It reads the M1 purchase cost, which is the field that CalcularPrecioMC fills.
                decimal costocompra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                decimal margen = 1 + (Convert.ToDecimal(txtMargen.Text, mexico) / 100);
                decimal precio = Math.Round((costounidad * margen), 6);
                decimal sumaiva, sumaima;
                sumaiva = 0;
                sumaima = 0;
                string ivas = string.Empty;
                string imps = string.Empty;
                decimal BaseDespIva = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    if (claveiva == "003")
                    {
                        decimal tasapiva = 1 + tasaimp / 100;
                        BaseDespIva = Math.Round(precio * tasapiva, 6);
                    }
                }
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    string tasa = tasaimp.ToString("##0.######") + "%";
                    decimal tasafinal = tasaimp / 100;
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            if (BaseDespIva > 0)
                            {
                                sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                            }
                            else
                            {
                                sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                            }
                            ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                            break;
                        case "003":
                            sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                            imps = tasa + " | " + sumaima.ToString("###,##0.00");
                            break;
                        default:
                            break;
                    }
                }
                decimal baseparaiva = Math.Round(precio, 2);
                txtIvas.Text = ivas;
                txtImpuestos.Text = imps;
                txtPrecioSinIva.Text = precio.ToString("###,##0.000000");
                // The gross price uses the same formula as CalcularPrecioMC: rounded pre-tax price
                // plus both tax totals.
                decimal final = baseparaiva + sumaiva + sumaima;
                if (setprecio == true)
                {
                    txtPrecioM1.Text = final.ToString("###,##0.00");
                }
                // The conversion uses ClassM2Loc.Operacion. An unrecognised value copies the M1
                // cost unchanged, and DIVISION with a rate of zero throws DivideByZeroException.
                switch (ClassM2Loc.Operacion)
                {
                    case "MULTIPLICACION":
                        costocompra = Math.Round(costocompra * tipocambio, 6);
                        break;
                    case "DIVISION":
                        costocompra = Math.Round(costocompra / tipocambio, 6);
                        break;
                }
                txtCostoCompra.Text = costocompra.ToString("###,##0.000000");
                costounidad = Math.Round((costocompra * contenido), 6);
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                // Taxes are recomputed on the converted price, but only the gross result reaches
                // the form. txtIvas, txtImpuestos and txtPrecioSinIva keep the M1 values written
                // above.
                precio = Math.Round((costounidad * margen), 6);
                sumaiva = 0;
                sumaima = 0;
                ivas = string.Empty;
                imps = string.Empty;
                BaseDespIva = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    if (claveiva == "003")
                    {
                        decimal tasapiva = 1 + tasaimp / 100;
                        BaseDespIva = Math.Round(precio * tasapiva, 6);
                    }
                }
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    string tasa = tasaimp.ToString("##0.######") + "%";
                    decimal tasafinal = tasaimp / 100;
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            if (BaseDespIva > 0)
                            {
                                sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                            }
                            else
                            {
                                sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                            }
                            ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                            break;
                        case "003":
                            sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                            imps = tasa + " | " + sumaima.ToString("###,##0.00");
                            break;
                        default:
                            break;
                    }
                }
                baseparaiva = Math.Round(precio, 2);
                final = baseparaiva + sumaiva + sumaima;
                // txtPrecio is always written, while txtPrecioM1 above depends on setprecio.
                txtPrecio.Text = final.ToString("###,##0.00");
            }
        }
        /// <summary>
        /// Works backwards on the M1 side. It takes the gross price from txtPrecioM1 and the unit
        /// cost from txtCostoCompraM1, with no exchange-rate step. The formulas match
        /// CalcularMargenMC, and the single &amp; runs both validators.
        /// </summary>
        private void CalcularMargenM1()
        {
            bool vars = ValidarFactorTipoCostoMargen() & ValidarPrecioM1(false);
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);
                decimal tasaiva, tasaimp;
                tasaiva = 0;
                tasaimp = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            tasaiva += tasa;
                            break;
                        case "003":
                            tasaimp += tasa;
                            break;
                        default:
                            break;
                    }
                }
                tasaiva = 1 + tasaiva / 100;
                tasaimp = 1 + tasaimp / 100;
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                // This unit cost is used directly, without the round trip through a label that
                // CalcularMargenMC makes.
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                decimal precio = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                decimal margen = 0;
                decimal temporal1 = 0;
                decimal temporal2 = 0;
                decimal precioft = 0;
                // For example, txtPrecioM1 31.32 with multipliers 1.16 and 1.08 and unit cost 20
                // gives 25 / 20 = 1.25, which is margin 25.
                if (tasaimp > 1)
                {
                    temporal1 = precio / tasaiva;
                    temporal2 = temporal1 / tasaimp;
                    margen = temporal2 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                    precioft = temporal2;
                }
                else
                {
                    temporal1 = precio / tasaiva;
                    margen = temporal1 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                    precioft = temporal1;
                }
                txtMargen.Text = margen.ToString("###,##0.000000");
                // Here the pre-tax field comes from the same price the margin was derived from.
                txtPrecioSinIva.Text = precioft.ToString("###,##0.000000");
            }
        }
        /// <summary>
        /// Mirrors CalcularPrecioMCF but starts from the M1 cost. The M1 result goes to txtPrecioM1
        /// when setprecio is true. The cost converted by ClassM2Loc.Operacion then drives
        /// txtCostoCompra, lbltCostoUnidad and txtPrecio. The converted pass repeats only the
        /// factor formula, because taxes do not enter the factor price.
        /// </summary>
        private void CalcularPrecioM1F(bool setprecio)
        {
            bool vars = ValidarContenidoTipoCosto();
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);

                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
                decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
                decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
                decimal factor4 = Convert.ToDecimal(txtFactor4.Text, mexico);
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                decimal precio = Math.Round((costounidad * factor2 * factor3 * factor4), 6);
                decimal sumaiva, sumaima;
                sumaiva = 0;
                sumaima = 0;
                string ivas = string.Empty;
                string imps = string.Empty;
                decimal BaseDespIva = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    if (claveiva == "003")
                    {
                        decimal tasapiva = 1 + tasaimp / 100;
                        BaseDespIva = Math.Round(precio * tasapiva, 6);
                    }
                }
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasaimp = Convert.ToDecimal(row["imp_tasa"]);
                    string tasa = tasaimp.ToString("##0.######") + "%";
                    decimal tasafinal = tasaimp / 100;
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            if (BaseDespIva > 0)
                            {
                                sumaiva = sumaiva + (Math.Round((BaseDespIva * tasafinal), 2));
                            }
                            else
                            {
                                sumaiva = sumaiva + (Math.Round((precio * tasafinal), 2));
                            }
                            ivas = tasa + " | " + sumaiva.ToString("###,##0.00");
                            break;
                        case "003":
                            sumaima = sumaima + (Math.Round((precio * tasafinal), 2));
                            imps = tasa + " | " + sumaima.ToString("###,##0.00");
                            break;
                        default:
                            break;
                    }
                }
                decimal baseparaiva = Math.Round(precio, 2);
                txtIvas.Text = ivas;
                txtImpuestos.Text = imps;
                txtPrecioSinIva.Text = precio.ToString("###,##0.000000");
                // final is not rounded here; the two-decimal format rounds only what is displayed.
                decimal final = baseparaiva * factor1;
                if (setprecio == true)
                {
                    txtPrecioM1.Text = final.ToString("###,##0.00");
                }
                switch (ClassM2Loc.Operacion)
                {
                    case "MULTIPLICACION":
                        costocompra = Math.Round(costocompra * tipocambio, 6);
                        break;
                    case "DIVISION":
                        costocompra = Math.Round(costocompra / tipocambio, 6);
                        break;
                }
                txtCostoCompra.Text = costocompra.ToString("###,##0.000000");
                costounidad = Math.Round((costocompra * contenido), 6);
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                // The factors are applied to the converted unit cost. For example, M1 cost 10 with
                // content 2, divided by rate 20, gives unit cost 1. Factors 1.1, 1 and 1.2 then
                // give 1.32, and 1.32 × 1.16 = 1.5312, shown as 1.53.
                precio = Math.Round((costounidad * factor2 * factor3 * factor4), 6);
                baseparaiva = Math.Round(precio, 2);
                final = baseparaiva * factor1;
                txtPrecio.Text = final.ToString("###,##0.00");
            }
        }
        /// <summary>
        /// M1 counterpart of CalcularMargenMCF. From txtPrecioM1 and the M1 unit cost, it writes
        /// the tax-based margin, the pre-tax price and a solved factor 4, with no exchange-rate
        /// step.
        /// </summary>
        private void CalcularMargenM1F()
        {
            bool vars = ValidarContenidoTipoCostoPrecio();
            if (vars)
            {
                int idcla = ClassArtFathLoc.IdCla2;
                int idsucursal = ClassO.IdSucursal;

                DataTable dataTableImpuestosCat = ClassImpueLoc.LeerCla2Impuestos(idcla, idsucursal);
                decimal tasaiva, tasaimp;
                tasaiva = 0;
                tasaimp = 0;
                foreach (DataRow row in dataTableImpuestosCat.Rows)
                {
                    string claveiva = row["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(row["imp_tasa"]);
                    switch (claveiva)
                    {
                        case "001":
                        case "002":
                            tasaiva += tasa;
                            break;
                        case "003":
                            tasaimp += tasa;
                            break;
                        default:
                            break;
                    }
                }
                tasaiva = 1 + tasaiva / 100;
                tasaimp = 1 + tasaimp / 100;
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costocompra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costounidad = Math.Round((costocompra * contenido), 6);
                decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
                decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
                decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
                decimal factor4 = 0;
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                // Both the margin and factor 4 are solved from this M1 price, not from txtPrecio.
                decimal precio = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                decimal temporal1 = 0;
                decimal temporal2 = 0;
                decimal margen = 0;
                decimal precioft = 0;
                if (tasaimp > 1)
                {
                    temporal1 = precio / tasaiva;
                    temporal2 = temporal1 / tasaimp;
                    margen = temporal2 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                    precioft = temporal2;
                }
                else
                {
                    temporal1 = precio / tasaiva;
                    margen = temporal1 / costounidad;
                    margen = ClassAb.DecTruncate(((margen - 1) * 100), 6);
                    precioft = temporal1;
                }
                txtMargen.Text = margen.ToString("###,##0.000000");
                txtPrecioSinIva.Text = precioft.ToString("###,##0.000000");
                // This is the same inversion as CalcularMargenMCF, applied to the M1 price and
                // cost. A unit cost or factor of zero throws DivideByZeroException.
                factor4 = Math.Round((precio / costounidad / factor1 / factor2 / factor3), 6);
                txtFactor4.Text = factor4.ToString("###,##0.######");
            }
        }
        #endregion
    }
}
