namespace ZalviVan
{
    /// <summary>
    /// A document paid by a payment complement (Pagos 2.0 DoctoRelacionado).
    /// </summary>
    public class PDoctoRelacionado
    {
        public string IdDocumento { get; set; } = string.Empty;

        public string Serie { get; set; } = string.Empty;

        public string Folio { get; set; } = string.Empty;

        public string MonedaDR { get; set; } = string.Empty;

        public string NumParcialidad { get; set; } = string.Empty;

        public decimal ImpSaldoAnt { get; set; }

        public decimal ImpPagado { get; set; }

        public decimal ImpSaldoInsoluto { get; set; }

        public string ObjetoImpDR { get; set; } = string.Empty;

        /// <summary>
        /// Units of the document's currency per unit of the payment's currency.
        /// </summary>
        public decimal EquivalenciaDR { get; set; }

        public ImpuestosDR ImpuestosDR { get; set; }
    }
}
