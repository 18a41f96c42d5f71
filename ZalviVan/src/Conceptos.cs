/*
 * Wraps a list of Concepto items that starts empty, never null, on each new instance.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class Conceptos
    {
        public List<Concepto> Concepto { get; set; } = new List<Concepto>();
    }
}
