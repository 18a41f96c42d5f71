/*
 * Drives one layaway through a payment, a charge and its settlement. Cuentas.Apartado writes the
 * account. Each window is opened through Entorno.Abrir, its text box is filled and its save method
 * is called by name. The test checks the messages that call returns and the balance
 * clasePorCobrarApartado reads back. The steps share one account id and must run in this order,
 * because each expected balance builds on the one before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// APARTADOS (layaways): a layaway paid in part, charged and settled through the
    /// windows frmApartados opens, with the balance read at each step.
    /// </summary>
    [Collection("Clientes")]
    public class Apartados
    {
        readonly Entorno _e;

        public Apartados(Entorno e)
        {
            _e = e;
            // xUnit builds a new instance for every test, so CorteAbierto runs before each one.
            Entorno.CorteAbierto();
        }

        [Fact]
        public void UnApartadoSeAbonaSeCargaYSeLiquida()
        {
            clasePorCobrarApartado pc = new clasePorCobrarApartado();
            // The layaway is for 900, starts now and runs for 30 days.
            long id = Cuentas.Apartado(900m, DateTime.Now, 30);
            Assert.Equal(900m, pc.SaldoPorCobrarSingle(id));

            List<string> abono = _e.Abrir(() => new frmAbonarApartados { IdPorCobrar = id }, f =>
            {
                Entorno.Control<TextBox>(f, "txtAbono").Text = "300";
                Entorno.Llamar(f, "GuardarAbono");
            });
            Assert.Contains("APARTADOS: ABONO APLICADO", abono);
            // 900 − 300 = 600.
            Assert.Equal(600m, pc.SaldoPorCobrarSingle(id));

            List<string> cargo = _e.Abrir(() => new frmAbonarApartadosCargos { IdsPorCobrar = new List<long> { id } }, f =>
            {
                Entorno.Control<TextBox>(f, "txtCargo").Text = "25.50";
                Entorno.Llamar(f, "GuardarHistorial");
            });
            Assert.Contains("APARTADOS: CARGOS APLICADOS", cargo);
            // 600 + 25.50 = 625.50, so the charge raises the balance.
            Assert.Equal(625.5m, pc.SaldoPorCobrarSingle(id));

            List<string> liquidar = _e.Abrir(() => new frmAbonarApartadosLiquidar { IdsPorCobrar = new List<long> { id } },
                f => Entorno.Llamar(f, "Liquidar"));
            Assert.Contains("APARTADOS: CUENTAS LIQUIDADAS", liquidar);
            Assert.Equal(0m, pc.SaldoPorCobrarSingle(id));
            // Settling pays off what was left, so the total paid is 300 + 625.50 = 925.50, which
            // is the sale plus the charge.
            Assert.Equal(925.5m, pc.AbonadoPorCobrarSingle(id));
        }
    }
}
