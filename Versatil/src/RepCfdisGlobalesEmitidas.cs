/*
 * Builds a landscape Letter-size Telerik report that lists one row per record of a DataTable,
 * under a header with a date range, branch and terminal. The constructor with arguments fills the
 * header text boxes and hands the table to objectDataSource1, whose calculated fields rename the
 * cfd_ columns for the detail table's cells. The header binding shows it only on page 1, and the
 * footer prints the page number and count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Summary description for RepCfdisGlobalesEmitidas.
    /// </summary>
    public class RepCfdisGlobalesEmitidas : Telerik.Reporting.Report
    {
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.HtmlTextBox htmlTitulo;
        private Telerik.Reporting.TextBox txtInicio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.TextBox txtFin;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        /// <summary>
        /// Its calculated fields map cfd_serie, cfd_folio, cfd_total and the other cfd_ columns to
        /// Serie, Folio, Total and so on, so the DataTable passed in must carry those column names.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.TextBox txtTerminal;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;

        /// <summary>
        /// Leaves the dates, branch and terminal blank and sets no data source.
        /// </summary>
        public RepCfdisGlobalesEmitidas()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        public RepCfdisGlobalesEmitidas(System.Data.DataTable dtReporte, DateTime FechaInicio, DateTime FechaFin, string sucursal, string terminal)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // Must follow InitializeComponent, which creates these boxes; ToShortDateString uses
            // the current culture's short date pattern.
            txtInicio.Value = FechaInicio.ToShortDateString();
            txtFin.Value = FechaFin.ToShortDateString();
            txtSucursal.Value = sucursal;
            txtTerminal.Value = terminal;
            objectDataSource1.DataSource = dtReporte;
        }

        /// <summary>
        /// Header labels at 1.9 cm line up with the table's columns by summed widths, e.g. 1.5 + 2
        /// = 3.5 cm is where FECHA and the Fecha column start.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup10 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup11 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            htmlTitulo = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            txtInicio = new Telerik.Reporting.TextBox();
            htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            txtFin = new Telerik.Reporting.TextBox();
            htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            textBox12 = new Telerik.Reporting.TextBox();
            htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            txtSucursal = new Telerik.Reporting.TextBox();
            htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            txtTerminal = new Telerik.Reporting.TextBox();
            htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            detail = new Telerik.Reporting.DetailSection();
            table1 = new Telerik.Reporting.Table();
            textBox6 = new Telerik.Reporting.TextBox();
            textBox9 = new Telerik.Reporting.TextBox();
            textBox1 = new Telerik.Reporting.TextBox();
            textBox2 = new Telerik.Reporting.TextBox();
            textBox7 = new Telerik.Reporting.TextBox();
            textBox10 = new Telerik.Reporting.TextBox();
            textBox11 = new Telerik.Reporting.TextBox();
            textBox3 = new Telerik.Reporting.TextBox();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            textBox4 = new Telerik.Reporting.TextBox();
            htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            textBox5 = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(2.4D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlTitulo,
            htmlTextBox1,
            htmlTextBox4,
            htmlTextBox8,
            htmlTextBox2,
            htmlTextBox3,
            htmlTextBox5,
            txtInicio,
            htmlTextBox6,
            txtFin,
            htmlTextBox9,
            htmlTextBox10,
            htmlTextBox13,
            textBox12,
            htmlTextBox15,
            txtSucursal,
            htmlTextBox16,
            txtTerminal,
            htmlTextBox7,
            htmlTextBox11});
            pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlTitulo
            // 
            htmlTitulo.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Right;
            htmlTitulo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlTitulo.Name = "htmlTitulo";
            htmlTitulo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.999D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            htmlTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTitulo.Style.Font.Bold = true;
            htmlTitulo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            htmlTitulo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTitulo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTitulo.Value = "FACTURAS GLOBALES EMITIDAS";
            // 
            // htmlTextBox1
            // 
            htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox1.Name = "htmlTextBox1";
            htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox1.Style.Font.Bold = true;
            htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox1.Value = "FOLIO";
            // 
            // htmlTextBox4
            // 
            htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox4.Name = "htmlTextBox4";
            htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox4.Style.Font.Bold = true;
            htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox4.Value = "FECHA";
            // 
            // htmlTextBox8
            // 
            htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox8.Name = "htmlTextBox8";
            htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox8.Style.Font.Bold = true;
            htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox8.Value = "TOTAL";
            // 
            // htmlTextBox2
            // 
            htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox2.Name = "htmlTextBox2";
            htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox2.Style.Font.Bold = true;
            htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox2.Value = "RESUMEN";
            // 
            // htmlTextBox3
            // 
            htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(19.001D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox3.Name = "htmlTextBox3";
            htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.589D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox3.Style.Font.Bold = true;
            htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox3.Value = "CANCEL";
            // 
            // htmlTextBox5
            // 
            htmlTextBox5.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            htmlTextBox5.Name = "htmlTextBox5";
            htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox5.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox5.Style.Font.Bold = true;
            htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox5.Value = "INICIO";
            // 
            // txtInicio
            // 
            txtInicio.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            txtInicio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            txtInicio.Name = "txtInicio";
            txtInicio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.699D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtInicio.Style.Font.Bold = false;
            txtInicio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtInicio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtInicio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtInicio.Value = "";
            // 
            // htmlTextBox6
            // 
            htmlTextBox6.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(20.1D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            htmlTextBox6.Name = "htmlTextBox6";
            htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.891D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox6.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox6.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox6.Style.Font.Bold = true;
            htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox6.Value = "FIN";
            // 
            // txtFin
            // 
            txtFin.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            txtFin.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(21.991D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            txtFin.Name = "txtFin";
            txtFin.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtFin.Style.Font.Bold = false;
            txtFin.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtFin.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtFin.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtFin.Value = "";
            // 
            // htmlTextBox9
            // 
            htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox9.Name = "htmlTextBox9";
            htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox9.Style.Font.Bold = true;
            htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox9.Value = "SUBTOTAL";
            // 
            // htmlTextBox10
            // 
            htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox10.Name = "htmlTextBox10";
            htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox10.Style.Font.Bold = true;
            htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox10.Value = "IVA";
            // 
            // htmlTextBox13
            // 
            htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox13.Name = "htmlTextBox13";
            htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox13.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox13.Style.Font.Bold = true;
            htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox13.Value = "IMPUES";
            // 
            // textBox12
            // 
            textBox12.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.501D));
            textBox12.Name = "textBox12";
            textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(24.99D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            textBox12.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            textBox12.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox12.Style.Font.Bold = false;
            textBox12.Style.Font.Name = "Lucida Console";
            textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox12.Value = "";
            // 
            // htmlTextBox15
            // 
            htmlTextBox15.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            htmlTextBox15.Name = "htmlTextBox15";
            htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox15.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox15.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox15.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox15.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox15.Style.Font.Bold = true;
            htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox15.Value = "SUCURSAL";
            // 
            // txtSucursal
            // 
            txtSucursal.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            txtSucursal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.1D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtSucursal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtSucursal.Value = "";
            // 
            // htmlTextBox16
            // 
            htmlTextBox16.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(20.1D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            htmlTextBox16.Name = "htmlTextBox16";
            htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.89D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox16.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox16.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox16.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox16.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox16.Style.Font.Bold = true;
            htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox16.Value = "TERMINAL";
            // 
            // txtTerminal
            // 
            txtTerminal.Anchoring = Telerik.Reporting.AnchoringStyles.Top | Telerik.Reporting.AnchoringStyles.Left;
            txtTerminal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(22D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            txtTerminal.Name = "txtTerminal";
            txtTerminal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtTerminal.Style.Font.Bold = false;
            txtTerminal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtTerminal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtTerminal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtTerminal.Value = "";
            // 
            // htmlTextBox7
            // 
            htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox7.Name = "htmlTextBox7";
            htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox7.Style.Font.Bold = true;
            htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox7.Value = "SERIE";
            // 
            // detail
            // 
            detail.Height = Telerik.Reporting.Drawing.Unit.Cm(0.7D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            table1});
            detail.Name = "detail";
            // 
            // table1
            // 
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(7D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.3D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            table1.Body.SetCellContent(0, 4, textBox6);
            table1.Body.SetCellContent(0, 8, textBox9);
            table1.Body.SetCellContent(0, 2, textBox1);
            table1.Body.SetCellContent(0, 1, textBox2);
            table1.Body.SetCellContent(0, 7, textBox7);
            table1.Body.SetCellContent(0, 6, textBox10);
            table1.Body.SetCellContent(0, 5, textBox11);
            table1.Body.SetCellContent(0, 3, textBox3);
            table1.Body.SetCellContent(0, 0, textBox4);
            table1.Body.SetCellContent(0, 9, textBox5);
            tableGroup1.Name = "group3";
            tableGroup2.Name = "group1";
            tableGroup3.Name = "group";
            tableGroup4.Name = "group2";
            tableGroup5.Name = "Group3";
            tableGroup6.Name = "group7";
            tableGroup7.Name = "group6";
            tableGroup8.Name = "group5";
            tableGroup9.Name = "Group6";
            tableGroup10.Name = "group4";
            table1.ColumnGroups.Add(tableGroup1);
            table1.ColumnGroups.Add(tableGroup2);
            table1.ColumnGroups.Add(tableGroup3);
            table1.ColumnGroups.Add(tableGroup4);
            table1.ColumnGroups.Add(tableGroup5);
            table1.ColumnGroups.Add(tableGroup6);
            table1.ColumnGroups.Add(tableGroup7);
            table1.ColumnGroups.Add(tableGroup8);
            table1.ColumnGroups.Add(tableGroup9);
            table1.ColumnGroups.Add(tableGroup10);
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            textBox2,
            textBox1,
            textBox3,
            textBox6,
            textBox11,
            textBox10,
            textBox7,
            textBox9,
            textBox4,
            textBox5});
            table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            table1.Name = "table1";
            tableGroup11.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup11.Name = "DetailGroup";
            table1.RowGroups.Add(tableGroup11);
            table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(24.8D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            table1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox6
            // 
            textBox6.Format = "";
            textBox6.Name = "textBox6";
            textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox6.Style.Font.Name = "Arial";
            textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox6.StyleName = "";
            textBox6.Value = "= Fields.SubTotal";
            // 
            // textBox9
            // 
            textBox9.Format = "{0:d}";
            textBox9.Name = "textBox9";
            textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox9.StyleName = "";
            textBox9.Value = "= Fields.FechaCancel";
            // 
            // textBox1
            // 
            textBox1.Name = "textBox1";
            textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox1.StyleName = "";
            textBox1.Value = "= Fields.Fecha";
            // 
            // textBox2
            // 
            textBox2.Name = "textBox2";
            textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox2.StyleName = "";
            textBox2.Value = "= Fields.Folio";
            // 
            // textBox7
            // 
            textBox7.Name = "textBox7";
            textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox7.StyleName = "";
            textBox7.Value = "= Fields.Total";
            // 
            // textBox10
            // 
            textBox10.Name = "textBox10";
            textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox10.StyleName = "";
            textBox10.Value = "= Fields.Impuestos";
            // 
            // textBox11
            // 
            textBox11.Name = "textBox11";
            textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox11.StyleName = "";
            textBox11.Value = "= Fields.Ivas";
            // 
            // textBox3
            // 
            textBox3.Name = "textBox3";
            textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox3.StyleName = "";
            textBox3.Value = "= Fields.Resumen";
            // 
            // objectDataSource1
            // 
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Serie", typeof(string), "=Fields.cfd_serie"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Folio", typeof(string), "=Fields.cfd_folio"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Fecha", typeof(string), "=Fields.cfd_fecha"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Resumen", typeof(string), "=Fields.cfd_resumendetallado"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("SubTotal", typeof(string), "=Fields.cfd_subtotal"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Ivas", typeof(string), "=Fields.cfd_totaliva"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Impuestos", typeof(string), "=Fields.cfd_totalieps"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Total", typeof(string), "=Fields.cfd_total"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("FechaCancel", typeof(string), "=Fields.cfd_fechacancel"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Uuid", typeof(string), "=Fields.cfd_uuidnumero"));
            objectDataSource1.Name = "objectDataSource1";
            // 
            // pageFooterSection1
            // 
            pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.4D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlTextBox35});
            pageFooterSection1.Name = "pageFooterSection1";
            // 
            // htmlTextBox35
            // 
            htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(18.916D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlTextBox35.Name = "htmlTextBox35";
            htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.084D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageCount}</span></p>";
            // 
            // textBox4
            // 
            textBox4.Name = "textBox4";
            textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox4.StyleName = "";
            textBox4.Value = "= Fields.Serie";
            // 
            // htmlTextBox11
            // 
            htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(20.591D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlTextBox11.Name = "htmlTextBox11";
            htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox11.Style.Font.Bold = true;
            htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox11.Value = "UUID";
            // 
            // textBox5
            // 
            textBox5.Name = "textBox5";
            textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox5.StyleName = "";
            textBox5.Value = "= Fields.Uuid";
            // 
            // RepCfdisGlobalesEmitidas
            // 
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeaderSection1,
            detail,
            pageFooterSection1});
            Name = "ReporteCfdisGeneral";
            PageSettings.ContinuousPaper = false;
            PageSettings.Landscape = true;
            PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            Width = Telerik.Reporting.Drawing.Unit.Cm(25D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
