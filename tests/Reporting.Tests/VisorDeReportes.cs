using System;
using System.Linq;
using System.Windows.Forms;
using PictureBox = System.Windows.Forms.PictureBox;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using Xunit;
using ZalviVan;

namespace Reporting.Tests
{
    /// <summary>The on-screen path (frmExportar, frmMostrarReportesPROT): the viewer renders its
    /// report source when RefreshReport is called.</summary>
    public class VisorDeReportes
    {
        [Fact]
        public void Visor_MuestraLasHojasDelReporteAlRefrescar()
        {
            string nl = Environment.NewLine;
            string cuerpo = string.Concat(Enumerable.Range(1, 5).Select(i => "LINEA " + i + nl));
            using (var forma = new Form())
            {
                var visor = new ReportViewer();
                visor.Dock = DockStyle.Fill;
                visor.ViewMode = ViewMode.PrintPreview;
                forma.Controls.Add(visor);
                var source = new InstanceReportSource();
                source.ReportDocument = new ReporteTicketCorteG80mm(string.Empty, cuerpo);
                visor.ReportSource = source;
                Assert.Empty(Hojas(visor));

                visor.RefreshReport();

                var hoja = Assert.Single(Hojas(visor));
                // An 80 mm roll (7.2 cm plus 0.4 cm margins) at 96 dpi, with ink on it.
                Assert.Equal((int)Math.Round(8.0 / 2.54 * 96), hoja.Image.Width);
                var bmp = (System.Drawing.Bitmap)hoja.Image;
                Assert.Contains(Enumerable.Range(0, bmp.Height), y => Enumerable.Range(0, bmp.Width).Any(x => bmp.GetPixel(x, y).GetBrightness() < 0.5f));
            }
        }

        static PictureBox[] Hojas(Control visor)
        {
            return visor.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<PictureBox>()).ToArray();
        }
    }
}
