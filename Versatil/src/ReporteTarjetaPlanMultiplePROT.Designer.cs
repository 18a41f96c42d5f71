namespace Versatil
{
    partial class ReporteTarjetaPlanMultiplePROT
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTarjetaPlanMultiplePROT));
            this.detail = new Telerik.Reporting.DetailSection();
            this.htmlDireccionEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlRFCEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefonoEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroContrato = new Telerik.Reporting.HtmlTextBox();
            this.htmlVencimiento = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.shape1 = new Telerik.Reporting.Shape();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlInicio = new Telerik.Reporting.HtmlTextBox();
            this.htmlDomicilio = new Telerik.Reporting.HtmlTextBox();
            this.htmlMarca = new Telerik.Reporting.HtmlTextBox();
            this.htmlModelo = new Telerik.Reporting.HtmlTextBox();
            this.htmlColor = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlacas = new Telerik.Reporting.HtmlTextBox();
            this.htmlMotor = new Telerik.Reporting.HtmlTextBox();
            this.htmlTipo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefonosLlamar = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox23 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox25 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox26 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox27 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox29 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(8.5D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlDireccionEmpresa,
            this.pbLogotipo,
            this.htmlRFCEmpresa,
            this.htmlTelefonoEmpresa,
            this.htmlNombreCliente,
            this.htmlNumeroContrato,
            this.htmlVencimiento,
            this.htmlNombreEmpresa,
            this.htmlTextBox4,
            this.shape1,
            this.htmlTextBox5,
            this.htmlTextBox7,
            this.htmlTextBox6,
            this.htmlTextBox1,
            this.htmlTextBox2,
            this.htmlTextBox3,
            this.htmlTextBox8,
            this.htmlTextBox9,
            this.htmlTextBox10,
            this.htmlTextBox11,
            this.htmlTextBox12,
            this.htmlInicio,
            this.htmlDomicilio,
            this.htmlMarca,
            this.htmlModelo,
            this.htmlColor,
            this.htmlPlacas,
            this.htmlMotor,
            this.htmlTipo,
            this.htmlTextBox13,
            this.htmlTextBox14,
            this.htmlTelefonosLlamar,
            this.htmlTextBox15,
            this.htmlTextBox16,
            this.htmlTextBox17,
            this.htmlTextBox18,
            this.htmlTextBox19,
            this.htmlTextBox20,
            this.htmlTextBox21,
            this.htmlTextBox22,
            this.htmlTextBox23,
            this.htmlTextBox24,
            this.htmlTextBox25,
            this.htmlTextBox26,
            this.htmlTextBox27,
            this.htmlTextBox28,
            this.htmlTextBox29});
            this.detail.Name = "detail";
            this.detail.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.detail.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.detail.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.detail.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            // 
            // htmlDireccionEmpresa
            // 
            this.htmlDireccionEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.1144537925720215D), Telerik.Reporting.Drawing.Unit.Cm(0.800000011920929D));
            this.htmlDireccionEmpresa.Name = "htmlDireccionEmpresa";
            this.htmlDireccionEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.00029182434082D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDireccionEmpresa.Style.Font.Bold = false;
            this.htmlDireccionEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlDireccionEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlDireccionEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDireccionEmpresa.Value = "";
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D), Telerik.Reporting.Drawing.Unit.Cm(1.100000023841858D));
            this.pbLogotipo.MimeType = "image/png";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = resources.GetObject("pbLogotipo.Value");
            // 
            // htmlRFCEmpresa
            // 
            this.htmlRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.1144537925720215D), Telerik.Reporting.Drawing.Unit.Cm(1.799999475479126D));
            this.htmlRFCEmpresa.Name = "htmlRFCEmpresa";
            this.htmlRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.499599814414978D));
            this.htmlRFCEmpresa.Style.Font.Bold = false;
            this.htmlRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlRFCEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlRFCEmpresa.Value = "";
            // 
            // htmlTelefonoEmpresa
            // 
            this.htmlTelefonoEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.1002039909362793D), Telerik.Reporting.Drawing.Unit.Cm(1.3001997470855713D));
            this.htmlTelefonoEmpresa.Name = "htmlTelefonoEmpresa";
            this.htmlTelefonoEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.499599814414978D));
            this.htmlTelefonoEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTelefonoEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTelefonoEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTelefonoEmpresa.Value = "";
            // 
            // htmlNombreCliente
            // 
            this.htmlNombreCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(5.406450271606445D));
            this.htmlNombreCliente.Name = "htmlNombreCliente";
            this.htmlNombreCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNombreCliente.Style.Font.Bold = false;
            this.htmlNombreCliente.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombreCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreCliente.Value = "";
            // 
            // htmlNumeroContrato
            // 
            this.htmlNumeroContrato.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.510200023651123D), Telerik.Reporting.Drawing.Unit.Cm(3.805849313735962D));
            this.htmlNumeroContrato.Name = "htmlNumeroContrato";
            this.htmlNumeroContrato.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNumeroContrato.Style.Font.Bold = false;
            this.htmlNumeroContrato.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlNumeroContrato.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroContrato.Value = "";
            // 
            // htmlVencimiento
            // 
            this.htmlVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.700491189956665D), Telerik.Reporting.Drawing.Unit.Cm(4.806250095367432D));
            this.htmlVencimiento.Name = "htmlVencimiento";
            this.htmlVencimiento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlVencimiento.Style.Font.Bold = false;
            this.htmlVencimiento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlVencimiento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlVencimiento.Value = "";
            // 
            // htmlNombreEmpresa
            // 
            this.htmlNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.510200023651123D), Telerik.Reporting.Drawing.Unit.Cm(0.17320597171783447D));
            this.htmlNombreEmpresa.Name = "htmlNombreEmpresa";
            this.htmlNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.604545593261719D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000238418579D));
            this.htmlNombreEmpresa.Style.Font.Bold = true;
            this.htmlNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(11D);
            this.htmlNombreEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreEmpresa.Value = "EMPRESA EJEMPLO";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.1144537925720215D), Telerik.Reporting.Drawing.Unit.Cm(2.5D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.699999988079071D));
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(16D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "TARJETA DE REGISTRO";
            // 
            // shape1
            // 
            this.shape1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199997901916504D), Telerik.Reporting.Drawing.Unit.Cm(7.700600624084473D));
            this.shape1.Name = "shape1";
            this.shape1.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.shape1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.200004577636719D), Telerik.Reporting.Drawing.Unit.Cm(0.299999862909317D));
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19999989867210388D), Telerik.Reporting.Drawing.Unit.Cm(3.805849313735962D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.309999942779541D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "Contrato No.";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19999989867210388D), Telerik.Reporting.Drawing.Unit.Cm(4.306049823760986D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "Fecha Inicio:";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19999989867210388D), Telerik.Reporting.Drawing.Unit.Cm(4.806250095367432D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.500290870666504D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "Fecha Vencimiento:";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D), Telerik.Reporting.Drawing.Unit.Cm(5.399999618530273D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "Cliente:";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.2001001238822937D), Telerik.Reporting.Drawing.Unit.Cm(5.900199890136719D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox2.Style.Font.Bold = true;
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "Domicilio:";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D), Telerik.Reporting.Drawing.Unit.Cm(6.400400638580322D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "Marca:";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.800000190734863D), Telerik.Reporting.Drawing.Unit.Cm(6.406851291656494D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999996423721313D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "Modelo:";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.2001001238822937D), Telerik.Reporting.Drawing.Unit.Cm(6.900600910186768D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "Color:";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.800000190734863D), Telerik.Reporting.Drawing.Unit.Cm(6.9070515632629395D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999996423721313D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "Placas:";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.2001001238822937D), Telerik.Reporting.Drawing.Unit.Cm(7.400801181793213D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "Motor:";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.2001001238822937D), Telerik.Reporting.Drawing.Unit.Cm(7.901001453399658D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "Tipo:";
            // 
            // htmlInicio
            // 
            this.htmlInicio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.6002001762390137D), Telerik.Reporting.Drawing.Unit.Cm(4.306049823760986D));
            this.htmlInicio.Name = "htmlInicio";
            this.htmlInicio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlInicio.Style.Font.Bold = false;
            this.htmlInicio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlInicio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlInicio.Value = "";
            // 
            // htmlDomicilio
            // 
            this.htmlDomicilio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(5.906650543212891D));
            this.htmlDomicilio.Name = "htmlDomicilio";
            this.htmlDomicilio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.014545440673828D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDomicilio.Style.Font.Bold = false;
            this.htmlDomicilio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlDomicilio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDomicilio.Value = "";
            // 
            // htmlMarca
            // 
            this.htmlMarca.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(6.406851291656494D));
            this.htmlMarca.Name = "htmlMarca";
            this.htmlMarca.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlMarca.Style.Font.Bold = false;
            this.htmlMarca.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlMarca.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlMarca.Value = "";
            // 
            // htmlModelo
            // 
            this.htmlModelo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.299999713897705D), Telerik.Reporting.Drawing.Unit.Cm(6.406851291656494D));
            this.htmlModelo.Name = "htmlModelo";
            this.htmlModelo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlModelo.Style.Font.Bold = false;
            this.htmlModelo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlModelo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlModelo.Value = "";
            // 
            // htmlColor
            // 
            this.htmlColor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(6.9070515632629395D));
            this.htmlColor.Name = "htmlColor";
            this.htmlColor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4995996952056885D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlColor.Style.Font.Bold = false;
            this.htmlColor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlColor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlColor.Value = "";
            // 
            // htmlPlacas
            // 
            this.htmlPlacas.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.299999713897705D), Telerik.Reporting.Drawing.Unit.Cm(6.9070515632629395D));
            this.htmlPlacas.Name = "htmlPlacas";
            this.htmlPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.500000238418579D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlPlacas.Style.Font.Bold = false;
            this.htmlPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlPlacas.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPlacas.Value = "";
            // 
            // htmlMotor
            // 
            this.htmlMotor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(7.407251834869385D));
            this.htmlMotor.Name = "htmlMotor";
            this.htmlMotor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.50040054321289D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlMotor.Style.Font.Bold = false;
            this.htmlMotor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlMotor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlMotor.Value = "";
            // 
            // htmlTipo
            // 
            this.htmlTipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(7.907452583312988D));
            this.htmlTipo.Name = "htmlTipo";
            this.htmlTipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.50040054321289D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTipo.Style.Font.Bold = false;
            this.htmlTipo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTipo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTipo.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(0.27320602536201477D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.300000190734863D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "QUE HACER EN CASO DE ACCIDENTE:";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(0.800000011920929D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.200001239776611D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox14.Style.Font.Bold = false;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "1.- Llámenos inmediatamente a los Tels.";
            // 
            // htmlTelefonosLlamar
            // 
            this.htmlTelefonosLlamar.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(18.40019989013672D), Telerik.Reporting.Drawing.Unit.Cm(0.8000001907348633D));
            this.htmlTelefonosLlamar.Name = "htmlTelefonosLlamar";
            this.htmlTelefonosLlamar.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.599696159362793D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTelefonosLlamar.Style.Font.Bold = true;
            this.htmlTelefonosLlamar.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTelefonosLlamar.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTelefonosLlamar.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTelefonosLlamar.Value = "";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.59999942779541D), Telerik.Reporting.Drawing.Unit.Cm(1.200200080871582D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.000001907348633D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox15.Style.Font.Bold = false;
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "(Las 24 Horas) y proporcionenos el lugar exacto del accidente.";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(1.6004000902175903D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox16.Style.Font.Bold = false;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "2.- Llamar inmediatamente al Perito de Tránsito, en caso de ser necesario.";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199997901916504D), Telerik.Reporting.Drawing.Unit.Cm(2.0006000995635986D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox17.Style.Font.Bold = false;
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "3.- Obtenga información de la otra persona involucrada: Nombre, Dirección, Teléfono.";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.59999942779541D), Telerik.Reporting.Drawing.Unit.Cm(2.4008004665374756D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.800002098083496D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox18.Style.Font.Bold = false;
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "Descripción del Automóvil: Marca, Modelo, Placas.";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199997901916504D), Telerik.Reporting.Drawing.Unit.Cm(2.8010005950927734D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox19.Style.Font.Bold = false;
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox19.Value = "4.- Si hay heridos, bríndeles ayuda inmediatamente.";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199997901916504D), Telerik.Reporting.Drawing.Unit.Cm(3.2012007236480713D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox20.Style.Font.Bold = false;
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox20.Value = "5.- Obtenga información de testigos que precensiaron el accidente.";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(3.60140061378479D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox21.Style.Font.Bold = false;
            this.htmlTextBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "6.- No haga arreglos de ningún tipo hasta que llegue nuestro representante.";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(4.001600742340088D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox22.Style.Font.Bold = false;
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox22.Value = "7.- Si es trasladado a alguna delegación, favor de llamarnos nuevamente.";
            // 
            // htmlTextBox23
            // 
            this.htmlTextBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(4.599999904632568D));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.9000007510185242D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox23.Style.Font.Bold = true;
            this.htmlTextBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox23.Value = "Nota:";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(5.0002007484436035D));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox24.Style.Font.Bold = false;
            this.htmlTextBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "Es un requisito y parte condicional del contrato de servicios, el informar a la compañía";
            // 
            // htmlTextBox25
            // 
            this.htmlTextBox25.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(5.400400638580322D));
            this.htmlTextBox25.Name = "htmlTextBox25";
            this.htmlTextBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox25.Style.Font.Bold = false;
            this.htmlTextBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox25.Value = "inmediatamente cuando ocurre cualquier Siniestro. En caso de NO reportar el accidente";
            // 
            // htmlTextBox26
            // 
            this.htmlTextBox26.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(5.800600528717041D));
            this.htmlTextBox26.Name = "htmlTextBox26";
            this.htmlTextBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox26.Style.Font.Bold = false;
            this.htmlTextBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox26.Value = "oportunamente, la compañía pudiera declinar o rechazar los servicios.";
            // 
            // htmlTextBox27
            // 
            this.htmlTextBox27.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199999809265137D), Telerik.Reporting.Drawing.Unit.Cm(6.500000476837158D));
            this.htmlTextBox27.Name = "htmlTextBox27";
            this.htmlTextBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox27.Style.Font.Bold = true;
            this.htmlTextBox27.Style.Font.Italic = true;
            this.htmlTextBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox27.Value = "No se arriesgue, reporte cualquier accidente en el que se vea involucrado y denos";
            // 
            // htmlTextBox28
            // 
            this.htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199997901916504D), Telerik.Reporting.Drawing.Unit.Cm(6.900200366973877D));
            this.htmlTextBox28.Name = "htmlTextBox28";
            this.htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox28.Style.Font.Bold = true;
            this.htmlTextBox28.Style.Font.Italic = true;
            this.htmlTextBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox28.Value = "la oportunidad de asesorarle y servirle como se merece.";
            // 
            // htmlTextBox29
            // 
            this.htmlTextBox29.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.199997901916504D), Telerik.Reporting.Drawing.Unit.Cm(7.300400257110596D));
            this.htmlTextBox29.Name = "htmlTextBox29";
            this.htmlTextBox29.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox29.Style.Font.Bold = true;
            this.htmlTextBox29.Style.Font.Italic = true;
            this.htmlTextBox29.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox29.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox29.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox29.Value = "Gracias !";
            // 
            // ReporteTarjetaPlanMultiplePROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReporteTarjetaPlanMultiple";
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins.Bottom = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Left = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Right = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Top = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(25D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlDireccionEmpresa;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlRFCEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTelefonoEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlNombreCliente;
        private Telerik.Reporting.HtmlTextBox htmlNumeroContrato;
        private Telerik.Reporting.HtmlTextBox htmlVencimiento;
        private Telerik.Reporting.HtmlTextBox htmlNombreEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.Shape shape1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlInicio;
        private Telerik.Reporting.HtmlTextBox htmlDomicilio;
        private Telerik.Reporting.HtmlTextBox htmlMarca;
        private Telerik.Reporting.HtmlTextBox htmlModelo;
        private Telerik.Reporting.HtmlTextBox htmlColor;
        private Telerik.Reporting.HtmlTextBox htmlPlacas;
        private Telerik.Reporting.HtmlTextBox htmlMotor;
        private Telerik.Reporting.HtmlTextBox htmlTipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTelefonosLlamar;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox29;
    }
}
