/*
 * Prints one warehouse entrada from tables the caller has already read, so the report performs no
 * query of its own except the branch name lookup. The constructor copies the master row's fields
 * into the header and footer boxes, then binds dtDetalle to table1. Calculated fields rename det_*
 * columns to the names the cells use.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// One warehouse transfer entrada (the almacenesentradas row and its detail lines, as the caller
    /// read them): origin and destination, who made it, the articles with quantity and cost.
    /// </summary>
    public class ReporteAlmacenesEntradasSingle : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtFecha;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtOrigen;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtDestino;
        private Telerik.Reporting.TextBox lblEnc5;
        private Telerik.Reporting.TextBox txtEmpleado;
        private Telerik.Reporting.TextBox lblEnc6;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblEnc7;
        private Telerik.Reporting.TextBox txtComentarios;
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox lblCol3;
        private Telerik.Reporting.TextBox lblCol4;
        private Telerik.Reporting.TextBox txtCelda1;
        private Telerik.Reporting.TextBox txtCelda2;
        private Telerik.Reporting.TextBox txtCelda3;
        private Telerik.Reporting.TextBox txtCelda4;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox lblPie1;
        private Telerik.Reporting.TextBox txtTotalCosto;
        private Telerik.Reporting.TextBox lblPie2;
        private Telerik.Reporting.TextBox txtTotalPrecio;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public ReporteAlmacenesEntradasSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dtMaster holds the entrada row and dtDetalle its lines; IdSucursal names the branch the
        /// report is printed for.
        /// </summary>
        public ReporteAlmacenesEntradasSingle(int IdEntrada, int IdSucursal, DataTable dtMaster, DataTable dtDetalle)
        {
            InitializeComponent();

            // The folio shown is the IdEntrada argument, not a dtMaster column, formatted with
            // group separators: 12345 becomes "12,345".
            txtFolio.Value = IdEntrada.ToString("###,##0");
            txtSucursal.Value = new ZalviVan.claseSucursalesJalmeniaLocal(IdSucursal).Nombre;
            // Every header box is assigned on each pass, so with several master rows the last one
            // wins, and with none the boxes keep the designer's empty values.
            foreach (DataRow dr in dtMaster.Rows)
            {
                txtFecha.Value = Convert.ToDateTime(dr["alm_fecha"]).ToString("g");
                txtOrigen.Value = dr["alm_nombresucursalorigen"].ToString() + " | " + dr["alm_nombrealmacenorigen"].ToString();
                txtDestino.Value = dr["alm_nombresucursaldestino"].ToString() + " | " + dr["alm_nombrealmacendestino"].ToString();
                txtEmpleado.Value = dr["alm_nombreempleado"].ToString();
                txtComentarios.Value = dr["alm_comentarios"].ToString();
                // The totals are shown as the column value's plain ToString, with no number
                // format.
                txtTotalCosto.Value = dr["alm_totalcosto"].ToString();
                txtTotalPrecio.Value = dr["alm_totalprecio"].ToString();
            }
            // dtDetalle must carry det_cantidadrecibida, det_descripcion, det_costo and
            // det_costoimporte, which the calculated fields read.
            objectDataSource1.DataSource = dtDetalle;
        }

        /// <summary>
        /// The header places labels at x 0 and 9.75 cm with values at 3.2 and 12.95 cm, two pairs
        /// per row. Column headings at 3.7 cm match table1's widths of 2.5, 10, 3.5 and 3.5 cm.
        /// Quantity cells use N3, so 2.5 prints "2.500". The two total label/value pairs sit in the
        /// detail section at 0.7 and 1.3 cm, aligned under the COSTO and IMPORTE columns.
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
            txtOrigen = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtDestino = new Telerik.Reporting.TextBox();
            lblEnc5 = new Telerik.Reporting.TextBox();
            txtEmpleado = new Telerik.Reporting.TextBox();
            lblEnc6 = new Telerik.Reporting.TextBox();
            txtSucursal = new Telerik.Reporting.TextBox();
            lblEnc7 = new Telerik.Reporting.TextBox();
            txtComentarios = new Telerik.Reporting.TextBox();
            lblCol1 = new Telerik.Reporting.TextBox();
            lblCol2 = new Telerik.Reporting.TextBox();
            lblCol3 = new Telerik.Reporting.TextBox();
            lblCol4 = new Telerik.Reporting.TextBox();
            txtCelda1 = new Telerik.Reporting.TextBox();
            txtCelda2 = new Telerik.Reporting.TextBox();
            txtCelda3 = new Telerik.Reporting.TextBox();
            txtCelda4 = new Telerik.Reporting.TextBox();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            lblPie1 = new Telerik.Reporting.TextBox();
            txtTotalCosto = new Telerik.Reporting.TextBox();
            lblPie2 = new Telerik.Reporting.TextBox();
            txtTotalPrecio = new Telerik.Reporting.TextBox();
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(4.4D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtFolio, lblEnc2, txtFecha, lblEnc3, txtOrigen, lblEnc4, txtDestino, lblEnc5, txtEmpleado, lblEnc6, txtSucursal, lblEnc7, txtComentarios, lblCol1, lblCol2, lblCol3, lblCol4});
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // detail
            //
            detail.Height = Unit.Cm(2.0D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                table1, lblPie1, txtTotalCosto, lblPie2, txtTotalPrecio});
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
            txtTitulo.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "ALMACENES ENTRADAS";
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
            txtFolio.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtFolio.Style.Font.Bold = false;
            txtFolio.Style.Font.Size = Unit.Point(8D);
            txtFolio.Style.TextAlign = HorizontalAlign.Left;
            txtFolio.Style.VerticalAlign = VerticalAlign.Middle;
            txtFolio.Value = "";
            //
            // lblEnc2
            //
            lblEnc2.Location = new PointU(Unit.Cm(9.75D), Unit.Cm(1.0D));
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
            txtFecha.Location = new PointU(Unit.Cm(12.95D), Unit.Cm(1.0D));
            txtFecha.Name = "txtFecha";
            txtFecha.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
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
            lblEnc3.Value = "ORIGEN";
            //
            // txtOrigen
            //
            txtOrigen.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtOrigen.Name = "txtOrigen";
            txtOrigen.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtOrigen.Style.Font.Bold = false;
            txtOrigen.Style.Font.Size = Unit.Point(8D);
            txtOrigen.Style.TextAlign = HorizontalAlign.Left;
            txtOrigen.Style.VerticalAlign = VerticalAlign.Middle;
            txtOrigen.Value = "";
            //
            // lblEnc4
            //
            lblEnc4.Location = new PointU(Unit.Cm(9.75D), Unit.Cm(1.6D));
            lblEnc4.Name = "lblEnc4";
            lblEnc4.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc4.Style.Font.Bold = true;
            lblEnc4.Style.Font.Size = Unit.Point(8D);
            lblEnc4.Style.TextAlign = HorizontalAlign.Right;
            lblEnc4.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc4.Value = "DESTINO";
            //
            // txtDestino
            //
            txtDestino.Location = new PointU(Unit.Cm(12.95D), Unit.Cm(1.6D));
            txtDestino.Name = "txtDestino";
            txtDestino.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtDestino.Style.Font.Bold = false;
            txtDestino.Style.Font.Size = Unit.Point(8D);
            txtDestino.Style.TextAlign = HorizontalAlign.Left;
            txtDestino.Style.VerticalAlign = VerticalAlign.Middle;
            txtDestino.Value = "";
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
            lblEnc5.Value = "EMPLEADO";
            //
            // txtEmpleado
            //
            txtEmpleado.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtEmpleado.Name = "txtEmpleado";
            txtEmpleado.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtEmpleado.Style.Font.Bold = false;
            txtEmpleado.Style.Font.Size = Unit.Point(8D);
            txtEmpleado.Style.TextAlign = HorizontalAlign.Left;
            txtEmpleado.Style.VerticalAlign = VerticalAlign.Middle;
            txtEmpleado.Value = "";
            //
            // lblEnc6
            //
            lblEnc6.Location = new PointU(Unit.Cm(9.75D), Unit.Cm(2.2D));
            lblEnc6.Name = "lblEnc6";
            lblEnc6.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc6.Style.Font.Bold = true;
            lblEnc6.Style.Font.Size = Unit.Point(8D);
            lblEnc6.Style.TextAlign = HorizontalAlign.Right;
            lblEnc6.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc6.Value = "SUCURSAL";
            //
            // txtSucursal
            //
            txtSucursal.Location = new PointU(Unit.Cm(12.95D), Unit.Cm(2.2D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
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
            lblEnc7.Value = "COMENTARIOS";
            //
            // txtComentarios
            //
            txtComentarios.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.8000000000000003D));
            txtComentarios.Name = "txtComentarios";
            txtComentarios.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtComentarios.Style.Font.Bold = false;
            txtComentarios.Style.Font.Size = Unit.Point(8D);
            txtComentarios.Style.TextAlign = HorizontalAlign.Left;
            txtComentarios.Style.VerticalAlign = VerticalAlign.Middle;
            txtComentarios.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.7D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "CANTIDAD";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(2.5D), Unit.Cm(3.7D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(10D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "ARTICULO";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(3.7D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "COSTO";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(16.0D), Unit.Cm(3.7D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "IMPORTE";
            //
            // txtCelda1
            //
            txtCelda1.Format = "{0:N3}";
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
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
            txtCelda2.Size = new SizeU(Unit.Cm(10D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Descripcion";
            //
            // txtCelda3
            //
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Right;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Costo";
            //
            // txtCelda4
            //
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Right;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.Importe";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(10D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3.5D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, txtCelda1);
            table1.Body.SetCellContent(0, 1, txtCelda2);
            table1.Body.SetCellContent(0, 2, txtCelda3);
            table1.Body.SetCellContent(0, 3, txtCelda4);
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column1" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column2" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column3" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column4" });
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {txtCelda1, txtCelda2, txtCelda3, txtCelda4});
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
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.det_cantidadrecibida"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Costo", typeof(string), "=Fields.det_costo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(string), "=Fields.det_costoimporte"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // lblPie1
            //
            lblPie1.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(0.7D));
            lblPie1.Name = "lblPie1";
            lblPie1.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie1.Style.Font.Bold = true;
            lblPie1.Style.Font.Size = Unit.Point(8D);
            lblPie1.Style.TextAlign = HorizontalAlign.Right;
            lblPie1.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie1.Value = "TOTAL COSTO";
            //
            // txtTotalCosto
            //
            txtTotalCosto.Location = new PointU(Unit.Cm(16.0D), Unit.Cm(0.7D));
            txtTotalCosto.Name = "txtTotalCosto";
            txtTotalCosto.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtTotalCosto.Style.Font.Bold = true;
            txtTotalCosto.Style.Font.Size = Unit.Point(8D);
            txtTotalCosto.Style.TextAlign = HorizontalAlign.Right;
            txtTotalCosto.Style.VerticalAlign = VerticalAlign.Middle;
            txtTotalCosto.Value = "";
            //
            // lblPie2
            //
            lblPie2.Location = new PointU(Unit.Cm(12.5D), Unit.Cm(1.2999999999999998D));
            lblPie2.Name = "lblPie2";
            lblPie2.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            lblPie2.Style.Font.Bold = true;
            lblPie2.Style.Font.Size = Unit.Point(8D);
            lblPie2.Style.TextAlign = HorizontalAlign.Right;
            lblPie2.Style.VerticalAlign = VerticalAlign.Middle;
            lblPie2.Value = "TOTAL PRECIO";
            //
            // txtTotalPrecio
            //
            txtTotalPrecio.Location = new PointU(Unit.Cm(16.0D), Unit.Cm(1.2999999999999998D));
            txtTotalPrecio.Name = "txtTotalPrecio";
            txtTotalPrecio.Size = new SizeU(Unit.Cm(3.5D), Unit.Cm(0.6D));
            txtTotalPrecio.Style.Font.Bold = true;
            txtTotalPrecio.Style.Font.Size = Unit.Point(8D);
            txtTotalPrecio.Style.TextAlign = HorizontalAlign.Right;
            txtTotalPrecio.Style.VerticalAlign = VerticalAlign.Middle;
            txtTotalPrecio.Value = "";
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
            // ReporteAlmacenesEntradasSingle
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReporteAlmacenesEntradasSingle";
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
