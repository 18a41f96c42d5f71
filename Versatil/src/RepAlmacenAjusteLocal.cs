using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// A warehouse adjustment of this terminal's database ("almacenesajusteslocal",
    /// claseInventariosLocal.LeerAjuste and LeerAjusteDetalleResumen), laid out as
    /// ReporteAlmacenAjuste.
    /// </summary>
    public class RepAlmacenAjusteLocal : RepListaSimple
    {
        public RepAlmacenAjusteLocal(DataTable dt1, DataTable dt2)
            : base("AJUSTE DE ALMACEN", ReporteAlmacenAjuste.Encabezados(dt1), ReporteAlmacenAjuste.Columnas, dt2, null)
        {
        }
    }
}
