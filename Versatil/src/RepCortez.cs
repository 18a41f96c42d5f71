using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Day cuts (Z) of a period (cortesz, corz_*), laid out like RepCortex.
    /// </summary>
    public class RepCortez : RepCortesPeriodo
    {
        public RepCortez(DataTable DtReporte, string MesDiaRango, int Anio, int Mes, DateTime FechaInicio, DateTime FechaFin, bool RestaReciboCancel, bool RestaReciboReem, bool RestaArtCancel, bool RestaArtReem)
            : base("corz_", "CORTES Z", DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem)
        {
        }
    }
}
