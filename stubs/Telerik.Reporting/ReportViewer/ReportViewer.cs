// Plain stand-in for the reporting library's WinForms viewer (Telerik.ReportViewer.WinForms): a
// UserControl that shows the rendered pages of its ReportSource, one under the other, under a
// toolbar with the viewer's print and export buttons (export writes PDF, the one format rendered here).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.WinForms
{
    /// <summary>
    /// The library's ViewMode also has Interactive; this stub offers only PrintPreview.
    /// </summary>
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
            var toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            toolbar.Items.Add(new ToolStripButton("IMPRIMIR", null, (s, e) => Imprimir()) { Name = "Print" });
            toolbar.Items.Add(new ToolStripButton("EXPORTAR", null, (s, e) => Exportar()) { Name = "Export" });
            Controls.Add(toolbar);
            Load += (s, e) => { toolbar.Items[0].ToolTipText = Resources.PrintToolTip; toolbar.Items[1].ToolTipText = Resources.ExportToolTip; };
        }

        /// <summary>The print button: the report's pages on the printer chosen in the print dialog.</summary>
        private void Imprimir()
        {
            if (ReportSource == null || ReportSource.ReportDocument == null) return;
            using (var dialog = new PrintDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    new ReportProcessor().PrintReport(ReportSource, dialog.PrinterSettings);
            }
        }

        /// <summary>The export button: the report as a PDF file where the save dialog says.</summary>
        private void Exportar()
        {
            if (ReportSource == null || ReportSource.ReportDocument == null) return;
            using (var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = ReportSource.ReportDocument.Name })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dialog.FileName, new ReportProcessor().RenderReport("PDF", ReportSource, null).DocumentBytes);
            }
        }

        public InstanceReportSource ReportSource { get; set; }
        public ViewMode ViewMode { get; set; }
        public TextResources Resources { get; private set; }
        public object AccessibilityKeyMap { get; set; }
        /// <summary>
        /// The Show* flags are only stored: the toolbar always holds just the print and export
        /// buttons, unlike the library's viewer, where these flags show or hide its buttons.
        /// </summary>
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
