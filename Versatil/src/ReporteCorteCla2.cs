/*
 * Builds the cut sales report by classification 2: the base gets six labels, the first
 * CLASIFICACION 2 and the rest empty, plus the cut arguments as given.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the cut by classification 2.
    /// </summary>
    public class ReporteCorteCla2 : ReporteCorteSeccion
    {
        public ReporteCorteCla2(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CLASIFICACION 2", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
