/*
 * Groups two decimal totals with lists of Retencion and Traslado items, and both lists start
 * empty.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class Impuestos
    {
        /// <summary>
        /// Both totals start at -1, not at the decimal default of 0, so a fresh instance reports -1
        /// until a value is assigned.
        /// </summary>
        public decimal TotalImpuestosRetenidos { get; set; } = -1;

        public decimal TotalImpuestosTrasladados { get; set; } = -1;

        public List<Retencion> Retenciones { get; set; } = new List<Retencion>();

        // Items of class: Impuestos
        public List<Traslado> Traslados { get; set; } = new List<Traslado>();
    }
}
