/*
 * Runs a modal keypad dialog that applies a percentage or fixed-amount discount, a courtesy, or a
 * discount removal to one line or to every line. The caller sets the public properties and
 * _Ventana before showing it. On Shown it reads the terminal ids, labels the item and opens in
 * percentage mode. Enter, F1 and F2 are then routed by _Ventana to one of three targets: temporary
 * ticket lines, invoice concepts, or a restaurant bill that only receives computed values. The
 * mode in _tipo and the apply-to-all check image choose the variant, and the owner's _Respuesta is
 * set before the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil
{
    /// <summary>
    /// Discount dialog for a ticket line, a restaurant bill line or an invoice concept. It supports
    /// percentage, fixed amount, courtesy or removal, on one line or on all lines. It recomputes
    /// the margin and the taxes, then marks _Respuesta on the owner.
    /// </summary>
    public class frmPedirDescuento : Form
    {
        /// <summary>
        /// Every rate, margin, price, unit value, currency conversion and decimal check in the
        /// discount paths comes from calls on this instance: GetTrasladoTasa, GetMargen, GetPrecio,
        /// GetUnitario, ConvertirMoneda, DecimalLowerEqual, DecimalConvertible and
        /// DatatableWhithRows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// The branch and terminal are copied here in Inicializar from ClassO. They name the stored
        /// procedure that runs courtesy and removal scripts and load the article in the removal
        /// paths. Because Inicializar runs on Shown, both stay zero until the form has been shown.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// The kind of discount, its percentage and margin, and the apply-to-all flag are passed
        /// back only to the restaurant bill owner.
        /// </summary>
        private string _descuentotipo;
        /// <summary>
        /// The type field above ends up holding one of "porciento", "importe", "cortesia" or
        /// "eliminar". Each value is written by its own restaurant-bill method, and the owner
        /// receives it next to this percentage.
        /// </summary>
        private decimal _descuentoporciento;
        private decimal _descuentomargen;
        private bool _aplicaratodo;
        /// <summary>
        /// Holds the entry mode, "porciento" or "importe", and only SeleccionarRad sets it. The
        /// three Descuento methods switch on it, so any other value, including null before Shown,
        /// makes Enter do nothing and leaves the form open.
        /// </summary>
        private string _tipo;
        /// <summary>
        /// One shared mark image is placed on whichever picture box counts as checked. The code
        /// tests a check by comparing Image with null, never by comparing it with this image, so
        /// any non-null image would count as checked.
        /// </summary>
        private Image _imgmarca = Properties.Resources.check32;
        /// <summary>
        /// Every typed number is parsed with this culture, where "." is the decimal separator. This
        /// matches the keypad, which only ever produces digits and ".".
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// A new instance is created for each article in the removal paths, keyed by the article
        /// and _idsuco. Only its IdObjetoImpuesto is read.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        /// <summary>
        /// Tax tables come from this instance in three ways: by tax base for ticket courtesies, by
        /// a list of ids for all-line discounts and invoice concepts, and by article for ticket
        /// removals.
        /// </summary>
        private claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// Reads and updates temporary ticket lines and recalculates their totals. The overloads
        /// called inside AppendLine in the courtesy and removal paths return text, which is
        /// gathered into one script per line.
        /// </summary>
        private claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        /// <summary>
        /// Used only to raise the danger alerts in the two validation methods.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Used only for LlamarSp, which runs the gathered courtesy and removal scripts and reports
        /// success as a bool.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Null until Inicializar constructs it. Only its IdSucursal and IdTerminal are read, and
        /// they are copied at once into _idsuco and _idtero.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Reads and updates the concept rows that the three invoice windows edit, and lists each
        /// concept's tax ids.
        /// </summary>
        private claseSpeculum ClassS = new claseSpeculum();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbDescuentos;
        /// <summary>
        /// The two radio pictures show the entry mode through their Image. The designer gives them
        /// only a background, so neither is marked until SeleccionarRad runs on Shown.
        /// </summary>
        private System.Windows.Forms.PictureBox pbDescuentoPorciento;
        private System.Windows.Forms.PictureBox pbDescuentoImporte;
        /// <summary>
        /// The only entry field. TecladoCobrar and BorrarCobrar write its Text, and validation and
        /// every apply method parse it again after trimming.
        /// </summary>
        private System.Windows.Forms.TextBox txtDisplay;
        private System.Windows.Forms.GroupBox gbCalculadora;
        /// <summary>
        /// Holds the label with price and article name set in Inicializar. SeleccionarRad makes it
        /// visible in both modes.
        /// </summary>
        private System.Windows.Forms.GroupBox gbArticulo;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnPunto;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn00;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Label lblAplicarTodo;
        /// <summary>
        /// Its Image, not any flag field, is read wherever a path chooses between one line and all
        /// lines. The restaurant courtesy and removal also read it to fill _aplicaratodo.
        /// </summary>
        private System.Windows.Forms.PictureBox pbAplicarTodo;
        /// <summary>
        /// SetAmbiente hides this panel for the invoice windows. The F1 key still reaches
        /// CortesiaMaster there, which then does nothing.
        /// </summary>
        private System.Windows.Forms.Panel panCortesia;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnCortesia;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnBorrarDescuento;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnPorciento;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnImporte;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Line key of the temporary ticket line or invoice concept that a single-line change
        /// updates.
        /// </summary>
        public int _IdTemp { get; set; }
        public int _IdSucursal { get; set; }
        public int _IdTerminal { get; set; }
        /// <summary>
        /// Read only by EliminarSingle, which reloads this article's tax object and tax table onto
        /// the current ticket line.
        /// </summary>
        public int _IdArticulo { get; set; }
        /// <summary>
        /// Shown after the price in the header label. No calculation uses it.
        /// </summary>
        public string _Articulo { get; set; }
        /// <summary>
        /// Unit cost of the current line. It is passed to GetMargen and GetPrecio on every
        /// single-line path. The all-line paths read each row's first-currency cost instead.
        /// </summary>
        public decimal _CostoUnidad { get; set; }
        /// <summary>
        /// Reference price for all single-line work. It is the percentage base, the base of the 80
        /// % amount cap, the divisor that turns an amount into a percentage, the amount a courtesy
        /// gives away, and the full price a removal margin is computed from.
        /// </summary>
        public decimal _PrecioUnidad { get; set; }
        /// <summary>
        /// On single-line paths this quantity multiplies every per-unit discount column into its
        /// line amount. The all-line paths use each row's own quantity.
        /// </summary>
        public decimal _Cantidad { get; set; }
        /// <summary>
        /// Taxes of the current line. The single-line paths use them for the rates and for
        /// GetPrecio.
        /// </summary>
        public DataTable _DtImpuestosTraslados { get; set; }
        /// <summary>
        /// Passed through unchanged to every CalcularTotalRenglon call. The form itself never reads
        /// it.
        /// </summary>
        public bool _RetenerImpuestos { get; set; }
        /// <summary>
        /// Passed to ConvertirMoneda for the third currency group and to CalcularTotalRenglon. The
        /// form does not branch on its value.
        /// </summary>
        public string _M2Operacion { get; set; }
        /// <summary>
        /// Conversion rate for the third currency group on the single-line ticket paths, the
        /// single-line courtesy included.
        /// </summary>
        public decimal _TipoCambio { get; set; }
        /// <summary>
        /// Name of the calling form. It decides the data path and the cast of Owner, so it must
        /// match the owner's type.
        /// </summary>
        public string _Ventana { get; set; }
        /// <summary>
        /// Only builds the controls. No public property is read until Inicializar, which runs when
        /// the form is first shown.
        /// </summary>
        public frmPedirDescuento()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This works from anywhere on the form because KeyPreview is true, so the F-keys reach the
        /// form before the focused control.
        /// </summary>
        private void frmPedirDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F1 and F2 act at once, without Enter. The courtesy and removal paths never read
                // the display, so a number that was typed is ignored.
                case Keys.F1:
                    this.CortesiaMaster();
                    break;
                case Keys.F2:
                    this.BorrarMaster();
                    break;
                // F3 and F4 only switch the mode. The typed number stays in the display and is
                // applied when Enter is pressed.
                case Keys.F3:
                    this.SeleccionarRad("porciento");
                    break;
                case Keys.F4:
                    this.SeleccionarRad("importe");
                    break;
                // Escape closes the form without touching the owner's _Respuesta, so nothing tells
                // the caller that a change was made.
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }
        private void frmPedirDescuento_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }
        private void btnCortesia_Click(object sender, EventArgs e)
        {
            // The button and its F-key call the same method, so clicking and pressing the key
            // behave the same, including for invoice windows.
            this.CortesiaMaster();
        }
        private void btnBorrarDescuento_Click(object sender, EventArgs e)
        {
            this.BorrarMaster();
        }
        private void btnPorciento_Click(object sender, EventArgs e)
        {
            // The F3 button, the F3 key and the radio picture all go through SeleccionarRad, so
            // the mark, the visibility of the apply-to-all check and the focus are reset the same
            // way.
            this.SeleccionarRad("porciento");
        }
        private void btnImporte_Click(object sender, EventArgs e)
        {
            this.SeleccionarRad("importe");
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void pbAplicarTodo_Click(object sender, EventArgs e)
        {
            // The apply-to-all check can be toggled only while the fixed-amount option is not
            // selected. The checkbox image being non-null is the only record of the choice.
            if (pbDescuentoImporte.Image == null)
            {
                // _imgmarca is the mark image. A null image means unchecked.
                this.pbAplicarTodo.Image = pbAplicarTodo.Image == null ? _imgmarca : null;
            }
        }
        /// <summary>
        /// The radio picture itself is clickable and does exactly what F3 does.
        /// </summary>
        private void pbDescuentoPorciento_Click(object sender, EventArgs e)
        {
            this.SeleccionarRad("porciento");
        }
        private void pbDescuentoImporte_Click(object sender, EventArgs e)
        {
            this.SeleccionarRad("importe");
        }
        /// <summary>
        /// A click could otherwise leave the caret in the middle of the number. TecladoCobrar
        /// always writes at the end, so the caret is moved there to match.
        /// </summary>
        private void TxtDisplay_Click(object sender, EventArgs e)
        {
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }
        /// <summary>
        /// Every key is either mapped to a keypad action or suppressed. Only digits and "." reach
        /// the display, and only through TecladoCobrar with its limits.
        /// </summary>
        private void TxtDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Main-row and numeric-pad digits map to the same key text. Each goes through
                // TecladoCobrar, so the leading-zero, length and decimal rules apply to typing as
                // they do to the buttons. SuppressKeyPress stops the TextBox from also inserting
                // the character itself.
                case Keys.D7:
                case Keys.NumPad7:
                    TecladoCobrar("7");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    TecladoCobrar("8");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    TecladoCobrar("9");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.NumPad4:
                case Keys.D4:
                    TecladoCobrar("4");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    TecladoCobrar("5");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    TecladoCobrar("6");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.NumPad1:
                case Keys.D1:
                    TecladoCobrar("1");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    TecladoCobrar("2");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    TecladoCobrar("3");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D0:
                case Keys.NumPad0:
                    TecladoCobrar("0");
                    e.SuppressKeyPress = true;
                    break;
                // The period keys on the numeric pad and on the main keyboard both map to ".". A
                // comma key falls to the default branch and is swallowed.
                case Keys.Decimal:
                case Keys.OemPeriod:
                    TecladoCobrar(".");
                    e.SuppressKeyPress = true;
                    break;
                // Return applies the entry exactly as the ENTER button does, so both pass through
                // the same validation and routing.
                case Keys.Return:
                    this.PressEnterMaster();
                    e.SuppressKeyPress = true;
                    break;
                // Backspace goes through BorrarCobrar, so a deletion typed on the keyboard and one
                // clicked on the keypad give the same text and caret position.
                case Keys.Back:
                    this.BorrarCobrar();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    // Delete clears the whole entry, like the C button.
                    txtDisplay.Clear();
                    e.SuppressKeyPress = true;
                    break;
                // The default branch swallows every other key, such as letters, minus and comma.
                // The display can then hold only what the keypad methods write.
                default:
                    e.SuppressKeyPress = true;
                    break;
            }
        }
        /// <summary>
        /// Each keypad button sends its character to TecladoCobrar, which also gives focus back to
        /// the display after the click.
        /// </summary>
        private void Btn7_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("7");
        }
        private void Btn8_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("8");
        }
        private void Btn9_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("9");
        }
        private void Btn4_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("4");
        }
        private void Btn5_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("5");
        }
        private void Btn6_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("6");
        }
        private void Btn1_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("1");
        }
        private void Btn2_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("2");
        }
        private void Btn3_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("3");
        }
        private void Btn00_Click(object sender, EventArgs e)
        {
            // "00" is sent as one key, so the limits are checked once for both digits.
            this.TecladoCobrar("00");
        }
        private void Btn0_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar("0");
        }
        private void BtnEnter_Click(object sender, EventArgs e)
        {
            this.PressEnterMaster();
        }
        private void BtnBorrar_Click(object sender, EventArgs e)
        {
            this.BorrarCobrar();
        }
        /// <summary>
        /// C empties the display only. The entry mode and the apply-to-all check stay as they are.
        /// </summary>
        private void BtnC_Click(object sender, EventArgs e)
        {
            txtDisplay.Clear();
        }
        private void BtnPunto_Click(object sender, EventArgs e)
        {
            this.TecladoCobrar(".");
        }
        /// <summary>
        /// Runs on Shown, not on Load, so every public property must be set before the form is
        /// shown.
        /// </summary>
        private void Inicializar()
        {
            // The branch and terminal used in stored-procedure names come from here, not from the
            // _IdSucursal and _IdTerminal properties. The properties are used for total
            // recalculation.
            ClassO = new claseMireDor(1);
            // The ids are copied into fields here, and ClassO is not read again afterwards.
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // For example, a unit price of 1234.5 shows as "$ 1,234.50 | " followed by the article
            // name.
            lblArticulo.Text = _PrecioUnidad.ToString("$ ###,##0.00") + " | " + _Articulo;
            // SetAmbiente only changes the courtesy panel, so its position before the mode is
            // chosen does not affect SeleccionarRad.
            this.SetAmbiente();
            // The form always opens in percentage mode.
            this.SeleccionarRad("porciento");
        }
        /// <summary>
        /// Only the three invoice windows change the layout. The restaurant bill and every other
        /// caller keep the designer layout, with the courtesy panel visible.
        /// </summary>
        private void SetAmbiente()
        {
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                case "frmEditarCfdiFacturaTEN":
                case "frmEditarCfdiNotaDeCredito":
                    // The courtesy panel is hidden for invoice windows, matching CortesiaMaster,
                    // which does nothing there.
                    this.panCortesia.Visible = false;
                    break;
                case "frmPVRest1EditarCuenta":
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds the number one key at a time. A leading 0 or 00 is dropped, and a first "."
        /// becomes "0.". The whole part is limited to 13 characters, the decimals to 6 digits, and
        /// a second "." is ignored.
        /// </summary>
        private void TecladoCobrar(string tecla)
        {
            // A display that is empty or holds only spaces counts as empty after Trim. Any key
            // other than 0 and 00 then replaces the whole text.
            if(txtDisplay.Text.Trim().Length == 0)
            {
                switch (tecla)
                {
                    // Because zeros are refused here, the whole part never starts with 0. A value
                    // below one can only be entered by starting with the point.
                    case "0":
                    case "00":
                        break;
                    case ".":
                        txtDisplay.Text = "0.";
                        break;
                    default:
                        txtDisplay.Text = tecla;
                        break;
                }
            }
            else
            {
                // Thousands separators are removed before the length and decimal checks, and the
                // display is rewritten without them.
                string NumeroTotal = txtDisplay.Text.Replace(",", string.Empty);
                if (!NumeroTotal.Contains("."))
                {
                    // Once the whole part reaches 13 characters, further keys are ignored. A "."
                    // is still let through here, because it is appended like a digit.
                    if (NumeroTotal.Length < 13)
                    {
                        // For example, "125" followed by "." gives "125.", and from then on keys
                        // go to the decimal branch below.
                        txtDisplay.Text = NumeroTotal + tecla;
                    }
                }
                else
                {
                    if (tecla != ".")
                    {
                        // For example, in "3.1416" the scan meets 6, 1, 4 and 1, then stops at the
                        // point, so contador is 4 and two more decimals are accepted.
                        int contador = 0;
                        // Counts the digits after the decimal point, scanning from the end back to
                        // the ".".
                        for (int i = NumeroTotal.Length - 1; i > 0; i--)
                        {
                            if (NumeroTotal[i].ToString() != ".")
                            {
                                contador++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // A key is added only while fewer than 6 decimals are present, so at most
                        // 6 decimals can be typed. The "00" key can push the count to 7.
                        if (contador < 6)
                        {
                            txtDisplay.Text = NumeroTotal + tecla;
                        }
                    }
                }
            }
            // Focus and caret are reset so typing on the physical keyboard continues at the end of
            // the number.
            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }
        /// <summary>
        /// Works on the raw text, not on a number, and leaves the mode and the check untouched. The
        /// caret is always moved to the end afterwards so keyboard typing continues there.
        /// </summary>
        private void BorrarCobrar()
        {
            try
            {
                // One character is removed, and a single remaining character clears the display.
                // Any error also just clears it.
                if (txtDisplay.Text.Length > 1)
                {
                    // For example, "12.50" becomes "12.5". If the character removed is the point,
                    // as in "12." becoming "12", TecladoCobrar goes back to its whole-part branch.
                    txtDisplay.Text = txtDisplay.Text.Remove(txtDisplay.Text.Length - 1);
                }
                else
                {
                    txtDisplay.Clear();
                }
            }
            catch (Exception)
            {
                txtDisplay.Clear();
            }
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }
        /// <summary>
        /// The option is recorded in _tipo and shown by which radio image holds the mark. Both
        /// images are cleared first, so only one is ever marked.
        /// </summary>
        private void SeleccionarRad(string opcion)
        {
            _tipo = opcion;
            pbDescuentoPorciento.Image = null;
            pbDescuentoImporte.Image = null;
            switch (opcion)
            {
                // Percentage mode shows the apply-to-all check again, so it can be changed before
                // Enter, F1 or F2.
                case "porciento":
                    this.gbArticulo.Visible = true;
                    this.pbAplicarTodo.Visible = true;
                    this.lblAplicarTodo.Visible = true;
                    this.pbDescuentoPorciento.Image = _imgmarca;
                    break;
                case "importe":
                    this.gbArticulo.Visible = true;
                    // In amount mode the apply-to-all control is hidden, but its checked image is
                    // left as it is. Removal and courtesy paths still read it.
                    this.pbAplicarTodo.Visible = false;
                    this.lblAplicarTodo.Visible = false;
                    this.pbDescuentoImporte.Image = _imgmarca;
                    break;
            }
            // Focus goes back to the display after a mode button has taken it, so typing continues
            // without a click.
            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }
        /// <summary>
        /// _Ventana selects where the discount is written: invoice concepts, a restaurant bill
        /// handed back to the owner, or the temporary ticket for every other caller.
        /// </summary>
        private void PressEnterMaster()
        {
            // _Ventana is compared with exact, case-sensitive strings. Any name not listed here
            // takes the default ticket path.
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                case "frmEditarCfdiFacturaTEN":
                case "frmEditarCfdiNotaDeCredito":
                    this.DescuentoFactura();
                    break;
                case "frmPVRest1EditarCuenta":
                    this.DescuentoCuentaRestaurante();
                    break;
                // Every caller not named above writes to the temporary ticket lines. Among them,
                // DescuentoDefault sets a response only on the owners it knows by name.
                default:
                    this.DescuentoDefault();
                    break;
            }
        }
        /// <summary>
        /// Invoices and credit notes have no courtesy. F1 does nothing for them, and SetAmbiente
        /// hides the button.
        /// </summary>
        private void CortesiaMaster()
        {
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                case "frmEditarCfdiFacturaTEN":
                case "frmEditarCfdiNotaDeCredito":
                    break;
                case "frmPVRest1EditarCuenta":
                    this.CortesiaRest();
                    break;
                default:
                    this.CortesiaDefault();
                    break;
            }
        }
        /// <summary>
        /// The entry mode is not consulted here, only the check image. It decides between the
        /// current ticket line and every ticket line.
        /// </summary>
        private void CortesiaDefault()
        {
            bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
            if (TodoSeleccionado)
            {
                this.CortesiaAll();
            }
            else
            {
                this.CortesiaSingle();
            }
            // A courtesy always closes the form and sets the owner's response, even when nothing
            // was written.
            switch (_Ventana)
            {
                case "frmPV":
                    frmPV f1 = (frmPV)Owner;
                    f1._Respuesta = true;
                    break;
                case "frmPVTouch":
                    frmPVTouch f2 = (frmPVTouch)Owner;
                    f2._Respuesta = true;
                    break;
                case "frmPVTouchVersatil":
                    frmPVTouchVersatil f3 = (frmPVTouchVersatil)Owner;
                    f3._Respuesta = true;
                    break;
                case "frmPVBinario":
                    frmPVBinario f4 = (frmPVBinario)Owner;
                    f4._Respuesta = true;
                    break;
                case "frmPVRest1":
                    frmPVRest1 f5 = (frmPVRest1)Owner;
                    f5._Respuesta = true;
                    break;
                case "frmEditarCotizaciones":
                    frmEditarCotizaciones f6 = (frmEditarCotizaciones)Owner;
                    f6._Respuesta = true;
                    break;
                default:
                    break;
            }
            // The flag is set before Close, so the owner sees _Respuesta once the dialog is gone.
            Close();
        }
        /// <summary>
        /// Fills the hand-back fields through CortesiaSingleCuenta, copies all four to the owner
        /// and closes. Nothing is written and no validation runs, so F1 on a restaurant bill always
        /// closes the form.
        /// </summary>
        private void CortesiaRest()
        {
            this.CortesiaSingleCuenta();
            // The same owner contract applies as for a discount. _Respuesta tells the owner to
            // refresh, and the remaining fields describe what to apply.
            frmPVRest1EditarCuenta f1 = (frmPVRest1EditarCuenta)Owner;
            f1._Respuesta = true;
            f1._DescuentoTipo = _descuentotipo;
            f1._DescuentoPorciento = _descuentoporciento;
            f1._DescuentoMargen = _descuentomargen;
            f1._AplicaraTodo = _aplicaratodo;
            this.Close();
        }
        private void CortesiaFactura()
        {
            bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
            if (TodoSeleccionado)
            {
                this.CortesiaAllFactura();
            }
            else
            {
                this.CortesiaSingleFactura();
            }
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                    frmEditarCfdiFactura f1 = (frmEditarCfdiFactura)Owner;
                    f1._Respuesta = true;
                    break;
                case "frmEditarCfdiFacturaTEN":
                    frmEditarCfdiFacturaTEN f2 = (frmEditarCfdiFacturaTEN)Owner;
                    f2._Respuesta = true;
                    break;
                case "frmEditarCfdiNotaDeCredito":
                    frmEditarCfdiNotaCredito f3 = (frmEditarCfdiNotaCredito)Owner;
                    f3._Respuesta = true;
                    break;
                default:
                    break;
            }
            Close();
        }
        /// <summary>
        /// Removal follows the same three routes as a discount.
        /// </summary>
        private void BorrarMaster()
        {
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                case "frmEditarCfdiFacturaTEN":
                case "frmEditarCfdiNotaDeCredito":
                    this.BorrarFactura();
                    break;
                case "frmPVRest1EditarCuenta":
                    this.BorrarRest();
                    break;
                default:
                    this.BorrarDefault();
                    break;
            }
        }
        /// <summary>
        /// Removal, like a courtesy, ignores the display and the entry mode. It flags the owner and
        /// closes the form even when EliminarSingle returns early after a failed script.
        /// </summary>
        private void BorrarDefault()
        {
            bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
            if (TodoSeleccionado)
            {
                this.EliminarAll();
            }
            else
            {
                this.EliminarSingle();
            }
            switch (_Ventana)
            {
                case "frmPV":
                    frmPV f1 = (frmPV)Owner;
                    f1._Respuesta = true;
                    break;
                case "frmPVTouch":
                    frmPVTouch f2 = (frmPVTouch)Owner;
                    f2._Respuesta = true;
                    break;
                case "frmPVTouchVersatil":
                    frmPVTouchVersatil f3 = (frmPVTouchVersatil)Owner;
                    f3._Respuesta = true;
                    break;
                case "frmPVBinario":
                    frmPVBinario f4 = (frmPVBinario)Owner;
                    f4._Respuesta = true;
                    break;
                case "frmPVRest1":
                    frmPVRest1 f5 = (frmPVRest1)Owner;
                    f5._Respuesta = true;
                    break;
                case "frmEditarCotizaciones":
                    frmEditarCotizaciones f6 = (frmEditarCotizaciones)Owner;
                    f6._Respuesta = true;
                    break;
                default:
                    break;
            }
            Close();
        }
        /// <summary>
        /// Uses the same hand-back to the owner as a restaurant discount. The only change made
        /// before copying is the removal type and the scope read from the check.
        /// </summary>
        private void BorrarRest()
        {
            this.EliminarSingleCuenta();
            frmPVRest1EditarCuenta f1 = (frmPVRest1EditarCuenta)Owner;
            f1._Respuesta = true;
            f1._DescuentoTipo = _descuentotipo;
            f1._DescuentoPorciento = _descuentoporciento;
            f1._DescuentoMargen = _descuentomargen;
            f1._AplicaraTodo = _aplicaratodo;
            this.Close();
        }
        /// <summary>
        /// Chooses between one invoice concept and every concept using the check image. It then
        /// flags the invoice owner that _Ventana names, and closes.
        /// </summary>
        private void BorrarFactura()
        {
            bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
            if (TodoSeleccionado)
            {
                this.EliminarAllFactura();
            }
            else
            {
                this.EliminarSingleFactura();
            }
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                    frmEditarCfdiFactura f1 = (frmEditarCfdiFactura)Owner;
                    f1._Respuesta = true;
                    break;
                case "frmEditarCfdiFacturaTEN":
                    frmEditarCfdiFacturaTEN f2 = (frmEditarCfdiFacturaTEN)Owner;
                    f2._Respuesta = true;
                    break;
                case "frmEditarCfdiNotaDeCredito":
                    frmEditarCfdiNotaCredito f3 = (frmEditarCfdiNotaCredito)Owner;
                    f3._Respuesta = true;
                    break;
                default:
                    break;
            }
            Close();
        }
        /// <summary>
        /// Applies Enter for ticket callers. The display must be non-empty and must pass the
        /// validation for the current mode before anything is written, and flag records that a
        /// write happened.
        /// </summary>
        private void DescuentoDefault()
        {
            bool flag = false;
            switch (_tipo)
            {
                case "porciento":
                    // Trim makes a display of spaces count as empty. An empty entry skips
                    // validation, shows no alert and leaves the form open.
                    bool f1 = txtDisplay.Text.Trim().Length > 0;
                    if (f1) f1 = ValidarDescuento();
                    if (f1)
                    {
                        bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
                        if (TodoSeleccionado)
                        {
                            // Discount from all lines uses the percentage of the same entry on
                            // each line's own first-currency price.
                            this.PorcientoAll(txtDisplay.Text.Trim());
                        }
                        else
                        {
                            this.PorcientoSingle(txtDisplay.Text.Trim());
                        }
                        flag = true;
                    }
                    break;
                // In amount mode ValidarImporte checks that the text parses and is within 80 % of
                // _PrecioUnidad before ImporteSingle divides by that price.
                case "importe":
                    bool f2 = txtDisplay.Text.Trim().Length > 0;
                    if (f2) f2 = ValidarImporte();
                    if (f2)
                    {
                        // A fixed amount applies only to the current line. The apply-to-all choice
                        // is ignored on this path.
                        this.ImporteSingle(txtDisplay.Text.Trim());
                        flag = true;
                    }
                    break;
                default:
                    break;
            }
            // The owner is told a change was made, and the form closes, only if the entry passed
            // validation. Otherwise the form stays open and the entry can be corrected.
            if (flag)
            {
                // Each known caller is cast to its own type, so _Ventana must name the real owner.
                // An unknown name just closes the form without setting a response.
                switch (_Ventana)
                {
                    case "frmPV":
                        frmPV f1 = (frmPV)Owner;
                        f1._Respuesta = true;
                        break;
                    case "frmPVTouch":
                        frmPVTouch f2 = (frmPVTouch)Owner;
                        f2._Respuesta = true;
                        break;
                    case "frmPVTouchVersatil":
                        frmPVTouchVersatil f3 = (frmPVTouchVersatil)Owner;
                        f3._Respuesta = true;
                        break;
                    case "frmPVBinario":
                        frmPVBinario f4 = (frmPVBinario)Owner;
                        f4._Respuesta = true;
                        break;
                    case "frmPVRest1":
                        frmPVRest1 f5 = (frmPVRest1)Owner;
                        f5._Respuesta = true;
                        break;
                    case "frmEditarCotizaciones":
                        frmEditarCotizaciones f6 = (frmEditarCotizaciones)Owner;
                        f6._Respuesta = true;
                        break;
                    default:
                        break;
                }
                Close();
            }
        }
        /// <summary>
        /// Uses the same validation as the ticket path, but the methods it calls only compute
        /// values into the hand-back fields. Nothing is written to any store from here.
        /// </summary>
        private void DescuentoCuentaRestaurante()
        {
            bool flag = false;
            switch (_tipo)
            {
                case "porciento":
                    bool f1 = txtDisplay.Text.Trim().Length > 0;
                    if (f1) f1 = ValidarDescuento();
                    if (f1)
                    {
                        bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
                        if (TodoSeleccionado)
                        {
                            // The all-lines variant only parses and records the percentage. No
                            // margin search runs for it.
                            this.PorcientoAllCuenta(txtDisplay.Text.Trim());
                        }
                        else
                        {
                            this.PorcientoSingleCuenta(txtDisplay.Text.Trim());
                        }
                        flag = true;
                    }
                    break;
                case "importe":
                    bool f2 = txtDisplay.Text.Trim().Length > 0;
                    if (f2) f2 = ValidarImporte();
                    if (f2)
                    {
                        this.ImporteSingleCuenta(txtDisplay.Text.Trim());
                        flag = true;
                    }
                    break;
                default:
                    break;
            }
            if (flag)
            {
                // The cast only works if the owner really is a frmPVRest1EditarCuenta. _Ventana
                // has to match the actual owner type, or this throws InvalidCastException.
                frmPVRest1EditarCuenta f1 = (frmPVRest1EditarCuenta)Owner;
                f1._Respuesta = true;
                // These fields must be set before Close, so the owner can read them after the
                // dialog returns.
                f1._DescuentoTipo = _descuentotipo;
                f1._DescuentoPorciento = _descuentoporciento;
                f1._DescuentoMargen = _descuentomargen;
                f1._AplicaraTodo = _aplicaratodo;
                Close();
            }
        }
        /// <summary>
        /// Invoice version of Enter. It runs the same checks, then the invoice concept methods, and
        /// then flags whichever invoice owner _Ventana names.
        /// </summary>
        private void DescuentoFactura()
        {
            bool flag = false;
            switch (_tipo)
            {
                case "porciento":
                    bool f1 = txtDisplay.Text.Trim().Length > 0;
                    if (f1) f1 = ValidarDescuento();
                    if (f1)
                    {
                        bool TodoSeleccionado = (pbAplicarTodo.Image != null) ? true : false;
                        if (TodoSeleccionado)
                        {
                            this.PorcientoAllFactura(txtDisplay.Text.Trim());
                        }
                        else
                        {
                            this.PorcientoSingleFactura(txtDisplay.Text.Trim());
                        }
                        flag = true;
                    }
                    break;
                case "importe":
                    bool f2 = txtDisplay.Text.Trim().Length > 0;
                    if (f2) f2 = ValidarImporte();
                    if (f2)
                    {
                        this.ImporteSingleFactura(txtDisplay.Text.Trim());
                        flag = true;
                    }
                    break;
                default:
                    break;
            }
            if (flag)
            {
                switch (_Ventana)
                {
                    case "frmEditarCfdiFactura":
                        frmEditarCfdiFactura f1 = (frmEditarCfdiFactura)Owner;
                        f1._Respuesta = true;
                        break;
                    case "frmEditarCfdiFacturaTEN":
                        frmEditarCfdiFacturaTEN f2 = (frmEditarCfdiFacturaTEN)Owner;
                        f2._Respuesta = true;
                        break;
                    // The window name and the owner type differ here: the string says
                    // "NotaDeCredito", while the cast is to frmEditarCfdiNotaCredito. Callers must
                    // pass the string exactly as written in this case label.
                    case "frmEditarCfdiNotaDeCredito":
                        frmEditarCfdiNotaCredito f3 = (frmEditarCfdiNotaCredito)Owner;
                        f3._Respuesta = true;
                        break;
                    default:
                        break;
                }
                Close();
            }
        }
        /// <summary>
        /// Applies a percentage to the current ticket line. It reads the rates from
        /// _DtImpuestosTraslados, turns the percentage into a rounded amount, searches for a margin
        /// whose price matches the reduced price, fills three currency groups, writes them and then
        /// recalculates the line total.
        /// </summary>
        private void PorcientoSingle(string descuentostr)
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            // Both rates start at zero and are passed by reference. The unit values below use them
            // exactly as GetTrasladoTasa leaves them.
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            // The percentage is parsed again from the text rather than taken from validation. With
            // the es-MX culture, "12.5" reads as 12.5.
            decimal DescuentoPorciento = Convert.ToDecimal(descuentostr, mexico);
            // The discount amount is rounded to cents before it is subtracted, so the line keeps
            // whole cents. For example, a unit price of 250.00 at 15 % gives 37.50 off and 212.50
            // to pay.
            decimal DescuentoImporte = Math.Round(_PrecioUnidad * (DescuentoPorciento / 100), 2);
            // Subtracting the amount after it has been rounded keeps discount and price adding up
            // to the unit price to the cent. For example, 99.99 at 33 % gives 32.9967, kept as
            // 33.00 off, and 66.99 to pay.
            decimal PrecionMenosDescuento = Math.Round(_PrecioUnidad - DescuentoImporte, 2);
            // GetMargen gives a first margin from the reduced price, the cost and the rates. The
            // price GetPrecio gives for that margin is then compared with the reduced price to
            // decide which search, if any, runs.
            decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            // The first estimate from GetMargen may not give back the discounted price exactly
            // once GetPrecio rounds it. This loop lowers the margin in steps of 0.000001 and stops
            // at the first margin whose price is no longer above the target. The stored margin is
            // therefore the highest one tried whose price does not exceed the price the customer
            // pays.
            if (PrecioBruto > PrecionMenosDescuento)
            {
                bool flag = true;
                // The first step is taken before the loop, so the margin GetMargen returned is
                // never tested again inside it.
                MargenBruto = MargenBruto - 0.000001M;
                // Worked trace: if GetPrecio gives 212.51 for the first margin m against a target
                // of 212.50, the loop tries m−0.000002, m−0.000003 and so on, after the step to
                // m−0.000001 made above. It keeps the first of these whose price is not above
                // 212.50.
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > PrecionMenosDescuento);
                    // The margin only moves while the price is still too high. When the loop
                    // exits, MargenBruto is the value that produced the last PrecioBruto checked.
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if(PrecioBruto < PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < PrecionMenosDescuento);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            // The per-line price columns hold the discount amount per unit, not the reduced price.
            // Each currency group (m1, m2, m3) is multiplied by the quantity separately and
            // rounded to cents, so totals are built from rounded unit values.
            decimal m1_ctd_precio = DescuentoImporte;
            // GetUnitario receives the per-unit discount, both rates and 2 decimals, and its
            // result fills the tax-free column. Taxed and tax-free values are each multiplied by
            // the quantity and rounded on their own.
            decimal m1_ctd_preciosiniva = ClassAb.GetUnitario(m1_ctd_precio, traslado, retencion, 2);
            // For example, 37.50 off per unit on a quantity of 3 gives a line amount of 112.50.
            decimal m1_ctd_importe = Math.Round(_Cantidad * m1_ctd_precio, 2);
            decimal m1_ctd_importesiniva = Math.Round(_Cantidad * m1_ctd_preciosiniva, 2);
            // The second currency group copies the first exactly. No conversion is applied to it
            // on this path.
            decimal m2_ctd_precio = DescuentoImporte;
            decimal m2_ctd_preciosiniva = ClassAb.GetUnitario(m2_ctd_precio, traslado, retencion, 2);
            decimal m2_ctd_importe = Math.Round(_Cantidad * m2_ctd_precio, 2);
            decimal m2_ctd_importesiniva = Math.Round(_Cantidad * m2_ctd_preciosiniva, 2);
            // The third currency group is converted with the exchange rate passed in by the
            // caller. The other two groups keep the discount amount as it is.
            decimal m3_ctd_precio = ClassAb.ConvertirMoneda(_M2Operacion, DescuentoImporte, _TipoCambio);
            decimal m3_ctd_preciosiniva = ClassAb.GetUnitario(m3_ctd_precio, traslado, retencion, 2);
            decimal m3_ctd_importe = Math.Round(_Cantidad * m3_ctd_precio, 2);
            decimal m3_ctd_importesiniva = Math.Round(_Cantidad * m3_ctd_preciosiniva, 2);
            // The line is updated first, and only then is its total recalculated.
            // CalcularTotalRenglon therefore reads the new margin, percentage and amounts.
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(_IdTemp, MargenBruto, DescuentoPorciento, 
                m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva, 
                m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva, 
                m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva);
            ClassTicTempLoc.CalcularTotalRenglon(_IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
            // The wait cursor is restored only after both the update and the recalculation have
            // returned.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Processes ticket lines one at a time, and each line is written and recalculated before
        /// the next row is handled. A ticket with no lines is left unchanged and the cursor is not
        /// touched.
        /// </summary>
        private void PorcientoAll(string descuentostr)
        {
            // Every line of the ticket is read again, so each one is discounted from its own
            // price, cost, quantity and exchange rate, not from this dialog's properties.
            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            bool RowsExists = ClassAb.DatatableWhithRows(dt);
            if (RowsExists)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in dt.Rows)
                {
                    int IdTemp = Convert.ToInt32(row["ctd_idtemp"]);
                    int IdArticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal ctd_tipocambio = Convert.ToDecimal(row["ctd_tipocambio"]);
                    decimal ctd_cantidad = Convert.ToDecimal(row["ctd_cantidad"]);
                    decimal ctd_costom1 = Convert.ToDecimal(row["ctd_costom1"]);
                    // The base is the first-currency price column, not the plain list price that
                    // the all-line courtesy and removal read.
                    decimal ctd_preciom1 = Convert.ToDecimal(row["ctd_preciom1"]);
                    // Taxes are looked up per line from the line's own tax list, because lines can
                    // carry different taxes.
                    string ids = ClassTicTempLoc.LeerCTicketDetImpuestoLista(IdTemp);
                    // The rates come from the tax ids listed for this line. The same table is also
                    // given to GetPrecio, so the rates and the price search match for each line.
                    DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(ids);
                    decimal traslado = 0;
                    decimal retencion = 0;
                    ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
                    // The entry is parsed once per line. Its value is the same for every row.
                    decimal DescuentoPorciento = Convert.ToDecimal(descuentostr, mexico);
                    // For example, with 20 entered, a line priced 45.00 gets 9.00 off, and a line
                    // priced 12.99 gets 2.60 off, which is 2.598 rounded.
                    decimal DescuentoImporte = Math.Round(ctd_preciom1 * (DescuentoPorciento / 100), 2);
                    decimal PrecionMenosDescuento = Math.Round(ctd_preciom1 - DescuentoImporte, 2);
                    // The margin search below is the one PorcientoSingle uses, with this row's
                    // cost and tax table in place of the form's properties.
                    decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, ctd_costom1, traslado, retencion);
                    decimal PrecioBruto = ClassAb.GetPrecio(ctd_costom1, MargenBruto, DescuentoPorciento, dtImp);
                    if (PrecioBruto > PrecionMenosDescuento)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto - 0.000001M;
                        // Each pass costs one GetPrecio call for a step of 0.000001, so a first
                        // estimate further from the target takes more calls on that line.
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(ctd_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto > PrecionMenosDescuento);
                            MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    else if (PrecioBruto < PrecionMenosDescuento)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto + 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(ctd_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto < PrecionMenosDescuento);
                            MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    decimal m1_ctd_precio = DescuentoImporte;
                    decimal m1_ctd_preciosiniva = ClassAb.GetUnitario(m1_ctd_precio, traslado, retencion, 2);
                    decimal m1_ctd_importe = Math.Round(ctd_cantidad * m1_ctd_precio, 2);
                    decimal m1_ctd_importesiniva = Math.Round(ctd_cantidad * m1_ctd_preciosiniva, 2);
                    decimal m2_ctd_precio = DescuentoImporte;
                    decimal m2_ctd_preciosiniva = ClassAb.GetUnitario(m2_ctd_precio, traslado, retencion, 2);
                    decimal m2_ctd_importe = Math.Round(ctd_cantidad * m2_ctd_precio, 2);
                    decimal m2_ctd_importesiniva = Math.Round(ctd_cantidad * m2_ctd_preciosiniva, 2);
                    // Each line uses its own stored exchange rate, while the single-line path uses
                    // _TipoCambio.
                    decimal m3_ctd_precio = ClassAb.ConvertirMoneda(_M2Operacion, DescuentoImporte, ctd_tipocambio);
                    decimal m3_ctd_preciosiniva = ClassAb.GetUnitario(m3_ctd_precio, traslado, retencion, 2);
                    decimal m3_ctd_importe = Math.Round(ctd_cantidad * m3_ctd_precio, 2);
                    decimal m3_ctd_importesiniva = Math.Round(ctd_cantidad * m3_ctd_preciosiniva, 2);
                    ClassTicTempLoc.UpdateCTicketDetMargenDescuento(IdTemp, MargenBruto, DescuentoPorciento,
                        m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva,
                        m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva,
                        m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva);
                    // Recalculation uses the caller's branch, terminal and withholding setting for
                    // every line, not values read from the row.
                    ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs the same amount calculation and margin search as PorcientoSingle for the current
        /// line but writes nothing. Only the resulting percentage and margin remain, in the
        /// hand-back fields.
        /// </summary>
        private void PorcientoSingleCuenta(string descuentostr)
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            decimal DescuentoPorciento = Convert.ToDecimal(descuentostr, mexico);
            decimal DescuentoImporte = Math.Round(_PrecioUnidad * (DescuentoPorciento / 100), 2);
            decimal PrecionMenosDescuento = Math.Round(_PrecioUnidad - DescuentoImporte, 2);
            decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            if (PrecioBruto > PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > PrecionMenosDescuento);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < PrecionMenosDescuento);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            // On a restaurant bill the margin and percentage are only computed and kept in fields.
            // The owner receives them through the properties set in DescuentoCuentaRestaurante.
            _descuentotipo = "porciento";
            _descuentoporciento = DescuentoPorciento;
            _descuentomargen = MargenBruto;
            // A single-line result always clears the scope. This method is only reached when the
            // check image is empty.
            _aplicaratodo = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only parses and records the percentage, sets _aplicaratodo to true and leaves the margin
        /// at zero. Because nothing is computed, the cursor is not changed.
        /// </summary>
        private void PorcientoAllCuenta(string descuentostr)
        {
            // Parsing uses the same culture as every other path, so an entry such as "10.5" is
            // passed on as 10.5.
            decimal DescuentoPorciento = Convert.ToDecimal(descuentostr, mexico);
            _descuentotipo = "porciento";
            _descuentoporciento = DescuentoPorciento;
            // When the discount applies to the whole bill, no single margin fits every line, so
            // the margin is left at zero and only the percentage is passed on.
            _descuentomargen = 0;
            _aplicaratodo = true;
        }
        /// <summary>
        /// Invoice version of PorcientoSingle. It uses the same rounding and margin search on the
        /// form's properties, then makes one update of the concept row through ClassS, and no total
        /// is recalculated in this form.
        /// </summary>
        private void PorcientoSingleFactura(string descuentostr)
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            decimal DescuentoPorciento = Convert.ToDecimal(descuentostr, mexico);
            decimal DescuentoImporte = Math.Round(_PrecioUnidad * (DescuentoPorciento / 100), 2);
            decimal PrecionMenosDescuento = Math.Round(_PrecioUnidad - DescuentoImporte, 2);
            decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            if (PrecioBruto > PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > PrecionMenosDescuento);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < PrecionMenosDescuento);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            // The concept's price column holds the discount amount, the same as on ticket lines.
            // This row has only one currency group.
            decimal det_precio = DescuentoImporte;
            // For example, 2 units with 15.25 off each give 30.50. The tax-free unit value from
            // GetUnitario is multiplied by the same quantity and rounded on its own.
            decimal det_importe = Math.Round(_Cantidad * det_precio, 2);
            decimal det_preciosiniva = ClassAb.GetUnitario(det_precio, traslado, retencion, 2);
            decimal det_importesiniva = Math.Round(_Cantidad * det_preciosiniva, 2);
            // The concept is found by _IdTemp, so the caller must pass the concept's temporary key
            // for invoice windows.
            ClassS.UpdateConceptosCfdiModificarDet(_IdTemp, MargenBruto, DescuentoPorciento, det_precio, det_preciosiniva, det_importe, det_importesiniva);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Processes every invoice concept with the same steps as PorcientoSingleFactura, using the
        /// row's quantity, cost and tax ids instead of the form's properties. An invoice with no
        /// concepts is left as it was and the cursor is not touched.
        /// </summary>
        private void PorcientoAllFactura(string descuentostr)
        {
            DataTable dt = ClassS.LeerConceptosCfdi();
            bool RowsExists = ClassAb.DatatableWhithRows(dt);
            if (RowsExists)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in dt.Rows)
                {
                    int IdTemp = Convert.ToInt32(row["det_idtemp"]);
                    int IdArticulo = Convert.ToInt32(row["det_idarticulo"]);
                    decimal det_cantidad = Convert.ToDecimal(row["det_cantidad"]);
                    // The invoice-wide discount is taken from each concept's stored price.
                    decimal det_precio = Convert.ToDecimal(row["det_precio"]);
                    decimal det_costom1 = Convert.ToDecimal(row["det_costom1"]);
                    decimal det_tipocambio = _TipoCambio;
                    // The concept's tax ids are read per row and resolved through ClassImpueLoc,
                    // the same way the ticket all-line path resolves a line's list.
                    string ids = ClassS.LeerConceptosCfdiIvasImpLista(IdTemp);
                    DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(ids);
                    decimal traslado = 0;
                    decimal retencion = 0;
                    ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
                    decimal DescuentoPorciento = Convert.ToDecimal(descuentostr, mexico);
                    // For example, 10 % of a stored price of 1,234.56 is 123.456, kept as 123.46,
                    // which leaves 1,111.10 as the target for the margin search.
                    decimal DescuentoImporte = Math.Round(det_precio * (DescuentoPorciento / 100), 2);
                    decimal PrecionMenosDescuento = Math.Round(det_precio - DescuentoImporte, 2);
                    decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, det_costom1, traslado, retencion);
                    decimal PrecioBruto = ClassAb.GetPrecio(det_costom1, MargenBruto, DescuentoPorciento, dtImp);
                    if (PrecioBruto > PrecionMenosDescuento)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto - 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(det_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto > PrecionMenosDescuento);
                            MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    else if (PrecioBruto < PrecionMenosDescuento)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto + 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(det_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto < PrecionMenosDescuento);
                            MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    decimal det_precio_update = DescuentoImporte;
                    decimal det_importe_update = Math.Round(det_cantidad * det_precio_update, 2);
                    decimal det_preciosiniva_update = ClassAb.GetUnitario(det_precio_update, traslado, retencion, 2);
                    decimal det_importesiniva_update = Math.Round(det_cantidad * det_preciosiniva_update, 2);
                    // Each row is written before the next one is processed. Nothing is batched and
                    // no recalculation follows here.
                    ClassS.UpdateConceptosCfdiModificarDet(IdTemp, MargenBruto, DescuentoPorciento, det_precio_update, det_preciosiniva_update, det_importe_update, det_importesiniva_update);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Applies a fixed amount to the current ticket line. The rounded amount becomes the
        /// per-unit discount, a six-decimal percentage is derived from it for GetPrecio and the
        /// stored column, and the columns, update and recalculation then follow PorcientoSingle.
        /// </summary>
        private void ImporteSingle(string importestr)
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            // The typed amount is rounded to cents before anything is derived from it, so an
            // amount entered as 12.345678 is applied as 12.35 (decimal rounding is to even by
            // default).
            decimal DescuentoImporte = Math.Round(Convert.ToDecimal(importestr, mexico), 2);
            // The percentage is derived from the amount and kept to six decimals so the fixed
            // amount can be turned back into a price. For example, 30.00 off a price of 250.00
            // gives 12 %, and 10.00 off 3.00 gives 333.333333. A unit price of zero makes this
            // division throw.
            decimal DescuentoPorciento = Math.Round((DescuentoImporte * 100) / _PrecioUnidad, 6);
            // The reduced price comes directly from the amount, so it is exact to the cent. For
            // example, 250.00 minus 30.00 gives a target of 220.00.
            decimal PrecionMenosDescuento = Math.Round(_PrecioUnidad - DescuentoImporte, 2);
            decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            if (PrecioBruto > PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > PrecionMenosDescuento);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < PrecionMenosDescuento);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            // The typed amount is stored unchanged as the first- and second-currency discount per
            // unit. For example, 30.00 per unit on 4 units gives a line amount of 120.00.
            decimal m1_ctd_precio = DescuentoImporte;
            decimal m1_ctd_preciosiniva = ClassAb.GetUnitario(m1_ctd_precio, traslado, retencion, 2);
            decimal m1_ctd_importe = Math.Round(_Cantidad * m1_ctd_precio, 2);
            decimal m1_ctd_importesiniva = Math.Round(_Cantidad * m1_ctd_preciosiniva, 2);
            decimal m2_ctd_precio = DescuentoImporte;
            decimal m2_ctd_preciosiniva = ClassAb.GetUnitario(m2_ctd_precio, traslado, retencion, 2);
            decimal m2_ctd_importe = Math.Round(_Cantidad * m2_ctd_precio, 2);
            decimal m2_ctd_importesiniva = Math.Round(_Cantidad * m2_ctd_preciosiniva, 2);
            // The third group converts the typed amount with _TipoCambio, the same way the
            // percentage path converts its computed amount.
            decimal m3_ctd_precio = ClassAb.ConvertirMoneda(_M2Operacion, DescuentoImporte, _TipoCambio);
            decimal m3_ctd_preciosiniva = ClassAb.GetUnitario(m3_ctd_precio, traslado, retencion, 2);
            decimal m3_ctd_importe = Math.Round(_Cantidad * m3_ctd_precio, 2);
            decimal m3_ctd_importesiniva = Math.Round(_Cantidad * m3_ctd_preciosiniva, 2);
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(_IdTemp, MargenBruto, DescuentoPorciento,
                m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva,
                m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva,
                m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva);
            ClassTicTempLoc.CalcularTotalRenglon(_IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Computes the same derived percentage and searched margin as ImporteSingle but only
        /// records them for the restaurant owner. The amount itself is not handed back, only the
        /// percentage derived from it.
        /// </summary>
        private void ImporteSingleCuenta(string importestr)
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            decimal DescuentoImporte = Math.Round(Convert.ToDecimal(importestr, mexico), 2);
            // For example, 25.00 off a price of 75.00 gives 33.3333333…, recorded as 33.333333 %.
            decimal DescuentoPorciento = Math.Round((DescuentoImporte * 100) / _PrecioUnidad, 6);
            decimal PrecionMenosDescuento = Math.Round(_PrecioUnidad - DescuentoImporte, 2);
            decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            if (PrecioBruto > PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > PrecionMenosDescuento);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < PrecionMenosDescuento);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            _descuentotipo = "importe";
            _descuentoporciento = DescuentoPorciento;
            _descuentomargen = MargenBruto;
            _aplicaratodo = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Invoice version of ImporteSingle. The rounded amount becomes det_precio, and the
        /// searched margin and derived percentage are written to the concept row through ClassS.
        /// </summary>
        private void ImporteSingleFactura(string importestr)
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            decimal DescuentoImporte = Math.Round(Convert.ToDecimal(importestr, mexico), 2);
            decimal DescuentoPorciento = Math.Round((DescuentoImporte * 100) / _PrecioUnidad, 6);
            decimal PrecionMenosDescuento = Math.Round(_PrecioUnidad - DescuentoImporte, 2);
            decimal MargenBruto = ClassAb.GetMargen(PrecionMenosDescuento, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            if (PrecioBruto > PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > PrecionMenosDescuento);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < PrecionMenosDescuento)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < PrecionMenosDescuento);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            decimal det_precio = DescuentoImporte;
            decimal det_importe = Math.Round(_Cantidad * det_precio, 2);
            decimal det_preciosiniva = ClassAb.GetUnitario(det_precio, traslado, retencion, 2);
            decimal det_importesiniva = Math.Round(_Cantidad * det_preciosiniva, 2);
            ClassS.UpdateConceptosCfdiModificarDet(_IdTemp, MargenBruto, DescuentoPorciento, det_precio, det_preciosiniva, det_importe, det_importesiniva);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Gives the current ticket line away. The tax setup switches to base tvb_id, the margin is
        /// searched for a price of zero at 100 %, and the full unit price is stored as the per-unit
        /// discount. The update and the tax replacement run as one script before the total is
        /// recalculated.
        /// </summary>
        private void CortesiaSingle()
        {
            this.Cursor = Cursors.WaitCursor;
            /*aqui se calcula*/
            int tvb_id = 2;
            // These two values are passed on to the ticket line. The courtesy is recorded with tax
            // base 2 and operation 4 instead of the item's own tax setup.
            int OperacionCortesia = 4;
            // The taxes for the courtesy come from the table for base tvb_id, not from the taxes
            // the line had before.
            DataTable dtImp = ClassImpueLoc.LeerImpuestos(tvb_id);
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(_IdTemp);
            // Only the first row is used. If _IdTemp matches no line, Rows[0] throws.
            DataRow row = dt.Rows[0];/*el codigo para calcular cortesias aplica para una unica linea*/
            decimal traslado = 0;
            decimal retencion = 0;
            // The rates come from the courtesy tax table, so the tax-free columns below are
            // computed at that base's rates rather than the article's.
            ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
            // A courtesy is a 100 % discount, so the target price for the margin search is zero,
            // not the unit price.
            decimal DescuentoPorciento = 100;
            decimal DescuentoImporte = 0;
            // The same margin search as for a discount is used, but with a target of zero.
            // GetPrecio is given 100 % as the discount.
            decimal MargenBruto = ClassAb.GetMargen(DescuentoImporte, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, dtImp);
            // Here the target is DescuentoImporte, which holds zero, so the downward search runs
            // whenever GetPrecio returns a positive price for the first margin.
            if (PrecioBruto > DescuentoImporte)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, dtImp);
                    flag = (PrecioBruto > DescuentoImporte);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < DescuentoImporte)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, dtImp);
                    flag = (PrecioBruto < DescuentoImporte);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            // In a courtesy the price columns carry the full unit price, which is the amount given
            // away. This matches the discount paths, where these columns hold the amount taken
            // off.
            decimal m1_ctd_precio = _PrecioUnidad;
            decimal m1_ctd_preciosiniva = ClassAb.GetUnitario(m1_ctd_precio, traslado, retencion, 2);
            // For example, a line of 2 at 89.90 records 179.80 given away in the first currency.
            decimal m1_ctd_importe = Math.Round(_Cantidad * m1_ctd_precio, 2);
            decimal m1_ctd_importesiniva = Math.Round(_Cantidad * m1_ctd_preciosiniva, 2);
            decimal m2_ctd_precio = _PrecioUnidad;
            decimal m2_ctd_preciosiniva = ClassAb.GetUnitario(m2_ctd_precio, traslado, retencion, 2);
            decimal m2_ctd_importe = Math.Round(_Cantidad * m2_ctd_precio, 2);
            decimal m2_ctd_importesiniva = Math.Round(_Cantidad * m2_ctd_preciosiniva, 2);
            // The given-away price is converted for the third group with the form's _TipoCambio.
            decimal m3_ctd_precio = ClassAb.ConvertirMoneda(_M2Operacion, _PrecioUnidad, _TipoCambio);
            decimal m3_ctd_preciosiniva = ClassAb.GetUnitario(m3_ctd_precio, traslado, retencion, 2);
            decimal m3_ctd_importe = Math.Round(_Cantidad * m3_ctd_precio, 2);
            decimal m3_ctd_importesiniva = Math.Round(_Cantidad * m3_ctd_preciosiniva, 2);
            /*aqui se ejecutan los sp para actualizar la linea del ticket temporal*/
            StringBuilder sb = new StringBuilder();
            // All statements for the line are collected into one script and sent in a single
            // LlamarSp call. The line is then changed in one round trip to the local store.
            sb.AppendLine(ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                _IdTemp, OperacionCortesia, MargenBruto, DescuentoPorciento,
                m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva,
                m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva,
                m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva));
            // The old transferred and withheld tax rows and the line's tax list are deleted before
            // the new base is inserted. This keeps the line from carrying both the old and the new
            // tax sets.
            sb.AppendLine(ClassTicTempLoc.DeleteTicketTrasladosTemp(_IdTemp));
            sb.AppendLine(ClassTicTempLoc.DeleteTicketRetencionesTemp(_IdTemp));
            sb.AppendLine(ClassTicTempLoc.DeleteCTicketDetImpuestoStr(_IdTemp));
            // InsertCTicketDetImpuestoBase receives the base id, not a table, so the line's new
            // tax list is built from tvb_id alone.
            sb.AppendLine(ClassTicTempLoc.InsertCTicketDetImpuestoBase(_IdTemp, tvb_id));
            // SetImpuestosTemp is given the row read before the update and the new tax table. It
            // comes after the inserts so it works on the line's new tax list.
            sb.AppendLine(ClassTicTempLoc.SetImpuestosTemp(_IdTemp, row, dtImp));
            // The stored-procedure name is built from the branch and terminal read in Inicializar.
            // For example, branch 3 and terminal 7 give "rtemps3t7".
            string sp = "rtemps" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool ok = ClassC.LlamarSp(sp, sb.ToString(), "local");
            // If the script fails, the line total is not recalculated and only the cursor is
            // restored. The caller still marks a response and closes the form.
            if (!ok)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // The line total is recalculated only after the script has succeeded, so it reflects
            // the courtesy.
            ClassTicTempLoc.CalcularTotalRenglon(_IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Applies the courtesy to every ticket line, with one script and one LlamarSp call per
        /// line. Each script is built like CortesiaSingle's but from the row's list price, cost,
        /// quantity and exchange rate.
        /// </summary>
        private void CortesiaAll()
        {
            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            bool RowsExists = ClassAb.DatatableWhithRows(dt);
            if (RowsExists)
            {
                this.Cursor = Cursors.WaitCursor;
                /*aqui se calcula*/
                int tvb_id = 2;
                int OperacionCortesia = 4;
                // The courtesy tax table is read once and reused for every line, because it does
                // not depend on the line.
                DataTable dtImp = ClassImpueLoc.LeerImpuestos(tvb_id);
                foreach (DataRow row in dt.Rows)
                {
                    int IdTemp = Convert.ToInt32(row["ctd_idtemp"]);
                    int IdArticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal ctd_cantidad = Convert.ToDecimal(row["ctd_cantidad"]);
                    // Each line's courtesy amount is its own list price (precioplano) in the first
                    // currency, converted with that line's own exchange rate.
                    decimal ctd_precioplanom1 = Convert.ToDecimal(row["ctd_precioplanom1"]);
                    decimal ctd_costom1 = Convert.ToDecimal(row["ctd_costom1"]);
                    decimal ctd_tipocambio = Convert.ToDecimal(row["ctd_tipocambio"]);
                    decimal traslado = 0;
                    decimal retencion = 0;
                    // The same courtesy table is passed to GetTrasladoTasa on every pass, so each
                    // line is taxed at the same base rates.
                    ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
                    decimal DescuentoPorciento = 100;
                    decimal DescuentoImporte = 0;
                    decimal MargenBruto = ClassAb.GetMargen(DescuentoImporte, ctd_costom1, traslado, retencion);
                    decimal PrecioBruto = ClassAb.GetPrecio(ctd_costom1, MargenBruto, DescuentoPorciento, dtImp);
                    if (PrecioBruto > DescuentoImporte)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto - 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(ctd_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto > DescuentoImporte);
                            MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    else if (PrecioBruto < DescuentoImporte)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto + 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(ctd_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto < DescuentoImporte);
                            MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    // For example, a line of 3 with a list price of 20.00 records 60.00 given
                    // away.
                    decimal m1_ctd_precio = ctd_precioplanom1;
                    decimal m1_ctd_preciosiniva = ClassAb.GetUnitario(m1_ctd_precio, traslado, retencion, 2);
                    decimal m1_ctd_importe = Math.Round(ctd_cantidad * m1_ctd_precio, 2);
                    decimal m1_ctd_importesiniva = Math.Round(ctd_cantidad * m1_ctd_preciosiniva, 2);
                    decimal m2_ctd_precio = ctd_precioplanom1;
                    decimal m2_ctd_preciosiniva = ClassAb.GetUnitario(m2_ctd_precio, traslado, retencion, 2);
                    decimal m2_ctd_importe = Math.Round(ctd_cantidad * m2_ctd_precio, 2);
                    decimal m2_ctd_importesiniva = Math.Round(ctd_cantidad * m2_ctd_preciosiniva, 2);
                    decimal m3_ctd_precio = ClassAb.ConvertirMoneda(_M2Operacion, ctd_precioplanom1, ctd_tipocambio);
                    decimal m3_ctd_preciosiniva = ClassAb.GetUnitario(m3_ctd_precio, traslado, retencion, 2);
                    decimal m3_ctd_importe = Math.Round(ctd_cantidad * m3_ctd_precio, 2);
                    decimal m3_ctd_importesiniva = Math.Round(ctd_cantidad * m3_ctd_preciosiniva, 2);
                    /*aqui se ejecutan los sp para actualizar la linea del ticket temporal*/
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                        IdTemp, OperacionCortesia, MargenBruto, DescuentoPorciento,
                        m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva,
                        m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva,
                        m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva));
                    sb.AppendLine(ClassTicTempLoc.DeleteTicketTrasladosTemp(IdTemp));
                    sb.AppendLine(ClassTicTempLoc.DeleteTicketRetencionesTemp(IdTemp));
                    sb.AppendLine(ClassTicTempLoc.DeleteCTicketDetImpuestoStr(IdTemp));
                    sb.AppendLine(ClassTicTempLoc.InsertCTicketDetImpuestoBase(IdTemp, tvb_id));
                    sb.AppendLine(ClassTicTempLoc.SetImpuestosTemp(IdTemp, row, dtImp));
                    // The procedure name is the same for every line, because it depends only on
                    // the branch and terminal fields.
                    string sp = "rtemps" + _idsuco.ToString() + "t" + _idtero.ToString();
                    bool ok = ClassC.LlamarSp(sp, sb.ToString(), "local");
                    // Each line's total is recalculated right after its own script, inside the
                    // loop.
                    ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
                }
                this.Cursor = Cursors.Default;
            }
        }
        private void CortesiaSingleCuenta()
        {
            // In the restaurant bill nothing is written here. The kind of discount, the percentage
            // and the apply-to-all choice are handed to the owner form, which applies them.
            _descuentotipo = "cortesia";
            // 100 is handed back as the percentage, while the margin field is not changed here.
            _descuentoporciento = 100;
            // The apply-to-all choice is read from the checkbox image, because a courtesy can
            // cover the whole bill.
            _aplicaratodo = (pbAplicarTodo.Image != null) ? true : false;
        }
        private void CortesiaSingleFactura()
        {
            this.Cursor = Cursors.WaitCursor;
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            // For an invoice courtesy the stored price is the full unit price, while the margin is
            // searched against a target of zero.
            decimal PrecionMenosDescuento = _PrecioUnidad;
            decimal DescuentoPorciento = 100;
            decimal DescuentoImporte = 0;
            decimal MargenBruto = ClassAb.GetMargen(DescuentoImporte, _CostoUnidad, traslado, retencion);
            decimal PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
            if (PrecioBruto > DescuentoImporte)
            {
                bool flag = true;
                MargenBruto = MargenBruto - 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto > DescuentoImporte);
                    MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            else if (PrecioBruto < DescuentoImporte)
            {
                bool flag = true;
                MargenBruto = MargenBruto + 0.000001M;
                do
                {
                    PrecioBruto = ClassAb.GetPrecio(_CostoUnidad, MargenBruto, DescuentoPorciento, _DtImpuestosTraslados);
                    flag = (PrecioBruto < DescuentoImporte);
                    MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                } while (flag);
            }
            decimal det_precio = PrecionMenosDescuento;
            decimal det_importe = Math.Round(_Cantidad * det_precio, 2);
            decimal det_preciosiniva = ClassAb.GetUnitario(det_precio, traslado, retencion, 2);
            decimal det_importesiniva = Math.Round(_Cantidad * det_preciosiniva, 2);
            ClassS.UpdateConceptosCfdiModificarDet(_IdTemp, MargenBruto, DescuentoPorciento, det_precio, det_preciosiniva, det_importe, det_importesiniva);
            this.Cursor = Cursors.Default;
        }
        private void CortesiaAllFactura()
        {
            DataTable dt = ClassS.LeerConceptosCfdi();
            bool RowsExists = ClassAb.DatatableWhithRows(dt);
            if (RowsExists)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in dt.Rows)
                {
                    int det_idtemp = Convert.ToInt32(row["det_idtemp"]);
                    int det_idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                    decimal det_cantidad = Convert.ToDecimal(row["det_cantidad"]);
                    decimal det_precio = Convert.ToDecimal(row["det_precio"]);
                    decimal det_costom1 = Convert.ToDecimal(row["det_costom1"]);
                    decimal det_tipocambio = _TipoCambio;
                    string ids = ClassS.LeerConceptosCfdiIvasImpLista(det_idtemp);
                    DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(ids);
                    decimal traslado = 0;
                    decimal retencion = 0;
                    ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
                    // The full stored price of each concept is written back as the courtesy
                    // amount.
                    decimal PrecionMenosDescuento = det_precio;
                    decimal DescuentoPorciento = 100;
                    decimal DescuentoImporte = 0;
                    decimal MargenBruto = ClassAb.GetMargen(DescuentoImporte, det_costom1, traslado, retencion);
                    decimal PrecioBruto = ClassAb.GetPrecio(det_costom1, MargenBruto, DescuentoPorciento, dtImp);
                    if (PrecioBruto > DescuentoImporte)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto - 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(det_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto > DescuentoImporte);
                            MargenBruto = MargenBruto - ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    else if (PrecioBruto < DescuentoImporte)
                    {
                        bool flag = true;
                        MargenBruto = MargenBruto + 0.000001M;
                        do
                        {
                            PrecioBruto = ClassAb.GetPrecio(det_costom1, MargenBruto, DescuentoPorciento, dtImp);
                            flag = (PrecioBruto < DescuentoImporte);
                            MargenBruto = MargenBruto + ((flag) ? 0.000001M : 0);
                        } while (flag);
                    }
                    decimal det_precio_update = PrecionMenosDescuento;
                    decimal det_importe_update = Math.Round(det_cantidad * det_precio_update, 2);
                    decimal det_preciosiniva_update = ClassAb.GetUnitario(det_precio_update, traslado, retencion, 2);
                    decimal det_importesiniva_update = Math.Round(det_cantidad * det_preciosiniva_update, 2);
                    ClassS.UpdateConceptosCfdiModificarDet(det_idtemp, MargenBruto, DescuentoPorciento, det_precio_update, det_preciosiniva_update, det_importe_update, det_importesiniva_update);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Removes any discount or courtesy from the current ticket line. The article's tax object
        /// and taxes are restored, the margin is recomputed for the full price, every discount
        /// column is zeroed, and all of it runs as one script before the line total is
        /// recalculated.
        /// </summary>
        private void EliminarSingle()
        {
            // The article is reloaded so the line gets back the tax object that belongs to the
            // article. This value takes the place that operation 4 has in a courtesy.
            ClassArtLoc = new claseArticulosaLocal(_IdArticulo, _idsuco, 1);
            int IdObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
            // The article's own taxes are restored, replacing whatever a courtesy put on the line.
            DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(_IdArticulo, _idsuco);
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(_IdTemp);
            // Only the first row is used. A missing line makes Rows[0] throw.
            DataRow row = dt.Rows[0];/*el codigo para eliminar descuentos aplica para una unica linea*/
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
            // The margin is recomputed from the full, undiscounted unit price, and every discount
            // amount is zeroed with 0 %.
            decimal MargenBruto = ClassAb.GetMargen(_PrecioUnidad, _CostoUnidad, traslado, retencion);
            decimal DescuentoPorciento = 0;
            decimal m1_ctd_precio = 0;
            decimal m1_ctd_preciosiniva = 0;
            decimal m1_ctd_importe = 0;
            decimal m1_ctd_importesiniva = 0;
            decimal m2_ctd_precio = 0;
            decimal m2_ctd_preciosiniva = 0;
            decimal m2_ctd_importe = 0;
            decimal m2_ctd_importesiniva = 0;
            decimal m3_ctd_precio = 0;
            decimal m3_ctd_preciosiniva = 0;
            decimal m3_ctd_importe = 0;
            decimal m3_ctd_importesiniva = 0;
            /*aqui se ejecutan los sp para actualizar la linea del ticket temporal*/
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                _IdTemp, IdObjetoImpuesto, MargenBruto, DescuentoPorciento,
                m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva,
                m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva,
                m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva));
            sb.AppendLine(ClassTicTempLoc.DeleteTicketTrasladosTemp(_IdTemp));
            sb.AppendLine(ClassTicTempLoc.DeleteTicketRetencionesTemp(_IdTemp));
            sb.AppendLine(ClassTicTempLoc.DeleteCTicketDetImpuestoStr(_IdTemp));
            // Here the tax rows come from the article's tax table, unlike a courtesy, which
            // inserts the fixed base.
            sb.AppendLine(ClassTicTempLoc.InsertCTicketDetImpuesto(_IdTemp, dtImp));
            sb.AppendLine(ClassTicTempLoc.SetImpuestosTemp(_IdTemp, row, dtImp));
            string sp = "rtemps" + _idsuco.ToString() + "t" + _idtero.ToString();
            // If the script fails, the method returns before recalculation, and BorrarDefault
            // still flags the owner and closes.
            bool ok = ClassC.LlamarSp(sp, sb.ToString(), "local");
            if (!ok)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            ClassTicTempLoc.CalcularTotalRenglon(_IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
        }
        /// <summary>
        /// Restores each ticket line from its own article the same way EliminarSingle does, with
        /// one script and one recalculation per line, and uses the line's list price for the
        /// margin.
        /// </summary>
        private void EliminarAll()
        {
            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            bool RowsExists = ClassAb.DatatableWhithRows(dt);
            if (RowsExists)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in dt.Rows)
                {
                    int IdTemp = Convert.ToInt32(row["ctd_idtemp"]);
                    int IdArticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal ctd_precioplanom1 = Convert.ToDecimal(row["ctd_precioplanom1"]);
                    decimal ctd_costom1 = Convert.ToDecimal(row["ctd_costom1"]);
                    // The article is loaded per line because each line can have a different
                    // article, with its own tax object and tax table.
                    ClassArtLoc = new claseArticulosaLocal(IdArticulo, _idsuco, 1);
                    int IdObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
                    /*ahora traer la tabla de impuestos del articulo*/
                    DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(IdArticulo, _idsuco);
                    decimal traslado = 0;
                    decimal retencion = 0;
                    ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
                    // The margin is based on each line's list price (precioplano), not on the unit
                    // price shown in this dialog.
                    decimal MargenBruto = ClassAb.GetMargen(ctd_precioplanom1, ctd_costom1, traslado, retencion);
                    decimal DescuentoPorciento = 0;
                    decimal m1_ctd_precio = 0;
                    decimal m1_ctd_preciosiniva = 0;
                    decimal m1_ctd_importe = 0;
                    decimal m1_ctd_importesiniva = 0;
                    decimal m2_ctd_precio = 0;
                    decimal m2_ctd_preciosiniva = 0;
                    decimal m2_ctd_importe = 0;
                    decimal m2_ctd_importesiniva = 0;
                    decimal m3_ctd_precio = 0;
                    decimal m3_ctd_preciosiniva = 0;
                    decimal m3_ctd_importe = 0;
                    decimal m3_ctd_importesiniva = 0;
                    /*aqui se ejecutan los sp para actualizar la linea del ticket temporal*/
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(ClassTicTempLoc.UpdateCTicketDetMargenDescuento(
                        IdTemp, IdObjetoImpuesto, MargenBruto, DescuentoPorciento,
                        m1_ctd_precio, m1_ctd_preciosiniva, m1_ctd_importe, m1_ctd_importesiniva,
                        m2_ctd_precio, m2_ctd_preciosiniva, m2_ctd_importe, m2_ctd_importesiniva,
                        m3_ctd_precio, m3_ctd_preciosiniva, m3_ctd_importe, m3_ctd_importesiniva));
                    sb.AppendLine(ClassTicTempLoc.DeleteTicketTrasladosTemp(IdTemp));
                    sb.AppendLine(ClassTicTempLoc.DeleteTicketRetencionesTemp(IdTemp));
                    sb.AppendLine(ClassTicTempLoc.DeleteCTicketDetImpuestoStr(IdTemp));
                    // Each line's tax rows are rebuilt from its own article's table, so lines with
                    // different articles end up with different tax lists.
                    sb.AppendLine(ClassTicTempLoc.InsertCTicketDetImpuesto(IdTemp, dtImp));
                    sb.AppendLine(ClassTicTempLoc.SetImpuestosTemp(IdTemp, row, dtImp));
                    string sp = "rtemps" + _idsuco.ToString() + "t" + _idtero.ToString();
                    bool ok = ClassC.LlamarSp(sp, sb.ToString(), "local");
                    ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
                }
                this.Cursor = Cursors.Default;
            }
        }
        private void EliminarSingleCuenta()
        {
            // Removing a discount on a bill only records the request and its scope. Percentage and
            // margin keep whatever was last set in this form.
            _descuentotipo = "eliminar";
            _aplicaratodo = (pbAplicarTodo.Image != null) ? true : false;
        }
        /// <summary>
        /// Clears the discount from one invoice concept with a single update. The margin is
        /// computed for _PrecioUnidad at the rates read from _DtImpuestosTraslados.
        /// </summary>
        private void EliminarSingleFactura()
        {
            decimal traslado = 0;
            decimal retencion = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref traslado, ref retencion);
            // On an invoice line the discount is removed by putting back the margin for the full
            // price and zeroing the discount columns. The tax rows are not touched.
            decimal MargenBruto = ClassAb.GetMargen(_PrecioUnidad, _CostoUnidad, traslado, retencion);
            decimal DescuentoPorciento = 0;
            decimal det_precio = 0;
            decimal det_importe = 0;
            decimal det_preciosiniva = 0;
            decimal det_importesiniva = 0;
            ClassS.UpdateConceptosCfdiModificarDet(_IdTemp, MargenBruto, DescuentoPorciento, det_precio, det_preciosiniva, det_importe, det_importesiniva);
        }
        /// <summary>
        /// Clears the discount on every invoice concept. Each margin is computed for the concept's
        /// stored det_precio with its own tax list, and an invoice with no concepts is left as it
        /// was.
        /// </summary>
        private void EliminarAllFactura()
        {
            DataTable dt = ClassS.LeerConceptosCfdi();
            bool RowsExists = ClassAb.DatatableWhithRows(dt);
            if (RowsExists)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in dt.Rows)
                {
                    int det_idtemp = Convert.ToInt32(row["det_idtemp"]);
                    decimal det_precio = Convert.ToDecimal(row["det_precio"]);
                    decimal det_costom1 = Convert.ToDecimal(row["det_costom1"]);
                    string ids = ClassS.LeerConceptosCfdiIvasImpLista(det_idtemp);
                    DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(ids);
                    decimal traslado = 0;
                    decimal retencion = 0;
                    ClassAb.GetTrasladoTasa(dtImp, ref traslado, ref retencion);
                    // Each concept's margin is recomputed from its stored price, using the taxes
                    // listed for that concept.
                    decimal MargenBruto = ClassAb.GetMargen(det_precio, det_costom1, traslado, retencion);
                    decimal DescuentoPorciento = 0;
                    decimal det_precio_update = 0;
                    decimal det_importe_update = 0;
                    decimal det_preciosiniva_update = 0;
                    decimal det_importesiniva_update = 0;
                    ClassS.UpdateConceptosCfdiModificarDet(det_idtemp, MargenBruto, DescuentoPorciento, det_precio_update, det_preciosiniva_update, det_importe_update, det_importesiniva_update);
                }
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns whether the display is within the percentage cap, and raises the alert when it
        /// is not. The callers apply a discount only on true. For example, 80 passes and 80.01 is
        /// refused.
        /// </summary>
        private bool ValidarDescuento()
        {
            // A percentage discount is capped at 80. Anything above that shows an alert and the
            // discount is not applied.
            bool ok = ClassAb.DecimalLowerEqual(txtDisplay.Text, 80);
            if (!ok)
            {
                // The alert is the only feedback. The display keeps the refused number so it can
                // be corrected and Enter pressed again.
                ClassAv.Alerta(ZalviVan.TipoAlerta.Danger, "DESCUENTO", "DESCUENTO NO PERMITIDO");
            }
            return ok;
        }
        /// <summary>
        /// Runs two checks in order with the same alert text: the entry must parse, and it must not
        /// exceed the 80 % limit. The caller goes on to ImporteSingle or one of its variants only
        /// when both pass.
        /// </summary>
        private bool ValidarImporte()
        {
            // The text must parse as a decimal before it is compared with the limit, so an entry
            // such as "0." is judged by its numeric value.
            bool ok = ClassAb.DecimalConvertible(txtDisplay.Text);
            if (!ok)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Danger, "DESCUENTO", "IMPORTE NO PERMITIDO");
                return false;
            }
            else
            {
                // A fixed discount may reach at most 80 % of the unit price, rounded to cents. For
                // example, on a price of 249.99 the limit is 199.99.
                decimal limite = Math.Round(_PrecioUnidad * 0.8M, 2);
                // For example, on a price of 100.00 the limit is 80.00, so 80.00 is accepted and
                // 80.01 is refused.
                ok = ClassAb.DecimalLowerEqual(txtDisplay.Text, limite);
                if (!ok)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Danger, "DESCUENTO", "IMPORTE NO PERMITIDO");
                    return false;
                }
                else
                {
                    return ok;
                }
            }
        }
        /// <summary>
        /// Releases the designer components along with the form.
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
        /// Designer layout. It wires every keypad button and the four action buttons to the
        /// handlers above and sets KeyPreview so the form's KeyDown sees keys first. The
        /// apply-to-all and radio boxes start with background images only, and SeleccionarRad and
        /// the click handler mark them later.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedirDescuento));
            this.gbDescuentos = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnImporte = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnPorciento = new System.Windows.Forms.Button();
            this.lblAplicarTodo = new System.Windows.Forms.Label();
            this.pbAplicarTodo = new System.Windows.Forms.PictureBox();
            this.pbDescuentoImporte = new System.Windows.Forms.PictureBox();
            this.pbDescuentoPorciento = new System.Windows.Forms.PictureBox();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.gbCalculadora = new System.Windows.Forms.GroupBox();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnPunto = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn00 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.gbArticulo = new System.Windows.Forms.GroupBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.panCortesia = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnCortesia = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnBorrarDescuento = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDescuentos.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAplicarTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuentoImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuentoPorciento)).BeginInit();
            this.gbCalculadora.SuspendLayout();
            this.gbArticulo.SuspendLayout();
            this.panCortesia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDescuentos
            // 
            this.gbDescuentos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbDescuentos.Controls.Add(this.panel6);
            this.gbDescuentos.Controls.Add(this.panel5);
            this.gbDescuentos.Controls.Add(this.lblAplicarTodo);
            this.gbDescuentos.Controls.Add(this.pbAplicarTodo);
            this.gbDescuentos.Controls.Add(this.pbDescuentoImporte);
            this.gbDescuentos.Controls.Add(this.pbDescuentoPorciento);
            this.gbDescuentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDescuentos.Location = new System.Drawing.Point(12, 105);
            this.gbDescuentos.Name = "gbDescuentos";
            this.gbDescuentos.Size = new System.Drawing.Size(300, 444);
            this.gbDescuentos.TabIndex = 7;
            this.gbDescuentos.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnImporte);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(56, 152);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 346;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.dolar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnImporte
            // 
            this.btnImporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImporte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnImporte.FlatAppearance.BorderSize = 0;
            this.btnImporte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImporte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnImporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImporte.Location = new System.Drawing.Point(40, 0);
            this.btnImporte.Name = "btnImporte";
            this.btnImporte.Size = new System.Drawing.Size(90, 40);
            this.btnImporte.TabIndex = 338;
            this.btnImporte.Text = "F4      IMPORTE";
            this.btnImporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImporte.UseVisualStyleBackColor = true;
            this.btnImporte.Click += new System.EventHandler(this.btnImporte_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnPorciento);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(56, 86);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 345;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.descuentos32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnPorciento
            // 
            this.btnPorciento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPorciento.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPorciento.FlatAppearance.BorderSize = 0;
            this.btnPorciento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPorciento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPorciento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPorciento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPorciento.Location = new System.Drawing.Point(39, 0);
            this.btnPorciento.Name = "btnPorciento";
            this.btnPorciento.Size = new System.Drawing.Size(90, 40);
            this.btnPorciento.TabIndex = 338;
            this.btnPorciento.Text = "F3  PORCIENTO";
            this.btnPorciento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPorciento.UseVisualStyleBackColor = true;
            this.btnPorciento.Click += new System.EventHandler(this.btnPorciento_Click);
            // 
            // lblAplicarTodo
            // 
            this.lblAplicarTodo.AutoSize = true;
            this.lblAplicarTodo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAplicarTodo.Location = new System.Drawing.Point(56, 34);
            this.lblAplicarTodo.Name = "lblAplicarTodo";
            this.lblAplicarTodo.Size = new System.Drawing.Size(112, 17);
            this.lblAplicarTodo.TabIndex = 73;
            this.lblAplicarTodo.Text = "APLICAR A TODO";
            // 
            // pbAplicarTodo
            // 
            this.pbAplicarTodo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbAplicarTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAplicarTodo.ErrorImage = null;
            this.pbAplicarTodo.InitialImage = null;
            this.pbAplicarTodo.Location = new System.Drawing.Point(18, 26);
            this.pbAplicarTodo.Name = "pbAplicarTodo";
            this.pbAplicarTodo.Size = new System.Drawing.Size(32, 32);
            this.pbAplicarTodo.TabIndex = 74;
            this.pbAplicarTodo.TabStop = false;
            this.pbAplicarTodo.Click += new System.EventHandler(this.pbAplicarTodo_Click);
            // 
            // pbDescuentoImporte
            // 
            this.pbDescuentoImporte.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbDescuentoImporte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescuentoImporte.ErrorImage = null;
            this.pbDescuentoImporte.InitialImage = null;
            this.pbDescuentoImporte.Location = new System.Drawing.Point(18, 156);
            this.pbDescuentoImporte.Name = "pbDescuentoImporte";
            this.pbDescuentoImporte.Size = new System.Drawing.Size(32, 32);
            this.pbDescuentoImporte.TabIndex = 5;
            this.pbDescuentoImporte.TabStop = false;
            this.pbDescuentoImporte.Click += new System.EventHandler(this.pbDescuentoImporte_Click);
            // 
            // pbDescuentoPorciento
            // 
            this.pbDescuentoPorciento.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbDescuentoPorciento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDescuentoPorciento.ErrorImage = null;
            this.pbDescuentoPorciento.InitialImage = null;
            this.pbDescuentoPorciento.Location = new System.Drawing.Point(18, 90);
            this.pbDescuentoPorciento.Name = "pbDescuentoPorciento";
            this.pbDescuentoPorciento.Size = new System.Drawing.Size(32, 32);
            this.pbDescuentoPorciento.TabIndex = 3;
            this.pbDescuentoPorciento.TabStop = false;
            this.pbDescuentoPorciento.Click += new System.EventHandler(this.pbDescuentoPorciento_Click);
            // 
            // txtDisplay
            // 
            this.txtDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplay.Location = new System.Drawing.Point(21, 24);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.Size = new System.Drawing.Size(258, 44);
            this.txtDisplay.TabIndex = 150;
            this.txtDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisplay.Click += new System.EventHandler(this.TxtDisplay_Click);
            this.txtDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDisplay_KeyDown);
            // 
            // gbCalculadora
            // 
            this.gbCalculadora.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbCalculadora.Controls.Add(this.btnBorrar);
            this.gbCalculadora.Controls.Add(this.btnC);
            this.gbCalculadora.Controls.Add(this.btnEnter);
            this.gbCalculadora.Controls.Add(this.btnPunto);
            this.gbCalculadora.Controls.Add(this.btn0);
            this.gbCalculadora.Controls.Add(this.btn00);
            this.gbCalculadora.Controls.Add(this.btn3);
            this.gbCalculadora.Controls.Add(this.btn2);
            this.gbCalculadora.Controls.Add(this.btn1);
            this.gbCalculadora.Controls.Add(this.btn6);
            this.gbCalculadora.Controls.Add(this.btn5);
            this.gbCalculadora.Controls.Add(this.btn4);
            this.gbCalculadora.Controls.Add(this.btn9);
            this.gbCalculadora.Controls.Add(this.btn8);
            this.gbCalculadora.Controls.Add(this.btn7);
            this.gbCalculadora.Controls.Add(this.txtDisplay);
            this.gbCalculadora.Location = new System.Drawing.Point(318, 105);
            this.gbCalculadora.Name = "gbCalculadora";
            this.gbCalculadora.Size = new System.Drawing.Size(300, 444);
            this.gbCalculadora.TabIndex = 8;
            this.gbCalculadora.TabStop = false;
            // 
            // btnBorrar
            // 
            this.btnBorrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(66)))), ((int)(((byte)(72)))));
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrar.ForeColor = System.Drawing.Color.White;
            this.btnBorrar.Location = new System.Drawing.Point(219, 84);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(60, 126);
            this.btnBorrar.TabIndex = 1086;
            this.btnBorrar.Text = "<";
            this.btnBorrar.UseVisualStyleBackColor = false;
            this.btnBorrar.Click += new System.EventHandler(this.BtnBorrar_Click);
            // 
            // btnC
            // 
            this.btnC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(66)))), ((int)(((byte)(72)))));
            this.btnC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC.FlatAppearance.BorderSize = 0;
            this.btnC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC.ForeColor = System.Drawing.Color.White;
            this.btnC.Location = new System.Drawing.Point(219, 216);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(60, 60);
            this.btnC.TabIndex = 1085;
            this.btnC.Text = "C";
            this.btnC.UseVisualStyleBackColor = false;
            this.btnC.Click += new System.EventHandler(this.BtnC_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.btnEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnter.ForeColor = System.Drawing.Color.White;
            this.btnEnter.Location = new System.Drawing.Point(21, 348);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(258, 60);
            this.btnEnter.TabIndex = 1084;
            this.btnEnter.Text = "ENTER";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.BtnEnter_Click);
            // 
            // btnPunto
            // 
            this.btnPunto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnPunto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPunto.FlatAppearance.BorderSize = 0;
            this.btnPunto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPunto.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPunto.ForeColor = System.Drawing.Color.White;
            this.btnPunto.Location = new System.Drawing.Point(219, 282);
            this.btnPunto.Name = "btnPunto";
            this.btnPunto.Size = new System.Drawing.Size(60, 60);
            this.btnPunto.TabIndex = 1083;
            this.btnPunto.Text = ".";
            this.btnPunto.UseVisualStyleBackColor = false;
            this.btnPunto.Click += new System.EventHandler(this.BtnPunto_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn0.FlatAppearance.BorderSize = 0;
            this.btn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn0.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.ForeColor = System.Drawing.Color.White;
            this.btn0.Location = new System.Drawing.Point(153, 282);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(60, 60);
            this.btn0.TabIndex = 1082;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.Btn0_Click);
            // 
            // btn00
            // 
            this.btn00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn00.FlatAppearance.BorderSize = 0;
            this.btn00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn00.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn00.ForeColor = System.Drawing.Color.White;
            this.btn00.Location = new System.Drawing.Point(21, 282);
            this.btn00.Name = "btn00";
            this.btn00.Size = new System.Drawing.Size(126, 60);
            this.btn00.TabIndex = 1081;
            this.btn00.Text = "00";
            this.btn00.UseVisualStyleBackColor = false;
            this.btn00.Click += new System.EventHandler(this.Btn00_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Location = new System.Drawing.Point(153, 216);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(60, 60);
            this.btn3.TabIndex = 1080;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.Btn3_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Location = new System.Drawing.Point(87, 216);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(60, 60);
            this.btn2.TabIndex = 1079;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new System.EventHandler(this.Btn2_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(21, 216);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(60, 60);
            this.btn1.TabIndex = 1078;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.Btn1_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn6.FlatAppearance.BorderSize = 0;
            this.btn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn6.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.ForeColor = System.Drawing.Color.White;
            this.btn6.Location = new System.Drawing.Point(153, 150);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(60, 60);
            this.btn6.TabIndex = 1077;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new System.EventHandler(this.Btn6_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn5.FlatAppearance.BorderSize = 0;
            this.btn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn5.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.ForeColor = System.Drawing.Color.White;
            this.btn5.Location = new System.Drawing.Point(87, 150);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(60, 60);
            this.btn5.TabIndex = 1076;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new System.EventHandler(this.Btn5_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn4.FlatAppearance.BorderSize = 0;
            this.btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = System.Drawing.Color.White;
            this.btn4.Location = new System.Drawing.Point(21, 150);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(60, 60);
            this.btn4.TabIndex = 1075;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new System.EventHandler(this.Btn4_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn9.FlatAppearance.BorderSize = 0;
            this.btn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn9.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.ForeColor = System.Drawing.Color.White;
            this.btn9.Location = new System.Drawing.Point(153, 84);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(60, 60);
            this.btn9.TabIndex = 1074;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new System.EventHandler(this.Btn9_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn8.FlatAppearance.BorderSize = 0;
            this.btn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn8.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.ForeColor = System.Drawing.Color.White;
            this.btn8.Location = new System.Drawing.Point(87, 84);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(60, 60);
            this.btn8.TabIndex = 1073;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new System.EventHandler(this.Btn8_Click);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn7.FlatAppearance.BorderSize = 0;
            this.btn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn7.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.ForeColor = System.Drawing.Color.White;
            this.btn7.Location = new System.Drawing.Point(21, 84);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(60, 60);
            this.btn7.TabIndex = 1072;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new System.EventHandler(this.Btn7_Click);
            // 
            // gbArticulo
            // 
            this.gbArticulo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbArticulo.Controls.Add(this.lblArticulo);
            this.gbArticulo.Location = new System.Drawing.Point(12, 59);
            this.gbArticulo.Name = "gbArticulo";
            this.gbArticulo.Size = new System.Drawing.Size(606, 40);
            this.gbArticulo.TabIndex = 9;
            this.gbArticulo.TabStop = false;
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoEllipsis = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Location = new System.Drawing.Point(4, 11);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(596, 25);
            this.lblArticulo.TabIndex = 8;
            this.lblArticulo.Text = "ARTICULO";
            // 
            // panCortesia
            // 
            this.panCortesia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCortesia.Controls.Add(this.pictureBox3);
            this.panCortesia.Controls.Add(this.btnCortesia);
            this.panCortesia.ForeColor = System.Drawing.Color.Gray;
            this.panCortesia.Location = new System.Drawing.Point(3, 3);
            this.panCortesia.Name = "panCortesia";
            this.panCortesia.Size = new System.Drawing.Size(130, 40);
            this.panCortesia.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.favorito32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnCortesia
            // 
            this.btnCortesia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCortesia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCortesia.FlatAppearance.BorderSize = 0;
            this.btnCortesia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCortesia.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCortesia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCortesia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCortesia.Location = new System.Drawing.Point(40, 0);
            this.btnCortesia.Name = "btnCortesia";
            this.btnCortesia.Size = new System.Drawing.Size(90, 40);
            this.btnCortesia.TabIndex = 338;
            this.btnCortesia.Text = "F1     CORTESIA";
            this.btnCortesia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCortesia.UseVisualStyleBackColor = true;
            this.btnCortesia.Click += new System.EventHandler(this.btnCortesia_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnBorrarDescuento);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(139, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 40);
            this.panel4.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnBorrarDescuento
            // 
            this.btnBorrarDescuento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarDescuento.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarDescuento.FlatAppearance.BorderSize = 0;
            this.btnBorrarDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarDescuento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarDescuento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarDescuento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarDescuento.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarDescuento.Name = "btnBorrarDescuento";
            this.btnBorrarDescuento.Size = new System.Drawing.Size(130, 40);
            this.btnBorrarDescuento.TabIndex = 338;
            this.btnBorrarDescuento.Text = "F2 BORRAR\u00A0DESCUENTO";
            this.btnBorrarDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarDescuento.UseVisualStyleBackColor = true;
            this.btnBorrarDescuento.Click += new System.EventHandler(this.btnBorrarDescuento_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.Controls.Add(this.panCortesia);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(348, 45);
            this.flowLayoutPanel1.TabIndex = 346;
            // 
            // frmPedirDescuento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 561);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbArticulo);
            this.Controls.Add(this.gbCalculadora);
            this.Controls.Add(this.gbDescuentos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedirDescuento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DESCUENTO";
            this.Shown += new System.EventHandler(this.frmPedirDescuento_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedirDescuento_KeyDown);
            this.gbDescuentos.ResumeLayout(false);
            this.gbDescuentos.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAplicarTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuentoImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDescuentoPorciento)).EndInit();
            this.gbCalculadora.ResumeLayout(false);
            this.gbCalculadora.PerformLayout();
            this.gbArticulo.ResumeLayout(false);
            this.panCortesia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
