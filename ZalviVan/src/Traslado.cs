/*
 * Holds one Traslado record: an integer Id, the decimals Basee, TasaOCuota and Importe, and four
 * strings that start empty rather than null.
 */
namespace ZalviVan
{
    public class Traslado
    {
        public int Id { get; set; }

        public decimal Basee { get; set; }

        public string Descripcion { get; set; } = string.Empty;

        public string TasaFactorImpuesto { get; set; } = string.Empty;

        public string Impuesto { get; set; } = string.Empty;

        public decimal TasaOCuota { get; set; }

        public decimal Importe { get; set; }

        public string TipoFactor { get; set; } = string.Empty;
    }
}
