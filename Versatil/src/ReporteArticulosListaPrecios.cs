/*
 * Builds the price list by passing a fixed column set, a branch and classification header and no
 * summary text to RepListaSimple, which renders the rows of the given table.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Price list ("LISTA PRECIOS"): code, name, unit and price of the articles
    /// claseArticulosaLocal.LeerArticulosFiltradosListaPrecios returns.
    /// </summary>
    public class ReporteArticulosListaPrecios : RepListaSimple
    {
        /// <summary>
        /// Shared by every instance; PRECIO is the only column given the Importe format.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 3.0D),
            new Columna("art_codigoalterno", "CODIGO ALTERNO", 3.0D),
            new Columna("art_nombre", "ARTICULO", 8.0D),
            new Columna("um_impresion", "UM", 1.6D),
            new Columna("spre_precio", "PRECIO", 3.0D, Importe, true),
        };

        public ReporteArticulosListaPrecios(DataTable ev, string Sucursal, string Clasificaciones)
            : base("LISTA DE PRECIOS", new[] { "SUCURSAL", Sucursal, "CLASIFICACION", Clasificaciones }, Columnas, ev, null)
        {
        }
    }
}
