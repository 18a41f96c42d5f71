/*
 * Edits the single terminal settings record (id 1) in local storage: which company, branch and
 * terminal this machine is, plus its sale window, rounding modes, system folder, card-terminal
 * data, cloud options and banner. On Shown, Inicializar binds every lookup list, then
 * CargarJalmenia reads the record through claseMireDor and pushes each value into the controls,
 * loading company, branch and terminal as a cascade. Every check box is a PictureBox whose Image
 * is either the shared _img or null. Saving, by button or Page Down, runs ValidarTodo and asks for
 * confirmation. It then writes every field back with UpdateJalmenia, rewrites the branch startup
 * row and closes. The banner image is the exception: it is written as soon as it is picked or
 * cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmAmbienteJalmenia : Form
    {
        /// <summary>
        /// Field initializers (ClassAb, ClassSucOLoc, ClassM1Loc) run before this body, so every
        /// helper exists before InitializeComponent wires the handlers. No data is read here;
        /// loading waits for the Shown event.
        /// </summary>
        public frmAmbienteJalmenia()
        {
            // One Image instance is loaded once and assigned to every checked box, so "checked" is
            // only ever tested as Image != null, never by comparing images.
            _img = Properties.Resources.check32;
            // Used only when GuardarJalmenia parses the client id text into an integer.
            mexico = new CultureInfo("es-MX");
            ClassTerLoc = new claseSucursalesTerminalesLocal();
            ClassELoc = new claseEmpresasLocal();
            ClassAd = new ClaseAssortedDataTables();
            ClassAv = new claseAssortedv();
            // Runs after the helpers are created, because the designer code attaches handlers that
            // use them.
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper for the combo MouseWheel handler, the has-rows test, integer parsing and
        /// reading the banner file into bytes.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Holds the path of the last banner picked, or an empty string after BorrarBanner. Its
        /// only consumer is GuardarBanner.
        /// </summary>
        private string _rutabanner;
        private Image _img;

        private CultureInfo mexico;
        /// <summary>
        /// Null until CargarJalmenia builds it for record 1. GuardarJalmenia and GuardarBanner call
        /// through it, so they depend on Inicializar having run from Shown first.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Reads the terminals of one branch for CargarTerminales.
        /// </summary>
        private claseSucursalesTerminalesLocal ClassTerLoc;
        /// <summary>
        /// Supplies the full company list bound to cbEmpresas.
        /// </summary>
        private claseEmpresasLocal ClassELoc;
        /// <summary>
        /// Reads branches per company. After a save, GuardarJalmenia swaps it for an instance built
        /// from the saved branch id.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        /// <summary>
        /// Starts empty. CargarMonedas replaces it with an instance for the id returned by
        /// LeerMonedaUnoId, which is where the label's description and symbol come from.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        /// <summary>
        /// Supplies the sale-window, rounding, card-company and fingerprint-reader tables.
        /// </summary>
        private ClaseAssortedDataTables ClassAd;
        /// <summary>
        /// Shows every error, success and confirmation alert in this form. The confirmation writes
        /// its answer back into _Respuesta.
        /// </summary>
        private claseAssortedv ClassAv;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbVentanaVenta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbTerminales;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// Read-only, so the folder can only come from BuscarCarpeta. Clicking the box itself opens
        /// the dialog.
        /// </summary>
        private System.Windows.Forms.TextBox txtCarpetaSistema;
        private System.Windows.Forms.Label lblReembolso;
        private PictureBox pbComandero;
        private Label label4;
        private ComboBox cbRedondeoVenta;
        private Label label6;
        private ComboBox cbRedondeoFacturacion;
        private Label label5;
        private ComboBox cbRedondeoCotizacion;
        private Label label12;
        private PictureBox pbSincronizarVentasEnNube;
        private Label label14;
        /// <summary>
        /// The designer starts it at "0", which ValidarProNumTer rejects while the card-terminal
        /// flag is on.
        /// </summary>
        private TextBox txtProNumTer;
        private Label label16;
        private TextBox txtProClave;
        private Label label17;
        private Label label19;
        private Label label18;
        private Label label20;
        private PictureBox pbPinBancario;
        private Label label26;
        private ComboBox cbProMoneda;
        private TabControl tabControl1;
        private TabPage tpTerminal;
        private TabPage tpPinPadBancario;
        private ComboBox cbEmpresaPinPad;
        private Label label22;
        private Label label24;
        private Label label25;
        private PictureBox pbVersatilExeNube;
        private Label label7;
        private TextBox txtIdClienteVersatil;
        /// <summary>
        /// This combo and cbProUrlRes keep the default editable style, so any typed URL is
        /// accepted. Each lists one suggested address; every other combo here is a fixed drop-down
        /// list.
        /// </summary>
        private ComboBox cbProUrlSol;
        private ComboBox cbProUrlRes;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private PictureBox pbModificarRecibosPendientes;
        private Label label8;
        private ComboBox cbLectorDeHuella;
        private Label label9;
        private PictureBox pbSoloM1;
        private Label lblSoloM1;
        private Label label13;
        private PictureBox pbSincReciboAlCobrarlo;
        private TabPage tpNube;
        private PictureBox pbRestarVentasDeInventario;
        private Label label10;
        private Label label11;
        private PictureBox pbNubeOn;
        private Label label15;
        private PictureBox pbSincronizarNubeAlIniciarSesion;
        private Label label21;
        private PictureBox pbBloquearSeleccionarTerminal;
        private Label label23;
        private TabPage tpBanner;
        private PictureBox pbMostrarBannerTerminal;
        private Label label27;
        /// <summary>
        /// Unlike the check boxes, its Image is the banner itself. When it is null, only the
        /// placeholder background shows.
        /// </summary>
        private PictureBox pbBanner;
        private PictureBox pbDeleteBanner;
        private PictureBox pbCarpetaSistema;
        /// <summary>
        /// Top of the company, branch and terminal cascade. It has no KeyDown handler, so Enter
        /// does not move focus from here.
        /// </summary>
        private ComboBox cbEmpresas;
        private Label label31;
        private PictureBox pbBorrarDbLogs;
        private Label label28;


        /// <summary>
        /// Written by the confirmation prompt in ValidarTodo and read right after it returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. Page Down
        /// saves, which matches the "PD" on the save button. Escape closes without saving.
        /// </summary>
        private void FrmAmbienteJalmenia_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Handled is never set, so after this switch the key still reaches the focused
            // control.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    // The form closes only when every check and the confirmation pass. Otherwise
                    // it stays open with the edits intact.
                    this.GuardarJalmenia();
                    return;
                case Keys.Escape:
                    // Discards unsaved edits. A banner picked or cleared earlier has already been
                    // stored and stays.
                    this.Close();
                    return;
                default:
                    return;
            }
        }

        private void FrmAmbienteJalmenia_Shown(object sender, EventArgs e)
        {
            // Shown fires once per form instance, so the lists are bound and the MouseWheel
            // handlers attached only once.
            this.Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Same path as Page Down in FrmAmbienteJalmenia_KeyDown.
            this.GuardarJalmenia();
        }

        /// <summary>
        /// Binding a DataSource also raises SelectedValueChanged. The ActiveControl check limits
        /// the cascade to real user picks, so loading the saved record in CargarJalmenia does not
        /// reload branches and wipe the terminal just chosen.
        /// </summary>
        private void cbEmpresas_SelectedValueChanged(object sender, EventArgs e)
        {
            // Compared by reference. While Inicializar runs, focus is on cbTerminales, so binding
            // or setting cbEmpresas never triggers a reload.
            if (this.ActiveControl == (Control)this.cbEmpresas)
            {
                // CargarSucursales also reloads the terminals for whichever branch ends up first.
                this.CargarSucursales();
            }
        }

        /// <summary>
        /// Guarded the same way as cbEmpresas. CargarJalmenia loads terminals itself, after it has set
        /// the saved branch.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == (Control)this.cbSucursales)
            {
                // Reloads only the terminals. The company and the other settings are left as they
                // are.
                this.CargarTerminales();
            }
        }

        private void txtCarpetaSistema_Click(object sender, EventArgs e)
        {
            // The text box is read-only, so this click is the usual way to change the folder.
            this.BuscarCarpeta();
        }

        private void pbCarpetaSistema_Click(object sender, EventArgs e)
        {
            this.BuscarCarpeta();
        }

        /// <summary>
        /// Every check box in this form is a PictureBox. The empty-box BackgroundImage is always
        /// shown; a non-null Image (_img) means checked and null means unchecked. GuardarJalmenia
        /// turns Image != null into 1 and null into 0.
        /// </summary>
        private void PbPinBancario_Click(object sender, EventArgs e)
        {
            // Unlike the other boxes, this one also enables or disables the card-terminal inputs
            // so they follow the flag.
            if (this.pbPinBancario.Image == null)
            {
                this.pbPinBancario.Image = this._img;
                this.DeshabilitarProsepago(true);
            }
            else
            {
                // Unchecking only disables the card-terminal inputs. Their text is kept,
                // GuardarJalmenia still saves it, and ValidarProsepago no longer checks it.
                this.pbPinBancario.Image = null;
                this.DeshabilitarProsepago(false);
            }
        }

        private void pbComandero_Click(object sender, EventArgs e)
        {
            // Toggling changes only the picture. Nothing is stored until GuardarJalmenia reads
            // Image != null as 1 and null as 0.
            this.pbComandero.Image = this.pbComandero.Image == null ? this._img : null;
        }

        private void pbModificarRecibosPendientes_Click(object sender, EventArgs e)
        {
            this.pbModificarRecibosPendientes.Image = this.pbModificarRecibosPendientes.Image == null ? this._img : null;
        }

        private void pbSoloM1_Click(object sender, EventArgs e)
        {
            // Loaded from ClassO.SoloM1 and saved as the UnaMonedaUsar argument.
            this.pbSoloM1.Image = this.pbSoloM1.Image == null ? this._img : null;
        }

        private void pbBloquearSeleccionarTerminal_Click(object sender, EventArgs e)
        {
            this.pbBloquearSeleccionarTerminal.Image = this.pbBloquearSeleccionarTerminal.Image == null ? this._img : null;
        }

        private void pbVersatilExeNube_Click(object sender, EventArgs e)
        {
            // Loaded from AbrirExePelbeLix and saved under that same name.
            this.pbVersatilExeNube.Image = this.pbVersatilExeNube.Image == null ? this._img : null;
        }

        private void pbNubeOn_Click(object sender, EventArgs e)
        {
            this.pbNubeOn.Image = this.pbNubeOn.Image == null ? this._img : null;
        }

        private void pbSincronizarNubeAlIniciarSesion_Click(object sender, EventArgs e)
        {
            this.pbSincronizarNubeAlIniciarSesion.Image = this.pbSincronizarNubeAlIniciarSesion.Image == null ? this._img : null;
        }

        private void pbSincronizarVentasEnNube_Click(object sender, EventArgs e)
        {
            this.pbSincronizarVentasEnNube.Image = this.pbSincronizarVentasEnNube.Image == null ? this._img : null;
        }

        private void pbRestarVentasDeInventario_Click(object sender, EventArgs e)
        {
            this.pbRestarVentasDeInventario.Image = this.pbRestarVentasDeInventario.Image == null ? this._img : null;
        }

        private void pbSincReciboAlCobrarlo_Click(object sender, EventArgs e)
        {
            this.pbSincReciboAlCobrarlo.Image = this.pbSincReciboAlCobrarlo.Image == null ? this._img : null;
        }

        private void pbMostrarBannerTerminal_Click(object sender, EventArgs e)
        {
            // This flag is saved with the rest in GuardarJalmenia, while the banner picture itself
            // is stored immediately by BuscarBanner.
            this.pbMostrarBannerTerminal.Image = this.pbMostrarBannerTerminal.Image == null ? this._img : null;
        }

        private void pbBanner_Click(object sender, EventArgs e)
        {
            // Picking a valid image stores it at once through GuardarBanner, without the
            // validation and confirmation of GuardarJalmenia.
            this.BuscarBanner();
        }

        private void pbDeleteBanner_Click(object sender, EventArgs e)
        {
            // Also immediate: the banner is cleared in storage even if the form is then closed
            // with Escape.
            this.BorrarBanner();
        }

        private void pbBorrarDbLogs_Click(object sender, EventArgs e)
        {
            // Loaded from BorrarDbLogs and saved under the same name.
            this.pbBorrarDbLogs.Image = this.pbBorrarDbLogs.Image == null ? this._img : null;
        }

        /// <summary>
        /// Enter moves focus along the data-entry path: branch, terminal, window, folder,
        /// roundings, then the card-terminal fields.
        /// </summary>
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // cbSucursales has TabIndex 0 and receives focus at the end of CargarJalmenia,
                    // so the Enter chain starts here.
                    this.cbTerminales.Focus();
                    return;
                default:
                    return;
            }
        }

        private void cbTerminales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter on the terminal skips the company and goes on to the sale window.
                    this.cbVentanaVenta.Focus();
                    return;
                default:
                    return;
            }
        }

        private void cbVentanaVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // The folder box is read-only, so Enter there only passes focus along.
                    // Changing the folder needs a click.
                    this.txtCarpetaSistema.Focus();
                    return;
                default:
                    return;
            }
        }

        private void txtCarpetaSistema_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Rounding order is sale, then quotation, then invoicing, which differs from
                    // their top-to-bottom layout.
                    this.cbRedondeoVenta.Focus();
                    return;
                default:
                    return;
            }
        }

        private void CbRedondeoVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cbRedondeoCotizacion.Focus();
                    return;
                default:
                    return;
            }
        }

        private void CbRedondeoCotizacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cbRedondeoFacturacion.Focus();
                    return;
                default:
                    return;
            }
        }

        private void CbRedondeoFacturacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // From the last rounding combo the chain jumps to the card-terminal number,
                    // which sits on the PIN PAD tab page.
                    this.txtProNumTer.Focus();
                    return;
                default:
                    return;
            }
        }

        private void TxtProNumTer_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Continues through the card fields in the order ValidarProsepago checks them.
                    this.txtProClave.Focus();
                    return;
                default:
                    return;
            }
        }

        private void TxtProClave_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // The currency combo is a fixed list, so Enter just moves on to the request
                    // URL.
                    this.cbProMoneda.Focus();
                    return;
                default:
                    return;
            }
        }

        private void CbProMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // The next stop is the result URL, the last card field.
                    this.cbProUrlSol.Focus();
                    return;
                default:
                    return;
            }
        }

        private void cbProUrlSol_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cbProUrlRes.Focus();
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Enter on the last card field goes back to the terminal number. SelectionStart is set to
        /// MaxLength, which puts the caret at the end of the text.
        /// </summary>
        private void cbProUrlRes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.txtProNumTer.Focus();
                    this.txtProNumTer.SelectionStart = this.txtProNumTer.MaxLength;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Runs from Shown, not from the constructor, so the form is already on screen when the
        /// local tables are read. The order matters: every list must be bound before CargarJalmenia
        /// sets SelectedValue and Text on it, or those saved values would find nothing to match.
        /// </summary>
        private void Inicializar()
        {
            // Focus is put on cbTerminales before any binding so that ActiveControl is neither
            // cbEmpresas nor cbSucursales. Their SelectedValueChanged guards then ignore the
            // events that binding raises.
            this.cbTerminales.Focus();

            this.cbEmpresas.DisplayMember = "emp_nombre";
            this.cbEmpresas.ValueMember = "emp_id";
            this.cbEmpresas.DataSource = this.ClassELoc.ListaEmpresasTodas();
            // Needs at least one company row, because index 0 is selected unconditionally. The
            // branches are not loaded here; CargarJalmenia loads them after setting the saved
            // company.
            this.cbEmpresas.SelectedIndex = 0;

            this.cbVentanaVenta.DisplayMember = "dt_nombre";
            this.cbVentanaVenta.ValueMember = "dt_id";
            this.cbVentanaVenta.DataSource = this.ClassAd.ListaVentanasDeVenta();
            // Defaults to id 1. CargarJalmenia later overrides it by Text when the saved name
            // matches an item.
            this.cbVentanaVenta.SelectedValue = 1;

            this.cbRedondeoVenta.DisplayMember = "red_tiporedondeo";
            this.cbRedondeoVenta.ValueMember = "red_id";
            this.cbRedondeoVenta.DataSource = this.ClassAd.ListaRedondeos();
            this.cbRedondeoVenta.SelectedValue = 1;

            this.cbRedondeoCotizacion.DisplayMember = "red_tiporedondeo";
            this.cbRedondeoCotizacion.ValueMember = "red_id";
            // Each rounding combo gets the result of its own ListaRedondeos call. Combos bound to
            // one shared object would share one position through the form's BindingContext and
            // change together.
            this.cbRedondeoCotizacion.DataSource = this.ClassAd.ListaRedondeos();
            this.cbRedondeoCotizacion.SelectedValue = 1;

            this.cbRedondeoFacturacion.DisplayMember = "red_tiporedondeo";
            this.cbRedondeoFacturacion.ValueMember = "red_id";
            this.cbRedondeoFacturacion.DataSource = this.ClassAd.ListaRedondeos();
            this.cbRedondeoFacturacion.SelectedValue = 1;

            this.cbEmpresaPinPad.DisplayMember = "pin_nombre";
            this.cbEmpresaPinPad.ValueMember = "pin_id";
            this.cbEmpresaPinPad.DataSource = this.ClassAd.PinPadv();
            // Defaults to card company id 1 until CargarJalmenia sets the saved EmpresaPinPad.
            this.cbEmpresaPinPad.SelectedValue = 1;

            this.cbLectorDeHuella.DisplayMember = "lec_nombre";
            this.cbLectorDeHuella.ValueMember = "lec_id";
            this.cbLectorDeHuella.DataSource = this.ClassAd.LectoresDeHuella();
            // The fingerprint reader defaults to id 0, while the other lists default to 1.
            this.cbLectorDeHuella.SelectedValue = 0;

            // The currency list must be loaded before CargarJalmenia, so the saved PinIdMoneda can be
            // selected. The rounding, window and reader defaults set above are only used when the
            // saved record has no matching value.
            this.CargarMonedas();
            this.CargarJalmenia();
            // The MouseWheel handlers are attached last, after every list holds its saved value.
            this.DeshabilitarMouseWheel();
        }

        /// <summary>
        /// Attaches the same MouseWheel handler to every drop-down list, so one handler covers all
        /// of them.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            this.cbEmpresas.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbSucursales.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbTerminales.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbVentanaVenta.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbRedondeoVenta.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbRedondeoCotizacion.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbRedondeoFacturacion.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbEmpresaPinPad.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbProMoneda.MouseWheel += this.ClassAb.combobox_MouseWheel;
            this.cbLectorDeHuella.MouseWheel += this.ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// true enables the card-terminal inputs and false disables them. The card-company combo is
        /// not affected.
        /// </summary>
        private void DeshabilitarProsepago(bool editar)
        {
            this.txtProNumTer.Enabled = editar;
            this.txtProClave.Enabled = editar;
            this.cbProMoneda.Enabled = editar;
            this.cbProUrlSol.Enabled = editar;
            this.cbProUrlRes.Enabled = editar;
        }

        /// <summary>
        /// Loads the branches of the selected company. If the company has none, both lists are
        /// left empty, so no branch or terminal of another company can be saved with it.
        /// </summary>
        private void CargarSucursales()
        {
            // Convert.ToInt32 of a null SelectedValue gives 0. An empty company list therefore
            // asks for the branches of company 0.
            int id = Convert.ToInt32(this.cbEmpresas.SelectedValue);
            DataTable table = this.ClassSucOLoc.LeerSucursales(id);
            // True is treated as "has rows": only then are display and value members set and index
            // 0 selected.
            bool skip = this.ClassAb.DatatableWhithRows(table);
            if (skip)
            {
                this.cbSucursales.DisplayMember = "suc_nombre";
                this.cbSucursales.ValueMember = "suc_id";
                this.cbSucursales.DataSource = table;
                // Selecting index 0 in code raises SelectedValueChanged, but the ActiveControl
                // guard ignores it. That is why terminals are loaded explicitly on the next line.
                this.cbSucursales.SelectedIndex = 0;
                this.CargarTerminales();
            }
            else
            {
                // An empty table is bound anyway, which replaces any branches left over from the
                // previous company.
                this.cbSucursales.DataSource = table;
                this.CargarTerminales();
            }
        }

        /// <summary>
        /// Builds its own two-column table so the combo can show a composed label. For example,
        /// numero 3, letra "B" and observaciones "Caja" give "3B | Caja"; blank observaciones give
        /// just "3B".
        /// </summary>
        private void CargarTerminales()
        {
            // A new table is built on every call, so terminals from a previous branch never
            // accumulate.
            DataTable table = new DataTable();
            // Typed as the ids CargarJalmenia selects (int): Mono matches SelectedValue by Equals.
            table.Columns.Add("suct_id", typeof(int));
            table.Columns.Add("suct_descripcion", typeof(string));
            // With no branch selected this is 0, which reads the terminals of branch 0.
            int IdSucursal = Convert.ToInt32(this.cbSucursales.SelectedValue);
            DataTable dtTerminales = this.ClassTerLoc.LeerTerminales(IdSucursal);
            bool skip = this.ClassAb.DatatableWhithRows(dtTerminales);
            if (skip)
            {
                foreach (DataRow dr in dtTerminales.Rows)
                {
                    int IdTerminal = Convert.ToInt32(dr["suct_id"]);
                    int IdNumero = Convert.ToInt32(dr["suct_numero"]);
                    string Letra = dr["suct_letra"].ToString();
                    string Obs = dr["suct_observaciones"].ToString().Trim();
                    // Letra is appended untrimmed, and only the observaciones are trimmed and
                    // tested for length.
                    string str = IdNumero.ToString() + Letra;
                    str += Obs.Length > 0 ? " | " + Obs : string.Empty;
                    table.Rows.Add(IdTerminal, str);
                }
                // One row was added per source row, so this repeats the first result. It still
                // decides which of the two bindings below runs.
                skip = this.ClassAb.DatatableWhithRows(table);
            }
            // When the branch has no terminals the empty table is bound, so the previous branch's
            // terminals are cleared and ValidarTerminal stops the save.
            if (skip)
            {
                this.cbTerminales.DisplayMember = "suct_descripcion";
                this.cbTerminales.ValueMember = "suct_id";
                this.cbTerminales.DataSource = table;
                // Index 0 preselects the first terminal. CargarJalmenia then overrides it with the
                // saved id or -1.
                this.cbTerminales.SelectedIndex = 0;
            }
            else
            {
                this.cbTerminales.DataSource = table;
            }
        }

        /// <summary>
        /// Restores the single settings record with id 1. Company, branch and terminal are set in
        /// that order because each list depends on the value above it.
        /// </summary>
        private void CargarJalmenia()
        {
            // The record is read fresh on every load, so reopening the form shows what was last
            // saved.
            this.ClassO = new claseMireDor(1);

            // The ActiveControl guard blocks the cascade here, hence the explicit CargarSucursales
            // call that follows.
            this.cbEmpresas.SelectedValue = this.ClassO.IdEmpresa;

            this.CargarSucursales();

            // Set only after CargarSucursales has bound this company's branches, so the saved id
            // has rows to match.
            this.cbSucursales.SelectedValue = this.ClassO.IdSucursal;

            // Loaded after the saved branch is selected, so the terminal list belongs to that
            // branch and not to the first one.
            this.CargarTerminales();

            // A stored terminal of 0 means none was assigned yet. Setting -1 matches no row and
            // leaves the box with no selection, so ValidarTerminal stops the save until one is
            // picked.
            switch (this.ClassO.IdTerminal)
            {
                case 0:
                    this.cbTerminales.SelectedValue = -1;
                    break;
                default:
                    this.cbTerminales.SelectedValue = this.ClassO.IdTerminal;
                    break;
            }
            // The client id is shown as text. GuardarJalmenia converts it back to an integer after
            // ValidarIdCteVersatil accepts it.
            this.txtIdClienteVersatil.Text = this.ClassO.IdClienteVersatilStr;
            this.cbLectorDeHuella.SelectedValue = this.ClassO.IdLectorDeHuella;
            this.txtCarpetaSistema.Text = this.ClassO.CarpetaLocal;
            // The sale window and the three roundings are restored and saved by display text, not
            // by id. A record whose text matches no item keeps the default chosen in Inicializar.
            this.cbVentanaVenta.Text = this.ClassO.VentanaVenta;
            this.cbRedondeoVenta.Text = this.ClassO.RedondeoVentas;
            this.cbRedondeoCotizacion.Text = this.ClassO.RedondeoCotizacion;
            this.cbRedondeoFacturacion.Text = this.ClassO.RedondeoFacturacion;
            // The card-terminal fields are enabled only when the saved flag is on, matching what
            // the check box toggle does.
            this.DeshabilitarProsepago(this.ClassO.PinBancario);
            // Picture and input state both come from the same flag, matching the state that
            // PbPinBancario_Click would leave.
            this.pbPinBancario.Image = this.ClassO.PinBancario ? this._img : null;
            // The card company is restored and later saved whatever the card-terminal flag is,
            // because DeshabilitarProsepago never disables it.
            this.cbEmpresaPinPad.SelectedValue = this.ClassO.EmpresaPinPad;
            this.txtProNumTer.Text = this.ClassO.PinNumero;
            this.txtProClave.Text = this.ClassO.PinClave;
            // The list's ids are text (LeerMonedasFormateadas); Mono matches the value only as text.
            this.cbProMoneda.SelectedValue = this.ClassO.PinIdMoneda.ToString();
            // Both URL combos are editable, so a saved URL that is not in their item list still
            // shows as typed.
            this.cbProUrlSol.Text = this.ClassO.PinUrlSolicitud;
            this.cbProUrlRes.Text = this.ClassO.PinUrlResultado;
            this.pbComandero.Image = this.ClassO.Comandero ? this._img : null;
            this.pbModificarRecibosPendientes.Image = this.ClassO.ModificarRecibosPendientes ? this._img : null;
            this.pbSoloM1.Image = this.ClassO.SoloM1 ? this._img : null;
            this.pbBloquearSeleccionarTerminal.Image = this.ClassO.BloquearSeleccionarTerminal ? this._img : null;
            this.pbVersatilExeNube.Image = this.ClassO.AbrirExePelbeLix ? this._img : null;
            this.pbNubeOn.Image = this.ClassO.NubeOn ? this._img : null;
            this.pbSincronizarNubeAlIniciarSesion.Image = this.ClassO.SincronizarNubeAlIniciarSesion ? this._img : null;
            this.pbSincronizarVentasEnNube.Image = this.ClassO.SincronizarVentasEnNube ? this._img : null;
            this.pbRestarVentasDeInventario.Image = this.ClassO.RestarVentasDelInventario ? this._img : null;
            this.pbSincReciboAlCobrarlo.Image = this.ClassO.SincronizarReciboAlCobrarlo ? this._img : null;
            this.pbBorrarDbLogs.Image = this.ClassO.BorrarDbLogs ? this._img : null;
            this.pbMostrarBannerTerminal.Image = this.ClassO.BannerTerminal ? this._img : null;
            // A null banner leaves only the placeholder background in the box.
            this.pbBanner.Image = this.ClassO.BannerTerminalImg;
            // Moves focus to the branch list. From now on, user picks there cascade to terminals
            // through the guard.
            this.cbSucursales.Focus();
        }

        /// <summary>
        /// Nothing is written unless every check passes and the user confirms. The flags are stored
        /// as 0/1 integers, taken from whether each check-box image is set.
        /// </summary>
        private void GuardarJalmenia()
        {
            bool flag = this.ValidarTodo();
            if (flag)
            {
                // Always record 1, the same record CargarJalmenia reads and GuardarBanner updates.
                int IdJalmenia = 1;
                int IdEmpresa = Convert.ToInt32(this.cbEmpresas.SelectedValue);
                int IdSucursal = Convert.ToInt32(this.cbSucursales.SelectedValue);
                // ValidarTerminal has just passed, so this is a terminal id greater than 0.
                int IdTerminal = Convert.ToInt32(this.cbTerminales.SelectedValue);
                int Comandero = this.pbComandero.Image == null ? 0 : 1;
                // Window and rounding choices are stored as their visible text, the same form
                // CargarJalmenia matches back through Text.
                string VentanaVenta = this.cbVentanaVenta.Text;
                string RedondeoVentas = this.cbRedondeoVenta.Text;
                string RedondeoCotizacion = this.cbRedondeoCotizacion.Text;
                string RedondeoFacturacion = this.cbRedondeoFacturacion.Text;
                // Trimmed here, although BuscarCarpeta stores the path exactly as the dialog
                // returns it.
                string CarpetaLocal = this.txtCarpetaSistema.Text.Trim();
                int PinBancario = this.pbPinBancario.Image == null ? 0 : 1;
                // Saved even when the card-terminal flag is off, like the number, key, currency
                // and URLs below.
                int EmpresaPinPad = Convert.ToInt32(this.cbEmpresaPinPad.SelectedValue);
                string PinNumero = this.txtProNumTer.Text.Trim();
                string PinClave = this.txtProClave.Text.Trim();
                // The currency list's ids are text, and this converts the selected one back to an
                // integer.
                int PinIdMoneda = Convert.ToInt32(this.cbProMoneda.SelectedValue);
                string PinUrlSolicitud = this.cbProUrlSol.Text.Trim();
                string PinUrlResultado = this.cbProUrlRes.Text.Trim();
                int AbrirExePelbeLix = this.pbVersatilExeNube.Image == null ? 0 : 1;
                int NubeOn = this.pbNubeOn.Image == null ? 0 : 1;
                int SincronizarNubeAlIniciarSesion = this.pbSincronizarNubeAlIniciarSesion.Image == null ? 0 : 1;
                int SincronizarVentasEnNube = this.pbSincronizarVentasEnNube.Image == null ? 0 : 1;
                int RestarVentasDelInventario = this.pbRestarVentasDeInventario.Image == null ? 0 : 1;
                int SincronizarReciboAlCobrarlo = this.pbSincReciboAlCobrarlo.Image == null ? 0 : 1;
                // Parsed with the mexico culture. ValidarIdCteVersatil has already accepted the
                // text as an integer of 0 or more.
                int IdClienteVersatil = Convert.ToInt32(this.txtIdClienteVersatil.Text, mexico); ;
                int ModificarRecibosPendientes = this.pbModificarRecibosPendientes.Image == null ? 0 : 1;
                // The "only one currency" box is passed as UnaMonedaUsar.
                int UnaMonedaUsar = this.pbSoloM1.Image == null ? 0 : 1;
                int BloquearSeleccionarTerminal = this.pbBloquearSeleccionarTerminal.Image == null ? 0 : 1;
                int BorrarDbLogs = this.pbBorrarDbLogs.Image == null ? 0 : 1;
                int IdLectorDeHuella = Convert.ToInt32(this.cbLectorDeHuella.SelectedValue);
                int MostrarBannerTerminal = this.pbMostrarBannerTerminal.Image == null ? 0 : 1;

                // All thirty arguments are positional, many of them int or string. Swapping two of
                // the same type still compiles, so their order must follow UpdateJalmenia's
                // parameter list exactly.
                this.ClassO.UpdateJalmenia(IdJalmenia, IdEmpresa, IdSucursal, IdTerminal, Comandero, VentanaVenta, RedondeoVentas,
                    RedondeoCotizacion, RedondeoFacturacion, CarpetaLocal, PinBancario, EmpresaPinPad, PinNumero, PinClave,
                    PinIdMoneda, PinUrlSolicitud, PinUrlResultado, AbrirExePelbeLix, NubeOn, SincronizarNubeAlIniciarSesion,
                    SincronizarVentasEnNube, RestarVentasDelInventario, SincronizarReciboAlCobrarlo, IdClienteVersatil,
                    ModificarRecibosPendientes, UnaMonedaUsar, BloquearSeleccionarTerminal, BorrarDbLogs,
                    IdLectorDeHuella, MostrarBannerTerminal);

                // The branch startup row is deleted and inserted again for the newly chosen
                // branch. A fresh claseSucursalesJalmeniaLocal is built for that branch, so its
                // IdEmpresa is the owner of the new branch.
                this.ClassSucOLoc.DeleteSucursalesInicio();

                // The delete runs on the old instance before this one is replaced. The new
                // instance is built from the saved branch id so that its IdEmpresa is read for
                // that branch.
                this.ClassSucOLoc = new claseSucursalesJalmeniaLocal(IdSucursal);
                this.ClassSucOLoc.InsertSucursalesInicio(IdSucursal, this.ClassSucOLoc.IdEmpresa);

                // The success alert comes before Close, so the user sees it even though the form
                // is about to disappear.
                this.ClassAv.Alerta(TipoAlerta.Exitoso, "TERMINALES", "TERMINAL MODIFICADA");
                // Closing discards this instance's state. Reopening the form rereads record 1
                // through CargarJalmenia.
                this.Close();
            }
        }

        /// <summary>
        /// The chosen path goes into the read-only text box. Opening the dialog is the only way to
        /// set it, and any error is shown as an alert instead of being thrown.
        /// </summary>
        private void BuscarCarpeta()
        {
            try
            {
                FolderBrowserDialog objfolder = new FolderBrowserDialog();
                // Browsing starts at the computer root, so any drive can be chosen.
                objfolder.RootFolder = Environment.SpecialFolder.MyComputer;
                DialogResult result = objfolder.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Cancel leaves the previous path unchanged.
                    this.txtCarpetaSistema.Text = objfolder.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or showing the dialog ends here as an error alert,
                // and the folder stays as it was.
                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", ex.Message);
            }
        }

        /// <summary>
        /// The "only one currency" label names the currency whose id LeerMonedaUnoId returns, and
        /// that currency is also the default for the card-terminal currency.
        /// </summary>
        private void CargarMonedas()
        {
            int IdMoneda = this.ClassM1Loc.LeerMonedaUnoId();
            // The instance is rebuilt for that id so that Descripcion and Simbolo describe that
            // currency.
            this.ClassM1Loc = new claseMonedasLocal(IdMoneda);
            // For example, Descripcion "PESO" and Simbolo "$" produce "SOLO USAR MONEDA PESO ( $
            // )".
            this.lblSoloM1.Text = "SOLO USAR MONEDA " + this.ClassM1Loc.Descripcion + " ( " + this.ClassM1Loc.Simbolo + " )";
            this.cbProMoneda.DisplayMember = "mon_descripcion";
            this.cbProMoneda.ValueMember = "mon_id";
            this.cbProMoneda.DataSource = this.ClassM1Loc.LeerMonedasFormateadas();
            this.cbProMoneda.SelectedValue = IdMoneda;
        }

        /// <summary>
        /// The filter also offers "All", so the extension is checked again here. The check ignores
        /// case, because the extension is compared in upper case. Any other file type gets an error
        /// alert and is not saved.
        /// </summary>
        private void BuscarBanner()
        {
            OpenFileDialog ofdialog = new OpenFileDialog();
            ofdialog.DefaultExt = "*.*";
            // "All" is the first filter and the one selected by default, so every file is listed
            // at first. The switch below is what enforces the image types.
            ofdialog.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult result = ofdialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // GetExtension includes the dot. For example "logo.Png" becomes ".PNG" and matches
                // the PNG case, while "logo" gives an empty string and goes to the error branch.
                string ext = Path.GetExtension(ofdialog.FileName).ToUpper();
                switch (ext)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // The banner is stored as soon as it is picked, not when the form is
                        // saved, so pressing Escape afterwards does not undo it.
                        this._rutabanner = ofdialog.FileName;
                        // The preview is set before the stored bytes are written, so it shows the
                        // new image even if UpdateBanner then reports false.
                        this.pbBanner.Image = Image.FromFile(ofdialog.FileName);
                        this.GuardarBanner(this._rutabanner);
                        break;
                    default:
                        this.ClassAv.Alerta(TipoAlerta.Error, "BANNER", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }

        /// <summary>
        /// The success alert appears only when UpdateBanner reports true.
        /// </summary>
        private void GuardarBanner(string rutabanner)
        {
            // The picked file is read into a byte array through ClassAb, using the two fixed
            // arguments shown.
            byte[] img = this.ClassAb.FileToByteArray(rutabanner, 2000, 100);

            // Writes to record 1, the same settings record that GuardarJalmenia updates.
            bool skip = this.ClassO.UpdateBanner(1, img);
            // A false result shows no alert at all, neither success nor error.
            if (skip)
            {
                this.ClassAv.Alerta(TipoAlerta.Exitoso, "BANNER", "BANNER MODIFICADO");
            }
        }

        /// <summary>
        /// Clears the preview and stores an empty path straight away, again outside GuardarJalmenia.
        /// </summary>
        private void BorrarBanner()
        {
            // The stored path is emptied before GuardarBanner receives it.
            this._rutabanner = string.Empty;
            this.pbBanner.Image = null;
            this.GuardarBanner(this._rutabanner);
        }

        /// <summary>
        /// Id 0 or an empty selection fails, which covers the -1 set by CargarJalmenia.
        /// </summary>
        private bool ValidarTerminal()
        {
            int IdTerminal = this.ClassAb.Int32v0(this.cbTerminales);
            // Any positive id passes, and it is not checked against the bound list.
            bool flag = IdTerminal > 0;
            if (!flag)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "SELECCIONAR TERMINAL");
            }
            return flag;
        }

        private bool ValidarCarpeta()
        {
            string carpeta = this.txtCarpetaSistema.Text.Trim();
            // Only emptiness is checked: whitespace fails, but a folder that does not exist
            // passes.
            bool flag = carpeta.Length > 0;
            if (!flag)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "INGRESAR CARPETA");
            }
            return flag;
        }

        /// <summary>
        /// The card-terminal fields are required only while the card-terminal check box is on; when
        /// it is off this passes at once.
        /// </summary>
        private bool ValidarProsepago()
        {
            bool flag = true;
            bool pin = this.pbPinBancario.Image != null;
            if (pin)
            {
                // The checks run as terminal number, key, request URL, then result URL. The first
                // failure stops the chain and focuses its field. The currency is not checked
                // because it is a fixed list.
                flag = this.ValidarProNumTer();
                if (flag)
                {
                    flag = this.ValidarProClave();
                }
                if (flag)
                {
                    flag = this.ValidarProUrlSolicitud();
                }
                if (flag)
                {
                    flag = this.ValidarProUrlResultado();
                }
            }
            return flag;
        }

        /// <summary>
        /// Text with a comma, such as "1,000", is rejected before parsing. After that, the number
        /// must be greater than 0; the designer default "0" fails.
        /// </summary>
        private bool ValidarProNumTer()
        {
            bool flag = !this.txtProNumTer.Text.Trim().Contains(",");
            if (flag)
            {
                // Reached only when the text has no comma.
                int n = this.ClassAb.Int32v0(this.txtProNumTer.Text);
                flag = n > 0;
            }
            if (!flag)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "PROSEPAGO", "INGRESAR NUMERO DE TERMINAL");
                this.txtProNumTer.Focus();
            }
            return flag;
        }

        private bool ValidarProClave()
        {
            string clave = this.txtProClave.Text.Trim();
            // Trimmed first, so a key made only of spaces fails.
            bool flag = clave.Length > 0;
            if (!flag)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "INGRESAR PROSEPAGO CLAVE");
                this.txtProClave.Focus();
            }
            return flag;
        }

        private bool ValidarProUrlSolicitud()
        {
            string UrlSol = this.cbProUrlSol.Text.Trim();
            // Only presence is checked; the text is not tested as a URL.
            bool flag = UrlSol.Length > 0;
            if (!flag)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "INGRESAR PROSEPAGO URL SOLICITUD");
                this.cbProUrlSol.Focus();
            }
            return flag;
        }

        private bool ValidarProUrlResultado()
        {
            string UrlRes = this.cbProUrlRes.Text.Trim();
            bool flag = UrlRes.Length > 0;
            if (!flag)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "INGRESAR PROSEPAGO URL RESULTADO");
                // Focus goes back to the field that failed so the user can correct it.
                this.cbProUrlRes.Focus();
            }
            return flag;
        }

        private bool ValidarIdCteVersatil()
        {
            // 0 is accepted here, unlike the terminal number, which must be greater than 0.
            bool val = this.ClassAb.Int32GreaterEqual(this.txtIdClienteVersatil.Text, 0);
            if (!val)
            {
                this.ClassAv.Alerta(TipoAlerta.Error, "ID CLIENTE", "INGRESAR ID CLIENTE");
                // Focus moves to the client id on failure, as in the card-field checks.
                this.txtIdClienteVersatil.Focus();
            }
            return val;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, so only one error alert
        /// is shown at a time.
        /// </summary>
        private bool ValidarTodo()
        {
            // The terminal is checked first, then the folder, the card fields and the client id.
            // The confirmation is reached only when all of them pass.
            bool flag = this.ValidarTerminal();
            if (flag)
            {
                flag = this.ValidarCarpeta();
            }
            if (flag)
            {
                flag = this.ValidarProsepago();
            }
            if (flag)
            {
                flag = this.ValidarIdCteVersatil();
            }
            // The confirmation receives this form, and the answer is read back from _Respuesta.
            // Resetting it to false first means any prompt that does not set it counts as "no".
            if (flag)
            {
                this._Respuesta = false;
                this.ClassAv.Alerta(TipoAlerta.Confirmacion, "VERSATIL", "DESEA CONTINUAR ?", this);
                // Whatever the prompt left in _Respuesta becomes the result: false stops
                // GuardarJalmenia before anything is written.
                flag = this._Respuesta;
            }
            return flag;
        }

        /// <summary>
        /// Disposes components only on an explicit dispose, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tab pages: terminal, banner, cloud and card terminal. The check-box
        /// PictureBoxes get the empty-box background and no Image, so they start unchecked until
        /// CargarJalmenia sets them. KeyPreview is turned on here, and it is what routes keys to
        /// FrmAmbienteJalmenia_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbienteJalmenia));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpTerminal = new System.Windows.Forms.TabPage();
            this.cbEmpresas = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pbCarpetaSistema = new System.Windows.Forms.PictureBox();
            this.pbBloquearSeleccionarTerminal = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pbSoloM1 = new System.Windows.Forms.PictureBox();
            this.lblSoloM1 = new System.Windows.Forms.Label();
            this.cbLectorDeHuella = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pbModificarRecibosPendientes = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtIdClienteVersatil = new System.Windows.Forms.TextBox();
            this.cbRedondeoVenta = new System.Windows.Forms.ComboBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbVentanaVenta = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTerminales = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCarpetaSistema = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.pbComandero = new System.Windows.Forms.PictureBox();
            this.lblReembolso = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbRedondeoCotizacion = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRedondeoFacturacion = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tpBanner = new System.Windows.Forms.TabPage();
            this.pbBanner = new System.Windows.Forms.PictureBox();
            this.pbDeleteBanner = new System.Windows.Forms.PictureBox();
            this.pbMostrarBannerTerminal = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tpNube = new System.Windows.Forms.TabPage();
            this.pbSincronizarNubeAlIniciarSesion = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pbNubeOn = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pbRestarVentasDeInventario = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pbVersatilExeNube = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pbSincReciboAlCobrarlo = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pbSincronizarVentasEnNube = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tpPinPadBancario = new System.Windows.Forms.TabPage();
            this.cbProUrlRes = new System.Windows.Forms.ComboBox();
            this.cbProUrlSol = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtProNumTer = new System.Windows.Forms.TextBox();
            this.cbEmpresaPinPad = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pbPinBancario = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbProMoneda = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtProClave = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pbBorrarDbLogs = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarpetaSistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquearSeleccionarTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSoloM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarRecibosPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComandero)).BeginInit();
            this.tpBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarBannerTerminal)).BeginInit();
            this.tpNube.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSincronizarNubeAlIniciarSesion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNubeOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarVentasDeInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVersatilExeNube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSincReciboAlCobrarlo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSincronizarVentasEnNube)).BeginInit();
            this.tpPinPadBancario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPinBancario)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarDbLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 434);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tpTerminal);
            this.tabControl1.Controls.Add(this.tpBanner);
            this.tabControl1.Controls.Add(this.tpNube);
            this.tabControl1.Controls.Add(this.tpPinPadBancario);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(948, 409);
            this.tabControl1.TabIndex = 5;
            // 
            // tpTerminal
            // 
            this.tpTerminal.Controls.Add(this.pbBorrarDbLogs);
            this.tpTerminal.Controls.Add(this.label28);
            this.tpTerminal.Controls.Add(this.cbEmpresas);
            this.tpTerminal.Controls.Add(this.label31);
            this.tpTerminal.Controls.Add(this.pbCarpetaSistema);
            this.tpTerminal.Controls.Add(this.pbBloquearSeleccionarTerminal);
            this.tpTerminal.Controls.Add(this.label23);
            this.tpTerminal.Controls.Add(this.pbSoloM1);
            this.tpTerminal.Controls.Add(this.lblSoloM1);
            this.tpTerminal.Controls.Add(this.cbLectorDeHuella);
            this.tpTerminal.Controls.Add(this.label9);
            this.tpTerminal.Controls.Add(this.pbModificarRecibosPendientes);
            this.tpTerminal.Controls.Add(this.label8);
            this.tpTerminal.Controls.Add(this.label7);
            this.tpTerminal.Controls.Add(this.txtIdClienteVersatil);
            this.tpTerminal.Controls.Add(this.cbRedondeoVenta);
            this.tpTerminal.Controls.Add(this.cbSucursales);
            this.tpTerminal.Controls.Add(this.label1);
            this.tpTerminal.Controls.Add(this.cbVentanaVenta);
            this.tpTerminal.Controls.Add(this.label14);
            this.tpTerminal.Controls.Add(this.label2);
            this.tpTerminal.Controls.Add(this.cbTerminales);
            this.tpTerminal.Controls.Add(this.label3);
            this.tpTerminal.Controls.Add(this.txtCarpetaSistema);
            this.tpTerminal.Controls.Add(this.label47);
            this.tpTerminal.Controls.Add(this.pbComandero);
            this.tpTerminal.Controls.Add(this.lblReembolso);
            this.tpTerminal.Controls.Add(this.label4);
            this.tpTerminal.Controls.Add(this.cbRedondeoCotizacion);
            this.tpTerminal.Controls.Add(this.label5);
            this.tpTerminal.Controls.Add(this.cbRedondeoFacturacion);
            this.tpTerminal.Controls.Add(this.label6);
            this.tpTerminal.Location = new System.Drawing.Point(4, 29);
            this.tpTerminal.Name = "tpTerminal";
            this.tpTerminal.Padding = new System.Windows.Forms.Padding(3);
            this.tpTerminal.Size = new System.Drawing.Size(940, 376);
            this.tpTerminal.TabIndex = 0;
            this.tpTerminal.Text = "TERMINAL";
            this.tpTerminal.UseVisualStyleBackColor = true;
            // 
            // cbEmpresas
            // 
            this.cbEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEmpresas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbEmpresas.FormattingEnabled = true;
            this.cbEmpresas.Location = new System.Drawing.Point(9, 47);
            this.cbEmpresas.Name = "cbEmpresas";
            this.cbEmpresas.Size = new System.Drawing.Size(300, 29);
            this.cbEmpresas.TabIndex = 277;
            this.cbEmpresas.SelectedValueChanged += new System.EventHandler(this.cbEmpresas_SelectedValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label31.Location = new System.Drawing.Point(9, 31);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 13);
            this.label31.TabIndex = 278;
            this.label31.Text = "EMPRESA";
            // 
            // pbCarpetaSistema
            // 
            this.pbCarpetaSistema.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCarpetaSistema.ErrorImage = null;
            this.pbCarpetaSistema.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbCarpetaSistema.InitialImage = null;
            this.pbCarpetaSistema.Location = new System.Drawing.Point(889, 101);
            this.pbCarpetaSistema.Name = "pbCarpetaSistema";
            this.pbCarpetaSistema.Size = new System.Drawing.Size(32, 32);
            this.pbCarpetaSistema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCarpetaSistema.TabIndex = 276;
            this.pbCarpetaSistema.TabStop = false;
            this.pbCarpetaSistema.Click += new System.EventHandler(this.pbCarpetaSistema_Click);
            // 
            // pbBloquearSeleccionarTerminal
            // 
            this.pbBloquearSeleccionarTerminal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbBloquearSeleccionarTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBloquearSeleccionarTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBloquearSeleccionarTerminal.ErrorImage = null;
            this.pbBloquearSeleccionarTerminal.InitialImage = null;
            this.pbBloquearSeleccionarTerminal.Location = new System.Drawing.Point(635, 279);
            this.pbBloquearSeleccionarTerminal.Name = "pbBloquearSeleccionarTerminal";
            this.pbBloquearSeleccionarTerminal.Size = new System.Drawing.Size(32, 32);
            this.pbBloquearSeleccionarTerminal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBloquearSeleccionarTerminal.TabIndex = 274;
            this.pbBloquearSeleccionarTerminal.TabStop = false;
            this.pbBloquearSeleccionarTerminal.Click += new System.EventHandler(this.pbBloquearSeleccionarTerminal_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label23.Location = new System.Drawing.Point(673, 287);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(224, 17);
            this.label23.TabIndex = 275;
            this.label23.Text = "BLOQUEAR SELECCIONAR TERMINAL";
            // 
            // pbSoloM1
            // 
            this.pbSoloM1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSoloM1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSoloM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSoloM1.ErrorImage = null;
            this.pbSoloM1.InitialImage = null;
            this.pbSoloM1.Location = new System.Drawing.Point(635, 241);
            this.pbSoloM1.Name = "pbSoloM1";
            this.pbSoloM1.Size = new System.Drawing.Size(32, 32);
            this.pbSoloM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSoloM1.TabIndex = 263;
            this.pbSoloM1.TabStop = false;
            this.pbSoloM1.Click += new System.EventHandler(this.pbSoloM1_Click);
            // 
            // lblSoloM1
            // 
            this.lblSoloM1.AutoSize = true;
            this.lblSoloM1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblSoloM1.Location = new System.Drawing.Point(673, 249);
            this.lblSoloM1.Name = "lblSoloM1";
            this.lblSoloM1.Size = new System.Drawing.Size(160, 17);
            this.lblSoloM1.TabIndex = 264;
            this.lblSoloM1.Text = "SOLO USAR MONEDA M1";
            // 
            // cbLectorDeHuella
            // 
            this.cbLectorDeHuella.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLectorDeHuella.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLectorDeHuella.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbLectorDeHuella.FormattingEnabled = true;
            this.cbLectorDeHuella.Location = new System.Drawing.Point(315, 157);
            this.cbLectorDeHuella.Name = "cbLectorDeHuella";
            this.cbLectorDeHuella.Size = new System.Drawing.Size(300, 29);
            this.cbLectorDeHuella.TabIndex = 261;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label9.Location = new System.Drawing.Point(315, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 262;
            this.label9.Text = "LECTOR DE HUELLAS";
            // 
            // pbModificarRecibosPendientes
            // 
            this.pbModificarRecibosPendientes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbModificarRecibosPendientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbModificarRecibosPendientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModificarRecibosPendientes.ErrorImage = null;
            this.pbModificarRecibosPendientes.InitialImage = null;
            this.pbModificarRecibosPendientes.Location = new System.Drawing.Point(635, 203);
            this.pbModificarRecibosPendientes.Name = "pbModificarRecibosPendientes";
            this.pbModificarRecibosPendientes.Size = new System.Drawing.Size(32, 32);
            this.pbModificarRecibosPendientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbModificarRecibosPendientes.TabIndex = 259;
            this.pbModificarRecibosPendientes.TabStop = false;
            this.pbModificarRecibosPendientes.Click += new System.EventHandler(this.pbModificarRecibosPendientes_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label8.Location = new System.Drawing.Point(673, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(207, 17);
            this.label8.TabIndex = 260;
            this.label8.Text = "MODIFICAR RECIBOS PENDIENTES";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label7.Location = new System.Drawing.Point(9, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 257;
            this.label7.Text = "ID CLIENTE VERSATIL";
            // 
            // txtIdClienteVersatil
            // 
            this.txtIdClienteVersatil.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtIdClienteVersatil.Location = new System.Drawing.Point(9, 157);
            this.txtIdClienteVersatil.Name = "txtIdClienteVersatil";
            this.txtIdClienteVersatil.Size = new System.Drawing.Size(300, 29);
            this.txtIdClienteVersatil.TabIndex = 258;
            // 
            // cbRedondeoVenta
            // 
            this.cbRedondeoVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRedondeoVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRedondeoVenta.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbRedondeoVenta.FormattingEnabled = true;
            this.cbRedondeoVenta.Location = new System.Drawing.Point(315, 210);
            this.cbRedondeoVenta.Name = "cbRedondeoVenta";
            this.cbRedondeoVenta.Size = new System.Drawing.Size(300, 29);
            this.cbRedondeoVenta.TabIndex = 214;
            this.cbRedondeoVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbRedondeoVenta_KeyDown);
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(315, 47);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(300, 29);
            this.cbSucursales.TabIndex = 0;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            this.cbSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label1.Location = new System.Drawing.Point(315, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "SUCURSAL";
            // 
            // cbVentanaVenta
            // 
            this.cbVentanaVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVentanaVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVentanaVenta.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbVentanaVenta.FormattingEnabled = true;
            this.cbVentanaVenta.Location = new System.Drawing.Point(9, 210);
            this.cbVentanaVenta.Name = "cbVentanaVenta";
            this.cbVentanaVenta.Size = new System.Drawing.Size(300, 29);
            this.cbVentanaVenta.TabIndex = 2;
            this.cbVentanaVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbVentanaVenta_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(632, 145);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 17);
            this.label14.TabIndex = 234;
            this.label14.Text = "VENTAS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(9, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "AMBIENTE DE VENTA";
            // 
            // cbTerminales
            // 
            this.cbTerminales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTerminales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTerminales.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbTerminales.FormattingEnabled = true;
            this.cbTerminales.Location = new System.Drawing.Point(635, 47);
            this.cbTerminales.Name = "cbTerminales";
            this.cbTerminales.Size = new System.Drawing.Size(286, 29);
            this.cbTerminales.TabIndex = 1;
            this.cbTerminales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTerminales_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label3.Location = new System.Drawing.Point(635, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "TERMINAL";
            // 
            // txtCarpetaSistema
            // 
            this.txtCarpetaSistema.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarpetaSistema.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtCarpetaSistema.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtCarpetaSistema.Location = new System.Drawing.Point(9, 100);
            this.txtCarpetaSistema.Name = "txtCarpetaSistema";
            this.txtCarpetaSistema.ReadOnly = true;
            this.txtCarpetaSistema.Size = new System.Drawing.Size(874, 33);
            this.txtCarpetaSistema.TabIndex = 210;
            this.txtCarpetaSistema.TabStop = false;
            this.txtCarpetaSistema.Click += new System.EventHandler(this.txtCarpetaSistema_Click);
            this.txtCarpetaSistema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarpetaSistema_KeyDown);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label47.Location = new System.Drawing.Point(9, 84);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(114, 13);
            this.label47.TabIndex = 211;
            this.label47.Text = "CARPETA DE SISTEMA";
            // 
            // pbComandero
            // 
            this.pbComandero.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbComandero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbComandero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbComandero.ErrorImage = null;
            this.pbComandero.InitialImage = null;
            this.pbComandero.Location = new System.Drawing.Point(635, 165);
            this.pbComandero.Name = "pbComandero";
            this.pbComandero.Size = new System.Drawing.Size(32, 32);
            this.pbComandero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbComandero.TabIndex = 212;
            this.pbComandero.TabStop = false;
            this.pbComandero.Click += new System.EventHandler(this.pbComandero_Click);
            // 
            // lblReembolso
            // 
            this.lblReembolso.AutoSize = true;
            this.lblReembolso.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblReembolso.Location = new System.Drawing.Point(673, 173);
            this.lblReembolso.Name = "lblReembolso";
            this.lblReembolso.Size = new System.Drawing.Size(172, 17);
            this.lblReembolso.TabIndex = 213;
            this.lblReembolso.Text = "TERMINAL DE MOSTRADOR";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label4.Location = new System.Drawing.Point(315, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 215;
            this.label4.Text = "REDONDEO VENTA";
            // 
            // cbRedondeoCotizacion
            // 
            this.cbRedondeoCotizacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRedondeoCotizacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRedondeoCotizacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbRedondeoCotizacion.FormattingEnabled = true;
            this.cbRedondeoCotizacion.Location = new System.Drawing.Point(9, 263);
            this.cbRedondeoCotizacion.Name = "cbRedondeoCotizacion";
            this.cbRedondeoCotizacion.Size = new System.Drawing.Size(300, 29);
            this.cbRedondeoCotizacion.TabIndex = 216;
            this.cbRedondeoCotizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbRedondeoCotizacion_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label5.Location = new System.Drawing.Point(9, 247);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 217;
            this.label5.Text = "REDONDEO COTIZACION";
            // 
            // cbRedondeoFacturacion
            // 
            this.cbRedondeoFacturacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRedondeoFacturacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRedondeoFacturacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbRedondeoFacturacion.FormattingEnabled = true;
            this.cbRedondeoFacturacion.Location = new System.Drawing.Point(315, 263);
            this.cbRedondeoFacturacion.Name = "cbRedondeoFacturacion";
            this.cbRedondeoFacturacion.Size = new System.Drawing.Size(300, 29);
            this.cbRedondeoFacturacion.TabIndex = 218;
            this.cbRedondeoFacturacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbRedondeoFacturacion_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label6.Location = new System.Drawing.Point(315, 247);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 13);
            this.label6.TabIndex = 219;
            this.label6.Text = "REDONDEO FACTURACION";
            // 
            // tpBanner
            // 
            this.tpBanner.Controls.Add(this.pbBanner);
            this.tpBanner.Controls.Add(this.pbDeleteBanner);
            this.tpBanner.Controls.Add(this.pbMostrarBannerTerminal);
            this.tpBanner.Controls.Add(this.label27);
            this.tpBanner.Location = new System.Drawing.Point(4, 29);
            this.tpBanner.Name = "tpBanner";
            this.tpBanner.Size = new System.Drawing.Size(940, 376);
            this.tpBanner.TabIndex = 3;
            this.tpBanner.Text = "BANNER";
            this.tpBanner.UseVisualStyleBackColor = true;
            // 
            // pbBanner
            // 
            this.pbBanner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.pbBanner.BackgroundImage = global::Versatil.Properties.Resources.imagendefault32;
            this.pbBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBanner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBanner.ErrorImage = null;
            this.pbBanner.InitialImage = null;
            this.pbBanner.Location = new System.Drawing.Point(26, 112);
            this.pbBanner.Name = "pbBanner";
            this.pbBanner.Size = new System.Drawing.Size(852, 109);
            this.pbBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBanner.TabIndex = 278;
            this.pbBanner.TabStop = false;
            this.pbBanner.Click += new System.EventHandler(this.pbBanner_Click);
            // 
            // pbDeleteBanner
            // 
            this.pbDeleteBanner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.pbDeleteBanner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteBanner.ErrorImage = null;
            this.pbDeleteBanner.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeleteBanner.InitialImage = null;
            this.pbDeleteBanner.Location = new System.Drawing.Point(884, 112);
            this.pbDeleteBanner.Name = "pbDeleteBanner";
            this.pbDeleteBanner.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDeleteBanner.TabIndex = 279;
            this.pbDeleteBanner.TabStop = false;
            this.pbDeleteBanner.Click += new System.EventHandler(this.pbDeleteBanner_Click);
            // 
            // pbMostrarBannerTerminal
            // 
            this.pbMostrarBannerTerminal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarBannerTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarBannerTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarBannerTerminal.ErrorImage = null;
            this.pbMostrarBannerTerminal.InitialImage = null;
            this.pbMostrarBannerTerminal.Location = new System.Drawing.Point(26, 45);
            this.pbMostrarBannerTerminal.Name = "pbMostrarBannerTerminal";
            this.pbMostrarBannerTerminal.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarBannerTerminal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMostrarBannerTerminal.TabIndex = 276;
            this.pbMostrarBannerTerminal.TabStop = false;
            this.pbMostrarBannerTerminal.Click += new System.EventHandler(this.pbMostrarBannerTerminal_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label27.Location = new System.Drawing.Point(64, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(267, 17);
            this.label27.TabIndex = 277;
            this.label27.Text = "MOSTRAR BANNER EN VENTANA DE VENTA";
            // 
            // tpNube
            // 
            this.tpNube.Controls.Add(this.pbSincronizarNubeAlIniciarSesion);
            this.tpNube.Controls.Add(this.label21);
            this.tpNube.Controls.Add(this.pbNubeOn);
            this.tpNube.Controls.Add(this.label15);
            this.tpNube.Controls.Add(this.label11);
            this.tpNube.Controls.Add(this.pbRestarVentasDeInventario);
            this.tpNube.Controls.Add(this.label10);
            this.tpNube.Controls.Add(this.label13);
            this.tpNube.Controls.Add(this.pbVersatilExeNube);
            this.tpNube.Controls.Add(this.label24);
            this.tpNube.Controls.Add(this.pbSincReciboAlCobrarlo);
            this.tpNube.Controls.Add(this.label25);
            this.tpNube.Controls.Add(this.pbSincronizarVentasEnNube);
            this.tpNube.Controls.Add(this.label12);
            this.tpNube.Location = new System.Drawing.Point(4, 29);
            this.tpNube.Name = "tpNube";
            this.tpNube.Size = new System.Drawing.Size(940, 376);
            this.tpNube.TabIndex = 2;
            this.tpNube.Text = "NUBE";
            this.tpNube.UseVisualStyleBackColor = true;
            // 
            // pbSincronizarNubeAlIniciarSesion
            // 
            this.pbSincronizarNubeAlIniciarSesion.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSincronizarNubeAlIniciarSesion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSincronizarNubeAlIniciarSesion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSincronizarNubeAlIniciarSesion.ErrorImage = null;
            this.pbSincronizarNubeAlIniciarSesion.InitialImage = null;
            this.pbSincronizarNubeAlIniciarSesion.Location = new System.Drawing.Point(44, 186);
            this.pbSincronizarNubeAlIniciarSesion.Name = "pbSincronizarNubeAlIniciarSesion";
            this.pbSincronizarNubeAlIniciarSesion.Size = new System.Drawing.Size(32, 32);
            this.pbSincronizarNubeAlIniciarSesion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSincronizarNubeAlIniciarSesion.TabIndex = 272;
            this.pbSincronizarNubeAlIniciarSesion.TabStop = false;
            this.pbSincronizarNubeAlIniciarSesion.Click += new System.EventHandler(this.pbSincronizarNubeAlIniciarSesion_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label21.Location = new System.Drawing.Point(82, 194);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(240, 17);
            this.label21.TabIndex = 273;
            this.label21.Text = "SINCRONIZAR NUBE AL INICIAR SESION";
            // 
            // pbNubeOn
            // 
            this.pbNubeOn.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbNubeOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNubeOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNubeOn.ErrorImage = null;
            this.pbNubeOn.InitialImage = null;
            this.pbNubeOn.Location = new System.Drawing.Point(44, 148);
            this.pbNubeOn.Name = "pbNubeOn";
            this.pbNubeOn.Size = new System.Drawing.Size(32, 32);
            this.pbNubeOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNubeOn.TabIndex = 270;
            this.pbNubeOn.TabStop = false;
            this.pbNubeOn.Click += new System.EventHandler(this.pbNubeOn_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label15.Location = new System.Drawing.Point(82, 156);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(175, 17);
            this.label15.TabIndex = 271;
            this.label15.Text = "ACTIVAR NUBE DEL SISTEMA";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(41, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 17);
            this.label11.TabIndex = 269;
            this.label11.Text = "VENTAS";
            // 
            // pbRestarVentasDeInventario
            // 
            this.pbRestarVentasDeInventario.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbRestarVentasDeInventario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRestarVentasDeInventario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRestarVentasDeInventario.ErrorImage = null;
            this.pbRestarVentasDeInventario.InitialImage = null;
            this.pbRestarVentasDeInventario.Location = new System.Drawing.Point(44, 300);
            this.pbRestarVentasDeInventario.Name = "pbRestarVentasDeInventario";
            this.pbRestarVentasDeInventario.Size = new System.Drawing.Size(32, 32);
            this.pbRestarVentasDeInventario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRestarVentasDeInventario.TabIndex = 267;
            this.pbRestarVentasDeInventario.TabStop = false;
            this.pbRestarVentasDeInventario.Click += new System.EventHandler(this.pbRestarVentasDeInventario_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label10.Location = new System.Drawing.Point(82, 308);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(294, 17);
            this.label10.TabIndex = 268;
            this.label10.Text = "RESTAR CANTIDADES VENDIDAS DE INVENTARIO";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label13.Location = new System.Drawing.Point(82, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(224, 17);
            this.label13.TabIndex = 266;
            this.label13.Text = "SINCRONIZAR RECIBO AL COBRARLO";
            // 
            // pbVersatilExeNube
            // 
            this.pbVersatilExeNube.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbVersatilExeNube.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbVersatilExeNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVersatilExeNube.ErrorImage = null;
            this.pbVersatilExeNube.InitialImage = null;
            this.pbVersatilExeNube.Location = new System.Drawing.Point(44, 54);
            this.pbVersatilExeNube.Name = "pbVersatilExeNube";
            this.pbVersatilExeNube.Size = new System.Drawing.Size(32, 32);
            this.pbVersatilExeNube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVersatilExeNube.TabIndex = 252;
            this.pbVersatilExeNube.TabStop = false;
            this.pbVersatilExeNube.Click += new System.EventHandler(this.pbVersatilExeNube_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(41, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(154, 17);
            this.label24.TabIndex = 254;
            this.label24.Text = "NUBE SEGUNDO PLANO";
            // 
            // pbSincReciboAlCobrarlo
            // 
            this.pbSincReciboAlCobrarlo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSincReciboAlCobrarlo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSincReciboAlCobrarlo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSincReciboAlCobrarlo.ErrorImage = null;
            this.pbSincReciboAlCobrarlo.InitialImage = null;
            this.pbSincReciboAlCobrarlo.Location = new System.Drawing.Point(44, 262);
            this.pbSincReciboAlCobrarlo.Name = "pbSincReciboAlCobrarlo";
            this.pbSincReciboAlCobrarlo.Size = new System.Drawing.Size(32, 32);
            this.pbSincReciboAlCobrarlo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSincReciboAlCobrarlo.TabIndex = 265;
            this.pbSincReciboAlCobrarlo.TabStop = false;
            this.pbSincReciboAlCobrarlo.Click += new System.EventHandler(this.pbSincReciboAlCobrarlo_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label25.Location = new System.Drawing.Point(82, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(177, 17);
            this.label25.TabIndex = 253;
            this.label25.Text = "ACTIVAR EXE PELBELIX";
            // 
            // pbSincronizarVentasEnNube
            // 
            this.pbSincronizarVentasEnNube.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSincronizarVentasEnNube.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSincronizarVentasEnNube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSincronizarVentasEnNube.ErrorImage = null;
            this.pbSincronizarVentasEnNube.InitialImage = null;
            this.pbSincronizarVentasEnNube.Location = new System.Drawing.Point(44, 224);
            this.pbSincronizarVentasEnNube.Name = "pbSincronizarVentasEnNube";
            this.pbSincronizarVentasEnNube.Size = new System.Drawing.Size(32, 32);
            this.pbSincronizarVentasEnNube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSincronizarVentasEnNube.TabIndex = 228;
            this.pbSincronizarVentasEnNube.TabStop = false;
            this.pbSincronizarVentasEnNube.Click += new System.EventHandler(this.pbSincronizarVentasEnNube_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label12.Location = new System.Drawing.Point(82, 232);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(198, 17);
            this.label12.TabIndex = 229;
            this.label12.Text = "SINCRONIZAR VENTAS EN NUBE";
            // 
            // tpPinPadBancario
            // 
            this.tpPinPadBancario.Controls.Add(this.cbProUrlRes);
            this.tpPinPadBancario.Controls.Add(this.cbProUrlSol);
            this.tpPinPadBancario.Controls.Add(this.label26);
            this.tpPinPadBancario.Controls.Add(this.txtProNumTer);
            this.tpPinPadBancario.Controls.Add(this.cbEmpresaPinPad);
            this.tpPinPadBancario.Controls.Add(this.label22);
            this.tpPinPadBancario.Controls.Add(this.pbPinBancario);
            this.tpPinPadBancario.Controls.Add(this.label20);
            this.tpPinPadBancario.Controls.Add(this.cbProMoneda);
            this.tpPinPadBancario.Controls.Add(this.label16);
            this.tpPinPadBancario.Controls.Add(this.label17);
            this.tpPinPadBancario.Controls.Add(this.txtProClave);
            this.tpPinPadBancario.Controls.Add(this.label18);
            this.tpPinPadBancario.Controls.Add(this.label19);
            this.tpPinPadBancario.Location = new System.Drawing.Point(4, 29);
            this.tpPinPadBancario.Name = "tpPinPadBancario";
            this.tpPinPadBancario.Padding = new System.Windows.Forms.Padding(3);
            this.tpPinPadBancario.Size = new System.Drawing.Size(940, 376);
            this.tpPinPadBancario.TabIndex = 1;
            this.tpPinPadBancario.Text = "PIN PAD BANCARIO";
            this.tpPinPadBancario.UseVisualStyleBackColor = true;
            // 
            // cbProUrlRes
            // 
            this.cbProUrlRes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProUrlRes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbProUrlRes.FormattingEnabled = true;
            this.cbProUrlRes.Items.AddRange(new object[] {
            "https://www.prosepago.net/v2/resultadov2.ashx"});
            this.cbProUrlRes.Location = new System.Drawing.Point(147, 290);
            this.cbProUrlRes.Name = "cbProUrlRes";
            this.cbProUrlRes.Size = new System.Drawing.Size(606, 29);
            this.cbProUrlRes.TabIndex = 257;
            this.cbProUrlRes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbProUrlRes_KeyDown);
            // 
            // cbProUrlSol
            // 
            this.cbProUrlSol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProUrlSol.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbProUrlSol.FormattingEnabled = true;
            this.cbProUrlSol.Items.AddRange(new object[] {
            "https://www.prosepago.net/v2/nuevaventav2.ashx"});
            this.cbProUrlSol.Location = new System.Drawing.Point(147, 237);
            this.cbProUrlSol.Name = "cbProUrlSol";
            this.cbProUrlSol.Size = new System.Drawing.Size(606, 29);
            this.cbProUrlSol.TabIndex = 256;
            this.cbProUrlSol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbProUrlSol_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label26.Location = new System.Drawing.Point(147, 168);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(121, 13);
            this.label26.TabIndex = 255;
            this.label26.Text = "PROSEPAGO MONEDA";
            // 
            // txtProNumTer
            // 
            this.txtProNumTer.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtProNumTer.Location = new System.Drawing.Point(147, 131);
            this.txtProNumTer.Name = "txtProNumTer";
            this.txtProNumTer.Size = new System.Drawing.Size(300, 29);
            this.txtProNumTer.TabIndex = 237;
            this.txtProNumTer.Text = "0";
            this.txtProNumTer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProNumTer_KeyDown);
            // 
            // cbEmpresaPinPad
            // 
            this.cbEmpresaPinPad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresaPinPad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEmpresaPinPad.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbEmpresaPinPad.FormattingEnabled = true;
            this.cbEmpresaPinPad.Location = new System.Drawing.Point(360, 43);
            this.cbEmpresaPinPad.Name = "cbEmpresaPinPad";
            this.cbEmpresaPinPad.Size = new System.Drawing.Size(300, 29);
            this.cbEmpresaPinPad.TabIndex = 248;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label22.Location = new System.Drawing.Point(360, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(156, 13);
            this.label22.TabIndex = 249;
            this.label22.Text = "EMPRESA PIN PAD BANCARIO";
            // 
            // pbPinBancario
            // 
            this.pbPinBancario.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPinBancario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPinBancario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPinBancario.ErrorImage = null;
            this.pbPinBancario.InitialImage = null;
            this.pbPinBancario.Location = new System.Drawing.Point(147, 40);
            this.pbPinBancario.Name = "pbPinBancario";
            this.pbPinBancario.Size = new System.Drawing.Size(32, 32);
            this.pbPinBancario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPinBancario.TabIndex = 244;
            this.pbPinBancario.TabStop = false;
            this.pbPinBancario.Click += new System.EventHandler(this.PbPinBancario_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label20.Location = new System.Drawing.Point(185, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(157, 17);
            this.label20.TabIndex = 245;
            this.label20.Text = "USAR PIN PAD BANCARIO";
            // 
            // cbProMoneda
            // 
            this.cbProMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProMoneda.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbProMoneda.FormattingEnabled = true;
            this.cbProMoneda.Location = new System.Drawing.Point(147, 184);
            this.cbProMoneda.Name = "cbProMoneda";
            this.cbProMoneda.Size = new System.Drawing.Size(300, 29);
            this.cbProMoneda.TabIndex = 254;
            this.cbProMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbProMoneda_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label16.Location = new System.Drawing.Point(147, 115);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(121, 13);
            this.label16.TabIndex = 236;
            this.label16.Text = "PROSEPAGO USUARIO";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label17.Location = new System.Drawing.Point(455, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 13);
            this.label17.TabIndex = 238;
            this.label17.Text = "PROSEPAGO CLAVE";
            // 
            // txtProClave
            // 
            this.txtProClave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtProClave.Location = new System.Drawing.Point(455, 131);
            this.txtProClave.Name = "txtProClave";
            this.txtProClave.Size = new System.Drawing.Size(298, 29);
            this.txtProClave.TabIndex = 239;
            this.txtProClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProClave_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label18.Location = new System.Drawing.Point(147, 221);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 13);
            this.label18.TabIndex = 240;
            this.label18.Text = "PROSEPAGO URL SOLICITUD";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label19.Location = new System.Drawing.Point(147, 274);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(155, 13);
            this.label19.TabIndex = 242;
            this.label19.Text = "PROSEPAGO URL RESULTADO";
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
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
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
            // pbBorrarDbLogs
            // 
            this.pbBorrarDbLogs.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbBorrarDbLogs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBorrarDbLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarDbLogs.ErrorImage = null;
            this.pbBorrarDbLogs.InitialImage = null;
            this.pbBorrarDbLogs.Location = new System.Drawing.Point(635, 317);
            this.pbBorrarDbLogs.Name = "pbBorrarDbLogs";
            this.pbBorrarDbLogs.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarDbLogs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBorrarDbLogs.TabIndex = 279;
            this.pbBorrarDbLogs.TabStop = false;
            this.pbBorrarDbLogs.Click += new System.EventHandler(this.pbBorrarDbLogs_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label28.Location = new System.Drawing.Point(673, 325);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(156, 17);
            this.label28.TabIndex = 280;
            this.label28.Text = "BORRAR DATABASE LOGS";
            // 
            // frmAmbienteJalmenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbienteJalmenia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBIENTE TERMINAL";
            this.Shown += new System.EventHandler(this.FrmAmbienteJalmenia_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAmbienteJalmenia_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpTerminal.ResumeLayout(false);
            this.tpTerminal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarpetaSistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquearSeleccionarTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSoloM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModificarRecibosPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComandero)).EndInit();
            this.tpBanner.ResumeLayout(false);
            this.tpBanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteBanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarBannerTerminal)).EndInit();
            this.tpNube.ResumeLayout(false);
            this.tpNube.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSincronizarNubeAlIniciarSesion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNubeOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarVentasDeInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVersatilExeNube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSincReciboAlCobrarlo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSincronizarVentasEnNube)).EndInit();
            this.tpPinPadBancario.ResumeLayout(false);
            this.tpPinPadBancario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPinBancario)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarDbLogs)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
