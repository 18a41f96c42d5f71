/*
 * Builds the civil liability units report by handing RepListaSimple a title, an EMPRESA and
 * PERIODO header, fourteen column definitions, the contract rows and a footer counting them. The
 * class only fixes these arguments.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Unidades con cobertura de responsabilidad civil de los contratos del periodo
    /// (frmMostrarReportesPROT "unidadesresponsabilidadcivil"); las coberturas se marcan con 1.
    /// </summary>
    public class ReporteUnidadesResponsabilidadCivilPROT : RepListaSimple
    {
        /// <summary>
        /// The period reads as the two short dates, in the current culture's format, joined by AL.
        /// The last six columns print the coverage fields exactly as the table holds them, under
        /// narrow headers. A null table still goes to the base, and the footer then shows UNIDADES:
        /// 0.
        /// </summary>
        public ReporteUnidadesResponsabilidadCivilPROT(string NombreEmpresa, DataTable dt, DateTime FechaInicio, DateTime FechaFin)
            : base("UNIDADES DE RESPONSABILIDAD CIVIL",
                   new[] { "EMPRESA", NombreEmpresa, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString() },
                   new[]
                   {
                       new Columna("con_nombrecliente", "CLIENTE", 5.0D),
                       new Columna("con_marca", "MARCA", 2.2D),
                       new Columna("con_modelo", "MODELO", 1.8D),
                       new Columna("con_color", "COLOR", 1.8D),
                       new Columna("con_placas", "PLACAS", 1.8D),
                       new Columna("con_numeroeconomico", "ECONOMICO", 1.8D),
                       new Columna("con_numeropasajeros", "PASAJ.", 1.3D),
                       new Columna("con_motor", "MOTOR", 2.2D),
                       new Columna("con_tiporcmexico", "RC MX", 1.2D),
                       new Columna("con_tiporcextranjero", "RC EXT", 1.2D),
                       new Columna("con_tipogl", "GL", 1.0D),
                       new Columna("con_tipoct", "CT", 1.0D),
                       new Columna("con_tipocl", "CL", 1.0D),
                       new Columna("con_tipoav", "AV", 1.0D),
                   }, dt, "UNIDADES: " + (dt == null ? 0 : dt.Rows.Count).ToString())
        {
        }
    }
}
