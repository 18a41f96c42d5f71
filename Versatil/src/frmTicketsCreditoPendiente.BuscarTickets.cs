/*
 * Manages the form's list of pending-credit tickets: it reverses a payment from a ticket's
 * history, turns one or several tickets into paid receipts, and fills the ticket grid from a
 * search, a month, a date range, a delivery route or a cash cut. Most methods use a chain of
 * `_continuar` checks, where each step runs only if every earlier check passed. Settling reads the
 * current Z cut and open X cut into `_IdCortez` and `_IdCortex` before `InsertTicketMM` builds its
 * script, because that script uses those fields. The list loaders share the paging fields
 * `_PaginaTotales`, `_PaginaActual`, `_LimiteInicio` and `_Paginar`, and they read picker-dialog
 * results from `claseTemporalv`.
 */
using Gma.QrCodeNet.Encoding;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using ZalviVan;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;

namespace Versatil
{
    public partial class frmTicketsCreditoPendiente : Form
    {
        /// <summary>
        /// Reverses the payment selected in `dgvHistorial` on the ticket selected in `dgvTickets`,
        /// then refreshes that ticket's balance cells, the history and the totals. The steps must
        /// pass in order: a history row is selected, the user has the "cancelarabonos" permission,
        /// the row is not the first, the cloud check passes, a ticket row is selected, and the user
        /// confirms.
        /// </summary>
        private void BorrarAbono()
        {
            int _idticket = 0;
            int _idsucursal = 0;
            int _idterminal = 0;
            int _idhistorial = 0;
            int _idticketremoto = 0;
            decimal _abono = 0;
            // `_continuar` carries the outcome of each gate; once it is false, no later step runs.
            bool _continuar = ClassAb.GridWhithRowsSel(dgvHistorial, 0);
            if (_continuar == true)
            {
                _continuar = ClassAv.Permisos(ClassO.Permisos, "cancelarabonos", true);
            }
            if (_continuar)
            {
                // Row index 0 of the history cannot be deleted, so the user gets an alert and
                // nothing else happens.
                int _renglon = dgvHistorial.SelectedRows[0].Index;
                _continuar = _renglon > 0;
                if (!_continuar)
                {
                    ClassAv.Alerta(TipoAlerta.Alerta, "CREDITOS", "NO PUEDE BORRAR ESTE ABONO");
                }
            }
            if (_continuar)
            {
                // The cloud check's result is also stored in `claseTemporalv.NubeActualizada`, so
                // code outside this method sees the same answer.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                _continuar = claseTemporalv.NubeActualizada;
            }
            if (_continuar)
            {
                int _renglon = dgvHistorial.SelectedRows[0].Index;
                _idticketremoto = Convert.ToInt32(dgvHistorial.Rows[_renglon].Cells["dgvcIdTempHis"].Value);
                _idhistorial = Convert.ToInt32(dgvHistorial.Rows[_renglon].Cells["dgvcIdAbonoHist"].Value);
                // The amount is parsed with the `mexico` format provider, so it is read in that
                // culture's number format and not the machine's.
                _abono = Convert.ToDecimal(dgvHistorial.Rows[_renglon].Cells["dgvcAbonoHis"].Value, mexico);
                _continuar = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            }
            if (_continuar)
            {
                int _renglon = dgvTickets.SelectedRows[0].Index;
                _idticket = Convert.ToInt32(dgvTickets.Rows[_renglon].Cells["dgvcIdTicket"].Value);
                _idsucursal = Convert.ToInt32(dgvTickets.Rows[_renglon].Cells["dgvcIdSucursal"].Value);
                _idterminal = Convert.ToInt32(dgvTickets.Rows[_renglon].Cells["dgvcIdTerminal"].Value);
                // A ticket id of 0 or less stops the delete before the confirmation prompt is
                // shown.
                _continuar = _idticket > 0;
            }
            if (_continuar)
            {
                // `_Respuesta` is cleared before the modal opens, so an answer from an earlier
                // prompt cannot count as a yes; only the value present after the modal returns is
                // used.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Modal, "CREDITOS", "DESEA CONTINUAR ?", this);
                _continuar = _Respuesta;
            }
            // The wait cursor is set even when an earlier gate failed; the last line of the method
            // always restores the default cursor.
            Cursor = Cursors.WaitCursor;
            if (_continuar)
            {
                // Each update receives the negated amount, which subtracts the payment back out.
                // For example, a 150.00 payment is sent as -150.00 to the ticket's balance update
                // and to the history row. The third statement then deletes the history entry.
                string _consulta = ClassTic.UpdateAbonosSaldocp(_idticket, _idsucursal, _idterminal, _abono * -1);
                _consulta += ClassTic.UpdateAbonoscp(_idhistorial, _abono * -1);
                _consulta += ClassTic.DeleteAbonoHistcp(_idticket, _idsucursal, _idterminal, _idticketremoto);
                // The command name joins this form's branch and terminal ids. For example,
                // `_idsuco` 3 and `_idtero` 7 give "cphiss3t7". The combined script runs in a
                // single call against "nube".
                string _comando = "cphiss" + _idsuco.ToString() + "t" + _idtero.ToString();
                _continuar = ClassC.LlamarSp(_comando, _consulta, "nube");
            }
            if (_continuar)
            {
                // The ticket is read again after the update so the grid shows the stored balance
                // and payment sum, not a value worked out on the client.
                DataTable _table = ClassTic.LeerTicketSinglecp(_idsucursal, _idterminal, _idticket);
                _continuar = ClassAb.DatatableWhithRows(_table);
                if (_continuar)
                {
                    decimal _saldo = Convert.ToDecimal(_table.Rows[0]["tic_saldo"]);
                    decimal _abonos = Convert.ToDecimal(_table.Rows[0]["tic_abonos"]);
                    // A zero or negative amount is shown as a blank cell. A positive amount uses
                    // thousands separators and two decimals, so 1234.5 becomes "1,234.50".
                    string _s = _saldo > 0 ? _saldo.ToString("###,##0.00") : string.Empty;
                    string _a = _abonos > 0 ? _abonos.ToString("###,##0.00") : string.Empty;
                    int _renglon = dgvTickets.SelectedRows[0].Index;
                    dgvTickets.Rows[_renglon].Cells["dgvcSaldo"].Value = _s;
                    dgvTickets.Rows[_renglon].Cells["dgvcAbonos"].Value = _a;
                }
                // The history and totals are reloaded whenever the cloud call succeeded, even if
                // reading the ticket back returned no rows.
                CargarHistorial();
                MostrarTotales();
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Turns one credit ticket into a paid receipt in the local database, prints it, and
        /// removes its row from the grid. The receipt number and the cut ids are read before the
        /// cloud check so that `InsertTicketMM` can use `_IdCortez` and `_IdCortex`.
        /// </summary>
        private void CobrarRecibo(int idticket, int idsucursal, int idterminal)
        {
            DataTable _tableTicket = new DataTable();
            DataTable _tableDet = new DataTable();
            int nextticket = ClassOf.SiguienteRecibo(1);
            _IdCortez = ClassOf.ActualCorteZ(1);
            _IdCortex = ClassCxLoc.CorteXIdAbierto(_IdCortez);
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            bool _continuar = claseTemporalv.NubeActualizada;
            // These early returns happen before the wait cursor is set, so no cursor reset is
            // needed on these paths.
            if (_continuar == false)
            {
                return;
            }
            DataTable _dttickets = ClassTic.LeerTicketSinglecp(idsucursal, idterminal, idticket);
            DataTable _dtdet = ClassTic.LeerTicketDetcp(idsucursal, idterminal, idticket);
            DataTable _dtdetiva = ClassTic.LeerTicketDetImpuestoscp(idsucursal, idterminal, idticket);
            DataTable _dtivaimp = ClassTic.LeerTicketIvasImpcp(idsucursal, idterminal, idticket);
            DataTable _dtretenciones = ClassTic.LeerTicketRetenciones(idsucursal, idterminal, idticket);
            DataTable _dthistorial = ClassTic.LeerAbonosHistcp(idticket, idsucursal, idterminal);
            // The header, detail, detail taxes, tax summary and payment history must all have
            // rows. The retentions table is not checked, so a ticket with no retentions can still
            // be settled.
            bool continuar1 = ClassAb.DatatableWhithRows(_dttickets);
            bool continuar2 = ClassAb.DatatableWhithRows(_dtdet);
            bool continuar3 = ClassAb.DatatableWhithRows(_dtdetiva);
            bool continuar4 = ClassAb.DatatableWhithRows(_dtivaimp);
            bool continuar5 = ClassAb.DatatableWhithRows(_dthistorial);
            _continuar = continuar1 && continuar2 && continuar3 && continuar4 && continuar5;
            if (_continuar == false)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            StringBuilder _guardaty = new StringBuilder();
            // One script holds the receipt inserts and the receipt-counter update, so `LlamarSp`
            // sends them together against "local".
            _guardaty.AppendLine(InsertTicketMM(nextticket, _dttickets, _dtdet, _dtdetiva, _dtivaimp, _dtretenciones, _dthistorial));
            _guardaty.AppendLine(ClassOf.UpdateRecibo(1));
            string _comando = "cpcobrecs"
            + _idsuco.ToString() + "t" + _idtero.ToString();
            _continuar = ClassC.LlamarSp(_comando, _guardaty.ToString(), "local");
            if (_continuar == false)
            {
                // On failure the cursor is reset here, because the method returns before the reset
                // at its end.
                Cursor = Cursors.Default;
                return;
            }
            ImprimirTicketCobradoMaster(nextticket, idsucursal, idterminal);
            // The `RowEnter` handler is detached while the paid row is removed, so the removal and
            // the row change it causes do not run the handler. The handler is attached again after
            // the grid has settled.
            dgvTickets.RowEnter -= new DataGridViewCellEventHandler(dgvTickets_RowEnter);
            int _renglon = dgvTickets.SelectedRows[0].Index;
            dgvTickets.Rows.RemoveAt(_renglon);
            // With more than two rows left, `_renglonm1` and `_renglonm2` are each decreased by
            // one to match the removed row. With two rows or fewer, the whole date-range list is
            // reloaded through `CargarRango`.
            if (dgvTickets.RowCount > 2)
            {
                _renglonm1--;
                _renglonm2--;
            }
            else
            {
                CargarRango();
            }
            dgvTickets.RowEnter += new DataGridViewCellEventHandler(dgvTickets_RowEnter);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Settles several tickets in one local call. Each entry in `ticketspagados` has the form
        /// "ticket|branch|terminal". An empty list, or a failed cloud check, returns without doing
        /// anything.
        /// </summary>
        private void CobrarRecibos(List<string> ticketspagados)
        {
            bool _continuar = ticketspagados.Count > 0;
            if (_continuar == false)
            {
                return;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            _continuar = claseTemporalv.NubeActualizada;
            if (_continuar == false)
            {
                return;
            }
            DataTable _dttickets = new DataTable();
            DataTable _dtdet = new DataTable();
            DataTable _dtdetiva = new DataTable();
            DataTable _dtivaimp = new DataTable();
            DataTable _dtretenciones = new DataTable();
            DataTable _dthistorial = new DataTable();
            string[] _delimitador = new string[] { "|" };
            // The next receipt number is read once. The loop then gives each ticket consecutive
            // numbers from that point. For example, starting at 40, three tickets become receipts
            // 40, 41 and 42.
            int nextticket = ClassOf.SiguienteRecibo(1);
            _IdCortez = ClassOf.ActualCorteZ(1);
            _IdCortex = ClassCxLoc.CorteXIdAbierto(_IdCortez);
            string _guardatyal = string.Empty;
            string _guardatyloc = string.Empty;
            foreach (string temp in ticketspagados)
            {
                // Empty fields are dropped when splitting, so "120||3|7" reads as ticket 120,
                // branch 3, terminal 7. An entry with fewer than three non-empty fields throws at
                // the index.
                string[] _matriz = temp.Split(_delimitador
                    , StringSplitOptions.RemoveEmptyEntries);
                int _idticket = Convert.ToInt32(_matriz[0]);
                int _idsucursal = Convert.ToInt32(_matriz[1]);
                int _idterminal = Convert.ToInt32(_matriz[2]);
                if (_continuar)
                {
                    _dttickets = ClassTic.LeerTicketSinglecp(_idsucursal, _idterminal, _idticket);
                    _dtdet = ClassTic.LeerTicketDetcp(_idsucursal, _idterminal, _idticket);
                    _dtdetiva = ClassTic.LeerTicketDetImpuestoscp(_idsucursal, _idterminal, _idticket);
                    _dtivaimp = ClassTic.LeerTicketIvasImpcp(_idsucursal, _idterminal, _idticket);
                    _dtretenciones = ClassTic.LeerTicketRetenciones(_idsucursal, _idterminal, _idticket);
                    _dthistorial = ClassTic.LeerAbonosHistcp(_idticket, _idsucursal, _idterminal);
                    bool continuar1 = ClassAb.DatatableWhithRows(_dttickets);
                    bool continuar2 = ClassAb.DatatableWhithRows(_dtdet);
                    bool continuar3 = ClassAb.DatatableWhithRows(_dtdetiva);
                    bool continuar4 = ClassAb.DatatableWhithRows(_dtivaimp);
                    bool continuar5 = ClassAb.DatatableWhithRows(_dthistorial);
                    _continuar = continuar1 && continuar2 && continuar3 && continuar4 && continuar5;
                }
                // If any ticket is missing required data, the scripts built so far are discarded
                // and the loop stops. Nothing is sent for any ticket in the list.
                if (_continuar == false)
                {
                    _guardatyloc = string.Empty;
                    _guardatyal = string.Empty;
                    break;
                }
                // Each paid ticket becomes a receipt under its own next number, as CobrarRecibo
                // does for one.
                _guardatyloc += InsertTicketMM(nextticket, _dttickets, _dtdet, _dtdetiva, _dtivaimp, _dtretenciones, _dthistorial);
                _guardatyloc += ClassOf.UpdateRecibo(1);
                nextticket++;
            }
            // All receipts go to "local" in one call. The second call runs only if that one
            // succeeded, and its result is not checked.
            if (_continuar)
            {
                string _comando = "cpcobrecs" + _idsuco.ToString() + "t" + _idtero.ToString();
                _continuar = ClassC.LlamarSp(_comando, _guardatyloc, "local");
            }
            if (_continuar)
            {
                string _comando = "cpcobrecs" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(_comando, _guardatyal, "nube");
            }
        }
        /// <summary>
        /// Returns an SQL script, as text, that records the ticket in the first row of
        /// `dtTicketscp` as a paid receipt with number `idticket`. The script covers the header,
        /// detail, taxes, retentions, payment forms, change and cash-cut entries. It is registered
        /// under this form's branch `_idsuco` and terminal `_idtero`, and it reads `_IdCortex` and
        /// `_IdCortez`, so callers must set those first. The method only builds text; it runs
        /// nothing.
        /// </summary>
        public string InsertTicketMM(int idticket, DataTable dtTicketscp, DataTable dtDetcp, DataTable dtDetIvaImpcp, DataTable dtIvaImpcp, DataTable dtRetencionescp, DataTable dtHistorialcp)
        {
            int _id = 0;
            int _idcliente = 0;
            // These fixed values are the same for every receipt: currency 1, an empty reference, a
            // reference date of 1900-01-01, cut type 1 and "EFECTIVO". Only the fields read below
            // change from ticket to ticket.
            int _idmondedatemp = 1;
            string _referencia = string.Empty;
            DateTime _fechareferencia = new DateTime(1900, 1, 1, 0, 0, 0);
            int _tipocortesel = 1;
            string _datadb = "EFECTIVO";
            // The payment date and its companion field are both set to the moment the script is
            // built, not to the original sale date.
            DateTime _fecha = DateTime.Now;
            DateTime _fechapago = _fecha;
            DateTime _fechapagotemp = _fecha;
            int _numeroimpr = 1;
            int _agregarclioenvio = 1;
            int _agregarclioimpresora = 1;
            int _id2 = this._idsuco;
            int _idseleccionado = this._idtero;
            // Row 0 is read without checking the row count. Both callers check for rows first;
            // calling this with an empty table throws.
            int _idticketserver = Convert.ToInt32(dtTicketscp.Rows[0]["tic_id2"]);
            int _ipdterminaltemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idterminal2"]);
            int _idnubetemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idnube"]);
            int _idservertemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idserver"]);
            // The receipt is always written with type "NORMAL" and with the printed flag set to 0,
            // whatever values the source ticket had.
            string _tipotemp = "NORMAL";
            string _tipocancelaciontemp = dtTicketscp.Rows[0]["tic_tipocancelacion"].ToString();
            int _numeroarttemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_numeroarticulos"]);
            string _foliopinpadtemp = dtTicketscp.Rows[0]["tic_foliopinpad"].ToString();
            string _clienteetiquetatemp = dtTicketscp.Rows[0]["tic_clienteetiqueta"].ToString();
            int _ididclitemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idcliente"]);
            int _iddireccioentregatemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_iddireccion"]);
            int _idrutaentregatemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idrutaentrega"]);
            int _ididvendedortemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idvendedor"]);
            int _ididusuariotemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idusuario"]);
            int _idrepartidortemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idrepartidor"]);
            int _dirlibretemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_dirlibre"]);
            string _direccionlibretemp = dtTicketscp.Rows[0]["tic_direccionlibre"].ToString();
            // The monetary fields are passed on as the strings produced by `ToString()` on the
            // stored values, not as decimals.
            string _subdtemp = dtTicketscp.Rows[0]["tic_subtotal"].ToString();
            string _descuentotemp = dtTicketscp.Rows[0]["tic_descuento"].ToString();
            string _ivatemp = dtTicketscp.Rows[0]["tic_iva"].ToString();
            string _impuestostemp = dtTicketscp.Rows[0]["tic_impuestos"].ToString();
            string _disrtemp = dtTicketscp.Rows[0]["tic_retencionisr"].ToString();
            string _diriotemp = dtTicketscp.Rows[0]["tic_retencioniva"].ToString();
            string _dirietemp = dtTicketscp.Rows[0]["tic_retencioniep"].ToString();
            string _totaltemp = dtTicketscp.Rows[0]["tic_total"].ToString();
            string _validanttemp = dtTicketscp.Rows[0]["tic_saldoanterior"].ToString();
            string _validtemp = dtTicketscp.Rows[0]["tic_cargo"].ToString();
            int _idmondewebtemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idmoneda"]);
            string _tipocambiotemp = dtTicketscp.Rows[0]["tic_tipocambio"].ToString();
            int _idformapagowebtemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idformapagoweb"]);
            int _idmetodopagowebtemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idmetodopagoweb"]);
            string _clavewebtemp = dtTicketscp.Rows[0]["tic_claveweb"].ToString();
            string _cadenacfditemp = dtTicketscp.Rows[0]["tic_cadenacfdi"].ToString();
            string _comentariostemp = dtTicketscp.Rows[0]["tic_comentarios"].ToString();
            string _clientenumerotemp = dtTicketscp.Rows[0]["tic_clientenumero"].ToString();
            int _facturadotemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_facturado"]);
            int _idformapagotemp = Convert.ToInt32(dtTicketscp.Rows[0]["tic_idformapago"]);
            int _cuentatemporal = Convert.ToInt32(dtTicketscp.Rows[0]["tic_cuentatemporal"]);
            int _enviado2 = Convert.ToInt32(dtTicketscp.Rows[0]["tic_enviado2"]);
            int _status = Convert.ToInt32(dtTicketscp.Rows[0]["tic_status"]);
            int _impreso = 0;
            // The form fields `ClassCteLoc` and `ClassUserLoc` are replaced here as a side effect.
            // `ClassUserLoc` is built twice, so each name must be read right after its own
            // construction: first the user's name, then the seller's.
            ClassCteLoc = new ZalviVan.claseClientesaLocal(_ididclitemp);
            string _nombrecliente = ClassCteLoc.Nombre;
            ClassUserLoc = new ZalviVan.claseEmpleadosLocal(_ididusuariotemp);
            string _nombreusuario = ClassUserLoc.Nombre;
            ClassUserLoc = new ZalviVan.claseEmpleadosLocal(_ididvendedortemp);
            string _nombrevendedor = ClassUserLoc.Nombre;
            StringBuilder _guardaty = new StringBuilder();
            _guardaty.AppendLine(ClassTicLoc.InsertTicketBase(idticket.ToString(), _id2, _idseleccionado.ToString(),
                _idticketserver, _ipdterminaltemp, _idnubetemp, _idservertemp, _tipotemp, _tipocancelaciontemp, _numeroarttemp,
                _foliopinpadtemp, _clienteetiquetatemp, _ididclitemp, _iddireccioentregatemp, _idrutaentregatemp,
                _ididusuariotemp, _ididvendedortemp, _idrepartidortemp, _dirlibretemp, _direccionlibretemp, _fechapago,
                _fechapagotemp, _subdtemp, _descuentotemp, _ivatemp, _impuestostemp, _disrtemp, _diriotemp, _dirietemp,
                _totaltemp, _validanttemp, _validtemp, _idmondewebtemp, _tipocambiotemp, _idformapagowebtemp, _idmetodopagowebtemp,
                _clavewebtemp, _cadenacfditemp, _comentariostemp, _clientenumerotemp, _facturadotemp,
                this._IdCortex, this._IdCortez, _idformapagotemp, _impreso, _enviado2, _cuentatemporal, _id, _idcliente, _idmondedatemp, _referencia, _fechareferencia, _tipocortesel, _datadb, _status));
            _guardaty.AppendLine(ClassTicLoc.InsertTicketDetCobrado(idticket, _id2, _idseleccionado, dtDetcp));
            _guardaty.AppendLine(ClassTicLoc.InsertTicketDetImpuestosCobrado(idticket, _id2, _idseleccionado, dtDetIvaImpcp));
            _guardaty.AppendLine(ClassTicLoc.InsertTicketIvasImpCobrado(idticket, _id2, _idseleccionado, dtIvaImpcp));
            _guardaty.AppendLine(ClassTicLoc.InsertTicketRetencionesCobrado(idticket, _id2, _idseleccionado, dtRetencionescp));
            // Both payment-form inserts take their amounts from the payment history table, so the
            // receipt's payments follow the recorded payments on the credit.
            _guardaty.AppendLine(ClassTicLoc.InsertTicketFormasCobrado(idticket, _id2, _idseleccionado, ClassM2Loc.IdMoneda, ClassM1Loc.Operacion, dtHistorialcp));
            _guardaty.AppendLine(ClassTicLoc.InsertTicketFormasCantRecibidaCobrado(idticket, _id2, _idseleccionado, ClassM2Loc.IdMoneda, ClassM1Loc.Operacion, dtHistorialcp));
            // No change is given on a settled credit; the receipt keeps its change row of 0, as a sale's does.
            _guardaty.AppendLine(ClassTicLoc.InsertTicketFormasCambioBase(idticket, _id2, _idseleccionado, new ZalviVan.claseAmbCorXLocal(_id2).IdFormaPagoArqueo, 0, ClassM1Loc.IdMoneda, 1));
            // The cash-cut rows are written under the open X cut and current Z cut held in the
            // form fields, with the payment time as their date.
            _guardaty.AppendLine(ClassCxLoc.InsertCortesDeCajaCobrado(_id2, _idseleccionado, idticket, _ididclitemp, _nombrecliente, _ididusuariotemp, _nombreusuario, _ididvendedortemp, _nombrevendedor, this._IdCortex, this._IdCortez, _fechapago, dtDetcp));
            _guardaty.AppendLine(ClassCxLoc.InsertFormasPagoCobrado(_id2, _idseleccionado, idticket, _numeroimpr, this._IdCortex, this._IdCortez, _fechapago, dtHistorialcp));
            _guardaty.AppendLine(ClassCxLoc.InsertCortesImpuestosCobrado(_id2, _idseleccionado, idticket, _ididclitemp, _ididusuariotemp, _ididvendedortemp, _agregarclioenvio, this._IdCortex, this._IdCortez, _fechapago, dtIvaImpcp));
            _guardaty.AppendLine(ClassCxLoc.InsertCortesRetencionesCobrado(_id2, _idseleccionado, idticket, _ididclitemp, _ididusuariotemp, _ididvendedortemp, _agregarclioimpresora, this._IdCortex, this._IdCortez, _fechapago, dtRetencionescp));
            return _guardaty.ToString();
        }
        /// <summary>
        /// Runs a quick search on the trimmed text in `txtBuscar`, for the selected branch and
        /// terminal. Blank text does nothing. Unlike the other loaders, it does not reset the
        /// search state or set `_Paginar`.
        /// </summary>
        private void BuscarTickets()
        {
            bool _continuar = txtBuscar.Text.Trim().Length > 0;
            if (_continuar)
            {
                int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                string _ref = txtBuscar.Text.Trim();
                // The same paged query both counts the pages and fills the grid, so the page total
                // is based only on the rows this call returned.
                DataTable _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal,_ref,true, 0, 5);
                _continuar = ClassAb.DatatableWhithRows(_table);
                if (_continuar)
                {
                    // This is ceiling division. For example, 23 rows with a page size of 10 give 2
                    // from the division plus 1 for the remainder of 3, so 3 pages.
                    _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                    if (_table.Rows.Count % _PaginaTamano > 0)
                    {
                        _PaginaTotales++;
                    }
                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                        + " pag";
                    LlenarGrid(_table);
                }
            }
        }
        /// <summary>
        /// Searches every match for text of at least two characters after trimming. It first runs
        /// the query without paging to count the rows, then runs it again for page 1 only.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            bool _continuar = txtBuscar.Text.Trim().Length > 1;
            if (_continuar)
            {
                Cursor = Cursors.WaitCursor;
                ResetBusqueda();
                // `_Paginar` records which kind of listing is on screen; each loader sets its own
                // value after `ResetBusqueda`.
                _Paginar = "todaslascoincidencias";
                int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                string _ref = txtBuscar.Text.Trim();
                // A limit of 0, 0 with paging off returns every match. The count of those rows
                // decides the page total before the first page is fetched.
                DataTable _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal, _ref, false, 0, 0);
                _continuar = ClassAb.DatatableWhithRows(_table);
                if (_continuar)
                {
                    _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                    if (_table.Rows.Count % _PaginaTamano > 0)
                    {
                        _PaginaTotales++;
                    }
                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                        + " pag";
                    // The second query starts at `_LimiteInicio` 0 and returns `_PaginaTamano`
                    // rows, which is page 1 of the total just worked out.
                    _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal, _ref,true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(_table);
                }
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Lists the tickets for a given year and month, filtered by the search text. Blank text is
        /// allowed here, which lists the whole month. The same count-then-page pattern is used, and
        /// the user profile for "mes" is applied before the grid is filled.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            Cursor = Cursors.WaitCursor;
            txtBuscar.Focus();
            ResetBusqueda();
            _Paginar = "mes";
            string _ref = txtBuscar.Text.Trim();
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // The full month is read first only to count rows for the page total. The paged query
            // below supplies what is shown.
            DataTable _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal, _ref, Anio, Mes,false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                if (_table.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal, _ref, Anio, Mes, true, _LimiteInicio, _PaginaTamano);
                CargarPerfilUsuario("mes");
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
            // Focus ends on the month selector, so the user can pick another month straight away.
            cbMeses.Focus();
        }
        /// <summary>
        /// Lists the tickets between the two date pickers, filtered by the search text, using the
        /// count-then-page pattern. `CobrarRecibo` also calls this to rebuild the list when only a
        /// few rows are left.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            txtBuscar.Focus();
            ResetBusqueda();
            _Paginar = "rango";
            string _ref = txtBuscar.Text.Trim();
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // `.Date` drops the time part from both pickers, so the range runs from midnight of
            // the start day to midnight of the end day.
            DataTable _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal,_ref,
                dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                if (_table.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                _table = ClassTic.LeerTicketscp(_idsucursal,_idterminal,_ref,
                    dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, true, _LimiteInicio, _PaginaTamano);
                CargarPerfilUsuario("rango");
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens the route picker. If the user selects a route, it lists that route's tickets
        /// within the date range, using the count-then-page pattern. The search text is cleared,
        /// because the route query does not use it.
        /// </summary>
        private void BuscarRutaEntrega()
        {
            using (frmRutasDeEntrega _form = new frmRutasDeEntrega())
            {
                _form._Seleccionar = true;
                _form.ShowDialog();
            }
            // The selection result comes back through `claseTemporalv`. Unlike `CargarVendedor`,
            // this method does not reset `Seleccionado`.
            if (claseTemporalv.Seleccionado == true)
            {
                // The chosen route is kept in `_idrutaentrega`, so the form still has it after
                // this method ends.
                _idrutaentrega = claseTemporalv.IdRutaEntrega;
                Cursor = Cursors.WaitCursor;
                txtBuscar.Clear();
                dtpFechaFin.Focus();
                ResetBusqueda();
                _Paginar = "rutasentrega";
                int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable _table = ClassTic.LeerTicketsDeRutacp(_idsucursal, _idterminal, _idrutaentrega,
                    dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, false, 0, 0);
                bool _continuar = ClassAb.DatatableWhithRows(_table);
                if (_continuar)
                {
                    _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                    if (_table.Rows.Count % _PaginaTamano > 0)
                    {
                        _PaginaTotales++;
                    }
                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                                + " pag";
                    _table = ClassTic.LeerTicketsDeRutacp(_idsucursal, _idterminal, _idrutaentrega,
                        dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(_table);
                }
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Lists, page by page, the tickets in the open X cut for the selected branch and terminal.
        /// The cut id comes from `ActualCorteX(1)`, not from the pickers.
        /// </summary>
        private void CargarCorteXactivo()
        {
            Cursor = Cursors.WaitCursor;
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            int _idcortex = ClassOf.ActualCorteX(1);
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = "cortex";
            DataTable _table = ClassTic.LeerTicketsCorteXcp(_idsucursal
                , _idterminal, _idcortex, false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                if (_table.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                _table = ClassTic.LeerTicketsCorteXcp(_idsucursal
                    , _idterminal, _idcortex, true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists every ticket of the open X cut on one page, but only when the selected terminal is
        /// this form's own terminal `_idtero`. For any other terminal it does nothing except reset
        /// the cursor.
        /// </summary>
        private void CargarCorteXactivoTodo()
        {
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool _continuar1 = _idterminal == _idtero;
            if (_continuar1)
            {
                Cursor = Cursors.WaitCursor;
                int _idcortex = ClassOf.ActualCorteX(1);
                dtpFechaInicio.Focus();
                txtBuscar.Clear();
                ResetBusqueda();
                _Paginar = string.Empty;
                DataTable _table = ClassTic.LeerTicketsCorteXcp(_idsucursal
                    , _idterminal, _idcortex, false, 0, 0);
                bool _continuar = ClassAb.DatatableWhithRows(_table);
                if (_continuar)
                {
                    // The page total is fixed at 1, because the unpaged result is shown whole
                    // instead of being fetched again by page.
                    _PaginaTotales = 1;
                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                                + " pag";
                    // Both date pickers are set to the first row's ticket date, so the pickers
                    // show the day the cut's first listed ticket belongs to.
                    DateTime _fecha = Convert.ToDateTime(_table.Rows[0]["tic_fecha"]);
                    dtpFechaInicio.Value = _fecha;
                    dtpFechaFin.Value = _fecha;
                    CargarPerfilUsuario("zxactivo");
                    LlenarGrid(_table);
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists one chosen X cut on a single page. Branch, terminal and cut id are read from
        /// `claseTemporalv.Teclado` items 0 to 2, which must be filled before this runs, as
        /// `BuscarCortes` does through its dialog.
        /// </summary>
        private void CargarCorteX()
        {
            Cursor = Cursors.WaitCursor;
            int _idsucursal = Convert.ToInt32(claseTemporalv.Teclado[0]);
            int _idterminal = Convert.ToInt32(claseTemporalv.Teclado[1]);
            int _idcortex = Convert.ToInt32(claseTemporalv.Teclado[2]);
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = string.Empty;
            DataTable _table = ClassTic.LeerTicketsCorteXcp(_idsucursal
                , _idterminal, _idcortex, false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = 1;
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                CargarPerfilUsuario("x");
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists, page by page, the tickets in the current Z cut for the selected branch and
        /// terminal. The cut id comes from `ActualCorteZ(1)`.
        /// </summary>
        private void CargarCorteZactivo()
        {
            Cursor = Cursors.WaitCursor;
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            int _idcortez = ClassOf.ActualCorteZ(1);
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = "cortez";
            DataTable _table = ClassTic.LeerTicketsCorteZcp(_idsucursal
                , _idterminal, _idcortez, false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = _table.Rows.Count / _PaginaTamano;
                if (_table.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                _table = ClassTic.LeerTicketsCorteZcp(_idsucursal, _idterminal
                    , _idcortez, true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists every ticket of the current Z cut on one page, only when the selected terminal is
        /// this form's own terminal. It copies the first ticket's date into both pickers, as
        /// `CargarCorteXactivoTodo` does.
        /// </summary>
        private void CargarCorteZactivoTodo()
        {
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool _continuar = _idterminal == this._idtero;
            if (_continuar)
            {
                Cursor = Cursors.WaitCursor;
                int _idcortez = ClassOf.ActualCorteZ(1);
                dtpFechaInicio.Focus();
                txtBuscar.Clear();
                ResetBusqueda();
                _Paginar = string.Empty;
                DataTable _table = ClassTic.LeerTicketsCorteZcp(_idsucursal
                    , _idterminal, _idcortez, false, 0, 0);
                bool _continuar1 = ClassAb.DatatableWhithRows(_table);
                if (_continuar1)
                {
                    _PaginaTotales = 1;
                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                                + " pag";
                    DateTime _fecha = Convert.ToDateTime(_table.Rows[0]["tic_fecha"]);
                    dtpFechaInicio.Value = _fecha;
                    dtpFechaFin.Value = _fecha;
                    CargarPerfilUsuario("zxactivo");
                    LlenarGrid(_table);
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists one chosen Z cut on a single page. Like `CargarCorteX`, it reads branch, terminal
        /// and cut id from `claseTemporalv.Teclado` items 0 to 2.
        /// </summary>
        private void CargarCorteZ()
        {
            Cursor = Cursors.WaitCursor;
            int _idsucursal = Convert.ToInt32(claseTemporalv.Teclado[0]);
            int _idterminal = Convert.ToInt32(claseTemporalv.Teclado[1]);
            int _idcortez = Convert.ToInt32(claseTemporalv.Teclado[2]);
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = string.Empty;
            DataTable _table = ClassTic.LeerTicketsCorteZcp(_idsucursal
                , _idterminal, _idcortez, false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = 1;
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                CargarPerfilUsuario("z");
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens the cut picker. If a cut was selected, it points the branch and terminal selectors
        /// at that cut, then loads it as an X or Z cut according to `Teclado[3]`.
        /// </summary>
        private void BuscarCortes()
        {
            using (frmTicketsSeleccCz _form = new frmTicketsSeleccCz())
            {
                _form.ShowDialog();
            }
            if (claseTemporalv.Seleccionado == true)
            {
                int _sucursal = Convert.ToInt32(claseTemporalv.Teclado[0]);
                int _terminal = Convert.ToInt32(claseTemporalv.Teclado[1]);
                string _tipo = claseTemporalv.Teclado[3];
                // `SelectedValue` is matched against the bound values, so the branch is set as a
                // string and the terminal as a `uint`. A value of another type would match no
                // item.
                cbSucursales.SelectedValue = _sucursal.ToString();
                ResetBusqueda();
                // The terminals are reloaded for the new branch before the terminal is selected,
                // so the wanted terminal is in the list when it is chosen.
                CargarTerminales(false);
                cbTerminales.SelectedValue = (uint)_terminal;
                // Only "x" and "z" load a cut. Any other type leaves the selectors changed but
                // loads no tickets.
                switch (_tipo)
                {
                    case "x":
                        CargarCorteX();
                        break;
                    case "z":
                        CargarCorteZ();
                        break;
                }
            }
        }
        /// <summary>
        /// Lists every ticket in the date range that matches the search text, on one page without a
        /// paged query. The "rango" user profile is applied before the grid is filled.
        /// </summary>
        private void CargarTodo()
        {

            Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = string.Empty;
            string _ref = txtBuscar.Text.Trim();
            int _idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int _idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable _table = ClassTic.LeerTicketscp(_idsucursal, _idterminal, _ref,
                dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, false, 0, 0);
            bool _continuar = ClassAb.DatatableWhithRows(_table);
            if (_continuar)
            {
                _PaginaTotales = 1;
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString()
                            + " pag";
                CargarPerfilUsuario("rango");
                LlenarGrid(_table);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the user picker in selection mode. If a user was chosen, it clears the shared
        /// `Seleccionado` flag first, so a later dialog that is cancelled cannot be read as a
        /// selection. It then loads that seller's tickets.
        /// </summary>
        private void CargarVendedor()
        {
            using (frmUsuarios _form = new frmUsuarios())
            {
                _form._Seleccionar = true;
                _form.ShowDialog();
            }
            if (claseTemporalv.Seleccionado == true)
            {
                claseTemporalv.Seleccionado = false;
                CargarVendedorBase(claseTemporalv.IdEmpleado);
            }
        }
    }
}
