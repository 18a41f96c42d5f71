/*
 * Drives the touch sale window through its entry and charge rules, using the same Entorno harness
 * as the parked-ticket test. Codes are typed as quantity*code into the sale window. The charge
 * window is driven by setting its display text and calling CobrarVenta. The stored payment and
 * change rows are then read from the local database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// The rules the sale and the charge rest on: a quantity of zero does not enter the sale; the
    /// charge refuses a payment of zero and, paid in cash above the total, records the cash taken
    /// as the total and the rest as change.
    /// </summary>
    [Collection("Ventas")]
    public class Reglas
    {
        readonly Entorno _e;
        public Reglas(Entorno e) { _e = e; }

        [Fact]
        public void CantidadCeroNoEntraYLaCantidadMultiplicaElPrecioConImpuesto()
        {
            // Only the sale window is expected here, so no Entorno.Al handlers are passed.
            _e.Abrir(Venta.AbrirVentana, pv =>
            {
                Venta.Listo(pv);
                DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
                // A zero quantity must add no row; the next code then shows that a non-zero
                // quantity does.
                Venta.Codigo(pv, "0*0001");
                Assert.Equal(0, detalle.Rows.Count);
                Venta.Codigo(pv, "3*0001");
                Assert.Equal(1, detalle.Rows.Count);
                Assert.Equal(3m, Convert.ToDecimal(detalle.Rows[0].Cells["dgvcCantidad"].Value));
                // Price 100 + 16% VAT, three times.
                Assert.Equal(348m, Math.Round(Entorno.Campo<decimal>(pv, "_totalm1"), 2));
            });
        }

        [Fact]
        public void PagoEnCeroSeRechazaYElExcedenteEnEfectivoEsCambio()
        {
            decimal total = 0;
            // Starting at -1 means the later assert of 0 proves CobrarVenta wrote _idrecibo rather
            // than leaving it untouched.
            int rechazado = -1, idticket = 0;
            var mensajes = _e.Abrir(Venta.AbrirVentana, pv =>
            {
                Venta.Listo(pv);
                Venta.Codigo(pv, "2*0001");
                // Rounded to two places because it is compared with the stored payment amounts.
                total = Math.Round(Entorno.Campo<decimal>(pv, "_totalm1"), 2);
                // With the code box empty, AccionCodigo is what opens the charge window in this
                // test.
                Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                Entorno.Llamar(pv, "AccionCodigo");
            },
            Entorno.Al<frmPVCobrar>(cobrar =>
            {
                // The display is not touched until _listaformaspinpad is set, which the test takes
                // as the end of the window's start.
                Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                TextBox display = Entorno.Control<TextBox>(cobrar, "txtDisplay");
                display.Text = "0";
                Entorno.Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                rechazado = Entorno.Campo<int>(cobrar, "_idrecibo");
                // Two items at 116 (100 plus 16%) give a total of 232, so paying 1000.00 in cash
                // should store 232 as paid and 768 as change.
                display.Text = "1000.00";
                Entorno.Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                idticket = Entorno.Campo<int>(cobrar, "_idrecibo");
            }));

            Assert.Contains("CANTIDAD PAGO: CANTIDAD NO PERMITIDA", mensajes);
            Assert.Equal(0, rechazado);
            Assert.True(idticket > 0);
            DataTable pagos = _e.Local("SELECT ticf_idformapago, ticf_cantidadm1 FROM ticketsformasdepago WHERE ticf_idsucursal = 1 AND ticf_idterminal = 1 AND ticf_idticket = " + idticket);
            // All payment rows for the ticket are summed, and they must equal the total, not the
            // 1000 handed over.
            Assert.Equal(total, pagos.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["ticf_cantidadm1"])));
            DataTable cambio = _e.Local("SELECT tfc_cantidad FROM ticketsformasdepagocambio WHERE tfc_idsucursal = 1 AND tfc_idterminal = 1 AND tfc_idticket = " + idticket);
            // The change rows must hold the excess, for example 1000 − 232 = 768.
            Assert.Equal(1000m - total, cambio.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["tfc_cantidad"])));
        }
    }
}
