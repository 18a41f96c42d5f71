/*
 * Builds the policies report entirely through RepListaSimple and adds no behavior of its own. The
 * constructor passes that base a title, a header of label and value pairs, fourteen column
 * definitions that map con_ fields of dt to captions and widths, the table itself and a footer
 * line.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Polizas de responsabilidad civil de los contratos del periodo (frmMostrarReportesPROT
    /// "polizasresponsabilidadcivil"); las coberturas se marcan con 1.
    /// </summary>
    public class ReportePolizasResponsabilidadCivilPROT : RepListaSimple
    {
        /// <summary>
        /// The header array alternates label and value: EMPRESA with the company name, then PERIODO
        /// with both dates joined by " AL ". The start date column is the only one that passes
        /// Fecha as a fourth argument. The footer counts the rows of dt, and a null dt counts as 0.
        /// For example, 12 rows give "POLIZAS: 12".
        /// </summary>
        public ReportePolizasResponsabilidadCivilPROT(string NombreEmpresa, DataTable dt, DateTime FechaInicio, DateTime FechaFin)
            : base("POLIZAS DE RESPONSABILIDAD CIVIL",
                   new[] { "EMPRESA", NombreEmpresa, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString() },
                   new[]
                   {
                       new Columna("con_clavecliente", "CLIENTE", 1.6D),
                       new Columna("con_nombrecliente", "NOMBRE", 4.8D),
                       new Columna("con_contrato", "CONTRATO", 1.8D),
                       new Columna("con_numeroeconomico", "ECONOMICO", 1.8D),
                       new Columna("con_fechainiciopoliza", "INICIO", 2.0D, Fecha),
                       new Columna("con_numeropolizamexico", "POLIZA MX", 2.4D),
                       new Columna("con_numeropolizausa", "POLIZA USA", 2.4D),
                       new Columna("con_inciso", "INCISO", 1.4D),
                       new Columna("con_tiporcmexico", "RC MX", 1.2D),
                       new Columna("con_tiporcextranjero", "RC EXT", 1.2D),
                       new Columna("con_tipogl", "GL", 1.0D),
                       new Columna("con_tipoct", "CT", 1.0D),
                       new Columna("con_tipocl", "CL", 1.0D),
                       new Columna("con_tipoav", "AV", 1.0D),
                   }, dt, "POLIZAS: " + (dt == null ? 0 : dt.Rows.Count).ToString())
        {
        }
    }
}
