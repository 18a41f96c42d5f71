using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Text;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulos : Form
    {
    #region CalculosPrecios
    /// <summary>
    /// Computes the price from txtCostoCompra through the four factors and mirrors the results into
    /// the M1 boxes. The unit cost is purchase cost divided by txtContenido, or multiplied by it
    /// when ClassALoc.Paquete is set. The pre-tax amount is unit cost times factor2, factor3 and
    /// factor4, and the price is that amount rounded to cents times factor1, so the tax totals
    /// shown are not added to it. txtPrecioM1 is always written, while txtPrecio changes only when
    /// setprecio is true.
    /// </summary>
    private void CalcularPrecioMCF(bool setprecio)
    {
        // When validation fails nothing is read or recalculated and every box keeps its current
        // text.
        bool valido = ValidarContenidoTipoCosto();

        if (valido)
        {
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idmone = Convert.ToInt32(cbMoneda.SelectedValue);
            // Each row carries imp_clavesat and imp_tasa for the chosen class and branch; the same
            // table is walked twice below, first to find the IEPS base and then to total the
            // taxes.
            DataTable dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

            // Every box is parsed with the mexico format provider; blank or malformed text makes
            // Convert.ToDecimal throw FormatException, which is not caught here.
            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
            // Example: cost 120 and content 12 give a unit cost of 10.000000. A content of zero
            // throws DivideByZeroException here, before the Paquete check can replace the
            // division.
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);

            decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
            decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
            decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
            decimal factor4 = Convert.ToDecimal(txtFactor4.Text, mexico);

            // For packages the content multiplies instead, so cost 120 with content 12 gives
            // 1440.000000.
            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }

            // At this point the M1 boxes just repeat the unconverted cost; the conversion block
            // below overwrites them when the currency matches ClassM2Loc.IdMoneda.
            txtCostoCompraM1.Text = costo_compra.ToString("###,##0.000000");
            lbltCostoUnidad.Text = costo_unidad.ToString("###,##0.000000");
            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");

            // Example: unit cost 10 with factor2, factor3 and factor4 all 1.1 gives 13.310000.
            decimal calcu = Math.Round(costo_unidad * factor2 * factor3 * factor4, 6);
            decimal precioimptraslado = 0;
            decimal precioimpretencion = 0;
            string textoimpuestos = string.Empty;
            string textoretenciones = string.Empty;
            decimal baseiva = 0;

            // Only the last row with key 003 survives in baseiva. With no such row baseiva stays 0
            // and the next loop falls back to calcu as the base. Example: calcu 13.31 with an 8%
            // key 003 rate gives 13.31 × 1.08 = 14.374800.
            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                if (claveimpuesto == "003") //003 IEPS
                {
                    var baseieps = Decimal.One + tasaimpuesto / 100;
                    baseiva = Math.Round(calcu * baseieps, 6);
                }
            }

            // Each tax is rounded to cents before it is added, so the total can differ by a cent
            // from rounding the sum. The text shows the rate of the last matching row next to the
            // running total, not one line per tax, and keys other than 001, 002 and 003 are
            // ignored.
            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                // The rate prints without trailing zeros, so 16 shows as 16% and 0.5 as 0.5%.
                string porcentaje = string.Concat(tasaimpuesto.ToString("##0.######"), "%");
                decimal tasa1 = tasaimpuesto / 100;
                switch (claveimpuesto)
                {
                    case "001":
                    case "002":
                        if (baseiva > Decimal.Zero)
                        {
                            // Example: base 14.3748 at 16% gives 2.299968, which rounds to 2.30.
                            precioimptraslado = precioimptraslado + Math.Round(baseiva * tasa1, 2);
                        }
                        else
                        {
                            precioimptraslado = precioimptraslado + Math.Round(calcu * tasa1, 2);
                        }
                        textoimpuestos = string.Concat(porcentaje, " | ", precioimptraslado.ToString("###,##0.00"));
                        break;

                    case "003":
                        // Key 003 amounts are taken on calcu itself, not on the raised base; 8% of
                        // 13.31 is 1.0648, which is kept as 1.06.
                        precioimpretencion = precioimpretencion + Math.Round(calcu * tasa1, 2);
                        textoretenciones = string.Concat(porcentaje, " | ", precioimpretencion.ToString("###,##0.00"));
                        break;
                }
            }

            // Math.Round without a mode rounds midpoints to the even cent.
            decimal precio = Math.Round(calcu, 2);


            txtIvas.Text = textoimpuestos;
            txtImpuestos.Text = textoretenciones;
            // The pre-tax box shows calcu with six decimals, before the rounding to cents applied
            // to precio.
            txtPrecioSinIva.Text = calcu.ToString("###,##0.000000");
            // custom itself is not rounded; only its display is cut to two decimals. For example,
            // 13.31 × 1.2 = 15.972 shows as 15.97.
            var custom = precio * factor1;
            txtPrecioM1.Text = custom.ToString("###,##0.00");
            if (setprecio)
            {
                txtPrecio.Text = custom.ToString("###,##0.00");
            }

            //Conversión Moneda a Local
            if (idmone == ClassM2Loc.IdMoneda)
            {
                // This branch runs when the article's currency is the one in ClassM2Loc. The cost
                // is converted with ClassM1Loc.Operacion and the exchange rate, and every M1 box
                // is recomputed from the converted cost with the same steps as above. txtPrecio
                // keeps the value from the unconverted pass.
                costo_compra = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, costo_compra, tipocambio);
                costo_unidad = Math.Round(costo_compra / cont, 6);
                if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
                txtCostoCompraM1.Text = costo_compra.ToString("###,##0.000000");
                txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");

                // The factors are reused unchanged, so calcu and the price scale in proportion to
                // the converted cost.
                calcu = Math.Round(costo_unidad * factor2 * factor3 * factor4, 6);

                // These must be reset because the tax loops accumulate; otherwise the converted
                // taxes would be added onto the unconverted ones.
                precioimptraslado = 0;
                precioimpretencion = 0;
                textoimpuestos = string.Empty;
                textoretenciones = string.Empty;
                baseiva = 0;

                foreach (DataRow row in dt.Rows)
                {
                    string claveimpuesto = row["imp_clavesat"].ToString();
                    decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                    if (claveimpuesto == "003") //003 IEPS
                    {
                        var baseieps = Decimal.One + tasaimpuesto / 100;
                        baseiva = Math.Round(calcu * baseieps, 6);
                    }
                }

                foreach (DataRow row in dt.Rows)
                {
                    string claveimpuesto = row["imp_clavesat"].ToString();
                    decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                    string porcentaje = string.Concat(tasaimpuesto.ToString("##0.######"), "%");
                    decimal tasa1 = tasaimpuesto / 100;

                    switch (claveimpuesto)
                    {
                        case "001":
                        case "002":
                            if (baseiva > Decimal.Zero)
                            {
                                precioimptraslado = precioimptraslado + Math.Round(baseiva * tasa1, 2);
                            }
                            else
                            {
                                precioimptraslado = precioimptraslado + Math.Round(calcu * tasa1, 2);
                            }
                            textoimpuestos = string.Concat(porcentaje, " | ", precioimptraslado.ToString("###,##0.00"));
                            break;

                        case "003":
                            precioimpretencion = precioimpretencion + Math.Round(calcu * tasa1, 2);
                            textoretenciones = string.Concat(porcentaje, " | ", precioimpretencion.ToString("###,##0.00"));
                            break;
                    }
                }

                precio = Math.Round(calcu, 2);

                txtIvas.Text = textoimpuestos;
                txtImpuestos.Text = textoretenciones;
                txtPrecioSinIva.Text = calcu.ToString("###,##0.000000");
                custom = precio * factor1;
                txtPrecioM1.Text = custom.ToString("###,##0.00");
            }


        }
    }

    /// <summary>
    /// Works back from the price in txtPrecio to the margin percentage and factor4, then derives
    /// the pre-tax price from txtPrecioM1. diva and dmayor are used as divisors: the price is
    /// always divided by diva, and also by dmayor when dmayor is above 1.
    /// </summary>
    private void CalcularMargenMCF()
    {
        bool valido = ValidarContenidoTipoCostoPrecio();

        if (valido)
        {
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idmone = Convert.ToInt32(cbMoneda.SelectedValue);
            DataTable dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal diva = 0;
            decimal dmayor = 0;
            // Both start at 0 and are filled by reference; if diva is still 0 afterwards, the
            // divisions below throw DivideByZeroException.
            ClassAb.GetTrasladoTasa(dt, ref diva, ref dmayor);

            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompra.Text, mexico);
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);
            decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
            decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
            decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);

            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }

            lbltCostoUnidad.Text = costo_unidad.ToString("###,##0.000000");

            //conversion local
            if (idmone == ClassM2Loc.IdMoneda)
            {
                // Only the displayed M1 unit cost is converted, and the margin and factor4 below
                // do not see this value.
                costo_unidad = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, costo_unidad, tipocambio);
            }
            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");
            // Reparsing the label brings back the unconverted unit cost, rounded to the six
            // decimals it was shown with, and this is the figure the margin and factor4 use.
            costo_unidad = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);



            // The margin and factor4 are based on txtPrecio, while the pre-tax price further down
            // comes from txtPrecioM1.
            decimal precio_clase = Convert.ToDecimal(txtPrecio.Text, mexico);
            decimal margen2 = 0;
            decimal calcusiniva = 0;
            decimal sinieps = 0;
            decimal sinivasinieps2 = 0;

            // Example: price 116, diva 1.16 and unit cost 80 give 100 / 80 = 1.25, so the margin
            // is 25.000000. With dmayor 1.08 the 100 first becomes 92.592592…, giving a margin of
            // 15.740740.
            if (dmayor > decimal.One)
            {
                calcusiniva = precio_clase / diva;
                sinieps = calcusiniva / dmayor;
                margen2 = sinieps / costo_unidad;
                margen2 = ClassAb.DecTruncate((margen2 - Decimal.One) * 100, 6);
            }
            else
            {
                calcusiniva = precio_clase / diva;
                margen2 = calcusiniva / costo_unidad;
                margen2 = ClassAb.DecTruncate((margen2 - Decimal.One) * 100, 6);
            }

            txtMargen.Text = margen2.ToString("###,##0.000000");

            //sacar la cuenta del factor 4

            decimal costounidadconimpuestos = 0;
            decimal factor4 = 0;

            costounidadconimpuestos = costo_unidad;
            // factor4 divides the full price in txtPrecio, taxes included, by unit cost and the
            // other three factors. Example: price 116, unit cost 80 and factors 1 to 3 all equal
            // to 1 give 1.45. The result goes to both txtFactor4 and txtF4.
            factor4 = Math.Round(precio_clase / costounidadconimpuestos / factor1 / factor2 / factor3, 6);

            txtFactor4.Text = factor4.ToString("###,##0.######");
            txtF4.Text = factor4.ToString("###,##0.######");

            // calcular precio sin iva
            precio_clase = Convert.ToDecimal(txtPrecioM1.Text, mexico);
            // The pre-tax price uses the same division by diva, and by dmayor when it is above 1,
            // but it starts from txtPrecioM1.
            if (dmayor > decimal.One)
            {
                calcusiniva = precio_clase / diva;
                sinieps = calcusiniva / dmayor;
                sinivasinieps2 = sinieps;
            }
            else
            {
                calcusiniva = precio_clase / diva;
                sinivasinieps2 = calcusiniva;
            }
            txtPrecioSinIva.Text = sinivasinieps2.ToString("###,##0.000000");
        }


    }

    /// <summary>
    /// Converts the M1 purchase cost into txtCostoCompra with ClassM2Loc.Operacion and writes the
    /// unit cost for each side. The conversion runs whatever currency cbMoneda shows. The return
    /// value is the validation result, so a caller can stop when it is false; in that case no box
    /// changes.
    /// </summary>
    private bool PreCalcularCostoM1()
    {
        bool valido = ValidarPreCalcularCostosM1();
        if (valido)
        {
            int idmone = Convert.ToInt32(cbMoneda.SelectedValue);
            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);

            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");

            costo_compra = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costo_compra, tipocambio);
            txtCostoCompra.Text = costo_compra.ToString("###,##0.000000");

            costo_unidad = Math.Round(costo_compra / cont, 6);
            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
            lbltCostoUnidad.Text = costo_unidad.ToString("###,##0.000000");
        }

        return valido;
    }

    /// <summary>
    /// Builds the price from the M1 cost and the margin percentage, and in this mode the taxes are
    /// part of the price: the pre-tax amount rounded to cents, plus the 001/002 total, plus the key
    /// 003 total. The first pass fills txtPrecioM1 only when setprecio is true. The second pass
    /// works on the cost converted with ClassM2Loc.Operacion and always writes txtCostoCompra,
    /// lbltCostoUnidad and txtPrecio.
    /// </summary>
    private void CalcularPrecioM1(bool setprecio)
    {
        bool valido = ValidarContenidoTipoCostoMargen();

        if (valido)
        {
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idmone = Convert.ToInt32(cbMoneda.SelectedValue);
            DataTable dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);

            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }

            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");
            // A margin of 25 becomes the multiplier 1.25, so a unit cost of 80 gives calcu
            // 100.000000. A margin of −100 gives zero and anything lower gives a negative amount.
            decimal margen = decimal.One + Convert.ToDecimal(txtMargen.Text, mexico) / 100;
            decimal calcu = Math.Round(costo_unidad * margen, 6);
            decimal precioimptraslado = 0;
            decimal precioimpretencion = 0;
            string textoimpuestos = string.Empty;
            string textoretenciones = string.Empty;
            decimal baseiva = 0;


            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                if (claveimpuesto == "003") //003 IEPS
                {
                    var baseieps = Decimal.One + tasaimpuesto / 100;
                    baseiva = Math.Round(calcu * baseieps, 6);
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                string porcentaje = string.Concat(tasaimpuesto.ToString("##0.######"), "%");
                decimal tasa1 = tasaimpuesto / 100;
                switch (claveimpuesto)
                {
                    case "001":
                    case "002":
                        if (baseiva > Decimal.Zero)
                        {
                            precioimptraslado = precioimptraslado + Math.Round(baseiva * tasa1, 2);
                        }
                        else
                        {
                            precioimptraslado = precioimptraslado + Math.Round(calcu * tasa1, 2);
                        }
                        textoimpuestos = string.Concat(porcentaje, " | ", precioimptraslado.ToString("###,##0.00"));
                        break;

                    case "003":
                        precioimpretencion = precioimpretencion + Math.Round(calcu * tasa1, 2);
                        textoretenciones = string.Concat(porcentaje, " | ", precioimpretencion.ToString("###,##0.00"));
                        break;
                }
            }



            decimal precio = Math.Round(calcu, 2);

            txtIvas.Text = textoimpuestos;
            txtImpuestos.Text = textoretenciones;
            txtPrecioSinIva.Text = calcu.ToString("###,##0.000000");

            // Example: calcu 100 with a 16% tax and no key 003 row gives 100.00 + 16.00 = 116.00.
            var custom = precio + precioimptraslado + precioimpretencion;

            if (setprecio)
            {
                txtPrecioM1.Text = custom.ToString("###,##0.00");
            }

            // The conversion is applied whatever the selected currency, and the same margin
            // multiplier is then applied to the converted unit cost.
            costo_compra = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costo_compra, tipocambio);
            txtCostoCompra.Text = costo_compra.ToString("###,##0.000000");
            costo_unidad = Math.Round(costo_compra / cont, 6);

            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
            lbltCostoUnidad.Text = costo_unidad.ToString("###,##0.000000");
            calcu = Math.Round(costo_unidad * margen, 6);

            // The reset is required again because the loops below add onto these totals.
            precioimptraslado = 0;
            precioimpretencion = 0;
            textoimpuestos = string.Empty;
            textoretenciones = string.Empty;
            baseiva = 0;


            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                if (claveimpuesto == "003") //003 IEPS
                {
                    var baseieps = Decimal.One + tasaimpuesto / 100;
                    baseiva = Math.Round(calcu * baseieps, 6);
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                string porcentaje = string.Concat(tasaimpuesto.ToString("##0.######"), "%");
                decimal tasa1 = tasaimpuesto / 100;
                switch (claveimpuesto)
                {
                    case "001":
                    case "002":
                        if (baseiva > Decimal.Zero)
                        {
                            precioimptraslado = precioimptraslado + Math.Round(baseiva * tasa1, 2);
                        }
                        else
                        {
                            precioimptraslado = precioimptraslado + Math.Round(calcu * tasa1, 2);
                        }
                        textoimpuestos = string.Concat(porcentaje, " | ", precioimptraslado.ToString("###,##0.00"));
                        break;

                    case "003":
                        precioimpretencion = precioimpretencion + Math.Round(calcu * tasa1, 2);
                        textoretenciones = string.Concat(porcentaje, " | ", precioimpretencion.ToString("###,##0.00"));
                        break;
                }
            }

            // The converted pass writes only txtPrecio; txtIvas, txtImpuestos and txtPrecioSinIva
            // keep the figures from the M1 pass.
            precio = Math.Round(calcu, 2);
            custom = precio + precioimptraslado + precioimpretencion;

            txtPrecio.Text = custom.ToString("###,##0.00");
        }
    }

    /// <summary>
    /// Derives the margin and pre-tax price from txtPrecioM1 and the M1 unit cost, with the same
    /// division by diva, and by dmayor when it is above 1. Nothing is converted and factor4 is not
    /// touched. Example: price 116, diva 1.16, no second rate and unit cost 80 give a margin of
    /// 25.000000 and a pre-tax price of 100.000000.
    /// </summary>
    private void CalcularMargenM1()
    {
        bool valido = ValidarContenidoTipoCostoPrecio();

        if (valido)
        {
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idmone = Convert.ToInt32(cbMoneda.SelectedValue);
            DataTable dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal diva = 0;
            decimal dmayor = 0;
            ClassAb.GetTrasladoTasa(dt, ref diva, ref dmayor);


            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);
            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");


            decimal precio_clase = Convert.ToDecimal(txtPrecioM1.Text, mexico);
            decimal margen2 = 0;
            decimal calcusiniva = 0;
            decimal sinieps = 0;
            decimal sinivasinieps2 = 0;

            if (dmayor > decimal.One)
            {
                calcusiniva = precio_clase / diva;
                sinieps = calcusiniva / dmayor;
                margen2 = sinieps / costo_unidad;
                margen2 = ClassAb.DecTruncate((margen2 - Decimal.One) * 100, 6);
                sinivasinieps2 = sinieps;
            }
            else
            {
                calcusiniva = precio_clase / diva;
                margen2 = calcusiniva / costo_unidad;
                margen2 = ClassAb.DecTruncate((margen2 - Decimal.One) * 100, 6);
                sinivasinieps2 = calcusiniva;
            }

            txtMargen.Text = margen2.ToString("###,##0.000000");
            txtPrecioSinIva.Text = sinivasinieps2.ToString("###,##0.000000");
        }
    }
    //======================================TIPOS DE PRECIOS=============================
    private void CalcularPrecioM1F(bool setprecio)
    {
        // Factor-based price that starts from the M1 cost. The first pass writes the M1 unit cost,
        // tax texts and pre-tax price, and writes txtPrecioM1 when setprecio is true. The cost is
        // then converted with ClassM2Loc.Operacion, and the same factors give txtPrecio, which is
        // always written. Taxes are displayed only and are added to neither price.
        bool valido = ValidarContenidoTipoCosto();

        if (valido)
        {
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);
            decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
            decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
            decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);
            decimal factor4 = Convert.ToDecimal(txtFactor4.Text, mexico);


            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");

            decimal calcu = Math.Round(costo_unidad * factor2 * factor3 * factor4, 6);
            decimal precioimptraslado = 0;
            decimal precioimpretencion = 0;
            string textoimpuestos = string.Empty;
            string textoretenciones = string.Empty;
            decimal baseiva = 0;


            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                if (claveimpuesto == "003") //003 IEPS
                {
                    var baseieps = Decimal.One + tasaimpuesto / 100;
                    baseiva = Math.Round(calcu * baseieps, 6);
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                string claveimpuesto = row["imp_clavesat"].ToString();
                decimal tasaimpuesto = Convert.ToDecimal(row["imp_tasa"]);
                string porcentaje = string.Concat(tasaimpuesto.ToString("##0.######"), "%");
                decimal tasa1 = tasaimpuesto / 100;
                switch (claveimpuesto)
                {
                    case "001":
                    case "002":
                        if (baseiva > Decimal.Zero)
                        {
                            precioimptraslado = precioimptraslado + Math.Round(baseiva * tasa1, 2);
                        }
                        else
                        {
                            precioimptraslado = precioimptraslado + Math.Round(calcu * tasa1, 2);
                        }
                        textoimpuestos = string.Concat(porcentaje, " | ", precioimptraslado.ToString("###,##0.00"));
                        break;

                    case "003":
                        precioimpretencion = precioimpretencion + Math.Round(calcu * tasa1, 2);
                        textoretenciones = string.Concat(porcentaje, " | ", precioimpretencion.ToString("###,##0.00"));
                        break;
                }
            }

            decimal precio = Math.Round(calcu, 2);

            txtIvas.Text = textoimpuestos;
            txtImpuestos.Text = textoretenciones;
            txtPrecioSinIva.Text = calcu.ToString("###,##0.000000");
            var custom = precio * factor1;



            if (setprecio)
            {
                txtPrecioM1.Text = custom.ToString("###,##0.00");
            }

            //Conversion a moneda   
            costo_compra = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costo_compra, tipocambio);
            txtCostoCompra.Text = costo_compra.ToString("###,##0.000000");
            costo_unidad = Math.Round(costo_compra / cont, 6);
            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }
            lbltCostoUnidad.Text = costo_unidad.ToString("###,##0.000000");


            // The tax loops are not rerun on the converted cost, so the tax boxes keep the M1
            // figures.
            calcu = Math.Round(costo_unidad * factor2 * factor3 * factor4, 6);

            precio = Math.Round(calcu, 2);
            custom = precio * factor1;

            txtPrecio.Text = custom.ToString("###,##0.00");
        }
    }

    /// <summary>
    /// Computes the margin and pre-tax price from txtPrecioM1 as CalcularMargenM1 does, then
    /// factor4 from that same price and the M1 unit cost, so both results come from one side's
    /// figures. No conversion takes place.
    /// </summary>
    private void CalcularMargenM1F()
    {
        bool valido = ValidarContenidoTipoCostoPrecio();

        if (valido)
        {
            int idcla2 = Convert.ToInt32(cbCla2.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
            decimal diva = 0;
            decimal dmayor = 0;
            ClassAb.GetTrasladoTasa(dt, ref diva, ref dmayor);


            decimal cont = Convert.ToDecimal(txtContenido.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal costo_compra = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
            decimal costo_unidad = Math.Round(costo_compra / cont, 6);
            decimal factor1 = Convert.ToDecimal(txtFactor1.Text, mexico);
            decimal factor2 = Convert.ToDecimal(txtFactor2.Text, mexico);
            decimal factor3 = Convert.ToDecimal(txtFactor3.Text, mexico);

            if (ClassALoc.Paquete) { costo_unidad = Math.Round(costo_compra * cont, 6); }

            txtCostoUnidadM1.Text = costo_unidad.ToString("###,##0.000000");




            decimal precio_clase = Convert.ToDecimal(txtPrecioM1.Text, mexico);
            decimal margen2 = 0;
            decimal calcusiniva = 0;
            decimal sinieps = 0;
            decimal sinivasinieps2 = 0;

            if (dmayor > decimal.One)
            {
                calcusiniva = precio_clase / diva;
                sinieps = calcusiniva / dmayor;
                margen2 = sinieps / costo_unidad;
                margen2 = ClassAb.DecTruncate((margen2 - Decimal.One) * 100, 6);
                sinivasinieps2 = sinieps;
            }
            else
            {
                calcusiniva = precio_clase / diva;
                margen2 = calcusiniva / costo_unidad;
                margen2 = ClassAb.DecTruncate((margen2 - Decimal.One) * 100, 6);
                sinivasinieps2 = calcusiniva;
            }
            txtMargen.Text = margen2.ToString("###,##0.000000");
            txtPrecioSinIva.Text = sinivasinieps2.ToString("###,##0.000000");

            //sacar la cuenta del factor 4
            decimal factor4 = 0;
            // Example: price 116, unit cost 80, factor1 1, factor2 1.25 and factor3 1 give 116 /
            // 80 / 1.25 = 1.16. Any zero divisor throws DivideByZeroException.
            factor4 = Math.Round(precio_clase / costo_unidad / factor1 / factor2 / factor3, 6);

            txtFactor4.Text = factor4.ToString("###,##0.######");
            txtF4.Text = factor4.ToString("###,##0.######");
        }

    }


    /// <summary>
    /// Copies the future price into its M1 box. It is converted with ClassM1Loc.Operacion only when
    /// the selected currency is the one in ClassM2Loc; otherwise both boxes show the same figure
    /// with two decimals.
    /// </summary>
    private void CalcularPrecioNuevoMC()
    {
        bool valido = ValidarTipoPrecioNuevo();

        if (valido)
        {
            int idmone = Convert.ToInt32(cbMoneda.SelectedValue);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            decimal precio_fut = Convert.ToDecimal(txtPrecioFuturo.Text, mexico);
            txtPrecioFuturoM1.Text = precio_fut.ToString("###,##0.00");
            //Conversion a moneda   
            if (idmone == ClassM2Loc.IdMoneda)
            {
                var convert = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precio_fut, tipocambio);
                txtPrecioFuturoM1.Text = convert.ToString("###,##0.00");
            }

        }

    }
    /// <summary>
    /// Works in the opposite direction to CalcularPrecioNuevoMC: it converts the M1 future price
    /// into txtPrecioFuturo with ClassM2Loc.Operacion, regardless of the selected currency.
    /// </summary>
    private void CalcularPrecioNuevoM1()
    {
        bool valido = ValidarTipoPrecioNuevoM1();

        if (valido)
        {
            decimal precio_fut = Convert.ToDecimal(txtPrecioFuturoM1.Text, mexico);
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            precio_fut = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precio_fut, tipocambio);
            txtPrecioFuturo.Text = precio_fut.ToString("###,##0.00");
        }



    }







    #endregion CalculosPrecios
    #region Metodos Clases de Productos
    /// <summary>
    /// After a class change, recalculates through CalcularMargenMC, then returns focus to txtCodigo
    /// with the caret placed after its text.
    /// </summary>
    private void CambiarClasificacion()
    {
        CalcularMargenMC();
        txtCodigo.Focus();
        txtCodigo.SelectionStart = txtCodigo.Text.Length;
    }
    #endregion Metodos Clases de Productos
    #region Metodos Claves Sat
    /// <summary>
    /// Opens the catalog picker modally on claveprodser. The using block disposes the dialog before
    /// claseTemporalv is checked, so the choice has to arrive through that shared object. With no
    /// selection the earlier key stays and only the focus moves.
    /// </summary>
    private void SeleccionarClaveSat()
    {
        using (frmCatCfdis frm = new frmCatCfdis())
        {
            frm._Catalogo = "claveprodser";
            frm.ShowDialog();
        }
        if (claseTemporalv.Seleccionado)
        {
            CargarClavesSat("claveprodser", claseTemporalv.CatClave);
        }
        txtProductoServicio.Focus();
        txtProductoServicio.SelectionStart = txtProductoServicio.Text.Length;
    }
    /// <summary>
    /// Same flow as SeleccionarClaveSat for the materialpel catalog, ending with focus on
    /// txtMaterialPeligroso.
    /// </summary>
    private void SeleccionarClaveSatMP()
    {
        using (frmCatCfdis frm = new frmCatCfdis())
        {
            frm._Catalogo = "materialpel";
            frm.ShowDialog();
        }
        if (claseTemporalv.Seleccionado)
        {
            CargarClavesSat("materialpel", claseTemporalv.CatClave);
        }
        txtMaterialPeligroso.Focus();
        txtMaterialPeligroso.SelectionStart = txtMaterialPeligroso.Text.Length;
    }

    /// <summary>
    /// Same flow for the tipomateria catalog, ending with focus on txtTipoMateria.
    /// </summary>
    private void SeleccionarClaveSatTipoMateria()
    {
        using (frmCatCfdis frm = new frmCatCfdis())
        {
            frm._Catalogo = "tipomateria";
            frm.ShowDialog();
        }
        if (claseTemporalv.Seleccionado)
        {
            CargarClavesSat("tipomateria", claseTemporalv.CatClave);
        }
        txtTipoMateria.Focus();
        txtTipoMateria.SelectionStart = txtTipoMateria.Text.Length;
    }
    /// <summary>
    /// Same flow for the tipoembalaje catalog, ending with focus on txtEmbalaje.
    /// </summary>
    private void SeleccionarClaveSatEmbalaje()
    {
        using (frmCatCfdis frm = new frmCatCfdis())
        {
            frm._Catalogo = "tipoembalaje";
            frm.ShowDialog();
        }
        if (claseTemporalv.Seleccionado)
        {
            CargarClavesSat("tipoembalaje", claseTemporalv.CatClave);
        }
        txtEmbalaje.Focus();
        txtEmbalaje.SelectionStart = txtEmbalaje.Text.Length;

    }
    /// <summary>
    /// Unlike the other pickers, this one returns early when nothing is chosen, so focus moves to
    /// txtFraccionArancelaria only after a key has been loaded.
    /// </summary>
    private void SeleccionarClaveSatFraccion()
    {
        using (frmCatCfdis frm = new frmCatCfdis())
        {
            frm._Catalogo = "fraccarancelaria";
            frm.ShowDialog();
        }
        if (!claseTemporalv.Seleccionado) { return; }
        CargarClavesSat("fraccarancelaria", claseTemporalv.CatClave);
        txtFraccionArancelaria.Focus();
        txtFraccionArancelaria.SelectionStart = txtFraccionArancelaria.Text.Length;

    }
    /// <summary>
    /// Stores the chosen key in the catalog's backing field, builds the matching catalog object
    /// from it, and shows its description and clave. An unrecognised catalog name falls through the
    /// switch and changes nothing, so the strings here must match those passed by the Seleccionar
    /// methods.
    /// </summary>
    private void CargarClavesSat(string catalogo, string clavesat)
    {
        switch (catalogo)
        {
            case "claveprodser":
                _catclaveprodserv = clavesat;
                ClassCatClaveSatLoc = new(clavesat);
                txtProductoServicio.Text = ClassCatClaveSatLoc.Descripcion;
                txtProductoServicioClave.Text = ClassCatClaveSatLoc.Clave;
                break;
            case "materialpel":
                _catmatpeligroso = clavesat;
                ClassCatMatPelLoc = new(clavesat);
                txtMaterialPeligroso.Text = ClassCatMatPelLoc.Descripcion;
                txtMaterialPeligrosoClave.Text = ClassCatMatPelLoc.Clave;
                break;
            case "tipoembalaje":
                _catembalaje = clavesat;
                ClassCatEmbalajeLoc = new(clavesat);
                txtEmbalaje.Text = ClassCatEmbalajeLoc.Descripcion;
                txtEmbalajeClave.Text = ClassCatEmbalajeLoc.Clave;
                break;
            case "tipomateria":
                _cattipomateria = clavesat;
                ClassCatTipMatLoc = new(clavesat);
                txtTipoMateria.Text = ClassCatTipMatLoc.Descripcion;
                txtTipoMateriaClave.Text = ClassCatTipMatLoc.Clave;
                break;
            case "fraccarancelaria":
                _catfraccionarancelaria = clavesat;
                ClassCatFraccAranLoc = new(clavesat);
                // Only the clave goes to its own box; the visible text gets two lines, "UMT | "
                // with the Umt value, then the description.
                txtFraccionArancelariaClave.Text = ClassCatFraccAranLoc.Clave;
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("UMT | {0}", ClassCatFraccAranLoc.Umt).AppendLine();
                sb.Append(ClassCatFraccAranLoc.Descripcion);
                txtFraccionArancelaria.Text = sb.ToString();
                break;


        }
    }
    #endregion Metodos Claves Sat
    #region Metodos de Codigos
    /// <summary>
    /// Reloads the code grid for _IdArticulo, clearing it first so codes from an earlier load or
    /// from unsaved additions are dropped. An empty table leaves the grid empty.
    /// </summary>
    private void CargarCodigos()
    {
        dgvCodigos.Rows.Clear();
        DataTable datatable = ClassALoc.LeerArticuloCodigos(_IdArticulo);
        bool haydatos = ClassAb.DatatableWhithRows(datatable);
        if (haydatos)
        {
            foreach (DataRow row in datatable.Rows)
            {
                string codigo = row["artc_codigo"].ToString();
                // Adds one blank row and fills it by index; RowCount − 1 points at that row only
                // while the grid has no trailing new-row placeholder.
                dgvCodigos.Rows.Add(1);
                int insrow = dgvCodigos.RowCount - 1;
                dgvCodigos.Rows[insrow].Cells["dgvcCodigo"].Value = codigo;
            }
        }

    }
    /// <summary>
    /// Returns every grid row's code as text in grid order, duplicates included; a row whose
    /// dgvcCodigo cell holds a null Value makes ToString throw NullReferenceException.
    /// </summary>
    private List<string> ListaCodigos()
    {
        List<string> lista = new();
        foreach (DataGridViewRow row in dgvCodigos.Rows)
        {
            string item = row.Cells["dgvcCodigo"].Value.ToString();
            lista.Add(item);
        }

        return lista;
    }

    /// <summary>
    /// Opens frmEditarCodigo modally and, when claseTemporalv reports a selection, appends its
    /// first Teclado entry as a new grid row without checking for duplicates.
    /// </summary>
    private void NuevoCodigo()
    {
        using (frmEditarCodigo frm = new frmEditarCodigo()) { frm.ShowDialog(); }
        if (claseTemporalv.Seleccionado)
        {
            dgvCodigos.Rows.Add(1);
            int insrow = dgvCodigos.RowCount - 1;
            dgvCodigos.Rows[insrow].Cells["dgvcCodigo"].Value = claseTemporalv.Teclado[0];
        }
    }
    /// <summary>
    /// Removes the first selected row once ClassAb.GridWhithRows reports rows; with rows present
    /// but none selected, indexing SelectedRows[0] throws.
    /// </summary>
    private void BorrarCodigo()
    {
        bool haycodigos = ClassAb.GridWhithRows(dgvCodigos, 0);
        if (haycodigos)
        {
            int rowIndex = dgvCodigos.SelectedRows[0].Index;
            dgvCodigos.Rows.RemoveAt(rowIndex);
        }
    }
    #endregion Metodos de Codigos
    #region Metodos de retenciones
    /// <summary>
    /// Fills the withholdings grid from ClassImpRetLoc.ListaRetenciones. The values are positional,
    /// so their order (blank image, description, rate, 0, id) must follow the grid's column order.
    /// </summary>
    private void CargarRetenciones()
    {
        dgvRetenciones.Rows.Clear();

        DataTable datatable = ClassImpRetLoc.ListaRetenciones();
        bool haydatos = ClassAb.DatatableWhithRows(datatable);
        if (haydatos)
        {
            foreach (DataRow row in datatable.Rows)
            {
                dgvRetenciones.Rows.Add(_imgblanco, row["impr_descripcion"], row["impr_tasa"], 0, row["impr_id"]);
            }
        }
    }

    /// <summary>
    /// Returns the ids of rows whose dgvcSeleccionIntRetencion cell converts to true, in grid
    /// order; a null cell counts as false, because Convert.ToBoolean(object) returns false for
    /// null.
    /// </summary>
    private List<int> ListaRetenciones()
    {
        List<int> lista = new();
        foreach (DataGridViewRow row in dgvRetenciones.Rows)
        {
            bool seleccion = Convert.ToBoolean(row.Cells["dgvcSeleccionIntRetencion"].Value);
            if (seleccion)
            {
                int idretencion = Convert.ToInt32(row.Cells["dgvcIdRetencion"].Value);
                lista.Add(idretencion);
            }

        }

        return lista;
    }
    #endregion Metodos de retenciones
    }
}
