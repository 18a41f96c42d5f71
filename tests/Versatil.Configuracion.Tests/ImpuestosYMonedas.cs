/*
 * Drives the tax and currency windows through Entorno and checks what they save. NuevoImpuesto
 * fills the tax form and returns the messages Abrir collected, and the tax tests read the saved
 * row back through claseImpuestosLocal. The exchange-rate test reads the USD rate first, changes
 * it through frmEditarMoneda, and writes the old rate back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// IMPUESTOS and MONEDAS: a tax is registered in the cloud with its rate as the
    /// fraction the invoices use and imported; a currency's exchange rate is changed in the cloud,
    /// where the terminals that take it from the cloud read it (the local rate is the terminal's
    /// own, set at the cash opening).
    /// </summary>
    [Collection("Configuracion")]
    public class ImpuestosYMonedas
    {
        readonly Entorno _e;

        public ImpuestosYMonedas(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// Every field is set before GuardarImpuesto runs, and cbClaveSat and cbTipo always get the
        /// same values, so any refusal comes only from the description or rate passed in.
        /// </summary>
        List<string> NuevoImpuesto(string descripcion, string tasa) =>
            _e.Abrir(() => new frmImpuestos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtDescripcion").Text = descripcion;
                Entorno.Control<ComboBox>(f, "cbClaveSat").SelectedValue = "003";
                Entorno.Control<TextBox>(f, "txtTasa").Text = tasa;
                Entorno.Control<ComboBox>(f, "cbTipo").SelectedValue = 2;
                Entorno.Llamar(f, "GuardarImpuesto");
            });

        [Fact]
        public void UnImpuestoNuevoSeImportaConSuTasa()
        {
            string descripcion = Entorno.Unico("IEPS");
            Assert.Contains("IMPUESTOS: IMPUESTO INGRESADO", NuevoImpuesto(descripcion, "26.5"));

            DataRow imp = new claseImpuestosLocal().LeerImpuestos().Rows.Cast<DataRow>().Single(r => r["imp_descripcion"].ToString() == descripcion);
            Assert.Equal("003", imp["imp_clavesat"].ToString());
            Assert.Equal("IEPS", imp["imp_descripcionsat"].ToString());
            Assert.Equal(26.5m, Convert.ToDecimal(imp["imp_tasa"]));
            // The typed 26.5 is kept as is in imp_tasa, and as 26.5 / 100 = 0.265 with six
            // decimals in imp_tasaocuota.
            Assert.Equal("0.265000", imp["imp_tasaocuota"].ToString());
            Assert.Equal(2, Convert.ToInt32(imp["imp_tipo"]));
        }

        [Fact]
        public void UnImpuestoSinDescripcionOTasaNoSeGuarda()
        {
            // The whole message list is compared, so each refusal must be the only message: one
            // for a description of only a space, one for a rate that is not a number.
            Assert.Equal(new[] { "IMPUESTOS: INGRESAR DESCRIPCION" }, NuevoImpuesto(" ", "8"));
            Assert.Equal(new[] { "IMPUESTOS: TASA INVALIDA" }, NuevoImpuesto(Entorno.Unico("IEPS"), "OCHO"));
        }

        [Fact]
        public void ElTipoDeCambioNuevoEsElQueConvierte()
        {
            int usd = new claseMonedasLocal().LeerMonedaIdPorClave("USD");
            // The current rate is read first so the finally block can restore it. InvariantCulture
            // is used here and when it is written back, so both match.
            decimal antes = decimal.Parse(new claseMonedas().LeerTipoCambio(usd), CultureInfo.InvariantCulture);
            try
            {
                List<string> mensajes = _e.Abrir(() => new frmEditarMoneda { IdMoneda = usd }, f =>
                {
                    Entorno.Control<TextBox>(f, "txtTipoCambio").Text = "18.25";
                    Entorno.Llamar(f, "GuardarMoneda");
                });
                Assert.Contains("MONEDAS: MONEDA MODIFICADA", mensajes);
                Assert.Equal(18.25m, decimal.Parse(new claseMonedas().LeerTipoCambio(usd), CultureInfo.InvariantCulture));
                Assert.Equal("DIVISION", new claseMonedasLocal(usd).Operacion);
            }
            finally
            {
                // This runs even when an assertion above failed. It saves the earlier rate through
                // the same window and GuardarMoneda path as the change.
                _e.Abrir(() => new frmEditarMoneda { IdMoneda = usd }, f =>
                {
                    Entorno.Control<TextBox>(f, "txtTipoCambio").Text = antes.ToString(CultureInfo.InvariantCulture);
                    Entorno.Llamar(f, "GuardarMoneda");
                });
            }
        }
    }
}
