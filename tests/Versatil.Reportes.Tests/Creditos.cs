using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Client credit reports (REPORTES > VENTAS CREDITOS, frmPorCobrarFiltrosReporte): the accounts
    /// of a client that still have a balance, with the balance added up per currency; a paid
    /// account stays out. The report window prints and exports it.
    /// </summary>
    [Collection("Reportes")]
    public class Creditos
    {
        readonly Entorno _e;

        public Creditos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void LaListaDeCreditosDelClienteSumaSusSaldos()
        {
            int id = Entorno.IdUnico();
            int cliente = id;
            decimal[] saldos = { 350.40m, 1000m, 0m };
            for (int i = 0; i < saldos.Length; i++)
            {
                _e.NubeEjecutar("INSERT INTO porcobrar (xco_id, xco_documento, xco_ticket, xco_idmoneda, xco_moneda, xco_fecha, xco_fechavencimiento, xco_idcliente, "
                    + "xco_nombrecliente, xco_totalcargos, xco_abonos, xco_saldo, xco_idsucursal) VALUES ("
                    + (id + i) + ", 'tickets', 'A-" + (id + i) + "', 1, 'PESOS', '2014-08-0" + (i + 1) + "', '2014-09-0" + (i + 1) + "', " + cliente
                    + ", 'CLIENTE " + cliente + "', 1000, " + (1000m - saldos[i]) + ", " + saldos[i] + ", 1)");
            }

            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "creditos-" + id + ".pdf");
            Entorno.Resultado r = _e.Abrir(() => new frmPorCobrarFiltrosReporte(), f =>
            {
                // What the client picker leaves in the list when the client is chosen.
                typeof(frmPorCobrarFiltrosReporte).GetMethod("AgregarCliente", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int), typeof(string) }, null)
                    .Invoke(f, new object[] { cliente, "CLIENTE " + cliente });
                Entorno.Llamar(f, "Aceptar");
            }, imprimir: "enter", exportar: true);

            // Only the report window's confirmation before printing.
            Assert.Equal(new[] { "IMPRIMIR REPORTE: DESEA CONTINUAR ?" }, r.Mensajes);
            Assert.Equal("REPORTE CUENTAS POR COBRAR", Assert.Single(r.Titulos));
            string texto = Assert.Single(r.Reportes);
            Assert.Contains(id.ToString(), texto);
            Assert.Contains((id + 1).ToString(), texto);
            Assert.DoesNotContain((id + 2).ToString(), texto);
            Assert.Contains("PESOS $ 1,350.40", texto);
            // Enter in the report window prints it on the branch's document printer (the CUPS queue PDF).
            string impreso = Entorno.Impreso(desde, (id + 1).ToString());
            Assert.Contains("PESOS $ 1,350.40", impreso);
            // The viewer's export writes it to the PDF file named in the save dialog.
            Assert.Contains("PESOS $ 1,350.40", _e.Exportado());
        }
    }
}
