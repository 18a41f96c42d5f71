using System;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using ZalviVan;
namespace Versatil.Reportes.Tests
{
    [Collection("Reportes")]
    public class Tmp
    {
        readonly Entorno _e; readonly ITestOutputHelper _o;
        public Tmp(Entorno e, ITestOutputHelper o) { _e = e; _o = o; }
        [Fact]
        public void Diag()
        {
            var d = new DateTime(2014, 5, 13);
            _o.WriteLine("local rows " + new claseCortesXLocal().LeerFormaPagoXFP(d, d, 1).Rows.Count);
            _e.Abrir(() => new frmRepVentasFormaPago(), f =>
            {
                _o.WriteLine("suc " + Entorno.Control<ComboBox>(f, "cbSucursales").SelectedValue + " ter " + Entorno.Control<ComboBox>(f, "cbTerminales").SelectedValue);
            });
        }
    }
}
