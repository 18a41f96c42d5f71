namespace ZalviVan
{
    /// <summary>
    /// 80 mm roll cash-cut report printed through the report engine on a generic printer driver:
    /// the header and the cut text the cut classes build, in a fixed-pitch font, on continuous paper.
    /// </summary>
    public partial class ReporteTicketCorteG80mm : Telerik.Reporting.Report
    {
        /// <summary>
        /// The parameterless constructor builds the layout with every data field empty.
        /// </summary>
        public ReporteTicketCorteG80mm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// encabezado is the branch header text (printed centred) and cuerpo the already formatted cut text; each keeps its own line breaks.
        /// </summary>
        public ReporteTicketCorteG80mm(string encabezado, string cuerpo)
        {
            InitializeComponent();

            txtEncabezado.Value = encabezado;
            txtCuerpo.Value = cuerpo;
        }
    }
}
