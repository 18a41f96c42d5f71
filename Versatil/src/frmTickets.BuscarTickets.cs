/*
 * Lists tickets from the local store or from another branch and terminal into dgvTickets, and runs
 * actions on the selected ticket: cancelling it, flipping its invoiced and status flags, editing
 * its comments and taking payments. It also builds file paths for the most recently stamped CFDI.
 * The table readers choose their source the same way: with
 * claseTemporalv.FacturaGlobalVersatilActivar set they call the Fgv variants of ClassTicLoc;
 * otherwise they use ClassTicLoc when the selected branch and terminal equal _idsuco and _idtero,
 * and ClassTic for any other pair. The text, month, range and route loaders call ResetBusqueda,
 * store a mode in _Paginar, read once without a limit to count pages, then read the first page and
 * pass it to LlenarGrid. Results from dialogs come back through claseTemporalv, and _Respuesta is
 * cleared before an alert or authentication call and read after it returns.
 */
using System;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Data;
using ZalviVan;

namespace Versatil
{
    public partial class frmTickets : Form
    {
        /// <summary>
        /// Fills the CFDI fields from the record whose id UltimoCfdiIngresado returns, and derives
        /// the PDF, XML and 80 PDF paths from that record.
        /// </summary>
        private void LeerCfdiValoresUltimoTimbrado()
        {
            // _idlocalcfdi is overwritten before the read. When the lookup below finds no record,
            // it has still changed, while the branch, terminal, client and path fields keep their
            // earlier values.
            _idlocalcfdi = ClassFacturasLoc.UltimoCfdiIngresado();

            string ru = ClassO.CarpetaLocal + "\\FACTURAS";

            DataTable rshd = ClassFacturasLoc.LeerCfdiSingle(_idlocalcfdi);
            bool rsh = ClassAb.DatatableWhithRows(rshd);
            if (!rsh)
            {
                return;
            }

            _idsucursalcfdi = Convert.ToInt32(rshd.Rows[0]["cfd_idsucursal"]);
            _idterminalcfdi = Convert.ToInt32(rshd.Rows[0]["cfd_idterminal"]);
            _idclientecfdi = Convert.ToInt32(rshd.Rows[0]["cfd_idcliente"]);

            string serfol = rshd.Rows[0]["cfd_serie"].ToString() + rshd.Rows[0]["cfd_folio"].ToString();
            // The document key is series, folio, "s", branch, "t", terminal. Series "A", folio
            // "120", branch 1 and terminal 3 give "A120s1t3", so the files are fa_A120s1t3.pdf,
            // fa_A120s1t3.xml and fa_A120s1t3_80.pdf in the FACTURAS folder under
            // ClassO.CarpetaLocal.
            string doctosuter = serfol + "s" + _idsucursalcfdi + "t" + _idterminalcfdi;
            _pdfruta = ru + "\\fa_" + doctosuter + ".pdf";
            _xmlruta = ru + "\\fa_" + doctosuter + ".xml";
            _pdfruta80 = ru + "\\fa_" + doctosuter + "_80.pdf";
        }
        /// <summary>
        /// Cancels the selected ticket. ValidarCancelacion must pass first. The ticket is then
        /// re-read from the local store and its data handed to frmMenuCancelarTicket. The grid row
        /// is marked cancelled only when claseTemporalv.VentaCobrada is true after the dialog
        /// closes.
        /// </summary>
        private void CancelarTicket()
        {
            bool pa = ValidarCancelacion();
            if (!pa)
            {
                return;
            }

            // The row is read again because ValidarCancelacion keeps its values in locals. It has
            // already shown that a row is selected and that it belongs to this branch and
            // terminal.
            int irw = dgvTickets.SelectedRows[0].Index;
            int idt = Convert.ToInt32(dgvTickets.Rows[irw].Cells["dgvcIdTicket"].Value);
            int idsucursal = Convert.ToInt32(dgvTickets.Rows[irw].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvTickets.Rows[irw].Cells["dgvcIdTerminal"].Value);
            string cs = dgvTickets.Rows[irw].Cells["dgvcNombreCliente"].Value.ToString();

            // Reads by branch, terminal and id with ClassAb.Clocal. When DatatableWhithRows
            // reports false, the cancellation stops without a message.
            DataTable rsh = ClassTicLoc.LeerTicketSingle(idsucursal, idterminal, idt, ClassAb.Clocal);
            pa = ClassAb.DatatableWhithRows(rsh);
            if (!pa)
            {
                return;
            }

            string tipoticket = rsh.Rows[0]["tic_tipoticket"].ToString();
            int idcliente = Convert.ToInt32(rsh.Rows[0]["tic_idcliente"]);
            int iddireccion = Convert.ToInt32(rsh.Rows[0]["tic_iddireccion"]);
            int idvendedor = Convert.ToInt32(rsh.Rows[0]["tic_idvendedor"]);
            string subTotal = rsh.Rows[0]["tic_subtotal"].ToString();
            string iva = rsh.Rows[0]["tic_iva"].ToString();
            string total = rsh.Rows[0]["tic_total"].ToString();
            // The amount already paid starts as the ticket total and is zeroed below for CREDITO,
            // APARTADO and DOMICILIO. A NORMAL ticket of 150.00 passes 150.00, while a CREDITO
            // ticket with the same total passes 0.
            decimal monto_abonado = Convert.ToDecimal(rsh.Rows[0]["tic_total"]);
            int idmoneda = Convert.ToInt32(rsh.Rows[0]["tic_idmoneda"]);
            decimal tipocambio = Convert.ToDecimal(rsh.Rows[0]["tic_tipocambio"]);

            // Any type not listed keeps the full total as the paid amount.
            switch (tipoticket)
            {
                case "CREDITO": monto_abonado = 0; break;
                case "APARTADO": monto_abonado = 0; break;
                case "DOMICILIO": monto_abonado = 0; break;
            }

            using (var f = new frmMenuCancelarTicket())
            {
                f._TipoTicket = tipoticket;
                f._TipoCancelacion = "cancelacionticket";
                f._IdReciboSeleccionado = idt;
                f._IdSucursalSeleccionado = idsucursal;
                f._IdTerminalSeleccionado = idterminal;
                f._NombreClienteMaster = cs;
                f._IdClienteMaster = idcliente;
                f._IdDireccionMaster = iddireccion;
                f._IdVendedorMaster = idvendedor;
                f._Subtotal = subTotal;
                f._Iva = iva;
                f._Total = total;
                f._MontoAbonado = monto_abonado;
                f._IdMoneda = idmoneda;
                f._TipoCambio = tipocambio;

                f.ShowDialog();
            }

            // VentaCobrada is a shared flag that this method does not set. When it is false, the
            // grid is left as it was.
            pa = claseTemporalv.VentaCobrada;
            if (!pa)
            {
                return;
            }

            // Only the grid changes here. Status 0 makes ValidarCancelacion reject a second
            // attempt on this row, and the ticket cell turns red.
            dgvTickets.Rows[irw].Cells["dgvcStatus"].Value = 0;
            dgvTickets.Rows[irw].Cells["dgvcTicket"].Style.BackColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. It shows an alert for a
        /// ticket of another terminal, one already cancelled, or one already invoiced. It returns
        /// false without a message when the panel is hidden, no row is selected, the id is not
        /// positive, or authentication is refused.
        /// </summary>
        private bool ValidarCancelacion()
        {
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;

            bool bo = panCancelarTicket.Visible;
            if (!bo)
            {
                return false;
            }
            bo = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!bo)
            {
                return false;
            }

            int renglon = dgvTickets.SelectedRows[0].Index;
            idticket = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value);
            idsucursal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value);
            idterminal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value);

            bo = idticket > 0;
            if (!bo)
            {
                return false;
            }
            // Branch and terminal must both match the local ones, so tickets listed from another
            // terminal cannot be cancelled here.
            bo = idsucursal == _idsuco && idterminal == _idtero;
            if (!bo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "RECIBOS", "RECIBO NO ES DE ESTA TERMINAL");
                return false;
            }
            // A true status marks an active ticket; 0 or false means it was already cancelled.
            bo = Convert.ToBoolean(dgvTickets.Rows[renglon].Cells["dgvcStatus"].Value);
            if (!bo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "RECIBOS", "RECIBO YA ESTA CANCELADO");
                return false;
            }
            // Without the "cancelar" permission, the user may authenticate instead. _Respuesta is
            // cleared first so that a value left by an earlier prompt cannot count as approval,
            // and it is read after Autenticar returns.
            bo = ClassAv.Permisos(ClassO.Permisos, "cancelar");
            if (!bo)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "cancelar";
                string accion = "buscarpermiso";
                bool bloquearventana = false;

                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                bo = _Respuesta;
                if (!bo)
                {
                    return false;
                }
            }

            // The invoiced check comes after authentication, so the password prompt can appear for
            // a ticket that is then rejected as invoiced.
            int rv = ClassTicLoc.LeerTicketFacturadoInt(idsucursal, idterminal, idticket);
            bool fac = rv > 0;
            if (fac)
            {
                ClassAv.Alerta(TipoAlerta.Error, "RECIBOS", "RECIBO YA ESTA FACTURADO");
                return false;
            }

            string tipoticket = dgvTickets.Rows[renglon].Cells["dgvcTipoTicket"].Value.ToString();
            // CREDITO needs NubeActualizadaNube to report true and stores that result in
            // claseTemporalv.NubeActualizada. APARTADO and DOMICILIO need ValidConnectionSql on
            // "servodb" to succeed. NORMAL and any unlisted type pass, because bo is still true
            // from the permission step.
            switch (tipoticket)
            {
                case "NORMAL":
                    bo = true;
                    break;
                case "CREDITO":
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube((true));
                    bo = claseTemporalv.NubeActualizada;
                    break;
                case "APARTADO":
                    bo = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    break;
                case "DOMICILIO":
                    bo = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    break;
            }

            return bo;
        }
        /// <summary>
        /// Inverts the invoiced and status flags of the selected ticket after a yes/no prompt. It
        /// then calls a stored procedure and redraws the row. Each step runs only when every
        /// earlier step left ok true, and the return value reports whether the whole chain got
        /// through.
        /// </summary>
        private bool MarcarComoFacturado()
        {
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;
            bool facInt = false;
            bool status = false;
            bool tero_tic = false;
            bool ok = false;
            string cFechaCorte = string.Empty;

            ok = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (ok)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "TICKETS", "DESEA CONTINUAR ?", this);
                ok = _Respuesta;
            }
            if (ok)
            {
                int renglon = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value);
                idsucursal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                // Both flags are taken from the grid cells, not from the store, so they reflect
                // the row as it was last drawn.
                facInt = Convert.ToBoolean(dgvTickets.Rows[renglon].Cells["dgvcFacturadoInt"].Value);
                status = Convert.ToBoolean(dgvTickets.Rows[renglon].Cells["dgvcStatus"].Value);

                // The ticket must come from terminal _idtero. The same comparison is passed to
                // RefreshRenglon to choose the local reader.
                tero_tic = _idtero == idterminal;
                ok = idticket > 0 && tero_tic;
            }
            if (ok)
            {
                // Each flag is inverted. An invoiced, active row (true, true) is written as fi 0
                // and st 0, and a not invoiced, cancelled row (false, false) as 1 and 1. The last
                // argument is always 0 here.
                var fi = facInt ? 0 : 1;
                var st = status ? 0 : 1;

                // The update's return value is appended to the empty cFechaCorte and becomes the
                // argument for the procedure call below.
                cFechaCorte += ClassTicLoc.UpdateTicketMarcarFacturadoCancelado(idticket, idsucursal, idterminal, fi, st, 0);
            }
            if (ok)
            {
                // The procedure name is built from the local branch and terminal: with _idsuco 2
                // and _idtero 5 it is "cancelrecs2t5", called on the "local" connection. A false
                // result skips the row refresh and makes the method return false.
                string nombresp = "cancelrecs" + _idsuco + "t" + _idtero;
                ok = ClassC.LlamarSp(nombresp, cFechaCorte, "local");
            }
            if (ok)
            {
                int renglon = dgvTickets.SelectedRows[0].Index;
                RefreshRenglon(idticket, idsucursal, idterminal, renglon, tero_tic);
            }
            return ok;
        }
        /// <summary>
        /// Reloads one ticket and redraws row renglon through RefreshGridRow. When localh is true,
        /// ClassTicLoc is read by id alone; otherwise ClassTic is read by branch, terminal and id.
        /// A result without rows leaves the row unchanged.
        /// </summary>
        private void RefreshRenglon(int idticket, int idsucursal, int idterminal, int renglon, bool localh)
        {
            DataTable rsh = new DataTable();
            if (localh)
            {
                rsh = ClassTicLoc.LeerTicketSingle(idticket);
            }
            else
            {
                rsh = ClassTic.LeerTicketSingle(idsucursal, idterminal, idticket);
            }
            
            bool ok = ClassAb.DatatableWhithRows(rsh);
            if (ok)
            {
                RefreshGridRow(rsh, renglon);
            }
        }
        /// <summary>
        /// Opens frmEditarComentarios with the current text of a ticket from this terminal, then
        /// reloads that row from the local store.
        /// </summary>
        private bool Comentarios()
        {
            int idticket = 0;
            int idsucursal = 0;
            int idterminal = 0;
            string comentarios = string.Empty;

            bool ok = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (ok)
            {
                int renglon = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value);
                idsucursal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value);
                comentarios = dgvTickets.Rows[renglon].Cells["dgvcComentarios"].Value.ToString();
                // Tickets of other terminals, or rows with a non-positive id, make the method
                // return false before any dialog opens.
                ok = idticket > 0 && _idtero == idterminal;
            }
            if (ok)
            {
                using (var f = new frmEditarComentarios())
                {
                    f._Ventana = "recibos";
                    f._Id = idticket;
                    f._IdSucursal = idsucursal;
                    f._IdTerminal = idterminal;
                    f._Comentarios = comentarios;
                    f.ShowDialog();
                }
            }
            // ok is still true after the dialog, so the row is reloaded whether or not the comment
            // changed. The local reader is forced because the terminal was checked above.
            if (ok)
            {
                bool tero_tic = true;
                int renglon = dgvTickets.SelectedRows[0].Index;
                RefreshRenglon(idticket, idsucursal, idterminal, renglon, tero_tic);
            }
            return ok;
        }
        /// <summary>
        /// Opens the payment dialog that fits the ticket type. Before that, the panel must be
        /// visible, a row selected, ValidarCorte must pass and the id must be positive.
        /// </summary>
        private void AbonarPorCobrar()
        {
            bool pa = panAbonar.Visible;
            if (!pa)
            {
                return;
            }
            pa = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!pa)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "SELECCIONAR RECIBOS");
                return;
            }

            pa = ValidarCorte();
            if (!pa)
            {
                return;
            }

            int renglon = dgvTickets.SelectedRows[0].Index;
            int idticket = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value);
            int idsucursal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value);
            string tipoticket = dgvTickets.Rows[renglon].Cells["dgvcTipoTicket"].Value.ToString();

            pa = idticket > 0;
            if (!pa)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "SELECCIONAR RECIBOS");
                return;
            }

            long idcuenta;
            decimal saldo;

            // Types other than the three below get no dialog and no message.
            switch (tipoticket)
            {
                case "CREDITO":                   
                    // CREDITO accounts are found from the ticket id, branch and terminal, and need
                    // xco_saldo above zero. Only the account id xco_id is passed to the dialog.
                    var rsh = ClassPorCobrar.LeerPorCobrarRecibo(idticket, idsucursal, idterminal);
                    pa = ClassAb.DatatableWhithRows(rsh);
                    if (!pa)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "SALDO NO LEIDO");
                        return;
                    }

                    idcuenta = Convert.ToInt64(rsh.Rows[0]["xco_id"]);
                    saldo = Convert.ToDecimal(rsh.Rows[0]["xco_saldo"]);
                    pa = saldo > 0;
                    if (!pa)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "CUENTA PAGADA");
                        return;
                    }

                    using (var f = new frmAbonarPorCobrar())
                    {
                        f._IdPorCobrar = idcuenta;
                        f.ShowDialog();
                    }
                    break;
                case "APARTADO":
                    // APARTADO uses the value in the dgvcIdServer column instead of the ticket id.
                    // A balance of zero or less shows the same paid-account alert as CREDITO.
                    var id = Convert.ToInt64(dgvTickets.Rows[renglon].Cells["dgvcIdServer"].Value);
                    var sap = ClassPorCobrarApartado.SaldoPorCobrarSingle(id);
                    if (sap > 0)
                    {
                        using (var f = new frmAbonarApartados())
                        {
                            f.IdPorCobrar = id;
                            f.ShowDialog();
                        }
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "CUENTA PAGADA");
                    }
                    break;
                case "DOMICILIO":
                    // DOMICILIO follows the same pattern as APARTADO, with its own balance reader
                    // and dialog.
                    var iddom = Convert.ToInt64(dgvTickets.Rows[renglon].Cells["dgvcIdServer"].Value);
                    var satd = ClassPorCobrarDomicilio.SaldoPorCobrarSingle(iddom);
                    if (satd > 0)
                    {
                        using (var f = new frmAbonarAdomicilios())
                        {
                            f._IdPorCobrar = iddom;
                            f.ShowDialog();
                        }
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "CUENTA PAGADA");
                    }
                    break;
            }
        }
        /// <summary>
        /// Text search that asks for a single page. Empty or blank text does nothing. For the local
        /// branch and terminal, ClassTicLoc is read without those ids. FacturaGlobalVersatilActivar
        /// is not consulted here, unlike in the other readers.
        /// </summary>
        private void BuscarTickets()
        {
            bool pa = txtBuscar.Text.Trim().Length > 0;
            if (pa)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                string d = txtBuscar.Text.Trim();
                DataTable rshd = new DataTable();
                if (_idsuco == idsucursal && _idtero == idterminal)
                {
                    rshd = ClassTicLoc.LeerTickets(d, true, 0, _PaginaTamano);
                }
                else
                {
                    rshd = ClassTic.LeerTickets(idsucursal, idterminal, d, true, 0, _PaginaTamano);
                }

                pa = ClassAb.DatatableWhithRows(rshd);
                if (pa)
                {
                    // Page count is rounded up from the rows this call returned, and paging
                    // restarts at page 1, offset 0.
                    _PaginaTotales = rshd.Rows.Count / _PaginaTamano;
                    if (rshd.Rows.Count % _PaginaTamano > 0)
                    {
                        _PaginaTotales++;
                    }
                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
                    LlenarGrid(rshd);
                }
            }
        }
        /// <summary>
        /// Needs at least two characters after trimming. Reads every match once to count pages,
        /// then asks for only the first page, at offset _LimiteInicio and size _PaginaTamano, to
        /// fill the grid.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            bool pa = txtBuscar.Text.Trim().Length > 1;
            if (!pa)
            {
                return;
            }

            // The wait cursor is set back to default on both exits below.
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = "todaslascoincidencias";

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string texto = txtBuscar.Text.Trim();

            bool activarlimite = false;
            int limite_inicio = 0;
            int limite_tamano = 0;

            DataTable rshb = LeerTodasLasCoincidencias(idsucursal, idterminal, texto, activarlimite, limite_inicio, limite_tamano);
            pa = ClassAb.DatatableWhithRows(rshb);
            if (!pa)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Integer division plus one for any remainder: 45 matches with a page size of 20 give
            // 45 / 20 = 2, remainder 5, so 3 pages.
            _PaginaTotales = rshb.Rows.Count / _PaginaTamano;
            if (rshb.Rows.Count % _PaginaTamano > 0)
            {
                _PaginaTotales++;
            }
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

            activarlimite = true;
            limite_inicio = _LimiteInicio;
            limite_tamano = _PaginaTamano;
            // The second read repeats the same search with the limit switched on, so only the
            // first page is passed to LlenarGrid.
            rshb = LeerTodasLasCoincidencias(idsucursal, idterminal, texto, activarlimite, limite_inicio, limite_tamano);

            LlenarGrid(rshb);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Callers pass limite false with 0 and 0 to count, then true with the page offset and
        /// size. The same arguments reach whichever reader is chosen.
        /// </summary>
        private DataTable LeerTodasLasCoincidencias(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio)
        {
            DataTable rshb = new DataTable();
            bool activarfgv = claseTemporalv.FacturaGlobalVersatilActivar;
            // With the global invoice flag set, the Fgv reader of the local store is used for any
            // branch and terminal, and the local/remote choice is skipped.
            if (activarfgv)
            {
                rshb = ClassTicLoc.LeerTicketsFgv(idsucursal, idterminal, texto, limite, inicio, tamanio);
            }
            else
            {
                if (_idsuco == idsucursal && _idtero == idterminal)
                {
                    rshb = ClassTicLoc.LeerTickets(texto, limite, inicio, tamanio);
                }
                else
                {
                    rshb = ClassTic.LeerTickets(idsucursal, idterminal, texto, limite, inicio, tamanio);
                }
            }

            return rshb;
        }
        /// <summary>
        /// Returns a match count from the same sources, except that with the flag off and another
        /// branch or terminal selected it returns 0 without reading.
        /// </summary>
        private int LeerTodasLasCoincidenciasContar(int idsucursal, int idterminal, string texto)
        {
            int rv = 0;
            bool activarfgv = claseTemporalv.FacturaGlobalVersatilActivar;
            if (activarfgv)
            {
                rv = ClassTicLoc.LeerTicketsFgvContar(idsucursal, idterminal, texto);
            }
            else
            {
                if (_idsuco == idsucursal && _idtero == idterminal)
                {
                    rv = ClassTicLoc.LeerTicketsContar(idsucursal, idterminal, texto);
                }
            }
            return rv;
        }
        /// <summary>
        /// Loads one month's tickets, filtered by the current search text, with the same two-pass
        /// paging. It applies the "mes" profile and returns focus to cbMeses.
        /// </summary>
        private void CargarMeses(int anio, int mes)
        {
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Focus();
            ResetBusqueda();
            _Paginar = "mes";
            string texto = txtBuscar.Text.Trim();
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool limite = false;
            int inicio = 0;
            int tamanio = 0;
            DataTable rshd = LeerRecibosMeses(idsucursal, idterminal, texto, anio, mes, limite, inicio, tamanio);
            bool pa = ClassAb.DatatableWhithRows(rshd);
            if (!pa)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // For example, 40 rows with a page size of 20 give 2 pages and no remainder, while 41
            // rows give 3 pages.
            _PaginaTotales = rshd.Rows.Count / _PaginaTamano;
            if (rshd.Rows.Count % _PaginaTamano > 0)
            {
                _PaginaTotales++;
            }
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

            limite = true;
            inicio = _LimiteInicio;
            tamanio = _PaginaTamano;
            rshd = LeerRecibosMeses(idsucursal, idterminal, texto, anio, mes, limite, inicio, tamanio);
            CargarPerfilUsuario("mes");
            LlenarGrid(rshd);
            this.Cursor = Cursors.Default;
            cbMeses.Focus();
        }
        private DataTable LeerRecibosMeses(int idsucursal, int idterminal, string texto, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            DataTable rshd = new DataTable();
            bool activarfgv = claseTemporalv.FacturaGlobalVersatilActivar;
            if (activarfgv)
            {
                rshd = ClassTicLoc.LeerTicketsFgv(idsucursal, idterminal, texto, anio, mes, limite, inicio, tamanio);
            }
            else
            {
                if ((_idsuco == idsucursal && _idtero == idterminal))
                {
                    rshd = ClassTicLoc.LeerTickets(texto, anio, mes, limite, inicio, tamanio);
                }
                else
                {
                    rshd = ClassTic.LeerTickets(idsucursal, idterminal, texto, anio, mes, limite, inicio, tamanio);
                }
            }
            return rshd;
        }
        /// <summary>
        /// Loads tickets between the two date pickers, filtered by the search text, with two-pass
        /// paging in mode "rango".
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Focus();
            ResetBusqueda();
            _Paginar = "rango";
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            string texto = txtBuscar.Text.Trim();
            DateTime dt1 = dtpFechaInicio.Value;
            DateTime dt2 = dtpFechaFin.Value;
            bool limite = false;
            int inicio = 0;
            int tamanio = 0;
            DataTable rshd = LeerRecibosRango(idsucursal, idterminal, texto, dt1, dt2, limite, inicio, tamanio);
            bool pa = ClassAb.DatatableWhithRows(rshd);
            if (!pa)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            _PaginaTotales = rshd.Rows.Count / _PaginaTamano;
            if (rshd.Rows.Count % _PaginaTamano > 0)
            {
                _PaginaTotales++;
            }
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

            limite = true;
            inicio = _LimiteInicio;
            tamanio = _PaginaTamano;
            rshd = LeerRecibosRango(idsucursal, idterminal, texto, dt1, dt2, limite, inicio, tamanio);
            CargarPerfilUsuario("rango");
            LlenarGrid(rshd);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Times are dropped with .Date, so a range from 10:30 on one day to 09:00 on a later day
        /// is sent as midnight of each of the two dates.
        /// </summary>
        private DataTable LeerRecibosRango(int idsucursal, int idterminal, string texto, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            DataTable rshd = new DataTable();
            bool activarfgv = claseTemporalv.FacturaGlobalVersatilActivar;
            if (activarfgv)
            {
                rshd = ClassTicLoc.LeerTicketsFgv(idsucursal, idterminal, texto, fechainicio.Date, fechafin.Date, limite, inicio, tamanio); 
            }
            else
            {
                if ((_idsuco == idsucursal && _idtero == idterminal))
                {
                    rshd = ClassTicLoc.LeerTickets(texto, fechainicio.Date, fechafin.Date, limite, inicio, tamanio);
                }
                else
                {
                    rshd = ClassTic.LeerTickets(idsucursal, idterminal, texto, fechainicio.Date, fechafin.Date, limite, inicio, tamanio);
                }
            }
            return rshd;
        }
        /// <summary>
        /// Lets the user pick a route in frmRutasDeEntrega, then loads the route's tickets between
        /// the two dates with two-pass paging.
        /// </summary>
        private void BuscarRutaEntrega()
        {
            using (var f = new frmRutasDeEntrega())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            // Nothing is loaded unless Seleccionado is true after the dialog. The chosen id is
            // kept in _idrutaentrega, and the search box is cleared because route reads take no
            // text.
            bool pa = claseTemporalv.Seleccionado;
            if (!pa)
            {
                return;
            }

            _idrutaentrega = claseTemporalv.IdRutaEntrega;
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            dtpFechaFin.Focus();
            ResetBusqueda();
            _Paginar = "rutasentrega";

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime dt1 = dtpFechaInicio.Value;
            DateTime dt2 = dtpFechaFin.Value;

            bool limite = false;
            int inicio = 0;
            int tamanio = 0;
            DataTable rshd = LeerRutaEntrega(idsucursal, idterminal, _idrutaentrega, dt1, dt2, limite, inicio, tamanio);
            pa = ClassAb.DatatableWhithRows(rshd);
            if (!pa)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            _PaginaTotales = rshd.Rows.Count / _PaginaTamano;
            if (rshd.Rows.Count % _PaginaTamano > 0)
            {
                _PaginaTotales++;
            }
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

            limite = true;
            inicio = _LimiteInicio;
            tamanio = _PaginaTamano;
            rshd = LeerRutaEntrega(idsucursal, idterminal, _idrutaentrega, dt1, dt2, limite, inicio, tamanio);
            LlenarGrid(rshd);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same source choice as the other readers. Tickets are filtered by route id and by the two
        /// dates with their times removed.
        /// </summary>
        private DataTable LeerRutaEntrega(int idsucursal, int idterminal, int idruta, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            DataTable rshd = new DataTable();
            bool activarfgv = claseTemporalv.FacturaGlobalVersatilActivar;
            if (activarfgv)
            {
                rshd = ClassTicLoc.LeerTicketsDeRutaFgv(idsucursal, idterminal, idruta, fechainicio.Date, fechafin.Date, limite, inicio, tamanio);
            }
            else
            {
                if ((_idsuco == idsucursal && _idtero == idterminal))
                {
                    rshd = ClassTicLoc.LeerTicketsDeRuta(idruta, fechainicio.Date, fechafin.Date, limite, inicio, tamanio);
                }
                else
                {
                    rshd = ClassTic.LeerTicketsDeRuta(idsucursal, idterminal, idruta, fechainicio.Date, fechafin.Date, limite, inicio, tamanio);
                }
            }
            return rshd;
        }
        /// <summary>
        /// Picks an employee in frmUsuarios and loads that vendor's tickets.
        /// </summary>
        private void CargarVendedor()
        {
            using (var f = new frmUsuarios())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            bool pa = claseTemporalv.Seleccionado;
            if (!pa)
            {
                return;
            }
            // Seleccionado is cleared once it is consumed, so a later check sees false until a
            // dialog sets it again.
            claseTemporalv.Seleccionado = false;
            CargarVendedorBase(claseTemporalv.IdEmpleado);
        }
        /// <summary>
        /// Reads the vendor's tickets in one pass with no limit. _Paginar is emptied and the
        /// counter is forced to page 1 of 1, however many rows come back.
        /// </summary>
        private void CargarVendedorBase(int idvendedor)
        {
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = string.Empty;

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime dt1 = dtpFechaInicio.Value;
            DateTime dt2 = dtpFechaFin.Value;
            DataTable rshd = LeerRecibosVendedor(idsucursal, idterminal, idvendedor, dt1, dt2);
            bool pa = ClassAb.DatatableWhithRows(rshd);
            if (!pa)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            _PaginaTotales = 1;
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
            CargarPerfilUsuario("rango");
            LlenarGrid(rshd);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// These readers take no limit arguments; the dates are passed without their time of day.
        /// </summary>
        private DataTable LeerRecibosVendedor(int idsucursal, int idterminal, int idvendedor, DateTime fechainicio, DateTime fechafin)
        {
            DataTable rshd = new DataTable();
            bool activarfgv = claseTemporalv.FacturaGlobalVersatilActivar;
            if (activarfgv)
            {
                rshd = ClassTicLoc.LeerTicketsVendedorFgv(idsucursal, idterminal, idvendedor, fechainicio.Date, fechafin.Date);
            }
            else
            {
                if ((_idsuco == idsucursal && _idtero == idterminal))
                {
                    rshd = ClassTicLoc.LeerTicketsVendedor(idvendedor, fechainicio.Date, fechafin.Date);
                }
                else
                {
                    rshd = ClassTic.LeerTicketsVendedor(idsucursal, idterminal, idvendedor, fechainicio.Date, fechafin.Date);
                }
            }
            return rshd;
        }
        /// <summary>
        /// Uses the same range read as CargarRango but with no limit. The result is shown as page 1
        /// of 1 with _Paginar empty and the "rango" profile.
        /// </summary>
        private void CargarTodo()
        {
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = string.Empty;
            string texto = txtBuscar.Text.Trim();
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime dt1 = dtpFechaInicio.Value;
            DateTime dt2 = dtpFechaFin.Value;
            bool limite = false;
            int inicio = 0;
            int tamanio = 0;
            DataTable rshd = LeerRecibosRango(idsucursal, idterminal, texto, dt1, dt2, limite, inicio, tamanio);
            bool pa = ClassAb.DatatableWhithRows(rshd);
            if (!pa)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            _PaginaTotales = 1;
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
            CargarPerfilUsuario("rango");
            LlenarGrid(rshd);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Shows every ticket of the current X cut, but only when the selected branch and terminal
        /// are the local ones. Any other selection returns without touching the grid.
        /// </summary>
        private void CargarCorteXactivoTodo()
        {
            int terminalseleccionada = Convert.ToInt32(cbTerminales.SelectedValue);
            bool tero_tic = terminalseleccionada == _idtero && Convert.ToInt32(cbSucursales.SelectedValue) == _idsuco;
            if (!tero_tic)
            {
                return; //imposible leer recibos de otra terminal
            }
            this.Cursor = Cursors.WaitCursor;
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = string.Empty;

            // ClassOf.ActualCorteX(1) supplies the cut id. The read passes false, 0, 0, matching
            // the unlimited calls elsewhere in this file.
            int idx = ClassOf.ActualCorteX(1);
            DataTable rshd = ClassTicLoc.LeerTicketsCorteX(idx, false, 0, 0);
            // The cursor is restored before the row check, so it is back to default on both
            // outcomes.
            this.Cursor = Cursors.Default;

            tero_tic = ClassAb.DatatableWhithRows(rshd);
            if (!tero_tic)
            {
                return;
            }

            _PaginaTotales = 1;
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
            // Both date pickers are set to the first row's tic_fecha, so the filter controls show
            // the cut's date.
            DateTime dt = Convert.ToDateTime(rshd.Rows[0]["tic_fecha"]);
            dtpFechaInicio.Value = dt;
            dtpFechaFin.Value = dt;
            CargarPerfilUsuario("zxactivo");
            LlenarGrid(rshd);
        }
        /// <summary>
        /// Loads X-cut tickets for values held in claseTemporalv.Teclado, which must already hold
        /// at least three entries convertible to int. Index 0 is passed as the selected terminal, 1
        /// as branch and 2 as terminal.
        /// </summary>
        private void CargarCorteX()
        {
            this.Cursor = Cursors.WaitCursor;
            int terminalseleccionada = Convert.ToInt32(claseTemporalv.Teclado[0]);
            int idsucursal = Convert.ToInt32(claseTemporalv.Teclado[1]);
            int idterminal = Convert.ToInt32(claseTemporalv.Teclado[2]);
            bool limite = false;
            int inicio = 0;
            int tamanio = 0;
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = string.Empty;

            // The read has no limit and is shown as one page with the "x" profile. An empty result
            // returns after ResetBusqueda without calling LlenarGrid.
            DataTable rshd = LeerRecibosCx(terminalseleccionada, idsucursal, idterminal, limite, inicio, tamanio);
            this.Cursor = Cursors.Default;
            bool tero_tic = ClassAb.DatatableWhithRows(rshd);
            if (!tero_tic)
            {
                return;
            }

            _PaginaTotales = 1;
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
            CargarPerfilUsuario("x");
            LlenarGrid(rshd);
        }
    }
}
