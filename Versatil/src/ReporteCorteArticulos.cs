using System.Data;

namespace Versatil
{
    /// <summary>
    /// Articles sold in the cut (also by classification 2), as the cut section shows them.
    /// </summary>
    public class ReporteCorteArticulos : ReporteCorteSeccion
    {
        public ReporteCorteArticulos(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "ARTICULO", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
