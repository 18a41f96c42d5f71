/*
 * Partial of the pending-credit tickets form that fills the detail, payment-history,
 * footer-counter and totals views from the row selected in dgvTickets, and drives reprinting,
 * receipt printing and export of that ticket. Most methods re-read the same three keys from the
 * selected row (ticket id, branch id, terminal id) and stop through a chain of exito checks as
 * soon as one step fails. Printing runs through async void wrappers that push the actual work to a
 * thread-pool task, so callers return before printing finishes. The menu, export and print-prompt
 * paths talk to their dialogs through shared static state in claseTemporalv and the _Respuesta
 * field rather than through return values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmTicketsCreditoPendiente : Form
    {
        /// <summary>
        /// Opens the modal menu dialog and then dispatches on the action name it leaves in
        /// claseTemporalv.ModuloVenta; any value other than the two handled names does nothing.
        /// </summary>
        private void SeleccionarMenuDiversos()
        {
            // Reset before showing the dialog so a value left by an earlier menu or module cannot
            // trigger an action when the user closes the dialog without choosing.
            claseTemporalv.ModuloVenta = string.Empty;

            using (frmMenuDiversosTickets frm = new frmMenuDiversosTickets()) { frm.ShowDialog(); }

            switch (claseTemporalv.ModuloVenta)
            {
                case "cambiarvendedor":
                    CambiarVendedor();
                    break;

                case "buscarvendedor":
                    CargarVendedor();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds dgvDetalle with the line items of the selected ticket; the grid is cleared
        /// first, so on any failed step it stays empty. The _detalle field gates the whole load,
        /// the same as in CargarHistorial.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;
            DataTable dtdetalle = new DataTable();

            bool exito = _detalle;

            if (exito) { exito = ClassAb.GridWhithRowsSel(dgvTickets, 0); }

            if (exito)
            {
                int i = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcIdTicket"].Value);
                idsucursal = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcIdTerminal"].Value);
                // A ticket id of zero or less stops the load, so rows without a positive id show
                // no detail.
                exito = idticket > 0;
            }

            if (exito)
            {
                // The query takes branch, terminal, ticket in that order, unlike LeerAbonosHistcp
                // in CargarHistorial, which takes the ticket id first.
                dtdetalle = ClassTic.LeerTicketDetcp(idsucursal, idterminal, idticket);
                exito = ClassAb.DatatableWhithRows(dtdetalle);
            }

            if (exito)
            {
                int i = dgvTickets.SelectedRows[0].Index;
                int status = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcStatus"].Value);
                string statusstr = string.Empty;
                // Status 0 shows CANCELADO and 1 shows ACTIVO; any other value leaves the status
                // column blank on every detail row.
                switch (status) { case 0: statusstr = "CANCELADO"; break; case 1: statusstr = "ACTIVO"; break; }

                foreach (DataRow dr in dtdetalle.Rows)
                {
                    int det_idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                    // Quantities keep up to three decimals and drop trailing zeros, so 2.500 shows
                    // as 2.5 and 1200 as 1,200.
                    string det_cantidad = Convert.ToDecimal(dr["det_cantidad"]).ToString("###,##0.###");
                    string det_cantidad2 = Convert.ToDecimal(dr["det_cantidad2"]).ToString("###,##0.###");
                    string det_codigo = dr["det_codigo"].ToString();
                    string det_codigoalterno = dr["det_codigoalterno"].ToString();
                    string det_marca = dr["det_marca"].ToString();
                    string det_claveprodser = dr["det_claveprodser"].ToString();
                    string det_descripcion = dr["det_descripcion"].ToString();
                    decimal det_precio = Convert.ToDecimal(dr["det_precio"]);
                    decimal det_dscuentoimp = Convert.ToDecimal(dr["det_descuentoimporte"]);
                    string det_importe = Convert.ToDecimal(dr["det_importe"]).ToString("###,##0.00");
                    string det_precio2 = det_precio.ToString("###,##0.00");
                    string det_um = dr["det_unidaddemedida"].ToString();
                    string det_dscuentouni = dr["det_descuento"].ToString();
                    // A discount amount of zero or less is shown blank instead of 0.00.
                    string det_dscuentoimpv = det_dscuentoimp > 0 ? det_dscuentoimp.ToString("###,##0.00") : string.Empty;

                    // A brand equal to the literal MARCA V, and a product key equal to 01010101 on
                    // the next line, are shown blank; other values pass through unchanged.
                    det_marca = det_marca != "MARCA V" ? det_marca : string.Empty;
                    det_claveprodser = det_claveprodser != "01010101" ? det_claveprodser : string.Empty;

                    // Appends one row and writes into it through index RowCount - 1, reusing the i
                    // that held the ticket row index above.
                    dgvDetalle.Rows.Add(1);
                    i = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[i].Cells["dgvcStatusStr"].Value = statusstr;
                    dgvDetalle.Rows[i].Cells["dgvcCantidadDetalle"].Value = det_cantidad;
                    dgvDetalle.Rows[i].Cells["dgvcUMDetalle"].Value = det_um;
                    dgvDetalle.Rows[i].Cells["dgvcCantidadDetalle2"].Value = det_cantidad2;
                    dgvDetalle.Rows[i].Cells["dgvcCodigoDetalle"].Value = det_codigo;
                    dgvDetalle.Rows[i].Cells["dgvcCodigoAlternoDetalle"].Value = det_codigoalterno;
                    dgvDetalle.Rows[i].Cells["dgvcMarcaDetalle"].Value = det_marca;
                    dgvDetalle.Rows[i].Cells["dgvcClaveSatDetalle"].Value = det_claveprodser;
                    dgvDetalle.Rows[i].Cells["dgvcDescripcionDetalle"].Value = det_descripcion;
                    dgvDetalle.Rows[i].Cells["dgvcPrecioDetalle"].Value = det_precio2;
                    dgvDetalle.Rows[i].Cells["dgvcDescuentoImporteDetalle"].Value = det_dscuentoimpv;
                    dgvDetalle.Rows[i].Cells["dgvcImporteDetalle"].Value = det_importe;
                    // Keeps the decimal price in its own cell next to the formatted text in
                    // dgvcPrecioDetalle, so the number can be read back without parsing the
                    // thousands separators.
                    dgvDetalle.Rows[i].Cells["dgvcPrecioSinFormatoDetalle"].Value = det_precio;
                    dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value = det_idarticulo;
                    dgvDetalle.Rows[i].Cells["dgvcDescuentoDet"].Value = det_dscuentouni;
                }
            }
        }

        /// <summary>
        /// Rebuilds dgvHistorial with the payment history of the selected ticket, following the
        /// same gating as CargarDetalle: the _detalle flag, a selected row, a positive ticket id
        /// and a non-empty result table.
        /// </summary>
        private void CargarHistorial()
        {
            dgvHistorial.Rows.Clear();
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;
            DataTable dtracp = new DataTable();

            bool exito = _detalle;

            if (exito) { exito = ClassAb.GridWhithRowsSel(dgvTickets, 0); }

            if (exito)
            {
                int i = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcIdTicket"].Value);
                idsucursal = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[i].Cells["dgvcIdTerminal"].Value);
                exito = idticket > 0;
            }

            if (exito)
            {
                dtracp = ClassTic.LeerAbonosHistcp(idticket, idsucursal, idterminal);
                exito = ClassAb.DatatableWhithRows(dtracp);
            }

            if (exito)
            {
                foreach (DataRow dr in dtracp.Rows)
                {
                    // One timestamp feeds two columns, split into a short date and a short time in
                    // the current culture.
                    DateTime fecha = Convert.ToDateTime(dr["acph_fecha"]);
                    string tipo = dr["acph_tipoabono"].ToString();
                    decimal abono = Convert.ToDecimal(dr["acph_abono"]);
                    decimal saldo = Convert.ToDecimal(dr["acph_saldo"]);
                    string formapago = dr["acph_formapago"].ToString();
                    string referencia = dr["acph_referencia"].ToString();
                    string moneda = dr["acph_moneda"].ToString();
                    string tipocambio = dr["acph_tipocambio"].ToString();
                    int idabono = Convert.ToInt32(dr["acph_idabono"]);
                    int idtemp = Convert.ToInt32(dr["acph_idtemp"]);

                    // A payment shows only when positive, while the balance shows whenever it is
                    // not zero, so a negative balance is still displayed and a zero balance is
                    // blank.
                    string abono2 = abono > 0 ? abono.ToString("###,##0.00") : string.Empty;
                    string saldo2 = saldo != 0 ? saldo.ToString("###,##0.00") : string.Empty;

                    dgvHistorial.Rows.Add();

                    int i = dgvHistorial.RowCount - 1;
                    dgvHistorial.Rows[i].Cells["dgvcFechaHis"].Value = fecha.ToShortDateString();
                    dgvHistorial.Rows[i].Cells["dgvcHoraHis"].Value = fecha.ToShortTimeString();
                    dgvHistorial.Rows[i].Cells["dgvcTipoHis"].Value = tipo;
                    dgvHistorial.Rows[i].Cells["dgvcAbonoHis"].Value = abono2;
                    dgvHistorial.Rows[i].Cells["dgvcSaldoHis"].Value = saldo2;
                    dgvHistorial.Rows[i].Cells["dgvcFormaPagoHis"].Value = formapago;
                    dgvHistorial.Rows[i].Cells["dgvcReferenciaHis"].Value = referencia;
                    dgvHistorial.Rows[i].Cells["dgvcMonedaHis"].Value = moneda;
                    dgvHistorial.Rows[i].Cells["dgvcTipoCambioHis"].Value = tipocambio;
                    dgvHistorial.Rows[i].Cells["dgvcIdAbonoHist"].Value = idabono;
                    dgvHistorial.Rows[i].Cells["dgvcIdTempHis"].Value = idtemp;
                }
            }
        }

        /// <summary>
        /// Writes the FOLIO label and the position counter for the selected ticket; the counter
        /// stays at 0 | 0 rec when nothing is selected.
        /// </summary>
        private void CargarDetallePie()
        {
            txtContador.Text = "0 | 0 rec";
            bool exito = ClassAb.GridWhithRowsSel(dgvTickets, 0);

            if (exito)
            {
                int renglon = dgvTickets.SelectedRows[0].Index;
                string ticket = dgvTickets.Rows[renglon].Cells["dgvcTicket"].Value.ToString();
                int idticket = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value);
                string nombre = dgvTickets.Rows[renglon].Cells["dgvcNombreCliente"].Value.ToString();
                lblTicket.Text = "FOLIO " + ticket + " | " + nombre;

                int recibos = 0;
                string cadena = string.Empty;

                // Counts every grid row with a positive ticket id; rows whose id is zero or less,
                // such as the rows MostrarTotales writes totals into, are left out of the count.
                foreach (DataGridViewRow r in dgvTickets.Rows)
                {
                    int idrecibo = Convert.ToInt32(r.Cells["dgvcIdTicket"].Value);
                    if (idrecibo > 0) { recibos++; }
                }

                // Example: selected row index 2 among 12 counted receipts gives 3 | 12 rec; if the
                // selected row has no positive id, only 12 rec is shown, with no position.
                if (idticket > 0)
                {
                    cadena = (renglon + 1).ToString("###,##0") + " | ";
                    cadena = cadena + recibos.ToString("###,##0") + " rec";
                }
                else
                {
                    cadena = cadena + recibos.ToString("###,##0") + " rec";
                }

                txtContador.Text = cadena;
            }
        }

        /// <summary>
        /// Sums balance, payments, total and subtotal over every row of dgvTickets, split into two
        /// groups by currency, and writes each group's sums into the row stored in _renglonm1 or
        /// _renglonm2.
        /// </summary>
        private void MostrarTotales()
        {
            bool exito = ClassAb.GridWhithRows(dgvTickets, 0);

            if (exito)
            {
                decimal mn_saldo = 0;
                decimal mn_abonos = 0;
                decimal mn_total = 0;
                decimal mn_subtotal = 0;
                decimal me_saldo = 0;
                decimal me_abonos = 0;
                decimal me_total = 0;
                decimal me_subtotal = 0;

                foreach (DataGridViewRow dr in dgvTickets.Rows)
                {
                    int idmoneda = Convert.ToInt32(dr.Cells["dgvcIdMoneda"].Value);
                    // Cell text is converted with ClassAb.Dec0, so the formatted strings written
                    // by other methods, including those written below, are read back as numbers.
                    decimal saldo = ClassAb.Dec0(dr.Cells["dgvcSaldo"].Value.ToString());
                    decimal abonos = ClassAb.Dec0(dr.Cells["dgvcAbonos"].Value.ToString());
                    decimal total = ClassAb.Dec0(dr.Cells["dgvcTotal"].Value.ToString());
                    decimal subtotal = ClassAb.Dec0(dr.Cells["dgvcSubtotal"].Value.ToString());

                    // Rows in the currency given by ClassM1Loc.IdMoneda go to the mn_ sums; every
                    // other currency id is pooled into the me_ sums without any conversion between
                    // currencies.
                    if (idmoneda == ClassM1Loc.IdMoneda)
                    {
                        mn_saldo = mn_saldo + saldo;
                        mn_abonos = mn_abonos + abonos;
                        mn_total = mn_total + total;
                        mn_subtotal = mn_subtotal + subtotal;
                    }
                    else
                    {
                        me_saldo = me_saldo + saldo;
                        me_abonos = me_abonos + abonos;
                        me_total = me_total + total;
                        me_subtotal = me_subtotal + subtotal;
                    }
                }

                // A stored row index of zero or less skips that group, so row 0 can never receive
                // totals.
                if (_renglonm1 > 0)
                {
                    // Sums of zero or less are written as blank text, so a net negative balance is
                    // shown as empty.
                    string saldo = mn_saldo > 0 ? mn_saldo.ToString("###,##0.00") : string.Empty;
                    string abonos = mn_abonos > 0 ? mn_abonos.ToString("###,##0.00") : string.Empty;
                    string total = mn_total > 0 ? mn_total.ToString("###,##0.00") : string.Empty;
                    string subtotal = mn_subtotal > 0 ? mn_subtotal.ToString("###,##0.00") : string.Empty;

                    dgvTickets.Rows[_renglonm1].Cells["dgvcSaldo"].Value = saldo;
                    dgvTickets.Rows[_renglonm1].Cells["dgvcAbonos"].Value = abonos;
                    dgvTickets.Rows[_renglonm1].Cells["dgvcTotal"].Value = total;
                    dgvTickets.Rows[_renglonm1].Cells["dgvcSubtotal"].Value = subtotal;
                }

                if (_renglonm2 > 0)
                {
                    string saldo = me_saldo > 0 ? me_saldo.ToString("###,##0.00") : string.Empty;
                    string abonos = me_abonos > 0 ? me_abonos.ToString("###,##0.00") : string.Empty;
                    string total = me_total > 0 ? me_total.ToString("###,##0.00") : string.Empty;
                    string subtotal = me_subtotal > 0 ? me_subtotal.ToString("###,##0.00") : string.Empty;

                    dgvTickets.Rows[_renglonm2].Cells["dgvcSaldo"].Value = saldo;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcAbonos"].Value = abonos;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcTotal"].Value = total;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcSubtotal"].Value = subtotal;
                }
            }
        }

        /// <summary>
        /// Checks the selected ticket, the user's permissions, cloud state for tickets from another
        /// terminal and the print-prompt setting, in that order, and then starts the print without
        /// waiting for it.
        /// </summary>
        private void ImprimirTicketMaster()
        {
            int renglon = 0;
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;
            DateTime fecha_actual = DateTime.Now.Date;
            bool exito = ClassAb.GridWhithRowsSel(dgvTickets, 0);

            if (exito)
            {
                renglon = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value);
                idsucursal= Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                exito = idticket > 0;
            }

            if (exito)
            {
                bool permiso1 = ClassAv.Permisos(ClassO.Permisos, "reimprimir", false);
                bool permiso2 = ClassAv.Permisos(ClassO.Permisos, "reimprimirfechaanterior", false);
                DateTime fecha2 = Convert.ToDateTime(dgvTickets.Rows[renglon].Cells["dgvcFecha"].Value).Date;
                // reimprimir alone allows only tickets dated today; reimprimirfechaanterior allows
                // any date. Example: a ticket from yesterday with only reimprimir is refused and
                // the NO TIENE PERMISOS alert is shown.
                exito = permiso1 && fecha2 == fecha_actual;
                if (!exito) { exito = permiso2; }
                if (!exito) { ClassAv.Alerta(TipoAlerta.AlertaStop, "RECIBOS", "NO TIENE PERMISOS"); }
            }

            if (exito)
            {
                // Despite its name, local is true when the ticket's terminal differs from _idtero;
                // only then is the cloud state checked, and a false result from
                // NubeActualizadaNube stops the print.
                bool local = _idtero != idterminal;
                if (local)
                {
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    exito = claseTemporalv.NubeActualizada;
                }
            }

            if (exito)
            {
                // 1 prints without asking, 2 never prints, 3 asks the user; any other value leaves
                // exito true here, so the ticket prints.
                switch (ClassAmbVenLoc.ImprimirPreguntar)
                {
                    case 1:
                        exito = true;
                        break;

                    case 2:
                        exito = false;
                        break;

                    case 3:
                        // Cleared before the prompt so that closing the dialog without an answer
                        // counts as no; the prompt is expected to set _Respuesta to true for yes.
                        _Respuesta = false;
                        ClassAv.AlertaImpresion("VENTA", "IMPRIMIR RECIBOS ?", this);
                        exito = _Respuesta;
                        break;
                }
            }

            if (exito)
            {
                ImprimirTicketAsync(idticket, idsucursal, idterminal);
            }
        }

        /// <summary>
        /// async void wrapper: ImprimirTicketMaster returns as soon as the task starts, and the
        /// print runs on a thread-pool thread.
        /// </summary>
        private async void ImprimirTicketAsync(int idticket, int idsucursal, int idterminal)
        {
            await System.Threading.Tasks.Task.Run(() => ImprimirTicket(idticket, idsucursal, idterminal));
        }

        private void ImprimirTicket(int idticket, int idsucursal, int idterminal)
        {
            // The argument order switches here to branch, terminal, ticket; the text
            // imprimirrecibo is passed through to ClassImprimir.
            ClassImprimir.ImprimirTicketVentacp(idsucursal, idterminal, idticket, "imprimirrecibo");
        }

        /// <summary>
        /// Same prompt rule as ImprimirTicketMaster, but exito starts false, so an
        /// ImprimirPreguntar value other than 1, 2 or 3 prints nothing here.
        /// </summary>
        private void ImprimirTicketCobradoMaster(int idticket, int idsucursal, int idterminal)
        {
            bool exito = false;

            switch (ClassAmbVenLoc.ImprimirPreguntar)
            {
                case 1:
                    exito = true;
                    break;

                case 2:
                    exito = false;
                    break;

                case 3:
                    _Respuesta = false;
                    ClassAv.AlertaImpresion("VENTA", "IMPRIMIR RECIBOS ?", this);
                    exito = _Respuesta;
                    break;
            }

            if (exito)
            {
                ImprimirTicketAsyncCobrado(idticket, idsucursal, idterminal);
            }
        }

        private async void ImprimirTicketAsyncCobrado(int idrecibo, int idsucursal, int idterminal)
        {
            await System.Threading.Tasks.Task.Run(() => ImprimirTicketCobrado(idrecibo, idsucursal, idterminal));
        }

        /// <summary>
        /// Runs on a worker thread and loads every table the receipt printout needs, reading
        /// through the ticket's branch and terminal together with this form's _idsuco and _idtero.
        /// </summary>
        private void ImprimirTicketCobrado(int idrecibo, int idsucursal, int idterminal)
        {
            // These three values are fixed for a reprint: exito is true, no cash cut, and an empty
            // reminder text are passed to ImprimirTicketVenta.
            bool exito = true;
            bool cortecaja = false;
            string recordatorio = string.Empty;

            DataTable dtres = ClassTicLoc.LeerRecibo(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtdetalle = ClassTicLoc.LeerReciboDetalle(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtpagos = ClassTicLoc.LeerReciboPagosMostrar(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtcambios = ClassTicLoc.LeerReciboFormasCambio(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtivas = ClassTicLoc.LeerReciboIvasImpPrint(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtformato = ClassTicLoc.LeerFormatoTicket(idsucursal);
            DataTable dtcxs = ClassCxLoc.LeerCortesServicioRecibo(idsucursal, idterminal, idrecibo, ClassAb.Clocal);

            // With binary inventory on, the grouped detail replaces the detail read just above, so
            // only the grouped rows are printed.
            if (ClassAmbArtLoc.InventarioBinario)
            {
                dtdetalle = ClassTicLoc.LeerReciboDetAgrupadoBinario(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            }

            // Only these five tables must have rows; an empty format table or service-cut table
            // does not stop the print.
            bool exito1 = ClassAb.DatatableWhithRows(dtres, dtdetalle, dtpagos, dtcambios, dtivas);

            if (!exito1)
            {
                ClassAv.Alerta(TipoAlerta.AlertaStop, "RECIBOS", "RECIBO NO LEIDO");
            }
            else
            {
                ClassImprimir.ImprimirTicketVenta(idsucursal, idterminal, idrecibo, exito, cortecaja, "imprimirrecibo", recordatorio, dtres, dtdetalle, dtpagos, dtcambios, dtivas, dtformato, dtcxs);
            }
        }

        /// <summary>
        /// Exports the selected ticket in two modal steps: a dialog that collects the export
        /// options, then the export form, which receives those options read from claseTemporalv.
        /// </summary>
        private void ExportarTicket()
        {
            bool exito = ClassAb.GridWhithRowsSel(this.dgvTickets, 0);
            if (!exito) { return; }

            int renglontk = this.dgvTickets.SelectedRows[0].Index;
            int idticket = Convert.ToInt32(this.dgvTickets.Rows[renglontk].Cells["dgvcIdTicket"].Value);
            int idsucursal = Convert.ToInt32(this.dgvTickets.Rows[renglontk].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(this.dgvTickets.Rows[renglontk].Cells["dgvcIdTerminal"].Value);
            int idterminal1 = Convert.ToInt32(this.cbTerminales.SelectedValue);
            // The cloud flag comes from the terminal chosen in cbTerminales, not from the ticket's
            // own terminal.
            bool nube = idterminal1 != _idtero;
            exito = idticket > 0;
            if (!exito) { return; }

            using (frmPedirInfoTicketExportar c = new frmPedirInfoTicketExportar())
            {
                c._IdSucursal = idsucursal;
                c._Tipo = "TICKET";
                c.ShowDialog();
            }

            // The export goes ahead only when claseTemporalv.Seleccionado is true once the options
            // dialog has closed.
            exito = claseTemporalv.Seleccionado;
            if (!exito) { return; }

            using (frmExportar c = new frmExportar())
            {
                c.Mostrar = "ticketdocumento";
                c.IdTicket = idticket;
                c.IdSucursal = idsucursal;
                c.IdTerminal = idterminal;
                c.ConIva = claseTemporalv.ConIva;
                c.DesglosarIva = claseTemporalv.DesglosarIva; 
                // Only the first element of claseTemporalv.Teclado is passed as the document type.
                c.TipoDocumento = claseTemporalv.Teclado[0];
                c.Nube = nube;
                c.ShowDialog();
            }
        }

        /// <summary>
        /// Runs ReimprimirTicketBarra on a worker thread; the grid reads below are passed to the UI
        /// thread through Invoke.
        /// </summary>
        private async void ReimprimirTicketBarraAsync()
        {
            await System.Threading.Tasks.Task.Run(() => ReimprimirTicketBarra());
        }

        /// <summary>
        /// Reprints the selected ticket's bar printout; every read of grid or permission state goes
        /// through Invoke and is marshalled to the UI thread.
        /// </summary>
        private void ReimprimirTicketBarra()
        {
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;
            // Starts at -2 so the index is never valid unless the selected-row read succeeds.
            int renglon = -2;

            bool exito = (bool)Invoke(new Func<bool>(() => ClassAb.GridWhithRowsSel(dgvTickets, 0)));

            if (exito)
            {
                try
                {
                    // The selection can change or be cleared between the first check and this
                    // read, so a failed read is caught and simply cancels the reprint.
                    renglon = (int)Invoke(new Func<int>(() => dgvTickets.SelectedRows[0].Index)); exito = renglon >= 0;
                }
                catch (Exception)
                {
                    exito = false;
                }
            }

            if (exito)
            {
                // Only the reimprimir permission is checked here, with no date rule, unlike
                // ImprimirTicketMaster.
                exito = (bool)Invoke(new Func<bool>(() => ClassAv.Permisos(ClassO.Permisos, "reimprimir")));
            }

            if (exito)
            {
                idticket = Convert.ToInt32(Invoke(new Func<object>(() => dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value)));
                idsucursal = Convert.ToInt32(Invoke(new Func<object>(() => dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value)));
                idterminal = Convert.ToInt32(Invoke(new Func<object>(() => dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value)));
                exito = idticket > 0;
            }

            if (exito)
            {
                // The flag is true when either the branch or the terminal of the ticket differs
                // from this form's, but the print call is given _idsuco and _idtero, not the
                // ticket's own branch and terminal.
                bool local = _idsuco != idsucursal || _idtero != idterminal;
                string textoabajo = string.Empty;
                bool vaciarbuffer = true;
                ClassImprimir.ImprimirBarraExtraMaster(_idsuco, _idtero, idticket, local, true, textoabajo, vaciarbuffer);
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit Dispose call, then lets
        /// the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
