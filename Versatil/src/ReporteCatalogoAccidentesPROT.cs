/*
 * Lists accidents through RepListaSimple with nine fixed columns, the company in the header and
 * the accident count as summary text.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Catalogo de accidentes (frmMostrarReportesPROT "catalogoaccidentes"); el periodo se
    /// muestra solo cuando se busco por periodo.
    /// </summary>
    public class ReporteCatalogoAccidentesPROT : RepListaSimple
    {
        /// <summary>
        /// When PorPeriodo is false the header holds only the EMPRESA pair and both dates are
        /// ignored; when true the dates are printed with ToShortDateString in the current culture,
        /// joined by " AL ". A null table gives "ACCIDENTES: 0". FECHA takes the Fecha format,
        /// while HORA is printed as stored.
        /// </summary>
        public ReporteCatalogoAccidentesPROT(string NombreEmpresa, DataTable dt, bool PorPeriodo, DateTime FechaInicio, DateTime FechaFin)
            : base("CATALOGO DE ACCIDENTES",
                   PorPeriodo ? new[] { "EMPRESA", NombreEmpresa, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString() }
                              : new[] { "EMPRESA", NombreEmpresa },
                   new[]
                   {
                       new Columna("acc_claveaccidente", "CLAVE", 1.6D),
                       new Columna("acc_nombrecliente", "CLIENTE", 5.2D),
                       new Columna("acc_fecha", "FECHA", 2.0D, Fecha),
                       new Columna("acc_hora", "HORA", 1.5D),
                       new Columna("acc_marca", "MARCA", 2.2D),
                       new Columna("acc_modelo", "MODELO", 2.0D),
                       new Columna("acc_color", "COLOR", 1.8D),
                       new Columna("acc_placas", "PLACAS", 1.8D),
                       new Columna("acc_partetransito", "PARTE", 1.4D),
                   }, dt, "ACCIDENTES: " + (dt == null ? 0 : dt.Rows.Count).ToString())
        {
        }
    }
}
