/*
 * A modal dialog for editing the comment or reference text of one record, with the record's kind
 * chosen by the string _Ventana. The caller sets the public properties before showing it, and the
 * Shown event runs Inicializar, which picks the title and label and loads the starting text.
 * Saving, by button or Page Down, runs GuardarComentarios. For most kinds it asks for confirmation
 * through ValidarTodo, writes through the data class for that kind, shows an alert and closes.
 * Other kinds return the text to the caller through claseTemporalv or to the owning frmPV.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Input comes through the public properties. Output is a database write, or the claseTemporalv
    /// statics for pedidosctebasicodet, or the owner's fields for frmPV. A refused confirmation or
    /// a failed check leaves the form open with the text kept.
    /// </summary>
    public class frmEditarComentarios : Form
    {
        public frmEditarComentarios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Provides the server and local connection values (Cservidor, Clocal) that the
        /// pending-receipt updates receive as their last argument.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        claseMireDor ClassO;
        /// <summary>
        /// Shared by the four pending-receipt cases; the "recibos" case creates its own instance
        /// instead.
        /// </summary>
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// Shows every alert, including the confirmation that sets _Respuesta, and starts the cloud
        /// import after a terminal comment is saved.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Checks the server connection before the server-side pending-receipt updates. For
        /// terminal comments it also builds the SQL variable declaration and calls the stored
        /// procedure.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// The image placed in pbPagado to mark an invoice as paid. Saving and toggling compare
        /// pbPagado.Image with null, not with this field.
        /// </summary>
        Image _imgcheck;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label lblComentarios;
        private TextBox txtComentarios;
        private Label lblPagado;
        private PictureBox pbPagado;
        private DateTimePicker dtpFechaPagado;
        private Label label9;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;

        /// <summary>
        /// Selects the title, the label and the save branch; the values are the case labels in
        /// Inicializar and GuardarComentarios. An unmatched value keeps the default title, and
        /// saving then does nothing and leaves the form open.
        /// </summary>
        public string _Ventana { get; set; }
        /// <summary>
        /// Key of the record being edited; every save branch except pedidosctebasicodet and frmPV
        /// passes it to its update.
        /// </summary>
        public int _Id { get; set; }
        /// <summary>
        /// Branch key. It is used by the receipt, invoice, payment, global invoice, credit note,
        /// server transfer and quotation branches, and ignored elsewhere.
        /// </summary>
        public int _IdSucursal { get; set; }
        /// <summary>
        /// Terminal key. For "sucursalesterminales" it is the terminal whose comment is edited,
        /// while the procedure name comes from ClassO's ids.
        /// </summary>
        public int _IdTerminal { get; set; }
        /// <summary>
        /// Read once on Shown to fill the text box and never written back; the edited text goes
        /// only to the save targets.
        /// </summary>
        public string _Comentarios { get; set; }


        /// <summary>
        /// Only the "facturas" case reads this, both to narrow the text box and show the paid state
        /// and to choose the update overload that writes it.
        /// </summary>
        public bool _MostrarPagado { get; set; }
        /// <summary>
        /// Starting paid state and date for invoices, read on Shown only when _MostrarPagado is
        /// set; the user's changes are saved from the controls, not copied back here.
        /// </summary>
        public bool _Pagado { get; set; }
        public DateTime _PagadoFecha { get; set; }


        public bool _Respuesta { get; set; }
        /// <summary>
        /// Read only by the "facturastraslado" case.
        /// </summary>
        public bool _Localh { get; set; }

        void frmEditarComentarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Page Down saves, like the save button whose text starts with "PD"; Escape closes
                // without saving. KeyPreview lets the form see these keys while the text box has
                // focus.
                case Keys.Next: GuardarComentarios(); break;
                case Keys.Escape: Close(); break;
            }
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor, so properties set after construction are
        /// in place and the text box is visible when it takes focus.
        /// </summary>
        void frmEditarComentarios_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarComentarios();
        }

        void pbPagado_Click(object sender, EventArgs e)
        {
            // Clicking the picture toggles the check image over its empty-box background; the
            // image itself holds the paid state.
            pbPagado.Image = (pbPagado.Image == null) ? _imgcheck : null;
        }

        void Inicializar()
        {
            // ClassO is created here, on Shown, so it exists before saving a terminal comment,
            // which reads its branch and terminal ids.
            ClassO = new claseMireDor(1);
            // Only the two "referencia" cases change the label; all cases set the title.
            switch (_Ventana)
            {
                case "recibos": this.Text = "COMENTARIOS RECIBOS"; break;

                case "recibospendientesreferencia": this.Text = "REFERENCIA RECIBOS PENDIENTES"; lblComentarios.Text = "REFERENCIA"; break;
                case "recibospendientesreferencialocal": this.Text = "REFERENCIA RECIBOS PENDIENTES"; lblComentarios.Text = "REFERENCIA"; break;
                case "recibospendientescomentarios": this.Text = "COMENTARIOS RECIBOS PENDIENTES"; break;
                case "recibospendientescomentarioslocal": this.Text = "COMENTARIOS RECIBOS PENDIENTES"; break;

                case "facturas":
                    this.Text = "COMENTARIOS FACTURAS";
                    if (_MostrarPagado)
                    {
                        // The text box is narrowed from 721 to 585 so it ends before the paid
                        // check and date controls at x 612; it stays full width otherwise and
                        // covers them.
                        txtComentarios.Width = 585;
                        pbPagado.Image = (_Pagado) ? _imgcheck : null;
                        // DateTimePicker.Value throws ArgumentOutOfRangeException outside
                        // MinDate..MaxDate. When _MostrarPagado is set, the caller must therefore
                        // supply a real date, not the default DateTime.
                        dtpFechaPagado.Value = _PagadoFecha;
                    }
                    break;
                case "facturapago": this.Text = "COMENTARIOS COMPLEMENTO DE PAGO"; break;
                case "facturaglobal": this.Text = "COMENTARIOS FACTURA GLOBAL"; break;
                case "notasdecredito": this.Text = "COMENTARIOS NOTAS DE CREDITO"; break;
                case "facturastraslado": this.Text = "COMENTARIOS FACTURA DE TRASLADO"; break;
                case "cotizacion": this.Text = "COMENTARIOS COTIZACIONES"; break;
                case "pedimentoscapturas": this.Text = "COMENTARIOS PEDIMENTOS CAPTURAS"; break;
                case "almacenessalidas": this.Text = "COMENTARIOS ALMACENES SALIDAS"; break;
                case "almacenesentradas": this.Text = "COMENTARIOS ALMACENES ENTRADAS"; break;
                case "almacenestraspasos": this.Text = "COMENTARIOS ALMACENES TRASPASOS"; break;
                case "sucursalesterminales": this.Text = "COMENTARIOS TERMINAL"; break;
                case "pedidosctebasicodet": this.Text = "COMENTARIOS PEDIDOS DE CLIENTE"; break;
                case "almacenexistenciahistorial": this.Text = "COMENTARIOS RESPALDAR EXISTENCIAS"; break;
            }
            // Text and caret are set after the title switch; the caret goes to the end so typing
            // appends to the existing comment. An unknown _Ventana keeps the default title.
            txtComentarios.Text = _Comentarios;
            txtComentarios.Focus();
            txtComentarios.SelectionStart = txtComentarios.Text.Length;
        }

        /// <summary>
        /// Dispatches on _Ventana. A case that breaks before Close, on refusal, on a failed
        /// connection check or on a failed update, leaves the form open so the user can edit and
        /// save again.
        /// </summary>
        void GuardarComentarios()
        {
            // All branches save the trimmed text, so leading and trailing spaces and line breaks
            // are dropped; only the drawer reason rejects an empty result.
            string Comentarios = txtComentarios.Text.Trim();
            switch (_Ventana)
            {
                // Keyed by id, branch and terminal, with a fixed 0 as the last argument. The form
                // closes once the call returns.
                case "recibos":
                    bool RsValRec = ValidarTodo();
                    if (!RsValRec) break;

                    claseTicketsaLocal ClassTicLocRec = new claseTicketsaLocal();
                    ClassTicLocRec.UpdateTicketComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios, 0);

                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "recibospendientesreferencia":
                    bool RsValRecPenRef = ValidarTodo();
                    if (!RsValRecPenRef) break;

                    // The server connection is checked before the update; if it fails the dialog
                    // stays open with the text intact so the user can retry or cancel.
                    RsValRecPenRef = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (!RsValRecPenRef) break;

                    // The timestamp is taken at save time, after the confirmation and connection
                    // check, and passed with the text.
                    DateTime GetDateTime = DateTime.Now;
                    RsValRecPenRef = ClassTicLoc.UpdateTicketPendienteReferencia(_Id, _IdTerminal, Comentarios, GetDateTime, ClassAb.Cservidor);
                    // A failed update shows only the error and keeps the dialog open with the
                    // text intact; only a success shows the confirmation and closes.
                    if (!RsValRecPenRef)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "REFERENCIA", "REFERENCIA NO MODIFICADA");
                        break;
                    }
                    ClassAv.Alerta(TipoAlerta.Informacion, "REFERENCIA", "REFERENCIA MODIFICADA");
                    Close();
                    break;
                // The local variant skips the server connection check and writes through the Loc
                // method with the local connection value.
                case "recibospendientesreferencialocal":
                    bool RsValRecPenRefLoc = ValidarTodo();
                    if (!RsValRecPenRefLoc) break;

                    DateTime GetDateTimeLoc = DateTime.Now;
                    RsValRecPenRefLoc = ClassTicLoc.UpdateTicketPendienteReferenciaLoc(_Id, _IdTerminal, Comentarios, GetDateTimeLoc, ClassAb.Clocal);
                    if (!RsValRecPenRefLoc)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "REFERENCIA", "REFERENCIA NO MODIFICADA");
                        break;
                    }
                    ClassAv.Alerta(TipoAlerta.Informacion, "REFERENCIA", "REFERENCIA MODIFICADA");
                    Close();
                    break;
                // Same flow as the server reference case, but calls the comments update and shows
                // the comments messages.
                case "recibospendientescomentarios":
                    bool RsValRecPenCom = ValidarTodo();
                    if (!RsValRecPenCom) break;

                    RsValRecPenCom = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (!RsValRecPenCom) break;
                    DateTime Gdt = DateTime.Now;
                    RsValRecPenCom = ClassTicLoc.UpdateTicketPendienteComentarios(_Id, _IdTerminal, Comentarios, Gdt, ClassAb.Cservidor);
                    if (!RsValRecPenCom)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "COMENTARIOS", "COMENTARIOS NO MODIFICADOS");
                        break;
                    }
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "recibospendientescomentarioslocal":
                    bool RsValRecPenComLoc = ValidarTodo();
                    if (!RsValRecPenComLoc) break;
                    // Local comments variant: no connection check, and the local connection value.
                    DateTime GdtLoc = DateTime.Now;
                    RsValRecPenComLoc = ClassTicLoc.UpdateTicketPendienteComentariosLoc(_Id, _IdTerminal, Comentarios, GdtLoc, ClassAb.Clocal);
                    if (!RsValRecPenComLoc)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "COMENTARIOS", "COMENTARIOS NO MODIFICADOS");
                        break;
                    }
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "facturas":
                    bool RsValFac = ValidarTodo();
                    if (!RsValFac) break;

                    claseCfdiFacturaa ClassCfFac = new claseCfdiFacturaa();
                    // Paid is taken from whether the check image is shown, not from a separate
                    // flag: 1 when shown, 0 when empty.
                    int intFacPagado = (pbPagado.Image == null) ? 0 : 1;
                    // The picker value is read in both paths but is passed only by the overload
                    // used when _MostrarPagado is set.
                    DateTime PagadoFecha = dtpFechaPagado.Value;

                    // The paid flag and date are written only when the caller asked to show them;
                    // otherwise the overload that leaves the payment fields alone is used.
                    if (_MostrarPagado)
                    {
                        ClassCfFac.UpdateComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios, intFacPagado, PagadoFecha);
                    }
                    else
                    {
                        ClassCfFac.UpdateComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios);
                    }
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                // The payment complement, global invoice and credit note branches share one
                // pattern: confirm, update by id, branch and terminal, then alert and close.
                case "facturapago":
                    bool RsValFacPago = ValidarTodo();
                    if (!RsValFacPago) break;

                    claseCfdiFacturapago ClassCfFacPago = new claseCfdiFacturapago();
                    ClassCfFacPago.UpdateComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "facturaglobal":
                    bool RsValFacGlo = ValidarTodo();
                    if (!RsValFacGlo) break;

                    claseCfdiFacturaglobal ClassCfFacGlo = new claseCfdiFacturaglobal();
                    ClassCfFacGlo.UpdateComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "notasdecredito":
                    bool RsValNotCre = ValidarTodo();
                    if (!RsValNotCre) break;

                    claseCfdiNotacredito ClassNotCre = new claseCfdiNotacredito();
                    ClassNotCre.UpdateComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "facturastraslado":
                    bool RsValFacTras = ValidarTodo();
                    if (!RsValFacTras) break;

                    // _Localh picks the local transfer invoice table, which is keyed by _Id alone,
                    // over the server one keyed by id, branch and terminal.
                    if (_Localh)
                    {
                        claseCfdiFacturaTrasladoLocal ClassCfFacTrLoc = new claseCfdiFacturaTrasladoLocal();
                        ClassCfFacTrLoc.UpdateComentarios(_Id, Comentarios);
                    }
                    else
                    {
                        claseCfdiFacturaTraslado ClassCfFacTr = new claseCfdiFacturaTraslado();
                        ClassCfFacTr.UpdateComentarios(_Id, _IdSucursal, _IdTerminal, Comentarios);
                    }
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                // Quotations are keyed by id and branch only; _IdTerminal is not passed.
                case "cotizacion":
                    bool RsValCot = ValidarTodo();
                    if (!RsValCot) break;

                    claseCotizaciones ClassCot = new claseCotizaciones();
                    ClassCot.UpdateComentarios(_Id, _IdSucursal, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                // The customs capture and the three warehouse branches update by _Id alone.
                case "pedimentoscapturas":
                    bool RsValPedCap = ValidarTodo();
                    if (!RsValPedCap) break;

                    clasePedimentosCapturas ClassPedCap = new clasePedimentosCapturas();
                    ClassPedCap.UpdateComentarios(_Id, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "almacenessalidas":
                    bool RsValAlmSal = ValidarTodo();
                    if (!RsValAlmSal) break;

                    claseAlmacenesSalidas ClassaAS = new claseAlmacenesSalidas();
                    ClassaAS.UpdateComentarios(_Id, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "almacenesentradas":
                    bool RsValAlmEnt = ValidarTodo();
                    if (!RsValAlmEnt) break;

                    claseAlmacenesEntradas ClassaAE = new claseAlmacenesEntradas();
                    ClassaAE.UpdateComentarios(_Id, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "almacenestraspasos":
                    bool RsValAlmTra = ValidarTodo();
                    if (!RsValAlmTra) break;

                    claseAlmacenesTraspasos ClassaAT = new claseAlmacenesTraspasos();
                    ClassaAT.UpdateComentarios(_Id, Comentarios);
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "sucursalesterminales":
                    bool RsValSucTerm = ValidarTodo();
                    if (!RsValSucTerm) break;

                    claseSucursalesTerminales ClassaST = new claseSucursalesTerminales();
                    // Collects SQL fragments in order: declaration, sequence fill, then the
                    // update, all sent as one batch.
                    string DeclareST = string.Empty;
                    // The variable name is built from the origin's branch and terminal, e.g.
                    // branch 3, terminal 12 gives "@tercomenconses3t12". It is declared as BIGINT,
                    // filled with the next sequence number and then used by the update statement,
                    // so the three fragments must stay in this order.
                    string Consecutivo = "@tercomenconses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    DeclareST += ClassC.VariableDeclarar(Consecutivo, "BIGINT");
                    DeclareST += ClassaST.SiguienteConsecutivo(Consecutivo);
                    DeclareST += ClassaST.UpdateArticuloStr(Consecutivo, _IdTerminal, Comentarios);
                    // The stored procedure name uses the same branch/terminal suffix, e.g.
                    // "sucters3t12". The origin's ids are used here, not _IdSucursal, while the
                    // terminal being edited is _IdTerminal.
                    string SpST = "sucters" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // The batch goes to the procedure named SpST on the "nube" target; its boolean
                    // result decides whether the form closes.
                    RsValSucTerm = ClassC.LlamarSp(SpST, DeclareST, "nube");
                    // If the cloud call fails the dialog stays open and no sync is started; after
                    // a success the cloud data is imported back so the local copy shows the new
                    // comment.
                    if (!RsValSucTerm) break;
                    // The sync runs before the confirmation alert and closing, so the alert
                    // appears only after the import has been started.
                    ClassAv.SincronizarDB("importandonube", "NUBE");
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;
                case "pedidosctebasicodet":
                    // This case saves nothing and asks for no confirmation; it hands the trimmed
                    // text to the caller through claseTemporalv, and Seleccionado tells the caller
                    // that the user accepted rather than escaping.
                    claseTemporalv.Seleccionado = true;
                    claseTemporalv.ComentariosDeTicket = txtComentarios.Text.Trim();
                    Close();
                    break;
                case "almacenexistenciahistorial":
                    bool RsValInvExiHis = ValidarTodo();
                    if (!RsValInvExiHis) break;

                    claseInventarios ClassInv = new claseInventarios();
                    // Unlike most branches, a failed inventory update keeps the dialog open.
                    RsValInvExiHis = ClassInv.UpdateExistenciaComentarios(_Id, Comentarios);
                    if (!RsValInvExiHis) break;
                    ClassAv.Alerta(TipoAlerta.Informacion, "COMENTARIOS", "COMENTARIOS MODIFICADOS");
                    Close();
                    break;

                // The cash drawer reason must not be empty, and no confirmation is asked. The
                // owner must be an frmPV or the cast gives null and the assignment throws.
                case "frmPV":
                    bool RspComen = ValidarComentarios();
                    if (!RspComen) break;
                    // The owner is read at save time, so it must have been set when the form was
                    // shown.
                    frmPV F = this.Owner as frmPV;
                    F._MotivoAperturaCajon = Comentarios;
                    F._Respuesta = true;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Returns true when the text has at least one non-space character. On false the error
        /// alert has already been shown, so callers only stop.
        /// </summary>
        bool ValidarComentarios()
        {
            // Whitespace-only input counts as empty.
            bool Rs = txtComentarios.Text.Trim().Length > 0;
            if (!Rs)
            {
                ClassAv.Alerta(TipoAlerta.Error, "COMENTARIOS", "INGRESAR COMENTARIOS ");
                return Rs;
            }
            return Rs;
        }
        /// <summary>
        /// Used by every saving branch except pedidosctebasicodet, which skips confirmation, and
        /// frmPV, which uses ValidarComentarios.
        /// </summary>
        bool ValidarTodo()
        {
            // ValidarTodo reports whatever _Respuesta holds after the confirmation alert returns;
            // it is reset to false first so that a dialog dismissed without answering counts as a
            // refusal. The form is passed as owner so the alert can set _Respuesta on it.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Confirmacion, "COMENTARIOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog. The text box spans x 21 to 742, and the paid check, label and date
        /// picker sit at x 612 to 742 inside it, so they show only once the text box is narrowed.
        /// KeyPreview and the Shown and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarComentarios));
            this.groupBox1 = new GroupBox();
            this.txtComentarios = new TextBox();
            this.dtpFechaPagado = new DateTimePicker();
            this.label9 = new Label();
            this.lblPagado = new Label();
            this.pbPagado = new PictureBox();
            this.lblComentarios = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPagado)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.txtComentarios);
            this.groupBox1.Controls.Add(this.dtpFechaPagado);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblPagado);
            this.groupBox1.Controls.Add(this.pbPagado);
            this.groupBox1.Controls.Add(this.lblComentarios);
            this.groupBox1.Location = new Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 190);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = BorderStyle.FixedSingle;
            this.txtComentarios.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new Point(21, 39);
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.ScrollBars = ScrollBars.Vertical;
            this.txtComentarios.Size = new Size(721, 139);
            this.txtComentarios.TabIndex = 0;
            // 
            // dtpFechaPagado
            // 
            this.dtpFechaPagado.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaPagado.Format = DateTimePickerFormat.Short;
            this.dtpFechaPagado.Location = new Point(612, 98);
            this.dtpFechaPagado.Name = "dtpFechaPagado";
            this.dtpFechaPagado.Size = new Size(130, 29);
            this.dtpFechaPagado.TabIndex = 172;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(612, 82);
            this.label9.Name = "label9";
            this.label9.Size = new Size(88, 13);
            this.label9.TabIndex = 173;
            this.label9.Text = "FECHA PAGADO";
            // 
            // lblPagado
            // 
            this.lblPagado.AutoSize = true;
            this.lblPagado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPagado.Location = new Point(650, 47);
            this.lblPagado.Name = "lblPagado";
            this.lblPagado.Size = new Size(58, 17);
            this.lblPagado.TabIndex = 171;
            this.lblPagado.Text = "PAGADO";
            // 
            // pbPagado
            // 
            this.pbPagado.BackColor = SystemColors.Control;
            this.pbPagado.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPagado.Cursor = Cursors.Hand;
            this.pbPagado.ErrorImage = null;
            this.pbPagado.InitialImage = null;
            this.pbPagado.Location = new Point(612, 39);
            this.pbPagado.Name = "pbPagado";
            this.pbPagado.Size = new Size(32, 32);
            this.pbPagado.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbPagado.TabIndex = 170;
            this.pbPagado.TabStop = false;
            this.pbPagado.Click += new EventHandler(this.pbPagado_Click);
            // 
            // lblComentarios
            // 
            this.lblComentarios.AutoSize = true;
            this.lblComentarios.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblComentarios.Location = new Point(21, 23);
            this.lblComentarios.Name = "lblComentarios";
            this.lblComentarios.Size = new Size(83, 13);
            this.lblComentarios.TabIndex = 4;
            this.lblComentarios.Text = "COMENTARIOS";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 341;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // frmEditarComentarios
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 261);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarComentarios";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "COMENTARIOS";
            this.Shown += new EventHandler(this.frmEditarComentarios_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarComentarios_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPagado)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
