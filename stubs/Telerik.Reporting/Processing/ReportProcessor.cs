// Plain stand-in for the reporting library (Telerik.Reporting.Processing): renders a report to PDF
// bytes and prints it through System.Drawing.Printing.
using System;
using System.Collections;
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

        public RenderingResult RenderReport(string format, InstanceReportSource reportSource, Hashtable deviceInfo)
        {
            throw new NotImplementedException();
        }

        public void PrintReport(InstanceReportSource reportSource, PrinterSettings printerSettings)
        {
            throw new NotImplementedException();
        }
    }
}
