namespace Versatil
{
    partial class RepOrdenTEN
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
            this.htmlTitulo = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumero = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRecibido = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombre = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSucursal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDireccion = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefono = new Telerik.Reporting.HtmlTextBox();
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
            this.htmlTipo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlKilometraje = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTrabajoAutorizado = new Telerik.Reporting.HtmlTextBox();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.txtCantidad = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.txtDescripcion = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.txtTrabajoExtra = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.txtManoObra = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.txtPintura = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.txtRepuesto = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.txtPrecio = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.txtImporte = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.htmlTextBox40 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox41 = new Telerik.Reporting.HtmlTextBox();
            this.htmlIva = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox42 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotalLetra = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox45 = new Telerik.Reporting.HtmlTextBox();
            this.txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(2.8D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pbLogotipo,
            this.htmlEmpresa,
            this.htmlTitulo,
            this.htmlNumero,
            this.htmlTextBox1,
            this.htmlRecibido});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.pbLogotipo.MimeType = "";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(2.5D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = "";
            // 
            // htmlEmpresa
            // 
            this.htmlEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlEmpresa.Name = "htmlEmpresa";
            this.htmlEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.3D), Telerik.Reporting.Drawing.Unit.Cm(2.5D));
            this.htmlEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlEmpresa.Value = "";
            // 
            // htmlTitulo
            // 
            this.htmlTitulo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTitulo.Name = "htmlTitulo";
            this.htmlTitulo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.8D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlTitulo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10.0D);
            this.htmlTitulo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTitulo.Value = "<b>ORDEN DE TRABAJO</b>";
            // 
            // htmlNumero
            // 
            this.htmlNumero.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.htmlNumero.Name = "htmlNumero";
            this.htmlNumero.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.8D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            this.htmlNumero.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlNumero.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(11.0D);
            this.htmlNumero.Style.Font.Bold = true;
            this.htmlNumero.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlNumero.Value = "";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.6D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox1.Value = "<b>RECIBIDO:</b>";
            // 
            // htmlRecibido
            // 
            this.htmlRecibido.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.5D), Telerik.Reporting.Drawing.Unit.Cm(1.6D));
            this.htmlRecibido.Name = "htmlRecibido";
            this.htmlRecibido.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlRecibido.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlRecibido.Value = "";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(12.0D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox10,
            this.htmlNombre,
            this.htmlTextBox11,
            this.htmlSucursal,
            this.htmlTextBox12,
            this.htmlDireccion,
            this.htmlTextBox13,
            this.htmlTelefono,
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
            this.htmlTipo,
            this.htmlTextBox20,
            this.htmlKilometraje,
            this.htmlTextBox30,
            this.htmlTrabajoAutorizado,
            this.table1,
            this.htmlTextBox40,
            this.htmlSubtotal,
            this.htmlTextBox41,
            this.htmlIva,
            this.htmlTextBox42,
            this.htmlTotal,
            this.htmlTotalLetra,
            this.htmlTextBox45});
            this.detail.Name = "detail";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox10.Value = "<b>CLIENTE:</b>";
            // 
            // htmlNombre
            // 
            this.htmlNombre.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlNombre.Name = "htmlNombre";
            this.htmlNombre.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlNombre.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlNombre.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox11.Value = "<b>SUCURSAL:</b>";
            // 
            // htmlSucursal
            // 
            this.htmlSucursal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.25D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.htmlSucursal.Name = "htmlSucursal";
            this.htmlSucursal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlSucursal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlSucursal.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox12.Value = "<b>DIRECCION:</b>";
            // 
            // htmlDireccion
            // 
            this.htmlDireccion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlDireccion.Name = "htmlDireccion";
            this.htmlDireccion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlDireccion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlDireccion.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox13.Value = "<b>TELEFONO:</b>";
            // 
            // htmlTelefono
            // 
            this.htmlTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.25D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTelefono.Name = "htmlTelefono";
            this.htmlTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTelefono.Value = "";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox14.Value = "<b>MARCA:</b>";
            // 
            // htmlMarca
            // 
            this.htmlMarca.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlMarca.Name = "htmlMarca";
            this.htmlMarca.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlMarca.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlMarca.Value = "";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox15.Value = "<b>MODELO:</b>";
            // 
            // htmlModelo
            // 
            this.htmlModelo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.25D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            this.htmlModelo.Name = "htmlModelo";
            this.htmlModelo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlModelo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlModelo.Value = "";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox16.Value = "<b>COLOR:</b>";
            // 
            // htmlColor
            // 
            this.htmlColor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlColor.Name = "htmlColor";
            this.htmlColor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlColor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlColor.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox17.Value = "<b>PLACAS:</b>";
            // 
            // htmlPlacas
            // 
            this.htmlPlacas.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.25D), Telerik.Reporting.Drawing.Unit.Cm(1.7999999999999998D));
            this.htmlPlacas.Name = "htmlPlacas";
            this.htmlPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlPlacas.Value = "";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox18.Value = "<b>SERIE:</b>";
            // 
            // htmlSerie
            // 
            this.htmlSerie.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlSerie.Name = "htmlSerie";
            this.htmlSerie.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlSerie.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlSerie.Value = "";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.75D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox19.Value = "<b>TIPO:</b>";
            // 
            // htmlTipo
            // 
            this.htmlTipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.25D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlTipo.Name = "htmlTipo";
            this.htmlTipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTipo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTipo.Value = "";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.0D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox20.Value = "<b>KILOMETRAJE:</b>";
            // 
            // htmlKilometraje
            // 
            this.htmlKilometraje.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(3.0D));
            this.htmlKilometraje.Name = "htmlKilometraje";
            this.htmlKilometraje.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlKilometraje.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlKilometraje.Value = "";
            // 
            // htmlTextBox30
            // 
            this.htmlTextBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(3.7D));
            this.htmlTextBox30.Name = "htmlTextBox30";
            this.htmlTextBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox30.Value = "<b>TRABAJO AUTORIZADO:</b>";
            // 
            // htmlTrabajoAutorizado
            // 
            this.htmlTrabajoAutorizado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.0D), Telerik.Reporting.Drawing.Unit.Cm(3.7D));
            this.htmlTrabajoAutorizado.Name = "htmlTrabajoAutorizado";
            this.htmlTrabajoAutorizado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            this.htmlTrabajoAutorizado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTrabajoAutorizado.Value = "";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.6D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(9.4D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.0D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.0D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.0D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.0D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.2D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.3D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.55D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox1);
            this.table1.Body.SetCellContent(1, 0, this.txtCantidad);
            this.table1.Body.SetCellContent(0, 1, this.textBox2);
            this.table1.Body.SetCellContent(1, 1, this.txtDescripcion);
            this.table1.Body.SetCellContent(0, 2, this.textBox3);
            this.table1.Body.SetCellContent(1, 2, this.txtTrabajoExtra);
            this.table1.Body.SetCellContent(0, 3, this.textBox4);
            this.table1.Body.SetCellContent(1, 3, this.txtManoObra);
            this.table1.Body.SetCellContent(0, 4, this.textBox5);
            this.table1.Body.SetCellContent(1, 4, this.txtPintura);
            this.table1.Body.SetCellContent(0, 5, this.textBox6);
            this.table1.Body.SetCellContent(1, 5, this.txtRepuesto);
            this.table1.Body.SetCellContent(0, 6, this.textBox7);
            this.table1.Body.SetCellContent(1, 6, this.txtPrecio);
            this.table1.Body.SetCellContent(0, 7, this.textBox8);
            this.table1.Body.SetCellContent(1, 7, this.txtImporte);
            Telerik.Reporting.TableGroup table1Grupo0 = new Telerik.Reporting.TableGroup();
            table1Grupo0.Name = "table1Group0";
            this.table1.ColumnGroups.Add(table1Grupo0);
            Telerik.Reporting.TableGroup table1Grupo1 = new Telerik.Reporting.TableGroup();
            table1Grupo1.Name = "table1Group1";
            this.table1.ColumnGroups.Add(table1Grupo1);
            Telerik.Reporting.TableGroup table1Grupo2 = new Telerik.Reporting.TableGroup();
            table1Grupo2.Name = "table1Group2";
            this.table1.ColumnGroups.Add(table1Grupo2);
            Telerik.Reporting.TableGroup table1Grupo3 = new Telerik.Reporting.TableGroup();
            table1Grupo3.Name = "table1Group3";
            this.table1.ColumnGroups.Add(table1Grupo3);
            Telerik.Reporting.TableGroup table1Grupo4 = new Telerik.Reporting.TableGroup();
            table1Grupo4.Name = "table1Group4";
            this.table1.ColumnGroups.Add(table1Grupo4);
            Telerik.Reporting.TableGroup table1Grupo5 = new Telerik.Reporting.TableGroup();
            table1Grupo5.Name = "table1Group5";
            this.table1.ColumnGroups.Add(table1Grupo5);
            Telerik.Reporting.TableGroup table1Grupo6 = new Telerik.Reporting.TableGroup();
            table1Grupo6.Name = "table1Group6";
            this.table1.ColumnGroups.Add(table1Grupo6);
            Telerik.Reporting.TableGroup table1Grupo7 = new Telerik.Reporting.TableGroup();
            table1Grupo7.Name = "table1Group7";
            this.table1.ColumnGroups.Add(table1Grupo7);
            Telerik.Reporting.TableGroup table1Encabezado = new Telerik.Reporting.TableGroup();
            table1Encabezado.Name = "table1HeaderGroup";
            this.table1.RowGroups.Add(table1Encabezado);
            Telerik.Reporting.TableGroup table1Detalle = new Telerik.Reporting.TableGroup();
            table1Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table1Detalle.Name = "table1DetailGroup";
            this.table1.RowGroups.Add(table1Detalle);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox1,
            this.txtCantidad,
            this.textBox2,
            this.txtDescripcion,
            this.textBox3,
            this.txtTrabajoExtra,
            this.textBox4,
            this.txtManoObra,
            this.textBox5,
            this.txtPintura,
            this.textBox6,
            this.txtRepuesto,
            this.textBox7,
            this.txtPrecio,
            this.textBox8,
            this.txtImporte});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(5.0D));
            this.table1.Name = "table1";
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.6D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox1.Value = "CANT.";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.6D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtCantidad.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtCantidad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtCantidad.Value = "= Fields.det_cantidad";
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.4D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox2.Style.Font.Bold = true;
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox2.Value = "DESCRIPCION";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.4D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtDescripcion.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtDescripcion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtDescripcion.Value = "= Fields.det_descripcion";
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox3.Style.Font.Bold = true;
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox3.Value = "T.E.";
            // 
            // txtTrabajoExtra
            // 
            this.txtTrabajoExtra.Name = "txtTrabajoExtra";
            this.txtTrabajoExtra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtTrabajoExtra.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtTrabajoExtra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtTrabajoExtra.Value = "= Fields.det_trabajoextra";
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox4.Style.Font.Bold = true;
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Value = "M.O.";
            // 
            // txtManoObra
            // 
            this.txtManoObra.Name = "txtManoObra";
            this.txtManoObra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtManoObra.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtManoObra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtManoObra.Value = "= Fields.det_manoobra";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox5.Style.Font.Bold = true;
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox5.Value = "PINT.";
            // 
            // txtPintura
            // 
            this.txtPintura.Name = "txtPintura";
            this.txtPintura.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtPintura.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPintura.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtPintura.Value = "= Fields.det_pintura";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox6.Value = "REP.";
            // 
            // txtRepuesto
            // 
            this.txtRepuesto.Name = "txtRepuesto";
            this.txtRepuesto.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtRepuesto.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtRepuesto.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtRepuesto.Value = "= Fields.det_repuesto";
            // 
            // textBox7
            // 
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox7.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox7.Value = "PRECIO";
            // 
            // txtPrecio
            // 
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.2D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtPrecio.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPrecio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtPrecio.Value = "= Fields.det_preciounitario";
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.textBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.textBox8.Style.Font.Bold = true;
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox8.Value = "IMPORTE";
            // 
            // txtImporte
            // 
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.txtImporte.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtImporte.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.txtImporte.Value = "= Fields.det_importe";
            // 
            // htmlTextBox40
            // 
            this.htmlTextBox40.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.5D), Telerik.Reporting.Drawing.Unit.Cm(6.4D));
            this.htmlTextBox40.Name = "htmlTextBox40";
            this.htmlTextBox40.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox40.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox40.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox40.Value = "<b>SUBTOTAL:</b>";
            // 
            // htmlSubtotal
            // 
            this.htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.0D), Telerik.Reporting.Drawing.Unit.Cm(6.4D));
            this.htmlSubtotal.Name = "htmlSubtotal";
            this.htmlSubtotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlSubtotal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlSubtotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlSubtotal.Value = "";
            // 
            // htmlTextBox41
            // 
            this.htmlTextBox41.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.5D), Telerik.Reporting.Drawing.Unit.Cm(7.0D));
            this.htmlTextBox41.Name = "htmlTextBox41";
            this.htmlTextBox41.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox41.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox41.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox41.Value = "<b>IVA:</b>";
            // 
            // htmlIva
            // 
            this.htmlIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.0D), Telerik.Reporting.Drawing.Unit.Cm(7.0D));
            this.htmlIva.Name = "htmlIva";
            this.htmlIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlIva.Value = "";
            // 
            // htmlTextBox42
            // 
            this.htmlTextBox42.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.5D), Telerik.Reporting.Drawing.Unit.Cm(7.6000000000000005D));
            this.htmlTextBox42.Name = "htmlTextBox42";
            this.htmlTextBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTextBox42.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox42.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox42.Value = "<b>TOTAL:</b>";
            // 
            // htmlTotal
            // 
            this.htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.0D), Telerik.Reporting.Drawing.Unit.Cm(7.6000000000000005D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTotal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotal.Value = "";
            // 
            // htmlTotalLetra
            // 
            this.htmlTotalLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(6.4D));
            this.htmlTotalLetra.Name = "htmlTotalLetra";
            this.htmlTotalLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.3D), Telerik.Reporting.Drawing.Unit.Cm(0.55D));
            this.htmlTotalLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTotalLetra.Value = "";
            // 
            // htmlTextBox45
            // 
            this.htmlTextBox45.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.0D), Telerik.Reporting.Drawing.Unit.Cm(9.0D));
            this.htmlTextBox45.Name = "htmlTextBox45";
            this.htmlTextBox45.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.5D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.htmlTextBox45.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlTextBox45.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox45.Value = "____________________________________<br/><b>FIRMA DE CONFORMIDAD DEL CLIENTE</b>";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.6D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtPagina});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // txtPagina
            // 
            this.txtPagina.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.txtPagina.Name = "txtPagina";
            this.txtPagina.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtPagina.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7.0D);
            this.txtPagina.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtPagina.Value = "PAGINA {PageNumber} DE {PageCount}";
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // RepOrdenTEN
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "RepOrdenTEN";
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
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTitulo;
        private Telerik.Reporting.HtmlTextBox htmlNumero;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlRecibido;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlNombre;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlSucursal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlDireccion;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTelefono;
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
        private Telerik.Reporting.HtmlTextBox htmlTipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlKilometraje;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
        private Telerik.Reporting.HtmlTextBox htmlTrabajoAutorizado;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox txtCantidad;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox txtDescripcion;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox txtTrabajoExtra;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox txtManoObra;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox txtPintura;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox txtRepuesto;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox txtPrecio;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox txtImporte;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox40;
        private Telerik.Reporting.HtmlTextBox htmlSubtotal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox41;
        private Telerik.Reporting.HtmlTextBox htmlIva;
        private Telerik.Reporting.HtmlTextBox htmlTextBox42;
        private Telerik.Reporting.HtmlTextBox htmlTotal;
        private Telerik.Reporting.HtmlTextBox htmlTotalLetra;
        private Telerik.Reporting.HtmlTextBox htmlTextBox45;
        private Telerik.Reporting.TextBox txtPagina;
    }
}
