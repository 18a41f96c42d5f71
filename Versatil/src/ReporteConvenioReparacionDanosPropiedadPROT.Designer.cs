namespace Versatil
{
    partial class ReporteConvenioReparacionDanosPropiedadPROT
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Telerik.Reporting.DetailSection();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlAccidente = new Telerik.Reporting.HtmlTextBox();
            this.htmlResponsable = new Telerik.Reporting.HtmlTextBox();
            this.htmlPropiedad = new Telerik.Reporting.HtmlTextBox();
            this.htmlCompromiso = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(17.0D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox1,
            this.htmlAccidente,
            this.htmlResponsable,
            this.htmlPropiedad,
            this.htmlCompromiso,
            this.htmlTextBox2,
            this.htmlTextBox3});
            this.detail.Name = "detail";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.9D));
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14.0D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Value = "<b>CONVENIO DE REPARACION DE DANOS</b>";
            // 
            // htmlAccidente
            // 
            this.htmlAccidente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlAccidente.Name = "htmlAccidente";
            this.htmlAccidente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.htmlAccidente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlAccidente.Value = "";
            // 
            // htmlResponsable
            // 
            this.htmlResponsable.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.0D));
            this.htmlResponsable.Name = "htmlResponsable";
            this.htmlResponsable.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(2.0D));
            this.htmlResponsable.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlResponsable.Value = "";
            // 
            // htmlPropiedad
            // 
            this.htmlPropiedad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.2D));
            this.htmlPropiedad.Name = "htmlPropiedad";
            this.htmlPropiedad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(2.0D));
            this.htmlPropiedad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlPropiedad.Value = "";
            // 
            // htmlCompromiso
            // 
            this.htmlCompromiso.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(7.4D));
            this.htmlCompromiso.Name = "htmlCompromiso";
            this.htmlCompromiso.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(4.0D));
            this.htmlCompromiso.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlCompromiso.Value = "";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(13.5D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Value = "____________________________________<br/><b>RESPONSABLE</b>";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(13.5D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Value = "____________________________________<br/><b>AFECTADO</b>";
            // 
            // ReporteConvenioReparacionDanosPropiedadPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReporteConvenioReparacionDanosPropiedadPROT";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.Font.Name = "Arial";
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlAccidente;
        private Telerik.Reporting.HtmlTextBox htmlResponsable;
        private Telerik.Reporting.HtmlTextBox htmlPropiedad;
        private Telerik.Reporting.HtmlTextBox htmlCompromiso;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
    }
}
