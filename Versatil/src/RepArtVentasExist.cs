/*
 * Lists units sold and stock for each article through RepListaSimple, with a PERIODO heading whose
 * text depends on whether the caller chose a month, a day or a range.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Units sold in the period and stock of each article (frmSetReporteArticulos, VENTAS Y
    /// EXISTENCIAS): the rows of claseArticulosa.LeerArticulosFiltradosInventarioReporte with the
    /// period.
    /// </summary>
    public class RepArtVentasExist : RepListaSimple
    {
        /// <summary>
        /// cor_cantidadunidades holds the quantity sold and shares the Cantidad format with the
        /// stock column.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.6D),
            new Columna("art_nombre", "ARTICULO", 7.4D),
            new Columna("um_impresion", "UM", 1.4D),
            new Columna("cor_cantidadunidades", "VENDIDO", 2.8D, Cantidad, true),
            new Columna("exi_existencia", "EXISTENCIA", 2.8D, Cantidad, true),
        };

        /// <summary>
        /// All six period arguments are always passed, although Periodo reads only the ones for the
        /// chosen mode.
        /// </summary>
        public RepArtVentasExist(DataTable DtReporte, string Sucursal, string Almacen, string Clasificaciones, string MesDiaRango, int Anio, string MesNombre, DateTime FechaDia, DateTime FechaInicio, DateTime FechaFin)
            : base("VENTAS Y EXISTENCIAS",
                  new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen, "CLASIFICACION", Clasificaciones, "PERIODO", Periodo(MesDiaRango, Anio, MesNombre, FechaDia, FechaInicio, FechaFin) },
                  Columnas, DtReporte, null)
        {
        }

        /// <summary>
        /// It is static because it runs inside the base constructor call, where no instance member
        /// can be used yet.
        /// </summary>
        private static string Periodo(string MesDiaRango, int Anio, string MesNombre, DateTime FechaDia, DateTime FechaInicio, DateTime FechaFin)
        {
            // The match is exact and case-sensitive: any other value, null included, falls to the
            // range text, in dd/MM/yyyy form.
            switch (MesDiaRango)
            {
                case "mes":
                    return MesNombre + " " + Anio.ToString();
                case "dia":
                    return FechaDia.ToString("dd/MM/yyyy");
                default:
                    return FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy");
            }
        }
    }
}
