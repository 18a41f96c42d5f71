// Plain stand-in for the reporting library (Telerik.Reporting.Processing): renders a report to PDF
// bytes and prints it through System.Drawing.Printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace Telerik.Reporting.Processing
{
    public class RenderingResult
    {
        internal RenderingResult(byte[] bytes) { DocumentBytes = bytes; }
        public byte[] DocumentBytes { get; private set; }
    }

    public class ReportProcessor
    {
        public PrintController PrintController { get; set; }

        /// <summary>Lays the report out on pages; the viewer shows the same pages.</summary>
        internal static List<Page> Pages(InstanceReportSource reportSource)
        {
            if (reportSource == null || reportSource.ReportDocument == null)
                throw new ArgumentException("The report source has no report document.", "reportSource");
            return new LayoutEngine(reportSource.ReportDocument).Run();
        }

        /// <summary>
        /// deviceInfo is ignored in this stub, whereas the library reads rendering settings from
        /// it.
        /// </summary>
        public RenderingResult RenderReport(string format, InstanceReportSource reportSource, Hashtable deviceInfo)
        {
            // Only PDF is accepted here, and any other format throws; the library also renders
            // formats such as images, Word and Excel.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only PDF rendering is available, not " + format + ".");
            return new RenderingResult(PdfOutput.Write(Pages(reportSource), reportSource.ReportDocument.Name));
        }

        /// <summary>Prints the report's pages on the printer of printerSettings, on paper of the
        /// report's page size.</summary>
        public void PrintReport(InstanceReportSource reportSource, PrinterSettings printerSettings)
        {
            List<Page> pages = Pages(reportSource);
            using (var doc = new PrintDocument())
            {
                doc.DocumentName = reportSource.ReportDocument.Name ?? "Report";
                if (printerSettings != null) doc.PrinterSettings = printerSettings;
                if (PrintController != null) doc.PrintController = PrintController;
                Page first = pages[0];
                doc.DefaultPageSettings.PaperSize = new PaperSize("Report", (int)Math.Round(first.Width / 72 * 100), (int)Math.Round(first.Height / 72 * 100));
                doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                doc.OriginAtMargins = false;
                int next = 0;
                doc.QueryPageSettings += (s, e) =>
                {
                    Page p = pages[Math.Min(next, pages.Count - 1)];
                    e.PageSettings.PaperSize = new PaperSize("Report", (int)Math.Round(p.Width / 72 * 100), (int)Math.Round(p.Height / 72 * 100));
                };
                doc.PrintPage += (s, e) =>
                {
                    GdiOutput.Draw(e.Graphics, pages[next], false);
                    next++;
                    e.HasMorePages = next < pages.Count;
                };
                doc.Print();
            }
        }
    }
}
