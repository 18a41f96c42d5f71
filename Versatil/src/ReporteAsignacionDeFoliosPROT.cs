/*
 * Lists the folios of one assignment through RepListaSimple, with the company and the vendor in
 * the header and the folio count as summary text.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Folios asignados a un vendedor en una asignacion (frmMostrarReportesPROT "asignarfolios").
    /// </summary>
    public class ReporteAsignacionDeFoliosPROT : RepListaSimple
    {
        /// <summary>
        /// The vendor comes from the first row only, as key and name joined by a space, and is
        /// empty when the table is null or has no rows; the count is then 0, giving "FOLIOS: 0".
        /// </summary>
        public ReporteAsignacionDeFoliosPROT(string NombreEmpresa, DataTable dt)
            : base("ASIGNACION DE FOLIOS",
                   new[] { "EMPRESA", NombreEmpresa, "VENDEDOR", dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["dasi_clavevendedor"] + " " + dt.Rows[0]["dasi_nombrevendedor"] : string.Empty },
                   new[]
                   {
                       new Columna("dasi_solicitud", "SOLICITUD", 3.0D),
                       new Columna("dasi_fechaasignacion", "ASIGNADO", 2.5D, Fecha),
                       new Columna("dasi_nombrecliente", "CLIENTE", 7.0D),
                       new Columna("dasi_inicial", "INICIAL", 2.5D, Importe, true),
                       new Columna("dasi_fechaliquidacion", "LIQUIDADO", 2.5D, Fecha),
                   }, dt, "FOLIOS: " + (dt == null ? 0 : dt.Rows.Count).ToString())
        {
        }
    }
}
