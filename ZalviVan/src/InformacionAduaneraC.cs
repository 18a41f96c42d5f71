/*
 * Holds one NumeroPedimento string, initialized to empty instead of null.
 */
namespace ZalviVan
{
    public class InformacionAduaneraC
    {
        public string NumeroPedimento { get; set; } = string.Empty;
    }
}
