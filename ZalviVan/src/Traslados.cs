/*
 * Declares two list wrappers, Traslados over Traslado items and TrasladosC over TrasladoC items,
 * both starting empty.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class Traslados
    {
        public List<Traslado> Traslado { get; set; } = new List<Traslado>();
    }

    public class TrasladosC
    {
        public List<TrasladoC> Traslado { get; set; } = new List<TrasladoC>();
    }
}
