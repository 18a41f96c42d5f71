using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// Cash movements of the open shift (job B5): the POS "RETIROS" menu opens the movement editor
    /// with the kind of movement; saving records it in the open X cut of the terminal.
    /// </summary>
    [Collection("Ventas")]
    public class Movimientos
    {
        readonly Entorno _e;
        public Movimientos(Entorno e) { _e = e; }

        static int CorteXAbierto()
        {
            return new claseCortesXLocal().CorteXIdAbierto(new claseMireDorFolios().ActualCorteZ(1));
        }

        DataRow Registrar(string movimiento, string tabla, decimal cantidad, string motivo, bool segundamoneda = false)
        {
            _e.Abrir(() => new frmEditarCorteEntradasSalidas { _Movimiento = movimiento }, f =>
            {
                Entorno.Control<RadioButton>(f, segundamoneda ? "rbM2" : "rbM1").Checked = true;
                Entorno.Control<TextBox>(f, "txtCantidad").Text = cantidad.ToString();
                Entorno.Control<TextBox>(f, "txtMotivo").Text = motivo;
                Entorno.Llamar(f, "btnGuardar_Click", null, EventArgs.Empty);
            });
            DataTable dt = _e.Local("SELECT * FROM " + tabla + " WHERE esd_motivo = '" + motivo + "'");
            Assert.Single(dt.Rows);
            return dt.Rows[0];
        }

        [Fact]
        public void RetiroYEntradaQuedanEnElCorteXAbierto()
        {
            int idcx = CorteXAbierto();
            Assert.True(idcx > 0);

            DataRow retiro = Registrar("RETIRO", "cortesxretirosdedinero", 150.50m, Entorno.Unico("RETIRO PRUEBA"));
            Assert.Equal(150.50m, Convert.ToDecimal(retiro["esd_cantidad"]));
            Assert.Equal(150.50m, Convert.ToDecimal(retiro["esd_cantidadm1"]));
            Assert.Equal(idcx, Convert.ToInt32(retiro["esd_idcortex"]));

            DataRow entrada = Registrar("ENTRADA", "cortesxentradasdedinero", 80m, Entorno.Unico("ENTRADA PRUEBA"));
            Assert.Equal(80m, Convert.ToDecimal(entrada["esd_cantidad"]));
            Assert.Equal(idcx, Convert.ToInt32(entrada["esd_idcortex"]));
            // Each kind numbers its own folios inside the cut.
            Assert.True(Convert.ToInt32(entrada["esd_folio"]) >= 1);
        }

        /// <summary>
        /// Cash of the second currency goes into the cut at its amount and, in first currency,
        /// converted with the currency's rate and operation (seed: US dollar, 17, multiplication).
        /// </summary>
        [Fact]
        public void RetiroEnSegundaMonedaSeConvierteConSuTipoDeCambio()
        {
            claseMonedasLocal m2 = new claseMonedasLocal(new claseMonedasLocal().LeerMonedaDosId());
            DataRow retiro = Registrar("RETIROS A BOVEDA", "cortesxretirosdedineroboveda", 10m, Entorno.Unico("BOVEDA PRUEBA"), true);
            Assert.Equal(m2.IdMoneda, Convert.ToInt32(retiro["esd_idmoneda"]));
            Assert.Equal(10m, Convert.ToDecimal(retiro["esd_cantidad"]));
            Assert.Equal(Math.Round(10m * m2.TipoCambio, 2), Convert.ToDecimal(retiro["esd_cantidadm1"]));
        }

        /// <summary>
        /// The opening float (job B4, POS diversos > APERTURA DE CAJA): saved on the opening record
        /// of the open X cut.
        /// </summary>
        [Fact]
        public void AperturaDeCajaGuardaElFondoDelCorteX()
        {
            int idcx = CorteXAbierto();
            Assert.True(idcx > 0);
            var mensajes = _e.Abrir(() => new frmEditarAperturaCaja { _IdCorteX = idcx }, f =>
            {
                Entorno.Control<TextBox>(f, "txtFondoM1").Text = "500.00";
                Entorno.Control<TextBox>(f, "txtFondoM2").Text = "10.00";
                Entorno.Llamar(f, "GuardarApertura");
            });

            Assert.Contains("APERTURA: DESEA CONTINUAR ?", mensajes);
            DataRow ape = _e.Local("SELECT * FROM cortesxaperturadecaja WHERE ape_idcortex = " + idcx).Rows[0];
            Assert.Equal(500m, Convert.ToDecimal(ape["ape_fondom1"]));
            Assert.Equal(10m, Convert.ToDecimal(ape["ape_fondom2"]));
        }
    }
}
