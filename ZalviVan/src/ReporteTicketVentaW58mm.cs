namespace ZalviVan
{
    /// <summary>
    /// 58 mm roll ticket printed through the report engine on a Windows printer driver: the header
    /// and the body text the ticket classes build, in a fixed-pitch font, on continuous paper.
    /// </summary>
    public partial class ReporteTicketVentaW58mm : Telerik.Reporting.Report
    {
        /// <summary>
        /// The parameterless constructor builds the layout with every data field empty.
        /// </summary>
        public ReporteTicketVentaW58mm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// encabezado is the branch header text (printed centred) and cuerpo the already formatted ticket text; each keeps its own line breaks.
        /// </summary>
        public ReporteTicketVentaW58mm(string encabezado, string cuerpo)
        {
            InitializeComponent();

            txtEncabezado.Value = encabezado;
            txtCuerpo.Value = cuerpo;
        }
    }
}
