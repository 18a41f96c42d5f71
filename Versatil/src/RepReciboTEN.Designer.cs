namespace Versatil
{
    partial class RepReciboTEN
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
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFecha = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCantidad = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCantidadLetra = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlConcepto = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlMarca = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlModelo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlColor = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlacas = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSerie = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.htmlEconomico = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTipo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlanta = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.htmlKms = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(11.0D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox1,
            this.htmlTextBox2,
            this.htmlFolio,
            this.htmlTextBox3,
            this.htmlFecha,
            this.htmlTextBox10,
            this.htmlCliente,
            this.htmlTextBox11,
            this.htmlCantidad,
            this.htmlTextBox12,
            this.htmlCantidadLetra,
            this.htmlTextBox13,
            this.htmlConcepto,
            this.htmlTextBox14,
            this.htmlMarca,
            this.htmlTextBox15,
            this.htmlModelo,
            this.htmlTextBox16,
            this.htmlColor,
            this.htmlTextBox17,
            this.htmlPlacas,
            this.htmlTextBox18,
            this.htmlSerie,
            this.htmlTextBox19,
            this.htmlEconomico,
            this.htmlTextBox20,
            this.htmlTipo,
            this.htmlTextBox21,
            this.htmlPlanta,
            this.htmlTextBox22,
            this.htmlKms,
            this.htmlTextBox30});
            this.detail.Name = "detail";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.0D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14.0D);
            this.htmlTextBox1.Value = "<b>RECIBO PROVISIONAL</b>";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox2.Value = "<b>FOLIO:</b>";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFolio.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Value = "";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox3.Value = "<b>FECHA:</b>";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFecha.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlFecha.Value = "";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox10.Value = "<b>RECIBI DE:</b>";
            // 
            // htmlCliente
            // 
            this.htmlCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.htmlCliente.Name = "htmlCliente";
            this.htmlCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlCliente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlCliente.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(2.45D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox11.Value = "<b>LA CANTIDAD DE:</b>";
            // 
            // htmlCantidad
            // 
            this.htmlCantidad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(2.45D));
            this.htmlCantidad.Name = "htmlCantidad";
            this.htmlCantidad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlCantidad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlCantidad.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.1D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox12.Value = "<b>CANTIDAD CON LETRA:</b>";
            // 
            // htmlCantidadLetra
            // 
            this.htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(3.1D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlCantidadLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlCantidadLetra.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.75D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox13.Value = "<b>POR CONCEPTO DE:</b>";
            // 
            // htmlConcepto
            // 
            this.htmlConcepto.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(3.75D));
            this.htmlConcepto.Name = "htmlConcepto";
            this.htmlConcepto.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlConcepto.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlConcepto.Value = "";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(4.4D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox14.Value = "<b>MARCA:</b>";
            // 
            // htmlMarca
            // 
            this.htmlMarca.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(4.4D));
            this.htmlMarca.Name = "htmlMarca";
            this.htmlMarca.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlMarca.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlMarca.Value = "";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.05D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox15.Value = "<b>MODELO:</b>";
            // 
            // htmlModelo
            // 
            this.htmlModelo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(5.05D));
            this.htmlModelo.Name = "htmlModelo";
            this.htmlModelo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlModelo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlModelo.Value = "";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.7D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox16.Value = "<b>COLOR:</b>";
            // 
            // htmlColor
            // 
            this.htmlColor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(5.7D));
            this.htmlColor.Name = "htmlColor";
            this.htmlColor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlColor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlColor.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(6.35D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox17.Value = "<b>PLACAS:</b>";
            // 
            // htmlPlacas
            // 
            this.htmlPlacas.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(6.35D));
            this.htmlPlacas.Name = "htmlPlacas";
            this.htmlPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlPlacas.Value = "";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(7.0D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox18.Value = "<b>NUMERO DE SERIE:</b>";
            // 
            // htmlSerie
            // 
            this.htmlSerie.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(7.0D));
            this.htmlSerie.Name = "htmlSerie";
            this.htmlSerie.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlSerie.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlSerie.Value = "";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(7.65D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox19.Value = "<b>NUMERO ECONOMICO:</b>";
            // 
            // htmlEconomico
            // 
            this.htmlEconomico.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(7.65D));
            this.htmlEconomico.Name = "htmlEconomico";
            this.htmlEconomico.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlEconomico.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlEconomico.Value = "";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(8.3D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox20.Value = "<b>TIPO:</b>";
            // 
            // htmlTipo
            // 
            this.htmlTipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(8.3D));
            this.htmlTipo.Name = "htmlTipo";
            this.htmlTipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTipo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTipo.Value = "";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(8.950000000000001D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox21.Value = "<b>PLANTA:</b>";
            // 
            // htmlPlanta
            // 
            this.htmlPlanta.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(8.950000000000001D));
            this.htmlPlanta.Name = "htmlPlanta";
            this.htmlPlanta.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlPlanta.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlPlanta.Value = "";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(9.600000000000001D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox22.Value = "<b>KMS RECORRIDOS:</b>";
            // 
            // htmlKms
            // 
            this.htmlKms.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(9.600000000000001D));
            this.htmlKms.Name = "htmlKms";
            this.htmlKms.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlKms.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlKms.Value = "";
            // 
            // htmlTextBox30
            // 
            this.htmlTextBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.0D), Telerik.Reporting.Drawing.Unit.Cm(10.4D));
            this.htmlTextBox30.Name = "htmlTextBox30";
            this.htmlTextBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox30.Value = "____________________________________<br/><b>RECIBIO</b>";
            // 
            // RepReciboTEN
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "RepReciboTEN";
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
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlCliente;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlCantidad;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlConcepto;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlMarca;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlModelo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlColor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlPlacas;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlSerie;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlEconomico;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlTipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlPlanta;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.HtmlTextBox htmlKms;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
    }
}
