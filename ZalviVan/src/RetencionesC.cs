using System.Collections.Generic;

namespace ZalviVan
{
    public class RetencionesC
    {
        /// <summary>
        /// RetencionC:Nodo requerido para capturar los impuestos retenidos aplicables en el presente
        /// comprobante.
        /// </summary>
        public List<RetencionC> Retencion { get; set; } = new List<RetencionC>();
    }
}
