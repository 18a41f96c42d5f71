/*
 * Builds a receipt list report entirely in code. InitializeComponent creates the page header, a
 * one-row table in the detail section and a page footer, and the data constructor fills them
 * afterwards. The header holds the title, the period and one heading per entry of Columnas. The
 * table's cells are bound through objectDataSource1, so it repeats once per row of the DataTable.
 * Under the table sit two boxes with the payment-form totals, which arrive as ready-made strings.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// List of receipts of a period: one line per receipt of DtReporte (tic_id, tic_idterminal,
    /// tic_fecha, tic_cliente, tic_vendedor, tic_tipoticket, tic_moneda, tic_total, the columns of
    /// the receipt lists), the period in the header and the totals by payment form, of the
    /// receipts and of the cancelled ones, under the list.
    /// </summary>
    public class RepTicketsLista : Telerik.Reporting.Report
    {
        /// <summary>
        /// Columnas, Encabezados and Anchos are parallel arrays, and index i gives one column's
        /// field, heading and width in cm. The loops read all three up to Columnas.Length, so the
        /// three must keep the same length. The widths add up to 19.5 cm, which equals the report
        /// Width.
        /// </summary>
        private static readonly string[] Columnas = { "tic_id", "tic_idterminal", "tic_fecha", "tic_cliente", "tic_vendedor", "tic_tipoticket", "tic_moneda", "tic_total" };
        private static readonly string[] Encabezados = { "RECIBO", "TERMINAL", "FECHA", "CLIENTE", "VENDEDOR", "TIPO", "MONEDA", "TOTAL" };
        private static readonly double[] Anchos = { 1.6D, 1.6D, 2.8D, 4.2D, 2.8D, 2.1D, 2.0D, 2.4D };

        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblPeriodo;
        private Telerik.Reporting.TextBox txtPeriodo;
        private Telerik.Reporting.TextBox[] lblCol;
        private Telerik.Reporting.TextBox[] txtCelda;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox lblTotalFormas;
        private Telerik.Reporting.TextBox txtTotalFormas;
        private Telerik.Reporting.TextBox lblTotalFormasCancel;
        private Telerik.Reporting.TextBox txtTotalFormasCancel;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public RepTicketsLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The period is written as start "AL" end, both in dd/MM/yyyy. The totals strings go into
        /// their boxes unchanged. Assigning DtReporte to objectDataSource1 is what feeds the table,
        /// because the table's DataSource is that object.
        /// </summary>
        public RepTicketsLista(DataTable DtReporte, DateTime FechaInicio, DateTime FechaFin, string TotalFormas, string TotalFormasCancel)
        {
            InitializeComponent();

            txtPeriodo.Value = FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy");
            txtTotalFormas.Value = TotalFormas;
            txtTotalFormasCancel.Value = TotalFormasCancel;
            objectDataSource1.DataSource = DtReporte;
        }

        /// <summary>
        /// Makes one text box positioned and sized in cm, with an 8 pt font and middle vertical
        /// alignment. When encabezado is true it also gets a light gray background and bold text.
        /// Callers can override the style afterwards, as the title does with 12 pt.
        /// </summary>
        private static Telerik.Reporting.TextBox Caja(string nombre, double x, double y, double ancho, double alto, string valor, bool encabezado, HorizontalAlign alineacion)
        {
            Telerik.Reporting.TextBox caja = new Telerik.Reporting.TextBox();
            caja.Location = new PointU(Unit.Cm(x), Unit.Cm(y));
            caja.Name = nombre;
            caja.Size = new SizeU(Unit.Cm(ancho), Unit.Cm(alto));
            if (encabezado)
            {
                caja.Style.BackgroundColor = System.Drawing.Color.LightGray;
                caja.Style.Font.Bold = true;
            }
            caja.Style.Font.Size = Unit.Point(8D);
            caja.Style.TextAlign = alineacion;
            caja.Style.VerticalAlign = VerticalAlign.Middle;
            caja.Value = valor;
            return caja;
        }

        /// <summary>
        /// In the header loop, x is a running sum of Anchos, so each heading starts where the
        /// previous one ends. Example: the third heading starts at 1.6 + 1.6 = 3.2 cm. The table
        /// columns use the same widths, so headings line up with cells, and x ends at 19.5, the
        /// table width. The formats on txtCelda[2] and txtCelda[7] address tic_fecha and tic_total
        /// by position. Reordering Columnas would move those formats onto other columns.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            txtTitulo = Caja("txtTitulo", 0D, 0D, 19.5D, 0.8D, "LISTA DE RECIBOS", true, HorizontalAlign.Center);
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            lblPeriodo = Caja("lblPeriodo", 0D, 1.0D, 3.2D, 0.6D, "PERIODO", true, HorizontalAlign.Right);
            txtPeriodo = Caja("txtPeriodo", 3.2D, 1.0D, 9.0D, 0.6D, "", false, HorizontalAlign.Left);
            lblCol = new Telerik.Reporting.TextBox[Columnas.Length];
            txtCelda = new Telerik.Reporting.TextBox[Columnas.Length];
            double x = 0D;
            for (int i = 0; i < Columnas.Length; i++)
            {
                HorizontalAlign alineacion = Columnas[i] == "tic_total" ? HorizontalAlign.Right : HorizontalAlign.Left;
                lblCol[i] = Caja("lblCol" + (i + 1), x, 1.9D, Anchos[i], 0.6D, Encabezados[i], true, HorizontalAlign.Center);
                txtCelda[i] = Caja("txtCelda" + (i + 1), 0D, 0D, Anchos[i], 0.5D, "= Fields." + Columnas[i], false, alineacion);
                x += Anchos[i];
            }
            txtCelda[2].Format = "{0:dd/MM/yyyy HH:mm}";
            txtCelda[7].Format = "{0:###,##0.00}";
            pageHeaderSection1.Height = Unit.Cm(2.6D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtTitulo, lblPeriodo, txtPeriodo });
            pageHeaderSection1.Items.AddRange(lblCol);
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // table1
            //
            for (int i = 0; i < Columnas.Length; i++)
            {
                table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(Anchos[i])));
                table1.Body.SetCellContent(0, i, txtCelda[i]);
                Telerik.Reporting.TableGroup grupo = new Telerik.Reporting.TableGroup();
                grupo.Name = "Group" + (i + 1);
                table1.ColumnGroups.Add(grupo);
            }
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            Telerik.Reporting.TableGroup detalle = new Telerik.Reporting.TableGroup();
            detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            detalle.Name = "DetailGroup";
            table1.RowGroups.Add(detalle);
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(txtCelda);
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            table1.Name = "table1";
            table1.Size = new SizeU(Unit.Cm(x), Unit.Cm(0.5D));
            objectDataSource1.Name = "objectDataSource1";
            //
            // detail
            //
            lblTotalFormas = Caja("lblTotalFormas", 0D, 0.8D, 9.5D, 0.6D, "TOTALES POR FORMA DE PAGO", true, HorizontalAlign.Center);
            txtTotalFormas = Caja("txtTotalFormas", 0D, 1.4D, 9.5D, 0.6D, "", false, HorizontalAlign.Left);
            lblTotalFormasCancel = Caja("lblTotalFormasCancel", 10D, 0.8D, 9.5D, 0.6D, "CANCELADOS POR FORMA DE PAGO", true, HorizontalAlign.Center);
            txtTotalFormasCancel = Caja("txtTotalFormasCancel", 10D, 1.4D, 9.5D, 0.6D, "", false, HorizontalAlign.Left);
            detail.Height = Unit.Cm(2.2D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { table1, lblTotalFormas, txtTotalFormas, lblTotalFormasCancel, txtTotalFormasCancel });
            detail.Name = "detail";
            //
            // pageFooterSection1
            //
            txtPagina = Caja("txtPagina", 0D, 0D, 19.5D, 0.6D, "PAGINA {PageNumber} DE {PageCount}", false, HorizontalAlign.Right);
            pageFooterSection1.Height = Unit.Cm(0.6D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtPagina });
            pageFooterSection1.Name = "pageFooterSection1";
            //
            // RepTicketsLista
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "RepTicketsLista";
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
