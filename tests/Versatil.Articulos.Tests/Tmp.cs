using System;
using System.Windows.Forms;
using Xunit;
namespace Versatil.Articulos.Tests
{
    [Collection("Articulos")]
    public class Tmp
    {
        readonly Entorno _e;
        public Tmp(Entorno e) { _e = e; }
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void Probar(int modo)
        {
            if (modo == 1) { _e.Abrir(() => new frmLoaderCargarVersatil { _DtArticulos = new System.Data.DataTable(), _IdAlmacen = 1, _TipoPrecios = "mantenerprecio", _IdMoneda = 1, _TipoCambio = 1, _Mensaje = "X" }, null); }
            if (modo == 2) { _e.Abrir(() => new Versatil.frmLoader { _Mensaje = "IMPORTANDO NUBE", _Trabajo = "importandonube", _InfoPorImportar = "ARTICULOS", _MostrarAlerta = true }, null); }
            Entorno.Temporal("IdCla1", 1); Entorno.Temporal("IdCla2", 1);
            _e.Abrir(() => new frmEditarArticulos(), f => Entorno.Campo<bool>(f, "_on"), f => { });
        }
    }
}
