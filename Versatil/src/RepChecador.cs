/*
 * Builds a four-column table of employee checks in and out, adding a TOTAL row after each run of
 * one employee. The constructor copies dtReporte into a new all-text table, taking each total from
 * dtReporteHrs through MinutosDe and formatting it with Horas. It then gives that table to
 * objectDataSource1, whose rows the one-row table1 repeats.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Time clock report: every check in and out of each employee in the range, and after each
    /// employee the hours worked (the minutes each check out carries, added up).
    /// </summary>
    public class RepChecador : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtPeriodo;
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
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public RepChecador()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dtReporte holds the entries (che_idempleado, che_nombreempleado, che_fecha, che_tipo,
        /// che_minitostrabajados) in employee order; dtReporteHrs the minutes per employee.
        /// </summary>
        public RepChecador(DataTable dtReporte, DataTable dtReporteHrs, string sucursal, DateTime fechainicio, DateTime fechafin)
        {
            // The header boxes exist only after InitializeComponent, so it must run before their
            // values are set.
            InitializeComponent();

            txtSucursal.Value = sucursal;
            txtPeriodo.Value = fechainicio.ToShortDateString() + " - " + fechafin.ToShortDateString();

            DataTable registros = new DataTable();
            registros.Columns.Add("rep_empleado", typeof(string));
            registros.Columns.Add("rep_fecha", typeof(string));
            registros.Columns.Add("rep_registro", typeof(string));
            registros.Columns.Add("rep_horas", typeof(string));
            // -1 marks that no employee has been seen yet, so the first row emits no total.
            int idanterior = -1;
            string nombreanterior = string.Empty;
            foreach (DataRow dr in dtReporte.Rows)
            {
                int idempleado = Convert.ToInt32(dr["che_idempleado"]);
                // A change of id closes the previous employee's block, so the input must be sorted
                // by employee. An employee split into two runs gets two TOTAL rows, each with the
                // full minutes from dtReporteHrs.
                if (idempleado != idanterior && idanterior != -1)
                {
                    registros.Rows.Add(nombreanterior, string.Empty, "TOTAL", Horas(MinutosDe(dtReporteHrs, idanterior)));
                }
                idanterior = idempleado;
                nombreanterior = dr["che_nombreempleado"].ToString();
                int minutos = Convert.ToInt32(dr["che_minitostrabajados"]);
                // The g format gives the current culture's short date and time; rows with zero or
                // fewer minutes leave HORAS blank.
                registros.Rows.Add(nombreanterior, Convert.ToDateTime(dr["che_fecha"]).ToString("g"),
                    Convert.ToBoolean(dr["che_tipo"]) ? "ENTRADA" : "SALIDA", minutos > 0 ? Horas(minutos) : string.Empty);
            }
            // The last employee has no later id change to trigger its total, so it is added here;
            // an empty dtReporte adds no rows.
            if (idanterior != -1)
            {
                registros.Rows.Add(nombreanterior, string.Empty, "TOTAL", Horas(MinutosDe(dtReporteHrs, idanterior)));
            }
            objectDataSource1.DataSource = registros;
        }

        /// <summary>
        /// Returns the minutes of the first row for the employee whose minutes are not null; with
        /// no such row it returns 0, which prints as 0:00.
        /// </summary>
        private static int MinutosDe(DataTable dtHoras, int idempleado)
        {
            foreach (DataRow dr in dtHoras.Rows)
            {
                if (Convert.ToInt32(dr["che_idempleado"]) == idempleado && dr["che_minitostrabajados"] != DBNull.Value)
                {
                    return Convert.ToInt32(dr["che_minitostrabajados"]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Minutes as hours and minutes, for example 465 as "7:45".
        /// </summary>
        private static string Horas(int minutos)
        {
            // Integer division gives the whole hours and the remainder is padded to two digits, so
            // 65 gives 1:05.
            return (minutos / 60).ToString() + ":" + (minutos % 60).ToString("00");
        }

        /// <summary>
        /// The table column widths 6.5, 4, 3 and 3 line up with the header labels placed at 0, 6.5,
        /// 10.5 and 13.5. Renaming a rep_ column also requires changing its calculated field.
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
            txtPeriodo = new Telerik.Reporting.TextBox();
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
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(2.6D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtSucursal, lblEnc2, txtPeriodo, lblCol1, lblCol2, lblCol3, lblCol4});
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
            txtTitulo.Value = "RELOJ CHECADOR";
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
            lblEnc1.Value = "SUCURSAL";
            //
            // txtSucursal
            //
            txtSucursal.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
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
            lblEnc2.Value = "PERIODO";
            //
            // txtPeriodo
            //
            txtPeriodo.Location = new PointU(Unit.Cm(12.95D), Unit.Cm(1.0D));
            txtPeriodo.Name = "txtPeriodo";
            txtPeriodo.Size = new SizeU(Unit.Cm(6.35D), Unit.Cm(0.6D));
            txtPeriodo.Style.Font.Bold = false;
            txtPeriodo.Style.Font.Size = Unit.Point(8D);
            txtPeriodo.Style.TextAlign = HorizontalAlign.Left;
            txtPeriodo.Style.VerticalAlign = VerticalAlign.Middle;
            txtPeriodo.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.9D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(6.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "EMPLEADO";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(6.5D), Unit.Cm(1.9D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "FECHA";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(10.5D), Unit.Cm(1.9D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "REGISTRO";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(13.5D), Unit.Cm(1.9D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "HORAS";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(6.5D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Empleado";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(4D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Fecha";
            //
            // txtCelda3
            //
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Left;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Registro";
            //
            // txtCelda4
            //
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Right;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.Horas";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(6.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(4D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(3D)));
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
            table1.Size = new SizeU(Unit.Cm(16.5D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Empleado", typeof(string), "=Fields.rep_empleado"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Fecha", typeof(string), "=Fields.rep_fecha"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Registro", typeof(string), "=Fields.rep_registro"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Horas", typeof(string), "=Fields.rep_horas"));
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
            // RepChecador
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "RepChecador";
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
