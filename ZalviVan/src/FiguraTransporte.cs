/*
 * Wraps a TiposFigura list that is created empty with each new instance.
 */
#nullable disable
using System.Collections.Generic;
using ZalviVan;

namespace ZalviVan
{
    public class FiguraTransporte
    {
        public List<TiposFigura> TiposFigura { get; set; } = new List<TiposFigura>();
    }
}
