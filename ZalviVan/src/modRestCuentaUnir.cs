/*
 * Pairs a comanda number with a posicion, both set by the only constructor.
 */
namespace ZalviVan
{
    public class modRestCuentaUnir
    {
        public int Comanda { get; set; } = 0;
        public int Posicion { get; set; } = 0;

        public modRestCuentaUnir(int comanda, int posicion) 
        {
            Comanda = comanda;  
            Posicion = posicion;
        }
    }
}
