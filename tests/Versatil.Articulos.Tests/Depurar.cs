using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    [Collection("Articulos")]
    public class Depurar
    {
        readonly Entorno _e;
        public Depurar(Entorno entorno) { _e = entorno; }

        [Fact]
        public void Volcar()
        {
            int ticks = 0;
            Entorno.Temporal("IdCla1", 1);
            Entorno.Temporal("IdCla2", 1);
            try
            {
                _e.Abrir(() => new frmEditarArticulos(), a => { ticks++; return Entorno.Campo<bool>(a, "_on"); }, a => { });
            }
            catch (Exception ex) { Assert.True(false, "ticks=" + ticks + " " + ex.InnerException?.Message); }
            Assert.True(false, "ticks=" + ticks);
        }
    }
}
