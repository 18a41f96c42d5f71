/*
 * Tests delivery routes. A route saved in frmEditarRutasDeEntrega must reach the cloud table with
 * its observations and appear in frmRutasDeEntrega's list after ListaRutas loads it. Saving with
 * no name must raise only the name alert.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// RUTAS DE ENTREGA: a route written in frmEditarRutasDeEntrega goes to the cloud,
    /// comes down with the import and shows in frmRutasDeEntrega's list.
    /// </summary>
    [Collection("Recibos")]
    public class Rutas
    {
        readonly Entorno _e;

        public Rutas(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnaRutaNuevaSeGuardaYSeVeEnLaLista()
        {
            string nombre = Entorno.Unico("RUTA");
            var mensajes = _e.Abrir(() => new frmEditarRutasDeEntrega(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = "ZONA NORTE";
                Entorno.Llamar(f, "GuardarRuta");
            });
            Assert.Contains("RUTAS: RUTA INGRESADA", mensajes);
            // Reads the cloud row by the route's name and checks its observations.
            Assert.Equal("ZONA NORTE", _e.Nube("SELECT rut_observaciones FROM rutasdeentrega WHERE rut_nombre = '" + nombre + "'").Rows[0][0]);

            string[] lista = null;
            _e.Abrir(() => new frmRutasDeEntrega(), f =>
            {
                // The list is loaded explicitly before the grid is read.
                Entorno.Llamar(f, "ListaRutas");
                lista = Entorno.Control<DataGridView>(f, "dgvRutas").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcNombre"].Value.ToString()).ToArray();
            });
            Assert.Contains(nombre, lista);
        }

        [Fact]
        public void UnaRutaSinNombreNoSeGuarda()
        {
            // Nothing is typed, so the name is empty.
            var mensajes = _e.Abrir(() => new frmEditarRutasDeEntrega(), f => Entorno.Llamar(f, "GuardarRuta"));
            Assert.Equal(new[] { "RUTAS: INGRESAR NOMBRE" }, mensajes);
        }
    }
}
