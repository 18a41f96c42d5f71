namespace ZalviVan
{
    /// <summary>
    /// 80 mm roll ticket printed through the report engine on a Windows printer driver: the header,
    /// the body text and the sale remarks below it, in a fixed-pitch font, on continuous paper.
    /// </summary>
    public partial class ReporteTicketVentaW80mm : Telerik.Reporting.Report
    {
        /// <summary>
        /// The parameterless constructor builds the layout with every data field empty.
        /// </summary>
        public ReporteTicketVentaW80mm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// encabezado is the branch header text (printed centred) and cuerpo the already formatted ticket text; each keeps its own line breaks.
        /// </summary>
        public ReporteTicketVentaW80mm(string encabezado, string cuerpo, string observaciones)
        {
            InitializeComponent();

            txtEncabezado.Value = encabezado;
            txtCuerpo.Value = cuerpo;
            txtObservaciones.Value = observaciones;
        }
    }
}
