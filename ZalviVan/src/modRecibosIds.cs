/*
 * Holds only the three ids of modRecibos (IdRecibo, IdSucursal and IdTerminal), all set by the
 * constructor.
 */
namespace ZalviVan
{
    public class modRecibosIds
    {
        public int IdRecibo { get; set; }
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        public modRecibosIds(int idrecibo, int idsucursal, int idterminal)
        {
            IdRecibo = idrecibo;
            IdSucursal = idsucursal;
            IdTerminal = idterminal;
        }
    }
}
