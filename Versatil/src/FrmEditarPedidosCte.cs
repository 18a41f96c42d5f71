/*
 * Lets the user create or edit a customer order in a grid of article rows, with a customer header,
 * a comments and delivery-date tab, running totals and an optional serial scale for weighed
 * articles. Inicializar runs when the form is first shown: it picks the branch and warehouse,
 * loads an existing order when _IdPedido is above zero, and prepares the scale port. Rows come
 * from the article picker, from a typed code or from a letter that opens a prefilled search. Every
 * row change calls CalcularTotales, which fills the private total fields. GuardarPedido validates,
 * builds one SQL batch of header and detail statements, sends it through claseConexion and closes
 * the form once the send succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using ZalviVan;
using System.Drawing;
using Versatil.Properties;

namespace Versatil
{
    public partial class frmEditarPedidosCte : Form
    {
        /// <summary>
        /// Supplies the grid and DataTable checks that gate closing, deleting, moving, validating
        /// and loading rows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Stays null until IniciarBascula finds an active scale with a configured port name;
        /// ArticuloEncontrado opens it for each weighing and closes it afterwards.
        /// </summary>
        private SerialPort _puertoserial = null;
        /// <summary>
        /// Id of the active scale, read in Inicializar; zero or less means no scale, so weighed
        /// articles are added with quantity 1 and ResetBascula leaves the label alone.
        /// </summary>
        private int _idbascula = 0;
        /// <summary>
        /// Customer on the order; zero until CargarCliente gets a positive id, and ValidarCliente
        /// refuses to save while it is zero.
        /// </summary>
        private int _idclientemaster = 0;
        /// <summary>
        /// Favourite address of the current customer, from LeerIdFavorita; address labels are
        /// filled only when it is above zero.
        /// </summary>
        private int _iddireccionmaster = 0;

        /// <summary>
        /// ModificarLocal reacts to finished cell edits only while this is true; code that adds or
        /// removes rows clears it for the duration, and Inicializar sets it once loading is done.
        /// </summary>
        private bool _modificargrid = false;
        /// <summary>
        /// FormClosing asks for confirmation only while this is true; GuardarPedido clears it just
        /// before closing so a saved order closes without the question.
        /// </summary>
        private bool _preguntarcerrar = true;

        /// <summary>
        /// Order totals, rebuilt from zero by every CalcularTotales call and written into the
        /// header statement by GuardarPedido.
        /// </summary>
        private decimal _subtotal = 0;
        private decimal _iva = 0;
        private decimal _impuesto = 0;
        private decimal _total = 0;

        private System.Globalization.CultureInfo mexico;

        /// <summary>
        /// Created in Inicializar with argument 1; its IdSucursal and IdTerminal feed the branch
        /// lookups, the tax lookups and the names built in GuardarPedido.
        /// </summary>
        claseMireDor ClassOr;
        clasePedidosClientes ClassPedCte = new clasePedidosClientes();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseClientesaLocal ClassClientes;
        claseClientesDireccionesLocal ClassClienteDireccion = new claseClientesDireccionesLocal();
        claseSucursalesaLocal ClassSucursales;
        claseArticulosaLocal ClassArticulos = new claseArticulosaLocal();
        claseArticulosAtributosLocal ClassAtributos;
        claseAmbArtLocal ClassAmbArticulos;
        claseAlmacenesaLocal ClassAlmacenesLocal;
        claseBasculasLocal ClassBasLoc = new claseBasculasLocal();
        claseImpuestosLocal ClassImpuestos = new claseImpuestosLocal();
        claseConexion ClassCon = new claseConexion();
                
        public frmEditarPedidosCte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero opens the form for a new order; a positive id loads that order and saves it as an
        /// update. It is read in Inicializar, so it has to be set before the form is shown.
        /// </summary>
        public int _IdPedido { get; set; }
        /// <summary>
        /// Holds the answer to the last question asked through Alerta; FormClosing and ValidarTodo
        /// read it right after the dialog closes.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Places the window slightly past the top-left corner and makes it 20 pixels wider and 10
        /// taller than the primary screen's working area, so it fills that area with its frame
        /// pushed off the edges.
        /// </summary>
        private void frmEditarPedidosCte_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whatever control has focus.
        /// </summary>
        private void frmEditarPedidosCte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                // Keys.Next is the Page Down key, which is what the "PD GUARDAR" menu item refers
                // to.
                case Keys.Next:
                    GuardarPedido();
                    break;
            }
        }

        /// <summary>
        /// Loading happens on Shown rather than Load, so the window is already visible while the
        /// branch, order and stock queries run.
        /// </summary>
        private void frmEditarPedidosCte_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Closing with rows in the grid asks first; with no rows, or after a save, the form closes
        /// at once.
        /// </summary>
        private void frmEditarPedidosCte_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool PreguntarCerrar = _preguntarcerrar && ClassAb.GridWhithRows(dgvDetalle, 0);
            if (PreguntarCerrar)
            {
                Alerta(TipoAlerta.Pregunta, "PEDIDOS", "DESEA SALIR ?");
                // Alerta resets _Respuesta to false before showing the dialog, so unless something
                // sets it to true while the dialog is open, the close is cancelled.
                e.Cancel = !_Respuesta;
            }
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPedido();
        }

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Delete removes the row of the selected cell; SuppressKeyPress keeps the grid from
        /// handling the key as well.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarDetalle();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// Fires when the user leaves an edited cell; ModificarLocal decides whether the column
        /// matters.
        /// </summary>
        private void dgvDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ModificarLocal(e.RowIndex, e.ColumnIndex);
        }

        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }

        /// <summary>
        /// Keys in the code box: arrows move to the grid, Enter looks up the typed code, and a
        /// letter or space opens the article search prefilled with that character.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Both arrows only move focus, and only when the grid has rows; the key itself is
                // suppressed so the caret does not move.
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = true;

                    if (dgvDetalle.RowCount > 0)
                    {
                        dgvDetalle.Focus();
                    }

                    break;

                // Blank or whitespace-only input does nothing; otherwise the trimmed text goes to
                // BuscarCodigo.
                case Keys.Enter:
                    e.SuppressKeyPress = true;

                    string Codigo = txtCodigo.Text.Trim();
                    if (Codigo.Length > 0)
                    {
                        BuscarCodigo(Codigo);
                    }

                    break;

                // These keys are not suppressed, but BuscarArticulosManual clears the code box
                // after the search dialog closes.
                case Keys.A:
                    BuscarArticulosManual("A");
                    break;

                case Keys.B:
                    BuscarArticulosManual("B");
                    break;

                case Keys.C:
                    BuscarArticulosManual("C");
                    break;

                case Keys.D:
                    BuscarArticulosManual("D");
                    break;

                case Keys.E:
                    BuscarArticulosManual("E");
                    break;

                case Keys.F:
                    BuscarArticulosManual("F");
                    break;

                case Keys.G:
                    BuscarArticulosManual("G");
                    break;

                case Keys.H:
                    BuscarArticulosManual("H");
                    break;

                case Keys.I:
                    BuscarArticulosManual("I");
                    break;

                case Keys.J:
                    BuscarArticulosManual("J");
                    break;

                case Keys.K:
                    BuscarArticulosManual("K");
                    break;

                case Keys.L:
                    BuscarArticulosManual("L");
                    break;

                case Keys.M:
                    BuscarArticulosManual("M");
                    break;

                case Keys.N:
                    BuscarArticulosManual("N");
                    break;

                case Keys.O:
                    BuscarArticulosManual("O");
                    break;

                case Keys.P:
                    BuscarArticulosManual("P");
                    break;

                case Keys.Q:
                    BuscarArticulosManual("Q");
                    break;

                case Keys.R:
                    BuscarArticulosManual("R");
                    break;

                case Keys.S:
                    BuscarArticulosManual("S");
                    break;

                case Keys.T:
                    BuscarArticulosManual("T");
                    break;

                case Keys.U:
                    BuscarArticulosManual("U");
                    break;

                case Keys.V:
                    BuscarArticulosManual("V");
                    break;

                case Keys.W:
                    BuscarArticulosManual("W");
                    break;

                case Keys.X:
                    BuscarArticulosManual("X");
                    break;

                case Keys.Y:
                    BuscarArticulosManual("Y");
                    break;

                case Keys.Z:
                    BuscarArticulosManual("Z");
                    break;

                case Keys.Space:
                    BuscarArticulosManual(" ");
                    break;
            }
        }

        /// <summary>
        /// Configures the serial port of the active scale but does not open it; ArticuloEncontrado
        /// opens and closes it around each weighing. It stops early when there is no active scale
        /// or the scale has no port name, leaving _puertoserial null.
        /// </summary>
        private void IniciarBascula()
        {
            if (_idbascula <= 0)
            {
                return;
            }

            // Replaces the default scale object with the one for the active id, so
            // LeerPesoBascula, RecibirPeso, ResetBascula and the data handler all read this
            // scale's settings.
            ClassBasLoc = new claseBasculasLocal(_idbascula);

            if (ClassBasLoc.Puerto.Length <= 0)
            {
                return;
            }

            // Port settings are copied from the stored scale record; the numeric parity, stop-bit
            // and handshake values are cast straight to the SerialPort enums.
            _puertoserial = new SerialPort();

            _puertoserial.PortName = ClassBasLoc.Puerto;
            _puertoserial.BaudRate = ClassBasLoc.Baudrate;
            _puertoserial.DataBits = ClassBasLoc.Databits;
            _puertoserial.Parity = (Parity)ClassBasLoc.Parity;
            _puertoserial.StopBits = (StopBits)ClassBasLoc.Stopbits;
            _puertoserial.Handshake = (Handshake)ClassBasLoc.Handshaking;
            // Mono's SerialPort has no DiscardNull nor ReceivedBytesThreshold (they throw NotImplementedException); there the
            // null bytes stay in the reading.
            try { _puertoserial.DiscardNull = true; } catch (NotImplementedException) { }
            try { _puertoserial.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
            // The handler is attached once, when Inicializar calls this method, and stays attached
            // as the port is opened and closed.
            _puertoserial.DataReceived += new SerialDataReceivedEventHandler(_Bascula_DataReceived);
        }

        /// <summary>
        /// Sends the scale's read command and sets claseTemporalv.LeerPeso, which is the flag
        /// _Bascula_DataReceived checks before parsing any incoming data.
        /// </summary>
        private void LeerPesoBascula()
        {
            // Set before writing so the reply cannot arrive before the handler is willing to read
            // it.
            claseTemporalv.LeerPeso = true;

            string Comando = string.Empty;
            // The stored command is one decimal character code or a comma-separated list of them;
            // each code becomes one character, for example "65,66" gives "AB".
            if (ClassBasLoc.ComandoLeerPeso.Contains(","))
            {
                string[] ComandoSplit = ClassBasLoc.ComandoLeerPeso.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string ComSpl in ComandoSplit)
                {
                    int valueInt = 0;
                    try
                    {
                        valueInt = Convert.ToInt32(ComSpl);
                    }
                    catch (Exception)
                    {
                    }

                    // An entry that fails to parse leaves valueInt at 0, so it adds a character
                    // with code 0 rather than being skipped.
                    Comando += Convert.ToString((char)valueInt);
                }
            }
            else
            {
                int valueInt = 0;
                try
                {
                    valueInt = Convert.ToInt32(ClassBasLoc.ComandoLeerPeso);
                }
                catch (Exception)
                {
                }

                Comando = Convert.ToString((char)valueInt);
            }

            // Throws if the port is null or closed; the only caller reaches this inside the try in
            // ArticuloEncontrado.
            _puertoserial.Write(Comando);
        }

        /// <summary>
        /// Asks the scale for a weight, reads it back from lblBascula, scales it to a decimal and,
        /// when it is above zero, adds a row for the article with that quantity and closes the
        /// port. The result is the weight used, or 0 when nothing was added; ArticuloEncontrado
        /// retries once on 0 and then falls back to quantity 1. Exactly one of the three parsing
        /// modes runs, chosen by the scale's divide-by-1000 flag, then its divide-by-100 flag, then
        /// neither.
        /// </summary>
        private decimal RecibirPeso(int IdArticulo)
        {
            bool NoLeido = true;
            decimal Peso = 0;


            LeerPesoBascula();
            // The reply is parsed on the serial thread and posted to the label through
            // BeginInvoke, so the wait has to pump messages for that update to land before the
            // label is read.
            Wait(500);
            // By now the label holds only digits and at most one dot, written by SetPeso, unless
            // no reply came in time.
            string PesoStrLocal = this.lblBascula.Text.Trim();

            // Divide-by-1000 mode: the reading is a whole number in thousandths, so "12345"
            // becomes 12.345 and the label shows "12.345 Kg" when the unit is KILOS. Readings
            // shorter than 3 characters are ignored without resetting the label.
            if (NoLeido && ClassBasLoc.Dividir1000bool)
            {
                NoLeido = false;

                Peso = 0;
                // Text that does not parse leaves rPesoLeer at 0, which leads to ResetBascula
                // below.
                if (PesoStrLocal.Length >= 3)
                {
                    decimal rPesoLeer = 0;
                    try
                    {
                        rPesoLeer = Convert.ToDecimal(PesoStrLocal);
                    }
                    catch (Exception)
                    {
                    }

                    if (rPesoLeer > 0)
                    {
                        Peso = 0;
                        try
                        {
                            // Only a division by a positive constant happens here, so the catch is
                            // never reached.
                            Peso = rPesoLeer / 1000; //divividir a la escala kg
                        }
                        catch (Exception)
                        {
                        }

                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS":
                                lblBascula.Text = Peso.ToString("00.000") + " Kg";
                                break;
                            case "LIBRAS":
                                lblBascula.Text = Peso.ToString("00.000") + " Lb";
                                break;
                            case "ONZAS":
                                lblBascula.Text = Peso.ToString("00.000") + " Oz";
                                break;
                        }

                        // Adding the row here means the caller must not add it again; it only adds
                        // its own row when this method returns 0.
                        if (Peso > 0)
                        {
                            IngresarDetalleNormal(IdArticulo, Peso);

                            // Closing here ends the weighing; ArticuloEncontrado closes the port
                            // again inside its own try, where a second close is harmless.
                            _puertoserial.Close();
                        }
                    }
                    else
                    {
                        // A zero or unreadable value puts the label back to the zero reading for
                        // the scale's unit.
                        ResetBascula();
                    }
                }
            }

            // Divide-by-100 mode follows the same steps with hundredths, so "1234" becomes 12.34
            // and shows as "12.340".
            if (NoLeido && ClassBasLoc.Dividir100bool)
            {
                NoLeido = false;

                Peso = 0;
                if (PesoStrLocal.Length >= 3)
                {
                    decimal rPesoLeer = 0;
                    try
                    {
                        rPesoLeer = Convert.ToDecimal(PesoStrLocal);
                    }
                    catch (Exception)
                    {
                    }

                    if (rPesoLeer > 0)
                    {
                        Peso = 0;
                        try
                        {
                            Peso = rPesoLeer / 100; //divividir a la escala kg
                        }
                        catch (Exception)
                        {
                        }

                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS":
                                lblBascula.Text = Peso.ToString("00.000") + " Kg";
                                break;
                            case "LIBRAS":
                                lblBascula.Text = Peso.ToString("00.000") + " Lb";
                                break;
                            case "ONZAS":
                                lblBascula.Text = Peso.ToString("00.000") + " Oz";
                                break;
                        }

                        if (Peso > 0)
                        {
                            IngresarDetalleNormal(IdArticulo, Peso);

                            _puertoserial.Close();
                        }
                    }
                    else
                    {
                        ResetBascula();
                    }
                }
            }

            // Default mode takes the reading as already in units and accepts it only with exactly
            // three digits after the dot and at least five characters in total.
            if (NoLeido)
            {
                Peso = 0;
                // For "1.250" the split gives "1" and "250"; the three-digit part passes the check
                // and the value becomes 1.250. A reading with no dot has no second part, so
                // NumeroDespues stays empty and the label is reset.
                string[] PesoSplit = PesoStrLocal.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                string NumeroDespues = string.Empty;
                try
                {
                    NumeroDespues = PesoSplit[1].Trim();
                }
                catch (Exception)
                {
                }
                // A leftover label such as "00.000 Kg" fails here, because the part after the dot
                // is "000 Kg", six characters long.
                if (NumeroDespues.Length == 3 && PesoStrLocal.Length >= 5)
                {
                    Peso = 0;
                    try
                    {
                        Peso = Convert.ToDecimal(PesoStrLocal);
                    }
                    catch (Exception)
                    {
                    }

                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            lblBascula.Text = Peso.ToString("00.000") + " Kg";
                            break;
                        case "LIBRAS":
                            lblBascula.Text = Peso.ToString("00.000") + " Lb";
                            break;
                        case "ONZAS":
                            lblBascula.Text = Peso.ToString("00.000") + " Oz";
                            break;
                    }

                    if (Peso > 0)
                    {
                        IngresarDetalleNormal(IdArticulo, Peso);

                        _puertoserial.Close();
                    }
                }
                else
                {
                    ResetBascula();
                }
            }

            // Zero both when the reading was rejected and when it parsed to zero; in both cases no
            // row was added.
            return Peso;
        }

        /// <summary>
        /// Busy-waits for the given milliseconds while calling Application.DoEvents, so queued
        /// window messages, including user input and the BeginInvoke from the serial handler, are
        /// processed during the wait.
        /// </summary>
        private void Wait(int ms)
        {
            DateTime now = DateTime.Now;
            while ((DateTime.Now - now).TotalMilliseconds < ms)
                Application.DoEvents();
        }

        /// <summary>
        /// Writes the zero reading for the scale's unit into the label; an unknown unit or no
        /// active scale leaves the label unchanged.
        /// </summary>
        private void ResetBascula()
        {
            if (_idbascula <= 0)
            {
                return;
            }

            switch (ClassBasLoc.UnidadLectura)
            {
                case "KILOS":
                    lblBascula.Text = "00.000 Kg";
                    break;
                case "LIBRAS":
                    lblBascula.Text = "00.000 Lb";
                    break;
                case "ONZAS":
                    lblBascula.Text = "00.000 Oz";
                    break;
            }
        }

        /// <summary>
        /// Runs on the SerialPort's event thread, not the UI thread. It turns the first data seen
        /// after a read request into a plain number string and hands it to the label through
        /// BeginInvoke.
        /// </summary>
        private void _Bascula_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (claseTemporalv.LeerPeso)
            {
                // Clearing the flag first means only the data available at this event is parsed;
                // later events are ignored until LeerPesoBascula sets the flag again.
                claseTemporalv.LeerPeso = false;
                try
                {
                    // Upper-casing lets the unit letter match "kg" as well as "KG", and the
                    // comma-to-dot replacement turns a comma decimal separator into a dot.
                    string Dato = _puertoserial.ReadExisting().ToUpper().Replace(",", ".");

                    // The unit letter chosen here is the separator: everything before its first
                    // occurrence holds the number.
                    string[] SplitStr = new string[1];
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            SplitStr[0] = "K";
                            break;
                        case "LIBRAS":
                            SplitStr[0] = "L";
                            break;
                        case "ONZAS":
                            SplitStr[0] = "O";
                            break;
                    }

                    // Example: "ST,GS, 1,250kg" becomes "ST.GS. 1.250KG", and splitting on "K"
                    // leaves "ST.GS. 1.250" as the first piece.
                    string[] PesoSplit = Dato.Split(SplitStr, StringSplitOptions.RemoveEmptyEntries);

                    string PesoLeidoStr = string.Empty;
                    // Only digits and the first dot that follows a digit are kept, so "ST.GS.
                    // 1.250" yields "1.250": the two earlier dots are dropped because no digit
                    // came before them.
                    if (PesoSplit.Length > 0)
                    {
                        string AntesDecimal = PesoSplit[0].Trim();
                        for (int i = 0; i < AntesDecimal.Length; i++)
                        {
                            char CaracterLeido = AntesDecimal[i];
                            switch (CaracterLeido)
                            {
                                case '0':
                                case '1':
                                case '2':
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                case '9':
                                    PesoLeidoStr += CaracterLeido.ToString();
                                    break;
                                // A dot before any digit, or a second dot, is skipped, so the
                                // result always has at most one dot and never starts with one.
                                case '.':
                                    if (PesoLeidoStr.Length > 0 && !PesoLeidoStr.Contains("."))
                                    {
                                        PesoLeidoStr += CaracterLeido.ToString();
                                    }

                                    break;
                            }
                        }
                    }

                    // An empty result is still posted, leaving the label blank, which RecibirPeso
                    // then treats as an unreadable weight.
                    BeginInvoke(new SetTextCallback(SetPeso), new object[] { PesoLeidoStr });
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Delegate for the label update marshalled from the serial thread in
        /// _Bascula_DataReceived.
        /// </summary>
        private delegate void SetTextCallback(string peso);
        private void SetPeso(string PesoLeidoStr)
        {
            lblBascula.Text = PesoLeidoStr;
        }

        /// <summary>
        /// One-time setup run from Shown: branch, warehouse and scale lookups, column visibility,
        /// loading of an existing order, scale port preparation and the tab images. The order
        /// matters: ClassSucursales must exist before the warehouse lookup, and CargarPedido runs
        /// while _modificargrid is still false.
        /// </summary>
        private void Inicializar()
        {
            // Cleared here and set again only after a new order is inserted, so after the form
            // closes it tells whether a new order was created.
            claseTemporalv.Seleccionado = false;

            ClassOr = new claseMireDor(1);
            ClassSucursales = new claseSucursalesaLocal(ClassOr.IdSucursal);            
            ClassAmbArticulos = new claseAmbArtLocal(ClassOr.IdSucursal);
            ClassAlmacenesLocal = new claseAlmacenesaLocal(ClassSucursales.IdAlmacenCedis);

            _idbascula = ClassBasLoc.BasculaActiva();

            // The second set of quantity columns is shown only when the branch keeps a second
            // inventory unit; ValidarCantidad checks those columns under the same condition.
            dgvcExistencia2.Visible = ClassAmbArticulos.InventarioBinario;
            dgvcCantidad2.Visible = ClassAmbArticulos.InventarioBinario;
            dgvcEntregado2.Visible = ClassAmbArticulos.InventarioBinario;
            dgvcSaldo2.Visible = ClassAmbArticulos.InventarioBinario;
            dgvcUnidad2.Visible = ClassAmbArticulos.InventarioBinario;

            // A new order has nothing delivered yet, so the delivered and balance columns of both
            // units are hidden.
            if (_IdPedido == 0)
            {
                dgvcEntregado.Visible = false;
                dgvcEntregado2.Visible = false;

                dgvcSaldo.Visible = false;
                dgvcSaldo2.Visible = false;
            }
            
            // The stock column is titled with the name of the warehouse whose stock
            // CargarExistencias shows.
            dgvcExistencia.HeaderText = ClassAlmacenesLocal.Nombre;

            // Does nothing for a new order; for an existing one it fills the header, customer and
            // rows.
            CargarPedido(_IdPedido);

            // Runs after the scale lookup above, which sets the _idbascula it depends on.
            IniciarBascula();

            // From here on, finished quantity edits recalculate the row and the totals.
            _modificargrid = true;

            // Builds a 32x32 image list whose keys match the ImageKey values the designer gave the
            // two tabs; any failure leaves the tabs without icons and is ignored.
            try
            {
                Image img = Resources.productos32;
                Image img2 = Resources.comentarios32;

                ImageList iml = new ImageList();
                iml.ImageSize = new Size(32, 32);
                iml.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

                iml.Images.Add("productos32.png", img);
                iml.Images.Add("comentarios32.png", img2);

                tabControl1.ImageList = iml;

                tabControl1.TabPages["tpArticulos"].ImageKey = "productos32.png";
                tabControl1.TabPages["tpInfo"].ImageKey = "comentarios32.png";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the order after ValidarTodo passes, including the user's confirmation. All
        /// statements are collected into one string and sent in one call, so header and detail go
        /// out together; the form closes only when the call reports success, and otherwise stays
        /// open with its rows intact.
        /// </summary>
        private void GuardarPedido()
        {
            bool Validado = ValidarTodo();
            if (Validado)
            {
                int Sucursal = ClassOr.IdSucursal;
                int Terminal = ClassOr.IdTerminal;
                DateTime Fecha = DateTime.Now;
                DateTime FechaEntrega = dtpFechaDeEntrega.Value;
                // New orders always go in with a payment date of 1 January 1900 and status 0;
                // updates do not change either.
                DateTime FechaParaPagar = new DateTime(1900, 1, 1, 0, 0, 0);
                int Estatus = 0;
                string Observaciones = rtxtComentarios.Text;

                string QrPedido = string.Empty;

                // A new order needs its id before the detail rows can refer to it, so the batch
                // declares a SQL variable and passes its name to the detail builder instead of a
                // number.
                if (_IdPedido == 0)
                {
                    QrPedido += ClassPedCte.InsertPedidos(_idclientemaster, Sucursal, Terminal, Fecha, FechaEntrega, FechaParaPagar, _subtotal, _iva, _impuesto, _total, Estatus, Observaciones);

                    // The variable name carries the branch and terminal, so branch 3 and terminal
                    // 7 give "@idpedctes3t7".
                    string VariableIdPedido = "@idpedctes" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();

                    QrPedido += ClassCon.VariableDeclarar(VariableIdPedido, "INT");
                    QrPedido += ClassPedCte.UltimoPedidoIngresado(VariableIdPedido);

                    // The variable name goes in as the order id text, so the detail statements
                    // refer to the variable rather than a literal id.
                    QrPedido += GuardarPedidoDetalle(VariableIdPedido);
                }
                else
                {
                    // An update rewrites only the customer, delivery date, totals and comments;
                    // the totals are the private fields last filled by CalcularTotales.
                    QrPedido += ClassPedCte.UpdatePedidos(_IdPedido, _idclientemaster, FechaEntrega, _subtotal, _iva, _impuesto, _total, Observaciones);

                    QrPedido += GuardarPedidoDetalle(_IdPedido.ToString());
                }

                // Same branch and terminal suffix as the variable, e.g. "pedctes3t7", passed with
                // the batch to LlamarSp.
                string NombreFicheroLog = "pedctes" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                Validado = ClassCon.LlamarSp(NombreFicheroLog, QrPedido, "nube");
                // A failed call shows no message from this method and leaves the form open with
                // _preguntarcerrar unchanged.
                if (Validado)
                {
                    if (_IdPedido == 0)
                    {
                        Alerta(TipoAlerta.Correcto, "PEDIDOS", "PEDIDO INGRESADO");
                        claseTemporalv.Seleccionado = true;
                    }
                    else
                    {
                        Alerta(TipoAlerta.Correcto, "PEDIDOS", "PEDIDO MODIFICADO");
                    }

                    // Cleared before Close so FormClosing does not ask about leaving a just-saved
                    // order.
                    _preguntarcerrar = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns the detail statements for an order id given as text: a delete of the existing
        /// detail followed by one insert per grid row. The delete comes first, so saving an edited
        /// order replaces its whole detail with what the grid shows.
        /// </summary>
        private string GuardarPedidoDetalle(string idpedido)
        {
            string QrPedidoDetalle = ClassPedCte.DeleteDetallePedido(idpedido);
            // Rows are read in their current grid order; the stored position is the hidden
            // position cell, which is 0 for rows added in this session.
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int PeddIdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);

                decimal PeddCantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                decimal PeddCantidadEnt = Convert.ToDecimal(row.Cells["dgvcEntregado"].Value, mexico);
                decimal PeddCantidadSaldo = Convert.ToDecimal(row.Cells["dgvcSaldo"].Value, mexico);
                string PeddUm = row.Cells["dgvcUnidad"].Value.ToString();

                decimal PeddCantidad2 = Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value, mexico);
                decimal PeddCantidadEnt2 = Convert.ToDecimal(row.Cells["dgvcEntregado2"].Value, mexico);
                decimal PeddCantidadSaldo2 = Convert.ToDecimal(row.Cells["dgvcSaldo2"].Value, mexico);
                string PeddUm2 = row.Cells["dgvcUnidad2"].Value.ToString();

                decimal Costo = Convert.ToDecimal(row.Cells["dgvcCosto"].Value, mexico);
                decimal Iva = Convert.ToDecimal(row.Cells["dgvcIvaDetalle"].Value, mexico);
                decimal Impuesto = Convert.ToDecimal(row.Cells["dgvcImpuestoDetalle"].Value, mexico);
                // The importe cell holds the row total with taxes, because CalcularTotales
                // overwrites it with that sum.
                decimal Importe = Convert.ToDecimal(row.Cells["dgvcImporte"].Value, mexico);
                int Posicion = Convert.ToInt32(row.Cells["dgvcPosicion"].Value);

                QrPedidoDetalle += ClassPedCte.InsertDetallePedido(idpedido, PeddIdArticulo, PeddCantidad, PeddCantidadEnt, PeddCantidadSaldo, PeddUm, PeddCantidad2, PeddCantidadEnt2, PeddCantidadSaldo2, PeddUm2, Costo, Iva, Impuesto, Importe, Posicion);
            }

            return QrPedidoDetalle;
        }

        /// <summary>
        /// Loads an existing order into the form; an id of zero or less leaves everything empty for
        /// a new order.
        /// </summary>
        private void CargarPedido(int idpedido)
        {
            if (idpedido > 0)
            {
                // Replaces the shared order object with one loaded for this id; GuardarPedido
                // later calls its insert, update and detail methods.
                ClassPedCte = new clasePedidosClientes(idpedido);
                DataTable DtDetalle = ClassPedCte.LeerDetallePedido(idpedido);

                dtpFechaDeEntrega.Value = ClassPedCte.FechaEntrega;
                rtxtComentarios.Text = ClassPedCte.Observaciones;
                
                // The customer loads before the rows, so the header is filled even when the order
                // has no detail rows.
                CargarCliente(ClassPedCte.IdCliente);

                CargarPedidoDetalle(DtDetalle);
            }
        }

        /// <summary>
        /// Adds one grid row per stored detail row, formats its numbers, then recalculates totals,
        /// fills stock and scrolls to the last row. An empty or missing table leaves the grid
        /// untouched.
        /// </summary>
        private void CargarPedidoDetalle(DataTable dtDetalle)
        {
            bool Cargar = ClassAb.DatatableWhithRows(dtDetalle);
            if (Cargar)
            {
                foreach (DataRow rowPedidos in dtDetalle.Rows)
                {
                    int PeddIdArticulo = Convert.ToInt32(rowPedidos["pedd_idarticulo"]);
                    // Stock starts as "0" and is replaced by CargarExistencias, which only runs
                    // the lookup when the cloud check passes.
                    string Stock = "0";
                    // Quantities use up to three decimals and amounts exactly two, so 1234.5 shows
                    // as "1,234.5" as a quantity and "1,234.50" as an amount under comma grouping.
                    string PeddCantidad = Convert.ToDecimal(rowPedidos["pedd_cantidad"]).ToString("###,##0.###");
                    string PeddCantidadEnt = Convert.ToDecimal(rowPedidos["pedd_cantidadentregada"]).ToString("###,##0.###");
                    string PeddCantidadSaldo = Convert.ToDecimal(rowPedidos["pedd_cantidadsaldo"]).ToString("###,##0.###");
                    string PeddUm = rowPedidos["pedd_um"].ToString();

                    string StockBin = "0";
                    string PeddCantidad2 = Convert.ToDecimal(rowPedidos["pedd_cantidad2"]).ToString("###,##0.###");
                    string PeddCantidadEnt2 = Convert.ToDecimal(rowPedidos["pedd_cantidadentregada2"]).ToString("###,##0.###");
                    string PeddCantidadSaldo2 = Convert.ToDecimal(rowPedidos["pedd_cantidadsaldo2"]).ToString("###,##0.###");
                    string PeddUm2 = rowPedidos["pedd_um2"].ToString();

                    string PeddCosto = Convert.ToDecimal(rowPedidos["pedd_costo"]).ToString("###,##0.00");
                    string PeddIva = Convert.ToDecimal(rowPedidos["pedd_iva"]).ToString("###,##0.00");
                    string PeddImpuesto = Convert.ToDecimal(rowPedidos["pedd_impuesto"]).ToString("###,##0.00");
                    string PeddImporte = Convert.ToDecimal(rowPedidos["pedd_importe"]).ToString("###,##0.00");
                    string Codigo = rowPedidos["art_codigo"].ToString();
                    string CodigoAlterno = rowPedidos["art_codigoalterno"].ToString();
                    string Nombre = rowPedidos["art_nombre"].ToString();
                    int Posicion = Convert.ToInt32(rowPedidos["pedd_posicion"]);

                    // The grid does not allow user-added rows, so there is no empty new-row line
                    // and the row just added is always at RowCount - 1.
                    dgvDetalle.Rows.Add(1);
                    int row = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[row].Cells["dgvcExistencia"].Value = Stock;
                    dgvDetalle.Rows[row].Cells["dgvcCantidad"].Value = PeddCantidad;
                    dgvDetalle.Rows[row].Cells["dgvcEntregado"].Value = PeddCantidadEnt;
                    dgvDetalle.Rows[row].Cells["dgvcSaldo"].Value = PeddCantidadSaldo;
                    dgvDetalle.Rows[row].Cells["dgvcUnidad"].Value = PeddUm;

                    dgvDetalle.Rows[row].Cells["dgvcExistencia2"].Value = StockBin;
                    dgvDetalle.Rows[row].Cells["dgvcCantidad2"].Value = PeddCantidad2;
                    dgvDetalle.Rows[row].Cells["dgvcEntregado2"].Value = PeddCantidadEnt2;
                    dgvDetalle.Rows[row].Cells["dgvcSaldo2"].Value = PeddCantidadSaldo2;
                    dgvDetalle.Rows[row].Cells["dgvcUnidad2"].Value = PeddUm2;

                    dgvDetalle.Rows[row].Cells["dgvcCosto"].Value = PeddCosto;
                    dgvDetalle.Rows[row].Cells["dgvcIvaDetalle"].Value = PeddIva;
                    dgvDetalle.Rows[row].Cells["dgvcImpuestoDetalle"].Value = PeddImpuesto;
                    dgvDetalle.Rows[row].Cells["dgvcImporte"].Value = PeddImporte;

                    dgvDetalle.Rows[row].Cells["dgvcCodigo"].Value = Codigo;
                    dgvDetalle.Rows[row].Cells["dgvcCodigoAlterno"].Value = CodigoAlterno;
                    dgvDetalle.Rows[row].Cells["dgvcNombre"].Value = Nombre;
                    dgvDetalle.Rows[row].Cells["dgvcPosicion"].Value = Posicion;

                    dgvDetalle.Rows[row].Cells["dgvcIdArticulo"].Value = PeddIdArticulo;
                }

                // CalcularTotales reprices every row from quantity, cost and the current tax
                // table, so the stored importe, IVA and tax values shown a moment ago are
                // overwritten.
                CalcularTotales();

                CargarExistencias();

                // Scrolls to and selects the last row; this code only runs when at least one row
                // was added.
                int visibleRow = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = visibleRow;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[visibleRow].Selected = true;
            }
        }
        
        /// <summary>
        /// Fills both stock columns of every row from the branch's main warehouse, but only when
        /// NubeActualizadaNube(false) returns true; otherwise the cells keep their current values.
        /// The result is also stored in claseTemporalv.NubeActualizada.
        /// </summary>
        private void CargarExistencias()
        {
            claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(false);
            if (claseTemporalv.NubeActualizada)
            {
                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                    DataTable Dt1 = ClassAlma.LeerExistencias(IdArticulo, ClassSucursales.IdAlmacenCedis);
                    bool Carga = ClassAb.DatatableWhithRows(Dt1);
                    if (Carga)
                    {
                        // Only the first returned row is used; an article with no stock row keeps
                        // its current cell values.
                        decimal Existencia = Convert.ToDecimal(Dt1.Rows[0]["exi_existencia"]);
                        decimal Existencia2 = Convert.ToDecimal(Dt1.Rows[0]["exi_existencia2"]);

                        row.Cells["dgvcExistencia"].Value = Existencia.ToString("0.###");
                        row.Cells["dgvcExistencia2"].Value = Existencia2.ToString("0.###");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the article list in selection mode and adds every article it reports with quantity
        /// 1. The choice comes back through claseTemporalv.Seleccionado and ListaIdsArticulos, both
        /// read after the dialog closes.
        /// </summary>
        private void SeleccionarArticulos()
        {
            // Kept false while rows are added so no quantity edit handling runs on them.
            _modificargrid = false;

            using (frmArticulos ventana = new frmArticulos())
            {
                ventana._Seleccionar = true;
                ventana._SeleccionarStr = "ENVIAR\u00A0A\u00A0PEDIDO";
                ventana.ShowDialog();
            }

            // Rows are added only when the list dialog set Seleccionado; otherwise the grid is
            // unchanged and only focus moves.
            if (claseTemporalv.Seleccionado)
            {
                CargarDetalleBase(claseTemporalv.ListaIdsArticulos, 1);
                CalcularTotales();
                CargarExistencias();
            }

            _modificargrid = true;

            SetFocus();
        }
                
        /// <summary>
        /// Appends one row per article id, all with the same quantity, filled from the article
        /// record for the current branch. Taxes, importe and stock start as "0" until
        /// CalcularTotales and CargarExistencias run, so callers follow it with both.
        /// </summary>
        private void CargarDetalleBase(List<int> ListaIdsArticulos, decimal cantidad)
        {
            foreach (int Id in ListaIdsArticulos)
            {
                // The shared article object is replaced for each id; after the loop it holds the
                // last article added.
                ClassArticulos = new claseArticulosaLocal(Id, ClassOr.IdSucursal, 1);
                
                string Stock = "0";
                string Entregado = "0";
                string Saldo = "0";
                string Unidad = ClassArticulos.UmVimpre;

                string Stock2 = "0";
                // The second-unit quantity starts at "0"; when InventarioBinario is on,
                // ValidarCantidad rejects a quantity of 0 there, so such rows must be edited
                // before saving.
                string Cantidad2 = "0";
                string Entregado2 = "0";
                string Saldo2 = "0";
                string Unidad2 = ClassArticulos.UmVimpre2;
                string Costo = ClassArticulos.CostoUnidadM1str;
                string PorcIva = "0";
                string PorcImpuesto = "0";
                string Importe = "0";
                string Codigo = ClassArticulos.Codigo;
                string CodigoAlt = ClassArticulos.CodigoAlterno;
                string Nombre = ClassArticulos.Nombre;

                // As in CargarPedidoDetalle, the new row is the last row because the grid has no
                // new-row line.
                dgvDetalle.Rows.Add(1);
                int NumeroRenglon = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcExistencia"].Value = Stock;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcCantidad"].Value = cantidad;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcEntregado"].Value = Entregado;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcSaldo"].Value = Saldo;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcUnidad"].Value = Unidad;

                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcExistencia2"].Value = Stock2;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcCantidad2"].Value = Cantidad2;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcEntregado2"].Value = Entregado2;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcSaldo2"].Value = Saldo2;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcUnidad2"].Value = Unidad2;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcCosto"].Value = Costo;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcIvaDetalle"].Value = PorcIva;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcImpuestoDetalle"].Value = PorcImpuesto;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcImporte"].Value = Importe;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcCodigo"].Value = Codigo;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcCodigoAlterno"].Value = CodigoAlt;
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcNombre"].Value = Nombre;
                // Position 0 marks a row added in this session; loaded rows keep their stored
                // position.
                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcPosicion"].Value = 0;

                dgvDetalle.Rows[NumeroRenglon].Cells["dgvcIdArticulo"].Value = Id;

                // Each added row is scrolled into view and selected in turn, so the last one ends
                // up selected.
                int visibleRow = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = visibleRow;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[visibleRow].Selected = true;
            }
        }

        /// <summary>
        /// Opens the customer list in selection mode and loads whatever customer id it leaves in
        /// claseTemporalv.IdCliente.
        /// </summary>
        private void SeleccionarCliente()
        {
            frmClientes ventana = new frmClientes();
            ventana._Seleccionar = true;
            ventana.ShowDialog();

            // CargarCliente ignores an id of zero or less, so the current customer stays.
            CargarCliente(claseTemporalv.IdCliente);
        }

        /// <summary>
        /// Replaces the header with a new customer: resets the labels, records the id, looks up the
        /// favourite address and shows the customer name. Ids of zero or less change nothing.
        /// </summary>
        private void CargarCliente(int idcliente)
        {
            if (idcliente > 0)
            {
                // Labels return to their placeholder text first, so a customer without a favourite
                // address does not keep the previous customer's razón social or address.
                lblCliente.Text = "CLIENTE";
                lblRazonSocial.Text = "RAZON";
                lblDireccion.Text = "DIRECCION";

                _idclientemaster = 0;
                _iddireccionmaster = 0;

                _idclientemaster = idcliente;

                // The address lookup uses the shared address object; CargarDireccion then replaces
                // it with one loaded for that address.
                _iddireccionmaster = ClassClienteDireccion.LeerIdFavorita(_idclientemaster);

                if (_iddireccionmaster > 0)
                {
                    CargarDireccion(_iddireccionmaster);
                }

                ClassClientes = new claseClientesaLocal(_idclientemaster);
                lblCliente.Text = ClassClientes.Nombre;
            }
        }

        /// <summary>
        /// Shows the razón social of the address and a one-line address built from street, numbers,
        /// colonia, municipio and the customer's phone numbers, using the customer that owns the
        /// address.
        /// </summary>
        private void CargarDireccion(int iddireccion)
        {
            ClassClienteDireccion = new claseClientesDireccionesLocal(iddireccion);

            ClassClientes = new claseClientesaLocal(ClassClienteDireccion.IdCliente);
            lblRazonSocial.Text = ClassClienteDireccion.RazonSocial;

            string ContactoDatos = string.Empty;
            // A blank phone is skipped and the cellphone is added after a space, so with only a
            // cellphone the contact part starts with a space.
            if (ClassClientes.Telefono.Trim().Length > 0)
            {
                ContactoDatos = ClassClientes.Telefono;
            }

            if (ClassClientes.Celular.Trim().Length > 0)
            {
                ContactoDatos = ContactoDatos + " " + ClassClientes.Celular;
            }

            // Parts are joined with single spaces whether or not they are empty, so a missing
            // interior number leaves two spaces in a row.
            string Direccion = ClassClienteDireccion.Calle + " "
                + ClassClienteDireccion.Numext + " "
                + ClassClienteDireccion.Numint + " "
                + ClassClienteDireccion.Colonia + " "
                + ClassClienteDireccion.Municipio + " "
                + ContactoDatos;

            lblDireccion.Text = Direccion;
        }

        /// <summary>
        /// Removes the row of the first selected cell and recalculates totals; with no selected
        /// cell, as judged by GridWhithCellsSel, nothing happens.
        /// </summary>
        private void BorrarDetalle()
        {
            _modificargrid = false;

            bool Borrar = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (Borrar)
            {
                // Only the first selected cell counts; MultiSelect is off, so there is at most
                // one.
                int rowindex = dgvDetalle.SelectedCells[0].RowIndex;
                dgvDetalle.Rows.RemoveAt(rowindex);

                CalcularTotales();
            }

            _modificargrid = true;
        }
               
        /// <summary>
        /// Handles a finished edit; only the quantity column is acted on, and only while
        /// _modificargrid is true. A valid quantity gives a quick importe of quantity times cost,
        /// which CalcularTotales then replaces with the tax-inclusive total.
        /// </summary>
        private void ModificarLocal(int Renglon, int Columna)
        {
            // The _modificargrid check keeps edits from being acted on while rows are being added,
            // removed or loaded.
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0) && _modificargrid)
            {
                switch (dgvDetalle.Columns[Columna].Name)
                {
                    case "dgvcCantidad":
                        if (ValidarCantidad(Renglon))
                        {
                            string CantidadStr = string.Empty;
                            try
                            {
                                CantidadStr = dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Value.ToString();
                            }
                            catch (Exception)
                            {
                            }
                            if (CantidadStr.Trim().Length > 0)
                            {
                                decimal Cantidad = Convert.ToDecimal(CantidadStr, mexico);
                                decimal CostoUnitario = Convert.ToDecimal(dgvDetalle.Rows[Renglon].Cells["dgvcCosto"].Value, mexico);
                                // Example: quantity 3 and cost 12.50 give 37.50, shown as "37.50"
                                // until CalcularTotales adds taxes.
                                decimal Importe = Math.Round(Cantidad * CostoUnitario, 2);
                                dgvDetalle.Rows[Renglon].Cells["dgvcImporte"].Value = Importe.ToString("###,##0.00");

                                // Runs only when the quantity text is not blank; an invalid
                                // quantity has already shown a message through ValidarCantidad and
                                // stops here.
                                CalcularTotales();
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Both directions are expressed as "swap the selected row with its neighbour": the lower
        /// row of the pair is taken out and put back at BorradoInicio, keeping all its cells. On
        /// the first row "arriba" does nothing, and on the last row "abajo" does nothing.
        /// </summary>
        private void MoverRenglon(string direccion)
        {
            bool Proceder = ClassAb.GridWhithCellsSel(dgvDetalle, 1);
            if (Proceder)
            {
                bool Mover = false;
                // The selected cell's column is remembered so the same column is selected on the
                // row's new position.
                int IndexRowSelected = dgvDetalle.SelectedCells[0].RowIndex;
                int IndexColumnaSelected = dgvDetalle.SelectedCells[0].ColumnIndex;

                int GridRowCount = dgvDetalle.RowCount;
                int BorradoInicio = 0;
                int Agregar = 0;
                DataGridViewRow RowSelected = new DataGridViewRow();
                DataGridViewRow RowDestiny = new DataGridViewRow();
                switch (direccion)
                {
                    case "arriba":
                        if (IndexRowSelected != 0)
                        {
                            RowSelected = dgvDetalle.Rows[IndexRowSelected];
                            RowDestiny = dgvDetalle.Rows[IndexRowSelected - 1];

                            BorradoInicio = IndexRowSelected - 1;
                            Agregar = IndexRowSelected - 1;
                            Mover = true;
                        }

                        break;
                    case "abajo":
                        if (IndexRowSelected != (GridRowCount - 1))
                        {
                            RowSelected = dgvDetalle.Rows[IndexRowSelected + 1];
                            RowDestiny = dgvDetalle.Rows[IndexRowSelected];

                            BorradoInicio = IndexRowSelected;
                            Agregar = IndexRowSelected + 1;
                            Mover = true;
                        }

                        break;
                }

                if (Mover)
                {
                    // Example: selected row 2 and "abajo": row 3 is removed and put back at index
                    // 2, so the selected row is now at 3, which is Agregar. With "arriba" on row
                    // 2, row 2 goes back in at index 1.
                    dgvDetalle.Rows.Remove(RowSelected);
                    dgvDetalle.Rows.Insert(BorradoInicio, RowSelected);

                    dgvDetalle.ClearSelection();
                    // Reselecting at Agregar keeps the selection on the row the user moved.
                    dgvDetalle.Rows[Agregar].Cells[IndexColumnaSelected].Selected = true;
                }
            }
        }

        /// <summary>
        /// Opens the article search with automatic search on and the typed character as starting
        /// text, then adds whatever it returns through ArticuloEncontrado. The list is cleared
        /// first so ids left over from an earlier search cannot be added again.
        /// </summary>
        private void BuscarArticulosManual(string Texto)
        {
            claseTemporalv.ListaIdsArticulos.Clear();
            using (frmArticulos ventana = new frmArticulos())
            {
                ventana._Seleccionar = true;
                ventana._SeleccionarStr = "ENVIAR\u00A0A\u00A0PEDIDO";
                ventana._BuscarAutomatico = true;
                ventana._Texto = Texto;
                ventana.ShowDialog();
            }

            // The code box is cleared whether or not anything was chosen, removing the letter that
            // opened the search.
            txtCodigo.Clear();

            if (claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);

                SetFocus();
            }
        }

        /// <summary>
        /// Adds the found articles to the grid: several ids each get quantity 1, and a single id
        /// gets a scale reading when it has the "pesado" attribute and a scale is active. An empty
        /// list adds nothing and only resets the code box.
        /// </summary>
        private void ArticuloEncontrado(List<int> ListaIdsArticulos)
        {
            switch (ListaIdsArticulos.Count)
            {
                case 0:
                    break;

                case 1:
                    ClassAtributos = new claseArticulosAtributosLocal(ListaIdsArticulos[0]);

                    // The attribute test is a substring match on the article's attribute text.
                    if (ClassAtributos.Atributos.Contains("pesado"))
                    {
                        bool OpenPort = _idbascula > 0;
                        if (OpenPort)
                        {
                            decimal PesoLocalLocal = 0;
                            try
                            {
                                // When IniciarBascula left no port, Open throws, the catch skips
                                // the weighing, and the article is added below with quantity 1.
                                _puertoserial.Open();
                                PesoLocalLocal = RecibirPeso(ListaIdsArticulos[0]);
                                
                                // One retry: a first reading of 0 asks the scale again before
                                // giving up.
                                if (PesoLocalLocal == 0)
                                {
                                    PesoLocalLocal = RecibirPeso(ListaIdsArticulos[0]);
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // A weight of 0 after both tries adds the article with quantity 1; a
                            // positive weight was already added inside RecibirPeso.
                            if (PesoLocalLocal == 0)
                            {
                                IngresarDetalleNormal(ListaIdsArticulos[0], 1);
                            }

                            // The port is closed in its own try because RecibirPeso may have
                            // closed it already, or it may never have opened.
                            try
                            {
                                _puertoserial.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            IngresarDetalleNormal(ListaIdsArticulos[0], 1);
                        }
                    }
                    else
                    {
                        IngresarDetalleNormal(ListaIdsArticulos[0], 1);
                    }

                    break;

                // Two or more ids come from a multi-selection and never go to the scale; each gets
                // quantity 1.
                default:
                    foreach (int Id in ListaIdsArticulos)
                    {
                        IngresarDetalleNormal(Id, 1);
                    }

                    break;
            }

            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Adds one article with the given quantity, then recalculates totals and stock with edit
        /// handling switched off, and focuses the grid.
        /// </summary>
        private void IngresarDetalleNormal(int idarticulo, decimal cantidad)
        {
            // Kept false so the rows added here are not treated as user edits.
            _modificargrid = false;
            List<int> Ids = new List<int>();
            Ids.Add(idarticulo);
            CargarDetalleBase(Ids, cantidad);
            CalcularTotales();
            CargarExistencias();
            _modificargrid = true;
            dgvDetalle.Focus();
        }
        
        /// <summary>
        /// Looks up the typed text with LeerIdArticuloPorCodigos and adds the article it finds,
        /// weighing it when needed; an unknown code adds nothing. Focus then moves to the grid's
        /// last quantity cell, or back to the code box when the grid is empty.
        /// </summary>
        private void BuscarCodigo(string Codigo)
        {
            int IdArticulo = 0;

            bool BuscarCodigo = true;

            if (BuscarCodigo)
            {
                // A lone backslash or single quote is never looked up.
                if (Codigo.Length == 1)
                {
                    switch (Codigo)
                    {
                        case @"\":
                        case @"'":
                            BuscarCodigo = false;
                            break;
                    }
                }
            }

            if (BuscarCodigo)
            {
                // Ids of zero or less count as not found.
                IdArticulo = ClassArticulos.LeerIdArticuloPorCodigos(Codigo);

                if (IdArticulo > 0)
                {
                    List<int> ids = new List<int>();
                    ids.Add(IdArticulo);
                    ArticuloEncontrado(ids);

                    BuscarCodigo = false;
                }
            }

            SetFocus();
        }

        /// <summary>
        /// With rows, focuses the quantity cell of the last row so a quantity can be typed right
        /// away; with an empty grid, focuses the code box with all its text selected.
        /// </summary>
        private void SetFocus()
        {
            if (dgvDetalle.RowCount > 0)
            {
                dgvDetalle.Focus();
                int LastRow = (dgvDetalle.RowCount - 1);
                dgvDetalle.FirstDisplayedScrollingRowIndex = LastRow;
                dgvDetalle.ClearSelection();
                // The cell is looked up by column name, so it still works when the hidden
                // second-unit columns change the layout.
                dgvDetalle.Rows[LastRow].Cells["dgvcCantidad"].Selected = true;
            }
            else
            {
                txtCodigo.Focus();
                txtCodigo.SelectionStart = txtCodigo.Text.Length;
                txtCodigo.SelectAll();
            }
        }

        /// <summary>
        /// Reprices every row and rebuilds the four order totals from zero. Each row's base is
        /// round(quantity × cost, 2); taxes come from the article's tax rows for the branch and are
        /// grouped by their imp_clavesat code. The row's importe cell receives base plus taxes, and
        /// the totals boxes are refreshed at the end.
        /// </summary>
        private void CalcularTotales()
        {
            _subtotal = 0;
            _iva = 0;
            _impuesto = 0;
            _total = 0;

            // Taxes are looked up per article and branch, one query per row each time the totals
            // are rebuilt.
            int Sucursal = ClassOr.IdSucursal;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                // An article with no tax rows gets both tax amounts of 0, so its importe equals
                // its base.
                DataTable dtImpuestos = ClassImpuestos.LeerArticulosImpuestos(IdArticulo, Sucursal);

                // A quantity that does not parse counts as 0, which makes the row's base and taxes
                // 0 rather than dropping the row.
                decimal Cantidad = 0;
                try
                {
                    Cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                }
                catch (Exception)
                {
                }

                // Any failure while pricing a row, such as a cost that does not parse, skips that
                // row from the totals and leaves its cells as they were.
                try
                {
                    decimal MuldivSuci = 0;
                    decimal MuldivImi = 0;
                    decimal MuldivImt = 0;

                    decimal Costo = Convert.ToDecimal(row.Cells["dgvcCosto"].Value, mexico);

                    // Example: quantity 2 and cost 50 give a base of 100.00.
                    decimal Importe = Math.Round(Cantidad * Costo, 2);

                    List<decimal> TasaImpuestoIvaDesglosado = new List<decimal>();
                    List<decimal> TasaImpuestoOtrosDesglosado = new List<decimal>();

                    foreach (DataRow rowImpuesto in dtImpuestos.Rows)
                    {
                        int TipoPesoVolumen = Convert.ToInt32(rowImpuesto["arti_tipo"]);
                        decimal TasaImpuesto = Convert.ToDecimal(rowImpuesto["imp_tasa"]);

                        decimal SumaImpuesto = Math.Round(Importe * (TasaImpuesto / 100), 2);

                        if (TipoPesoVolumen == 1)
                        {
                            TasaImpuestoIvaDesglosado.Add(TasaImpuesto);
                        }
                        else
                        {
                            TasaImpuestoOtrosDesglosado.Add(TasaImpuesto);
                        }
                    }

                    // A tax row with code "003" sets a second base of Importe × (1 + rate/100); if
                    // several rows carry that code, the last one wins. With an 8% "003" row and a
                    // base of 100 it is 108.
                    foreach (DataRow rowImpuesto in dtImpuestos.Rows)
                    {
                        string ClaveSat = rowImpuesto["imp_clavesat"].ToString();
                        decimal UnoMasIva = 1 + (Convert.ToDecimal(rowImpuesto["imp_tasa"]) / 100);

                        switch (ClaveSat)
                        {
                            case "003":
                                MuldivSuci = Importe * UnoMasIva;
                                break;
                        }
                    }

                    // Code "001" and "002" taxes are computed on the second base when it exists
                    // and on the plain base otherwise; code "003" taxes always use the plain base.
                    // Each amount is rounded to six decimals.
                    foreach (DataRow rowImpuesto in dtImpuestos.Rows)
                    {
                        decimal TasaImpuesto = (Convert.ToDecimal(rowImpuesto["imp_tasa"]) / 100);
                        string ClaveSat = rowImpuesto["imp_clavesat"].ToString();
                        switch (ClaveSat)
                        {
                            case "001":
                            case "002":

                                // Continuing the example with a 16% "002" row: 108 × 0.16 = 17.28,
                                // while without a "003" row it would be 100 × 0.16 = 16.
                                if (MuldivSuci > 0)
                                {
                                    MuldivImi += Math.Round(MuldivSuci * TasaImpuesto, 6);
                                }
                                else
                                {
                                    MuldivImi += Math.Round(Importe * TasaImpuesto, 6);
                                }

                                break;

                            // With the same 8% rate the "003" amount is 100 × 0.08 = 8.
                            case "003":
                                MuldivImt += Math.Round(Importe * TasaImpuesto, 6);
                                break;
                        }
                    }

                    // Example total: 100 + 17.28 + 8 = 125.28, written to the row's importe cell
                    // and added to the order total.
                    decimal Suma = Importe + MuldivImi + MuldivImt;

                    row.Cells["dgvcImporte"].Value = Suma.ToString("###,##0.00");

                    _subtotal += Importe;
                    _iva += MuldivImi;
                    _impuesto += MuldivImt;
                    _total += Suma;

                    // The per-row tax cells are written only when the amount is above zero, so a
                    // row whose tax drops to 0 keeps its previous text.
                    if (MuldivImi > 0)
                    {
                        row.Cells["dgvcIvaDetalle"].Value = MuldivImi.ToString("###,##0.00");
                    }

                    if (MuldivImt > 0)
                    {
                        row.Cells["dgvcImpuestoDetalle"].Value = MuldivImt.ToString("###,##0.00");
                    }
                }
                catch (Exception)
                {
                }
            }

            // The boxes show two decimals, while the private totals keep the six-decimal tax
            // amounts that GuardarPedido sends.
            txtSubtotalProv.Text = _subtotal.ToString("###,##0.00");
            txtImpuestoProv.Text = _impuesto.ToString("###,##0.00");
            txtIvaProv.Text = _iva.ToString("###,##0.00");
            txtTotalProv.Text = _total.ToString("###,##0.00");
        }

        /// <summary>
        /// Runs the save checks in order, stopping at the first failure: rows present, customer
        /// chosen, quantities valid, then the user's confirmation. Each failing check shows its own
        /// message.
        /// </summary>
        private bool ValidarTodo()
        {
            // Commits any cell still being edited, which fires CellEndEdit, so the checks and
            // totals see the typed value.
            dgvDetalle.EndEdit();

            // Cleared so only a successful insert in GuardarPedido sets it again.
            claseTemporalv.Seleccionado = false;
            bool Validado = ValidarDetalle();
            if (Validado)
            {
                Validado = ValidarCliente();
            }

            if (Validado)
            {
                Validado = ValidarCantidad();
            }
            
            // The confirmation comes last, so the user is asked only when every check has passed.
            if (Validado)
            {
                Alerta(TipoAlerta.Pregunta, "PEDIDOS", "DESEA CONTINUAR ?");
                Validado = _Respuesta;
            }

            return Validado;
        }

        /// <summary>
        /// Checks one row's quantity after an edit: it must parse and be above zero. A failure
        /// shows a message naming the article and returns false.
        /// </summary>
        private bool ValidarCantidad(int Renglon)
        {
            bool Validado = true;

            try
            {
                decimal Cantidad = Convert.ToDecimal(dgvDetalle.Rows[Renglon].Cells["dgvcCantidad"].Value, mexico);
                if (Cantidad <= 0)
                {
                    Validado = false;
                }
            }
            catch (Exception)
            {
                Validado = false;
            }

            // The article name is read without a null check, so this relies on every row having
            // its name cell filled, as both row builders do.
            if (!Validado)
            {
                string Nombre = dgvDetalle.Rows[Renglon].Cells["dgvcNombre"].Value.ToString();
                string Mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + Nombre;
                Alerta(TipoAlerta.Falta, "PEDIDOS", Mensaje);
            }

            return Validado;
        }

        /// <summary>
        /// Fails with "INGRESAR ARTICULOS" when GridWhithCellsSel(dgvDetalle, 0) returns false.
        /// </summary>
        private bool ValidarDetalle()
        {
            bool Validado = ClassAb.GridWhithCellsSel(dgvDetalle, 0);

            if (!Validado)
            {
                Alerta(TipoAlerta.Falta, "PEDIDOS", "INGRESAR ARTICULOS");
            }

            return Validado;
        }

        /// <summary>
        /// Checks every row before saving and stops at the first bad one, whose name goes into the
        /// message. Quantity must be above zero; on an existing order delivered and balance must
        /// not be negative. When InventarioBinario is on, the second-unit quantity must be above
        /// zero, with the same delivered and balance rules for edited orders.
        /// </summary>
        private bool ValidarCantidad()
        {
            bool Validado = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (Validado)
            {
                string Nombre = string.Empty;

                // The name is read before the checks, so the message always names the row that
                // failed.
                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    Nombre = row.Cells["dgvcNombre"].Value.ToString();

                    decimal Cantidad = 0;
                    try
                    {
                        Cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                    }
                    catch (Exception)
                    {
                    }
                    // An unparsable quantity was left at 0 above and is therefore rejected here.
                    if (Cantidad <= 0)
                    {
                        Validado = false;
                        break;
                    }

                    // Delivered and balance are only checked on existing orders, matching
                    // Inicializar, which hides those columns for new ones.
                    if (Validado && _IdPedido > 0)
                    {
                        decimal Entregado = 0;
                        try
                        {
                            Entregado = Convert.ToDecimal(row.Cells["dgvcEntregado"].Value, mexico);
                        }
                        catch (Exception)
                        {
                        }
                        if (Entregado < 0)
                        {
                            Validado = false;
                            break;
                        }

                        if (Validado)
                        {
                            decimal Saldo = 0;
                            try
                            {
                                Saldo = Convert.ToDecimal(row.Cells["dgvcSaldo"].Value, mexico);
                            }
                            catch (Exception)
                            {
                            }
                            if (Saldo < 0)
                            {
                                Validado = false;
                                break;
                            }
                        }
                    }

                    // Unparsable second-unit values also fall back to 0, so an unparsable second
                    // quantity is rejected while unparsable delivered or balance values pass.
                    if (Validado && ClassAmbArticulos.InventarioBinario)
                    {
                        decimal Cantidad2 = 0;
                        try
                        {
                            Cantidad2 = Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value, mexico);
                        }
                        catch (Exception)
                        {
                        }
                        // The name is read again, but it already holds this row's name from the
                        // start of the iteration.
                        if (Cantidad2 <= 0)
                        {
                            Nombre = row.Cells["dgvcNombre"].Value.ToString();

                            Validado = false;
                            break;
                        }

                        if (Validado && _IdPedido > 0)
                        {
                            decimal Entregado2 = 0;
                            try
                            {
                                Entregado2 = Convert.ToDecimal(row.Cells["dgvcEntregado2"].Value, mexico);
                            }
                            catch (Exception)
                            {
                            }
                            if (Entregado2 < 0)
                            {
                                Validado = false;
                                break;
                            }

                            if (Validado)
                            {
                                decimal Saldo2 = 0;
                                try
                                {
                                    Saldo2 = Convert.ToDecimal(row.Cells["dgvcSaldo2"].Value, mexico);
                                }
                                catch (Exception)
                                {
                                }
                                if (Saldo2 < 0)
                                {
                                    Validado = false;
                                    break;
                                }
                            }
                        }
                    }
                }

                // One message covers every kind of failure above; it names the article but not
                // which value was wrong.
                if (!Validado)
                {
                    string Mensaje = "CANTIDAD NO PERMITIDA" + Environment.NewLine + Nombre;
                    Alerta(TipoAlerta.Falta, "PEDIDOS", Mensaje);
                }
            }
            return Validado;
        }

        private bool ValidarExistencia()
        {
            bool Validado = true;
            string NombreArticulo = string.Empty;

            CargarExistencias();

            foreach (DataGridViewRow row1 in dgvDetalle.Rows)
            {
                decimal Existencia = Convert.ToDecimal(row1.Cells["dgvcExistencia"].Value);
                if (Existencia <= 0)
                {
                    row1.Cells["dgvcExistencia"].Style.BackColor = Color.Gray;
                }
            }

            foreach (DataGridViewRow row2 in dgvDetalle.Rows)
            {
                decimal Existencia = Convert.ToDecimal(row2.Cells["dgvcExistencia"].Value);
                if (Existencia <= 0)
                {
                    NombreArticulo = row2.Cells["dgvcNombre"].Value.ToString();
                    Validado = false;
                    break;
                }
            }

            if (!Validado)
            {
                string Titulo = "ALMACEN " + ClassAlmacenesLocal.Nombre;
                string Mensaje = "NO HAY EXISTENCIA" + Environment.NewLine + "** " + NombreArticulo;
                Alerta(TipoAlerta.Falta, Titulo, Mensaje);
            }

            return Validado;
        }

        private bool ValidarCantidadMenorQueExistencia()
        {
            bool Validado = true;
            string NombreArticulo = string.Empty;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                decimal Cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);

                decimal Existencia = Convert.ToDecimal(row.Cells["dgvcExistencia"].Value);
                if (Cantidad > Existencia)
                {
                    NombreArticulo = row.Cells["dgvcNombre"].Value.ToString();
                    Validado = false;
                    break;
                }
            }

            if (!Validado)
            {
                string Mensaje = "CANTIDAD ES MAYOR QUE EXISTENCIA" + Environment.NewLine + NombreArticulo;
                Alerta(TipoAlerta.Falta, "PEDIDOS INTERNOS", Mensaje);
            }

            return Validado;
        }

        /// <summary>
        /// A customer id of zero means none has been loaded through CargarCliente.
        /// </summary>
        private bool ValidarCliente()
        {
            bool Validado = true;
            if (_idclientemaster == 0)
            {
                Validado = false;
            }

            if (!Validado)
            {
                Alerta(TipoAlerta.Falta, "PEDIDOS", "SELECCIONAR CLIENTE");
            }

            return Validado;
        }

        /// <summary>
        /// Shows a modal message owned by this form, with the form's name as the window argument; a
        /// question's answer is read from _Respuesta once the dialog closes.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Reset before every dialog, so an answer left over from an earlier question can never
            // be read as the answer to this one.
            _Respuesta = false;
            using (frmMessageBox ventana = new frmMessageBox())
            {
                AddOwnedForm(ventana);
                ventana._Tipo = tipo;
                ventana._Titulo = Titulo;
                ventana._Mensaje = Mensaje;
                ventana._Ventana = "frmEditarPedidosCte";
                ventana.ShowDialog();

                RemoveOwnedForm(ventana);
            }
        }
    }
}
