using System;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Sales reports (REPORTES > VENTAS FORMAS DE PAGO, frmRepVentasFormaPago): the payments of
    /// one form on a day of this terminal, with their count and total, and the empty-report
    /// message for a day without payments.
    /// </summary>
    [Collection("Reportes")]
    public class Ventas
    {
        readonly Entorno _e;

        public Ventas(Entorno e)
        {
            _e = e;
        }

        static readonly DateTime Dia = new DateTime(2014, 5, 13);

        /// <summary>
        /// Two cash payments and one card payment on the day, as the sale leaves them (a ticket
        /// and its row in cortesformapago).
        /// </summary>
        void VentasDelDia()
        {
            string dia = Dia.ToString("yyyy-MM-dd");
            _e.LocalEjecutar("DELETE FROM cortesformapago WHERE corf_fecha BETWEEN '" + dia + "' AND '" + dia + " 23:59:59'");
            _e.LocalEjecutar("DELETE FROM tickets WHERE tic_fecha BETWEEN '" + dia + "' AND '" + dia + " 23:59:59'");
            int id = Entorno.IdUnico();
            decimal[] importes = { 120.50m, 79.25m, 500m };
            int[] formas = { 1, 1, 4 };
            for (int i = 0; i < 3; i++)
            {
                string fecha = dia + " 1" + i + ":00:00";
                _e.LocalEjecutar("INSERT INTO tickets (tic_id, tic_idsucursal, tic_idterminal, tic_idcliente, tic_clientenumero, tic_fecha, tic_total, tic_status) VALUES ("
                    + (id + i) + ", 1, 1, 1, '1', '" + fecha + "', " + importes[i] + ", 1)");
                _e.LocalEjecutar("INSERT INTO cortesformapago (corf_idsucursal, corf_idterminal, corf_idticket, corf_fecha, corf_idformapago, corf_idmoneda, corf_cantidad, corf_cantidadm1) VALUES (1, 1, "
                    + (id + i) + ", '" + fecha + "', " + formas[i] + ", 1, " + importes[i] + ", " + importes[i] + ")");
            }
        }

        Entorno.Resultado Exportar(DateTime dia, int idformapago)
        {
            return _e.Abrir(() => new frmRepVentasFormaPago(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "rango");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = dia;
                Entorno.Control<ComboBox>(f, "cbFormasPago").SelectedValue = idformapago;
                Entorno.Llamar(f, "ExportarReporte");
            });
        }

        [Fact]
        public void LosPagosEnEfectivoDelDiaSumanSuTotal()
        {
            VentasDelDia();

            Entorno.Resultado r = Exportar(Dia, 1);

            Assert.Empty(r.Mensajes);
            string texto = Assert.Single(r.Reportes);
            Assert.Contains("VENTAS POR FORMA DE PAGO", texto);
            Assert.Contains("EFECTIVO", texto);
            Assert.Contains("120.50", texto);
            Assert.Contains("79.25", texto);
            Assert.DoesNotContain("500.00", texto);
            Assert.Contains("PAGOS: 2", texto);
            Assert.Contains("TOTAL: 199.75", texto);
        }

        [Fact]
        public void UnDiaSinPagosDaElMensajeDeReporteVacio()
        {
            VentasDelDia();

            Entorno.Resultado r = Exportar(Dia.AddDays(1), 1);

            Assert.Empty(r.Reportes);
            Assert.Equal(new[] { "REPORTES: NO HAY INFORMACION" }, r.Mensajes);
        }
    }
}
