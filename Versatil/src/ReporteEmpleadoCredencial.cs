/*
 * Builds an employee credential report in code. The constructor that takes an id loads the
 * employee, writes number, name, position, profile and branch into the header boxes, and binds a
 * two-column table of label and value rows. The table cells read the calculated fields Dato and
 * Valor, which the data source maps from cre_dato and cre_valor. So the DataTable built here has
 * to use exactly those column names.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// An employee's credential: number, name, position, profile and branch, with the details
    /// of the employee record listed under them.
    /// </summary>
    public class ReporteEmpleadoCredencial : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtNumero;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtNombre;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtPuesto;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtPerfil;
        private Telerik.Reporting.TextBox lblEnc5;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox txtCelda1;
        private Telerik.Reporting.TextBox txtCelda2;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public ReporteEmpleadoCredencial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first because it creates the boxes filled below.
        /// </summary>
        public ReporteEmpleadoCredencial(int IdEmpleado)
        {
            InitializeComponent();

            ZalviVan.claseEmpleadosLocal empleado = new ZalviVan.claseEmpleadosLocal(IdEmpleado);
            // Zero-padded to at least five digits, so 42 prints as 00042 and longer numbers print
            // in full.
            txtNumero.Value = IdEmpleado.ToString("00000");
            txtNombre.Value = empleado.Nombre;
            txtPuesto.Value = empleado.Puesto;
            txtPerfil.Value = empleado.Perfil;
            txtSucursal.Value = empleado.Sucursal;
            // These column names must match the cre_dato and cre_valor expressions of the
            // calculated fields set up in InitializeComponent. Otherwise the cells come out empty.
            DataTable datos = new DataTable();
            datos.Columns.Add("cre_dato", typeof(string));
            datos.Columns.Add("cre_valor", typeof(string));
            datos.Rows.Add("NOMBRE CORTO", empleado.NombreCorto);
            // Trim drops the joining space when either number is empty, so an empty phone and a
            // mobile of 555 give just 555.
            datos.Rows.Add("TELEFONO", (empleado.Telefono + " " + empleado.Celular).Trim());
            datos.Rows.Add("CORREO", empleado.Correo);
            // ToShortDateString follows the current culture, so the date format depends on the
            // machine running the report.
            datos.Rows.Add("INGRESO", empleado.FechaIngreso.ToShortDateString());
            datos.Rows.Add("VIGENCIA", empleado.FechaVigencia.ToShortDateString());
            objectDataSource1.DataSource = datos;
        }

        /// <summary>
        /// Lays out the header as label and value pairs, two pairs per row at 1.0 and 1.6 cm and
        /// one at 2.2 cm, over a 3 cm plus 6 cm table on a 9 cm wide report.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            txtTitulo = new Telerik.Reporting.TextBox();
            lblEnc1 = new Telerik.Reporting.TextBox();
            txtNumero = new Telerik.Reporting.TextBox();
            lblEnc2 = new Telerik.Reporting.TextBox();
            txtNombre = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtPuesto = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtPerfil = new Telerik.Reporting.TextBox();
            lblEnc5 = new Telerik.Reporting.TextBox();
            txtSucursal = new Telerik.Reporting.TextBox();
            lblCol1 = new Telerik.Reporting.TextBox();
            lblCol2 = new Telerik.Reporting.TextBox();
            txtCelda1 = new Telerik.Reporting.TextBox();
            txtCelda2 = new Telerik.Reporting.TextBox();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(3.8D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtNumero, lblEnc2, txtNombre, lblEnc3, txtPuesto, lblEnc4, txtPerfil, lblEnc5, txtSucursal, lblCol1, lblCol2});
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
            txtTitulo.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "CREDENCIAL DE EMPLEADO";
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
            lblEnc1.Value = "NUMERO";
            //
            // txtNumero
            //
            txtNumero.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            txtNumero.Style.Font.Bold = false;
            txtNumero.Style.Font.Size = Unit.Point(8D);
            txtNumero.Style.TextAlign = HorizontalAlign.Left;
            txtNumero.Style.VerticalAlign = VerticalAlign.Middle;
            txtNumero.Value = "";
            //
            // lblEnc2
            //
            lblEnc2.Location = new PointU(Unit.Cm(4.5D), Unit.Cm(1.0D));
            lblEnc2.Name = "lblEnc2";
            lblEnc2.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc2.Style.Font.Bold = true;
            lblEnc2.Style.Font.Size = Unit.Point(8D);
            lblEnc2.Style.TextAlign = HorizontalAlign.Right;
            lblEnc2.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc2.Value = "NOMBRE";
            //
            // txtNombre
            //
            txtNombre.Location = new PointU(Unit.Cm(7.7D), Unit.Cm(1.0D));
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            txtNombre.Style.Font.Bold = false;
            txtNombre.Style.Font.Size = Unit.Point(8D);
            txtNombre.Style.TextAlign = HorizontalAlign.Left;
            txtNombre.Style.VerticalAlign = VerticalAlign.Middle;
            txtNombre.Value = "";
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
            lblEnc3.Value = "PUESTO";
            //
            // txtPuesto
            //
            txtPuesto.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtPuesto.Name = "txtPuesto";
            txtPuesto.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            txtPuesto.Style.Font.Bold = false;
            txtPuesto.Style.Font.Size = Unit.Point(8D);
            txtPuesto.Style.TextAlign = HorizontalAlign.Left;
            txtPuesto.Style.VerticalAlign = VerticalAlign.Middle;
            txtPuesto.Value = "";
            //
            // lblEnc4
            //
            lblEnc4.Location = new PointU(Unit.Cm(4.5D), Unit.Cm(1.6D));
            lblEnc4.Name = "lblEnc4";
            lblEnc4.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc4.Style.Font.Bold = true;
            lblEnc4.Style.Font.Size = Unit.Point(8D);
            lblEnc4.Style.TextAlign = HorizontalAlign.Right;
            lblEnc4.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc4.Value = "PERFIL";
            //
            // txtPerfil
            //
            txtPerfil.Location = new PointU(Unit.Cm(7.7D), Unit.Cm(1.6D));
            txtPerfil.Name = "txtPerfil";
            txtPerfil.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            txtPerfil.Style.Font.Bold = false;
            txtPerfil.Style.Font.Size = Unit.Point(8D);
            txtPerfil.Style.TextAlign = HorizontalAlign.Left;
            txtPerfil.Style.VerticalAlign = VerticalAlign.Middle;
            txtPerfil.Value = "";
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
            txtSucursal.Size = new SizeU(Unit.Cm(1.1D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.1D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "DATO";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(3D), Unit.Cm(3.1D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(6D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Dato";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(6D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Valor";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(6D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, txtCelda1);
            table1.Body.SetCellContent(0, 1, txtCelda2);
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column1" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column2" });
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {txtCelda1, txtCelda2});
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            table1.Name = "table1";
            Telerik.Reporting.TableGroup grupoDetalle = new Telerik.Reporting.TableGroup();
            grupoDetalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            grupoDetalle.Name = "DetailGroup";
            table1.RowGroups.Add(grupoDetalle);
            table1.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Dato", typeof(string), "=Fields.cre_dato"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Valor", typeof(string), "=Fields.cre_valor"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // txtPagina
            //
            txtPagina.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtPagina.Name = "txtPagina";
            txtPagina.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.5D));
            txtPagina.Style.Font.Bold = false;
            txtPagina.Style.Font.Size = Unit.Point(7D);
            txtPagina.Style.TextAlign = HorizontalAlign.Right;
            txtPagina.Style.VerticalAlign = VerticalAlign.Middle;
            txtPagina.Value = "PAGINA {PageNumber} DE {PageCount}";
            //
            // ReporteEmpleadoCredencial
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReporteEmpleadoCredencial";
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(9D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
