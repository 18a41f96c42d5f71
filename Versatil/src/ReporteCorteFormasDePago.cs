using System.Data;

namespace Versatil
{
    /// <summary>
    /// Receipts of the cut by payment form.
    /// </summary>
    public class ReporteCorteFormasDePago : ReporteCorteSeccion
    {
        public ReporteCorteFormasDePago(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "FORMA DE PAGO", "", "", "", "", "" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
