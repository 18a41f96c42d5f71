using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales of the cut by classification 2 with their taxes.
    /// </summary>
    public class ReporteCorteCla2Imp : ReporteCorteSeccion
    {
        public ReporteCorteCla2Imp(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CLASIFICACION 2", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
