using System.Data;

namespace Versatil
{
    /// <summary>
    /// Catalogo de clientes (PROTECCION DE AUTOMOVILES > REPORTES > Clientes, frmMostrarReportesPROT
    /// "catalogoclientes"): numero y nombre de cada cliente de BuscarClientesPorNombreTarjeta.
    /// </summary>
    public class ReporteCatalogoClientesPROT : RepListaSimple
    {
        public ReporteCatalogoClientesPROT(string NombreEmpresa, DataTable dt)
            : base("CATALOGO DE CLIENTES", new[] { "EMPRESA", NombreEmpresa }, new[]
            {
                new Columna("clavecliente", "NUMERO", 2.5D),
                new Columna("nombrecliente", "NOMBRE", 12.0D),
            }, dt, "CLIENTES: " + (dt == null ? 0 : dt.Rows.Count))
        {
        }
    }
}
