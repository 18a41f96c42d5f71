/*
 * Lays out a landscape Letter report listing, per data row, an article, its notes, quantity, unit
 * and client. The data constructor fills the header's branch, dates and print time and hands the
 * DataTable to objectDataSource1. table1 reads it through calculated fields that rename the raw
 * columns, printing one row per record. InitializeComponent must run first, since it creates every
 * box the constructor writes to.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// What to produce for the basic customer orders of a date range: each article with the quantity
    /// each client ordered.
    /// </summary>
    public class RepPedidoCteBasicoParaProduccion : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtFechas;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtImpreso;
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox lblCol3;
        private Telerik.Reporting.TextBox lblCol4;
        private Telerik.Reporting.TextBox lblCol5;
        /// <summary>
        /// These five boxes form table1's only body row, which repeats once per data row.
        /// </summary>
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
        public RepPedidoCteBasicoParaProduccion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DtReporte holds the quantity of each article per client (clasePedidosCteBasico.LeerDetallePedidoProduccion).
        /// </summary>
        public RepPedidoCteBasicoParaProduccion(DataTable DtReporte, string Sucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            InitializeComponent();

            txtSucursal.Value = Sucursal;
            // Both dates use the current culture's short format, e.g. "01/03/2024 | 31/03/2024".
            txtFechas.Value = FechaInicio.ToShortDateString() + " | " + FechaFin.ToShortDateString();
            txtImpreso.Value = DateTime.Now.ToString("g");
            // DtReporte must carry art_nombre, pcbd_observaciones, pcbd_cantidad, pcbd_um and
            // pedcb_nombrecliente.
            objectDataSource1.DataSource = DtReporte;
        }

        /// <summary>
        /// Column label offsets and widths match table1's columns (8.5+6+2.5+1.5+7 = 25.5 cm);
        /// change both together to keep headers aligned.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            txtTitulo = new Telerik.Reporting.TextBox();
            lblEnc1 = new Telerik.Reporting.TextBox();
            txtSucursal = new Telerik.Reporting.TextBox();
            lblEnc2 = new Telerik.Reporting.TextBox();
            txtFechas = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtImpreso = new Telerik.Reporting.TextBox();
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
                txtTitulo, lblEnc1, txtSucursal, lblEnc2, txtFechas, lblEnc3, txtImpreso, lblCol1, lblCol2, lblCol3, lblCol4, lblCol5});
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
            txtTitulo.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12.0D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "PEDIDOS DE CLIENTES DETALLADO";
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
            lblEnc1.Value = "SUCURSAL";
            //
            // txtSucursal
            //
            txtSucursal.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8.0D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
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
            lblEnc2.Value = "FECHAS";
            //
            // txtFechas
            //
            txtFechas.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtFechas.Name = "txtFechas";
            txtFechas.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtFechas.Style.Font.Bold = false;
            txtFechas.Style.Font.Size = Unit.Point(8.0D);
            txtFechas.Style.TextAlign = HorizontalAlign.Left;
            txtFechas.Style.VerticalAlign = VerticalAlign.Middle;
            txtFechas.Value = "";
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
            lblEnc3.Value = "IMPRESO";
            //
            // txtImpreso
            //
            txtImpreso.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtImpreso.Name = "txtImpreso";
            txtImpreso.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtImpreso.Style.Font.Bold = false;
            txtImpreso.Style.Font.Size = Unit.Point(8.0D);
            txtImpreso.Style.TextAlign = HorizontalAlign.Left;
            txtImpreso.Style.VerticalAlign = VerticalAlign.Middle;
            txtImpreso.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(3.1D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(8.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8.0D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "ARTICULO";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(8.5D), Unit.Cm(3.1D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(6.0D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8.0D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "OBSERVACIONES";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(14.5D), Unit.Cm(3.1D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8.0D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "CANTIDAD";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(17.0D), Unit.Cm(3.1D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8.0D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "UM";
            //
            // lblCol5
            //
            lblCol5.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(3.1D));
            lblCol5.Name = "lblCol5";
            lblCol5.Size = new SizeU(Unit.Cm(7.0D), Unit.Cm(0.6D));
            lblCol5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol5.Style.Font.Bold = true;
            lblCol5.Style.Font.Size = Unit.Point(8.0D);
            lblCol5.Style.TextAlign = HorizontalAlign.Center;
            lblCol5.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol5.Value = "CLIENTE";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(8.5D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Articulo";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(6.0D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Observaciones";
            //
            // txtCelda3
            //
            txtCelda3.Format = "{0:#,##0.###}";
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Right;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Cantidad";
            //
            // txtCelda4
            //
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Left;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.Um";
            //
            // txtCelda5
            //
            txtCelda5.Name = "txtCelda5";
            txtCelda5.Size = new SizeU(Unit.Cm(7.0D), Unit.Cm(0.5D));
            txtCelda5.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda5.Style.Font.Bold = false;
            txtCelda5.Style.Font.Size = Unit.Point(7D);
            txtCelda5.Style.TextAlign = HorizontalAlign.Left;
            txtCelda5.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda5.Value = "= Fields.Cliente";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(8.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(6.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(7.0D)));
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
            table1.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Articulo", typeof(string), "=Fields.art_nombre"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Observaciones", typeof(string), "=Fields.pcbd_observaciones"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.pcbd_cantidad"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Um", typeof(string), "=Fields.pcbd_um"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cliente", typeof(string), "=Fields.pedcb_nombrecliente"));
            objectDataSource1.Name = "objectDataSource1";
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
            // RepPedidoCteBasicoParaProduccion
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "RepPedidoCteBasicoParaProduccion";
            PageSettings.Landscape = true;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(25.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
