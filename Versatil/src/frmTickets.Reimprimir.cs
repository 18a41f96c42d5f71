/*
 * Implements the private actions of the ticket list: marking tickets and handing the selection
 * back to the owner form, changing a ticket's customer, address or seller through modal dialogs,
 * filling the detail, payment and footer panels for the selected row, and reprinting or exporting
 * a ticket. Most methods start from the selected row of dgvTickets and read its hidden id cells.
 * Most compare the row's terminal with _idtero to choose between local reads and the cloud path.
 * Dialogs report back through shared claseTemporalv fields (Seleccionado, ModuloVenta) or this
 * form's _Respuesta fields, so those are reset before a dialog opens and read only after it
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmTickets : Form
    {

        #region METODOS PRIVADOS

        /// <summary>
        /// Turns the id triples of the selected tickets into display models for frmSetRepTickets.
        /// An empty input list returns an empty list at once, and an id that reads back no rows
        /// adds nothing.
        /// </summary>
        private List<modRecibos> ListaTicketsSeleccionadosModelo(List<modRecibosIds> recibosids)
        {
            // The result list is returned as-is even if none of the ids produced rows.
            var listatextrecibosel = new List<modRecibos>();
            bool resp = recibosids.Count > 0;
            if (!resp) { return listatextrecibosel; }

            var tablaticket = new DataTable();

            // A ticket from this terminal is read with ClassTicLoc using only its ticket id.
            // Tickets from other terminals are read with ClassTic by branch, terminal and ticket
            // id. The same DataTable variable is reassigned on each pass.
            foreach (modRecibosIds modrecibogid in recibosids)
            {
                if (_idtero == modrecibogid.IdTerminal)
                    tablaticket = ClassTicLoc.LeerTicketSingle(modrecibogid.IdRecibo);
                else
                    tablaticket = ClassTic.LeerTicketSingle(modrecibogid.IdSucursal, modrecibogid.IdTerminal, modrecibogid.IdRecibo);

                resp = ClassAb.DatatableWhithRows(tablaticket);
                if (resp)
                {
                    // Every returned row becomes one model, so a read that returns several rows
                    // adds several entries.
                    foreach (DataRow drticket in tablaticket.Rows)
                    {
                        int idtic = Convert.ToInt32(drticket["tic_id"]);
                        int idsuc = Convert.ToInt32(drticket["tic_idsucursal"]);
                        int idter = Convert.ToInt32(drticket["tic_idterminal"]);
                        // The folio text is the series number followed by its letter, and the
                        // display text appends the grouped id. For example, number "12", letter
                        // "A" and id 1500 give "12A 1,500".
                        string numeroticket = drticket["suct_numero"].ToString() + drticket["suct_letra"].ToString();
                        string textrecibo = numeroticket + " " + idtic.ToString("###,##0");
                        string textfecha = Convert.ToDateTime(drticket["tic_fecha"]).ToString("g");
                        string textmoneda = drticket["tic_moneda"].ToString();

                        string tiporecibo = drticket["tic_tipoticket"].ToString();
                        string textsuc = drticket["suc_nombreinterno"].ToString();
                        decimal totalf = Convert.ToDecimal(drticket["tic_total"]);
                        // A total of zero or less is shown as an empty string rather than "0.00".
                        string texttotalf = totalf > 0 ? totalf.ToString("###,##0.00") : string.Empty;

                        bool status = Convert.ToBoolean(drticket["tic_status"]);

                        listatextrecibosel.Add(new modRecibos(idtic, idsuc, idter, tiporecibo, textrecibo,
                                                              textfecha, texttotalf, textmoneda, numeroticket,
                                                              textsuc, status));
                    }

                }
            }

            return listatextrecibosel;
        }

        /// <summary>
        /// Returns the marked tickets to the form named in _Ventana and closes this one. Nothing
        /// happens if no ticket is marked or if panSeleccionar is hidden, that is, when the list
        /// was not opened in selection mode.
        /// </summary>
        private void SeleccionarTickets()
        {
            // Seleccionado is cleared first, so callers reading it after this form closes see
            // false unless later code sets it.
            claseTemporalv.Seleccionado = false;

            var ListTic = ListaTicketsSeleccionados();
            bool resp = ListTic.Count > 0;
            if (!resp) { return; }

            resp = panSeleccionar.Visible;
            if (!resp) { return; }

            // Each branch casts Owner to the expected form type, gives it the list, sets its
            // _Respuesta to true and closes. A _Ventana value not listed falls to default and
            // leaves this form open with nothing returned.
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                    frmEditarCfdiFactura eniv = Owner as frmEditarCfdiFactura;
                    eniv._ListRecibos = ListTic;
                    eniv._Respuesta = true;
                    Close();
                    break;
                case "frmEditarCfdiNotaDeCredito":
                    frmEditarCfdiNotaCredito edicred = Owner as frmEditarCfdiNotaCredito;
                    edicred._ListRecibos = ListTic;
                    edicred._Respuesta = true;
                    Close();
                    break;
                case "frmEditarCfdiFacturaTraslado":
                    frmEditarCfdiFacturaTraslado edscavvr = Owner as frmEditarCfdiFacturaTraslado;
                    edscavvr._ListRecibos = ListTic;
                    edscavvr._Respuesta = true;
                    Close();
                    break;

                case "frmEditarCfdiCartaPorte":
                    frmEditarCfdiCartaPorte edscatppv = Owner as frmEditarCfdiCartaPorte;
                    edscatppv._ListRecibos = ListTic;
                    edscatppv._Respuesta = true;
                    Close();
                    break;

                case "frmPV":
                    frmPV frmPvPr = Owner as frmPV;
                    frmPvPr._ListRecibos = ListTic;
                    frmPvPr._Respuesta = true;
                    Close();
                    break;

                case "frmPVTouchDinamico":
                    frmPVTouchDinamico frmvtd = Owner as frmPVTouchDinamico;
                    frmvtd._ListRecibos = ListTic;
                    frmvtd._Respuesta = true;
                    Close();
                    break;
                case "frmPVBinario":
                    frmPVBinario frmpvb = Owner as frmPVBinario;
                    frmpvb._ListRecibos = ListTic;
                    frmpvb._Respuesta = true;
                    Close();
                    break;

                case "frmSetRepTickets":
                    frmSetRepTickets setRep = Owner as frmSetRepTickets;
                    // This owner is the only one that receives full models built by
                    // ListaTicketsSeleccionadosModelo; the others receive the bare id list.
                    setRep._ListRecibos = ListaTicketsSeleccionadosModelo(ListTic);
                    setRep._Respuesta = true;
                    Close();
                    break;

                case "frmEditarCotizaciones":
                    frmEditarCotizaciones editcoti = Owner as frmEditarCotizaciones;
                    editcoti._ListRecibos = ListTic;
                    editcoti._Respuesta = true;
                    Close();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the mark on every row of the grid, not just the selected one. The selected-row
        /// check only makes it a no-op on an empty or unselected grid.
        /// </summary>
        private void DesMarcarTicket()
        {
            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }

            // Both the image cell and the integer cell are reset, because MarcarTicket and the
            // selection reads rely on the integer cell while the image is only visual.
            foreach (DataGridViewRow dgvrvisible in dgvTickets.Rows)
            {
                dgvrvisible.Cells["dgvcMarcado"].Value = _imgblanco;
                dgvrvisible.Cells["dgvcMarcadoInt"].Value = 0;
            }
        }

        /// <summary>
        /// Toggles the mark on the selected row. The row is first forced to unmarked and re-marked
        /// only when it has a positive ticket id and was unmarked before. So a marked row becomes
        /// unmarked, an unmarked row becomes marked, and a row with id 0 or less always ends
        /// unmarked.
        /// </summary>
        private void MarcarTicket()
        {
            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            int idrec = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            // The previous state is read before the cells are overwritten below; reading it
            // afterward would always see 0 and the toggle would never unmark.
            bool marcado = Convert.ToBoolean(dgvTickets.Rows[indexrow].Cells["dgvcMarcadoInt"].Value);

            dgvTickets.Rows[indexrow].Cells["dgvcMarcado"].Value = _imgblanco;
            dgvTickets.Rows[indexrow].Cells["dgvcMarcadoInt"].Value = 0;

            if (idrec > 0)
            {
                if (!marcado)
                {
                    dgvTickets.Rows[indexrow].Cells["dgvcMarcado"].Value = _imgcheck;
                    dgvTickets.Rows[indexrow].Cells["dgvcMarcadoInt"].Value = 1;
                }
            }
        }

        /// <summary>
        /// Opens frmCambiarCliente for the selected ticket after ValidarCambioCliente passes. On
        /// success, the row and the folio label are updated in place, without reloading the grid.
        /// </summary>
        private void CambiarClientes()
        {
            bool Resp = ValidarCambioCliente();
            if (!Resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            string Folio = dgvTickets.Rows[indexrow].Cells["dgvcTicket"].Value.ToString();
            int Id = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int IdSuc = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int IdTer = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);
            string NombreCliente = dgvTickets.Rows[indexrow].Cells["dgvcNombreCliente"].Value.ToString();
            int IdDireccion = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdDireccion"].Value);

            // The ticket counts as cloud when its terminal differs from this terminal (_idtero);
            // the dialog receives this flag.
            bool EsNube = !(IdTer == _idtero);

            // _Respuesta is cleared before the dialog, so a true left over from an earlier dialog
            // cannot push stale _IdCliente, _Cliente or _IdDireccion values into this row.
            _Respuesta = false;
            using (frmCambiarCliente frmCC = new frmCambiarCliente())
            {
                // The dialog is registered as an owned form for the duration of ShowDialog and
                // removed again before disposal.
                AddOwnedForm(frmCC);
                frmCC._EsNube = EsNube;
                frmCC._Ventana = "frmTickets";

                frmCC._Id = Id;
                frmCC._Folio = Folio;
                frmCC._IdSucursal = IdSuc;
                frmCC._IdTerminal = IdTer;
                frmCC._NombreClienteMaster = NombreCliente;
                frmCC._IdDireccionMaster = IdDireccion;
                frmCC.ShowDialog();
                RemoveOwnedForm(frmCC);
            }

            // The new customer id, name and address id are read from this form's fields only when
            // _Respuesta is true after the dialog closes.
            if (_Respuesta)
            {
                dgvTickets.Rows[indexrow].Cells["dgvcIdCliente"].Value = _IdCliente;
                dgvTickets.Rows[indexrow].Cells["dgvcNombreCliente"].Value = _Cliente;
                dgvTickets.Rows[indexrow].Cells["dgvcIdDireccion"].Value = _IdDireccion;
                lblTicket.Text = "FOLIO " + Folio + " | " + _Cliente;
            }
        }

        /// <summary>
        /// Checks run in order, each only if the previous passed: a row is selected, the user has
        /// the "cobrar" permission, the ticket id is positive, the ticket is active, and its type
        /// is neither CREDITO nor APARTADO. Only the cancelled and disallowed-type failures show an
        /// alert; the others return false silently.
        /// </summary>
        private bool ValidarCambioCliente()
        {
            // The -2 start value is never used for indexing, because indexrow is assigned before
            // any later check reads it.
            int indexrow = - 2;
            string tiporecibo = string.Empty;

            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (resp) { resp = ClassAv.Permisos(ClassO.Permisos, "cobrar"); }
            if (resp) { indexrow = dgvTickets.SelectedRows[0].Index; int ids = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value); resp = ids > 0; }
            if (resp)
            {
                resp = Convert.ToBoolean(dgvTickets.Rows[indexrow].Cells["dgvcStatus"].Value);
                if (!resp) { ClassAv.Alerta(TipoAlerta.Precaucion, "TICKETS", "TICKET YA ESTA CANCELADO"); }
            }

            if (resp)
            {
                tiporecibo = dgvTickets.Rows[indexrow].Cells["dgvcTipoTicket"].Value.ToString();
                switch (tiporecibo)
                {
                    case "CREDITO":
                    case "APARTADO":
                        ClassAv.Alerta(TipoAlerta.Precaucion, "TICKETS", "CAMBIO NO PERMITIDO");
                        resp = false;
                        break;
                    default:
                        break;
                }
            }

            return resp;
        }

        /// <summary>
        /// Opens frmCambiarDireccion for the selected ticket once ValidarCambioDireccion passes.
        /// Unlike the customer change, it does not update the row in place; it reloads the list for
        /// today.
        /// </summary>
        private void CambiarDireccion()
        {
            bool Resp = ValidarCambioDireccion();
            if (!Resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            int idt = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int ids = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int idr = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);
            int iddir = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdDireccion"].Value);
            int idcli = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdCliente"].Value);
            string namecli = dgvTickets.Rows[indexrow].Cells["dgvcNombreCliente"].Value.ToString();

            bool nube = !(idr == _idtero);

            using (frmCambiarDireccion frmCD = new frmCambiarDireccion())
            {
                frmCD.EsNube = nube;
                frmCD.Id = idt;
                frmCD.IdSucursal = ids;
                frmCD.IdTerminal = idr;
                frmCD.IdDireccion = iddir;
                frmCD.IdClienteMaster = idcli;
                frmCD.NombreClienteMaster = namecli;
                frmCD.Tipo = "TICKET";

                frmCD.ShowDialog();
            }

            // Seleccionado is read after the dialog closes; only a true value triggers the reload
            // below.
            Resp = claseTemporalv.Seleccionado;
            if (!Resp) { return; }

            // The month combo index is set to the current month number (1 to 12), and both date
            // pickers are set to today before CargarRango reloads the grid.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            CargarRango();
        }

        /// <summary>
        /// Applies the same five checks as ValidarCambioCliente, with the same alerts and the same
        /// CREDITO and APARTADO block.
        /// </summary>
        private bool ValidarCambioDireccion()
        {
            int indexrow = -2;

            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (resp) { resp = ClassAv.Permisos(ClassO.Permisos, "cobrar"); }
            if (resp) { indexrow = dgvTickets.SelectedRows[0].Index; int ids = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value); resp = ids > 0; }
            if (resp)
            {
                resp = Convert.ToBoolean(dgvTickets.Rows[indexrow].Cells["dgvcStatus"].Value);
                if (!resp) { ClassAv.Alerta(TipoAlerta.Precaucion, "TICKETS", "TICKET YA ESTA CANCELADO"); }
            }
            if (resp)
            {
                string tiporecibo = dgvTickets.Rows[indexrow].Cells["dgvcTipoTicket"].Value.ToString();
                switch (tiporecibo)
                {
                    case "CREDITO":
                    case "APARTADO":
                        ClassAv.Alerta(TipoAlerta.Precaucion, "TICKETS", "CAMBIO NO PERMITIDO");
                        resp = false;
                        break;
                    default:
                        break;
                }
            }

            return resp;
        }

        /// <summary>
        /// Opens frmCambiarVendedor for the selected ticket once ValidarCambioVendedor passes. If
        /// the dialog leaves Seleccionado true, it reloads today's range, like CambiarDireccion.
        /// </summary>
        private void CambiarVendedor()
        {
            bool Resp = ValidarCambioVendedor();
            if (!Resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            int idr = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int ids = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int ideq = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);
            int idvend = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdVendedor"].Value);
            string nomvend = dgvTickets.Rows[indexrow].Cells["dgvcVendedor"].Value.ToString();

            bool nube = !(ideq == _idtero);

            using (frmCambiarVendedor frmCV = new frmCambiarVendedor())
            {
                frmCV.EsNube = nube;
                frmCV.IdRecibo = idr;
                frmCV.IdSucursal = ids;
                frmCV.IdTerminal = ideq;
                frmCV.IdVendedorMaster = idvend;
                frmCV.VendedorMaster = nomvend;

                frmCV.ShowDialog();
            }

            Resp = claseTemporalv.Seleccionado;
            if (!Resp) { return; }

            cbMeses.SelectedIndex = DateTime.Now.Month;
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            CargarRango();
        }

        /// <summary>
        /// Checks selection, the "cobrar" permission, a positive ticket id and active status.
        /// Unlike the customer and address validators, it has no ticket-type check, so CREDITO and
        /// APARTADO tickets may change seller.
        /// </summary>
        private bool ValidarCambioVendedor()
        {
            int indexrow = -2;

            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (resp) { resp = ClassAv.Permisos(ClassO.Permisos, "cobrar"); }
            if (resp) { indexrow = dgvTickets.SelectedRows[0].Index; int idr = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value); resp = idr > 0; }
            if (resp)
            {
                resp = Convert.ToBoolean(dgvTickets.Rows[indexrow].Cells["dgvcStatus"].Value);
                if (!resp) { ClassAv.Alerta(TipoAlerta.Precaucion, "TICKETS", "TICKET YA ESTA CANCELADO"); }
            }

            return resp;

        }

        /// <summary>
        /// Shows the miscellaneous-actions menu and runs the action whose key the menu leaves in
        /// claseTemporalv.ModuloVenta.
        /// </summary>
        private void SeleccionarMenuDiversos()
        {
            // ModuloVenta is emptied before the menu opens, so closing the menu without a choice
            // lands in default and runs nothing.
            claseTemporalv.ModuloVenta = string.Empty;

            using (frmMenuDiversosTickets frmMDT = new frmMenuDiversosTickets()) { frmMDT.ShowDialog(); }

            switch (claseTemporalv.ModuloVenta)
            {
                case "cambiarcliente":
                    CambiarClientes();
                    break;
                case "cambiardireccion":
                    CambiarDireccion();
                    break;

                case "cambiarvendedor":
                    CambiarVendedor();
                    break;

                case "buscarvendedor":
                    CargarVendedor();
                    break;

                case "marcarfacturado":
                    MarcarComoFacturado();
                    break;

                case "comentarios":
                    Comentarios();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns true only when an X cash cut is open under the current Z cut.
        /// ClassCxLoc.CorteXIdAbierto returns a positive id for an open cut; otherwise a "closed"
        /// alert is shown.
        /// </summary>
        private bool ValidarCorte()
        {
            int IdCorteZAbierto = ClassOf.ActualCorteZ(1);
            int IdCorteXAbierto = ClassCxLoc.CorteXIdAbierto(IdCorteZAbierto);
            bool resp = IdCorteXAbierto > 0;

            if (!resp)
            {
                ClassAv.Alerta(TipoAlerta.Precaucion, "CUENTAS", "CORTE DE CAJA CERRADO");
            }

            return resp;
        }

        /// <summary>
        /// Fills the item grid for the selected ticket. The grid is cleared first, so it stays
        /// empty when _detalle is off, nothing is selected, or the read returns no rows.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalleRecibo.Rows.Clear();

            bool resp = _detalle;
            if (!resp) { return; }

            resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }


            int indexrow = dgvTickets.SelectedRows[0].Index;
            int IdRecibo = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int IdSucursal = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);
            // The status cell is read as an integer: 0 shows CANCELADO and any other value shows
            // ACTIVO.
            int statusr = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcStatus"].Value);
            string strstatus = statusr == 0 ? "CANCELADO" : "ACTIVO";

            DataTable Tabla = ClassTicLoc.LeerReciboDetalle(IdSucursal, idterminal, IdRecibo, _idsuco, _idtero);

            resp = ClassAb.DatatableWhithRows(Tabla);
            if (!resp) { return; }

            foreach (DataRow dr in Tabla.Rows)
            {
                int idart = Convert.ToInt32(dr["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"]);
                string cantidad2 = Convert.ToDecimal(dr["det_cantidad2"]).ToString("###,##0.###");
                string codigo = dr["det_codigo"].ToString();
                string codigoalterno = dr["det_codigoalterno"].ToString();
                string marca = dr["det_marca"].ToString();
                string sat = dr["det_claveprodser"].ToString();
                string descripcion = dr["det_descripcion"].ToString();
                decimal precio = Convert.ToDecimal(dr["det_precioplanom1"]);
                decimal pordesc = Convert.ToDecimal(dr["det_descuentoporciento"]);
                decimal subtotal = Convert.ToDecimal(dr["det_preciom1"]);
                decimal importe = Convert.ToDecimal(dr["det_importem1"]);
                string medida = dr["det_unidaddemedida"].ToString();

                // Each number is blanked when it is not positive, so zero prices, discounts and
                // amounts show empty cells. The quantity is shown only when both price and
                // quantity are positive; cantidad2 is always shown, even when zero.
                string astr = precio > 0 & cantidad > 0 ? cantidad.ToString("###,##0.###") : string.Empty;
                string pstr = precio > 0 ? precio.ToString("###,##0.00") : string.Empty;
                string dstr = pordesc > 0 ? pordesc.ToString("###,##0.######") + "%" : string.Empty;
                string bstr = subtotal > 0 ? subtotal.ToString("###,##0.00") : string.Empty;
                string costr = importe > 0 ? importe.ToString("###,##0.00") : string.Empty;

                // The brand values "MARCA V" and "MARCA", and the product key equal to the literal
                // compared here, are shown as empty.
                marca = marca == "MARCA V" | marca == "MARCA" ? string.Empty : marca;
                sat = sat != "01010101" ? sat : string.Empty;

                // On lines with no positive price, the status, unit, code, brand and product key
                // are also blanked, leaving mainly the description and alternate code. For
                // example, a line with price 0 shows no status and no quantity.
                strstatus = precio > 0 ? strstatus : string.Empty;
                medida = precio > 0 ? medida : string.Empty;
                codigo = precio > 0 ? codigo : string.Empty;
                marca = precio > 0 ? marca : string.Empty;
                sat = precio > 0 ? sat : string.Empty;

                // One row is appended and then addressed as the last row; indexrow is reused here
                // for the detail grid.
                dgvDetalleRecibo.Rows.Add(1);

                indexrow = dgvDetalleRecibo.RowCount - 1;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcStatusStr"].Value = strstatus;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcCantidadDetalle"].Value = astr;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcUMDetalle"].Value = medida;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcCantidadDetalle2"].Value = cantidad2;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcCodigoDetalle"].Value = codigo;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcCodigoAlternoDetalle"].Value = codigoalterno;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcMarcaDetalle"].Value = marca;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcClaveSatDetalle"].Value = sat;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcDescripcionDetalle"].Value = descripcion;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcPrecioDetalle"].Value = pstr;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcDescuentoDetalle"].Value = dstr;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcSubtotalDetalle"].Value = bstr;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcImporteDetalle"].Value = costr;
                dgvDetalleRecibo.Rows[indexrow].Cells["dgvcIdArticulo"].Value = idart;
            }
        }

        /// <summary>
        /// Fills the payments grid for the selected ticket. It clears the grid first and stops if
        /// _detalle is off, nothing is selected, the ticket id is not positive, or no payment rows
        /// come back.
        /// </summary>
        private void CargarPagos()
        {
            dgvFormasDePago.Rows.Clear();

            bool resp = _detalle;
            if (!resp) { return; }

            resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            int idrecibo = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int idsucursal = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);

            resp = idrecibo > 0;
            if (!resp) { return; }

            DataTable Tabla = ClassTicLoc.LeerReciboPagosMostrar(idsucursal, idterminal, idrecibo, _idsuco, _idtero);

            resp = ClassAb.DatatableWhithRows(Tabla);
            if (!resp) { return; }

            foreach (DataRow dr in Tabla.Rows)
            {
                string forma = dr["cat_descripcioninterna"].ToString();
                string moneda = dr["mon_descripcion"].ToString();
                string pago = Convert.ToDecimal(dr["ticr_cantidad"]).ToString("###,##0.00");
                string referencia = dr["ticr_referencia"].ToString();

                dgvFormasDePago.Rows.Add(1);
                indexrow = dgvFormasDePago.RowCount - 1;
                dgvFormasDePago.Rows[indexrow].Cells["dgvcForma"].Value = forma;
                dgvFormasDePago.Rows[indexrow].Cells["dgvcMoneda"].Value = moneda;
                dgvFormasDePago.Rows[indexrow].Cells["dgvcPago"].Value = pago;
                dgvFormasDePago.Rows[indexrow].Cells["dgvcReferenciaPago"].Value = referencia;
            }
        }

        /// <summary>
        /// Writes the folio and customer label and the counter text. The counter starts as "0 | 0
        /// rec" so that an empty or unselected grid still shows something.
        /// </summary>
        private void CargarDetallePie()
        {
            txtContador.Text = "0 | 0 rec";

            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            string Ticket = dgvTickets.Rows[indexrow].Cells["dgvcTicket"].Value.ToString();
            int IdRecibo = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            string Nombre = dgvTickets.Rows[indexrow].Cells["dgvcNombreCliente"].Value.ToString();

            lblTicket.Text = "FOLIO " + Ticket + " | " + Nombre;

            int contador = 0;
            string textPx = string.Empty;

            // Only rows with a positive ticket id are counted, so rows with id 0 or less are left
            // out of the total.
            foreach (DataGridViewRow dr in dgvTickets.Rows) { int i = Convert.ToInt32(dr.Cells["dgvcIdTicket"].Value); if (i > 0) { contador++; } }

            // On a real ticket, the text is the one-based position plus the count. For example,
            // the third row of five counted rows gives "3 | 5 rec". On a row with id 0 or less,
            // only "5 rec" is shown.
            if (IdRecibo > 0) { textPx = (indexrow + 1).ToString("###,##0") + " | "; textPx += contador.ToString("###,##0") + " rec"; }
            else { textPx += contador.ToString("###,##0") + " rec"; }

            txtContador.Text = textPx;
        }

        /// <summary>
        /// When the sales setting MostrarMenuImprimir is on, the user chooses what to print from a
        /// menu; otherwise the full receipt is printed directly.
        /// </summary>
        private void ImprimirMaster()
        {
            bool ask = ClassAmbVenLoc.MostrarMenuImprimir;
            if (ask)
            {
                SeleccionarMenuImprimir();
                return;
            }
            ReimprimirTicketAsync("imprimirrecibo");
        }

        /// <summary>
        /// ModuloVenta is cleared before the menu opens, so closing it without a choice prints
        /// nothing. Only the two keys below start a reprint.
        /// </summary>
        private void SeleccionarMenuImprimir()
        {
            claseTemporalv.ModuloVenta = string.Empty;

            using (frmMenuRecibosImprimir frmMRI = new frmMenuRecibosImprimir()) { frmMRI.ShowDialog(); }

            switch (claseTemporalv.ModuloVenta)
            {
                case "imprimirrecibo":
                    ReimprimirTicketAsync("imprimirrecibo");
                    break;
                case "imprimirarticulos":
                    ReimprimirTicketAsync("imprimirarticulos");
                    break;
            }
        }

        /// <summary>
        /// Task.Run hands the call straight back to the UI thread through Invoke, so
        /// ReimprimirTicket itself runs on the UI thread. This async void method only lets its
        /// caller continue before the reprint runs.
        /// </summary>
        private async void ReimprimirTicketAsync(string tipoimpresion)
        {
            await Task.Run(() => Invoke((Action)(() => ReimprimirTicket(tipoimpresion))));
        }

        /// <summary>
        /// Reprints the selected ticket. It checks the permissions and, for cloud tickets, the
        /// cloud state, then reads every table the printer needs and passes them to
        /// ClassImprimirRecibos.
        /// </summary>
        private void ReimprimirTicket(string tipoimpresion)
        {
            // These fixed values are passed unchanged to the printer: always create a PDF, never
            // treat the ticket as a return, and no credit reference.
            bool crearpdf = true;
            bool devolucion = false;
            string ticrefcred = string.Empty;

            //verificacion de fecha del finde la impresion
            DateTime hoy = DateTime.Now.Date;

            // Marshalled to the UI thread through Invoke, so dgvTickets is read on its own
            // thread; the selected row must not change while the reprint is in progress.
            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            int idt = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int ids = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int idr = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);

            // A ticket from another terminal goes through the cloud check below before its tables
            // are read.
            bool fuenube = !(_idtero == idr);

            resp = idt > 0;
            if (!resp) { return; }

            // The "reimprimir" permission allows reprinting only tickets dated today.
            // "reimprimirfechaanterior" allows any date. For example, a ticket from yesterday with
            // only "reimprimir" is refused with the permissions alert.
            bool simple = ClassAv.Permisos(ClassO.Permisos, "reimprimir", false);
            bool anterior = ClassAv.Permisos(ClassO.Permisos, "reimprimirfechaanterior", false);
            DateTime fechar = Convert.ToDateTime(dgvTickets.Rows[indexrow].Cells["dgvcFecha"].Value).Date;

            resp = simple && fechar == hoy;
            if (!resp) { resp = anterior; }
            if (!resp)
            {
                ClassAv.Alerta(TipoAlerta.Precaucion, "RECIBOS", "NO TIENE PERMISOS");
                return;
            }


            if (fuenube)
            {
                // The result is kept in claseTemporalv.NubeActualizada; a false result ends the
                // reprint without an alert from this method.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                resp = claseTemporalv.NubeActualizada;
                if (!resp) { return; }
            }

            DataTable dtMaster = ClassTicLoc.LeerRecibo(ids, idr, idt, _idsuco, _idtero);
            DataTable dtDetalle = ClassTicLoc.LeerReciboDetalle(ids, idr, idt, _idsuco, _idtero);
            DataTable dtPagos = ClassTicLoc.LeerReciboPagosMostrar(ids, idr, idt, _idsuco, _idtero);
            DataTable dtFormasCambio = ClassTicLoc.LeerReciboFormasCambio(ids, idr, idt, _idsuco, _idtero);
            DataTable dtImpuestos = ClassTicLoc.LeerReciboIvasImpPrint(ids, idr, idt, _idsuco, _idtero);

            DataTable dtFormatoTickets = ClassTicLoc.LeerFormatoTicket(ids);
            DataTable dtServicios = ClassCxLoc.LeerCortesServicioRecibo(_idsuco, _idtero, idt, ClassAb.Clocal);

            // With binary inventory, the detail table is replaced by the grouped binary detail, so
            // the printer receives grouped lines instead of the plain detail.
            if (ClassAmbArtLoc.InventarioBinario)
            {
                dtDetalle = ClassTicLoc.LeerReciboDetAgrupadoBinario(ids, idr, idt, _idsuco, _idtero);
            }

            // Only the master, detail, payments and taxes tables are checked for rows; the change,
            // format and service tables may be empty and are still passed on.
            resp = ClassAb.DatatableWhithRows(dtMaster, dtDetalle, dtPagos, dtImpuestos);

            if (!resp) { ClassAv.Alerta(TipoAlerta.Precaucion, "RECIBOS", "RECIBO NO LEIDO"); return; }

            ClassImprimirRecibos.ImprimirTicketVenta(ids, idr, idt, crearpdf, devolucion, tipoimpresion, ticrefcred,
                                                   dtMaster, dtDetalle, dtPagos, dtFormasCambio, dtImpuestos, dtFormatoTickets, dtServicios);
        }

        /// <summary>
        /// Exports the selected ticket. It reads its master, detail and tax tables, asks the user
        /// for export options, optionally opens the promissory-note editor, then opens frmExportar
        /// with all of it.
        /// </summary>
        private void ExportarTicket()
        {
            bool resp = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!resp) { return; }

            int indexrow = dgvTickets.SelectedRows[0].Index;
            int idrecibo = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTicket"].Value);
            int idsucursal = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdTerminal"].Value);
            int idmon = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdMoneda"].Value);
            int idcli = Convert.ToInt32(dgvTickets.Rows[indexrow].Cells["dgvcIdCliente"].Value);
            decimal totalf = Convert.ToDecimal(dgvTickets.Rows[indexrow].Cells["dgvcTotalSf"].Value);

            resp = idrecibo > 0;
            if (!resp) { return; }

            // Here the cloud flag comes from the terminal chosen in cbTerminales, not from the
            // row's terminal cell as in the other methods.
            int codigotero = Convert.ToInt32(cbTerminales.SelectedValue);

            bool fuenube = !(codigotero == _idtero);

            DataTable dtmaster = ClassTicLoc.LeerRecibo(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtdetalle = ClassTicLoc.LeerReciboDetalle(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
            DataTable dtimpuestos = ClassTicLoc.LeerReciboIvasImpPrint(idsucursal, idterminal, idrecibo, _idsuco, _idtero);

            resp = ClassAb.DatatableWhithRows(dtmaster, dtdetalle, dtimpuestos);

            if (!resp) { ClassAv.Alerta(TipoAlerta.Precaucion, "RECIBOS", "RECIBO NO LEIDO"); return; }

            using (frmPedirInfoTicketExportar frmPITE = new frmPedirInfoTicketExportar())
            {
                frmPITE._IdSucursal = idsucursal;
                frmPITE._Tipo = "TICKET";
                frmPITE.ShowDialog();
            }

            // The export stops unless frmPedirInfoTicketExportar leaves Seleccionado true. ConIva,
            // DesglosarIva and Teclado are then read from claseTemporalv when frmExportar is set
            // up.
            resp = claseTemporalv.Seleccionado;
            if (!resp) { return; }

            //PEDIR PAGARE
            // Cleared first so that a customer without an active note, or a cancelled editor,
            // exports with an empty Pagare.
            _RespuestaPagare = string.Empty;
            // The customer is loaded by id; only when its Pagare flag is on is the note editor
            // shown.
            ClassCteLoc = new claseClientesaLocal(idcli);
            bool pagareactivo = ClassCteLoc.Pagare;
            if (pagareactivo)
            {
                // The existing ClassCteDirLoc instance is used to look up the customer's favorite
                // address id, and is then replaced by an instance for that address, whose company
                // name becomes the note's receiver.
                int iddirfav = ClassCteDirLoc.LeerIdFavorita(idcli);
                ClassCteDirLoc = new claseClientesDireccionesLocal(iddirfav);

                DateTime fechaemision = DateTime.Now;
                DateTime fechamaxpago = new DateTime(1900, 1, 1, 0, 0, 0);

                string emisor = ClassSucLoc.RazonSocial;
                string receptor = ClassCteDirLoc.RazonSocial;
                string pagare = ClassAmbVenLoc.Pagare;
                decimal totaldv = totalf;

                // If the ticket's currency id matches currency 1, that currency's description and
                // symbol are used for the amount in words; any other id uses currency 2.
                string mstrm1 = idmon == ClassM1Loc.IdMoneda ? ClassM1Loc.Descripcion : ClassM2Loc.Descripcion;
                string simm1 = idmon == ClassM1Loc.IdMoneda ? ClassM1Loc.Simbolo : ClassM2Loc.Simbolo;
                string totaldvl = ClassAb.NumeroALetras(totaldv.ToString(), mstrm1, simm1);

                // The editor starts with today as issue date, the 1900-01-01 value as collection
                // date, and the sales note text from settings.
                using (frmEditarPagare frmEPg = new frmEditarPagare())
                {
                    AddOwnedForm(frmEPg);

                    frmEPg._FechaEmision = fechaemision;
                    frmEPg._FechaCobro = fechamaxpago;
                    frmEPg._Receptor = receptor;
                    frmEPg._Emisor = emisor;
                    frmEPg._Total = totaldv;
                    frmEPg._TotalLetra = totaldvl;
                    frmEPg._Pagare = pagare;

                    frmEPg._Ventana = "frmTickets";
                    frmEPg.ShowDialog();
                    RemoveOwnedForm(frmEPg);
                }
            }

            using (frmExportar frmE = new frmExportar())
            {
                frmE.Mostrar = "ticketdocumento";
                frmE.IdTicket = idrecibo;
                frmE.IdSucursal = idsucursal;
                frmE.IdTerminal = idterminal;

                frmE.ConIva = claseTemporalv.ConIva;
                frmE.DesglosarIva = claseTemporalv.DesglosarIva;
                frmE.TipoDocumento = claseTemporalv.Teclado[0];
                // _RespuestaPagare is either still empty or holds what the editor left after it
                // closed.
                frmE.Pagare = _RespuestaPagare;

                frmE.Nube = fuenube;
                frmE.DtMaster = dtmaster;
                frmE.DtDetalle = dtdetalle;
                frmE.DtImpuestos = dtimpuestos;
                frmE.ShowDialog();
            }

        }

        /// <summary>
        /// Same UI-thread hand-off as ReimprimirTicketAsync, applied to ReimprimirTicketBarra.
        /// </summary>
        private async void ReimprimirTicketBarraAsync()
        {
            await Task.Run(() => Invoke((Action)(() => ReimprimirTicketBarra())));
        }


        #endregion


    }
}
