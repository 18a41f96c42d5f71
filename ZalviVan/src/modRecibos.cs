/*
 * Holds one row of recibo data, all set by the constructor: the three ids IdRecibo, IdSucursal and
 * IdTerminal, text for Tipo, Folio, Fecha, Total, Moneda, Terminal and Sucursal, and a bool
 * Statuss. Fecha and Total are strings, so they keep whatever formatting the caller gave them and
 * must be parsed before any date or number work.
 */
namespace ZalviVan
{
    public class modRecibos
    {
        public int IdRecibo { get; set; }
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        public string Tipo { get; set; } = string.Empty;
        public string Folio { get; set; } = string.Empty;
        public string Fecha { get; set; } = string.Empty;
        public string Total { get; set; } = string.Empty;
        public string Moneda { get; set; } = string.Empty;
        public string Terminal { get; set; } = string.Empty;
        public string Sucursal { get; set; } = string.Empty;
        public bool Statuss { get; set; }
        public modRecibos(int idrecibo, int idsucursal, int idterminal, string tipo, string folio, string fecha, string total, string moneda, string terminal, string sucursal, bool statuss)
        {
            IdRecibo = idrecibo;
            IdSucursal = idsucursal;
            IdTerminal = idterminal;
            Tipo = tipo;
            Folio = folio;
            Fecha = fecha;
            Total = total;
            Moneda = moneda;
            Terminal = terminal;
            Sucursal = sucursal;
            Statuss = statuss;
        }
    }
}
