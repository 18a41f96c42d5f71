/*
 * Builds a list of the cuts of a period from a cut table whose column names carry a prefix. The
 * constructor copies the incoming table, adds a net column computed row by row from the four
 * flags, and binds the copy to an object data source that feeds a one-row table in the detail
 * section. The page header holds the title, the period text, the list of deducted totals and the
 * column titles, laid side by side with the same widths as the table columns. RepCortex only
 * supplies the prefix and the title.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Cuts of a period, one line per cut of DtReporte (the cut lists of claseCortesX/Z
    /// LeerRepCortesX/Z: id, branch, terminal, cashiers, start and end, receipts total and the
    /// cancelled/refunded receipt and article totals). The NETO column is the receipts total less
    /// what the four Resta flags ask to take off. The period is the month, the day or the range,
    /// as MesDiaRango says.
    /// </summary>
    public class RepCortesPeriodo : Telerik.Reporting.Report
    {
        /// <summary>
        /// Campos, Encabezados and Anchos are parallel arrays: index i of each gives the field, the
        /// column title and the width in cm of the same column, so all three must keep the same
        /// length and order.
        /// </summary>
        private static readonly string[] Campos = { "id", "suc_nombreinterno", "idterminal", "cajeroinicio", "cajerofin", "horainicio", "horafin", "totalrecibos", "neto" };
        private static readonly string[] Encabezados = { "CORTE", "SUCURSAL", "TERMINAL", "ABRIO", "CERRO", "INICIO", "CIERRE", "RECIBOS", "NETO" };
        /// <summary>
        /// The widths add up to 19.4 cm, which is the report width, the title width and the table
        /// width.
        /// </summary>
        private static readonly double[] Anchos = { 1.4D, 2.8D, 1.6D, 2.4D, 2.4D, 2.4D, 2.4D, 2.0D, 2.0D };

        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox txtPeriodo;
        private Telerik.Reporting.TextBox txtResta;
        private Telerik.Reporting.TextBox[] lblCol;
        private Telerik.Reporting.TextBox[] txtCelda;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// InitializeComponent runs first because it creates the text boxes and the data source
        /// that the lines below fill in. prefijo must match the prefix of the columns in DtReporte.
        /// </summary>
        protected RepCortesPeriodo(string prefijo, string titulo, DataTable DtReporte, string MesDiaRango, int Anio, int Mes, DateTime FechaInicio, DateTime FechaFin, bool RestaReciboCancel, bool RestaReciboReem, bool RestaArtCancel, bool RestaArtReem)
        {
            InitializeComponent(prefijo);
            txtTitulo.Value = titulo;
            // Only "mes" and "dia" are recognised; any other value, null included, prints a range.
            // For Mes 3, "00" gives "03".
            switch (MesDiaRango)
            {
                case "mes":
                    txtPeriodo.Value = "MES " + Mes.ToString("00") + "/" + Anio.ToString();
                    break;
                case "dia":
                    txtPeriodo.Value = "DIA " + FechaInicio.ToString("dd/MM/yyyy");
                    break;
                default:
                    txtPeriodo.Value = "DEL " + FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy");
                    break;
            }
            // Each label ends in spaces so the labels stay apart; Trim removes the spaces after
            // the last one. With no flag set, txtResta stays blank.
            string resta = string.Empty;
            resta += RestaReciboCancel ? "RECIBOS CANCELADOS  " : string.Empty;
            resta += RestaReciboReem ? "RECIBOS REEMBOLSADOS  " : string.Empty;
            resta += RestaArtCancel ? "ARTICULOS DEVUELTOS  " : string.Empty;
            resta += RestaArtReem ? "ARTICULOS REEMBOLSADOS" : string.Empty;
            txtResta.Value = resta.Length > 0 ? "NETO SIN: " + resta.Trim() : string.Empty;
            // The copy keeps the added column out of the caller's table.
            DataTable dt = DtReporte.Copy();
            dt.Columns.Add(prefijo + "neto", typeof(decimal));
            // Example: totalrecibos 1000 and totalrecibosc 150 with only RestaReciboCancel set
            // gives neto 850. A column is read only when its flag is set.
            foreach (DataRow dr in dt.Rows)
            {
                decimal neto = Convert.ToDecimal(dr[prefijo + "totalrecibos"]);
                neto -= RestaReciboCancel ? Convert.ToDecimal(dr[prefijo + "totalrecibosc"]) : 0;
                neto -= RestaReciboReem ? Convert.ToDecimal(dr[prefijo + "totalrecibosr"]) : 0;
                neto -= RestaArtCancel ? Convert.ToDecimal(dr[prefijo + "totalartc"]) : 0;
                neto -= RestaArtReem ? Convert.ToDecimal(dr[prefijo + "totalartr"]) : 0;
                dr[prefijo + "neto"] = neto;
            }
            objectDataSource1.DataSource = dt;
        }

        /// <summary>
        /// Every text box is built here: positions and sizes are in cm and the font is 8 pt. Header
        /// boxes get a grey background and bold text.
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
        /// Each column title is placed at the running x, so it sits above its table column. Each
        /// cell is bound to "= Fields." plus the prefixed name, except suc_nombreinterno, which is
        /// bound without the prefix. The totalrecibos and neto cells are right-aligned with a
        /// thousands format. Indices 5 and 6 get a date-time format, so they depend on horainicio
        /// and horafin staying at those places in Campos. The detail row group has a null grouping,
        /// which repeats the body row once per data row.
        /// </summary>
        private void InitializeComponent(string prefijo)
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            txtTitulo = Caja("txtTitulo", 0D, 0D, 19.4D, 0.8D, "CORTES", true, HorizontalAlign.Center);
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            txtPeriodo = Caja("txtPeriodo", 0D, 1.0D, 9.0D, 0.6D, "", false, HorizontalAlign.Left);
            txtResta = Caja("txtResta", 9.2D, 1.0D, 10.2D, 0.6D, "", false, HorizontalAlign.Right);
            lblCol = new Telerik.Reporting.TextBox[Campos.Length];
            txtCelda = new Telerik.Reporting.TextBox[Campos.Length];
            double x = 0D;
            for (int i = 0; i < Campos.Length; i++)
            {
                string campo = Campos[i] == "suc_nombreinterno" ? Campos[i] : prefijo + Campos[i];
                bool importe = Campos[i] == "totalrecibos" || Campos[i] == "neto";
                lblCol[i] = Caja("lblCol" + (i + 1), x, 1.9D, Anchos[i], 0.6D, Encabezados[i], true, HorizontalAlign.Center);
                txtCelda[i] = Caja("txtCelda" + (i + 1), 0D, 0D, Anchos[i], 0.5D, "= Fields." + campo, false, importe ? HorizontalAlign.Right : HorizontalAlign.Left);
                if (importe)
                {
                    txtCelda[i].Format = "{0:###,##0.00}";
                }
                x += Anchos[i];
            }
            txtCelda[5].Format = "{0:dd/MM/yyyy HH:mm}";
            txtCelda[6].Format = "{0:dd/MM/yyyy HH:mm}";
            pageHeaderSection1.Height = Unit.Cm(2.6D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtTitulo, txtPeriodo, txtResta });
            pageHeaderSection1.Items.AddRange(lblCol);
            pageHeaderSection1.Name = "pageHeaderSection1";
            for (int i = 0; i < Campos.Length; i++)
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
            detail.Height = Unit.Cm(0.6D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { table1 });
            detail.Name = "detail";
            txtPagina = Caja("txtPagina", 0D, 0D, 19.4D, 0.6D, "PAGINA {PageNumber} DE {PageCount}", false, HorizontalAlign.Right);
            pageFooterSection1.Height = Unit.Cm(0.6D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtPagina });
            pageFooterSection1.Name = "pageFooterSection1";
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = GetType().Name;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.4D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }

    /// <summary>
    /// Shift cuts (X) of a period (cortesx, corx_*).
    /// </summary>
    public class RepCortex : RepCortesPeriodo
    {
        /// <summary>
        /// Uses the "corx_" prefix for the column names.
        /// </summary>
        public RepCortex(DataTable DtReporte, string MesDiaRango, int Anio, int Mes, DateTime FechaInicio, DateTime FechaFin, bool RestaReciboCancel, bool RestaReciboReem, bool RestaArtCancel, bool RestaArtReem)
            : base("corx_", "CORTES X", DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem)
        {
        }
    }
}
