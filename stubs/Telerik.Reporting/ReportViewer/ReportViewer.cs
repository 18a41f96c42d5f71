// Plain stand-in for the reporting library's WinForms viewer (Telerik.ReportViewer.WinForms): a
// UserControl that shows the rendered pages of its ReportSource, one under the other.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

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

        private readonly FlowLayoutPanel pagesPanel;

        public ReportViewer()
        {
            Resources = new TextResources();
            pagesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            Controls.Add(pagesPanel);
        }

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

        /// <summary>Renders the report of ReportSource and shows its pages.</summary>
        public void RefreshReport()
        {
            foreach (Control c in pagesPanel.Controls) c.Dispose();
            pagesPanel.Controls.Clear();
            if (ReportSource != null && ReportSource.ReportDocument != null)
            {
                foreach (Page p in ReportProcessor.Pages(ReportSource))
                {
                    var bmp = new Bitmap(Math.Max(1, (int)Math.Round(p.Width * 96 / 72)), Math.Max(1, (int)Math.Round(p.Height * 96 / 72)));
                    bmp.SetResolution(96, 96);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        GdiOutput.Draw(g, p, true);
                    }
                    pagesPanel.Controls.Add(new System.Windows.Forms.PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(8) });
                }
            }
        }
    }
}
