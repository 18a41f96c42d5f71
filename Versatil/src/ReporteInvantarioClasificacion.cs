/*
 * Lists the counted articles with their brand, unit, stock figures, cost and price through the
 * shared RepListaSimple list. The header is built from dt1 by ReporteInventario.Encabezados, and
 * the rows come from dt2.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// A count or pre-count with each article's classification, cost and price
    /// (claseArticulosa.LeerInventario(Pre)ConClasificacionReporte), under the count's header.
    /// </summary>
    public class ReporteInvantarioClasificacion : RepListaSimple
    {
        /// <summary>
        /// Each entry names a dt2 column, its heading and its width in cm, so dt2 has to carry
        /// every column named here.
        /// </summary>
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 2.4D),
            new Columna("art_nombre", "ARTICULO", 5.6D),
            new Columna("mar_nombre", "MARCA", 2.4D),
            new Columna("um_impresion", "UM", 1.2D),
            new Columna("inv_existencia", "EXISTENCIA", 2.2D, Cantidad, true),
            new Columna("inv_ajuste", "AJUSTE", 2.0D, Cantidad, true),
            new Columna("inv_nuevaexistencia", "NUEVA", 2.0D, Cantidad, true),
            new Columna("spre_costounidad", "COSTO", 2.1D, Importe, true),
            new Columna("spre_precio", "PRECIO", 2.1D, Importe, true),
        };

        /// <summary>
        /// The title is whatever the caller passes in nomRep.
        /// </summary>
        public ReporteInvantarioClasificacion(DataTable dt1, DataTable dt2, string nomRep)
            : base(nomRep, ReporteInventario.Encabezados(dt1), Columnas, dt2, null)
        {
        }
    }
}
