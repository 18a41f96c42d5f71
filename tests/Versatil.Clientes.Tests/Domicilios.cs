/*
 * Drives one home-delivery account through a payment, a charge and its settlement.
 * Cuentas.Domicilio writes the account, and each window is opened through Entorno.Abrir, filled
 * and saved by calling its method by name. The test checks the returned messages and the balance
 * clasePorCobrarDomicilio reads back. The steps share one account id and must run in order,
 * because each expected balance builds on the previous one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// A DOMICILIO (home deliveries): a home-delivery account paid in part, charged and settled through the
    /// windows frmAdomicilios opens, with the balance read at each step.
    /// </summary>
    [Collection("Clientes")]
    public class Domicilios
    {
        readonly Entorno _e;

        public Domicilios(Entorno e)
        {
            _e = e;
            // xUnit builds a new instance for every test, so CorteAbierto runs before each one.
            Entorno.CorteAbierto();
        }

        [Fact]
        public void UnaCuentaADomicilioSeAbonaSeCargaYSeLiquida()
        {
            clasePorCobrarDomicilio pc = new clasePorCobrarDomicilio();
            long id = Cuentas.Domicilio(900m, DateTime.Now);
            Assert.Equal(900m, pc.SaldoPorCobrarSingle(id));

            List<string> abono = _e.Abrir(() => new frmAbonarAdomicilios { _IdPorCobrar = id }, f =>
            {
                Entorno.Control<TextBox>(f, "txtAbono").Text = "300";
                Entorno.Llamar(f, "GuardarAbono");
            });
            Assert.Contains("A DOMICILIO: ABONO APLICADO", abono);
            // 900 − 300 = 600.
            Assert.Equal(600m, pc.SaldoPorCobrarSingle(id));

            List<string> cargo = _e.Abrir(() => new frmAbonarAdomiciliosCargos { _IdsPorCobrar = new List<long> { id } }, f =>
            {
                Entorno.Control<TextBox>(f, "txtCargo").Text = "25.50";
                Entorno.Llamar(f, "GuardarHistorial");
            });
            // The delivery charge window reports with the credit prefix rather than the delivery
            // one, and this assertion pins that message.
            Assert.Contains("POR COBRAR: CARGOS APLICADOS", cargo);
            // 600 + 25.50 = 625.50.
            Assert.Equal(625.5m, pc.SaldoPorCobrarSingle(id));

            List<string> liquidar = _e.Abrir(() => new frmAbonarAdomiciliosLiquidar { _IdsPorCobrar = new List<long> { id } },
                f => Entorno.Llamar(f, "Liquidar"));
            Assert.Contains("A DOMICILIO: CUENTAS LIQUIDADAS", liquidar);
            Assert.Equal(0m, pc.SaldoPorCobrarSingle(id));
            // The total paid is the first 300 plus the 625.50 settled, which equals the sale plus
            // the charge: 925.50.
            Assert.Equal(925.5m, pc.AbonadoPorCobrarSingle(id));
        }
    }
}
