using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// The articles of a special filter ("ARTICULOS MATRIZ", frmArticulosFiltrosEspeciales): code
    /// and name of each (claseArticulosFiltrosEspecialesLocal.LeerFiltroDetalleExportar).
    /// </summary>
    public class repArtMatriz : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("art_codigo", "CODIGO", 4.5D),
            new Columna("art_nombre", "ARTICULO", 15.0D),
        };

        public repArtMatriz(DataTable DtReporte, string Matriz)
            : base("ARTICULOS DEL FILTRO", new[] { "FILTRO", Matriz }, Columnas, DtReporte, null)
        {
        }
    }
}
