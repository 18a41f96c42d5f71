/*
 * Describes the warehouse adjustment printout entirely as data handed to RepListaSimple: a title,
 * alternating label/value header pairs taken from dt1, and a column list that lays out dt2 as the
 * detail table.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// A warehouse adjustment ("almacenesajustes"): its header (claseInventarios.LeerAjuste) and
    /// each article with the quantity counted and the new stock (LeerAjusteDetalleResumen).
    /// </summary>
    public class ReporteAlmacenAjuste : RepListaSimple
    {
        /// <summary>
        /// Each entry names a dt2 column, its heading and its width in cm; the widths add up to 19
        /// cm.
        /// </summary>
        internal static readonly Columna[] Columnas =
        {
            new Columna("det_codigo", "CODIGO", 3.0D),
            new Columna("art_nombre", "ARTICULO", 8.0D),
            new Columna("um_impresion", "UM", 1.5D),
            new Columna("det_cantidad", "CANTIDAD", 2.5D, Cantidad, true),
            new Columna("um_impresion2", "UM 2", 1.5D),
            new Columna("det_cantidad2", "CANTIDAD 2", 2.5D, Cantidad, true),
        };

        public ReporteAlmacenAjuste(DataTable dt1, DataTable dt2)
            : base("AJUSTE DE ALMACEN", Encabezados(dt1), Columnas, dt2, null)
        {
        }

        internal static string[] Encabezados(DataTable dt1)
        {
            // FOLIO joins series and folio and trims, so an empty series leaves just the folio.
            return new[]
            {
                "FOLIO", (Dato(dt1, "almaju_serie") + " " + Dato(dt1, "almaju_folio")).Trim(), "FECHA", Dato(dt1, "almaju_fecha"),
                "SUCURSAL", Dato(dt1, "suc_nombre"), "ALMACEN", Dato(dt1, "alm_nombre"),
                "EMPLEADO", Dato(dt1, "empl_nombre"), "PROVEEDOR", Dato(dt1, "prov_nombre"),
                "TIPO", Dato(dt1, "almaju_tipoajuste"), "COMENTARIOS", Dato(dt1, "almaju_comentarios"),
            };
        }
    }
}
