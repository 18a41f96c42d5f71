/*
 * Holds TrasladoC and RetencionC lists that are each created empty, so callers can add items
 * without a null check.
 */
using System.Collections.Generic;
using ZalviVan;

namespace ZalviVan
{
    public class ImpuestosC
    {
        /// <summary>
        /// TrasladosC
        /// </summary>
        public List<TrasladoC> Traslados { get; set; } = new List<TrasladoC>();

        /// <summary>
        /// RetencionesC
        /// </summary>
        public List<RetencionC> Retenciones { get; set; } = new List<RetencionC>();
    }
}
