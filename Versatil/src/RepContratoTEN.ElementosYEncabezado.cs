/*
 * Lays out a contract report: creates its picture and HTML text items, places them in the detail
 * section, and styles the header and vehicle-label boxes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Summary description for RepContratoTEN.
    /// </summary>
    public partial class RepContratoTEN : Telerik.Reporting.Report
    {
        /// <summary>
        /// Constructs all items and fills detail before calling the five later
        /// InitializeComponentPart methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Telerik.Reporting.DetailSection();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDia = new Telerik.Reporting.HtmlTextBox();
            this.htmlMes = new Telerik.Reporting.HtmlTextBox();
            this.htmlAnio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroContrato = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox23 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox25 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTipo = new Telerik.Reporting.HtmlTextBox();
            this.htmlSerie = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlacas = new Telerik.Reporting.HtmlTextBox();
            this.htmlColor = new Telerik.Reporting.HtmlTextBox();
            this.htmlModelo = new Telerik.Reporting.HtmlTextBox();
            this.htmlMarca = new Telerik.Reporting.HtmlTextBox();
            this.htmlHora = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaEntrega = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaIngreso = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroEconomico = new Telerik.Reporting.HtmlTextBox();
            this.htmlKmsRecorridos = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlanta = new Telerik.Reporting.HtmlTextBox();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlTextBox26 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox27 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox29 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox31 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox32 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox33 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox34 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox36 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox37 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox38 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox39 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox40 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox41 = new Telerik.Reporting.HtmlTextBox();
            this.pb1si = new Telerik.Reporting.PictureBox();
            this.pb1no = new Telerik.Reporting.PictureBox();
            this.pb2no = new Telerik.Reporting.PictureBox();
            this.pb2si = new Telerik.Reporting.PictureBox();
            this.pb3no = new Telerik.Reporting.PictureBox();
            this.pb3si = new Telerik.Reporting.PictureBox();
            this.pb4no = new Telerik.Reporting.PictureBox();
            this.pb4si = new Telerik.Reporting.PictureBox();
            this.pb5si = new Telerik.Reporting.PictureBox();
            this.pb5no = new Telerik.Reporting.PictureBox();
            this.pb6si = new Telerik.Reporting.PictureBox();
            this.pb6no = new Telerik.Reporting.PictureBox();
            this.pb7si = new Telerik.Reporting.PictureBox();
            this.pb7no = new Telerik.Reporting.PictureBox();
            this.pb9no = new Telerik.Reporting.PictureBox();
            this.pb9si = new Telerik.Reporting.PictureBox();
            this.pb8no = new Telerik.Reporting.PictureBox();
            this.pb8si = new Telerik.Reporting.PictureBox();
            this.pb11no = new Telerik.Reporting.PictureBox();
            this.pb11si = new Telerik.Reporting.PictureBox();
            this.pb10no = new Telerik.Reporting.PictureBox();
            this.pb10si = new Telerik.Reporting.PictureBox();
            this.pb12si = new Telerik.Reporting.PictureBox();
            this.pb12no = new Telerik.Reporting.PictureBox();
            this.pb24no = new Telerik.Reporting.PictureBox();
            this.pb24si = new Telerik.Reporting.PictureBox();
            this.pb22si = new Telerik.Reporting.PictureBox();
            this.pb22no = new Telerik.Reporting.PictureBox();
            this.pb23si = new Telerik.Reporting.PictureBox();
            this.pb23no = new Telerik.Reporting.PictureBox();
            this.pb20si = new Telerik.Reporting.PictureBox();
            this.pb20no = new Telerik.Reporting.PictureBox();
            this.pb21si = new Telerik.Reporting.PictureBox();
            this.pb21no = new Telerik.Reporting.PictureBox();
            this.pb19no = new Telerik.Reporting.PictureBox();
            this.pb19si = new Telerik.Reporting.PictureBox();
            this.pb18no = new Telerik.Reporting.PictureBox();
            this.pb18si = new Telerik.Reporting.PictureBox();
            this.pb17no = new Telerik.Reporting.PictureBox();
            this.pb17si = new Telerik.Reporting.PictureBox();
            this.pb16si = new Telerik.Reporting.PictureBox();
            this.pb16no = new Telerik.Reporting.PictureBox();
            this.pb15si = new Telerik.Reporting.PictureBox();
            this.pb15no = new Telerik.Reporting.PictureBox();
            this.pb14si = new Telerik.Reporting.PictureBox();
            this.pb14no = new Telerik.Reporting.PictureBox();
            this.pb13no = new Telerik.Reporting.PictureBox();
            this.pb13si = new Telerik.Reporting.PictureBox();
            this.htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox42 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox43 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox44 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox45 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox46 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox47 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox48 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox49 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox50 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox51 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox52 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox53 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox54 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox55 = new Telerik.Reporting.HtmlTextBox();
            this.pb25si = new Telerik.Reporting.PictureBox();
            this.pb25no = new Telerik.Reporting.PictureBox();
            this.htmlTextBox56 = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox52 = new Telerik.Reporting.PictureBox();
            this.pictureBox53 = new Telerik.Reporting.PictureBox();
            this.pictureBox54 = new Telerik.Reporting.PictureBox();
            this.pictureBox55 = new Telerik.Reporting.PictureBox();
            this.htmlNombre = new Telerik.Reporting.HtmlTextBox();
            this.htmlDireccion = new Telerik.Reporting.HtmlTextBox();
            this.htmlRFC = new Telerik.Reporting.HtmlTextBox();
            this.htmlTelefono = new Telerik.Reporting.HtmlTextBox();
            this.htmlCiudad = new Telerik.Reporting.HtmlTextBox();
            this.panel2 = new Telerik.Reporting.Panel();
            this.htmlTextBox57 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox58 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox59 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox60 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox61 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox62 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox63 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox64 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox65 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox71 = new Telerik.Reporting.HtmlTextBox();
            this.pb26si = new Telerik.Reporting.PictureBox();
            this.pb26no = new Telerik.Reporting.PictureBox();
            this.pb27no = new Telerik.Reporting.PictureBox();
            this.pb27si = new Telerik.Reporting.PictureBox();
            this.pb28no = new Telerik.Reporting.PictureBox();
            this.pb28si = new Telerik.Reporting.PictureBox();
            this.pb29no = new Telerik.Reporting.PictureBox();
            this.pb29si = new Telerik.Reporting.PictureBox();
            this.pb30si = new Telerik.Reporting.PictureBox();
            this.pb30no = new Telerik.Reporting.PictureBox();
            this.pb31si = new Telerik.Reporting.PictureBox();
            this.pb31no = new Telerik.Reporting.PictureBox();
            this.pb32si = new Telerik.Reporting.PictureBox();
            this.pb32no = new Telerik.Reporting.PictureBox();
            this.pb38no = new Telerik.Reporting.PictureBox();
            this.pb38si = new Telerik.Reporting.PictureBox();
            this.pb37no = new Telerik.Reporting.PictureBox();
            this.pb37si = new Telerik.Reporting.PictureBox();
            this.pb36si = new Telerik.Reporting.PictureBox();
            this.pb36no = new Telerik.Reporting.PictureBox();
            this.pb35si = new Telerik.Reporting.PictureBox();
            this.pb35no = new Telerik.Reporting.PictureBox();
            this.pb34si = new Telerik.Reporting.PictureBox();
            this.pb34no = new Telerik.Reporting.PictureBox();
            this.pb33no = new Telerik.Reporting.PictureBox();
            this.pb33si = new Telerik.Reporting.PictureBox();
            this.htmlTextBox78 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox79 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox80 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox81 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox82 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox83 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox84 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox85 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox86 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox66 = new Telerik.Reporting.HtmlTextBox();
            this.panel3 = new Telerik.Reporting.Panel();
            this.htmlTextBox67 = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox70 = new Telerik.Reporting.PictureBox();
            this.htmlObservaciones = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox95 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDiagnostico = new Telerik.Reporting.HtmlTextBox();
            this.htmlConsecuencias = new Telerik.Reporting.HtmlTextBox();
            this.htmlTrabajoSolicitado = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox68 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox69 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox70 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox72 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox73 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox74 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox75 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox76 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDiaPagare = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox87 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox77 = new Telerik.Reporting.HtmlTextBox();
            this.htmlInteres = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox88 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlRFCEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox91 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCalleEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlColoniaEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlCdEdoEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox96 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox97 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox98 = new Telerik.Reporting.HtmlTextBox();
            this.htmlColonia = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox100 = new Telerik.Reporting.HtmlTextBox();
            this.htmlEmail = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(25.5D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pbLogotipo,
            this.htmlTextBox1,
            this.htmlDia,
            this.htmlMes,
            this.htmlAnio,
            this.htmlTextBox2,
            this.htmlTextBox3,
            this.htmlTextBox4,
            this.htmlTextBox5,
            this.htmlTextBox6,
            this.htmlTextBox8,
            this.htmlTextBox9,
            this.htmlTextBox10,
            this.htmlNumeroContrato,
            this.htmlTextBox11,
            this.htmlTextBox12,
            this.htmlTextBox13,
            this.htmlTextBox16,
            this.htmlTextBox15,
            this.htmlTextBox14,
            this.htmlTextBox17,
            this.htmlTextBox18,
            this.htmlTextBox19,
            this.htmlTextBox20,
            this.htmlTextBox21,
            this.htmlTextBox22,
            this.htmlTextBox23,
            this.htmlTextBox24,
            this.htmlTextBox25,
            this.htmlTipo,
            this.htmlSerie,
            this.htmlPlacas,
            this.htmlColor,
            this.htmlModelo,
            this.htmlMarca,
            this.htmlHora,
            this.htmlFechaEntrega,
            this.htmlFechaIngreso,
            this.htmlNumeroEconomico,
            this.htmlKmsRecorridos,
            this.htmlPlanta,
            this.panel1,
            this.htmlNombre,
            this.htmlDireccion,
            this.htmlRFC,
            this.htmlTelefono,
            this.htmlCiudad,
            this.panel2,
            this.panel3,
            this.htmlDiagnostico,
            this.htmlConsecuencias,
            this.htmlTrabajoSolicitado,
            this.htmlTextBox68,
            this.htmlTextBox69,
            this.htmlTextBox70,
            this.htmlTextBox72,
            this.htmlTextBox73,
            this.htmlTextBox74,
            this.htmlTextBox7,
            this.htmlTextBox75,
            this.htmlTextBox76,
            this.htmlDiaPagare,
            this.htmlTextBox87,
            this.htmlTextBox77,
            this.htmlInteres,
            this.htmlTextBox88,
            this.htmlNombreEmpresa,
            this.htmlRFCEmpresa,
            this.htmlTextBox91,
            this.htmlCalleEmpresa,
            this.htmlColoniaEmpresa,
            this.htmlCdEdoEmpresa,
            this.htmlTextBox96,
            this.htmlTextBox97,
            this.htmlTextBox98,
            this.htmlColonia,
            this.htmlTextBox100,
            this.htmlEmail});
            this.detail.Name = "detail";
            this.detail.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;

            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            this.pbLogotipo.MimeType = "";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(2D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = "";

            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99949741363525D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5004024505615234D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "F E C H A";

            this.htmlDia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99949741363525D), Telerik.Reporting.Drawing.Unit.Cm(0.80039989948272705D));
            this.htmlDia.Name = "htmlDia";
            this.htmlDia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDia.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDia.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDia.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDia.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlDia.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDia.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDia.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDia.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlDia.Value = "";

            this.htmlMes.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.49969863891602D), Telerik.Reporting.Drawing.Unit.Cm(0.80039989948272705D));
            this.htmlMes.Name = "htmlMes";
            this.htmlMes.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlMes.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlMes.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlMes.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlMes.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlMes.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlMes.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlMes.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlMes.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlMes.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlMes.Value = "";

            this.htmlAnio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.99989891052246D), Telerik.Reporting.Drawing.Unit.Cm(0.80039989948272705D));
            this.htmlAnio.Name = "htmlAnio";
            this.htmlAnio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlAnio.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlAnio.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlAnio.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlAnio.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlAnio.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlAnio.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlAnio.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlAnio.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlAnio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlAnio.Value = "";

            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.99989891052246D), Telerik.Reporting.Drawing.Unit.Cm(0.50019997358322144D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox2.Value = "AÑO";

            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.49970054626465D), Telerik.Reporting.Drawing.Unit.Cm(0.50019997358322144D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox3.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox3.Value = "MES";

            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99949741363525D), Telerik.Reporting.Drawing.Unit.Cm(0.50019997358322144D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox4.Value = "DIA";

            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(2D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.1999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "COMPRA Y VENTA DE PARTES DE COLISIONES";

            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(2.4002006053924561D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.1999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "(GUARDAFANGOS, PARRILLAS, COFRES, RADIADORES Y MICAS)";

            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.7000000476837158D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7998998165130615D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlTextBox8.Value = "NOMBRE";

            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(4.1002006530761719D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7998998165130615D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlTextBox9.Value = "DIRECCION";

            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.001201629638672D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.4986991882324219D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(16D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "CONTRATO DE ADHESION";

            this.htmlNumeroContrato.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D));
            this.htmlNumeroContrato.Name = "htmlNumeroContrato";
            this.htmlNumeroContrato.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.4998989105224609D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNumeroContrato.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlNumeroContrato.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlNumeroContrato.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlNumeroContrato.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlNumeroContrato.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumeroContrato.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumeroContrato.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumeroContrato.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumeroContrato.Style.Font.Bold = true;
            this.htmlNumeroContrato.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroContrato.Value = "";

            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.9006009101867676D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7998998165130615D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlTextBox11.Value = "RFC";

            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.6008005142211914D), Telerik.Reporting.Drawing.Unit.Cm(4.9006009101867676D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7998998165130615D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlTextBox12.Value = "TELEFONO";

            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.3008012771606445D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7998998165130615D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlTextBox13.Value = "CIUDAD";

            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.6008005142211914D), Telerik.Reporting.Drawing.Unit.Cm(5.8999996185302734D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999999761581421D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox16.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox16.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "PLACAS";

            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.30019998550415D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox15.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox15.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox15.Style.Font.Bold = true;
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "No. DE SERIE";

            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.201601028442383D), Telerik.Reporting.Drawing.Unit.Cm(5.8999996185302734D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.80000001192092896D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox14.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox14.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "TIPO";

            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.001201629638672D), Telerik.Reporting.Drawing.Unit.Cm(5.8999996185302734D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.2000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox17.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox17.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox17.Style.Font.Bold = true;
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "COLOR";

            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.200399875640869D), Telerik.Reporting.Drawing.Unit.Cm(5.8999996185302734D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox18.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox18.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox18.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox18.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox18.Style.Font.Bold = true;
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "MODELO";

            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(5.8999996185302734D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.1998999118804932D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox19.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox19.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox19.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox19.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox19.Style.Font.Bold = true;
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox19.Value = "MARCA";

            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.00100040435791D), Telerik.Reporting.Drawing.Unit.Cm(6.30019998550415D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox20.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox20.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox20.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox20.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox20.Style.Font.Bold = true;
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox20.Value = "HORA";

            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.20140266418457D), Telerik.Reporting.Drawing.Unit.Cm(6.30019998550415D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0999999046325684D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox21.Style.Font.Bold = true;
            this.htmlTextBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "FECHA DE ENTREGA";

            // htmlTextBox22
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.7003998756408691D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox22.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox22.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox22.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox22.Style.Font.Bold = true;
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox22.Value = "F. INGRESO";

            this.htmlTextBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.300400257110596D), Telerik.Reporting.Drawing.Unit.Cm(6.7003998756408691D));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox23.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox23.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox23.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox23.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox23.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox23.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox23.Style.Font.Bold = true;
            this.htmlTextBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox23.Value = "No. ECONOMICO";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
