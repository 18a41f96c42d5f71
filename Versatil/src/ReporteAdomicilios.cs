/*
 * Builds a printable statement for one receivable record: the parameterised constructor reads the
 * record and its customer, writes formatted text into the header boxes, then hands the movement
 * history to objectDataSource1. InitializeComponent creates every box, section and the table, so
 * it must run before any Value is set. The header section is bound visible only on page 1, the
 * detail table repeats its single body row once per history row, and the footer prints the page
 * number over the page count.
 */
using System;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;


namespace Versatil
{
    /// <summary>
    /// Account receivable statement for home-delivery sales.
    /// </summary>
    public partial class ReporteAdomicilios : Telerik.Reporting.Report
    {
        /// <summary>
        /// Parameterless constructor for the designer. It leaves every header box empty and binds
        /// no data.
        /// </summary>
        public ReporteAdomicilios()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Fills the header from the receivable record and its customer, then binds the movement
        /// history to the detail table.
        /// </summary>
        public ReporteAdomicilios(long IdPorCobrar)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // One instance serves both reads, LeerPorCobrar here and LeerPorCobrarHistorial at the
            // end.
            ZalviVan.clasePorCobrarDomicilio clase = new ZalviVan.clasePorCobrarDomicilio();
            System.Data.DataTable tabla = clase.LeerPorCobrar(IdPorCobrar);

            // Only the first row of LeerPorCobrar is read. An empty table throws here, and a null
            // or DBNull xco_idcliente makes Convert.ToInt32 fail.
            int IdCliente = Convert.ToInt32(tabla.Rows[0]["xco_idcliente"]);
            string NombreCliente = tabla.Rows[0]["xco_nombrecliente"].ToString();

            // The customer is looked up by the id taken from the receivable row; only Telefono and
            // Celular are used from it.
            ZalviVan.claseClientesaLocal cliente = new ZalviVan.claseClientesaLocal(IdCliente);

            // The phone and mobile are joined by a space, so a missing one leaves a leading or
            // trailing blank.
            string telefono = cliente.Telefono + " " + cliente.Celular;
            string ticket = tabla.Rows[0]["xco_idticket"].ToString();
            // Convert.ToDateTime and Convert.ToDecimal throw on DBNull, so a null date or amount
            // column stops the report from being built.
            DateTime Fecha = Convert.ToDateTime(tabla.Rows[0]["xco_fecha"]);
            DateTime Vencimiento = Convert.ToDateTime(tabla.Rows[0]["xco_fechavencimiento"]);
            // Columns read with ToString give an empty string for DBNull instead of failing.
            string DiasVencidos = tabla.Rows[0]["xco_diasvencidos"].ToString();
            string Vendedor = tabla.Rows[0]["xco_nombrevendedor"].ToString();
            decimal Total = Convert.ToDecimal(tabla.Rows[0]["xco_totalcargos"]);
            decimal Saldo = Convert.ToDecimal(tabla.Rows[0]["xco_saldo"]);
            string Moneda = tabla.Rows[0]["xco_moneda"].ToString();

            // The literal seller name "VENDEDOR" is printed as a blank, so the header is not left
            // repeating its own label.
            if(Vendedor == "VENDEDOR")
            {
                Vendedor = string.Empty;
            }

            // These assignments need the boxes that InitializeComponent created above; with no
            // call they would be null.
            txtFolio.Value = IdPorCobrar.ToString();
            txtCliente.Value = NombreCliente;
            txtTelefono.Value = telefono;
            txtVendedor.Value = Vendedor;
            txtDocumento.Value = ticket;
            // ToShortDateString drops the time and follows the current culture's date pattern.
            txtFecha.Value = Fecha.ToShortDateString();
            // DiasVencidos is shown exactly as stored, e.g. "15/03/2024 (12 días)", with no sign
            // or range check.
            txtVencimiento.Value = Vencimiento.ToShortDateString() + " (" + DiasVencidos + " días)";
            // Format "$ ###,##0.00" always prints two decimals with thousands separators, e.g.
            // 1234.5 becomes "$ 1,234.50". The separator characters follow the current culture.
            // The "$" prefix is fixed text, whatever Moneda holds.
            txtTotal.Value = Total.ToString("$ ###,##0.00");
            txtSaldo.Value = Saldo.ToString("$ ###,##0.00");
            // Moneda is printed as stored, next to the amounts that always carry the fixed "$"
            // prefix.
            txtMoneda.Value = Moneda;
            // The history rows bind through objectDataSource1. The calculated fields there expect
            // the xcoh_fecha, xcoh_referencia, xcoh_cargo, xcoh_abono and xcoh_saldo columns.
            objectDataSource1.DataSource = clase.LeerPorCobrarHistorial(IdPorCobrar);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup detail = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.FormattingRule formattingRule1 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule3 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();

            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.detail = new Telerik.Reporting.DetailSection();

            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtFolio
            // 
            this.txtFolio = new Telerik.Reporting.TextBox();
            this.txtFolio.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.2334280014038086), Unit.Cm(0.70030015707015991));
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.08169412612915), Unit.Cm(0.5));
            this.txtFolio.Style.Font.Bold = true;
            this.txtFolio.Style.Font.Size = Unit.Point(10D);
            this.txtFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFolio.Value = "";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.0488529205322266), Unit.Cm(0.70030015707015991));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.1843754053115845), Unit.Cm(0.5));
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
            // htmlPedido
            // 
            this.htmlPedido = new Telerik.Reporting.HtmlTextBox();
            this.htmlPedido.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.0264568328857422), Unit.Cm(0.00010012308484874666));
            this.htmlPedido.Name = "htmlPedido";
            this.htmlPedido.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(11.454001426696777), Unit.Cm(0.69999998807907105));
            this.htmlPedido.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlPedido.Style.Font.Bold = true;
            this.htmlPedido.Style.Font.Size = Unit.Point(12D);
            this.htmlPedido.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlPedido.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPedido.Value = "CUENTAS POR COBRAR";
            // 
            // txtSaldo
            // 
            this.txtSaldo = new Telerik.Reporting.TextBox();
            this.txtSaldo.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(5.4183335304260254));
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709), Unit.Cm(0.5));
            this.txtSaldo.Style.Font.Bold = false;
            this.txtSaldo.Style.Font.Size = Unit.Point(8D);
            this.txtSaldo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtSaldo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSaldo.Value = "";
            // 
            // txtTotal
            // 
            this.txtTotal = new Telerik.Reporting.TextBox();
            this.txtTotal.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(4.91813325881958));
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709), Unit.Cm(0.5));
            this.txtTotal.Style.Font.Bold = false;
            this.txtTotal.Style.Font.Size = Unit.Point(8D);
            this.txtTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTotal.Value = "";
            // 
            // txtVencimiento
            // 
            this.txtVencimiento = new Telerik.Reporting.TextBox();
            this.txtVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(4.4179325103759766));
            this.txtVencimiento.Name = "txtVencimiento";
            this.txtVencimiento.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709), Unit.Cm(0.5));
            this.txtVencimiento.Style.Font.Bold = false;
            this.txtVencimiento.Style.Font.Size = Unit.Point(8D);
            this.txtVencimiento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtVencimiento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVencimiento.Value = "";
            // 
            // txtDocumento
            // 
            this.txtDocumento = new Telerik.Reporting.TextBox();
            this.txtDocumento.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(3.4175319671630859));
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709), Unit.Cm(0.5));
            this.txtDocumento.Style.Font.Bold = false;
            this.txtDocumento.Style.Font.Size = Unit.Point(8D);
            this.txtDocumento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtDocumento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtDocumento.Value = "";
            // 
            // txtCliente
            // 
            this.txtCliente = new Telerik.Reporting.TextBox();
            this.txtCliente.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(1.6000000238418579));
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.5), Unit.Cm(0.5));
            this.txtCliente.Style.Font.Bold = true;
            this.txtCliente.Style.Font.Size = Unit.Point(10D);
            this.txtCliente.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCliente.Value = "";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(1.6000000238418579));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "CLIENTE";
            // 
            // htmlTextBox28
            // 
            this.htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(4.4179325103759766));
            this.htmlTextBox28.Name = "htmlTextBox28";
            this.htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox28.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox28.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox28.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox28.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox28.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox28.Style.Font.Bold = true;
            this.htmlTextBox28.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox28.Value = "VENCIMIENTO";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(3.4175319671630859));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox11.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "TICKET";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(4.91813325881958));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox6.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "TOTAL";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(5.4183335304260254));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox8.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox8.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "SALDO";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(6.6075234413146973));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2D), Unit.Cm(0.5));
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
            this.htmlTextBox3.Value = "FECHA";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(2.026658296585083), Unit.Cm(6.6075234413146973));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4D), Unit.Cm(0.5));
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
            this.htmlTextBox7.Value = "TIPO";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.0268588066101074), Unit.Cm(6.6075234413146973));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox9.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "CARGO";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(3.9177322387695312));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox5.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "FECHA";
            // 
            // txtFecha
            // 
            this.txtFecha = new Telerik.Reporting.TextBox();
            this.txtFecha.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(3.9177322387695312));
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709), Unit.Cm(0.5));
            this.txtFecha.Style.Font.Bold = false;
            this.txtFecha.Style.Font.Size = Unit.Point(8D);
            this.txtFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFecha.Value = "";
            // 
            // txtMoneda
            // 
            this.txtMoneda = new Telerik.Reporting.TextBox();
            this.txtMoneda.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(5.9185338020324707));
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.66135311126709), Unit.Cm(0.5));
            this.txtMoneda.Style.Font.Bold = false;
            this.txtMoneda.Style.Font.Size = Unit.Point(8D);
            this.txtMoneda.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtMoneda.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMoneda.Value = "";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(5.9185338020324707));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox10.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "MONEDA";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.0489568710327148), Unit.Cm(6.6075234413146973));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5));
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
            this.htmlTextBox4.Value = "ABONO";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(12.049156188964844), Unit.Cm(6.6075234413146973));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5));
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
            this.htmlTextBox12.Value = "SALDO";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(2.9173314571380615));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox13.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox13.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "VENDEDOR";
            // 
            // txtVendedor
            // 
            this.txtVendedor = new Telerik.Reporting.TextBox();
            this.txtVendedor.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(2.9173314571380615));
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.5), Unit.Cm(0.5));
            this.txtVendedor.Style.Font.Bold = false;
            this.txtVendedor.Style.Font.Size = Unit.Point(8D);
            this.txtVendedor.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtVendedor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVendedor.Value = "";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(2.1001999378204346));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.0799999237060547), Unit.Cm(0.5));
            this.htmlTextBox14.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox14.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderWidth.Left = Unit.Point(0.5D);
            this.htmlTextBox14.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "TELEFONO";
            // 
            // txtTelefono
            // 
            this.txtTelefono = new Telerik.Reporting.TextBox();
            this.txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.2000000476837158), Unit.Cm(2.1001999378204346));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.5), Unit.Cm(0.5));
            this.txtTelefono.Style.Font.Bold = false;
            this.txtTelefono.Style.Font.Size = Unit.Point(8D);
            this.txtTelefono.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTelefono.Value = "";
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            this.pageHeaderSection1.Height = Unit.Cm(7.1999998092651367);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txtFolio,
            this.htmlTextBox2,
            this.htmlPedido,
            this.txtSaldo,
            this.txtTotal,
            this.txtVencimiento,
            this.txtDocumento,
            this.txtCliente,
            this.htmlTextBox1,
            this.htmlTextBox28,
            this.htmlTextBox11,
            this.htmlTextBox6,
            this.htmlTextBox8,
            this.htmlTextBox3,
            this.htmlTextBox7,
            this.htmlTextBox9,
            this.htmlTextBox5,
            this.txtFecha,
            this.txtMoneda,
            this.htmlTextBox10,
            this.htmlTextBox4,
            this.htmlTextBox12,
            this.htmlTextBox13,
            this.txtVendedor,
            this.htmlTextBox14,
            this.txtTelefono});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Unit.Cm(0.40010011196136475);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox35});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // htmlTextBox35
            // 
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(14.000102996826172), Unit.Cm(0.00010012308484874666));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.4997963905334473), Unit.Cm(0.40000000596046448));
            this.htmlTextBox35.Style.Font.Bold = false;
            this.htmlTextBox35.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageC" +
    "ount}</span></p>";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(1.0000003576278687);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.9999983310699463)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(4.000000476837158)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3.000000238418579)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.9999988079071045)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.9999988079071045)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5)));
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
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.02645833231508732), Unit.Cm(0.10000035166740417));
            this.table1.Name = "table1";
            detail.Groupings.Add(new Telerik.Reporting.Grouping(null));
            detail.Name = "DetailGroup";
            this.table1.RowGroups.Add(detail);
            this.table1.RowHeadersPrintOnEveryPage = true;
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(14.99999713897705), Unit.Cm(0.5));
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.000000476837158), Unit.Cm(0.5));
            this.textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.Value = "= Fields.Tipo";
            formattingRule1.Filters.Add(new Telerik.Reporting.Filter("= Fields.Saldo", Telerik.Reporting.FilterOperator.Equal, "=0"));
            formattingRule1.Style.Color = System.Drawing.Color.White;
            formattingRule1.Style.Visible = true;
            this.textBox5.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule1});
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.000000238418579), Unit.Cm(0.5));
            this.textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox5.Value = "= Fields.Saldo";
            // 
            // textBox8
            // 
            this.textBox8.Format = "{0:d}";
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2D), Unit.Cm(0.5));
            this.textBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox8.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.StyleName = "";
            this.textBox8.Value = "= Fields.Fecha.Date";
            formattingRule2.Filters.Add(new Telerik.Reporting.Filter("= Fields.Abono", Telerik.Reporting.FilterOperator.Equal, "=0"));
            formattingRule2.Style.Color = System.Drawing.Color.White;
            formattingRule2.Style.Visible = true;
            this.textBox1.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule2});
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3D), Unit.Cm(0.5));
            this.textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.Abono";
            formattingRule3.Filters.Add(new Telerik.Reporting.Filter("= Fields.Cargo", Telerik.Reporting.FilterOperator.Equal, "=0"));
            formattingRule3.Style.Color = System.Drawing.Color.White;
            formattingRule3.Style.Visible = true;
            this.textBox2.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule3});
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.000000238418579), Unit.Cm(0.5));
            this.textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.Cargo";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.AddRange(new Telerik.Reporting.CalculatedField[] {
                        new Telerik.Reporting.CalculatedField("Fecha", typeof(System.DateTime), "=Fields.xcoh_fecha"),
                        new Telerik.Reporting.CalculatedField("Tipo", typeof(string), "=Fields.xcoh_referencia"),
                        new Telerik.Reporting.CalculatedField("Cargo", typeof(string), "=Fields.xcoh_cargo"),
                        new Telerik.Reporting.CalculatedField("Abono", typeof(string), "=Fields.xcoh_abono"),
                        new Telerik.Reporting.CalculatedField("Saldo", typeof(string), "=Fields.xcoh_saldo")});
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // ReporteCompra
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteCompra";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Unit.Point(2D);
            styleRule1.Style.Padding.Right = Unit.Point(2D);
                this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        /// <summary>
        /// Report items built in InitializeComponent; the txt boxes receive values from the
        /// parameterised constructor, and the html boxes hold fixed labels and column headings.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private HtmlTextBox htmlTextBox35;
        /// <summary>
        /// Shows the IdPorCobrar passed to the constructor, not a value read from the table.
        /// </summary>
        private TextBox txtFolio;
        private HtmlTextBox htmlTextBox2;
        private HtmlTextBox htmlPedido;
        private TextBox txtSaldo;
        private TextBox txtTotal;
        private TextBox txtVencimiento;
        private TextBox txtDocumento;
        private TextBox txtCliente;
        private HtmlTextBox htmlTextBox1;
        private HtmlTextBox htmlTextBox28;
        private HtmlTextBox htmlTextBox11;
        private HtmlTextBox htmlTextBox6;
        private HtmlTextBox htmlTextBox8;
        private HtmlTextBox htmlTextBox3;
        private HtmlTextBox htmlTextBox4;
        private HtmlTextBox htmlTextBox7;
        private HtmlTextBox htmlTextBox9;
        /// <summary>
        /// One body row with five columns (date, type, charge, payment, balance) bound to
        /// objectDataSource1; textBox1, textBox2 and textBox5 carry rules that set their text white
        /// when the field equals 0.
        /// </summary>
        private Table table1;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox8;
        /// <summary>
        /// Its calculated fields rename the xcoh_ columns for the table; with the parameterless
        /// constructor no DataSource is set, so the table prints no rows.
        /// </summary>
        private ObjectDataSource objectDataSource1;
        private HtmlTextBox htmlTextBox5;
        private TextBox txtFecha;
        private TextBox txtMoneda;
        private HtmlTextBox htmlTextBox10;
        private TextBox textBox1;
        private TextBox textBox2;
        private HtmlTextBox htmlTextBox12;
        private HtmlTextBox htmlTextBox13;
        private TextBox txtVendedor;
        private HtmlTextBox htmlTextBox14;
        private TextBox txtTelefono;
    }
}
