/*
 * Lists each article's last sale and last purchase by giving RepListaSimple a title, branch and
 * classification header pairs, four columns and the rows, with no total line.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Last sale and last purchase of each article (frmSetReporteArticulos, ULTIMA VENTA/COMPRA):
    /// the rows of claseArticulosa.LeerArticulosUltimaCompraVenta.
    /// </summary>
    public class ReporteArticulosUltimaCompraVenta : RepListaSimple
    {
        /// <summary>
        /// The date columns use "g": short date plus short time.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 3.0D),
            new Columna("art_nombre", "ARTICULO", 8.5D),
            new Columna("spre_ultimaventa", "ULTIMA VENTA", 4.0D, "{0:g}"),
            new Columna("spre_ultimacompra", "ULTIMA COMPRA", 4.0D, "{0:g}"),
        };

        /// <summary>
        /// The header array alternates label and value.
        /// </summary>
        public ReporteArticulosUltimaCompraVenta(DataTable DtReporte, string Sucursal, string Clasificaciones)
            : base("ULTIMA VENTA / COMPRA", new[] { "SUCURSAL", Sucursal, "CLASIFICACION", Clasificaciones }, Columnas, DtReporte, null)
        {
        }
    }
}
