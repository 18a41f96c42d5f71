/*
 * Lists the cut's sales by seller with the shared cut-section layout: the seller in a 6 cm column,
 * then five untitled amount columns read from cor1 to cor6.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the cut by seller.
    /// </summary>
    public class ReporteCorteVendedores : ReporteCorteSeccion
    {
        public ReporteCorteVendedores(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "VENDEDOR", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
