using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales and profit per article: the totals columns of the sales table of claseSpeculum
    /// (LeerRepVentasPorArtTable: rep_articulo, rep_umt, rep_ventat, rep_costot, rep_utilidadt,
    /// rep_margent), with the grand totals under the list.
    /// </summary>
    public class RepVentas : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_articulo", "ARTICULO", 6.5D),
            new Columna("rep_umt", "UNIDADES", 2.4D, Cantidad, true),
            new Columna("rep_ventat", "VENTA", 2.7D, Importe, true),
            new Columna("rep_costot", "COSTO", 2.7D, Importe, true),
            new Columna("rep_utilidadt", "UTILIDAD", 2.7D, Importe, true),
            new Columna("rep_margent", "MARGEN %", 2.5D, Importe, true),
        };

        public RepVentas(string Sucursal, DataTable DtReporte, DateTime FechaInicio, DateTime FechaFin)
            : base("UTILIDAD POR ARTICULO", Encabezados(Sucursal, FechaInicio, FechaFin), Columnas, DtReporte, Totales(DtReporte))
        {
        }

        /// <summary>
        /// The branch and period lines of the sales and profit reports.
        /// </summary>
        internal static string[] Encabezados(string Sucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            return new[] { "SUCURSAL", Sucursal, "PERIODO", FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy") };
        }

        /// <summary>
        /// Sale, cost and profit summed over the rows; the margin is the profit over the sale.
        /// </summary>
        internal static string Totales(DataTable dt)
        {
            decimal venta = 0;
            decimal costo = 0;
            decimal utilidad = 0;
            foreach (DataRow dr in dt.Rows)
            {
                venta += Decimal(dr, "rep_ventat");
                costo += Decimal(dr, "rep_costot");
                utilidad += Decimal(dr, "rep_utilidadt");
            }
            decimal margen = venta != 0 ? Math.Round(utilidad * 100 / venta, 2) : 0;
            return "VENTA: " + venta.ToString("N2") + "   COSTO: " + costo.ToString("N2") + "   UTILIDAD: " + utilidad.ToString("N2")
                + "   MARGEN: " + margen.ToString("N2") + " %";
        }
    }
}
