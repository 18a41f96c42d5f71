using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// AMBIENTE (job J1): a setting changed on a settings screen is written to the cloud, comes
    /// back to the branch's local table with the AMBIENTES import and is what the class the other
    /// windows read returns.
    /// </summary>
    [Collection("Configuracion")]
    public class Ambientes
    {
        readonly Entorno _e;

        public Ambientes(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnCambioDelAmbienteDeArticulosSeLeeDeVuelta()
        {
            int renglones = new claseAmbArtLocal(1).RenglonesDefault == 37 ? 38 : 37;
            bool ocultar = !new claseAmbArtLocal(1).OcultarPaquetes;

            List<string> mensajes = _e.Abrir(() => new frmAmbienteArticulos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtRenglonesDefault").Text = renglones.ToString();
                Entorno.Marcar(f, "pbOcultarPaquetes", ocultar);
                Entorno.Control<ComboBox>(f, "cbInfoLateral").SelectedValue = "PROVEEDORES";
                Entorno.Llamar(f, "GuardarAmbiente");
            });

            Assert.Contains("AMBIENTE: AMBIENTE MODIFICADO", mensajes);
            claseAmbArtLocal ambiente = new claseAmbArtLocal(1);
            Assert.Equal(renglones, ambiente.RenglonesDefault);
            Assert.Equal(ocultar, ambiente.OcultarPaquetes);
            Assert.Equal("PROVEEDORES", ambiente.InfoLateral);
        }

        [Fact]
        public void UnNumeroInvalidoNoSeGuarda()
        {
            int antes = new claseAmbArtLocal(1).RenglonesDefault;
            List<string> mensajes = _e.Abrir(() => new frmAmbienteArticulos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtRenglonesDefault").Text = "X";
                Entorno.Llamar(f, "GuardarAmbiente");
            });

            Assert.Equal(new[] { "RENGLONES: INGRESAR SOLO NUMEROS" }, mensajes);
            Assert.Equal(antes, new claseAmbArtLocal(1).RenglonesDefault);
        }
    }
}
