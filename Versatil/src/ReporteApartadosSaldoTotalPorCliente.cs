/*
 * Builds a Telerik report of what each client owes on layaways in the two configured currencies,
 * with the print time, the client count and both grand totals in the page header. The data
 * constructor loads both currencies, fills an in-memory DataTable one client at a time while
 * adding up the totals, and then binds that table to objectDataSource1. The detail table reads
 * those rows through calculated fields that rename the sal_ columns. InitializeComponent has to
 * run first, because every later assignment writes into boxes that it creates.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// The layaway balance of each client, per currency, with the grand totals.
    /// </summary>
    public class ReporteApartadosSaldoTotalPorCliente : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtImpreso;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtClientes;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtSaldos;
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
        public ReporteApartadosSaldoTotalPorCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One line per client of IdsCliente that has a balance (every client with a balance when
        /// the list is empty), with the balance in the first and in the second currency.
        /// </summary>
        public ReporteApartadosSaldoTotalPorCliente(System.Collections.Generic.List<int> IdsCliente)
        {
            InitializeComponent();

            ZalviVan.clasePorCobrarApartado clase = new ZalviVan.clasePorCobrarApartado();
            ZalviVan.claseMonedasLocal moneda1 = new ZalviVan.claseMonedasLocal();
            // The first instance only serves to call LeerMonedaUnoId. It is then replaced by an
            // instance built from that id, whose Descripcion and IdMoneda are used below.
            moneda1 = new ZalviVan.claseMonedasLocal(moneda1.LeerMonedaUnoId());
            ZalviVan.claseMonedasLocal moneda2 = new ZalviVan.claseMonedasLocal();
            moneda2 = new ZalviVan.claseMonedasLocal(moneda2.LeerMonedaDosId());
            // These overwrite the plain "SALDO" headings set in InitializeComponent with the
            // currency names.
            lblCol4.Value = "SALDO " + moneda1.Descripcion;
            lblCol5.Value = "SALDO " + moneda2.Descripcion;

            // These column names must match the "=Fields.sal_..." expressions of the calculated
            // fields in InitializeComponent, or the matching cells print empty.
            DataTable saldos = new DataTable();
            saldos.Columns.Add("sal_numero", typeof(string));
            saldos.Columns.Add("sal_cliente", typeof(string));
            saldos.Columns.Add("sal_telefono", typeof(string));
            saldos.Columns.Add("sal_saldom1", typeof(decimal));
            saldos.Columns.Add("sal_saldom2", typeof(decimal));
            decimal total1 = 0;
            decimal total2 = 0;
            foreach (DataRow row in clase.LeerClientesConSaldo(IdsCliente).Rows)
            {
                int IdCliente = Convert.ToInt32(row["xco_idcliente"]);
                ZalviVan.claseClientesaLocal cliente = new ZalviVan.claseClientesaLocal(IdCliente);
                // Each client costs two balance queries, one per currency, and the totals add up
                // in decimal.
                decimal saldo1 = clase.SaldoPorCobrar(IdCliente, moneda1.IdMoneda);
                decimal saldo2 = clase.SaldoPorCobrar(IdCliente, moneda2.IdMoneda);
                total1 += saldo1;
                total2 += saldo2;
                // An empty Numero falls back to the id, so client 57 with Numero "" shows "57".
                // Trim drops the joining space when only one of the phone or the mobile is set.
                saldos.Rows.Add(cliente.Numero.Length > 0 ? cliente.Numero : IdCliente.ToString(), cliente.Nombre,
                    (cliente.Telefono + " " + cliente.Celular).Trim(), saldo1, saldo2);
            }
            txtImpreso.Value = DateTime.Now.ToString("g");
            // This is the number of rows added, one per client the query returned.
            txtClientes.Value = saldos.Rows.Count.ToString();
            // The "$" and the space are literal, so 1234.5 prints as "$ 1,234.50" and 0 prints as
            // "$ 0.00".
            txtSaldos.Value = moneda1.Descripcion + " " + total1.ToString("$ ###,##0.00") + " | " + moneda2.Descripcion + " " + total2.ToString("$ ###,##0.00");
            // The data is bound last, after every row has been added.
            objectDataSource1.DataSource = saldos;
        }

        /// <summary>
        /// The column widths 2.5, 8, 3, 3 and 3 cm add up to 19.5 cm, the report width, and match
        /// the x positions of lblCol1 to lblCol5, so each heading sits over its cell. Change both
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            txtTitulo = new Telerik.Reporting.TextBox();
            lblEnc1 = new Telerik.Reporting.TextBox();
            txtImpreso = new Telerik.Reporting.TextBox();
            lblEnc2 = new Telerik.Reporting.TextBox();
            txtClientes = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtSaldos = new Telerik.Reporting.TextBox();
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
            pageHeaderSection1.Height = Unit.Cm(3.8D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtImpreso, lblEnc2, txtClientes, lblEnc3, txtSaldos, lblCol1, lblCol2, lblCol3, lblCol4, lblCol5});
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
            txtTitulo.Value = "APARTADOS. SALDO TOTAL POR CLIENTE";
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
            lblEnc1.Value = "IMPRESO";
            //
            // txtImpreso
            //
            txtImpreso.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtImpreso.Name = "txtImpreso";
            txtImpreso.Size = new SizeU(Unit.Cm(16.3D), Unit.Cm(0.6D));
            txtImpreso.Style.Font.Bold = false;
            txtImpreso.Style.Font.Size = Unit.Point(8.0D);
            txtImpreso.Style.TextAlign = HorizontalAlign.Left;
            txtImpreso.Style.VerticalAlign = VerticalAlign.Middle;
            txtImpreso.Value = "";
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
            lblEnc2.Value = "CLIENTES";
            //
            // txtClientes
            //
            txtClientes.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtClientes.Name = "txtClientes";
            txtClientes.Size = new SizeU(Unit.Cm(16.3D), Unit.Cm(0.6D));
            txtClientes.Style.Font.Bold = false;
            txtClientes.Style.Font.Size = Unit.Point(8.0D);
            txtClientes.Style.TextAlign = HorizontalAlign.Left;
            txtClientes.Style.VerticalAlign = VerticalAlign.Middle;
            txtClientes.Value = "";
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
            lblEnc3.Value = "SALDO";
            //
            // txtSaldos
            //
            txtSaldos.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtSaldos.Name = "txtSaldos";
            txtSaldos.Size = new SizeU(Unit.Cm(16.3D), Unit.Cm(0.6D));
            txtSaldos.Style.Font.Bold = false;
            txtSaldos.Style.Font.Size = Unit.Point(8.0D);
            txtSaldos.Style.TextAlign = HorizontalAlign.Left;
            txtSaldos.Style.VerticalAlign = VerticalAlign.Middle;
            txtSaldos.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(3.1D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8.0D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "NUMERO";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(2.5D), Unit.Cm(3.1D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(8.0D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8.0D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "CLIENTE";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(3.1D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8.0D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "TELEFONO";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(13.5D), Unit.Cm(3.1D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8.0D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "SALDO";
            //
            // lblCol5
            //
            lblCol5.Location = new PointU(Unit.Cm(16.5D), Unit.Cm(3.1D));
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
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Numero";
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
            txtCelda2.Value = "= Fields.Cliente";
            //
            // txtCelda3
            //
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(3.0D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Left;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Telefono";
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
            txtCelda4.Value = "= Fields.SaldoM1";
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
            txtCelda5.Value = "= Fields.SaldoM2";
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
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Numero", typeof(string), "=Fields.sal_numero"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cliente", typeof(string), "=Fields.sal_cliente"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Telefono", typeof(string), "=Fields.sal_telefono"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("SaldoM1", typeof(decimal), "=Fields.sal_saldom1"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("SaldoM2", typeof(decimal), "=Fields.sal_saldom2"));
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
            // ReporteApartadosSaldoTotalPorCliente
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReporteApartadosSaldoTotalPorCliente";
            PageSettings.Landscape = false;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
