namespace ZalviVan
{
    /// <summary>
    /// Receiver of a CFDI (cfdi:Receptor). Domicilio is used only by the foreign-trade complement's
    /// receiver node.
    /// </summary>
    public class Receptor
    {
        public string Rfc { get; set; } = string.Empty;

        public string Nombre { get; set; } = string.Empty;

        public string DomicilioFiscalReceptor { get; set; } = string.Empty;

        public string ResidenciaFiscal { get; set; } = string.Empty;

        public string NumRegIdTrib { get; set; } = string.Empty;

        public string RegimenFiscalReceptor { get; set; } = string.Empty;

        public string UsoCFDI { get; set; } = string.Empty;

        public Domicilio Domicilio { get; set; }
    }
}
