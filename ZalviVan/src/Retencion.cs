/*
 * Pairs a decimal Importe with an Impuesto string that starts empty.
 */
namespace ZalviVan
{
    public class Retencion
    {
        public decimal Importe { get; set; }

        public string Impuesto { get; set; } = string.Empty;
    }
}
