/*
 * Lays out a printable accident report as a Telerik report: a page header with a logo, title,
 * company name, print date and report number, above a detail section where caption boxes sit
 * beside value boxes. Captions get fixed text in InitializeComponent. Every value box starts empty
 * and is filled only by the two-argument constructor, from the first row of the DataTable it is
 * given. The parameterless constructor builds the same layout with blank values. Both constructors
 * call InitializeComponent first, because the assignments write to boxes it creates.
 */
using System;
using System.Data;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;


namespace Versatil
{
    public class ReporteAccidentesPROT : Telerik.Reporting.Report
    {
        private PageHeaderSection pageHeaderSection1;
        private DetailSection detail;
        /// <summary>
        /// The numbered htmlTextBox fields hold fixed caption text and are not written after
        /// InitializeComponent; htmlTextBox16 is the header title, and the rest sit in the detail
        /// section.
        /// </summary>
        private HtmlTextBox htmlTextBox16;
        private HtmlTextBox htmlNombreEmpresa;
        private HtmlTextBox htmlFechaImpresion;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private HtmlTextBox htmlNumeroAccidente;
        private HtmlTextBox htmlTextBox2;
        private HtmlTextBox htmlTextBox1;
        private HtmlTextBox htmlTextBox3;
        private HtmlTextBox htmlTextBox4;
        private HtmlTextBox htmlTextBox5;
        private HtmlTextBox htmlTextBox6;
        private HtmlTextBox htmlTextBox7;
        private HtmlTextBox htmlTextBox8;
        private HtmlTextBox htmlTextBox9;
        private HtmlTextBox htmlTextBox10;
        private HtmlTextBox htmlTextBox11;
        private HtmlTextBox htmlTextBox12;
        private HtmlTextBox htmlTextBox13;
        private HtmlTextBox htmlTextBox14;
        private HtmlTextBox htmlTextBox15;
        private HtmlTextBox htmlTextBox17;
        private HtmlTextBox htmlTextBox18;
        private HtmlTextBox htmlTextBox19;
        private HtmlTextBox htmlTextBox20;
        private HtmlTextBox htmlTextBox21;
        private HtmlTextBox htmlTextBox22;
        private HtmlTextBox htmlTextBox23;
        private HtmlTextBox htmlTextBox24;
        private HtmlTextBox htmlTextBox25;
        private HtmlTextBox htmlTextBox26;
        /// <summary>
        /// Value boxes from here down pair with a caption on the same row; for example,
        /// htmlFechaReporte sits at x 3.1 cm on the 0.2 cm row, right after the "Fecha del reporte"
        /// caption that is 3.1 cm wide.
        /// </summary>
        private HtmlTextBox htmlFechaReporte;
        private HtmlTextBox htmlHoraReporte;
        private HtmlTextBox htmlNumeroContrato;
        private HtmlTextBox htmlResponsabilidad;
        private HtmlTextBox htmlNombreCliente;
        private HtmlTextBox htmlAtendio;
        private HtmlTextBox htmlMarca;
        private HtmlTextBox htmlModelo;
        private HtmlTextBox htmlColor;
        private HtmlTextBox htmlPlacas;
        private HtmlTextBox htmlSerie;
        private HtmlTextBox htmlUnidad;
        private HtmlTextBox htmlLugar;
        private HtmlTextBox htmlDelegacion;
        private HtmlTextBox htmlIntervinoTransito;
        private HtmlTextBox htmlContraQuien;
        private HtmlTextBox htmlArreglo;
        private HtmlTextBox htmlTaller;
        private HtmlTextBox htmlNumeroParte;
        private HtmlTextBox htmlActa;
        private HtmlTextBox htmlConductor;
        private HtmlTextBox htmlLicencia;
        /// <summary>
        /// The four Nombre and four Lesion boxes form a four-row injured list, 0.5 cm apart from
        /// about 14.49 cm down, with names at x 0 and injury types at x 10 cm.
        /// </summary>
        private HtmlTextBox htmlNombre1;
        private HtmlTextBox htmlNombre2;
        private HtmlTextBox htmlNombre3;
        private HtmlTextBox htmlNombre4;
        private HtmlTextBox htmlLesion1;
        private HtmlTextBox htmlLesion2;
        private HtmlTextBox htmlLesion3;
        private HtmlTextBox htmlLesion4;
        /// <summary>
        /// Used by the designer; the value boxes keep their empty text.
        /// </summary>
        public ReporteAccidentesPROT()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// dtAccidente must be non-null, have at least one row and contain every column read below,
        /// or this constructor throws; rows after the first are ignored.
        /// </summary>
        public ReporteAccidentesPROT(string nombreempresa, DataTable dtAccidente)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            htmlNombreEmpresa.Value = nombreempresa;
            // Uses the local clock and the current culture's short date format.
            htmlFechaImpresion.Value = "Reporte a la fecha " + System.DateTime.Now.ToShortDateString();
            // Replaces the designer text "No. Reporte"; a key of 57 prints "No. Reporte 57".
            htmlNumeroAccidente.Value = "No. Reporte " + dtAccidente.Rows[0]["acc_claveaccidente"].ToString();
            // Only this field is converted rather than stringified: a DBNull value throws
            // InvalidCastException, a string is parsed with the current culture, and any time part
            // is dropped.
            htmlFechaReporte.Value = Convert.ToDateTime(dtAccidente.Rows[0]["acc_fecha"]).ToShortDateString();
            // For this and the remaining fields, ToString on a DBNull value yields an empty
            // string, so missing data prints as a blank box.
            htmlHoraReporte.Value = dtAccidente.Rows[0]["acc_hora"].ToString();
            htmlNumeroContrato.Value = dtAccidente.Rows[0]["acc_clavecontrato"].ToString();
            htmlResponsabilidad.Value = dtAccidente.Rows[0]["acc_responsabilidad"].ToString();
            htmlNombreCliente.Value = dtAccidente.Rows[0]["acc_nombrecliente"].ToString();
            htmlAtendio.Value = dtAccidente.Rows[0]["acc_atendio"].ToString();
            htmlMarca.Value = dtAccidente.Rows[0]["acc_marca"].ToString();
            htmlModelo.Value = dtAccidente.Rows[0]["acc_modelo"].ToString();
            htmlColor.Value = dtAccidente.Rows[0]["acc_color"].ToString();
            htmlPlacas.Value = dtAccidente.Rows[0]["acc_placas"].ToString();
            htmlSerie.Value = dtAccidente.Rows[0]["acc_serie"].ToString();
            htmlUnidad.Value = dtAccidente.Rows[0]["acc_unidad"].ToString();
            htmlLugar.Value = dtAccidente.Rows[0]["acc_lugar"].ToString();
            htmlDelegacion.Value = dtAccidente.Rows[0]["acc_delegacion"].ToString();
            htmlIntervinoTransito.Value = dtAccidente.Rows[0]["acc_transito"].ToString();
            htmlContraQuien.Value = dtAccidente.Rows[0]["acc_contra"].ToString();
            htmlArreglo.Value = dtAccidente.Rows[0]["acc_arreglodanos"].ToString();
            htmlTaller.Value = dtAccidente.Rows[0]["acc_taller"].ToString();
            htmlNumeroParte.Value = dtAccidente.Rows[0]["acc_partetransito"].ToString();
            htmlActa.Value = dtAccidente.Rows[0]["acc_actampf"].ToString();
            htmlConductor.Value = dtAccidente.Rows[0]["acc_conductor"].ToString();
            htmlLicencia.Value = dtAccidente.Rows[0]["acc_licencia"].ToString();
            // acc_lesionN fills the name column and acc_tipoN the injury-type column, row N in
            // both.
            htmlNombre1.Value = dtAccidente.Rows[0]["acc_lesion1"].ToString();
            htmlNombre2.Value = dtAccidente.Rows[0]["acc_lesion2"].ToString();
            htmlNombre3.Value = dtAccidente.Rows[0]["acc_lesion3"].ToString();
            htmlNombre4.Value = dtAccidente.Rows[0]["acc_lesion4"].ToString();
            htmlLesion1.Value = dtAccidente.Rows[0]["acc_tipo1"].ToString();
            htmlLesion2.Value = dtAccidente.Rows[0]["acc_tipo2"].ToString();
            htmlLesion3.Value = dtAccidente.Rows[0]["acc_tipo3"].ToString();
            htmlLesion4.Value = dtAccidente.Rows[0]["acc_tipo4"].ToString();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support.
        /// Do not use the code editor to modify the contents of this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteAccidentesPROT));
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.detail = new Telerik.Reporting.DetailSection();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaImpresion = new Telerik.Reporting.HtmlTextBox();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlNumeroAccidente = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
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
            this.htmlFechaReporte = new Telerik.Reporting.HtmlTextBox();
            this.htmlHoraReporte = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroContrato = new Telerik.Reporting.HtmlTextBox();
            this.htmlResponsabilidad = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlAtendio = new Telerik.Reporting.HtmlTextBox();
            this.htmlMarca = new Telerik.Reporting.HtmlTextBox();
            this.htmlModelo = new Telerik.Reporting.HtmlTextBox();
            this.htmlColor = new Telerik.Reporting.HtmlTextBox();
            this.htmlPlacas = new Telerik.Reporting.HtmlTextBox();
            this.htmlSerie = new Telerik.Reporting.HtmlTextBox();
            this.htmlUnidad = new Telerik.Reporting.HtmlTextBox();
            this.htmlLugar = new Telerik.Reporting.HtmlTextBox();
            this.htmlDelegacion = new Telerik.Reporting.HtmlTextBox();
            this.htmlIntervinoTransito = new Telerik.Reporting.HtmlTextBox();
            this.htmlContraQuien = new Telerik.Reporting.HtmlTextBox();
            this.htmlArreglo = new Telerik.Reporting.HtmlTextBox();
            this.htmlTaller = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroParte = new Telerik.Reporting.HtmlTextBox();
            this.htmlActa = new Telerik.Reporting.HtmlTextBox();
            this.htmlConductor = new Telerik.Reporting.HtmlTextBox();
            this.htmlLicencia = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombre1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombre2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombre3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombre4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlLesion1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlLesion2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlLesion3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlLesion4 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = new Telerik.Reporting.Drawing.Unit(2.1998000144958496, Telerik.Reporting.Drawing.UnitType.Cm);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox16,
            this.htmlNombreEmpresa,
            this.htmlFechaImpresion,
            this.pbLogotipo,
            this.htmlNumeroAccidente});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // detail
            // 
            this.detail.Height = new Telerik.Reporting.Drawing.Unit(22D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox2,
            this.htmlTextBox1,
            this.htmlTextBox3,
            this.htmlTextBox4,
            this.htmlTextBox5,
            this.htmlTextBox6,
            this.htmlTextBox7,
            this.htmlTextBox8,
            this.htmlTextBox9,
            this.htmlTextBox10,
            this.htmlTextBox11,
            this.htmlTextBox12,
            this.htmlTextBox13,
            this.htmlTextBox14,
            this.htmlTextBox15,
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
            this.htmlFechaReporte,
            this.htmlHoraReporte,
            this.htmlNumeroContrato,
            this.htmlResponsabilidad,
            this.htmlNombreCliente,
            this.htmlAtendio,
            this.htmlMarca,
            this.htmlModelo,
            this.htmlColor,
            this.htmlPlacas,
            this.htmlSerie,
            this.htmlUnidad,
            this.htmlLugar,
            this.htmlDelegacion,
            this.htmlIntervinoTransito,
            this.htmlContraQuien,
            this.htmlArreglo,
            this.htmlTaller,
            this.htmlNumeroParte,
            this.htmlActa,
            this.htmlConductor,
            this.htmlLicencia,
            this.htmlNombre1,
            this.htmlNombre2,
            this.htmlNombre3,
            this.htmlNombre4,
            this.htmlLesion1,
            this.htmlLesion2,
            this.htmlLesion3,
            this.htmlLesion4});
            this.detail.Name = "detail";
            this.detail.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.detail.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.30040168762207, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.0001000221527647227, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.099999904632568, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.699999988079071, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "Reporte de Accidente";
            // 
            // htmlNombreEmpresa
            // 
            this.htmlNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.30040168762207, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7002997994422913, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombreEmpresa.Name = "htmlNombreEmpresa";
            this.htmlNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(14.699498176574707, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombreEmpresa.Style.Font.Bold = true;
            this.htmlNombreEmpresa.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlNombreEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreEmpresa.Value = "";
            // 
            // htmlFechaImpresion
            // 
            this.htmlFechaImpresion.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.2004996538162231, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlFechaImpresion.Name = "htmlFechaImpresion";
            this.htmlFechaImpresion.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.11375093460083, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6265751719474792, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlFechaImpresion.Style.Font.Bold = true;
            this.htmlFechaImpresion.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlFechaImpresion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlFechaImpresion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.htmlFechaImpresion.Value = "";
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pbLogotipo.MimeType = "image/png";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = ((object)(resources.GetObject("pbLogotipo.Value")));
            // 
            // htmlNumeroAccidente
            // 
            this.htmlNumeroAccidente.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.900300025939941, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.4999998807907104, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNumeroAccidente.Name = "htmlNumeroAccidente";
            this.htmlNumeroAccidente.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.099599361419678, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNumeroAccidente.Style.Font.Bold = true;
            this.htmlNumeroAccidente.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(13D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlNumeroAccidente.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlNumeroAccidente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroAccidente.Value = "No. Reporte";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.2000001072883606, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1000001430511475, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox2.Style.Font.Bold = false;
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "Fecha del reporte";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7002004981040955, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1000001430511475, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox1.Style.Font.Bold = false;
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "Hora del reporte";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.500000476837158, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.2000001072883606, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.1999998092651367, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox3.Style.Font.Bold = false;
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "Contrato No.";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.900300025939941, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.2000001072883606, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.7996997833251953, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox4.Style.Font.Bold = false;
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "Responsabilidad";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.5001996755599976, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox5.Style.Font.Bold = false;
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "Cliente";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0004000663757324, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox6.Style.Font.Bold = false;
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "Atendió";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.700199604034424, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox7.Style.Font.Bold = false;
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "Marca";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(3.20039963722229, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox8.Style.Font.Bold = false;
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "Modelo";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(3.7006001472473145, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox9.Style.Font.Bold = false;
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "Color";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.20080041885376, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox10.Style.Font.Bold = false;
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "Placas";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.701000690460205, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox11.Style.Font.Bold = false;
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "Serie";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.286250114440918, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(5.201201438903809, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.4137500524520874, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox12.Style.Font.Bold = false;
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "Unidad";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(6.100200176239014, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox13.Style.Font.Bold = false;
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "Lugar del Accidente";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.200199604034424, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox14.Style.Font.Bold = false;
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "Delegación";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.700400352478027, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox15.Style.Font.Bold = false;
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "Intervino tránsito";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(8.300200462341309, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.800000190734863, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox17.Style.Font.Bold = false;
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "Contra quién fue el Accidente";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.400199890136719, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox18.Style.Font.Bold = false;
            this.htmlTextBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "Cual fue el Arreglo";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.494559288024902, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox19.Style.Font.Bold = false;
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox19.Value = "Taller";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.994759559631348, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox20.Style.Font.Bold = false;
            this.htmlTextBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox20.Value = "No. Parte de tránsito";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.494959831237793, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox21.Style.Font.Bold = false;
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "Acta del MPF";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.995161056518555, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox22.Style.Font.Bold = false;
            this.htmlTextBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox22.Value = "Quién conducía";
            // 
            // htmlTextBox23
            // 
            this.htmlTextBox23.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(12.495361328125, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.800000190734863, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox23.Style.Font.Bold = false;
            this.htmlTextBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox23.Value = "No. de licencia del conductor";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(13.427274703979492, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox24.Style.Font.Bold = true;
            this.htmlTextBox24.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(13D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "Lesionados";
            // 
            // htmlTextBox25
            // 
            this.htmlTextBox25.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(2.5, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(13.994559288024902, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox25.Name = "htmlTextBox25";
            this.htmlTextBox25.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox25.Style.BorderWidth.Bottom = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlTextBox25.Style.Font.Bold = false;
            this.htmlTextBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox25.Value = "Nombre";
            // 
            // htmlTextBox26
            // 
            this.htmlTextBox26.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(13.499999046325684, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(13.994559288024902, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox26.Name = "htmlTextBox26";
            this.htmlTextBox26.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTextBox26.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox26.Style.BorderWidth.Bottom = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlTextBox26.Style.Font.Bold = false;
            this.htmlTextBox26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox26.Value = "Tipo lesión";
            // 
            // htmlFechaReporte
            // 
            this.htmlFechaReporte.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.1002004146575928, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.2000001072883606, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlFechaReporte.Name = "htmlFechaReporte";
            this.htmlFechaReporte.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.3996002674102783, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlFechaReporte.Style.Font.Bold = true;
            this.htmlFechaReporte.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlFechaReporte.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaReporte.Value = "";
            // 
            // htmlHoraReporte
            // 
            this.htmlHoraReporte.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.1002004146575928, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7002004981040955, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlHoraReporte.Name = "htmlHoraReporte";
            this.htmlHoraReporte.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlHoraReporte.Style.Font.Bold = true;
            this.htmlHoraReporte.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlHoraReporte.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlHoraReporte.Value = "";
            // 
            // htmlNumeroContrato
            // 
            this.htmlNumeroContrato.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(8.699999809265137, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.2000001072883606, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNumeroContrato.Name = "htmlNumeroContrato";
            this.htmlNumeroContrato.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.2001001834869385, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNumeroContrato.Style.Font.Bold = true;
            this.htmlNumeroContrato.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNumeroContrato.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroContrato.Value = "";
            // 
            // htmlResponsabilidad
            // 
            this.htmlResponsabilidad.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.2000001072883606, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlResponsabilidad.Name = "htmlResponsabilidad";
            this.htmlResponsabilidad.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.299698829650879, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlResponsabilidad.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlResponsabilidad.Style.BorderWidth.Bottom = new Telerik.Reporting.Drawing.Unit(0.5D, Telerik.Reporting.Drawing.UnitType.Point);
            this.htmlResponsabilidad.Style.Font.Bold = true;
            this.htmlResponsabilidad.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlResponsabilidad.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlResponsabilidad.Value = "";
            // 
            // htmlNombreCliente
            // 
            this.htmlNombreCliente.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.5001996755599976, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombreCliente.Name = "htmlNombreCliente";
            this.htmlNombreCliente.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombreCliente.Style.Font.Bold = true;
            this.htmlNombreCliente.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombreCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreCliente.Value = "";
            // 
            // htmlAtendio
            // 
            this.htmlAtendio.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.0004000663757324, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlAtendio.Name = "htmlAtendio";
            this.htmlAtendio.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlAtendio.Style.Font.Bold = true;
            this.htmlAtendio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlAtendio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlAtendio.Value = "";
            // 
            // htmlMarca
            // 
            this.htmlMarca.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.700199604034424, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlMarca.Name = "htmlMarca";
            this.htmlMarca.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlMarca.Style.Font.Bold = true;
            this.htmlMarca.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlMarca.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlMarca.Value = "";
            // 
            // htmlModelo
            // 
            this.htmlModelo.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(3.20039963722229, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlModelo.Name = "htmlModelo";
            this.htmlModelo.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlModelo.Style.Font.Bold = true;
            this.htmlModelo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlModelo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlModelo.Value = "";
            // 
            // htmlColor
            // 
            this.htmlColor.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(3.7006001472473145, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlColor.Name = "htmlColor";
            this.htmlColor.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlColor.Style.Font.Bold = true;
            this.htmlColor.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlColor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlColor.Value = "";
            // 
            // htmlPlacas
            // 
            this.htmlPlacas.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.20080041885376, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlPlacas.Name = "htmlPlacas";
            this.htmlPlacas.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlPlacas.Style.Font.Bold = true;
            this.htmlPlacas.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlPlacas.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPlacas.Value = "";
            // 
            // htmlSerie
            // 
            this.htmlSerie.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.701001167297363, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlSerie.Name = "htmlSerie";
            this.htmlSerie.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlSerie.Style.Font.Bold = true;
            this.htmlSerie.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlSerie.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSerie.Value = "";
            // 
            // htmlUnidad
            // 
            this.htmlUnidad.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.700200080871582, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(5.201201438903809, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlUnidad.Name = "htmlUnidad";
            this.htmlUnidad.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(13.299697875976562, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlUnidad.Style.Font.Bold = true;
            this.htmlUnidad.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlUnidad.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlUnidad.Value = "";
            // 
            // htmlLugar
            // 
            this.htmlLugar.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(6.600400447845459, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLugar.Name = "htmlLugar";
            this.htmlLugar.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(18.99989891052246, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLugar.Style.Font.Bold = true;
            this.htmlLugar.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlLugar.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLugar.Value = "";
            // 
            // htmlDelegacion
            // 
            this.htmlDelegacion.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.908533811569214, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.200199604034424, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlDelegacion.Name = "htmlDelegacion";
            this.htmlDelegacion.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.091364860534668, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlDelegacion.Style.Font.Bold = true;
            this.htmlDelegacion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlDelegacion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDelegacion.Value = "";
            // 
            // htmlIntervinoTransito
            // 
            this.htmlIntervinoTransito.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.908533811569214, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.700400352478027, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlIntervinoTransito.Name = "htmlIntervinoTransito";
            this.htmlIntervinoTransito.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.091364860534668, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlIntervinoTransito.Style.Font.Bold = true;
            this.htmlIntervinoTransito.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlIntervinoTransito.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlIntervinoTransito.Value = "";
            // 
            // htmlContraQuien
            // 
            this.htmlContraQuien.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(8.800400733947754, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlContraQuien.Name = "htmlContraQuien";
            this.htmlContraQuien.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(18.99989891052246, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlContraQuien.Style.Font.Bold = true;
            this.htmlContraQuien.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlContraQuien.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlContraQuien.Value = "";
            // 
            // htmlArreglo
            // 
            this.htmlArreglo.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.90040111541748, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlArreglo.Name = "htmlArreglo";
            this.htmlArreglo.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(18.99989891052246, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlArreglo.Style.Font.Bold = true;
            this.htmlArreglo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlArreglo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlArreglo.Value = "";
            // 
            // htmlTaller
            // 
            this.htmlTaller.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.908533811569214, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.494560241699219, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTaller.Name = "htmlTaller";
            this.htmlTaller.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.091364860534668, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlTaller.Style.Font.Bold = true;
            this.htmlTaller.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTaller.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTaller.Value = "";
            // 
            // htmlNumeroParte
            // 
            this.htmlNumeroParte.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.908533811569214, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.994760513305664, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNumeroParte.Name = "htmlNumeroParte";
            this.htmlNumeroParte.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.091364860534668, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNumeroParte.Style.Font.Bold = true;
            this.htmlNumeroParte.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNumeroParte.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroParte.Value = "";
            // 
            // htmlActa
            // 
            this.htmlActa.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.908533811569214, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.49496078491211, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlActa.Name = "htmlActa";
            this.htmlActa.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.091364860534668, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlActa.Style.Font.Bold = true;
            this.htmlActa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlActa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlActa.Value = "";
            // 
            // htmlConductor
            // 
            this.htmlConductor.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.908533811569214, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.995161056518555, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlConductor.Name = "htmlConductor";
            this.htmlConductor.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.091364860534668, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlConductor.Style.Font.Bold = true;
            this.htmlConductor.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlConductor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlConductor.Value = "";
            // 
            // htmlLicencia
            // 
            this.htmlLicencia.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(4.800200462341309, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(12.495362281799316, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLicencia.Name = "htmlLicencia";
            this.htmlLicencia.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.9083337783813477, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLicencia.Style.Font.Bold = true;
            this.htmlLicencia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlLicencia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLicencia.Value = "";
            // 
            // htmlNombre1
            // 
            this.htmlNombre1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.00010012308484874666, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(14.494760513305664, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre1.Name = "htmlNombre1";
            this.htmlNombre1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre1.Style.Font.Bold = false;
            this.htmlNombre1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombre1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre1.Value = "";
            // 
            // htmlNombre2
            // 
            this.htmlNombre2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(14.99496078491211, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre2.Name = "htmlNombre2";
            this.htmlNombre2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre2.Style.Font.Bold = false;
            this.htmlNombre2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombre2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre2.Value = "";
            // 
            // htmlNombre3
            // 
            this.htmlNombre3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.00010012308484874666, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.495161056518555, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre3.Name = "htmlNombre3";
            this.htmlNombre3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre3.Style.Font.Bold = false;
            this.htmlNombre3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombre3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre3.Value = "";
            // 
            // htmlNombre4
            // 
            this.htmlNombre4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.995361328125, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre4.Name = "htmlNombre4";
            this.htmlNombre4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlNombre4.Style.Font.Bold = false;
            this.htmlNombre4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombre4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre4.Value = "";
            // 
            // htmlLesion1
            // 
            this.htmlLesion1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(14.49476146697998, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion1.Name = "htmlLesion1";
            this.htmlLesion1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion1.Style.Font.Bold = false;
            this.htmlLesion1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlLesion1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLesion1.Value = "";
            // 
            // htmlLesion2
            // 
            this.htmlLesion2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(14.994963645935059, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion2.Name = "htmlLesion2";
            this.htmlLesion2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion2.Style.Font.Bold = false;
            this.htmlLesion2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlLesion2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLesion2.Value = "";
            // 
            // htmlLesion3
            // 
            this.htmlLesion3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.495161056518555, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion3.Name = "htmlLesion3";
            this.htmlLesion3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion3.Style.Font.Bold = false;
            this.htmlLesion3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlLesion3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLesion3.Value = "";
            // 
            // htmlLesion4
            // 
            this.htmlLesion4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(15.995363235473633, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion4.Name = "htmlLesion4";
            this.htmlLesion4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.999899864196777, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.5, Telerik.Reporting.Drawing.UnitType.Cm));
            this.htmlLesion4.Style.Font.Bold = false;
            this.htmlLesion4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlLesion4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLesion4.Value = "";
            // 
            // ReporteAccidentesPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(1D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Telerik.Reporting.Drawing.Unit(19D, Telerik.Reporting.Drawing.UnitType.Cm);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
