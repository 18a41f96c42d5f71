/*
 * Holds a single Numero string that defaults to empty rather than null.
 */
namespace ZalviVan
{
    public class CuentaPredialC
    {
        public string Numero { get; set; } = string.Empty;
    }
}
