/*
 * A numeric keypad form that builds an amount in its display from on-screen buttons or keys and
 * hands the result back to the form that opened it. The caller sets the public properties before
 * showing it. Shown runs Inicializar, which loads the two local currencies and, for the
 * exchange-rate title, the current opening rate. Every keystroke in the display is suppressed and
 * routed through TecladoCobrar, BorrarCobrar or PrimeraEntrada, which rewrite the whole text with
 * thousands grouping and a capped number of decimals. Enter goes to OrdenMaster, which, depending
 * on the title, toggles the currency, saves the exchange rate, or validates the amount and passes
 * it on through Orden.
 */
namespace Versatil
{
    #region USING

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using System.Globalization;

    #endregion USING

    public partial class frmCalculadora : Form
    {
        /// <summary>
        /// Used for the row check on the opening table in CargarApertura and for the
        /// greater-than-zero check in Orden.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// _Ventana names the owner form type that Orden writes the result into; any other value
        /// sends the result to claseTemporalv instead.
        /// </summary>
        public string _Ventana { get; set; }
        /// <summary>
        /// _Titulo is shown as the caption and also selects behaviour in Inicializar and
        /// OrdenMaster; only the exact strings PRECIO and TIPO DE CAMBIO get special handling.
        /// </summary>
        public string _Titulo { get; set; }
        /// <summary>
        /// _Cantidad is the starting value placed in the display, fully selected so the first key
        /// replaces it.
        /// </summary>
        public decimal _Cantidad { get; set; }
        /// <summary>
        /// _Decimales caps fractional digits in TecladoCobrar, where 0, 2, 3 and 4 are handled and
        /// any other value stops digits after the dot. It also sets the length limit in
        /// ValidarDisplay, where 0, 2 and 3 are handled and other values only need a non-empty
        /// display.
        /// </summary>
        public int _Decimales { get; set; }
        /// <summary>
        /// _IdCorteX is the X cut whose opening record CargarApertura reads.
        /// </summary>
        public int _IdCorteX { get; set; }
        /// <summary>
        /// _IdMoneda is the currency reported back with the amount; the PRECIO empty-display toggle
        /// switches it between the two loaded currencies.
        /// </summary>
        public int _IdMoneda { get; set; }
        public Image _Bandera { get; set; }
        public bool _MostrarBandera { get; set; }
        /// <summary>
        /// _PermitirCero lets a first key of 0 stay in the display and skips the greater-than-zero
        /// check in Orden.
        /// </summary>
        public bool _PermitirCero { get; set; }

        #region CLASES
        /// <summary>
        /// Ids of the first and second local currencies, filled by CargarMonedas; _idmoneda2 is the
        /// currency whose exchange rate GuardarApertura updates.
        /// </summary>
        int _idmoneda1;
        int _idmoneda2;
        CultureInfo mexico;

        /// <summary>
        /// Created in Inicializar for the local database type; GuardarApertura reads the user id
        /// and name from it to find the current cuts.
        /// </summary>
        ZalviVan.claseMireDor ClassO = null;
        ZalviVan.claseMonedas ClassM = new ZalviVan.claseMonedas();
        ZalviVan.claseCortesZLocal ClassCzLoc = new ZalviVan.claseCortesZLocal();
        ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseTicketsTemporal ClassTicTempLoc = new ZalviVan.claseTicketsTemporal();
        claseAssortedv ClassAv = new claseAssortedv();
        #endregion CLASES
        public frmCalculadora()
        {
            InitializeComponent();
        }
        #region KeyDown
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the display's own handler: PageDown
        /// (Keys.Next) accepts like Enter, and Escape closes without returning a value.
        /// </summary>
        private void frmCalculadora_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    OrdenMaster();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Setup runs on Shown rather than in the constructor, so properties assigned between
        /// construction and showing are already in place.
        /// </summary>
        private void frmCalculadora_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion KeyDown
        #region BOTONES
        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the caret at the end, since all editing rewrites the text from the right.
        /// </summary>
        private void TxtDisplay_Click(object sender, EventArgs e)
        {
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        /// <summary>
        /// Every key is suppressed, so nothing is typed directly. Digits, the decimal point,
        /// Backspace, Delete and Enter map to the same routines the on-screen buttons use, and all
        /// other keys are ignored.
        /// </summary>
        private void TxtDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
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
                case Keys.D4:
                case Keys.NumPad4:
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
                case Keys.D1:
                case Keys.NumPad1:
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
                case Keys.Decimal:
                case Keys.OemPeriod:
                    TecladoCobrar(".");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:
                    OrdenMaster();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Back:
                    BorrarCobrar();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    txtDisplay.Clear();
                    e.SuppressKeyPress = true;
                    break;
                default:
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            TecladoCobrar("7");
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            TecladoCobrar("8");
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            TecladoCobrar("9");
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            TecladoCobrar("4");
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            TecladoCobrar("5");
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            TecladoCobrar("6");
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            TecladoCobrar("1");
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            TecladoCobrar("2");
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            TecladoCobrar("3");
        }

        private void btn00_Click(object sender, EventArgs e)
        {
            // Sends two zeros at once; as a first entry PrimeraEntrada ignores it, so it only
            // extends an existing number.
            TecladoCobrar("00");
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            TecladoCobrar("0");
        }

        private void btnPunto_Click(object sender, EventArgs e)
        {
            TecladoCobrar(".");
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarCobrar();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Focus is restored afterwards because clicking the button took it away from the
            // display.
            txtDisplay.Clear();
            txtDisplay.Focus();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            OrdenMaster();
        }
        #endregion BOTONES

        private void Inicializar()
        {
            // Resets the shared result to not selected with a one-slot array, so closing without
            // accepting leaves Seleccionado false.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.Teclado = new string[1];
            ClassO = new ZalviVan.claseMireDor((int)ZalviVan.TipoBD.Local);
            lblTitulo.Text = _Titulo;
            pbMoneda.Image = _Bandera;
            pbMoneda.Visible = _MostrarBandera;
            txtDisplay.Text = _Cantidad.ToString();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
            txtDisplay.Focus();
            // Selecting all makes TecladoCobrar treat the next key as a first entry that replaces
            // the starting value.
            txtDisplay.SelectAll();
            // Must run before CargarApertura, which falls back to the second currency's
            // TipoCambio.
            CargarMonedas();

            switch (_Titulo)
            {
                case "PRECIO":
                    break;
                case "TIPO DE CAMBIO":
                    CargarApertura();
                    break;
                default:
                    // For other titles the display widens from 192 to 258 pixels, reaching x 315
                    // and covering the spot where the flag sits at x 260.
                    txtDisplay.Width = 258;
                    break;
            }
        }

        private void CargarMonedas()
        {
            // Order matters: each id is read through the current instance before the field is
            // overwritten with an instance built for that id.
            _idmoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(_idmoneda1);
            _idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(_idmoneda2);
        }

        private void CargarApertura()
        {
            DataTable LeerApertura = ClassCxLoc.LeerApertura(_IdCorteX);
            // Uses the first row's ape_tipocambio when the opening record has rows, otherwise the
            // second currency's stored rate; for example, 17.5 is shown as 17.5000 with four
            // decimals.
            decimal LeerTipoCambio = ClassAb.DatatableWhithRows(LeerApertura)
                ? Convert.ToDecimal(LeerApertura.Rows[0]["ape_tipocambio"])
                : ClassM2Loc.TipoCambio;
            txtDisplay.Text = LeerTipoCambio.ToString("###,##0.0000");
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
            txtDisplay.Focus();
            txtDisplay.SelectAll();
        }

        /// <summary>
        /// Saves the displayed exchange rate. It finds the current Z cut and its X cut for the
        /// logged-in user and writes the rate to that opening. Only if that update succeeds does it
        /// store the rate on the second currency locally, also through ClassM with a new
        /// consecutive number when claseTemporalv.NubeActualizada is set, recalculate temporary
        /// tickets and close. On a failed check or update the form stays open.
        /// </summary>
        private void GuardarApertura()
        {
            bool response;
            decimal cantidad = 0;

            string cantidadstring = "0";
            response = ValidarDisplay();

            if (response == true)
            {
                cantidad = Convert.ToDecimal(txtDisplay.Text, mexico);
                // Stored as text with four decimals and no grouping; for example, 1234.5 becomes
                // 1234.5000.
                cantidadstring = cantidad.ToString("##0.0000");
                int Numerocorte = ClassCzLoc.NumeroCorteZ(ClassO.IdUsuario, ClassO.Usuario);
                int NumCorteX = ClassCxLoc.NumeroCorteX(Numerocorte, ClassO.IdUsuario, ClassO.Usuario);
                response = ClassCxLoc.UpdateAperturaX(NumCorteX, cantidadstring);
                if (response == true)
                {
                    ClassM2Loc.UpdateTipoCambio(_idmoneda2, cantidadstring);
                    if (claseTemporalv.NubeActualizada)
                    {
                        long numserie = ClassM.SiguienteConsecutivo();
                        ClassM.UpdateMoneda(numserie, _idmoneda2, cantidadstring);
                    }
                    ClassTicTempLoc.CalcularTipoCambioAll(cantidad, ClassM2Loc.Operacion);
                    Close();
                }
            }
        }

        /// <summary>
        /// Appends one key to the display and rewrites it. An empty or fully selected display
        /// starts over through PrimeraEntrada. Otherwise commas are stripped, the integer part is
        /// capped at nine characters and regrouped after each digit, so 1,234 plus 5 gives 12,345.
        /// Once a dot is present, further dots are ignored and digits go to the fraction only while
        /// it is shorter than _Decimales.
        /// </summary>
        private void TecladoCobrar(string tecla)
        {
            if (txtDisplay.Text.Trim().Length == 0 | txtDisplay.SelectedText.Length == txtDisplay.Text.Length)
            {
                PrimeraEntrada(tecla);
            }
            else
            {
                string strCantidad = txtDisplay.Text.Replace(",", string.Empty);
                if (strCantidad.Contains(".") == false)
                {
                    if (tecla == ".")
                    {
                        // The dot is appended without reparsing, so the trailing dot survives
                        // until a fraction digit follows.
                        txtDisplay.Text = txtDisplay.Text + tecla;
                    }
                    else if (strCantidad.Length < 9)
                    {
                        strCantidad = strCantidad + tecla;
                        // Parsing drops leading zeros, so 0 followed by 7 gives 7; once the
                        // integer part reaches nine characters, further digits are ignored.
                        txtDisplay.Text = Convert.ToDecimal(strCantidad, mexico).ToString("###,##0.###");
                    }
                }
                else
                {
                    if (tecla != ".")
                    {
                        // Counts the characters after the dot by scanning back from the end and
                        // stopping at the dot; index 0 is never checked.
                        int numlength = 0;
                        for (int i = strCantidad.Length - 1; i > 0; i--)
                        {
                            if (strCantidad[i].ToString() != ".")
                                numlength++;
                            else
                                break;
                        }

                        // With RemoveEmptyEntries, a trailing dot such as 12. yields a single
                        // piece, which is why the numlength 0 branches use only part0.
                        var decima = txtDisplay.Text.Trim().Split(new char[] { '.' },
                            StringSplitOptions.RemoveEmptyEntries);
                        string part0 = Convert.ToDecimal(decima[0], mexico).ToString("###,##0");
                        switch (_Decimales)
                        {
                            case 0:
                                // With no decimals allowed, the dot and any fraction are dropped
                                // and the digit is not added.
                                txtDisplay.Text = part0;
                                break;
                            // Each case appends only while the fraction is shorter than the limit;
                            // for example, with 2, 12.3 plus 4 gives 12.34, and a further 5 leaves
                            // it unchanged.
                            case 2:
                                if (numlength == 0)
                                {
                                    txtDisplay.Text = part0 + "." + tecla;
                                }
                                else if (numlength == 1)
                                {
                                    txtDisplay.Text = part0 + "." + decima[1] + tecla;
                                }
                                break;
                            case 3:
                                if (numlength == 0)
                                {
                                    txtDisplay.Text = part0 + "." + tecla;
                                }
                                else if (numlength == 1)
                                {
                                    txtDisplay.Text = part0 + "." + decima[1] + tecla;
                                }
                                else if (numlength == 2)
                                {
                                    txtDisplay.Text = part0 + "." + decima[1] + tecla;
                                }
                                break;
                            case 4:
                                if (numlength == 0)
                                {
                                    txtDisplay.Text = part0 + "." + tecla;
                                }
                                else if (numlength == 1)
                                {
                                    txtDisplay.Text = part0 + "." + decima[1] + tecla;
                                }
                                else if (numlength == 2)
                                {
                                    txtDisplay.Text = part0 + "." + decima[1] + tecla;
                                }
                                else if (numlength == 3)
                                {
                                    txtDisplay.Text = part0 + "." + decima[1] + tecla;
                                }
                                break;

                        }
                    }
                }

            }

            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;

        }

        /// <summary>
        /// Removes the last character and rewrites the display: 12.56 becomes 12.5, 12.5 becomes 12
        /// with the dot dropped, 0.5 becomes 0 and is then cleared, and a single character is
        /// cleared.
        /// </summary>
        private void BorrarCobrar()
        {
            try
            {
                if (txtDisplay.Text.Length > 1)
                {
                    string strCantidad = txtDisplay.Text.Remove(txtDisplay.Text.Length - 1);
                    if (txtDisplay.Text.Contains("."))
                    {
                        var decima = strCantidad.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                        string part0 = Convert.ToDecimal(decima[0], mexico).ToString("###,##0");
                        if (strCantidad.Contains("."))
                        {
                            if (decima.Length == 1)
                            {
                                txtDisplay.Text = part0;
                                if (part0 == "0")
                                {
                                    txtDisplay.Clear();
                                }
                            }
                            else
                            {
                                txtDisplay.Text = part0 + "." + decima[1];
                            }
                        }
                        else
                        {
                            txtDisplay.Text = part0;
                        }
                    }
                    else
                    {
                        // Without a dot, the shortened integer is parsed back and regrouped.
                        txtDisplay.Text = Convert.ToDecimal(strCantidad, mexico).ToString("###,##0");
                    }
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
            txtDisplay.Focus();
        }

        /// <summary>
        /// Handles the first key of a new value: digits 1 to 9 replace the text, 0 is kept only
        /// when _PermitirCero is set, 00 changes nothing, and a dot starts the value as 0.
        /// </summary>
        private void PrimeraEntrada(string tecla)
        {
            switch (tecla)
            {
                case "7":
                case "8":
                case "9":
                case "4":
                case "5":
                case "6":
                case "1":
                case "2":
                case "3":
                    txtDisplay.Text = tecla;
                    break;
                case "0":
                    txtDisplay.Text = _PermitirCero ? tecla : string.Empty;
                    break;
                case "00":
                    break;
                case ".":
                    txtDisplay.Text = "0" + ".";
                    break;
            }
        }

        /// <summary>
        /// Checks the length with commas removed but the dot counted: up to 7 for 0 decimals, 10
        /// for 2 and 11 for 3, so 1234567.89 has length 10 and passes with 2. An empty display
        /// always fails. Failure shows an orange alert and returns false.
        /// </summary>
        private bool ValidarDisplay()
        {
            int intLength = txtDisplay.Text.Trim().Replace(",", string.Empty).Length;
            bool lenghtmax = intLength > 0;
            if (lenghtmax)
            {
                switch (_Decimales)
                {
                    case 0:
                        lenghtmax = intLength <= 7;
                        break;
                    case 2:
                        lenghtmax = intLength <= 10;
                        break;
                    case 3:
                        lenghtmax = intLength <= 11;
                        break;
                }
            }

            if (!lenghtmax)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Naranja, "CANTIDAD", "CANTIDAD NO PERMITIDA");
                txtDisplay.Focus();
                txtDisplay.SelectionStart = txtDisplay.Text.Length;
            }

            return lenghtmax;
        }

        /// <summary>
        /// Picks the Enter action by _Titulo. For PRECIO, Enter on an empty display swaps between
        /// the first and second currency, updating the caption, flag and _IdMoneda instead of
        /// accepting.
        /// </summary>
        private void OrdenMaster()
        {
            switch (_Titulo)
            {
                case "PRECIO":
                    if (txtDisplay.Text.Trim().Length == 0)
                    {
                        if (_IdMoneda == ClassM1Loc.IdMoneda)
                        {
                            lblTitulo.Text = "PRECIO " + ClassM2Loc.Descripcion;
                            _IdMoneda = ClassM2Loc.IdMoneda;
                            pbMoneda.Image = ClassM2Loc.Icono;
                        }
                        else
                        {
                            lblTitulo.Text = "PRECIO " + ClassM1Loc.Descripcion;
                            _IdMoneda = ClassM1Loc.IdMoneda;
                            pbMoneda.Image = ClassM1Loc.Icono;
                        }
                        txtDisplay.Focus();
                    }
                    else
                    {
                        Orden();
                    }
                    break;
                case "TIPO DE CAMBIO":
                    GuardarApertura();
                    break;
                default:
                    Orden();
                    break;
            }
        }

        /// <summary>
        /// Accepts the value only if it passes ValidarDisplay and, unless _PermitirCero is set, is
        /// greater than zero. The comma-free amount goes to the owner form named by _Ventana, whose
        /// Owner must be of that type because the cast result is used directly. Otherwise it goes
        /// into claseTemporalv with Seleccionado true, Teclado[0] holding the amount text and
        /// Teclado[1] the currency id. The form closes only on success.
        /// </summary>
        private void Orden()
        {
            claseTemporalv.Seleccionado = false;
            // The shared result is reset first, so a failed check leaves Seleccionado false.
            claseTemporalv.Teclado = new string[2];
            string strCantidad = string.Empty;

            bool response = ValidarDisplay();
            if (response)
            {
                strCantidad = txtDisplay.Text.Replace(",", string.Empty);
                if (!_PermitirCero)
                {
                    response = ClassAb.DecimalGreaterThan(strCantidad, 0);
                }

            }

            if (response)
            {
                decimal cantidad = Convert.ToDecimal(strCantidad);
                switch (_Ventana)
                {
                    case "frmPV":
                        var cobrar = Owner as frmPV;
                        cobrar._Respuesta = true;
                        cobrar._CalcCantidad = cantidad;
                        cobrar._CalcIdMoneda = _IdMoneda;
                        break;
                    case "frmPVRest1":
                        var cobrarres1 = Owner as frmPVRest1;
                        cobrarres1._Respuesta = true;
                        cobrarres1._CalcCantidad = cantidad;
                        cobrarres1._CalcIdMoneda = _IdMoneda;
                        break;
                    case "frmPVcambio":
                        // This owner receives only the amount, with no currency id.
                        var cambio = Owner as frmPVcambio;
                        cambio._Respuesta = true;
                        cambio._CambioCalculadora = cantidad;
                        break;
                    case "frmEditarCotizaciones":
                        var editarCot = Owner as frmEditarCotizaciones;
                        editarCot._Respuesta = true;
                        editarCot._CalcCantidad = cantidad;
                        editarCot._CalcIdMoneda = _IdMoneda;
                        break;
                    default:
                        claseTemporalv.Seleccionado = response;
                        claseTemporalv.Teclado[0] = strCantidad;
                        claseTemporalv.Teclado[1] = _IdMoneda.ToString();
                        break;
                }
                Close();
            }
        }

    }
}
