using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Prices, margins, currencies and transferred taxes. The tax tables are zzimpuestos rows
    /// (imp_clavesat, imp_tasa as a percentage). As in the quotation and ticket code, IEPS
    /// (SAT key "003") is charged on the price and IVA (keys "001" and "002") on the price plus
    /// IEPS: cost 80, margin 25, IEPS 8% and IVA 16% give 80 × 1.25 × 1.08 × 1.16 = 125.28.
    /// The margin is the markup over cost in percent.
    /// </summary>
    public partial class claseAssortedBase
    {
        #region tasas

        static bool EsIeps(string clavesat)
        {
            return clavesat == "003";
        }

        static bool EsIva(string clavesat)
        {
            return clavesat == "001" || clavesat == "002";
        }

        /// <summary>
        /// imp_tasa of a tax row as a fraction: 16 gives 0.16. A value that is not a number counts
        /// as 0.
        /// </summary>
        static decimal TasaFraccion(DataRow renglon)
        {
            try
            {
                return Convert.ToDecimal(renglon["imp_tasa"], CultureInfo.InvariantCulture) / 100;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Both factors are 1 + the summed rates of their group: IVA rows ("001"/"002") give
        /// tasa, IEPS rows ("003") give factor. With no rows of a group its factor is 1, so a
        /// price can always be divided by both.
        /// </summary>
        static void LeerFactores(DataTable impuestos, out decimal tasa, out decimal factor)
        {
            tasa = 1;
            factor = 1;
            if (impuestos == null || !impuestos.Columns.Contains("imp_clavesat"))
            {
                return;
            }
            foreach (DataRow renglon in impuestos.Rows)
            {
                string clave = renglon["imp_clavesat"].ToString().Trim();
                if (EsIva(clave))
                {
                    tasa += TasaFraccion(renglon);
                }
                else if (EsIeps(clave))
                {
                    factor += TasaFraccion(renglon);
                }
            }
        }

        /// <summary>
        /// Reads the two divisors of a tax table: tasa = 1 + IVA rate and factor = 1 + IEPS rate
        /// (16% IVA and 8% IEPS give 1.16 and 1.08; no IEPS gives factor 1).
        /// </summary>
        public void GetTrasladoTasa(DataTable impuestos, ref decimal tasa, ref decimal factor)
        {
            LeerFactores(impuestos, out tasa, out factor);
        }

        /// <summary>
        /// The same reading for callers that pass out variables. C# cannot overload on ref/out
        /// alone, so this form takes the table through its IListSource interface.
        /// </summary>
        public void GetTrasladoTasa(IListSource impuestos, out decimal tasa, out decimal factor)
        {
            LeerFactores(impuestos as DataTable, out tasa, out factor);
        }

        #endregion

        #region precios y margenes

        /// <summary>
        /// Margin in percent that turns costo into precio once IEPS and IVA are on top:
        /// (precio / tasa / factor / costo − 1) × 100, truncated to 6 decimals so repeated
        /// recalculation never drifts up. Precio 125.28 with tasa 1.16, factor 1.08 and costo 80
        /// gives 25. A cost of zero or less gives 0.
        /// </summary>
        public decimal GetMargen(decimal precio, decimal costo, decimal tasa, decimal factor)
        {
            if (costo <= 0)
            {
                return 0;
            }
            tasa = tasa > 0 ? tasa : 1;
            factor = factor > 0 ? factor : 1;
            decimal margen = precio / tasa / factor / costo;
            return DecTruncate((margen - 1) * 100, 6);
        }

        /// <summary>
        /// GetMargen with the divisors read from the tax table.
        /// </summary>
        public decimal GetMargen(decimal precio, decimal costo, DataTable impuestos)
        {
            decimal tasa, factor;
            LeerFactores(impuestos, out tasa, out factor);
            return GetMargen(precio, costo, tasa, factor);
        }

        /// <summary>
        /// Public unit price, taxes included, for a cost and a margin in percent, built the way
        /// claseTicketsTemporal totals a line: the unit price costo × (1 + margen/100) to 6
        /// decimals, each tax rounded to cents (IEPS on the unit price, IVA on the unit price
        /// plus IEPS), and the sum rounded to cents. Cost 80, margin 25, IEPS 8% and IVA 16% give
        /// 100 + 8.00 + 17.28 = 125.28. A 100 percent discount leaves the line without taxes, as
        /// in the ticket totals; any other discount is already inside the margin the discount
        /// screens pass (they take GetMargen of the discounted price and step the margin by
        /// 0.000001 until this price lands on it), so it is not applied again.
        /// </summary>
        public decimal GetPrecio(decimal costo, decimal margen, decimal descuento, DataTable impuestos)
        {
            decimal unitario = Math.Round(costo * (1 + margen / 100), 6);
            if (descuento == 100)
            {
                return Math.Round(unitario, 2);
            }
            decimal ivaunitario, iepsunitario, ivaimporte, iepsimporte;
            SumarTraslados(impuestos, unitario, unitario, out ivaunitario, out iepsunitario, out ivaimporte, out iepsimporte);
            return Math.Round(unitario + ivaunitario + iepsunitario, 2);
        }

        /// <summary>
        /// Amount before taxes of a tax-inclusive amount: precio / tasa / factor rounded to
        /// decimales (116 with 1.16 and 1 gives 100).
        /// </summary>
        public decimal GetUnitario(decimal precio, decimal tasa, decimal factor, int decimales)
        {
            tasa = tasa > 0 ? tasa : 1;
            factor = factor > 0 ? factor : 1;
            return Math.Round(precio / tasa / factor, decimales);
        }

        /// <summary>
        /// GetUnitario with the divisors read from the tax table.
        /// </summary>
        public decimal GetUnitario(decimal importe, int decimales, DataTable impuestos)
        {
            decimal tasa, factor;
            LeerFactores(impuestos, out tasa, out factor);
            return GetUnitario(importe, tasa, factor, decimales);
        }

        /// <summary>
        /// Converts an amount with the currency's operation (monedas.mon_operacion):
        /// "MULTIPLICACION" multiplies by the exchange rate and "DIVISION" divides by it, rounded
        /// to decimales (6 unless given). Any other operation, or a rate of zero for a division,
        /// leaves the amount as it is. 200 with rate 20 and DIVISION gives 10.
        /// </summary>
        public decimal ConvertirMoneda(string operacion, decimal importe, decimal tipocambio, int decimales = 6)
        {
            switch ((operacion ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "MULTIPLICACION":
                    return Math.Round(importe * tipocambio, decimales);
                case "DIVISION":
                    return tipocambio != 0 ? Math.Round(importe / tipocambio, decimales) : importe;
                default:
                    return importe;
            }
        }

        /// <summary>
        /// Percentage that parte is of total, rounded to 6 decimals (25 of 250 gives 10). A total
        /// of zero or less gives 0.
        /// </summary>
        public decimal EquivalentePorciento(decimal parte, decimal total)
        {
            return total > 0 ? Math.Round(parte * 100 / total, 6) : 0;
        }

        /// <summary>
        /// Divides a scale reading by the given divisor (1250 by 1000 gives 1.25). A divisor of 0
        /// leaves the value as it is.
        /// </summary>
        public decimal CantidadDividida(decimal cantidad, int divisor)
        {
            return divisor != 0 ? cantidad / divisor : cantidad;
        }

        /// <summary>
        /// Splits a requested quantity between the special (purchases not invoiced) warehouse
        /// and the sale warehouse: the special stock is used first, up to what it holds, and the
        /// rest goes to the sale warehouse. 10 against a special stock of 4 gives 6 and 4; zero or
        /// negative special stock gives everything to the sale warehouse.
        /// </summary>
        public void GetCantidadEspecial(decimal cantidad, decimal existenciaespecial, ref decimal cantidadventa, ref decimal cantidadespecial)
        {
            RepartirCantidad(cantidad, existenciaespecial, out cantidadventa, out cantidadespecial);
        }

        /// <summary>
        /// The same split for callers that pass out variables (the decimal stock is taken as an
        /// IConvertible, since C# cannot overload on ref/out alone).
        /// </summary>
        public void GetCantidadEspecial(decimal cantidad, IConvertible existenciaespecial, out decimal cantidadventa, out decimal cantidadespecial)
        {
            RepartirCantidad(cantidad, Convert.ToDecimal(existenciaespecial, CultureInfo.InvariantCulture), out cantidadventa, out cantidadespecial);
        }

        static void RepartirCantidad(decimal cantidad, decimal existenciaespecial, out decimal cantidadventa, out decimal cantidadespecial)
        {
            cantidadespecial = existenciaespecial > 0 ? Math.Min(cantidad, existenciaespecial) : 0;
            cantidadespecial = cantidadespecial > 0 ? cantidadespecial : 0;
            cantidadventa = cantidad - cantidadespecial;
        }

        #endregion

        #region traslados

        /// <summary>
        /// IVA base when IEPS applies: the unit price and the line amount with the IEPS added,
        /// to 6 decimals (100 with IEPS 8% gives 108). Without an IEPS row both are 0, which tells
        /// the callers to charge IVA on the plain amounts. If several IEPS rows exist the last
        /// one is used.
        /// </summary>
        static void CalcularBaseIep(DataTable impuestos, decimal unitario, decimal importe, out decimal iepunitario, out decimal iepimporte)
        {
            iepunitario = 0;
            iepimporte = 0;
            if (impuestos == null || !impuestos.Columns.Contains("imp_clavesat"))
            {
                return;
            }
            foreach (DataRow renglon in impuestos.Rows)
            {
                if (EsIeps(renglon["imp_clavesat"].ToString().Trim()))
                {
                    decimal tasa = 1 + TasaFraccion(renglon);
                    iepunitario = Math.Round(unitario * tasa, 6);
                    iepimporte = Math.Round(importe * tasa, 6);
                }
            }
        }

        public void GetTrasladoIep(DataTable impuestos, decimal unitario, decimal importe, ref decimal iepunitario, ref decimal iepimporte)
        {
            CalcularBaseIep(impuestos, unitario, importe, out iepunitario, out iepimporte);
        }

        /// <summary>
        /// Out form of GetTrasladoIep (the table is taken through IListSource because C# cannot
        /// overload on ref/out alone).
        /// </summary>
        public void GetTrasladoIep(IListSource impuestos, decimal unitario, decimal importe, out decimal iepunitario, out decimal iepimporte)
        {
            CalcularBaseIep(impuestos as DataTable, unitario, importe, out iepunitario, out iepimporte);
        }

        /// <summary>
        /// Unit IVA base only (the payment complement works per unit).
        /// </summary>
        public void GetTrasladoIep(DataTable impuestos, decimal unitario, ref decimal iepunitario)
        {
            decimal iepimporte;
            CalcularBaseIep(impuestos, unitario, 0, out iepunitario, out iepimporte);
        }

        /// <summary>
        /// Taxes of one tax row. IEPS ("003") is charged on the plain unit price and line amount;
        /// IVA ("001"/"002") on the IEPS-inclusive ones when iepunitario is above 0 (from
        /// GetTrasladoIep), otherwise on the plain ones. Each amount is rounded to cents.
        /// Results: unit IVA, unit IEPS, line IVA, line IEPS (only the pair of the row's kind is
        /// non-zero), then the line base this row is charged on and the row's line tax. Other
        /// keys give zeros and the plain line amount as base.
        /// </summary>
        public void GetTrasladoIvaIep(string clavesat, decimal unitario, decimal iepunitario, decimal iepimporte, decimal importe, decimal tasa,
            ref decimal ivaunitario, ref decimal iepsunitario, ref decimal ivaimporte, ref decimal iepsimporte, ref decimal baseimpuesto, ref decimal impuesto)
        {
            ivaunitario = iepsunitario = ivaimporte = iepsimporte = 0;
            baseimpuesto = importe;
            impuesto = 0;
            clavesat = (clavesat ?? string.Empty).Trim();
            if (EsIva(clavesat))
            {
                decimal baseu = iepunitario > 0 ? iepunitario : unitario;
                baseimpuesto = iepunitario > 0 ? iepimporte : importe;
                ivaunitario = Math.Round(baseu * tasa, 2);
                ivaimporte = Math.Round(baseimpuesto * tasa, 2);
                impuesto = ivaimporte;
            }
            else if (EsIeps(clavesat))
            {
                iepsunitario = Math.Round(unitario * tasa, 2);
                iepsimporte = Math.Round(importe * tasa, 2);
                impuesto = iepsimporte;
            }
        }

        /// <summary>
        /// Per-unit form used by the payment complement: the base is the IEPS-inclusive unit
        /// (ivabaseunitario from GetTrasladoIep) for IVA when it is above 0, else the unit; the
        /// tax is base × tasa, both to 6 decimals. Keys other than IVA/IEPS give base and 0.
        /// </summary>
        public void GetTrasladoIvaIep(string clavesat, decimal ivabaseunitario, decimal unitario, decimal tasa, ref decimal baseimpuesto, ref decimal impuesto)
        {
            clavesat = (clavesat ?? string.Empty).Trim();
            baseimpuesto = EsIva(clavesat) && ivabaseunitario > 0 ? ivabaseunitario : unitario;
            baseimpuesto = Math.Round(baseimpuesto, 6);
            impuesto = EsIva(clavesat) || EsIeps(clavesat) ? Math.Round(baseimpuesto * tasa, 6) : 0;
        }

        /// <summary>
        /// All transferred taxes of a line from its tax table: unit IVA, unit IEPS, line IVA and
        /// line IEPS, each row rounded to cents and IVA charged on top of IEPS.
        /// </summary>
        public void GetTrasladoIvaIep(DataTable impuestos, decimal unitario, decimal importe,
            ref decimal ivaunitario, ref decimal iepsunitario, ref decimal ivaimporte, ref decimal iepsimporte)
        {
            SumarTraslados(impuestos, unitario, importe, out ivaunitario, out iepsunitario, out ivaimporte, out iepsimporte);
        }

        /// <summary>
        /// Out form of the table overload (IListSource because C# cannot overload on ref/out
        /// alone).
        /// </summary>
        public void GetTrasladoIvaIep(IListSource impuestos, decimal unitario, decimal importe,
            out decimal ivaunitario, out decimal iepsunitario, out decimal ivaimporte, out decimal iepsimporte)
        {
            SumarTraslados(impuestos as DataTable, unitario, importe, out ivaunitario, out iepsunitario, out ivaimporte, out iepsimporte);
        }

        void SumarTraslados(DataTable impuestos, decimal unitario, decimal importe,
            out decimal ivaunitario, out decimal iepsunitario, out decimal ivaimporte, out decimal iepsimporte)
        {
            ivaunitario = iepsunitario = ivaimporte = iepsimporte = 0;
            decimal iepunitario, iepimporte;
            CalcularBaseIep(impuestos, unitario, importe, out iepunitario, out iepimporte);
            if (impuestos == null || !impuestos.Columns.Contains("imp_clavesat"))
            {
                return;
            }
            foreach (DataRow renglon in impuestos.Rows)
            {
                decimal iu = 0, eu = 0, ii = 0, ei = 0, b = 0, t = 0;
                GetTrasladoIvaIep(renglon["imp_clavesat"].ToString(), unitario, iepunitario, iepimporte, importe, TasaFraccion(renglon),
                    ref iu, ref eu, ref ii, ref ei, ref b, ref t);
                ivaunitario += iu;
                iepsunitario += eu;
                ivaimporte += ii;
                iepsimporte += ei;
            }
        }

        #endregion
    }
}
