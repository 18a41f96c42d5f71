using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the articles of a special filter (frmArticulosVendidosFiltros): the lines of the
    /// screen's grid as they show there, the blank and TOTAL lines included.
    /// </summary>
    public class ReporteVentasFiltrosEspeciales : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rep_cantidad", "CANTIDAD", 2.4D, null, true),
            new Columna("rep_unidad", "UM", 1.6D),
            new Columna("rep_codigo", "CODIGO", 2.8D),
            new Columna("rep_codigoalterno", "CODIGO ALTERNO", 2.8D),
            new Columna("rep_nombre", "ARTICULO", 7.0D),
            new Columna("rep_importe", "IMPORTE", 2.9D, null, true),
        };

        /// <summary>
        /// DtReporteVenta: rep_cantidad, rep_unidad, rep_codigo, rep_codigoalterno, rep_nombre,
        /// rep_importe, already formatted as text.
        /// </summary>
        public ReporteVentasFiltrosEspeciales(DataTable DtReporteVenta, string NombreReporte, string Sucursal, string FechaReporte)
            : base(NombreReporte, new[] { "SUCURSAL", Sucursal, "PERIODO", FechaReporte }, Columnas, DtReporteVenta, null)
        {
        }
    }
}
