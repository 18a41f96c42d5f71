namespace ZalviVan
{
    /// <summary>
    /// Issuer of a CFDI (cfdi:Emisor). Domicilio is used only by the foreign-trade complement's
    /// issuer node.
    /// </summary>
    public class Emisor
    {
        public string Rfc { get; set; } = string.Empty;

        public string Nombre { get; set; } = string.Empty;

        public string RegimenFiscal { get; set; } = string.Empty;

        public string FacAtrAdquirente { get; set; } = string.Empty;

        public Domicilio Domicilio { get; set; }
    }
}
