using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    partial class ReporteCotizacionTaller
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.PageHeaderSection pageHeaderSection1;
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFecha = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.txtNombreEmpresa = new Telerik.Reporting.TextBox();
            this.txtTelefono = new Telerik.Reporting.TextBox();
            this.txtRFCEmpresa = new Telerik.Reporting.TextBox();
            this.txtRazonSocial = new Telerik.Reporting.TextBox();
            this.txtEmail = new Telerik.Reporting.TextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.txtReceptor = new Telerik.Reporting.TextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.txtAnio = new Telerik.Reporting.TextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.txtModelo = new Telerik.Reporting.TextBox();
            this.txtPlacas = new Telerik.Reporting.TextBox();
            this.txtSerie = new Telerik.Reporting.TextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.txtNoEconomico = new Telerik.Reporting.TextBox();
            this.txtNoInventario = new Telerik.Reporting.TextBox();
            this.txtKms = new Telerik.Reporting.TextBox();
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.txtMarca = new Telerik.Reporting.TextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.txtNoUnidad = new Telerik.Reporting.TextBox();
            this.txtOficialia = new Telerik.Reporting.TextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.txtTecnico = new Telerik.Reporting.TextBox();
            this.htmlTextBox23 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox25 = new Telerik.Reporting.HtmlTextBox();
            this.txtGarantia = new Telerik.Reporting.TextBox();
            this.txtFinGarantia = new Telerik.Reporting.TextBox();
            this.htmlPrecioLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlLeyendaSinIva = new Telerik.Reporting.HtmlTextBox();
            this.htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotalLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlCantidadLetra = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.txtIVA = new Telerik.Reporting.TextBox();
            this.txtLabelIVA = new Telerik.Reporting.TextBox();
            this.txtFirma = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            pageHeaderSection1.Height = Unit.Cm(3.2D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox1,
            this.htmlFolio,
            this.htmlTextBox2,
            this.htmlFecha,
            this.pictureBox1,
            this.txtNombreEmpresa,
            this.txtTelefono,
            this.txtRFCEmpresa,
            this.txtRazonSocial,
            this.txtEmail});
            pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new PointU(Unit.Cm(14.901D), Unit.Cm(0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.6D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Top = Unit.Point(1D);
            this.htmlTextBox1.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox1.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox1.Value = "COTIZACION";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new PointU(Unit.Cm(14.901D), Unit.Cm(0.6D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.9D));
            this.htmlFolio.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlFolio.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlFolio.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlFolio.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlFolio.Style.Color = System.Drawing.Color.Black;
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Style.Font.Size = Unit.Point(10D);
            this.htmlFolio.Style.TextAlign = HorizontalAlign.Center;
            this.htmlFolio.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlFolio.Value = "";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new PointU(Unit.Cm(14.901D), Unit.Cm(1.5D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.4D));
            this.htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox2.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox2.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FECHA";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new PointU(Unit.Cm(14.901D), Unit.Cm(1.9D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.5D));
            this.htmlFecha.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlFecha.Style.BorderWidth.Bottom = Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlFecha.Style.Font.Size = Unit.Point(8D);
            this.htmlFecha.Style.TextAlign = HorizontalAlign.Center;
            this.htmlFecha.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlFecha.Value = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new SizeU(Unit.Cm(6D), Unit.Cm(3D));
            this.pictureBox1.Sizing = ImageSizeMode.ScaleProportional;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.Location = new PointU(Unit.Cm(6.1D), Unit.Cm(0D));
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new SizeU(Unit.Cm(8.4D), Unit.Cm(0.5D));
            this.txtNombreEmpresa.Style.Font.Bold = true;
            this.txtNombreEmpresa.Style.Font.Size = Unit.Point(10D);
            this.txtNombreEmpresa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtNombreEmpresa.Value = "";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new PointU(Unit.Cm(6.1D), Unit.Cm(1.403D));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new SizeU(Unit.Cm(8.4D), Unit.Cm(0.4D));
            this.txtTelefono.Style.Font.Size = Unit.Point(8D);
            this.txtTelefono.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtTelefono.Value = "";
            // 
            // txtRFCEmpresa
            // 
            this.txtRFCEmpresa.Location = new PointU(Unit.Cm(6.1D), Unit.Cm(1.003D));
            this.txtRFCEmpresa.Name = "txtRFCEmpresa";
            this.txtRFCEmpresa.Size = new SizeU(Unit.Cm(8.4D), Unit.Cm(0.4D));
            this.txtRFCEmpresa.Style.Font.Size = Unit.Point(8D);
            this.txtRFCEmpresa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtRFCEmpresa.Value = "";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new PointU(Unit.Cm(6.1D), Unit.Cm(0.5D));
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new SizeU(Unit.Cm(8.4D), Unit.Cm(0.5D));
            this.txtRazonSocial.Style.Font.Size = Unit.Point(10D);
            this.txtRazonSocial.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtRazonSocial.Value = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new PointU(Unit.Cm(6.1D), Unit.Cm(1.803D));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new SizeU(Unit.Cm(8.4D), Unit.Cm(0.4D));
            this.txtEmail.Style.Font.Size = Unit.Point(8D);
            this.txtEmail.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtEmail.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.305D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.5D));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox5.Value = "RECEPTOR";
            // 
            // txtReceptor
            // 
            this.txtReceptor.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.807D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new SizeU(Unit.Cm(19.49D), Unit.Cm(2D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = VerticalAlign.Top;
            this.txtReceptor.Value = "";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new PointU(Unit.Cm(0.021D), Unit.Cm(4.42D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new SizeU(Unit.Cm(1.82D), Unit.Cm(0.5D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox3.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox3.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox3.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox3.Value = "AÑO";
            // 
            // txtAnio
            // 
            this.txtAnio.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(4.42D));
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtAnio.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtAnio.Style.Font.Size = Unit.Point(8D);
            this.txtAnio.Style.TextAlign = HorizontalAlign.Left;
            this.txtAnio.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtAnio.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new PointU(Unit.Cm(0D), Unit.Cm(7.607D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.4D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Unit.Point(7D);
            this.htmlTextBox11.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CANTIDAD";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new PointU(Unit.Cm(2D), Unit.Cm(7.607D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.4D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Unit.Point(7D);
            this.htmlTextBox10.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox10.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox10.Value = "UM";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new PointU(Unit.Cm(6.501D), Unit.Cm(7.607D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new SizeU(Unit.Cm(7.999D), Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Unit.Point(7D);
            this.htmlTextBox9.Style.TextAlign = HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new PointU(Unit.Cm(17.001D), Unit.Cm(7.607D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox7.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Unit.Point(7D);
            this.htmlTextBox7.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox7.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox7.Value = "IMPORTE";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new PointU(Unit.Cm(0.031D), Unit.Cm(3.408D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new SizeU(Unit.Cm(1.81D), Unit.Cm(0.5D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox4.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox4.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox4.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox4.Value = "MARCA";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new PointU(Unit.Cm(0.031D), Unit.Cm(3.92D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new SizeU(Unit.Cm(1.81D), Unit.Cm(0.5D));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox6.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox6.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox6.Value = "MODELO";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new PointU(Unit.Cm(0.031D), Unit.Cm(4.92D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new SizeU(Unit.Cm(1.81D), Unit.Cm(0.5D));
            this.htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox12.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox12.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox12.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox12.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox12.Value = "PLACAS";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new PointU(Unit.Cm(0.031D), Unit.Cm(5.42D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new SizeU(Unit.Cm(1.81D), Unit.Cm(0.5D));
            this.htmlTextBox13.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox13.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox13.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox13.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox13.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox13.Value = "SERIE";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new PointU(Unit.Cm(10.921D), Unit.Cm(3.407D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new SizeU(Unit.Cm(2.6D), Unit.Cm(0.5D));
            this.htmlTextBox14.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox14.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox14.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox14.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox14.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox14.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox14.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox14.Value = "No. ECONOMICO";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(3.92D));
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtModelo.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtModelo.Style.Font.Size = Unit.Point(8D);
            this.txtModelo.Style.TextAlign = HorizontalAlign.Left;
            this.txtModelo.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtModelo.Value = "";
            // 
            // txtPlacas
            // 
            this.txtPlacas.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(4.92D));
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtPlacas.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtPlacas.Style.Font.Size = Unit.Point(8D);
            this.txtPlacas.Style.TextAlign = HorizontalAlign.Left;
            this.txtPlacas.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtPlacas.Value = "";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(5.42D));
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtSerie.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSerie.Style.Font.Size = Unit.Point(8D);
            this.txtSerie.Style.TextAlign = HorizontalAlign.Left;
            this.txtSerie.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtSerie.Value = "";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new PointU(Unit.Cm(0.031D), Unit.Cm(5.921D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new SizeU(Unit.Cm(1.81D), Unit.Cm(0.5D));
            this.htmlTextBox16.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox16.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox16.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox16.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox16.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox16.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox16.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox16.Value = "KMS";
            // 
            // txtNoEconomico
            // 
            this.txtNoEconomico.Location = new PointU(Unit.Cm(13.521D), Unit.Cm(3.407D));
            this.txtNoEconomico.Name = "txtNoEconomico";
            this.txtNoEconomico.Size = new SizeU(Unit.Cm(5.89D), Unit.Cm(0.5D));
            this.txtNoEconomico.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtNoEconomico.Style.Font.Size = Unit.Point(8D);
            this.txtNoEconomico.Style.TextAlign = HorizontalAlign.Left;
            this.txtNoEconomico.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtNoEconomico.Value = "";
            // 
            // txtNoInventario
            // 
            this.txtNoInventario.Location = new PointU(Unit.Cm(13.521D), Unit.Cm(3.907D));
            this.txtNoInventario.Name = "txtNoInventario";
            this.txtNoInventario.Size = new SizeU(Unit.Cm(5.89D), Unit.Cm(0.5D));
            this.txtNoInventario.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtNoInventario.Style.Font.Size = Unit.Point(8D);
            this.txtNoInventario.Style.TextAlign = HorizontalAlign.Left;
            this.txtNoInventario.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtNoInventario.Value = "";
            // 
            // txtKms
            // 
            this.txtKms.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(5.921D));
            this.txtKms.Name = "txtKms";
            this.txtKms.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtKms.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtKms.Style.Font.Size = Unit.Point(8D);
            this.txtKms.Style.TextAlign = HorizontalAlign.Left;
            this.txtKms.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtKms.Value = "";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.907D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.5D));
            this.htmlTextBox18.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox18.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox18.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox18.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox18.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox18.Style.Font.Bold = true;
            this.htmlTextBox18.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox18.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox18.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox18.Value = "VEHICULO";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new PointU(Unit.Cm(10.921D), Unit.Cm(3.907D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new SizeU(Unit.Cm(2.6D), Unit.Cm(0.5D));
            this.htmlTextBox15.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox15.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox15.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox15.Style.Font.Bold = true;
            this.htmlTextBox15.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox15.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox15.Value = "No. INVENTARIO";
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(3.408D));
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtMarca.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtMarca.Style.Font.Size = Unit.Point(8D);
            this.txtMarca.Style.TextAlign = HorizontalAlign.Left;
            this.txtMarca.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtMarca.Value = "";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new PointU(Unit.Cm(10.921D), Unit.Cm(4.42D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new SizeU(Unit.Cm(2.6D), Unit.Cm(0.5D));
            this.htmlTextBox19.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox19.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox19.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox19.Style.Font.Bold = true;
            this.htmlTextBox19.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox19.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox19.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox19.Value = "No. UNIDAD";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new PointU(Unit.Cm(10.921D), Unit.Cm(4.92D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new SizeU(Unit.Cm(2.6D), Unit.Cm(0.5D));
            this.htmlTextBox22.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox22.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox22.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox22.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox22.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox22.Style.Font.Bold = true;
            this.htmlTextBox22.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox22.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox22.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox22.Value = "OFICIALIA";
            // 
            // txtNoUnidad
            // 
            this.txtNoUnidad.Location = new PointU(Unit.Cm(13.521D), Unit.Cm(4.408D));
            this.txtNoUnidad.Name = "txtNoUnidad";
            this.txtNoUnidad.Size = new SizeU(Unit.Cm(5.89D), Unit.Cm(0.5D));
            this.txtNoUnidad.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtNoUnidad.Style.Font.Size = Unit.Point(8D);
            this.txtNoUnidad.Style.TextAlign = HorizontalAlign.Left;
            this.txtNoUnidad.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtNoUnidad.Value = "";
            // 
            // txtOficialia
            // 
            this.txtOficialia.Location = new PointU(Unit.Cm(13.521D), Unit.Cm(4.92D));
            this.txtOficialia.Name = "txtOficialia";
            this.txtOficialia.Size = new SizeU(Unit.Cm(5.89D), Unit.Cm(0.5D));
            this.txtOficialia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtOficialia.Style.Font.Size = Unit.Point(8D);
            this.txtOficialia.Style.TextAlign = HorizontalAlign.Left;
            this.txtOficialia.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtOficialia.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new PointU(Unit.Cm(0.031D), Unit.Cm(6.421D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new SizeU(Unit.Cm(1.81D), Unit.Cm(0.5D));
            this.htmlTextBox17.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox17.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox17.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox17.Style.Font.Bold = true;
            this.htmlTextBox17.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox17.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox17.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox17.Value = "TECNICO";
            // 
            // txtTecnico
            // 
            this.txtTecnico.Location = new PointU(Unit.Cm(1.841D), Unit.Cm(6.421D));
            this.txtTecnico.Name = "txtTecnico";
            this.txtTecnico.Size = new SizeU(Unit.Cm(7.49D), Unit.Cm(0.5D));
            this.txtTecnico.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtTecnico.Style.Font.Size = Unit.Point(8D);
            this.txtTecnico.Style.TextAlign = HorizontalAlign.Left;
            this.txtTecnico.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtTecnico.Value = "";
            // 
            // htmlTextBox23
            // 
            this.htmlTextBox23.Location = new PointU(Unit.Cm(10.921D), Unit.Cm(5.42D));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new SizeU(Unit.Cm(2.6D), Unit.Cm(0.5D));
            this.htmlTextBox23.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox23.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox23.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox23.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox23.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox23.Style.Font.Bold = true;
            this.htmlTextBox23.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox23.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox23.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox23.Value = "GARANTIA";
            // 
            // htmlTextBox25
            // 
            this.htmlTextBox25.Location = new PointU(Unit.Cm(10.921D), Unit.Cm(5.921D));
            this.htmlTextBox25.Name = "htmlTextBox25";
            this.htmlTextBox25.Size = new SizeU(Unit.Cm(2.6D), Unit.Cm(0.5D));
            this.htmlTextBox25.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox25.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox25.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox25.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox25.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox25.Style.Font.Bold = true;
            this.htmlTextBox25.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox25.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox25.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox25.Value = "FIN GARANTIA";
            // 
            // txtGarantia
            // 
            this.txtGarantia.Location = new PointU(Unit.Cm(13.521D), Unit.Cm(5.42D));
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new SizeU(Unit.Cm(5.89D), Unit.Cm(0.5D));
            this.txtGarantia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtGarantia.Style.Font.Size = Unit.Point(8D);
            this.txtGarantia.Style.TextAlign = HorizontalAlign.Left;
            this.txtGarantia.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtGarantia.Value = "";
            // 
            // txtFinGarantia
            // 
            this.txtFinGarantia.Location = new PointU(Unit.Cm(13.532D), Unit.Cm(5.921D));
            this.txtFinGarantia.Name = "txtFinGarantia";
            this.txtFinGarantia.Size = new SizeU(Unit.Cm(5.89D), Unit.Cm(0.5D));
            this.txtFinGarantia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtFinGarantia.Style.Font.Size = Unit.Point(8D);
            this.txtFinGarantia.Style.TextAlign = HorizontalAlign.Left;
            this.txtFinGarantia.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtFinGarantia.Value = "";
            // 
            // htmlPrecioLabel
            // 
            this.htmlPrecioLabel.Location = new PointU(Unit.Cm(14.5D), Unit.Cm(7.607D));
            this.htmlPrecioLabel.Name = "htmlPrecioLabel";
            this.htmlPrecioLabel.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.htmlPrecioLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlPrecioLabel.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlPrecioLabel.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlPrecioLabel.Style.Font.Bold = true;
            this.htmlPrecioLabel.Style.Font.Size = Unit.Point(7D);
            this.htmlPrecioLabel.Style.TextAlign = HorizontalAlign.Right;
            this.htmlPrecioLabel.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlPrecioLabel.Value = "UNITARIO";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new PointU(Unit.Cm(4D), Unit.Cm(7.607D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.htmlTextBox20.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox20.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox20.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox20.Style.Font.Bold = true;
            this.htmlTextBox20.Style.Font.Size = Unit.Point(7D);
            this.htmlTextBox20.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox20.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox20.Value = "CODIGO";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(16D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1,
            this.panel1,
            this.htmlTextBox5,
            this.txtReceptor,
            this.htmlTextBox3,
            this.txtAnio,
            this.htmlTextBox11,
            this.htmlTextBox10,
            this.htmlTextBox9,
            this.htmlTextBox7,
            this.htmlTextBox4,
            this.htmlTextBox6,
            this.htmlTextBox12,
            this.htmlTextBox13,
            this.htmlTextBox14,
            this.txtModelo,
            this.txtPlacas,
            this.txtSerie,
            this.htmlTextBox16,
            this.txtNoEconomico,
            this.txtNoInventario,
            this.txtKms,
            this.htmlTextBox18,
            this.htmlTextBox15,
            this.txtMarca,
            this.htmlTextBox19,
            this.htmlTextBox22,
            this.txtNoUnidad,
            this.txtOficialia,
            this.htmlTextBox17,
            this.txtTecnico,
            this.htmlTextBox23,
            this.htmlTextBox25,
            this.txtGarantia,
            this.txtFinGarantia,
            this.htmlPrecioLabel,
            this.htmlTextBox20});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(8D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.4D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox4);
            this.table1.Body.SetCellContent(0, 1, this.textBox5);
            this.table1.Body.SetCellContent(0, 3, this.textBox1);
            this.table1.Body.SetCellContent(0, 4, this.textBox2);
            this.table1.Body.SetCellContent(0, 5, this.textBox3);
            this.table1.Body.SetCellContent(0, 2, this.textBox6);
            tableGroup3.Name = "group";
            tableGroup4.Name = "Group1";
            tableGroup5.Name = "Group2";
            tableGroup6.Name = "Group3";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox1,
            this.textBox2,
            this.textBox3});
            this.table1.KeepTogether = false;
            this.table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(8.104D));
            this.table1.Name = "table1";
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup7);
            this.table1.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.4D));
            // 
            // textBox4
            // 
            this.textBox4.Format = "";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.4D));
            this.textBox4.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox4.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox4.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox4.Style.Font.Size = Unit.Point(7D);
            this.textBox4.Style.TextAlign = HorizontalAlign.Center;
            this.textBox4.Value = "= Fields.Cantidad";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.4D));
            this.textBox5.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox5.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox5.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox5.Style.Font.Size = Unit.Point(7D);
            this.textBox5.Style.TextAlign = HorizontalAlign.Center;
            this.textBox5.Value = "= Fields.UnidadDeMedida";
            // 
            // textBox1
            // 
            this.textBox1.Format = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new SizeU(Unit.Cm(8D), Unit.Cm(0.4D));
            this.textBox1.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox1.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox1.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox1.Style.Font.Size = Unit.Point(7D);
            this.textBox1.Style.TextAlign = HorizontalAlign.Left;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.Descripcion";
            // 
            // textBox2
            // 
            this.textBox2.Format = "";
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.textBox2.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox2.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox2.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox2.Style.Font.Size = Unit.Point(7D);
            this.textBox2.Style.TextAlign = HorizontalAlign.Right;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.Precio";
            // 
            // textBox3
            // 
            this.textBox3.Format = "";
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.textBox3.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox3.Style.Font.Size = Unit.Point(7D);
            this.textBox3.Style.TextAlign = HorizontalAlign.Right;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "= Fields.Importe";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.textBox6.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox6.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox6.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox6.Style.Font.Size = Unit.Point(7D);
            this.textBox6.StyleName = "";
            this.textBox6.Value = "= Fields.Codigo";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.cotd_cantidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("UnidadDeMedida", typeof(string), "=Fields.cotd_unidadmedida"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.cotd_codigo"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.cotd_descripcion"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Precio", typeof(string), "=Fields.cotd_precio"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(string), "=Fields.cotd_importe"));
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlLeyendaSinIva,
            this.htmlSubtotal,
            this.htmlTotal,
            this.htmlTotalLabel,
            this.htmlCantidadLetra,
            this.htmlTextBox24,
            this.txtIVA,
            this.txtLabelIVA,
            this.txtFirma});
            this.panel1.Location = new PointU(Unit.Cm(0D), Unit.Cm(9.48D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(6D));
            // 
            // htmlLeyendaSinIva
            // 
            this.htmlLeyendaSinIva.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.htmlLeyendaSinIva.Name = "htmlLeyendaSinIva";
            this.htmlLeyendaSinIva.Size = new SizeU(Unit.Cm(13.191D), Unit.Cm(0.5D));
            this.htmlLeyendaSinIva.Style.BorderStyle.Left = BorderType.Dashed;
            this.htmlLeyendaSinIva.Style.BorderStyle.Top = BorderType.Dashed;
            this.htmlLeyendaSinIva.Style.Font.Size = Unit.Point(7D);
            this.htmlLeyendaSinIva.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlLeyendaSinIva.Value = "";
            // 
            // htmlSubtotal
            // 
            this.htmlSubtotal.Location = new PointU(Unit.Cm(15.71D), Unit.Cm(0D));
            this.htmlSubtotal.Name = "htmlSubtotal";
            this.htmlSubtotal.Size = new SizeU(Unit.Cm(3.79D), Unit.Cm(0.5D));
            this.htmlSubtotal.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlSubtotal.Style.BorderStyle.Right = BorderType.Dashed;
            this.htmlSubtotal.Style.BorderStyle.Top = BorderType.Dashed;
            this.htmlSubtotal.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlSubtotal.Style.TextAlign = HorizontalAlign.Right;
            this.htmlSubtotal.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlSubtotal.Value = "";
            // 
            // htmlTotal
            // 
            this.htmlTotal.Location = new PointU(Unit.Cm(15.71D), Unit.Cm(1.937D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new SizeU(Unit.Cm(3.79D), Unit.Cm(0.5D));
            this.htmlTotal.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.htmlTotal.Style.BorderStyle.Right = BorderType.Dashed;
            this.htmlTotal.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            // 
            // htmlTotalLabel
            // 
            this.htmlTotalLabel.Location = new PointU(Unit.Cm(13.21D), Unit.Cm(1.937D));
            this.htmlTotalLabel.Name = "htmlTotalLabel";
            this.htmlTotalLabel.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            this.htmlTotalLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTotalLabel.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.htmlTotalLabel.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTotalLabel.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTotalLabel.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTotalLabel.Style.BorderWidth.Bottom = Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Top = Unit.Point(1D);
            this.htmlTotalLabel.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTotalLabel.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTotalLabel.Value = "TOTAL";
            // 
            // htmlCantidadLetra
            // 
            this.htmlCantidadLetra.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.5D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new SizeU(Unit.Cm(13.2D), Unit.Cm(1.936D));
            this.htmlCantidadLetra.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.htmlCantidadLetra.Style.BorderStyle.Left = BorderType.Dashed;
            this.htmlCantidadLetra.Style.Font.Bold = true;
            this.htmlCantidadLetra.Style.Font.Size = Unit.Point(8D);
            this.htmlCantidadLetra.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new PointU(Unit.Cm(13.21D), Unit.Cm(0D));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            this.htmlTextBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox24.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Top = BorderType.Dashed;
            this.htmlTextBox24.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox24.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTextBox24.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTextBox24.Style.BorderWidth.Top = Unit.Point(1D);
            this.htmlTextBox24.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox24.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox24.Value = "SUB-TOTAL";
            // 
            // txtIVA
            // 
            this.txtIVA.Location = new PointU(Unit.Cm(15.71D), Unit.Cm(0.5D));
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new SizeU(Unit.Cm(3.79D), Unit.Cm(1.436D));
            this.txtIVA.Style.BorderStyle.Bottom = BorderType.Solid;
            this.txtIVA.Style.BorderStyle.Right = BorderType.Dashed;
            this.txtIVA.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.txtIVA.Style.Font.Size = Unit.Point(8D);
            this.txtIVA.Style.TextAlign = HorizontalAlign.Right;
            this.txtIVA.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtIVA.Value = "";
            // 
            // txtLabelIVA
            // 
            this.txtLabelIVA.Location = new PointU(Unit.Cm(13.21D), Unit.Cm(0.5D));
            this.txtLabelIVA.Name = "txtLabelIVA";
            this.txtLabelIVA.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(1.436D));
            this.txtLabelIVA.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIVA.Style.BorderStyle.Left = BorderType.Solid;
            this.txtLabelIVA.Style.Font.Size = Unit.Point(8D);
            this.txtLabelIVA.Style.TextAlign = HorizontalAlign.Right;
            this.txtLabelIVA.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLabelIVA.Value = "";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.437D));
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new SizeU(Unit.Cm(19.49D), Unit.Cm(3.499D));
            this.txtFirma.Style.Font.Name = "Lucida Console";
            this.txtFirma.Style.Font.Size = Unit.Point(8D);
            this.txtFirma.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtFirma.Value = "";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Unit.Cm(0.4D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox8});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new PointU(Unit.Cm(14.149D), Unit.Cm(0D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new SizeU(Unit.Cm(5.351D), Unit.Cm(0.4D));
            this.htmlTextBox8.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox8.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox8.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageCount}</span></p>";
            // 
            // ReporteCotizacionTaller
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteCotizacion";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            styleRule1.Selectors.AddRange(new ISelector[] {
            new TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Unit.Point(2D);
            styleRule1.Style.Padding.Right = Unit.Point(2D);
            this.StyleSheet.AddRange(new StyleRule[] {
            styleRule1});
            this.Width = Unit.Cm(19.501D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlSubtotal;
        private Telerik.Reporting.HtmlTextBox htmlTotal;
        private Telerik.Reporting.HtmlTextBox htmlTotalLabel;
        private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        private Telerik.Reporting.HtmlTextBox htmlLeyendaSinIva;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtEmail;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtIVA;
        private Telerik.Reporting.TextBox txtLabelIVA;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtReceptor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlPrecioLabel;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox txtAnio;
        private Telerik.Reporting.TextBox txtFirma;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.TextBox txtMarca;
        private Telerik.Reporting.TextBox txtModelo;
        private Telerik.Reporting.TextBox txtPlacas;
        private Telerik.Reporting.TextBox txtSerie;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.TextBox txtNoEconomico;
        private Telerik.Reporting.TextBox txtNoInventario;
        private Telerik.Reporting.TextBox txtKms;
        private Telerik.Reporting.TextBox txtTecnico;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.TextBox txtNoUnidad;
        private Telerik.Reporting.TextBox txtOficialia;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        private Telerik.Reporting.TextBox txtGarantia;
        private Telerik.Reporting.TextBox txtFinGarantia;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.TextBox textBox6;
    }
}
