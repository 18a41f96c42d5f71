using System.Data;

namespace Versatil
{
    /// <summary>
    /// Day by day summary of the cut or period.
    /// </summary>
    public class ReporteCorteResumenDiario : ReporteCorteSeccion
    {
        public ReporteCorteResumenDiario(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "DIA", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
