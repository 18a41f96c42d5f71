namespace Versatil
{
    partial class ReporteContratoPROT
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
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombre = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDomicilioParticular = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlColonia = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlReferencia = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreComercial = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRFC = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCiudad = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlEstado = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox29 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefono = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.txtDuracion = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.txtVigenciaDesde = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.txtVigenciaHasta = new Telerik.Reporting.TextBox();
            this.table2 = new Telerik.Reporting.Table();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.txtHonorariosAnuales = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.txtCobertura = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.txtTipoPago = new Telerik.Reporting.TextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCuantosPagos = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFormaDePago = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlanPersonalAutorizado = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.table3 = new Telerik.Reporting.Table();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.txtMarca = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.txtModelo = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.txtNumeroMotor = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.txtPlacas = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.txtUso = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.txtColor = new Telerik.Reporting.TextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTipoCarroceriaCapacidades = new Telerik.Reporting.HtmlTextBox();
            this.table6 = new Telerik.Reporting.Table();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.txtPasajeros = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.txtCapacidad = new Telerik.Reporting.TextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.txtMedida = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.txtConversiones = new Telerik.Reporting.TextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.table4 = new Telerik.Reporting.Table();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.txtClaseLicencia = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.txtNumeroLicencia = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.txtFechaExpedicion = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.txtEstadoLIcencia = new Telerik.Reporting.TextBox();
            this.table5 = new Telerik.Reporting.Table();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.txtCompaniaSeguros = new Telerik.Reporting.TextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.txtNumeroPoliza = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.txtNumeroPolizaUSA = new Telerik.Reporting.TextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRepresentante = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSolicitante = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.htmlEmpresaRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox23 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolioRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox25 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaInscripcion = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox26 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCoberturaRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox27 = new Telerik.Reporting.HtmlTextBox();
            this.htmlClaseRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlMarcaRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox31 = new Telerik.Reporting.HtmlTextBox();
            this.htmlColorRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox32 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroPlacasRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroLicenciaRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox36 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCapacidadRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox37 = new Telerik.Reporting.HtmlTextBox();
            this.htmlConversionRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox38 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRepresentanteRecibo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox39 = new Telerik.Reporting.HtmlTextBox();
            this.txtRecibidoRecibo = new Telerik.Reporting.TextBox();
            this.htmlTextBox40 = new Telerik.Reporting.HtmlTextBox();
            this.txtEfectivo = new Telerik.Reporting.TextBox();
            this.htmlTextBox42 = new Telerik.Reporting.HtmlTextBox();
            this.txtCheque = new Telerik.Reporting.TextBox();
            this.htmlTextBox44 = new Telerik.Reporting.HtmlTextBox();
            this.txtDocumentos = new Telerik.Reporting.TextBox();
            this.htmlTextBox46 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox48 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox50 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox51 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox56 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox57 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox58 = new Telerik.Reporting.HtmlTextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(2.6D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pbLogotipo,
            this.htmlEmpresa,
            this.htmlTextBox1,
            this.htmlFolio});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.pbLogotipo.MimeType = "";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = "";
            // 
            // htmlEmpresa
            // 
            this.htmlEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlEmpresa.Name = "htmlEmpresa";
            this.htmlEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.3D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlEmpresa.Value = "<b>{0}</b><br/>{1}<br/>{2}<br/>{3}";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.7D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Value = "<b>CONTRATO</b>";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.7D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFolio.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFolio.Value = "";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(25.0D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox2,
            this.htmlNombre,
            this.htmlTextBox3,
            this.htmlDomicilioParticular,
            this.htmlTextBox4,
            this.htmlColonia,
            this.htmlTextBox5,
            this.htmlReferencia,
            this.htmlTextBox6,
            this.htmlNombreComercial,
            this.htmlTextBox7,
            this.htmlRFC,
            this.htmlTextBox8,
            this.htmlCiudad,
            this.htmlTextBox9,
            this.htmlEstado,
            this.htmlTextBox29,
            this.htmlTelefono,
            this.htmlTextBox10,
            this.table1,
            this.table2,
            this.htmlTextBox20,
            this.htmlCuantosPagos,
            this.htmlTextBox30,
            this.htmlFormaDePago,
            this.htmlTextBox21,
            this.htmlPlanPersonalAutorizado,
            this.htmlTextBox11,
            this.table3,
            this.htmlTextBox22,
            this.htmlTipoCarroceriaCapacidades,
            this.table6,
            this.htmlTextBox12,
            this.table4,
            this.table5,
            this.htmlTextBox13,
            this.htmlTextBox14,
            this.htmlTextBox15,
            this.htmlTextBox16,
            this.htmlRepresentante,
            this.htmlTextBox17,
            this.htmlSolicitante,
            this.htmlTextBox18,
            this.htmlTextBox19,
            this.pictureBox1,
            this.htmlEmpresaRecibo,
            this.htmlTextBox23,
            this.htmlFolioRecibo,
            this.htmlTextBox24,
            this.htmlNombreRecibo,
            this.htmlTextBox25,
            this.htmlFechaInscripcion,
            this.htmlTextBox26,
            this.htmlCoberturaRecibo,
            this.htmlTextBox27,
            this.htmlClaseRecibo,
            this.htmlTextBox28,
            this.htmlMarcaRecibo,
            this.htmlTextBox31,
            this.htmlColorRecibo,
            this.htmlTextBox32,
            this.htmlNumeroPlacasRecibo,
            this.htmlTextBox35,
            this.htmlNumeroLicenciaRecibo,
            this.htmlTextBox36,
            this.htmlCapacidadRecibo,
            this.htmlTextBox37,
            this.htmlConversionRecibo,
            this.htmlTextBox38,
            this.htmlRepresentanteRecibo,
            this.htmlTextBox39,
            this.txtRecibidoRecibo,
            this.htmlTextBox40,
            this.txtEfectivo,
            this.htmlTextBox42,
            this.txtCheque,
            this.htmlTextBox44,
            this.txtDocumentos,
            this.htmlTextBox46,
            this.htmlTextBox48,
            this.htmlTextBox50,
            this.htmlTextBox51,
            this.htmlTextBox56,
            this.htmlTextBox57,
            this.htmlTextBox58});
            this.detail.Name = "detail";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox2.Value = "<b>NOMBRE:</b>";
            // 
            // htmlNombre
            // 
            this.htmlNombre.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlNombre.Name = "htmlNombre";
            this.htmlNombre.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlNombre.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlNombre.Value = "";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox3.Value = "<b>DOMICILIO:</b>";
            // 
            // htmlDomicilioParticular
            // 
            this.htmlDomicilioParticular.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.95D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlDomicilioParticular.Name = "htmlDomicilioParticular";
            this.htmlDomicilioParticular.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlDomicilioParticular.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlDomicilioParticular.Value = "";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox4.Value = "<b>COLONIA:</b>";
            // 
            // htmlColonia
            // 
            this.htmlColonia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlColonia.Name = "htmlColonia";
            this.htmlColonia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlColonia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlColonia.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox5.Value = "<b>REFERENCIA:</b>";
            // 
            // htmlReferencia
            // 
            this.htmlReferencia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.95D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlReferencia.Name = "htmlReferencia";
            this.htmlReferencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlReferencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlReferencia.Value = "";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox6.Value = "<b>NOMBRE COMERCIAL:</b>";
            // 
            // htmlNombreComercial
            // 
            this.htmlNombreComercial.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlNombreComercial.Name = "htmlNombreComercial";
            this.htmlNombreComercial.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlNombreComercial.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlNombreComercial.Value = "";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox7.Value = "<b>RFC:</b>";
            // 
            // htmlRFC
            // 
            this.htmlRFC.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.95D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlRFC.Name = "htmlRFC";
            this.htmlRFC.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlRFC.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlRFC.Value = "";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox8.Value = "<b>CIUDAD:</b>";
            // 
            // htmlCiudad
            // 
            this.htmlCiudad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlCiudad.Name = "htmlCiudad";
            this.htmlCiudad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlCiudad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlCiudad.Value = "";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox9.Value = "<b>ESTADO:</b>";
            // 
            // htmlEstado
            // 
            this.htmlEstado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.95D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlEstado.Name = "htmlEstado";
            this.htmlEstado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlEstado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlEstado.Value = "";
            // 
            // htmlTextBox29
            // 
            this.htmlTextBox29.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlTextBox29.Name = "htmlTextBox29";
            this.htmlTextBox29.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox29.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox29.Value = "<b>TELEFONO:</b>";
            // 
            // htmlTelefono
            // 
            this.htmlTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlTelefono.Name = "htmlTelefono";
            this.htmlTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTelefono.Value = "";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.1D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox10.Value = "<b>DATOS DEL CONTRATO</b>";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox1);
            this.table1.Body.SetCellContent(1, 0, this.txtDuracion);
            this.table1.Body.SetCellContent(0, 1, this.textBox2);
            this.table1.Body.SetCellContent(1, 1, this.txtVigenciaDesde);
            this.table1.Body.SetCellContent(0, 2, this.textBox5);
            this.table1.Body.SetCellContent(1, 2, this.txtVigenciaHasta);
            Telerik.Reporting.TableGroup table1Grupo0 = new Telerik.Reporting.TableGroup();
            table1Grupo0.Name = "table1Group0";
            this.table1.ColumnGroups.Add(table1Grupo0);
            Telerik.Reporting.TableGroup table1Grupo1 = new Telerik.Reporting.TableGroup();
            table1Grupo1.Name = "table1Group1";
            this.table1.ColumnGroups.Add(table1Grupo1);
            Telerik.Reporting.TableGroup table1Grupo2 = new Telerik.Reporting.TableGroup();
            table1Grupo2.Name = "table1Group2";
            this.table1.ColumnGroups.Add(table1Grupo2);
            Telerik.Reporting.TableGroup table1Encabezado = new Telerik.Reporting.TableGroup();
            table1Encabezado.Name = "table1HeaderGroup";
            this.table1.RowGroups.Add(table1Encabezado);
            Telerik.Reporting.TableGroup table1Detalle = new Telerik.Reporting.TableGroup();
            table1Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table1Detalle.Name = "table1DetailGroup";
            this.table1.RowGroups.Add(table1Detalle);
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox1,
            this.txtDuracion,
            this.textBox2,
            this.txtVigenciaDesde,
            this.textBox5,
            this.txtVigenciaHasta});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.75D));
            this.table1.Name = "table1";
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox1.Value = "DURACION";
            // 
            // txtDuracion
            // 
            this.txtDuracion.Name = "txtDuracion";
            this.txtDuracion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtDuracion.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtDuracion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtDuracion.Value = "";
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox2.Style.Font.Bold = true;
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox2.Value = "VIGENCIA DESDE";
            // 
            // txtVigenciaDesde
            // 
            this.txtVigenciaDesde.Name = "txtVigenciaDesde";
            this.txtVigenciaDesde.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtVigenciaDesde.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtVigenciaDesde.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtVigenciaDesde.Value = "";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox5.Style.Font.Bold = true;
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox5.Value = "VIGENCIA HASTA";
            // 
            // txtVigenciaHasta
            // 
            this.txtVigenciaHasta.Name = "txtVigenciaHasta";
            this.txtVigenciaHasta.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtVigenciaHasta.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtVigenciaHasta.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtVigenciaHasta.Value = "";
            // 
            // table2
            // 
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table2.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table2.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table2.Body.SetCellContent(0, 0, this.textBox9);
            this.table2.Body.SetCellContent(1, 0, this.txtHonorariosAnuales);
            this.table2.Body.SetCellContent(0, 1, this.textBox10);
            this.table2.Body.SetCellContent(1, 1, this.txtCobertura);
            this.table2.Body.SetCellContent(0, 2, this.textBox11);
            this.table2.Body.SetCellContent(1, 2, this.txtTipoPago);
            Telerik.Reporting.TableGroup table2Grupo0 = new Telerik.Reporting.TableGroup();
            table2Grupo0.Name = "table2Group0";
            this.table2.ColumnGroups.Add(table2Grupo0);
            Telerik.Reporting.TableGroup table2Grupo1 = new Telerik.Reporting.TableGroup();
            table2Grupo1.Name = "table2Group1";
            this.table2.ColumnGroups.Add(table2Grupo1);
            Telerik.Reporting.TableGroup table2Grupo2 = new Telerik.Reporting.TableGroup();
            table2Grupo2.Name = "table2Group2";
            this.table2.ColumnGroups.Add(table2Grupo2);
            Telerik.Reporting.TableGroup table2Encabezado = new Telerik.Reporting.TableGroup();
            table2Encabezado.Name = "table2HeaderGroup";
            this.table2.RowGroups.Add(table2Encabezado);
            Telerik.Reporting.TableGroup table2Detalle = new Telerik.Reporting.TableGroup();
            table2Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table2Detalle.Name = "table2DetailGroup";
            this.table2.RowGroups.Add(table2Detalle);
            this.table2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox9,
            this.txtHonorariosAnuales,
            this.textBox10,
            this.txtCobertura,
            this.textBox11,
            this.txtTipoPago});
            this.table2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.0D));
            this.table2.Name = "table2";
            this.table2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox9.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox9.Style.Font.Bold = true;
            this.textBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox9.Value = "HONORARIOS ANUALES";
            // 
            // txtHonorariosAnuales
            // 
            this.txtHonorariosAnuales.Name = "txtHonorariosAnuales";
            this.txtHonorariosAnuales.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtHonorariosAnuales.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtHonorariosAnuales.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtHonorariosAnuales.Value = "";
            // 
            // textBox10
            // 
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox10.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox10.Style.Font.Bold = true;
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox10.Value = "COBERTURA";
            // 
            // txtCobertura
            // 
            this.txtCobertura.Name = "txtCobertura";
            this.txtCobertura.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtCobertura.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtCobertura.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtCobertura.Value = "";
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox11.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox11.Value = "TIPO DE PAGO";
            // 
            // txtTipoPago
            // 
            this.txtTipoPago.Name = "txtTipoPago";
            this.txtTipoPago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtTipoPago.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtTipoPago.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtTipoPago.Value = "";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(6.25D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox20.Value = "<b>PAGOS:</b>";
            // 
            // htmlCuantosPagos
            // 
            this.htmlCuantosPagos.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(6.25D));
            this.htmlCuantosPagos.Name = "htmlCuantosPagos";
            this.htmlCuantosPagos.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlCuantosPagos.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlCuantosPagos.Value = "";
            // 
            // htmlTextBox30
            // 
            this.htmlTextBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(6.25D));
            this.htmlTextBox30.Name = "htmlTextBox30";
            this.htmlTextBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox30.Value = "<b>FORMA DE PAGO:</b>";
            // 
            // htmlFormaDePago
            // 
            this.htmlFormaDePago.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.95D), Telerik.Reporting.Drawing.Unit.Cm(6.25D));
            this.htmlFormaDePago.Name = "htmlFormaDePago";
            this.htmlFormaDePago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlFormaDePago.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlFormaDePago.Value = "";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(6.85D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox21.Value = "<b>PLAN PERSONAL AUTORIZADO:</b>";
            // 
            // htmlPlanPersonalAutorizado
            // 
            this.htmlPlanPersonalAutorizado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.2D), Telerik.Reporting.Drawing.Unit.Cm(6.85D));
            this.htmlPlanPersonalAutorizado.Name = "htmlPlanPersonalAutorizado";
            this.htmlPlanPersonalAutorizado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.3D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlPlanPersonalAutorizado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlPlanPersonalAutorizado.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(7.6D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox11.Value = "<b>DATOS DEL VEHICULO</b>";
            // 
            // table3
            // 
            this.table3.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3.9D)));
            this.table3.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3.9D)));
            this.table3.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3.9D)));
            this.table3.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3.9D)));
            this.table3.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.95D)));
            this.table3.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.95D)));
            this.table3.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table3.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table3.Body.SetCellContent(0, 0, this.textBox12);
            this.table3.Body.SetCellContent(1, 0, this.txtMarca);
            this.table3.Body.SetCellContent(0, 1, this.textBox18);
            this.table3.Body.SetCellContent(1, 1, this.txtModelo);
            this.table3.Body.SetCellContent(0, 2, this.textBox13);
            this.table3.Body.SetCellContent(1, 2, this.txtNumeroMotor);
            this.table3.Body.SetCellContent(0, 3, this.textBox14);
            this.table3.Body.SetCellContent(1, 3, this.txtPlacas);
            this.table3.Body.SetCellContent(0, 4, this.textBox15);
            this.table3.Body.SetCellContent(1, 4, this.txtUso);
            this.table3.Body.SetCellContent(0, 5, this.textBox16);
            this.table3.Body.SetCellContent(1, 5, this.txtColor);
            Telerik.Reporting.TableGroup table3Grupo0 = new Telerik.Reporting.TableGroup();
            table3Grupo0.Name = "table3Group0";
            this.table3.ColumnGroups.Add(table3Grupo0);
            Telerik.Reporting.TableGroup table3Grupo1 = new Telerik.Reporting.TableGroup();
            table3Grupo1.Name = "table3Group1";
            this.table3.ColumnGroups.Add(table3Grupo1);
            Telerik.Reporting.TableGroup table3Grupo2 = new Telerik.Reporting.TableGroup();
            table3Grupo2.Name = "table3Group2";
            this.table3.ColumnGroups.Add(table3Grupo2);
            Telerik.Reporting.TableGroup table3Grupo3 = new Telerik.Reporting.TableGroup();
            table3Grupo3.Name = "table3Group3";
            this.table3.ColumnGroups.Add(table3Grupo3);
            Telerik.Reporting.TableGroup table3Grupo4 = new Telerik.Reporting.TableGroup();
            table3Grupo4.Name = "table3Group4";
            this.table3.ColumnGroups.Add(table3Grupo4);
            Telerik.Reporting.TableGroup table3Grupo5 = new Telerik.Reporting.TableGroup();
            table3Grupo5.Name = "table3Group5";
            this.table3.ColumnGroups.Add(table3Grupo5);
            Telerik.Reporting.TableGroup table3Encabezado = new Telerik.Reporting.TableGroup();
            table3Encabezado.Name = "table3HeaderGroup";
            this.table3.RowGroups.Add(table3Encabezado);
            Telerik.Reporting.TableGroup table3Detalle = new Telerik.Reporting.TableGroup();
            table3Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table3Detalle.Name = "table3DetailGroup";
            this.table3.RowGroups.Add(table3Detalle);
            this.table3.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox12,
            this.txtMarca,
            this.textBox18,
            this.txtModelo,
            this.textBox13,
            this.txtNumeroMotor,
            this.textBox14,
            this.txtPlacas,
            this.textBox15,
            this.txtUso,
            this.textBox16,
            this.txtColor});
            this.table3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(8.25D));
            this.table3.Name = "table3";
            this.table3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox12
            // 
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox12.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox12.Style.Font.Bold = true;
            this.textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox12.Value = "MARCA";
            // 
            // txtMarca
            // 
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtMarca.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtMarca.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtMarca.Value = "";
            // 
            // textBox18
            // 
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox18.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox18.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox18.Value = "MODELO";
            // 
            // txtModelo
            // 
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtModelo.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtModelo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtModelo.Value = "";
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox13.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox13.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox13.Value = "MOTOR";
            // 
            // txtNumeroMotor
            // 
            this.txtNumeroMotor.Name = "txtNumeroMotor";
            this.txtNumeroMotor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtNumeroMotor.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtNumeroMotor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtNumeroMotor.Value = "";
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox14.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox14.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox14.Style.Font.Bold = true;
            this.textBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox14.Value = "PLACAS";
            // 
            // txtPlacas
            // 
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.9D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtPlacas.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtPlacas.Value = "";
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.95D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox15.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox15.Style.Font.Bold = true;
            this.textBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox15.Value = "USO";
            // 
            // txtUso
            // 
            this.txtUso.Name = "txtUso";
            this.txtUso.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.95D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtUso.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtUso.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtUso.Value = "";
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.95D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox16.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox16.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox16.Style.Font.Bold = true;
            this.textBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox16.Value = "COLOR";
            // 
            // txtColor
            // 
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.95D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtColor.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtColor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtColor.Value = "";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(9.5D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox22.Value = "<b>TIPO, CARROCERIA, CAPACIDADES:</b>";
            // 
            // htmlTipoCarroceriaCapacidades
            // 
            this.htmlTipoCarroceriaCapacidades.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.2D), Telerik.Reporting.Drawing.Unit.Cm(9.5D));
            this.htmlTipoCarroceriaCapacidades.Name = "htmlTipoCarroceriaCapacidades";
            this.htmlTipoCarroceriaCapacidades.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.3D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTipoCarroceriaCapacidades.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTipoCarroceriaCapacidades.Value = "";
            // 
            // table6
            // 
            this.table6.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table6.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table6.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table6.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table6.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table6.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table6.Body.SetCellContent(0, 0, this.textBox25);
            this.table6.Body.SetCellContent(1, 0, this.txtPasajeros);
            this.table6.Body.SetCellContent(0, 1, this.textBox26);
            this.table6.Body.SetCellContent(1, 1, this.txtCapacidad);
            this.table6.Body.SetCellContent(0, 2, this.textBox27);
            this.table6.Body.SetCellContent(1, 2, this.txtMedida);
            this.table6.Body.SetCellContent(0, 3, this.textBox28);
            this.table6.Body.SetCellContent(1, 3, this.txtConversiones);
            Telerik.Reporting.TableGroup table6Grupo0 = new Telerik.Reporting.TableGroup();
            table6Grupo0.Name = "table6Group0";
            this.table6.ColumnGroups.Add(table6Grupo0);
            Telerik.Reporting.TableGroup table6Grupo1 = new Telerik.Reporting.TableGroup();
            table6Grupo1.Name = "table6Group1";
            this.table6.ColumnGroups.Add(table6Grupo1);
            Telerik.Reporting.TableGroup table6Grupo2 = new Telerik.Reporting.TableGroup();
            table6Grupo2.Name = "table6Group2";
            this.table6.ColumnGroups.Add(table6Grupo2);
            Telerik.Reporting.TableGroup table6Grupo3 = new Telerik.Reporting.TableGroup();
            table6Grupo3.Name = "table6Group3";
            this.table6.ColumnGroups.Add(table6Grupo3);
            Telerik.Reporting.TableGroup table6Encabezado = new Telerik.Reporting.TableGroup();
            table6Encabezado.Name = "table6HeaderGroup";
            this.table6.RowGroups.Add(table6Encabezado);
            Telerik.Reporting.TableGroup table6Detalle = new Telerik.Reporting.TableGroup();
            table6Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table6Detalle.Name = "table6DetailGroup";
            this.table6.RowGroups.Add(table6Detalle);
            this.table6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox25,
            this.txtPasajeros,
            this.textBox26,
            this.txtCapacidad,
            this.textBox27,
            this.txtMedida,
            this.textBox28,
            this.txtConversiones});
            this.table6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(10.149999999999999D));
            this.table6.Name = "table6";
            this.table6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox25.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox25.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox25.Style.Font.Bold = true;
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox25.Value = "PASAJEROS";
            // 
            // txtPasajeros
            // 
            this.txtPasajeros.Name = "txtPasajeros";
            this.txtPasajeros.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtPasajeros.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPasajeros.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtPasajeros.Value = "";
            // 
            // textBox26
            // 
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox26.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox26.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox26.Style.Font.Bold = true;
            this.textBox26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox26.Value = "CAPACIDAD";
            // 
            // txtCapacidad
            // 
            this.txtCapacidad.Name = "txtCapacidad";
            this.txtCapacidad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtCapacidad.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtCapacidad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtCapacidad.Value = "";
            // 
            // textBox27
            // 
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox27.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox27.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox27.Style.Font.Bold = true;
            this.textBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox27.Value = "UNIDAD DE MEDIDA";
            // 
            // txtMedida
            // 
            this.txtMedida.Name = "txtMedida";
            this.txtMedida.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtMedida.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtMedida.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtMedida.Value = "";
            // 
            // textBox28
            // 
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox28.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox28.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox28.Style.Font.Bold = true;
            this.textBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox28.Value = "CONVERSIONES";
            // 
            // txtConversiones
            // 
            this.txtConversiones.Name = "txtConversiones";
            this.txtConversiones.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtConversiones.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtConversiones.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtConversiones.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(11.4D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9.0D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox12.Value = "<b>LICENCIA Y SEGUROS</b>";
            // 
            // table4
            // 
            this.table4.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table4.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table4.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table4.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.875D)));
            this.table4.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table4.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table4.Body.SetCellContent(0, 0, this.textBox3);
            this.table4.Body.SetCellContent(1, 0, this.txtClaseLicencia);
            this.table4.Body.SetCellContent(0, 1, this.textBox4);
            this.table4.Body.SetCellContent(1, 1, this.txtNumeroLicencia);
            this.table4.Body.SetCellContent(0, 2, this.textBox6);
            this.table4.Body.SetCellContent(1, 2, this.txtFechaExpedicion);
            this.table4.Body.SetCellContent(0, 3, this.textBox20);
            this.table4.Body.SetCellContent(1, 3, this.txtEstadoLIcencia);
            Telerik.Reporting.TableGroup table4Grupo0 = new Telerik.Reporting.TableGroup();
            table4Grupo0.Name = "table4Group0";
            this.table4.ColumnGroups.Add(table4Grupo0);
            Telerik.Reporting.TableGroup table4Grupo1 = new Telerik.Reporting.TableGroup();
            table4Grupo1.Name = "table4Group1";
            this.table4.ColumnGroups.Add(table4Grupo1);
            Telerik.Reporting.TableGroup table4Grupo2 = new Telerik.Reporting.TableGroup();
            table4Grupo2.Name = "table4Group2";
            this.table4.ColumnGroups.Add(table4Grupo2);
            Telerik.Reporting.TableGroup table4Grupo3 = new Telerik.Reporting.TableGroup();
            table4Grupo3.Name = "table4Group3";
            this.table4.ColumnGroups.Add(table4Grupo3);
            Telerik.Reporting.TableGroup table4Encabezado = new Telerik.Reporting.TableGroup();
            table4Encabezado.Name = "table4HeaderGroup";
            this.table4.RowGroups.Add(table4Encabezado);
            Telerik.Reporting.TableGroup table4Detalle = new Telerik.Reporting.TableGroup();
            table4Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table4Detalle.Name = "table4DetailGroup";
            this.table4.RowGroups.Add(table4Detalle);
            this.table4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox3,
            this.txtClaseLicencia,
            this.textBox4,
            this.txtNumeroLicencia,
            this.textBox6,
            this.txtFechaExpedicion,
            this.textBox20,
            this.txtEstadoLIcencia});
            this.table4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(12.05D));
            this.table4.Name = "table4";
            this.table4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox3.Style.Font.Bold = true;
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox3.Value = "CLASE";
            // 
            // txtClaseLicencia
            // 
            this.txtClaseLicencia.Name = "txtClaseLicencia";
            this.txtClaseLicencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtClaseLicencia.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtClaseLicencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtClaseLicencia.Value = "";
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox4.Style.Font.Bold = true;
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Value = "NUMERO";
            // 
            // txtNumeroLicencia
            // 
            this.txtNumeroLicencia.Name = "txtNumeroLicencia";
            this.txtNumeroLicencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtNumeroLicencia.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtNumeroLicencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtNumeroLicencia.Value = "";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox6.Value = "EXPEDICION";
            // 
            // txtFechaExpedicion
            // 
            this.txtFechaExpedicion.Name = "txtFechaExpedicion";
            this.txtFechaExpedicion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtFechaExpedicion.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtFechaExpedicion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtFechaExpedicion.Value = "";
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox20.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox20.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox20.Style.Font.Bold = true;
            this.textBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox20.Value = "ESTADO";
            // 
            // txtEstadoLIcencia
            // 
            this.txtEstadoLIcencia.Name = "txtEstadoLIcencia";
            this.txtEstadoLIcencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.875D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtEstadoLIcencia.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtEstadoLIcencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtEstadoLIcencia.Value = "";
            // 
            // table5
            // 
            this.table5.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table5.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table5.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6.5D)));
            this.table5.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table5.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table5.Body.SetCellContent(0, 0, this.textBox22);
            this.table5.Body.SetCellContent(1, 0, this.txtCompaniaSeguros);
            this.table5.Body.SetCellContent(0, 1, this.textBox23);
            this.table5.Body.SetCellContent(1, 1, this.txtNumeroPoliza);
            this.table5.Body.SetCellContent(0, 2, this.textBox24);
            this.table5.Body.SetCellContent(1, 2, this.txtNumeroPolizaUSA);
            Telerik.Reporting.TableGroup table5Grupo0 = new Telerik.Reporting.TableGroup();
            table5Grupo0.Name = "table5Group0";
            this.table5.ColumnGroups.Add(table5Grupo0);
            Telerik.Reporting.TableGroup table5Grupo1 = new Telerik.Reporting.TableGroup();
            table5Grupo1.Name = "table5Group1";
            this.table5.ColumnGroups.Add(table5Grupo1);
            Telerik.Reporting.TableGroup table5Grupo2 = new Telerik.Reporting.TableGroup();
            table5Grupo2.Name = "table5Group2";
            this.table5.ColumnGroups.Add(table5Grupo2);
            Telerik.Reporting.TableGroup table5Encabezado = new Telerik.Reporting.TableGroup();
            table5Encabezado.Name = "table5HeaderGroup";
            this.table5.RowGroups.Add(table5Encabezado);
            Telerik.Reporting.TableGroup table5Detalle = new Telerik.Reporting.TableGroup();
            table5Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table5Detalle.Name = "table5DetailGroup";
            this.table5.RowGroups.Add(table5Detalle);
            this.table5.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox22,
            this.txtCompaniaSeguros,
            this.textBox23,
            this.txtNumeroPoliza,
            this.textBox24,
            this.txtNumeroPolizaUSA});
            this.table5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(13.3D));
            this.table5.Name = "table5";
            this.table5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox22
            // 
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox22.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox22.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox22.Style.Font.Bold = true;
            this.textBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox22.Value = "COMPANIA DE SEGUROS";
            // 
            // txtCompaniaSeguros
            // 
            this.txtCompaniaSeguros.Name = "txtCompaniaSeguros";
            this.txtCompaniaSeguros.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtCompaniaSeguros.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtCompaniaSeguros.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtCompaniaSeguros.Value = "";
            // 
            // textBox23
            // 
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox23.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox23.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox23.Style.Font.Bold = true;
            this.textBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox23.Value = "POLIZA MEXICO";
            // 
            // txtNumeroPoliza
            // 
            this.txtNumeroPoliza.Name = "txtNumeroPoliza";
            this.txtNumeroPoliza.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtNumeroPoliza.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtNumeroPoliza.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtNumeroPoliza.Value = "";
            // 
            // textBox24
            // 
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox24.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox24.Style.Font.Bold = true;
            this.textBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox24.Value = "POLIZA USA";
            // 
            // txtNumeroPolizaUSA
            // 
            this.txtNumeroPolizaUSA.Name = "txtNumeroPolizaUSA";
            this.txtNumeroPolizaUSA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtNumeroPolizaUSA.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtNumeroPolizaUSA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtNumeroPolizaUSA.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(14.6D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7.0D);
            this.htmlTextBox13.Value = "EL SOLICITANTE ACEPTA LOS TERMINOS Y CONDICIONES DEL CONTRATO DE PROTECCION DE AUTOMOVILES Y LA VIGENCIA ARRIBA INDICADA.";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(16.5D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox14.Value = "____________________________________";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(16.5D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox15.Value = "____________________________________";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(17.0D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox16.Value = "<b>REPRESENTANTE</b>";
            // 
            // htmlRepresentante
            // 
            this.htmlRepresentante.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(17.0D));
            this.htmlRepresentante.Name = "htmlRepresentante";
            this.htmlRepresentante.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlRepresentante.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlRepresentante.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(17.0D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox17.Value = "<b>SOLICITANTE</b>";
            // 
            // htmlSolicitante
            // 
            this.htmlSolicitante.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.5D), Telerik.Reporting.Drawing.Unit.Cm(17.0D));
            this.htmlSolicitante.Name = "htmlSolicitante";
            this.htmlSolicitante.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlSolicitante.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlSolicitante.Value = "{0}";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(17.6D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6.0D);
            this.htmlTextBox18.Value = "";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(18.0D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6.0D);
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox19.Value = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(18.6D));
            this.pictureBox1.MimeType = "";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Value = "";
            // 
            // htmlEmpresaRecibo
            // 
            this.htmlEmpresaRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2D), Telerik.Reporting.Drawing.Unit.Cm(18.6D));
            this.htmlEmpresaRecibo.Name = "htmlEmpresaRecibo";
            this.htmlEmpresaRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(12.3D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.htmlEmpresaRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlEmpresaRecibo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlEmpresaRecibo.Value = "<b>{0}</b><br/>{1}<br/>{2}";
            // 
            // htmlTextBox23
            // 
            this.htmlTextBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.7D), Telerik.Reporting.Drawing.Unit.Cm(18.6D));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTextBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox23.Value = "<b>RECIBO</b>";
            // 
            // htmlFolioRecibo
            // 
            this.htmlFolioRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.7D), Telerik.Reporting.Drawing.Unit.Cm(19.3D));
            this.htmlFolioRecibo.Name = "htmlFolioRecibo";
            this.htmlFolioRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFolioRecibo.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolioRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlFolioRecibo.Style.Font.Bold = true;
            this.htmlFolioRecibo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFolioRecibo.Value = "";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(20.6D));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox24.Value = "<b>RECIBI DE:</b>";
            // 
            // htmlNombreRecibo
            // 
            this.htmlNombreRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(20.6D));
            this.htmlNombreRecibo.Name = "htmlNombreRecibo";
            this.htmlNombreRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNombreRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlNombreRecibo.Value = "";
            // 
            // htmlTextBox25
            // 
            this.htmlTextBox25.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(20.6D));
            this.htmlTextBox25.Name = "htmlTextBox25";
            this.htmlTextBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox25.Value = "<b>FECHA DE INSCRIPCION:</b>";
            // 
            // htmlFechaInscripcion
            // 
            this.htmlFechaInscripcion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.15D), Telerik.Reporting.Drawing.Unit.Cm(20.6D));
            this.htmlFechaInscripcion.Name = "htmlFechaInscripcion";
            this.htmlFechaInscripcion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFechaInscripcion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlFechaInscripcion.Value = "";
            // 
            // htmlTextBox26
            // 
            this.htmlTextBox26.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(21.150000000000002D));
            this.htmlTextBox26.Name = "htmlTextBox26";
            this.htmlTextBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox26.Value = "<b>COBERTURA:</b>";
            // 
            // htmlCoberturaRecibo
            // 
            this.htmlCoberturaRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(21.150000000000002D));
            this.htmlCoberturaRecibo.Name = "htmlCoberturaRecibo";
            this.htmlCoberturaRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlCoberturaRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlCoberturaRecibo.Value = "";
            // 
            // htmlTextBox27
            // 
            this.htmlTextBox27.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(21.150000000000002D));
            this.htmlTextBox27.Name = "htmlTextBox27";
            this.htmlTextBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox27.Value = "<b>CLASE:</b>";
            // 
            // htmlClaseRecibo
            // 
            this.htmlClaseRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.15D), Telerik.Reporting.Drawing.Unit.Cm(21.150000000000002D));
            this.htmlClaseRecibo.Name = "htmlClaseRecibo";
            this.htmlClaseRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlClaseRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlClaseRecibo.Value = "";
            // 
            // htmlTextBox28
            // 
            this.htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(21.700000000000003D));
            this.htmlTextBox28.Name = "htmlTextBox28";
            this.htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox28.Value = "<b>MARCA:</b>";
            // 
            // htmlMarcaRecibo
            // 
            this.htmlMarcaRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(21.700000000000003D));
            this.htmlMarcaRecibo.Name = "htmlMarcaRecibo";
            this.htmlMarcaRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlMarcaRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlMarcaRecibo.Value = "";
            // 
            // htmlTextBox31
            // 
            this.htmlTextBox31.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(21.700000000000003D));
            this.htmlTextBox31.Name = "htmlTextBox31";
            this.htmlTextBox31.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox31.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox31.Value = "<b>COLOR:</b>";
            // 
            // htmlColorRecibo
            // 
            this.htmlColorRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.15D), Telerik.Reporting.Drawing.Unit.Cm(21.700000000000003D));
            this.htmlColorRecibo.Name = "htmlColorRecibo";
            this.htmlColorRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlColorRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlColorRecibo.Value = "";
            // 
            // htmlTextBox32
            // 
            this.htmlTextBox32.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(22.25D));
            this.htmlTextBox32.Name = "htmlTextBox32";
            this.htmlTextBox32.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox32.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox32.Value = "<b>PLACAS:</b>";
            // 
            // htmlNumeroPlacasRecibo
            // 
            this.htmlNumeroPlacasRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(22.25D));
            this.htmlNumeroPlacasRecibo.Name = "htmlNumeroPlacasRecibo";
            this.htmlNumeroPlacasRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNumeroPlacasRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlNumeroPlacasRecibo.Value = "";
            // 
            // htmlTextBox35
            // 
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(22.25D));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox35.Value = "<b>LICENCIA:</b>";
            // 
            // htmlNumeroLicenciaRecibo
            // 
            this.htmlNumeroLicenciaRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.15D), Telerik.Reporting.Drawing.Unit.Cm(22.25D));
            this.htmlNumeroLicenciaRecibo.Name = "htmlNumeroLicenciaRecibo";
            this.htmlNumeroLicenciaRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNumeroLicenciaRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlNumeroLicenciaRecibo.Value = "";
            // 
            // htmlTextBox36
            // 
            this.htmlTextBox36.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(22.8D));
            this.htmlTextBox36.Name = "htmlTextBox36";
            this.htmlTextBox36.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox36.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox36.Value = "<b>CAPACIDAD:</b>";
            // 
            // htmlCapacidadRecibo
            // 
            this.htmlCapacidadRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(22.8D));
            this.htmlCapacidadRecibo.Name = "htmlCapacidadRecibo";
            this.htmlCapacidadRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlCapacidadRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlCapacidadRecibo.Value = "";
            // 
            // htmlTextBox37
            // 
            this.htmlTextBox37.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(22.8D));
            this.htmlTextBox37.Name = "htmlTextBox37";
            this.htmlTextBox37.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox37.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox37.Value = "<b>CONVERSION:</b>";
            // 
            // htmlConversionRecibo
            // 
            this.htmlConversionRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.15D), Telerik.Reporting.Drawing.Unit.Cm(22.8D));
            this.htmlConversionRecibo.Name = "htmlConversionRecibo";
            this.htmlConversionRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlConversionRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlConversionRecibo.Value = "";
            // 
            // htmlTextBox38
            // 
            this.htmlTextBox38.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(23.35D));
            this.htmlTextBox38.Name = "htmlTextBox38";
            this.htmlTextBox38.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox38.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox38.Value = "<b>REPRESENTANTE:</b>";
            // 
            // htmlRepresentanteRecibo
            // 
            this.htmlRepresentanteRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(23.35D));
            this.htmlRepresentanteRecibo.Name = "htmlRepresentanteRecibo";
            this.htmlRepresentanteRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlRepresentanteRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlRepresentanteRecibo.Value = "";
            // 
            // htmlTextBox39
            // 
            this.htmlTextBox39.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(23.35D));
            this.htmlTextBox39.Name = "htmlTextBox39";
            this.htmlTextBox39.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox39.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox39.Value = "<b>CANTIDAD RECIBIDA:</b>";
            // 
            // txtRecibidoRecibo
            // 
            this.txtRecibidoRecibo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.15D), Telerik.Reporting.Drawing.Unit.Cm(23.35D));
            this.txtRecibidoRecibo.Name = "txtRecibidoRecibo";
            this.txtRecibidoRecibo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRecibidoRecibo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtRecibidoRecibo.Value = "";
            // 
            // htmlTextBox40
            // 
            this.htmlTextBox40.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(24.000000000000004D));
            this.htmlTextBox40.Name = "htmlTextBox40";
            this.htmlTextBox40.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox40.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox40.Value = "<b>EFECTIVO:</b>";
            // 
            // txtEfectivo
            // 
            this.txtEfectivo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(24.000000000000004D));
            this.txtEfectivo.Name = "txtEfectivo";
            this.txtEfectivo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEfectivo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtEfectivo.Value = "";
            // 
            // htmlTextBox42
            // 
            this.htmlTextBox42.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(24.000000000000004D));
            this.htmlTextBox42.Name = "htmlTextBox42";
            this.htmlTextBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox42.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox42.Value = "<b>CHEQUE:</b>";
            // 
            // txtCheque
            // 
            this.txtCheque.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(24.000000000000004D));
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtCheque.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtCheque.Value = "";
            // 
            // htmlTextBox44
            // 
            this.htmlTextBox44.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.0D), Telerik.Reporting.Drawing.Unit.Cm(24.000000000000004D));
            this.htmlTextBox44.Name = "htmlTextBox44";
            this.htmlTextBox44.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox44.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox44.Value = "<b>DOCUMENTOS:</b>";
            // 
            // txtDocumentos
            // 
            this.txtDocumentos.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(24.000000000000004D));
            this.txtDocumentos.Name = "txtDocumentos";
            this.txtDocumentos.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtDocumentos.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtDocumentos.Value = "";
            // 
            // htmlTextBox46
            // 
            this.htmlTextBox46.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(24.800000000000004D));
            this.htmlTextBox46.Name = "htmlTextBox46";
            this.htmlTextBox46.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox46.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox46.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox46.Value = "____________________________________";
            // 
            // htmlTextBox48
            // 
            this.htmlTextBox48.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(25.300000000000004D));
            this.htmlTextBox48.Name = "htmlTextBox48";
            this.htmlTextBox48.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox48.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox48.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox48.Value = "<b>RECIBIO</b>";
            // 
            // htmlTextBox50
            // 
            this.htmlTextBox50.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(24.800000000000004D));
            this.htmlTextBox50.Name = "htmlTextBox50";
            this.htmlTextBox50.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox50.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox50.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox50.Value = "____________________________________";
            // 
            // htmlTextBox51
            // 
            this.htmlTextBox51.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(25.300000000000004D));
            this.htmlTextBox51.Name = "htmlTextBox51";
            this.htmlTextBox51.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox51.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox51.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox51.Value = "<b>CLIENTE</b>";
            // 
            // htmlTextBox56
            // 
            this.htmlTextBox56.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(25.900000000000002D));
            this.htmlTextBox56.Name = "htmlTextBox56";
            this.htmlTextBox56.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox56.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6.0D);
            this.htmlTextBox56.Value = "";
            // 
            // htmlTextBox57
            // 
            this.htmlTextBox57.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(26.300000000000004D));
            this.htmlTextBox57.Name = "htmlTextBox57";
            this.htmlTextBox57.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox57.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6.0D);
            this.htmlTextBox57.Value = "";
            // 
            // htmlTextBox58
            // 
            this.htmlTextBox58.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(26.700000000000003D));
            this.htmlTextBox58.Name = "htmlTextBox58";
            this.htmlTextBox58.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox58.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6.0D);
            this.htmlTextBox58.Value = "";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.6D);
            this.pageFooterSection1.Name = "pageFooterSection1";
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // ReporteContratoPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteContratoPROT";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.Font.Name = "Arial";
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
