using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Stock against minimum and maximum by department: as RepArtExisMinMax with the department
    /// heading each line (the rows come ordered by family and department).
    /// </summary>
    public class RepArtExisMinMaxCla2 : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("cla2_nombre", "DEPARTAMENTO", 3.4D),
            new Columna("art_codigo", "CODIGO", 2.3D),
            new Columna("art_nombre", "ARTICULO", 5.5D),
            new Columna("um_impresion", "UM", 1.3D),
            new Columna("exi_minimo", "MINIMO", 2.3D, Cantidad, true),
            new Columna("exi_maximo", "MAXIMO", 2.3D, Cantidad, true),
            new Columna("exi_existencia", "EXISTENCIA", 2.4D, Cantidad, true),
        };

        public RepArtExisMinMaxCla2(DataTable DtReporte, string Sucursal, string Almacen, string Clasificaciones, bool InventarioBinario, decimal TotalExistencias)
            : base("EXISTENCIAS MINIMO / MAXIMO POR DEPARTAMENTO", new[] { "SUCURSAL", Sucursal, "ALMACEN", Almacen, "CLASIFICACION", Clasificaciones },
                  Columnas, DtReporte, "EXISTENCIA TOTAL: " + TotalExistencias.ToString("N3"))
        {
        }
    }
}
