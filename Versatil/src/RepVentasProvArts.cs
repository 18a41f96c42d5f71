/*
 * Builds a sales list by branch and article on top of RepListaSimple. The public constructor
 * groups the raw cut lines with Agrupar and formats the period with Periodo. It then passes the
 * grouped table to the private constructor, and Totales computes the totals line from that grouped
 * table. Periodo is also reused by RepVentasCteTotales.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the suppliers' articles (frmSetRepVentaProv): the cut lines of the period
    /// (claseCortesX.LeerRepProvArticulos) summed per branch and article, with units, cost (units
    /// by unit cost), sale and profit, and the totals under the list.
    /// </summary>
    public class RepVentasProvArts : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_sucursal", "SUCURSAL", 3.0D),
            new Columna("rep_articulo", "ARTICULO", 6.0D),
            new Columna("rep_um", "UM", 1.4D),
            new Columna("rep_unidades", "UNIDADES", 2.2D, Cantidad, true),
            new Columna("rep_costo", "COSTO", 2.3D, Importe, true),
            new Columna("rep_venta", "VENTA", 2.3D, Importe, true),
            new Columna("rep_utilidad", "UTILIDAD", 2.3D, Importe, true),
        };

        /// <summary>
        /// Chaining to the private constructor lets Agrupar run only once. Its result then feeds
        /// both the list and Totales.
        /// </summary>
        public RepVentasProvArts(DataTable DtReporteVenta, string MesDiaRango, int Anio, string MesNombre, DateTime FechaInicio, DateTime FechaFin)
            : this(Agrupar(DtReporteVenta), Periodo(MesDiaRango, Anio, MesNombre, FechaInicio, FechaFin))
        {
        }

        private RepVentasProvArts(DataTable agrupado, string periodo)
            : base("VENTAS POR PROVEEDOR", new[] { "PERIODO", periodo }, Columnas, agrupado, Totales(agrupado))
        {
        }

        /// <summary>
        /// The period as the filter screen chose it: a month of a year, a day or a range.
        /// </summary>
        internal static string Periodo(string MesDiaRango, int Anio, string MesNombre, DateTime FechaInicio, DateTime FechaFin)
        {
            // "mes" gives the month name, a space and the year, and "dia" gives only FechaInicio.
            // Any other value, including null, prints the range start "AL" end. The comparison is
            // case-sensitive.
            switch (MesDiaRango)
            {
                case "mes":
                    return MesNombre + " " + Anio.ToString();
                case "dia":
                    return FechaInicio.ToString("dd/MM/yyyy");
                default:
                    return FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy");
            }
        }

        private static DataTable Agrupar(DataTable dt)
        {
            DataTable agrupado = new DataTable();
            agrupado.Columns.Add("rep_sucursal", typeof(string));
            agrupado.Columns.Add("rep_articulo", typeof(string));
            agrupado.Columns.Add("rep_um", typeof(string));
            agrupado.Columns.Add("rep_unidades", typeof(decimal));
            agrupado.Columns.Add("rep_costo", typeof(decimal));
            agrupado.Columns.Add("rep_venta", typeof(decimal));
            agrupado.Columns.Add("rep_utilidad", typeof(decimal));
            Dictionary<string, DataRow> renglones = new Dictionary<string, DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                // The key joins the branch id and the article id with "|". The same article sold
                // in two branches therefore gives two lines.
                string clave = dr["cor_idsucursal"].ToString() + "|" + dr["cor_idarticulo"].ToString();
                DataRow renglon;
                if (!renglones.TryGetValue(clave, out renglon))
                {
                    // Branch name, article name and unit are taken from the first row of each key.
                    // Later rows only add to the four amounts.
                    renglon = agrupado.Rows.Add(dr["suc_nombreinterno"].ToString(), dr["cor_nombrearticulo"].ToString(), dr["cor_umimpresion"].ToString(), 0m, 0m, 0m, 0m);
                    renglones[clave] = renglon;
                }
                decimal unidades = Decimal(dr, "cor_cantidadunidades");
                // Cost is units times unit cost, rounded to 2 decimals per row before it is
                // summed. Example: 3 × 10.335 = 31.005 rounds to 31.00, because decimal Math.Round
                // sends ties to the even digit.
                decimal costo = Math.Round(unidades * Decimal(dr, "cor_costom1"), 2);
                decimal venta = Decimal(dr, "cor_importem1");
                renglon["rep_unidades"] = (decimal)renglon["rep_unidades"] + unidades;
                renglon["rep_costo"] = (decimal)renglon["rep_costo"] + costo;
                renglon["rep_venta"] = (decimal)renglon["rep_venta"] + venta;
                renglon["rep_utilidad"] = (decimal)renglon["rep_utilidad"] + venta - costo;
            }
            return agrupado;
        }

        /// <summary>
        /// Reads the rep_ columns of the grouped table, so the totals equal the rounded per-row
        /// costs added up. The casts rely on the decimal columns that Agrupar creates.
        /// </summary>
        private static string Totales(DataTable dt)
        {
            decimal costo = 0;
            decimal venta = 0;
            foreach (DataRow dr in dt.Rows)
            {
                costo += (decimal)dr["rep_costo"];
                venta += (decimal)dr["rep_venta"];
            }
            return "COSTO: " + costo.ToString("N2") + "   VENTA: " + venta.ToString("N2") + "   UTILIDAD: " + (venta - costo).ToString("N2");
        }
    }
}
