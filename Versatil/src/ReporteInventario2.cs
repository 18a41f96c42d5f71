using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// A stock count of a branch with binary inventory: as ReporteInventario with the second unit
    /// of measure's stock, adjustment and new stock.
    /// </summary>
    public class ReporteInventario2 : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("inv_codigo", "CODIGO", 2.4D),
            new Columna("inv_nombre", "ARTICULO", 5.6D),
            new Columna("inv_um", "UM", 1.2D),
            new Columna("inv_existencia", "EXISTENCIA", 2.2D, Cantidad, true),
            new Columna("inv_ajuste", "AJUSTE", 2.2D, Cantidad, true),
            new Columna("inv_nuevaexistencia", "NUEVA", 2.2D, Cantidad, true),
            new Columna("inv_um2", "UM 2", 1.2D),
            new Columna("inv_existencia2", "EXISTENCIA 2", 2.3D, Cantidad, true),
            new Columna("inv_ajuste2", "AJUSTE 2", 2.2D, Cantidad, true),
            new Columna("inv_nuevaexistencia2", "NUEVA 2", 2.2D, Cantidad, true),
        };

        public ReporteInventario2(DataTable dt1, DataTable dt2)
            : base("INVENTARIO", ReporteInventario.Encabezados(dt1), Columnas, dt2, null)
        {
        }
    }
}
