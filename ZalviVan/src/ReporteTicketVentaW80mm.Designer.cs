namespace ZalviVan
{
    partial class ReporteTicketVentaW80mm
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            this.detail = new Telerik.Reporting.DetailSection();
            this.txtEncabezado = new Telerik.Reporting.TextBox();
            this.txtCuerpo = new Telerik.Reporting.TextBox();
            this.txtObservaciones = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(1.2D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtEncabezado,
            this.txtCuerpo,
            this.txtObservaciones});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // txtEncabezado
            // 
            this.txtEncabezado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtEncabezado.Name = "txtEncabezado";
            this.txtEncabezado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtEncabezado.Style.Font.Name = "Lucida Console";
            this.txtEncabezado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEncabezado.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtEncabezado.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEncabezado.Value = "";
            // 
            // txtCuerpo
            // 
            this.txtCuerpo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtCuerpo.Name = "txtCuerpo";
            this.txtCuerpo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtCuerpo.Style.Font.Name = "Lucida Console";
            this.txtCuerpo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtCuerpo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtCuerpo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtCuerpo.Value = "";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtObservaciones.Style.Font.Name = "Lucida Console";
            this.txtObservaciones.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtObservaciones.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtObservaciones.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtObservaciones.Value = "";
            // 
            // ReporteTicketVentaW80mm
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReporteTicketVentaW80mm";
            this.PageSettings.ContinuousPaper = true;
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(0.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D), Telerik.Reporting.Drawing.Unit.Cm(0.2D), Telerik.Reporting.Drawing.Unit.Cm(0.2D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(7.2D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.TextBox txtEncabezado;
        private Telerik.Reporting.TextBox txtCuerpo;
        private Telerik.Reporting.TextBox txtObservaciones;
    }
}
