using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Families and departments (frmSetReporteArticulosClasificacion): each department under its
    /// family with its number of live articles, and the total under the list.
    /// </summary>
    public class ReporteArticulosClasificaciones : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("cla_cla1", "FAMILIA", 7.5D),
            new Columna("cla_cla2", "DEPARTAMENTO", 8.5D),
            new Columna("cla_articulos", "ARTICULOS", 3.0D, "{0:N0}", true),
        };

        public ReporteArticulosClasificaciones(DataTable DtReporte)
            : base("FAMILIAS Y DEPARTAMENTOS", null, Columnas, DtReporte, "ARTICULOS: " + Total(DtReporte).ToString("N0"))
        {
        }

        private static int Total(DataTable dt)
        {
            int total = 0;
            foreach (DataRow dr in dt.Rows)
            {
                total += Convert.ToInt32(dr["cla_articulos"]);
            }
            return total;
        }
    }
}
