using System.Data;

namespace Versatil
{
    /// <summary>
    /// Articles sold in the cut with their cost and profit.
    /// </summary>
    public class ReporteCorteArticulosUtilidad : ReporteCorteSeccion
    {
        public ReporteCorteArticulosUtilidad(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "ARTICULO", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
