using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// CREDITOS PENDIENTES' F5 IMPRIMIR (scratch, to merge into CreditosPendientes.cs): a credit
    /// ticket of the list, with its line, is printed to the ticket printer (the PDF queue, driver 5).
    /// </summary>
    [Collection("Recibos")]
    public class ImpresionCredito
    {
        readonly Entorno _e;

        public ImpresionCredito(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnCreditoSeImprime()
        {
            _e.CorteAbierto();
            int id = new Random().Next(100000, 900000);
            _e.NubeEjecutar("INSERT INTO ticketscp (tic_id, tic_idsucursal, tic_idterminal, tic_tipoticket, tic_idcliente, tic_iddireccion, tic_idrutaentrega, tic_idusuario, tic_idvendedor, "
                + "tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_retencionisr, tic_retencioniva, tic_retencioniep, tic_total, tic_saldoanterior, tic_cargo, tic_idmoneda, tic_tipocambio, "
                + "tic_abonos, tic_saldo, tic_status) VALUES ("
                + id + ", 1, 1, 'CREDITO', 1, 1, 1, 1, 1, NOW(), NOW(), '232.00', '0', '0', '0', '0', '0', '0', '232.00', '0', '232.00', 1, '1', 0, 232.00, 1)");
            _e.NubeEjecutar("INSERT INTO ticketsdetallecp (det_idticket, det_idsucursal, det_idterminal, det_idarticulo, det_cantidad, det_cantidad2, det_descripcion, det_idtemp, det_posicion, "
                + "det_status, det_descuentoporciento, det_precioplanom1, det_preciom1, det_importem1) VALUES (" + id + ", 1, 1, 1, '2', '0', 'ARTICULO A CREDITO', 1, 1, 1, '0', '116.00', '116.00', '232.00')");

            string impreso = null;
            var mensajes = _e.Abrir(() => new frmTicketsCreditoPendiente(), f =>
            {
                Entorno.Esperar(() => Entorno.Control<ComboBox>(f, "cbTerminales").DataSource != null, "the credits window's start");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = id.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvTickets");
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdTicket"].Value) == id);
                dgv.ClearSelection();
                fila.Selected = true;
                DateTime desde = DateTime.Now;
                Entorno.Llamar(f, "ImprimirTicketMaster");
                // The ticket printer's raw jobs (stubs/TicketPrinter keeps them in /var/spool/tickets).
                Entorno.Esperar(() => System.IO.Directory.Exists("/var/spool/tickets") && (impreso = System.IO.Directory.GetFiles("/var/spool/tickets", "*.prn").Where(p => System.IO.File.GetLastWriteTime(p) >= desde)
                    .Select(p => System.Text.Encoding.GetEncoding(28591).GetString(System.IO.File.ReadAllBytes(p))).FirstOrDefault(t => t.Contains("1A " + id))) != null, "the credit ticket's print");
            });

            Assert.Empty(mensajes);
            Assert.Contains("ARTICULO A CREDITO", impreso);
            Assert.Contains("CARGO         232.00", impreso);
        }
    }
}
