#nullable disable
using System.Collections.Generic;

namespace ZalviVan
{
    public class TiposFigura
    {
        public string TipoFigura { get; set; } = string.Empty;

        public string RFCFigura { get; set; } = string.Empty;

        public string NumLicencia { get; set; } = string.Empty;

        public string NombreFigura { get; set; } = string.Empty;

        public string NumRegIdTribFigura { get; set; } = string.Empty;

        public string ResidenciaFiscalFigura { get; set; } = string.Empty;

        public Domicilio Domicilio { get; set; }

        /// <summary>
        /// Starts as an empty list, so a figure with no transport parts enumerates safely.
        /// </summary>
        public List<PartesTransporte> PartesTransporte { get; set; } = new List<PartesTransporte>();
    }
}
