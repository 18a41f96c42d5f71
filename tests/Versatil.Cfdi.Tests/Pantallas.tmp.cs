using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Cfdi.Tests
{
    [Collection("Cfdi")]
    public class PantallasTmp
    {
        readonly Entorno _e;
        public PantallasTmp(Entorno e) { _e = e; _e.ConfigurarCfdi(); }

        static void Foto(Form f, string nombre)
        {
            Application.DoEvents();
            Rectangle r = Screen.PrimaryScreen.Bounds;
            using (Bitmap b = new Bitmap(r.Width, r.Height))
            {
                using (Graphics g = Graphics.FromImage(b)) { g.CopyFromScreen(0, 0, 0, 0, b.Size); }
                b.Save("/tmp/cfdi2-" + nombre + ".png", ImageFormat.Png);
            }
        }

        [Fact]
        public void Fotos()
        {
            _e.Abrir(() => new frmEditarCfdiFactura(), f => Foto(f, "factura"));
            _e.Abrir(() => new frmEditarCfdiFactura(), f => { foreach (string p in new[] { "receptor", "formapago" }) Entorno.Llamar(f, "Expandir", p); Foto(f, "factura2"); });
            _e.Abrir(() => new frmEditarCfdiFactura(), f => { foreach (string p in new[] { "emisor", "total" }) Entorno.Llamar(f, "Expandir", p); Foto(f, "factura3"); });
            _e.Abrir(() => new frmEditarCfdiFactura(), f => { Entorno.Llamar(f, "Expandir", "articulos"); Foto(f, "factura4"); });
            _e.Abrir(() => new frmEditarCfdiFactura(), f => { Entorno.Llamar(f, "Expandir", "relacionados"); Entorno.Llamar(f, "Expandir", "vehiculotaller"); Foto(f, "factura5"); });
            _e.Abrir(() => new frmEditarCfdiFactura(), f => { Entorno.Llamar(f, "MostrarOcultarCartaPorte"); Entorno.Llamar(f, "MostrarOcultarComercioExterior"); Entorno.Llamar(f, "Expandir", "cartaporte"); Entorno.Llamar(f, "Expandir", "comercioexterior"); Entorno.Llamar(f, "Expandir", "adenda"); Foto(f, "factura6"); });
        }
    }
}
