/*
 * Runs the cancellation dialog for a sale: either a saved ticket is cancelled, or the items on the
 * temporary ticket are returned. Inicializar reads the public properties on Shown, so they must be
 * set before the form appears. It loads the branch settings, currencies, payment forms and visible
 * options, then spreads the paid amount over both currencies in _cantidad, _cantidadm1 and
 * _cantidadm2, which every write path reuses. A click on any part of an option stores its string
 * in _tipocancelacion. Save or Page Down then validates that choice and the connections, and calls
 * TerminarCancelacionTicket or TerminarCancelacionArticulos. Each of these builds SQL text
 * batches, sends them through per-terminal procedures on the "local" or "nube" connection, prints
 * receipts, records returned containers, queues pending inventory and sets
 * claseTemporalv.VentaCobrada to true when it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Dialog that cancels a sold ticket ("cancelacionticket") or returns loose items from the
    /// temporary ticket ("cancelacionlibre"). It writes the cancellation or return, the cash-cut
    /// rows, receivables, returned containers and pending inventory, then prints a receipt.
    /// </summary>
    public class frmMenuCancelarTicket : Form
    {
        /// <summary>
        /// Shared helper used here for currency conversion, row-count checks on tables, the local
        /// connection name Clocal, and the combo wheel handler.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Built in Inicializar from the argument 1 and stays null until the form is shown. It
        /// supplies the branch, terminal, user id and user name written into every record.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Folio counters for cancelled receipts, returns, containers and the current Z cut, each
        /// read with the argument 1. The matching Update statements are appended inside the same
        /// batch that uses the folio.
        /// </summary>
        ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
        /// <summary>
        /// Created in Inicializar for this terminal's branch and used to pick the sales warehouse
        /// or the special warehouse for pending inventory.
        /// </summary>
        ZalviVan.claseSucursalesaLocal ClassSucLoc;
        /// <summary>
        /// Printer settings for this branch, used to open the cash drawer with its printer, drawer
        /// and pulse values.
        /// </summary>
        ZalviVan.claseSucursalesImpresorasLocal ClassSucImpreLoc;
        /// <summary>
        /// Receivable handler for "CREDITO" tickets. Its statements are batched and sent to the
        /// "nube" connection before anything local is written.
        /// </summary>
        ZalviVan.clasePorCobrarc ClassPorCobrar = new ZalviVan.clasePorCobrarc();
        /// <summary>
        /// Receivable handler for "APARTADO" tickets. Unlike credit, its calls run one by one as
        /// the switch reaches them.
        /// </summary>
        ZalviVan.clasePorCobrarApartado ClassPorCobrarApartado = new ZalviVan.clasePorCobrarApartado();
        ZalviVan.clasePorCobrarDomicilio ClassPorCobrarDomicilio = new ZalviVan.clasePorCobrarDomicilio();
        /// <summary>
        /// Builds the statements that update customs-record availability for the cancelled ticket's
        /// lines. The text runs on the "nube" connection.
        /// </summary>
        ZalviVan.claseArticulosPedimentos ClassArtPedim = new ZalviVan.claseArticulosPedimentos();
        /// <summary>
        /// Used only to add store credit when the chosen option is "SALDO A FAVOR".
        /// </summary>
        ZalviVan.claseClientesa ClassCte = new ZalviVan.claseClientesa();
        /// <summary>
        /// Rebuilt for each loose return from _IdClienteMaster, so its Nombre can be stored on the
        /// return header.
        /// </summary>
        ZalviVan.claseClientesaLocal ClassCteLoc;
        /// <summary>
        /// Branch options that decide which of the five option panels CargarAmbiente shows.
        /// </summary>
        ZalviVan.claseAmbVenLocal ClassAmbVentLoc;
        /// <summary>
        /// Its InventarioComprasNoFacturadas flag chooses the warehouse that returned items go back
        /// to.
        /// </summary>
        ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Reads the saved ticket tables by branch, terminal and receipt. It also produces the
        /// insert text for both the cancellation copy and the return records.
        /// </summary>
        ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
        /// <summary>
        /// Reads cut X rows by receipt and writes the cancellation, return and container rows tied
        /// to a cut. RecalcularTotalesACortes then uses it to refresh the cut X totals.
        /// </summary>
        ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
        ZalviVan.claseCortesZLocal ClassCzLoc = new ZalviVan.claseCortesZLocal();
        /// <summary>
        /// Provides the container check per article and the pending-inventory insert statements for
        /// both flows.
        /// </summary>
        ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        /// <summary>
        /// The starting instance only serves to read the configured id for currency 1.
        /// CargarMonedas then replaces it with the instance for that id.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        /// <summary>
        /// Same pattern as currency 1 for the second slot. The conversion in Inicializar uses its
        /// Operacion when the ticket is in currency 1.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        /// <summary>
        /// First bound to the sales payment forms for the combo. CargarRecibo later reassigns it
        /// once per payment row, so after startup it holds the last form it loaded.
        /// </summary>
        ZalviVan.claseCatFormaDePagoLocal ClassForLoc = new ZalviVan.claseCatFormaDePagoLocal();
        ZalviVan.claseImprimirTickets ClassImprimir = new ZalviVan.claseImprimirTickets();
        /// <summary>
        /// Source of the temporary ticket's detail, taxes, transfers, retentions and lots for the
        /// loose-return flow.
        /// </summary>
        ZalviVan.claseTicketsTemporal ClassTicTempLoc = new ZalviVan.claseTicketsTemporal();
        /// <summary>
        /// Runs a named procedure with a text batch on the "local" or "nube" connection and returns
        /// true on success. It also checks cloud sync and the "servodb" server and declares SQL
        /// variables.
        /// </summary>
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();
        /// <summary>
        /// Shows every message and the confirmation prompt. For the prompt, the form itself is
        /// passed so the answer can come back through _Respuesta.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// This terminal's own branch and terminal, taken from ClassO. They name the procedures and
        /// stamp new rows, while the ticket being cancelled is identified separately by the
        /// _...Seleccionado properties.
        /// </summary>
        int _idsuco, _idtero;
        /// <summary>
        /// The paid amount in the ticket currency, in currency 1 and in currency 2. All three stay
        /// at zero unless _MontoAbonado is above zero.
        /// </summary>
        decimal _cantidad, _cantidadm1, _cantidadm2;
        /// <summary>
        /// The option picked on screen, one of "REEMBOLSORECIBO", "REEMBOLSOLIBRE", "SOLO
        /// CANCELAR", "CANCELAR" or "SALDO A FAVOR". It stays empty until a click, and
        /// ValidarOpcion rejects the empty value.
        /// </summary>
        string _tipocancelacion = string.Empty;
        /// <summary>
        /// Check image placed on the chosen option's marker by SeleccionarCancelacion.
        /// </summary>
        Image _img;
        /// <summary>
        /// Fixed culture for reading stored amounts as text in CargarRecibo and
        /// DepositoEnvasesLista. This way the parse does not depend on the machine's regional
        /// settings.
        /// </summary>
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        /// <summary>
        /// Customer of the sale. Store credit requires a value above 1, and the loose return loads
        /// the customer's name from it.
        /// </summary>
        public int _IdClienteMaster { get; set; }
        public string _NombreClienteMaster { get; set; }
        public int _IdDireccionMaster { get; set; }
        public int _IdVendedorMaster { get; set; }
        public string _NombreVendedorMaster { get; set; }
        /// <summary>
        /// Either "cancelacionticket" or "cancelacionlibre". It sets the window title, whether the
        /// ticket refund panel and the payment grid appear, and which flow most options take.
        /// </summary>
        public string _TipoCancelacion { get; set; }
        /// <summary>
        /// "NORMAL", "CREDITO", "APARTADO" or "DOMICILIO". It decides the receivable handling, the
        /// connection checks and whether items go back to pending inventory.
        /// </summary>
        public string _TipoTicket { get; set; }

        /// <summary>
        /// Backing field of _MontoAbonado. A value of zero hides the free refund and store credit
        /// panels and leaves every amount at zero.
        /// </summary>
        decimal ib;
        /// <summary>
        /// Resibe el monto abonado en caso de ser credito, apartado o domicilio
        /// </summary>
        public decimal _MontoAbonado
        {
            get { return ib; }
            set { ib = value; }
        }

        /// <summary>
        /// These totals are kept as text and written straight into the return header. _Total fills
        /// two of its columns.
        /// </summary>
        public string _Subtotal { get; set; }
        public string _Iva { get; set; }
        public string _Impuestos { get; set; }
        public string _Total { get; set; }
        /// <summary>
        /// Compared with the two currency slot ids to decide which amount is converted. Also in
        /// DepositoEnvasesLista, any id other than currency 1 takes the m2 amount.
        /// </summary>
        public int _IdMoneda { get; set; }
        public string _Moneda { get; set; }

        /// <summary>
        /// Backing field for the exchange rate. It is used in the startup conversion and written as
        /// text or as a decimal into the forms rows and headers.
        /// </summary>
        decimal ic;
        public decimal _TipoCambio
        {
            get { return ic; }
            set { ic = value; }
        }

        /// <summary>
        /// Together with the terminal and receipt ids below, identifies the saved ticket that is
        /// read and cancelled. CargarRecibo only uses the receipt id.
        /// </summary>
        public int _IdSucursalSeleccionado { get; set; }
        public int _IdTerminalSeleccionado { get; set; }
        public int _IdReciboSeleccionado { get; set; }

        /// <summary>
        /// Holds the answer to the "DESEA CONTINUAR ?" prompt. Each flow resets it to false and
        /// reads it right after Alerta returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Only builds the controls and loads the check image. Data loading waits for Shown, so
        /// properties assigned after construction are still seen.
        /// </summary>
        public frmMenuCancelarTicket()
        {
            InitializeComponent();
            _img = Properties.Resources.check32;
        }
        /// <summary>
        /// The form has KeyPreview set, so these keys work even while a child control has focus.
        /// </summary>
        private void frmMenuCancelarTicket_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, which matches the "PD" label on the save button.
                case Keys.Next: CancelarTicket(); break;
                case Keys.Escape: Close(); break;

                default: break;
            }
        }

        /// <summary>
        /// Loading runs on Shown rather than Load, after the caller has set the properties and the
        /// window is visible.
        /// </summary>
        private void frmMenuCancelarTicket_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            CancelarTicket();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each option has a marker, an icon and a panel. All three handlers pass the same string,
        /// so a click anywhere on the panel selects that option.
        /// </summary>
        private void radReembolsoRecibo_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("REEMBOLSORECIBO");
        }

        private void pbReembolsoRecibo_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("REEMBOLSORECIBO");
        }

        private void panReembolsoRecibo_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("REEMBOLSORECIBO");
        }

        private void radReembolsoLibre_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("REEMBOLSOLIBRE");
        }

        private void pbReembolsoLibre_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("REEMBOLSOLIBRE");
        }

        private void panReembolsoLibre_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("REEMBOLSOLIBRE");
        }

        private void RadSoloCancelar_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("SOLO CANCELAR");
        }

        private void PbSoloCancelar_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("SOLO CANCELAR");
        }

        private void panSoloCancelar_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("SOLO CANCELAR");
        }

        private void RadCancelar_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("CANCELAR");
        }

        private void pbCancelar_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("CANCELAR");
        }

        private void panCancelar_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("CANCELAR");
        }

        private void radSaldo_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("SALDO A FAVOR");
        }

        private void pbSaldo_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("SALDO A FAVOR");
        }

        private void panSaldo_Click(object sender, EventArgs e)
        {
            SeleccionarCancelacion("SALDO A FAVOR");
        }

        /// <summary>
        /// Sets up the dialog in a fixed order. ClassO must come first, because every branch object
        /// is built from its IdSucursal, and CargarMonedas must run before the amount conversion,
        /// which needs the real currency ids.
        /// </summary>
        void Inicializar()
        {
            // The argument 1 is used as is. The branch, terminal and user read from this object
            // feed every write.
            ClassO = new ZalviVan.claseMireDor(1);
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(ClassO.IdSucursal);
            ClassSucImpreLoc = new ZalviVan.claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassO.IdSucursal);
            ClassAmbVentLoc = new ZalviVan.claseAmbVenLocal(ClassO.IdSucursal);

            // Cached once, so procedure names such as "cancelrecs3t2" are formed from the same ids
            // throughout.
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            // The flag stays false until a cancellation completes. Callers can then tell a
            // finished cancel from a dialog closed with Esc.
            claseTemporalv.VentaCobrada = false;

            // Any other value keeps the title "CANCELAR TICKET" from the layout code.
            switch (_TipoCancelacion)
            {
                case "cancelacionticket": this.Text = "CANCELAR TICKET"; break;
                case "cancelacionlibre": this.Text = "DEVOLUCION DE ARTICULOS"; break;
            }

            // The combo is bound to the sales payment methods, and the favourite one is
            // preselected. The free refund reads the method from here.
            cbFormaPago.DataSource = ClassForLoc.LeerFormasDePagoVentas();
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.SelectedValue = ClassForLoc.LeerFormaFavoritaId();

            // Runs before the amounts are set. The free refund and store credit panels depend only
            // on _MontoAbonado, not on the converted values.
            CargarAmbiente();
            // Fills the payment grid only for ticket cancels and leaves it empty otherwise.
            CargarRecibo();
            CargarMonedas();
            // Attaches ClassAb's wheel handler to the payment combo.
            DeshabilitarMouseWheel();

            // With nothing paid, all amounts stay at zero. The refund and store credit panels also
            // stay hidden.
            if (_MontoAbonado > 0)
            {
                // _cantidad keeps the paid amount in the ticket currency. It is what the forms
                // rows write as corf_cantidad.
                _cantidad = _MontoAbonado;
                _cantidadm1 = _MontoAbonado;
                _cantidadm2 = _MontoAbonado;

                // The deposit amount is in the ticket currency, and only the other currency is
                // converted. Example: a ticket in currency 1 for 100.00 keeps 100.00 as m1 and
                // converts m2 from it with _TipoCambio.
                if (_IdMoneda == ClassM1Loc.IdMoneda)
                    _cantidadm2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, _cantidadm1, _TipoCambio);

                if (_IdMoneda == ClassM2Loc.IdMoneda)
                    _cantidadm1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, _cantidadm2, _TipoCambio);
            }

            // The customer name is shown as passed in, with no lookup.
            lblNombreCliente.Text = _NombreClienteMaster;

            // Both totals use a "$ ###,##0.00" pattern followed by the currency symbol. Example:
            // 1234.5 shows as "$ 1,234.50" plus the symbol.
            lblTotalM1importe.Text = _cantidadm1.ToString("$ ###,##0.00") + " " + ClassM1Loc.Simbolo;
            lblTotalM2importe.Text = _cantidadm2.ToString("$ ###,##0.00") + " " + ClassM2Loc.Simbolo;
        }

        /// <summary>
        /// Registers the shared wheel handler on the payment combo only. Other controls keep their
        /// default behaviour.
        /// </summary>
        void DeshabilitarMouseWheel()
        {
            cbFormaPago.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// Entry point for Save or Page Down. It checks an option was picked, then sends each
        /// option to the ticket flow or the item flow depending on how the dialog was opened.
        /// </summary>
        void CancelarTicket()
        {
            // The option is checked before any connection test, so nothing goes over the network
            // when no option is picked.
            bool b = ValidarOpcion();
            if (!b)
                return;

            // "REEMBOLSORECIBO" always takes the ticket flow, whatever _TipoCancelacion is. Its
            // panel only shows for ticket cancels. For the other options, a _TipoCancelacion other
            // than the two known values matches no inner case, and nothing happens.
            switch (_tipocancelacion)
            {
                // The connection checks run before the confirmation prompt. A failed check ends
                // here with no prompt and no message from this method.
                case "REEMBOLSORECIBO":
                    // TICKETS 
                    b = ValidarConexiones();
                    if (b)
                        TerminarCancelacionTicket(_tipocancelacion);
                    break;
                case "REEMBOLSOLIBRE":
                    // ARTICULOS
                    switch (_TipoCancelacion)
                    {
                        case "cancelacionlibre": TerminarCancelacionArticulos(_tipocancelacion); break;
                        case "cancelacionticket":
                            b = ValidarConexiones();
                            if (b)
                                TerminarCancelacionTicket(_tipocancelacion);
                            break;
                    }

                    break;
                case "CANCELAR":
                    // TICKETS 
                    switch (_TipoCancelacion)
                    {
                        case "cancelacionlibre": TerminarCancelacionArticulos(_tipocancelacion); break;
                        case "cancelacionticket":
                            b = ValidarConexiones();
                            if (b)
                                TerminarCancelacionTicket(_tipocancelacion);
                            break;
                    }
                    break;
                case "SOLO CANCELAR":
                    // TICKETS 
                    switch (_TipoCancelacion)
                    {
                        case "cancelacionlibre": TerminarCancelacionArticulos(_tipocancelacion); break;
                        case "cancelacionticket":
                            b = ValidarConexiones();
                            if (b)
                                TerminarCancelacionTicket(_tipocancelacion);
                            break;
                    }
                    break;
                case "SALDO A FAVOR":
                    // SALDO A FAVOR
                    switch (_TipoCancelacion)
                    {
                        // Store credit runs its own checks for the customer and the connection
                        // before going on.
                        case "cancelacionlibre":
                            b = ValidarSaldoFavorLibre();
                            if (b)
                                TerminarCancelacionArticulos(_tipocancelacion);
                            break;
                        case "cancelacionticket":
                            // The ticket check also covers the layaway and delivery server
                            // connection.
                            b = ValidarSaldoFavorTicket();
                            if (b)
                                TerminarCancelacionTicket(_tipocancelacion);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Cancels the selected saved ticket: receivable first, then local cancellation records,
        /// credit, receipt, containers, cut totals, inventory and customs.
        /// </summary>
        void TerminarCancelacionTicket(string tipocancelacion)
        {
            // The answer is reset first, so an earlier "yes" cannot carry over. Only the
            // confirmation alert sets it.
            _Respuesta = false;
            // The prompt comes before any read or write. Answering no leaves the database, the
            // drawer and VentaCobrada untouched.
            ClassAv.Alerta(ZalviVan.TipoAlerta.Information, "RECIBOS", "DESEA CONTINUAR ?", this);
            bool b = _Respuesta;
            if (!b)
                return;

            // Every ticket table is read from the local store, using the selected branch, terminal
            // and receipt rather than this terminal's ids.
            DataTable dtTicket = ClassTicLoc.LeerTicketSingle(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketDet = ClassTicLoc.LeerTicketDet(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketDetImpuestos = ClassTicLoc.LeerTicketDetImpuestos(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketDetPedimentos = ClassTicLoc.LeerTicketDetPedimentos(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketIvasImp = ClassTicLoc.LeerTicketIvasImp(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketRetenciones = ClassTicLoc.LeerTicketRetenciones(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketFormas = ClassTicLoc.LeerTicketFormas(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);
            DataTable dtTicketLotes = ClassTicLoc.LeerTicketLotes(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, ClassAb.Clocal);

            // The cut X tables are keyed by the receipt id alone.
            DataTable dtCortesX = ClassCxLoc.LeerCorteCaja(_IdReciboSeleccionado);
            DataTable dtCortesXformas = ClassCxLoc.LeerFormasPago(_IdReciboSeleccionado);
            DataTable dtCortesXimpuestos = ClassCxLoc.LeerCorteImpuestos(_IdReciboSeleccionado);
            DataTable dtCortesXretenciones = ClassCxLoc.LeerCorteRetenciones(_IdReciboSeleccionado);

            // Each flag is true when its table has rows. The retentions and customs-record tables
            // are read but not checked here.
            b = ClassAb.DatatableWhithRows(dtTicket);
            bool b1 = ClassAb.DatatableWhithRows(dtTicketDet);
            bool b2 = ClassAb.DatatableWhithRows(dtTicketDetImpuestos);
            bool b4 = ClassAb.DatatableWhithRows(dtTicketIvasImp);
            bool b6 = ClassAb.DatatableWhithRows(dtTicketFormas);
            bool b7 = ClassAb.DatatableWhithRows(dtTicketLotes);
            bool b8 = ClassAb.DatatableWhithRows(dtCortesX);
            bool b9 = ClassAb.DatatableWhithRows(dtCortesXformas);
            bool b10 = ClassAb.DatatableWhithRows(dtCortesXimpuestos);

            // Only the ticket header, detail, detail taxes, VAT summary, payment forms, cut X and
            // cut X forms must have rows. Retentions, customs records, lots and cut taxes may be
            // empty and still pass.
            b = b && b1 && b2 && b4 && b6 && b8 && b9;
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "RECIBOS", "RECIBO NO CANCELADO");
                return;
            }

            // Header values come from the first row. The check above makes sure that row exists.
            int idticket = Convert.ToInt32(dtTicket.Rows[0]["tic_id"]);
            int idhost = Convert.ToInt32(dtTicket.Rows[0]["tic_idsucursal"]);
            int idter = Convert.ToInt32(dtTicket.Rows[0]["tic_idterminal"]);
            // The ticket's own cut X and Z ids are kept. The cancellation rows, container rows and
            // total recalculation all go to the cut the sale was made in, not to the cut open now.
            int idcx = Convert.ToInt32(dtTicket.Rows[0]["tic_idcortex"]);
            int idcz = Convert.ToInt32(dtTicket.Rows[0]["tic_idcortez"]);
            // The sale date, not the current time, stamps the cancellation rows, the container
            // deposit, the pending inventory and the layaway or delivery history.
            DateTime fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);

            // "NORMAL" matches no case, so it writes no receivable change.
            switch (_TipoTicket)
            {
                case "CREDITO":
                    // The receivable is found by the ticket's own id, branch and terminal from the
                    // header row. With no row, the method stops before touching anything.
                    DataTable dtPorCobrar = ClassPorCobrar.LeerPorCobrarRecibo(idticket, idhost, idter);
                    b = ClassAb.DatatableWhithRows(dtPorCobrar);
                    if (!b)
                    {
                        ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "RECIBOS", "RECIBO NO CANCELADO");
                        return;
                    }
                    long id = Convert.ToInt64(dtPorCobrar.Rows[0]["xco_id"]);
                    decimal saldopc = Convert.ToDecimal(dtPorCobrar.Rows[0]["xco_totalcargos"]);
                    // Cancelling a credit ticket writes one history entry. The whole charged total
                    // counts as both the payment and the previous balance, with a new payment of
                    // zero.
                    int op = 1;
                    string tipoi = "CANCELACION";
                    decimal abono = saldopc;
                    decimal saldoanterior = saldopc;
                    decimal nuevoabono = 0.00M;
                    decimal saldonuevo = saldopc;

                    // The three statements are joined in order into one text and run together in a
                    // single procedure call on the cloud.
                    StringBuilder sbsqlcred = new StringBuilder();
                    sbsqlcred.AppendLine(ClassPorCobrar.UpdatePorCobrar(id, saldopc));
                    sbsqlcred.AppendLine(ClassPorCobrar.DeletePorCobrarHistorialCancelacion(id));
                    sbsqlcred.AppendLine(ClassPorCobrar.UpdatePorCobrarHistorial(id, op, tipoi, abono, saldoanterior, nuevoabono, saldonuevo));

                    // The procedure name is built from this terminal's branch and terminal ids.
                    // Branch 3 and terminal 2 give "xcocreds3t2".
                    string sqlpscred = "xcocreds" + _idsuco.ToString() + "t" + _idtero.ToString();
                    // The receivable is updated on the "nube" connection. If the call fails,
                    // nothing local has been written yet and the dialog stays open.
                    b = ClassC.LlamarSp(sqlpscred, sbsqlcred.ToString(), "nube");
                    if (!b)
                    {
                        ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "RECIBOS", "RECIBO NO CANCELADO");
                        return;
                    }
                    break;
                // The layaway balance is read, the payments are set to it, and a history row is
                // added with payment 0.00, the balance as both the previous and new balance, and
                // "EFECTIVO" as the form. These calls run immediately, one after another, before
                // the local batch.
                case "APARTADO":
                    long idap = 0;
                    decimal saldoap = ClassPorCobrarApartado.SaldoPorCobrarSingle(idap);
                    ClassPorCobrarApartado.UpdateAbonosSaldoPorCobrar(idap, saldoap);
                    int itempap = ClassPorCobrarApartado.LeerSigIdTempPorCobrarHistorial(idap);
                    ClassPorCobrarApartado.InsertPorCobrarHistorial(idap, itempap, fecha, "CANCELACION", 0.00M, saldoap, 0.00M, saldoap, "EFECTIVO", string.Empty,
                        _IdMoneda, _Moneda, _TipoCambio.ToString(),
                        ClassO.IdUsuario, ClassO.Usuario, _IdClienteMaster, _NombreClienteMaster, 0,
                        string.Empty, string.Empty);
                    break;
                // Delivery tickets follow the same sequence as layaways, using the delivery
                // handler.
                case "DOMICILIO":
                    long idpd = 0;
                    decimal saldopd = ClassPorCobrarDomicilio.SaldoPorCobrarSingle(idpd);
                    ClassPorCobrarDomicilio.UpdateAbonosSaldoPorCobrar(idpd, saldopd);
                    int itempd = ClassPorCobrarDomicilio.LeerSigIdTempPorCobrarHistorial(idpd);
                    ClassPorCobrarDomicilio.InsertPorCobrarHistorial(idpd, itempd, fecha, "CANCELACION", 0.00M, saldopd, 0.00M, saldopd, "EFECTIVO", string.Empty,
                        _IdMoneda, _Moneda, _TipoCambio.ToString(),
                        ClassO.IdUsuario, ClassO.Usuario, _IdClienteMaster, _NombreClienteMaster, 0,
                        string.Empty, string.Empty);
                    break;
            }

            // 0 CANCELAR
            // 1 REMBOLSO EN EFECTIVO

            // FORMA DE PAGO SELECCIONADA
            int op0 = 0;
            // The drawer flag starts false. It is set only by the two refund options, together
            // with op0.
            bool cajon = false;
            switch (tipocancelacion)
            {
                // op0 follows the legend above: 1 means money goes back to the customer, so the
                // cash drawer also opens. Every other option keeps 0 and the drawer stays shut.
                case "REEMBOLSORECIBO": cajon = true; op0 = 1; break;
                case "REEMBOLSOLIBRE":
                    cajon = true;
                    op0 = 1;

                    // The single replacement forms row uses 0 as its temporary id.
                    int idmov = 0;
                    // The payment method chosen in the combo. The combo is on the free refund
                    // panel, which only shows when something was paid.
                    int idformaop = Convert.ToInt32(cbFormaPago.SelectedValue);
                    // For a free refund, the sale's original forms table is replaced by one row
                    // holding the chosen payment method and the refunded amounts. The cut then
                    // records the refund under that method. The row needs idhost, idter, idmov,
                    // _cantidad, _cantidadm1, _IdMoneda, _TipoCambio and idformaop, in the same
                    // order as the columns.
                    dtCortesXformas = new DataTable();
                    dtCortesXformas.Columns.Add("corf_idsucursal", typeof(int));
                    dtCortesXformas.Columns.Add("corf_idterminal", typeof(int));
                    dtCortesXformas.Columns.Add("corf_idtemp", typeof(int));
                    dtCortesXformas.Columns.Add("corf_cantidad", typeof(decimal));
                    dtCortesXformas.Columns.Add("corf_cantidadm1", typeof(decimal));
                    dtCortesXformas.Columns.Add("corf_idmoneda", typeof(int));
                    dtCortesXformas.Columns.Add("corf_tipocambio", typeof(decimal));
                    dtCortesXformas.Columns.Add("corf_idformapago", typeof(int));
                    dtCortesXformas.Rows.Add(new object[] { idhost, idter, idmov, _cantidad, _cantidadm1, _IdMoneda, _TipoCambio, idformaop });

                    break;
            }

            // The drawer opens before the records are written, so it opens even if a later write
            // fails.
            if (cajon)
                ClassA.AbrirCajonDeDinero(ClassSucImpreLoc.ImpresoraT1, ClassSucImpreLoc.CajonT1, ClassSucImpreLoc.PulsosCajonT1int);

            // This reads the next cancelled-receipt folio. UpdateReciboCancelado, in the same
            // batch, moves the counter forward, so both must stay together.
            int idreci = ClassOf.SiguienteReciboCancelado(1);

            StringBuilder sb = new StringBuilder();
            // All cancellation statements go into one batch and run in a single procedure call on
            // the local store. The original ticket is marked cancelled, and its header, detail,
            // taxes, retentions and payment forms are copied under the new folio.
            sb.AppendLine(ClassTicLoc.CancelarTicket(_IdReciboSeleccionado));
            sb.AppendLine(ClassTicLoc.InsertTicketCancel(idreci, tipocancelacion, op0, dtTicket));
            sb.AppendLine(ClassTicLoc.InsertTicketCancelDetalle(idreci, dtTicketDet));
            sb.AppendLine(ClassTicLoc.InsertTicketCancelDetImp(idreci, dtTicketDetImpuestos));
            sb.AppendLine(ClassTicLoc.InsertTicketCancelIvasImp(idreci, dtTicketIvasImp));
            sb.AppendLine(ClassTicLoc.InsertTicketCancelRetenciones(idreci, dtTicketRetenciones));
            sb.AppendLine(ClassTicLoc.InsertTicketCancelFormas(idreci, dtTicketFormas)); // formas de pago anteriores a esa venta
            // The cut cancellation rows are written with the ticket's original cut X and Z ids and
            // the op0 flag, so a refund can be told apart from a plain cancel in the cut.
            sb.AppendLine(ClassCxLoc.InsertCortesRC(idreci, ClassO.IdUsuario, ClassO.Usuario,
                idcx, idcz, op0, fecha, dtCortesX));
            // For "REEMBOLSOLIBRE" this is the one-row table built above. For every other option
            // it is the sale's original forms from the cut.
            sb.AppendLine(ClassCxLoc.InsertFormasPagoRC(idreci, idcx, idcz, op0, fecha, dtCortesXformas));
            sb.AppendLine(ClassCxLoc.InsertCortesImpuestosRC(idreci, ClassO.IdUsuario, idcx, idcz, op0, fecha, dtCortesXimpuestos));
            sb.AppendLine(ClassCxLoc.InsertCortesRetencionesRC(idreci, ClassO.IdUsuario, idcx, idcz, op0, fecha, dtCortesXretenciones));

            // ACTUALIZA EL CANCELADO EN FOLIOS
            sb.AppendLine(ClassOf.UpdateReciboCancelado(1));

            // Same naming rule as the other procedures: "cancelrecs" plus branch, "t", and
            // terminal.
            string sqlps = "cancelrecs" + _idsuco.ToString() + "t" + _idtero.ToString();
            // On failure the method stops with a message before store credit, printing,
            // containers, inventory and the success flag. A credit ticket's cloud receivable
            // update has already run by this point.
            b = ClassC.LlamarSp(sqlps, sb.ToString(), "local");
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "RECIBOS", "RECIBO NO CANCELADO");
                return;
            }

            // SUMA SALDO A FAVOR
            bool b20 = tipocancelacion == "SALDO A FAVOR";
            // Store credit adds the amount in the first currency, _cantidadm1, even when the
            // ticket was in the second currency.
            if (b20)
                ClassCte.UpdateSaldoaFavorStr(_IdClienteMaster, _cantidadm1);

            // Printing comes after the batch, so the cancelled receipt under idreci already exists
            // when it is printed.
            ClassImprimir.ImprimirTicketCancelado(_idsuco, _idtero, idreci, false, "imprimirrecibo");

            // ENVASES TABLE
            DepositoEnvasesTable(fecha, idcx, idcz, dtTicketDet);
            // Cut totals are recalculated after the cancellation and container rows exist, so the
            // new rows are included.
            RecalcularTotalesACortes(idhost, idter, idcz, idcx, ClassAb.Clocal);

            // ARTICULOS A INVENTARIO PENDIENTE
            bool b21 = true;
            // Items go back to pending inventory unless the option is "SOLO CANCELAR". A type not
            // listed keeps the default of true.
            switch (_TipoTicket)
            {
                case "CREDITO":
                    b21 = tipocancelacion != "SOLO CANCELAR";
                    break;
                case "APARTADO":
                    long idapar = 0;
                    // A layaway is restocked only when its delivery date has a year after 1900,
                    // meaning the goods were handed over, and the option is not "SOLO CANCELAR".
                    b21 = ClassPorCobrarApartado.LeerFechaEntregaApartado(idapar).Year > 1900 && tipocancelacion != "SOLO CANCELAR";
                    break;
             case "DOMICILIO":
                    b21 = tipocancelacion != "SOLO CANCELAR";
                        break;
                case "NORMAL":
                    b21 = tipocancelacion != "SOLO CANCELAR";
                    break;
            }

            // The inventory values below are repeated in TerminarCancelacionArticulos. A change to
            // one return movement default should be made in both places.
            if (b21)
            {
                int inv_idcancform = 0, inv_op0 = 0;
                string inv_tipoalmaori = string.Empty;
                int inv_idalmades = 0;
                string inv_tipoalmades = "0";
                int inv_idmoncom = 0, inv_idmonve = 0, inv_op7 = 0;
                string inv_serie = string.Empty, inv_motorelec = string.Empty, inv_modelo = string.Empty, inv_marca = string.Empty,
                       inv_color = string.Empty, inv_armazon = string.Empty, inv_ubicacion = string.Empty;
                int inv_numpedimento = 0;
                string inv_tipounitario = string.Empty, inv_tabla7701 = string.Empty;
                // The inv_ values are fixed defaults for a return movement. Only the article,
                // description, quantities, unit, warehouse and folio change per row.
                int inv_saveporcxv = 10;
                string inv_tm = "DEVOLUCION";
                int inv_op17 = 0;

                // SELECCIONA EL ALMACEN
                int idalmventas = ClassAmbArtLoc.InventarioComprasNoFacturadas ? ClassSucLoc.IdAlmacenEspecial
                    : ClassSucLoc.IdAlmacenVentas;
                // The SQL variable is declared once per batch. Each row then sets it to the next
                // temporary id before its insert, so the statements must stay in this order.
                string variable = "@idtempinv";

                sb = new StringBuilder();
                sb.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));
                // One pending-inventory movement per ticket line. Quantities and the second unit
                // are passed as the text read from the row.
                foreach (DataRow dr in dtTicketDet.Rows)
                {
                    int idart = Convert.ToInt32(dr["det_idarticulo"]);
                    string desc = dr["det_descripcion"].ToString();
                    string cant = dr["det_cantidad"].ToString();
                    string cant2 = dr["det_cantidad2"].ToString();
                    string unir2 = dr["det_unidaddemedida2"].ToString();

                    // This statement sets the declared variable to the next temporary id. The
                    // insert after it reads that variable, so the two must stay paired and in this
                    // order.
                    sb.AppendLine(ClassArtLoc.SiguienteIdTempInventarioPendienteNew(variable));
                    sb.AppendLine(ClassArtLoc.InsertArticuloInventarioPendiente(variable,
                        _idsuco, _idtero, ClassO.IdUsuario, fecha,
                        inv_idcancform, idreci,
                        inv_op0,
                        inv_tipoalmaori, inv_idalmades, inv_tipoalmades,
                        inv_idmoncom, inv_idmonve, inv_op7,
                        inv_serie, inv_motorelec, inv_modelo, inv_marca, inv_color, inv_armazon, inv_ubicacion,
                        inv_numpedimento,
                        inv_tipounitario, inv_tabla7701,
                        inv_saveporcxv,
                        inv_tm, idart, desc,
                        idalmventas, cant, cant2, unir2,
                        inv_op17));
                }

                // Lots are appended once, after all line inserts, with 0 as the first argument.
                sb.AppendLine(ClassArtLoc.InsertArtInvPenLotes(0, dtTicketLotes));

                sqlps = "artinvpens" + _idsuco.ToString() + "t" + _idtero.ToString();
                // The return value is not used, so the flow goes on to the customs step and the
                // success message whatever this returns.
                ClassC.LlamarSp(sqlps, sb.ToString(), "local");

                // Stock is subtracted on a thread-pool task that is not awaited. The form closes
                // right away and does not wait for the result.
                RestarExistenciasAsync();
            }

            // RESTAR INVENTARIOS DE PEDIMENTOS
            b21 = ClassAb.DatatableWhithRows(dtTicketDetPedimentos);
            if (b21)
            {
                string sbsqlp = string.Empty;
                long idrelp = 0;
                // One statement per customs row, built from its article and quantity and
                // concatenated directly into a single string.
                foreach (DataRow dr in dtTicketDetPedimentos.Rows)
                {
                    int idartp = Convert.ToInt32(dr["ped_idartped"]);
                    decimal cantp = Convert.ToDecimal(dr["ped_cantidad"]);
                    sbsqlp += ClassArtPedim.UpdatePedimentoDisponibleStr(idrelp, idartp, cantp);
                }

                // Sent to the cloud under a name of the form "artpedcancels" plus branch, "t" and
                // terminal. The result is not checked.
                sqlps = "artpedcancels" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(sqlps, sbsqlp, "nube");
            }

            // VentaCobrada becomes true only here, after every step, and then the dialog closes.
            ClassAv.Alerta(ZalviVan.TipoAlerta.Success, "TICKETS", "TICKET CANCELADO");
            claseTemporalv.VentaCobrada = true;
            Close();
        }

        /// <summary>
        /// Records a return of the items on the temporary ticket under a new return folio. It uses
        /// the open X and Z cuts of this terminal and the current time.
        /// </summary>
        void TerminarCancelacionArticulos(string menus)
        {
            // The chosen option string is copied and used throughout as the return's type and in
            // its op0, credit and restock decisions.
            string menuvd = menus;

            int idcx = 0, idcz = 0;
            // The current Z cut comes from the folio counter, and the open cut X is looked up
            // inside it. The Z id must be known first.
            idcz = ClassOf.ActualCorteZ(1);
            idcx = ClassCxLoc.CorteXIdAbierto(idcz);

            // A loose return is stamped with the current time, unlike a ticket cancel, which
            // reuses the sale date.
            DateTime fecha = DateTime.Now;
            // Read before the prompt. For any option other than free refund, this is still the
            // favourite method preselected at startup.
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            // Only a free refund counts as money paid out: op0 becomes 1 and the drawer opens.
            // Every other option records op0 as 0.
            bool cajon = menuvd == "REEMBOLSOLIBRE";
            int op0 = cajon ? 1 : 0;

            // Same confirmation pattern as the ticket flow, and placed after the cut ids are read.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Information, "ARTICULOS", "DESEA CONTINUAR ?", this);
            bool b = _Respuesta;
            if (!b)
                return;

            // All five tables come from the temporary ticket. Lots and retentions may be empty
            // without stopping the return.
            DataTable dtTicket = ClassTicTempLoc.LeerCTicketDet();
            DataTable dtTDIT = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
            DataTable dtTraslados = ClassTicTempLoc.LeerTicketTrasladosTemp();
            DataTable dtRetenciones = ClassTicTempLoc.LeerTicketRetencionesTemp();
            DataTable dtTicketLotes = ClassTicTempLoc.LeerCTicketLotes();

            // The detail, detail taxes and transfers must all have rows. If any is empty, the
            // method returns without a message and writes nothing.
            b = ClassAb.DatatableWhithRows(dtTicket, dtTDIT, dtTraslados);
            if (!b)
                return;

            // The customer's name is loaded just for the return header.
            ClassCteLoc = new ZalviVan.claseClientesaLocal(_IdClienteMaster);
            string tmvendn = ClassCteLoc.Nombre;

            // As in the ticket flow, the drawer opens before the local batch runs.
            if (cajon)
                ClassA.AbrirCajonDeDinero(ClassSucImpreLoc.ImpresoraT1, ClassSucImpreLoc.CajonT1, ClassSucImpreLoc.PulsosCajonT1int);

            int idforma2 = Convert.ToInt32(cbFormaPago.SelectedValue);
            // The combo's display text is stored on the header as the payment form name.
            string formaden = cbFormaPago.Text;

            // The header's cancellation id is written as 0.
            int idv2 = 0, idcancel = 0;
            // efec is the number of returned lines stored on the return header.
            int efec = dtTicket.Rows.Count;

            // The next return folio is read here. UpdateReciboDevolucion, in the same batch, moves
            // that counter forward.
            idv2 = ClassOf.SiguienteReciboDevolucion(1);

            StringBuilder sb = new StringBuilder();
            // The header gets this terminal's ids, the customer, address and seller, the text
            // totals with _Total written twice, the chosen payment form and the open cut ids.
            sb.AppendLine(ClassTicLoc.InsertTicketsDevBase(idv2, _idsuco, _idtero, menuvd, efec, tmvendn,
                _IdClienteMaster, _IdDireccionMaster, idcancel, ClassO.IdUsuario, _IdVendedorMaster,
                fecha, _Subtotal, "0.00", _Iva, _Impuestos, _Total, _Total, "0.00",
                _IdMoneda, _TipoCambio.ToString(), string.Empty, string.Empty, idformapago, formaden, 0,
                idcz, idcx, op0, 0));
            sb.AppendLine(ClassTicLoc.InsertTicketDevDetalle(idv2, _idsuco, _idtero, dtTicket));
            sb.AppendLine(ClassTicLoc.InsertTicketDevDetImp(idv2, _idsuco, _idtero, dtTDIT));
            sb.AppendLine(ClassTicLoc.InsertTicketDevIvasImp(idv2, _idsuco, _idtero, dtTraslados));
            sb.AppendLine(ClassTicLoc.InsertTicketDevRetenciones(idv2, _idsuco, _idtero, dtRetenciones));
            // One forms row for the return, carrying the paid amounts and the chosen method.
            sb.AppendLine(ClassTicLoc.InsertTicketDevFormasBase(idv2, _idsuco, _idtero, idformapago, _cantidad, _cantidadm1, _IdMoneda, _TipoCambio));
            // Return rows for the cut use the open cut X and Z, the seller and the customer, one
            // set per temporary detail row.
            sb.AppendLine(ClassCxLoc.InsertCortesDA(idv2, _idsuco, _idtero,
                ClassO.IdUsuario, ClassO.Usuario, _IdVendedorMaster, _NombreVendedorMaster,
                _IdClienteMaster, _NombreClienteMaster, idcx, idcz, op0, fecha, dtTicket));
            // The literal 1 is passed in the temporary id position of the cut's forms row.
            sb.AppendLine(ClassCxLoc.InsertFormasPagoAC(_idsuco, _idtero, idv2, 1, idcx, idcz, fecha,
                _cantidad, _cantidadm1, _IdMoneda, _TipoCambio,
                idformapago, op0));
            sb.AppendLine(ClassCxLoc.InsertCortesImpuestosAC(idv2, _idsuco, _idtero,
                ClassO.IdUsuario, _IdVendedorMaster, _IdClienteMaster,
                idcx, idcz, op0, fecha, dtTraslados));
            sb.AppendLine(ClassCxLoc.InsertCortesRetencionesAC(idv2, _idsuco, _idtero,
                ClassO.IdUsuario, _IdVendedorMaster, _IdClienteMaster,
                idcx, idcz, op0, fecha, dtRetenciones));

            // ACTUALIZA EL CANCELADO EN FOLIOS
            sb.AppendLine(ClassOf.UpdateReciboDevolucion(1));

            // Uses the same "cancelrecs" procedure name as the ticket flow, with this terminal's
            // ids.
            string sqlps = "cancelrecs" + _idsuco.ToString() + "t" + _idtero.ToString();
            // Credit, printing, containers and inventory run only if the local batch succeeded.
            b = ClassC.LlamarSp(sqlps, sb.ToString(), "local");
            // Here a failed batch returns without a message, and the dialog stays open.
            if (!b)
                return;

            // SUMA SALDO A FAVOR
            bool b20 = menuvd == "SALDO A FAVOR";
            if (b20)
                ClassCte.UpdateSaldoaFavorStr(_IdClienteMaster, _cantidadm1);

            // Printed from the "clocal" connection under the new return folio.
            ClassImprimir.ImprimirTicketDevolucion(_idsuco, _idtero, idv2, "clocal", "imprimirrecibo");

            // ENVASES TABLE
            DepositoEnvasesLista(fecha, idcx, idcz, dtTicket);

            // ARTICULOS A INVENTARIO PENDIENTE
            bool b21 = true;
            // "APARTADO" is not listed, so layaway returns keep the default and are always
            // restocked.
            switch (_TipoTicket)
            {
                case "CREDITO":
                    b21 = menuvd != "SOLO CANCELAR";
                    break;
                case "DOMICILIO":
                    b21 = menuvd != "SOLO CANCELAR";
                    break;
                case "NORMAL":
                    b21 = menuvd != "SOLO CANCELAR";
                    break;
            }

            if (b21)
            {
                int inv_idcancform = 0, inv_op0 = 0;
                string inv_tipoalmaori = string.Empty;
                int inv_idalmades = 0;
                string inv_tipoalmades = "0";
                int inv_idmoncom = 0, inv_idmonve = 0, inv_op7 = 0;
                string inv_serie = string.Empty, inv_motorelec = string.Empty, inv_modelo = string.Empty, inv_marca = string.Empty,
                       inv_color = string.Empty, inv_armazon = string.Empty, inv_ubicacion = string.Empty;
                int inv_numpedimento = 0;
                string inv_tipounitario = string.Empty, inv_tabla7701 = string.Empty;
                int inv_saveporcxv = 10;
                string inv_tm = "DEVOLUCION";
                int inv_op17 = 0;
                // SELECCIONA EL ALMACEN
                int idalmventas = ClassAmbArtLoc.InventarioComprasNoFacturadas ? ClassSucLoc.IdAlmacenEspecial
                    : ClassSucLoc.IdAlmacenVentas;
                string variable = "@idtempinv";

                sb = new StringBuilder();
                sb.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));
                // Same movement as the ticket flow, but read from the temporary ticket's ctd_
                // columns. The second unit comes from ctd_artumvimpre2.
                foreach (DataRow dr in dtTicket.Rows)
                {
                    int idart = Convert.ToInt32(dr["ctd_idarticulo"]);
                    string desc = dr["ctd_descripcion"].ToString();
                    string cant = dr["ctd_cantidad"].ToString();
                    string cant2 = dr["ctd_cantidad2"].ToString();
                    string unir2 = dr["ctd_artumvimpre2"].ToString();

                    sb.AppendLine(ClassArtLoc.SiguienteIdTempInventarioPendienteNew(variable));
                    sb.AppendLine(ClassArtLoc.InsertArticuloInventarioPendiente(variable,
                        _idsuco, _idtero, ClassO.IdUsuario, fecha,
                        inv_idcancform, idv2, inv_op0,
                        inv_tipoalmaori, inv_idalmades, inv_tipoalmades,
                        inv_idmoncom, inv_idmonve, inv_op7,
                        inv_serie, inv_motorelec, inv_modelo, inv_marca, inv_color, inv_armazon, inv_ubicacion,
                        inv_numpedimento,
                        inv_tipounitario, inv_tabla7701,
                        inv_saveporcxv,
                        inv_tm, idart, desc,
                        idalmventas, cant, cant2, unir2,
                        inv_op17));
                }

                // Temporary ticket lots are appended once, after all line inserts.
                sb.AppendLine(ClassArtLoc.InsertArtInvPenLotes(0, dtTicketLotes));

                sqlps = "artinvpens" + _idsuco.ToString() + "t" + _idtero.ToString();
                ClassC.LlamarSp(sqlps, sb.ToString(), "local");

                // Stock is subtracted in the background, as in the ticket flow. The success
                // message and close follow without waiting.
                RestarExistenciasAsync();

            }

            // Reached whether or not items were restocked. VentaCobrada is set just before the
            // dialog closes.
            ClassAv.Alerta(ZalviVan.TipoAlerta.Success, "ARTICULOS", "ARTICULOS CANCELADOS");
            claseTemporalv.VentaCobrada = true;
            Close();
        }
        /// <summary>
        /// Recomputes the stored totals of one cut X and its cut Z from the rows already saved on
        /// connection v. Cut X is written before cut Z. The last argument before v is always 0.
        /// </summary>
        void RecalcularTotalesACortes(int idsucursal, int idterminal, int idcz, int idcx, string v)
        {
            #region //recalcular totales de xcortes

            // LeerCRxTotal and LeerDAxTotal are each read twice, with flag 0 and flag 1. All four
            // values are stored alongside the adjusted forms total.
            decimal CorteFormasPagoTotal = ClassCxLoc.LeerFormaPagoXTotal(idsucursal, idterminal, idcx, v);
            decimal CorteFormasPagoTotalCR = ClassCxLoc.LeerCRxTotal(idsucursal, idterminal, idcx, 0, v);
            decimal CorteFormasPagoTotalCRZ = ClassCxLoc.LeerCRxTotal(idsucursal, idterminal, idcx, 1, v);
            decimal CorteFormasPagoTotalDA = ClassCxLoc.LeerDAxTotal(idsucursal, idterminal, idcx, 0, v);
            decimal CorteFormasPagoTotalZDA = ClassCxLoc.LeerDAxTotal(idsucursal, idterminal, idcx, 1, v);
            // Rows flagged 1 belong to the Z cut, so they come off the X total. Example: forms
            // 1000.00, CR flagged 1 of 150.00 and DA flagged 1 of 50.00 give 800.00.
            CorteFormasPagoTotal = CorteFormasPagoTotal - CorteFormasPagoTotalCRZ - CorteFormasPagoTotalZDA;
            // The forms total saved here is net of the flag 1 amounts.
            ClassCxLoc.UpdateCorteX(idsucursal, idterminal, idcx, CorteFormasPagoTotal, CorteFormasPagoTotalCR,
                CorteFormasPagoTotalCRZ, CorteFormasPagoTotalDA, CorteFormasPagoTotalZDA, 0, v);
            #endregion

            //recalcular totales de corte z
            #region //recalcular totales de xcortesz
            decimal CorteFormasPagoTotalz = ClassCzLoc.LeerFormaPagoZTotal(idsucursal, idterminal, idcz, v);
            decimal CorteFormasPagoTotalCRz = ClassCzLoc.LeerCRzTotal(idsucursal, idterminal, idcz, 0, v);
            decimal CorteFormasPagoTotalCRZz = ClassCzLoc.LeerCRzTotal(idsucursal, idterminal, idcz, 1, v);
            decimal CorteFormasPagoTotalDAz = ClassCzLoc.LeerDAzTotal(idsucursal, idterminal, idcz, 0, v);
            decimal CorteFormasPagoTotalZDAz = ClassCzLoc.LeerDAzTotal(idsucursal, idterminal, idcz, 1, v);
            // Same rule as the X cut. Rows flagged 1 are taken off the Z forms total before it is
            // saved.
            CorteFormasPagoTotalz = CorteFormasPagoTotalz - CorteFormasPagoTotalCRZz - CorteFormasPagoTotalZDAz;
            ClassCzLoc.UpdateCorteZ(idsucursal, idterminal, idcz, CorteFormasPagoTotalz, CorteFormasPagoTotalCRz, CorteFormasPagoTotalCRZz, CorteFormasPagoTotalDAz
                , CorteFormasPagoTotalZDAz, 0, v);
            #endregion
        }

        /// <summary>
        /// Writes a container deposit for the temporary-ticket lines flagged ctd_esenvase. Nothing
        /// is created when no line is a container.
        /// </summary>
        void DepositoEnvasesLista(DateTime fecha, int idcx, int idcz, DataTable dtTD)
        {
            // An empty table leaves this false, so no deposit, folio or print happens.
            bool b = false;
            foreach (DataRow dr in dtTD.Rows)
            {
                // The loop stops at the first container, because one is enough to open a deposit.
                b = Convert.ToBoolean(dr["ctd_esenvase"]);
                if (b) break;
            }

            if (!b) return;

            // The deposit id comes from the containers counter, and the folio inside it comes from
            // the cut X.
            int id = ClassOf.SiguienteEnvases(1);
            int idcon = ClassCxLoc.SiguienteFolioEnvase(idcx);

            StringBuilder sb = new StringBuilder();
            // The header is written in currency 1, with "DEVOLUCION" as its type, the user twice
            // and the flag 1 last.
            sb.AppendLine(ClassCxLoc.InsertEnvaseBase(id, _idsuco, _idtero, idcon, fecha,
                "DEVOLUCION", ClassO.IdUsuario, ClassO.Usuario,
                ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion, "1", ClassO.IdUsuario, string.Empty,
                idcx, idcz, 1));

            foreach (DataRow dr in dtTD.Rows)
            {
                // The second pass writes a detail row only for lines flagged as containers. Other
                // lines are skipped.
                bool babc = Convert.ToBoolean(dr["ctd_esenvase"]);
                if (babc)
                {
                    int idart = Convert.ToInt32(dr["ctd_idarticulo"]);
                    // Quantities and amounts are made negative because the containers go back.
                    // Example: 3 containers worth 30.00 become -3 and -30.00. The es-MX culture
                    // parses the stored text.
                    int cant = Convert.ToInt32(dr["ctd_cantidad"], mexico) * -1;
                    string des = dr["ctd_descripcion"].ToString();
                    // Both currency amounts are read and negated before one is picked.
                    decimal imp1 = Convert.ToDecimal(dr["ctd_importem1"], mexico) * -1.00M;
                    decimal imp2 = Convert.ToDecimal(dr["ctd_importem2"], mexico) * -1.00M;
                    // The amount in the ticket currency is used. Anything other than currency 1
                    // takes the m2 amount.
                    decimal imp = _IdMoneda == ClassM1Loc.IdMoneda ? imp1 : imp2;

                    sb.AppendLine(ClassCxLoc.InsertEnvaseDetalleBase(id, _idsuco, _idtero, fecha,
                        "DEVOLUCION", cant, idart, des, ClassO.IdUsuario, ClassO.Usuario,
                        ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion, "1", imp, imp,
                        idcx, idcz));
                }
            }

            // The envelope counter moves forward in the same batch as the deposit, keeping the
            // folio and the rows in step.
            sb.AppendLine(ClassOf.UpdateEnvases(1));

            // The header, details and counter update run together on the local connection.
            string sqlps = "envasesps" + _idsuco.ToString() + "t" + _idtero.ToString();
            b = ClassC.LlamarSp(sqlps, sb.ToString(), "local");
            if (!b)
                return;

            // The container receipt prints only if the batch succeeded.
            ClassImprimir.ImprimirTicketEnvaseDev(_idsuco, _idtero, id, false);
        }

        /// <summary>
        /// Same deposit as for the list, but for saved ticket lines. Each line's article is looked
        /// up with EsEnvase, and only a result of 1 counts as a container.
        /// </summary>
        void DepositoEnvasesTable(DateTime Fecha, int IdCorteX, int IdCorteZ, DataTable dtDetalleTicket)
        {
            bool b = false;
            // Saved ticket rows carry no container flag, so each article is checked with EsEnvase.
            // This loop stops at the first match.
            foreach (DataRow dr in dtDetalleTicket.Rows)
            {
                int iddet = Convert.ToInt32(dr["det_idarticulo"]);
                int a = ClassArtLoc.EsEnvase(iddet);

                b = a == 1;
                if (b) break;
            }

            if (!b)
                return;

            // Same folio rules as DepositoEnvasesLista: the id from the containers counter and the
            // folio from the cut X.
            int idEnv = ClassOf.SiguienteEnvases(1);
            int folio = ClassCxLoc.SiguienteFolioEnvase(IdCorteX);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassCxLoc.InsertEnvaseBase(idEnv, _idsuco, _idtero, folio, Fecha,
                "DEVOLUCION", ClassO.IdUsuario, ClassO.Usuario,
                ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion, "1", ClassO.IdUsuario, string.Empty,
                IdCorteX, IdCorteZ, 1));

            foreach (DataRow dr in dtDetalleTicket.Rows)
            {
                int iddet = Convert.ToInt32(dr["det_idarticulo"]);
                // EsEnvase is called again for every line in this pass, including the one found
                // above.
                int ip = ClassArtLoc.EsEnvase(iddet);
                b = ip == 1;
                if (b)
                {
                    // Quantity and amount come back negated, as in the list version. Here the
                    // amount is read without a set culture.
                    int Cantidad = Convert.ToInt32(dr["det_cantidad"]) * -1;
                    string Descripcion = dr["det_descripcion"].ToString();
                    // The single negated det_importe fills both amount arguments. Currency 1 is
                    // written for every row.
                    decimal dif = Convert.ToDecimal(dr["det_importe"]) * -1.00M;

                    sb.AppendLine(ClassCxLoc.InsertEnvaseDetalleBase(idEnv, _idsuco, _idtero, Fecha,
                        "DEVOLUCION", Cantidad, iddet, Descripcion, ClassO.IdUsuario, ClassO.Usuario,
                        ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion, "1",
                        dif, dif,
                        IdCorteX, IdCorteZ));
                }
            }

            // The counter update goes in the same batch as the deposit rows.
            sb.AppendLine(ClassOf.UpdateEnvases(1));

            string sqlps = "envasesps" + _idsuco.ToString() + "t" + _idtero.ToString();
            b = ClassC.LlamarSp(sqlps, sb.ToString(), "local");
            if (!b)
                return;

            // Printed only after the batch succeeds, using the deposit id.
            ClassImprimir.ImprimirTicketEnvaseDev(_idsuco, _idtero, idEnv, false);
        }

        /// <summary>
        /// Must run before any use of the currency ids, symbols or Operacion. Until then both slots
        /// hold default instances.
        /// </summary>
        void CargarMonedas()
        {
            // The configured id is read through the default instance, which is then replaced.
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            // Each currency object is rebuilt from the id configured for that slot, so labels and
            // icons match the configuration.
            ClassM1Loc = new ZalviVan.claseMonedasLocal(idm1);
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idm2);

            // The labels and icons from the layout are overwritten with the configured currencies.
            lblTotalM1.Text = "TOTAL " + ClassM1Loc.Descripcion;
            lblTotalM2.Text = "TOTAL " + ClassM2Loc.Descripcion;

            pbM1.Image = ClassM1Loc.Icono;
            pbM2.Image = ClassM2Loc.Icono;
        }

        /// <summary>
        /// Only ticket cancellation lists the original payments. A loose return shows an empty
        /// grid.
        /// </summary>
        void CargarRecibo()
        {
            // Any _TipoCancelacion other than "cancelacionticket" adds no rows.
            switch (_TipoCancelacion)
            {
                case "cancelacionticket": // TICKETS 

                    int idrector = _IdReciboSeleccionado;
                    // The payment rows come from the cut forms table, keyed by receipt id only.
                    DataTable dtp = ClassCxLoc.LeerFormasPago(idrector);

                    bool b = ClassAb.DatatableWhithRows(dtp);
                    if (b)
                    {
                        foreach (DataRow dr in dtp.Rows)
                        {
                            // Each row's form id is resolved to its internal description through a
                            // new payment form object.
                            int idfor = Convert.ToInt32(dr["corf_idformapago"]);
                            // The amount in currency 1 is parsed with es-MX and shown in the grid
                            // as "$ ###,##0.00", so 250.5 shows as "$ 250.50".
                            decimal cantidadm1 = Convert.ToDecimal(dr["corf_cantidadm1"], mexico);

                            // FORMA DE PAGO
                            ClassForLoc = new ZalviVan.claseCatFormaDePagoLocal(idfor);
                            // One grid row per payment form of the receipt, showing the amount in
                            // the first currency.
                            dgvFormasDePago.Rows.Add(1);
                            // Rows.Add(1) appends one row, which is always the last, so its index
                            // is RowCount minus 1.
                            int irow = dgvFormasDePago.RowCount - 1;
                            dgvFormasDePago.Rows[irow].Cells["dgvcFormaPago"].Value = ClassForLoc.DescripcionInterna;
                            dgvFormasDePago.Rows[irow].Cells["dgvcImporte"].Value = cantidadm1.ToString("$ ###,##0.00");
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Ticket refund shows only for ticket cancels. Free refund and store credit also need an
        /// amount paid above zero.
        /// </summary>
        void CargarAmbiente()
        {
            // Checked with Contains, so any value containing "cancelacionticket" shows the panel.
            panReembolsoRecibo.Visible = ClassAmbVentLoc.CancelarReemRecibo && _TipoCancelacion.Contains("cancelacionticket");
            panReembolsoLibre.Visible = ClassAmbVentLoc.CancelarReemLibre && _MontoAbonado > 0;
            // These two options depend only on the branch flags, not on the amount paid or the
            // dialog mode.
            panSoloCancelar.Visible = ClassAmbVentLoc.Cancelarsolocan;
            panCancelar.Visible = ClassAmbVentLoc.Cancelarcanmi;
            panSaldo.Visible = ClassAmbVentLoc.Cancelarsaldofavor && _MontoAbonado > 0;
        }

        /// <summary>
        /// Only the chosen option's marker shows the selection image. The others are cleared first,
        /// so exactly one appears marked.
        /// </summary>
        void SeleccionarCancelacion(string seleccion)
        {
            // The string is stored even if it matches no case below. ValidarOpcion only checks
            // that it is not blank.
            _tipocancelacion = seleccion;
            radReembolsoRecibo.Image = null;
            radReembolsoLibre.Image = null;
            radSoloCancelar.Image = null;
            radCancelar.Image = null;
            radSaldo.Image = null;
            switch (seleccion)
            {
                case "REEMBOLSORECIBO":
                    radReembolsoRecibo.Image = _img;
                    break;
                case "REEMBOLSOLIBRE":
                    radReembolsoLibre.Image = _img;
                    break;
                case "SOLO CANCELAR":
                    radSoloCancelar.Image = _img;
                    break;
                case "CANCELAR":
                    radCancelar.Image = _img;
                    break;
                case "SALDO A FAVOR":
                    radSaldo.Image = _img;
                    break;
            }
        }

        /// <summary>
        /// As an async void method, it returns to the caller at the first await. An exception from
        /// the task surfaces on the UI synchronization context instead of returning to the caller.
        /// </summary>
        async void RestarExistenciasAsync()
        {
            await Task.Run(() => RestarExistencias());
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run and calls into the shared ClassA instance.
        /// </summary>
        void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }

        // ***** VALIDACIONES *****

        bool ValidarOpcion()
        {
            // An empty or blank option is rejected with a message.
            bool b = _tipocancelacion.Trim().Length > 0;
            if (!b)
                ClassAv.Alerta(ZalviVan.TipoAlerta.Error, "RECIBOS", "SELECCIONAR UNA OPCION DE CANCELACION");
            return b;
        }

        /// <summary>
        /// "NORMAL" needs no check. Credit needs the cloud to be up to date. Layaway and delivery
        /// also check the "servodb" server connection.
        /// </summary>
        bool ValidarConexiones()
        {
            // Starts as true, so "NORMAL" and any unlisted ticket type pass with no network check.
            bool b = true;
            switch (_TipoTicket)
            {
                case "NORMAL":
                    break;
                case "CREDITO":
                    // The result is also stored in the shared claseTemporalv.NubeActualizada,
                    // where other code can read it.
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    b = claseTemporalv.NubeActualizada;
                    break;
                case "APARTADO":
                case "DOMICILIO":
                    // The ticket's customs rows are read here, so the cloud check runs only when
                    // such rows exist.
                    DataTable dtp = ClassTicLoc.LeerTicketDetPedimentos(_IdSucursalSeleccionado, _IdTerminalSeleccionado, _IdReciboSeleccionado, "clocal");
                    bool b1 = ClassAb.DatatableWhithRows(dtp);
                    if (b1)
                    {
                        claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                        b = claseTemporalv.NubeActualizada;
                    }

                    // The "servodb" check runs only if the cloud check passed or was skipped.
                    if (b)
                        b = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    break;
            }

            return b;
        }

        bool ValidarSaldoFavorCliente()
        {
            // Customer ids of 1 or below are the general public and cannot hold store credit.
            bool b = _IdClienteMaster > 1;
            if (!b)
                ClassAv.Alerta(ZalviVan.TipoAlerta.Error, "CLIENTES", "PUBLICO EN GENERAL NO PUEDE TENER SALDO A FAVOR");
            return b;
        }

        /// <summary>
        /// Store credit on a ticket needs a real customer and an updated cloud. Layaway and
        /// delivery also need the server connection.
        /// </summary>
        bool ValidarSaldoFavorTicket()
        {
            // The customer is checked first. General public sales fail before any network call.
            bool b = ValidarSaldoFavorCliente();

            if (b)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                b = claseTemporalv.NubeActualizada;
            }

            if (b)
            {
                switch (_TipoTicket)
                {
                    case "APARTADO":
                    case "DOMICILIO":
                        b = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                        break;
                }
            }

            return b;
        }

        /// <summary>
        /// Store credit on a loose return needs a real customer and an updated cloud, but no server
        /// check.
        /// </summary>
        bool ValidarSaldoFavorLibre()
        {
            // Same as the ticket version, but the ticket type is not looked at.
            bool b = ValidarSaldoFavorCliente();
            if (b)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                b = claseTemporalv.NubeActualizada;
            }

            return b;
        }

        #region dispose y método inicializar
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. Other fields are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class dispose always runs, even when no components are present.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Versatil.frmMenuCancelarTicket));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panReembolsoRecibo = new System.Windows.Forms.Panel();
            this.dgvFormasDePago = new System.Windows.Forms.DataGridView();
            this.dgvcFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.pbReembolsoRecibo = new System.Windows.Forms.PictureBox();
            this.radReembolsoRecibo = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panReembolsoLibre = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pbReembolsoLibre = new System.Windows.Forms.PictureBox();
            this.radReembolsoLibre = new System.Windows.Forms.PictureBox();
            this.lblReembolso = new System.Windows.Forms.Label();
            this.lblFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.panSoloCancelar = new System.Windows.Forms.Panel();
            this.pbSoloCancelar = new System.Windows.Forms.PictureBox();
            this.lblSoloCancelar = new System.Windows.Forms.Label();
            this.radSoloCancelar = new System.Windows.Forms.PictureBox();
            this.panCancelar = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pbCancelar = new System.Windows.Forms.PictureBox();
            this.lblCancelarMI = new System.Windows.Forms.Label();
            this.radCancelar = new System.Windows.Forms.PictureBox();
            this.panSaldo = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pbSaldo = new System.Windows.Forms.PictureBox();
            this.radSaldo = new System.Windows.Forms.PictureBox();
            this.lblSaldoFavor = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNombreCliente = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panM2 = new System.Windows.Forms.Panel();
            this.pbM2 = new System.Windows.Forms.PictureBox();
            this.lblTotalM2importe = new System.Windows.Forms.Label();
            this.lblTotalM2 = new System.Windows.Forms.Label();
            this.panM1 = new System.Windows.Forms.Panel();
            this.pbM1 = new System.Windows.Forms.PictureBox();
            this.lblTotalM1importe = new System.Windows.Forms.Label();
            this.lblTotalM1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panReembolsoRecibo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormasDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReembolsoRecibo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radReembolsoRecibo)).BeginInit();
            this.panReembolsoLibre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReembolsoLibre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radReembolsoLibre)).BeginInit();
            this.panSoloCancelar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSoloCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSoloCancelar)).BeginInit();
            this.panCancelar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCancelar)).BeginInit();
            this.panSaldo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSaldo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.panM2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM2)).BeginInit();
            this.panM1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 154);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 390);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panReembolsoRecibo);
            this.flowLayoutPanel1.Controls.Add(this.panReembolsoLibre);
            this.flowLayoutPanel1.Controls.Add(this.panSoloCancelar);
            this.flowLayoutPanel1.Controls.Add(this.panCancelar);
            this.flowLayoutPanel1.Controls.Add(this.panSaldo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(948, 365);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panReembolsoRecibo
            // 
            this.panReembolsoRecibo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReembolsoRecibo.Controls.Add(this.dgvFormasDePago);
            this.panReembolsoRecibo.Controls.Add(this.label2);
            this.panReembolsoRecibo.Controls.Add(this.pbReembolsoRecibo);
            this.panReembolsoRecibo.Controls.Add(this.radReembolsoRecibo);
            this.panReembolsoRecibo.Controls.Add(this.label3);
            this.panReembolsoRecibo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panReembolsoRecibo.Location = new System.Drawing.Point(3, 3);
            this.panReembolsoRecibo.Name = "panReembolsoRecibo";
            this.panReembolsoRecibo.Size = new System.Drawing.Size(920, 180);
            this.panReembolsoRecibo.TabIndex = 192;
            this.panReembolsoRecibo.Click += new System.EventHandler(this.panReembolsoRecibo_Click);
            // 
            // dgvFormasDePago
            // 
            this.dgvFormasDePago.AllowUserToAddRows = false;
            this.dgvFormasDePago.AllowUserToDeleteRows = false;
            this.dgvFormasDePago.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvFormasDePago.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormasDePago.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFormasDePago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormasDePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFormaPago,
            this.dgvcImporte});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormasDePago.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFormasDePago.Location = new System.Drawing.Point(446, 10);
            this.dgvFormasDePago.MultiSelect = false;
            this.dgvFormasDePago.Name = "dgvFormasDePago";
            this.dgvFormasDePago.ReadOnly = true;
            this.dgvFormasDePago.RowHeadersVisible = false;
            this.dgvFormasDePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFormasDePago.Size = new System.Drawing.Size(459, 160);
            this.dgvFormasDePago.TabIndex = 989;
            // 
            // dgvcFormaPago
            // 
            this.dgvcFormaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaPago.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFormaPago.HeaderText = "FORMAS DE PAGO";
            this.dgvcFormaPago.MinimumWidth = 350;
            this.dgvcFormaPago.Name = "dgvcFormaPago";
            this.dgvcFormaPago.ReadOnly = true;
            this.dgvcFormaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaPago.Width = 350;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 71;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(101, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 17);
            this.label2.TabIndex = 188;
            this.label2.Text = "* MODIFICA INVENTARIO";
            // 
            // pbReembolsoRecibo
            // 
            this.pbReembolsoRecibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbReembolsoRecibo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReembolsoRecibo.ErrorImage = null;
            this.pbReembolsoRecibo.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbReembolsoRecibo.InitialImage = null;
            this.pbReembolsoRecibo.Location = new System.Drawing.Point(45, 10);
            this.pbReembolsoRecibo.Name = "pbReembolsoRecibo";
            this.pbReembolsoRecibo.Size = new System.Drawing.Size(50, 50);
            this.pbReembolsoRecibo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbReembolsoRecibo.TabIndex = 131;
            this.pbReembolsoRecibo.TabStop = false;
            this.pbReembolsoRecibo.Click += new System.EventHandler(this.pbReembolsoRecibo_Click);
            // 
            // radReembolsoRecibo
            // 
            this.radReembolsoRecibo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radReembolsoRecibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radReembolsoRecibo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radReembolsoRecibo.ErrorImage = null;
            this.radReembolsoRecibo.InitialImage = null;
            this.radReembolsoRecibo.Location = new System.Drawing.Point(7, 19);
            this.radReembolsoRecibo.Name = "radReembolsoRecibo";
            this.radReembolsoRecibo.Size = new System.Drawing.Size(32, 32);
            this.radReembolsoRecibo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.radReembolsoRecibo.TabIndex = 129;
            this.radReembolsoRecibo.TabStop = false;
            this.radReembolsoRecibo.Click += new System.EventHandler(this.radReembolsoRecibo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(101, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(323, 17);
            this.label3.TabIndex = 130;
            this.label3.Text = "RE-EMBOLSO RECIBO | REGRESAR PAGO AL CLIENTE";
            // 
            // panReembolsoLibre
            // 
            this.panReembolsoLibre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReembolsoLibre.Controls.Add(this.label1);
            this.panReembolsoLibre.Controls.Add(this.pbReembolsoLibre);
            this.panReembolsoLibre.Controls.Add(this.radReembolsoLibre);
            this.panReembolsoLibre.Controls.Add(this.lblReembolso);
            this.panReembolsoLibre.Controls.Add(this.lblFormaPago);
            this.panReembolsoLibre.Controls.Add(this.cbFormaPago);
            this.panReembolsoLibre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panReembolsoLibre.Location = new System.Drawing.Point(3, 189);
            this.panReembolsoLibre.Name = "panReembolsoLibre";
            this.panReembolsoLibre.Size = new System.Drawing.Size(920, 150);
            this.panReembolsoLibre.TabIndex = 191;
            this.panReembolsoLibre.Click += new System.EventHandler(this.panReembolsoLibre_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(101, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 17);
            this.label1.TabIndex = 188;
            this.label1.Text = "* MODIFICA INVENTARIO";
            // 
            // pbReembolsoLibre
            // 
            this.pbReembolsoLibre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbReembolsoLibre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReembolsoLibre.ErrorImage = null;
            this.pbReembolsoLibre.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbReembolsoLibre.InitialImage = null;
            this.pbReembolsoLibre.Location = new System.Drawing.Point(45, 13);
            this.pbReembolsoLibre.Name = "pbReembolsoLibre";
            this.pbReembolsoLibre.Size = new System.Drawing.Size(50, 50);
            this.pbReembolsoLibre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbReembolsoLibre.TabIndex = 131;
            this.pbReembolsoLibre.TabStop = false;
            this.pbReembolsoLibre.Click += new System.EventHandler(this.pbReembolsoLibre_Click);
            // 
            // radReembolsoLibre
            // 
            this.radReembolsoLibre.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radReembolsoLibre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radReembolsoLibre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radReembolsoLibre.ErrorImage = null;
            this.radReembolsoLibre.InitialImage = null;
            this.radReembolsoLibre.Location = new System.Drawing.Point(7, 22);
            this.radReembolsoLibre.Name = "radReembolsoLibre";
            this.radReembolsoLibre.Size = new System.Drawing.Size(32, 32);
            this.radReembolsoLibre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.radReembolsoLibre.TabIndex = 129;
            this.radReembolsoLibre.TabStop = false;
            this.radReembolsoLibre.Click += new System.EventHandler(this.radReembolsoLibre_Click);
            // 
            // lblReembolso
            // 
            this.lblReembolso.AutoSize = true;
            this.lblReembolso.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReembolso.Location = new System.Drawing.Point(101, 13);
            this.lblReembolso.Name = "lblReembolso";
            this.lblReembolso.Size = new System.Drawing.Size(311, 17);
            this.lblReembolso.TabIndex = 130;
            this.lblReembolso.Text = "RE-EMBOLSO LIBRE | REGRESAR PAGO AL CLIENTE";
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.AutoSize = true;
            this.lblFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFormaPago.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormaPago.ForeColor = System.Drawing.Color.Black;
            this.lblFormaPago.Location = new System.Drawing.Point(446, 13);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Size = new System.Drawing.Size(169, 13);
            this.lblFormaPago.TabIndex = 182;
            this.lblFormaPago.Text = "SELECCIONAR FORMA DE PAGO";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Items.AddRange(new object[] {
            "PAGO EN UNA SOLA EXHIBICION",
            "CREDITO"});
            this.cbFormaPago.Location = new System.Drawing.Point(446, 30);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(459, 33);
            this.cbFormaPago.TabIndex = 187;
            // 
            // panSoloCancelar
            // 
            this.panSoloCancelar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSoloCancelar.Controls.Add(this.pbSoloCancelar);
            this.panSoloCancelar.Controls.Add(this.lblSoloCancelar);
            this.panSoloCancelar.Controls.Add(this.radSoloCancelar);
            this.panSoloCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panSoloCancelar.Location = new System.Drawing.Point(3, 345);
            this.panSoloCancelar.Name = "panSoloCancelar";
            this.panSoloCancelar.Size = new System.Drawing.Size(920, 70);
            this.panSoloCancelar.TabIndex = 344;
            this.panSoloCancelar.Click += new System.EventHandler(this.panSoloCancelar_Click);
            // 
            // pbSoloCancelar
            // 
            this.pbSoloCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSoloCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSoloCancelar.ErrorImage = null;
            this.pbSoloCancelar.Image = global::Versatil.Properties.Resources.cerrar32;
            this.pbSoloCancelar.InitialImage = null;
            this.pbSoloCancelar.Location = new System.Drawing.Point(45, 11);
            this.pbSoloCancelar.Name = "pbSoloCancelar";
            this.pbSoloCancelar.Size = new System.Drawing.Size(50, 50);
            this.pbSoloCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSoloCancelar.TabIndex = 190;
            this.pbSoloCancelar.TabStop = false;
            this.pbSoloCancelar.Click += new System.EventHandler(this.PbSoloCancelar_Click);
            // 
            // lblSoloCancelar
            // 
            this.lblSoloCancelar.AutoSize = true;
            this.lblSoloCancelar.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoloCancelar.Location = new System.Drawing.Point(101, 28);
            this.lblSoloCancelar.Name = "lblSoloCancelar";
            this.lblSoloCancelar.Size = new System.Drawing.Size(110, 17);
            this.lblSoloCancelar.TabIndex = 189;
            this.lblSoloCancelar.Text = "SOLO CANCELAR";
            // 
            // radSoloCancelar
            // 
            this.radSoloCancelar.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radSoloCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radSoloCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radSoloCancelar.ErrorImage = null;
            this.radSoloCancelar.InitialImage = null;
            this.radSoloCancelar.Location = new System.Drawing.Point(7, 20);
            this.radSoloCancelar.Name = "radSoloCancelar";
            this.radSoloCancelar.Size = new System.Drawing.Size(32, 32);
            this.radSoloCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.radSoloCancelar.TabIndex = 188;
            this.radSoloCancelar.TabStop = false;
            this.radSoloCancelar.Click += new System.EventHandler(this.RadSoloCancelar_Click);
            // 
            // panCancelar
            // 
            this.panCancelar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCancelar.Controls.Add(this.label4);
            this.panCancelar.Controls.Add(this.pbCancelar);
            this.panCancelar.Controls.Add(this.lblCancelarMI);
            this.panCancelar.Controls.Add(this.radCancelar);
            this.panCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panCancelar.Location = new System.Drawing.Point(3, 421);
            this.panCancelar.Name = "panCancelar";
            this.panCancelar.Size = new System.Drawing.Size(920, 70);
            this.panCancelar.TabIndex = 344;
            this.panCancelar.Click += new System.EventHandler(this.panCancelar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(101, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 17);
            this.label4.TabIndex = 189;
            this.label4.Text = "* MODIFICA INVENTARIO";
            // 
            // pbCancelar
            // 
            this.pbCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCancelar.ErrorImage = null;
            this.pbCancelar.Image = global::Versatil.Properties.Resources.cerrar32;
            this.pbCancelar.InitialImage = null;
            this.pbCancelar.Location = new System.Drawing.Point(45, 11);
            this.pbCancelar.Name = "pbCancelar";
            this.pbCancelar.Size = new System.Drawing.Size(50, 50);
            this.pbCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCancelar.TabIndex = 125;
            this.pbCancelar.TabStop = false;
            this.pbCancelar.Click += new System.EventHandler(this.pbCancelar_Click);
            // 
            // lblCancelarMI
            // 
            this.lblCancelarMI.AutoSize = true;
            this.lblCancelarMI.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelarMI.Location = new System.Drawing.Point(101, 11);
            this.lblCancelarMI.Name = "lblCancelarMI";
            this.lblCancelarMI.Size = new System.Drawing.Size(73, 17);
            this.lblCancelarMI.TabIndex = 124;
            this.lblCancelarMI.Text = "CANCELAR";
            // 
            // radCancelar
            // 
            this.radCancelar.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radCancelar.ErrorImage = null;
            this.radCancelar.InitialImage = null;
            this.radCancelar.Location = new System.Drawing.Point(7, 20);
            this.radCancelar.Name = "radCancelar";
            this.radCancelar.Size = new System.Drawing.Size(32, 32);
            this.radCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.radCancelar.TabIndex = 123;
            this.radCancelar.TabStop = false;
            this.radCancelar.Click += new System.EventHandler(this.RadCancelar_Click);
            // 
            // panSaldo
            // 
            this.panSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSaldo.Controls.Add(this.label5);
            this.panSaldo.Controls.Add(this.pbSaldo);
            this.panSaldo.Controls.Add(this.radSaldo);
            this.panSaldo.Controls.Add(this.lblSaldoFavor);
            this.panSaldo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panSaldo.Location = new System.Drawing.Point(3, 497);
            this.panSaldo.Name = "panSaldo";
            this.panSaldo.Size = new System.Drawing.Size(920, 70);
            this.panSaldo.TabIndex = 344;
            this.panSaldo.Click += new System.EventHandler(this.panSaldo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(101, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 17);
            this.label5.TabIndex = 190;
            this.label5.Text = "* MODIFICA INVENTARIO";
            // 
            // pbSaldo
            // 
            this.pbSaldo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSaldo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSaldo.ErrorImage = null;
            this.pbSaldo.Image = global::Versatil.Properties.Resources.saldoafavor50;
            this.pbSaldo.InitialImage = null;
            this.pbSaldo.Location = new System.Drawing.Point(45, 11);
            this.pbSaldo.Name = "pbSaldo";
            this.pbSaldo.Size = new System.Drawing.Size(50, 50);
            this.pbSaldo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSaldo.TabIndex = 128;
            this.pbSaldo.TabStop = false;
            this.pbSaldo.Click += new System.EventHandler(this.pbSaldo_Click);
            // 
            // radSaldo
            // 
            this.radSaldo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.radSaldo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radSaldo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radSaldo.ErrorImage = null;
            this.radSaldo.InitialImage = null;
            this.radSaldo.Location = new System.Drawing.Point(7, 20);
            this.radSaldo.Name = "radSaldo";
            this.radSaldo.Size = new System.Drawing.Size(32, 32);
            this.radSaldo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.radSaldo.TabIndex = 126;
            this.radSaldo.TabStop = false;
            this.radSaldo.Click += new System.EventHandler(this.radSaldo_Click);
            // 
            // lblSaldoFavor
            // 
            this.lblSaldoFavor.AutoSize = true;
            this.lblSaldoFavor.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoFavor.Location = new System.Drawing.Point(101, 11);
            this.lblSaldoFavor.Name = "lblSaldoFavor";
            this.lblSaldoFavor.Size = new System.Drawing.Size(155, 17);
            this.lblSaldoFavor.TabIndex = 127;
            this.lblSaldoFavor.Text = "SUMAR SALDO A FAVOR";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Controls.Add(this.lblNombreCliente);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 90);
            this.groupBox2.TabIndex = 120;
            this.groupBox2.TabStop = false;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNombreCliente.AutoEllipsis = true;
            this.lblNombreCliente.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCliente.ForeColor = System.Drawing.Color.Green;
            this.lblNombreCliente.Location = new System.Drawing.Point(12, 25);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(476, 25);
            this.lblNombreCliente.TabIndex = 11;
            this.lblNombreCliente.Text = "CLIENTE";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.panM2);
            this.flowLayoutPanel2.Controls.Add(this.panM1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(494, 16);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel2.Size = new System.Drawing.Size(460, 65);
            this.flowLayoutPanel2.TabIndex = 357;
            // 
            // panM2
            // 
            this.panM2.Controls.Add(this.pbM2);
            this.panM2.Controls.Add(this.lblTotalM2importe);
            this.panM2.Controls.Add(this.lblTotalM2);
            this.panM2.Location = new System.Drawing.Point(237, 3);
            this.panM2.Name = "panM2";
            this.panM2.Size = new System.Drawing.Size(220, 58);
            this.panM2.TabIndex = 355;
            // 
            // pbM2
            // 
            this.pbM2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbM2.ErrorImage = null;
            this.pbM2.Image = global::Versatil.Properties.Resources.flagusaa32;
            this.pbM2.InitialImage = null;
            this.pbM2.Location = new System.Drawing.Point(3, 23);
            this.pbM2.Name = "pbM2";
            this.pbM2.Size = new System.Drawing.Size(32, 32);
            this.pbM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbM2.TabIndex = 354;
            this.pbM2.TabStop = false;
            // 
            // lblTotalM2importe
            // 
            this.lblTotalM2importe.AutoSize = true;
            this.lblTotalM2importe.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTotalM2importe.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2importe.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotalM2importe.Location = new System.Drawing.Point(41, 30);
            this.lblTotalM2importe.Name = "lblTotalM2importe";
            this.lblTotalM2importe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalM2importe.Size = new System.Drawing.Size(33, 25);
            this.lblTotalM2importe.TabIndex = 355;
            this.lblTotalM2importe.Text = "T2";
            this.lblTotalM2importe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalM2importe.UseMnemonic = false;
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalM2.AutoSize = true;
            this.lblTotalM2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM2.Location = new System.Drawing.Point(41, 6);
            this.lblTotalM2.Name = "lblTotalM2";
            this.lblTotalM2.Size = new System.Drawing.Size(57, 13);
            this.lblTotalM2.TabIndex = 353;
            this.lblTotalM2.Text = "TOTAL M2";
            // 
            // panM1
            // 
            this.panM1.Controls.Add(this.pbM1);
            this.panM1.Controls.Add(this.lblTotalM1importe);
            this.panM1.Controls.Add(this.lblTotalM1);
            this.panM1.Location = new System.Drawing.Point(11, 3);
            this.panM1.Name = "panM1";
            this.panM1.Size = new System.Drawing.Size(220, 58);
            this.panM1.TabIndex = 354;
            // 
            // pbM1
            // 
            this.pbM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbM1.ErrorImage = null;
            this.pbM1.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbM1.InitialImage = null;
            this.pbM1.Location = new System.Drawing.Point(3, 23);
            this.pbM1.Name = "pbM1";
            this.pbM1.Size = new System.Drawing.Size(32, 32);
            this.pbM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbM1.TabIndex = 353;
            this.pbM1.TabStop = false;
            // 
            // lblTotalM1importe
            // 
            this.lblTotalM1importe.AutoSize = true;
            this.lblTotalM1importe.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTotalM1importe.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1importe.ForeColor = System.Drawing.Color.Black;
            this.lblTotalM1importe.Location = new System.Drawing.Point(41, 30);
            this.lblTotalM1importe.Name = "lblTotalM1importe";
            this.lblTotalM1importe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalM1importe.Size = new System.Drawing.Size(30, 25);
            this.lblTotalM1importe.TabIndex = 354;
            this.lblTotalM1importe.Text = "T1";
            this.lblTotalM1importe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalM1importe.UseMnemonic = false;
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalM1.AutoSize = true;
            this.lblTotalM1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalM1.Location = new System.Drawing.Point(41, 6);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.Size = new System.Drawing.Size(57, 13);
            this.lblTotalM1.TabIndex = 352;
            this.lblTotalM1.Text = "TOTAL M1";
            // 
            // frmMenuCancelarTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuCancelarTicket";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANCELAR TICKET";
            this.Shown += new System.EventHandler(this.frmMenuCancelarTicket_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuCancelarTicket_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panReembolsoRecibo.ResumeLayout(false);
            this.panReembolsoRecibo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormasDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReembolsoRecibo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radReembolsoRecibo)).EndInit();
            this.panReembolsoLibre.ResumeLayout(false);
            this.panReembolsoLibre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReembolsoLibre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radReembolsoLibre)).EndInit();
            this.panSoloCancelar.ResumeLayout(false);
            this.panSoloCancelar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSoloCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSoloCancelar)).EndInit();
            this.panCancelar.ResumeLayout(false);
            this.panCancelar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCancelar)).EndInit();
            this.panSaldo.ResumeLayout(false);
            this.panSaldo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSaldo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panM2.ResumeLayout(false);
            this.panM2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM2)).EndInit();
            this.panM1.ResumeLayout(false);
            this.panM1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbM1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Filled from _NombreClienteMaster in Inicializar, replacing the "CLIENTE" placeholder.
        /// </summary>
        private System.Windows.Forms.Label lblNombreCliente;
        private System.Windows.Forms.Label lblCancelarMI;
        private System.Windows.Forms.PictureBox radCancelar;
        private System.Windows.Forms.PictureBox pbCancelar;
        private System.Windows.Forms.PictureBox pbSaldo;
        private System.Windows.Forms.Label lblSaldoFavor;
        private System.Windows.Forms.PictureBox radSaldo;
        private System.Windows.Forms.PictureBox pbReembolsoLibre;
        private System.Windows.Forms.Label lblReembolso;
        private System.Windows.Forms.PictureBox radReembolsoLibre;
        /// <summary>
        /// Bound in Inicializar to the sales payment forms, with cat_id as the value. Its
        /// SelectedValue decides the method for refunds and returns.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.Label lblFormaPago;
        private System.Windows.Forms.PictureBox pbSoloCancelar;
        private System.Windows.Forms.PictureBox radSoloCancelar;
        private System.Windows.Forms.Label lblSoloCancelar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panReembolsoLibre;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shown only for ticket cancels when the branch allows receipt refunds. It holds the grid
        /// of the original payments.
        /// </summary>
        private System.Windows.Forms.Panel panReembolsoRecibo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbReembolsoRecibo;
        private System.Windows.Forms.PictureBox radReembolsoRecibo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Read-only grid filled by CargarRecibo with one row per payment form of the receipt.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvFormasDePago;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panSoloCancelar;
        private System.Windows.Forms.Panel panCancelar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panSaldo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panM2;
        private System.Windows.Forms.PictureBox pbM2;
        private System.Windows.Forms.Label lblTotalM2importe;
        private System.Windows.Forms.Label lblTotalM2;
        private System.Windows.Forms.Panel panM1;
        private System.Windows.Forms.PictureBox pbM1;
        /// <summary>
        /// Shows _cantidadm1 with the currency 1 symbol. Its starting text is replaced in
        /// Inicializar.
        /// </summary>
        private System.Windows.Forms.Label lblTotalM1importe;
        private System.Windows.Forms.Label lblTotalM1;
    }
}
#endregion
