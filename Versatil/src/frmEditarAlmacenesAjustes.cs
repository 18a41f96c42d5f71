/*
 * Drives a Windows Forms screen for creating or editing a warehouse stock adjustment. Articles
 * enter the detail grid by main code, alternate code, a quantity*code entry, a scanned scale
 * label, the article picker, a serial-port scale or a point-of-sale ticket. Each row carries one
 * or two quantities plus hidden article and unit IDs. Inicializar runs once the form is shown: it
 * loads terminal, branch, currency, warehouse and scale settings before any existing adjustment is
 * read into the grid. Saving copies the grid into a temporary detail table, runs provider,
 * permission and confirmation checks, and hands header and rows to frmLoaderCompraPre. Child
 * dialogs report results through static claseTemporalv members such as Seleccionado, so the flag's
 * value right after each ShowDialog decides whether anything was chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarAlmacenesAjustes : Form
    {
        /// <summary>
        /// Helper used for the row checks on grids and tables (GridWhithRows, GridWhithRowsSel,
        /// DatatableWhithRows) and for the quantity text in AgregarRenglon.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region ----- PROPIEDADES -----

        /// <summary>
        /// ID of the adjustment to edit. CargarAjuste loads it only when it is above zero, and
        /// GuardarAjuste passes it to the loader as _IdPreCompra.
        /// </summary>
        public int _IdAjuste { get; set; }
        /// <summary>
        /// Either "local" or "nube". It picks the data source in CargarAjuste, the permission keys
        /// in both validations, and the inventory date and flag on save, and "nube" hides the
        /// save-and-upload button. Any other value loads nothing and makes both permission checks
        /// return false.
        /// </summary>
        public string _Ventana { get; set; }
        /// <summary>
        /// Filled by the provider picker while it is open; SeleccionarProveedor clears it first and
        /// reads only its first element after a selection.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; }
        public string _ListaProveedoresStr { get; set; }
        /// <summary>
        /// When true, the grid is filled from the point-of-sale ticket detail and _IdAjuste is not
        /// used for loading.
        /// </summary>
        public bool _DesdePuntoDeVenta { get; set; }
        /// <summary>
        /// Answer of the last Alerta dialog. Alerta sets it to false before showing, so callers
        /// read true only when the dialog itself set it.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion

        #region ----- VARIABLES -----
        /// <summary>
        /// Stays null when the company has no scale configured; ArticuloEncontrado opens and closes
        /// it around each weighing.
        /// </summary>
        private SerialPort _SerialBascula;
        /// <summary>
        /// Holds every chunk received since the last read command, so a reply split across
        /// DataReceived events can be parsed whole; LeerPesoBascula empties it.
        /// </summary>
        private string _bufferBascula = string.Empty;

        /// <summary>
        /// Adjustment type: "sumar", "restar", "sustituir" or the stored type of a loaded
        /// adjustment. It is set only through SeleccionarRad and read by the type permission check
        /// and the save.
        /// </summary>
        private string _sumressus;

        /// <summary>
        /// The provider is 0 until one is chosen or loaded, and ValidarProveedor rejects 0. Branch
        /// and terminal come from the terminal settings and are overwritten by the stored values
        /// when an adjustment is loaded.
        /// </summary>
        private int _idproveedormaster, _idsucursal, _idterminal;

        /// <summary>
        /// Check mark placed on whichever type picture is selected.
        /// </summary>
        private Image _img;

        /// <summary>
        /// Culture used to parse quantities from tables, grid cells and dialog results. es-MX uses
        /// a dot for decimals and a comma for grouping, so "1,250.5" reads as 1250.5.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX", false);

        /// <summary>
        /// ClassOr, ClassEmpBasLoc and ClassAmbArtLoc stay null until Inicializar runs in the Shown
        /// event, so code that reads them must not run earlier.
        /// </summary>
        private claseMireDor ClassOr;
        private claseSucursalesaLocal ClassSucLoc;
        private claseInventarios ClassInv;
        private claseAlmacenesa ClassAlm;
        private claseInventariosLocal ClassInvLoc;
        private claseEmpresaBasculasLocal ClassEmpBasLoc;
        private claseBasculasLocal ClassBasLoc;
        private claseBasculasEtiquetasLocal ClassBasEtiLoc;
        private claseProveedoresLocal ClassProvLoc;
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosAtributosLocal ClassArtAtriLoc;
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseMonedasLocal ClassM1Loc;
        private claseMonedasLocal ClassM2Loc;
        private claseTicketsTemporal ClassTicTempLoc;
        private claseAssortedv ClassAv = new claseAssortedv();

        #endregion

        /// <summary>
        /// Creates the helper objects that other methods call without a prior load. ClassArtLoc
        /// starts as a default instance because the code lookups in Buscar1, Buscar2 and
        /// BuscarEtiqueta call it before any article is loaded.
        /// </summary>
        public frmEditarAlmacenesAjustes()
        {
            InitializeComponent();
            _img = Properties.Resources.check32;
            _ListaProveedoresInt = new List<int>();
            ClassSucLoc = new claseSucursalesaLocal();
            ClassInv = new claseInventarios();
            ClassAlm = new claseAlmacenesa();
            ClassInvLoc = new claseInventariosLocal();
            ClassBasLoc = new claseBasculasLocal();
            ClassBasEtiLoc = new claseBasculasEtiquetasLocal();
            ClassProvLoc = new claseProveedoresLocal();
            ClassArtLoc = new claseArticulosaLocal();
            ClassArtAtriLoc = new claseArticulosAtributosLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassTicTempLoc = new claseTicketsTemporal();
        }

        #region ----- EVENTOS -----

        private void frmEditarAlmacenesAjustes_Load(object sender, EventArgs e)
        {
            // Places the window slightly past the left edge and makes it wider and taller than the
            // primary working area. For example, a 1920x1040 working area gives a 1940x1050 window
            // at x = -10.
            this.Location = new System.Drawing.Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmEditarAlmacenesAjustes_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts fire even while the search box or
            // the grid has focus. Keys.Next is Page Down, the PD on the save button. Page Down
            // saves with enviado 0 and F4 saves with enviado 1, the same calls the toolbar buttons
            // make.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarAjuste(0);
                    break;
                case Keys.F1:
                    SeleccionarArticulos();
                    break;
                case Keys.F2:
                    SeleccionarProveedor();
                    break;
                case Keys.F3:
                    // F3 copies the grid into the temporary table and switches to the summary tab.
                    GuardarTemp(true);
                    break;
                case Keys.F4:
                    GuardarAjuste(1);
                    break;
                case Keys.F5:
                    BorrarDetalle();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void frmEditarAlmacenesAjustes_Shown(object sender, EventArgs e)
        {
            // Loading happens here rather than in Load, so the window is already on screen while
            // settings, combos and the existing adjustment are read.
            Inicializar();
        }

        private void frmEditarAlmacenesAjustes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing while the summary grid has rows. GuardarAjuste, BorrarDetalle
            // and AgregarRenglon all clear that grid, so after a successful save or any change to
            // the detail, no question is asked.
            bool swcerrar = ClassAb.GridWhithRows(dgvDetalleResumen, 0);
            if (swcerrar)
            {
                Alerta("question", "ARTICULOS", "DESEA CANCELAR AJUSTE ?");
                // Closing is cancelled unless the dialog left _Respuesta true.
                e.Cancel = _Respuesta ? false : true;
            }
        }

        #endregion
        #region ----- BOTONES -----

        /// <summary>
        /// The toolbar buttons call the same methods as the shortcuts in the KeyDown handler.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAjuste(0);
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedor();
        }

        private void btnResumen_Click(object sender, EventArgs e)
        {
            GuardarTemp(true);
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        private void btnGuardarSubir_Click(object sender, EventArgs e)
        {
            GuardarAjuste(1);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region ----- TEXTBOX -----

        private void tabAjustes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change returns the cursor to the search box with its text selected, so the
            // next scan replaces it. SelectAll overrides the caret position set just before it.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            txtBuscar.SelectAll();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Tab indexes follow the order the pages were added: 0 detail, 1 summary, 2
                    // document. Down moves focus into the detail grid only while index 1 is
                    // selected and that grid has rows.
                    int selind = tabAjustes.SelectedIndex;
                    if (selind == 1 && dgvDetalleCompleto.RowCount > 0)
                    {
                        dgvDetalleCompleto.Focus();
                    }
                    break;
                case Keys.Return:
                    // Enter runs the whole code search cascade on the trimmed text.
                    BuscarCodigo();
                    break;
            }
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region ----- DATAGRIDVIEW -----

        private void dgvDetalleCompleto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Validation runs when the grid still has focus or no mouse button is down. It is
            // therefore skipped when the edit ends because the user is clicking another control.
            if (this.ActiveControl == dgvDetalleCompleto || MouseButtons == MouseButtons.None)
            {
                CapturarAjustes(e.ColumnIndex, e.RowIndex);
            }
        }

        #endregion

        #region ----- PICTURE -----

        /// <summary>
        /// Each type picture sets the adjustment type through SeleccionarRad, which also redraws
        /// the check marks.
        /// </summary>
        private void pbSumar_Click(object sender, EventArgs e)
        {
            SeleccionarRad("sumar");
        }

        private void pbRestar_Click(object sender, EventArgs e)
        {
            SeleccionarRad("restar");
        }

        private void pbSustituir_Click(object sender, EventArgs e)
        {
            SeleccionarRad("sustituir");
        }
        #endregion


        #region ----- BASCULA -----

        private void IniciarBascula()
        {
            // Nothing is set up when the company has no scale, leaving _SerialBascula null;
            // ArticuloEncontrado checks the same IdBascula before touching the port.
            if (ClassEmpBasLoc.IdBascula > 0)
            {
                // Replaces the default instance from the constructor with the configured scale.
                // Its port, line settings, read command, unit and divide flags are used by every
                // later weighing.
                ClassBasLoc = new claseBasculasLocal(ClassEmpBasLoc.IdBascula);
                _SerialBascula = new SerialPort();
                _SerialBascula.PortName = ClassBasLoc.Puerto;
                _SerialBascula.BaudRate = ClassBasLoc.Baudrate;
                _SerialBascula.DataBits = ClassBasLoc.Databits;
                _SerialBascula.Parity = ClassBasLoc.Parity;
                _SerialBascula.StopBits = ClassBasLoc.Stopbits;
                _SerialBascula.Handshake = ClassBasLoc.Handshaking;
                // Mono's SerialPort has no DiscardNull nor ReceivedBytesThreshold (they throw NotImplementedException); there the
                // null bytes stay in the reading.
                try { _SerialBascula.DiscardNull = true; } catch (NotImplementedException) { }
                try { _SerialBascula.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
                // ReceivedBytesThreshold of 1 raises DataReceived on the first byte, so a reply
                // can arrive split across events; the chunks after a request are joined before parsing.
                _SerialBascula.DataReceived += _Bascula_DataReceived;
            }
        }

        private void LeerPesoBascula()
        {
            // Clearing the buffer and raising LeerPeso before writing means only the reply to this
            // command is parsed, not leftovers from an earlier read.
            _bufferBascula = string.Empty;
            claseTemporalv.LeerPeso = true;
            string Comando = string.Empty;
            // The read command is stored as decimal character codes, either a single code or a
            // comma-separated list. A setting of "65,66" sends the two characters with codes 65
            // and 66. A code that does not parse becomes 0 and sends a null character.
            if (ClassBasLoc.ComandoLeerPeso.Contains(","))
            {
                string[] Separador = { "," };
                string[] StrComando = ClassBasLoc.ComandoLeerPeso.Split(Separador, StringSplitOptions.RemoveEmptyEntries);
                foreach (string comando in StrComando)
                {
                    int cmd = 0;
                    try
                    {
                        cmd = Convert.ToInt32(comando);
                    }
                    catch (Exception) { }
                    Comando += Convert.ToString((char)cmd);
                }
            }
            else
            {
                int cmd = 0;
                try
                {
                    cmd = Convert.ToInt32(ClassBasLoc.ComandoLeerPeso);
                }
                catch (Exception) { }
                Comando = Convert.ToString((char)cmd);
            }
            // The port must already be open. ArticuloEncontrado opens it before calling
            // RecibirPeso, and a write on a closed port throws into that caller's catch.
            _SerialBascula.Write(Comando);
        }

        /// <summary>
        /// Sends the read command, then waits half a second while the UI thread keeps pumping
        /// messages, so SetPeso can post the parsed reading into lblBascula. The weight is then
        /// read back from that label. The first enabled interpretation wins: divide by 1000, divide
        /// by 100, or a plain reading with three decimals. A positive weight adds a detail row at
        /// once, with that weight as the first quantity and 1 as the second, and is returned.
        /// Otherwise 0 is returned, so ArticuloEncontrado can retry or ask for the quantity.
        /// </summary>
        private decimal RecibirPeso(int idarticulo)
        {
            bool permiso = true;
            decimal peso = 0;
            LeerPesoBascula();

            // The reply is taken from the label text. LeerPeso is lowered right after this wait,
            // so data arriving later is not parsed for this read.
            Wait(500);
            string pesomostrado = lblBascula.Text.Trim();
            claseTemporalv.LeerPeso = false;

            #region DIVIDIR ENTRE 1000
            if (permiso)
            {
                // Divide-by-1000 mode: a label text "1250" parses to 1250 and becomes 1.250, shown
                // as "01.250 Kg" for KILOS. Text shorter than three characters yields 0 without
                // touching the label; a reading of 0 or text that does not parse resets it.
                if (ClassBasLoc.Dividir1000bool)
                {
                    permiso = false;
                    peso = 0;
                    if (pesomostrado.Length >= 3)
                    {
                        decimal pesoint = 0;
                        try
                        {
                            // Parsed with the current culture, not the es-MX culture used for
                            // quantities elsewhere.
                            pesoint = Convert.ToDecimal(pesomostrado);
                        }
                        catch (Exception) { }
                        if (pesoint > 0)
                        {
                            peso = 0;
                            try
                            {
                                peso = Convert.ToDecimal(pesoint) / 1000;
                            }
                            catch (Exception) { }
                            // A reading unit other than these three leaves the label showing the
                            // raw text.
                            switch (ClassBasLoc.UnidadLectura)
                            {
                                case "KILOS":
                                    lblBascula.Text = peso.ToString("00.000") + " Kg";
                                    break;
                                case "LIBRAS":
                                    lblBascula.Text = peso.ToString("00.000") + " Lb";
                                    break;
                                case "ONZAS":
                                    lblBascula.Text = peso.ToString("00.000") + " Oz";
                                    break;
                            }
                            if (peso > 0)
                            {
                                // Looks up the article in the current branch to fill the row. The
                                // entered code is the article code, because the weight came from
                                // the scale and not from a scanned label.
                                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);

                                string articulo = ClassArtLoc.Nombre;
                                string codigo = ClassArtLoc.Codigo;
                                string codigoingresado = ClassArtLoc.Codigo;
                                bool pedircantidad = false;
                                decimal cantidad = 1;
                                int idum = ClassArtLoc.IdUmC;
                                int idum2 = ClassArtLoc.IdUmV2;
                                string um = ClassArtLoc.UmVimpre;
                                string um2 = ClassArtLoc.UmVimpre2;

                                IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, pedircantidad, peso, cantidad, idum, idum2, um, um2);
                            }
                        }
                        else
                        {
                            ResetBascula();
                        }
                    }
                }
            }
            #endregion

            #region DIVIDIR ENTRE 100
            if (permiso)
            {
                // Same steps with a divisor of 100: "1250" becomes 12.50, shown as "12.500 Kg".
                if (ClassBasLoc.Dividir100bool)
                {
                    permiso = false;
                    peso = 0;
                    if (pesomostrado.Length >= 3)
                    {
                        decimal pesoint = 0;
                        try
                        {
                            pesoint = Convert.ToDecimal(pesomostrado);
                        }
                        catch (Exception) { }
                        if (pesoint > 0)
                        {
                            peso = 0;
                            try
                            {
                                peso = Convert.ToDecimal(pesoint) / 100;
                            }
                            catch (Exception) { }
                            switch (ClassBasLoc.UnidadLectura)
                            {
                                case "KILOS":
                                    lblBascula.Text = peso.ToString("00.000") + " Kg";
                                    break;
                                  case "LIBRAS":
                                    lblBascula.Text = peso.ToString("00.000") + " Lb";
                                    break;
                                case "ONZAS":
                                    lblBascula.Text = peso.ToString("00.000") + " Oz";
                                    break;
                            }
                            if (peso > 0)
                            {
                                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);

                                string articulo = ClassArtLoc.Nombre;
                                string codigo = ClassArtLoc.Codigo;
                                string codigoingresado = ClassArtLoc.Codigo;
                                bool pedircantidad = false;
                                decimal cantidad = 1;
                                int idum = ClassArtLoc.IdUmC;
                                int idum2 = ClassArtLoc.IdUmV2;
                                string um = ClassArtLoc.UmVimpre;
                                string um2 = ClassArtLoc.UmVimpre2;

                                IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, pedircantidad, peso, cantidad, idum, idum2, um, um2);
                            }
                        }
                        else
                        {
                            ResetBascula();
                        }
                    }
                }
            }
            #endregion

            #region NORMAL
            // Plain mode, used only when neither divide flag is set. The text must contain a dot
            // followed by exactly three characters and be at least five long. So "1.250" gives
            // 1.250, while "12.5" or "1250" fail and reset the label.
            if (permiso)
            {
                peso = 0;
                string[] Separador = { "." };
                string[] PesoSplit = pesomostrado.Split(Separador, StringSplitOptions.RemoveEmptyEntries);
                string Nodecimales = string.Empty;
                try
                {
                    // A text with no dot has no second part; the exception leaves Nodecimales
                    // empty, so the check below fails.
                    Nodecimales = PesoSplit[1].Trim();
                }
                catch (Exception) { }
                if (Nodecimales.Length == 3 && pesomostrado.Length >= 5)
                {
                    peso = 0;
                    try
                    {
                        peso = Convert.ToDecimal(pesomostrado);
                    }
                    catch (Exception) { }
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            lblBascula.Text = peso.ToString("00.000") + " Kg";
                            break;
                        case "LIBRAS":
                            lblBascula.Text = peso.ToString("00.000") + " Lb";
                            break;
                        case "ONZAS":
                            lblBascula.Text = peso.ToString("00.000") + " Oz";
                            break;
                    }
                    if (peso > 0)
                    {
                        ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);

                        string articulo = ClassArtLoc.Nombre;
                        string codigo = ClassArtLoc.Codigo;
                        string codigoingresado = ClassArtLoc.Codigo;
                        bool pedircantidad = false;
                        decimal cantidad = 1;
                        int idum = ClassArtLoc.IdUmC;
                        int idum2 = ClassArtLoc.IdUmV2;
                        string um = ClassArtLoc.UmVimpre;
                        string um2 = ClassArtLoc.UmVimpre2;

                        IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, pedircantidad, peso, cantidad, idum, idum2, um, um2);
                    }
                }
                else
                {
                    ResetBascula();
                }
            }
            #endregion

            // ArticuloEncontrado treats 0 as no reading.
            return peso;
        }

        /// <summary>
        /// Busy-waits while calling Application.DoEvents, so BeginInvoke callbacks from the serial
        /// thread can run. Clicks and key presses are processed during the wait as well.
        /// </summary>
        private void Wait(int ms)
        {
            DateTime t1 = DateTime.Now;
            while ((DateTime.Now - t1).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }

        private void ResetBascula()
        {
            // Puts the zero reading back in the configured unit. ClassEmpBasLoc must already have
            // been loaded by Inicializar.
            if (ClassEmpBasLoc.IdBascula > 0)
            {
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
        }

        #endregion

        #region ----- EVENTO BASCULA -----

        /// <summary>
        /// Runs on the serial port's worker thread, so the label is only updated through
        /// BeginInvoke; the LeerPeso flag limits it to data arriving after a read command until
        /// RecibirPeso takes the reading, and the chunks are joined before parsing.
        /// </summary>
        private void _Bascula_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (claseTemporalv.LeerPeso)
            {
                try
                {
                    // Each chunk is appended and the whole buffer is parsed again, so the label
                    // shows the latest reading assembled so far.
                    _bufferBascula += _SerialBascula.ReadExisting();
                    // Example: a buffer of " 1,250 kg" becomes " 1.250 KG". Splitting at "K"
                    // leaves " 1.250 ", and the digit scan below yields "1.250".
                    string peso = _bufferBascula.ToUpper().Replace(",", ".");
                    string[] Separador = new string[1];
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            Separador[0] = "K";
                            break;
                        case "LIBRAS":
                            Separador[0] = "L";
                            break;
                        case "ONZAS":
                            Separador[0] = "O";
                            break;
                    }
                    string[] PesoSplit = peso.Split(Separador, StringSplitOptions.RemoveEmptyEntries);
                    string PesoLeido = string.Empty;
                    if (PesoSplit.Length > 0)
                    {
                        string ParteDos = PesoSplit[0].Trim();
                        // Keeps only digits and the first dot that follows a digit; signs, spaces
                        // and letters are dropped. So "ST 0.500" gives "0.500" and ".5" gives "5".
                        for (int i = 0; i < ParteDos.Length; i++)
                        {
                            string Caracter = ParteDos[i].ToString();
                            switch (Caracter)
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    PesoLeido += Caracter;
                                    break;
                                case ".":
                                    if (PesoLeido.Length > 0 && !PesoLeido.Contains("."))
                                    {
                                        PesoLeido += Caracter;
                                    }
                                    break;
                            }
                        }
                    }
                    // The result is posted even when empty, in which case the label is blanked
                    // until digits arrive.
                    this.BeginInvoke(new SetTextCallback(SetPeso), new object[] { PesoLeido });
                }
                catch (Exception) { }
            }
        }

        private void SetPeso(string peso)
        {
            lblBascula.Text = peso;
        }

        /// <summary>
        /// Signature used with BeginInvoke to run SetPeso on the UI thread.
        /// </summary>
        private delegate void SetTextCallback(string peso);

        #endregion




        #region ----- INICIALIZAR -----

        /// <summary>
        /// Order matters here. The terminal settings supply the branch used by the warehouse list,
        /// the article settings and every article lookup. The scale settings must exist before
        /// IniciarBascula. Both combos are bound before CargarAjuste sets their stored values.
        /// "sumar" is the default type, which a loaded adjustment replaces.
        /// </summary>
        private void Inicializar()
        {
            // Clears the shared selection flag, so a value left by another form is not read as a
            // choice here.
            claseTemporalv.Seleccionado = false;
            ClassOr = new claseMireDor(1);
            _idsucursal = ClassOr.IdSucursal;
            _idterminal = ClassOr.IdTerminal;
            ClassAmbArtLoc = new claseAmbArtLocal(_idsucursal);
            ClassEmpBasLoc = new claseEmpresaBasculasLocal(1);
            CargarAmbiente();
            CargarMonedas();
            CargarAlmacenes(_idsucursal);
            SeleccionarRad("sumar");
            IniciarBascula();
            switch (_Ventana)
            {
                case "local":
                    break;
                case "nube":
                    panGuardarSubir.Visible = false;
                    break;
            }
            // Empties the temporary detail table before loading, so rows left from a previous
            // session do not reach the next save.
            ClassInvLoc.BorrarAjusteDetTemp();
            CargarAjuste();
            txtBuscar.Focus();
        }
        
        /// <summary>
        /// enviado is 0 from Page Down or GUARDAR and 1 from F4 or GUARDAR Y SUBIR; it is only
        /// forwarded to the loader. Each check runs only if the previous one passed, in this order:
        /// rows exist in the temporary table and in its grouped view, a provider is set, the user
        /// may apply this type, the user may save in this mode, and the user confirms.
        /// </summary>
        private void GuardarAjuste(int enviado)
        {
            DataTable dtdettemp = new DataTable();
            DataTable dtdettempgroup = new DataTable();
            // With rows, the grid is copied into the temporary table first; an empty grid clears
            // the table, so nothing from an earlier copy is saved.
            bool g1 = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (g1)
            {
                GuardarTemp(false);
            }
            else if (dgvDetalleCompleto.RowCount == 0)
            {
                ClassInvLoc.BorrarAjusteDetTemp();
            }
            dtdettemp = ClassInvLoc.LeerAjusteDetTemp();
            g1 = ClassAb.DatatableWhithRows(dtdettemp);
            if (g1)
            {
                dtdettempgroup = ClassInvLoc.LeerAjusteDetTempGroup();
                g1 = ClassAb.DatatableWhithRows(dtdettempgroup);
            }
            if (g1)
            {
                g1 = ValidarProveedor();
            }
            if (g1)
            {
                g1 = ValidarPermisoSumResSus();
            }
            if (g1)
            {
                g1 = ValidarPermisoGuardar();
            }
            if (g1)
            {
                Alerta("question", "AJUSTES", "DESEA CONTINUAR ?");
                g1 = _Respuesta;
            }
            if (g1)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0.
                int idalmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
                DateTime fecha = DateTime.Now;
                // TERMINAR AJUSTE (nube) finishes the adjustment: it is inventoried now. A local one
                // keeps 1900-01-01 as the no-inventory-date value, paired with inventariado = 0.
                DateTime fechainventario = _Ventana == "nube" ? fecha : new DateTime(1900, 1, 1, 0, 0, 0);
                string serie = txtDocumentoSerie.Text.Trim();
                string folio = txtDocumentoFolio.Text.Trim();
                DateTime fechadoc = dtpFechaDocumento.Value;
                int idmonedadoc = Convert.ToInt32(cbMoneda.SelectedValue);
                string comentarios = txtComentarios.Text.Trim();
                int inventariado = _Ventana == "nube" ? 1 : 0; //0 = FALSE, 1 = TRUE
                // The loader dialog does the write and reports success through
                // claseTemporalv.Seleccionado, which is read right after it closes.
                using (frmLoaderCompraPre f1 = new frmLoaderCompraPre())
                {
                    f1._IdPreCompra = _IdAjuste;
                    f1._NubeLocal = _Ventana;
                    f1._IdProveedor = _idproveedormaster;
                    f1._IdSucursal = _idsucursal;
                    f1._IdTerminal = _idterminal;
                    f1._IdAlmacen = idalmacen;
                    f1._IdEmpleado = ClassOr.IdUsuario;
                    f1._Fecha = fecha;
                    f1._FechaInventario = fechainventario;
                    f1._TipoAjuste = _sumressus;
                    f1._SerieDoc = serie;
                    f1._FolioDoc = folio;
                    f1._FechaDoc = fechadoc;
                    f1._IdMonedaDoc = idmonedadoc;
                    f1._Comentarios = comentarios;
                    f1._Enviado = enviado;
                    f1._Inventariado = inventariado; //0 = FALSE, 1 = TRUE
                    f1._DtArticulos = dtdettemp;
                    f1._DtArticulosGroup = dtdettempgroup;
                    f1._Mensaje = "AJUSTE DE EXISTENCIAS";
                    f1.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    Alerta("success", "AJUSTE", "AJUSTE INGRESADO");
                    // Clearing the summary before Close keeps FormClosing from asking whether to
                    // cancel.
                    dgvDetalleResumen.Rows.Clear();
                    this.Close();
                }
                else
                {
                    Alerta("alert", "AJUSTE", "AJUSTE NO INGRESADO");
                }
            }
        }

        /// <summary>
        /// Removes the selected detail row and moves the selection to a neighbour. Deleting the
        /// last row selects the new last row, deleting row 0 selects the new row 0, and otherwise
        /// the row above is selected. With five rows, deleting index 2 selects index 1 and deleting
        /// index 4 selects index 3. dgvcIdTempDet values are not renumbered; GuardarTemp uses each
        /// row's current index instead.
        /// </summary>
        private void BorrarDetalle()
        {
            bool g1 = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (g1)
            {
                Alerta("question", "BORRAR DETALLE", "DESEA CONTINUAR ?");
                g1 = _Respuesta;
            }
            if (g1)
            {
                // The summary no longer matches the detail once a row goes, so it is emptied.
                dgvDetalleResumen.Rows.Clear();
                int renglonseleccionado = dgvDetalleCompleto.SelectedRows[0].Index;
                bool ultimorenglon = renglonseleccionado == dgvDetalleCompleto.RowCount - 1 ? true : false;
                dgvDetalleCompleto.Rows.RemoveAt(renglonseleccionado);
                if (ultimorenglon)
                {
                    SeleccionarRenglon();
                }
                else
                {
                    if (renglonseleccionado == 0)
                    {
                        SeleccionarRenglon(renglonseleccionado);
                    }
                    else
                    {
                        SeleccionarRenglon(renglonseleccionado - 1);
                    }
                }
            }
            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// The second quantity and unit columns are shown only when the branch's article settings
        /// turn on InventarioBinario. Hidden values are still kept in the grid and saved.
        /// </summary>
        private void CargarAmbiente()
        {
            dgvcAjuste2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcAjusteDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUnidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUnidadDet2.Visible = ClassAmbArtLoc.InventarioBinario;
        }

        /// <summary>
        /// Rebuilds both currency objects from the configured IDs, binds the combo to the formatted
        /// list and preselects currency one. The value is set as text, the same form the loaders
        /// use for the stored currency.
        /// </summary>
        private void CargarMonedas()
        {
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idm1);

            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idm2);

            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedValue = idm1.ToString();
            
        }

        /// <summary>
        /// Binds the warehouse list and preselects the branch's sales warehouse; a loaded
        /// adjustment later replaces that choice with its stored warehouse.
        /// </summary>
        private void CargarAlmacenes(int idsucursal)
        {
            ClassSucLoc = new claseSucursalesaLocal(idsucursal);

            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            cbAlmacen.DataSource = ClassAlm.LeerAlmacenes(true, 1);
            cbAlmacen.SelectedValue = ClassSucLoc.IdAlmacenVentas;
        }

        /// <summary>
        /// Source order: a point-of-sale ticket wins. Otherwise a positive _IdAjuste is loaded from
        /// the local or cloud store, chosen by _Ventana. Otherwise the grid stays empty for a new
        /// adjustment.
        /// </summary>
        private void CargarAjuste()
        {
            if (_DesdePuntoDeVenta)
            {
                CargarAjusteVenta();
            }
            else
            {
                if (_IdAjuste > 0)
                {
                    switch (_Ventana)
                    {
                        case "local":
                            CargarAjusteLocal();
                            break;
                        case "nube":
                            CargarAjusteNube();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies each ticket detail line into the grid, parsing both quantities with the es-MX
        /// culture and taking the unit IDs from the current article record. The ticket code fills
        /// both code columns.
        /// </summary>
        private void CargarAjusteVenta()
        {
            this.Cursor = Cursors.WaitCursor;
            ClassInvLoc.BorrarAjusteDetTemp();
            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(dr["ctd_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dr["ctd_cantidad2"], mexico);
                string articulo = dr["ctd_descripcion"].ToString();
                string codigo = dr["ctd_codigo"].ToString();
                string um = dr["ctd_artumvimpre"].ToString();
                string um2 = dr["ctd_artumvimpre2"].ToString();
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);
                int idum = ClassArtLoc.IdUmC;
                int idum2 = ClassArtLoc.IdUmV2;
                AgregarRenglon(idarticulo, articulo, codigo, codigo, idum, idum2, um, um2, cantidad, cantidad2);
            }
            txtBuscar.Clear();
            txtBuscar.Focus();
            SeleccionarRenglon();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads header row 0 of the stored adjustment, so the ID must exist; an empty result
        /// throws at Rows[0]. The stored branch and terminal replace this terminal's values and
        /// drive the article lookups below. A stored type other than the three known ones marks no
        /// picture and later fails the type permission check.
        /// </summary>
        private void CargarAjusteLocal()
        {
            this.Cursor = Cursors.WaitCursor;
            this.Text = "MODIFICAR AJUSTE";
            ClassInvLoc.BorrarAjusteDetTemp();
            DataTable dt = ClassInvLoc.LeerAjuste(_IdAjuste);
            _idproveedormaster = Convert.ToInt32(dt.Rows[0]["almaju_idproveedor"]);
            _idsucursal = Convert.ToInt32(dt.Rows[0]["almaju_idsucursal"]);
            _idterminal = Convert.ToInt32(dt.Rows[0]["almaju_idterminal"]);
            DateTime fecha = Convert.ToDateTime(dt.Rows[0]["almaju_fecha"]);
            string folio = dt.Rows[0]["almaju_folio"].ToString();
            string serie = dt.Rows[0]["almaju_serie"].ToString();
            int idmonedadoc = Convert.ToInt32(dt.Rows[0]["almaju_idmoneda"]);
            string tipo = dt.Rows[0]["almaju_tipoajuste"].ToString();
            int idalmacen = Convert.ToInt32(dt.Rows[0]["almaju_idalmacen"]);
            string comentarios = dt.Rows[0]["almaju_comentarios"].ToString();
            CargarProveedor(_idproveedormaster);
            dtpFechaDocumento.Value = fecha;
            txtDocumentoSerie.Text = serie;
            txtDocumentoFolio.Text = folio;
            cbMoneda.SelectedValue = idmonedadoc.ToString();
            cbAlmacen.SelectedValue = idalmacen;
            txtComentarios.Text = comentarios;
            SeleccionarRad(tipo);
            DataTable dtdet = ClassInvLoc.LeerAjusteDetalle(_IdAjuste);
            LlenarGrid(dtdet);
            txtBuscar.Clear();
            txtBuscar.Focus();
            SeleccionarRenglon();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same field mapping as CargarAjusteLocal; only the source differs, ClassInv instead of
        /// ClassInvLoc.
        /// </summary>
        private void CargarAjusteNube()
        {
            this.Cursor = Cursors.WaitCursor;
            this.Text = "MODIFICAR AJUSTE";
            ClassInvLoc.BorrarAjusteDetTemp();
            DataTable dt = ClassInv.LeerAjuste(_IdAjuste);
            _idproveedormaster = Convert.ToInt32(dt.Rows[0]["almaju_idproveedor"]);
            _idsucursal = Convert.ToInt32(dt.Rows[0]["almaju_idsucursal"]);
            _idterminal = Convert.ToInt32(dt.Rows[0]["almaju_idterminal"]);
            DateTime fecha = Convert.ToDateTime(dt.Rows[0]["almaju_fecha"]);
            string folio = dt.Rows[0]["almaju_folio"].ToString();
            string serie = dt.Rows[0]["almaju_serie"].ToString();
            int idmonedadoc = Convert.ToInt32(dt.Rows[0]["almaju_idmoneda"]);
            string tipo = dt.Rows[0]["almaju_tipoajuste"].ToString();
            int idalmacen = Convert.ToInt32(dt.Rows[0]["almaju_idalmacen"]);
            string comentarios = dt.Rows[0]["almaju_comentarios"].ToString();
            CargarProveedor(_idproveedormaster);
            dtpFechaDocumento.Value = fecha;
            txtDocumentoSerie.Text = serie;
            txtDocumentoFolio.Text = folio;
            cbMoneda.SelectedValue = idmonedadoc.ToString();
            cbAlmacen.SelectedValue = idalmacen;
            txtComentarios.Text = comentarios;
            SeleccionarRad(tipo);
            DataTable dtdet = ClassInv.LeerAjusteDetalle(_IdAjuste);
            LlenarGrid(dtdet);
            txtBuscar.Clear();
            txtBuscar.Focus();
            SeleccionarRenglon();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Quantities and unit texts come from the stored detail, while the unit IDs are read from
        /// the article as it is now in the current branch.
        /// </summary>
        private void LlenarGrid(DataTable dtAjusteDet)
        {
            foreach (DataRow dr in dtAjusteDet.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dr["det_cantidad2"], mexico);
                string articulo = dr["art_nombre"].ToString();
                string codigo = dr["det_codigo"].ToString();
                string codigoingresado = dr["det_codigoingresado"].ToString();
                string um = dr["um_impresion"].ToString();
                string um2 = dr["um_impresion2"].ToString();
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);
                int idum = ClassArtLoc.IdUmC;
                int idum2 = ClassArtLoc.IdUmV2;
                AgregarRenglon(idarticulo, articulo, codigo, codigoingresado, idum, idum2, um, um2, cantidad, cantidad2);
            }
        }

        /// <summary>
        /// Appends one detail row. Quantities become text through ClassAb.DecimalToStr with 3 as
        /// the decimal count. The hidden columns carry the article ID, both unit IDs and the row
        /// index at insertion, which GuardarTemp and ModificarCantidadBase read back. The summary
        /// grid is cleared because it no longer matches.
        /// </summary>
        private void AgregarRenglon(int idarticulo, string articulo, string codigo, string codigoingresado, int idum, int idum2, string um, string um2, decimal cantidad, decimal cantidad2)
        {
            dgvDetalleResumen.Rows.Clear();
            string cant = ClassAb.DecimalToStr(cantidad, 3);
            string cant2 = ClassAb.DecimalToStr(cantidad2, 3);
            dgvDetalleCompleto.Rows.Add(1);
            int renglon = dgvDetalleCompleto.RowCount - 1;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcCodigoDet"].Value = codigo;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcCodigoIngresadoDet"].Value = codigoingresado;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = cant;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcUnidadDet"].Value = um;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet2"].Value = cant2;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcUnidadDet2"].Value = um2;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcNombreDet"].Value = articulo;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdArticuloDet"].Value = idarticulo;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdTempDet"].Value = renglon;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdUnidadDet"].Value = idum;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdUnidadDet2"].Value = idum2;
        }

        /// <summary>
        /// Scrolls to and selects the given row. An index out of range, such as -1 on an empty
        /// grid, is swallowed and nothing changes.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalleCompleto.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalleCompleto.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Selects the last row, which is the one AgregarRenglon appends.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                int renglonseleccionado = dgvDetalleCompleto.RowCount - 1;
                SeleccionarRenglon(renglonseleccionado);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the provider picker owned by this form, passing this form's Name. On a selection,
        /// the first ID in _ListaProveedoresInt becomes the provider and its name is shown;
        /// otherwise the previous provider is restored.
        /// </summary>
        private void SeleccionarProveedor()
        {
            int provtemp = _idproveedormaster;
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            using (frmProveedores f2 = new frmProveedores())
            {
                this.AddOwnedForm(f2);
                f2._Seleccionar = true;
                f2._Ventana = Name;
                f2.ShowDialog();
                this.RemoveOwnedForm(f2);
            }
            if (claseTemporalv.Seleccionado)
            {
                _idproveedormaster = _ListaProveedoresInt[0];
                CargarProveedor(_idproveedormaster);
                // Reset here so the next dialog does not inherit this selection.
                claseTemporalv.Seleccionado = false;
            }
            else
            {
                _idproveedormaster = provtemp;
            }
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        private void CargarProveedor(int idproveedor)
        {
            ClassProvLoc = new claseProveedoresLocal(idproveedor);
            lblNombreProveedor.Text = ClassProvLoc.Nombre;
        }

        /// <summary>
        /// Each article chosen in the picker is added with both quantities set to 1 and no quantity
        /// prompt. The shared flag is reset only when the list had IDs.
        /// </summary>
        private void SeleccionarArticulos()
        {
            using (frmArticulos f3 = new frmArticulos())
            {
                f3._Seleccionar = true;
                f3._SeleccionarStr = "ENVIAR\u00A0A\u00A0AJUSTE";
                f3.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                if (claseTemporalv.ListaIdsArticulos.Count > 0)
                {
                    foreach (int idart in claseTemporalv.ListaIdsArticulos)
                    {
                        ClassArtLoc = new claseArticulosaLocal(idart, _idsucursal, 1);

                        string articulo = ClassArtLoc.Nombre;
                        string codigo = ClassArtLoc.Codigo;
                        string codigoingresado = ClassArtLoc.Codigo;
                        bool pedircantidad = false;
                        decimal cantidad = 1;
                        decimal cantidad2 = 1;
                        int idum = ClassArtLoc.IdUmC;
                        int idum2 = ClassArtLoc.IdUmV2;
                        string um = ClassArtLoc.UmVimpre;
                        string um2 = ClassArtLoc.UmVimpre2;

                        IngresarDetalleNormal(idart, articulo, codigo, codigoingresado, pedircantidad, cantidad, cantidad2, idum, idum2, um, um2);
                    }
                    claseTemporalv.Seleccionado = false;
                }
            }
        }

        /// <summary>
        /// Stores the type for the permission check and the save, clears all three pictures and
        /// puts the check mark on the matching one; an unknown value marks none.
        /// </summary>
        private void SeleccionarRad(string seleccion)
        {
            _sumressus = seleccion;
            pbSumar.Image = null;
            pbRestar.Image = null;
            pbSustituir.Image = null;
            switch (seleccion)
            {
                case "sumar":
                    pbSumar.Image = _img;
                    break;
                case "restar":
                    pbRestar.Image = _img;
                    break;
                case "sustituir":
                    pbSustituir.Image = _img;
                    break;
            }
        }
        
        /// <summary>
        /// Tries each lookup in turn while swb stays true, meaning nothing has been found yet. The
        /// order is main code, alternate code, a quantity*code entry, then scale label formats. A
        /// lone backslash or apostrophe sets swb false at the start, so it is ignored without the
        /// not-found message.
        /// </summary>
        private void BuscarCodigo()
        {
            string codigo = txtBuscar.Text.Trim();
            bool buscar = codigo.Length > 0;
            if (buscar)
            {
                bool swb = true;
                if (codigo.Length == 1)
                {
                    switch (codigo)
                    {
                        case @"\":
                        case "'":
                            swb = false;
                            break;
                    }
                }
                //Primero buscar codigo principal
                if (swb)
                {
                    swb = Buscar1(codigo, false);
                }
                //Si no lo encuentra, entonces buscar el codigo alternativo
                if (swb)
                {
                    swb = Buscar1(codigo, true);
                }
                //Si tampoco hay articulo con el codigo alternativo, entonces buscar con multiplicador
                if (swb)
                {
                    // Exactly one '*' means quantity*code: "3*7501" adds the article whose code is
                    // 7501 with quantity 3. A quantity that does not parse stays 1. "*7501" splits
                    // to just "7501", so no code part is left and this step is skipped.
                    int caractermulti = 0;
                    foreach (char caracter in codigo.ToCharArray())
                    {
                        if (caracter == '*')
                        {
                            caractermulti += 1;
                        }
                    }
                    switch (caractermulti)
                    {
                        case 1:
                            //Buscar Multiplicado
                            string[] Separador = { "*" };
                            string[] codigocompleto = codigo.Split(Separador, StringSplitOptions.RemoveEmptyEntries);
                            decimal cantidad = 1; string codigoentero = string.Empty;
                            try
                            {
                                // Parsed with the current culture.
                                cantidad = Convert.ToDecimal(codigocompleto[0]);
                            }
                            catch (Exception) { }
                            try
                            {
                                codigoentero = codigocompleto[1];
                            }
                            catch (Exception) { }
                            if (codigoentero.Length > 0)
                            {
                                swb = Buscar2(cantidad, codigoentero, false);
                                if (swb)
                                {
                                    swb = Buscar2(cantidad, codigoentero, true);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                //Si no es lo anterior pues buscar en las etiquetas
                if (swb)
                {
                    swb = BuscarEtiquetaMaster(codigo.Trim());
                }
                if (swb && codigo.Length > 0)
                {
                    Alerta("question", "ARTICULOS", "CODIGO NO ENCONTRADO");
                }
            }
            txtBuscar.Focus();
            txtBuscar.SelectAll();
        }

        /// <summary>
        /// Returns true when no article matched, so the caller keeps searching. A match adds the
        /// article with quantity 1 through ArticuloEncontrado and returns false.
        /// </summary>
        private bool Buscar1(string codigo, bool alterno)
        {
            bool swb = true;
            int idarticulo = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo > 0)
            {
                List<int> ListaIdsArticulos = new List<int>();
                ListaIdsArticulos.Add(idarticulo);
                decimal cantidad = 1;
                ArticuloEncontrado(cantidad, ListaIdsArticulos, false);
                swb = false;
            }
            return swb;
        }

        /// <summary>
        /// Same as Buscar1, but passes on the quantity parsed from a quantity*code entry.
        /// </summary>
        private bool Buscar2(decimal  Cantidad, string Codigo, bool Alterno)
        {
            bool swb = true;
            int idarticulo = 0;
            if (Alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(Codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(Codigo);
            }
            if (idarticulo > 0)
            {
                List<int> ListaIdsArticulos = new List<int>();
                ListaIdsArticulos.Add(idarticulo);
                ArticuloEncontrado(Cantidad, ListaIdsArticulos, false);
                swb = false;
            }
            return swb;
        }

        /// <summary>
        /// A label already in the grid stops the search with false, so no not-found message follows
        /// the repeat warning. Every active format whose leading digits match, compared without
        /// case, is tried in turn. ClassBasEtiLoc is left on that format so BuscarEtiqueta reads
        /// its value fields. The loop goes on after a match. A label shorter than a format's prefix
        /// or code field throws, and the catch ends the whole loop.
        /// </summary>
        private bool BuscarEtiquetaMaster(string EtiquetaLectura)
        {
            bool validaretiquetarepetida = ValidarEtiquetaLeida(EtiquetaLectura);
            bool swb = validaretiquetarepetida;
            if (swb)
            {
                try
                {
                    DataTable dt = ClassBasEtiLoc.LeerEtiquetasActivas();
                    bool primero = ClassAb.DatatableWhithRows(dt);
                    if (primero)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            int ideti = Convert.ToInt32(dr["eti_id"]);
                            ClassBasEtiLoc = new claseBasculasEtiquetasLocal(ideti);
                            int lon = ClassBasEtiLoc.DigitosIniciales.Length;
                            string digsetiquetaenbase = EtiquetaLectura.Substring(0, lon);
                            if (digsetiquetaenbase.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower())
                            {
                                // Positions are 1-based: with CodigoInicio 3 and CodigoLongitud 5,
                                // "2100123" gives "00123", which the integer conversion trims to
                                // "123". Text that is not an integer is kept as read.
                                string codigoarticulo = EtiquetaLectura.Substring(ClassBasEtiLoc.CodigoInicio - 1, ClassBasEtiLoc.CodigoLongitud);
                                string codigoinicial = codigoarticulo;
                                bool existeint = true;
                                if (existeint)
                                {
                                    try
                                    {
                                        codigoinicial = Convert.ToInt32(codigoarticulo).ToString();
                                    }
                                    catch (Exception)
                                    {
                                        codigoinicial = codigoarticulo;
                                    }
                                }
                                swb = BuscarEtiqueta(codigoinicial, EtiquetaLectura, false);
                                if (swb)
                                {
                                    swb = BuscarEtiqueta(codigoinicial, EtiquetaLectura, true);
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            return swb;
        }

        /// <summary>
        /// Looks up the code as a main or alternate code. On a match, it reads the value field of
        /// the current format, and the last ValorDecimales digits become the fraction. With a value
        /// field "01250" and 3 decimals, "01" and "250" give 1.250, parsed with the invariant
        /// culture. PESO uses it as the quantity and PRECIO converts it by price; any other type
        /// adds nothing but still counts as found.
        /// </summary>
        private bool BuscarEtiqueta(string codigoarticulo, string etiquetalectura, bool alterno)
        {
            bool swb = true;
            int idarticulo = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigoarticulo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigoarticulo);
            }
            if (idarticulo > 0)
            {
                string valoretiqueta = etiquetalectura.Substring(ClassBasEtiLoc.ValorInicio - 1, ClassBasEtiLoc.ValorLongitud);
                string parteentera = valoretiqueta.Substring(0, (valoretiqueta.Length - ClassBasEtiLoc.ValorDecimales));
                string partedecimal = valoretiqueta.Substring(parteentera.Length, ClassBasEtiLoc.ValorDecimales);
                decimal valoretiqueta2 = Convert.ToDecimal(parteentera + "." + partedecimal, System.Globalization.CultureInfo.InvariantCulture);
                switch (ClassBasEtiLoc.Valortipo)
                {
                    case "PESO":
                        IngresarDetalleEtiquetaPeso(idarticulo, etiquetalectura, valoretiqueta2);
                        break;
                    case "PRECIO":
                        IngresarDetalleEtiquetaPrecio(idarticulo, etiquetalectura, valoretiqueta2);
                        break;
                }
                swb = false;
            }
            return swb;
        }

        /// <summary>
        /// Returns false when any row's entered code contains the scanned text. Because this uses
        /// Contains rather than equality, a scan that is part of a stored label counts as repeated.
        /// </summary>
        private bool ValidarEtiquetaLeida(string EtiquetaLectura)
        {
            bool g1 = true;
            bool primero = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (primero)
            {
                foreach (DataGridViewRow dr in dgvDetalleCompleto.Rows)
                {
                    bool Igual = dr.Cells["dgvcCodigoIngresadoDet"].Value.ToString().Contains(EtiquetaLectura);
                    if (Igual)
                    {
                        AlertaTimer("alert", "ARTICULOS", "ETIQUETA REPETIDA");
                        g1 = false;
                        break;
                    }
                }
            }
            return g1;
        }

        /// <summary>
        /// Adds the found articles. With one ID: an article whose LeerConsecutivoArticulo returns 0
        /// gets the importing message and is not added. An article with packages lets the user pick
        /// one. A weighed article is read from the scale, falling back to a quantity prompt. Any
        /// other article is added with the given quantity. With several IDs, each one with a
        /// positive consecutive is added with quantity 1, and the rest are skipped without a
        /// message.
        /// </summary>
        private void ArticuloEncontrado(decimal cantidad, List<int> ListaIdsArticulos, bool pedircantidad)
        {
            switch (ListaIdsArticulos.Count)
            {
                case 0:
                    break;
                case 1:
                    bool primero = true;
                    int idarticulo = ListaIdsArticulos[0];
                    #region IMPORTANTE VALIDAR QUE ESTE IMPORTADO ARTICULO PORQUE SI NO DA ERROR
                    long consecutivoarticulo = ClassArtLoc.LeerConsecutivoArticulo(idarticulo);
                    if (consecutivoarticulo == 0)
                    {
                        Alerta("alert", "ARTICULOS", "IMPORTANDO NUBE, ESPERE UN MOMENTO");
                        primero = false;
                    }
                    #endregion
                    if (primero)
                    {
                        DataTable dtpaq = new DataTable();
                        dtpaq = ClassArtLoc.LeerArticuloPaquetes(idarticulo, ClassOr.IdSucursal, 1);
                        if (dtpaq.Rows.Count > 0)
                        {
                            using (frmPaquetesSeleccionar f1 = new frmPaquetesSeleccionar())
                            {
                                f1.IdArticulo = idarticulo;
                                f1.DtPaquetes = dtpaq;
                                f1.ShowDialog();
                            }
                            // The package dialog returns the chosen article ID through
                            // claseTemporalv.IdArticulo. That article is added with both
                            // quantities set to 1.
                            if (claseTemporalv.Seleccionado)
                            {
                                ClassArtLoc = new claseArticulosaLocal(claseTemporalv.IdArticulo, _idsucursal, 1);

                                int idart = claseTemporalv.IdArticulo;
                                string articulo = ClassArtLoc.Nombre;
                                string codigo = ClassArtLoc.Codigo;
                                string codigoingresado = ClassArtLoc.Codigo;
                                decimal cantt = 1;
                                decimal cantt2 = 1;
                                int idum = ClassArtLoc.IdUmC;
                                int idum2 = ClassArtLoc.IdUmV2;
                                string um = ClassArtLoc.UmVimpre;
                                string um2 = ClassArtLoc.UmVimpre2;

                                IngresarDetalleNormal(idart, articulo, codigo, codigoingresado, pedircantidad, cantt, cantt2, idum, idum2, um, um2);
                            }
                        }
                        else
                        {
                            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);

                            bool permitircantidad = true;
                            string articulo = ClassArtLoc.Nombre;
                            string codigo = ClassArtLoc.Codigo;
                            string codigoingresado = ClassArtLoc.Codigo;
                            decimal cantt = 1;
                            decimal cantt2 = 1;
                            int idum = ClassArtLoc.IdUmC;
                            int idum2 = ClassArtLoc.IdUmV2;
                            string um = ClassArtLoc.UmVimpre;
                            string um2 = ClassArtLoc.UmVimpre2;

                            ClassArtAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                            // Weighed articles are recognised by "pesado" in their attributes.
                            bool esarticulopesado = ClassArtAtriLoc.Atributos.Contains("pesado");
                            if (esarticulopesado)
                            {
                                if (ClassEmpBasLoc.IdBascula > 0)
                                {
                                    decimal peso = 0;
                                    try
                                    {
                                        // The port stays open only for this read. RecibirPeso is
                                        // tried up to twice, and an Open or Write failure is
                                        // swallowed, leaving the weight at 0.
                                        _SerialBascula.Open();
                                        peso = RecibirPeso(idarticulo);
                                        if (peso == 0)
                                        {
                                            peso = RecibirPeso(idarticulo);
                                        }
                                    }
                                    catch (Exception) { }
                                    // With no weight, the row is added with quantity 1 and
                                    // permitircantidad true, which opens the quantity dialog.
                                    if (peso == 0)
                                    {
                                        IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, permitircantidad, cantt, cantt2, idum, idum2, um, um2);
                                    }
                                    try
                                    {
                                        _SerialBascula.Close();
                                    }
                                    catch (Exception) { }
                                }
                                else
                                {
                                    IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, permitircantidad, cantt, cantt2, idum, idum2, um, um2);
                                }
                            }
                            else
                            {
                                // Non-weighed: cantidad comes from the caller, for example 3 from
                                // "3*code". Every caller in this form passes pedircantidad false,
                                // so there is no prompt.
                                IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, pedircantidad, cantidad, cantt2, idum, idum2, um, um2);
                            }
                        }
                    }
                    break;
                default:
                    foreach (int item in ListaIdsArticulos)
                    {
                        ClassArtLoc = new claseArticulosaLocal(item, _idsucursal, 1);
                        
                        string articulo = ClassArtLoc.Nombre;
                        string codigo = ClassArtLoc.Codigo;
                        string codigoingresado = ClassArtLoc.Codigo;
                        bool pedircantidad2 = false;
                        decimal cantidad2 = 1;
                        decimal cantt2 = 1;
                        int idum = ClassArtLoc.IdUmC;
                        int idum2 = ClassArtLoc.IdUmV2;
                        string um = ClassArtLoc.UmVimpre;
                        string um2 = ClassArtLoc.UmVimpre2;

                        long consecutivo = ClassArtLoc.LeerConsecutivoArticulo(item);
                        if (consecutivo > 0)
                        {
                            IngresarDetalleNormal(item, articulo, codigo, codigoingresado, pedircantidad2, cantidad2, cantt2, idum, idum2, um, um2);
                        }
                    }
                    break;
            }
            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Appends the row, resets the search box and selects the new last row; with pedircantidad,
        /// the quantity dialog edits that same last row.
        /// </summary>
        private void IngresarDetalleNormal(int idarticulo, string articulo, string codigo, string codigoingresado, bool pedircantidad, decimal cantidad, decimal cantidad2, int idum, int idum2, string um, string um2)
        {
            AgregarRenglon(idarticulo, articulo, codigo, codigoingresado, idum, idum2, um, um2, cantidad, cantidad2);
            txtBuscar.Clear();
            txtBuscar.Focus();
            SeleccionarRenglon();
            if (pedircantidad)
            {
                int renglonseleccionado = dgvDetalleCompleto.RowCount - 1;
                ModificarCantidadBase(renglonseleccionado);
            }
        }

        /// <summary>
        /// The label weight becomes the first quantity, with 1 as the second. The whole scanned
        /// label is kept as the entered code, which ValidarEtiquetaLeida later matches against.
        /// </summary>
        private void IngresarDetalleEtiquetaPeso(int idarticulo, string codigoingresado, decimal cantidadpeso)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);
            string articulo = ClassArtLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            bool pedircantidad = false;
            decimal cantidad = 1;
            int idum = ClassArtLoc.IdUmC;
            int idum2 = ClassArtLoc.IdUmV2;
            string um = ClassArtLoc.UmVimpre;
            string um2 = ClassArtLoc.UmVimpre2;
            IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, pedircantidad, cantidadpeso, cantidad, idum, idum2, um, um2);
            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        private void IngresarDetalleEtiquetaPrecio(int idarticulo, string codigoingresado, decimal cantidadprecio)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);
            // Turns a price label into a quantity by dividing by price one, rounded to three
            // places: a 37.50 label for an article priced 25.00 gives 1.500. A price of 0 throws,
            // and BuscarEtiquetaMaster's catch absorbs it. The unit text on this path is UmCimpre.
            decimal cantidad = Math.Round((cantidadprecio / ClassArtLoc.PrecioM1), 3);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);
            string articulo = ClassArtLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            bool pedircantidad = false;
            decimal cantidadpeso2 = 1;

            int idum = ClassArtLoc.IdUmC;
            int idum2 = ClassArtLoc.IdUmV2;
            string um = ClassArtLoc.UmCimpre;
            string um2 = ClassArtLoc.UmVimpre2;
            IngresarDetalleNormal(idarticulo, articulo, codigo, codigoingresado, pedircantidad, cantidad, cantidadpeso2, idum, idum2, um, um2);
            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Rebuilds the summary from the temporary table's summary query. Quantities are parsed as
        /// es-MX and shown with grouping and up to three decimals in the current culture; under
        /// es-MX, 1234.5 shows as "1,234.5" and 2 as "2".
        /// </summary>
        private void LlenarGridResumen()
        {
            dgvDetalleResumen.Rows.Clear();
            DataTable dt = ClassInvLoc.LeerAjusteDetTempResumen();
            bool primero = ClassAb.DatatableWhithRows(dt);
            if (primero)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                    string codigo = dr["det_codigo"].ToString();
                    string cantidad = Convert.ToDecimal(dr["det_cantidad"], mexico).ToString("###,##0.###");
                    string cantidad2 = Convert.ToDecimal(dr["det_cantidad2"], mexico).ToString("###,##0.###");
                    string um = dr["um_impresion"].ToString();
                    string um2 = dr["um_impresion2"].ToString();
                    string articulo = dr["art_nombre"].ToString();
                    dgvDetalleResumen.Rows.Add(1);
                    int renglon = dgvDetalleResumen.RowCount - 1;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcCodigo"].Value = codigo;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcAjuste"].Value = cantidad;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcUnidad"].Value = um;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcAjuste2"].Value = cantidad2;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcUnidad2"].Value = um2;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcNombre"].Value = articulo;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcIdArticulo"].Value = idarticulo;
                }
            }
        }

        /// <summary>
        /// Mirrors the grid into the temporary table. The table is emptied, then one record per row
        /// is inserted with the row's current index, both costs fixed at 1, and the hidden IDs.
        /// With mostrarresumen, the summary is refreshed and tab 1 selected. Nothing happens when
        /// GridWhithRowsSel reports false, so the table keeps what it had.
        /// </summary>
        private void GuardarTemp(bool mostrarresumen)
        {
            bool primero = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (primero)
            {
                this.Cursor = Cursors.WaitCursor;
                ClassInvLoc.BorrarAjusteDetTemp();
                foreach (DataGridViewRow dr in dgvDetalleCompleto.Rows)
                {
                    int idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticuloDet"].Value);
                    string codigo = dr.Cells["dgvcCodigoDet"].Value.ToString();
                    string codigoingresado = dr.Cells["dgvcCodigoIngresadoDet"].Value.ToString();
                    // A cell may hold the text from AgregarRenglon or a decimal written by
                    // ModificarCantidadBase; both convert here.
                    decimal cantidad = Convert.ToDecimal(dr.Cells["dgvcAjusteDet"].Value, mexico);
                    decimal cantidad2 = Convert.ToDecimal(dr.Cells["dgvcAjusteDet2"].Value, mexico);
                    decimal costo = 1;
                    decimal costo2 = 1;
                    string um = dr.Cells["dgvcUnidadDet"].Value.ToString();
                    string um2 = dr.Cells["dgvcUnidadDet2"].Value.ToString();
                    string articulo = dr.Cells["dgvcNombreDet"].Value.ToString();
                    int renglon = dr.Index;
                    int idum = Convert.ToInt32(dr.Cells["dgvcIdUnidadDet"].Value);
                    int idum2 = Convert.ToInt32(dr.Cells["dgvcIdUnidadDet2"].Value);
                    ClassInvLoc.InsertAjusteDetTemp(renglon, idarticulo, codigo, codigoingresado, cantidad, cantidad2, costo, costo2, idum, idum2);
                }
                if (mostrarresumen == true)
                {
                    LlenarGridResumen();
                    tabAjustes.SelectedIndex = 1;
                }
                this.Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Sets the first quantity of one row through a dialog chosen by article kind. A combo or
        /// package gets a plain calculator. A weighed article gets the weight calculator with its
        /// current quantity, price and the branch's scale modes. Anything else gets a calculator
        /// with 2 decimals. The result comes from claseTemporalv.Teclado[0]; a cancelled dialog
        /// leaves the cell as it was, and the second quantity is not touched.
        /// </summary>
        private void ModificarCantidadBase(int renglon)
        {
            int idarticulo = Convert.ToInt32(dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdArticuloDet"].Value);
            decimal cantidad = Convert.ToDecimal(dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value, mexico);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsucursal, 1);
            if (ClassArtLoc.Combo | ClassArtLoc.Paquete)
            {
                using (frmCalculadora f1 = new frmCalculadora())
                {
                    f1._Titulo = "CANTIDAD";
                    f1._Cantidad = 1;
                    f1.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    decimal cant = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                    dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = cant;
                }
            }
            else
            {
                ClassArtAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                bool esarticulopesado = ClassArtAtriLoc.Atributos.Contains("pesado");
                if (esarticulopesado)
                {
                    claseAmbVenLocal ambven = new claseAmbVenLocal(_idsucursal);
                    using (frmCalculadoraPeso f3 = new frmCalculadoraPeso())
                    {
                        f3._IdArticulo = idarticulo;
                        f3._Articulo = ClassArtLoc.Nombre;
                        f3._Cantidad = cantidad;
                        f3._Precio = ClassArtLoc.PrecioM1;
                        f3._LecturaManual = ambven.BasculaModoManual;
                        f3._LecturaContinua = ambven.BasculaLecturaContinua;
                        f3.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        char[] Separador = { '|' };
                        // The weight dialog returns "quantity|price"; only the quantity part is
                        // used.
                        string[] cantyprecioy = claseTemporalv.Teclado[0].Split(Separador);
                        decimal cant = Convert.ToDecimal(cantyprecioy[0], mexico);
                        dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = cant;
                    }
                }
                else
                {
                    using (frmCalculadora f1 = new frmCalculadora())
                    {
                        f1._Titulo = "CANTIDAD";
                        f1._Cantidad = 1;
                        f1._Decimales = 2;
                        f1.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        decimal cant = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                        dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = cant;
                    }
                }
            }
        }
        
        /// <summary>
        /// Columns 2 and 4 are the two editable quantity columns, going by the order they were
        /// added to the grid; other columns are not checked. A failed check only shows an alert and
        /// leaves the entered value in place.
        /// </summary>
        private void CapturarAjustes(int columna, int renglon)
        {
            bool swc = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (swc)
            {
                switch (columna)
                {
                    case 2:
                    case 4:
                        swc = ValidarIngresado(renglon);
                        break;
                }
            }
        }

        
       
        #endregion

        #region ----- VALIDACIONES -----

        /// <summary>
        /// A new adjustment has provider 0 until F2 selects one, so saving stops here with a prompt
        /// to choose one.
        /// </summary>
        private bool ValidarProveedor()
        {
            bool g1 = _idproveedormaster > 0;
            if (!g1)
            {
                Alerta("alert", "AJUSTES", "SELECCIONAR PROVEEDOR");
            }
            return g1;
        }

        /// <summary>
        /// Both quantities must parse and be above 0, using the current culture: 0.5 and 1 pass,
        /// while 0 or an empty cell fails. The second quantity must be positive even when its
        /// column is hidden.
        /// </summary>
        private bool ValidarIngresado(int renglon)
        {
            bool g1 = false;
            try
            {
                decimal ajuste = Convert.ToDecimal(dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value);
                g1 = ajuste > 0;
            }
            catch (Exception) { }
            if (g1)
            {
                g1 = false;
                try
                {
                    decimal ajuste2 = Convert.ToDecimal(dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet2"].Value);
                    g1 = ajuste2 > 0;
                }
                catch (Exception) { }
            }
            if (!g1)
            {
                Alerta("alert", "ARTICULOS", "CANTIDAD NO PERMITIDA");
            }
            return g1;
        }

        /// <summary>
        /// The permission key depends on the mode; an unknown _Ventana returns false without
        /// calling ClassAv.
        /// </summary>
        private bool ValidarPermisoGuardar()
        {
            bool permiso = false;
            switch (_Ventana)
            {
                case "local":
                    permiso = ClassAv.Permisos(ClassOr.Permisos, "ajustarexistenciaingresar", true);
                    break;
                case "nube":
                    permiso = ClassAv.Permisos(ClassOr.Permisos, "terajuexisingresar", true);
                    break;
            }
            return permiso;
        }

        /// <summary>
        /// Checks the permission for the chosen type in the current mode, passing ClassAv.Permisos
        /// a title and a denial message. An unknown mode or type returns false.
        /// </summary>
        private bool ValidarPermisoSumResSus()
        {
            bool permiso = false;
            switch (_Ventana)
            {
                case "local":
                    switch (_sumressus)
                    {
                        case "sumar":
                            permiso = ClassAv.Permisos(ClassOr.Permisos, "ajustarexistenciasumar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUMAR");
                            break;
                        case "restar":
                            permiso = ClassAv.Permisos(ClassOr.Permisos, "ajustarexistenciarestar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE RESTAR");
                            break;
                        case "sustituir":
                            permiso = ClassAv.Permisos(ClassOr.Permisos, "ajustarexistenciasustituir", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUSTITUIR");
                            break;
                    }
                    break;
                case "nube":
                    switch (_sumressus)
                    {
                        case "sumar":
                            permiso = ClassAv.Permisos(ClassOr.Permisos, "terajuexissumar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUMAR");
                            break;
                        case "restar":
                            permiso = ClassAv.Permisos(ClassOr.Permisos, "terajuexisrestar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE RESTAR");
                            break;
                        case "sustituir":
                            permiso = ClassAv.Permisos(ClassOr.Permisos, "terajuexissustituir", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUSTITUIR");
                            break;
                    }
                    break;
            }
            return permiso;
        }

        #endregion

        #region ----- MENSAJES -----

        /// <summary>
        /// Shows a modal message owned by this form. _Respuesta is reset first, so an earlier yes
        /// cannot carry over into this answer.
        /// </summary>
        private void Alerta(string Tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox f11 = new frmMessageBox())
            {
                this.AddOwnedForm(f11);
                f11._Tipo = Tipo;
                f11._Titulo = Titulo;
                f11._Mensaje = Mensaje;
                f11._Ventana = Name;
                f11.ShowDialog();
                this.RemoveOwnedForm(f11);
            }
        }

        /// <summary>
        /// Same as Alerta, plus _Tiempo with an interval of 1000; ValidarEtiquetaLeida uses it for
        /// the repeated label warning.
        /// </summary>
        private void AlertaTimer(string Tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox F11 = new frmMessageBox())
            {
                this.AddOwnedForm(F11);
                F11._Tipo = Tipo;
                F11._Titulo = Titulo;
                F11._Mensaje = Mensaje;
                F11._Tiempo = true;
                F11._TiempoIntervalo = 1000;

                F11.ShowDialog();
                this.RemoveOwnedForm(F11);
            }
        }

        #endregion
        
    }
}
