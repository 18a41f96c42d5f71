using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// CREDITOS PENDIENTES (job C4): a credit ticket takes a payment in frmAbonarPorCobrarCp, its
    /// balance drops and the payment is in its history; a payment above the balance is refused.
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
                + "tic_fecha, tic_fechaventa, tic_subtotal, tic_total, tic_idmoneda, tic_tipocambio, tic_abonos, tic_saldo, tic_status) VALUES ("
                + id + ", 1, 1, 'CREDITO', 1, 1, 1, 1, 1, NOW(), NOW(), '" + total + "', '" + total + "', 1, '1', 0, " + total + ", 1)");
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

            Assert.Contains("CREDITOS: ABONO APLICADO", Abonar(id, "200.00"));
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
