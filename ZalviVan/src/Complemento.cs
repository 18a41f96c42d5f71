namespace ZalviVan
{
    /// <summary>
    /// cfdi:Complemento; each complement stays null unless the voucher carries it.
    /// </summary>
    public class Complemento
    {
        public CartaPorte CartaPorte { get; set; }

        public ComercioExterior ComercioExterior { get; set; }

        public Pagos Pagos { get; set; }
    }
}
