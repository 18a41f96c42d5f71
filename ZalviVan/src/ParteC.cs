/*
 * Holds string and decimal fields for one ParteC, plus a list of InformacionAduaneraC entries that
 * starts empty.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class ParteC
    {
        public string ClaveProdServ { get; set; } = string.Empty;

        public string NoIdentificacion { get; set; } = string.Empty;

        public string Unidad { get; set; } = string.Empty;

        public decimal Cantidad { get; set; }

        public string Descripcion { get; set; } = string.Empty;

        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// Importe is set on its own; the class does not derive it from Cantidad times
        /// ValorUnitario.
        /// </summary>
        public decimal Importe { get; set; }

        public List<InformacionAduaneraC> InformacionAduanera { get; set; } = new List<InformacionAduaneraC>();
    }
}
