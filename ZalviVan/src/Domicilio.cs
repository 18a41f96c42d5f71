namespace ZalviVan
{
    /// <summary>
    /// Address node of the Carta Porte (locations and transport figures) and of the
    /// foreign-trade complement (issuer and receiver). Empty values are left out of the XML.
    /// </summary>
    public class Domicilio
    {
        public string Calle { get; set; } = string.Empty;

        public string NumeroExterior { get; set; } = string.Empty;

        public string NumeroInterior { get; set; } = string.Empty;

        public string Colonia { get; set; } = string.Empty;

        public string Localidad { get; set; } = string.Empty;

        public string Referencia { get; set; } = string.Empty;

        public string Municipio { get; set; } = string.Empty;

        public string Estado { get; set; } = string.Empty;

        public string Pais { get; set; } = string.Empty;

        public string CodigoPostal { get; set; } = string.Empty;
    }
}
