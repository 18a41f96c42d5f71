/*
 * Collects decimal totals as plain settable properties that are all 0 on construction; nothing in
 * the class sums or checks them.
 */
#nullable disable

namespace ZalviVan
{
    public class PTotales
    {
        public PTotales()
        {
        }

        public decimal TotalRetencionesIVA { get; set; }

        public decimal TotalRetencionesISR { get; set; }

        public decimal TotalRetencionesIEPS { get; set; }

        /// <summary>
        /// Base and Impuesto properties come in pairs for IVA16, IVA8 and IVA0, while the exento
        /// group has only a base property.
        /// </summary>
        public decimal TotalTrasladosBaseIVA16 { get; set; }

        public decimal TotalTrasladosImpuestoIVA16 { get; set; }

        public decimal TotalTrasladosBaseIVA8 { get; set; }

        public decimal TotalTrasladosImpuestoIVA8 { get; set; }

        public decimal TotalTrasladosBaseIVA0 { get; set; }

        public decimal TotalTrasladosImpuestoIVA0 { get; set; }

        public decimal TotalTrasladosBaseIVAExento { get; set; }

        public decimal MontoTotalPagos { get; set; }
    }
}
