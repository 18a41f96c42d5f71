using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Sales commissions (frmSetRepComisiones): for each day, each second classification with a
    /// sales commission, its sale, the rate and the commission, with the totals under the list.
    /// </summary>
    public class RepComisiones : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("com_fecha", "FECHA", 2.2D, Fecha),
            new Columna("com_cla2", "DEPARTAMENTO", 6.3D),
            new Columna("com_venta", "VENTA", 3.0D, Importe, true),
            new Columna("com_tipo", "TIPO", 2.3D),
            new Columna("com_porcentaje", "COMISION", 2.4D, Importe, true),
            new Columna("com_comision", "IMPORTE", 3.0D, Importe, true),
        };

        /// <summary>
        /// DtReporte: com_fecha, com_cla2, com_venta, com_tipo, com_porcentaje, com_comision.
        /// Sucursal is the header text (branches and period).
        /// </summary>
        public RepComisiones(DataTable DtReporte, string Sucursal)
            : base("COMISIONES POR VENTA", new[] { "SUCURSAL", Sucursal }, Columnas, DtReporte, Totales(DtReporte))
        {
        }

        private static string Totales(DataTable dt)
        {
            decimal venta = 0;
            decimal comision = 0;
            foreach (DataRow dr in dt.Rows)
            {
                venta += Decimal(dr, "com_venta");
                comision += Decimal(dr, "com_comision");
            }
            return "TOTAL VENTA: " + venta.ToString("N2") + "     TOTAL COMISION: " + comision.ToString("N2");
        }
    }
}
