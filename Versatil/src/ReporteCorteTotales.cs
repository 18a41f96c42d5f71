/*
 * Builds a cut-section report in code: a page header of title, branch, cut and start/close boxes
 * over one row of column headings, and a one-row table that repeats for each row of the bound
 * DataTable. The protected constructor lays out the page from the heading array, then fills the
 * header texts and binds the table. Cell i of the table reads field cor(i+1), so the table must
 * have columns cor1 to corN, one per heading. Subclasses only choose the headings.
 */
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// One section of a cut (X, Z or a period) as the detailed cut window shows it: the rows of its
    /// grid come in DtCorte as text columns cor1..corN, printed as they are under the report name,
    /// the branch and terminal, the cut and its start and close (date | cashier).
    /// </summary>
    public class ReporteCorteSeccion : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox txtCorte;
        private Telerik.Reporting.TextBox txtInicio;
        private Telerik.Reporting.TextBox txtFin;
        /// <summary>
        /// One heading box per entry of the heading array, placed side by side at 2.4 cm in the
        /// page header.
        /// </summary>
        private Telerik.Reporting.TextBox[] lblCol;
        /// <summary>
        /// One table cell per heading, with the same width as its heading so the columns line up
        /// under it.
        /// </summary>
        private Telerik.Reporting.TextBox[] txtCelda;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// InitializeComponent has to run first, because it creates the boxes that the following
        /// lines fill.
        /// </summary>
        protected ReporteCorteSeccion(string[] encabezados, DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
        {
            InitializeComponent(encabezados);
            txtTitulo.Value = NombreReporte;
            txtSucursal.Value = "SUCURSAL: " + Sucursal;
            txtCorte.Value = "CORTE: " + Corte;
            txtInicio.Value = "INICIO: " + CorteInicio;
            txtFin.Value = "CIERRE: " + CorteFin;
            // The table reads its rows through objectDataSource1, so assigning the DataTable here
            // reaches the table bound to it in InitializeComponent.
            objectDataSource1.DataSource = DtCorte;
        }

        /// <summary>
        /// Creates a text box at the given position and size in cm. Header boxes get a light gray
        /// background and bold text; every box uses 8 pt text, centered vertically.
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
        /// The first column is 6 cm wide, or 4 cm when there are more than six headings, and the
        /// others share the rest of the 19.5 cm width equally; with six headings that is (19.5 - 6)
        /// / 5 = 2.7 cm each. The running x places each heading and ends as the table width.
        /// </summary>
        private void InitializeComponent(string[] encabezados)
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            txtTitulo = Caja("txtTitulo", 0D, 0D, 19.5D, 0.8D, "CORTE", true, HorizontalAlign.Center);
            txtTitulo.Style.Font.Size = Unit.Point(12D);
            txtSucursal = Caja("txtSucursal", 0D, 1.0D, 9.7D, 0.6D, "", false, HorizontalAlign.Left);
            txtCorte = Caja("txtCorte", 9.8D, 1.0D, 9.7D, 0.6D, "", false, HorizontalAlign.Left);
            txtInicio = Caja("txtInicio", 0D, 1.6D, 9.7D, 0.6D, "", false, HorizontalAlign.Left);
            txtFin = Caja("txtFin", 9.8D, 1.6D, 9.7D, 0.6D, "", false, HorizontalAlign.Left);
            int n = encabezados.Length;
            // The first column (concept) is wider; the amounts share the rest of the page.
            double primero = n > 6 ? 4.0D : 6.0D;
            double resto = (19.5D - primero) / (n - 1);
            lblCol = new Telerik.Reporting.TextBox[n];
            txtCelda = new Telerik.Reporting.TextBox[n];
            double x = 0D;
            for (int i = 0; i < n; i++)
            {
                double ancho = i == 0 ? primero : resto;
                lblCol[i] = Caja("lblCol" + (i + 1), x, 2.4D, ancho, 0.6D, encabezados[i], true, HorizontalAlign.Center);
                txtCelda[i] = Caja("txtCelda" + (i + 1), 0D, 0D, ancho, 0.5D, "= Fields.cor" + (i + 1), false, i == 0 ? HorizontalAlign.Left : HorizontalAlign.Right);
                table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(ancho)));
                table1.Body.SetCellContent(0, i, txtCelda[i]);
                Telerik.Reporting.TableGroup grupo = new Telerik.Reporting.TableGroup();
                grupo.Name = "Group" + (i + 1);
                table1.ColumnGroups.Add(grupo);
                x += ancho;
            }
            pageHeaderSection1.Height = Unit.Cm(3.1D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtTitulo, txtSucursal, txtCorte, txtInicio, txtFin });
            pageHeaderSection1.Items.AddRange(lblCol);
            pageHeaderSection1.Name = "pageHeaderSection1";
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
            txtPagina = Caja("txtPagina", 0D, 0D, 19.5D, 0.6D, "PAGINA {PageNumber} DE {PageCount}", false, HorizontalAlign.Right);
            pageFooterSection1.Height = Unit.Cm(0.6D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtPagina });
            pageFooterSection1.Name = "pageFooterSection1";
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = GetType().Name;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }

    /// <summary>
    /// Totals of the cut: sales, payment forms, taxes, cash in and out (concept and amounts).
    /// </summary>
    public class ReporteCorteTotales : ReporteCorteSeccion
    {
        /// <summary>
        /// Six headings: the concept takes 6 cm and the five untitled amount columns take 2.7 cm
        /// each, read from fields cor1 to cor6.
        /// </summary>
        public ReporteCorteTotales(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CONCEPTO", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
