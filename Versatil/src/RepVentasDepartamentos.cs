/*
 * Lists sales and profit per family and department through RepListaSimple. The rows are shown as
 * they arrive, with no regrouping. The header and the totals line come from RepVentas.Encabezados
 * and RepVentas.Totales.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales and profit per second classification (LeerRepVentasPorCla2Table: rep_cla1, rep_cla2
    /// and the totals columns).
    /// </summary>
    public class RepVentasDepartamentos : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_cla1", "FAMILIA", 3.5D),
            new Columna("rep_cla2", "DEPARTAMENTO", 4.0D),
            new Columna("rep_umt", "UNIDADES", 2.2D, Cantidad, true),
            new Columna("rep_ventat", "VENTA", 2.5D, Importe, true),
            new Columna("rep_costot", "COSTO", 2.5D, Importe, true),
            new Columna("rep_utilidadt", "UTILIDAD", 2.5D, Importe, true),
            new Columna("rep_margent", "MARGEN %", 2.2D, Importe, true),
        };

        /// <summary>
        /// The same DtReporte feeds both the list and the totals line.
        /// </summary>
        public RepVentasDepartamentos(string Sucursal, DataTable DtReporte, DateTime FechaInicio, DateTime FechaFin)
            : base("UTILIDAD POR DEPARTAMENTO", RepVentas.Encabezados(Sucursal, FechaInicio, FechaFin), Columnas, DtReporte, RepVentas.Totales(DtReporte))
        {
        }
    }
}
