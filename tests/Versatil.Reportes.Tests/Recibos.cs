using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Receipt reports (REPORTES > VENTAS RECIBOS, frmSetRepTickets): the receipts of a day of this
    /// branch, with the totals per payment form of the live ones and, apart, of the cancelled ones
    /// when the cancelled are asked for; printed and exported from the report window.
    /// </summary>
    [Collection("Reportes")]
    public class Recibos
    {
        readonly Entorno _e;

        public Recibos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void LaListaDeRecibosSumaPorFormaDePagoYApartaLosCancelados()
        {
            DateTime dia = new DateTime(2014, 5, 20);
            string fecha = dia.ToString("yyyy-MM-dd");
            _e.LocalEjecutar("DELETE FROM tickets WHERE tic_fecha BETWEEN '" + fecha + "' AND '" + fecha + " 23:59:59'");
            int id = Entorno.IdUnico();
            decimal[] importes = { 120.50m, 79.25m, 500m, 33m };
            int[] formas = { 1, 1, 4, 1 };
            int[] status = { 1, 1, 1, 0 };
            for (int i = 0; i < importes.Length; i++)
            {
                _e.LocalEjecutar("INSERT INTO tickets (tic_id, tic_idsucursal, tic_idterminal, tic_idcliente, tic_clientenumero, tic_idusuario, tic_idvendedor, "
                    + "tic_idmoneda, tic_idrutaentrega, tic_idformapago, tic_fecha, tic_total, tic_status) VALUES ("
                    + (id + i) + ", 1, 1, 1, '1', 1, 1, 1, 1, " + formas[i] + ", '" + fecha + " 1" + i + ":00:00', " + importes[i] + ", " + status[i] + ")");
            }

            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "recibos-" + id + ".pdf");
            Entorno.Resultado r = _e.Abrir(() => new frmSetRepTickets(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "dia");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                // The cancelled receipts are asked for, as a click on their box leaves it.
                Entorno.Control<PictureBox>(f, "pbCancelados").Image = new System.Drawing.Bitmap(16, 16);
                Entorno.Llamar(f, "ExportarReporte");
            }, imprimir: "boton", exportar: true);

            Assert.Empty(r.Mensajes);
            Assert.Equal("LISTA DE RECIBOS", Assert.Single(r.Titulos));
            string texto = Assert.Single(r.Reportes);
            Assert.Contains((id + 2).ToString(), texto);
            // Payment form 1 goes by the name the branch gives it (other tests may rename it).
            string efectivo = new ZalviVan.claseCatFormaDePagoLocal(1).DescripcionInterna;
            Assert.Contains(efectivo + " PESO MEXICANO: 199.75", texto);
            Assert.Contains("PESO MEXICANO: 500.00", texto);
            // The cancelled one is totalled apart, not with the live ones.
            Assert.Contains(efectivo + " PESO MEXICANO: 33.00", texto);
            // The viewer's print button prints it on the queue chosen in the print dialog (the
            // CUPS queue PDF); its export button writes it to the PDF file named in the save dialog.
            Assert.Contains(efectivo + " PESO MEXICANO: 199.75", Entorno.Impreso(desde, (id + 2).ToString()));
            Assert.Contains(efectivo + " PESO MEXICANO: 199.75", _e.Exportado());
        }
    }
}
