/*
 * Remolques holds a list of Remolque entries, each a SubTipoRem and Placa string pair; the list
 * starts empty and both strings start null.
 */
#nullable disable
using System.Collections.Generic;

namespace ZalviVan
{
    public class Remolques
    {
        public List<Remolque> Remolque { get; set; } = new List<Remolque>();
    }

    // Item of class: Remolques
    public class Remolque
    {
        public string SubTipoRem { get; set; }
        public string Placa { get; set; }
    }
}
