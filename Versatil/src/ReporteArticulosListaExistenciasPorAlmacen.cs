using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Stock by warehouse ("LISTA EXISTENCIAS POR ALMACEN"): the table frmExportar combined, one
    /// line per article whose stock text lists each warehouse and the total.
    /// </summary>
    public class ReporteArticulosListaExistenciasPorAlmacen : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.6D),
            new Columna("art_codigoalterno", "CODIGO ALTERNO", 2.6D),
            new Columna("art_nombre", "ARTICULO", 5.6D),
            new Columna("mar_nombre", "MARCA", 2.4D),
            new Columna("exi_existencia", "EXISTENCIA | ALMACEN", 6.3D),
        };

        public ReporteArticulosListaExistenciasPorAlmacen(DataTable dtCombinada, string Sucursal, string Clasificaciones, bool InventarioBinario)
            : base("EXISTENCIAS POR ALMACEN", new[] { "SUCURSAL", Sucursal, "CLASIFICACION", Clasificaciones }, Columnas, dtCombinada, null)
        {
        }
    }
}
