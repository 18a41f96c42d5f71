namespace Versatil
{
    partial class ReporteCredencialVendedorPROT
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteCredencialVendedorPROT));
            this.detail = new Telerik.Reporting.DetailSection();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRFC = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefonoEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlEmpleado = new Telerik.Reporting.HtmlTextBox();
            this.htmlPuesto = new Telerik.Reporting.HtmlTextBox();
            this.htmlDomicilio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefono = new Telerik.Reporting.HtmlTextBox();
            this.htmlVigencia = new Telerik.Reporting.HtmlTextBox();
            this.pbFoto = new Telerik.Reporting.PictureBox();
            this.htmlNombre_Empresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlEmpresa = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(5.600300312042236D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pbLogotipo,
            this.htmlTextBox1,
            this.htmlTextBox2,
            this.htmlRFC,
            this.htmlTelefonoEmpresa,
            this.htmlTextBox6,
            this.htmlEmpleado,
            this.htmlPuesto,
            this.htmlDomicilio,
            this.htmlTelefono,
            this.htmlVigencia,
            this.pbFoto,
            this.htmlNombre_Empresa});
            this.detail.Name = "detail";
            this.detail.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.detail.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(0.09999994933605194D));
            this.pbLogotipo.MimeType = "image/png";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = resources.GetObject("pbLogotipo.Value");
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(5.200201034545898D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Value = "Firma del Empleado";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.00009822845459D), Telerik.Reporting.Drawing.Unit.Cm(5.200201034545898D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.Font.Bold = true;
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Value = "Director General";
            // 
            // htmlRFC
            // 
            this.htmlRFC.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.0002996921539307D), Telerik.Reporting.Drawing.Unit.Cm(0.5002999305725098D));
            this.htmlRFC.Name = "htmlRFC";
            this.htmlRFC.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlRFC.Style.Font.Bold = true;
            this.htmlRFC.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlRFC.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlRFC.Value = "";
            // 
            // htmlTelefonoEmpresa
            // 
            this.htmlTelefonoEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.0002996921539307D), Telerik.Reporting.Drawing.Unit.Cm(0.8004997968673706D));
            this.htmlTelefonoEmpresa.Name = "htmlTelefonoEmpresa";
            this.htmlTelefonoEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTelefonoEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTelefonoEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTelefonoEmpresa.Value = "";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(1.6999999284744263D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox6.Style.Font.Bold = false;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox6.Value = "La presente acredita a:";
            // 
            // htmlEmpleado
            // 
            this.htmlEmpleado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00029956179787404835D), Telerik.Reporting.Drawing.Unit.Cm(2.1002004146575928D));
            this.htmlEmpleado.Name = "htmlEmpleado";
            this.htmlEmpleado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlEmpleado.Style.Font.Bold = true;
            this.htmlEmpleado.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlEmpleado.Value = "Empleado";
            // 
            // htmlPuesto
            // 
            this.htmlPuesto.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.099700689315796D), Telerik.Reporting.Drawing.Unit.Cm(3.1000001430511475D));
            this.htmlPuesto.Name = "htmlPuesto";
            this.htmlPuesto.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.400097846984863D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlPuesto.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlPuesto.Value = "Puesto";
            // 
            // htmlDomicilio
            // 
            this.htmlDomicilio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(3.500200033187866D));
            this.htmlDomicilio.Name = "htmlDomicilio";
            this.htmlDomicilio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.400097846984863D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlDomicilio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlDomicilio.Value = "Domicilio";
            // 
            // htmlTelefono
            // 
            this.htmlTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(3.900400161743164D));
            this.htmlTelefono.Name = "htmlTelefono";
            this.htmlTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.400097846984863D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTelefono.Value = "Telefono";
            // 
            // htmlVigencia
            // 
            this.htmlVigencia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(4.300600051879883D));
            this.htmlVigencia.Name = "htmlVigencia";
            this.htmlVigencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.400097846984863D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlVigencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlVigencia.Value = "Vigencia";
            // 
            // pbFoto
            // 
            this.pbFoto.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00029956179787404835D), Telerik.Reporting.Drawing.Unit.Cm(2.7004003524780273D));
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(2D));
            this.pbFoto.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            // 
            // htmlNombre_Empresa
            // 
            this.htmlNombre_Empresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.0002996921539307D), Telerik.Reporting.Drawing.Unit.Cm(0.1001000702381134D));
            this.htmlNombre_Empresa.Name = "htmlNombre_Empresa";
            this.htmlNombre_Empresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.49949836730957D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlNombre_Empresa.Style.Font.Bold = true;
            this.htmlNombre_Empresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlNombre_Empresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlNombre_Empresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre_Empresa.Value = "";
            // 
            // htmlNombreEmpresa
            // 
            this.htmlNombreEmpresa.Culture = new System.Globalization.CultureInfo("");
            this.htmlNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.0002996921539307D), Telerik.Reporting.Drawing.Unit.Cm(0.1001000702381134D));
            this.htmlNombreEmpresa.Name = "htmlNombreEmpresa";
            this.htmlNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlNombreEmpresa.Style.Font.Bold = true;
            this.htmlNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlNombreEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            // 
            // htmlEmpresa
            // 
            this.htmlEmpresa.Culture = new System.Globalization.CultureInfo("");
            this.htmlEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.0002996921539307D), Telerik.Reporting.Drawing.Unit.Cm(0.1001000702381134D));
            this.htmlEmpresa.Name = "htmlEmpresa";
            this.htmlEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlEmpresa.Style.Font.Bold = true;
            this.htmlEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            // 
            // ReporteCredencialVendedorPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReporteCredencialVendedor";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Left = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Right = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Top = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.UnitOfMeasure = Telerik.Reporting.Drawing.UnitType.Cm;
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlRFC;
        private Telerik.Reporting.HtmlTextBox htmlTelefonoEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlEmpleado;
        private Telerik.Reporting.HtmlTextBox htmlPuesto;
        private Telerik.Reporting.HtmlTextBox htmlDomicilio;
        private Telerik.Reporting.HtmlTextBox htmlTelefono;
        private Telerik.Reporting.HtmlTextBox htmlVigencia;
        private Telerik.Reporting.PictureBox pbFoto;
        private Telerik.Reporting.HtmlTextBox htmlNombreEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlNombre_Empresa;
        private Telerik.Reporting.HtmlTextBox htmlEmpresa;
    }
}
