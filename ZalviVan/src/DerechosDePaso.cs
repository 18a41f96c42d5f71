/*
 * Pairs a TipoDerechoDePaso string, which is null until set, with a decimal KilometrajePagado.
 */
namespace ZalviVan
{
    public class DerechosDePaso
    {
        public string TipoDerechoDePaso { get; set; }
        public decimal KilometrajePagado { get; set; }
    }
}
