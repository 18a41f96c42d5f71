namespace ZalviVan
{
    /// <summary>
    /// A document paid by a payment complement (Pagos 2.0 DoctoRelacionado). Only the members
    /// claseAssortedBase.ImpuestosCfdiP reads are here; the rest of the node belongs to the CFDI
    /// model that builds the payment XML.
    /// </summary>
    public class PDoctoRelacionado
    {
        /// <summary>
        /// Units of the document's currency per unit of the payment's currency.
        /// </summary>
        public decimal EquivalenciaDR { get; set; }

        public ImpuestosDR ImpuestosDR { get; set; }
    }
}
