using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Profit by price scale (frmReporteGanancias): the lines of the screen's grid as it shows
    /// them, the separator and TOTALES line included.
    /// </summary>
    public class ReporteGananciasxEscala : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("gan_escala", "ESCALA", 6.5D),
            new Columna("gan_costounitario", "COSTO", 3.2D, null, true),
            new Columna("gan_descuento", "DESCUENTO", 3.2D, null, true),
            new Columna("gan_ganancia", "GANANCIA", 3.4D, null, true),
            new Columna("gan_porciento", "PORCIENTO", 3.2D, null, true),
        };

        /// <summary>
        /// DtReporte: gan_escala, gan_costounitario, gan_descuento, gan_ganancia, gan_porciento,
        /// already formatted as text. The branch name is read from IdSucursal.
        /// </summary>
        public ReporteGananciasxEscala(int IdSucursal, DataTable DtReporte, DateTime FechaInicio, DateTime FechaFin)
            : base("GANANCIAS POR ESCALA DE PRECIO",
                  new[] { "SUCURSAL", new ZalviVan.claseSucursalesaLocal(IdSucursal).NombreComercial, "PERIODO", FechaInicio.ToString("dd/MM/yyyy") + " AL " + FechaFin.ToString("dd/MM/yyyy") },
                  Columnas, DtReporte, null)
        {
        }
    }
}
