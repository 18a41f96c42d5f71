/*
 * Builds a printable statement for one receivable account, chosen by its id. The constructor with
 * an id reads that account's summary row and the client's phones, then writes formatted values
 * into the header text boxes. It also hands the account's history to the data source behind the
 * detail table. InitializeComponent must run first in each constructor, because it creates every
 * box and the data source that are later assigned. The header is shown only on page one, and the
 * footer prints the page count on every page.
 */
namespace Versatil
{
    public class ReporteApartados : Telerik.Reporting.Report
    {
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlPedido;
        private Telerik.Reporting.TextBox txtSaldo;
        private Telerik.Reporting.TextBox txtTotal;
        private Telerik.Reporting.TextBox txtVencimiento;
        private Telerik.Reporting.TextBox txtDocumento;
        private Telerik.Reporting.TextBox txtCliente;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtFecha;
        private Telerik.Reporting.TextBox txtMoneda;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.TextBox txtVendedor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.TextBox txtTelefono;

        /// <summary>
        /// Leaves every value box empty, which is the state InitializeComponent gives them.
        /// </summary>
        public ReporteApartados()
        {
            InitializeComponent();
        }

        public ReporteApartados(long IdPorCobrar)
        {
            InitializeComponent();

            ZalviVan.clasePorCobrarApartado PXC = new ZalviVan.clasePorCobrarApartado();

            System.Data.DataTable dtPXC = PXC.LeerPorCobrar(IdPorCobrar);

            // Only the first row is read, and an empty table makes Rows[0] throw before any box is
            // filled.
            int IdCliente = System.Convert.ToInt32(dtPXC.Rows[0]["xco_idcliente"]);
            string NombreCliente = dtPXC.Rows[0]["xco_nombrecliente"].ToString();

            ZalviVan.claseClientesaLocal CL = new ZalviVan.claseClientesaLocal(IdCliente);
            // Phone and mobile are joined by a single space.
            string telefono = CL.Telefono + " " + CL.Celular;
            string IdPedido = dtPXC.Rows[0]["xco_idticket"].ToString();
            System.DateTime Fecha = System.Convert.ToDateTime(dtPXC.Rows[0]["xco_fecha"]);
            System.DateTime FechaVencimiento = System.Convert.ToDateTime(dtPXC.Rows[0]["xco_fechavencimiento"]);
            string dias = dtPXC.Rows[0]["xco_diasvencidos"].ToString();
            string Vendedor = dtPXC.Rows[0]["xco_nombrevendedor"].ToString();

            decimal Cargos = System.Convert.ToDecimal(dtPXC.Rows[0]["xco_totalcargos"]);
            decimal Saldo = System.Convert.ToDecimal(dtPXC.Rows[0]["xco_saldo"]);
            string moneda = dtPXC.Rows[0]["xco_moneda"].ToString();

            // An exact, case-sensitive match on the text VENDEDOR is blanked, so the seller line
            // prints empty.
            if (Vendedor == "VENDEDOR")
            {
                Vendedor = string.Empty;
            }

            txtFolio.Value = IdPorCobrar.ToString();
            txtCliente.Value = NombreCliente;
            txtTelefono.Value = telefono;
            txtVendedor.Value = Vendedor;
            txtDocumento.Value = IdPedido;
            txtFecha.Value = Fecha.ToShortDateString();
            // Example: a due date with dias "5" prints as the short date followed by " (5 días)".
            // The date format follows the current culture.
            txtVencimiento.Value = FechaVencimiento.ToShortDateString() + " (" + dias + " días)";
            // Under comma-grouping cultures, 1234.5 prints as "$ 1,234.50" and 0 prints as "$
            // 0.00".
            txtTotal.Value = Cargos.ToString("$ ###,##0.00");
            txtSaldo.Value = Saldo.ToString("$ ###,##0.00");
            txtMoneda.Value = moneda;

            // table1 is bound to this data source, so each history row becomes one detail line.
            objectDataSource1.DataSource = PXC.LeerPorCobrarHistorial(IdPorCobrar);
        }

        /// <summary>
        /// Calculated fields copy the xcoh_ history columns into Fecha, Tipo, Cargo, Abono and
        /// Saldo. Any cargo, abono or saldo equal to zero is drawn in white.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.FormattingRule formattingRule1 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule3 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            txtFolio = new Telerik.Reporting.TextBox();
            htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            htmlPedido = new Telerik.Reporting.HtmlTextBox();
            txtSaldo = new Telerik.Reporting.TextBox();
            txtTotal = new Telerik.Reporting.TextBox();
            txtVencimiento = new Telerik.Reporting.TextBox();
            txtDocumento = new Telerik.Reporting.TextBox();
            txtCliente = new Telerik.Reporting.TextBox();
            htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            txtFecha = new Telerik.Reporting.TextBox();
            txtMoneda = new Telerik.Reporting.TextBox();
            htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            txtVendedor = new Telerik.Reporting.TextBox();
            htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            txtTelefono = new Telerik.Reporting.TextBox();
            detail = new Telerik.Reporting.DetailSection();
            table1 = new Telerik.Reporting.Table();
            textBox4 = new Telerik.Reporting.TextBox();
            textBox5 = new Telerik.Reporting.TextBox();
            textBox8 = new Telerik.Reporting.TextBox();
            textBox1 = new Telerik.Reporting.TextBox();
            textBox2 = new Telerik.Reporting.TextBox();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(7.199999809265137D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            txtFolio,
            htmlTextBox2,
            htmlPedido,
            txtSaldo,
            txtTotal,
            txtVencimiento,
            txtDocumento,
            txtCliente,
            htmlTextBox1,
            htmlTextBox28,
            htmlTextBox11,
            htmlTextBox6,
            htmlTextBox8,
            htmlTextBox3,
            htmlTextBox7,
            htmlTextBox9,
            htmlTextBox5,
            txtFecha,
            txtMoneda,
            htmlTextBox10,
            htmlTextBox4,
            htmlTextBox12,
            htmlTextBox13,
            txtVendedor,
            htmlTextBox14,
            txtTelefono});
            pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // txtFolio
            // 
            txtFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.233428001403809D), Telerik.Reporting.Drawing.Unit.Cm(0.7003001570701599D));
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.08169412612915D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtFolio.Style.Font.Bold = true;
            txtFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtFolio.Value = "";
            // 
            // htmlTextBox2
            // 
            htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.048852920532227D), Telerik.Reporting.Drawing.Unit.Cm(0.7003001570701599D));
            htmlTextBox2.Name = "htmlTextBox2";
            htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.1843754053115845D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox2.Style.Font.Bold = false;
            htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox2.Value = "FOLIO";
            // 
            // htmlPedido
            // 
            htmlPedido.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.026456832885742D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            htmlPedido.Name = "htmlPedido";
            htmlPedido.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.454001426696777D), Telerik.Reporting.Drawing.Unit.Cm(0.699999988079071D));
            htmlPedido.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlPedido.Style.Font.Bold = true;
            htmlPedido.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            htmlPedido.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlPedido.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlPedido.Value = "CUENTAS POR COBRAR";
            // 
            // txtSaldo
            // 
            txtSaldo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(5.418333530426025D));
            txtSaldo.Name = "txtSaldo";
            txtSaldo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.66135311126709D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtSaldo.Style.Font.Bold = false;
            txtSaldo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtSaldo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtSaldo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtSaldo.Value = "";
            // 
            // txtTotal
            // 
            txtTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(4.91813325881958D));
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.66135311126709D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtTotal.Style.Font.Bold = false;
            txtTotal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtTotal.Value = "";
            // 
            // txtVencimiento
            // 
            txtVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(4.417932510375977D));
            txtVencimiento.Name = "txtVencimiento";
            txtVencimiento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.66135311126709D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtVencimiento.Style.Font.Bold = false;
            txtVencimiento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtVencimiento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtVencimiento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtVencimiento.Value = "";
            // 
            // txtDocumento
            // 
            txtDocumento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(3.417531967163086D));
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.66135311126709D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtDocumento.Style.Font.Bold = false;
            txtDocumento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtDocumento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtDocumento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtDocumento.Value = "";
            // 
            // txtCliente
            // 
            txtCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(1.600000023841858D));
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtCliente.Style.Font.Bold = true;
            txtCliente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtCliente.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtCliente.Value = "";
            // 
            // htmlTextBox1
            // 
            htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(1.600000023841858D));
            htmlTextBox1.Name = "htmlTextBox1";
            htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox1.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox1.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox1.Style.Font.Bold = true;
            htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox1.Value = "CLIENTE";
            // 
            // htmlTextBox28
            // 
            htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(4.417932510375977D));
            htmlTextBox28.Name = "htmlTextBox28";
            htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox28.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox28.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox28.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox28.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox28.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox28.Style.Font.Bold = true;
            htmlTextBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox28.Value = "VENCIMIENTO";
            // 
            // htmlTextBox11
            // 
            htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(3.417531967163086D));
            htmlTextBox11.Name = "htmlTextBox11";
            htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox11.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox11.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox11.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox11.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox11.Style.Font.Bold = true;
            htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox11.Value = "TICKET";
            // 
            // htmlTextBox6
            // 
            htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(4.91813325881958D));
            htmlTextBox6.Name = "htmlTextBox6";
            htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox6.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox6.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox6.Style.Font.Bold = true;
            htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox6.Value = "TOTAL";
            // 
            // htmlTextBox8
            // 
            htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(5.418333530426025D));
            htmlTextBox8.Name = "htmlTextBox8";
            htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox8.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox8.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox8.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox8.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox8.Style.Font.Bold = true;
            htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox8.Value = "SALDO";
            // 
            // htmlTextBox3
            // 
            htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(6.607523441314697D));
            htmlTextBox3.Name = "htmlTextBox3";
            htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox3.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox3.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox3.Style.Font.Bold = true;
            htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox3.Value = "FECHA";
            // 
            // htmlTextBox7
            // 
            htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.026658296585083D), Telerik.Reporting.Drawing.Unit.Cm(6.607523441314697D));
            htmlTextBox7.Name = "htmlTextBox7";
            htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox7.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox7.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox7.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox7.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox7.Style.Font.Bold = true;
            htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox7.Value = "TIPO";
            // 
            // htmlTextBox9
            // 
            htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.026858806610107D), Telerik.Reporting.Drawing.Unit.Cm(6.607523441314697D));
            htmlTextBox9.Name = "htmlTextBox9";
            htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox9.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox9.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox9.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox9.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox9.Style.Font.Bold = true;
            htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox9.Value = "CARGO";
            // 
            // htmlTextBox5
            // 
            htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(3.9177322387695312D));
            htmlTextBox5.Name = "htmlTextBox5";
            htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox5.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox5.Style.Font.Bold = true;
            htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox5.Value = "FECHA";
            // 
            // txtFecha
            // 
            txtFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(3.9177322387695312D));
            txtFecha.Name = "txtFecha";
            txtFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.66135311126709D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtFecha.Style.Font.Bold = false;
            txtFecha.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtFecha.Value = "";
            // 
            // txtMoneda
            // 
            txtMoneda.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(5.918533802032471D));
            txtMoneda.Name = "txtMoneda";
            txtMoneda.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.66135311126709D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtMoneda.Style.Font.Bold = false;
            txtMoneda.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtMoneda.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtMoneda.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtMoneda.Value = "";
            // 
            // htmlTextBox10
            // 
            htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(5.918533802032471D));
            htmlTextBox10.Name = "htmlTextBox10";
            htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox10.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox10.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox10.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox10.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox10.Style.Font.Bold = true;
            htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox10.Value = "MONEDA";
            // 
            // htmlTextBox4
            // 
            htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.048956871032715D), Telerik.Reporting.Drawing.Unit.Cm(6.607523441314697D));
            htmlTextBox4.Name = "htmlTextBox4";
            htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox4.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox4.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox4.Style.Font.Bold = true;
            htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox4.Value = "ABONO";
            // 
            // htmlTextBox12
            // 
            htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.049156188964844D), Telerik.Reporting.Drawing.Unit.Cm(6.607523441314697D));
            htmlTextBox12.Name = "htmlTextBox12";
            htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox12.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox12.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox12.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox12.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox12.Style.Font.Bold = true;
            htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox12.Value = "SALDO";
            // 
            // htmlTextBox13
            // 
            htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(2.9173314571380615D));
            htmlTextBox13.Name = "htmlTextBox13";
            htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox13.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox13.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox13.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox13.Style.Font.Bold = true;
            htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox13.Value = "VENDEDOR";
            // 
            // txtVendedor
            // 
            txtVendedor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(2.9173314571380615D));
            txtVendedor.Name = "txtVendedor";
            txtVendedor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtVendedor.Style.Font.Bold = false;
            txtVendedor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtVendedor.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtVendedor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtVendedor.Value = "";
            // 
            // htmlTextBox14
            // 
            htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(2.1001999378204346D));
            htmlTextBox14.Name = "htmlTextBox14";
            htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0799999237060547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox14.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox14.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox14.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox14.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox14.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox14.Style.Font.Bold = true;
            htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox14.Value = "TELEFONO";
            // 
            // txtTelefono
            // 
            txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(2.1001999378204346D));
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtTelefono.Style.Font.Bold = false;
            txtTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtTelefono.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtTelefono.Value = "";
            // 
            // detail
            // 
            detail.Height = Telerik.Reporting.Drawing.Unit.Cm(1.0000003576278687D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            table1});
            detail.Name = "detail";
            // 
            // table1
            // 
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.9999983310699463D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4.000000476837158D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3.000000238418579D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 1, textBox4);
            table1.Body.SetCellContent(0, 4, textBox5);
            table1.Body.SetCellContent(0, 0, textBox8);
            table1.Body.SetCellContent(0, 3, textBox1);
            table1.Body.SetCellContent(0, 2, textBox2);
            tableGroup1.Name = "Group2";
            tableGroup3.Name = "group1";
            tableGroup4.Name = "group";
            table1.ColumnGroups.Add(tableGroup1);
            table1.ColumnGroups.Add(tableGroup2);
            table1.ColumnGroups.Add(tableGroup3);
            table1.ColumnGroups.Add(tableGroup4);
            table1.ColumnGroups.Add(tableGroup5);
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            textBox8,
            textBox4,
            textBox2,
            textBox1,
            textBox5});
            table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D), Telerik.Reporting.Drawing.Unit.Cm(0.10000035166740417D));
            table1.Name = "table1";
            tableGroup6.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup6.Name = "DetailGroup";
            table1.RowGroups.Add(tableGroup6);
            table1.RowHeadersPrintOnEveryPage = true;
            table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.99999713897705D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            // 
            // textBox4
            // 
            textBox4.Name = "textBox4";
            textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox4.Value = "= Fields.Tipo";
            // 
            // textBox5
            // 
            formattingRule1.Filters.Add(new Telerik.Reporting.Filter("= Fields.Saldo", Telerik.Reporting.FilterOperator.Equal, "=0"));
            formattingRule1.Style.Color = System.Drawing.Color.White;
            formattingRule1.Style.Visible = true;
            textBox5.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule1});
            textBox5.Name = "textBox5";
            textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.000000238418579D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox5.Value = "= Fields.Saldo";
            // 
            // textBox8
            // 
            textBox8.Format = "{0:d}";
            textBox8.Name = "textBox8";
            textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            textBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox8.StyleName = "";
            textBox8.Value = "= Fields.Fecha.Date";
            // 
            // textBox1
            // 
            formattingRule2.Filters.Add(new Telerik.Reporting.Filter("= Fields.Abono", Telerik.Reporting.FilterOperator.Equal, "=0"));
            formattingRule2.Style.Color = System.Drawing.Color.White;
            formattingRule2.Style.Visible = true;
            textBox1.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule2});
            textBox1.Name = "textBox1";
            textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox1.StyleName = "";
            textBox1.Value = "= Fields.Abono";
            // 
            // textBox2
            // 
            formattingRule3.Filters.Add(new Telerik.Reporting.Filter("= Fields.Cargo", Telerik.Reporting.FilterOperator.Equal, "=0"));
            formattingRule3.Style.Color = System.Drawing.Color.White;
            formattingRule3.Style.Visible = true;
            textBox2.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule3});
            textBox2.Name = "textBox2";
            textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.000000238418579D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox2.StyleName = "";
            textBox2.Value = "= Fields.Cargo";
            // 
            // objectDataSource1
            // 
            objectDataSource1.CalculatedFields.AddRange(new Telerik.Reporting.CalculatedField[] {
            new Telerik.Reporting.CalculatedField("Fecha", typeof(System.DateTime), "=Fields.xcoh_fecha"),
            new Telerik.Reporting.CalculatedField("Tipo", typeof(string), "=Fields.xcoh_referencia"),
            new Telerik.Reporting.CalculatedField("Cargo", typeof(string), "=Fields.xcoh_cargo"),
            new Telerik.Reporting.CalculatedField("Abono", typeof(string), "=Fields.xcoh_abono"),
            new Telerik.Reporting.CalculatedField("Saldo", typeof(string), "=Fields.xcoh_saldo")});
            objectDataSource1.Name = "objectDataSource1";
            // 
            // pageFooterSection1
            // 
            pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.40010011196136475D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlTextBox35});
            pageFooterSection1.Name = "pageFooterSection1";
            // 
            // htmlTextBox35
            // 
            htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.000102996826172D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            htmlTextBox35.Name = "htmlTextBox35";
            htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.499796390533447D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            htmlTextBox35.Style.Font.Bold = false;
            htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageCount}</span></p>";
            // 
            // ReporteApartados
            // 
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeaderSection1,
            detail,
            pageFooterSection1});
            Name = "ReporteCompra";
            PageSettings.Landscape = false;
            PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
