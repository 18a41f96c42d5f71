/*
 * Builds the cut sales report by classification 1: the base gets six labels, the first
 * CLASIFICACION 1 and the rest empty, plus the cut arguments as given.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the cut by classification 1.
    /// </summary>
    public class ReporteCorteCla1 : ReporteCorteSeccion
    {
        public ReporteCorteCla1(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CLASIFICACION 1", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
