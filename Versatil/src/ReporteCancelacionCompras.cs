/*
 * Builds a printable Telerik report for a purchase return, headed "DEVOLUCION A COMPRAS". The page
 * header holds the folio, dates, supplier and document fields, the detail section holds a line
 * table with subtotal, IVA and total boxes, and the footer shows page numbers. The data
 * constructor fills the header and totals from a cancellation table and binds a detail table to
 * the data source behind table1. InitializeComponent must run first, since it creates every text
 * box the constructor writes to.
 */
using System;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    public class ReporteCancelacionCompras : Telerik.Reporting.Report
    {
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox txtSubtotal;
        private Telerik.Reporting.TextBox txtIva;
        private Telerik.Reporting.TextBox txtTotal;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox txtCompraFolio;
        private Telerik.Reporting.TextBox txtFechaDocumento;
        private Telerik.Reporting.TextBox txtDocumentoProv;
        private Telerik.Reporting.TextBox txtProveedor;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox txtDevolucionFolio;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox txtFechaDevolucion;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox txtTotalCompra;

        /// <summary>
        /// Leaves every value box at "" and sets no data source, so it yields only the empty
        /// layout.
        /// </summary>
        public ReporteCancelacionCompras()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each row of dtCancelacion overwrites the same header and total boxes, so with several
        /// rows the last one wins. With no rows the boxes stay empty, but the detail table is still
        /// bound.
        /// </summary>
        public ReporteCancelacionCompras(System.Data.DataTable dtCancelacion, System.Data.DataTable dtDetalle)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            foreach (System.Data.DataRow drRenglon in dtCancelacion.Rows)
            {
                // numCompra feeds both the purchase folio box and the clasePorPagar lookup below,
                // and Convert.ToInt32 throws if the column holds DBNull.
                int numCompra = Convert.ToInt32( drRenglon[ "cxp_idcompra" ] );

                txtDevolucionFolio.Value = drRenglon[ "cxp_id" ].ToString();
                txtFechaDevolucion.Value = Convert.ToDateTime( drRenglon[ "cxp_fechadevolucion" ] ).ToShortDateString();
                txtCompraFolio.Value = numCompra.ToString();
                txtProveedor.Value = drRenglon[ "cxp_nombreproveedor" ].ToString();
                // Series and folio are joined with no separator, so "A" and "123" print as "A123".
                txtDocumentoProv.Value = drRenglon[ "cxp_documentoprovserie" ].ToString() + drRenglon[ "cxp_documentoprovfolio" ].ToString();
                txtFechaDocumento.Value = Convert.ToDateTime( drRenglon[ "cxp_fechadocumento" ] ).ToShortDateString();
                
                // The purchase total is TotalCargos of an object built from the purchase number,
                // not a column of this row.
                ZalviVan.clasePorPagar dbPorPagar = new ZalviVan.clasePorPagar( numCompra );
                txtTotalCompra.Value = dbPorPagar.TotalCargos.ToString("$ ###,##0.00");

                // Amounts are turned into strings here under the current culture, e.g. 1234.5
                // becomes "$ 1,234.50".
                txtSubtotal.Value = Convert.ToDecimal( drRenglon["cxp_subtotal"]).ToString( "$ ###,##0.00" );
                txtIva.Value = Convert.ToDecimal( drRenglon["cxp_iva"]).ToString( "$ ###,##0.00" );
                txtTotal.Value = Convert.ToDecimal( drRenglon["cxp_total"] ).ToString( "$ ###,##0.00" );
            }

            // Works because InitializeComponent already made objectDataSource1 the DataSource of
            // table1; its calculated fields map the cxpd_ columns to the names the cells read.
            objectDataSource1.DataSource = dtDetalle;
        }

        /// <summary>
        /// The header captions at 5.3 cm share the widths of the table columns (2, 3, 5.5, 2, 2, 2
        /// and 3 cm, 19.5 cm in all), which equals the report Width.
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
            StyleRule styleRule1 = new StyleRule();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            textBox8 = new Telerik.Reporting.TextBox();
            textBox9 = new Telerik.Reporting.TextBox();
            textBox10 = new Telerik.Reporting.TextBox();
            textBox11 = new Telerik.Reporting.TextBox();
            textBox12 = new Telerik.Reporting.TextBox();
            textBox13 = new Telerik.Reporting.TextBox();
            textBox14 = new Telerik.Reporting.TextBox();
            textBox15 = new Telerik.Reporting.TextBox();
            textBox16 = new Telerik.Reporting.TextBox();
            textBox17 = new Telerik.Reporting.TextBox();
            textBox21 = new Telerik.Reporting.TextBox();
            txtCompraFolio = new Telerik.Reporting.TextBox();
            txtFechaDocumento = new Telerik.Reporting.TextBox();
            txtDocumentoProv = new Telerik.Reporting.TextBox();
            txtProveedor = new Telerik.Reporting.TextBox();
            textBox26 = new Telerik.Reporting.TextBox();
            txtDevolucionFolio = new Telerik.Reporting.TextBox();
            textBox23 = new Telerik.Reporting.TextBox();
            textBox22 = new Telerik.Reporting.TextBox();
            txtFechaDevolucion = new Telerik.Reporting.TextBox();
            textBox24 = new Telerik.Reporting.TextBox();
            txtTotalCompra = new Telerik.Reporting.TextBox();
            detail = new Telerik.Reporting.DetailSection();
            table1 = new Telerik.Reporting.Table();
            textBox4 = new Telerik.Reporting.TextBox();
            textBox5 = new Telerik.Reporting.TextBox();
            textBox6 = new Telerik.Reporting.TextBox();
            textBox1 = new Telerik.Reporting.TextBox();
            textBox2 = new Telerik.Reporting.TextBox();
            textBox3 = new Telerik.Reporting.TextBox();
            textBox7 = new Telerik.Reporting.TextBox();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            textBox18 = new Telerik.Reporting.TextBox();
            textBox19 = new Telerik.Reporting.TextBox();
            textBox20 = new Telerik.Reporting.TextBox();
            txtSubtotal = new Telerik.Reporting.TextBox();
            txtIva = new Telerik.Reporting.TextBox();
            txtTotal = new Telerik.Reporting.TextBox();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(6D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                textBox8, textBox9, textBox10, textBox11, textBox12, textBox13, textBox14, textBox15, textBox16, textBox17,
                textBox21, txtCompraFolio, txtFechaDocumento, txtDocumentoProv, txtProveedor, textBox26, txtDevolucionFolio,
                textBox23, textBox22, txtFechaDevolucion, textBox24, txtTotalCompra});
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // textBox8
            //
            textBox8.Location = new PointU(Unit.Cm(0D), Unit.Cm(5.3D));
            textBox8.Name = "textBox8";
            textBox8.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox8.Style.Font.Bold = true;
            textBox8.Style.Font.Size = Unit.Point(8D);
            textBox8.Style.TextAlign = HorizontalAlign.Center;
            textBox8.Style.VerticalAlign = VerticalAlign.Middle;
            textBox8.Value = "CANTIDAD";
            //
            // textBox9
            //
            textBox9.Location = new PointU(Unit.Cm(2D), Unit.Cm(5.3D));
            textBox9.Name = "textBox9";
            textBox9.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6D));
            textBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox9.Style.Font.Bold = true;
            textBox9.Style.Font.Size = Unit.Point(8D);
            textBox9.Style.TextAlign = HorizontalAlign.Center;
            textBox9.Style.VerticalAlign = VerticalAlign.Middle;
            textBox9.Value = "CODIGO";
            //
            // textBox10
            //
            textBox10.Location = new PointU(Unit.Cm(5D), Unit.Cm(5.3D));
            textBox10.Name = "textBox10";
            textBox10.Size = new SizeU(Unit.Cm(5.5D), Unit.Cm(0.6D));
            textBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox10.Style.Font.Bold = true;
            textBox10.Style.Font.Size = Unit.Point(8D);
            textBox10.Style.TextAlign = HorizontalAlign.Center;
            textBox10.Style.VerticalAlign = VerticalAlign.Middle;
            textBox10.Value = "NOMBRE";
            //
            // textBox11
            //
            textBox11.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(5.3D));
            textBox11.Name = "textBox11";
            textBox11.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox11.Style.Font.Bold = true;
            textBox11.Style.Font.Size = Unit.Point(8D);
            textBox11.Style.TextAlign = HorizontalAlign.Center;
            textBox11.Style.VerticalAlign = VerticalAlign.Middle;
            textBox11.TextWrap = true;
            textBox11.Value = "PRECIO";
            //
            // textBox12
            //
            textBox12.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(5.3D));
            textBox12.Name = "textBox12";
            textBox12.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox12.Style.Font.Bold = true;
            textBox12.Style.Font.Size = Unit.Point(8D);
            textBox12.Style.TextAlign = HorizontalAlign.Center;
            textBox12.Style.VerticalAlign = VerticalAlign.Middle;
            textBox12.Value = "IMPORTE";
            //
            // textBox13
            //
            textBox13.Location = new PointU(Unit.Cm(14.5D), Unit.Cm(5.3D));
            textBox13.Name = "textBox13";
            textBox13.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox13.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox13.Style.Font.Bold = true;
            textBox13.Style.Font.Size = Unit.Point(8D);
            textBox13.Style.TextAlign = HorizontalAlign.Center;
            textBox13.Style.VerticalAlign = VerticalAlign.Middle;
            textBox13.Value = "MOTIVO";
            //
            // textBox14
            //
            textBox14.Location = new PointU(Unit.Cm(16.5D), Unit.Cm(5.3D));
            textBox14.Name = "textBox14";
            textBox14.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6D));
            textBox14.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox14.Style.Font.Bold = true;
            textBox14.Style.Font.Size = Unit.Point(8D);
            textBox14.Style.TextAlign = HorizontalAlign.Center;
            textBox14.Style.VerticalAlign = VerticalAlign.Middle;
            textBox14.Value = "OBSERVACIONES";
            //
            // textBox15
            //
            textBox15.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.1D));
            textBox15.Name = "textBox15";
            textBox15.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.6D));
            textBox15.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox15.Style.Font.Bold = true;
            textBox15.Style.Font.Size = Unit.Point(8D);
            textBox15.Style.TextAlign = HorizontalAlign.Right;
            textBox15.Style.VerticalAlign = VerticalAlign.Middle;
            textBox15.Value = "PROVEEDOR";
            //
            // textBox16
            //
            textBox16.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.7D));
            textBox16.Name = "textBox16";
            textBox16.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.6D));
            textBox16.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox16.Style.Font.Bold = true;
            textBox16.Style.Font.Size = Unit.Point(8D);
            textBox16.Style.TextAlign = HorizontalAlign.Right;
            textBox16.Style.VerticalAlign = VerticalAlign.Middle;
            textBox16.Value = "DOCUMENTO";
            //
            // textBox17
            //
            textBox17.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.3D));
            textBox17.Name = "textBox17";
            textBox17.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.6D));
            textBox17.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox17.Style.Font.Bold = true;
            textBox17.Style.Font.Size = Unit.Point(8D);
            textBox17.Style.TextAlign = HorizontalAlign.Right;
            textBox17.Style.VerticalAlign = VerticalAlign.Middle;
            textBox17.Value = "FECHA DOC.";
            //
            // textBox21
            //
            textBox21.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.499D));
            textBox21.Name = "textBox21";
            textBox21.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.6D));
            textBox21.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox21.Style.Font.Bold = true;
            textBox21.Style.Font.Size = Unit.Point(8D);
            textBox21.Style.TextAlign = HorizontalAlign.Right;
            textBox21.Style.VerticalAlign = VerticalAlign.Middle;
            textBox21.Value = "COMPRA FOLIO";
            //
            // txtCompraFolio
            //
            txtCompraFolio.Location = new PointU(Unit.Cm(4D), Unit.Cm(1.499D));
            txtCompraFolio.Name = "txtCompraFolio";
            txtCompraFolio.Size = new SizeU(Unit.Cm(7.3D), Unit.Cm(0.6D));
            txtCompraFolio.Style.Font.Bold = false;
            txtCompraFolio.Style.Font.Size = Unit.Point(8D);
            txtCompraFolio.Style.TextAlign = HorizontalAlign.Left;
            txtCompraFolio.Style.VerticalAlign = VerticalAlign.Middle;
            txtCompraFolio.Value = "";
            //
            // txtFechaDocumento
            //
            txtFechaDocumento.Location = new PointU(Unit.Cm(4D), Unit.Cm(3.3D));
            txtFechaDocumento.Name = "txtFechaDocumento";
            txtFechaDocumento.Size = new SizeU(Unit.Cm(15.5D), Unit.Cm(0.6D));
            txtFechaDocumento.Style.Font.Bold = false;
            txtFechaDocumento.Style.Font.Size = Unit.Point(8D);
            txtFechaDocumento.Style.TextAlign = HorizontalAlign.Left;
            txtFechaDocumento.Style.VerticalAlign = VerticalAlign.Middle;
            txtFechaDocumento.Value = "";
            //
            // txtDocumentoProv
            //
            txtDocumentoProv.Location = new PointU(Unit.Cm(4D), Unit.Cm(2.7D));
            txtDocumentoProv.Name = "txtDocumentoProv";
            txtDocumentoProv.Size = new SizeU(Unit.Cm(15.5D), Unit.Cm(0.6D));
            txtDocumentoProv.Style.Font.Bold = false;
            txtDocumentoProv.Style.Font.Size = Unit.Point(8D);
            txtDocumentoProv.Style.TextAlign = HorizontalAlign.Left;
            txtDocumentoProv.Style.VerticalAlign = VerticalAlign.Middle;
            txtDocumentoProv.Value = "";
            //
            // txtProveedor
            //
            txtProveedor.Location = new PointU(Unit.Cm(4D), Unit.Cm(2.1D));
            txtProveedor.Name = "txtProveedor";
            txtProveedor.Size = new SizeU(Unit.Cm(15.5D), Unit.Cm(0.6D));
            txtProveedor.Style.Font.Bold = true;
            txtProveedor.Style.Font.Size = Unit.Point(10D);
            txtProveedor.Style.TextAlign = HorizontalAlign.Left;
            txtProveedor.Style.VerticalAlign = VerticalAlign.Middle;
            txtProveedor.Value = "";
            //
            // textBox26
            //
            textBox26.Location = new PointU(Unit.Cm(9.5D), Unit.Cm(0D));
            textBox26.Name = "textBox26";
            textBox26.Size = new SizeU(Unit.Cm(10D), Unit.Cm(0.6D));
            textBox26.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox26.Style.Font.Bold = true;
            textBox26.Style.Font.Size = Unit.Point(10D);
            textBox26.Style.TextAlign = HorizontalAlign.Right;
            textBox26.Style.VerticalAlign = VerticalAlign.Middle;
            textBox26.Value = "DEVOLUCION A COMPRAS";
            //
            // txtDevolucionFolio
            //
            txtDevolucionFolio.Location = new PointU(Unit.Cm(10.6D), Unit.Cm(0.6D));
            txtDevolucionFolio.Name = "txtDevolucionFolio";
            txtDevolucionFolio.Size = new SizeU(Unit.Cm(4.7D), Unit.Cm(0.6D));
            txtDevolucionFolio.Style.Font.Bold = false;
            txtDevolucionFolio.Style.Font.Size = Unit.Point(8D);
            txtDevolucionFolio.Style.TextAlign = HorizontalAlign.Left;
            txtDevolucionFolio.Style.VerticalAlign = VerticalAlign.Middle;
            txtDevolucionFolio.Value = "";
            //
            // textBox23
            //
            textBox23.Location = new PointU(Unit.Cm(9.5D), Unit.Cm(0.6D));
            textBox23.Name = "textBox23";
            textBox23.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            textBox23.Style.BackgroundColor = System.Drawing.Color.Empty;
            textBox23.Style.Font.Bold = true;
            textBox23.Style.Font.Size = Unit.Point(8D);
            textBox23.Style.TextAlign = HorizontalAlign.Right;
            textBox23.Style.VerticalAlign = VerticalAlign.Middle;
            textBox23.Value = "FOLIO";
            //
            // textBox22
            //
            textBox22.Location = new PointU(Unit.Cm(15.3D), Unit.Cm(0.6D));
            textBox22.Name = "textBox22";
            textBox22.Size = new SizeU(Unit.Cm(1.2D), Unit.Cm(0.6D));
            textBox22.Style.BackgroundColor = System.Drawing.Color.Empty;
            textBox22.Style.Font.Bold = true;
            textBox22.Style.Font.Size = Unit.Point(8D);
            textBox22.Style.TextAlign = HorizontalAlign.Right;
            textBox22.Style.VerticalAlign = VerticalAlign.Middle;
            textBox22.Value = "FECHA";
            //
            // txtFechaDevolucion
            //
            txtFechaDevolucion.Location = new PointU(Unit.Cm(16.5D), Unit.Cm(0.6D));
            txtFechaDevolucion.Name = "txtFechaDevolucion";
            txtFechaDevolucion.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6D));
            txtFechaDevolucion.Style.Font.Bold = false;
            txtFechaDevolucion.Style.Font.Size = Unit.Point(8D);
            txtFechaDevolucion.Style.TextAlign = HorizontalAlign.Left;
            txtFechaDevolucion.Style.VerticalAlign = VerticalAlign.Middle;
            txtFechaDevolucion.Value = "";
            //
            // textBox24
            //
            textBox24.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.9D));
            textBox24.Name = "textBox24";
            textBox24.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.6D));
            textBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            textBox24.Style.Font.Bold = true;
            textBox24.Style.Font.Size = Unit.Point(8D);
            textBox24.Style.TextAlign = HorizontalAlign.Right;
            textBox24.Style.VerticalAlign = VerticalAlign.Middle;
            textBox24.Value = "TOTAL";
            //
            // txtTotalCompra
            //
            txtTotalCompra.Location = new PointU(Unit.Cm(4D), Unit.Cm(3.9D));
            txtTotalCompra.Name = "txtTotalCompra";
            txtTotalCompra.Size = new SizeU(Unit.Cm(7.3D), Unit.Cm(0.6D));
            txtTotalCompra.Style.Font.Bold = false;
            txtTotalCompra.Style.Font.Size = Unit.Point(8D);
            txtTotalCompra.Style.TextAlign = HorizontalAlign.Left;
            txtTotalCompra.Style.VerticalAlign = VerticalAlign.Middle;
            txtTotalCompra.Value = "";
            //
            // detail
            //
            detail.Height = Unit.Cm(2.6D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                table1, textBox18, textBox19, textBox20, txtSubtotal, txtIva, txtTotal});
            detail.Name = "detail";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(5.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, textBox4);
            table1.Body.SetCellContent(0, 1, textBox5);
            table1.Body.SetCellContent(0, 2, textBox6);
            table1.Body.SetCellContent(0, 3, textBox1);
            table1.Body.SetCellContent(0, 4, textBox2);
            table1.Body.SetCellContent(0, 5, textBox3);
            table1.Body.SetCellContent(0, 6, textBox7);
            tableGroup4.Name = "Group1";
            tableGroup5.Name = "Group2";
            tableGroup6.Name = "Group3";
            tableGroup7.Name = "Group4";
            table1.ColumnGroups.Add(tableGroup1);
            table1.ColumnGroups.Add(tableGroup2);
            table1.ColumnGroups.Add(tableGroup3);
            table1.ColumnGroups.Add(tableGroup4);
            table1.ColumnGroups.Add(tableGroup5);
            table1.ColumnGroups.Add(tableGroup6);
            table1.ColumnGroups.Add(tableGroup7);
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                textBox4, textBox5, textBox6, textBox1, textBox2, textBox3, textBox7});
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.1D));
            table1.Name = "table1";
            tableGroup8.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup8.Name = "DetailGroup";
            table1.RowGroups.Add(tableGroup8);
            table1.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.5D));
            //
            // textBox4
            //
            textBox4.Name = "textBox4";
            textBox4.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            textBox4.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox4.Style.Font.Size = Unit.Point(7D);
            textBox4.Style.TextAlign = HorizontalAlign.Right;
            textBox4.Style.VerticalAlign = VerticalAlign.Middle;
            textBox4.Value = "= Fields.Cantidad";
            //
            // textBox5
            //
            textBox5.Name = "textBox5";
            textBox5.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            textBox5.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox5.Style.Font.Size = Unit.Point(7D);
            textBox5.Style.VerticalAlign = VerticalAlign.Middle;
            textBox5.Value = "= Fields.Codigo";
            //
            // textBox6
            //
            textBox6.Name = "textBox6";
            textBox6.Size = new SizeU(Unit.Cm(5.5D), Unit.Cm(0.5D));
            textBox6.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox6.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox6.Style.Font.Size = Unit.Point(7D);
            textBox6.Style.VerticalAlign = VerticalAlign.Middle;
            textBox6.Value = "= Fields.Nombre";
            //
            // textBox1
            //
            textBox1.Format = "{0:N2}";
            textBox1.Name = "textBox1";
            textBox1.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            textBox1.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox1.Style.Font.Size = Unit.Point(7D);
            textBox1.Style.TextAlign = HorizontalAlign.Right;
            textBox1.Style.VerticalAlign = VerticalAlign.Middle;
            textBox1.StyleName = "";
            textBox1.Value = "= Fields.Precio";
            //
            // textBox2
            //
            textBox2.Format = "{0:N2}";
            textBox2.Name = "textBox2";
            textBox2.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            textBox2.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox2.Style.Font.Size = Unit.Point(7D);
            textBox2.Style.TextAlign = HorizontalAlign.Right;
            textBox2.Style.VerticalAlign = VerticalAlign.Middle;
            textBox2.StyleName = "";
            textBox2.Value = "= Fields.Importe";
            //
            // textBox3
            //
            textBox3.Name = "textBox3";
            textBox3.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.5D));
            textBox3.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox3.Style.Font.Size = Unit.Point(7D);
            textBox3.Style.VerticalAlign = VerticalAlign.Middle;
            textBox3.StyleName = "";
            textBox3.Value = "= Fields.Motivo";
            //
            // textBox7
            //
            textBox7.Name = "textBox7";
            textBox7.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            textBox7.Style.BorderStyle.Bottom = BorderType.Dashed;
            textBox7.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            textBox7.Style.Font.Size = Unit.Point(7D);
            textBox7.Style.VerticalAlign = VerticalAlign.Middle;
            textBox7.StyleName = "";
            textBox7.Value = "= Fields.Observaciones";
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.cxpd_cantidad"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "=Fields.cxpd_codigo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Nombre", typeof(string), "=Fields.cxpd_nombre"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Precio", typeof(decimal), "=Fields.cxpd_precio"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(decimal), "=Fields.cxpd_importe"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Motivo", typeof(string), "=Fields.cxpd_motivo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Observaciones", typeof(string), "=Fields.cxpd_observaciones"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // textBox18
            //
            textBox18.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(2D));
            textBox18.Name = "textBox18";
            textBox18.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox18.Style.Font.Bold = true;
            textBox18.Style.Font.Size = Unit.Point(8D);
            textBox18.Style.TextAlign = HorizontalAlign.Right;
            textBox18.Style.VerticalAlign = VerticalAlign.Middle;
            textBox18.Value = "TOTAL";
            //
            // textBox19
            //
            textBox19.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(1.4D));
            textBox19.Name = "textBox19";
            textBox19.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox19.Style.Font.Bold = true;
            textBox19.Style.Font.Size = Unit.Point(8D);
            textBox19.Style.TextAlign = HorizontalAlign.Right;
            textBox19.Style.VerticalAlign = VerticalAlign.Middle;
            textBox19.Value = "IVA";
            //
            // textBox20
            //
            textBox20.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(0.8D));
            textBox20.Name = "textBox20";
            textBox20.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            textBox20.Style.BorderStyle.Top = BorderType.Dashed;
            textBox20.Style.BorderWidth.Top = Unit.Point(0.5D);
            textBox20.Style.Font.Bold = true;
            textBox20.Style.Font.Size = Unit.Point(8D);
            textBox20.Style.TextAlign = HorizontalAlign.Right;
            textBox20.Style.VerticalAlign = VerticalAlign.Middle;
            textBox20.Value = "SUBTOTAL";
            //
            // txtSubtotal
            //
            txtSubtotal.Format = "{0:C2}";
            txtSubtotal.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(0.8D));
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            txtSubtotal.Style.BorderStyle.Top = BorderType.Dashed;
            txtSubtotal.Style.BorderWidth.Top = Unit.Point(0.5D);
            txtSubtotal.Style.Font.Bold = false;
            txtSubtotal.Style.Font.Size = Unit.Point(7D);
            txtSubtotal.Style.TextAlign = HorizontalAlign.Right;
            txtSubtotal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSubtotal.Value = "";
            //
            // txtIva
            //
            txtIva.Format = "{0:C2}";
            txtIva.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(1.4D));
            txtIva.Name = "txtIva";
            txtIva.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            txtIva.Style.Font.Bold = false;
            txtIva.Style.Font.Size = Unit.Point(7D);
            txtIva.Style.TextAlign = HorizontalAlign.Right;
            txtIva.Style.VerticalAlign = VerticalAlign.Middle;
            txtIva.Value = "";
            //
            // txtTotal
            //
            txtTotal.Format = "{0:C2}";
            txtTotal.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(2D));
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.6D));
            txtTotal.Style.Font.Bold = false;
            txtTotal.Style.Font.Size = Unit.Point(7D);
            txtTotal.Style.TextAlign = HorizontalAlign.Right;
            txtTotal.Style.VerticalAlign = VerticalAlign.Middle;
            txtTotal.Value = "";
            //
            // pageFooterSection1
            //
            pageFooterSection1.Height = Unit.Cm(0.4D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                htmlTextBox35});
            pageFooterSection1.Name = "pageFooterSection1";
            //
            // htmlTextBox35
            //
            htmlTextBox35.Location = new PointU(Unit.Cm(14D), Unit.Cm(0D));
            htmlTextBox35.Name = "htmlTextBox35";
            htmlTextBox35.Size = new SizeU(Unit.Cm(5.5D), Unit.Cm(0.4D));
            htmlTextBox35.Style.Font.Bold = false;
            htmlTextBox35.Style.Font.Size = Unit.Point(8D);
            htmlTextBox35.Style.TextAlign = HorizontalAlign.Right;
            htmlTextBox35.Style.VerticalAlign = VerticalAlign.Bottom;
            htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">Página {PageNumber} de {PageCount}</span></p>";
            //
            // ReporteCancelacionCompras
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                pageHeaderSection1, detail, pageFooterSection1});
            Name = "ReporteCancelacionCompras";
            PageSettings.Landscape = false;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new ISelector[] {
                new TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
                new TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Unit.Point(2D);
            styleRule1.Style.Padding.Right = Unit.Point(2D);
            StyleSheet.AddRange(new StyleRule[] {
                styleRule1});
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
