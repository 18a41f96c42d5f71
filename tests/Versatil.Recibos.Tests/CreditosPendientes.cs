using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// CREDITOS PENDIENTES: a client's credit tickets found in frmTicketsCreditoPendiente
    /// take payments in the frmAbonarPorCobrarCp (PD ABONAR) and frmAbonarPorCobrarCuentaCp (PD
    /// ABONAR CUENTA) it opens, BORRAR ABONO takes a payment back, and a ticket paid off becomes a
    /// receipt of the terminal in the open cut; a payment above the balance is refused.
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
                + "tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_retencionisr, tic_retencioniva, tic_retencioniep, tic_total, tic_saldoanterior, tic_cargo, tic_idmoneda, tic_tipocambio, "
                + "tic_abonos, tic_saldo, tic_status) VALUES ("
                + id + ", 1, 1, 'CREDITO', 1, 1, 1, 1, 1, NOW(), NOW(), '" + total + "', '0', '0', '0', '0', '0', '0', '" + total + "', '0', '" + total + "', 1, '1', 0, " + total + ", 1)");
            return id;
        }

        List<string> Abonar(int id, string abono) =>
            _e.Abrir(() => new frmAbonarPorCobrarCp { IdTicket = id, IdSucursal = 1, IdTerminal = 1, IdTicketStr = id.ToString() }, f =>
            {
                Entorno.Control<TextBox>(f, "txtAbono").Text = abono;
                Entorno.Llamar(f, "GuardarAbono");
            });

        /// <summary>
        /// A client of its own with credit (10,000.00 in the first currency), registered in the
        /// cloud and brought to the branch by the program's import of clients; its id, which is
        /// also its number.
        /// </summary>
        int ClienteACredito(string nombre)
        {
            int id = new Random().Next(13000000, 14000000);
            object con = _e.Local("SELECT ISNULL(MAX(cli_consecutivo), 0) AS con FROM zzclientes").Rows[0]["con"];
            _e.NubeEjecutar("INSERT INTO clientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_credito, cli_limitecreditom1, cli_fechaalta, cli_idempresa, cli_status) "
                + "SELECT " + id + ", GREATEST(MAX(cli_consecutivo), " + con + ") + 1, '" + id + "', '" + nombre + "', 1, 10000, NOW(), 1, 1 FROM clientes");
            _e.NubeEjecutar("INSERT INTO clientesdirecciones (clid_idcliente, clid_nombredireccion, clid_razonsocial, clid_rfc, clid_cp, clid_facturar, clid_favorita, clid_status) "
                + "VALUES (" + id + ", 'PRINCIPAL', '" + nombre + "', 'XEXX010101000', '64000', 1, 1, 1)");
            _e.Abrir(() => new frmLoader { _Mensaje = "IMPORTANDO NUBE", _Trabajo = "importandonube", _InfoPorImportar = "CLIENTES", _MostrarAlerta = true }, null);
            return id;
        }

        /// <summary>
        /// A sale of the codes to the client at the touch sale window, charged as F10 CREDITO
        /// PENDIENTE of the charge window charges it once its licence check has passed; the
        /// credit ticket's id.
        /// </summary>
        int VenderACredito(int idcliente, params string[] codigos)
        {
            _e.Abrir(() => new frmPVTouch { _Ventana = "frmFrameRadix" }, pv =>
            {
                Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                Entorno.Control<TextBox>(pv, "txtNumero").Text = idcliente.ToString();
                Entorno.Llamar(pv, "SeleccionarClienteNumero");
                foreach (string c in codigos)
                {
                    Entorno.Control<TextBox>(pv, "txtCodigo").Text = c;
                    Entorno.Llamar(pv, "AccionCodigo");
                }
                Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                Entorno.Llamar(pv, "AccionCodigo");
            },
            Entorno.Al<frmPVCobrar>(cobrar =>
            {
                Entorno.Esperar(() => Entorno.Campo<List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                Entorno.Llamar(cobrar, "AplicarCreditoPendiente");
            }));
            return Entorno.Entero(_e.Nube("SELECT MAX(tic_id) FROM ticketscp WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_idcliente = " + idcliente));
        }

        static DataGridViewRow Fila(DataGridView dgv, int id) =>
            dgv.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToInt32(r.Cells["dgvcIdTicket"].Value) == id);

        static void Seleccionar(DataGridView dgv, DataGridViewRow fila)
        {
            dgv.ClearSelection();
            fila.Selected = true;
        }

        /// <summary>
        /// Two credit sales of one client, 116.00 and 348.00: PD ABONAR CUENTA of 200.00 pays the
        /// first off and leaves 264.00 on the second; PD ABONAR of 50.00 lowers the second, BORRAR
        /// ABONO takes it back, and PD ABONAR of the rest settles it. Each ticket paid off is a
        /// receipt of the terminal under the next receipt number, with its lines and all its payments,
        /// in the open X and Z cuts; the settled one is printed and leaves the list.
        /// </summary>
        [Fact]
        public void LosAbonosLiquidanLosRecibosEnElCorteAbierto()
        {
            string cliente = Entorno.Unico("CLIENTE A CREDITO");
            int idcliente = ClienteACredito(cliente);
            VenderACredito(idcliente, "0001");
            int grande = VenderACredito(idcliente, "0001", "0001", "0001");
            int idcortex = _e.CorteAbierto();
            int idcortez = new claseMireDorFolios().ActualCorteZ(1);
            int recibo = new claseMireDorFolios().SiguienteRecibo(1);
            DateTime desde = DateTime.Now;

            string abono = null, saldo = null, saldoBorrado = null;
            bool listado = true;
            var mensajes = _e.Abrir(() => new frmTicketsCreditoPendiente(), f =>
            {
                Entorno.Esperar(() => Entorno.Control<ComboBox>(f, "cbTerminales").DataSource != null, "the credits window's start");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = cliente;
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvTickets");
                Entorno.Llamar(f, "AbonarReciboCuenta");

                Entorno.Control<Button>(f, "btnDetalle").PerformClick();
                Seleccionar(dgv, Fila(dgv, grande));
                abono = "50.00";
                Entorno.Llamar(f, "AbonarRecibo");
                saldo = Fila(dgv, grande).Cells["dgvcSaldo"].Value.ToString();

                DataGridView hist = Entorno.Control<DataGridView>(f, "dgvHistorial");
                Seleccionar(hist, hist.Rows[1]);
                Entorno.Llamar(f, "BorrarAbono");
                saldoBorrado = Fila(dgv, grande).Cells["dgvcSaldo"].Value.ToString();

                abono = "264.00";
                Entorno.Llamar(f, "AbonarRecibo");
                listado = Fila(dgv, grande) != null;
            },
            Entorno.Al<frmAbonarPorCobrarCuentaCp>(a =>
            {
                Entorno.Esperar(() => Entorno.Control<DataGridView>(a, "dgvRecibos").RowCount == 2, "the account's tickets");
                Entorno.Control<TextBox>(a, "txtAbono").Text = "200.00";
                Entorno.Llamar(a, "GuardarAbono");
            }),
            Entorno.Al<frmAbonarPorCobrarCp>(a =>
            {
                Entorno.Control<TextBox>(a, "txtAbono").Text = abono;
                Entorno.Llamar(a, "GuardarAbono");
            }));

            Assert.Contains("CREDITOS: ABONO APLICADO", mensajes);
            Assert.Equal("214.00", saldo);
            Assert.Equal("264.00", saldoBorrado);
            Assert.False(listado);
            Entorno.Impresos(desde, "1A" + (recibo + 1));
            // The account's paid-off ticket is the terminal's next receipt, the settled one the one after.
            foreach (var pagado in new[] { new { Recibo = recibo, Cantidad = 1m, Pagos = new[] { 116m } }, new { Recibo = recibo + 1, Cantidad = 3m, Pagos = new[] { 84m, 264m } } })
            {
                System.Data.DataTable tic = _e.Local("SELECT tic_total, tic_idcortex, tic_idcortez FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + pagado.Recibo);
                Assert.Equal(new[] { pagado.Cantidad * 116m, idcortex, idcortez }, new[] { Convert.ToDecimal(tic.Rows[0]["tic_total"]), Convert.ToDecimal(tic.Rows[0]["tic_idcortex"]), Convert.ToDecimal(tic.Rows[0]["tic_idcortez"]) });
                Assert.Equal(pagado.Cantidad, Convert.ToDecimal(_e.Local("SELECT SUM(CAST(det_cantidad AS DECIMAL(18,4))) FROM ticketsdetalle WHERE det_idsucursal = 1 AND det_idterminal = 1 AND det_idticket = " + pagado.Recibo).Rows[0][0]));
                System.Data.DataTable pagos = _e.Local("SELECT corf_cantidad FROM cortesformapago WHERE corf_idsucursal = 1 AND corf_idterminal = 1 AND corf_idcortex = " + idcortex + " AND corf_idcortez = " + idcortez + " AND corf_idticket = " + pagado.Recibo + " ORDER BY corf_idtemp");
                Assert.Equal(pagado.Pagos, pagos.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r["corf_cantidad"])));
                Assert.Equal(pagado.Pagos.Sum(), Convert.ToDecimal(_e.Local("SELECT ISNULL(SUM(ticf_cantidad), 0) FROM ticketsformasdepago WHERE ticf_idsucursal = 1 AND ticf_idterminal = 1 AND ticf_idticket = " + pagado.Recibo).Rows[0][0]));
            }
        }

        /// <summary>
        /// F5 IMPRIMIR of a listed credit ticket sends it, with its lines and the client's credit
        /// balance, to the ticket printer (the PDF queue, driver 5; stubs/TicketPrinter keeps the
        /// raw jobs in /var/spool/tickets).
        /// </summary>
        [Fact]
        public void UnCreditoSeImprime()
        {
            int id = ReciboACredito(232m);
            _e.NubeEjecutar("INSERT INTO ticketsdetallecp (det_idticket, det_idsucursal, det_idterminal, det_idarticulo, det_cantidad, det_cantidad2, det_descripcion, det_idtemp, det_posicion, "
                + "det_status, det_descuentoporciento, det_precioplanom1, det_preciom1, det_importem1) VALUES (" + id + ", 1, 1, 1, '2', '0', 'ARTICULO A CREDITO', 1, 1, 1, '0', '116.00', '116.00', '232.00')");

            string impreso = null;
            var mensajes = _e.Abrir(() => new frmTicketsCreditoPendiente(), f =>
            {
                Entorno.Esperar(() => Entorno.Control<ComboBox>(f, "cbTerminales").DataSource != null, "the credits window's start");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = id.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvTickets");
                Seleccionar(dgv, Fila(dgv, id));
                DateTime desde = DateTime.Now.AddSeconds(-1);
                Entorno.Llamar(f, "ImprimirTicketMaster");
                Entorno.Esperar(() => System.IO.Directory.Exists("/var/spool/tickets") && (impreso = System.IO.Directory.GetFiles("/var/spool/tickets", "*.prn").Where(p => System.IO.File.GetLastWriteTime(p) >= desde)
                    .Select(p => System.Text.Encoding.GetEncoding(28591).GetString(System.IO.File.ReadAllBytes(p))).FirstOrDefault(t => t.Contains("1A " + id))) != null, "the credit ticket's print");
            });

            Assert.Empty(mensajes);
            Assert.Contains("2PZA x116.00", impreso);
            Assert.Contains("CARGO         232.00", impreso);
        }

        [Fact]
        public void UnAbonoMayorAlSaldoNoSeAplica()
        {
            int id = ReciboACredito(100m);

            Assert.Equal(new[] { "ABONO: EL ABONO ES MAYOR AL SALDO" }, Abonar(id, "100.01"));
            Assert.Equal(new[] { "ABONO: ABONO NO PERMITIDO" }, Abonar(id, "CIEN"));
            Assert.Equal(100m, _tic.LeerSaldocp(1, 1, id));
        }

        /// <summary>
        /// 21 credit tickets of one amount fill two pages of 20; once they have left the list (paid
        /// off at another terminal), the next page shows an empty list instead of stopping.
        /// </summary>
        [Fact]
        public void LaPaginaSiguienteSinRecibosQuedaVacia()
        {
            decimal total = new Random().Next(10000, 99999) / 100m + 90000m;
            int[] ids = Enumerable.Range(0, 21).Select(i => ReciboACredito(total)).ToArray();

            string paginas = null;
            int filas = -1;
            var mensajes = _e.Abrir(() => new frmTicketsCreditoPendiente(), f =>
            {
                Entorno.Esperar(() => Entorno.Control<ComboBox>(f, "cbTerminales").DataSource != null, "the credits window's start");
                Entorno.Control<TextBox>(f, "txtBuscar").Text = total.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                paginas = Entorno.Control<TextBox>(f, "txtPaginacion").Text;
                _e.NubeEjecutar("DELETE FROM ticketscp WHERE tic_id IN (" + string.Join(", ", ids) + ")");
                Entorno.Llamar(f, "PbSiguiente_Click", null, EventArgs.Empty);
                filas = Entorno.Control<DataGridView>(f, "dgvTickets").RowCount;
            });

            Assert.Empty(mensajes);
            Assert.Equal("1 | 2 pag", paginas);
            Assert.Equal(0, filas);
        }
    }
}
