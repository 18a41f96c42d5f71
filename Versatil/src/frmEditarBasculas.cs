/*
 * Creates or edits one scale record, holding its serial connection settings (port, baud rate, data
 * bits, stop bits, parity, handshaking), its read command, type and unit, capacity, timing and
 * count values, and a set of reading flags shown as picture-box checkboxes. The caller sets
 * _IdBascula before the form is shown. The Shown event runs Inicializar, which fills the combos,
 * applies defaults and, for a positive id, loads the stored scale through CargarBascula. The save
 * button runs GuardarBascula. It calls ValidarTodo, which does the field checks in order and then
 * asks a confirmation question answered through _Respuesta, then converts the texts and inserts a
 * new record with the next id or updates the existing one. ClassBasLoc is shared by these steps:
 * it is replaced by the loaded instance in edit mode and used for reading, id allocation, insert
 * and update.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public class frmEditarBasculas : Form
    {
        public frmEditarBasculas()
        {
            // The checked marker. Every checkbox test in this form compares the Image against
            // null, so any non-null image would count as checked.
            _imgmarca = Resources.check32;
            // Culture passed to the integer conversions of counts and timings on save. Baud rate
            // and data bits are converted without it.
            mexico = new System.Globalization.CultureInfo("es-MX");
            // Built without an id, this instance supplies the default read command for a new
            // scale. CargarBascula replaces it with an instance loaded by id when editing.
            ClassBasLoc = new claseBasculasLocal();
            ClassDt = new ClaseAssortedDataTables();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the numeric validation helpers used by the Validar methods and the row check
        /// that decides whether a new scale is saved as visible.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        private Image _imgmarca;
        /// <summary>
        /// Public and read by ValidarTodo right after the question alert, which is passed this
        /// form. Only a true value at that moment lets the save go ahead.
        /// </summary>
        public bool _Respuesta { get; set; }
        private System.Globalization.CultureInfo mexico;

        private claseBasculasLocal ClassBasLoc;
        private ClaseAssortedDataTables ClassDt;
        private claseAssortedv ClassAv;
        /// <summary>
        /// Read by CargarBascula when the form is first shown and again by GuardarBascula, so it
        /// must be assigned before Show or ShowDialog. Use 0 for a new scale.
        /// </summary>
        public int _IdBascula { get; set; }

        private IContainer components;
        private GroupBox groupBox1;
        private Label label72;
        private TextBox txtComandoLeerPeso;
        private Label label71;
        private ComboBox cbHandShakingBascula;
        private Label label70;
        private ComboBox cbParityBascula;
        private Label label48;
        private Label label69;
        private ComboBox cbPuertoBascula;
        private ComboBox cbStopBitsBascula;
        private Label label49;
        private Label label68;
        private ComboBox cbDataBitsBascula;
        private ComboBox cbBaudBascula;
        private Label label65;
        private TextBox txtModelo;
        private Label label1;
        private ComboBox cbUnidadLectura;
        private PictureBox pbDividir100;
        private Label label37;
        private PictureBox pbDividir1000;
        private Label label3;
        private TextBox txtNumeroDeLecturas;
        private Label label4;
        private PictureBox pbLecturaExtra;
        private Label label2;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnGuardar;
        private Label label5;
        private ComboBox cbTipoBascula;
        private TextBox txtBytesEvento;
        private Label label6;
        private TextBox txtEsperarMilisegundosLectura;
        private Label label7;
        private TextBox txtSepararPorLetras;
        private Label LETRAS;
        private PictureBox pbSepararPorLetras;
        private Label label9;
        private PictureBox pbSepararPorEnter;
        private Label label11;
        private PictureBox pbLeerSoloNumeros;
        private Label label12;
        private TextBox txtEliminarSimboloLectura;
        private Label label10;
        private PictureBox pbEliminarSimboloLectura;
        private Label label13;
        private PictureBox pbValidarDecimales;
        private Label label8;
        private TextBox txtIntervaloLecturaPv;
        private Label label14;
        private Label label15;
        private TextBox txtEsperarMilisegundosApertura;
        private Label label16;
        private TextBox txtCapacidad;

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape closes it even while a child control has
        /// focus.
        /// </summary>
        private void frmEditarBasculas_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Escape) return;
            Close();
        }

        private void frmEditarBasculas_Shown(object sender, EventArgs e)
        {
            // Shown fires only once per form instance, so the combos are filled and the record is
            // loaded a single time, after the window and its controls exist.
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarBascula();
        }

        /// <summary>
        /// Toggles between checked (marker image) and unchecked (null). Only the Image is changed;
        /// the empty-box background image stays underneath.
        /// </summary>
        private void pbDividir100_Click(object sender, EventArgs e)
        {
            pbDividir100.Image = pbDividir100.Image == null ? _imgmarca : null;
        }

        private void pbDividir1000_Click(object sender, EventArgs e)
        {
            pbDividir1000.Image = pbDividir1000.Image == null ? _imgmarca : null;
        }

        private void pbLecturaExtra_Click(object sender, EventArgs e)
        {
            pbLecturaExtra.Image = pbLecturaExtra.Image == null ? _imgmarca : null;
        }

        private void pbSepararPorEnter_Click(object sender, EventArgs e)
        {
            pbSepararPorEnter.Image = pbSepararPorEnter.Image == null ? _imgmarca : null;
        }

        private void pbLeerSoloNumeros_Click(object sender, EventArgs e)
        {
            pbLeerSoloNumeros.Image = pbLeerSoloNumeros.Image == null ? _imgmarca : null;
        }

        private void pbSepararPorLetras_Click(object sender, EventArgs e)
        {
            pbSepararPorLetras.Image = pbSepararPorLetras.Image == null ? _imgmarca : null;
        }

        private void pbEliminarSimboloLectura_Click(object sender, EventArgs e)
        {
            pbEliminarSimboloLectura.Image = pbEliminarSimboloLectura.Image == null ? _imgmarca : null;
        }

        private void pbValidarDecimales_Click(object sender, EventArgs e)
        {
            pbValidarDecimales.Image = pbValidarDecimales.Image == null ? _imgmarca : null;
        }

        /// <summary>
        /// Enter moves focus through the connection fields in order: model, port, baud, data bits,
        /// stop bits, parity, handshaking, command, type, unit, and then back to model.
        /// </summary>
        private void txtModelo_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbPuertoBascula.Focus();
        }

        private void cbPuertoBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbBaudBascula.Focus();
        }

        private void cbBaudBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbDataBitsBascula.Focus();
        }

        private void cbDataBitsBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbStopBitsBascula.Focus();
        }

        private void cbStopBitsBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbParityBascula.Focus();
        }

        private void cbParityBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbHandShakingBascula.Focus();
        }

        private void cbHandShakingBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            txtComandoLeerPeso.Focus();
        }

        private void txtComandoLeerPeso_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbTipoBascula.Focus();
        }

        private void cbTipoBascula_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            cbUnidadLectura.Focus();
        }

        private void cbUnidadLectura_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode != Keys.Enter) return;
            // Wrapping back to the model closes the Enter chain. The capacity, timing, letters and
            // symbol boxes and the flag picture boxes are not part of this chain.
            txtModelo.Focus();
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor. The combo data sources must be bound
        /// before CargarBascula sets SelectedValue, otherwise the stored type and unit could not be
        /// matched.
        /// </summary>
        private void Inicializar()
        {
            // Ports are listed first so that the first port is selected before CargarBascula has a
            // chance to overwrite the port text with a stored one.
            LlenarPuertosSerie();
            cbTipoBascula.DisplayMember = "bas_nombre";
            cbTipoBascula.ValueMember = "bas_id";
            // DisplayMember and ValueMember are set before DataSource so the binding uses the
            // bas_nombre and bas_id columns from the start, and SelectedValue later yields bas_id.
            cbTipoBascula.DataSource = ClassDt.TipoBascula();
            // With an empty table this throws, because item 0 does not exist. Unlike the port
            // list, there is no try block around it.
            cbTipoBascula.SelectedIndex = 0;
            cbUnidadLectura.DisplayMember = "bas_nombre";
            cbUnidadLectura.ValueMember = "bas_id";
            cbUnidadLectura.DataSource = ClassDt.BasculaUnidadLectura();
            cbUnidadLectura.SelectedIndex = 0;
            // These defaults apply to a new scale. In edit mode CargarBascula overwrites them with
            // the stored values.
            cbBaudBascula.Text = "9600";
            // Index 0 picks the first designer item in each list: "7" data bits, "None" parity,
            // "One" stop bit and "None" handshaking.
            cbDataBitsBascula.SelectedIndex = 0;
            cbParityBascula.SelectedIndex = 0;
            cbStopBitsBascula.SelectedIndex = 0;
            cbHandShakingBascula.SelectedIndex = 0;
            // The command comes from the default instance created in the constructor, because
            // CargarBascula has not run yet.
            txtComandoLeerPeso.Text = ClassBasLoc.ComandoLeerPeso;
            // Runs after all defaults are set, so the stored values win wherever a scale is
            // loaded.
            CargarBascula(_IdBascula);
            txtModelo.Focus();
            // The caret is placed at the end of the model text so that, when editing, typing
            // appends to it instead of replacing it.
            txtModelo.SelectionStart = txtModelo.Text.Length;
        }

        /// <summary>
        /// Lists the ports currently present on this machine. A port stored for an existing scale
        /// may not be among them, but the port combo is editable, so its text can still be set or
        /// typed.
        /// </summary>
        private void LlenarPuertosSerie()
        {
            // Items are only appended and never cleared. That is fine because Inicializar runs
            // once per form.
            foreach (var text in SerialPort.GetPortNames())
            {
                cbPuertoBascula.Items.Add(text);
            }

            // SelectedIndex = 0 throws when no serial ports exist. The exception is swallowed so
            // the form still opens with an empty port box.
            try
            {
                cbPuertoBascula.SelectedIndex = 0;
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// An id of zero or less leaves the window in new-scale mode with its defaults and its
        /// original title.
        /// </summary>
        private void CargarBascula(int idbascula)
        {
            var flag = idbascula <= 0;
            if (flag)
            {
            }
            else
            {
                Text = "MODIFICAR BASCULA";
                // This loaded instance stays in ClassBasLoc, so the later UpdateBascula call on
                // save is made on the same object that supplied these values.
                ClassBasLoc = new claseBasculasLocal(idbascula);
                txtModelo.Text = ClassBasLoc.Modelo;
                // The port, baud and data-bit combos are editable, so a stored value that is not
                // in their lists still appears as text, for example a port that is not currently
                // connected.
                cbPuertoBascula.Text = ClassBasLoc.Puerto;
                cbBaudBascula.Text = ClassBasLoc.Baudrate.ToString();
                cbDataBitsBascula.Text = ClassBasLoc.Databits.ToString();
                // Parity, stop bits and handshaking are DropDownList combos, so the stored string
                // has to match one of the designer item names, such as "Even" or "OnePointFive",
                // to show a selection.
                cbParityBascula.Text = ClassBasLoc.ParityString;
                cbStopBitsBascula.Text = ClassBasLoc.StopbitsString;
                cbHandShakingBascula.Text = ClassBasLoc.HandshakingString;
                // The stored type and unit are selected by value (bas_id), not by position in the
                // list.
                cbTipoBascula.SelectedValue = ClassBasLoc.TipoBascula;
                txtComandoLeerPeso.Text = ClassBasLoc.ComandoLeerPeso;
                cbUnidadLectura.SelectedValue = ClassBasLoc.UnidadLectura;
                txtCapacidad.Text = ClassBasLoc.CapacidadStr;
                // The stored flags are reflected by showing or clearing the marker image, matching
                // the checked and unchecked convention used when saving.
                pbDividir100.Image = ClassBasLoc.Dividir100bool ? _imgmarca : null;
                pbDividir1000.Image = ClassBasLoc.Dividir1000bool ? _imgmarca : null;
                pbLecturaExtra.Image = ClassBasLoc.LecturaExtra ? _imgmarca : null;
                // In new-scale mode these text boxes keep their designer values instead: 1
                // reading, 1 byte to trigger, 500 ms interval, 50 ms opening wait, 150 ms read
                // wait and a capacity of 13.
                txtNumeroDeLecturas.Text = ClassBasLoc.NumeroLecturasStr;
                txtBytesEvento.Text = ClassBasLoc.BytesEventoStr;
                txtIntervaloLecturaPv.Text = ClassBasLoc.IntervaloLecturaPvStr;
                txtEsperarMilisegundosApertura.Text = ClassBasLoc.EsperarMilisegundosAperturaStr;
                txtEsperarMilisegundosLectura.Text = ClassBasLoc.EsperarMilisegundosLecturaStr;
                pbSepararPorEnter.Image = ClassBasLoc.SepararPorEnter ? _imgmarca : null;
                pbLeerSoloNumeros.Image = ClassBasLoc.LeerSoloNumeros ? _imgmarca : null;
                pbSepararPorLetras.Image = ClassBasLoc.SepararPorLetras ? _imgmarca : null;
                // The letters and symbol texts are loaded whether or not their flags are set, so
                // the text is kept even while its option is unchecked.
                txtSepararPorLetras.Text = ClassBasLoc.Letras;
                pbEliminarSimboloLectura.Image = ClassBasLoc.EliminarSimboloLectura ? _imgmarca : null;
                txtEliminarSimboloLectura.Text = ClassBasLoc.SimboloLectura;
                pbValidarDecimales.Image = ClassBasLoc.ValidarDecimales ? _imgmarca : null;
            }
        }

        /// <summary>
        /// Validation and the confirmation question run before any field is converted. The Convert
        /// calls below rely on the checks in ValidarTodo having already accepted the text, so they
        /// should not throw here.
        /// </summary>
        private void GuardarBascula()
        {
            var flag = ValidarTodo();
            if (!flag)
            {
            }
            else
            {
                var modelo = txtModelo.Text.Trim();
                // The port name is upper-cased so that "com3" and "COM3" are saved the same way.
                var puerto = cbPuertoBascula.Text.Trim().ToUpper();
                // Baud rate and data bits are parsed with the current culture, while the counts
                // and timings below use the es-MX culture. For example, "9600" becomes 9600.
                var baudRate = Convert.ToInt32(cbBaudBascula.Text);
                var dataBits = Convert.ToInt32(cbDataBitsBascula.Text);
                // Parity, stop bits and handshaking are saved as the item text, which uses the
                // System.IO.Ports enum member names ("None", "Even", "OnePointFive",
                // "XOnXOff"...).
                var parity = cbParityBascula.Text.Trim();
                var stopbits = cbStopBitsBascula.Text.Trim();
                var handshaking = cbHandShakingBascula.Text.Trim();
                // SelectedValue holds the bas_id of the bound row, and it is passed to the data
                // layer as a string.
                var basculasBasTipoBasculasBasId = cbTipoBascula.SelectedValue.ToString();
                var comandoLeerPeso = txtComandoLeerPeso.Text.Trim();
                var basculasBasUnidadLecturaBasId = cbUnidadLectura.SelectedValue.ToString();
                // Capacity is kept to three decimals, for example 12.34567 becomes 12.346.
                var capacidad = Math.Round(Convert.ToDecimal(txtCapacidad.Text), 3);
                // Each picture box acts as a checkbox. A null Image means unchecked and is saved
                // as 0; the marker image means checked and is saved as 1.
                var dividir100 = pbDividir100.Image == null ? 0 : 1;
                var dividir1000 = pbDividir1000.Image == null ? 0 : 1;
                var esBalanzaPlataforma = pbLecturaExtra.Image == null ? 0 : 1;
                // Each of these texts has already passed its range check in ValidarTodo. For
                // example, "150" in the read-wait box becomes 150 ms.
                var numeroLecturas = Convert.ToInt32(txtNumeroDeLecturas.Text, mexico);
                var bytesEvento = Convert.ToInt32(txtBytesEvento.Text, mexico);
                var esperarMilisegundosApertura = Convert.ToInt32(txtEsperarMilisegundosApertura.Text, mexico);
                var esperarMilisegundosLectura = Convert.ToInt32(txtEsperarMilisegundosLectura.Text, mexico);
                var separarPorEnter = pbSepararPorEnter.Image == null ? 0 : 1;
                var leerSoloNumeros = pbLeerSoloNumeros.Image == null ? 0 : 1;
                var separarPorLetras = pbSepararPorLetras.Image == null ? 0 : 1;
                // Letters and symbol are trimmed and upper-cased, so " kg " is saved as "KG". An
                // empty box is saved as an empty string.
                var letras = txtSepararPorLetras.Text.Trim().ToUpper();
                var eliminarSimboloLectura = pbEliminarSimboloLectura.Image == null ? 0 : 1;
                var simboloLectura = txtEliminarSimboloLectura.Text.Trim().ToUpper();
                var validarDecimales = pbValidarDecimales.Image == null ? 0 : 1;
                var intervaloLecturaPv = Convert.ToInt32(txtIntervaloLecturaPv.Text, mexico);
                // An id of 0 means this window was opened to add a new scale; any other id is
                // updated in place.
                var esNueva = _IdBascula == 0;
                if (esNueva)
                {
                    // The full scale list is read here only to decide the visible value.
                    var dataTable = ClassBasLoc.LeerBasculas();
                    // The new scale is saved as visible (1) only when the scales table has no rows
                    // yet, so the first scale added is the visible one and later ones are saved
                    // with 0.
                    var visible = ClassAb.DatatableWhithRows(dataTable) ? 0 : 1;
                    // The next id is obtained first and passed explicitly, so the insert does not
                    // rely on the database to assign it.
                    var basId = ClassBasLoc.SiguienteIdBascula();
                    // Arguments are positional and must stay in the same order as the
                    // InsertBascula parameters. Several neighbours share a type (int flags, string
                    // fields), so a swap would still compile.
                    flag = ClassBasLoc.InsertBascula(
                        basId, modelo, puerto,
                        baudRate, dataBits, parity,
                        stopbits, handshaking, basculasBasTipoBasculasBasId,
                        comandoLeerPeso, basculasBasUnidadLecturaBasId, capacidad,
                        dividir100, dividir1000, esBalanzaPlataforma,
                        numeroLecturas, bytesEvento, esperarMilisegundosApertura,
                        esperarMilisegundosLectura, separarPorEnter, leerSoloNumeros,
                        separarPorLetras, letras, eliminarSimboloLectura,
                        simboloLectura, validarDecimales, intervaloLecturaPv,
                        visible);
                    if (!flag)
                    {
                        // After this alert, flag stays false and the early return below keeps the
                        // form open.
                        ClassAv.Alerta(TipoAlerta.Error, "BASCULAS", "BASCULA NO INGRESADA");
                    }
                }
                else
                {
                    // No visible argument is passed on update, so this form never changes the
                    // visibility of an existing scale.
                    flag = ClassBasLoc.UpdateBascula(
                        _IdBascula, modelo, 
                        puerto, baudRate, 
                        dataBits, parity, stopbits, 
                        handshaking, 
                        basculasBasTipoBasculasBasId,
                        comandoLeerPeso, basculasBasUnidadLecturaBasId, 
                        capacidad, dividir100, 
                        dividir1000, esBalanzaPlataforma, 
                        numeroLecturas, bytesEvento, 
                        esperarMilisegundosApertura,
                        esperarMilisegundosLectura, 
                        separarPorEnter, leerSoloNumeros,
                        separarPorLetras, letras,
                        eliminarSimboloLectura, 
                        simboloLectura, validarDecimales, intervaloLecturaPv);
                    if (!flag)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "BASCULAS", "BASCULA NO MODIFICADA");
                    }
                }

                // On failure the window stays open with the user's input intact, so the user can
                // correct it and save again.
                if (!flag) return;

                // esNueva is read again here so the success message matches whether the scale was
                // inserted or updated.
                var mensaje = esNueva ? "BASCULA INGRESADA" : "BASCULA MODIFICADA";
                // The success alert is shown before Close, so the user sees the result while the
                // form is still open.
                ClassAv.Alerta(TipoAlerta.Valido, "BASCULAS", mensaje);
                Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows its own alert and
        /// moves focus to the offending field. The confirmation question is asked only after every
        /// check has passed.
        /// </summary>
        private bool ValidarTodo()
        {
            // Each check below returns as soon as one fails, so at most one error alert is shown
            // per save attempt.
            var flag = ValidarModeloBascula();
            if (!flag)
            {
                return false;
            }

            flag = ValidarBaudRate();
            if (!flag)
            {
                return false;
            }

            flag = ValidarDataBits();
            if (!flag)
            {
                return false;
            }

            flag = ValidarNumeroDeLectura();
            if (!flag)
            {
                return false;
            }

            flag = ValidarBytesDispararLectura();
            if (!flag)
            {
                return false;
            }

            flag = ValidarTiempoEsperaApertura();
            if (!flag)
            {
                return false;
            }

            flag = ValidarTiempoEsperaLectura();
            if (!flag)
            {
                return false;
            }

            flag = ValidarIntervaloLecturaPv();
            if (!flag)
            {
                return false;
            }

            // Port, parity, stop bits, handshaking, command, letters and symbol have no check in
            // this chain. An empty port box, for example, is saved as an empty string.
            flag = ValidarCapacidad();
            if (!flag)
            {
                return false;
            }

            // _Respuesta is cleared before the question is shown. Unless it is set to true while
            // the question is open, the save is treated as declined.
            _Respuesta = false;
            // The form is passed to the alert along with the question text. _Respuesta is read the
            // moment the alert call returns.
            ClassAv.Alerta(TipoAlerta.Question, "BASCULAS", "DESEA CONTINUAR ?", this);
            flag = _Respuesta;
            return flag;
        }

        private bool ValidarModeloBascula()
        {
            // Only the trimmed text is checked, so a model of "   " counts as empty and fails.
            var flag = txtModelo.Text.Trim().Length <= 0;
            if (flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "MODELO", "INGRESAR MODELO");
                txtModelo.Focus();
            }

            return !flag;
        }

        private bool ValidarBaudRate()
        {
            var flag = ClassAb.Int32GreaterThan(cbBaudBascula.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "BAUDRATE", "BAUDRATE NO PERMITIDO");
                cbBaudBascula.Focus();
            }

            return flag;
        }

        private bool ValidarDataBits()
        {
            var flag = ClassAb.Int32GreaterThan(cbDataBitsBascula.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "DATABITS", "DATABITS NO PERMITIDO");
                cbDataBitsBascula.Focus();
            }

            return flag;
        }

        private bool ValidarNumeroDeLectura()
        {
            var flag = ClassAb.Int32GreaterThan(txtNumeroDeLecturas.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "NUMERO DE LECTURAS", "NUMERO DE LECTURAS NO PERMITIDO");
                txtNumeroDeLecturas.Focus();
            }

            return flag;
        }

        private bool ValidarBytesDispararLectura()
        {
            var flag = ClassAb.Int32GreaterThan(txtBytesEvento.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "BYTES", "BYTES NO PERMITIDO");
                txtBytesEvento.Focus();
            }

            return flag;
        }

        /// <summary>
        /// The two wait times accept 0, meaning no wait, while the counts, byte trigger, interval,
        /// baud rate, data bits and capacity must be strictly greater than zero.
        /// </summary>
        private bool ValidarTiempoEsperaApertura()
        {
            var flag = ClassAb.Int32GreaterEqual(txtEsperarMilisegundosApertura.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "TIEMPO DE ESPERA", "TIEMPO APERTURA NO PERMITIDO");
                txtEsperarMilisegundosApertura.Focus();
            }

            return flag;
        }

        private bool ValidarTiempoEsperaLectura()
        {
            var flag = ClassAb.Int32GreaterEqual(txtEsperarMilisegundosLectura.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "TIEMPO DE ESPERA", "TIEMPO LECTURA NO PERMITIDO");
                txtEsperarMilisegundosLectura.Focus();
            }

            return flag;
        }

        private bool ValidarIntervaloLecturaPv()
        {
            // The interval must be at least 1 ms. A value of 0 is rejected here, although the two
            // wait times accept it.
            var flag = ClassAb.Int32GreaterThan(txtIntervaloLecturaPv.Text, 0);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "LEER CADA", "TIEMPO NO PERMITIDO");
                txtIntervaloLecturaPv.Focus();
            }

            return flag;
        }

        private bool ValidarCapacidad()
        {
            // Capacity is checked as a decimal greater than zero, and GuardarBascula rounds it to
            // three places only after this check passes.
            var flag = ClassAb.DecimalGreaterThan(txtCapacidad.Text, decimal.Zero);
            if (!flag)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CAPACIDAD", "CAPACIDAD NO PERMITIDA");
                txtCapacidad.Focus();
            }

            return flag;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only when disposing is true. The base
            // Dispose is then always called for the form's own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, it wires every event handler in this form and sets KeyPreview. It also
        /// supplies the combo item lists and text-box defaults that Inicializar and CargarBascula
        /// depend on. The flag picture boxes start with just the empty-box background and a null
        /// Image, which means unchecked. The type, unit, parity, stop-bit and handshaking combos
        /// are DropDownList, while port, baud rate and data bits accept typed text.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmEditarBasculas));
            groupBox1 = new GroupBox();
            txtEsperarMilisegundosApertura = new TextBox();
            label16 = new Label();
            label15 = new Label();
            txtIntervaloLecturaPv = new TextBox();
            label14 = new Label();
            pbValidarDecimales = new PictureBox();
            label8 = new Label();
            txtEliminarSimboloLectura = new TextBox();
            label10 = new Label();
            pbEliminarSimboloLectura = new PictureBox();
            label13 = new Label();
            pbLeerSoloNumeros = new PictureBox();
            label12 = new Label();
            pbSepararPorEnter = new PictureBox();
            label11 = new Label();
            txtSepararPorLetras = new TextBox();
            LETRAS = new Label();
            pbSepararPorLetras = new PictureBox();
            label9 = new Label();
            txtEsperarMilisegundosLectura = new TextBox();
            label7 = new Label();
            txtBytesEvento = new TextBox();
            label6 = new Label();
            label5 = new Label();
            cbTipoBascula = new ComboBox();
            txtNumeroDeLecturas = new TextBox();
            label4 = new Label();
            pbLecturaExtra = new PictureBox();
            label2 = new Label();
            pbDividir100 = new PictureBox();
            label37 = new Label();
            pbDividir1000 = new PictureBox();
            label3 = new Label();
            label1 = new Label();
            cbUnidadLectura = new ComboBox();
            txtModelo = new TextBox();
            label72 = new Label();
            txtComandoLeerPeso = new TextBox();
            label71 = new Label();
            cbHandShakingBascula = new ComboBox();
            label70 = new Label();
            cbParityBascula = new ComboBox();
            label48 = new Label();
            label69 = new Label();
            cbPuertoBascula = new ComboBox();
            cbStopBitsBascula = new ComboBox();
            label49 = new Label();
            label68 = new Label();
            cbDataBitsBascula = new ComboBox();
            cbBaudBascula = new ComboBox();
            label65 = new Label();
            panel7 = new Panel();
            pictureBox7 = new PictureBox();
            btnGuardar = new Button();
            txtCapacidad = new TextBox();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pbValidarDecimales).BeginInit();
            ((ISupportInitialize)pbEliminarSimboloLectura).BeginInit();
            ((ISupportInitialize)pbLeerSoloNumeros).BeginInit();
            ((ISupportInitialize)pbSepararPorEnter).BeginInit();
            ((ISupportInitialize)pbSepararPorLetras).BeginInit();
            ((ISupportInitialize)pbLecturaExtra).BeginInit();
            ((ISupportInitialize)pbDividir100).BeginInit();
            ((ISupportInitialize)pbDividir1000).BeginInit();
            panel7.SuspendLayout();
            ((ISupportInitialize)pictureBox7).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(txtCapacidad);
            groupBox1.Controls.Add(txtEsperarMilisegundosApertura);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(txtIntervaloLecturaPv);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(pbValidarDecimales);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(txtEliminarSimboloLectura);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(pbEliminarSimboloLectura);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(pbLeerSoloNumeros);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(pbSepararPorEnter);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(txtSepararPorLetras);
            groupBox1.Controls.Add(LETRAS);
            groupBox1.Controls.Add(pbSepararPorLetras);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtEsperarMilisegundosLectura);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txtBytesEvento);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(cbTipoBascula);
            groupBox1.Controls.Add(txtNumeroDeLecturas);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(pbLecturaExtra);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(pbDividir100);
            groupBox1.Controls.Add(label37);
            groupBox1.Controls.Add(pbDividir1000);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cbUnidadLectura);
            groupBox1.Controls.Add(txtModelo);
            groupBox1.Controls.Add(label72);
            groupBox1.Controls.Add(txtComandoLeerPeso);
            groupBox1.Controls.Add(label71);
            groupBox1.Controls.Add(cbHandShakingBascula);
            groupBox1.Controls.Add(label70);
            groupBox1.Controls.Add(cbParityBascula);
            groupBox1.Controls.Add(label48);
            groupBox1.Controls.Add(label69);
            groupBox1.Controls.Add(cbPuertoBascula);
            groupBox1.Controls.Add(cbStopBitsBascula);
            groupBox1.Controls.Add(label49);
            groupBox1.Controls.Add(label68);
            groupBox1.Controls.Add(cbDataBitsBascula);
            groupBox1.Controls.Add(cbBaudBascula);
            groupBox1.Controls.Add(label65);
            groupBox1.Location = new Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 534);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            // 
            // txtEsperarMilisegundosApertura
            // 
            txtEsperarMilisegundosApertura.BorderStyle = BorderStyle.FixedSingle;
            txtEsperarMilisegundosApertura.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEsperarMilisegundosApertura.Location = new Point(389, 269);
            txtEsperarMilisegundosApertura.Name = "txtEsperarMilisegundosApertura";
            txtEsperarMilisegundosApertura.Size = new Size(250, 35);
            txtEsperarMilisegundosApertura.TabIndex = 50;
            txtEsperarMilisegundosApertura.Text = "50";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(389, 253);
            label16.Name = "label16";
            label16.Size = new Size(199, 13);
            label16.TabIndex = 149;
            label16.Text = "APERTURA: ESPERA ( MILISEGUNDOS )";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(389, 183);
            label15.Name = "label15";
            label15.Size = new Size(66, 13);
            label15.TabIndex = 148;
            label15.Text = "CAPACIDAD";
            // 
            // txtIntervaloLecturaPv
            // 
            txtIntervaloLecturaPv.BorderStyle = BorderStyle.FixedSingle;
            txtIntervaloLecturaPv.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtIntervaloLecturaPv.Location = new Point(645, 323);
            txtIntervaloLecturaPv.Name = "txtIntervaloLecturaPv";
            txtIntervaloLecturaPv.Size = new Size(250, 35);
            txtIntervaloLecturaPv.TabIndex = 146;
            txtIntervaloLecturaPv.Text = "500";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(645, 307);
            label14.Name = "label14";
            label14.Size = new Size(158, 13);
            label14.TabIndex = 145;
            label14.Text = "LEER CADA ( MILISEGUNDOS )";
            // 
            // pbValidarDecimales
            // 
            pbValidarDecimales.BackgroundImage = Resources.checkvacio32;
            pbValidarDecimales.BackgroundImageLayout = ImageLayout.Center;
            pbValidarDecimales.Cursor = Cursors.Hand;
            pbValidarDecimales.ErrorImage = null;
            pbValidarDecimales.InitialImage = null;
            pbValidarDecimales.Location = new Point(694, 183);
            pbValidarDecimales.Name = "pbValidarDecimales";
            pbValidarDecimales.Size = new Size(32, 32);
            pbValidarDecimales.SizeMode = PictureBoxSizeMode.CenterImage;
            pbValidarDecimales.TabIndex = 143;
            pbValidarDecimales.TabStop = false;
            pbValidarDecimales.Click += pbValidarDecimales_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(732, 193);
            label8.Name = "label8";
            label8.Size = new Size(111, 13);
            label8.TabIndex = 144;
            label8.Text = "VALIDAR DECIMALES";
            // 
            // txtEliminarSimboloLectura
            // 
            txtEliminarSimboloLectura.BorderStyle = BorderStyle.FixedSingle;
            txtEliminarSimboloLectura.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEliminarSimboloLectura.Location = new Point(389, 488);
            txtEliminarSimboloLectura.Name = "txtEliminarSimboloLectura";
            txtEliminarSimboloLectura.Size = new Size(250, 35);
            txtEliminarSimboloLectura.TabIndex = 142;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(389, 472);
            label10.Name = "label10";
            label10.Size = new Size(166, 13);
            label10.TabIndex = 141;
            label10.Text = "SIMBOLO UNIDAD DE LECTURA";
            // 
            // pbEliminarSimboloLectura
            // 
            pbEliminarSimboloLectura.BackgroundImage = Resources.checkvacio32;
            pbEliminarSimboloLectura.BackgroundImageLayout = ImageLayout.Center;
            pbEliminarSimboloLectura.Cursor = Cursors.Hand;
            pbEliminarSimboloLectura.ErrorImage = null;
            pbEliminarSimboloLectura.InitialImage = null;
            pbEliminarSimboloLectura.Location = new Point(645, 488);
            pbEliminarSimboloLectura.Name = "pbEliminarSimboloLectura";
            pbEliminarSimboloLectura.Size = new Size(32, 32);
            pbEliminarSimboloLectura.SizeMode = PictureBoxSizeMode.CenterImage;
            pbEliminarSimboloLectura.TabIndex = 139;
            pbEliminarSimboloLectura.TabStop = false;
            pbEliminarSimboloLectura.Click += pbEliminarSimboloLectura_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(683, 498);
            label13.Name = "label13";
            label13.Size = new Size(218, 13);
            label13.TabIndex = 140;
            label13.Text = "ELIMINAR SIMBOLO UNIDAD DE LECTURA";
            // 
            // pbLeerSoloNumeros
            // 
            pbLeerSoloNumeros.BackgroundImage = Resources.checkvacio32;
            pbLeerSoloNumeros.BackgroundImageLayout = ImageLayout.Center;
            pbLeerSoloNumeros.Cursor = Cursors.Hand;
            pbLeerSoloNumeros.ErrorImage = null;
            pbLeerSoloNumeros.InitialImage = null;
            pbLeerSoloNumeros.Location = new Point(694, 145);
            pbLeerSoloNumeros.Name = "pbLeerSoloNumeros";
            pbLeerSoloNumeros.Size = new Size(32, 32);
            pbLeerSoloNumeros.SizeMode = PictureBoxSizeMode.CenterImage;
            pbLeerSoloNumeros.TabIndex = 137;
            pbLeerSoloNumeros.TabStop = false;
            pbLeerSoloNumeros.Click += pbLeerSoloNumeros_Click;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(732, 155);
            label12.Name = "label12";
            label12.Size = new Size(120, 13);
            label12.TabIndex = 138;
            label12.Text = "LEER SOLO NUMEROS";
            // 
            // pbSepararPorEnter
            // 
            pbSepararPorEnter.BackgroundImage = Resources.checkvacio32;
            pbSepararPorEnter.BackgroundImageLayout = ImageLayout.Center;
            pbSepararPorEnter.Cursor = Cursors.Hand;
            pbSepararPorEnter.ErrorImage = null;
            pbSepararPorEnter.InitialImage = null;
            pbSepararPorEnter.Location = new Point(694, 107);
            pbSepararPorEnter.Name = "pbSepararPorEnter";
            pbSepararPorEnter.Size = new Size(32, 32);
            pbSepararPorEnter.SizeMode = PictureBoxSizeMode.CenterImage;
            pbSepararPorEnter.TabIndex = 135;
            pbSepararPorEnter.TabStop = false;
            pbSepararPorEnter.Click += pbSepararPorEnter_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(732, 117);
            label11.Name = "label11";
            label11.Size = new Size(112, 13);
            label11.TabIndex = 136;
            label11.Text = "SEPARAR POR ENTER";
            // 
            // txtSepararPorLetras
            // 
            txtSepararPorLetras.BorderStyle = BorderStyle.FixedSingle;
            txtSepararPorLetras.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSepararPorLetras.Location = new Point(389, 434);
            txtSepararPorLetras.Name = "txtSepararPorLetras";
            txtSepararPorLetras.Size = new Size(250, 35);
            txtSepararPorLetras.TabIndex = 134;
            // 
            // LETRAS
            // 
            LETRAS.AutoSize = true;
            LETRAS.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LETRAS.Location = new Point(389, 418);
            LETRAS.Name = "LETRAS";
            LETRAS.Size = new Size(43, 13);
            LETRAS.TabIndex = 133;
            LETRAS.Text = "LETRAS";
            // 
            // pbSepararPorLetras
            // 
            pbSepararPorLetras.BackgroundImage = Resources.checkvacio32;
            pbSepararPorLetras.BackgroundImageLayout = ImageLayout.Center;
            pbSepararPorLetras.Cursor = Cursors.Hand;
            pbSepararPorLetras.ErrorImage = null;
            pbSepararPorLetras.InitialImage = null;
            pbSepararPorLetras.Location = new Point(645, 434);
            pbSepararPorLetras.Name = "pbSepararPorLetras";
            pbSepararPorLetras.Size = new Size(32, 32);
            pbSepararPorLetras.SizeMode = PictureBoxSizeMode.CenterImage;
            pbSepararPorLetras.TabIndex = 131;
            pbSepararPorLetras.TabStop = false;
            pbSepararPorLetras.Click += pbSepararPorLetras_Click;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(683, 444);
            label9.Name = "label9";
            label9.Size = new Size(116, 13);
            label9.TabIndex = 132;
            label9.Text = "SEPARAR POR LETRAS";
            // 
            // txtEsperarMilisegundosLectura
            // 
            txtEsperarMilisegundosLectura.BorderStyle = BorderStyle.FixedSingle;
            txtEsperarMilisegundosLectura.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEsperarMilisegundosLectura.Location = new Point(645, 269);
            txtEsperarMilisegundosLectura.Name = "txtEsperarMilisegundosLectura";
            txtEsperarMilisegundosLectura.Size = new Size(250, 35);
            txtEsperarMilisegundosLectura.TabIndex = 130;
            txtEsperarMilisegundosLectura.Text = "150";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(645, 253);
            label7.Name = "label7";
            label7.Size = new Size(191, 13);
            label7.TabIndex = 129;
            label7.Text = "LECTURA: ESPERA ( MILISEGUNDOS )";
            // 
            // txtBytesEvento
            // 
            txtBytesEvento.BorderStyle = BorderStyle.FixedSingle;
            txtBytesEvento.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBytesEvento.Location = new Point(389, 323);
            txtBytesEvento.Name = "txtBytesEvento";
            txtBytesEvento.Size = new Size(250, 35);
            txtBytesEvento.TabIndex = 128;
            txtBytesEvento.Text = "1";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(389, 307);
            label6.Name = "label6";
            label6.Size = new Size(169, 13);
            label6.TabIndex = 127;
            label6.Text = "LECTURA: BYTES PARA DISPARAR";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(389, 69);
            label5.Name = "label5";
            label5.Size = new Size(80, 13);
            label5.TabIndex = 126;
            label5.Text = "TIPO BASCULA";
            // 
            // cbTipoBascula
            // 
            cbTipoBascula.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipoBascula.FlatStyle = FlatStyle.Flat;
            cbTipoBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTipoBascula.FormattingEnabled = true;
            cbTipoBascula.Location = new Point(389, 85);
            cbTipoBascula.Name = "cbTipoBascula";
            cbTipoBascula.Size = new Size(250, 38);
            cbTipoBascula.TabIndex = 125;
            cbTipoBascula.KeyDown += cbTipoBascula_KeyDown;
            // 
            // txtNumeroDeLecturas
            // 
            txtNumeroDeLecturas.BorderStyle = BorderStyle.FixedSingle;
            txtNumeroDeLecturas.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNumeroDeLecturas.Location = new Point(389, 377);
            txtNumeroDeLecturas.Name = "txtNumeroDeLecturas";
            txtNumeroDeLecturas.Size = new Size(250, 35);
            txtNumeroDeLecturas.TabIndex = 124;
            txtNumeroDeLecturas.Text = "1";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(389, 361);
            label4.Name = "label4";
            label4.Size = new Size(126, 13);
            label4.TabIndex = 123;
            label4.Text = "NUMERO DE LECTURAS";
            // 
            // pbLecturaExtra
            // 
            pbLecturaExtra.BackgroundImage = Resources.checkvacio32;
            pbLecturaExtra.BackgroundImageLayout = ImageLayout.Center;
            pbLecturaExtra.Cursor = Cursors.Hand;
            pbLecturaExtra.ErrorImage = null;
            pbLecturaExtra.InitialImage = null;
            pbLecturaExtra.Location = new Point(645, 377);
            pbLecturaExtra.Name = "pbLecturaExtra";
            pbLecturaExtra.Size = new Size(32, 32);
            pbLecturaExtra.SizeMode = PictureBoxSizeMode.CenterImage;
            pbLecturaExtra.TabIndex = 121;
            pbLecturaExtra.TabStop = false;
            pbLecturaExtra.Click += pbLecturaExtra_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(683, 387);
            label2.Name = "label2";
            label2.Size = new Size(86, 13);
            label2.TabIndex = 122;
            label2.Text = "LECTURA EXTRA";
            // 
            // pbDividir100
            // 
            pbDividir100.BackgroundImage = Resources.checkvacio32;
            pbDividir100.BackgroundImageLayout = ImageLayout.Center;
            pbDividir100.Cursor = Cursors.Hand;
            pbDividir100.ErrorImage = null;
            pbDividir100.InitialImage = null;
            pbDividir100.Location = new Point(694, 31);
            pbDividir100.Name = "pbDividir100";
            pbDividir100.Size = new Size(32, 32);
            pbDividir100.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDividir100.TabIndex = 117;
            pbDividir100.TabStop = false;
            pbDividir100.Click += pbDividir100_Click;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.Location = new Point(732, 41);
            label37.Name = "label37";
            label37.Size = new Size(102, 13);
            label37.TabIndex = 118;
            label37.Text = "DIVIDIR ENTRE 100";
            // 
            // pbDividir1000
            // 
            pbDividir1000.BackgroundImage = Resources.checkvacio32;
            pbDividir1000.BackgroundImageLayout = ImageLayout.Center;
            pbDividir1000.Cursor = Cursors.Hand;
            pbDividir1000.ErrorImage = null;
            pbDividir1000.InitialImage = null;
            pbDividir1000.Location = new Point(694, 69);
            pbDividir1000.Name = "pbDividir1000";
            pbDividir1000.Size = new Size(32, 32);
            pbDividir1000.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDividir1000.TabIndex = 119;
            pbDividir1000.TabStop = false;
            pbDividir1000.Click += pbDividir1000_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(732, 79);
            label3.Name = "label3";
            label3.Size = new Size(111, 13);
            label3.TabIndex = 120;
            label3.Text = "DIVIDIR ENTRE 1,000";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(389, 126);
            label1.Name = "label1";
            label1.Size = new Size(114, 13);
            label1.TabIndex = 23;
            label1.Text = "UNIDAD DE LECTURA";
            // 
            // cbUnidadLectura
            // 
            cbUnidadLectura.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUnidadLectura.FlatStyle = FlatStyle.Flat;
            cbUnidadLectura.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbUnidadLectura.FormattingEnabled = true;
            cbUnidadLectura.Location = new Point(389, 142);
            cbUnidadLectura.Name = "cbUnidadLectura";
            cbUnidadLectura.Size = new Size(250, 38);
            cbUnidadLectura.TabIndex = 22;
            cbUnidadLectura.KeyDown += cbUnidadLectura_KeyDown;
            // 
            // txtModelo
            // 
            txtModelo.BorderStyle = BorderStyle.FixedSingle;
            txtModelo.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtModelo.Location = new Point(18, 31);
            txtModelo.Name = "txtModelo";
            txtModelo.Size = new Size(350, 35);
            txtModelo.TabIndex = 21;
            txtModelo.KeyDown += txtModelo_KeyDown;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label72.Location = new Point(389, 15);
            label72.Name = "label72";
            label72.Size = new Size(134, 13);
            label72.TabIndex = 20;
            label72.Text = "CODIGOS PARA LECTURA";
            // 
            // txtComandoLeerPeso
            // 
            txtComandoLeerPeso.BorderStyle = BorderStyle.FixedSingle;
            txtComandoLeerPeso.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtComandoLeerPeso.Location = new Point(389, 31);
            txtComandoLeerPeso.Name = "txtComandoLeerPeso";
            txtComandoLeerPeso.Size = new Size(250, 35);
            txtComandoLeerPeso.TabIndex = 7;
            txtComandoLeerPeso.KeyDown += txtComandoLeerPeso_KeyDown;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label71.Location = new Point(18, 354);
            label71.Name = "label71";
            label71.Size = new Size(84, 13);
            label71.TabIndex = 19;
            label71.Text = "HANDSHAKING";
            // 
            // cbHandShakingBascula
            // 
            cbHandShakingBascula.DropDownStyle = ComboBoxStyle.DropDownList;
            cbHandShakingBascula.FlatStyle = FlatStyle.Flat;
            cbHandShakingBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbHandShakingBascula.FormattingEnabled = true;
            cbHandShakingBascula.Items.AddRange(new object[] { "None", "RequestToSend", "RequestToSendXOnXOff", "XOnXOff" });
            cbHandShakingBascula.Location = new Point(18, 370);
            cbHandShakingBascula.Name = "cbHandShakingBascula";
            cbHandShakingBascula.Size = new Size(350, 38);
            cbHandShakingBascula.TabIndex = 6;
            cbHandShakingBascula.KeyDown += cbHandShakingBascula_KeyDown;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label70.Location = new Point(18, 297);
            label70.Name = "label70";
            label70.Size = new Size(39, 13);
            label70.TabIndex = 18;
            label70.Text = "PARITY";
            // 
            // cbParityBascula
            // 
            cbParityBascula.DropDownStyle = ComboBoxStyle.DropDownList;
            cbParityBascula.FlatStyle = FlatStyle.Flat;
            cbParityBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbParityBascula.FormattingEnabled = true;
            cbParityBascula.Items.AddRange(new object[] { "None", "Even", "Mark", "Odd", "Space" });
            cbParityBascula.Location = new Point(18, 313);
            cbParityBascula.Name = "cbParityBascula";
            cbParityBascula.Size = new Size(350, 38);
            cbParityBascula.TabIndex = 5;
            cbParityBascula.KeyDown += cbParityBascula_KeyDown;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label48.Location = new Point(18, 15);
            label48.Name = "label48";
            label48.Size = new Size(54, 13);
            label48.TabIndex = 13;
            label48.Text = "MODELO";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label69.Location = new Point(18, 240);
            label69.Name = "label69";
            label69.Size = new Size(53, 13);
            label69.TabIndex = 17;
            label69.Text = "STOPBITS";
            // 
            // cbPuertoBascula
            // 
            cbPuertoBascula.FlatStyle = FlatStyle.Flat;
            cbPuertoBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbPuertoBascula.FormattingEnabled = true;
            cbPuertoBascula.Location = new Point(18, 85);
            cbPuertoBascula.Name = "cbPuertoBascula";
            cbPuertoBascula.Size = new Size(350, 38);
            cbPuertoBascula.TabIndex = 1;
            cbPuertoBascula.KeyDown += cbPuertoBascula_KeyDown;
            // 
            // cbStopBitsBascula
            // 
            cbStopBitsBascula.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStopBitsBascula.FlatStyle = FlatStyle.Flat;
            cbStopBitsBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbStopBitsBascula.FormattingEnabled = true;
            cbStopBitsBascula.Items.AddRange(new object[] { "One", "OnePointFive", "Two" });
            cbStopBitsBascula.Location = new Point(18, 256);
            cbStopBitsBascula.Name = "cbStopBitsBascula";
            cbStopBitsBascula.Size = new Size(350, 38);
            cbStopBitsBascula.TabIndex = 4;
            cbStopBitsBascula.KeyDown += cbStopBitsBascula_KeyDown;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label49.Location = new Point(18, 69);
            label49.Name = "label49";
            label49.Size = new Size(47, 13);
            label49.TabIndex = 14;
            label49.Text = "PUERTO";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label68.Location = new Point(18, 183);
            label68.Name = "label68";
            label68.Size = new Size(53, 13);
            label68.TabIndex = 16;
            label68.Text = "DATABITS";
            // 
            // cbDataBitsBascula
            // 
            cbDataBitsBascula.FlatStyle = FlatStyle.Flat;
            cbDataBitsBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbDataBitsBascula.FormattingEnabled = true;
            cbDataBitsBascula.Items.AddRange(new object[] { "7", "8" });
            cbDataBitsBascula.Location = new Point(18, 199);
            cbDataBitsBascula.Name = "cbDataBitsBascula";
            cbDataBitsBascula.Size = new Size(350, 38);
            cbDataBitsBascula.TabIndex = 3;
            cbDataBitsBascula.KeyDown += cbDataBitsBascula_KeyDown;
            // 
            // cbBaudBascula
            // 
            cbBaudBascula.FlatStyle = FlatStyle.Flat;
            cbBaudBascula.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbBaudBascula.FormattingEnabled = true;
            cbBaudBascula.Items.AddRange(new object[] { "300", "600", "1200", "2400", "9600", "14400", "19200", "38400", "57600", "115200" });
            cbBaudBascula.Location = new Point(18, 142);
            cbBaudBascula.Name = "cbBaudBascula";
            cbBaudBascula.Size = new Size(350, 38);
            cbBaudBascula.TabIndex = 2;
            cbBaudBascula.KeyDown += cbBaudBascula_KeyDown;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label65.Location = new Point(18, 126);
            label65.Name = "label65";
            label65.Size = new Size(61, 13);
            label65.TabIndex = 15;
            label65.Text = "BAUDRATE";
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox7);
            panel7.Controls.Add(btnGuardar);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(12, 12);
            panel7.Name = "panel7";
            panel7.Size = new Size(130, 40);
            panel7.TabIndex = 348;
            // 
            // pictureBox7
            // 
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Resources.guardar32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD     GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // txtCapacidad
            // 
            txtCapacidad.BorderStyle = BorderStyle.FixedSingle;
            txtCapacidad.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCapacidad.Location = new Point(389, 202);
            txtCapacidad.Name = "txtCapacidad";
            txtCapacidad.Size = new Size(250, 35);
            txtCapacidad.TabIndex = 150;
            txtCapacidad.Text = "13";
            // 
            // frmEditarBasculas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 611);
            Controls.Add(panel7);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarBasculas";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVA BASCULA";
            Shown += frmEditarBasculas_Shown;
            KeyDown += frmEditarBasculas_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pbValidarDecimales).EndInit();
            ((ISupportInitialize)pbEliminarSimboloLectura).EndInit();
            ((ISupportInitialize)pbLeerSoloNumeros).EndInit();
            ((ISupportInitialize)pbSepararPorEnter).EndInit();
            ((ISupportInitialize)pbSepararPorLetras).EndInit();
            ((ISupportInitialize)pbLecturaExtra).EndInit();
            ((ISupportInitialize)pbDividir100).EndInit();
            ((ISupportInitialize)pbDividir1000).EndInit();
            panel7.ResumeLayout(false);
            ((ISupportInitialize)pictureBox7).EndInit();
            ResumeLayout(false);
        }
    }
}
