/*
 * Handles keyboard input on a purchase-editing form, reads weights from a serial scale, and sets
 * up or reloads the purchase being edited. Inicializar builds the configuration objects from the
 * branch id, stores the active scale id and calls IniciarBascula, which configures the SerialPort
 * and subscribes its DataReceived handler. A weight request works in this order: RecibirPeso calls
 * LeerPesoBascula, which clears _bufferBascula, raises claseTemporalv.LeerPeso and writes the
 * command. _Bascula_DataReceived then gathers the reply and posts the parsed digits to lblBascula
 * via BeginInvoke. Finally RecibirPeso waits 500 ms while pumping messages, reads the label back,
 * scales it and adds the article detail.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCompra : Form
    {
        #region Articulos
        /// <summary>
        /// Each letter key and Space calls BuscarArticulosManual with that character, Enter
        /// searches by the typed code, and Up/Down move focus to the articles grid. Any other key,
        /// such as a digit, matches no case and is typed into the box as usual.
        /// </summary>
        void TxtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.A: BuscarArticulosManual("A"); break;
                case Keys.B: BuscarArticulosManual("B"); break;
                case Keys.C: BuscarArticulosManual("C"); break;
                case Keys.D: BuscarArticulosManual("D"); break;
                case Keys.E: BuscarArticulosManual("E"); break;
                case Keys.F: BuscarArticulosManual("F"); break;
                case Keys.G: BuscarArticulosManual("G"); break;
                case Keys.H: BuscarArticulosManual("H"); break;
                case Keys.I: BuscarArticulosManual("I"); break;
                case Keys.J: BuscarArticulosManual("J"); break;
                case Keys.K: BuscarArticulosManual("K"); break;
                case Keys.L: BuscarArticulosManual("L"); break;
                case Keys.M: BuscarArticulosManual("M"); break;
                case Keys.N: BuscarArticulosManual("N"); break;
                case Keys.O: BuscarArticulosManual("O"); break;
                case Keys.P: BuscarArticulosManual("P"); break;
                case Keys.Q: BuscarArticulosManual("Q"); break;
                case Keys.R: BuscarArticulosManual("R"); break;
                case Keys.S: BuscarArticulosManual("S"); break;
                case Keys.T: BuscarArticulosManual("T"); break;
                case Keys.U: BuscarArticulosManual("U"); break;
                case Keys.V: BuscarArticulosManual("V"); break;
                case Keys.W: BuscarArticulosManual("W"); break;
                case Keys.X: BuscarArticulosManual("X"); break;
                case Keys.Y: BuscarArticulosManual("Y"); break;
                case Keys.Z: BuscarArticulosManual("Z"); break;
                case Keys.Space: BuscarArticulosManual(" "); break;
                case Keys.Return:
                    // SuppressKeyPress stops the Enter keystroke from also reaching the text box
                    // as a KeyPress.
                    e.SuppressKeyPress = true;
                    string codigo = txtCodigo.Text.Trim();
                    // The EliminarCeroInicialEnCodigo setting decides, through
                    // StringQuitarCeroInicial, how leading zeros are handled before the search.
                    bool eliminar = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                    codigo = ClassAb.StringQuitarCeroInicial(codigo, eliminar);
                    // A code that is empty after trimming and zero handling, such as "   ",
                    // returns without calling BuscarCodigo.
                    if (codigo.Trim().Length <= 0)
                    {
                        return;
                    }
                    BuscarCodigo(codigo);
                    break;
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    // The grid only receives focus when GridWhithRows returns true for
                    // dgvArticulos with 0; otherwise focus stays in the code box.
                    bool continuar = ClassAb.GridWhithRows(dgvArticulos, 0);
                    if (!continuar)
                    {
                        return;
                    }
                    dgvArticulos.Focus();
                    break;
            }
        }
        #endregion

        #region Datos Compra
        /// <summary>
        /// Enter moves through the header fields in a fixed chain: date, then serie, then folio,
        /// then exchange rate.
        /// </summary>
        private void dtpFechaDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtDocumentoSerie.Focus(); break;
                default: break;
            }
        }

        private void txtDocumentoSerie_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtDocumentoFolio.Focus(); break;
                default: break;
            }
        }

        private void txtDocumentoFolio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The chain only continues past the folio when ValidarSerieFolio returns true;
                    // on false, focus stays on txtDocumentoFolio.
                    bool validado = ValidarSerieFolio();
                    if (validado)
                    {
                        txtTipoDeCambio.Focus();
                    }                  
                    break;
                default: break;
            }
        }

        private void txtDesc1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtMotivo1.Focus(); break;
                default: break;
            }
        }

        private void txtMotivo1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtDesc2.Focus(); break;
                default: break;
            }
        }

        private void txtDesc2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtMotivo2.Focus(); break;
                default: break;
            }
        }

        private void txtMotivo2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtDescuentoaTotal.Focus(); break;
                default: break;
            }
        }
        /// <summary>
        /// Enter here wraps back to txtDesc1, so Enter cycles through Desc1, Motivo1, Desc2,
        /// Motivo2 and the total discount in a loop.
        /// </summary>
        private void txtDescuentoaTotal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: txtDesc1.Focus(); break;
                default: break;
            }
        }
        #endregion


        #region Bascula
        /// <summary>
        /// Returns before any SerialPort is created when no scale is active (id zero or less) or
        /// the configured port name is empty. The port is configured and subscribed here but not
        /// opened.
        /// </summary>
        void IniciarBascula()
        {
            if (_idbascula <= 0)
            {
                return;
            }
            ClassBasLoc = new ZalviVan.claseBasculasLocal(_idbascula);
            if (ClassBasLoc.Puerto.Length <= 0)
            {
                return;
            }
            _puertoserial = new SerialPort();
            _puertoserial.PortName = ClassBasLoc.Puerto;
            _puertoserial.BaudRate = ClassBasLoc.Baudrate;
            _puertoserial.DataBits = ClassBasLoc.Databits;
            _puertoserial.Parity = ClassBasLoc.Parity;
            _puertoserial.StopBits = ClassBasLoc.Stopbits;
            _puertoserial.Handshake = ClassBasLoc.Handshaking;
            // Mono's SerialPort has no DiscardNull nor ReceivedBytesThreshold (they throw NotImplementedException); there the
            // null bytes stay in the reading.
            try { _puertoserial.DiscardNull = true; } catch (NotImplementedException) { }
            try { _puertoserial.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
            // SerialPort raises DataReceived on a secondary thread, which is why the handler posts
            // its result to the UI with BeginInvoke.
            _puertoserial.DataReceived += _Bascula_DataReceived;
        }
        /// <summary>
        /// Gathers the ReadExisting chunks of a single reply. LeerPesoBascula clears it at the
        /// start of each request.
        /// </summary>
        string _bufferBascula = string.Empty;

        /// <summary>
        /// ComandoLeerPeso holds character codes in decimal, separated by commas for
        /// multi-character commands. For example, "13,10" becomes a carriage return followed by a
        /// line feed. An entry that does not parse becomes code 0, so a NUL character is sent in
        /// its place.
        /// </summary>
        void LeerPesoBascula()
        {
            _bufferBascula = string.Empty;
            // The flag is raised before writing so the handler does not drop the start of the
            // reply.
            claseTemporalv.LeerPeso = true;
            string cmd = string.Empty;
            if (ClassBasLoc.ComandoLeerPeso.Contains(","))
            {
                string[] separador = { "," };
                string[] comandos = ClassBasLoc.ComandoLeerPeso.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in comandos)
                {
                    int num = 0;
                    try { num = Convert.ToInt32(item); }
                    catch (Exception) { }
                    cmd += Convert.ToString((char)num);
                }
            }
            else
            {
                int num = 0;
                try { num = Convert.ToInt32(ClassBasLoc.ComandoLeerPeso); }
                catch (Exception) { }
                cmd = Convert.ToString((char)num);
            }
            // SerialPort.Write needs the port to be open at this point.
            _puertoserial.Write(cmd);
        }
        /// <summary>
        /// Requests a reading, then pumps messages for 500 ms so SetPeso can place the parsed text
        /// in lblBascula, and reads that label back. The first mode that applies wins: divide by
        /// 1000, divide by 100, or take the text as is. On success, the weight goes to
        /// IngresarDetalleNormal and the port is closed. Returns the weight, or 0 when the reading
        /// was rejected.
        /// </summary>
        decimal RecibirPeso(int IdArticulo)
        {
            bool continuar = true;
            decimal peso = 0;
            LeerPesoBascula();
            Wait(500);

            string pesotext = lblBascula.Text.Trim();
            // Lowering the flag here makes the handler ignore any bytes that arrive after the
            // label has been read.
            claseTemporalv.LeerPeso = false;

            #region Dividido1000
            // Example with the divide-by-1000 setting: a label of "12345" becomes 12.345,
            // displayed as "12.345 Kg" for KILOS. Setting continuar to false means this mode takes
            // precedence over Dividir100bool even when the text is too short.
            if (continuar && ClassBasLoc.Dividir1000bool)
            {
                continuar = false;
                peso = 0;
                // Text shorter than 3 characters skips this mode completely, so 0 is returned and
                // the label is left as it is.
                if (pesotext.Length >= 3)
                {
                    decimal PesoMapa = 0;
                    try { PesoMapa = Convert.ToDecimal(pesotext); }
                    catch (Exception) { }
                    // Text that fails to parse leaves PesoMapa at 0, so unparsable and zero
                    // readings both reset the label.
                    if (PesoMapa > 0)
                    {
                        peso = 0;
                        try { peso = PesoMapa / 1000; }
                        catch (Exception) { }
                        // Only KILOS, LIBRAS and ONZAS are reformatted; any other unit leaves the
                        // raw digits in the label.
                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS": lblBascula.Text = peso.ToString("00.000") + " Kg"; break;
                            case "LIBRAS": lblBascula.Text = peso.ToString("00.000") + " Lb"; break;
                            case "ONZAS": lblBascula.Text = peso.ToString("00.000") + " Oz"; break;
                        }

                        if (peso > 0)
                        {
                            // The "###,##0.000" format adds group separators and three decimals,
                            // so 1234.5 becomes "1,234.500" when the culture groups with commas.
                            string unidad = peso.ToString("###,##0.000");
                            IngresarDetalleNormal(IdArticulo, unidad);
                            // After this the port is closed, so the next LeerPesoBascula write
                            // needs it open again.
                            _puertoserial.Close();
                        }
                    }
                    else
                    {
                        ResetBascula();
                    }
                }
            }
            #endregion

            #region Dividido100
            // Only reached when Dividir1000bool is false. For example, "1234" becomes 12.34,
            // displayed as "12.340 Kg".
            if (continuar && ClassBasLoc.Dividir100bool)
            {
                continuar = false;
                peso = 0;
                if (pesotext.Length >= 3)
                {
                    decimal PesoMapa = 0;
                    try { PesoMapa = Convert.ToDecimal(pesotext); }
                    catch (Exception) { }
                    if (PesoMapa > 0)
                    {
                        peso = 0;
                        try { peso = PesoMapa / 100; }
                        catch (Exception) { }
                        switch (ClassBasLoc.UnidadLectura)
                        {
                            case "KILOS": lblBascula.Text = peso.ToString("00.000") + " Kg"; break;
                            case "LIBRAS": lblBascula.Text = peso.ToString("00.000") + " Lb"; break;
                            case "ONZAS": lblBascula.Text = peso.ToString("00.000") + " Oz"; break;
                        }

                        if (peso > 0)
                        {
                            string unidad = peso.ToString("###,##0.000");
                            IngresarDetalleNormal(IdArticulo, unidad);
                            _puertoserial.Close();
                        }
                    }
                    else
                    {
                        ResetBascula();
                    }
                }
            }
            #endregion

            #region Ajustar
            // Used when neither divisor setting is on. The text must have exactly three digits
            // after the dot and be at least 5 characters long. "1.250" is accepted, while "0.25"
            // and "12" reset the label.
            if (continuar)
            {
                peso = 0;
                string[] separador = { "." };
                string[] split = pesotext.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                string decimales = string.Empty;
                // Text with no dot, or with nothing before the dot such as ".250", has no second
                // split element. decimales then stays empty and the reading is rejected.
                try { decimales = split[1].Trim(); }
                catch (Exception) { }
                if (decimales.Length == 3 && pesotext.Length >= 5)
                {
                    peso = 0;
                    try { peso = Convert.ToDecimal(pesotext); }
                    catch (Exception) { }
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS": lblBascula.Text = peso.ToString("00.000") + " Kg"; break;
                        case "LIBRAS": lblBascula.Text = peso.ToString("00.000") + " Lb"; break;
                        case "ONZAS": lblBascula.Text = peso.ToString("00.000") + " Oz"; break;
                    }

                    if (peso > 0)
                    {
                        string unidad = peso.ToString("###,##0.000");
                        IngresarDetalleNormal(IdArticulo, unidad);
                        _puertoserial.Close();
                    }
                }
                else
                {
                    ResetBascula();
                }
            }
            #endregion
            return peso;
        }
        /// <summary>
        /// Busy-waits for ms milliseconds while calling DoEvents, so queued BeginInvoke callbacks
        /// such as SetPeso run during the wait. Other UI events, such as key presses, can also run
        /// during that time.
        /// </summary>
        void Wait(int ms)
        {
            DateTime ti = DateTime.Now;
            while ((DateTime.Now - ti).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Does nothing when no scale is active. Otherwise it shows zero in the configured unit,
        /// and any other unit leaves the label unchanged.
        /// </summary>
        void ResetBascula()
        {
            if (_idbascula > 0)
            {
                switch (ClassBasLoc.UnidadLectura)
                {
                    case "KILOS": lblBascula.Text = "00.000 Kg"; break;
                    case "LIBRAS": lblBascula.Text = "00.000 Lb"; break;
                    case "ONZAS": lblBascula.Text = "00.000 Oz"; break;
                }
            }
        }
        /// <summary>
        /// Reads only while the flag is raised. The whole buffer is reparsed on every chunk, and
        /// each chunk posts its result, so the last post before RecibirPeso reads the label is the
        /// one that counts.
        /// </summary>
        private void _Bascula_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (claseTemporalv.LeerPeso)
            {
                // The flag stays raised until RecibirPeso takes the reading, and the chunks of a
                // reply split across events are joined before parsing.
                try
                {
                    _bufferBascula += _puertoserial.ReadExisting();
                    // Commas become dots, so decimal commas and dots are both handled. Uppercasing
                    // makes the unit letter match K, L or O.
                    string PesoLeido = _bufferBascula.ToUpper().Replace(",", ".");
                    #region Comandos
                    string[] separador = new string[1];
                    switch (ClassBasLoc.UnidadLectura)
                    {
                        case "KILOS": separador[0] = "K"; break;
                        case "LIBRAS": separador[0] = "L"; break;
                        case "ONZAS": separador[0] = "O"; break;
                    }
                    #endregion
                    // Only the text before the first unit letter is kept. For example, "ST,GS
                    // 12,345KG" becomes "ST.GS 12.345" at this point.
                    string[] separar = PesoLeido.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                    string PesoLeidoStr = string.Empty;
                    if (separar.Length > 0)
                    {
                        string p = separar[0].Trim();
                        foreach (char item in p)
                        {
                            switch (item)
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
                                    PesoLeidoStr += item.ToString();
                                    break;
                                case '.':
                                    // A dot is kept only after at least one digit and only once.
                                    // In the example above, the dot after "ST" is dropped and the
                                    // result is "12.345"; "1.2.3" gives "1.23".
                                    if (PesoLeidoStr.Length > 0 & !PesoLeidoStr.Contains("."))
                                    {
                                        PesoLeidoStr += item.ToString();
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // BeginInvoke moves the label update onto the UI thread. Exceptions from
                    // reading or posting are swallowed, and that chunk is ignored.
                    BeginInvoke(new SetTextCallback(SetPeso), new object[] { PesoLeidoStr });
                }
                catch (Exception) { }
            }
        }
        private void SetPeso(string PesoLeidoStr) { lblBascula.Text = PesoLeidoStr; }
        #endregion


        #region Compras
        /// <summary>
        /// ClassO supplies the branch and terminal ids that every configuration object below is
        /// built from, so it must be created first.
        /// </summary>
        private void Inicializar()
        {
            txtDocumentoSerie.Focus();            
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(_idsuco);
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(_idsuco);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(_idsuco);
            ClassAmbCompLoc = new ZalviVan.claseAmbComprasLocal(_idsuco);
            ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(_idsuco);

            // ClassBasLoc must already exist to call BasculaActiva. _idbascula has to be set
            // before IniciarBascula runs further down, which then replaces ClassBasLoc.
            _idbascula = ClassBasLoc.BasculaActiva();
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUmCompra2.Visible = ClassAmbArtLoc.InventarioBinario;
            pbCompraEspecial.Visible = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            lblCompraEspecial.Visible = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            lblAlmacenEspecial.Visible = false;
            cbAlmacenEspecial.Visible = false;
            lblIvas.Visible = ClassAmbCompLoc.MostrarIvas;
            dgvIvas.Visible = ClassAmbCompLoc.MostrarIvas;
            // The tax panel is shown exactly when the IVA list and grid are hidden.
            panImpuestos.Visible = !ClassAmbCompLoc.MostrarIvas;

            DataTable dtSucursalJalmenia = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = dtSucursalJalmenia;
            // SelectedValue is set after DataSource so that the branch row is already in the list.
            cbSucursales.SelectedValue = _idsuco;            

            DataTable dtSucursales = ClassSucOLoc.LeerSucursales();
            DeshabilitarMouseWheel();
            CargarGridsCompras();
            CargarSucursalesCosto(dtSucursales);
            CargarSucursales(dtSucursales);
            BorrarTablasTemporales();
            CargarAlmacenes();
            CargarMonedas();
            SeleccionarMoneda(true);
            IniciarBascula();
            CargarAmbienteDeTrabajo();
            CargarImpuestos();
            MarcarIvasCompra(ClassAmbCompLoc.IdIva);
            SeleccionarRads(ClassAmbCompLoc.ActualizarCosto);
            // Both permissions default to false, so margin and public-price cells stay read-only
            // unless they are granted.
            bool cambiarmargenencompras = ClassAv.Permisos(ClassO.Permisos, "cambiarmargenencompras", false);
            bool cambiarprecioencompras = ClassAv.Permisos(ClassO.Permisos, "cambiarprecioencompras", false);
            dgvcMargen.ReadOnly = !cambiarmargenencompras;
            dgvcPrecioPublico.ReadOnly = !cambiarprecioencompras;
            // With BloquearActualizarCosto on, the three cost-update options keep whatever
            // SeleccionarRads chose and cannot be changed.
            if (ClassAmbCompLoc.BloquearActualizarCosto)
            {
                pbRadNoActualizar.Enabled = false;
                pbRadActualizarCostos.Enabled = false;
                pbRadActualizarCostoPrecio.Enabled = false;
            }
            // A positive _IdCompra loads that purchase for editing. Otherwise, the next purchase
            // number from ClassComp is shown as the folio.
            if (_IdCompra > 0)
            {
                this.Text = "MODIFICAR COMPRA";
                CargarCompra();
            }
            else
            {
                _foliotemp = ClassComp.LeerSiguienteCompra();
                lblNombreProveedor.Text = "FOLIO: " + _foliotemp.ToString("###,##0");
                SeleccionarSucursalJalmeniaCosto();
                SeleccionarSucursalJalmenia();
            }
        }
        /// <summary>
        /// Fills the form from _ClassCompPrecargada, using its folio, supplier, branch, warehouse,
        /// dates, discounts, currency and totals, then loads its detail tables.
        /// </summary>
        void CargarCompra()
        {
            Cursor = Cursors.WaitCursor;
            _foliotemp = _IdCompra;
            _idproveedormaster = _ClassCompPrecargada.IdProveedor;
            ClassProvLoc = new ZalviVan.claseProveedoresLocal(_idproveedormaster);
            lblNombreProveedor.Text = "FOLIO: " + _foliotemp.ToString("###,##0") + " | " + ClassProvLoc.Nombre;
            cbSucursales.SelectedValue = _ClassCompPrecargada.IdSucursal;
            cbAlmacen.SelectedValue = _ClassCompPrecargada.IdAlmacen;
            dtpFechaDocumento.Value = _ClassCompPrecargada.Fecha;
            // The payment date defaults to the purchase date. It is replaced only when
            // FechaVencimiento has a year after 1900, so earlier dates count as unset.
            dtpFechaParaPagar.Value = _ClassCompPrecargada.Fecha;
            pbCompraEspecial.Image = _ClassCompPrecargada.EsFactura ? _imgcheck : null;
            pbAcredito.Image = _ClassCompPrecargada.Credito ? _imgcheck : null;
            if (_ClassCompPrecargada.FechaVencimiento.Year > 1900)
            {
                dtpFechaParaPagar.Value = _ClassCompPrecargada.FechaVencimiento;
            }
            CargarAjuste(_ClassCompPrecargada.IdAjuste);
            SeleccionarRads(_ClassCompPrecargada.ActualizarPrecio);
            // Serie and folio are joined as text, so serie "A" and folio "123" give "A123".
            _seriefolio = _ClassCompPrecargada.Serie + _ClassCompPrecargada.Folio;
            txtDocumentoSerie.Text = _ClassCompPrecargada.Serie;
            txtDocumentoFolio.Text = _ClassCompPrecargada.Folio;
            MarcarIvasCompra(_ClassCompPrecargada.IdIva);
            // Desc1 and Desc2 are stored as text and converted to decimal; a zero or negative
            // value is displayed as "0".
            decimal ipd1 = Convert.ToDecimal(_ClassCompPrecargada.Desc1);
            txtDesc1.Text = ipd1 > 0 ? _ClassCompPrecargada.Desc1 : "0";
            decimal ipd2 = Convert.ToDecimal(_ClassCompPrecargada.Desc2);
            txtDesc2.Text = ipd2 > 0 ? _ClassCompPrecargada.Desc2 : "0";
            txtDescuentoaTotal.Text = _ClassCompPrecargada.DescuentoaTotal != 0 ? _ClassCompPrecargada.DescuentoaTotal.ToString() : "0";

            txtMotivo1.Text = _ClassCompPrecargada.MotivoDesc1;
            txtMotivo2.Text = _ClassCompPrecargada.MotivoDesc2;
            txtComentarios.Text = _ClassCompPrecargada.Observaciones;
            // The currency is selected by the id converted to a string.
            cbMoneda.SelectedValue = _ClassCompPrecargada.IdMoneda.ToString();
            txtTipoDeCambio.Text = _ClassCompPrecargada.TipoCambio;
            txtSubtotal.Text = _ClassCompPrecargada.SubTotal.ToString("###,##0.00");
            txtIva.Text = _ClassCompPrecargada.Iva.ToString("###,##0.00");
            txtImpuestos.Text = _ClassCompPrecargada.Impuestos.ToString("###,##0.00");
            txtTotal.Text = _ClassCompPrecargada.TotalCargos.ToString("###,##0.00");
            // Called after cbMoneda and the exchange rate are set, with false rather than the true
            // used by Inicializar.
            SeleccionarMoneda(false);
            SeleccionarSucursales(_ClassCompPrecargada.Sucursales);
            CargarDetalle(_ClassCompPrecargada.IdSucursal, _dtDetalle, _dtImpuestos, _dtLotes, _dtLotesAlmacenes);
            // Briefly selecting the second tab and focusing the grid shows that page once before
            // returning to the first tab.
            tabControl1.SelectedIndex = 1; dgvArticulos.Focus(); tabControl1.SelectedIndex = 0;
            // Places the caret at the end of the loaded serie, so typing appends to it.
            txtDocumentoSerie.Focus(); txtDocumentoSerie.SelectionStart = txtDocumentoSerie.Text.Length;
            Cursor = Cursors.Default;
        }
        #endregion
    }
}
