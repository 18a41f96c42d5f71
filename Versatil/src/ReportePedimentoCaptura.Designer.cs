using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Summary description for ReportePedimentoCaptura.
    /// </summary>
    partial class ReportePedimentoCaptura
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support
        /// </summary>
        private void InitializeComponent()
        {
            TableGroup tableGroup1 = new TableGroup();
            TableGroup tableGroup2 = new TableGroup();
            TableGroup tableGroup3 = new TableGroup();
            TableGroup tableGroup4 = new TableGroup();
            TableGroup tableGroup5 = new TableGroup();
            TableGroup detailGroup = new TableGroup();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.txtFolio = new Telerik.Reporting.TextBox();
            this.htmlPedido = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.txtObservaciones = new Telerik.Reporting.TextBox();
            this.txtAlmacen = new Telerik.Reporting.TextBox();
            this.txtFechaInventario = new Telerik.Reporting.TextBox();
            this.txtFechaCaptura = new Telerik.Reporting.TextBox();
            this.txtUnidades = new Telerik.Reporting.TextBox();
            this.txtPedimento = new Telerik.Reporting.TextBox();
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.txtFechaPedimento = new Telerik.Reporting.TextBox();
            this.txtUsuario = new Telerik.Reporting.TextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCodigoAlterno = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Bindings.AddRange(new Telerik.Reporting.Binding[] {
            new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)")});
            this.pageHeaderSection1.Height = Unit.Cm(6.699999809265137D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtFolio,
            this.htmlPedido,
            this.htmlTextBox2,
            this.txtObservaciones,
            this.txtAlmacen,
            this.txtFechaInventario,
            this.txtFechaCaptura,
            this.txtUnidades,
            this.txtPedimento,
            this.htmlTextBox28,
            this.htmlTextBox15,
            this.htmlTextBox11,
            this.htmlTextBox6,
            this.htmlTextBox8,
            this.htmlTextBox5,
            this.txtFechaPedimento,
            this.txtUsuario,
            this.htmlTextBox10,
            this.htmlTextBox1,
            this.htmlTextBox3,
            this.htmlTextBox4,
            this.htmlTextBox7,
            this.htmlCodigoAlterno,
            this.htmlTextBox12});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // txtFolio
            // 
            this.txtFolio.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.230473518371582D), Unit.Cm(0.7003000378608704D));
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.08169412612915D), Unit.Cm(0.5D));
            this.txtFolio.Style.Font.Bold = true;
            this.txtFolio.Style.Font.Size = Unit.Point(10D);
            this.txtFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFolio.Value = "";
            // 
            // htmlPedido
            // 
            this.htmlPedido.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.045897483825684D), Unit.Cm(0.00010012308484874666D));
            this.htmlPedido.Name = "htmlPedido";
            this.htmlPedido.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(11.454001426696777D), Unit.Cm(0.699999988079071D));
            this.htmlPedido.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlPedido.Style.Font.Bold = true;
            this.htmlPedido.Style.Font.Size = Unit.Point(12D);
            this.htmlPedido.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlPedido.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPedido.Value = "PEDIMENTO CAPTURA";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.045897483825684D), Unit.Cm(0.7003002166748047D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.1843754053115845D), Unit.Cm(0.5D));
            this.htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox2.Style.Font.Bold = false;
            this.htmlTextBox2.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FOLIO";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(5.313939571380615D));
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.5D), Unit.Cm(0.5D));
            this.txtObservaciones.Style.Font.Bold = false;
            this.txtObservaciones.Style.Font.Size = Unit.Point(8D);
            this.txtObservaciones.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtObservaciones.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtObservaciones.Value = "";
            // 
            // txtAlmacen
            // 
            this.txtAlmacen.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(4.308525562286377D));
            this.txtAlmacen.Name = "txtAlmacen";
            this.txtAlmacen.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709D), Unit.Cm(0.5D));
            this.txtAlmacen.Style.Font.Bold = false;
            this.txtAlmacen.Style.Font.Size = Unit.Point(8D);
            this.txtAlmacen.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtAlmacen.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAlmacen.Value = "";
            // 
            // txtFechaInventario
            // 
            this.txtFechaInventario.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(3.805817127227783D));
            this.txtFechaInventario.Name = "txtFechaInventario";
            this.txtFechaInventario.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709D), Unit.Cm(0.5D));
            this.txtFechaInventario.Style.Font.Bold = false;
            this.txtFechaInventario.Style.Font.Size = Unit.Point(8D);
            this.txtFechaInventario.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFechaInventario.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFechaInventario.Value = "";
            // 
            // txtFechaCaptura
            // 
            this.txtFechaCaptura.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(3.305616617202759D));
            this.txtFechaCaptura.Name = "txtFechaCaptura";
            this.txtFechaCaptura.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709D), Unit.Cm(0.5D));
            this.txtFechaCaptura.Style.Font.Bold = false;
            this.txtFechaCaptura.Style.Font.Size = Unit.Point(8D);
            this.txtFechaCaptura.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFechaCaptura.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFechaCaptura.Value = "";
            // 
            // txtUnidades
            // 
            this.txtUnidades.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(2.3002002239227295D));
            this.txtUnidades.Name = "txtUnidades";
            this.txtUnidades.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709D), Unit.Cm(0.5D));
            this.txtUnidades.Style.Font.Bold = false;
            this.txtUnidades.Style.Font.Size = Unit.Point(8D);
            this.txtUnidades.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtUnidades.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtUnidades.Value = "";
            // 
            // txtPedimento
            // 
            this.txtPedimento.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080200672149658D), Unit.Cm(1.7999999523162842D));
            this.txtPedimento.Name = "txtPedimento";
            this.txtPedimento.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.5D), Unit.Cm(0.5D));
            this.txtPedimento.Style.Font.Bold = true;
            this.txtPedimento.Style.Font.Size = Unit.Point(10D);
            this.txtPedimento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtPedimento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPedimento.Value = "";
            // 
            // htmlTextBox28
            // 
            this.htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(3.305616617202759D));
            this.htmlTextBox28.Name = "htmlTextBox28";
            this.htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox28.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox28.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox28.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox28.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox28.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox28.Style.Font.Bold = true;
            this.htmlTextBox28.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox28.Value = "FECHA CAPTURA";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(5.313939571380615D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox15.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox15.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox15.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox15.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox15.Style.Font.Bold = true;
            this.htmlTextBox15.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "OBSERVACIONES";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(2.3002002239227295D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox11.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "TOTAL UNIDADES";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(3.805817127227783D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox6.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "FECHA INVENTARIO";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(4.308525562286377D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox8.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox8.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "ALMACEN";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(2.8029086589813232D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox5.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "FECHA PEDIMENTO";
            // 
            // txtFechaPedimento
            // 
            this.txtFechaPedimento.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(2.8029086589813232D));
            this.txtFechaPedimento.Name = "txtFechaPedimento";
            this.txtFechaPedimento.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709D), Unit.Cm(0.5D));
            this.txtFechaPedimento.Style.Font.Bold = false;
            this.txtFechaPedimento.Style.Font.Size = Unit.Point(8D);
            this.txtFechaPedimento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFechaPedimento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFechaPedimento.Value = "";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.080199956893921D), Unit.Cm(4.811233043670654D));
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709D), Unit.Cm(0.5D));
            this.txtUsuario.Style.Font.Bold = false;
            this.txtUsuario.Style.Font.Size = Unit.Point(8D);
            this.txtUsuario.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtUsuario.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtUsuario.Value = "";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(4.811233043670654D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox10.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "USUARIO";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(1.7999999523162842D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547D), Unit.Cm(0.5D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "PEDIMENTO";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(6.099999904632568D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "CANTIDAD";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8D), Unit.Cm(6.099999904632568D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "UNIDAD";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(2.010833263397217D), Unit.Cm(6.099999904632568D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox7.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "CODIGO";
            // 
            // htmlCodigoAlterno
            // 
            this.htmlCodigoAlterno.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(5.011033535003662D), Unit.Cm(6.099999904632568D));
            this.htmlCodigoAlterno.Name = "htmlCodigoAlterno";
            this.htmlCodigoAlterno.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.9887659549713135D), Unit.Cm(0.5D));
            this.htmlCodigoAlterno.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlCodigoAlterno.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlCodigoAlterno.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlCodigoAlterno.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlCodigoAlterno.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlCodigoAlterno.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlCodigoAlterno.Style.Font.Bold = true;
            this.htmlCodigoAlterno.Style.Font.Size = Unit.Point(8D);
            this.htmlCodigoAlterno.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlCodigoAlterno.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCodigoAlterno.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.000200271606445D), Unit.Cm(6.099999904632568D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(8.483341217041016D), Unit.Cm(0.5D));
            this.htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox12.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox12.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "DESCRIPCION";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(1.0000003576278687D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.9999988079071045D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.999998092651367D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.9999990463256836D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(8.479999542236328D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            this.table1.Body.SetCellContent(0, 1, this.textBox4);
            this.table1.Body.SetCellContent(0, 4, this.textBox5);
            this.table1.Body.SetCellContent(0, 0, this.textBox8);
            this.table1.Body.SetCellContent(0, 3, this.textBox1);
            this.table1.Body.SetCellContent(0, 2, this.textBox2);
            tableGroup1.Name = "Group2";
            tableGroup3.Name = "group1";
            tableGroup4.Name = "group";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox8,
            this.textBox4,
            this.textBox2,
            this.textBox1,
            this.textBox5});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732D), Unit.Cm(0.10000035166740417D));
            this.table1.Name = "table1";
            detailGroup.Groupings.Add(new Telerik.Reporting.Grouping(null));
            detailGroup.Name = "DetailGroup";
            this.table1.RowGroups.Add(detailGroup);
            this.table1.RowHeadersPrintOnEveryPage = true;
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(19.479995727539062D), Unit.Cm(0.5D));
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.000000238418579D), Unit.Cm(0.5D));
            this.textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox4.Style.Font.Size = Unit.Point(8D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.Value = "= Fields.Codigo";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(8.479999542236328D), Unit.Cm(0.5D));
            this.textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox5.Style.Font.Size = Unit.Point(8D);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox5.Value = "= Fields.Descripcion";
            // 
            // textBox8
            // 
            this.textBox8.Format = "";
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            this.textBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox8.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox8.Style.Font.Size = Unit.Point(8D);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.StyleName = "";
            this.textBox8.Value = "= Fields.Cantidad";
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            this.textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox1.Style.Font.Size = Unit.Point(8D);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.UM";
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.000000238418579D), Unit.Cm(0.5D));
            this.textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox2.Style.Font.Size = Unit.Point(8D);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.CodigoAlterno";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.AddRange(new Telerik.Reporting.CalculatedField[] {
            new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.pedd_cantidad"),
            new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "=Fields.pedd_codigo"),
            new Telerik.Reporting.CalculatedField("CodigoAlterno", typeof(string), "=Fields.pedd_codigoalterno"),
            new Telerik.Reporting.CalculatedField("UM", typeof(string), "=Fields.pedd_um"),
            new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.pedd_descripcion")});
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Unit.Cm(0.40009936690330505D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox35});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // htmlTextBox35
            // 
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(13.983745574951172D), Unit.Cm(9.931564272847027E-05D));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.499796390533447D), Unit.Cm(0.4000000059604645D));
            this.htmlTextBox35.Style.Font.Bold = false;
            this.htmlTextBox35.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">Página {PageNumber} de {" +
    "PageCount}</span></p>";
            // 
            // ReportePedimentoCaptura
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReportePedimentoCaptura";
            this.PageSettings.ContinuousPaper = false;
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Unit.Point(2D);
            styleRule1.Style.Padding.Right = Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Unit.Cm(19.506454467773438D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private PageHeaderSection pageHeaderSection1;
        private DetailSection detail;
        private PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.HtmlTextBox htmlPedido;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.TextBox txtObservaciones;
        private Telerik.Reporting.TextBox txtAlmacen;
        private Telerik.Reporting.TextBox txtFechaInventario;
        private Telerik.Reporting.TextBox txtFechaCaptura;
        private Telerik.Reporting.TextBox txtUnidades;
        private Telerik.Reporting.TextBox txtPedimento;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtFechaPedimento;
        private Telerik.Reporting.TextBox txtUsuario;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlCodigoAlterno;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
    }
}
