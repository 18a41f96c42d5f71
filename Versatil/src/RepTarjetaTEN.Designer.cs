namespace Versatil
{
    partial class RepTarjetaTEN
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
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumero = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRecibido = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlVehiculo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlacas = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSerie = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlKilometraje = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTrabajo = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(8.5D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox1,
            this.htmlTextBox10,
            this.htmlNumero,
            this.htmlTextBox11,
            this.htmlRecibido,
            this.htmlTextBox12,
            this.htmlCliente,
            this.htmlTextBox13,
            this.htmlVehiculo,
            this.htmlTextBox14,
            this.htmlPlacas,
            this.htmlTextBox15,
            this.htmlSerie,
            this.htmlTextBox16,
            this.htmlKilometraje,
            this.htmlTextBox17,
            this.htmlTrabajo});
            this.detail.Name = "detail";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.0D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12.0D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Value = "<b>TARJETA DE ORDEN DE TRABAJO</b>";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox10.Value = "<b>ORDEN:</b>";
            // 
            // htmlNumero
            // 
            this.htmlNumero.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.htmlNumero.Name = "htmlNumero";
            this.htmlNumero.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlNumero.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlNumero.Style.Font.Bold = true;
            this.htmlNumero.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox11.Value = "<b>RECIBIDO:</b>";
            // 
            // htmlRecibido
            // 
            this.htmlRecibido.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.htmlRecibido.Name = "htmlRecibido";
            this.htmlRecibido.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlRecibido.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlRecibido.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(2.6D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox12.Value = "<b>CLIENTE:</b>";
            // 
            // htmlCliente
            // 
            this.htmlCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(2.6D));
            this.htmlCliente.Name = "htmlCliente";
            this.htmlCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlCliente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlCliente.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.4000000000000004D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox13.Value = "<b>VEHICULO:</b>";
            // 
            // htmlVehiculo
            // 
            this.htmlVehiculo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(3.4000000000000004D));
            this.htmlVehiculo.Name = "htmlVehiculo";
            this.htmlVehiculo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlVehiculo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlVehiculo.Value = "";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(4.2D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox14.Value = "<b>PLACAS:</b>";
            // 
            // htmlPlacas
            // 
            this.htmlPlacas.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(4.2D));
            this.htmlPlacas.Name = "htmlPlacas";
            this.htmlPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlPlacas.Value = "";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.0D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox15.Value = "<b>SERIE:</b>";
            // 
            // htmlSerie
            // 
            this.htmlSerie.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(5.0D));
            this.htmlSerie.Name = "htmlSerie";
            this.htmlSerie.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlSerie.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlSerie.Value = "";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.800000000000001D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox16.Value = "<b>KILOMETRAJE:</b>";
            // 
            // htmlKilometraje
            // 
            this.htmlKilometraje.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(5.800000000000001D));
            this.htmlKilometraje.Name = "htmlKilometraje";
            this.htmlKilometraje.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlKilometraje.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlKilometraje.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(6.6000000000000005D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox17.Value = "<b>TRABAJO:</b>";
            // 
            // htmlTrabajo
            // 
            this.htmlTrabajo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(6.6000000000000005D));
            this.htmlTrabajo.Name = "htmlTrabajo";
            this.htmlTrabajo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTrabajo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTrabajo.Value = "";
            // 
            // RepTarjetaTEN
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "RepTarjetaTEN";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.Font.Name = "Arial";
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(10.0D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlNumero;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlRecibido;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlCliente;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlVehiculo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlPlacas;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlSerie;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlKilometraje;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlTrabajo;
    }
}
