/*
 * Stores Periodicidad and Meses as strings that start empty, plus an integer Anio that defaults to
 * 0.
 */
namespace ZalviVan
{
    public class InformacionGlobal
    {
        public string Periodicidad { get; set; } = string.Empty;

        public string Meses { get; set; } = string.Empty;

        public int Anio { get; set; }
    }
}
