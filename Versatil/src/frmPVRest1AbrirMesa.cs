/*
 * Collects the fields of a restaurant bill and then inserts it, updates it or hands it to the
 * calling window, depending on _Tarea. Inicializar runs when the form is shown. It sets defaults
 * from the session object ClassO, then OcultarMenu, CargarMonedas and CargarCuenta overwrite them,
 * and the table keypad comes last. Each field selector first checks a permission and falls back to
 * a password dialog that reports through _Respuesta. It then opens a picker that reports either
 * through this form's public properties or through the static claseTemporalv fields Seleccionado
 * and Teclado. Every save path runs a chain of validators before it writes anything or closes. The
 * bill action paths also run their own gates before writing or closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Dialog that opens a new table bill or edits an existing one. _IdCuenta zero means a new
    /// bill; any other value loads that bill and shows the extra order and cancel buttons the
    /// caller allowed.
    /// </summary>
    public class frmPVRest1AbrirMesa : Form
    {
        /// <summary>
        /// Used only for the has-rows checks on the DataTables read in this form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        // ID Cuenta
        public int _IdArea { get; set; }
        /// <summary>
        /// ValidarIngresar overwrites this with the next id read from the database, just before the
        /// insert is built.
        /// </summary>
        public long _IdCuenta { get; set; }
        /// <summary>
        /// Starts as the session user, or as the stored waiter when a bill is loaded.
        /// SeleccionarMesero reads it back after its picker closes.
        /// </summary>
        public int _IdMesero { get; set; }
        /// <summary>
        /// These three flags only affect which action panels OcultarMenu shows, and only when
        /// _IdCuenta is nonzero.
        /// </summary>
        public bool _ModificarComandas { get; set; }
        public bool _BorrarComandas { get; set; }
        public bool _CancelarCuenta { get; set; }
        /// <summary>
        /// When true, the table keypad opens as soon as Inicializar ends, with no permission check.
        /// </summary>
        public bool _PedirMesaInicial { get; set; }
        /// <summary>
        /// Names the calling window. Only "frmPVRest1" and "frmPVRest1TableroMesas" get
        /// _MesaAbierta set, and Owner is cast to that type.
        /// </summary>
        public string _Ventana { get; set; }
        /// <summary>
        /// Expected values are "ingresarc", "modificarc" and "capturarc". See GuardarMesaMaster.
        /// </summary>
        public string _Tarea { get; set; }
        /// <summary>
        /// Replaced in turn by the favorite method, then by the stored one on load, then by
        /// whatever the payment picker sets through this form.
        /// </summary>
        public int _IdFormaPago { get; set; }

        /// <summary>
        /// Working values for the bill record. String fields hold amounts in the text form sent to
        /// the database.
        /// </summary>
        int _foliocuenta = 0;
        /// <summary>
        /// Set to the current time by Inicializar and replaced by the stored FechaInicio when a
        /// bill is loaded.
        /// </summary>
        DateTime _inicio;
        DateTime _fin;
        /// <summary>
        /// Inicializar sets this to 1, so a new bill passes ValidarPersonas unless the keypad
        /// changes it.
        /// </summary>
        int _personas = 0;
        /// <summary>
        /// Holds the table reference text. The placeholder "MESA" means no table has been entered
        /// yet.
        /// </summary>
        string _referencia = "";
        string _referenciademesa = "";
        string _tipocuenta = "";
        /// <summary>
        /// Set to 1 by Inicializar or read from the stored bill. No selector in this form changes
        /// it.
        /// </summary>
        int _idmesa = 0;
        int _idcliente = 0;
        int _idsuco = 0;
        int _idtero = 0;
        int _idmoneda = 0;
        /// <summary>
        /// Exchange rate text of currency two, filled by CargarMonedas.
        /// </summary>
        string _tipocambio = "0";
        /// <summary>
        /// The amount fields below keep their "0" text in this form and go into the insert as they
        /// are.
        /// </summary>
        string _subtotal = "0";
        string _ivass = "0";
        string _impuestoss = "0";
        string _total = "0";
        string _grantotal = "0";
        /// <summary>
        /// The service amount is kept three ways: a 1/0 flag, the parsed decimal, and the text sent
        /// to the database. The three always change together.
        /// </summary>
        int _servicioimpoint = 0;
        decimal _servicioimpo = 0;
        string _servicioimpostr = "0";
        /// <summary>
        /// Same three-way form for the service percent. Only one of amount or percent has its flag
        /// at 1 after a selector runs.
        /// </summary>
        int _servicioporcint = 0;
        decimal _servicioporc = 0;
        string _servicioporcstr = "0";
        /// <summary>
        /// These stay zero in this form and are inserted as zero.
        /// </summary>
        int _cobrada = 0;
        int _cancelada = 0;
        /// <summary>
        /// Stays empty for inserts. A cancellation reason goes through UpdateCuentaCancelar
        /// instead.
        /// </summary>
        string _motivocancel = "";

        /// <summary>
        /// Result flag that permission, selector and confirmation dialogs set through this form.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Built in Inicializar, not here. Branch, terminal, user and permissions all come from it,
        /// so nothing that reads it may run before the form is shown.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// The default instance runs the queries for new bills. CargarCuenta replaces it with an
        /// instance loaded for the existing bill.
        /// </summary>
        ZalviVan.claseRestCuentas ClassRestC = new ZalviVan.claseRestCuentas();
        /// <summary>
        /// Replaced by a loaded instance whenever the waiter or client is read for display.
        /// </summary>
        ZalviVan.claseEmpleadosLocal ClassUsLoc = new ZalviVan.claseEmpleadosLocal();
        ZalviVan.claseClientesaLocal ClassCteLoc = new ZalviVan.claseClientesaLocal();
        /// <summary>
        /// The default instance lists active areas. MostrarArea replaces it with an instance for a
        /// single area.
        /// </summary>
        ZalviVan.claseAreasSucursalaLocal ClassArSucLoc = new ZalviVan.claseAreasSucursalaLocal();
        /// <summary>
        /// The default instance is used only to read the favorite payment method id before it is
        /// rebuilt for that id.
        /// </summary>
        ZalviVan.claseCatFormaDePagoLocal ClassFormaLoc = new ZalviVan.claseCatFormaDePagoLocal();
        ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
        ZalviVan.claseImprimirTickets ClassImpriLoc = new ZalviVan.claseImprimirTickets();
        /// <summary>
        /// CargarMonedas uses these two instances only to read the configured ids, then rebuilds
        /// both for those ids.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal(1);
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        /// <summary>
        /// Runs the connection checks and the stored procedure call that inserts a bill.
        /// </summary>
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        /// <summary>
        /// Shows alerts, checks permissions and opens the password dialog. Several of these calls
        /// receive this form as the owner that gets _Respuesta.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblMesa;
        private System.Windows.Forms.Label lblPersonas;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.Label lblMesero;
        private System.Windows.Forms.Label lblServicioPorciento;
        private System.Windows.Forms.Label lblServicioImporte;
        private System.Windows.Forms.Label lblArea;
        /// <summary>
        /// Each action sits in a panel with its icon. The panels' Visible flags are what
        /// OcultarMenu sets and what the PageDown shortcut tests.
        /// </summary>
        private System.Windows.Forms.Panel panBorrarComandas;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnBorrarComanda;
        private System.Windows.Forms.Panel panGuardar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panModificarComandas;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Panel panCancelarCuenta;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnCancelar;
        /// <summary>
        /// Holds the action panels in a row. Hiding a panel lets the ones after it move up into its
        /// place.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnBorrarServicio;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnServicioPorcientoo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnServicioImportee;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnClientee;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnAreaa;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnPersonass;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnMesaa;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnMeseroo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnServicioFormaPago;
        private System.Windows.Forms.Label lblServicioFormaPago;

        /// <summary>
        /// Only builds the controls. Data loads on Shown, so properties the caller sets before
        /// ShowDialog are already in place by then.
        /// </summary>
        public frmPVRest1AbrirMesa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Receives keys for the whole dialog because KeyPreview is set in InitializeComponent.
        /// </summary>
        private void FrmPVRest1AbrirMesa_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // PageDown saves, but only while the save panel is visible.
                case Keys.Next:
                    {
                        if (!panGuardar.Visible)
                            return;
                        GuardarMesaMaster();
                        break;
                    }

                // Escape closes without saving and without setting any flag on the owner.
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
            }
        }

        /// <summary>
        /// Loading waits for Shown so that the caller's properties are set and any keypad opened
        /// during loading appears over a visible form.
        /// </summary>
        private void FrmPVRest1AbrirMesa_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// The button handlers below only forward to the methods that follow.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarMesaMaster();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarComandas();
        }

        private void btnBorrarComanda_Click(object sender, EventArgs e)
        {
            BorrarComandas();
        }

        private void btnBorrarServicio_Click(object sender, EventArgs e)
        {
            BorrarServicioPropina();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            CancelarCuenta();
        }

        private void btnMesaa_Click(object sender, EventArgs e)
        {
            SeleccionarMesa();
        }

        private void btnPersonass_Click(object sender, EventArgs e)
        {
            SeleccionarPersonas();
        }

        private void btnAreaa_Click(object sender, EventArgs e)
        {
            SeleccionarAreas();
        }

        private void btnClientee_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void btnServicioImportee_Click(object sender, EventArgs e)
        {
            SeleccionarServicioImporte();
        }

        private void btnServicioPorcientoo_Click(object sender, EventArgs e)
        {
            SeleccionarServicioPorciento();
        }

        private void btnMeseroo_Click(object sender, EventArgs e)
        {
            SeleccionarMesero();
        }

        private void btnServicioFormaPago_Click(object sender, EventArgs e)
        {
            SeleccionarServicioForma();
        }

        // Funciones
        private void Inicializar()
        {
            // Clears the shared flag so a selection left by another dialog is not read as a keypad
            // result here.
            claseTemporalv.Seleccionado = false;
            // Must come first, since every later step reads branch, terminal or user from ClassO.
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            Text = _IdCuenta > 0L ? "MODIFICAR CUENTA" : "ABRIR MESA";
            // The session user becomes the default waiter of a new bill.
            _IdMesero = ClassO.IdUsuario;
            lblMesero.Text = ClassO.IdUsuario + " | " + ClassO.Usuario;
            _inicio = System.DateTime.Now;
            lblInicio.Text = "INICIO | " + _inicio.ToString("g");
            _personas = 1;
            lblPersonas.Text = "1";
            InicializarArea();
            // The table id and reference start as placeholders. ValidarMesaIngresada blocks saving
            // until the keypad replaces "MESA".
            _idmesa = 1;
            lblMesa.Text = "MESA";
            _referencia = "MESA";
            // Client 1 is the default, with its label text fixed here.
            _idcliente = 1;
            lblCliente.Text = "1 | PUBLICO EN GENERAL";
            lblServicioImporte.Text = "$ 0.00";
            lblServicioPorciento.Text = "0%";
            // Reads the favorite payment method id first, then rebuilds ClassFormaLoc for that id
            // so its key and description can be shown.
            _IdFormaPago = ClassFormaLoc.LeerFormaFavoritaId();
            ClassFormaLoc = new ZalviVan.claseCatFormaDePagoLocal(_IdFormaPago);
            lblServicioFormaPago.Text = ClassFormaLoc.Clave + " | " + ClassFormaLoc.DescripcionInterna;

            // Order matters here. Buttons are hidden first, then currencies are read, then an
            // existing bill overwrites the defaults set above. The table keypad comes last so it
            // starts from the final values.
            OcultarMenu(_IdCuenta);
            CargarMonedas();
            CargarCuenta(_IdCuenta);
            SeleccionarMesaBase(_PedirMesaInicial);
        }
        private void GuardarMesaMaster()
        {
            // _Tarea picks the save path. A null or unknown value makes saving do nothing and
            // leaves the dialog open.
            switch (_Tarea ?? "")
            {
                case "ingresarc":
                    {
                        IngresarCuenta();
                        break;
                    }

                case "modificarc":
                    {
                        ModificarCuenta();
                        break;
                    }

                case "capturarc":
                    {
                        CapturarCuenta();
                        break;
                    }
            }
        }
        /// <summary>
        /// Reads the stored bill once through claseRestCuentas and copies each field into the
        /// working fields and labels. Replacing ClassRestC here means later queries use the loaded
        /// instance.
        /// </summary>
        private void CargarCuenta(long idcuenta)
        {
            // Zero or a negative id keeps the defaults from Inicializar. Only a positive id reads
            // the stored bill.
            if (idcuenta <= 0L)
                return;
            ClassRestC = new ZalviVan.claseRestCuentas(idcuenta);
            ClassUsLoc = new ZalviVan.claseEmpleadosLocal(ClassRestC.IdMesero);
            ClassCteLoc = new ZalviVan.claseClientesaLocal(ClassRestC.IdCliente);
            _idsuco = ClassRestC.Idsucursal;
            _idtero = ClassRestC.Idterminal;
            _IdMesero = ClassRestC.IdMesero;
            lblMesero.Text = _IdMesero + " | " + ClassUsLoc.NombreCorto;
            _inicio = (DateTime)ClassRestC.FechaInicio;
            lblInicio.Text = "INICIO | " + _inicio.ToString("g");
            _personas = ClassRestC.Personas;
            lblPersonas.Text = _personas.ToString();
            _IdArea = ClassRestC.IdAreaRest;
            MostrarArea(_IdArea);
            _idmesa = ClassRestC.IdMesa;
            lblMesa.Text = ClassRestC.Referencia;
            _referencia = ClassRestC.Referencia;
            // Keeps the loaded table reference. ValidarMesaDuplicada then skips the lookup when
            // the table has not changed, so a bill is not reported as a duplicate of itself.
            _referenciademesa = ClassRestC.Referencia;
            _idcliente = ClassRestC.IdCliente;
            lblCliente.Text = _idcliente + " | " + ClassCteLoc.Nombre;
            // Only the service form whose flag is stored as set is loaded. The other form keeps
            // its zero value.
            if (ClassRestC.Servimpo == true)
            {
                _servicioimpostr = ClassRestC.Servimpostr;
                _servicioimpo = Convert.ToDecimal(_servicioimpostr);
                _servicioimpoint = 1;
                // With this pattern 1234.5 shows as "$ 1,234.50" and 0.5 as "$ .50", since no
                // digit before the point is forced.
                lblServicioImporte.Text = _servicioimpo.ToString("$ ###,##.00");
            }

            if (ClassRestC.Servporc == true)
            {
                _servicioporcstr = ClassRestC.Servporcstr;
                _servicioporc = Convert.ToDecimal(_servicioporcstr);
                _servicioporcint = 1;
                // For example, 12.5 shows as "12.5%" and 10 as "10%".
                lblServicioPorciento.Text = _servicioporc.ToString("##0.##") + "%";
            }

            // The stored payment method always replaces the favorite that Inicializar chose.
            _IdFormaPago = ClassRestC.ServIdFormaPago;
            ClassFormaLoc = new ZalviVan.claseCatFormaDePagoLocal(_IdFormaPago);
            lblServicioFormaPago.Text = ClassFormaLoc.Clave + " | " + ClassFormaLoc.DescripcionInterna;
        }
        /// <summary>
        /// Validates, builds the insert and runs it through the terminal's stored procedure. On
        /// failure it alerts and leaves the dialog open so the user can retry.
        /// </summary>
        private void IngresarCuenta()
        {
            // Every save path clears this flag at the start. Only CapturarCuenta raises it again.
            claseTemporalv.Seleccionado = false;
            string consulta = string.Empty;
            bool respuesta = ValidarIngresar();
            if (!respuesta)
                return;
            // The folio update and the insert go out as one concatenated batch in a single call.
            // The connection name is built from branch and terminal, so branch 3 and terminal 2
            // give "comanacs3t2".
            consulta = consulta + ClassRestC.UpdateCuentaFolio();
            // _IdCuenta and _foliocuenta hold the values ValidarIngresar read just before this
            // line.
            consulta = consulta + ClassRestC.InsertCuentaStr(_IdCuenta, ClassO.IdSucursal, ClassO.IdTerminal, _foliocuenta, _inicio, _fin, _personas, _referencia, _tipocuenta, _IdArea, _idmesa, _idcliente, _IdMesero, _subtotal, _ivass, _impuestoss, _total, _grantotal, _idmoneda, _tipocambio, _cobrada, _servicioporcint, _servicioporcstr, _servicioimpoint, _servicioimpostr, _IdFormaPago, _cancelada, _motivocancel);
            string nombresp = "comanacs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // A retry runs ValidarIngresar again, which reads a fresh id and folio before the next
            // attempt.
            respuesta = ClassC.LlamarSp(nombresp, consulta, "server");
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Informativa, "OBSALIN", "CUENTA NO INGRESADA");
                return;
            }

            // Sets _MesaAbierta on the calling window so it knows a table was opened. Any other
            // _Ventana value sets nothing on the owner.
            switch (_Ventana ?? "")
            {
                case "frmPVRest1":
                    {
                        // The caller must set Owner to a window of the type that _Ventana names,
                        // because the as-cast gives null otherwise.
                        var principal = Owner as frmPVRest1;
                        principal._MesaAbierta = true;
                        break;
                    }

                case "frmPVRest1TableroMesas":
                    {
                        var tablero = Owner as frmPVRest1TableroMesas;
                        tablero._MesaAbierta = true;
                        break;
                    }
            }

            Close();
        }
        /// <summary>
        /// Sends only the editable header fields to UpdateCuenta. Start time, currency and totals
        /// are not part of the update. If the update returns false, the dialog stays open with no
        /// alert from here.
        /// </summary>
        private void ModificarCuenta()
        {
            claseTemporalv.Seleccionado = false;
            bool respuesta = ValidarModificar();
            if (!respuesta)
                return;
            respuesta = ClassRestC.UpdateCuenta(_IdCuenta, _personas, _referencia, _IdArea, _idmesa, _idcliente, _IdMesero, _servicioporcint, _servicioporcstr, _servicioimpoint, _servicioimpostr, _IdFormaPago);
            if (!respuesta)
                return;
            ClassAv.Alerta(TipoAlerta.Informativa, "OBSALIN", "CUENTA MODIFICADA");
            switch (_Ventana ?? "")
            {
                case "frmPVRest1":
                    {
                        var principal = Owner as frmPVRest1;
                        principal._MesaAbierta = true;
                        break;
                    }

                case "frmPVRest1TableroMesas":
                    {
                        var tablero = Owner as frmPVRest1TableroMesas;
                        tablero._MesaAbierta = true;
                        break;
                    }
            }

            Close();
        }
        private void CapturarCuenta()
        {
            claseTemporalv.Seleccionado = false;
            bool respuesta = ValidarCapturar();
            if (!respuesta)
                return;
            var ap = new ZalviVan.claseRestAbrirCuenta(_IdCuenta, _idsuco, _idtero, _inicio, _personas, _referencia, _IdArea, _idmesa, _idcliente, _IdMesero, _servicioimpoint, _servicioimpo, _servicioporcint, _servicioporc, _IdFormaPago);
            // CapturarCuenta writes nothing to the database. It hands the captured values to the
            // caller in claseRestAbrirCuenta and raises the shared Seleccionado flag as the
            // success signal.
            claseTemporalv.Seleccionado = true;
            // Only frmPVRest1 receives the captured values. The table board gets only the opened
            // flag.
            switch (_Ventana ?? "")
            {
                case "frmPVRest1":
                    {
                        var principal = Owner as frmPVRest1;
                        principal._Apertura = ap;
                        principal._MesaAbierta = true;
                        break;
                    }

                case "frmPVRest1TableroMesas":
                    {
                        var tablero = Owner as frmPVRest1TableroMesas;
                        tablero._MesaAbierta = true;
                        break;
                    }
            }

            Close();
        }
        /// <summary>
        /// A bill that is being opened never shows these panels, whatever permission flags the
        /// caller passed.
        /// </summary>
        private void OcultarMenu(long idcuenta)
        {
            // The order and cancel buttons need both an existing bill and the matching permission
            // flag from the caller.
            panModificarComandas.Visible = idcuenta != 0L && _ModificarComandas;
            panBorrarComandas.Visible = idcuenta != 0L && _BorrarComandas;
            panCancelarCuenta.Visible = idcuenta != 0L && _CancelarCuenta;
        }
        private void CargarMonedas()
        {
            // The default instances supply only the configured ids. The rebuilt instances carry
            // the currency data.
            int m1Id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(m1Id);
            int m2Id = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(m2Id);
            // The bill is stored in currency one, with the exchange rate of currency two.
            _idmoneda = m1Id;
            _tipocambio = ClassM2Loc.TipoCambioStr;
        }
        /// <summary>
        /// Lets the user pick the bill's area after a permission or password check. The picker
        /// writes _IdArea into this form.
        /// </summary>
        private void SeleccionarAreas()
        {
            // A new bill asks for the general open-bill permission. An existing bill asks for the
            // area-specific permission.
            string v = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasmodificarareas";
            bool loginsistema = ClassAv.Permisos(ClassO.Permisos, v);
            if (!loginsistema)
            {
                {
                    // _Respuesta is cleared before authentication. Only the dialog, which gets
                    // this form as its owner, can set it back to true on success.
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", v, "buscarpermiso", false, this);
                }

                // Holds whatever the password dialog left in _Respuesta. False ends the method
                // before the picker opens.
                loginsistema = _Respuesta;
                if (!loginsistema)
                    return;
            }

            // The area selector reports back through this form. It sets _Respuesta and _IdArea,
            // and the label is refreshed only when _Respuesta is true.
            _Respuesta = false;
            using (frmSucursalesAreasSelecc f = new frmSucursalesAreasSelecc())
            {
                // The picker becomes an owned form so it can reach this form to set _Respuesta and
                // _IdArea. It is removed again once it closes.
                AddOwnedForm(f);
                f._Ventana = "frmPVRest1AbrirMesa";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            loginsistema = _Respuesta;
            if (!loginsistema)
                return;
            MostrarArea(_IdArea);
        }
        /// <summary>
        /// Shared by CargarCuenta and SeleccionarAreas to show the name of the given area id.
        /// </summary>
        private void MostrarArea(int idarea)
        {
            ClassArSucLoc = new ZalviVan.claseAreasSucursalaLocal(idarea);
            lblArea.Text = ClassArSucLoc.Nombre;
        }
        /// <summary>
        /// Runs on the default ClassArSucLoc, before MostrarArea ever replaces it. The first row's
        /// are_id and are_nombre columns give the default area.
        /// </summary>
        private void InicializarArea()
        {
            // Defaults to area 1 when there are no active areas. Otherwise the first active row is
            // used.
            _IdArea = 1;
            var dt = ClassArSucLoc.LeerAreasActivas();
            bool respuesta = ClassAb.DatatableWhithRows(dt);
            if (respuesta)
            {
                _IdArea = Convert.ToInt32(dt.Rows[0]["are_id"]);
                lblArea.Text = dt.Rows[0]["are_nombre"].ToString();
            }
        }
        /// <summary>
        /// Runs the full modify validation first, but writes no header changes. The values edited
        /// here reach the order editor only inside claseRestAbrirCuenta.
        /// </summary>
        private void ModificarComandas()
        {
            claseTemporalv.Seleccionado = false;
            bool respuesta = ValidarModificar();
            if (!respuesta)
                return;
            // The header and detail are read fresh from the database, not taken from the values
            // loaded at start.
            var dtCuenta = ClassRestC.LeerCuentaSingle(_IdCuenta);
            var dtDetalle = ClassRestC.LeerCuentaDetalle(_IdCuenta);
            // Both the bill header and its detail must have rows before the editor opens.
            respuesta = ClassAb.DatatableWhithRows(dtCuenta, dtDetalle);
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "COMANDAS", "CUENTA NO LEIDA");
            }
            else
            {
                var ap = new ZalviVan.claseRestAbrirCuenta(_IdCuenta, _idsuco, _idtero, _inicio, _personas, _referencia, _IdArea, _idmesa, _idcliente, _IdMesero, _servicioimpoint, _servicioimpo, _servicioporcint, _servicioporc, _IdFormaPago);
                using (frmPVRest1EditarCuenta f1 = new frmPVRest1EditarCuenta())
                {
                    f1._Apertura = ap;
                    f1._dtCuenta = dtCuenta;
                    f1._dtDetalle = dtDetalle;
                    // _Accion sets the editor's mode. It is "modificarcuenta" here and
                    // "borrarcomandas" in BorrarComandas.
                    f1._Accion = "modificarcuenta";
                    f1.ShowDialog();
                }

                // The dialog closes after the editor returns, whatever the editor did.
                Close();
            }
        }
        /// <summary>
        /// Checks only the server connection before opening the editor. The caller's
        /// _BorrarComandas flag, through panel visibility, is the permission gate.
        /// </summary>
        private void BorrarComandas()
        {
            claseTemporalv.Seleccionado = false;
            bool respuesta = ValidarBorrar();
            if (!respuesta)
                return;
            var dtCuenta = ClassRestC.LeerCuentaSingle(_IdCuenta);
            var dtDetalle = ClassRestC.LeerCuentaDetalle(_IdCuenta);
            respuesta = ClassAb.DatatableWhithRows(dtCuenta, dtDetalle);
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "COMANDAS", "CUENTA NO LEIDA");
            }
            else
            {
                var ap = new ZalviVan.claseRestAbrirCuenta(_IdCuenta, _idsuco, _idtero, _inicio, _personas, _referencia, _IdArea, _idmesa, _idcliente, _IdMesero, _servicioimpoint, _servicioimpo, _servicioporcint, _servicioporc, _IdFormaPago);
                using (frmPVRest1EditarCuenta f1 = new frmPVRest1EditarCuenta())
                {
                    f1._Apertura = ap;
                    f1._dtCuenta = dtCuenta;
                    f1._dtDetalle = dtDetalle;
                    f1._Accion = "borrarcomandas";
                    f1.ShowDialog();
                }

                Close();
            }
        }
        private void CancelarCuenta()
        {
            // Cancelling passes four gates in order: permission, falling back to a password; a
            // reason typed on the keypad; a server connection; and a confirmation. A false result
            // at any gate stops the rest.
            var respuesta = ClassAv.Permisos(ClassO.Permisos, "restcuentascancelar", false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", "restcuentascancelar", "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
            }

            // A failed password stops the keypad from opening. The remaining steps then fall
            // through as false.
            if (respuesta == true)
            {
                using (frmTeclado f = new frmTeclado())
                {
                    f._Titulo = "MOTIVO CANCELACION";
                    f.ShowDialog();
                }

                respuesta = claseTemporalv.Seleccionado;
                // Clears the shared flag so later dialogs do not see a stale selection.
                claseTemporalv.Seleccionado = false;
            }

            if (respuesta == true)
                respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (respuesta == true)
            {
                _Respuesta = false;
                // The question alert gets this form as owner and writes the user's answer into
                // _Respuesta.
                ClassAv.Alerta(TipoAlerta.Pregunta, "CANCELAR CUENTA", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }

            if (respuesta)
            {
                // Teclado[0] still holds the cancellation reason typed at the keypad step.
                string cp = claseTemporalv.Teclado[0];
                ClassRestC.UpdateCuentaCancelar(_IdCuenta, cp);
                ClassAv.Alerta(TipoAlerta.Informativa, "CANCELAR CUENTA", "CUENTA CANCELADA");
                // Unlike the save paths, cancelling sets no flag on the owner before closing.
                Close();
            }
        }
        /// <summary>
        /// Clears the service charge in memory after a permission or password check.
        /// </summary>
        private void BorrarServicioPropina()
        {
            string piden = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasborrarservicio";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, piden);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", piden, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
                if (!respuesta)
                    return;
            }

            // Clears both service forms, amount and percent, together with their flags and labels.
            _servicioimpoint = 0;
            _servicioimpo = 0;
            _servicioimpostr = "0";
            _servicioporcint = 0;
            _servicioporc = 0;
            _servicioporcstr = "0";
            lblServicioImporte.Text = "$ 0.00";
            lblServicioPorciento.Text = "0%";
        }
        private void SeleccionarMesero()
        {
            string piden = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasmodificarmesero";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, piden, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", piden, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
                if (!respuesta)
                    return;
            }

            // The user picker sets _Respuesta and _IdMesero through this form. The label is
            // rebuilt from _IdMesero only when _Respuesta comes back true.
            _Respuesta = false;
            using (frmUsuariosSeleccionar f = new frmUsuariosSeleccionar())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVRest1AbrirMesa";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            respuesta = _Respuesta;
            if (!respuesta)
                return;
            ClassUsLoc = new ZalviVan.claseEmpleadosLocal(_IdMesero);
            lblMesero.Text = ClassUsLoc.IdUsuario + " | " + ClassUsLoc.NombreCorto;
        }
        private void SeleccionarPersonas()
        {
            string piden = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasmodificarpersonas";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, piden, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", piden, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
            }

            if (respuesta)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "PERSONAS";
                    f.ShowDialog();
                }

                // Only a confirmed keypad entry changes the count. Dismissing the keypad leaves
                // the previous value.
                if (claseTemporalv.Seleccionado == true)
                {
                    claseTemporalv.Seleccionado = false;
                    // Any integer from the keypad is accepted here, including zero.
                    // ValidarPersonas rejects values below 1 when the bill is saved.
                    int i = Convert.ToInt32(claseTemporalv.Teclado[0]);
                    _personas = i;
                    lblPersonas.Text = claseTemporalv.Teclado[0];
                }
            }
        }
        /// <summary>
        /// A failed password passes false to SeleccionarMesaBase, which then returns without
        /// opening the keypad.
        /// </summary>
        private void SeleccionarMesa()
        {
            string piden = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasmodificarreferencia";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, piden, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", piden, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
            }

            SeleccionarMesaBase(respuesta);
        }
        /// <summary>
        /// Shared by the table button and by the initial prompt from Inicializar. Only the initial
        /// prompt skips the permission check.
        /// </summary>
        private void SeleccionarMesaBase(bool seleccionar)
        {
            var respuesta = seleccionar;
            if (!respuesta)
                return;
            using (frmTeclado f = new frmTeclado())
            {
                f._Titulo = "MESA";
                f.ShowDialog();
            }

            // If the keypad is dismissed, the reference and label stay unchanged.
            respuesta = claseTemporalv.Seleccionado;
            if (!respuesta)
                return;
            claseTemporalv.Seleccionado = false;
            // Any text is accepted. Typing "mesa" in any case leaves ValidarMesaIngresada failing
            // at save.
            _referencia = claseTemporalv.Teclado[0];
            lblMesa.Text = claseTemporalv.Teclado[0];
        }
        /// <summary>
        /// The client list reports through the static claseTemporalv fields IdCliente and Cliente
        /// rather than through _Respuesta.
        /// </summary>
        private void SeleccionarCliente()
        {
            // Changing the client needs the same permission for new and existing bills.
            var piden = "restcuentasmodificarclientes";
            var respuesta = ClassAv.Permisos(ClassO.Permisos, piden, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", piden, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
            }

            if (respuesta)
            {
                using (frmClientes f = new frmClientes())
                {
                    f._Seleccionar = true;
                    f.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    claseTemporalv.Seleccionado = false;
                    _idcliente = claseTemporalv.IdCliente;
                    lblCliente.Text = claseTemporalv.IdCliente + " | " + claseTemporalv.Cliente;
                }
            }
        }
        private void SeleccionarServicioImporte()
        {
            string piden = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasmodificarservimporte";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, piden, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", piden, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
                if (!respuesta)
                    return;
            }

            using (frmCalculadora f = new frmCalculadora())
            {
                f._Titulo = "SERVICIO IMPORTE";
                f.ShowDialog();
            }

            respuesta = claseTemporalv.Seleccionado;
            if (!respuesta)
                return;
            claseTemporalv.Seleccionado = false;
            // Amount and percent exclude each other. Setting an amount zeroes the percent form.
            _servicioimpoint = 1;
            // The keypad text is kept as typed for the database, and the decimal is a parsed copy
            // used for display and capture.
            _servicioimpostr = claseTemporalv.Teclado[0];
            _servicioimpo = Convert.ToDecimal(_servicioimpostr);
            // For example, 1234.5 shows as "$ 1,234.50".
            lblServicioImporte.Text = _servicioimpo.ToString("$ ###,##0.00");
            _servicioporcint = 0;
            _servicioporcstr = "0";
            _servicioporc = 0;
            lblServicioPorciento.Text = "0%";
        }
        private void SeleccionarServicioPorciento()
        {
            string pedir = _IdCuenta == 0L ? "restcuentasingresarcuenta" : "restcuentasmodificarservporc";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, pedir, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", pedir, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
            }

            if (respuesta)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "SERVICIO PORCIENTO";
                    f.ShowDialog();
                }

                if (claseTemporalv.Seleccionado == true)
                {
                    claseTemporalv.Seleccionado = false;
                    // The percent is parsed before any check, so the keypad must return numeric
                    // text.
                    decimal d = Convert.ToDecimal(claseTemporalv.Teclado[0]);
                    // Negative percentages are rejected. Zero is accepted and still marks the
                    // percent form as set.
                    if (d < 0m)
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "PORCIENTO", "CANTIDAD NO PERMITIDA");
                    }
                    else
                    {
                        _servicioporcint = 1;
                        _servicioporcstr = claseTemporalv.Teclado[0];
                        _servicioporc = d;
                        // For example, 12.5 shows as "12.50%".
                        lblServicioPorciento.Text = d.ToString("##0.00") + "%";
                        // Setting a percent zeroes the amount form.
                        _servicioimpoint = 0;
                        _servicioimpo = 0;
                        _servicioimpostr = "0";
                        lblServicioImporte.Text = "$ 0.00";
                    }
                }
            }
        }
        /// <summary>
        /// The payment method picker sets _IdFormaPago and _Respuesta through this form. The label
        /// is rebuilt only when _Respuesta is true.
        /// </summary>
        private void SeleccionarServicioForma()
        {
            // The payment method needs the open-bill permission whether the bill is new or
            // existing.
            string pedir = "restcuentasingresarcuenta";
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, pedir, false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", pedir, "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
                if (!respuesta)
                    return;
            }

            _Respuesta = false;
            using (frmFormasPagoSeleccionar f = new frmFormasPagoSeleccionar())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVRest1AbrirMesa";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            respuesta = _Respuesta;
            if (!respuesta)
                return;
            ClassFormaLoc = new ZalviVan.claseCatFormaDePagoLocal(_IdFormaPago);
            lblServicioFormaPago.Text = ClassFormaLoc.Clave + " | " + ClassFormaLoc.DescripcionInterna;
        }
        /// <summary>
        /// Opens the join dialog for the current bill after three checks: an existing bill, the
        /// join permission and a server connection.
        /// </summary>
        private void UnirCuentas()
        {
            // Only an existing bill can be joined. The permission here has no password fallback.
            bool respuesta = _IdCuenta > 0L;
            if (!respuesta)
                return;
            respuesta = ClassAv.Permisos(ClassO.Permisos, "restcuentasunircuenta");
            if (!respuesta)
                return;
            respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!respuesta)
                return;
            _Respuesta = false;
            using (frmPVRestUnirCuentas f = new frmPVRestUnirCuentas())
            {
                AddOwnedForm(f);
                f._IdCuenta = _IdCuenta;
                f._Ventana = "frmPVRest1AbrirMesa";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            // The joining dialog sets _Respuesta through this form. Only on success does this
            // dialog close.
            respuesta = _Respuesta;
            if (!respuesta)
                return;
            Close();
        }
        /// <summary>
        /// The data checks run before the permission and connection checks. A missing or duplicate
        /// table is therefore reported before any password prompt.
        /// </summary>
        private bool ValidarModificar()
        {
            bool respuesta = ValidarPersonas();
            if (!respuesta)
                return false;
            respuesta = ValidarMesaIngresada();
            if (!respuesta)
                return false;
            respuesta = ValidarMesaDuplicada();
            if (!respuesta)
                return false;
            respuesta = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarcuenta", false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", "restcuentasmodificarcuenta", "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
                if (!respuesta)
                    return false;
            }

            respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!respuesta)
                return false;
            return respuesta;
        }
        /// <summary>
        /// Deleting orders only needs a working server connection here.
        /// </summary>
        private bool ValidarBorrar()
        {
            bool respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!respuesta)
                return false;
            return respuesta;
        }
        /// <summary>
        /// Runs the same checks as modifying, under the open-bill permission. On success it also
        /// writes the new _IdCuenta and _foliocuenta into the form's fields.
        /// </summary>
        private bool ValidarIngresar()
        {
            bool respuesta;
            respuesta = ValidarPersonas();
            if (!respuesta)
                return false;
            respuesta = ValidarMesaIngresada();
            if (!respuesta)
                return false;
            respuesta = ValidarMesaDuplicada();
            if (!respuesta)
                return false;
            respuesta = ClassAv.Permisos(ClassO.Permisos, "restcuentasingresarcuenta", false);
            if (!respuesta)
            {
                {
                    _Respuesta = false;
                    ClassAv.Autenticar("INGRESAR CONTRASEÑA", "restcuentasingresarcuenta", "buscarpermiso", false, this);
                }

                respuesta = _Respuesta;
                if (!respuesta)
                    return false;
            }

            respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!respuesta)
                return false;
            // Row 0 holds the next bill id and row 1 holds the next folio. A folio of zero or less
            // stops the insert.
            var dt = ClassRestC.LeerSiguienteIdyConsecutivosCuenta();
            respuesta = ClassAb.DatatableWhithRows(dt);
            if (!respuesta)
                return false;
            // The reader must return at least two rows, since row 1 is indexed directly.
            _IdCuenta = Convert.ToInt64(dt.Rows[0][0]);
            _foliocuenta = Convert.ToInt32(dt.Rows[1][0]);
            respuesta = _foliocuenta > 0;
            if (!respuesta)
                return false;
            return respuesta;
        }
        /// <summary>
        /// Capture runs the same data checks as saving but asks for no permission, since nothing is
        /// written here.
        /// </summary>
        private bool ValidarCapturar()
        {
            var respuesta = ValidarPersonas();
            if (respuesta == true)
                respuesta = ValidarMesaIngresada();
            if (respuesta == true)
                respuesta = ValidarMesaDuplicada();
            if (respuesta == true)
                respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            return respuesta;
        }
        /// <summary>
        /// Any count of 1 or more passes. Zero from the keypad fails here with an alert.
        /// </summary>
        private bool ValidarPersonas()
        {
            bool respuesta = _personas > 0;
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PERSONAL", "SELECCIONAR PERSONAS");
            }

            return respuesta;
        }
        private bool ValidarMesaIngresada()
        {
            // "mesa" is the placeholder text set in Inicializar. The check lowercases first, so
            // "MESA" or "Mesa" also mean no table was chosen.
            bool respuesta = _referencia.ToLower() != "mesa";
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "MESA", "SELECCIONAR MESA");
            }

            return respuesta;
        }
        private bool ValidarMesaDuplicada()
        {
            bool respuesta = true;
            // A new bill has an empty loaded reference, so it is always checked. An existing bill
            // is checked only after its table changes.
            bool z = _referencia != _referenciademesa;
            if (z == true)
            {
                // Any stored bill with the same reference text counts as a duplicate. For example,
                // moving a bill from "5" to "7" is rejected when "7" already has a bill, while
                // keeping it at "5" skips the lookup.
                var dtCuenta = ClassRestC.LeerCuentaSinglePorMesa(_referencia);
                bool yase = ClassAb.DatatableWhithRows(dtCuenta);
                respuesta = !yase;
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Advertencia, "ABRIR MESA", "MESA DUPLICADA");
                }
            }

            return respuesta;
        }
        /// <summary>
        /// Printing runs on a thread pool thread so the dialog stays responsive.
        /// </summary>
        private async void ImprimirCuentaAsync() => await Task.Run(ImprimirCuenta);

        /// <summary>
        /// Checks the connection, then reads the bill's detail and the branch's pre-bill header and
        /// footer formats before printing through ClassImpriLoc.
        /// </summary>
        private void ImprimirCuenta()
        {
            claseTemporalv.Seleccionado = false;
            bool respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!respuesta)
                return;
            var dt = ClassRestC.LeerCuentaDetalleParaCuenta(_IdCuenta);
            // The "encabezado" and "pie" arguments select the header and footer format rows for
            // branch _idsuco.
            var dtEnc = ClassTicLoc.LeerFormatoPrecuenta(_idsuco, "encabezado");
            var dtPie = ClassTicLoc.LeerFormatoPrecuenta(_idsuco, "pie");
            // Only the detail is checked for rows. The header and footer tables are passed on as
            // read.
            respuesta = ClassAb.DatatableWhithRows(dt);
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PRE CUENTAS", "PRE CUENTA NO LEIDA");
            }
            else
                ClassImpriLoc.ImprimirTicketCuenta(_IdCuenta, dt, dtEnc, dtPie);
        }

        /// <summary>
        /// Releases the designer components, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. It wires Shown and KeyDown and turns on KeyPreview, so the
        /// PageDown and Escape shortcuts work from any control. Label texts set here are
        /// placeholders that Inicializar replaces.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPVRest1AbrirMesa));
            groupBox1 = new GroupBox();
            panel8 = new Panel();
            pictureBox12 = new PictureBox();
            btnServicioFormaPago = new Button();
            lblServicioFormaPago = new Label();
            panel9 = new Panel();
            pictureBox13 = new PictureBox();
            btnMeseroo = new Button();
            panel7 = new Panel();
            pictureBox11 = new PictureBox();
            btnServicioPorcientoo = new Button();
            panel6 = new Panel();
            pictureBox10 = new PictureBox();
            btnServicioImportee = new Button();
            panel5 = new Panel();
            pictureBox9 = new PictureBox();
            btnClientee = new Button();
            panel4 = new Panel();
            pictureBox8 = new PictureBox();
            btnAreaa = new Button();
            panel3 = new Panel();
            pictureBox7 = new PictureBox();
            btnPersonass = new Button();
            panel2 = new Panel();
            pictureBox6 = new PictureBox();
            btnMesaa = new Button();
            lblArea = new Label();
            lblServicioPorciento = new Label();
            lblServicioImporte = new Label();
            lblMesero = new Label();
            lblCliente = new Label();
            lblMesa = new Label();
            lblPersonas = new Label();
            lblInicio = new Label();
            panBorrarComandas = new Panel();
            pictureBox2 = new PictureBox();
            btnBorrarComanda = new Button();
            panGuardar = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            panModificarComandas = new Panel();
            pictureBox3 = new PictureBox();
            btnModificar = new Button();
            panCancelarCuenta = new Panel();
            pictureBox4 = new PictureBox();
            btnCancelar = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel1 = new Panel();
            pictureBox5 = new PictureBox();
            btnBorrarServicio = new Button();
            groupBox2 = new GroupBox();
            groupBox1.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            panBorrarComandas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panGuardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panModificarComandas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panCancelarCuenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(panel8);
            groupBox1.Controls.Add(lblServicioFormaPago);
            groupBox1.Controls.Add(panel9);
            groupBox1.Controls.Add(panel7);
            groupBox1.Controls.Add(panel6);
            groupBox1.Controls.Add(panel5);
            groupBox1.Controls.Add(panel4);
            groupBox1.Controls.Add(panel3);
            groupBox1.Controls.Add(panel2);
            groupBox1.Controls.Add(lblArea);
            groupBox1.Controls.Add(lblServicioPorciento);
            groupBox1.Controls.Add(lblServicioImporte);
            groupBox1.Controls.Add(lblMesero);
            groupBox1.Controls.Add(lblCliente);
            groupBox1.Controls.Add(lblMesa);
            groupBox1.Controls.Add(lblPersonas);
            groupBox1.Location = new Point(12, 114);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(710, 441);
            groupBox1.TabIndex = 270;
            groupBox1.TabStop = false;
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(pictureBox12);
            panel8.Controls.Add(btnServicioFormaPago);
            panel8.ForeColor = Color.Gray;
            panel8.Location = new Point(139, 348);
            panel8.Name = "panel8";
            panel8.Size = new Size(130, 40);
            panel8.TabIndex = 353;
            // 
            // pictureBox12
            // 
            pictureBox12.ErrorImage = null;
            pictureBox12.Image = Properties.Resources.formapago32;
            pictureBox12.InitialImage = null;
            pictureBox12.Location = new Point(0, 0);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(40, 40);
            pictureBox12.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox12.TabIndex = 338;
            pictureBox12.TabStop = false;
            // 
            // btnServicioFormaPago
            // 
            btnServicioFormaPago.Cursor = Cursors.Hand;
            btnServicioFormaPago.FlatAppearance.BorderColor = Color.Gray;
            btnServicioFormaPago.FlatAppearance.BorderSize = 0;
            btnServicioFormaPago.FlatStyle = FlatStyle.Flat;
            btnServicioFormaPago.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnServicioFormaPago.ForeColor = Color.FromArgb(64, 64, 64);
            btnServicioFormaPago.ImageAlign = ContentAlignment.MiddleLeft;
            btnServicioFormaPago.Location = new Point(40, 0);
            btnServicioFormaPago.Name = "btnServicioFormaPago";
            btnServicioFormaPago.Size = new Size(90, 40);
            btnServicioFormaPago.TabIndex = 338;
            btnServicioFormaPago.Text = "SERVICIO FORMA";
            btnServicioFormaPago.TextAlign = ContentAlignment.MiddleLeft;
            btnServicioFormaPago.UseVisualStyleBackColor = true;
            btnServicioFormaPago.Click += btnServicioFormaPago_Click;
            // 
            // lblServicioFormaPago
            // 
            lblServicioFormaPago.AutoSize = true;
            lblServicioFormaPago.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblServicioFormaPago.ForeColor = Color.Green;
            lblServicioFormaPago.Location = new Point(299, 356);
            lblServicioFormaPago.Name = "lblServicioFormaPago";
            lblServicioFormaPago.Size = new Size(130, 25);
            lblServicioFormaPago.TabIndex = 352;
            lblServicioFormaPago.Text = "01 | EFECTIVO";
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(pictureBox13);
            panel9.Controls.Add(btnMeseroo);
            panel9.ForeColor = Color.Gray;
            panel9.Location = new Point(139, 199);
            panel9.Name = "panel9";
            panel9.Size = new Size(130, 40);
            panel9.TabIndex = 351;
            // 
            // pictureBox13
            // 
            pictureBox13.ErrorImage = null;
            pictureBox13.Image = Properties.Resources.vendedor32;
            pictureBox13.InitialImage = null;
            pictureBox13.Location = new Point(0, 0);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(40, 40);
            pictureBox13.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox13.TabIndex = 338;
            pictureBox13.TabStop = false;
            // 
            // btnMeseroo
            // 
            btnMeseroo.Cursor = Cursors.Hand;
            btnMeseroo.FlatAppearance.BorderColor = Color.Gray;
            btnMeseroo.FlatAppearance.BorderSize = 0;
            btnMeseroo.FlatStyle = FlatStyle.Flat;
            btnMeseroo.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMeseroo.ForeColor = Color.FromArgb(64, 64, 64);
            btnMeseroo.ImageAlign = ContentAlignment.MiddleLeft;
            btnMeseroo.Location = new Point(40, 0);
            btnMeseroo.Name = "btnMeseroo";
            btnMeseroo.Size = new Size(90, 40);
            btnMeseroo.TabIndex = 338;
            btnMeseroo.Text = "MESERO";
            btnMeseroo.TextAlign = ContentAlignment.MiddleLeft;
            btnMeseroo.UseVisualStyleBackColor = true;
            btnMeseroo.Click += btnMeseroo_Click;
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox11);
            panel7.Controls.Add(btnServicioPorcientoo);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(139, 302);
            panel7.Name = "panel7";
            panel7.Size = new Size(130, 40);
            panel7.TabIndex = 349;
            // 
            // pictureBox11
            // 
            pictureBox11.ErrorImage = null;
            pictureBox11.Image = Properties.Resources.descuentos32;
            pictureBox11.InitialImage = null;
            pictureBox11.Location = new Point(0, 0);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(40, 40);
            pictureBox11.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox11.TabIndex = 338;
            pictureBox11.TabStop = false;
            // 
            // btnServicioPorcientoo
            // 
            btnServicioPorcientoo.Cursor = Cursors.Hand;
            btnServicioPorcientoo.FlatAppearance.BorderColor = Color.Gray;
            btnServicioPorcientoo.FlatAppearance.BorderSize = 0;
            btnServicioPorcientoo.FlatStyle = FlatStyle.Flat;
            btnServicioPorcientoo.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnServicioPorcientoo.ForeColor = Color.FromArgb(64, 64, 64);
            btnServicioPorcientoo.ImageAlign = ContentAlignment.MiddleLeft;
            btnServicioPorcientoo.Location = new Point(40, 0);
            btnServicioPorcientoo.Name = "btnServicioPorcientoo";
            btnServicioPorcientoo.Size = new Size(90, 40);
            btnServicioPorcientoo.TabIndex = 338;
            btnServicioPorcientoo.Text = "SERVICIO PORCIENTO";
            btnServicioPorcientoo.TextAlign = ContentAlignment.MiddleLeft;
            btnServicioPorcientoo.UseVisualStyleBackColor = true;
            btnServicioPorcientoo.Click += btnServicioPorcientoo_Click;
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(pictureBox10);
            panel6.Controls.Add(btnServicioImportee);
            panel6.ForeColor = Color.Gray;
            panel6.Location = new Point(139, 256);
            panel6.Name = "panel6";
            panel6.Size = new Size(130, 40);
            panel6.TabIndex = 348;
            // 
            // pictureBox10
            // 
            pictureBox10.ErrorImage = null;
            pictureBox10.Image = Properties.Resources.precios32;
            pictureBox10.InitialImage = null;
            pictureBox10.Location = new Point(0, 0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(40, 40);
            pictureBox10.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox10.TabIndex = 338;
            pictureBox10.TabStop = false;
            // 
            // btnServicioImportee
            // 
            btnServicioImportee.Cursor = Cursors.Hand;
            btnServicioImportee.FlatAppearance.BorderColor = Color.Gray;
            btnServicioImportee.FlatAppearance.BorderSize = 0;
            btnServicioImportee.FlatStyle = FlatStyle.Flat;
            btnServicioImportee.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnServicioImportee.ForeColor = Color.FromArgb(64, 64, 64);
            btnServicioImportee.ImageAlign = ContentAlignment.MiddleLeft;
            btnServicioImportee.Location = new Point(40, 0);
            btnServicioImportee.Name = "btnServicioImportee";
            btnServicioImportee.Size = new Size(90, 40);
            btnServicioImportee.TabIndex = 338;
            btnServicioImportee.Text = "SERVICIO IMPORTE";
            btnServicioImportee.TextAlign = ContentAlignment.MiddleLeft;
            btnServicioImportee.UseVisualStyleBackColor = true;
            btnServicioImportee.Click += btnServicioImportee_Click;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox9);
            panel5.Controls.Add(btnClientee);
            panel5.ForeColor = Color.Gray;
            panel5.Location = new Point(139, 152);
            panel5.Name = "panel5";
            panel5.Size = new Size(130, 40);
            panel5.TabIndex = 347;
            // 
            // pictureBox9
            // 
            pictureBox9.ErrorImage = null;
            pictureBox9.Image = Properties.Resources.cliente32;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(40, 40);
            pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox9.TabIndex = 338;
            pictureBox9.TabStop = false;
            // 
            // btnClientee
            // 
            btnClientee.Cursor = Cursors.Hand;
            btnClientee.FlatAppearance.BorderColor = Color.Gray;
            btnClientee.FlatAppearance.BorderSize = 0;
            btnClientee.FlatStyle = FlatStyle.Flat;
            btnClientee.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnClientee.ForeColor = Color.FromArgb(64, 64, 64);
            btnClientee.ImageAlign = ContentAlignment.MiddleLeft;
            btnClientee.Location = new Point(40, 0);
            btnClientee.Name = "btnClientee";
            btnClientee.Size = new Size(90, 40);
            btnClientee.TabIndex = 338;
            btnClientee.Text = "CLIENTE";
            btnClientee.TextAlign = ContentAlignment.MiddleLeft;
            btnClientee.UseVisualStyleBackColor = true;
            btnClientee.Click += btnClientee_Click;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(pictureBox8);
            panel4.Controls.Add(btnAreaa);
            panel4.ForeColor = Color.Gray;
            panel4.Location = new Point(139, 106);
            panel4.Name = "panel4";
            panel4.Size = new Size(130, 40);
            panel4.TabIndex = 346;
            // 
            // pictureBox8
            // 
            pictureBox8.ErrorImage = null;
            pictureBox8.Image = Properties.Resources.arearest32;
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(40, 40);
            pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 338;
            pictureBox8.TabStop = false;
            // 
            // btnAreaa
            // 
            btnAreaa.Cursor = Cursors.Hand;
            btnAreaa.FlatAppearance.BorderColor = Color.Gray;
            btnAreaa.FlatAppearance.BorderSize = 0;
            btnAreaa.FlatStyle = FlatStyle.Flat;
            btnAreaa.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAreaa.ForeColor = Color.FromArgb(64, 64, 64);
            btnAreaa.ImageAlign = ContentAlignment.MiddleLeft;
            btnAreaa.Location = new Point(40, 0);
            btnAreaa.Name = "btnAreaa";
            btnAreaa.Size = new Size(90, 40);
            btnAreaa.TabIndex = 338;
            btnAreaa.Text = "AREA";
            btnAreaa.TextAlign = ContentAlignment.MiddleLeft;
            btnAreaa.UseVisualStyleBackColor = true;
            btnAreaa.Click += btnAreaa_Click;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox7);
            panel3.Controls.Add(btnPersonass);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(139, 60);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 345;
            // 
            // pictureBox7
            // 
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Properties.Resources.usuarios32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnPersonass
            // 
            btnPersonass.Cursor = Cursors.Hand;
            btnPersonass.FlatAppearance.BorderColor = Color.Gray;
            btnPersonass.FlatAppearance.BorderSize = 0;
            btnPersonass.FlatStyle = FlatStyle.Flat;
            btnPersonass.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPersonass.ForeColor = Color.FromArgb(64, 64, 64);
            btnPersonass.ImageAlign = ContentAlignment.MiddleLeft;
            btnPersonass.Location = new Point(40, 0);
            btnPersonass.Name = "btnPersonass";
            btnPersonass.Size = new Size(90, 40);
            btnPersonass.TabIndex = 338;
            btnPersonass.Text = "PERSONAS";
            btnPersonass.TextAlign = ContentAlignment.MiddleLeft;
            btnPersonass.UseVisualStyleBackColor = true;
            btnPersonass.Click += btnPersonass_Click;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox6);
            panel2.Controls.Add(btnMesaa);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(139, 14);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 344;
            // 
            // pictureBox6
            // 
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Properties.Resources.mesa32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(40, 40);
            pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnMesaa
            // 
            btnMesaa.Cursor = Cursors.Hand;
            btnMesaa.FlatAppearance.BorderColor = Color.Gray;
            btnMesaa.FlatAppearance.BorderSize = 0;
            btnMesaa.FlatStyle = FlatStyle.Flat;
            btnMesaa.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMesaa.ForeColor = Color.FromArgb(64, 64, 64);
            btnMesaa.ImageAlign = ContentAlignment.MiddleLeft;
            btnMesaa.Location = new Point(40, 0);
            btnMesaa.Name = "btnMesaa";
            btnMesaa.Size = new Size(90, 40);
            btnMesaa.TabIndex = 338;
            btnMesaa.Text = "MESA";
            btnMesaa.TextAlign = ContentAlignment.MiddleLeft;
            btnMesaa.UseVisualStyleBackColor = true;
            btnMesaa.Click += btnMesaa_Click;
            // 
            // lblArea
            // 
            lblArea.AutoSize = true;
            lblArea.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblArea.ForeColor = Color.Green;
            lblArea.Location = new Point(299, 114);
            lblArea.Name = "lblArea";
            lblArea.Size = new Size(60, 25);
            lblArea.TabIndex = 250;
            lblArea.Text = "AREA";
            // 
            // lblServicioPorciento
            // 
            lblServicioPorciento.AutoSize = true;
            lblServicioPorciento.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblServicioPorciento.ForeColor = Color.Green;
            lblServicioPorciento.Location = new Point(299, 310);
            lblServicioPorciento.Name = "lblServicioPorciento";
            lblServicioPorciento.Size = new Size(39, 25);
            lblServicioPorciento.TabIndex = 246;
            lblServicioPorciento.Text = "0%";
            // 
            // lblServicioImporte
            // 
            lblServicioImporte.AutoSize = true;
            lblServicioImporte.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblServicioImporte.ForeColor = Color.Green;
            lblServicioImporte.Location = new Point(299, 264);
            lblServicioImporte.Name = "lblServicioImporte";
            lblServicioImporte.Size = new Size(66, 25);
            lblServicioImporte.TabIndex = 245;
            lblServicioImporte.Text = "$ 0.00";
            // 
            // lblMesero
            // 
            lblMesero.AutoSize = true;
            lblMesero.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMesero.ForeColor = Color.Green;
            lblMesero.Location = new Point(299, 207);
            lblMesero.Name = "lblMesero";
            lblMesero.Size = new Size(109, 25);
            lblMesero.TabIndex = 133;
            lblMesero.Text = "1 | MESERO";
            // 
            // lblCliente
            // 
            lblCliente.AutoSize = true;
            lblCliente.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCliente.ForeColor = Color.Green;
            lblCliente.Location = new Point(299, 160);
            lblCliente.Name = "lblCliente";
            lblCliente.Size = new Size(228, 25);
            lblCliente.TabIndex = 238;
            lblCliente.Text = "1 | PUBLICO EN GENERAL";
            // 
            // lblMesa
            // 
            lblMesa.AutoSize = true;
            lblMesa.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMesa.ForeColor = Color.Green;
            lblMesa.Location = new Point(299, 22);
            lblMesa.Name = "lblMesa";
            lblMesa.Size = new Size(63, 25);
            lblMesa.TabIndex = 236;
            lblMesa.Text = "MESA";
            // 
            // lblPersonas
            // 
            lblPersonas.AutoSize = true;
            lblPersonas.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPersonas.ForeColor = Color.Green;
            lblPersonas.Location = new Point(299, 68);
            lblPersonas.Name = "lblPersonas";
            lblPersonas.Size = new Size(20, 25);
            lblPersonas.TabIndex = 235;
            lblPersonas.Text = "1";
            // 
            // lblInicio
            // 
            lblInicio.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInicio.ForeColor = Color.Green;
            lblInicio.Location = new Point(6, 10);
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new Size(698, 25);
            lblInicio.TabIndex = 234;
            lblInicio.Text = "INICIO | 01/01/1900 00:00:00";
            lblInicio.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panBorrarComandas
            // 
            panBorrarComandas.BorderStyle = BorderStyle.FixedSingle;
            panBorrarComandas.Controls.Add(pictureBox2);
            panBorrarComandas.Controls.Add(btnBorrarComanda);
            panBorrarComandas.ForeColor = Color.Gray;
            panBorrarComandas.Location = new Point(275, 3);
            panBorrarComandas.Name = "panBorrarComandas";
            panBorrarComandas.Size = new Size(130, 40);
            panBorrarComandas.TabIndex = 343;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.borrarcomanda32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnBorrarComanda
            // 
            btnBorrarComanda.Cursor = Cursors.Hand;
            btnBorrarComanda.FlatAppearance.BorderColor = Color.Gray;
            btnBorrarComanda.FlatAppearance.BorderSize = 0;
            btnBorrarComanda.FlatStyle = FlatStyle.Flat;
            btnBorrarComanda.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrarComanda.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrarComanda.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrarComanda.Location = new Point(40, 0);
            btnBorrarComanda.Name = "btnBorrarComanda";
            btnBorrarComanda.Size = new Size(90, 40);
            btnBorrarComanda.TabIndex = 338;
            btnBorrarComanda.Text = "BORRAR COMANDAS";
            btnBorrarComanda.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrarComanda.UseVisualStyleBackColor = true;
            btnBorrarComanda.Click += btnBorrarComanda_Click;
            // 
            // panGuardar
            // 
            panGuardar.BorderStyle = BorderStyle.FixedSingle;
            panGuardar.Controls.Add(pictureBox1);
            panGuardar.Controls.Add(btnGuardar);
            panGuardar.ForeColor = Color.Gray;
            panGuardar.Location = new Point(3, 3);
            panGuardar.Name = "panGuardar";
            panGuardar.Size = new Size(130, 40);
            panGuardar.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // panModificarComandas
            // 
            panModificarComandas.BorderStyle = BorderStyle.FixedSingle;
            panModificarComandas.Controls.Add(pictureBox3);
            panModificarComandas.Controls.Add(btnModificar);
            panModificarComandas.ForeColor = Color.Gray;
            panModificarComandas.Location = new Point(139, 3);
            panModificarComandas.Name = "panModificarComandas";
            panModificarComandas.Size = new Size(130, 40);
            panModificarComandas.TabIndex = 344;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.modificar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnModificar
            // 
            btnModificar.Cursor = Cursors.Hand;
            btnModificar.FlatAppearance.BorderColor = Color.Gray;
            btnModificar.FlatAppearance.BorderSize = 0;
            btnModificar.FlatStyle = FlatStyle.Flat;
            btnModificar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            btnModificar.Location = new Point(40, 0);
            btnModificar.Name = "btnModificar";
            btnModificar.Size = new Size(90, 40);
            btnModificar.TabIndex = 338;
            btnModificar.Text = "MODIFICAR COMANDAS";
            btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            btnModificar.UseVisualStyleBackColor = true;
            btnModificar.Click += btnModificar_Click;
            // 
            // panCancelarCuenta
            // 
            panCancelarCuenta.BorderStyle = BorderStyle.FixedSingle;
            panCancelarCuenta.Controls.Add(pictureBox4);
            panCancelarCuenta.Controls.Add(btnCancelar);
            panCancelarCuenta.ForeColor = Color.Gray;
            panCancelarCuenta.Location = new Point(547, 3);
            panCancelarCuenta.Name = "panCancelarCuenta";
            panCancelarCuenta.Size = new Size(130, 40);
            panCancelarCuenta.TabIndex = 345;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Properties.Resources.canceladas32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnCancelar
            // 
            btnCancelar.Cursor = Cursors.Hand;
            btnCancelar.FlatAppearance.BorderColor = Color.Gray;
            btnCancelar.FlatAppearance.BorderSize = 0;
            btnCancelar.FlatStyle = FlatStyle.Flat;
            btnCancelar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = Color.FromArgb(64, 64, 64);
            btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancelar.Location = new Point(40, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(90, 40);
            btnCancelar.TabIndex = 338;
            btnCancelar.Text = "CANCELAR CUENTA";
            btnCancelar.TextAlign = ContentAlignment.MiddleLeft;
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panGuardar);
            flowLayoutPanel1.Controls.Add(panModificarComandas);
            flowLayoutPanel1.Controls.Add(panBorrarComandas);
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panCancelarCuenta);
            flowLayoutPanel1.Location = new Point(12, 12);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(710, 50);
            flowLayoutPanel1.TabIndex = 346;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox5);
            panel1.Controls.Add(btnBorrarServicio);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(411, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 346;
            // 
            // pictureBox5
            // 
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Properties.Resources.borrar32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // btnBorrarServicio
            // 
            btnBorrarServicio.Cursor = Cursors.Hand;
            btnBorrarServicio.FlatAppearance.BorderColor = Color.Gray;
            btnBorrarServicio.FlatAppearance.BorderSize = 0;
            btnBorrarServicio.FlatStyle = FlatStyle.Flat;
            btnBorrarServicio.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrarServicio.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrarServicio.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrarServicio.Location = new Point(40, 0);
            btnBorrarServicio.Name = "btnBorrarServicio";
            btnBorrarServicio.Size = new Size(90, 40);
            btnBorrarServicio.TabIndex = 338;
            btnBorrarServicio.Text = "BORRAR SERVICIO";
            btnBorrarServicio.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrarServicio.UseVisualStyleBackColor = true;
            btnBorrarServicio.Click += btnBorrarServicio_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblInicio);
            groupBox2.Location = new Point(12, 68);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(710, 40);
            groupBox2.TabIndex = 347;
            groupBox2.TabStop = false;
            // 
            // frmPVRest1AbrirMesa
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(734, 561);
            Controls.Add(groupBox2);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPVRest1AbrirMesa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ABRIR MESA";
            Shown += FrmPVRest1AbrirMesa_Shown;
            KeyDown += FrmPVRest1AbrirMesa_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
            panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            panBorrarComandas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panGuardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panModificarComandas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panCancelarCuenta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
