using System.Data;

namespace Versatil
{
    /// <summary>
    /// Detail of the cut: per client and receipt what was paid and owed, card or cheque, and the cash in and out with their amounts.
    /// </summary>
    public class ReporteCorteDetalles : ReporteCorteSeccion
    {
        public ReporteCorteDetalles(DataTable DtCorte, string NombreReporte, string Sucursal, string Corte, string CorteInicio, string CorteFin)
            : base(new[] { "CLIENTE", "RECIBO", "PAGADO", "ADEUDO", "TARJETA/CHEQUE", "ENTRADAS", "CANTIDAD", "RETIROS", "CANTIDAD" }, DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin)
        {
        }
    }
}
