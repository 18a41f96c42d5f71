/*
 * Builds a statement for one account. The id constructor reads the account through clasePorCobrarc
 * and fills the page-header boxes from its first row and from its client. It then hands the
 * history rows to objectDataSource1, which table1 already reads. The table cells use calculated
 * fields that rename the history columns, so that data must supply xcoh_fecha, xcoh_referencia,
 * xcoh_cargo, xcoh_abono and xcoh_saldo.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Statement of one credit account (cuenta por cobrar): the account and its client in the header,
    /// every charge and payment of its history in the table.
    /// </summary>
    public class ReportePorCobrar : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtCliente;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtVendedor;
        private Telerik.Reporting.TextBox lblEnc5;
        private Telerik.Reporting.TextBox txtDocumento;
        private Telerik.Reporting.TextBox lblEnc6;
        private Telerik.Reporting.TextBox txtFecha;
        private Telerik.Reporting.TextBox lblEnc7;
        private Telerik.Reporting.TextBox txtVencimiento;
        private Telerik.Reporting.TextBox lblEnc8;
        private Telerik.Reporting.TextBox txtTotal;
        private Telerik.Reporting.TextBox lblEnc9;
        private Telerik.Reporting.TextBox txtSaldo;
        private Telerik.Reporting.TextBox lblEnc10;
        private Telerik.Reporting.TextBox txtMoneda;
        /// <summary>
        /// lblCol1 to lblCol5 sit in the page header rather than in table1, so the column captions
        /// repeat on each page. Their widths (2.5, 8, 3, 3 and 3 cm) and x positions must stay in
        /// step with table1's columns.
        /// </summary>
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox lblCol3;
        private Telerik.Reporting.TextBox lblCol4;
        private Telerik.Reporting.TextBox lblCol5;
        private Telerik.Reporting.TextBox txtCelda1;
        private Telerik.Reporting.TextBox txtCelda2;
        private Telerik.Reporting.TextBox txtCelda3;
        private Telerik.Reporting.TextBox txtCelda4;
        private Telerik.Reporting.TextBox txtCelda5;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public ReportePorCobrar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The header comes from the first row of the account and its client; an empty result
        /// throws on Rows[0]. The movements of the account fill the table.
        /// </summary>
        public ReportePorCobrar(long IdPorCobrar)
        {
            // This call must come first because it creates every text box and the data source that
            // the lines below write to.
            InitializeComponent();

            ZalviVan.clasePorCobrarc clase = new ZalviVan.clasePorCobrarc();
            DataTable tabla = clase.LeerPorCobrar(IdPorCobrar);

            // Convert.ToInt32 throws when xco_idcliente is DBNull. The client object built from
            // this id is used only for Telefono and Celular.
            int IdCliente = Convert.ToInt32(tabla.Rows[0]["xco_idcliente"]);
            ZalviVan.claseClientesaLocal cliente = new ZalviVan.claseClientesaLocal(IdCliente);
            string Vendedor = tabla.Rows[0]["xco_nombrevendedor"].ToString();
            // As on the other account statements, the placeholder seller "VENDEDOR" prints blank.
            if (Vendedor == "VENDEDOR")
            {
                Vendedor = string.Empty;
            }

            txtFolio.Value = IdPorCobrar.ToString();
            txtCliente.Value = tabla.Rows[0]["xco_nombrecliente"].ToString();
            // Trim removes the joining space when one number is empty. For example, an empty
            // Telefono and a Celular of "555" give "555" instead of " 555".
            txtTelefono.Value = (cliente.Telefono + " " + cliente.Celular).Trim();
            txtVendedor.Value = Vendedor;
            // xco_documento names the sale or invoice the credit came from.
            txtDocumento.Value = tabla.Rows[0]["xco_documento"].ToString();
            txtFecha.Value = Convert.ToDateTime(tabla.Rows[0]["xco_fecha"]).ToShortDateString();
            // Appends the xco_diasvencidos count in parentheses to the due date, so 15 gives
            // "<date> (15 días)".
            txtVencimiento.Value = Convert.ToDateTime(tabla.Rows[0]["xco_fechavencimiento"]).ToShortDateString() + " (" + tabla.Rows[0]["xco_diasvencidos"].ToString() + " días)";
            // The format adds a dollar sign, group separators and two decimals. For example,
            // 1234.5 prints as "$ 1,234.50" under a culture that groups with commas.
            txtTotal.Value = Convert.ToDecimal(tabla.Rows[0]["xco_totalcargos"]).ToString("$ ###,##0.00");
            txtSaldo.Value = Convert.ToDecimal(tabla.Rows[0]["xco_saldo"]).ToString("$ ###,##0.00");
            txtMoneda.Value = tabla.Rows[0]["xco_moneda"].ToString();
            // Only the data source changes here; table1 was bound to objectDataSource1 in
            // InitializeComponent, so the history fills it without rebinding.
            objectDataSource1.DataSource = clase.LeerPorCobrarHistorial(IdPorCobrar);
        }

        /// <summary>
        /// Lays out every item in centimeters on a portrait Letter page with 1 cm margins, which
        /// leaves room for the 19.5 cm report width. The header boxes for data start with an empty
        /// Value, and the id constructor fills them afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            txtTitulo = new Telerik.Reporting.TextBox();
            lblEnc1 = new Telerik.Reporting.TextBox();
            txtFolio = new Telerik.Reporting.TextBox();
            lblEnc2 = new Telerik.Reporting.TextBox();
            txtCliente = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtTelefono = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtVendedor = new Telerik.Reporting.TextBox();
            lblEnc5 = new Telerik.Reporting.TextBox();
            txtDocumento = new Telerik.Reporting.TextBox();
            lblEnc6 = new Telerik.Reporting.TextBox();
            txtFecha = new Telerik.Reporting.TextBox();
            lblEnc7 = new Telerik.Reporting.TextBox();
            txtVencimiento = new Telerik.Reporting.TextBox();
            lblEnc8 = new Telerik.Reporting.TextBox();
            txtTotal = new Telerik.Reporting.TextBox();
            lblEnc9 = new Telerik.Reporting.TextBox();
            txtSaldo = new Telerik.Reporting.TextBox();
            lblEnc10 = new Telerik.Reporting.TextBox();
            txtMoneda = new Telerik.Reporting.TextBox();
            lblCol1 = new Telerik.Reporting.TextBox();
            lblCol2 = new Telerik.Reporting.TextBox();
            lblCol3 = new Telerik.Reporting.TextBox();
            lblCol4 = new Telerik.Reporting.TextBox();
            lblCol5 = new Telerik.Reporting.TextBox();
            txtCelda1 = new Telerik.Reporting.TextBox();
            txtCelda2 = new Telerik.Reporting.TextBox();
            txtCelda3 = new Telerik.Reporting.TextBox();
            txtCelda4 = new Telerik.Reporting.TextBox();
            txtCelda5 = new Telerik.Reporting.TextBox();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(5.0D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtFolio, lblEnc2, txtCliente, lblEnc3, txtTelefono, lblEnc4, txtVendedor, lblEnc5, txtDocumento, lblEnc6, txtFecha, lblEnc7, txtVencimiento, lblEnc8, txtTotal, lblEnc9, txtSaldo, lblEnc10, txtMoneda, lblCol1, lblCol2, lblCol3, lblCol4, lblCol5});
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // detail
            //
            detail.Height = Unit.Cm(0.8D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                table1});
            detail.Name = "detail";
            //
            // pageFooterSection1
            //
            pageFooterSection1.Height = Unit.Cm(0.6D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtPagina });
            pageFooterSection1.Name = "pageFooterSection1";
            //
            // txtTitulo
            //
            txtTitulo.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(0.0D));
            txtTitulo.Name = "txtTitulo";
            txtTitulo.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12.0D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "CUENTAS POR COBRAR";
            //
            // lblEnc1
            //
            lblEnc1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(1.0D));
            lblEnc1.Name = "lblEnc1";
            lblEnc1.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc1.Style.Font.Bold = true;
            lblEnc1.Style.Font.Size = Unit.Point(8.0D);
            lblEnc1.Style.TextAlign = HorizontalAlign.Right;
            lblEnc1.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc1.Value = "FOLIO";
            //
            // txtFolio
            //
            txtFolio.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtFolio.Style.Font.Bold = false;
            txtFolio.Style.Font.Size = Unit.Point(8.0D);
            txtFolio.Style.TextAlign = HorizontalAlign.Left;
            txtFolio.Style.VerticalAlign = VerticalAlign.Middle;
            txtFolio.Value = "";
            //
            // lblEnc2
            //
            lblEnc2.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(1.6D));
            lblEnc2.Name = "lblEnc2";
            lblEnc2.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc2.Style.Font.Bold = true;
            lblEnc2.Style.Font.Size = Unit.Point(8.0D);
            lblEnc2.Style.TextAlign = HorizontalAlign.Right;
            lblEnc2.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc2.Value = "CLIENTE";
            //
            // txtCliente
            //
            txtCliente.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtCliente.Style.Font.Bold = false;
            txtCliente.Style.Font.Size = Unit.Point(8.0D);
            txtCliente.Style.TextAlign = HorizontalAlign.Left;
            txtCliente.Style.VerticalAlign = VerticalAlign.Middle;
            txtCliente.Value = "";
            //
            // lblEnc3
            //
            lblEnc3.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(2.2D));
            lblEnc3.Name = "lblEnc3";
            lblEnc3.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc3.Style.Font.Bold = true;
            lblEnc3.Style.Font.Size = Unit.Point(8.0D);
            lblEnc3.Style.TextAlign = HorizontalAlign.Right;
            lblEnc3.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc3.Value = "TELEFONO";
            //
            // txtTelefono
            //
            txtTelefono.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtTelefono.Style.Font.Bold = false;
            txtTelefono.Style.Font.Size = Unit.Point(8.0D);
            txtTelefono.Style.TextAlign = HorizontalAlign.Left;
            txtTelefono.Style.VerticalAlign = VerticalAlign.Middle;
            txtTelefono.Value = "";
            //
            // lblEnc4
            //
            lblEnc4.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(2.8D));
            lblEnc4.Name = "lblEnc4";
            lblEnc4.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc4.Style.Font.Bold = true;
            lblEnc4.Style.Font.Size = Unit.Point(8.0D);
            lblEnc4.Style.TextAlign = HorizontalAlign.Right;
            lblEnc4.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc4.Value = "VENDEDOR";
            //
            // txtVendedor
            //
            txtVendedor.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.8D));
            txtVendedor.Name = "txtVendedor";
            txtVendedor.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtVendedor.Style.Font.Bold = false;
            txtVendedor.Style.Font.Size = Unit.Point(8.0D);
            txtVendedor.Style.TextAlign = HorizontalAlign.Left;
            txtVendedor.Style.VerticalAlign = VerticalAlign.Middle;
            txtVendedor.Value = "";
            //
            // lblEnc5
            //
            lblEnc5.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(3.4D));
            lblEnc5.Name = "lblEnc5";
            lblEnc5.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc5.Style.Font.Bold = true;
            lblEnc5.Style.Font.Size = Unit.Point(8.0D);
            lblEnc5.Style.TextAlign = HorizontalAlign.Right;
            lblEnc5.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc5.Value = "DOCUMENTO";
            //
            // txtDocumento
            //
            txtDocumento.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(3.4D));
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtDocumento.Style.Font.Bold = false;
            txtDocumento.Style.Font.Size = Unit.Point(8.0D);
            txtDocumento.Style.TextAlign = HorizontalAlign.Left;
            txtDocumento.Style.VerticalAlign = VerticalAlign.Middle;
            txtDocumento.Value = "";
            //
            // lblEnc6
            //
            lblEnc6.Location = new PointU(Unit.Cm(9.95D), Unit.Cm(1.0D));
            lblEnc6.Name = "lblEnc6";
            lblEnc6.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc6.Style.Font.Bold = true;
            lblEnc6.Style.Font.Size = Unit.Point(8.0D);
            lblEnc6.Style.TextAlign = HorizontalAlign.Right;
            lblEnc6.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc6.Value = "FECHA";
            //
            // txtFecha
            //
            txtFecha.Location = new PointU(Unit.Cm(13.15D), Unit.Cm(1.0D));
            txtFecha.Name = "txtFecha";
            txtFecha.Size = new SizeU(Unit.Cm(6.55D), Unit.Cm(0.6D));
            txtFecha.Style.Font.Bold = false;
            txtFecha.Style.Font.Size = Unit.Point(8.0D);
            txtFecha.Style.TextAlign = HorizontalAlign.Left;
            txtFecha.Style.VerticalAlign = VerticalAlign.Middle;
            txtFecha.Value = "";
            //
            // lblEnc7
            //
            lblEnc7.Location = new PointU(Unit.Cm(9.95D), Unit.Cm(1.6D));
            lblEnc7.Name = "lblEnc7";
            lblEnc7.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc7.Style.Font.Bold = true;
            lblEnc7.Style.Font.Size = Unit.Point(8.0D);
            lblEnc7.Style.TextAlign = HorizontalAlign.Right;
            lblEnc7.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc7.Value = "VENCIMIENTO";
            //
            // txtVencimiento
            //
            txtVencimiento.Location = new PointU(Unit.Cm(13.15D), Unit.Cm(1.6D));
            txtVencimiento.Name = "txtVencimiento";
            txtVencimiento.Size = new SizeU(Unit.Cm(6.55D), Unit.Cm(0.6D));
            txtVencimiento.Style.Font.Bold = false;
            txtVencimiento.Style.Font.Size = Unit.Point(8.0D);
            txtVencimiento.Style.TextAlign = HorizontalAlign.Left;
            txtVencimiento.Style.VerticalAlign = VerticalAlign.Middle;
            txtVencimiento.Value = "";
            //
            // lblEnc8
            //
            lblEnc8.Location = new PointU(Unit.Cm(9.95D), Unit.Cm(2.2D));
            lblEnc8.Name = "lblEnc8";
            lblEnc8.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc8.Style.Font.Bold = true;
            lblEnc8.Style.Font.Size = Unit.Point(8.0D);
            lblEnc8.Style.TextAlign = HorizontalAlign.Right;
            lblEnc8.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc8.Value = "TOTAL";
            //
            // txtTotal
            //
            txtTotal.Location = new PointU(Unit.Cm(13.15D), Unit.Cm(2.2D));
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new SizeU(Unit.Cm(6.55D), Unit.Cm(0.6D));
            txtTotal.Style.Font.Bold = false;
            txtTotal.Style.Font.Size = Unit.Point(8.0D);
            txtTotal.Style.TextAlign = HorizontalAlign.Left;
            txtTotal.Style.VerticalAlign = VerticalAlign.Middle;
            txtTotal.Value = "";
            //
            // lblEnc9
            //
            lblEnc9.Location = new PointU(Unit.Cm(9.95D), Unit.Cm(2.8D));
            lblEnc9.Name = "lblEnc9";
            lblEnc9.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc9.Style.Font.Bold = true;
            lblEnc9.Style.Font.Size = Unit.Point(8.0D);
            lblEnc9.Style.TextAlign = HorizontalAlign.Right;
            lblEnc9.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc9.Value = "SALDO";
            //
            // txtSaldo
            //
            txtSaldo.Location = new PointU(Unit.Cm(13.15D), Unit.Cm(2.8D));
            txtSaldo.Name = "txtSaldo";
            txtSaldo.Size = new SizeU(Unit.Cm(6.55D), Unit.Cm(0.6D));
            txtSaldo.Style.Font.Bold = false;
            txtSaldo.Style.Font.Size = Unit.Point(8.0D);
            txtSaldo.Style.TextAlign = HorizontalAlign.Left;
            txtSaldo.Style.VerticalAlign = VerticalAlign.Middle;
            txtSaldo.Value = "";
            //
            // lblEnc10
            //
            lblEnc10.Location = new PointU(Unit.Cm(9.95D), Unit.Cm(3.4D));
            lblEnc10.Name = "lblEnc10";
            lblEnc10.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc10.Style.Font.Bold = true;
            lblEnc10.Style.Font.Size = Unit.Point(8.0D);
            lblEnc10.Style.TextAlign = HorizontalAlign.Right;
            lblEnc10.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc10.Value = "MONEDA";
            //
            // txtMoneda
            //
            txtMoneda.Location = new PointU(Unit.Cm(13.15D), Unit.Cm(3.4D));
            txtMoneda.Name = "txtMoneda";
            txtMoneda.Size = new SizeU(Unit.Cm(6.55D), Unit.Cm(0.6D));
            txtMoneda.Style.Font.Bold = false;
            txtMoneda.Style.Font.Size = Unit.Point(8.0D);
            txtMoneda.Style.TextAlign = HorizontalAlign.Left;
            txtMoneda.Style.VerticalAlign = VerticalAlign.Middle;
            txtMoneda.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(4.3D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8.0D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "FECHA";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(2.5D), Unit.Cm(4.3D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(8.0D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8.0D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "REFERENCIA";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(4.3D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8.0D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "CARGO";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(13.5D), Unit.Cm(4.3D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8.0D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "ABONO";
            //
            // lblCol5
            //
            lblCol5.Location = new PointU(Unit.Cm(16.5D), Unit.Cm(4.3D));
            lblCol5.Name = "lblCol5";
            lblCol5.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.6D));
            lblCol5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol5.Style.Font.Bold = true;
            lblCol5.Style.Font.Size = Unit.Point(8.0D);
            lblCol5.Style.TextAlign = HorizontalAlign.Center;
            lblCol5.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol5.Value = "SALDO";
            //
            // txtCelda1
            //
            txtCelda1.Format = "{0:d}";
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Center;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Fecha";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(8.0D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Referencia";
            //
            // txtCelda3
            //
            txtCelda3.Format = "{0:###,##0.00}";
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Right;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Cargo";
            //
            // txtCelda4
            //
            txtCelda4.Format = "{0:###,##0.00}";
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Right;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.Abono";
            //
            // txtCelda5
            //
            txtCelda5.Format = "{0:###,##0.00}";
            txtCelda5.Name = "txtCelda5";
            txtCelda5.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.5D));
            txtCelda5.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda5.Style.Font.Bold = false;
            txtCelda5.Style.Font.Size = Unit.Point(7D);
            txtCelda5.Style.TextAlign = HorizontalAlign.Right;
            txtCelda5.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda5.Value = "= Fields.Saldo";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(8.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3.0D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, txtCelda1);
            table1.Body.SetCellContent(0, 1, txtCelda2);
            table1.Body.SetCellContent(0, 2, txtCelda3);
            table1.Body.SetCellContent(0, 3, txtCelda4);
            table1.Body.SetCellContent(0, 4, txtCelda5);
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column1" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column2" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column3" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column4" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column5" });
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {txtCelda1, txtCelda2, txtCelda3, txtCelda4, txtCelda5});
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            table1.Name = "table1";
            Telerik.Reporting.TableGroup grupoDetalle = new Telerik.Reporting.TableGroup();
            grupoDetalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            grupoDetalle.Name = "DetailGroup";
            table1.RowGroups.Add(grupoDetalle);
            table1.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Fecha", typeof(DateTime), "=Fields.xcoh_fecha"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Referencia", typeof(string), "=Fields.xcoh_referencia"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cargo", typeof(decimal), "=Fields.xcoh_cargo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Abono", typeof(decimal), "=Fields.xcoh_abono"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Saldo", typeof(decimal), "=Fields.xcoh_saldo"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // txtPagina
            //
            txtPagina.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtPagina.Name = "txtPagina";
            txtPagina.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.5D));
            txtPagina.Style.Font.Bold = false;
            txtPagina.Style.Font.Size = Unit.Point(7D);
            txtPagina.Style.TextAlign = HorizontalAlign.Right;
            txtPagina.Style.VerticalAlign = VerticalAlign.Middle;
            txtPagina.Value = "PAGINA {PageNumber} DE {PageCount}";
            //
            // ReportePorCobrar
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReportePorCobrar";
            PageSettings.Landscape = false;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
