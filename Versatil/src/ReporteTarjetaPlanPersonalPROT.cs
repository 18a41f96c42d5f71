/*
 * Builds a printable registration card for one contract as a Telerik report. The left half shows
 * the branch's name, address, RFC and phones, then the contract number, start and end dates,
 * license, client name and client address. The right half holds fixed accident instructions. The
 * parameterless constructor only builds the layout. The DataTable constructor chains to it first,
 * so every control exists before it fills values from the branch record, the table's first row and
 * the client's favorite address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The layout is one 8.5 cm detail section, 25 cm wide, on landscape Letter paper with 1 cm
    /// margins.
    /// </summary>
    public class ReporteTarjetaPlanPersonalPROT : Telerik.Reporting.Report
    {
        /// <summary>
        /// All controls are created and positioned in InitializeComponent. Those with descriptive
        /// names get their values in the DataTable constructor, and the numbered text boxes keep
        /// fixed labels or instruction lines.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlTextBox29;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlLicencia;
        private Telerik.Reporting.HtmlTextBox htmlDomicilio;
        private Telerik.Reporting.HtmlTextBox htmlInicio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.Shape shape1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlNombreEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlVencimiento;
        private Telerik.Reporting.HtmlTextBox htmlNumeroContrato;
        private Telerik.Reporting.HtmlTextBox htmlNombreCliente;
        private Telerik.Reporting.HtmlTextBox htmlTelefonoEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlRFCEmpresa;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlDireccionEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTelefonosLlamar;

        /// <summary>
        /// Leaves every data box at its designer value, which is mostly empty, so it is only useful
        /// for design-time preview.
        /// </summary>
        public ReporteTarjetaPlanPersonalPROT()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Only Rows[0] is read, so an empty table throws. The date columns must hold values
        /// Convert.ToDateTime accepts, and a DBNull cell throws. ToShortDateString formats with the
        /// current culture.
        /// </summary>
        public ReporteTarjetaPlanPersonalPROT(System.Data.DataTable dtTarjeta)
            : this()
        {
            claseMireDor lAmbiente = new claseMireDor(1);
            claseSucursalesaLocal lSucursal = new claseSucursalesaLocal(lAmbiente.IdSucursal);
            claseClientesDireccionesLocal lClienteDireccion = new claseClientesDireccionesLocal();
            claseClientesaLocal lCliente = new claseClientesaLocal();

            htmlNombreEmpresa.Value = lSucursal.NombreComercial;
            string lCalle = lSucursal.CalleExpedicion;
            string lNumeroExterior = lSucursal.NumExtExpedicion;
            string lNumeroInterior = lSucursal.NumIntExpedicion;
            string lColonia = lSucursal.ColoniaExpedicion;
            string lCiudad = lSucursal.MunicipioExpedicion;
            string lEstado = lSucursal.EstadoExpedicion;
            // Parts are joined with fixed separators, so an empty interior number leaves a double
            // space: "Calle A", "12", "", "Centro", "Ciudad B", "Estado C" gives "Calle A 12
            // Centro, Ciudad B Estado C".
            htmlDireccionEmpresa.Value = lCalle + " " + lNumeroExterior + " " + lNumeroInterior + " " + lColonia + ", " + lCiudad + " " + lEstado;
            htmlRFCEmpresa.Value = "RFC: " + lSucursal.RFC;
            htmlTelefonoEmpresa.Value = "Teléfonos: " + lSucursal.Telefonos;
            // The same phone string also appears unprefixed right after the "Llámenos
            // inmediatamente a los Tels." instruction line.
            htmlTelefonosLlamar.Value = lSucursal.Telefonos;
            htmlNumeroContrato.Value = dtTarjeta.Rows[0]["con_contrato"].ToString();
            htmlInicio.Value = Convert.ToDateTime(dtTarjeta.Rows[0]["con_fechadesde"]).ToShortDateString();
            htmlVencimiento.Value = Convert.ToDateTime(dtTarjeta.Rows[0]["con_fechahasta"]).ToShortDateString();
            htmlLicencia.Value = dtTarjeta.Rows[0]["con_licencianumero"].ToString();
            htmlNombreCliente.Value = dtTarjeta.Rows[0]["con_nombrecliente"].ToString();
            string lNumeroCliente = dtTarjeta.Rows[0]["con_clavecliente"].ToString();
            // The client number from the row is resolved to an internal id, and that id selects
            // the favorite address id.
            int lClienteId = lCliente.LeerClienteIdPorNumero (lNumeroCliente);
            int lDireccionId = lClienteDireccion.LeerIdFavorita(lClienteId);
            // The first address object exists only to call LeerIdFavorita. It is replaced by one
            // built from the found id, and its fields are read below.
            lClienteDireccion = new claseClientesDireccionesLocal(lDireccionId);

            lCalle = lClienteDireccion.Calle;
            lNumeroExterior = lClienteDireccion.Numext;
            lNumeroInterior = lClienteDireccion.Numint;
            lColonia = lClienteDireccion.Colonia;
            // Unlike the branch address, this one omits city and state.
            htmlDomicilio.Value = lCalle + " " + lNumeroExterior + " " + lNumeroInterior + " " + lColonia;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTarjetaPlanPersonalPROT));
            this.detail = new Telerik.Reporting.DetailSection();
            this.htmlTextBox29 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox27 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox26 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox25 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox23 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlLicencia = new Telerik.Reporting.HtmlTextBox();
            this.htmlDomicilio = new Telerik.Reporting.HtmlTextBox();
            this.htmlInicio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.shape1 = new Telerik.Reporting.Shape();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlVencimiento = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroContrato = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefonoEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlRFCEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlDireccionEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefonosLlamar = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(8.5);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox29,
            this.htmlTextBox28,
            this.htmlTextBox27,
            this.htmlTextBox26,
            this.htmlTextBox25,
            this.htmlTextBox24,
            this.htmlTextBox23,
            this.htmlTextBox22,
            this.htmlTextBox21,
            this.htmlTextBox20,
            this.htmlTextBox19,
            this.htmlTextBox18,
            this.htmlTextBox17,
            this.htmlTextBox16,
            this.htmlTextBox15,
            this.htmlTextBox14,
            this.htmlTextBox13,
            this.htmlLicencia,
            this.htmlDomicilio,
            this.htmlInicio,
            this.htmlTextBox11,
            this.htmlTextBox2,
            this.htmlTextBox1,
            this.htmlTextBox6,
            this.htmlTextBox7,
            this.htmlTextBox5,
            this.shape1,
            this.htmlTextBox4,
            this.htmlNombreEmpresa,
            this.htmlVencimiento,
            this.htmlNumeroContrato,
            this.htmlNombreCliente,
            this.htmlTelefonoEmpresa,
            this.htmlRFCEmpresa,
            this.pbLogotipo,
            this.htmlDireccionEmpresa,
            this.htmlTelefonosLlamar});
            this.detail.Name = "detail";
            this.detail.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.detail.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.detail.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.detail.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            // 
            // htmlTextBox29
            // 
            this.htmlTextBox29.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(7.2495832443237305D));
            this.htmlTextBox29.Name = "htmlTextBox29";
            this.htmlTextBox29.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox29.Style.Font.Bold = true;
            this.htmlTextBox29.Style.Font.Italic = true;
            this.htmlTextBox29.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox29.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox29.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox29.Value = "Gracias !";
            // 
            // htmlTextBox28
            // 
            this.htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(6.844947814941406D));
            this.htmlTextBox28.Name = "htmlTextBox28";
            this.htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox28.Style.Font.Bold = true;
            this.htmlTextBox28.Style.Font.Italic = true;
            this.htmlTextBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox28.Value = "la oportunidad de asesorarle y servirle como se merece.";
            // 
            // htmlTextBox27
            // 
            this.htmlTextBox27.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(6.4447479248046875D));
            this.htmlTextBox27.Name = "htmlTextBox27";
            this.htmlTextBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox27.Style.Font.Bold = true;
            this.htmlTextBox27.Style.Font.Italic = true;
            this.htmlTextBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox27.Value = "No se arriesgue, reporte cualquier accidente en el que se vea involucrado y deno" +
    "s";
            // 
            // htmlTextBox26
            // 
            this.htmlTextBox26.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(5.767916679382324D));
            this.htmlTextBox26.Name = "htmlTextBox26";
            this.htmlTextBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox26.Style.Font.Bold = false;
            this.htmlTextBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox26.Value = "oportunamente, la compañía pudiera declinar o rechazar los servicios.";
            // 
            // htmlTextBox25
            // 
            this.htmlTextBox25.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(5.347908020019531D));
            this.htmlTextBox25.Name = "htmlTextBox25";
            this.htmlTextBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox25.Style.Font.Bold = false;
            this.htmlTextBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox25.Value = "inmediatamente cuando ocurre cualquier Siniestro. En caso de NO reportar el acci" +
    "dente";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(4.9477081298828125D));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox24.Style.Font.Bold = false;
            this.htmlTextBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "Es un requisito y parte condicional del contrato de servicios, el informar a la " +
    "compañía";
            // 
            // htmlTextBox23
            // 
            this.htmlTextBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(4.547508239746094D));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.9000007510185242D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox23.Style.Font.Bold = true;
            this.htmlTextBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox23.Value = "Nota:";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(3.9720749855041504D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox22.Style.Font.Bold = false;
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox22.Value = "7.- Si es trasladado a alguna delegación, favor de llamarnos nuevamente.";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(3.5718748569488525D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox21.Style.Font.Bold = false;
            this.htmlTextBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "6.- No haga arreglos de ningún tipo hasta que llegue nuestro representante.";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(3.171674966812134D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox20.Style.Font.Bold = false;
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox20.Value = "5.- Obtenga información de testigos que precensiaron el accidente.";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(2.76164174079895D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox19.Style.Font.Bold = false;
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox19.Value = "4.- Si hay heridos, bríndeles ayuda inmediatamente.";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.520208358764648D), Telerik.Reporting.Drawing.Unit.Cm(2.3614416122436523D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.800002098083496D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox18.Style.Font.Bold = false;
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "Descripción del Automóvil: Marca, Modelo, Placas.";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(1.9612417221069336D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox17.Style.Font.Bold = false;
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "3.- Obtenga información de la otra persona involucrada: Nombre, Dirección, Telé" +
    "fono.";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(1.5610415935516357D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.799899101257324D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox16.Style.Font.Bold = false;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "2.- Llamar inmediatamente al Perito de Tránsito, en caso de ser necesario.";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.520208358764648D), Telerik.Reporting.Drawing.Unit.Cm(1.1608418226242065D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.000001907348633D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox15.Style.Font.Bold = false;
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "(Las 24 Horas) y proporcionenos el lugar exacto del accidente.";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.738324761390686D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.200001239776611D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox14.Style.Font.Bold = false;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "1.- Llámenos inmediatamente a los Tels.";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.2381249964237213D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.300000190734863D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "QUE HACER EN CASO DE ACCIDENTE:";
            // 
            // htmlLicencia
            // 
            this.htmlLicencia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.6060335636138916D), Telerik.Reporting.Drawing.Unit.Cm(5.999599933624268D));
            this.htmlLicencia.Name = "htmlLicencia";
            this.htmlLicencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.995833396911621D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlLicencia.Style.Font.Bold = false;
            this.htmlLicencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlLicencia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLicencia.Value = "";
            // 
            // htmlDomicilio
            // 
            this.htmlDomicilio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.025378465652466D), Telerik.Reporting.Drawing.Unit.Cm(7.020432949066162D));
            this.htmlDomicilio.Name = "htmlDomicilio";
            this.htmlDomicilio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.014545440673828D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDomicilio.Style.Font.Bold = false;
            this.htmlDomicilio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlDomicilio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDomicilio.Value = "";
            // 
            // htmlInicio
            // 
            this.htmlInicio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.4063243865966797D), Telerik.Reporting.Drawing.Unit.Cm(4.999198913574219D));
            this.htmlInicio.Name = "htmlInicio";
            this.htmlInicio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlInicio.Style.Font.Bold = false;
            this.htmlInicio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlInicio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlInicio.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10583332926034927D), Telerik.Reporting.Drawing.Unit.Cm(5.999599933624268D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "LICENCIA No:";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10583332926034927D), Telerik.Reporting.Drawing.Unit.Cm(7.020432949066162D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox2.Style.Font.Bold = true;
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "Domicilio:";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10583332926034927D), Telerik.Reporting.Drawing.Unit.Cm(6.499800205230713D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "Cliente:";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10583332926034927D), Telerik.Reporting.Drawing.Unit.Cm(5.499399185180664D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.500290870666504D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "Fecha Vencimiento:";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10583332926034927D), Telerik.Reporting.Drawing.Unit.Cm(4.999198913574219D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.300290822982788D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "Fecha Inicio:";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10583332926034927D), Telerik.Reporting.Drawing.Unit.Cm(4.447507858276367D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.309999942779541D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "Contrato No.";
            // 
            // shape1
            // 
            this.shape1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.096874237060547D), Telerik.Reporting.Drawing.Unit.Cm(7.672916412353516D));
            this.shape1.Name = "shape1";
            this.shape1.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.shape1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.200004577636719D), Telerik.Reporting.Drawing.Unit.Cm(0.299999862909317D));
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.016249895095825D), Telerik.Reporting.Drawing.Unit.Cm(2.460624933242798D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.699999988079071D));
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(16D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "TARJETA DE REGISTRO";
            // 
            // htmlNombreEmpresa
            // 
            this.htmlNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.4063243865966797D), Telerik.Reporting.Drawing.Unit.Cm(0.16729174554347992D));
            this.htmlNombreEmpresa.Name = "htmlNombreEmpresa";
            this.htmlNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.633599281311035D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000238418579D));
            this.htmlNombreEmpresa.Style.Font.Bold = true;
            this.htmlNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.htmlNombreEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreEmpresa.Value = "Empresa Ejemplo S.A. de C.V.";
            // 
            // htmlVencimiento
            // 
            this.htmlVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.6063244342803955D), Telerik.Reporting.Drawing.Unit.Cm(5.499399185180664D));
            this.htmlVencimiento.Name = "htmlVencimiento";
            this.htmlVencimiento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlVencimiento.Style.Font.Bold = false;
            this.htmlVencimiento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlVencimiento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlVencimiento.Value = "";
            // 
            // htmlNumeroContrato
            // 
            this.htmlNumeroContrato.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.4160335063934326D), Telerik.Reporting.Drawing.Unit.Cm(4.447507858276367D));
            this.htmlNumeroContrato.Name = "htmlNumeroContrato";
            this.htmlNumeroContrato.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNumeroContrato.Style.Font.Bold = false;
            this.htmlNumeroContrato.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlNumeroContrato.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroContrato.Value = "";
            // 
            // htmlNombreCliente
            // 
            this.htmlNombreCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.025378465652466D), Telerik.Reporting.Drawing.Unit.Cm(6.499799728393555D));
            this.htmlNombreCliente.Name = "htmlNombreCliente";
            this.htmlNombreCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNombreCliente.Style.Font.Bold = false;
            this.htmlNombreCliente.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombreCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreCliente.Value = "";
            // 
            // htmlTelefonoEmpresa
            // 
            this.htmlTelefonoEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.016249895095825D), Telerik.Reporting.Drawing.Unit.Cm(1.2699999809265137D));
            this.htmlTelefonoEmpresa.Name = "htmlTelefonoEmpresa";
            this.htmlTelefonoEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.499599814414978D));
            this.htmlTelefonoEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlTelefonoEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTelefonoEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTelefonoEmpresa.Value = "";
            // 
            // htmlRFCEmpresa
            // 
            this.htmlRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.016249895095825D), Telerik.Reporting.Drawing.Unit.Cm(1.7727082967758179D));
            this.htmlRFCEmpresa.Name = "htmlRFCEmpresa";
            this.htmlRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.499599814414978D));
            this.htmlRFCEmpresa.Style.Font.Bold = false;
            this.htmlRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlRFCEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlRFCEmpresa.Value = "";
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.3968749940395355D), Telerik.Reporting.Drawing.Unit.Cm(1.100000023841858D));
            this.pbLogotipo.MimeType = "image/png";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = ((object)(resources.GetObject("pbLogotipo.Value")));
            // 
            // htmlDireccionEmpresa
            // 
            this.htmlDireccionEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.016249895095825D), Telerik.Reporting.Drawing.Unit.Cm(0.7672916650772095D));
            this.htmlDireccionEmpresa.Name = "htmlDireccionEmpresa";
            this.htmlDireccionEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.00029182434082D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDireccionEmpresa.Style.Font.Bold = false;
            this.htmlDireccionEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlDireccionEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlDireccionEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDireccionEmpresa.Value = "";
            // 
            // htmlTelefonosLlamar
            // 
            this.htmlTelefonosLlamar.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(18.297077178955078D), Telerik.Reporting.Drawing.Unit.Cm(0.738324761390686D));
            this.htmlTelefonosLlamar.Name = "htmlTelefonosLlamar";
            this.htmlTelefonosLlamar.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.702821254730225D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTelefonosLlamar.Style.Font.Bold = true;
            this.htmlTelefonosLlamar.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTelefonosLlamar.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTelefonosLlamar.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTelefonosLlamar.Value = "";
            // 
            // ReporteTarjetaPlanPersonalPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReporteTarjetaPlanPersonal";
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
    }
}
