/*
 * Produces the costed stock report on the shared RepListaSimple layout. A copy of the incoming
 * table gains the cost and price total per row, and the footer shows the totals that the caller
 * passes in rather than sums computed here.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Stock valued at cost and at price (frmSetReporteArticulos, INVENTARIO COSTEADO): each
    /// article's stock by its unit cost and by its price, and the totals the filter summed.
    /// </summary>
    public class ReporteArticulosInventarioCosteado : RepListaSimple
    {
        /// <summary>
        /// The widths add up to 19.7 cm. The two rep_ columns exist only after Costear adds them.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.4D),
            new Columna("art_nombre", "ARTICULO", 5.6D),
            new Columna("exi_existencia", "EXISTENCIA", 2.3D, Cantidad, true),
            new Columna("spre_costounidad", "COSTO", 2.2D, Importe, true),
            new Columna("rep_costototal", "COSTO TOTAL", 2.5D, Importe, true),
            new Columna("spre_precio", "PRECIO", 2.2D, Importe, true),
            new Columna("rep_preciototal", "PRECIO TOTAL", 2.5D, Importe, true),
        };

        /// <summary>
        /// "N2" follows the current culture, so 1234.5 prints as "1,234.50" under en-US.
        /// </summary>
        public ReporteArticulosInventarioCosteado(DataTable DtReporte, decimal TotalCosto, decimal TotalPrecio)
            : base("INVENTARIO COSTEADO", null, Columnas, Costear(DtReporte),
                  "TOTAL COSTO: " + TotalCosto.ToString("N2") + "   TOTAL PRECIO: " + TotalPrecio.ToString("N2"))
        {
        }

        private static DataTable Costear(DataTable dt)
        {
            // Working on a copy leaves the caller's table unchanged. If the source already held a
            // rep_ column, Add would throw DuplicateNameException.
            DataTable costeado = dt.Copy();
            costeado.Columns.Add("rep_costototal", typeof(decimal));
            costeado.Columns.Add("rep_preciototal", typeof(decimal));
            foreach (DataRow dr in costeado.Rows)
            {
                decimal existencia = Decimal(dr, "exi_existencia");
                // An existence of 3 at a cost of 12.50 gives 37.50.
                dr["rep_costototal"] = existencia * Decimal(dr, "spre_costounidad");
                dr["rep_preciototal"] = existencia * Decimal(dr, "spre_precio");
            }
            return costeado;
        }
    }
}
