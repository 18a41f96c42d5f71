/*
 * Builds a letter-size report of one stock backup. The page header holds the title, six labeled
 * values and the column captions. The detail section holds a five-column table, and the footer
 * shows page numbers. The data constructor fills the header values and gives a DataTable to
 * objectDataSource1, which table1 reads. Calculated fields rename art_cla1 and the four aehd_
 * difference columns to the names the cells use. The table prints one row per DataTable row, so
 * any per-classification sums must already be in the DataTable.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// A warehouse stock backup (almacenesexistenciashistorial), summed per classification 1.
    /// </summary>
    public class RepAlmacenExistRespCla1 : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtFecha;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtFinalizado;
        private Telerik.Reporting.TextBox lblEnc5;
        private Telerik.Reporting.TextBox txtAlmacen;
        private Telerik.Reporting.TextBox lblEnc6;
        private Telerik.Reporting.TextBox txtComentarios;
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
        /// <summary>
        /// The five column widths, 11.5 + 1.8 + 1.8 + 2.2 + 2.2, add up to the 19.5 cm report width
        /// and match the caption x positions 0, 11.5, 13.3, 15.1 and 17.3, so changing one width
        /// means moving the captions.
        /// </summary>
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public RepAlmacenExistRespCla1()
        {
            InitializeComponent();
        }

        public RepAlmacenExistRespCla1(DataTable DtReporte, string Folio, string Fecha, string FechaFinalizado, string Sucursal, string Almacen, string Comentarios)
        {
            // This call must come first, because it creates the boxes and sets their values to
            // empty strings, which the lines below then replace.
            InitializeComponent();

            txtFolio.Value = Folio;
            txtFecha.Value = Fecha;
            txtFinalizado.Value = FechaFinalizado;
            txtSucursal.Value = Sucursal;
            txtAlmacen.Value = Almacen;
            txtComentarios.Value = Comentarios;
            objectDataSource1.DataSource = DtReporte;
        }

        /// <summary>
        /// Quantity cells use the N3 format and cost cells use N2, so 12.5 prints as 12.500 in a
        /// quantity cell and as 12.50 in a cost cell.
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
            txtSucursal = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtFinalizado = new Telerik.Reporting.TextBox();
            lblEnc5 = new Telerik.Reporting.TextBox();
            txtAlmacen = new Telerik.Reporting.TextBox();
            lblEnc6 = new Telerik.Reporting.TextBox();
            txtComentarios = new Telerik.Reporting.TextBox();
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
                txtTitulo, lblEnc1, txtFolio, lblEnc2, txtFecha, lblEnc3, txtSucursal, lblEnc4, txtFinalizado, lblEnc5, txtAlmacen, lblEnc6, txtComentarios, lblCol1, lblCol2, lblCol3, lblCol4, lblCol5});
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
            txtTitulo.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtTitulo.Name = "txtTitulo";
            txtTitulo.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "RESPALDO DE EXISTENCIAS POR CLASIFICACION 1";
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
            lblEnc3.Value = "SUCURSAL";
            //
            // txtSucursal
            //
            txtSucursal.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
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
            lblEnc4.Value = "FINALIZADO";
            //
            // txtFinalizado
            //
            txtFinalizado.Location = new PointU(Unit.Cm(12.95D), Unit.Cm(1.6D));
            txtFinalizado.Name = "txtFinalizado";
            txtFinalizado.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtFinalizado.Style.Font.Bold = false;
            txtFinalizado.Style.Font.Size = Unit.Point(8D);
            txtFinalizado.Style.TextAlign = HorizontalAlign.Left;
            txtFinalizado.Style.VerticalAlign = VerticalAlign.Middle;
            txtFinalizado.Value = "";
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
            lblEnc5.Value = "ALMACEN";
            //
            // txtAlmacen
            //
            txtAlmacen.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtAlmacen.Name = "txtAlmacen";
            txtAlmacen.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtAlmacen.Style.Font.Bold = false;
            txtAlmacen.Style.Font.Size = Unit.Point(8D);
            txtAlmacen.Style.TextAlign = HorizontalAlign.Left;
            txtAlmacen.Style.VerticalAlign = VerticalAlign.Middle;
            txtAlmacen.Value = "";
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
            lblEnc6.Value = "COMENTARIOS";
            //
            // txtComentarios
            //
            txtComentarios.Location = new PointU(Unit.Cm(12.95D), Unit.Cm(2.2D));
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
            lblCol1.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.1D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(11.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "CLASIFICACION 1";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(11.5D), Unit.Cm(3.1D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(1.8D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "DIF +";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(13.3D), Unit.Cm(3.1D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(1.8D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "DIF -";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(15.1D), Unit.Cm(3.1D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(2.2D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "COSTO +";
            //
            // lblCol5
            //
            lblCol5.Location = new PointU(Unit.Cm(17.3D), Unit.Cm(3.1D));
            lblCol5.Name = "lblCol5";
            lblCol5.Size = new SizeU(Unit.Cm(2.2D), Unit.Cm(0.6D));
            lblCol5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol5.Style.Font.Bold = true;
            lblCol5.Style.Font.Size = Unit.Point(8D);
            lblCol5.Style.TextAlign = HorizontalAlign.Center;
            lblCol5.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol5.Value = "COSTO -";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(11.5D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Cla1";
            //
            // txtCelda2
            //
            txtCelda2.Format = "{0:N3}";
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(1.8D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Right;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.DifPos";
            //
            // txtCelda3
            //
            txtCelda3.Format = "{0:N3}";
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(1.8D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Right;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.DifNeg";
            //
            // txtCelda4
            //
            txtCelda4.Format = "{0:N2}";
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(2.2D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Right;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.DifPosCosto";
            //
            // txtCelda5
            //
            txtCelda5.Format = "{0:N2}";
            txtCelda5.Name = "txtCelda5";
            txtCelda5.Size = new SizeU(Unit.Cm(2.2D), Unit.Cm(0.5D));
            txtCelda5.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda5.Style.Font.Bold = false;
            txtCelda5.Style.Font.Size = Unit.Point(7D);
            txtCelda5.Style.TextAlign = HorizontalAlign.Right;
            txtCelda5.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda5.Value = "= Fields.DifNegCosto";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(11.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.8D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.8D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.2D)));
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
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cla1", typeof(string), "=Fields.art_cla1"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("DifPos", typeof(decimal), "=Fields.aehd_existenciadifpos"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("DifNeg", typeof(decimal), "=Fields.aehd_existenciadifneg"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("DifPosCosto", typeof(decimal), "=Fields.aehd_existenciadifposcosto"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("DifNegCosto", typeof(decimal), "=Fields.aehd_existenciadifnegcosto"));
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
            // RepAlmacenExistRespCla1
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "RepAlmacenExistRespCla1";
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
