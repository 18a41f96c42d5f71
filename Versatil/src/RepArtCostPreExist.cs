/*
 * Describes the PRECIOS Y EXISTENCIAS list to RepListaSimple: it fixes six columns read from each
 * row of DtReporte and passes the title, the filter headings and those columns to the base, with
 * no closing text.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Articles with cost, price and stock (frmSetReporteArticulos, PRECIOS Y EXISTENCIAS): the
    /// rows of claseArticulosa.LeerArticulosFiltradosInventarioReporte.
    /// </summary>
    public class RepArtCostPreExist : RepListaSimple
    {
        /// <summary>
        /// Field names must match the columns of DtReporte; only the three numeric columns pass a
        /// format and true.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.6D),
            new Columna("art_nombre", "ARTICULO", 7.0D),
            new Columna("um_impresion", "UM", 1.4D),
            new Columna("spre_costounidad", "COSTO", 2.7D, Importe, true),
            new Columna("spre_precio", "PRECIO", 2.7D, Importe, true),
            new Columna("exi_existencia", "EXISTENCIA", 2.8D, Cantidad, true),
        };

        /// <summary>
        /// The heading array alternates label and value, so a new filter needs both entries.
        /// </summary>
        public RepArtCostPreExist(DataTable DtReporte, string Sucursal, string Almacen, string Clasificaciones)
            : base("PRECIOS Y EXISTENCIAS", new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen, "CLASIFICACION", Clasificaciones }, Columnas, DtReporte, null)
        {
        }
    }
}
