/*
 * Pairs an article id with a decimal quantity, so fractional quantities fit. Both values default
 * to zero.
 */
namespace ZalviVan
{
    public class claseRestArtsSelecc
    {
        public int IdArTiculo { get; set; } = 0;
        public decimal Cantidad { get; set; } = 0;

        public claseRestArtsSelecc() { }
        public claseRestArtsSelecc(int idarticulo, decimal cantidad)
        {
            IdArTiculo= idarticulo;
            Cantidad= cantidad;
        }
    }
}
