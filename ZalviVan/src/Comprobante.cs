/*
 * Holds a CFDI voucher as plain properties, with the parties, the concepts, the taxes and the
 * complement hanging off it. Emisor, Receptor and Conceptos are created with the voucher.
 * InformacionGlobal, CfdiRelacionados, Impuestos and Complemento start null.
 */
using System;

namespace ZalviVan
{
    public class Comprobante
    {
        public string Version { get; set; } = string.Empty;

        public string Serie { get; set; } = string.Empty;

        public string Folio { get; set; } = string.Empty;

        /// <summary>
        /// Holds DateTime.MinValue when never set.
        /// </summary>
        public DateTime Fecha { get; set; }

        public string FormaPago { get; set; } = string.Empty;

        public string CondicionesDePago { get; set; } = string.Empty;

        /// <summary>
        /// SubTotal, Descuento and Total are stored as given. Nothing here computes Total from
        /// SubTotal minus Descuento, so the caller keeps them consistent.
        /// </summary>
        public decimal SubTotal { get; set; }

        public decimal Descuento { get; set; }

        public string Moneda { get; set; } = string.Empty;

        public decimal TipoCambio { get; set; }

        public decimal Total { get; set; }

        public string TipoDeComprobante { get; set; } = string.Empty;

        public string Exportacion { get; set; } = string.Empty;

        public string MetodoPago { get; set; } = string.Empty;

        public string LugarExpedicion { get; set; } = string.Empty;

        public string Confirmacion { get; set; } = string.Empty;

        /// <summary>
        /// Only global invoices carry it; it stays null otherwise.
        /// </summary>
        public InformacionGlobal InformacionGlobal { get; set; }

        /// <summary>
        /// Null when the voucher relates to no other CFDI.
        /// </summary>
        public CfdiRelacionados CfdiRelacionados { get; set; }

        public Emisor Emisor { get; set; } = new Emisor();

        public Receptor Receptor { get; set; } = new Receptor();

        public Conceptos Conceptos { get; set; } = new Conceptos();

        /// <summary>
        /// Has no initializer, unlike Conceptos, so it is null until the caller assigns taxes.
        /// </summary>
        public Impuestos Impuestos { get; set; }

        /// <summary>
        /// Null when the voucher carries no complement.
        /// </summary>
        public Complemento Complemento { get; set; }
    }
}
