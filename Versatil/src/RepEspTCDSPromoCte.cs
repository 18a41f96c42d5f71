using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Special report per client (frmSetRepEspTCDS, "CLIENTES"): the units of each article each
    /// client took in the branch events of the period, one column per weekday
    /// (claseCortesX.LeerRepEspTCDSctepromow).
    /// </summary>
    public class RepEspTCDSPromoCte : RepListaSimple
    {
        private static readonly Columna[] Columnas = RepEspTCDScharolas.ColumnasSemana("rep_grupo", "CLIENTE");

        public RepEspTCDSPromoCte(DataTable DtReporte, string MesDiaRango, int Anio, int Mes, DateTime FechaInicio, DateTime FechaFin, bool RestaReciboCancel, bool RestaReciboReem, bool RestaArtCancel, bool RestaArtReem)
            : base("CLIENTES", new[] { "PERIODO", RepEspTCDScharolas.Periodo(MesDiaRango, Anio, Mes, FechaInicio, FechaFin) }, Columnas,
                  RepEspTCDScharolas.Semana(DtReporte, "se_nombrecliente", "se_idcliente"), null)
        {
        }
    }
}
