namespace Versatil
{
    partial class ReportePagoPROT
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Telerik.Reporting.DetailSection();
            this.htmlEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlContrato = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlVehiculo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlImportePago = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlPagos = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaPago = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSaldo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(9.0D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlEmpresa,
            this.htmlTextBox1,
            this.htmlTextBox10,
            this.htmlContrato,
            this.htmlTextBox11,
            this.htmlFolio,
            this.htmlTextBox12,
            this.htmlCliente,
            this.htmlTextBox13,
            this.htmlVehiculo,
            this.htmlTextBox14,
            this.htmlImportePago,
            this.htmlTextBox15,
            this.htmlPagos,
            this.htmlTextBox16,
            this.htmlFechaPago,
            this.htmlTextBox17,
            this.htmlSaldo,
            this.htmlTextBox30});
            this.detail.Name = "detail";
            // 
            // htmlEmpresa
            // 
            this.htmlEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlEmpresa.Name = "htmlEmpresa";
            this.htmlEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.0D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.htmlEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12.0D);
            this.htmlEmpresa.Value = "";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.5D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12.0D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Value = "<b>RECIBO DE PAGO</b>";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox10.Value = "<b>CONTRATO:</b>";
            // 
            // htmlContrato
            // 
            this.htmlContrato.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlContrato.Name = "htmlContrato";
            this.htmlContrato.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlContrato.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlContrato.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox11.Value = "<b>FOLIO:</b>";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlFolio.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(2.5999999999999996D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox12.Value = "<b>CLIENTE:</b>";
            // 
            // htmlCliente
            // 
            this.htmlCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(2.5999999999999996D));
            this.htmlCliente.Name = "htmlCliente";
            this.htmlCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlCliente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlCliente.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.3D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox13.Value = "<b>VEHICULO:</b>";
            // 
            // htmlVehiculo
            // 
            this.htmlVehiculo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(3.3D));
            this.htmlVehiculo.Name = "htmlVehiculo";
            this.htmlVehiculo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlVehiculo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlVehiculo.Value = "";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(4.0D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox14.Value = "<b>IMPORTE DEL PAGO:</b>";
            // 
            // htmlImportePago
            // 
            this.htmlImportePago.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(4.0D));
            this.htmlImportePago.Name = "htmlImportePago";
            this.htmlImportePago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlImportePago.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlImportePago.Value = "";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(4.7D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox15.Value = "<b>PAGOS HECHOS:</b>";
            // 
            // htmlPagos
            // 
            this.htmlPagos.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(4.7D));
            this.htmlPagos.Name = "htmlPagos";
            this.htmlPagos.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlPagos.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlPagos.Value = "";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.3999999999999995D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox16.Value = "<b>FECHA DEL PAGO:</b>";
            // 
            // htmlFechaPago
            // 
            this.htmlFechaPago.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(5.3999999999999995D));
            this.htmlFechaPago.Name = "htmlFechaPago";
            this.htmlFechaPago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFechaPago.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlFechaPago.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(6.1D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox17.Value = "<b>SALDO:</b>";
            // 
            // htmlSaldo
            // 
            this.htmlSaldo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(6.1D));
            this.htmlSaldo.Name = "htmlSaldo";
            this.htmlSaldo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlSaldo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlSaldo.Value = "";
            // 
            // htmlTextBox30
            // 
            this.htmlTextBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.0D), Telerik.Reporting.Drawing.Unit.Cm(7.5D));
            this.htmlTextBox30.Name = "htmlTextBox30";
            this.htmlTextBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.5D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.htmlTextBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox30.Value = "____________________________________<br/><b>RECIBIO</b>";
            // 
            // ReportePagoPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReportePagoPROT";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.Font.Name = "Arial";
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlContrato;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlCliente;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlVehiculo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlImportePago;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlPagos;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlFechaPago;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlSaldo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
    }
}
