/*
 * Builds the cut sales report grouped by cashier by passing the base six labels, CAJERO then five
 * empty ones, together with the unchanged cut arguments.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the cut by cashier.
    /// </summary>
    public class ReporteCorteCajeros : ReporteCorteSeccion
    {
        public ReporteCorteCajeros(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CAJERO", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
