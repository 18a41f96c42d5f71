using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// ESCALAS DE PRECIO and ESCALAS DE DESCUENTO (job C5): scales written in their screens go to
    /// the cloud and come down with the import; a name is not repeated and a discount is a
    /// percentage up to 100.
    /// </summary>
    [Collection("Recibos")]
    public class Escalas
    {
        readonly Entorno _e;

        public Escalas(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnaEscalaDePrecioNuevaQuedaEnLaNubeYEnLaBaseLocal()
        {
            string nombre = Entorno.Unico("MAYOREO");
            var mensajes = _e.Abrir(() => new frmEditarEscalasDePrecio(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtMargen").Text = "30";
                Entorno.Llamar(f, "GuardarEscala");
            });
            Assert.Contains("ESCALAS DE PRECIO: ESCALA INGRESADA", mensajes);
            Assert.Equal("30", _e.Nube("SELECT esc_margenideal FROM escalasdeprecio WHERE esc_nombre = '" + nombre + "'").Rows[0][0]);
            Assert.Equal("30", _e.Local("SELECT esc_margenideal FROM zzescalasdeprecio WHERE esc_nombre = '" + nombre + "'").Rows[0][0]);

            // The same name again is refused.
            mensajes = _e.Abrir(() => new frmEditarEscalasDePrecio(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtMargen").Text = "25";
                Entorno.Llamar(f, "GuardarEscala");
            });
            Assert.Equal(new[] { "ESCALAS DE PRECIO: LA ESCALA YA EXISTE" }, mensajes);
        }

        [Fact]
        public void UnaEscalaDeDescuentoNuevaSeVeEnLaLista()
        {
            string nombre = Entorno.Unico("DESCUENTO");
            string[] lista = null;
            var mensajes = _e.Abrir(() => new frmEscalasDescuento(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtDescuento").Text = "12.5";
                Entorno.Llamar(f, "GuardarEscala");
                lista = Entorno.Control<DataGridView>(f, "dgvEscalas").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["dgvcNombre"].Value + " " + r.Cells["dgvcDescuento"].Value).ToArray();
            });
            Assert.Contains("ESCALAS DE DESCUENTO: ESCALA INGRESADA", mensajes);
            Assert.Contains(nombre + " 12.5%", lista);
            Assert.Equal(12.5m, new claseEscalasDescuentoaLocal(Entorno.Entero(_e.Local("SELECT edes_id FROM zzescalasdescuento WHERE edes_nombre = '" + nombre + "'"))).Descuento);
        }

        [Fact]
        public void UnDescuentoDebeSerUnPorcientoHasta100()
        {
            string nombre = Entorno.Unico("DESCUENTO");
            foreach (string descuento in new[] { "0", "100.01", "DIEZ" })
            {
                var mensajes = _e.Abrir(() => new frmEscalasDescuento(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                    Entorno.Control<TextBox>(f, "txtDescuento").Text = descuento;
                    Entorno.Llamar(f, "GuardarEscala");
                });
                Assert.Equal(new[] { "ESCALAS DE DESCUENTO: DESCUENTO NO VALIDO" }, mensajes);
            }
            Assert.Equal(0, _e.Nube("SELECT edes_id FROM escalasdescuento WHERE edes_nombre = '" + nombre + "'").Rows.Count);
        }
    }
}
