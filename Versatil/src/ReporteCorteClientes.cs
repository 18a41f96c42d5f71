/*
 * Builds the cut sales report grouped by client: the base gets six labels, CLIENTE followed by
 * five empty ones, plus the cut arguments unchanged.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the cut by client.
    /// </summary>
    public class ReporteCorteClientes : ReporteCorteSeccion
    {
        public ReporteCorteClientes(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CLIENTE", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
