/*
 * A modal calculator for an item sold by weight. It turns quantity and price into an amount, or an
 * amount back into a quantity, either typed by hand or read from a polled scale. The caller sets
 * the public properties (price, currencies, exchange rate, scale id, allowed modes) before showing
 * the form. On Shown, Inicializar reads permissions and item attributes, fills both panels, picks
 * the opening mode and starts the scale timer. Whichever of pbManual or pbBascula holds the check
 * image decides the path that Enter and save take. Saving hands quantity and price to the owner
 * form named by _Ventana, or to claseTemporalv, and then closes.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Two input modes share one form: a manual panel whose three boxes recompute each other, and a
    /// scale panel whose quantity and amount boxes are filled only by timer readings.
    /// </summary>
    public class frmCalculadoraPeso : Form
    {
        /// <summary>
        /// Supplies the Dec0 parsing and the ConvertirMoneda currency conversion used by every
        /// calculation below.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Manual quantity, kept at up to six decimals. ModificarCantidad sets it from the box and
        /// ModificarImporte computes it from the amount; GuardarCantidad returns this value, not
        /// the box text.
        /// </summary>
        private decimal _cantidad = 0;
        /// <summary>
        /// Last accepted scale weight. It starts at 0, so the first reading of at least 0.002 is
        /// always shown; it is compared with each new reading and returned by
        /// GuardarCantidadContinuo.
        /// </summary>
        private decimal _cantidadcontinuo = 0;
        /// <summary>
        /// Selects which owner form type receives the result; any other value, including null,
        /// falls through to claseTemporalv.
        /// </summary>
        public string _Ventana { get; set; }
        public int _IdArticulo { get; set; }
        public string _Articulo { get; set; }
        /// <summary>
        /// Preset quantity shown in the manual box at start; it is read only by Inicializar.
        /// </summary>
        public decimal _Cantidad { get; set; } = 0;
        public decimal _Precio { get; set; } = 0;
        public System.Drawing.Image _Bandera { get; set; }
        public bool _MostrarBandera { get; set; }
        public int _IdM1 { get; set; }
        public string _M1operacion { get; set; }
        public string _M1simbolo { get; set; }
        public int _IdM2 { get; set; }
        public string _M2operacion { get; set; }
        public string _M2simbolo { get; set; }
        /// <summary>
        /// Rate passed unchanged to ConvertirMoneda whenever the open-price currency differs from
        /// the sale currency.
        /// </summary>
        public decimal _TipoCambio { get; set; } = 0;
        public int _IdMonedaVenta { get; set; }
        public int _IdMonedaPrecioAbierto { get; set; }
        /// <summary>
        /// Zero, the default, leaves the scale timer stopped.
        /// </summary>
        public int _IdBascula { get; set; } = 0;
        public bool _LecturaManual { get; set; } = false;
        public bool _LecturaContinua { get; set; } = false;
        /// <summary>
        /// Gate and re-entrancy flag for Pesando. It defaults to false, so the caller must set it
        /// true or every tick returns without reading the scale.
        /// </summary>
        public bool _TimerVivo { get; set; } = false;
        /// <summary>
        /// Becomes true after the first valid scale reading opens the scale panel.
        /// </summary>
        public bool _FocusContinuo { get; set; } = false;
        /// <summary>
        /// Used only to parse the price boxes on save.
        /// </summary>
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// The down arrow marks a collapsed panel and the up arrow an expanded one; the check image
        /// marks the selected mode.
        /// </summary>
        private Image _imgabajo = Properties.Resources.abajo32;
        private Image _imgarriba = Properties.Resources.arriba32;
        private Image _imgcheck = Properties.Resources.check32;
        private claseMireDor ClassO;
        private claseArticulosAtributosLocal ClassAtrLoc;
        private claseBasculasLocal ClassBasLoc; 
        private claseAssortedv ClassAv = new claseAssortedv();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label lblImporte;
        private System.Windows.Forms.TextBox txtImporte;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPrecio;
        private System.Windows.Forms.PictureBox pbMoneda;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowBascula;
        private System.Windows.Forms.PictureBox pbMonedaContinuo;
        private System.Windows.Forms.TextBox txtCantidadContinuo;
        private System.Windows.Forms.TextBox txtPrecioContinuo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblImporteContinuo;
        private System.Windows.Forms.TextBox txtImporteContinuo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer tmrBascula;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Panel panManual;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Panel panBascula;
        private System.Windows.Forms.Button btnBascula;
        private System.Windows.Forms.PictureBox pbManual;
        private System.Windows.Forms.PictureBox pbBascula;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnGuardar;

        //EVENTOS DEL FORMULARIO *****************************************************************

        public frmCalculadoraPeso()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused box. Page Down saves,
        /// Enter advances or saves, and Escape closes.
        /// </summary>
        private void frmCalculadoraPeso_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next: GuardarMaster(); break;
                case Keys.Enter: PressEnterKey(); break;
                case Keys.Escape: CerrarVentana(); break;
            }
        }

        /// <summary>
        /// Setup waits for Shown so that properties the caller set after construction are already
        /// in place.
        /// </summary>
        private void frmCalculadoraPeso_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            CerrarVentana();
        }

        private void btnGuardar_Click_1(object sender, EventArgs e)
        {
            GuardarMaster();
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            Expandir("manual");
        }

        private void btnBascula_Click(object sender, EventArgs e)
        {
            Expandir("bascula");
        }

        /// <summary>
        /// TextChanged also fires when code writes the box; the ActiveControl check limits
        /// recalculation to cashier typing, so ModificarCantidad and ModificarImporte do not
        /// trigger each other in a loop.
        /// </summary>
        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtCantidad) { return; }
            // Typing in a manual field collapses the scale panel and marks manual as the selected
            // mode.
            Colapsar("bascula");
            ModificarCantidad(false);
        }

        private void txtPrecio_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtPrecio) { return; }
            Colapsar("bascula");
            ModificarCantidad(false);
        }

        private void txtImporte_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtImporte) { return; }
            Colapsar("bascula");
            ModificarImporte(false);
        }

        /// <summary>
        /// The scale price only switches the mode here; the amount is refreshed on the next scale
        /// reading.
        /// </summary>
        private void txtPrecioContinuo_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != txtPrecioContinuo) { return; }
            Colapsar("manual");
        }

        private void txtCantidadContinuo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: GuardarCantidadContinuo(); break;
            }
        }

        /// <summary>
        /// Each tick runs a full read cycle, and that cycle can block for up to about 900 ms of
        /// retries.
        /// </summary>
        private void tmrBascula_Tick(object sender, EventArgs e)
        {
            Pesando();
        }

        /// <summary>
        /// A scale id of zero or less means no scale, so the timer is never started and only manual
        /// entry works.
        /// </summary>
        private void CargarBascula()
        {
            if (_IdBascula <= 0) { return; }
            // The settings object is kept because Pesando reads the weight through it on every
            // tick.
            ClassBasLoc = new claseBasculasLocal(_IdBascula);
            // The polling interval comes from the scale settings.
            tmrBascula.Interval = ClassBasLoc.IntervaloLecturaPv;
            tmrBascula.Enabled = true;
            tmrBascula.Start();
        }

        //INICIALIZAR,ABRIR,CERRAR,SALIR *********************************************************

        private void Inicializar()
        {
            // Clears any earlier result and gives Teclado one slot. The default branch of both
            // save methods writes index 0 of that slot, so they depend on this running first.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.Teclado = new string[1];
            // Holds the current user's permissions that are checked below.
            ClassO = new claseMireDor(1);
            ClassAtrLoc = new claseArticulosAtributosLocal(_IdArticulo);
            lblTitulo.Focus();
            // The title shows the price per kilo as passed in, before any currency conversion.
            lblTitulo.Text = "KILO =$ " + _Precio.ToString("###,##0.00") + " | " + _Articulo;
            // Price boxes are editable only when the item has the precioabierto attribute and the
            // user holds the permission; both must hold.
            bool propiedadprecioabierto = ClassAtrLoc.Atributos.Contains("precioabierto");
            bool permisocambiarcantidad = ClassAv.Permisos(ClassO.Permisos, "cambiarcantidadartpesado", false);
            bool permisocambiarprecio = ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", false);
            // Both price boxes are gated by the same rule. Quantity has its own permission, and
            // the manual amount box is never disabled.
            txtPrecio.Enabled = propiedadprecioabierto & permisocambiarprecio;
            txtPrecioContinuo.Enabled = propiedadprecioabierto & permisocambiarprecio;
            pbMoneda.Image = _Bandera;
            pbMoneda.Visible = _MostrarBandera;
            // The amount label shows the M2 symbol only when the open-price currency is M2; in
            // every other case it shows the M1 symbol.
            lblImporte.Text = _IdMonedaPrecioAbierto == _IdM2 ? "IMPORTE " + _M2simbolo : "IMPORTE " + _M1simbolo;
            pbMonedaContinuo.Image = _Bandera;
            pbMonedaContinuo.Visible = _MostrarBandera;
            lblImporteContinuo.Text = _IdMonedaPrecioAbierto == _IdM2 ? "IMPORTE " + _M2simbolo : "IMPORTE " + _M1simbolo;
            // These writes come from code, so the TextChanged handlers act on them only if that
            // box happens to be the ActiveControl.
            txtPrecio.Text = _Precio.ToString("###,##0.00");
            txtPrecioContinuo.Text = _Precio.ToString("###,##0.00");
            txtCantidad.Text = _Cantidad.ToString("##0.000");
            txtImporte.Text = _Precio.ToString("###,##0.00");
            // Only the manual quantity box follows the quantity permission; scale quantity is
            // always read-only.
            txtCantidad.Enabled = permisocambiarcantidad;
            // Computes the initial amount from the preset quantity and price; it overwrites the
            // price placed in txtImporte just above.
            ModificarCantidad(false);
            SetAmbiente();
            CargarBascula();
        }

        /// <summary>
        /// Chooses the opening layout. Manual mode wins when both modes are allowed; the scale
        /// panel is then shown only if continuous reading is also on.
        /// </summary>
        private void SetAmbiente()
        {
            if (_LecturaManual)
            {
                panManual.Visible = true;
                Expandir("manual");
                panBascula.Visible = _LecturaContinua;
            }
            else if (_LecturaContinua)
            {
                panBascula.Visible = true;
                Expandir("bascula");
                panManual.Visible = _LecturaContinua;
            }
        }

        /// <summary>
        /// Each call takes 185 px off both the flow panel and the form, so repeated calls keep
        /// shrinking them.
        /// </summary>
        private void SetHeight()
        {
            flowBascula.Height = flowBascula.Height - 185;
            this.Height = this.Height - 185;
        }

        //METODOS ********************************************************************************

        private void Expandir(string pan)
        {
            // First forces the other panel to its 50 px header and down arrow, then toggles the
            // requested one. Clicking the header of a panel that is already open therefore
            // collapses it.
            switch (pan)
            {
                case "manual":
                    panBascula.Height = 50;
                    btnBascula.Image = _imgabajo;
                    ExpandirPanel(panManual, 170, pan);
                    break;

                case "bascula":
                    panManual.Height = 50;
                    btnManual.Image = _imgabajo;
                    ExpandirPanel(panBascula, 170, pan);
                    break;
            }
        }

        /// <summary>
        /// Toggles a panel between collapsed (50 px, header only) and the given height, updating
        /// its arrow and the selected-mode check.
        /// </summary>
        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // Toggle rule: at 50 px the panel grows to altura (170 here); at 170 it drops back to
            // 50.
            bool expandir = pan.Height != altura ? true : false;
            pan.Height = expandir == true ? altura : 50;

            switch (panstr)
            {
                case "manual":
                    btnManual.Image = expandir == true ? _imgarriba : _imgabajo;
                    txtCantidad.SelectionStart = txtCantidad.Text.Length;
                    txtCantidad.SelectAll();
                    txtCantidad.Focus();
                    // Collapsing one panel hands the selected-mode check to the other.
                    SeleccionarRadBascula(expandir == true ? panstr : "bascula");
                    break;

                case "bascula":
                    btnBascula.Image = expandir == true ? _imgarriba : _imgabajo;
                    SeleccionarRadBascula(expandir == true ? panstr : "manual");
                    break;
            }
        }

        /// <summary>
        /// Exactly one of the two mode markers carries the check image; the save and Enter paths
        /// read it to decide manual versus scale.
        /// </summary>
        private void SeleccionarRadBascula(string tipo)
        {
            // Both markers are cleared first, so an unknown tipo leaves no mode selected. Both
            // save paths then treat that as scale mode.
            pbManual.Image = null;
            pbBascula.Image = null;
            switch (tipo)
            {
                case "manual": pbManual.Image = _imgcheck; break;
                case "bascula": pbBascula.Image = _imgcheck; break;
            }
        }
        /// <summary>
        /// Collapse without toggling; used when typing in one mode should force the other closed.
        /// </summary>
        private void Colapsar(string pan)
        {
            switch (pan)
            {
                case "manual":
                    panManual.Height = 50;
                    SeleccionarRadBascula("bascula");
                    break;

                case "bascula":
                    panBascula.Height = 50;
                    SeleccionarRadBascula("manual");
                    break;
            }
        }

        private void ModificarCantidad(bool mostraralerta)
        {
            // Clearing first means that any failed check below leaves the amount empty, and a
            // later manual save then stops at ValidarImporte.
            txtImporte.Clear();
            // With manual reading off, nothing is recomputed, so the amount stays cleared.
            if (!_LecturaManual) {  return; }
            // Alerts are off when called from typing, so invalid partial input just waits silently
            // for more keys.
            if (ValidarCantidad(mostraralerta) == false) { return; }
            if (ValidarPrecio(mostraralerta) == false) { return; }
            _cantidad = ClassAb.Dec0(txtCantidad.Text);
            decimal precio = ClassAb.Dec0(txtPrecio.Text);
            // The typed price is in the open-price currency; it is converted only when that
            // currency differs from the sale currency, so the amount always comes out in the sale
            // currency.
            if (_IdMonedaVenta == _IdM1)
            {
                if (_IdMonedaPrecioAbierto == _IdM2)
                {
                    precio = ClassAb.ConvertirMoneda(_M2operacion, precio, _TipoCambio);
                }
            }            
            else
            {
                if (_IdMonedaPrecioAbierto == _IdM1)
                {
                    precio = ClassAb.ConvertirMoneda(_M1operacion, precio, _TipoCambio);
                }
            }            
            // The amount is rounded to cents after conversion, e.g. 1.255 kg at 89.90 gives
            // 112.8245, shown as 112.82.
            decimal importe = Math.Round((precio * _cantidad), 2);
            // The format drops trailing zeros, e.g. 112.80 shows as 112.8; ValidarImporte parses
            // it back to the same value.
            txtImporte.Text = importe.ToString("###,##0.##");
        }

        /// <summary>
        /// The reverse of ModificarCantidad: it rebuilds quantity from amount and price, and clears
        /// the quantity box first for the same empty-on-failure effect.
        /// </summary>
        private void ModificarImporte(bool mostraralerta)
        {
            txtCantidad.Clear();
            if (!_LecturaManual) { return; }
            if (ValidarImporte(mostraralerta) == false) { return; }
            // A positive price is also what prevents a division by zero in the quantity step
            // below.
            if (ValidarPrecio(mostraralerta) == false) { return; }
            decimal importe = ClassAb.Dec0(txtImporte.Text);
            decimal precio = ClassAb.Dec0(txtPrecio.Text);
            // Here the amount, not the price, is converted, using the other currency's operation
            // from the one ModificarCantidad applies to the price, so both sides of the division
            // are in the same currency.
            if (_IdMonedaVenta == _IdM1)
            {
                if (_IdMonedaPrecioAbierto == _IdM2)
                {
                    importe = ClassAb.ConvertirMoneda(_M1operacion, importe, _TipoCambio);
                }
            }
            else 
            {
                if (_IdMonedaPrecioAbierto == _IdM1)
                {
                    importe = ClassAb.ConvertirMoneda(_M2operacion, importe, _TipoCambio);
                }
            }
            // Quantity keeps six decimals internally but shows three; e.g. 100 / 89.90 = 1.112347,
            // displayed as 1.112. The six-decimal value is what gets returned to the caller.
            _cantidad = Math.Round((importe / precio), 6);
            txtCantidad.Text = _cantidad.ToString("###,##0.000");
        }

        /// <summary>
        /// Values that parse to zero or less fail; with alerts on, focus returns to the field with
        /// its text selected for retyping.
        /// </summary>
        private bool ValidarCantidad(bool mostraralerta)
        {
            decimal cantidad1 = ClassAb.Dec0(txtCantidad.Text);
            bool respuesta = cantidad1 > 0 ? true : false;
            if (respuesta == false & mostraralerta == true)
            {
                ClassAv.Alerta(TipoAlerta.Critica, "CANTIDAD", "CANTIDAD NO PERMITIDA");
                txtCantidad.Focus();
                txtCantidad.SelectionStart = txtCantidad.Text.Length;
                txtCantidad.SelectAll();
            }
            return respuesta;
        }

        private bool ValidarPrecio(bool mostraralerta)
        {
            decimal precio = ClassAb.Dec0(txtPrecio.Text);
            bool respuesta = precio > 0 ? true : false;
            if (respuesta == false & mostraralerta == true)
            {
                ClassAv.Alerta(TipoAlerta.Critica, "PRECIO", "PRECIO NO PERMITIDO");
                txtPrecio.Focus();
                txtPrecio.SelectionStart = txtPrecio.Text.Length;
                txtPrecio.SelectAll();
            }
            return respuesta;
        }

        private bool ValidarImporte(bool mostraralerta)
        {
            decimal importe = ClassAb.Dec0(txtImporte.Text);
            bool respuesta = importe > 0 ? true : false;
            if (respuesta == false & mostraralerta == true)
            {
                ClassAv.Alerta(TipoAlerta.Critica, "IMPORTE", "IMPORTE NO PERMITIDO");
                txtImporte.Focus();
                txtImporte.SelectionStart = txtImporte.Text.Length;
                txtImporte.SelectAll();
            }
            return respuesta;
        }

        /// <summary>
        /// Saving is refused outright when the manual panel is hidden, with no alert shown.
        /// </summary>
        private bool ValidarTodo(bool MostrarAlerta)
        {
            if (panManual.Visible == false) { return false; }
            // The order sets which field gets the alert and focus. The first failure stops the
            // chain, so only one alert is shown.
            if (ValidarCantidad(MostrarAlerta) == false) { return false; }
            if (ValidarPrecio(MostrarAlerta) == false) { return false; }
            if (ValidarImporte(MostrarAlerta) == false) { return false; }
            return true;
        }

        /// <summary>
        /// Enter moves cashier focus quantity, price, amount, then saves on amount. The price stop
        /// is skipped when price is locked. A check image on pbManual marks manual mode; otherwise
        /// Enter saves the scale reading.
        /// </summary>
        private void PressEnterKey()
        {
            if (pbManual.Image != null)
            {
                if (txtCantidad.Focused)
                {
                    if (txtPrecio.Enabled == true)
                    {
                        txtPrecio.Focus();
                        txtPrecio.SelectionStart = txtPrecio.Text.Length;
                        txtPrecio.SelectAll();
                    }
                    else 
                    {
                        txtImporte.Focus();
                        txtImporte.SelectionStart = txtImporte.Text.Length;
                        txtImporte.SelectAll();
                    }
                    
                }
                else if (txtPrecio.Focused)
                {
                    txtImporte.Focus();
                    txtImporte.SelectionStart = txtImporte.Text.Length;
                    txtImporte.SelectAll();
                }
                else if (txtImporte.Focused)
                {
                    GuardarCantidad();
                }
            }
            else
            {
                GuardarCantidadContinuo();
            }
        }

        /// <summary>
        /// Page Down and the save button both end here, whatever box has focus; the check marker
        /// alone picks the mode.
        /// </summary>
        private void GuardarMaster()
        {
            claseTemporalv.Seleccionado = false;
            if (pbManual.Image != null)
            {
                GuardarCantidad();
            }
            else
            {
                GuardarCantidadContinuo();
            }
        }

        private void GuardarCantidad()
        {
            claseTemporalv.Seleccionado = false;
            // With alerts on, a failure leaves the form open with focus on the field to fix.
            if (ValidarTodo(true) == false) { return; }
            // The price is parsed with the es-MX culture, matching the comma grouping used when it
            // was formatted.
            decimal calcprecio = Convert.ToDecimal(txtPrecio.Text, mexico);

            // Owner forms receive the typed price as it appears in the box, before any currency
            // conversion. _Respuesta is set true so the owner can tell a save from a cancel.
            switch (_Ventana)
            {
                case "frmPV":
                    var F1 = this.Owner as frmPV;
                    F1._Respuesta = true;
                    F1._CalcCantidad = _cantidad;
                    F1._CalcPrecio = calcprecio;
                    break;

                case "frmPVRest1":
                    var F2 = this.Owner as frmPVRest1;
                    F2._Respuesta = true;
                    F2._CalcCantidad = _cantidad;
                    F2._CalcPrecio = calcprecio;
                    break;

                case "frmEditarCotizaciones":
                    var F3 = this.Owner as frmEditarCotizaciones;
                    F3._Respuesta = true;
                    F3._CalcCantidad = _cantidad;
                    F3._CalcPrecio = calcprecio;
                    break;

                // Text result layout is quantity|price, e.g. _cantidad 1.112347 and price 89.90
                // give "1.112347|89.9".
                default:
                    // Six decimals for quantity in the text result keep the full precision
                    // computed from the amount.
                    claseTemporalv.Teclado[0] = _cantidad.ToString("###0.000000") + "|" + calcprecio.ToString("###0.##");
                    claseTemporalv.Seleccionado = true;
                    break;
            }
            CerrarVentana();
        }

        /// <summary>
        /// The scale counterpart of GuardarCantidad: same destinations, but it takes the last
        /// accepted weight and the scale price box.
        /// </summary>
        private void GuardarCantidadContinuo()
        {
            claseTemporalv.Seleccionado = false;
            if (ValidarTodoContinuo(true) == false) { return; }
            decimal calcprecio = Convert.ToDecimal(txtPrecioContinuo.Text, mexico);

            switch (_Ventana)
            {
                case "frmPV":
                    var F1 = this.Owner as frmPV;
                    F1._Respuesta = true;
                    F1._CalcCantidad = _cantidadcontinuo;
                    F1._CalcPrecio = calcprecio;
                    break;

                case "frmPVRest1":
                    var F2 = this.Owner as frmPVRest1;
                    F2._Respuesta = true;
                    F2._CalcCantidad = _cantidadcontinuo;
                    F2._CalcPrecio = calcprecio;
                    break;

                case "frmEditarCotizaciones":
                    var F3 = this.Owner as frmEditarCotizaciones;
                    F3._Respuesta = true;
                    F3._CalcCantidad = _cantidadcontinuo;
                    F3._CalcPrecio = calcprecio;
                    break;

                default:
                    claseTemporalv.Teclado[0] = _cantidadcontinuo.ToString("###0.000000") + "|" + calcprecio.ToString("###0.##");
                    claseTemporalv.Seleccionado = true;
                    break;
            }
            CerrarVentana();
        }

        /// <summary>
        /// Runs on every timer tick. It reads the scale with retries, then passes the result to
        /// ModificarCantidadContinuo.
        /// </summary>
        private void Pesando()
        {
            if (_TimerVivo == false) { return; }
            // Cleared during the read loop because Wait pumps messages. A tick arriving in that
            // window returns at once instead of starting a second read.
            _TimerVivo = false;
            decimal pesoleido = 0;
            // Up to three reads, 300 ms apart, stopping at the first positive weight; a zero or
            // negative weight after all three is passed on and ignored downstream.
            for (int i = 0; i < 3; i++)
            {
                pesoleido = ClassBasLoc.LeerPeso(_IdBascula);
                if (pesoleido > 0) { break; }
                Wait(300);
            }

            // Restored before the update so the next tick can read again, even when this read
            // found no weight.
            _TimerVivo = true;
            ModificarCantidadContinuo(pesoleido, false);
        }

        /// <summary>
        /// Works like ModificarCantidad but driven by the weight. It never touches the manual
        /// boxes, and the scale price is reread on every call.
        /// </summary>
        private void ModificarCantidadContinuo(decimal pesoleido, bool mostraralerta)
        {
            // The timer may still be running with continuous reading off; each reading is then
            // dropped here.
            if (!_LecturaContinua) { return; }
            // Empty or failed reads leave the last shown weight and amount in place.
            if (pesoleido <= 0) { return; }
            if (ValidarPrecioContinuo(mostraralerta) == false) { return; }
            decimal precio = ClassAb.Dec0(txtPrecioContinuo.Text);
            if (_IdMonedaVenta == _IdM1)
            {
                if (_IdMonedaPrecioAbierto == _IdM2)
                {
                    precio = ClassAb.ConvertirMoneda(_M2operacion, precio, _TipoCambio);
                }
            }

            else
            {
                if (_IdMonedaPrecioAbierto == _IdM1)
                {
                    precio = ClassAb.ConvertirMoneda(_M1operacion, precio, _TipoCambio);
                }
            }

            // The scale panel is opened only on the first valid reading, so later ticks do not
            // keep toggling it or stealing focus.
            if (_FocusContinuo == false)
            {
                Expandir("bascula");
                _FocusContinuo = true;
            }

            // An identical reading skips the rewrite, so an unchanged weight costs no redraw.
            if (_cantidadcontinuo == pesoleido) { return; }
            // Changes under 0.002 kg are treated as scale jitter and do not rewrite the boxes;
            // e.g. 1.2500 to 1.2515 is ignored, 1.2500 to 1.2530 is shown.
            decimal diferencia = Math.Abs(_cantidadcontinuo - pesoleido);
            if (diferencia < 0.002m) { return; }

            _cantidadcontinuo = pesoleido;
            // Computed from the converted price, e.g. 2.000 kg at 50.00 gives 100.00, shown as
            // 100.
            decimal importe = Math.Round((precio * _cantidadcontinuo), 2);
            txtCantidadContinuo.Text = _cantidadcontinuo.ToString("##0.000");
            txtImporteContinuo.Text = importe.ToString("###,##0.##");
        }

        /// <summary>
        /// Busy-waits while pumping the message loop, keeping the form responsive between scale
        /// retries; it also lets other events run in the middle of Pesando.
        /// </summary>
        private void Wait(int ms)
        {
            // Elapsed time is measured from this start moment by the wall clock, so the loop ends
            // once ms milliseconds have passed.
            DateTime esperarhasta = DateTime.Now;
            while ((DateTime.Now - esperarhasta).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The scale timer is stopped before closing so no further tick reads the scale while the
        /// form is going away.
        /// </summary>
        private void CerrarVentana()
        {
            // Every exit passes through here: Escape, the close icon, and each save after it
            // succeeds.
            tmrBascula.Stop();
            tmrBascula.Dispose();
            tmrBascula.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// The scale quantity box is read-only, so a failure here only raises the alert and does
        /// not move focus.
        /// </summary>
        private bool ValidarCantidadContinuo(bool mostraralerta)
        {
            // Checks the text last written by ModificarCantidadContinuo, not _cantidadcontinuo
            // itself.
            decimal cantidad1 = ClassAb.Dec0(txtCantidadContinuo.Text);
            bool respuesta = cantidad1 > 0 ? true : false;
            if (respuesta == false & mostraralerta == true)
            {
                ClassAv.Alerta(TipoAlerta.Critica, "CANTIDAD", "CANTIDAD NO PERMITIDA");
            }
            return respuesta;
        }

        private bool ValidarPrecioContinuo(bool mostraralerta)
        {
            decimal precio = ClassAb.Dec0(txtPrecioContinuo.Text);
            bool respuesta = precio > 0 ? true : false;
            if (respuesta == false & mostraralerta == true)
            {
                ClassAv.Alerta(TipoAlerta.Critica, "PRECIO", "PRECIO NO PERMITIDO");
                txtPrecioContinuo.Focus();
                txtPrecioContinuo.SelectionStart = txtPrecio.Text.Length;
                txtPrecioContinuo.SelectAll();
            }
            return respuesta;
        }

        private bool ValidarImporteContinuo(bool mostraralerta)
        {
            decimal importe = ClassAb.Dec0(txtImporteContinuo.Text);
            bool respuesta = importe > 0 ? true : false;
            if (respuesta == false & mostraralerta == true)
            {
                ClassAv.Alerta(TipoAlerta.Critica, "IMPORTE", "IMPORTE NO PERMITIDO");
            }
            return respuesta;
        }

        /// <summary>
        /// Same rule for scale mode: a hidden scale panel blocks saving without an alert.
        /// </summary>
        private bool ValidarTodoContinuo(bool mostraralerta)
        {
            if (panBascula.Visible == false) { return false; }
            if (ValidarCantidadContinuo(mostraralerta) == false) { return false; }
            if (ValidarPrecioContinuo(mostraralerta) == false) { return false; }
            if (ValidarImporteContinuo(mostraralerta) == false) { return false; }
            return true;
        }

        /// <summary>
        /// components owns tmrBascula (it was created with this container), so disposing the form
        /// also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both mode panels start at their 50 px header height, so nothing is
        /// expanded until SetAmbiente runs. KeyPreview routes keys to the form's KeyDown first. The
        /// scale quantity and amount boxes are read-only, so only Pesando fills them, and the timer
        /// is registered in components for disposal.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculadoraPeso));
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrecio = new System.Windows.Forms.TextBox();
            this.lblImporte = new System.Windows.Forms.Label();
            this.txtImporte = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pbMoneda = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowBascula = new System.Windows.Forms.FlowLayoutPanel();
            this.panManual = new System.Windows.Forms.Panel();
            this.pbManual = new System.Windows.Forms.PictureBox();
            this.btnManual = new System.Windows.Forms.Button();
            this.panBascula = new System.Windows.Forms.Panel();
            this.pbBascula = new System.Windows.Forms.PictureBox();
            this.btnBascula = new System.Windows.Forms.Button();
            this.txtCantidadContinuo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbMonedaContinuo = new System.Windows.Forms.PictureBox();
            this.txtImporteContinuo = new System.Windows.Forms.TextBox();
            this.lblImporteContinuo = new System.Windows.Forms.Label();
            this.txtPrecioContinuo = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tmrBascula = new System.Windows.Forms.Timer(this.components);
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowBascula.SuspendLayout();
            this.panManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbManual)).BeginInit();
            this.panBascula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBascula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonedaContinuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(253, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 59;
            this.label3.Text = "PRECIO";
            // 
            // txtPrecio
            // 
            this.txtPrecio.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecio.Location = new System.Drawing.Point(253, 112);
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Size = new System.Drawing.Size(180, 43);
            this.txtPrecio.TabIndex = 58;
            this.txtPrecio.TextChanged += new System.EventHandler(this.txtPrecio_TextChanged);
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporte.Location = new System.Drawing.Point(505, 88);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(78, 21);
            this.lblImporte.TabIndex = 3;
            this.lblImporte.Text = "IMPORTE";
            // 
            // txtImporte
            // 
            this.txtImporte.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporte.Location = new System.Drawing.Point(449, 112);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(180, 43);
            this.txtImporte.TabIndex = 2;
            this.txtImporte.TextChanged += new System.EventHandler(this.txtImporte_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "CANTIDAD";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.Location = new System.Drawing.Point(57, 112);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(180, 43);
            this.txtCantidad.TabIndex = 0;
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoEllipsis = true;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTitulo.Location = new System.Drawing.Point(6, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(674, 21);
            this.lblTitulo.TabIndex = 54;
            this.lblTitulo.Text = "ARTICULO";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbMoneda
            // 
            this.pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoneda.ErrorImage = null;
            this.pbMoneda.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbMoneda.InitialImage = null;
            this.pbMoneda.Location = new System.Drawing.Point(449, 56);
            this.pbMoneda.Name = "pbMoneda";
            this.pbMoneda.Size = new System.Drawing.Size(50, 50);
            this.pbMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoneda.TabIndex = 242;
            this.pbMoneda.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 40);
            this.panel1.TabIndex = 57;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(666, 5);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCerrar.TabIndex = 0;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(234, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "ARTICULO PESADO";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(12, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 40);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            // 
            // flowBascula
            // 
            this.flowBascula.Controls.Add(this.panManual);
            this.flowBascula.Controls.Add(this.panBascula);
            this.flowBascula.Location = new System.Drawing.Point(12, 152);
            this.flowBascula.Name = "flowBascula";
            this.flowBascula.Size = new System.Drawing.Size(686, 365);
            this.flowBascula.TabIndex = 65;
            // 
            // panManual
            // 
            this.panManual.BackColor = System.Drawing.Color.LightGray;
            this.panManual.Controls.Add(this.pbManual);
            this.panManual.Controls.Add(this.btnManual);
            this.panManual.Controls.Add(this.txtCantidad);
            this.panManual.Controls.Add(this.pbMoneda);
            this.panManual.Controls.Add(this.label3);
            this.panManual.Controls.Add(this.txtImporte);
            this.panManual.Controls.Add(this.txtPrecio);
            this.panManual.Controls.Add(this.lblImporte);
            this.panManual.Controls.Add(this.label1);
            this.panManual.Location = new System.Drawing.Point(3, 3);
            this.panManual.Name = "panManual";
            this.panManual.Size = new System.Drawing.Size(650, 50);
            this.panManual.TabIndex = 2;
            // 
            // pbManual
            // 
            this.pbManual.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbManual.ErrorImage = null;
            this.pbManual.InitialImage = null;
            this.pbManual.Location = new System.Drawing.Point(17, 117);
            this.pbManual.Name = "pbManual";
            this.pbManual.Size = new System.Drawing.Size(32, 32);
            this.pbManual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbManual.TabIndex = 297;
            this.pbManual.TabStop = false;
            // 
            // btnManual
            // 
            this.btnManual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManual.FlatAppearance.BorderSize = 0;
            this.btnManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManual.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManual.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManual.Location = new System.Drawing.Point(0, 0);
            this.btnManual.Name = "btnManual";
            this.btnManual.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnManual.Size = new System.Drawing.Size(650, 40);
            this.btnManual.TabIndex = 153;
            this.btnManual.Text = "MANUAL";
            this.btnManual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnManual.UseVisualStyleBackColor = true;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // panBascula
            // 
            this.panBascula.BackColor = System.Drawing.Color.LightGray;
            this.panBascula.Controls.Add(this.pbBascula);
            this.panBascula.Controls.Add(this.btnBascula);
            this.panBascula.Controls.Add(this.txtCantidadContinuo);
            this.panBascula.Controls.Add(this.label8);
            this.panBascula.Controls.Add(this.pbMonedaContinuo);
            this.panBascula.Controls.Add(this.txtImporteContinuo);
            this.panBascula.Controls.Add(this.lblImporteContinuo);
            this.panBascula.Controls.Add(this.txtPrecioContinuo);
            this.panBascula.Controls.Add(this.pictureBox3);
            this.panBascula.Location = new System.Drawing.Point(3, 59);
            this.panBascula.Name = "panBascula";
            this.panBascula.Size = new System.Drawing.Size(650, 50);
            this.panBascula.TabIndex = 3;
            // 
            // pbBascula
            // 
            this.pbBascula.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbBascula.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBascula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBascula.ErrorImage = null;
            this.pbBascula.InitialImage = null;
            this.pbBascula.Location = new System.Drawing.Point(17, 119);
            this.pbBascula.Name = "pbBascula";
            this.pbBascula.Size = new System.Drawing.Size(32, 32);
            this.pbBascula.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBascula.TabIndex = 298;
            this.pbBascula.TabStop = false;
            // 
            // btnBascula
            // 
            this.btnBascula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBascula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBascula.FlatAppearance.BorderSize = 0;
            this.btnBascula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBascula.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBascula.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnBascula.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBascula.Location = new System.Drawing.Point(0, 0);
            this.btnBascula.Name = "btnBascula";
            this.btnBascula.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnBascula.Size = new System.Drawing.Size(650, 40);
            this.btnBascula.TabIndex = 153;
            this.btnBascula.Text = "BASCULA";
            this.btnBascula.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBascula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBascula.UseMnemonic = false;
            this.btnBascula.UseVisualStyleBackColor = true;
            this.btnBascula.Click += new System.EventHandler(this.btnBascula_Click);
            // 
            // txtCantidadContinuo
            // 
            this.txtCantidadContinuo.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadContinuo.Location = new System.Drawing.Point(57, 114);
            this.txtCantidadContinuo.Name = "txtCantidadContinuo";
            this.txtCantidadContinuo.ReadOnly = true;
            this.txtCantidadContinuo.Size = new System.Drawing.Size(180, 43);
            this.txtCantidadContinuo.TabIndex = 0;
            this.txtCantidadContinuo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidadContinuo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(253, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 21);
            this.label8.TabIndex = 59;
            this.label8.Text = "PRECIO";
            // 
            // pbMonedaContinuo
            // 
            this.pbMonedaContinuo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMonedaContinuo.ErrorImage = null;
            this.pbMonedaContinuo.Image = global::Versatil.Properties.Resources.flagmexico32;
            this.pbMonedaContinuo.InitialImage = null;
            this.pbMonedaContinuo.Location = new System.Drawing.Point(449, 58);
            this.pbMonedaContinuo.Name = "pbMonedaContinuo";
            this.pbMonedaContinuo.Size = new System.Drawing.Size(50, 50);
            this.pbMonedaContinuo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMonedaContinuo.TabIndex = 242;
            this.pbMonedaContinuo.TabStop = false;
            // 
            // txtImporteContinuo
            // 
            this.txtImporteContinuo.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporteContinuo.Location = new System.Drawing.Point(449, 114);
            this.txtImporteContinuo.Name = "txtImporteContinuo";
            this.txtImporteContinuo.ReadOnly = true;
            this.txtImporteContinuo.Size = new System.Drawing.Size(180, 43);
            this.txtImporteContinuo.TabIndex = 2;
            // 
            // lblImporteContinuo
            // 
            this.lblImporteContinuo.AutoSize = true;
            this.lblImporteContinuo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteContinuo.Location = new System.Drawing.Point(505, 90);
            this.lblImporteContinuo.Name = "lblImporteContinuo";
            this.lblImporteContinuo.Size = new System.Drawing.Size(78, 21);
            this.lblImporteContinuo.TabIndex = 3;
            this.lblImporteContinuo.Text = "IMPORTE";
            // 
            // txtPrecioContinuo
            // 
            this.txtPrecioContinuo.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioContinuo.Location = new System.Drawing.Point(253, 114);
            this.txtPrecioContinuo.Name = "txtPrecioContinuo";
            this.txtPrecioContinuo.Size = new System.Drawing.Size(180, 43);
            this.txtPrecioContinuo.TabIndex = 58;
            this.txtPrecioContinuo.TextChanged += new System.EventHandler(this.txtPrecioContinuo_TextChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.bascula50;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(57, 61);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 56;
            this.pictureBox3.TabStop = false;
            // 
            // tmrBascula
            // 
            this.tmrBascula.Tick += new System.EventHandler(this.tmrBascula_Tick);
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 524);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(698, 6);
            this.panC.TabIndex = 68;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(704, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 490);
            this.panB.TabIndex = 67;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 490);
            this.panA.TabIndex = 66;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox6);
            this.panel7.Controls.Add(this.btnGuardar);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(12, 48);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 984;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD    GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click_1);
            // 
            // frmCalculadoraPeso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(710, 530);
            this.ControlBox = false;
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.flowBascula);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalculadoraPeso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ARTICULO PESADO";
            this.Shown += new System.EventHandler(this.frmCalculadoraPeso_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCalculadoraPeso_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneda)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flowBascula.ResumeLayout(false);
            this.panManual.ResumeLayout(false);
            this.panManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbManual)).EndInit();
            this.panBascula.ResumeLayout(false);
            this.panBascula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBascula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonedaContinuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
