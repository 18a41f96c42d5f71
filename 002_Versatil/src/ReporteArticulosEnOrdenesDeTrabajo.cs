using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Articles in open work orders ("ARTICULOS EN ORDENES"): the quantity of each article in the
    /// quotations of the work orders (claseArticulosServer.LeerArticulosEnOrdenesDeTrabajo).
    /// </summary>
    public class ReporteArticulosEnOrdenesDeTrabajo : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("cotd_idcotizacion", "COTIZACION", 2.4D),
            new Columna("cotd_codigo", "CODIGO", 2.8D),
            new Columna("cotd_codigoalterno", "CODIGO ALTERNO", 2.8D),
            new Columna("cotd_descripcion", "DESCRIPCION", 7.2D),
            new Columna("cotd_unidadmedida", "UM", 1.6D),
            new Columna("cotd_cantidad", "CANTIDAD", 2.4D, Cantidad, true),
        };

        public ReporteArticulosEnOrdenesDeTrabajo(DataTable dt)
            : base("ARTICULOS EN ORDENES DE TRABAJO", null, Columnas, dt, null)
        {
        }
    }
}
