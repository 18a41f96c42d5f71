/*
 * Lists sales and profit per article, including unit and unit cost, through RepListaSimple, one
 * line per row given. The header and the totals line come from RepVentas.Encabezados and
 * RepVentas.Totales.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales and profit per article in detail (LeerRepVentasPorArtTable): unit of measure and unit
    /// cost besides the totals columns.
    /// </summary>
    public class RepVentasUtDetalle : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_articulo", "ARTICULO", 6.4D),
            new Columna("rep_artum", "UM", 1.5D),
            new Columna("rep_artcosto", "COSTO UNIT", 2.5D, Importe, true),
            new Columna("rep_umt", "UNIDADES", 2.4D, Cantidad, true),
            new Columna("rep_ventat", "VENTA", 2.8D, Importe, true),
            new Columna("rep_costot", "COSTO", 2.8D, Importe, true),
            new Columna("rep_utilidadt", "UTILIDAD", 2.8D, Importe, true),
            new Columna("rep_margent", "MARGEN %", 2.4D, Importe, true),
        };

        /// <summary>
        /// DtReporte is listed as-is and also totalled by RepVentas.Totales.
        /// </summary>
        public RepVentasUtDetalle(string Sucursal, DataTable DtReporte, DateTime FechaInicio, DateTime FechaFin)
            : base("UTILIDAD DETALLADA", RepVentas.Encabezados(Sucursal, FechaInicio, FechaFin), Columnas, DtReporte, RepVentas.Totales(DtReporte))
        {
        }
    }
}
