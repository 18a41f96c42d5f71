/*
 * Holds a payment complement as plain properties. Pagos owns the totals and a list of Pago
 * entries, and each Pago owns its related documents and its optional taxes.
 */
using System;
using System.Collections.Generic;

namespace ZalviVan
{
    /// <summary>
    /// Payment complement (pago20:Pagos) of a payment receipt (TipoDeComprobante "P").
    /// </summary>
    public class Pagos
    {
        public string Version { get; set; } = string.Empty;

        /// <summary>
        /// Created with Pagos and never recalculated here, so the caller fills the totals from the
        /// payments.
        /// </summary>
        public PTotales Totales { get; set; } = new PTotales();

        public List<Pago> Pago { get; set; } = new List<Pago>();
    }

    public class Pago
    {
        /// <summary>
        /// Holds DateTime.MinValue when never set.
        /// </summary>
        public DateTime FechaPago { get; set; }

        public string FormaDePagoP { get; set; } = string.Empty;

        public string MonedaP { get; set; } = string.Empty;

        public decimal TipoCambioP { get; set; }

        /// <summary>
        /// Stored as given and not summed from DoctoRelacionado.
        /// </summary>
        public decimal Monto { get; set; }

        public string NumOperacion { get; set; } = string.Empty;

        public string RfcEmisorCtaOrd { get; set; } = string.Empty;

        public string NomBancoOrdExt { get; set; } = string.Empty;

        public string CtaOrdenante { get; set; } = string.Empty;

        public string RfcEmisorCtaBen { get; set; } = string.Empty;

        public string CtaBeneficiario { get; set; } = string.Empty;

        public string TipoCadPago { get; set; } = string.Empty;

        public string CertPago { get; set; } = string.Empty;

        public string CadPago { get; set; } = string.Empty;

        public string SelloPago { get; set; } = string.Empty;

        public List<PDoctoRelacionado> DoctoRelacionado { get; set; } = new List<PDoctoRelacionado>();

        /// <summary>
        /// Unlike DoctoRelacionado, it starts null, so readers must check it before use.
        /// </summary>
        public ImpuestosP Impuestos { get; set; }
    }
}
