using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Catalogo de contratos de un periodo (frmMostrarReportesPROT "catalogocontratosporperiodo"):
    /// las mismas columnas del catalogo con el periodo en el encabezado.
    /// </summary>
    public class ReporteCatalogoContratosPorPeriodoPROT : RepListaSimple
    {
        public ReporteCatalogoContratosPorPeriodoPROT(string NombreEmpresa, DataTable dt, DateTime FechaInicio, DateTime FechaFin)
            : base("CATALOGO DE CONTRATOS POR PERIODO",
                   new[] { "EMPRESA", NombreEmpresa, "PERIODO", FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString() },
                   ReporteCatalogoContratosPROT.Columnas(), dt, ReporteCatalogoContratosPROT.Totales(dt))
        {
        }
    }
}
