/*
 * Picks one of two fixed column sets from InventarioBinario and hands it to RepListaSimple,
 * together with the title and the branch and store headings.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Article stock by department (frmSetReporteArticulos, EXISTENCIAS separated by the second
    /// classification): the rows come ordered by family and department, which head each line.
    /// </summary>
    public class RepArtExisXcla2 : RepListaSimple
    {
        /// <summary>
        /// Single-unit layout: five fields whose widths add up to 16.6.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("cla2_nombre", "DEPARTAMENTO", 3.6D),
            new Columna("art_codigo", "CODIGO", 2.4D),
            new Columna("art_nombre", "ARTICULO", 6.6D),
            new Columna("um_impresion", "UM", 1.4D),
            new Columna("exi_existencia", "EXISTENCIA", 2.6D, Cantidad, true),
        };

        /// <summary>
        /// The two-unit layout adds um_impresion2 and exi_existencia2 and narrows the department,
        /// name and unit columns to make room, reaching 18.2 in all. DtReporte must carry both
        /// extra fields whenever this set is chosen.
        /// </summary>
        private static readonly Columna[] ColumnasBinario =
        {
            new Columna("cla2_nombre", "DEPARTAMENTO", 3.4D),
            new Columna("art_codigo", "CODIGO", 2.4D),
            new Columna("art_nombre", "ARTICULO", 5.0D),
            new Columna("um_impresion", "UM", 1.3D),
            new Columna("exi_existencia", "EXISTENCIA", 2.4D, Cantidad, true),
            new Columna("um_impresion2", "UM 2", 1.3D),
            new Columna("exi_existencia2", "EXISTENCIA 2", 2.4D, Cantidad, true),
        };

        /// <summary>
        /// The layout is chosen once, in the base call, so every row of one report uses the same
        /// columns.
        /// </summary>
        public RepArtExisXcla2(DataTable DtReporte, string Sucursal, string Almacen, bool InventarioBinario)
            : base("EXISTENCIAS POR DEPARTAMENTO", new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen },
                  InventarioBinario ? ColumnasBinario : Columnas, DtReporte, null)
        {
        }
    }
}
