using System.Collections.Generic;

namespace ZalviVan
{
    /// <summary>
    /// Related CFDIs of a voucher. The XML writes one cfdi:CfdiRelacionados node per relation type
    /// found in the list, in the order the types first appear.
    /// </summary>
    public class CfdiRelacionados
    {
        public List<CfdiRelacionado> RelacionadoList { get; set; } = new List<CfdiRelacionado>();
    }
}
