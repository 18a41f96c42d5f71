/*
 * Prints a pre-count through RepListaSimple, with the header built from dt1 and one row per
 * counted article from dt2.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// A pre-count ("preinventarios"): its header (claseInventarios.LeerPreInventario) and each
    /// article counted (LeerPreInventarioDetalle).
    /// </summary>
    public class ReporteInventarioPre : RepListaSimple
    {
        /// <summary>
        /// Columns of dt2 with their headings and widths in cm: 2.5 + 6.4 + 1.3 + 4 × 2.3 = 19.4 cm
        /// in all.
        /// </summary>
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

        /// <summary>
        /// The title is fixed, unlike the classification report, whose caller supplies it.
        /// </summary>
        public ReporteInventarioPre(DataTable dt1, DataTable dt2)
            : base("PRE INVENTARIO", ReporteInventario.Encabezados(dt1), Columnas, dt2, null)
        {
        }
    }
}
