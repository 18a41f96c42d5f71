using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;
using ZalviVan;

namespace Reporting.Tests
{
    /// <summary>
    /// The roll tickets the ticket classes send to a Windows printer (ImprimirWindowsW80mm and
    /// its siblings: header and body text in a report, PrintReport on the printer's settings).
    /// </summary>
    public class TicketsImpresos
    {
        static readonly string nl = Environment.NewLine;

        static string Cuerpo(int lineas)
        {
            string cuerpo = "*** VENTA ***" + nl;
            for (int i = 1; i <= lineas; i++)
            {
                cuerpo += ("ART" + i).PadRight(30) + (i * 10m).ToString("0.00").PadLeft(10) + nl;
            }
            return cuerpo + "TOTAL".PadRight(30) + "9,999.00".PadLeft(10) + nl;
        }

        [Fact]
        public void Ticket80mm_UnaTiraDeLaAlturaDeSuTexto_EnElOrdenDelTicket()
        {
            var reporte = new ReporteTicketVentaW80mm("ABARROTES LA ESQUINA" + nl + "RFC XAXX010101000" + nl, Cuerpo(3), "ENTREGAR EN BODEGA");

            string[] paginas = ReportesPdf.Paginas(reporte);

            Assert.Single(paginas);
            ReportesPdf.EnOrden(paginas[0], "ABARROTES LA ESQUINA", "RFC XAXX010101000", "*** VENTA ***", "ART1", "10.00", "ART3", "30.00", "TOTAL", "9,999.00", "ENTREGAR EN BODEGA");
            // The body keeps its own columns: a 40-character line fits the 80 mm roll unbroken.
            Assert.Contains(("ART2".PadRight(30) + "20.00".PadLeft(10)).Trim().Replace(" ", ""), paginas[0].Replace(" ", ""));
        }

        [Fact]
        public void Ticket_SeImprimeEnPapelDelAnchoDelRollo_YMasLargoConMasLineas()
        {
            PaperSize corto = Imprimir(new ReporteTicketVentaG58mm("TIENDA" + nl, Cuerpo(2)), out int paginasCorto, out bool tinta);
            PaperSize largo = Imprimir(new ReporteTicketVentaG58mm("TIENDA" + nl, Cuerpo(40)), out int paginasLargo, out _);

            Assert.Equal(1, paginasCorto);
            Assert.Equal(1, paginasLargo);
            Assert.True(tinta, "the printed page is blank");
            // 58 mm roll: 4.8 cm of report plus 0.5 cm margins each side, in hundredths of an inch.
            Assert.Equal((int)Math.Round(5.8 / 2.54 * 100), corto.Width);
            Assert.Equal(corto.Width, largo.Width);
            Assert.True(largo.Height > corto.Height + 38 * 8, "38 more lines should make the page longer");
        }

        /// <summary>Prints through ReportProcessor.PrintReport, as the ticket classes do, with a
        /// preview controller in place of the standard one so the pages stay in memory.</summary>
        static PaperSize Imprimir(Report reporte, out int paginas, out bool tinta)
        {
            var controlador = new PreviewPrintController();
            var processor = new ReportProcessor();
            processor.PrintController = controlador;
            var source = new InstanceReportSource();
            source.ReportDocument = reporte;
            // The ticket classes name the printer; here CUPS's PDF queue.
            var impresora = new PrinterSettings();
            impresora.PrinterName = "PDF";
            processor.PrintReport(source, impresora);
            PreviewPageInfo[] hojas = controlador.GetPreviewPageInfo();
            paginas = hojas.Length;
            var bmp = (Bitmap)hojas[0].Image;
            tinta = Enumerable.Range(0, bmp.Width).Any(x => Enumerable.Range(0, bmp.Height).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.5f));
            return new PaperSize("", (int)Math.Round(hojas[0].PhysicalSize.Width / 1.0), (int)Math.Round(hojas[0].PhysicalSize.Height / 1.0));
        }
    }
}
