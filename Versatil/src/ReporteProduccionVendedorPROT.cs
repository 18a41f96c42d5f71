/*
 * Builds the seller production report by handing RepListaSimple a title, a header of label and
 * value pairs, eight column definitions, the contract rows and a footer with the row count. The
 * class adds no behavior of its own.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Produccion de un vendedor (frmMostrarReportesPROT "produccionvendedor"): los contratos
    /// que firmo en el periodo.
    /// </summary>
    public class ReporteProduccionVendedorPROT : RepListaSimple
    {
        /// <summary>
        /// The seller in the header comes from the first row only. With a null or empty table the
        /// seller is an empty string and the footer reads CONTRATOS: 0, so neither case throws. The
        /// DESDE column is the only one passed the Fecha argument.
        /// </summary>
        public ReporteProduccionVendedorPROT(string NombreEmpresa, DataTable dt, DateTime FechaInicio, DateTime FechaFin)
            : base("PRODUCCION DEL VENDEDOR",
                   new[] { "EMPRESA", NombreEmpresa, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString(),
                           "VENDEDOR", dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["con_claverepresentante"] + " " + dt.Rows[0]["con_nombrerepresentante"] : string.Empty },
                   new[]
                   {
                       new Columna("con_contrato", "CONTRATO", 1.8D),
                       new Columna("con_fechadesde", "DESDE", 2.0D, Fecha),
                       new Columna("con_nombrecliente", "CLIENTE", 5.2D),
                       new Columna("con_cobertura", "COBERTURA", 2.4D),
                       new Columna("con_duracion", "DURACION", 1.8D),
                       new Columna("con_marca", "MARCA", 2.0D),
                       new Columna("con_modelo", "MODELO", 1.6D),
                       new Columna("con_placas", "PLACAS", 1.6D),
                   }, dt, "CONTRATOS: " + (dt == null ? 0 : dt.Rows.Count).ToString())
        {
        }
    }
}
