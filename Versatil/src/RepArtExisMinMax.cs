/*
 * Lists stock with its minimum and maximum through RepListaSimple, and adds a closing text built
 * from the total stock the caller has already computed.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Article stock against its minimum and maximum (frmSetReporteArticulos, EXISTENCIAS
    /// MINIMO/MAXIMO): the rows of claseArticulosa.LeerArticulosFiltradosInventarioMinMaxReporte.
    /// </summary>
    public class RepArtExisMinMax : RepListaSimple
    {
        /// <summary>
        /// exi_minimo, exi_maximo and exi_existencia must exist in DtReporte; the three quantities
        /// share the Cantidad format.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.6D),
            new Columna("art_nombre", "ARTICULO", 6.9D),
            new Columna("um_impresion", "UM", 1.4D),
            new Columna("exi_minimo", "MINIMO", 2.5D, Cantidad, true),
            new Columna("exi_maximo", "MAXIMO", 2.5D, Cantidad, true),
            new Columna("exi_existencia", "EXISTENCIA", 2.6D, Cantidad, true),
        };

        /// <summary>
        /// N3 gives group separators and three decimals in the current culture, so 1234.5 becomes
        /// EXISTENCIA TOTAL: 1,234.500 where the comma groups thousands.
        /// </summary>
        public RepArtExisMinMax(DataTable DtReporte, string Sucursal, string Almacen, string Clasificaciones, bool InventarioBinario, decimal TotalExistencias)
            : base("EXISTENCIAS MINIMO / MAXIMO", new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen, "CLASIFICACION", Clasificaciones },
                  Columnas, DtReporte, "EXISTENCIA TOTAL: " + TotalExistencias.ToString("N3"))
        {
        }
    }
}
