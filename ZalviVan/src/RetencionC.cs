namespace ZalviVan
{
    public class RetencionC
    {
        /// <summary>
        /// Tax base of the withheld tax on one concept.
        /// </summary>
        public decimal Basee { get; set; }

        public string Impuesto { get; set; } = string.Empty;

        public string TipoFactor { get; set; } = string.Empty;

        public decimal TasaOCuota { get; set; }

        public decimal Importe { get; set; }
    }
}
