using System.Data;

namespace Versatil
{
    /// <summary>
    /// Catalogo de vendedores (PROTECCION DE AUTOMOVILES > REPORTES > Vendedores,
    /// frmMostrarReportesPROT "catalogovendedores"): clave, nombre, puesto y telefono de cada
    /// vendedor de LeerReporteCatalogo.
    /// </summary>
    public class ReporteCatalogoVendedoresPROT : RepListaSimple
    {
        public ReporteCatalogoVendedoresPROT(string NombreEmpresa, DataTable dt)
            : base("CATALOGO DE VENDEDORES", new[] { "EMPRESA", NombreEmpresa }, new[]
            {
                new Columna("ven_clave", "CLAVE", 1.8D),
                new Columna("ven_nombre", "NOMBRE", 7.0D),
                new Columna("ven_puesto", "PUESTO", 4.5D),
                new Columna("ven_telefono", "TELEFONO", 3.5D),
            }, dt, "VENDEDORES: " + (dt == null ? 0 : dt.Rows.Count))
        {
        }
    }
}
