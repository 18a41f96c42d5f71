/*
 * Holds the foreign-trade complement as plain properties. Unlike Comprobante, its Emisor, Receptor
 * and Mercancias start null, so the caller must assign them before use.
 */
namespace ZalviVan
{
    /// <summary>
    /// Foreign-trade complement (cce20:ComercioExterior) of an export invoice.
    /// </summary>
    public class ComercioExterior
    {
        public string Version { get; set; } = string.Empty;

        public string ClaveDePedimento { get; set; } = string.Empty;

        public string CertificadoOrigen { get; set; } = string.Empty;

        public string NumCertificadoOrigen { get; set; } = string.Empty;

        public string NumeroExportadorConfiable { get; set; } = string.Empty;

        public string Incoterm { get; set; } = string.Empty;

        public string Observaciones { get; set; } = string.Empty;

        /// <summary>
        /// Both USD values are stored as given, and TotalUSD is not derived from TipoCambioUSD or
        /// from the goods.
        /// </summary>
        public decimal TipoCambioUSD { get; set; }

        public decimal TotalUSD { get; set; }

        public Emisor Emisor { get; set; }

        public Receptor Receptor { get; set; }

        public Mercancias Mercancias { get; set; }
    }
}
