namespace Versatil
{
    partial class RepImagenesTEN
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.detail = new Telerik.Reporting.DetailSection();
            this.htmlOrden = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(1.0D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlOrden});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlOrden
            // 
            this.htmlOrden.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlOrden.Name = "htmlOrden";
            this.htmlOrden.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.htmlOrden.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12.0D);
            this.htmlOrden.Style.Font.Bold = true;
            this.htmlOrden.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlOrden.Value = "";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(1.0D);
            this.detail.Name = "detail";
            // 
            // RepImagenesTEN
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail});
            this.Name = "RepImagenesTEN";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.Font.Name = "Arial";
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlOrden;
    }
}
