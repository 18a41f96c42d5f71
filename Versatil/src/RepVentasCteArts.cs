using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales by client, LISTA ARTICULOS (frmSetRepVentaCte): the articles each client bought in
    /// the period in the chosen branches (claseCortesX.LeerRepCteArticulos), with units, cost,
    /// sale and profit, and the totals under the list.
    /// </summary>
    public class RepVentasCteArts : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("cor_nombrecliente", "CLIENTE", 5.0D),
            new Columna("cor_nombrearticulo", "ARTICULO", 5.5D),
            new Columna("cor_umimpresion", "UM", 1.4D),
            new Columna("cor_cantidadunidades", "UNIDADES", 2.2D, Cantidad, true),
            new Columna("cor_costom1", "COSTO", 2.3D, Importe, true),
            new Columna("cor_importem1", "VENTA", 2.3D, Importe, true),
            new Columna("rep_utilidad", "UTILIDAD", 2.3D, Importe, true),
        };

        public RepVentasCteArts(DataTable DtReporteVenta, string MesDiaRango, int Anio, string MesNombre, DateTime FechaInicio, DateTime FechaFin)
            : base("VENTAS POR CLIENTE", new[] { "PERIODO", RepVentasProvArts.Periodo(MesDiaRango, Anio, MesNombre, FechaInicio, FechaFin) },
                  Columnas, Utilidad(DtReporteVenta), RepVentasCteTotales.Totales(DtReporteVenta))
        {
        }

        private static DataTable Utilidad(DataTable dt)
        {
            DataTable renglones = dt.Copy();
            renglones.Columns.Add("rep_utilidad", typeof(decimal));
            foreach (DataRow dr in renglones.Rows)
            {
                dr["rep_utilidad"] = Decimal(dr, "cor_importem1") - Decimal(dr, "cor_costom1");
            }
            return renglones;
        }
    }
}
