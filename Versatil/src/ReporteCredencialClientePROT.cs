/*
 * Builds a printable client credential as a Telerik report on a letter page with 1 cm margins.
 * InitializeComponent lays out one dashed-bordered detail section with fixed labels, a logo from
 * resources and empty value boxes. The DataTable constructor then fills those boxes from the
 * branch record chosen by claseMireDor's IdSucursal and from the first table row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
	public class ReporteCredencialClientePROT : Telerik.Reporting.Report
	{
        private DetailSection detail;
        private HtmlTextBox htmlNombreEmpresa;
        private PictureBox pbFoto;
        private HtmlTextBox htmlVencimiento;
        private HtmlTextBox htmlNumeroContrato;
        private HtmlTextBox htmlPuesto;
        private HtmlTextBox htmlNombreCliente;
        private HtmlTextBox htmlTextBox6;
        private HtmlTextBox htmlTelefonoEmpresa;
        private HtmlTextBox htmlRFCEmpresa;
        private PictureBox pbLogotipo;
        private HtmlTextBox htmlDireccionEmpresa;
        private HtmlTextBox htmlTextBox1;
        private HtmlTextBox htmlTextBox2;
        private HtmlTextBox htmlTextBox3;
        private HtmlTextBox htmlTelefonoCliente;
        private HtmlTextBox htmlDomicilioCliente;
        private HtmlTextBox htmlFechaNacimiento;
        private HtmlTextBox htmlTipoSangre;
        private HtmlTextBox htmlEmergencia;
        private HtmlTextBox htmlTextBox4;
        private HtmlTextBox htmlTextBox5;
        private HtmlTextBox htmlNombreEmpresaAtte;
        private HtmlTextBox htmlTextBox7;
        private HtmlTextBox htmlTextBox8;

        /// <summary>
        /// Keeps the design-time values, so the header shows the sample company name and the data
        /// boxes stay empty.
        /// </summary>
        public ReporteCredencialClientePROT()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Reads only Rows[0]; an empty table throws IndexOutOfRangeException, and a DBNull
        /// con_fechahasta makes Convert.ToDateTime throw.
        /// </summary>
        public ReporteCredencialClientePROT(System.Data.DataTable dtCredencial)
       {
            // Must run first, because every control field is null until InitializeComponent
            // creates it.
            InitializeComponent();

            ZalviVan.claseMireDor jalmenia = new ZalviVan.claseMireDor(1);
            ZalviVan.claseSucursalesaLocal nomSucursal = new ZalviVan.claseSucursalesaLocal(jalmenia.IdSucursal);

            htmlNombreEmpresa.Value = nomSucursal.NombreComercial;
            htmlNombreEmpresaAtte.Value = nomSucursal.NombreComercial;

            string CalleExpedicion = nomSucursal.CalleExpedicion;
            string NumExtExpedicion = nomSucursal.NumExtExpedicion;
            string NumIntExpedicion = nomSucursal.NumIntExpedicion;
            string ColoniaExpedicion = nomSucursal.ColoniaExpedicion;
            string MunicipioExpedicion = nomSucursal.MunicipioExpedicion;
            string EstadoExpedicion = nomSucursal.EstadoExpedicion;

            // Parts are joined without checks, so a blank interior number leaves a double space,
            // e.g. "street 10  colony, city state".
            htmlDireccionEmpresa.Value = CalleExpedicion + " " +
                NumExtExpedicion + " " +
                NumIntExpedicion + " " +
                ColoniaExpedicion + ", " +
                MunicipioExpedicion + " " +
                EstadoExpedicion;

            htmlRFCEmpresa.Value = "RFC: " + nomSucursal.RFC;
            htmlTelefonoEmpresa.Value = "Teléfonos: " + nomSucursal.Telefonos;
            htmlNombreCliente.Value = dtCredencial.Rows[0]["con_nombrecliente"].ToString();
            htmlPuesto.Value = "Cliente";
            htmlNumeroContrato.Value = dtCredencial.Rows[0]["con_contrato"].ToString();
            // ToShortDateString formats with the current culture.
            htmlVencimiento.Value = Convert.ToDateTime(dtCredencial.Rows[0]["con_fechahasta"]).ToShortDateString();
            // Any failure to load the photo path, such as a missing or unreadable file, is ignored
            // and pbFoto stays empty.
            try
            {
                pbFoto.Value = Image.FromFile(dtCredencial.Rows[0]["cli_foto"].ToString());
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The left block from x≈0.3 cm holds the logo, header, photo and client data, and the
        /// right block from x=9 cm holds fixed contact labels and signature lines.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReporteCredencialClientePROT));
            detail = new DetailSection();
            htmlNombreEmpresa = new HtmlTextBox();
            pbFoto = new PictureBox();
            htmlVencimiento = new HtmlTextBox();
            htmlNumeroContrato = new HtmlTextBox();
            htmlPuesto = new HtmlTextBox();
            htmlNombreCliente = new HtmlTextBox();
            htmlTextBox6 = new HtmlTextBox();
            htmlTelefonoEmpresa = new HtmlTextBox();
            htmlRFCEmpresa = new HtmlTextBox();
            pbLogotipo = new PictureBox();
            htmlDireccionEmpresa = new HtmlTextBox();
            htmlTextBox1 = new HtmlTextBox();
            htmlTextBox2 = new HtmlTextBox();
            htmlTextBox3 = new HtmlTextBox();
            htmlTelefonoCliente = new HtmlTextBox();
            htmlDomicilioCliente = new HtmlTextBox();
            htmlFechaNacimiento = new HtmlTextBox();
            htmlTipoSangre = new HtmlTextBox();
            htmlEmergencia = new HtmlTextBox();
            htmlTextBox4 = new HtmlTextBox();
            htmlTextBox5 = new HtmlTextBox();
            htmlNombreEmpresaAtte = new HtmlTextBox();
            htmlTextBox7 = new HtmlTextBox();
            htmlTextBox8 = new HtmlTextBox();
            ((ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.Height = Unit.Cm(5.510000228881836D);
            detail.Items.AddRange(new ReportItemBase[] {
                htmlNombreEmpresa,
                pbFoto,
                htmlVencimiento,
                htmlNumeroContrato,
                htmlPuesto,
                htmlNombreCliente,
                htmlTextBox6,
                htmlTelefonoEmpresa,
                htmlRFCEmpresa,
                pbLogotipo,
                htmlDireccionEmpresa,
                htmlTextBox1,
                htmlTextBox2,
                htmlTextBox3,
                htmlTelefonoCliente,
                htmlDomicilioCliente,
                htmlFechaNacimiento,
                htmlTipoSangre,
                htmlEmergencia,
                htmlTextBox4,
                htmlTextBox5,
                htmlNombreEmpresaAtte,
                htmlTextBox7,
                htmlTextBox8});
            detail.Name = "detail";
            detail.Style.BorderStyle.Bottom = BorderType.Dashed;
            detail.Style.BorderStyle.Top = BorderType.Dashed;
            detail.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            detail.Style.BorderWidth.Top = Unit.Point(0.5D);
            // 
            // htmlNombreEmpresa
            // 
            htmlNombreEmpresa.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(0.09999994933605194D));
            htmlNombreEmpresa.Name = "htmlNombreEmpresa";
            htmlNombreEmpresa.Size = new SizeU(Unit.Cm(6.100002765655518D), Unit.Cm(0.4000000059604645D));
            htmlNombreEmpresa.Style.Font.Bold = true;
            htmlNombreEmpresa.Style.Font.Size = Unit.Point(8D);
            htmlNombreEmpresa.Style.TextAlign = HorizontalAlign.Center;
            htmlNombreEmpresa.Style.VerticalAlign = VerticalAlign.Middle;
            htmlNombreEmpresa.Value = "Compañía Ejemplo S.A. de C.V.";
            // 
            // pbFoto
            // 
            pbFoto.Location = new PointU(Unit.Cm(0.30000004172325134D), Unit.Cm(1.9000000953674316D));
            pbFoto.Name = "pbFoto";
            pbFoto.Size = new SizeU(Unit.Cm(2D), Unit.Cm(2D));
            pbFoto.Sizing = ImageSizeMode.ScaleProportional;
            // 
            // htmlVencimiento
            // 
            htmlVencimiento.Location = new PointU(Unit.Cm(5.400000095367432D), Unit.Cm(4.999598503112793D));
            htmlVencimiento.Name = "htmlVencimiento";
            htmlVencimiento.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlVencimiento.Style.Font.Bold = false;
            htmlVencimiento.Style.Font.Size = Unit.Point(8D);
            htmlVencimiento.Style.VerticalAlign = VerticalAlign.Middle;
            htmlVencimiento.Value = "";
            // 
            // htmlNumeroContrato
            // 
            htmlNumeroContrato.Location = new PointU(Unit.Cm(5.400000095367432D), Unit.Cm(4.599799633026123D));
            htmlNumeroContrato.Name = "htmlNumeroContrato";
            htmlNumeroContrato.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlNumeroContrato.Style.Font.Bold = false;
            htmlNumeroContrato.Style.Font.Size = Unit.Point(8D);
            htmlNumeroContrato.Style.VerticalAlign = VerticalAlign.Middle;
            htmlNumeroContrato.Value = "";
            // 
            // htmlPuesto
            // 
            htmlPuesto.Location = new PointU(Unit.Cm(5.400000095367432D), Unit.Cm(4.199598789215088D));
            htmlPuesto.Name = "htmlPuesto";
            htmlPuesto.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlPuesto.Style.Font.Bold = false;
            htmlPuesto.Style.Font.Size = Unit.Point(8D);
            htmlPuesto.Style.VerticalAlign = VerticalAlign.Middle;
            htmlPuesto.Value = "";
            // 
            // htmlNombreCliente
            // 
            htmlNombreCliente.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(2.5999996662139893D));
            htmlNombreCliente.Name = "htmlNombreCliente";
            htmlNombreCliente.Size = new SizeU(Unit.Cm(6.010296821594238D), Unit.Cm(0.4000000059604645D));
            htmlNombreCliente.Style.Font.Bold = true;
            htmlNombreCliente.Style.TextAlign = HorizontalAlign.Center;
            htmlNombreCliente.Value = "";
            // 
            // htmlTextBox6
            // 
            htmlTextBox6.Location = new PointU(Unit.Cm(3.999999523162842D), Unit.Cm(2.1997997760772705D));
            htmlTextBox6.Name = "htmlTextBox6";
            htmlTextBox6.Size = new SizeU(Unit.Cm(3.036149740219116D), Unit.Cm(0.4000000059604645D));
            htmlTextBox6.Style.Font.Bold = false;
            htmlTextBox6.Style.Font.Size = Unit.Point(8D);
            htmlTextBox6.Style.TextAlign = HorizontalAlign.Center;
            htmlTextBox6.Value = "La presente acredita a:";
            // 
            // htmlTelefonoEmpresa
            // 
            htmlTelefonoEmpresa.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(1.1005995273590088D));
            htmlTelefonoEmpresa.Name = "htmlTelefonoEmpresa";
            htmlTelefonoEmpresa.Size = new SizeU(Unit.Cm(6.100002765655518D), Unit.Cm(0.30000001192092896D));
            htmlTelefonoEmpresa.Style.Font.Size = Unit.Point(7D);
            htmlTelefonoEmpresa.Style.TextAlign = HorizontalAlign.Center;
            htmlTelefonoEmpresa.Value = "";
            // 
            // htmlRFCEmpresa
            // 
            htmlRFCEmpresa.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(0.800399661064148D));
            htmlRFCEmpresa.Name = "htmlRFCEmpresa";
            htmlRFCEmpresa.Size = new SizeU(Unit.Cm(6.100002765655518D), Unit.Cm(0.30000001192092896D));
            htmlRFCEmpresa.Style.Font.Bold = true;
            htmlRFCEmpresa.Style.Font.Size = Unit.Point(7D);
            htmlRFCEmpresa.Style.TextAlign = HorizontalAlign.Center;
            htmlRFCEmpresa.Value = "";
            // 
            // pbLogotipo
            // 
            pbLogotipo.Location = new PointU(Unit.Cm(0.30000004172325134D), Unit.Cm(0.09999994933605194D));
            pbLogotipo.MimeType = "image/png";
            pbLogotipo.Name = "pbLogotipo";
            pbLogotipo.Size = new SizeU(Unit.Cm(2D), Unit.Cm(1.5D));
            pbLogotipo.Sizing = ImageSizeMode.ScaleProportional;
            pbLogotipo.Value = resources.GetObject("pbLogotipo.Value");
            // 
            // htmlDireccionEmpresa
            // 
            htmlDireccionEmpresa.Location = new PointU(Unit.Cm(2.5D), Unit.Cm(0.5001997947692871D));
            htmlDireccionEmpresa.Name = "htmlDireccionEmpresa";
            htmlDireccionEmpresa.Size = new SizeU(Unit.Cm(6.100002765655518D), Unit.Cm(0.30000001192092896D));
            htmlDireccionEmpresa.Style.Font.Bold = true;
            htmlDireccionEmpresa.Style.Font.Size = Unit.Point(7D);
            htmlDireccionEmpresa.Style.TextAlign = HorizontalAlign.Center;
            htmlDireccionEmpresa.Value = "";
            // 
            // htmlTextBox1
            // 
            htmlTextBox1.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(4.199599266052246D));
            htmlTextBox1.Name = "htmlTextBox1";
            htmlTextBox1.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlTextBox1.Style.Font.Bold = true;
            htmlTextBox1.Style.Font.Size = Unit.Point(8D);
            htmlTextBox1.Style.TextAlign = HorizontalAlign.Right;
            htmlTextBox1.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox1.Value = "Como:";
            // 
            // htmlTextBox2
            // 
            htmlTextBox2.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(4.599799633026123D));
            htmlTextBox2.Name = "htmlTextBox2";
            htmlTextBox2.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlTextBox2.Style.Font.Bold = true;
            htmlTextBox2.Style.Font.Size = Unit.Point(8D);
            htmlTextBox2.Style.TextAlign = HorizontalAlign.Right;
            htmlTextBox2.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox2.Value = "Contrato No.";
            // 
            // htmlTextBox3
            // 
            htmlTextBox3.Location = new PointU(Unit.Cm(2.4898035526275635D), Unit.Cm(4.999999523162842D));
            htmlTextBox3.Name = "htmlTextBox3";
            htmlTextBox3.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlTextBox3.Style.Font.Bold = true;
            htmlTextBox3.Style.Font.Size = Unit.Point(8D);
            htmlTextBox3.Style.TextAlign = HorizontalAlign.Right;
            htmlTextBox3.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox3.Value = "Fecha vencimiento:";
            // 
            // htmlTelefonoCliente
            // 
            htmlTelefonoCliente.Location = new PointU(Unit.Cm(9D), Unit.Cm(0.9003996253013611D));
            htmlTelefonoCliente.Name = "htmlTelefonoCliente";
            htmlTelefonoCliente.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlTelefonoCliente.Style.Font.Bold = false;
            htmlTelefonoCliente.Style.Font.Size = Unit.Point(8D);
            htmlTelefonoCliente.Style.TextAlign = HorizontalAlign.Left;
            htmlTelefonoCliente.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTelefonoCliente.Value = "Teléfono:";
            // 
            // htmlDomicilioCliente
            // 
            htmlDomicilioCliente.Location = new PointU(Unit.Cm(9D), Unit.Cm(0.5001997947692871D));
            htmlDomicilioCliente.Name = "htmlDomicilioCliente";
            htmlDomicilioCliente.Size = new SizeU(Unit.Cm(3.09999942779541D), Unit.Cm(0.4000000059604645D));
            htmlDomicilioCliente.Style.Font.Bold = false;
            htmlDomicilioCliente.Style.Font.Size = Unit.Point(8D);
            htmlDomicilioCliente.Style.TextAlign = HorizontalAlign.Left;
            htmlDomicilioCliente.Style.VerticalAlign = VerticalAlign.Middle;
            htmlDomicilioCliente.Value = "Domicilio:";
            // 
            // htmlFechaNacimiento
            // 
            htmlFechaNacimiento.Location = new PointU(Unit.Cm(9D), Unit.Cm(0.10000015050172806D));
            htmlFechaNacimiento.Name = "htmlFechaNacimiento";
            htmlFechaNacimiento.Size = new SizeU(Unit.Cm(3.09999942779541D), Unit.Cm(0.4000000059604645D));
            htmlFechaNacimiento.Style.Font.Bold = false;
            htmlFechaNacimiento.Style.Font.Size = Unit.Point(8D);
            htmlFechaNacimiento.Style.TextAlign = HorizontalAlign.Left;
            htmlFechaNacimiento.Style.VerticalAlign = VerticalAlign.Middle;
            htmlFechaNacimiento.Value = "Fecha de Nacimiento:";
            // 
            // htmlTipoSangre
            // 
            htmlTipoSangre.Location = new PointU(Unit.Cm(9D), Unit.Cm(1.300599455833435D));
            htmlTipoSangre.Name = "htmlTipoSangre";
            htmlTipoSangre.Size = new SizeU(Unit.Cm(2.8096916675567627D), Unit.Cm(0.4000000059604645D));
            htmlTipoSangre.Style.Font.Bold = false;
            htmlTipoSangre.Style.Font.Size = Unit.Point(8D);
            htmlTipoSangre.Style.TextAlign = HorizontalAlign.Left;
            htmlTipoSangre.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTipoSangre.Value = "Tipo de Sangre:";
            // 
            // htmlEmergencia
            // 
            htmlEmergencia.Location = new PointU(Unit.Cm(9D), Unit.Cm(1.7007994651794434D));
            htmlEmergencia.Name = "htmlEmergencia";
            htmlEmergencia.Size = new SizeU(Unit.Cm(4.800000190734863D), Unit.Cm(0.4000000059604645D));
            htmlEmergencia.Style.Font.Bold = false;
            htmlEmergencia.Style.Font.Size = Unit.Point(8D);
            htmlEmergencia.Style.TextAlign = HorizontalAlign.Left;
            htmlEmergencia.Style.VerticalAlign = VerticalAlign.Middle;
            htmlEmergencia.Value = "En caso de emergencia notificar a:";
            // 
            // htmlTextBox4
            // 
            htmlTextBox4.Location = new PointU(Unit.Cm(9D), Unit.Cm(2.299999952316284D));
            htmlTextBox4.Name = "htmlTextBox4";
            htmlTextBox4.Size = new SizeU(Unit.Cm(7.400000095367432D), Unit.Cm(1D));
            htmlTextBox4.Style.Font.Bold = true;
            htmlTextBox4.Style.Font.Size = Unit.Point(8D);
            htmlTextBox4.Style.TextAlign = HorizontalAlign.Center;
            htmlTextBox4.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox4.Value = "SE SOLICITA A LAS AUTORIDADES CIVILES Y MILITARES, PRESTAR LAS DEBIDAS ATENCIONES AL PORTADOR DE LA PRESENTE";
            // 
            // htmlTextBox5
            // 
            htmlTextBox5.Location = new PointU(Unit.Cm(11.699999809265137D), Unit.Cm(3.5999999046325684D));
            htmlTextBox5.Name = "htmlTextBox5";
            htmlTextBox5.Size = new SizeU(Unit.Cm(1.9999996423721313D), Unit.Cm(0.4000000059604645D));
            htmlTextBox5.Style.Font.Bold = true;
            htmlTextBox5.Style.Font.Size = Unit.Point(8D);
            htmlTextBox5.Style.TextAlign = HorizontalAlign.Center;
            htmlTextBox5.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox5.Value = "Atentamente";
            // 
            // htmlNombreEmpresaAtte
            // 
            htmlNombreEmpresaAtte.Location = new PointU(Unit.Cm(9D), Unit.Cm(4.000199794769287D));
            htmlNombreEmpresaAtte.Name = "htmlNombreEmpresaAtte";
            htmlNombreEmpresaAtte.Size = new SizeU(Unit.Cm(7.399999618530273D), Unit.Cm(0.4000000059604645D));
            htmlNombreEmpresaAtte.Style.Font.Bold = true;
            htmlNombreEmpresaAtte.Style.Font.Size = Unit.Point(8D);
            htmlNombreEmpresaAtte.Style.TextAlign = HorizontalAlign.Center;
            htmlNombreEmpresaAtte.Style.VerticalAlign = VerticalAlign.Middle;
            htmlNombreEmpresaAtte.Value = "";
            // 
            // htmlTextBox7
            // 
            htmlTextBox7.Location = new PointU(Unit.Cm(9D), Unit.Cm(4.999999523162842D));
            htmlTextBox7.Name = "htmlTextBox7";
            htmlTextBox7.Size = new SizeU(Unit.Cm(3.09999942779541D), Unit.Cm(0.4000000059604645D));
            htmlTextBox7.Style.BorderStyle.Top = BorderType.Dashed;
            htmlTextBox7.Style.BorderWidth.Top = Unit.Point(0.5D);
            htmlTextBox7.Style.Font.Bold = false;
            htmlTextBox7.Style.Font.Size = Unit.Point(8D);
            htmlTextBox7.Style.TextAlign = HorizontalAlign.Center;
            htmlTextBox7.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox7.Value = "Firma del Interesado";
            // 
            // htmlTextBox8
            // 
            htmlTextBox8.Location = new PointU(Unit.Cm(13.300000190734863D), Unit.Cm(4.999999523162842D));
            htmlTextBox8.Name = "htmlTextBox8";
            htmlTextBox8.Size = new SizeU(Unit.Cm(3.09999942779541D), Unit.Cm(0.4000000059604645D));
            htmlTextBox8.Style.BorderStyle.Top = BorderType.Dashed;
            htmlTextBox8.Style.BorderWidth.Top = Unit.Point(0.5D);
            htmlTextBox8.Style.Font.Bold = false;
            htmlTextBox8.Style.Font.Size = Unit.Point(8D);
            htmlTextBox8.Style.TextAlign = HorizontalAlign.Center;
            htmlTextBox8.Style.VerticalAlign = VerticalAlign.Middle;
            htmlTextBox8.Value = "Firma Empresa";
            // 
            // ReporteCredencialClientePROT
            // 
            Items.AddRange(new ReportItemBase[] {
                detail});
            Name = "ReporteCredencialCliente";
            PageSettings.Landscape = false;
            PageSettings.Margins.Bottom = Unit.Cm(1D);
            PageSettings.Margins.Left = Unit.Cm(1D);
            PageSettings.Margins.Right = Unit.Cm(1D);
            PageSettings.Margins.Top = Unit.Cm(1D);
            PageSettings.PaperKind = PaperKind.Letter;
            Style.BackgroundColor = Color.White;
            Width = Unit.Cm(19D);
            ((ISupportInitialize)this).EndInit();
        }
	}
}
