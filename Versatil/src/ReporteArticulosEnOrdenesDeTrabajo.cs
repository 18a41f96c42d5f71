using System.Data;

namespace Versatil
{
    /// <summary>
    /// Articulos pendientes de entregar en las ordenes de trabajo (frmExportar, "ARTICULOS EN
    /// ORDENES"): un renglon por orden y articulo con la cantidad sumada, como lo entrega
    /// claseArticulosServer.LeerArticulosEnOrdenesDeTrabajo.
    /// </summary>
    public class ReporteArticulosEnOrdenesDeTrabajo : RepListaSimple
    {
        public ReporteArticulosEnOrdenesDeTrabajo(DataTable dt)
            : base("ARTICULOS EN ORDENES DE TRABAJO", null, new[]
            {
                new Columna("cotd_idcotizacion", "ORDEN", 2.0D),
                new Columna("cotd_cantidad", "CANTIDAD", 2.5D, Cantidad, true),
                new Columna("cotd_codigo", "CODIGO", 3.0D),
                new Columna("cotd_codigoalterno", "CODIGO ALTERNO", 3.0D),
                new Columna("cotd_descripcion", "DESCRIPCION", 7.0D),
                new Columna("cotd_unidadmedida", "U.M.", 2.0D),
            }, dt, null)
        {
        }
    }
}
