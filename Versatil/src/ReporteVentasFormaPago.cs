using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales by payment form (frmRepVentasFormaPago): each payment of the form in the period with
    /// its client, or one line per client with the number of payments when Agrupado; the count and
    /// total under the list.
    /// </summary>
    public class ReporteVentasFormaPago : RepListaSimple
    {
        private static readonly Columna[] ColumnasPagos =
        {
            new Columna("ter_terminal", "TERMINAL", 2.2D),
            new Columna("corf_fecha", "FECHA", 3.2D, "{0:g}"),
            new Columna("tic_clientenumero", "NUMERO", 2.5D),
            new Columna("cli_nombre", "CLIENTE", 8.4D),
            new Columna("corf_cantidadm1", "IMPORTE", 3.2D, Importe, true),
        };

        private static readonly Columna[] ColumnasAgrupadas =
        {
            new Columna("tic_clientenumero", "NUMERO", 2.5D),
            new Columna("cli_nombre", "CLIENTE", 8.6D),
            new Columna("corf_conteo", "PAGOS", 2.0D, "{0:N0}", true),
            new Columna("corf_fecha", "ULTIMO", 3.2D, "{0:g}"),
            new Columna("corf_cantidadm1", "IMPORTE", 3.2D, Importe, true),
        };

        /// <summary>
        /// DtReporte: the rows of claseCortesX(Local).LeerFormaPagoXFP or, with Agrupado,
        /// LeerFormaPagoXFPGroupCteNumero. Totales is the count and sum line.
        /// </summary>
        public ReporteVentasFormaPago(DataTable DtReporte, string Sucursal, string Terminal, string FormaPago, string Fechas, string Totales, bool Agrupado)
            : base("VENTAS POR FORMA DE PAGO",
                  new[] { "SUCURSAL", Sucursal, "TERMINAL", Terminal, "FORMA DE PAGO", FormaPago, "PERIODO", Fechas },
                  Agrupado ? ColumnasAgrupadas : ColumnasPagos, DtReporte, Totales)
        {
        }
    }
}
