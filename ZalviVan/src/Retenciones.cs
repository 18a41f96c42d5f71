/*
 * Wraps a list of Retencion items, created empty so additions need no null check.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class Retenciones
    {
        public List<Retencion> Retencion { get; set; } = new List<Retencion>();
    }
}
