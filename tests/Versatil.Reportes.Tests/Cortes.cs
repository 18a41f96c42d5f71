using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Cut reports (REPORTES > VENTAS CORTES DE CAJA, frmSetRepCortes): the X cuts of a day of this
    /// branch, with the net the subtraction options leave; printed (Enter) and exported from the report window.
    /// </summary>
    [Collection("Reportes")]
    public class Cortes
    {
        readonly Entorno _e;

        public Cortes(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void ElCorteXDelDiaMuestraSuNetoSinCancelados()
        {
            DateTime dia = new DateTime(2014, 6, 10);
            string fecha = dia.ToString("yyyy-MM-dd");
            _e.LocalEjecutar("DELETE FROM cortesx WHERE corx_horainicio BETWEEN '" + fecha + "' AND '" + fecha + " 23:59:59'");
            int id = Entorno.IdUnico();
            _e.LocalEjecutar("INSERT INTO cortesx (corx_id, corx_idsucursal, corx_idterminal, corx_cajeroinicio, corx_cajerofin, corx_horainicio, corx_horafin, "
                + "corx_totalrecibos, corx_totalrecibosc, corx_totalrecibosr, corx_totalartc, corx_totalartr) VALUES ("
                + id + ", 1, 1, 'ADMINISTRADOR', 'ADMINISTRADOR', '" + fecha + " 08:00:00', '" + fecha + " 20:00:00', 1500.00, 200.00, 0, 50.00, 0)");

            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "cortes-" + id + ".pdf");
            Entorno.Resultado r = _e.Abrir(() => new frmSetRepCortes(), f =>
            {
                Entorno.Llamar(f, "SeleccionarRadFecha", "dia");
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = dia;
                Entorno.Llamar(f, "ExportarReporte");
            }, imprimir: "enter", exportar: true);

            string texto = Assert.Single(r.Reportes);
            Assert.Equal("CORTES X", Assert.Single(r.Titulos));
            Assert.Contains(id.ToString(), texto);
            Assert.Contains("1,500.00", texto);
            // All four subtraction options start checked: 1,500 less 200 cancelled and 50 returned.
            Assert.Contains("1,250.00", texto);
            // Enter in the report window prints it on the branch's document printer (the CUPS
            // queue PDF); the viewer's export button writes it to the PDF file named in the save
            // dialog.
            Assert.Contains("1,250.00", Entorno.Impreso(desde, id.ToString()));
            Assert.Contains("1,250.00", _e.Exportado());
        }
    }
}
