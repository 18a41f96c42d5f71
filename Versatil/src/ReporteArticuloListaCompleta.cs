using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Full article list with cost, price and stock ("LISTA COMPLETA"): the rows of
    /// claseArticulosa.LeerArticulosFiltradosInventarioReporte for the branch and warehouse.
    /// </summary>
    public class ReporteArticuloListaCompleta : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.4D),
            new Columna("art_codigoalterno", "CODIGO ALTERNO", 2.4D),
            new Columna("art_nombre", "ARTICULO", 5.7D),
            new Columna("um_impresion", "UM", 1.3D),
            new Columna("spre_costounidad", "COSTO", 2.4D, Importe, true),
            new Columna("spre_precio", "PRECIO", 2.4D, Importe, true),
            new Columna("exi_existencia", "EXISTENCIA", 2.6D, Cantidad, true),
        };

        public ReporteArticuloListaCompleta(DataTable dr, string Sucursal, string Almacen)
            : base("LISTA COMPLETA DE ARTICULOS", new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen }, Columnas, dr, null)
        {
        }
    }
}
