// Plain stand-in for the reporting library's WinForms viewer (Telerik.ReportViewer.WinForms): a
// UserControl that shows the rendered pages of its ReportSource.
using System;
using System.Windows.Forms;
using Telerik.Reporting;

namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode { PrintPreview }

    public class ReportViewer : UserControl
    {
        public class TextResources
        {
            public string ExportToolTip { get; set; }
            public string PrintToolTip { get; set; }
            public string ProcessingReportMessage { get; set; }
            public string ZoomToPageWidth { get; set; }
            public string ZoomToWholePage { get; set; }
        }

        public ReportViewer() { Resources = new TextResources(); }

        public InstanceReportSource ReportSource { get; set; }
        public ViewMode ViewMode { get; set; }
        public TextResources Resources { get; private set; }
        public object AccessibilityKeyMap { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowHistoryButtons { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowPageSetupButton { get; set; }
        public bool ShowParametersButton { get; set; }
        public bool ShowPrintPreviewButton { get; set; }
        public bool ShowProgress { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowZoom { get; set; }

        public void RefreshReport() { }
    }
}
