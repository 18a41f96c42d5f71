/*
 * Tests the receipt windows against the databases the Entorno fixture opens. Each test either
 * sells through the touch sale window (Vender) or writes rows straight into the local or branch
 * server store. It then opens the window under test with Abrir, drives it through its non-public
 * methods by reflection, and reads grid cells, labels and message texts back as strings. Windows
 * that the tested window opens itself are answered by the Entorno.Al steps, matched by type.
 * Values captured inside a step are checked only after Abrir returns, together with the database
 * rows the window left behind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// RECIBOS, RECIBOS CANCELADOS and RECIBOS PENDIENTES: a receipt sold
    /// at this terminal is found in frmTickets, is reprinted to the ticket printer (the PDF queue),
    /// takes a comment, another client and another seller through the dialogs frmTickets opens,
    /// and is exported to the report window; its cancellation record shows in
    /// frmTicketsCancelados; a parked ticket of the branch server shows in frmTicketsPendientes,
    /// and its counter follows the list.
    /// </summary>
    [Collection("Recibos")]
    public class Recibos
    {
        readonly Entorno _e;

        public Recibos(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// Waiting for cbTerminales to get a DataSource lets the window's start-up load finish
        /// before any search. Esperar pumps the message loop meanwhile and fails the test after 60
        /// seconds.
        /// </summary>
        static void Listo(frmTickets f) =>
            Entorno.Esperar(() => Entorno.Control<ComboBox>(f, "cbTerminales").DataSource != null, "the receipts window's start");

        /// <summary>frmTickets' search (it matches totals and client names, newest first), with the folio's row selected.</summary>
        static void Buscar(frmTickets f, int id, string texto)
        {
            Entorno.Control<TextBox>(f, "txtBuscar").Text = texto;
            Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
            DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvTickets");
            // Single throws if the folio is missing from the results or listed twice, so the test
            // stops here instead of acting on another receipt.
            DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdTicket"].Value) == id);
            // Clearing first leaves this row as the only selected one for the commands called
            // after the search.
            dgv.ClearSelection();
            fila.Selected = true;
        }

        [Fact]
        public void UnReciboSeEncuentraYCambiaComentariosClienteYVendedor()
        {
            // Taken a second early so that the sale's PDF has a write time no earlier than venta.
            DateTime venta = DateTime.Now.AddSeconds(-1);
            // Sells article code 0001 through the touch sale window and returns the ticket id; the
            // printed folio is "1A" followed by that id.
            int id = _e.Vender("0001");
            // The sale's own ticket, printed when it was charged, is out before the reprint.
            Entorno.Impresos(venta, "1A" + id);
            // The search below is given this total as 0.00 text, so it is read back from the
            // receipt's local row.
            decimal total = Convert.ToDecimal(_e.Local("SELECT tic_total FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + id).Rows[0][0]);
            string comentario = Entorno.Unico("ENTREGAR");
            // The seller the receipt takes: an employee of the branch of this test's own range.
            const int vendedor = 7100;
            // Inserted only when absent, so repeated runs on the same database reuse the employee
            // instead of inserting it twice.
            if (_e.Local("SELECT empl_id FROM zzempleados WHERE empl_id = " + vendedor).Rows.Count == 0)
            {
                _e.LocalEjecutar("INSERT INTO zzempleados (empl_id, empl_nombre, empl_nombrecorto, empl_puesto, empl_idsucursal, empl_nombresucursal, empl_status) "
                    + "VALUES (" + vendedor + ", 'VENDEDOR RECIBOS', 'VENDEDOR', 'VENDEDOR', 1, 'SUCURSAL MATRIZ', 1)");
            }
            // The client it takes: a client of this test's own range.
            const int cliente = 7100;
            if (_e.Local("SELECT cli_id FROM zzclientes WHERE cli_id = " + cliente).Rows.Count == 0)
            {
                _e.LocalEjecutar("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, "
                    + "cli_fechaalta, cli_idempresa, cli_status) VALUES (" + cliente + ", 1, N'" + cliente + "', N'CLIENTE RECIBOS', N'XAXX010101000', N'CLIENTE RECIBOS', N'616', N'06000', 1, 1, 9, GETDATE(), 1, 1)");
                // The client gets one address row with the same id, marked as favourite and for
                // invoicing.
                _e.LocalEjecutar("INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) "
                    + "VALUES (" + cliente + ", " + cliente + ", N'PRINCIPAL', N'XAXX010101000', N'CLIENTE RECIBOS', N'06000', 1, 1, 1)");
            }

            // Both are set inside the steps and read only after Abrir has returned.
            string[] reimpreso = null;
            object exportado = null;
            // The returned messages are checked at the end for the three confirmations the dialogs
            // produce.
            var mensajes = _e.Abrir(() => new frmTickets { _Ventana = "frmFrame" }, f =>
            {
                Listo(f);
                Buscar(f, id, total.ToString("0.00"));
                // IMPRIMIR: the reprint runs on its own task; its PDF is waited for here.
                DateTime desde = DateTime.Now;
                // Because the sale's own PDF was already awaited above, a PDF that holds the folio
                // and is written after desde can only come from this reprint.
                Entorno.Llamar(f, "ImprimirMaster");
                reimpreso = Entorno.Impresos(desde, "1A" + id);
                // Each call opens a modal dialog and returns only once that dialog has closed; the
                // Al steps below, matched by window type, fill each one in.
                Entorno.Llamar(f, "Comentarios");
                Entorno.Llamar(f, "CambiarClientes");
                Entorno.Llamar(f, "CambiarVendedor");
                // F4 EXPORTAR: the options window's GUARDAR, then the report window with the
                // receipt (the seeded client has no promissory note).
                Buscar(f, id, total.ToString("0.00"));
                Entorno.Llamar(f, "ExportarTicket");
            },
            Entorno.Al<frmPedirInfoTicketExportar>(p => Entorno.Llamar(p, "GuardarInfo")),
            Entorno.Al<frmExportar>(x =>
            {
                // The viewer is reached through its field; the type of its report document is
                // asserted after the window has closed.
                var visor = Entorno.Campo<Telerik.ReportViewer.WinForms.ReportViewer>(x, "reportViewer1");
                exportado = visor.ReportSource.ReportDocument;
            }),
            Entorno.Al<frmCambiarCliente>(c =>
            {
                // The client chosen in the frmClientes step is then saved. The end of the test
                // expects client 7100 on the receipt and the CLIENTE CAMBIADO message.
                Entorno.Llamar(c, "SeleccionarCliente");
                Entorno.Llamar(c, "GuardarCliente");
            }),
            Entorno.Al<frmClientes>(c =>
            {
                Entorno.Control<TextBox>(c, "txtBuscar").Text = "CLIENTE RECIBOS";
                Entorno.Llamar(c, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(c, "dgvClientes");
                dgv.ClearSelection();
                // Single fails the test if the seeded client is missing from the search or listed
                // twice.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdCliente"].Value) == cliente).Selected = true;
                Entorno.Llamar(c, "SeleccionarCliente");
            }),
            Entorno.Al<frmEditarComentarios>(c =>
            {
                Entorno.Control<TextBox>(c, "txtComentarios").Text = comentario;
                Entorno.Llamar(c, "GuardarComentarios");
            }),
            Entorno.Al<frmCambiarVendedor>(v =>
            {
                Entorno.Llamar(v, "SeleccionarVendedor");
                Entorno.Llamar(v, "GuardarVendedor");
            }),
            Entorno.Al<frmUsuarios>(u =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(u, "dgvUsuarios");
                // The users list fills on its own, so the step waits up to 60 seconds for rows
                // before selecting.
                Entorno.Esperar(() => dgv.Rows.Count > 0, "the users list");
                dgv.ClearSelection();
                // The employee is picked by id, the same 7100 inserted as vendedor above.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdUsuario"].Value) == vendedor).Selected = true;
                Entorno.Llamar(u, "SeleccionarUsuario");
            }));

            // Exactly one PDF newer than desde holds the folio: the reprint.
            Assert.Single(reimpreso);
            Assert.IsType<ZalviVan.ReporteTicket>(exportado);
            Assert.Contains("COMENTARIOS: COMENTARIOS MODIFICADOS", mensajes);
            Assert.Contains("CLIENTES: CLIENTE CAMBIADO", mensajes);
            Assert.Contains("VENDEDORES: VENDEDOR CAMBIADO", mensajes);
            // The stored row must carry all three changes, not only the confirmation messages.
            DataRow t = _e.Local("SELECT tic_comentarios, tic_idcliente, tic_idvendedor FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + id).Rows[0];
            Assert.Equal(cliente, Convert.ToInt32(t["tic_idcliente"]));
            Assert.Equal(comentario, t["tic_comentarios"].ToString());
            Assert.Equal(vendedor, Convert.ToInt32(t["tic_idvendedor"]));
        }

        /// <summary>
        /// The cancellation itself is the sale window's job (frmMenuCancelarTicket); its record,
        /// as that window writes it, is what RECIBOS CANCELADOS lists and finds by its amount.
        /// </summary>
        [Fact]
        public void UnReciboCanceladoSeVeEnRecibosCancelados()
        {
            // Example: Next returns 12345, giving 123.45 + 1000 = 1123.45. Totals lie between
            // 1100.00 and 1999.98 and have cents, so a search by amount is unlikely to match
            // another receipt.
            decimal total = new Random().Next(10000, 99999) / 100m + 1000m;
            // Writes a cash receipt with this total into the open cash session and returns its
            // random id.
            int id = _e.ReciboLocal(total);
            int idcancel = new Random().Next(700000, 800000);
            // The cancellation row is copied from the receipt's own row, marked REEMBOLSORECIBO
            // with tic_reembolso 1 and dated now, so its amounts equal the receipt's.
            _e.LocalEjecutar("INSERT INTO ticketscancelados (tic_idcancelado, tic_idsucursal, tic_idterminal, tic_idticket, tic_tipoticket, tic_tipocancelacion, tic_numeroarticulos, "
                + "tic_idcliente, tic_iddireccion, tic_idusuario, tic_idvendedor, tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_total, tic_idmoneda, "
                + "tic_tipocambio, tic_facturado, tic_idcortex, tic_idcortez, tic_enviado, tic_reembolso) SELECT " + idcancel + ", tic_idsucursal, tic_idterminal, tic_id, tic_tipoticket, "
                + "'REEMBOLSORECIBO', tic_numeroarticulos, tic_idcliente, tic_iddireccion, tic_idusuario, tic_idvendedor, GETDATE(), tic_fecha, tic_subtotal, tic_descuento, tic_iva, "
                + "tic_impuestos, tic_total, tic_idmoneda, tic_tipocambio, 0, tic_idcortex, tic_idcortez, 0, 1 FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + id);

            string[] cancelados = null;
            _e.Abrir(() => new frmTicketsCancelados { _Ventana = "frmFrame" }, f =>
            {
                // The window is searched by the amount alone, written with two decimals.
                Entorno.Control<TextBox>(f, "txtBuscar").Text = total.ToString("0.00");
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                cancelados = Entorno.Control<DataGridView>(f, "dgvTickets").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["dgvcIdCancel"].Value + " " + r.Cells["dgvcIdTicketPadre"].Value + " " + r.Cells["dgvcTipoCancel"].Value + " " + r.Cells["dgvcTotal"].Value).ToArray();
            });
            // The grid shows the total with group separators under the current culture, for
            // example 1123.45 as 1,123.45, hence the different format here.
            Assert.Contains(idcancel + " " + id + " REEMBOLSORECIBO " + total.ToString("###,##0.00"), cancelados);
        }

        /// <summary>
        /// A cancellation of three days ago is found by the range icon while the search box, with
        /// an earlier search in it, still has the focus: the chosen dates are the ones searched.
        /// </summary>
        [Fact]
        public void UnRangoDeRecibosCanceladosBuscaLasFechasElegidas()
        {
            // The amount plays no part in this test; the cancellation is found by its date.
            int id = _e.ReciboLocal(new Random().Next(10000, 99999) / 100m + 1000m);
            int idcancel = new Random().Next(700000, 800000);
            // Example: 10:00 three days before today, a date that a search limited to today would
            // not include.
            DateTime fecha = DateTime.Today.AddDays(-3).AddHours(10);
            // Same copy of the receipt as in the test above, except that tic_fecha is written as
            // this date in yyyy-MM-dd HH:mm:ss text.
            _e.LocalEjecutar("INSERT INTO ticketscancelados (tic_idcancelado, tic_idsucursal, tic_idterminal, tic_idticket, tic_tipoticket, tic_tipocancelacion, tic_numeroarticulos, "
                + "tic_idcliente, tic_iddireccion, tic_idusuario, tic_idvendedor, tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_total, tic_idmoneda, "
                + "tic_tipocambio, tic_facturado, tic_idcortex, tic_idcortez, tic_enviado, tic_reembolso) SELECT " + idcancel + ", tic_idsucursal, tic_idterminal, tic_id, tic_tipoticket, "
                + "'REEMBOLSORECIBO', tic_numeroarticulos, tic_idcliente, tic_iddireccion, tic_idusuario, tic_idvendedor, '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', tic_fecha, tic_subtotal, "
                + "tic_descuento, tic_iva, tic_impuestos, tic_total, tic_idmoneda, tic_tipocambio, 0, tic_idcortex, tic_idcortez, 0, 1 FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + id);

            string[] cancelados = null;
            _e.Abrir(() => new frmTicketsCancelados { _Ventana = "frmFrame" }, f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                // ZZ is the earlier search left in the box; the assertion below confirms the box
                // still has the focus when the icon is clicked.
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = fecha.Date;
                Entorno.Control<DateTimePicker>(f, "dtpFechaFin").Value = fecha.Date;
                Assert.Same(buscar, f.ActiveControl);
                // The icon's click handler is invoked with a null sender and empty arguments; the
                // grid is read as soon as it returns.
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cancelados = Entorno.Control<DataGridView>(f, "dgvTickets").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["dgvcIdCancel"].Value)).ToArray();
            });
            // Only presence is checked, since other cancellations of that day may be listed too.
            Assert.Contains(idcancel.ToString(), cancelados);
        }

        /// <summary>
        /// A Z cut of three days ago is found by the cut picker's range icon while its search box,
        /// with an earlier search in it, still has the focus: the chosen dates are the ones searched.
        /// </summary>
        [Fact]
        public void UnRangoDeCortesZBuscaLasFechasElegidas()
        {
            int idcortez = new Random().Next(700000, 800000);
            DateTime fecha = DateTime.Today.AddDays(-3).AddHours(10);
            // A Z cut of terminal 1 running from 10:00 to 18:00 on that day, with corz_cerrado set
            // to 1.
            _e.LocalEjecutar("INSERT INTO cortesz (corz_id, corz_idsucursal, corz_idterminal, corz_cajeroinicio, corz_cajerofin, corz_horainicio, corz_horafin, corz_cerrado, corz_enviado) "
                + "VALUES (" + idcortez + ", 1, 1, 'ADMINISTRADOR', 'ADMINISTRADOR', '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', '" + fecha.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss") + "', 1, '1')");

            string[] cortes = null;
            // Here the cut picker is opened with no _Ventana set.
            _e.Abrir(() => new frmTicketsSeleccCz(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = fecha.Date;
                Entorno.Control<DateTimePicker>(f, "dtpFechaFin").Value = fecha.Date;
                Assert.Same(buscar, f.ActiveControl);
                // Same sequence as in the cancellations test: the focus stays in the box, the
                // dates are set, then the icon handler runs.
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cortes = Entorno.Control<DataGridView>(f, "dgvCortesZ").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["dgvcCorteZ"].Value)).ToArray();
            });
            Assert.Contains(idcortez.ToString(), cortes);
        }

        [Fact]
        public void UnReciboPendienteSeVeEnRecibosPendientes()
        {
            int id = new Random().Next(700000, 800000);
            string nombre = Entorno.Unico("MESA");
            // The pending ticket goes to the branch server store, not the local one. It has total
            // 87.50 and ticp_cobrado 1, that is, already charged.
            _e.ServidorEjecutar("INSERT INTO ticketspendientes (ticp_id, ticp_idterminal, ticp_terminal, ticp_nombreticket, ticp_fecha, ticp_fechaorigo, ticp_idcliente, ticp_nombrecliente, "
                + "ticp_iddireccion, ticp_idusuario, ticp_nombreusuario, ticp_idvendedor, ticp_nombrevendedor, ticp_idmoneda, ticp_moneda, ticp_total, ticp_comentarios, ticp_enviado, ticp_cobrado) VALUES ("
                + id + ", 1, '1A', '" + nombre + "', GETDATE(), GETDATE(), 1, 'PUBLICO EN GENERAL', 0, 1, 'ADMIN', 1, 'ADMIN', 1, 'PESOS', 87.50, '', 0, 1)");

            string[] filas = null;
            string contador = null, contadornocobrados = null;
            int nocobrados = -1;
            _e.Abrir(() => new frmTicketsPendientes { _Seleccionar = false }, f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = nombre;
                // The Unico suffix in the name makes this ticket the only expected match.
                Entorno.Llamar(f, "Buscar");
                filas = Entorno.Control<DataGridView>(f, "dgvTickets").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["dgvcId"].Value + " " + r.Cells["dgvcReferencia"].Value + " " + r.Cells["dgvcTotal"].Value).ToArray();
                contador = Entorno.Control<Label>(f, "lblTotal").Text;
                // SOLO NO COBRADOS hides the charged ticket, and the counter follows the list.
                Entorno.Control<CheckBox>(f, "chkNoCobrados").Checked = true;
                Entorno.Llamar(f, "Buscar");
                // After the filter the grid must be empty, because the only match has ticp_cobrado
                // 1.
                nocobrados = Entorno.Control<DataGridView>(f, "dgvTickets").RowCount;
                contadornocobrados = Entorno.Control<Label>(f, "lblTotal").Text;
            });
            // Exactly one row is expected, so no other pending ticket may carry this name.
            Assert.Equal(new[] { id + " " + nombre + " $ 87.50" }, filas);
            // The counter must match the list both before and after the filter: 1 row, then 0.
            Assert.Equal("1 TICKETS", contador);
            Assert.Equal(0, nocobrados);
            Assert.Equal("0 TICKETS", contadornocobrados);
        }
    }
}
