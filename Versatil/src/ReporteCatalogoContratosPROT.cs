/*
 * Lists contracts through RepListaSimple and builds its summary line from the same table: Totales
 * counts the rows and sums fees and amounts received before the base constructor runs.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Catalogo de contratos (frmMostrarReportesPROT "catalogocontratos"): un renglon por contrato
    /// de LeerReporteCatalogo con lo recibido de enganche.
    /// </summary>
    public class ReporteCatalogoContratosPROT : RepListaSimple
    {
        public ReporteCatalogoContratosPROT(string NombreEmpresa, DataTable dt)
            : base("CATALOGO DE CONTRATOS", new[] { "EMPRESA", NombreEmpresa }, Columnas(), dt, Totales(dt))
        {
        }

        /// <summary>
        /// Returns a new array on each call; the last two columns are amounts with the Importe
        /// format.
        /// </summary>
        internal static Columna[] Columnas()
        {
            return new[]
            {
                new Columna("con_contrato", "CONTRATO", 1.8D),
                new Columna("con_nombrecliente", "CLIENTE", 5.0D),
                new Columna("con_fechadesde", "DESDE", 2.0D, Fecha),
                new Columna("con_marca", "MARCA", 2.4D),
                new Columna("con_modelo", "MODELO", 2.0D),
                new Columna("con_placas", "PLACAS", 2.0D),
                new Columna("con_color", "COLOR", 2.0D),
                new Columna("con_cobertura", "COBERTURA", 2.5D),
                new Columna("con_honorariosanual", "HONORARIOS", 2.4D, Importe, true),
                new Columna("con_recibido", "RECIBIDO", 2.4D, Importe, true),
            };
        }

        /// <summary>
        /// Sums each row through Decimal and formats with N2; two rows with fees 1000 and 2500.5
        /// give "CONTRATOS: 2   HONORARIOS: 3,500.50 ..." in a culture using comma grouping, and a
        /// null table gives a zero count and 0.00 sums.
        /// </summary>
        internal static string Totales(DataTable dt)
        {
            decimal honorarios = 0, recibido = 0;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    honorarios += Decimal(dr, "con_honorariosanual");
                    recibido += Decimal(dr, "con_recibido");
                }
            }
            return string.Format("CONTRATOS: {0}   HONORARIOS: {1:N2}   RECIBIDO: {2:N2}", dt == null ? 0 : dt.Rows.Count, honorarios, recibido);
        }
    }
}
