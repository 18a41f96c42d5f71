/*
 * Prints the issued invoices table through RepListaSimple with branch, terminal, period and
 * currency in the header and no summary text.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Invoices issued (frmSetReporteCfdiFacturas, document FACTURAS): the table the filter built,
    /// one line per invoice plus its branch title and sum lines, already formatted as text.
    /// </summary>
    public class ReporteCfdisFacturasEmitidas : RepListaSimple
    {
        /// <summary>
        /// Amount columns pass a null format because their cells already hold text; they still
        /// carry the true flag like the Importe columns of the other reports.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("cfd_serie", "SERIE", 1.2D),
            new Columna("cfd_folio", "FOLIO", 1.6D),
            new Columna("cfd_fecha", "FECHA", 2.4D),
            new Columna("cfd_razonsocialcliente", "CLIENTE", 5.0D),
            new Columna("cfd_subtotal", "SUBTOTAL", 2.1D, null, true),
            new Columna("cfd_descuento", "DESCUENTO", 1.9D, null, true),
            new Columna("cfd_totaliva8", "IVA 8", 1.7D, null, true),
            new Columna("cfd_totaliva16", "IVA 16", 1.9D, null, true),
            new Columna("cfd_totalieps", "IEPS", 1.7D, null, true),
            new Columna("cfd_total", "TOTAL", 2.2D, null, true),
            new Columna("cfd_saldo", "SALDO", 2.0D, null, true),
            new Columna("cfd_fechacancel", "CANCELADA", 2.1D),
        };

        /// <summary>
        /// Header pairs alternate label and value; the period joins both dates from
        /// ToShortDateString with " AL ", and here the dates only label the header and do not
        /// filter the table.
        /// </summary>
        public ReporteCfdisFacturasEmitidas(DataTable DtCFDIS, DateTime FechaInicio, DateTime FechaFin, string Moneda, string Sucursal, string Terminal)
            : base("FACTURAS EMITIDAS",
                  new[] { "SUCURSAL", Sucursal, "TERMINAL", Terminal, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString(), "MONEDA", Moneda },
                  Columnas, DtCFDIS, null)
        {
        }
    }
}
