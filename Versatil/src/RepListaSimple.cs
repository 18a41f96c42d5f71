/*
 * Builds a list report in code at construction time. InitializeComponent adds up the column widths
 * to choose portrait or landscape, then places the title, the header pairs in a two-column grid
 * and the column titles. Below them it builds a table with one cell per column, bound through an
 * object data source to the rows handed in, and puts the totals text under the table. Subclasses
 * supply the columns and a DataTable whose column names match each Campo. Decimal and Dato help
 * them build those rows and header values.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Layout the list reports of REPORTES share: a title bar, pairs of label and value under it
    /// (branch, period, ...), the column titles, one table line per row of the data, and the
    /// totals text under the table. Each report names its columns (field, title, width in cm,
    /// format, right alignment) and hands in the rows.
    /// </summary>
    public class RepListaSimple : Telerik.Reporting.Report
    {
        /// <summary>
        /// One column of the list.
        /// </summary>
        protected internal class Columna
        {
            /// <summary>
            /// Campo must name a column of the data, since the cell is bound to "= Fields." plus
            /// Campo. A null Formato leaves the value unformatted. Derecha right-aligns the cells,
            /// while column titles are always centred.
            /// </summary>
            public string Campo;
            public string Encabezado;
            public double Ancho;
            public string Formato;
            public bool Derecha;

            public Columna(string campo, string encabezado, double ancho, string formato = null, bool derecha = false)
            {
                Campo = campo;
                Encabezado = encabezado;
                Ancho = ancho;
                Formato = formato;
                Derecha = derecha;
            }
        }

        /// <summary>
        /// N2 and N3 give two and three decimals with group separators, and d gives the short date.
        /// </summary>
        protected const string Importe = "{0:N2}";
        protected const string Cantidad = "{0:N3}";
        protected const string Fecha = "{0:d}";

        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox[] lblEnc;
        private Telerik.Reporting.TextBox[] txtEnc;
        private Telerik.Reporting.TextBox[] lblCol;
        private Telerik.Reporting.TextBox[] txtCelda;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtTotales;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// encabezados holds label, value, label, value...; two pairs a line. A report wider than
        /// a letter page in portrait (19.5 cm) is laid out in landscape.
        /// </summary>
        protected RepListaSimple(string titulo, string[] encabezados, Columna[] columnas, DataTable datos, string totales)
        {
            // A null encabezados means no header pairs. With an odd count, the last label is
            // dropped. A null or empty totales leaves the totals box hidden.
            InitializeComponent(titulo, encabezados ?? new string[0], columnas);
            txtTotales.Value = totales ?? string.Empty;
            txtTotales.Visible = txtTotales.Value.Length > 0;
            objectDataSource1.DataSource = datos;
        }

        /// <summary>
        /// The value of a column as a decimal; empty cells count 0.
        /// </summary>
        protected static decimal Decimal(DataRow dr, string campo)
        {
            // DBNull gives 0; any other value goes through Convert.ToDecimal.
            return dr[campo] == DBNull.Value ? 0 : Convert.ToDecimal(dr[campo]);
        }

        /// <summary>
        /// A column of the first row of a header table as text; empty when the table has no row
        /// or no such column.
        /// </summary>
        protected static string Dato(DataTable dt, string campo)
        {
            // A DateTime is written as dd/MM/yyyy HH:mm; anything else goes through
            // Convert.ToString.
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(campo))
            {
                return string.Empty;
            }
            object valor = dt.Rows[0][campo];
            return valor is DateTime fecha ? fecha.ToString("dd/MM/yyyy HH:mm") : Convert.ToString(valor);
        }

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

        private void InitializeComponent(string titulo, string[] encabezados, Columna[] columnas)
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            double ancho = 0D;
            foreach (Columna c in columnas)
            {
                ancho += c.Ancho;
            }
            bool horizontal = ancho > 19.5D;
            double pagina = horizontal ? 25.9D : 19.5D;
            //
            // pageHeaderSection1
            //
            txtTitulo = Caja("txtTitulo", 0D, 0D, pagina, 0.8D, titulo, true, HorizontalAlign.Center);
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            int pares = encabezados.Length / 2;
            lblEnc = new Telerik.Reporting.TextBox[pares];
            txtEnc = new Telerik.Reporting.TextBox[pares];
            double mitad = pagina / 2D;
            for (int i = 0; i < pares; i++)
            {
                double x = (i % 2) * mitad;
                double y = 1.0D + (i / 2) * 0.7D;
                lblEnc[i] = Caja("lblEnc" + (i + 1), x, y, 3.2D, 0.6D, encabezados[2 * i], true, HorizontalAlign.Right);
                txtEnc[i] = Caja("txtEnc" + (i + 1), x + 3.4D, y, mitad - 3.6D, 0.6D, encabezados[2 * i + 1], false, HorizontalAlign.Left);
            }
            double ycol = 1.0D + ((pares + 1) / 2) * 0.7D + 0.2D;
            lblCol = new Telerik.Reporting.TextBox[columnas.Length];
            txtCelda = new Telerik.Reporting.TextBox[columnas.Length];
            double xcol = 0D;
            for (int i = 0; i < columnas.Length; i++)
            {
                Columna c = columnas[i];
                HorizontalAlign alineacion = c.Derecha ? HorizontalAlign.Right : HorizontalAlign.Left;
                lblCol[i] = Caja("lblCol" + (i + 1), xcol, ycol, c.Ancho, 0.6D, c.Encabezado, true, HorizontalAlign.Center);
                txtCelda[i] = Caja("txtCelda" + (i + 1), 0D, 0D, c.Ancho, 0.5D, "= Fields." + c.Campo, false, alineacion);
                txtCelda[i].Style.BorderStyle.Bottom = BorderType.Dashed;
                txtCelda[i].Style.BorderWidth.Bottom = Unit.Point(0.5D);
                if (c.Formato != null)
                {
                    txtCelda[i].Format = c.Formato;
                }
                xcol += c.Ancho;
            }
            pageHeaderSection1.Height = Unit.Cm(ycol + 0.7D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtTitulo });
            pageHeaderSection1.Items.AddRange(lblEnc);
            pageHeaderSection1.Items.AddRange(txtEnc);
            pageHeaderSection1.Items.AddRange(lblCol);
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // table1
            //
            for (int i = 0; i < columnas.Length; i++)
            {
                table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(columnas[i].Ancho)));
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
            table1.Size = new SizeU(Unit.Cm(xcol), Unit.Cm(0.5D));
            objectDataSource1.Name = "objectDataSource1";
            //
            // detail
            //
            txtTotales = Caja("txtTotales", 0D, 0.8D, pagina, 0.6D, "", false, HorizontalAlign.Right);
            txtTotales.Style.Font.Bold = true;
            detail.Height = Unit.Cm(1.6D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { table1, txtTotales });
            detail.Name = "detail";
            //
            // pageFooterSection1
            //
            txtPagina = Caja("txtPagina", 0D, 0D, pagina, 0.6D, "PAGINA {PageNumber} DE {PageCount}", false, HorizontalAlign.Right);
            pageFooterSection1.Height = Unit.Cm(0.6D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtPagina });
            pageFooterSection1.Name = "pageFooterSection1";
            //
            // report
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = GetType().Name;
            PageSettings.Landscape = horizontal;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(pagina);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
