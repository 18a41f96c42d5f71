/*
 * Prints a single purchase as a landscape Letter report. The parameterless constructor only builds
 * the layout. The data constructor builds the same layout, writes the purchase header and totals
 * into fixed text boxes as preformatted strings, and then binds dtReporte. Each row of dtReporte
 * repeats table1's single detail row. objectDataSource1 renames the cxpd_ columns to the short
 * field names that the cells read.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// One purchase: supplier, document, branch and warehouse in the header, the lines the caller
    /// formatted (dtReporte, cxpd_ columns as text) and the purchase totals.
    /// </summary>
    public class ReporteCompra : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtFecha;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtProveedor;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtDocumento;
        private Telerik.Reporting.TextBox lblEnc5;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblEnc6;
        private Telerik.Reporting.TextBox txtAlmacen;
        private Telerik.Reporting.TextBox lblEnc7;
        private Telerik.Reporting.TextBox txtMoneda;
        private Telerik.Reporting.TextBox lblEnc8;
        private Telerik.Reporting.TextBox txtVence;
        /// <summary>
        /// These column headers sit in the page header, so they repeat on every page. Each header's
        /// position and width must match the matching table1 column, or the headers drift away from
        /// their data.
        /// </summary>
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox lblCol3;
        private Telerik.Reporting.TextBox lblCol4;
        private Telerik.Reporting.TextBox lblCol5;
        private Telerik.Reporting.TextBox lblCol6;
        private Telerik.Reporting.TextBox lblCol7;
        private Telerik.Reporting.TextBox lblCol8;
        private Telerik.Reporting.TextBox lblCol9;
        private Telerik.Reporting.TextBox lblCol10;
        private Telerik.Reporting.TextBox lblCol11;
        private Telerik.Reporting.TextBox lblCol12;
        /// <summary>
        /// Each cell reads a calculated field name such as Fields.Cantidad, not the cxpd_ column.
        /// Renaming a field means changing both the cell and its CalculatedField.
        /// </summary>
        private Telerik.Reporting.TextBox txtCelda1;
        private Telerik.Reporting.TextBox txtCelda2;
        private Telerik.Reporting.TextBox txtCelda3;
        private Telerik.Reporting.TextBox txtCelda4;
        private Telerik.Reporting.TextBox txtCelda5;
        private Telerik.Reporting.TextBox txtCelda6;
        private Telerik.Reporting.TextBox txtCelda7;
        private Telerik.Reporting.TextBox txtCelda8;
        private Telerik.Reporting.TextBox txtCelda9;
        private Telerik.Reporting.TextBox txtCelda10;
        private Telerik.Reporting.TextBox txtCelda11;
        private Telerik.Reporting.TextBox txtCelda12;
        private Telerik.Reporting.Table table1;
        /// <summary>
        /// table1 reads rows through this source. Its calculated fields are typed string, so
        /// amounts print exactly as the caller formatted them in dtReporte.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox lblPie1;
        private Telerik.Reporting.TextBox txtSubtotal;
        private Telerik.Reporting.TextBox lblPie2;
        private Telerik.Reporting.TextBox txtDescuento;
        private Telerik.Reporting.TextBox lblPie3;
        private Telerik.Reporting.TextBox txtIva;
        private Telerik.Reporting.TextBox lblPie4;
        private Telerik.Reporting.TextBox txtImpuestos;
        private Telerik.Reporting.TextBox lblPie5;
        private Telerik.Reporting.TextBox txtTotal;
        private Telerik.Reporting.TextBox lblPie6;
        private Telerik.Reporting.TextBox txtAbonos;
        private Telerik.Reporting.TextBox lblPie7;
        private Telerik.Reporting.TextBox txtSaldo;
        /// <summary>
        /// The embedded expressions render, for example, "PAGINA 2 DE 5".
        /// </summary>
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public ReporteCompra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ClassComp is the purchase already loaded by the caller.
        /// </summary>
        public ReporteCompra(DataTable dtReporte, ZalviVan.clasePorPagar ClassComp)
        {
            // This call must come first, because every text box field is null until
            // InitializeComponent creates it.
            InitializeComponent();

            // For example, 12345 prints as "12,345" and 0 prints as "0". The group separator
            // follows the current culture.
            txtFolio.Value = ClassComp.IdCompra.ToString("###,##0");
            txtFecha.Value = ClassComp.Fecha.ToShortDateString();
            txtProveedor.Value = ClassComp.Proveedor;
            // Trim drops the joining space when Serie is empty: "" and "A17" give "A17".
            txtDocumento.Value = (ClassComp.Serie + " " + ClassComp.Folio).Trim();
            txtSucursal.Value = ClassComp.NombreSucursal;
            txtAlmacen.Value = ClassComp.NombreAlmacen;
            txtMoneda.Value = ClassComp.Moneda;
            // A purchase that is not on credit prints "CONTADO" and ignores FechaVencimiento.
            txtVence.Value = ClassComp.Credito ? ClassComp.FechaVencimiento.ToShortDateString() : "CONTADO";
            // For example, 1234.5 prints as "$ 1,234.50". A negative value gets a leading minus,
            // as in "-$ 1,234.50".
            txtSubtotal.Value = ClassComp.SubTotal.ToString("$ ###,##0.00");
            txtDescuento.Value = ClassComp.Descuento.ToString("$ ###,##0.00");
            txtIva.Value = ClassComp.Iva.ToString("$ ###,##0.00");
            txtImpuestos.Value = ClassComp.Impuestos.ToString("$ ###,##0.00");
            txtTotal.Value = ClassComp.TotalCargos.ToString("$ ###,##0.00");
            txtAbonos.Value = ClassComp.Abonos.ToString("$ ###,##0.00");
            txtSaldo.Value = ClassComp.Saldo.ToString("$ ###,##0.00");
            // Binding comes last, after the header and totals are filled. An empty dtReporte
            // prints no line rows but still prints the header and totals.
            objectDataSource1.DataSource = dtReporte;
        }

        /// <summary>
        /// The twelve table column widths add up to 25.5 cm, which equals the report Width and fits
        /// Letter landscape with 1 cm margins (27.94 − 2 = 25.94 cm). Widening one column requires
        /// narrowing another.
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
            txtFecha = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtProveedor = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtDocumento = new Telerik.Reporting.TextBox();
            lblEnc5 = new Telerik.Reporting.TextBox();
            txtSucursal = new Telerik.Reporting.TextBox();
            lblEnc6 = new Telerik.Reporting.TextBox();
            txtAlmacen = new Telerik.Reporting.TextBox();
            lblEnc7 = new Telerik.Reporting.TextBox();
            txtMoneda = new Telerik.Reporting.TextBox();
            lblEnc8 = new Telerik.Reporting.TextBox();
            txtVence = new Telerik.Reporting.TextBox();
            lblCol1 = new Telerik.Reporting.TextBox();
            lblCol2 = new Telerik.Reporting.TextBox();
            lblCol3 = new Telerik.Reporting.TextBox();
            lblCol4 = new Telerik.Reporting.TextBox();
            lblCol5 = new Telerik.Reporting.TextBox();
            lblCol6 = new Telerik.Reporting.TextBox();
            lblCol7 = new Telerik.Reporting.TextBox();
            lblCol8 = new Telerik.Reporting.TextBox();
            lblCol9 = new Telerik.Reporting.TextBox();
            lblCol10 = new Telerik.Reporting.TextBox();
            lblCol11 = new Telerik.Reporting.TextBox();
            lblCol12 = new Telerik.Reporting.TextBox();
            txtCelda1 = new Telerik.Reporting.TextBox();
            txtCelda2 = new Telerik.Reporting.TextBox();
            txtCelda3 = new Telerik.Reporting.TextBox();
            txtCelda4 = new Telerik.Reporting.TextBox();
            txtCelda5 = new Telerik.Reporting.TextBox();
            txtCelda6 = new Telerik.Reporting.TextBox();
            txtCelda7 = new Telerik.Reporting.TextBox();
            txtCelda8 = new Telerik.Reporting.TextBox();
            txtCelda9 = new Telerik.Reporting.TextBox();
            txtCelda10 = new Telerik.Reporting.TextBox();
            txtCelda11 = new Telerik.Reporting.TextBox();
            txtCelda12 = new Telerik.Reporting.TextBox();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            lblPie1 = new Telerik.Reporting.TextBox();
            txtSubtotal = new Telerik.Reporting.TextBox();
            lblPie2 = new Telerik.Reporting.TextBox();
            txtDescuento = new Telerik.Reporting.TextBox();
            lblPie3 = new Telerik.Reporting.TextBox();
            txtIva = new Telerik.Reporting.TextBox();
            lblPie4 = new Telerik.Reporting.TextBox();
            txtImpuestos = new Telerik.Reporting.TextBox();
            lblPie5 = new Telerik.Reporting.TextBox();
            txtTotal = new Telerik.Reporting.TextBox();
            lblPie6 = new Telerik.Reporting.TextBox();
            txtAbonos = new Telerik.Reporting.TextBox();
            lblPie7 = new Telerik.Reporting.TextBox();
            txtSaldo = new Telerik.Reporting.TextBox();
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(4.4D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtFolio, lblEnc2, txtFecha, lblEnc3, txtProveedor, lblEnc4, txtDocumento, lblEnc5, txtSucursal, lblEnc6, txtAlmacen, lblEnc7, txtMoneda, lblEnc8, txtVence, lblCol1, lblCol2, lblCol3, lblCol4, lblCol5, lblCol6, lblCol7, lblCol8, lblCol9, lblCol10, lblCol11, lblCol12});
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // detail
            //
            detail.Height = Unit.Cm(5.0D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                table1, lblPie1, txtSubtotal, lblPie2, txtDescuento, lblPie3, txtIva, lblPie4, txtImpuestos, lblPie5, txtTotal, lblPie6, txtAbonos, lblPie7, txtSaldo});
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
            txtTitulo.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtTitulo.Name = "txtTitulo";
            txtTitulo.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "COMPRA";
            //
            // lblEnc1
            //
            lblEnc1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(1.0D));
            lblEnc1.Name = "lblEnc1";
            lblEnc1.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc1.Style.Font.Bold = true;
            lblEnc1.Style.Font.Size = Unit.Point(8D);
            lblEnc1.Style.TextAlign = HorizontalAlign.Right;
            lblEnc1.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc1.Value = "FOLIO";
            //
            // txtFolio
            //
            txtFolio.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtFolio.Style.Font.Bold = false;
            txtFolio.Style.Font.Size = Unit.Point(8D);
            txtFolio.Style.TextAlign = HorizontalAlign.Left;
            txtFolio.Style.VerticalAlign = VerticalAlign.Middle;
            txtFolio.Value = "";
            //
            // lblEnc2
            //
            lblEnc2.Location = new PointU(Unit.Cm(12.75D), Unit.Cm(1.0D));
            lblEnc2.Name = "lblEnc2";
            lblEnc2.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc2.Style.Font.Bold = true;
            lblEnc2.Style.Font.Size = Unit.Point(8D);
            lblEnc2.Style.TextAlign = HorizontalAlign.Right;
            lblEnc2.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc2.Value = "FECHA";
            //
            // txtFecha
            //
            txtFecha.Location = new PointU(Unit.Cm(15.95D), Unit.Cm(1.0D));
            txtFecha.Name = "txtFecha";
            txtFecha.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtFecha.Style.Font.Bold = false;
            txtFecha.Style.Font.Size = Unit.Point(8D);
            txtFecha.Style.TextAlign = HorizontalAlign.Left;
            txtFecha.Style.VerticalAlign = VerticalAlign.Middle;
            txtFecha.Value = "";
            //
            // lblEnc3
            //
            lblEnc3.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(1.6D));
            lblEnc3.Name = "lblEnc3";
            lblEnc3.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc3.Style.Font.Bold = true;
            lblEnc3.Style.Font.Size = Unit.Point(8D);
            lblEnc3.Style.TextAlign = HorizontalAlign.Right;
            lblEnc3.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc3.Value = "PROVEEDOR";
            //
            // txtProveedor
            //
            txtProveedor.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtProveedor.Name = "txtProveedor";
            txtProveedor.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtProveedor.Style.Font.Bold = false;
            txtProveedor.Style.Font.Size = Unit.Point(8D);
            txtProveedor.Style.TextAlign = HorizontalAlign.Left;
            txtProveedor.Style.VerticalAlign = VerticalAlign.Middle;
            txtProveedor.Value = "";
            //
            // lblEnc4
            //
            lblEnc4.Location = new PointU(Unit.Cm(12.75D), Unit.Cm(1.6D));
            lblEnc4.Name = "lblEnc4";
            lblEnc4.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc4.Style.Font.Bold = true;
            lblEnc4.Style.Font.Size = Unit.Point(8D);
            lblEnc4.Style.TextAlign = HorizontalAlign.Right;
            lblEnc4.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc4.Value = "DOCUMENTO";
            //
            // txtDocumento
            //
            txtDocumento.Location = new PointU(Unit.Cm(15.95D), Unit.Cm(1.6D));
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtDocumento.Style.Font.Bold = false;
            txtDocumento.Style.Font.Size = Unit.Point(8D);
            txtDocumento.Style.TextAlign = HorizontalAlign.Left;
            txtDocumento.Style.VerticalAlign = VerticalAlign.Middle;
            txtDocumento.Value = "";
            //
            // lblEnc5
            //
            lblEnc5.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(2.2D));
            lblEnc5.Name = "lblEnc5";
            lblEnc5.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc5.Style.Font.Bold = true;
            lblEnc5.Style.Font.Size = Unit.Point(8D);
            lblEnc5.Style.TextAlign = HorizontalAlign.Right;
            lblEnc5.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc5.Value = "SUCURSAL";
            //
            // txtSucursal
            //
            txtSucursal.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
            //
            // lblEnc6
            //
            lblEnc6.Location = new PointU(Unit.Cm(12.75D), Unit.Cm(2.2D));
            lblEnc6.Name = "lblEnc6";
            lblEnc6.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc6.Style.Font.Bold = true;
            lblEnc6.Style.Font.Size = Unit.Point(8D);
            lblEnc6.Style.TextAlign = HorizontalAlign.Right;
            lblEnc6.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc6.Value = "ALMACEN";
            //
            // txtAlmacen
            //
            txtAlmacen.Location = new PointU(Unit.Cm(15.95D), Unit.Cm(2.2D));
            txtAlmacen.Name = "txtAlmacen";
            txtAlmacen.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtAlmacen.Style.Font.Bold = false;
            txtAlmacen.Style.Font.Size = Unit.Point(8D);
            txtAlmacen.Style.TextAlign = HorizontalAlign.Left;
            txtAlmacen.Style.VerticalAlign = VerticalAlign.Middle;
            txtAlmacen.Value = "";
            //
            // lblEnc7
            //
            lblEnc7.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(2.8000000000000003D));
            lblEnc7.Name = "lblEnc7";
            lblEnc7.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc7.Style.Font.Bold = true;
            lblEnc7.Style.Font.Size = Unit.Point(8D);
            lblEnc7.Style.TextAlign = HorizontalAlign.Right;
            lblEnc7.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc7.Value = "MONEDA";
            //
            // txtMoneda
            //
            txtMoneda.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.8000000000000003D));
            txtMoneda.Name = "txtMoneda";
            txtMoneda.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtMoneda.Style.Font.Bold = false;
            txtMoneda.Style.Font.Size = Unit.Point(8D);
            txtMoneda.Style.TextAlign = HorizontalAlign.Left;
            txtMoneda.Style.VerticalAlign = VerticalAlign.Middle;
            txtMoneda.Value = "";
            //
            // lblEnc8
            //
            lblEnc8.Location = new PointU(Unit.Cm(12.75D), Unit.Cm(2.8000000000000003D));
            lblEnc8.Name = "lblEnc8";
            lblEnc8.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc8.Style.Font.Bold = true;
            lblEnc8.Style.Font.Size = Unit.Point(8D);
            lblEnc8.Style.TextAlign = HorizontalAlign.Right;
            lblEnc8.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc8.Value = "VENCE";
            //
            // txtVence
            //
            txtVence.Location = new PointU(Unit.Cm(15.95D), Unit.Cm(2.8000000000000003D));
            txtVence.Name = "txtVence";
            txtVence.Size = new SizeU(Unit.Cm(9.35D), Unit.Cm(0.6D));
            txtVence.Style.Font.Bold = false;
            txtVence.Style.Font.Size = Unit.Point(8D);
            txtVence.Style.TextAlign = HorizontalAlign.Left;
            txtVence.Style.VerticalAlign = VerticalAlign.Middle;
            txtVence.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.7D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "CANTIDAD";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(2D), Unit.Cm(3.7D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "CODIGO";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(4.5D), Unit.Cm(3.7D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(6D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "ARTICULO";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(3.7D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "PRECIO";
            //
            // lblCol5
            //
            lblCol5.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(3.7D));
            lblCol5.Name = "lblCol5";
            lblCol5.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            lblCol5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol5.Style.Font.Bold = true;
            lblCol5.Style.Font.Size = Unit.Point(8D);
            lblCol5.Style.TextAlign = HorizontalAlign.Center;
            lblCol5.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol5.Value = "COSTO";
            //
            // lblCol6
            //
            lblCol6.Location = new PointU(Unit.Cm(14.5D), Unit.Cm(3.7D));
            lblCol6.Name = "lblCol6";
            lblCol6.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            lblCol6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol6.Style.Font.Bold = true;
            lblCol6.Style.Font.Size = Unit.Point(8D);
            lblCol6.Style.TextAlign = HorizontalAlign.Center;
            lblCol6.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol6.Value = "COSTO FINAL";
            //
            // lblCol7
            //
            lblCol7.Location = new PointU(Unit.Cm(16.5D), Unit.Cm(3.7D));
            lblCol7.Name = "lblCol7";
            lblCol7.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol7.Style.Font.Bold = true;
            lblCol7.Style.Font.Size = Unit.Point(8D);
            lblCol7.Style.TextAlign = HorizontalAlign.Center;
            lblCol7.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol7.Value = "IMPORTE";
            //
            // lblCol8
            //
            lblCol8.Location = new PointU(Unit.Cm(19.0D), Unit.Cm(3.7D));
            lblCol8.Name = "lblCol8";
            lblCol8.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.6D));
            lblCol8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol8.Style.Font.Bold = true;
            lblCol8.Style.Font.Size = Unit.Point(8D);
            lblCol8.Style.TextAlign = HorizontalAlign.Center;
            lblCol8.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol8.Value = "IVA";
            //
            // lblCol9
            //
            lblCol9.Location = new PointU(Unit.Cm(20.5D), Unit.Cm(3.7D));
            lblCol9.Name = "lblCol9";
            lblCol9.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.6D));
            lblCol9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol9.Style.Font.Bold = true;
            lblCol9.Style.Font.Size = Unit.Point(8D);
            lblCol9.Style.TextAlign = HorizontalAlign.Center;
            lblCol9.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol9.Value = "IMPUESTO";
            //
            // lblCol10
            //
            lblCol10.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(3.7D));
            lblCol10.Name = "lblCol10";
            lblCol10.Size = new SizeU(Unit.Cm(1.2D), Unit.Cm(0.6D));
            lblCol10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol10.Style.Font.Bold = true;
            lblCol10.Style.Font.Size = Unit.Point(8D);
            lblCol10.Style.TextAlign = HorizontalAlign.Center;
            lblCol10.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol10.Value = "DESC 1";
            //
            // lblCol11
            //
            lblCol11.Location = new PointU(Unit.Cm(23.2D), Unit.Cm(3.7D));
            lblCol11.Name = "lblCol11";
            lblCol11.Size = new SizeU(Unit.Cm(1.2D), Unit.Cm(0.6D));
            lblCol11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol11.Style.Font.Bold = true;
            lblCol11.Style.Font.Size = Unit.Point(8D);
            lblCol11.Style.TextAlign = HorizontalAlign.Center;
            lblCol11.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol11.Value = "DESC 2";
            //
            // lblCol12
            //
            lblCol12.Location = new PointU(Unit.Cm(24.4D), Unit.Cm(3.7D));
            lblCol12.Name = "lblCol12";
            lblCol12.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            lblCol12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol12.Style.Font.Bold = true;
            lblCol12.Style.Font.Size = Unit.Point(8D);
            lblCol12.Style.TextAlign = HorizontalAlign.Center;
            lblCol12.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol12.Value = "DESC 3";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Right;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Cantidad";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Codigo";
            //
            // txtCelda3
            //
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(6D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Left;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Nombre";
            //
            // txtCelda4
            //
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Right;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.Precio";
            //
            // txtCelda5
            //
            txtCelda5.Name = "txtCelda5";
            txtCelda5.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            txtCelda5.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda5.Style.Font.Bold = false;
            txtCelda5.Style.Font.Size = Unit.Point(7D);
            txtCelda5.Style.TextAlign = HorizontalAlign.Right;
            txtCelda5.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda5.Value = "= Fields.Costo";
            //
            // txtCelda6
            //
            txtCelda6.Name = "txtCelda6";
            txtCelda6.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            txtCelda6.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda6.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda6.Style.Font.Bold = false;
            txtCelda6.Style.Font.Size = Unit.Point(7D);
            txtCelda6.Style.TextAlign = HorizontalAlign.Right;
            txtCelda6.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda6.Value = "= Fields.CostoFinal";
            //
            // txtCelda7
            //
            txtCelda7.Name = "txtCelda7";
            txtCelda7.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            txtCelda7.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda7.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda7.Style.Font.Bold = false;
            txtCelda7.Style.Font.Size = Unit.Point(7D);
            txtCelda7.Style.TextAlign = HorizontalAlign.Right;
            txtCelda7.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda7.Value = "= Fields.Importe";
            //
            // txtCelda8
            //
            txtCelda8.Name = "txtCelda8";
            txtCelda8.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.5D));
            txtCelda8.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda8.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda8.Style.Font.Bold = false;
            txtCelda8.Style.Font.Size = Unit.Point(7D);
            txtCelda8.Style.TextAlign = HorizontalAlign.Right;
            txtCelda8.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda8.Value = "= Fields.Iva";
            //
            // txtCelda9
            //
            txtCelda9.Name = "txtCelda9";
            txtCelda9.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.5D));
            txtCelda9.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda9.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda9.Style.Font.Bold = false;
            txtCelda9.Style.Font.Size = Unit.Point(7D);
            txtCelda9.Style.TextAlign = HorizontalAlign.Right;
            txtCelda9.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda9.Value = "= Fields.Impuesto";
            //
            // txtCelda10
            //
            txtCelda10.Name = "txtCelda10";
            txtCelda10.Size = new SizeU(Unit.Cm(1.2D), Unit.Cm(0.5D));
            txtCelda10.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda10.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda10.Style.Font.Bold = false;
            txtCelda10.Style.Font.Size = Unit.Point(7D);
            txtCelda10.Style.TextAlign = HorizontalAlign.Right;
            txtCelda10.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda10.Value = "= Fields.Desc1";
            //
            // txtCelda11
            //
            txtCelda11.Name = "txtCelda11";
            txtCelda11.Size = new SizeU(Unit.Cm(1.2D), Unit.Cm(0.5D));
            txtCelda11.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda11.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda11.Style.Font.Bold = false;
            txtCelda11.Style.Font.Size = Unit.Point(7D);
            txtCelda11.Style.TextAlign = HorizontalAlign.Right;
            txtCelda11.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda11.Value = "= Fields.Desc2";
            //
            // txtCelda12
            //
            txtCelda12.Name = "txtCelda12";
            txtCelda12.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.5D));
            txtCelda12.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda12.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda12.Style.Font.Bold = false;
            txtCelda12.Style.Font.Size = Unit.Point(7D);
            txtCelda12.Style.TextAlign = HorizontalAlign.Right;
            txtCelda12.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda12.Value = "= Fields.Desc3";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(6D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.1D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, txtCelda1);
            table1.Body.SetCellContent(0, 1, txtCelda2);
            table1.Body.SetCellContent(0, 2, txtCelda3);
            table1.Body.SetCellContent(0, 3, txtCelda4);
            table1.Body.SetCellContent(0, 4, txtCelda5);
            table1.Body.SetCellContent(0, 5, txtCelda6);
            table1.Body.SetCellContent(0, 6, txtCelda7);
            table1.Body.SetCellContent(0, 7, txtCelda8);
            table1.Body.SetCellContent(0, 8, txtCelda9);
            table1.Body.SetCellContent(0, 9, txtCelda10);
            table1.Body.SetCellContent(0, 10, txtCelda11);
            table1.Body.SetCellContent(0, 11, txtCelda12);
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column1" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column2" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column3" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column4" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column5" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column6" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column7" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column8" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column9" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column10" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column11" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column12" });
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {txtCelda1, txtCelda2, txtCelda3, txtCelda4, txtCelda5, txtCelda6, txtCelda7, txtCelda8, txtCelda9, txtCelda10, txtCelda11, txtCelda12});
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            table1.Name = "table1";
            Telerik.Reporting.TableGroup grupoDetalle = new Telerik.Reporting.TableGroup();
            grupoDetalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            grupoDetalle.Name = "DetailGroup";
            table1.RowGroups.Add(grupoDetalle);
            table1.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.cxpd_cantidad"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "=Fields.cxpd_codigo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Nombre", typeof(string), "=Fields.cxpd_nombre"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Precio", typeof(string), "=Fields.cxpd_preciom1"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Costo", typeof(string), "=Fields.cxpd_costo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CostoFinal", typeof(string), "=Fields.cxpd_costofinal"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(string), "=Fields.cxpd_importe"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Iva", typeof(string), "=Fields.cxpd_iva"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Impuesto", typeof(string), "=Fields.cxpd_impuesto"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Desc1", typeof(string), "=Fields.cxpd_desc1"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Desc2", typeof(string), "=Fields.cxpd_desc2"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Desc3", typeof(string), "=Fields.cxpd_desc3"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // lblPie1
            //
            lblPie1.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(0.7D));
            lblPie1.Name = "lblPie1";
            lblPie1.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie1.Style.Font.Bold = true;
            lblPie1.Style.Font.Size = Unit.Point(8D);
            lblPie1.Style.TextAlign = HorizontalAlign.Right;
            lblPie1.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie1.Value = "SUBTOTAL";
            //
            // txtSubtotal
            //
            txtSubtotal.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(0.7D));
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtSubtotal.Style.Font.Bold = true;
            txtSubtotal.Style.Font.Size = Unit.Point(8D);
            txtSubtotal.Style.TextAlign = HorizontalAlign.Right;
            txtSubtotal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSubtotal.Value = "";
            //
            // lblPie2
            //
            lblPie2.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(1.2999999999999998D));
            lblPie2.Name = "lblPie2";
            lblPie2.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie2.Style.Font.Bold = true;
            lblPie2.Style.Font.Size = Unit.Point(8D);
            lblPie2.Style.TextAlign = HorizontalAlign.Right;
            lblPie2.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie2.Value = "DESCUENTO";
            //
            // txtDescuento
            //
            txtDescuento.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(1.2999999999999998D));
            txtDescuento.Name = "txtDescuento";
            txtDescuento.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtDescuento.Style.Font.Bold = true;
            txtDescuento.Style.Font.Size = Unit.Point(8D);
            txtDescuento.Style.TextAlign = HorizontalAlign.Right;
            txtDescuento.Style.VerticalAlign = VerticalAlign.Middle;
            txtDescuento.Value = "";
            //
            // lblPie3
            //
            lblPie3.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(1.9D));
            lblPie3.Name = "lblPie3";
            lblPie3.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie3.Style.Font.Bold = true;
            lblPie3.Style.Font.Size = Unit.Point(8D);
            lblPie3.Style.TextAlign = HorizontalAlign.Right;
            lblPie3.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie3.Value = "IVA";
            //
            // txtIva
            //
            txtIva.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(1.9D));
            txtIva.Name = "txtIva";
            txtIva.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtIva.Style.Font.Bold = true;
            txtIva.Style.Font.Size = Unit.Point(8D);
            txtIva.Style.TextAlign = HorizontalAlign.Right;
            txtIva.Style.VerticalAlign = VerticalAlign.Middle;
            txtIva.Value = "";
            //
            // lblPie4
            //
            lblPie4.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(2.5D));
            lblPie4.Name = "lblPie4";
            lblPie4.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie4.Style.Font.Bold = true;
            lblPie4.Style.Font.Size = Unit.Point(8D);
            lblPie4.Style.TextAlign = HorizontalAlign.Right;
            lblPie4.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie4.Value = "IMPUESTOS";
            //
            // txtImpuestos
            //
            txtImpuestos.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(2.5D));
            txtImpuestos.Name = "txtImpuestos";
            txtImpuestos.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtImpuestos.Style.Font.Bold = true;
            txtImpuestos.Style.Font.Size = Unit.Point(8D);
            txtImpuestos.Style.TextAlign = HorizontalAlign.Right;
            txtImpuestos.Style.VerticalAlign = VerticalAlign.Middle;
            txtImpuestos.Value = "";
            //
            // lblPie5
            //
            lblPie5.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(3.1D));
            lblPie5.Name = "lblPie5";
            lblPie5.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie5.Style.Font.Bold = true;
            lblPie5.Style.Font.Size = Unit.Point(8D);
            lblPie5.Style.TextAlign = HorizontalAlign.Right;
            lblPie5.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie5.Value = "TOTAL";
            //
            // txtTotal
            //
            txtTotal.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(3.1D));
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtTotal.Style.Font.Bold = true;
            txtTotal.Style.Font.Size = Unit.Point(8D);
            txtTotal.Style.TextAlign = HorizontalAlign.Right;
            txtTotal.Style.VerticalAlign = VerticalAlign.Middle;
            txtTotal.Value = "";
            //
            // lblPie6
            //
            lblPie6.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(3.7D));
            lblPie6.Name = "lblPie6";
            lblPie6.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie6.Style.Font.Bold = true;
            lblPie6.Style.Font.Size = Unit.Point(8D);
            lblPie6.Style.TextAlign = HorizontalAlign.Right;
            lblPie6.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie6.Value = "ABONOS";
            //
            // txtAbonos
            //
            txtAbonos.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(3.7D));
            txtAbonos.Name = "txtAbonos";
            txtAbonos.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtAbonos.Style.Font.Bold = true;
            txtAbonos.Style.Font.Size = Unit.Point(8D);
            txtAbonos.Style.TextAlign = HorizontalAlign.Right;
            txtAbonos.Style.VerticalAlign = VerticalAlign.Middle;
            txtAbonos.Value = "";
            //
            // lblPie7
            //
            lblPie7.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(4.3D));
            lblPie7.Name = "lblPie7";
            lblPie7.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie7.Style.Font.Bold = true;
            lblPie7.Style.Font.Size = Unit.Point(8D);
            lblPie7.Style.TextAlign = HorizontalAlign.Right;
            lblPie7.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie7.Value = "SALDO";
            //
            // txtSaldo
            //
            txtSaldo.Location = new PointU(Unit.Cm(22.0D), Unit.Cm(4.3D));
            txtSaldo.Name = "txtSaldo";
            txtSaldo.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtSaldo.Style.Font.Bold = true;
            txtSaldo.Style.Font.Size = Unit.Point(8D);
            txtSaldo.Style.TextAlign = HorizontalAlign.Right;
            txtSaldo.Style.VerticalAlign = VerticalAlign.Middle;
            txtSaldo.Value = "";
            //
            // txtPagina
            //
            txtPagina.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtPagina.Name = "txtPagina";
            txtPagina.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.5D));
            txtPagina.Style.Font.Bold = false;
            txtPagina.Style.Font.Size = Unit.Point(7D);
            txtPagina.Style.TextAlign = HorizontalAlign.Right;
            txtPagina.Style.VerticalAlign = VerticalAlign.Middle;
            txtPagina.Value = "PAGINA {PageNumber} DE {PageCount}";
            //
            // ReporteCompra
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReporteCompra";
            PageSettings.Landscape = true;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(25.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
