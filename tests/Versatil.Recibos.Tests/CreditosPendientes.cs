using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// CREDITOS PENDIENTES (job C4): a credit ticket found in frmTicketsCreditoPendiente takes a
    /// payment in the frmAbonarPorCobrarCp it opens, its balance drops in the list and the payment
    /// is in its history; a payment above the balance is refused.
    /// </summary>
    [Collection("Recibos")]
    public class CreditosPendientes
    {
        readonly Entorno _e;
        readonly claseTicketsa _tic = new claseTicketsa();

        public CreditosPendientes(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// A credit ticket of the seeded client, cashier and first currency, as the sale leaves it.
        /// </summary>
        int ReciboACredito(decimal total)
        {
            _e.CorteAbierto();
            int id = new Random().Next(100000, 900000);
            _e.NubeEjecutar("INSERT INTO ticketscp (tic_id, tic_idsucursal, tic_idterminal, tic_tipoticket, tic_idcliente, tic_iddireccion, tic_idrutaentrega, tic_idusuario, tic_idvendedor, "
                + "tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_retencionisr, tic_retencioniva, tic_retencioniep, tic_total, tic_idmoneda, tic_tipocambio, "
                + "tic_abonos, tic_saldo, tic_status) VALUES ("
                + id + ", 1, 1, 'CREDITO', 1, 1, 1, 1, 1, NOW(), NOW(), '" + total + "', '0', '0', '0', '0', '0', '0', '" + total + "', 1, '1', 0, " + total + ", 1)");
            return id;
        }

        List<string> Abonar(int id, string abono) =>
            _e.Abrir(() => new frmAbonarPorCobrarCp { IdTicket = id, IdSucursal = 1, IdTerminal = 1, IdTicketStr = id.ToString() }, f =>
            {
                Entorno.Control<TextBox>(f, "txtAbono").Text = abono;
                Entorno.Llamar(f, "GuardarAbono");
            });

        [Fact]
        public void UnAbonoBajaElSaldoDelRecibo()
        {
            int id = ReciboACredito(500m);

            string saldo = null;
            var mensajes = _e.Abrir(() => new frmTicketsCreditoPendiente(), f =>
            {
                Entorno.Esperar(() => Entorno.Control<ComboBox>(f, "cbTerminales").DataSource != null, "the credits window's start");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = id.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvTickets");
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdTicket"].Value) == id);
                dgv.ClearSelection();
                fila.Selected = true;
                Entorno.Llamar(f, "AbonarRecibo");
                saldo = fila.Cells["dgvcSaldo"].Value.ToString();
            },
            Entorno.Al<frmAbonarPorCobrarCp>(a =>
            {
                Entorno.Control<TextBox>(a, "txtAbono").Text = "200.00";
                Entorno.Llamar(a, "GuardarAbono");
            }));

            Assert.Contains("CREDITOS: ABONO APLICADO", mensajes);
            Assert.Equal("300.00", saldo);
            Assert.Equal(300m, _tic.LeerSaldocp(1, 1, id));
            System.Data.DataTable hist = _tic.LeerAbonosHistcp(id, 1, 1);
            Assert.Equal(200m, Convert.ToDecimal(hist.Rows[0]["acph_abono"]));
            Assert.Equal(300m, Convert.ToDecimal(hist.Rows[0]["acph_saldo"]));
        }

        [Fact]
        public void UnAbonoMayorAlSaldoNoSeAplica()
        {
            int id = ReciboACredito(100m);

            Assert.Equal(new[] { "ABONO: EL ABONO ES MAYOR AL SALDO" }, Abonar(id, "100.01"));
            Assert.Equal(new[] { "ABONO: ABONO NO PERMITIDO" }, Abonar(id, "CIEN"));
            Assert.Equal(100m, _tic.LeerSaldocp(1, 1, id));
        }
    }
}
