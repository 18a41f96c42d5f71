namespace ZalviVan
{
    public partial class ReporteCfdiFacturaNormalCP
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.htmlFecha = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.txtEmail = new Telerik.Reporting.TextBox();
            this.txtTelefono = new Telerik.Reporting.TextBox();
            this.txtRFCEmpresa = new Telerik.Reporting.TextBox();
            this.txtRazonSocial = new Telerik.Reporting.TextBox();
            this.txtNombreEmpresa = new Telerik.Reporting.TextBox();
            this.htmlVencimientoLeyenda = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaVencimiento = new Telerik.Reporting.HtmlTextBox();
            this.txtRegimenFiscal = new Telerik.Reporting.TextBox();
            this.txtLugarExpedicion = new Telerik.Reporting.TextBox();
            this.txtEmisor = new Telerik.Reporting.TextBox();
            this.txtReceptor = new Telerik.Reporting.TextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.tbConceptos = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.odsConcepto = new Telerik.Reporting.ObjectDataSource();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlTextBox39 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlImporte = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCantidadLetra = new Telerik.Reporting.HtmlTextBox();
            this.textBox43 = new Telerik.Reporting.TextBox();
            this.txtSelloCfdi = new Telerik.Reporting.TextBox();
            this.textBox44 = new Telerik.Reporting.TextBox();
            this.txtSelloSat = new Telerik.Reporting.TextBox();
            this.textBox45 = new Telerik.Reporting.TextBox();
            this.txtCadenaOriginal = new Telerik.Reporting.TextBox();
            this.txtFormaDePago = new Telerik.Reporting.TextBox();
            this.txtCertificados = new Telerik.Reporting.TextBox();
            this.txtFechaEmisionCertificacion = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.pbCBB = new Telerik.Reporting.PictureBox();
            this.htmlTextBox42 = new Telerik.Reporting.HtmlTextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.txtFolioFiscal = new Telerik.Reporting.TextBox();
            this.txtMetodoDePago = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.txtCondiciones = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.txtUsoCfdi = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.txtReferencia = new Telerik.Reporting.TextBox();
            this.txtLabelIva = new Telerik.Reporting.TextBox();
            this.txtIva = new Telerik.Reporting.TextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.txtMoneda = new Telerik.Reporting.TextBox();
            this.htmlTotalLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDescuento = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
            this.tbRelacionados = new Telerik.Reporting.Table();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.odsRelacionados = new Telerik.Reporting.ObjectDataSource();
            this.htmlRelacionados = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlComentarios = new Telerik.Reporting.HtmlTextBox();
            this.txtComentarios = new Telerik.Reporting.TextBox();
            this.htmlTextBox90 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox89 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox88 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox87 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox86 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox85 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox84 = new Telerik.Reporting.HtmlTextBox();
            this.txtTrasladoInternacional = new Telerik.Reporting.TextBox();
            this.txtTotalDistancia = new Telerik.Reporting.TextBox();
            this.txtTotalPesoBrutoMercancias = new Telerik.Reporting.TextBox();
            this.txtNumeroMercancias = new Telerik.Reporting.TextBox();
            this.txtCargoPorTasacion = new Telerik.Reporting.TextBox();
            this.htmlTextBox83 = new Telerik.Reporting.HtmlTextBox();
            this.txtIdCcp = new Telerik.Reporting.TextBox();
            this.txtPermisoSct = new Telerik.Reporting.TextBox();
            this.txtNumPermisoSct = new Telerik.Reporting.TextBox();
            this.tbOrigen = new Telerik.Reporting.Table();
            this.textBox66 = new Telerik.Reporting.TextBox();
            this.textBox67 = new Telerik.Reporting.TextBox();
            this.textBox68 = new Telerik.Reporting.TextBox();
            this.odsOrigen = new Telerik.Reporting.ObjectDataSource();
            this.htmlTextBox82 = new Telerik.Reporting.HtmlTextBox();
            this.tbDestino = new Telerik.Reporting.Table();
            this.textBox63 = new Telerik.Reporting.TextBox();
            this.textBox64 = new Telerik.Reporting.TextBox();
            this.textBox65 = new Telerik.Reporting.TextBox();
            this.odsDestino = new Telerik.Reporting.ObjectDataSource();
            this.htmlTextBox81 = new Telerik.Reporting.HtmlTextBox();
            this.tbUbicacionOrigen = new Telerik.Reporting.Table();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.textBox54 = new Telerik.Reporting.TextBox();
            this.textBox55 = new Telerik.Reporting.TextBox();
            this.textBox56 = new Telerik.Reporting.TextBox();
            this.textBox57 = new Telerik.Reporting.TextBox();
            this.textBox58 = new Telerik.Reporting.TextBox();
            this.textBox59 = new Telerik.Reporting.TextBox();
            this.textBox60 = new Telerik.Reporting.TextBox();
            this.textBox61 = new Telerik.Reporting.TextBox();
            this.textBox62 = new Telerik.Reporting.TextBox();
            this.htmlTextBox80 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox79 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox78 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox77 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox27 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox29 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox31 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox32 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox33 = new Telerik.Reporting.HtmlTextBox();
            this.tbUbicacionDestino = new Telerik.Reporting.Table();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.htmlTextBox44 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox43 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox26 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox41 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox40 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox25 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox38 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox37 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox36 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox34 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox45 = new Telerik.Reporting.HtmlTextBox();
            this.txtConfiguracionV = new Telerik.Reporting.TextBox();
            this.htmlTextBox46 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox47 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox48 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox49 = new Telerik.Reporting.HtmlTextBox();
            this.txtPlacasV = new Telerik.Reporting.TextBox();
            this.txtAnioV = new Telerik.Reporting.TextBox();
            this.txtPesoV = new Telerik.Reporting.TextBox();
            this.htmlTextBox54 = new Telerik.Reporting.HtmlTextBox();
            this.txtSubtipoR = new Telerik.Reporting.TextBox();
            this.htmlTextBox53 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox52 = new Telerik.Reporting.HtmlTextBox();
            this.txtPlacasR = new Telerik.Reporting.TextBox();
            this.htmlTextBox55 = new Telerik.Reporting.HtmlTextBox();
            this.txtNombreAseguradora = new Telerik.Reporting.TextBox();
            this.htmlTextBox50 = new Telerik.Reporting.HtmlTextBox();
            this.txtPrimaSeguro = new Telerik.Reporting.TextBox();
            this.tbFigurasTransporte = new Telerik.Reporting.Table();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.odsFigurasTransporte = new Telerik.Reporting.ObjectDataSource();
            this.htmlTextBox51 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox56 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox57 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox58 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox59 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox64 = new Telerik.Reporting.HtmlTextBox();
            this.tbFigurasTransporteDomicilios = new Telerik.Reporting.Table();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.textBox40 = new Telerik.Reporting.TextBox();
            this.textBox41 = new Telerik.Reporting.TextBox();
            this.textBox42 = new Telerik.Reporting.TextBox();
            this.textBox46 = new Telerik.Reporting.TextBox();
            this.textBox47 = new Telerik.Reporting.TextBox();
            this.textBox48 = new Telerik.Reporting.TextBox();
            this.textBox49 = new Telerik.Reporting.TextBox();
            this.textBox50 = new Telerik.Reporting.TextBox();
            this.htmlTextBox70 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox69 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox68 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox67 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox66 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox65 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox63 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox62 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox61 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox60 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox71 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox72 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox73 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox76 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox75 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox74 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox23 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.tbMercancias = new Telerik.Reporting.Table();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox53 = new Telerik.Reporting.TextBox();
            this.odsMercancias = new Telerik.Reporting.ObjectDataSource();
            this.textBox51 = new Telerik.Reporting.TextBox();
            this.textBox52 = new Telerik.Reporting.TextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox69 = new Telerik.Reporting.TextBox();
            this.textBox70 = new Telerik.Reporting.TextBox();
            this.htmlTextBox92 = new Telerik.Reporting.HtmlTextBox();
            this.txtEntradaSalida = new Telerik.Reporting.TextBox();
            this.htmlTextBox91 = new Telerik.Reporting.HtmlTextBox();
            this.txtPaisOrigenDestino = new Telerik.Reporting.TextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.txtViaEntradaSalida = new Telerik.Reporting.TextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.txtRegimenAduanero = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.1D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlFecha,
            this.htmlTextBox2,
            this.htmlFolio,
            this.htmlTextBox1,
            this.pictureBox1,
            this.txtEmail,
            this.txtTelefono,
            this.txtRFCEmpresa,
            this.txtRazonSocial,
            this.txtNombreEmpresa,
            this.htmlVencimientoLeyenda,
            this.htmlFechaVencimiento,
            this.txtRegimenFiscal,
            this.txtLugarExpedicion});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.407D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFecha.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFecha.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFecha.Value = "";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.006D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FECHA";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(0.506D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFolio.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFolio.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFolio.Style.Color = System.Drawing.Color.Black;
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFolio.Value = "";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(0.006D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "FACTURA v4.0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(1.801D));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtEmail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtEmail.Value = "";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(1.401D));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTelefono.Value = "";
            // 
            // txtRFCEmpresa
            // 
            this.txtRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.txtRFCEmpresa.Name = "txtRFCEmpresa";
            this.txtRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRFCEmpresa.Value = "";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRazonSocial.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtRazonSocial.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRazonSocial.Value = "";
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtNombreEmpresa.Style.Font.Bold = true;
            this.txtNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txtNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNombreEmpresa.Value = "";
            // 
            // htmlVencimientoLeyenda
            // 
            this.htmlVencimientoLeyenda.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.907D));
            this.htmlVencimientoLeyenda.Name = "htmlVencimientoLeyenda";
            this.htmlVencimientoLeyenda.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlVencimientoLeyenda.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlVencimientoLeyenda.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlVencimientoLeyenda.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlVencimientoLeyenda.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlVencimientoLeyenda.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlVencimientoLeyenda.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlVencimientoLeyenda.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlVencimientoLeyenda.Value = "VENCIMIENTO CREDITO";
            // 
            // htmlFechaVencimiento
            // 
            this.htmlFechaVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.701D), Telerik.Reporting.Drawing.Unit.Cm(2.307D));
            this.htmlFechaVencimiento.Name = "htmlFechaVencimiento";
            this.htmlFechaVencimiento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFechaVencimiento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVencimiento.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVencimiento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVencimiento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVencimiento.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVencimiento.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVencimiento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlFechaVencimiento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFechaVencimiento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaVencimiento.Value = "";
            // 
            // txtRegimenFiscal
            // 
            this.txtRegimenFiscal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(2.201D));
            this.txtRegimenFiscal.Name = "txtRegimenFiscal";
            this.txtRegimenFiscal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtRegimenFiscal.Style.Font.Bold = false;
            this.txtRegimenFiscal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtRegimenFiscal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtRegimenFiscal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRegimenFiscal.Value = "";
            // 
            // txtLugarExpedicion
            // 
            this.txtLugarExpedicion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(2.601D));
            this.txtLugarExpedicion.Name = "txtLugarExpedicion";
            this.txtLugarExpedicion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtLugarExpedicion.Style.Font.Bold = false;
            this.txtLugarExpedicion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtLugarExpedicion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtLugarExpedicion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLugarExpedicion.Value = "";
            // 
            // txtEmisor
            // 
            this.txtEmisor.CanShrink = true;
            this.txtEmisor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmisor.Name = "txtEmisor";
            this.txtEmisor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmisor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmisor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmisor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEmisor.Value = "";
            // 
            // txtReceptor
            // 
            this.txtReceptor.CanShrink = true;
            this.txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.301D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtReceptor.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CANTIDAD";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.01D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.51D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "UNITARIO";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.01D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "IMPORTE";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.51D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "UNIDAD";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.01D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "CLAVE";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.51D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "CODIGO";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(24.2D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.tbConceptos,
            this.panel1,
            this.txtEmisor,
            this.txtReceptor,
            this.htmlTextBox9,
            this.htmlTextBox8,
            this.htmlTextBox7,
            this.htmlTextBox4,
            this.htmlTextBox3,
            this.htmlTextBox10,
            this.htmlTextBox11,
            this.tbRelacionados,
            this.htmlRelacionados,
            this.htmlTextBox14,
            this.htmlComentarios,
            this.txtComentarios,
            this.htmlTextBox90,
            this.htmlTextBox89,
            this.htmlTextBox88,
            this.htmlTextBox87,
            this.htmlTextBox86,
            this.htmlTextBox85,
            this.htmlTextBox84,
            this.txtTrasladoInternacional,
            this.txtTotalDistancia,
            this.txtTotalPesoBrutoMercancias,
            this.txtNumeroMercancias,
            this.txtCargoPorTasacion,
            this.htmlTextBox83,
            this.txtIdCcp,
            this.txtPermisoSct,
            this.txtNumPermisoSct,
            this.tbOrigen,
            this.htmlTextBox82,
            this.tbDestino,
            this.htmlTextBox81,
            this.tbUbicacionOrigen,
            this.htmlTextBox80,
            this.htmlTextBox79,
            this.htmlTextBox78,
            this.htmlTextBox77,
            this.htmlTextBox27,
            this.htmlTextBox28,
            this.htmlTextBox29,
            this.htmlTextBox30,
            this.htmlTextBox31,
            this.htmlTextBox32,
            this.htmlTextBox33,
            this.tbUbicacionDestino,
            this.htmlTextBox44,
            this.htmlTextBox43,
            this.htmlTextBox26,
            this.htmlTextBox41,
            this.htmlTextBox40,
            this.htmlTextBox25,
            this.htmlTextBox38,
            this.htmlTextBox37,
            this.htmlTextBox36,
            this.htmlTextBox35,
            this.htmlTextBox34,
            this.htmlTextBox45,
            this.txtConfiguracionV,
            this.htmlTextBox46,
            this.htmlTextBox47,
            this.htmlTextBox48,
            this.htmlTextBox49,
            this.txtPlacasV,
            this.txtAnioV,
            this.txtPesoV,
            this.htmlTextBox54,
            this.txtSubtipoR,
            this.htmlTextBox53,
            this.htmlTextBox52,
            this.txtPlacasR,
            this.htmlTextBox55,
            this.txtNombreAseguradora,
            this.htmlTextBox50,
            this.txtPrimaSeguro,
            this.tbFigurasTransporte,
            this.htmlTextBox51,
            this.htmlTextBox56,
            this.htmlTextBox57,
            this.htmlTextBox58,
            this.htmlTextBox59,
            this.htmlTextBox64,
            this.tbFigurasTransporteDomicilios,
            this.htmlTextBox70,
            this.htmlTextBox69,
            this.htmlTextBox68,
            this.htmlTextBox67,
            this.htmlTextBox66,
            this.htmlTextBox65,
            this.htmlTextBox63,
            this.htmlTextBox62,
            this.htmlTextBox61,
            this.htmlTextBox60,
            this.htmlTextBox71,
            this.htmlTextBox72,
            this.htmlTextBox73,
            this.htmlTextBox76,
            this.htmlTextBox75,
            this.htmlTextBox74,
            this.htmlTextBox23,
            this.htmlTextBox22,
            this.htmlTextBox21,
            this.htmlTextBox20,
            this.htmlTextBox19,
            this.tbMercancias,
            this.textBox51,
            this.textBox52,
            this.htmlTextBox18,
            this.htmlTextBox16,
            this.textBox17,
            this.textBox69,
            this.textBox70,
            this.htmlTextBox92,
            this.txtEntradaSalida,
            this.htmlTextBox91,
            this.txtPaisOrigenDestino,
            this.htmlTextBox6,
            this.txtViaEntradaSalida,
            this.htmlTextBox5,
            this.txtRegimenAduanero});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // tbConceptos
            // 
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(5.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbConceptos.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.9D)));
            this.tbConceptos.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.tbConceptos.Body.SetCellContent(0, 0, this.textBox4);
            this.tbConceptos.Body.SetCellContent(0, 4, this.textBox1);
            this.tbConceptos.Body.SetCellContent(0, 5, this.textBox2);
            this.tbConceptos.Body.SetCellContent(0, 6, this.textBox3);
            this.tbConceptos.Body.SetCellContent(0, 1, this.textBox5);
            this.tbConceptos.Body.SetCellContent(0, 2, this.textBox14);
            this.tbConceptos.Body.SetCellContent(0, 3, this.textBox15);
            this.tbConceptos.Body.SetCellContent(0, 7, this.textBox16);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
        #endregion
    }
}
