/*
 * Builds a stock adjustment from scanned codes, catalogue picks, scale weights and printed scale
 * labels, then passes the header and the detail to a loader dialog that stores them. A scan goes
 * from txtBuscar through BuscarCodigo, which tries exact code, alternate code, quantity*code and
 * label formats in turn, then through ArticuloEncontrado to AgregarRenglon, which appends rows to
 * dgvDetalleCompleto. GuardarTemp copies the grid into a temporary table that both the summary tab
 * and GuardarPreCompra read, so the grid must be flushed before either one. Child dialogs report
 * back through the static claseTemporalv flags and this form's public properties, mainly
 * _Respuesta, which callers reset before each dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCompraPre : Form
    {
        /// <summary>
        /// Its checks (GridWhithRows, GridWhithRowsSel, DatatableWhithRows) gate many actions here;
        /// when a check reports false, the caller returns without doing anything.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Created by IniciarBascula only when a scale is active and has a port name.
        /// ArticuloEncontrado opens it just around each weighing and closes it right after.
        /// </summary>
        SerialPort _puertoserial;
        /// <summary>
        /// Holds the scale text received since the last weight request. LeerPesoBascula empties it,
        /// and _Bascula_DataReceived appends each chunk and reparses the whole buffer, so a reading
        /// split across several events is still parsed as one.
        /// </summary>
        string _bufferBascula = string.Empty;

        //Defines 
        //"local o nube"
        public string _NubeLocal { get; set; }
        //IDPRE
        public int _IdPreCompra { get; set; }
        //PAQUETE
        public int _IdPaquete { get; set; }
        /// <summary>
        /// Filled by the supplier picker while frmProveedores is open. SeleccionarProveedor clears
        /// it before the picker opens and then uses only its first entry.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; }
        public string _ListaProveedoresStr { get; set; }
        /// <summary>
        /// When true, CargarAjuste fills the detail from the temporary ticket lines and ignores
        /// _IdPreCompra and _NubeLocal.
        /// </summary>
        public bool _DesdePuntoDeVenta { get; set; }
        /// <summary>
        /// Answer slot for confirmation dialogs. Callers set it to false, open the dialog with this
        /// form, then read it, so it is true only if something sets it during the dialog.
        /// FormClosing, GuardarPreCompra, BorrarDetalle and the package picker use it.
        /// </summary>
        public bool _Respuesta { get; set; }


        //Variables 
        int _idbascula;
        /// <summary>
        /// Check mark placed on whichever of pbSumar, pbRestar or pbSustituir matches _sumressus.
        /// </summary>
        System.Drawing.Image _imgcheck;
        /// <summary>
        /// Adjustment type string as given to SeleccionarRad. It picks the permission key in
        /// ValidarPermisoSumResSus and is passed to the loader as the adjustment type.
        /// </summary>
        string _sumressus;
        /// <summary>
        /// Inicializar takes the branch and terminal ids from ClassO. Loading a stored adjustment
        /// overwrites all three ids from its header row, and _idsucursal then feeds the article
        /// lookups that take a branch.
        /// </summary>
        int _idproveedormaster, _idsucursal, _idterminal;

        //clases
        readonly System.Globalization.CultureInfo mexico;
        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseSucursalesaLocal ClassSucLoc;
        /// <summary>
        /// ClassInv reads stored adjustments in "nube" mode. ClassInvLoc reads them in "local" mode
        /// and also holds the temporary detail table used in every mode.
        /// </summary>
        ZalviVan.claseInventarios ClassInv;
        ZalviVan.claseAlmacenesa ClassAlm;
        ZalviVan.claseInventariosLocal ClassInvLoc;
        ZalviVan.claseBasculasLocal ClassBasLoc;
        /// <summary>
        /// Reassigned to each active label format while BuscarEtiquetaMaster scans. BuscarEtiqueta
        /// then reads the value position, length, decimals and type from whatever format this field
        /// holds, so the two must run in that order within one scan.
        /// </summary>
        ZalviVan.claseBasculasEtiquetasLocal ClassBasEtiLoc;
        ZalviVan.claseProveedoresLocal ClassProvLoc;
        /// <summary>
        /// Rebuilt for one article by each handler that needs article data. Buscar1, Buscar2 and
        /// BuscarEtiqueta call its code lookups on whatever instance is current.
        /// </summary>
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        ZalviVan.claseArticulosAtributosLocal ClassArtAtriLoc;
        /// <summary>
        /// Only InventarioBinario is read from it, in CargarAmbiente.
        /// </summary>
        ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Currency one and two. CargarMonedas rebuilds both from their stored ids and preselects
        /// currency one in cbMoneda.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc;
        ZalviVan.claseMonedasLocal ClassM2Loc;
        /// <summary>
        /// Temporary ticket lines, read only when the form is opened from the point of sale.
        /// </summary>
        ZalviVan.claseTicketsTemporal ClassTicTempLoc;
        claseAssortedv ClassAv;
        /// <summary>
        /// Creates the helpers needed before the form is shown. ClassAmbArtLoc, ClassSucLoc,
        /// ClassProvLoc and the article-attribute object are built later, in Inicializar or on
        /// demand.
        /// </summary>
        public frmEditarCompraPre()
        {
            // Quantities read from data tables and grid cells are parsed with this culture, so
            // stored decimal text must follow its format.
            mexico = new System.Globalization.CultureInfo("es-MX");
            ClassO = new ZalviVan.claseMireDor(1);
            InitializeComponent();
            // Loaded after InitializeComponent; SeleccionarRad copies it into the picture boxes.
            _imgcheck = Properties.Resources.check32;
            ClassInv = new ZalviVan.claseInventarios();
            ClassAlm = new ZalviVan.claseAlmacenesa();
            ClassInvLoc = new ZalviVan.claseInventariosLocal();
            ClassTicTempLoc = new ZalviVan.claseTicketsTemporal();
            ClassBasLoc = new ZalviVan.claseBasculasLocal();
            ClassBasEtiLoc = new ZalviVan.claseBasculasEtiquetasLocal();
            ClassArtLoc = new ZalviVan.claseArticulosaLocal();
            _ListaProveedoresInt = new List<int>();
            ClassAv = new claseAssortedv();
            ClassM1Loc = new ZalviVan.claseMonedasLocal();
            ClassM2Loc = new ZalviVan.claseMonedasLocal();
        }

        /// <summary>
        /// Sets the window 20 pixels wider and 10 pixels taller than the primary working area,
        /// starting 10 pixels left of it. Loading the data waits for Shown.
        /// </summary>
        private void frmEditarCompraPre_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// With KeyPreview on, these keys reach the form whatever control has focus, and they
        /// mirror the toolbar buttons. PageDown saves with sent flag 0, F4 saves with flag 1, F3
        /// shows the summary, F5 deletes the selected row and Escape closes.
        /// </summary>
        private void frmEditarCompraPre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarPreCompra(0);
                    break;
                case Keys.F1:
                    SeleccionarArticulos();
                    break;
                case Keys.F2:
                    SeleccionarProveedor();
                    break;
                case Keys.F3:
                    GuardarTemp(true);
                    break;
                case Keys.F4:
                    GuardarPreCompra(1);
                    break;
                case Keys.F5:
                    BorrarDetalle();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading runs here rather than in Load, so the window is already visible while the
        /// combos, the scale and any stored adjustment are read.
        /// </summary>
        private void frmEditarCompraPre_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Prompts only while the summary grid holds rows. AgregarRenglon, BorrarDetalle and a
        /// successful save clear that grid, so closing right after editing or saving skips the
        /// question.
        /// </summary>
        private void frmEditarCompraPre_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool seleccionado = ClassAb.GridWhithRows(dgvDetalleResumen, 0);
            if (!seleccionado)
            {
                return;
            }
            @_Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "ARTICULOS", "DESEA CANCELAR AJUSTE ?", this);
            // A false or unanswered prompt cancels the close.
            e.Cancel = !@_Respuesta;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarPreCompra(0);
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
            GuardarPreCompra(1);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Any tab change returns focus to the search box with its text selected, so the next scan
        /// replaces that text.
        /// </summary>
        private void tabAjustes_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            txtBuscar.SelectAll();
        }

        /// <summary>
        /// Down moves focus into the detail grid only when tabAjustes.SelectedIndex is 1 and that
        /// grid has rows. Enter runs the lookup chain in BuscarCodigo.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        int tab = tabAjustes.SelectedIndex;
                        if (tab == 1 && dgvDetalleCompleto.RowCount > 0)
                        {
                            dgvDetalleCompleto.Focus();
                        }
                        break;
                    }
                case Keys.Return:
                    BuscarCodigo();
                    return;
            }
        }

        /// <summary>
        /// Validation runs when the edit ends while the grid still has focus or with no mouse
        /// button held. An edit ended by clicking another control with the button still down skips
        /// CapturarAjustes.
        /// </summary>
        private void dgvDetalleCompleto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvDetalleCompleto || MouseButtons == MouseButtons.None)
            {
                CapturarAjustes(e.ColumnIndex, e.RowIndex);
            }
        }

        /// <summary>
        /// The three picture boxes act as one radio group through SeleccionarRad.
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

        //BASCULA
        void IniciarBascula()
        {
            // With no active scale no port object is made. ArticuloEncontrado checks _idbascula
            // too, and without a scale it falls straight back to a typed quantity.
            bool seleccionado = _idbascula > 0;
            if (!seleccionado)
            {
                return;
            }
            // Rebuilding ClassBasLoc from the id loads that scale's port settings, its read
            // command, its reading unit and its divisor flags, all used by the reading methods.
            ClassBasLoc = new ZalviVan.claseBasculasLocal(_idbascula);
            // An empty port name stops here with no SerialPort while _idbascula stays set. A
            // weighed item then throws on Open inside ArticuloEncontrado's try, reads 0 and falls
            // back to a typed quantity.
            seleccionado = ClassBasLoc.Puerto.Length > 0;
            if (!seleccionado)
            {
                return;
            }
            // Every setting comes straight from the scale record; the port is not opened here.
            _puertoserial = new SerialPort
            {
                PortName = ClassBasLoc.Puerto,
                BaudRate = ClassBasLoc.Baudrate,
                DataBits = ClassBasLoc.Databits,
                Parity = ClassBasLoc.Parity,
                StopBits = ClassBasLoc.Stopbits,
                Handshake = ClassBasLoc.Handshaking,
            };
            // Mono's SerialPort has no DiscardNull nor ReceivedBytesThreshold (they throw NotImplementedException); there the
            // null bytes stay in the reading.
            try { _puertoserial.DiscardNull = true; } catch (NotImplementedException) { }
            try { _puertoserial.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
            // The handler runs on the port's own thread, so it hands the parsed weight to the UI
            // through BeginInvoke.
            _puertoserial.DataReceived += _Bascula_DataReceived;
        }

        private void LeerPesoBascula()
        {
            // A fresh buffer and the raised flag make the handler treat what follows as a new
            // reading for this request.
            _bufferBascula = string.Empty;
            claseTemporalv.LeerPeso = true;
            string codigo = string.Empty;
            // ComandoLeerPeso holds decimal character codes, comma-separated for a command of
            // several characters. Each code becomes one character of the text written to the port.
            if (ClassBasLoc.ComandoLeerPeso.Contains(","))
            {
                string[] ssplit = { "," };
                // Empty entries are dropped, so doubled or trailing commas add no characters.
                string[] code = ClassBasLoc.ComandoLeerPeso.Split(ssplit,
                    StringSplitOptions.RemoveEmptyEntries);
                foreach (string c in code)
                {
                    int ic = 0;
                    try
                    {
                        // A code that does not parse leaves ic at 0, and character 0 is sent in
                        // its place.
                        ic = Convert.ToInt32(c);
                    }
                    catch (Exception)
                    {
                    }

                    codigo += Convert.ToString((char)ic);
                }

            }
            else
            {
                int asciicode = 0;
                try
                {
                    // A single code follows the same rule: unparseable text sends character 0.
                    asciicode = Convert.ToInt32(ClassBasLoc.ComandoLeerPeso);
                }
                catch (Exception)
                {
                }
                codigo = Convert.ToString((char)asciicode);
            }

            // Needs an open port. ArticuloEncontrado opens it before calling RecibirPeso, and an
            // exception here reaches that method's catch, which leaves the weight at 0.
            _puertoserial.Write(codigo);
        }

        /// <summary>
        /// Requests one reading, waits for it to land in lblBascula, then parses the label
        /// according to the scale's divisor setting. A positive weight adds a row here and is
        /// returned; 0 tells ArticuloEncontrado to retry or ask for the quantity.
        /// </summary>
        private decimal RecibirPeso(int idarticulo)
        {
            // Starts true so that only the first parsing block whose flag matches runs; that block
            // turns it off.
            bool activarlectura = true;
            decimal cantidad = 0;

            LeerPesoBascula();
            // The wait pumps messages, which lets SetPeso calls queued by the serial handler
            // update lblBascula before the label is read below.
            Wait(500);

            //leer peso
            string Peso = lblBascula.Text.Trim();
            // Clearing the flag stops the handler from overwriting the label with later chunks
            // while it is parsed.
            claseTemporalv.LeerPeso = false;

            // Divide-by-1000 scales send whole units: "12500" parses to 12500 and becomes a
            // quantity of 12.5.
            if (activarlectura && ClassBasLoc.Dividir1000bool)
            {
                activarlectura = false;
                cantidad = 0;

                // Fewer than three characters counts as no reading and returns 0 without resetting
                // the label.
                if (Peso.Length >= 3)
                {
                    decimal pesoint = 0;
                    try
                    {

                        // Parsed with the current culture. Text that fails, such as the untouched
                        // "00.000 Kg" placeholder, leaves pesoint at 0, and the label is reset.
                        pesoint = Convert.ToDecimal(Peso);
                    }
                    catch (Exception)
                    {
                    }

                    if (pesoint > 0)
                    {
                        cantidad = 0;
                        try
                        {
                            cantidad = pesoint / 1000;
                        }
                        catch (Exception)
                        {
                        }

                        // Only the label text changes with the unit; cantidad is used as read,
                        // with no conversion.
                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Kg";
                                break;
                            case "LIBRAS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Lb";
                                break;
                            case "ONZAS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Oz";
                                break;
                        }

                        if (cantidad > 0)
                        {
                            // The row takes the weight as its first quantity and 1 as its second,
                            // with no quantity prompt.
                            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
                            string art = ClassArtLoc.Nombre;
                            string cod1 = ClassArtLoc.Codigo;
                            string cod2 = ClassArtLoc.Codigo;
                            bool ce = false;
                            decimal can1 = 1;
                            int umc = ClassArtLoc.IdUmC;
                            int umv2 = ClassArtLoc.IdUmV2;
                            string umcimp = ClassArtLoc.UmVimpre;
                            string umv2imp = ClassArtLoc.UmVimpre2;

                            IngresarDetalleNormal(idarticulo, art, cod1, cod2, ce, cantidad, can1, umc, umv2, umcimp,
                                umv2imp);
                        }
                    }
                    else
                    {
                        ResetBascula();
                    }
                }
            }

            // Divide-by-100 scales: "1250" becomes 12.5. The checks and the added row are
            // otherwise the same as in the block above.
            if (activarlectura && ClassBasLoc.Dividir100bool)
            {
                activarlectura = false;
                cantidad = 0;

                if (Peso.Length >= 3)
                {
                    decimal pesoint = 0;
                    try
                    {

                        pesoint = Convert.ToDecimal(Peso);
                    }
                    catch (Exception)
                    {
                    }

                    if (pesoint > 0)
                    {
                        cantidad = 0;
                        try
                        {
                            cantidad = pesoint / 100;
                        }
                        catch (Exception)
                        {
                        }
                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Kg";
                                break;
                            case "LIBRAS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Lb";
                                break;
                            case "ONZAS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Oz";
                                break;
                        }

                        if (cantidad > 0)
                        {
                            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
                            string art = ClassArtLoc.Nombre;
                            string cod1 = ClassArtLoc.Codigo;
                            string cod2 = ClassArtLoc.Codigo;
                            bool ce = false;
                            decimal can1 = 1;
                            int umc = ClassArtLoc.IdUmC;
                            int umv2 = ClassArtLoc.IdUmV2;
                            string umcimp = ClassArtLoc.UmVimpre;
                            string umv2imp = ClassArtLoc.UmVimpre2;

                            IngresarDetalleNormal(idarticulo, art, cod1, cod2, ce, cantidad, can1, umc, umv2, umcimp,
                                umv2imp);
                        }
                    }
                    else
                    {
                        ResetBascula();
                    }
                }
            }

            //si no es ninguna anterior
            if (activarlectura)
            {
                {
                    cantidad = 0;

                    string[] ssplit = { "." };
                    string[] slectura = Peso.Split(ssplit, StringSplitOptions.RemoveEmptyEntries);
                    string lectura = string.Empty;
                    try
                    {
                        // A reading with no point throws on index 1, which leaves lectura empty
                        // and sends control to the reset branch.
                        lectura = slectura[1].Trim();
                    }
                    catch (Exception)
                    {
                    }

                    // Scales without a divisor flag must send a point with exactly three digits
                    // after it and at least five characters in all. "1.250" is accepted, while
                    // "0.25" or the placeholder label resets the display.
                    if (lectura.Length == 3 & Peso.Length >= 5)
                    {
                        cantidad = 0;

                        try
                        {
                            // The whole text becomes the quantity, parsed with the current
                            // culture.
                            cantidad = Convert.ToDecimal(Peso);
                        }
                        catch (Exception)
                        {
                        }

                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Kg";
                                break;
                            case "LIBRAS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Lb";
                                break;
                            case "ONZAS":
                                lblBascula.Text = cantidad.ToString("00.000") + " Oz";
                                break;
                        }

                        if (cantidad > 0)
                        {
                            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
                            string art = ClassArtLoc.Nombre;
                            string cod1 = ClassArtLoc.Codigo;
                            string cod2 = ClassArtLoc.Codigo;
                            bool ce = false;
                            decimal can1 = 1;
                            int umc = ClassArtLoc.IdUmC;
                            int umv2 = ClassArtLoc.IdUmV2;
                            string umcimp = ClassArtLoc.UmVimpre;
                            string umv2imp = ClassArtLoc.UmVimpre2;

                            IngresarDetalleNormal(idarticulo, art, cod1, cod2, ce, cantidad, can1, umc, umv2, umcimp,
                                umv2imp);
                        }
                    }
                    else
                    {
                        ResetBascula();
                    }
                }
            }

            // Non-zero only when a row was added above.
            return cantidad;
        }

        /// <summary>
        /// Busy-waits for ms milliseconds while calling Application.DoEvents. Queued UI work,
        /// including SetPeso and any user input, runs during the wait.
        /// </summary>
        private void Wait(int ms)
        {
            DateTime Start = DateTime.Now;
            while ((DateTime.Now - Start).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Puts the zero-weight placeholder back in the active scale's unit. With no scale or an
        /// unknown unit, the label keeps its current text.
        /// </summary>
        private void ResetBascula()
        {
            bool seleccionado = _idbascula > 0;
            if (seleccionado)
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

        void _Bascula_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The flag is raised by LeerPesoBascula and cleared by RecibirPeso once it takes the
            // reading; the chunks that arrive in between are joined before parsing.
            if (claseTemporalv.LeerPeso)
            {
                try
                {
                    _bufferBascula += _puertoserial.ReadExisting();
                    // Upper-casing makes the unit letter match whatever its case. Commas become
                    // points, so a comma-decimal scale parses like a dot-decimal one.
                    string DataReceived = _bufferBascula.ToUpper().Replace(",", ".");

                    string[] kilos = new string[1];

                    // The unit's first letter is the split marker, so only the text before the
                    // first K, L or O is taken as the weight.
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS":
                            kilos[0] = "K";
                            break;
                        case "LIBRAS":
                            kilos[0] = "L";
                            break;
                        case "ONZAS":
                            kilos[0] = "O";
                            break;
                    }

                    string[] sDataReceived = DataReceived.Split(kilos, StringSplitOptions.RemoveEmptyEntries);
                    string PesoNuevo = string.Empty;

                    // Example for KILOS: "  1,250 kg" becomes "  1.250 KG", splits on K into "
                    // 1.250 " and "G", and the first part is the one scanned below.
                    if (sDataReceived.Length > 0)
                    {
                        string PesoLeido = sDataReceived[0].Trim();
                        // Everything but digits is dropped, including signs and spaces. A point is
                        // kept only after at least one digit and only once, so "1.2.3" gives
                        // "1.23".
                        for (int j = 0; j < PesoLeido.Length; j++)
                        {
                            char letra = PesoLeido[j];
                            switch (letra)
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
                                    PesoNuevo += letra.ToString();
                                    break;
                                case '.':
                                    {
                                        if (PesoNuevo.Length > 0 & !PesoNuevo.Contains("."))
                                        {
                                            PesoNuevo += letra.ToString();
                                        }

                                        break;
                                    }
                            }
                        }
                    }
                    // BeginInvoke queues the update on the UI thread without blocking the port
                    // thread. An empty result still clears the label.
                    BeginInvoke(new SetTextCallback(SetPeso), new object[] { PesoNuevo });
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Signature used to marshal the parsed weight onto the UI thread.
        /// </summary>
        private delegate void SetTextCallback(string peso);

        /// <summary>
        /// Writes bare digits with no unit. RecibirPeso parses this text and, for a positive
        /// weight, rewrites it with the unit.
        /// </summary>
        private void SetPeso(string PesoLeidoStr)
        {
            lblBascula.Text = PesoLeidoStr;
        }


        //Funciones
        void Inicializar()
        {
            // Clears the shared selection flag before any dialog opened here can set it.
            claseTemporalv.Seleccionado = false;
            //Clases
            ClassO = new ZalviVan.claseMireDor(1);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(_idsucursal);
            // The branch and terminal come from ClassO here. Loading a stored adjustment later
            // replaces them with the record's values.
            _idsucursal = ClassO.IdSucursal;
            _idterminal = ClassO.IdTerminal;

            // The active scale id decides whether IniciarBascula builds a port and whether weighed
            // items try the scale.
            _idbascula = ClassBasLoc.BasculaActiva();

            CargarAmbiente();
            CargarMonedas();
            // Needs _idsucursal from above to preselect that branch's warehouse.
            CargarAlmacenes(_idsucursal);
            // Default type. CargarAjuste runs later and replaces it with the stored type when a
            // record is loaded.
            SeleccionarRad("sumar");
            IniciarBascula();

            // In "nube" mode the save-and-upload button panel is hidden.
            switch (_NubeLocal)
            {
                case "local":
                    break;
                case "nube":
                    panGuardarSubir.Visible = false;
                    break;
            }

            // Empties the temporary detail table before loading, so rows from an earlier session
            // do not reach the summary or the save.
            ClassInvLoc.BorrarAjusteDetTemp();
            CargarAjuste();


            //Enfocar el textobox
            txtBuscar.Focus();
        }

        /// <summary>
        /// Validates the adjustment and hands all of it to frmLoaderCompraPre. enviado passes
        /// through as the sent flag: 0 from PageDown or btnGuardar, 1 from F4 or btnGuardarSubir.
        /// </summary>
        void GuardarPreCompra(int enviado)
        {
            //Detalle
            DataTable dtAjusteDetTemp = new DataTable();
            DataTable dtAjusteDetTempGroup = new DataTable();

            // Flushes the grid into the temporary table first, so the two reads below see the
            // current rows and quantities.
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (seleccionado)
            {
                GuardarTemp(false);
            }

            // Both the line table and the grouped table must have rows; if either one is empty,
            // the save ends with no message.
            dtAjusteDetTemp = ClassInvLoc.LeerAjusteDetTemp();
            seleccionado = ClassAb.DatatableWhithRows(dtAjusteDetTemp);
            if (!seleccionado)
            {
                return;
            }

            dtAjusteDetTempGroup = ClassInvLoc.LeerAjusteDetTempGroup();
            seleccionado = ClassAb.DatatableWhithRows(dtAjusteDetTempGroup);
            if (!seleccionado)
            {
                return;
            }

            //validar
            seleccionado = ValidarProveedor();
            if (!seleccionado)
            {
                return;
            }

            seleccionado = ValidarPermisoSumResSus();
            if (!seleccionado)
            {
                return;
            }

            seleccionado = ValidarPermisoGuardar();
            if (!seleccionado)
            {
                return;
            }

            @_Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "AJUSTES", "DESEA CONTINUAR ?", this);
            seleccionado = @_Respuesta;
            if (!seleccionado)
            {
                return;
            }

            // SelectedValue is converted as it is; with nothing selected, converting null gives 0.
            int idalmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
            DateTime fecha = DateTime.Now;
            // The inventory date is a fixed constant, and inventariado is 0 for every adjustment
            // saved here.
            DateTime fechainventario = new DateTime(1900, 1, 1, 0, 0, 0);
            string seriedoc = txtDocumentoSerie.Text.Trim();
            string folio = txtDocumentoFolio.Text.Trim();
            DateTime fechadoc = dtpFechaDocumento.Value;
            int monedadoc = Convert.ToInt32(cbMoneda.SelectedValue);
            string comentarios = txtComentarios.Text.Trim();
            int inventariado = 0;
            // The loader receives the header values and both tables. Its outcome comes back only
            // through claseTemporalv.Seleccionado.
            using (var loading = new frmLoaderCompraPre())
            {
                loading._IdPreCompra = _IdPreCompra;
                loading._NubeLocal = _NubeLocal;
                loading._IdProveedor = _idproveedormaster;
                loading._IdSucursal = _idsucursal;
                loading._IdTerminal = _idterminal;
                loading._IdAlmacen = idalmacen;
                loading._IdEmpleado = ClassO.IdUsuario;
                loading._Fecha = fecha;
                loading._FechaInventario = fechainventario;
                loading._TipoAjuste = _sumressus;
                loading._SerieDoc = seriedoc;
                loading._FolioDoc = folio;
                loading._FechaDoc = fechadoc;
                loading._IdMonedaDoc = monedadoc;
                loading._Comentarios = comentarios;
                loading._Enviado = enviado;
                loading._Inventariado = inventariado;
                loading._DtArticulos = dtAjusteDetTemp;
                loading._DtArticulosGroup = dtAjusteDetTempGroup;
                loading._Mensaje = "AJUSTE DE EXISTENCIAS";
                loading.ShowDialog();
            }

            seleccionado = claseTemporalv.Seleccionado;
            if (!seleccionado)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "AJUSTE", "AJUSTE NO INGRESADO");
            }
            else
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Exito, "AJUSTE", "AJUSTE INGRESADO");
                // Clearing the summary first keeps FormClosing from asking whether to cancel the
                // adjustment that was just stored.
                dgvDetalleResumen.Rows.Clear();
                Close();
            }
        }

        /// <summary>
        /// Removes the selected detail row after confirmation. The temporary table is left as it is
        /// until the next GuardarTemp rewrites it.
        /// </summary>
        void BorrarDetalle()
        {
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (!seleccionado)
            {
                return;
            }

            @_Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "BORRAR DETALLE", "DESEA CONTINUAR ?", this);
            seleccionado = @_Respuesta;
            if (!seleccionado)
            {
                return;
            }

            // Drops any summary built before the deletion, since it would no longer match the
            // grid.
            dgvDetalleResumen.Rows.Clear();

            int renglon = dgvDetalleCompleto.SelectedRows[0].Index;
            // Selection after a deletion from five rows: deleting index 4 selects the new last row
            // 3, index 0 selects the new row 0, and index 2 selects row 1. Deleting the only row
            // asks for row -1, which the catch in SeleccionarRenglon absorbs.
            bool ultimarenglon = renglon == dgvDetalleCompleto.RowCount - 1;
            dgvDetalleCompleto.Rows.RemoveAt(renglon);

            if (ultimarenglon)
            {
                SeleccionarRenglon();
            }
            else if (renglon == 0)
            {
                SeleccionarRenglon(renglon);
            }
            else
            {
                SeleccionarRenglon(renglon - 1);
            }

            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        #region CARGAS

        /// <summary>
        /// The second-quantity columns are visible only when ClassAmbArtLoc.InventarioBinario is
        /// true. Hidden cells still hold their values, GuardarTemp still saves them and
        /// ValidarIngresado still checks them.
        /// </summary>
        void CargarAmbiente()
        {
            dgvcAjuste2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcAjusteDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcAjusteDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUnidadDet2.Visible = ClassAmbArtLoc.InventarioBinario;
        }

        void CargarMonedas()
        {
            // Reads the ids of currency one and two and rebuilds both objects from them. The combo
            // binds to the formatted currency table and preselects currency one.
            int mondo = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(mondo);

            int mond = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(mond);

            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            // Assigned as a string, the same way CargarAjusteLocal and CargarAjusteNube set it.
            cbMoneda.SelectedValue = mondo.ToString();
        }

        void CargarAlmacenes(int idsucursal)
        {
            // The branch record supplies the default warehouse. The combo lists the warehouses
            // returned by ClassAlm and preselects that one.
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(idsucursal);
            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            cbAlmacen.DataSource = ClassAlm.LeerAlmacenes(true, 1);
            cbAlmacen.SelectedValue = ClassSucLoc.IdAlmacenVentas;

        }

        /// <summary>
        /// Source order: the point-of-sale ticket first; otherwise a stored adjustment when
        /// _IdPreCompra is positive, read from the local or the "nube" source. Any other case,
        /// including an unknown mode, starts with an empty grid.
        /// </summary>
        void CargarAjuste()
        {
            if (_DesdePuntoDeVenta)
            {
                CargarAjusteVenta();
            }
            else
            {
                if (_IdPreCompra > 0)
                {
                    switch (_NubeLocal)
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
        /// Copies each temporary ticket line into the grid. Names, codes, unit labels and both
        /// quantities come from the ticket; the two unit ids come from the article record.
        /// </summary>
        void CargarAjusteVenta()
        {
            Cursor = Cursors.WaitCursor;
            ClassInvLoc.BorrarAjusteDetTemp();

            DataTable dtTicketDet = (ClassTicTempLoc.LeerCTicketDet());
            foreach (DataRow detrow in dtTicketDet.Rows)
            {
                int idar = Convert.ToInt32(detrow["ctd_idarticulo"]);
                decimal cant = Convert.ToDecimal(detrow["ctd_cantidad"], mexico);
                decimal cant2 = Convert.ToDecimal(detrow["ctd_cantidad2"], mexico);
                string artic = detrow["ctd_descripcion"].ToString();
                string cod = detrow["ctd_codigo"].ToString();
                string um = detrow["ctd_artumvimpre"].ToString();
                string um2 = detrow["ctd_artumvimpre2"].ToString();


                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idar, _idsucursal, 1);
                int idum = ClassArtLoc.IdUmC;
                int idum2 = ClassArtLoc.IdUmV2;

                // The ticket code fills both the code column and the entered-code column.
                AgregarRenglon(idar, artic, cod, cod, idum, idum2, um, um2, cant, cant2);
            }

            txtBuscar.Clear();
            txtBuscar.Focus();

            SeleccionarRenglon();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the stored header into the document tab and the stored lines into the grid.
        /// dtAjuste must hold at least one row, because Rows[0] is read directly.
        /// </summary>
        void CargarAjusteLocal()
        {
            Cursor = Cursors.WaitCursor;
            Text = "MODIFICAR AJUSTE";

            ClassInvLoc.BorrarAjusteDetTemp();

            DataTable dtAjuste = (ClassInvLoc.LeerAjuste(_IdPreCompra));

            // Supplier, branch and terminal come from the record and replace the terminal's own
            // values for the rest of the session.
            _idproveedormaster = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idproveedor"]);
            _idsucursal = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idsucursal"]);
            _idterminal = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idterminal"]);
            DateTime fecha = Convert.ToDateTime(dtAjuste.Rows[0]["almaju_fecha"]);
            string folio = dtAjuste.Rows[0]["almaju_folio"].ToString();
            string serie = dtAjuste.Rows[0]["almaju_serie"].ToString();
            int monedadoc = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idmoneda"]);
            string tipoajuste = dtAjuste.Rows[0]["almaju_tipoajuste"].ToString();
            int idalmacen = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idalmacen"]);
            string comentarios = dtAjuste.Rows[0]["almaju_comentarios"].ToString();

            CargarProveedor(_idproveedormaster);
            dtpFechaDocumento.Value = fecha;
            txtDocumentoSerie.Text = serie;
            txtDocumentoFolio.Text = folio;
            cbMoneda.SelectedValue = monedadoc.ToString();
            cbAlmacen.SelectedValue = idalmacen;
            txtComentarios.Text = comentarios;
            // The stored type string goes through SeleccionarRad. A value other than the three
            // known ones leaves no box checked but is still kept in _sumressus.
            SeleccionarRad(tipoajuste);


            // Line quantities and unit labels come from the detail table; LlenarGrid looks up the
            // unit ids again.
            DataTable dtAjusteDet = (ClassInvLoc.LeerAjusteDetalle(_IdPreCompra));
            LlenarGrid(dtAjusteDet);

            txtBuscar.Clear();
            txtBuscar.Focus();

            SeleccionarRenglon();
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same steps as CargarAjusteLocal, but the header and the lines are read through ClassInv
        /// instead of ClassInvLoc. The temporary table used afterwards is still the one in
        /// ClassInvLoc.
        /// </summary>
        void CargarAjusteNube()
        {
            Cursor = Cursors.WaitCursor;
            Text = "MODIFICAR AJUSTE";

            ClassInvLoc.BorrarAjusteDetTemp();

            DataTable dtAjuste = (ClassInv.LeerAjuste(_IdPreCompra));

            _idproveedormaster = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idproveedor"]);
            _idsucursal = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idsucursal"]);
            _idterminal = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idterminal"]);
            DateTime fecha = Convert.ToDateTime(dtAjuste.Rows[0]["almaju_fecha"]);
            string folio = dtAjuste.Rows[0]["almaju_folio"].ToString();
            string serie = dtAjuste.Rows[0]["almaju_serie"].ToString();
            int monedadoc = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idmoneda"]);
            string tipoajuste = dtAjuste.Rows[0]["almaju_tipoajuste"].ToString();
            int idalmacen = Convert.ToInt32(dtAjuste.Rows[0]["almaju_idalmacen"]);
            string comentarios = dtAjuste.Rows[0]["almaju_comentarios"].ToString();

            CargarProveedor(_idproveedormaster);
            dtpFechaDocumento.Value = fecha;
            txtDocumentoSerie.Text = serie;
            txtDocumentoFolio.Text = folio;
            cbMoneda.SelectedValue = monedadoc.ToString();
            cbAlmacen.SelectedValue = idalmacen;
            txtComentarios.Text = comentarios;
            SeleccionarRad(tipoajuste);


            DataTable dtAjusteDet = (ClassInv.LeerAjusteDetalle(_IdPreCompra));
            LlenarGrid(dtAjusteDet);

            txtBuscar.Clear();
            txtBuscar.Focus();

            SeleccionarRenglon();
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Maps each stored detail row to a grid row. The entered code is kept apart from the
        /// article code, so labels scanned earlier are still recognised as repeats by
        /// ValidarEtiquetaLeida.
        /// </summary>
        void LlenarGrid(DataTable dtAjusteDet)
        {
            foreach (DataRow detrow in dtAjusteDet.Rows)
            {
                int idar = Convert.ToInt32(detrow["det_idarticulo"]);
                decimal cant = Convert.ToDecimal(detrow["det_cantidad"], mexico);
                decimal cant2 = Convert.ToDecimal(detrow["det_cantidad2"], mexico);
                string artic = detrow["art_nombre"].ToString();
                string cod = detrow["det_codigo"].ToString();
                string codin = detrow["det_codigoingresado"].ToString();
                string umc = detrow["um_impresion"].ToString();
                string umv2 = detrow["um_impresion2"].ToString();

                // Unit ids come from the current article record, not from the stored line.
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idar, _idsucursal, 1);
                int idumc = ClassArtLoc.IdUmC;
                int idumv2 = ClassArtLoc.IdUmV2;

                AgregarRenglon(idar, artic, cod, codin, idumc, idumv2, umc, umv2, cant, cant2);
            }
        }

        /// <summary>
        /// Appends one detail row; every path that adds detail rows ends here.
        /// </summary>
        void AgregarRenglon(int idarticulo, string articulo, string codigo, string codigoingresado, int idum, int idum2, string um, string um2, decimal cantidad, decimal cantidad2)
        {
            // Every addition drops the summary, so a summary shown later comes from a fresh
            // GuardarTemp.
            dgvDetalleResumen.Rows.Clear();

            // Quantities are stored as text with three decimals through the helper, and
            // GuardarTemp parses them back with the es-MX culture.
            string pedircantidad1 = ClassAb.DecimalToStr(cantidad, 3);
            string pedircantidad2 = ClassAb.DecimalToStr(cantidad2, 3);

            // Rows.Add(1) appends one blank row. Its index is RowCount - 1 because the grid has no
            // new-row placeholder.
            dgvDetalleCompleto.Rows.Add(1);
            int renglon = dgvDetalleCompleto.RowCount - 1;

            dgvDetalleCompleto.Rows[renglon].Cells["dgvcCodigoDet"].Value = codigo;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcCodigoIngresadoDet"].Value = codigoingresado;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = pedircantidad1;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcUnidadDet"].Value = um;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet2"].Value = pedircantidad2;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcUnidadDet2"].Value = um2;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcNombreDet"].Value = articulo;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdArticuloDet"].Value = idarticulo;
            // The hidden id temp cell keeps the row's index at insertion and is not renumbered
            // after deletions; GuardarTemp uses the live index instead.
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdTempDet"].Value = renglon;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdUnidadDet"].Value = idum;
            dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdUnidadDet2"].Value = idum2;
        }

        /// <summary>
        /// Scrolls the row into view and selects it. Any failure, such as an index of -1 on an
        /// empty grid, is swallowed.
        /// </summary>
        void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalleCompleto.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalleCompleto.Rows[renglon].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects the last row, which is the one just appended by AgregarRenglon.
        /// </summary>
        void SeleccionarRenglon()
        {
            try
            {
                int ultimorenglon = dgvDetalleCompleto.RowCount - 1;
                SeleccionarRenglon(ultimorenglon);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region SELECCIONAR

        void SeleccionarProveedor()
        {
            // Keeps the current supplier so that a cancelled picker restores it.
            int idtemp = _idproveedormaster;
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            using (var con = new frmProveedores())
            {
                // The picker runs as an owned form in selection mode. The code then reads
                // claseTemporalv.Seleccionado and _ListaProveedoresInt, which the picker must set.
                AddOwnedForm((con));
                con._Seleccionar = true;
                con._Ventana = "frmEditarAlmacenesAjustes";
                con.ShowDialog();
                RemoveOwnedForm((con));
            }

            if (claseTemporalv.Seleccionado)
            {
                // Only the first chosen supplier is used, and the flag is reset so the next dialog
                // starts clear.
                _idproveedormaster = _ListaProveedoresInt[0];
                CargarProveedor(_idproveedormaster);
                claseTemporalv.Seleccionado = false;
            }
            else
            {
                _idproveedormaster = idtemp;
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        void CargarProveedor(int idproveedor)
        {
            ClassProvLoc = new ZalviVan.claseProveedoresLocal(idproveedor);
            lblNombreProveedor.Text = ClassProvLoc.Nombre;
        }

        /// <summary>
        /// Each article sent from the catalogue becomes its own row, with quantity 1 in both
        /// columns and no prompt. This path skips the package and weighing handling in
        /// ArticuloEncontrado.
        /// </summary>
        void SeleccionarArticulos()
        {
            using (var con = new frmArticulos())
            {
                con._Seleccionar = true;
                con._SeleccionarStr = "ENVIAR\u00A0A\u00A0AJUSTE";
                con.ShowDialog();
            }

            // Needs both the flag and a non-empty shared id list. The flag is cleared afterwards;
            // the list is left as the catalogue filled it.
            bool seleccionado = claseTemporalv.Seleccionado && claseTemporalv.ListaIdsArticulos.Count > 0;
            if (!seleccionado)
            {
                return;
            }
            foreach (int idarticulo in claseTemporalv.ListaIdsArticulos)
            {
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
                string art = ClassArtLoc.Nombre;
                string cod1 = ClassArtLoc.Codigo;
                string cod2 = ClassArtLoc.Codigo;
                bool ce = false;
                decimal can1 = 1;
                decimal can2 = 1;
                int umc = ClassArtLoc.IdUmC;
                int umv2 = ClassArtLoc.IdUmV2;
                string umcimp = ClassArtLoc.UmVimpre;
                string umv2imp = ClassArtLoc.UmVimpre2;

                IngresarDetalleNormal(idarticulo, art, cod1, cod2, ce, can1, can2, umc, umv2, umcimp, umv2imp);
            }

            claseTemporalv.Seleccionado = false;
        }

        /// <summary>
        /// Acts as a radio group over three picture boxes: it clears all three and checks the
        /// matching one. An unknown string checks none, and ValidarPermisoSumResSus then refuses
        /// the save.
        /// </summary>
        void SeleccionarRad(string seleccion)
        {
            _sumressus = seleccion;
            pbSumar.Image = null;
            pbRestar.Image = null;
            pbSustituir.Image = null;
            switch (seleccion)
            {
                case "sumar":
                    pbSumar.Image = _imgcheck;
                    break;
                case "restar":
                    pbRestar.Image = _imgcheck;
                    break;
                case "sustituir":
                    pbSustituir.Image = _imgcheck;
                    break;
            }
        }
        #endregion

        #region CAPTURAS
        /// <summary>
        /// Only the two editable quantity columns are validated: index 2 (AJUSTE) and index 4
        /// (AJUSTE 2). The result only drives an alert; the edited value stays in the cell.
        /// </summary>
        void CapturarAjustes(int columna, int renglon)
        {
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (!seleccionado)
            {
                return;
            }

            switch (columna)
            {
                case 2:
                case 4:
                    seleccionado = ValidarIngresado(renglon);
                    break;
                default:
                    return;
            }
        }
        #endregion

        #region CODIGOS 

        /// <summary>
        /// Runs each lookup in turn and stops at the first that reports a match; each lookup
        /// returns false once it has added rows. The order is exact code, alternate code,
        /// quantity*code, then scale labels, and if nothing matches an alert says the code was not
        /// found.
        /// </summary>
        void BuscarCodigo()
        {
            // Selects the text before the lookups, so a failed scan is overwritten by the next
            // one; successful adds clear the box.
            txtBuscar.Focus();
            txtBuscar.SelectAll();
            string codigo = txtBuscar.Text.Trim();
            if (codigo.Length <= 0)
            {
                return;
            }

            bool _continuar = true;

            // A lone backslash or apostrophe is ignored, with no alert.
            if (codigo.Length == 1)
            {
                switch (codigo)
                {
                    case "\\":
                    case "'":
                        //no voy a buscar nada
                        _continuar = false;
                        break;
                }
            }

            if (_continuar)
            {
                _continuar = Buscar1(codigo, false);
            }

            if (_continuar)
            {
                _continuar = Buscar1(codigo, true);
            }



            if (_continuar)
            {
                // Only text with exactly one asterisk is read as quantity*code; text with two or
                // more goes straight to the label search.
                int contador = 0;
                foreach (char letter in codigo.ToCharArray())
                {
                    if (letter == '*')
                    {
                        contador++;
                    }
                }

                switch (contador)
                {
                    case 1:
                        {
                            string[] ssplit = { "*" };
                            // Empty parts are dropped. "3*7501" gives quantity 3 and code "7501",
                            // while "*7501" leaves a single part, so lectura stays empty and the
                            // text moves on to the label search.
                            string[] slectura = codigo.Split(ssplit, StringSplitOptions.RemoveEmptyEntries);
                            decimal cantidad = 1;
                            string lectura = string.Empty;
                            try
                            {
                                // Parsed with the current culture; a non-numeric quantity keeps
                                // the default of 1.
                                cantidad = Convert.ToDecimal(slectura[0]);
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                lectura = slectura[1];
                            }
                            catch (Exception)
                            {
                            }

                            if (lectura.Length > 0)
                            {
                                _continuar = Buscar2(cantidad, lectura, false);
                                if (_continuar)
                                {
                                    _continuar = Buscar2(cantidad, lectura, true);
                                }
                            }

                            break;
                        }
                }
            }

            if (_continuar)
            {
                // Passes the trimmed text on. A repeated label also returns false here, so no
                // not-found alert follows the repeat alert.
                _continuar = BuscarEtiquetaMaster(codigo.Trim());
            }

            if (_continuar & codigo.Length > 0)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "CODIGO NO ENCONTRADO");
            }
        }

        /// <summary>
        /// Looks up one code as an exact or alternate code; when found, sends it with quantity 1
        /// and no prompt. Returns true only when nothing was found, so the caller keeps searching.
        /// </summary>
        bool Buscar1(string codigo, bool alterno)
        {
            bool _continuar = true;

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
                List<int> Lista = new List<int>();
                Lista.Add(idarticulo);
                decimal cantidad = 1;

                ArticuloEncontrado(cantidad, Lista, false);
                _continuar = false;
            }
            return _continuar;
        }

        //cantidad
        bool Buscar2(decimal Cantidad, string Codigo, bool Alterno)
        {
            // Like Buscar1, but with the quantity typed before the asterisk. That quantity reaches
            // the row unless the item is weighed or is offered as a package.
            bool _continuar = true;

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
                List<int> Lista = new List<int>();
                Lista.Add(idarticulo);

                ArticuloEncontrado(Cantidad, Lista, false);
                _continuar = false;
            }
            return _continuar;
        }

        /// <summary>
        /// Matches the scan against each active label format by its leading digits. On a match it
        /// cuts out the article code and looks that code up.
        /// </summary>
        bool BuscarEtiquetaMaster(string EtiquetaLectura)
        {
            // A label already in the grid stops here with a short timed alert.
            bool _continuar = ValidarEtiquetaLeida(EtiquetaLectura);

            if (_continuar)
            {
                try
                {
                    DataTable dten = ClassBasEtiLoc.LeerEtiquetasActivas();
                    bool seleccionado = ClassAb.DatatableWhithRows(dten);
                    if (seleccionado)
                    {
                        foreach (DataRow etirow in dten.Rows)
                        {
                            int ideti = Convert.ToInt32(etirow["eti_id"]);
                            ClassBasEtiLoc = new ZalviVan.claseBasculasEtiquetasLocal(ideti);
                            int longdig = ClassBasEtiLoc.DigitosIniciales.Length;
                            // The prefix comparison ignores case. A scan shorter than the prefix
                            // throws, and the catch below ends the scan with the result found so
                            // far.
                            string digitosini = EtiquetaLectura.Substring(0, longdig);
                            if (digitosini.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower())
                            {
                                // CodigoInicio is 1-based. Example: prefix "20", start 3 and
                                // length 5 on "2000123012349" give "00123", and the integer round
                                // trip below turns it into "123".
                                string lectcodigo = EtiquetaLectura.Substring(ClassBasEtiLoc.CodigoInicio - 1, ClassBasEtiLoc.CodigoLongitud);
                                string codigo = lectcodigo;

                                //quitar ceros de la izquierda
                                bool cerosizq = true;
                                if (cerosizq)
                                {
                                    try
                                    {
                                        // Text that is not an integer, or is too long for Int32,
                                        // is looked up unchanged.
                                        codigo = Convert.ToInt32(lectcodigo).ToString();
                                    }
                                    catch (Exception)
                                    {
                                        codigo = lectcodigo;
                                    }
                                }

                                _continuar = BuscarEtiqueta(codigo, EtiquetaLectura, false);
                                if (_continuar)
                                {
                                    _continuar = BuscarEtiqueta(codigo, EtiquetaLectura, true);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return _continuar;
        }

        /// <summary>
        /// Looks the extracted code up; when it is found, reads the value field from the full label
        /// using the format held in ClassBasEtiLoc, then adds a row by weight or by price.
        /// </summary>
        bool BuscarEtiqueta(string codigoarticulo, string etiquetalectura, bool alterno)
        {
            bool _continuar = true;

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
                //leer valor
                string lectvalor = etiquetalectura.Substring(ClassBasEtiLoc.ValorInicio - 1, ClassBasEtiLoc.ValorLongitud);
                // The last ValorDecimales characters of the value field are its decimals. Example:
                // start 8, length 5 and 3 decimals on "2000123012349" give the field "01234",
                // whole part "01" and decimals "234", so the value is 1.234.
                string valorentero = lectvalor.Substring(0, lectvalor.Length - ClassBasEtiLoc.ValorDecimales);
                string lectdecimales = lectvalor.Substring(valorentero.Length, ClassBasEtiLoc.ValorDecimales);
                // InvariantCulture matches the point inserted here, whatever the system culture
                // is.
                decimal valorfinal = Convert.ToDecimal(valorentero + "." + lectdecimales, System.Globalization.CultureInfo.InvariantCulture);


                // A type other than PESO or PRECIO adds nothing, yet the code still counts as
                // found and no alert is shown.
                switch (ClassBasEtiLoc.Valortipo)
                {
                    case "PESO":
                        IngresarDetalleEtiquetaPeso(idarticulo, etiquetalectura, valorfinal);
                        break;
                    case "PRECIO":
                        IngresarDetalleEtiquetaPrecio(idarticulo, etiquetalectura, valorfinal);
                        break;
                }

                _continuar = false;
            }

            return _continuar;
        }

        /// <summary>
        /// Reports whether the scan is new to the grid. It uses Contains on each entered code, so a
        /// scan found anywhere inside an earlier entered code also counts as a repeat.
        /// </summary>
        bool ValidarEtiquetaLeida(string EtiquetaLectura)
        {
            bool _continuar = true;
            // When GridWhithRowsSel reports false, the repeat check is skipped and the scan counts
            // as new.
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (seleccionado)
            {
                foreach (DataGridViewRow rowx in dgvDetalleCompleto.Rows)
                {
                    bool repetido = rowx.Cells["dgvcCodigoIngresadoDet"].Value.ToString().Contains(EtiquetaLectura);
                    if (repetido)
                    {
                        ClassAv.AlertaTimer(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "ETIQUETA REPETIDA", 1000);
                        _continuar = false;
                        break;
                    }

                }
            }

            return _continuar;
        }

        /// <summary>
        /// Decides how found ids become rows. No ids add nothing, several ids are added at quantity
        /// 1 each, and a single id goes through the package, weighing and plain branches below.
        /// </summary>
        void ArticuloEncontrado(decimal cantidad, List<int> ListaIdsArticulos, bool pedircantidad)
        {
            switch (ListaIdsArticulos.Count)
            {
                case 0:
                    break;
                case 1:
                    {
                        int idarticulo = ListaIdsArticulos[0];
                        // A single article that has packages opens frmArticulosPaquetesSel. The
                        // picker must set _Respuesta and _IdPaquete, and the chosen package is
                        // added at quantity 1.
                        DataTable dtPaquete = ClassArtLoc.LeerArticuloPaquetes(idarticulo, ClassO.IdSucursal, 1);
                        bool seleccionado = ClassAb.DatatableWhithRows(dtPaquete);
                        if (seleccionado)
                        {
                            @_Respuesta = false;
                            using (var msg = new frmArticulosPaquetesSel())
                            {
                                AddOwnedForm((msg));
                                msg._IdArticulo = idarticulo;
                                msg._DtPaquetes = dtPaquete;
                                msg._Ventana = "frmEditarAlmacenesAjustes";
                                msg.ShowDialog();
                                RemoveOwnedForm((msg));
                            }
                            if (@_Respuesta)
                            {
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_IdPaquete, _idsucursal, 1);
                                int idar = _IdPaquete;
                                string art = ClassArtLoc.Nombre;
                                string cod1 = ClassArtLoc.Codigo;
                                string cod2 = ClassArtLoc.Codigo;
                                decimal can1 = 1;
                                decimal can2 = 1;
                                int umc = ClassArtLoc.IdUmC;
                                int umv2 = ClassArtLoc.IdUmV2;
                                string umcimp = ClassArtLoc.UmVimpre;
                                string umv2imp = ClassArtLoc.UmVimpre2;

                                IngresarDetalleNormal(idar, art, cod1, cod2, pedircantidad, can1, can2, umc, umv2,
                                    umcimp, umv2imp);
                            }
                        }
                        else
                        {
                            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
                            //obtener pesado
                            bool pesado = true;
                            string art = ClassArtLoc.Nombre;
                            string cod1 = ClassArtLoc.Codigo;
                            string cod2 = ClassArtLoc.Codigo;
                            decimal can1 = 1;
                            decimal can2 = 1;
                            int umc = ClassArtLoc.IdUmC;
                            int umv2 = ClassArtLoc.IdUmV2;
                            string umcimp = ClassArtLoc.UmVimpre;
                            string umv2imp = ClassArtLoc.UmVimpre2;
                            ClassArtAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
                            // Articles whose attributes contain "pesado" are weighed; this line
                            // always replaces the initial true above.
                            pesado = ClassArtAtriLoc.Atributos.Contains("pesado");
                            if (pesado)
                            {
                                seleccionado = _idbascula > 0;
                                if (seleccionado)
                                {
                                    decimal pesocantidad = 0;
                                    try
                                    {
                                        // The port is opened for each weighing. One retry follows
                                        // a zero reading, and any exception, such as a missing
                                        // port, leaves the weight at 0.
                                        _puertoserial.Open();
                                        pesocantidad = RecibirPeso(idarticulo);
                                        if (pesocantidad == 0)
                                        {
                                            pesocantidad = RecibirPeso(idarticulo);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // A positive weight was already added inside RecibirPeso. Only
                                    // a zero result adds the row here, with a quantity prompt
                                    // because pesado is true.
                                    if (pesocantidad == 0)
                                    {
                                        IngresarDetalleNormal(idarticulo, art, cod1, cod2, pesado, can1, can2, umc, umv2, umcimp, umv2imp);
                                    }

                                    try
                                    {
                                        // Closing is attempted even after a failed open, and its
                                        // error is ignored.
                                        _puertoserial.Close();
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    // With no active scale, the row is added at quantity 1 and
                                    // ModificarCantidadBase asks for the weight.
                                    IngresarDetalleNormal(idarticulo, art, cod1, cod2, pesado, can1, can2, umc, umv2, umcimp, umv2imp);
                                }
                            }
                            else
                            {
                                // Plain articles keep the quantity from the scan: 1, or the number
                                // before the asterisk.
                                IngresarDetalleNormal(idarticulo, art, cod1, cod2, pedircantidad, cantidad, can2, umc, umv2, umcimp, umv2imp);
                            }
                        }

                        break;
                    }
                default:
                    // Several ids are added at quantity 1 each, without package or weight
                    // handling.
                    foreach (int idarticulo in ListaIdsArticulos)
                    {
                        ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
                        string art = ClassArtLoc.Nombre;
                        string cod1 = ClassArtLoc.Codigo;
                        string cod2 = ClassArtLoc.Codigo;
                        bool ce = false;
                        decimal can1 = 1;
                        decimal can2 = 1;
                        int umc = ClassArtLoc.IdUmC;
                        int umv2 = ClassArtLoc.IdUmV2;
                        string umcimp = ClassArtLoc.UmVimpre;
                        string umv2imp = ClassArtLoc.UmVimpre2;

                        IngresarDetalleNormal(idarticulo, art, cod1, cod2, ce, can1, can2, umc, umv2, umcimp, umv2imp);
                    }

                    break;
            }

            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Appends the row and selects it. When pedircantidad is set, opens the quantity dialog for
        /// that new last row.
        /// </summary>
        void IngresarDetalleNormal(int idarticulo, string articulo, string codigo, string codigoingresado, bool pedircantidad, decimal cantidad, decimal cantidad2, int idum, int idum2, string um, string um2)
        {
            AgregarRenglon(idarticulo, articulo, codigo, codigoingresado, idum, idum2, um, um2, cantidad, cantidad2);

            txtBuscar.Clear();
            txtBuscar.Focus();

            SeleccionarRenglon();

            if (pedircantidad)
            {
                int renglon = dgvDetalleCompleto.RowCount - 1;
                ModificarCantidadBase(renglon);
            }
        }

        /// <summary>
        /// The label weight becomes the first quantity, and the full label becomes the entered code
        /// that ValidarEtiquetaLeida later compares against.
        /// </summary>
        void IngresarDetalleEtiquetaPeso(int idarticulo, string codigoingresado, decimal cantidadpeso)
        {
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
            string art = ClassArtLoc.Nombre;
            string cod = ClassArtLoc.Codigo;
            bool ce = false;
            decimal can2 = 1;
            int umc = ClassArtLoc.IdUmC;
            int umv2 = ClassArtLoc.IdUmV2;
            string umcimp = ClassArtLoc.UmVimpre;
            string umv2imp = ClassArtLoc.UmVimpre2;

            IngresarDetalleNormal(idarticulo, art, cod, codigoingresado, ce, cantidadpeso, can2, umc, umv2, umcimp, umv2imp);

            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Turns a price label into a quantity by dividing by the article's PrecioM1 and rounding
        /// to three decimals: 45.50 over 91.00 gives 0.5. A PrecioM1 of zero throws
        /// DivideByZeroException, which the catch in BuscarEtiquetaMaster absorbs, so nothing is
        /// added.
        /// </summary>
        void IngresarDetalleEtiquetaPrecio(int idarticulo, string codigoingresado, decimal cantidadprecio)
        {
            //precio lista
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
            decimal cantidadpreciofinal = Math.Round(cantidadprecio / ClassArtLoc.PrecioM1, 3);

            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);
            string art = ClassArtLoc.Nombre;
            string cod = ClassArtLoc.Codigo;
            bool ce = false;
            decimal can2 = 1;
            int umc = ClassArtLoc.IdUmC;
            int umv2 = ClassArtLoc.IdUmV2;
            string umcimp = ClassArtLoc.UmCimpre;
            string umv2imp = ClassArtLoc.UmVimpre2;

            IngresarDetalleNormal(idarticulo, art, cod, codigoingresado, ce, cantidadpreciofinal, can2, umc, umv2, umcimp, umv2imp);

            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        #endregion

        #region RESUMEN 

        /// <summary>
        /// Rebuilds the summary grid from ClassInvLoc.LeerAjusteDetTempResumen, so it shows only
        /// what GuardarTemp last wrote.
        /// </summary>
        void LlenarGridResumen()
        {
            dgvDetalleResumen.Rows.Clear();
            DataTable dtAjusteDetTemp = ClassInvLoc.LeerAjusteDetTempResumen();
            bool seleccionado = ClassAb.DatatableWhithRows(dtAjusteDetTemp);
            if (seleccionado)
            {
                foreach (DataRow rowdet in dtAjusteDetTemp.Rows)
                {
                    int idarticulo = Convert.ToInt32(rowdet["det_idarticulo"]);
                    string codigo = rowdet["det_codigo"].ToString();
                    // Display only: up to three decimals, thousands grouping and no trailing
                    // zeros, so 1234.5 shows as 1,234.5 under a comma-grouping culture. The format
                    // uses the current culture, while the parsing uses es-MX.
                    string cantidadstr = Convert.ToDecimal(rowdet["det_cantidad"], mexico).ToString("###,##0.###");
                    string cantidad2str = Convert.ToDecimal(rowdet["det_cantidad2"], mexico).ToString("###,##0.###");
                    string um1 = rowdet["um_impresion"].ToString();
                    string um2 = rowdet["um_impresion2"].ToString();
                    string articulo = rowdet["art_nombre"].ToString();

                    dgvDetalleResumen.Rows.Add(1);
                    int renglon = dgvDetalleResumen.RowCount - 1;

                    dgvDetalleResumen.Rows[renglon].Cells["dgvcCodigo"].Value = codigo;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcAjuste"].Value = cantidadstr;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcUnidad"].Value = um1;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcAjuste2"].Value = cantidad2str;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcUnidad2"].Value = um2;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcNombre"].Value = articulo;
                    dgvDetalleResumen.Rows[renglon].Cells["dgvcIdArticulo"].Value = idarticulo;
                }
            }
        }

        #endregion

        #region FUNCION

        /// <summary>
        /// Rewrites the temporary table from scratch with one record per grid row. GuardarPreCompra
        /// and the summary both read that table, so grid edits reach them only through this method.
        /// </summary>
        void GuardarTemp(bool mostrarresumen)
        {
            bool seleccionado = ClassAb.GridWhithRowsSel(dgvDetalleCompleto, 0);
            if (!seleccionado)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;
            // Clearing first keeps rows deleted from the grid out of the table.
            ClassInvLoc.BorrarAjusteDetTemp();

            foreach (DataGridViewRow rowx in dgvDetalleCompleto.Rows)
            {
                int idarticulo = Convert.ToInt32(rowx.Cells["dgvcIdArticuloDet"].Value);

                string codigoori = rowx.Cells["dgvcCodigoDet"].Value.ToString();
                string codigoing = rowx.Cells["dgvcCodigoIngresadoDet"].Value.ToString();
                // Cells hold text from AgregarRenglon or decimals from ModificarCantidadBase, and
                // both parse here with es-MX. An empty cell throws, since these reads have no
                // guard.
                decimal cantidad1 = Convert.ToDecimal(rowx.Cells["dgvcAjusteDet"].Value, mexico);
                decimal cantidad2 = Convert.ToDecimal(rowx.Cells["dgvcAjusteDet2"].Value, mexico);
                // Both factors are always 1 for rows saved from this form.
                decimal copisa = 1;
                decimal transformacion = 1;
                string um1 = rowx.Cells["dgvcUnidadDet"].Value.ToString();
                string um2 = rowx.Cells["dgvcUnidadDet2"].Value.ToString();
                string articulo = rowx.Cells["dgvcNombreDet"].Value.ToString();
                // The live row index is stored as the row number, so the numbering has no gaps
                // even after deletions.
                int renglon = rowx.Index;
                int umc = Convert.ToInt32(rowx.Cells["dgvcIdUnidadDet"].Value);
                int umv2 = Convert.ToInt32(rowx.Cells["dgvcIdUnidadDet2"].Value);

                ClassInvLoc.InsertAjusteDetTemp(renglon, idarticulo, codigoori, codigoing, cantidad1, cantidad2, copisa, transformacion, umc, umv2);
            }

            if (mostrarresumen)
            {
                LlenarGridResumen();
                // Index 1 is the second page added to tabAjustes, tpResumen.
                tabAjustes.SelectedIndex = 1;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for a new first quantity for one row, using a dialog chosen by the kind of article.
        /// Only dgvcAjusteDet changes, and a cancelled dialog leaves the row as it was.
        /// </summary>
        void ModificarCantidadBase(int renglon)
        {
            int idarticulo = Convert.ToInt32(dgvDetalleCompleto.Rows[renglon].Cells["dgvcIdArticuloDet"].Value);
            decimal pedircantidad = Convert.ToDecimal(dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value, mexico);

            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsucursal, 1);

            //es COMBO o PAQUETE
            if (ClassArtLoc.Combo || ClassArtLoc.Paquete)
            {
                // Combos and packages use the plain calculator, starting at 1, with its default
                // decimals.
                using (var msg = new frmCalculadora())
                {
                    msg._Titulo = "CANTIDAD";
                    msg._Cantidad = 1;
                    msg.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    decimal c1 = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                    dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = c1;
                }
            }
            else
            {
                //obtener pesado
                ClassArtAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
                bool pesado = (ClassArtAtriLoc.Atributos.Contains("pesado"));
                if (pesado)
                {
                    // Weighed articles use the weight calculator, which is given the current
                    // quantity, the price and the branch's manual and continuous scale flags.
                    ZalviVan.claseAmbVenLocal ambven = new ZalviVan.claseAmbVenLocal(_idsucursal);
                    using (var msg = new frmCalculadoraPeso())
                    {
                        msg._IdArticulo = idarticulo;
                        msg._Articulo = ClassArtLoc.Nombre;
                        msg._Cantidad = pedircantidad;
                        msg._Precio = ClassArtLoc.PrecioM1;
                        msg._LecturaManual = ambven.BasculaModoManual;
                        msg._LecturaContinua = ambven.BasculaLecturaContinua;
                        msg.ShowDialog();
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        // The weight dialog returns fields separated by '|'; only the first field,
                        // the quantity, is used.
                        string[] tecl = claseTemporalv.Teclado[0].Split('|');
                        decimal c1 = Convert.ToDecimal(tecl[0], mexico);
                        dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = c1;
                    }
                }
                else
                {
                    // Other articles use the calculator limited to two decimals.
                    using (var msg = new frmCalculadora())
                    {
                        msg._Titulo = "CANTIDAD";
                        msg._Cantidad = 1;
                        msg._Decimales = 2;
                        msg.ShowDialog();
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        decimal c1 = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                        dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"].Value = c1;
                    }
                }
            }
        }
        #endregion

        #region VALIDACIONES

        /// <summary>
        /// A supplier is required. Loading a stored adjustment or using the F2 picker sets it; a
        /// new adjustment starts at 0.
        /// </summary>
        bool ValidarProveedor()
        {
            bool seleccionado = _idproveedormaster > 0;
            if (!seleccionado)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "AJUSTES", "SELECCIONAR PROVEEDOR");
            }
            return seleccionado;
        }

        /// <summary>
        /// Both quantities of the row must be above zero, including the second one when its column
        /// is hidden. The first failure shows an alert and returns false.
        /// </summary>
        bool ValidarIngresado(int renglon)
        {
            decimal ingreso1 = ClassAb.Dec0(dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet"]);
            bool seleccionado = ingreso1 > 0;
            if (!seleccionado)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "CANTIDAD NO PERMITIDA");
                return false;
            }
            else
            {
                decimal ingreso2 = ClassAb.Dec0(dgvDetalleCompleto.Rows[renglon].Cells["dgvcAjusteDet2"]);
                seleccionado = ingreso2 > 0;
                if (!seleccionado)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "CANTIDAD NO PERMITIDA");
                    return false;
                }
                else
                {
                    return seleccionado;
                }
            }
        }

        /// <summary>
        /// The permission key depends on the mode; a mode other than "local" or "nube" denies the
        /// save.
        /// </summary>
        bool ValidarPermisoGuardar()
        {
            bool seleccionado = false;
            switch (_NubeLocal)
            {
                case "local":
                    seleccionado = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciaingresar", true);
                    break;
                case "nube":
                    seleccionado = ClassAv.Permisos(ClassO.Permisos, "terajuexisingresar", true);
                    break;
            }
            return seleccionado;
        }

        /// <summary>
        /// Picks one of six permission keys by mode and adjustment type. Any other mode or type
        /// leaves permitido false.
        /// </summary>
        bool ValidarPermisoSumResSus()
        {
            bool permitido = false;
            switch (_NubeLocal)
            {
                case "local":
                    switch (_sumressus)
                    {
                        case "sumar":
                            permitido = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciasumar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUMAR");
                            break;
                        case "restar":
                            permitido = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciarestar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE RESTAR");
                            break;
                        case "sustituir":
                            permitido = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciasustituir", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUSTITUIR");
                            break;
                    }

                    break;
                case "nube":
                    switch (_sumressus)
                    {
                        case "sumar":
                            permitido = ClassAv.Permisos(ClassO.Permisos, "terajuexissumar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUMAR");
                            break;
                        case "restar":
                            permitido = ClassAv.Permisos(ClassO.Permisos, "terajuexisrestar", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE RESTAR");
                            break;
                        case "sustituir":
                            permitido = ClassAv.Permisos(ClassO.Permisos, "terajuexissustituir", "AJUSTAR EXISTENCIAS", "USUARIO NO TIENE PERMISO DE SUSTITUIR");
                            break;
                    }

                    break;
            }
            return permitido;
        }
        #endregion
    }
}
