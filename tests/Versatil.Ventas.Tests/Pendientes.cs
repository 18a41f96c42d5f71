/*
 * Drives a parked-ticket round trip through the touch sale window. Entorno.Abrir runs the sale
 * callback and hands each window named by Entorno.Al to its handler when that window opens. It
 * then returns the messages shown while the test ran. The sale callback adds a line and parks the
 * ticket, which clears the grid, and checks the local row. It then recalls the ticket, which opens
 * frmTicketsPendientes, where the handler picks the row. Once the windows close, the test checks
 * the messages and the server's copy of the ticket.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// Parking a ticket and recalling it at the touch sale window: the ticket is kept in
    /// the terminal and sent to the branch server; the list of pending tickets reads it from the
    /// server and the window takes its lines back.
    /// </summary>
    [Collection("Ventas")]
    public class Pendientes
    {
        readonly Entorno _e;
        public Pendientes(Entorno e) { _e = e; }

        [Fact]
        public void TicketPendienteSeGuardaYSeRecupera()
        {
            // Starts one second back so the saved row's timestamp falls inside the filter, while
            // rows left by earlier runs stay out and Assert.Single can hold.
            DateTime desde = DateTime.Now.AddSeconds(-1);
            // Set in the sale callback and read by the list handler, so it must be filled before
            // SeleccionarPendiente opens the list.
            int idpendiente = 0;
            decimal total = 0;
            var mensajes = _e.Abrir(Venta.AbrirVentana, pv =>
            {
                Venta.Listo(pv);
                Venta.Codigo(pv, "3*0001");
                DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
                Assert.Equal(1, detalle.Rows.Count);
                // Taken before parking so the recalled ticket and the server row can be compared
                // against it.
                total = Entorno.Campo<decimal>(pv, "_totalm1");

                Entorno.Llamar(pv, "GuardarPendiente");
                Assert.Equal(0, detalle.Rows.Count);
                DataTable guardado = _e.Local("SELECT ticp_id, ticp_total, ticp_enviado FROM ticketspendientes WHERE ticp_idterminal = 1 AND ticp_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                Assert.Single(guardado.Rows);
                idpendiente = Convert.ToInt32(guardado.Rows[0]["ticp_id"]);
                // The test expects the sent flag to be 1 as soon as GuardarPendiente returns.
                Assert.Equal(1, Convert.ToInt32(guardado.Rows[0]["ticp_enviado"]));

                // Opens frmTicketsPendientes; the handler below runs there, and the grid is
                // checked only after it returns.
                Entorno.Llamar(pv, "SeleccionarPendiente");
                Assert.Equal(1, detalle.Rows.Count);
                Assert.Equal("0001", detalle.Rows[0].Cells["dgvcCodigo"].Value.ToString());
                Assert.Equal(3m, Convert.ToDecimal(detalle.Rows[0].Cells["dgvcCantidad"].Value));
                Assert.Equal(total, Entorno.Campo<decimal>(pv, "_totalm1"));
            },
            Entorno.Al<frmTicketsPendientes>(lista =>
            {
                DataGridView tickets = Entorno.Control<DataGridView>(lista, "dgvTickets");
                // Clearing first leaves the chosen row as the only selection; Single throws if the
                // row is missing or listed twice.
                tickets.ClearSelection();
                DataGridViewRow fila = tickets.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcId"].Value) == idpendiente && Convert.ToInt32(r.Cells["dgvcIdTerminal"].Value) == 1);
                fila.Selected = true;
                Entorno.Llamar(lista, "Seleccionar");
            }));

            Assert.Contains("TICKETS PENDIENTES: TICKET GUARDADO", mensajes);
            Assert.Contains("RECIBOS: RECIBO ENVIADO", mensajes);
            // Rounded to two places on both sides, so extra decimals in _totalm1 do not fail the
            // comparison with the stored total.
            DataTable servidor = _e.Servidor("SELECT ticp_total FROM ticketspendientes WHERE ticp_id = " + idpendiente + " AND ticp_idterminal = 1");
            Assert.Single(servidor.Rows);
            Assert.Equal(Math.Round(total, 2), Math.Round(Convert.ToDecimal(servidor.Rows[0]["ticp_total"]), 2));
        }
    }
}
