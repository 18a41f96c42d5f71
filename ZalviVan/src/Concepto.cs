/*
 * Holds one invoice line as plain properties, with its taxes and customs data starting as empty
 * objects.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class Concepto
    {
        public string ClaveProdServ { get; set; } = string.Empty;

        public string NoIdentificacion { get; set; } = string.Empty;

        public decimal Cantidad { get; set; }

        public string ClaveUnidad { get; set; } = string.Empty;

        public string Unidad { get; set; } = string.Empty;

        public string Descripcion { get; set; } = string.Empty;

        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// Stored, not computed: with Cantidad 2 and ValorUnitario 10.50, the caller must set
        /// Importe to 21.00 itself.
        /// </summary>
        public decimal Importe { get; set; }

        public decimal Descuento { get; set; }

        public string ObjetoImp { get; set; } = string.Empty;

        /// <summary>
        /// Starts empty, so a concept with no taxes enumerates its lists safely.
        /// </summary>
        public ImpuestosC Impuestos { get; set; } = new ImpuestosC();

        /// <summary>
        /// Starts empty, so a line with no customs data enumerates to nothing.
        /// </summary>
        public List<InformacionAduaneraC> InformacionAduanera { get; set; } = new List<InformacionAduaneraC>();
    }
}
