/*
 * Builds a Telerik report that prints payment receipts. Its one detail section holds table1, whose
 * single 19 by 12 cm cell is a panel of labels, empty dashed boxes and text boxes bound to
 * calculated fields. objectDataSource1 defines those fields from columns prefixed cre_. Each
 * constructor calls InitializeComponent first and then sets either the company name or the data
 * table.
 */
namespace Versatil
{
    public class ReporteRecibosDePagoPROT : Telerik.Reporting.Report
    {
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// Reads rows through objectDataSource1; its detail row group repeats the receipt panel
        /// once per record.
        /// </summary>
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlDireccionEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlNombreEmpresa;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlBuenoPor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlCliente;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlNumeroCheque;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlBanco;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlConcepto;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        public ReporteRecibosDePagoPROT(string nombreempresa)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // Replaces the "{Fields.NombreEmpresa}" binding with fixed text. It must come after
            // InitializeComponent, which would otherwise reset it.
            htmlNombreEmpresa.Value = nombreempresa;
        }
        public ReporteRecibosDePagoPROT(System.Data.DataTable dtRecibo)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // For the calculated fields to resolve, the table needs the columns cre_nombreempresa,
            // cre_fecha, cre_buenopor, cre_folio, cre_recibide, cre_numerocheque, cre_banco and
            // cre_concepto.
            objectDataSource1.DataSource = dtRecibo;
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - 
        /// do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Grouping grouping1 = new Telerik.Reporting.Grouping("");
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteRecibosDePagoPROT));

            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlDireccionEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.htmlNombreEmpresa = new Telerik.Reporting.HtmlTextBox();
            this.pbLogotipo = new Telerik.Reporting.PictureBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlBuenoPor = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCliente = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlNumeroCheque = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlBanco = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlConcepto = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFecha = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(12D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            this.detail.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(19D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(12D)));
            this.table1.Body.SetCellContent(0, 0, this.panel1);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel1});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.table1.Name = "table1";
            tableGroup4.Groupings.Add(grouping1);
            tableGroup4.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup4);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19D), Telerik.Reporting.Drawing.Unit.Cm(12D));
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlDireccionEmpresa,
            this.htmlNombreEmpresa,
            this.pbLogotipo,
            this.htmlTextBox1,
            this.htmlBuenoPor,
            this.htmlTextBox2,
            this.htmlCliente,
            this.htmlTextBox3,
            this.htmlTextBox4,
            this.htmlTextBox5,
            this.htmlTextBox6,
            this.htmlTextBox7,
            this.htmlNumeroCheque,
            this.htmlTextBox8,
            this.htmlBanco,
            this.htmlTextBox9,
            this.htmlTextBox10,
            this.htmlTextBox11,
            this.htmlTextBox12,
            this.htmlConcepto,
            this.htmlFolio,
            this.htmlTextBox13,
            this.htmlFecha,
            this.htmlTextBox14});
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19D), Telerik.Reporting.Drawing.Unit.Cm(12D));
            this.panel1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel1.StyleName = "";
            // 
            // htmlDireccionEmpresa
            // 
            this.htmlDireccionEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.8811492919921875D), Telerik.Reporting.Drawing.Unit.Cm(3.3999998569488525D));
            this.htmlDireccionEmpresa.Name = "htmlDireccionEmpresa";
            this.htmlDireccionEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.399999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDireccionEmpresa.Style.Font.Bold = true;
            this.htmlDireccionEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlDireccionEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDireccionEmpresa.Value = "Recibo de pago";
            // 
            // htmlNombreEmpresa
            // 
            this.htmlNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.8811492919921875D), Telerik.Reporting.Drawing.Unit.Cm(2.8998000621795654D));
            this.htmlNombreEmpresa.Name = "htmlNombreEmpresa";
            this.htmlNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.618650436401367D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNombreEmpresa.Style.Font.Bold = true;
            this.htmlNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.htmlNombreEmpresa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombreEmpresa.Value = "{Fields.NombreEmpresa}";
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.49989983439445496D), Telerik.Reporting.Drawing.Unit.Cm(2.8998000621795654D));
            this.pbLogotipo.MimeType = "image/png";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = ((object)(resources.GetObject("pbLogotipo.Value")));
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(3.8998003005981445D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(12.300000190734863D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "Bueno por:";
            // 
            // htmlBuenoPor
            // 
            this.htmlBuenoPor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.999797821044922D), Telerik.Reporting.Drawing.Unit.Cm(3.8998003005981445D));
            this.htmlBuenoPor.Name = "htmlBuenoPor";
            this.htmlBuenoPor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlBuenoPor.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlBuenoPor.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlBuenoPor.Style.Font.Bold = true;
            this.htmlBuenoPor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlBuenoPor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlBuenoPor.Value = "{Fields.BuenoPor}";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(4.69980001449585D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6997995376586914D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox2.Style.Font.Bold = true;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "Recibí del Sr.(a)";
            // 
            // htmlCliente
            // 
            this.htmlCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.200099945068359D), Telerik.Reporting.Drawing.Unit.Cm(4.69980001449585D));
            this.htmlCliente.Name = "htmlCliente";
            this.htmlCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.799697875976562D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCliente.Value = "{Fields.NombreCliente}";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(5.3998003005981445D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox3.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(6.099799633026123D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(6.799799919128418D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox5.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(7.4998016357421875D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox6.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.199899911880493D), Telerik.Reporting.Drawing.Unit.Cm(5.3998003005981445D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "Cheque No.";
            // 
            // htmlNumeroCheque
            // 
            this.htmlNumeroCheque.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.300100326538086D), Telerik.Reporting.Drawing.Unit.Cm(5.3998003005981445D));
            this.htmlNumeroCheque.Name = "htmlNumeroCheque";
            this.htmlNumeroCheque.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.999598264694214D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNumeroCheque.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroCheque.Value = "{Fields.NumeroCheque}";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.299899101257324D), Telerik.Reporting.Drawing.Unit.Cm(5.3998003005981445D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "A cargo del banco";
            // 
            // htmlBanco
            // 
            this.htmlBanco.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.300098419189453D), Telerik.Reporting.Drawing.Unit.Cm(5.3998003005981445D));
            this.htmlBanco.Name = "htmlBanco";
            this.htmlBanco.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.999798774719238D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlBanco.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlBanco.Value = "{Fields.Banco}";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.199899911880493D), Telerik.Reporting.Drawing.Unit.Cm(6.099799633026123D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "Efectivo";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.199899911880493D), Telerik.Reporting.Drawing.Unit.Cm(6.799799919128418D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "Depósito";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.199899911880493D), Telerik.Reporting.Drawing.Unit.Cm(7.4998016357421875D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.299999952316284D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "Transferencia";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(8.19980525970459D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.699799656867981D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "Concepto";
            // 
            // htmlConcepto
            // 
            this.htmlConcepto.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.200099945068359D), Telerik.Reporting.Drawing.Unit.Cm(8.19980525970459D));
            this.htmlConcepto.Name = "htmlConcepto";
            this.htmlConcepto.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.799696922302246D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlConcepto.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlConcepto.Value = "{Fields.Concepto}";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5001001358032227D), Telerik.Reporting.Drawing.Unit.Cm(8.799906730651855D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(16.49969482421875D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFolio.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlFolio.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFolio.Value = "{Fields.Folio}";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.499699592590332D), Telerik.Reporting.Drawing.Unit.Cm(9.39960765838623D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.700000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "Tijuana, B.C. A:";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.199899673461914D), Telerik.Reporting.Drawing.Unit.Cm(9.39960765838623D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.500000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFecha.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlFecha.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFecha.Value = "{Fields.Fecha}";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.999796867370605D), Telerik.Reporting.Drawing.Unit.Cm(9.899808883666992D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.9000005722045898D));
            this.htmlTextBox14.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox14.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "Recibimos<br /><span style=\"font-size: 8pt\">(Nombre y Firma)</span>";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.AddRange(new Telerik.Reporting.CalculatedField[] {
            new Telerik.Reporting.CalculatedField("NombreEmpresa", typeof(string), "=Fields.cre_nombreempresa"),
            new Telerik.Reporting.CalculatedField("Fecha", typeof(string), "=Fields.cre_fecha"),
            new Telerik.Reporting.CalculatedField("BuenoPor", typeof(string), "=Fields.cre_buenopor"),
            new Telerik.Reporting.CalculatedField("Folio", typeof(string), "=Fields.cre_folio"),
            new Telerik.Reporting.CalculatedField("NombreCliente", typeof(string), "=Fields.cre_recibide"),
            new Telerik.Reporting.CalculatedField("NumeroCheque", typeof(string), "=Fields.cre_numerocheque"),
            new Telerik.Reporting.CalculatedField("Banco", typeof(string), "=Fields.cre_banco"),
            new Telerik.Reporting.CalculatedField("Concepto", typeof(string), "=Fields.cre_concepto")});
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // ReporteRecibosDePago
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReporteRecibosDePago";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Left = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Right = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Top = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
