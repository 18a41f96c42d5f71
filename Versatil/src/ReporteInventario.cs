using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// A stock count ("inventarios"): its header (claseInventarios.LeerInventario) and each
    /// article with the stock before, the adjustment and the new stock
    /// (LeerInventarioDetalle).
    /// </summary>
    public class ReporteInventario : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("inv_codigo", "CODIGO", 2.5D),
            new Columna("inv_nombre", "ARTICULO", 6.4D),
            new Columna("inv_um", "UM", 1.3D),
            new Columna("inv_existencia", "EXISTENCIA", 2.3D, Cantidad, true),
            new Columna("inv_ajuste", "AJUSTE", 2.3D, Cantidad, true),
            new Columna("inv_nuevaexistencia", "NUEVA", 2.3D, Cantidad, true),
            new Columna("inv_costounitario", "COSTO", 2.3D, Importe, true),
        };

        public ReporteInventario(DataTable dt1, DataTable dt2)
            : base("INVENTARIO", Encabezados(dt1), Columnas, dt2, null)
        {
        }

        /// <summary>
        /// Folio, date, branch, warehouse, user and reason of a count (inventarios or
        /// inventariospre row).
        /// </summary>
        internal static string[] Encabezados(DataTable dt1)
        {
            return new[]
            {
                "FOLIO", Dato(dt1, "inv_id"), "FECHA", Dato(dt1, "inv_fecha"),
                "SUCURSAL", Dato(dt1, "inv_sucursal"), "ALMACEN", Dato(dt1, "inv_almacen"),
                "USUARIO", Dato(dt1, "inv_nombreusuario"), "MOTIVO", Dato(dt1, "inv_motivo"),
            };
        }
    }
}
