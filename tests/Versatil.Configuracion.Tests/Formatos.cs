using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// FORMATO DE RECIBOS: a header line added to the receipt layout with the row editor
    /// is saved centred in the cloud, imported, and is printed at the head of the branch's next
    /// ticket.
    /// </summary>
    [Collection("Configuracion")]
    public class Formatos
    {
        readonly Entorno _e;

        public Formatos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnRenglonNuevoDelEncabezadoSaleEnElRecibo()
        {
            // Short: under Mono a centred line on the printer page is drawn further right and may be
            // cut at the paper's edge.
            string texto = Entorno.Unico("G");
            Dictionary<Type, Action<Form>> dialogos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmEditarFormatoTickets)] = d =>
                {
                    Entorno.Control<TextBox>(d, "txtTexto").Text = texto;
                    Entorno.Control<ComboBox>(d, "cbEstilo").SelectedValue = "Bold";
                    Entorno.Llamar(d, "Aceptar");
                },
            };
            List<string> mensajes = _e.Abrir(() => new frmFormatoTickets(), f =>
            {
                TabControl tabs = Entorno.Control<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages["tpEncabezado"];
                Entorno.Llamar(f, "Nuevo");
                DataGridViewRow nuevo = Entorno.Control<DataGridView>(f, "dgvEncabezado").Rows.Cast<DataGridViewRow>().Last();
                Assert.Equal(texto, nuevo.Cells["dgvcTextoEnc"].Value);
                Assert.Equal("Bold", nuevo.Cells["dgvcEstiloEnc"].Value);
                Entorno.Llamar(f, "GuardarFormatoTicket");
            }, dialogos);

            int idticket = 0;
            try
            {
                Assert.Contains("RECIBOS: FORMATO MODIFICADO", mensajes);
                DataRow renglon = new claseTicketsaLocal().LeerFormatoTicket(1, "encabezado").Rows.Cast<DataRow>()
                    .SingleOrDefault(r => r["for_texto"].ToString().Trim() == texto);
                // The import is skipped while another import of the branch runs (the branch's
                // importing flag); its alert is then among the messages.
                Assert.True(renglon != null, string.Join(" | ", mensajes));
                Assert.Equal("Bold", renglon["for_estilo"].ToString());

                // The next ticket printed carries it: a ticket of this terminal, read and handed to
                // the ticket printer as the POS's reprint does (frmPVTouch), on the branch's printer
                // (driver 5 draws every header row with PrintDocument on the CUPS queue PDF).
                claseMireDor origen = new claseMireDor(1);
                idticket = 16000000 + new Random().Next(1000000);
                string ids = idticket + ", " + origen.IdSucursal + ", " + origen.IdTerminal;
                // Its own cut id keeps it out of the open cut other tests total.
                _e.LocalEjecutar("INSERT INTO tickets (tic_id, tic_idsucursal, tic_idterminal, tic_tipoticket, tic_idcliente, tic_cliente, tic_idusuario, tic_usuario, tic_idvendedor, tic_idrutaentrega, "
                    + "tic_fecha, tic_numeroarticulos, tic_subtotal, tic_iva, tic_total, tic_idmoneda, tic_tipocambio, tic_idcortez, tic_status) VALUES ("
                    + ids + ", N'NORMAL', 1, N'PUBLICO EN GENERAL', 1, N'ADMINISTRADOR', 1, 1, '2015-01-02 10:00:00', 1, N'100.00', N'16.00', N'116.00', 1, N'1', " + idticket + ", 1)");
                _e.LocalEjecutar("INSERT INTO ticketsdetalle (det_idticket, det_idsucursal, det_idterminal, det_idtemp, det_idarticulo, det_cantidad, det_codigo, det_descripcion, "
                    + "det_precioplanom1, det_preciom1, det_importem1, det_importeunitariom1, det_descuentoporciento, det_descuentoimporteunitariom1, det_ivasm1, det_iepsm1, "
                    + "det_retisrm1, det_retivam1, det_retiepm1, det_importeunitariom2, det_descuentoimporteunitariom2, det_ivasm2, det_iepsm2, det_retisrm2, det_retivam2, "
                    + "det_retiepm2, det_cobrar) VALUES (" + ids + ", 1, 1, N'1', N'0001', N'ARTICULO DE PRUEBA', N'116.00', N'116.00', N'116.00', N'100.00', N'0', N'0', N'16.00', "
                    + "N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', 1)");
                _e.LocalEjecutar("INSERT INTO ticketsformasdepagorecibida (ticr_idticket, ticr_idsucursal, ticr_idterminal, ticr_idtemp, ticr_idformapago, ticr_cantidad, ticr_cantidadm1, "
                    + "ticr_idmoneda, ticr_tipocambio, ticr_referencia) VALUES (" + ids + ", 1, 1, 116, 116, 1, 1, N'')");
                _e.LocalEjecutar("INSERT INTO ticketsivasimpuestos (tici_idticket, tici_idsucursal, tici_idterminal, tici_impuesto, tici_trasladom1) VALUES (" + ids + ", N'IVA 16%', 16)");

                claseTicketsaLocal tickets = new claseTicketsaLocal();
                DateTime desde = DateTime.Now.AddSeconds(-1);
                new claseImprimirTickets().ImprimirTicketVentaCopia(origen.IdSucursal, origen.IdTerminal, idticket, "imprimirrecibo",
                    tickets.LeerRecibo(origen.IdSucursal, origen.IdTerminal, idticket, origen.IdSucursal, origen.IdTerminal),
                    tickets.LeerReciboDetalle(origen.IdSucursal, origen.IdTerminal, idticket, origen.IdSucursal, origen.IdTerminal),
                    tickets.LeerReciboPagosMostrar(origen.IdSucursal, origen.IdTerminal, idticket, origen.IdSucursal, origen.IdTerminal),
                    tickets.LeerReciboFormasCambio(origen.IdSucursal, origen.IdTerminal, idticket, origen.IdSucursal, origen.IdTerminal),
                    tickets.LeerReciboIvasImpPrint(origen.IdSucursal, origen.IdTerminal, idticket, origen.IdSucursal, origen.IdTerminal),
                    tickets.LeerFormatoTicket(origen.IdSucursal),
                    new claseCortesXLocal().LeerCortesServicioRecibo(origen.IdSucursal, origen.IdTerminal, idticket, new claseAssortedBase().Clocal));
                string impreso = Impresos.Impreso(desde, texto);
                Impresos.Contiene(impreso, idticket.ToString());
            }
            finally
            {
                foreach (string tabla in new[] { "tickets WHERE tic_id", "ticketsdetalle WHERE det_idticket", "ticketsformasdepagorecibida WHERE ticr_idticket", "ticketsivasimpuestos WHERE tici_idticket" })
                {
                    if (idticket > 0) { _e.LocalEjecutar("DELETE FROM " + tabla + " = " + idticket); }
                }
                // The branch's layout goes back to what it was.
                _e.Abrir(() => new frmFormatoTickets(), f =>
                {
                    TabControl tabs = Entorno.Control<TabControl>(f, "tabControl1");
                    tabs.SelectedTab = tabs.TabPages["tpEncabezado"];
                    DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvEncabezado");
                    foreach (DataGridViewRow r in dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["dgvcTextoEnc"].Value.ToString().Trim() == texto).ToList())
                    {
                        dgv.CurrentCell = r.Cells["dgvcTextoEnc"];
                        Entorno.Llamar(f, "Borrar");
                    }
                    Entorno.Llamar(f, "GuardarFormatoTicket");
                });
            }
        }

        /// <summary>
        /// NUEVO on the header after a confirmed NUEVO, with the row editor left by SALIR: no row
        /// is added.
        /// </summary>
        [Fact]
        public void UnRenglonNuevoCanceladoNoSeAgrega()
        {
            int abiertos = 0;
            Dictionary<Type, Action<Form>> dialogos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmEditarFormatoTickets)] = d =>
                {
                    if (abiertos++ > 0) { Entorno.Llamar(d, "toolSalir_Click", null, EventArgs.Empty); return; }
                    Entorno.Control<TextBox>(d, "txtTexto").Text = Entorno.Unico("G");
                    Entorno.Control<ComboBox>(d, "cbEstilo").SelectedValue = "Bold";
                    Entorno.Llamar(d, "Aceptar");
                },
            };
            _e.Abrir(() => new frmFormatoTickets(), f =>
            {
                TabControl tabs = Entorno.Control<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages["tpEncabezado"];
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvEncabezado");
                Entorno.Llamar(f, "Nuevo");
                int renglones = dgv.RowCount;
                Entorno.Llamar(f, "Nuevo");
                Assert.Equal(2, abiertos);
                Assert.Equal(renglones, dgv.RowCount);
            }, dialogos);
        }
    }
}
