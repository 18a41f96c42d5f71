/*
 * Lists sales and profit per family through RepListaSimple, one line per row of the table given.
 * The header and the totals line are built by RepVentas.Encabezados and RepVentas.Totales.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales and profit per first classification (LeerRepVentasPorCla1Table: rep_cla1 and the
    /// totals columns).
    /// </summary>
    public class RepVentasFamilias : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_cla1", "FAMILIA", 6.5D),
            new Columna("rep_umt", "UNIDADES", 2.4D, Cantidad, true),
            new Columna("rep_ventat", "VENTA", 2.7D, Importe, true),
            new Columna("rep_costot", "COSTO", 2.7D, Importe, true),
            new Columna("rep_utilidadt", "UTILIDAD", 2.7D, Importe, true),
            new Columna("rep_margent", "MARGEN %", 2.5D, Importe, true),
        };

        /// <summary>
        /// The same DtReporte is both listed and totalled.
        /// </summary>
        public RepVentasFamilias(string Sucursal, DataTable DtReporte, DateTime FechaInicio, DateTime FechaFin)
            : base("UTILIDAD POR FAMILIA", RepVentas.Encabezados(Sucursal, FechaInicio, FechaFin), Columnas, DtReporte, RepVentas.Totales(DtReporte))
        {
        }
    }
}
