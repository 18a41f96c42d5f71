/*
 * A plain property holder with no constructor; the numbers start at 0 and Impuesto stays empty
 * until set.
 */
namespace ZalviVan
{
    public class modTraslados
    {
        public int IdImpuesto { get; set; }
        public string Impuesto { get; set; } = string.Empty;
        public decimal Basem1 { get; set; }
        public decimal Trasladom1 { get; set; }
        public decimal Totalm1 { get; set; }
    }
}
