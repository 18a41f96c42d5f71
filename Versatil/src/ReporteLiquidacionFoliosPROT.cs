/*
 * Builds a simple list report of one seller's settlement folios on top of RepListaSimple, passing
 * a title, label/value header pairs, four columns, the table and a footer line. The seller shown
 * in the header comes from the first row, and the footer is computed from all rows.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Folios de una liquidacion de un vendedor (frmMostrarReportesPROT "liquidarfolios") con la
    /// suma de lo cobrado de inicial.
    /// </summary>
    public class ReporteLiquidacionFoliosPROT : RepListaSimple
    {
        /// <summary>
        /// When dt is null or has no rows, the seller value is an empty string instead of reading
        /// Rows[0].
        /// </summary>
        public ReporteLiquidacionFoliosPROT(string NombreEmpresa, DataTable dt)
            : base("LIQUIDACION DE FOLIOS",
                   new[] { "EMPRESA", NombreEmpresa, "VENDEDOR", dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["dliq_clavevendedor"] + " " + dt.Rows[0]["dliq_nombrevendedor"] : string.Empty },
                   new[]
                   {
                       new Columna("dliq_solicitud", "SOLICITUD", 3.0D),
                       new Columna("dliq_fecha", "FECHA", 2.5D, Fecha),
                       new Columna("dliq_nombrecliente", "CLIENTE", 9.0D),
                       new Columna("dliq_inicial", "INICIAL", 3.0D, Importe, true),
                   }, dt, Total(dt))
        {
        }

        /// <summary>
        /// Footer line that counts the rows and adds up dliq_inicial. For example, two rows with
        /// 100 and 250.5 give FOLIOS: 2   TOTAL INICIAL: 350.50, and a null table gives a count of
        /// 0 and a total of 0.00.
        /// </summary>
        private static string Total(DataTable dt)
        {
            decimal total = 0;
            if (dt != null) { foreach (DataRow dr in dt.Rows) { total += Decimal(dr, "dliq_inicial"); } }
            return string.Format("FOLIOS: {0}   TOTAL INICIAL: {1:N2}", dt == null ? 0 : dt.Rows.Count, total);
        }
    }
}
