/*
 * Builds the stock list by passing RepListaSimple a title, label-value header pairs for branch,
 * warehouse and classification, one of two column sets, the rows and a closing total line.
 * InventarioBinario picks the column set, and the caller supplies the total already summed.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Article stock (frmSetReporteArticulos, EXISTENCIAS): code, name, brand and stock, with the
    /// stock in the second unit when the branch keeps binary inventory, and the total stock under
    /// the list.
    /// </summary>
    public class ReporteArticulosListaExistencias : RepListaSimple
    {
        /// <summary>
        /// Single-unit layout, with widths adding up to 17.4.
        /// </summary>
        internal static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.6D),
            new Columna("art_nombre", "ARTICULO", 7.6D),
            new Columna("mar_nombre", "MARCA", 3.0D),
            new Columna("um_impresion", "UM", 1.4D),
            new Columna("exi_existencia", "EXISTENCIA", 2.8D, Cantidad, true),
        };

        /// <summary>
        /// The binary-inventory layout adds the second unit and its stock and narrows ARTICULO,
        /// MARCA and EXISTENCIA, for 19.0 in all.
        /// </summary>
        internal static readonly Columna[] ColumnasBinario =
        {
            new Columna("art_codigo", "CODIGO", 2.6D),
            new Columna("art_nombre", "ARTICULO", 6.0D),
            new Columna("mar_nombre", "MARCA", 2.4D),
            new Columna("um_impresion", "UM", 1.4D),
            new Columna("exi_existencia", "EXISTENCIA", 2.6D, Cantidad, true),
            new Columna("um_impresion2", "UM 2", 1.4D),
            new Columna("exi_existencia2", "EXISTENCIA 2", 2.6D, Cantidad, true),
        };

        /// <summary>
        /// N3 gives the total three decimals. For example, 1234.5 prints as "EXISTENCIA TOTAL:
        /// 1,234.500" in a culture that groups with commas.
        /// </summary>
        public ReporteArticulosListaExistencias(DataTable DtReporte, string Sucursal, string Almacen, string Clasificaciones, bool InventarioBinario, decimal TotalExistencias)
            : base("EXISTENCIAS", new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen, "CLASIFICACION", Clasificaciones },
                  InventarioBinario ? ColumnasBinario : Columnas, DtReporte, "EXISTENCIA TOTAL: " + TotalExistencias.ToString("N3"))
        {
        }
    }
}
