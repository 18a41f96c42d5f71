/*
 * Builds a sales-by-client list on top of RepListaSimple. Agrupar collapses the raw rows into one
 * line per client id, summing cost, sale and profit. Totales sums the same raw rows for the line
 * under the list. The header shows the period text produced by RepVentasProvArts.Periodo.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales by client, TOTALES (frmSetRepVentaCte): the lines of claseCortesX.LeerRepCteArticulos
    /// summed per client, with cost, sale and profit, and the totals under the list.
    /// </summary>
    public class RepVentasCteTotales : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_cliente", "CLIENTE", 9.0D),
            new Columna("rep_costo", "COSTO", 3.5D, Importe, true),
            new Columna("rep_venta", "VENTA", 3.5D, Importe, true),
            new Columna("rep_utilidad", "UTILIDAD", 3.5D, Importe, true),
        };

        /// <summary>
        /// Both Agrupar and Totales receive the raw table, not the grouped one. Since they add the
        /// same two columns, the totals line always matches the sum of the listed lines.
        /// </summary>
        public RepVentasCteTotales(DataTable DtReporteVenta, string MesDiaRango, int Anio, string MesNombre, DateTime FechaInicio, DateTime FechaFin)
            : base("VENTAS POR CLIENTE", new[] { "PERIODO", RepVentasProvArts.Periodo(MesDiaRango, Anio, MesNombre, FechaInicio, FechaFin) },
                  Columnas, Agrupar(DtReporteVenta), Totales(DtReporteVenta))
        {
        }

        /// <summary>
        /// Groups on cor_idcliente through a dictionary of output rows. The first row seen for an
        /// id supplies the printed name from cor_nombrecliente. Two ids that share a name therefore
        /// print as two separate lines.
        /// </summary>
        private static DataTable Agrupar(DataTable dt)
        {
            DataTable agrupado = new DataTable();
            agrupado.Columns.Add("rep_cliente", typeof(string));
            agrupado.Columns.Add("rep_costo", typeof(decimal));
            agrupado.Columns.Add("rep_venta", typeof(decimal));
            agrupado.Columns.Add("rep_utilidad", typeof(decimal));
            Dictionary<string, DataRow> clientes = new Dictionary<string, DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                string clave = dr["cor_idcliente"].ToString();
                DataRow renglon;
                if (!clientes.TryGetValue(clave, out renglon))
                {
                    renglon = agrupado.Rows.Add(dr["cor_nombrecliente"].ToString(), 0m, 0m, 0m);
                    clientes[clave] = renglon;
                }
                decimal costo = Decimal(dr, "cor_costom1");
                decimal venta = Decimal(dr, "cor_importem1");
                renglon["rep_costo"] = (decimal)renglon["rep_costo"] + costo;
                renglon["rep_venta"] = (decimal)renglon["rep_venta"] + venta;
                // Profit accumulates venta minus costo row by row. Example: rows with cost 60 and
                // sale 100, then cost 20 and sale 30, give 80, 130 and a profit of 50.
                renglon["rep_utilidad"] = (decimal)renglon["rep_utilidad"] + venta - costo;
            }
            return agrupado;
        }

        /// <summary>
        /// Returns a single text line with N2 figures; profit is total sale minus total cost.
        /// </summary>
        internal static string Totales(DataTable dt)
        {
            decimal costo = 0;
            decimal venta = 0;
            foreach (DataRow dr in dt.Rows)
            {
                costo += Decimal(dr, "cor_costom1");
                venta += Decimal(dr, "cor_importem1");
            }
            return "COSTO: " + costo.ToString("N2") + "   VENTA: " + venta.ToString("N2") + "   UTILIDAD: " + (venta - costo).ToString("N2");
        }
    }
}
