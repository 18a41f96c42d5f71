/*
 * Runs the quote editing form. Inicializar has to run before the other handlers, because it
 * creates ClassO, the settings objects and the currency objects they read, and for an existing
 * quote it loads the stored data. Quote lines live in a temporary table and are mirrored in
 * dgvDetalle, linked through each row's dgvcIdTemp value. Rows and totals are recalculated after
 * imports, edits and exchange-rate changes. GuardarCotizacion validates the form and builds one
 * SQL script from the header, the temp-table lines, their tax links and the per-description tax
 * totals, then sends it in a single stored-procedure call. The shared _ModificarGrid flag is held
 * false while code fills or edits rows and set back to true afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacionOLD : Form
    {
        /// <summary>
        /// Only builds the controls. Branch, settings, currency and quote data are loaded by
        /// Inicializar, not here.
        /// </summary>
        public frmEditarCotizacionOLD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used here to truncate decimals (DecTruncate), to test whether the grid has selected
        /// cells, and to test whether a DataTable has rows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables

        /// <summary>
        /// Linked client and delivery address. Zero means nothing is linked. Typing in txtCliente
        /// resets both to zero, and the values are written into the quote as they stand when it is
        /// saved.
        /// </summary>
        int _IdClienteMaster = 0;
        string _NombreClienteMaster = string.Empty;
        int _IdDireccionMaster = 0;
        /// <summary>
        /// Vehicle id and text saved with the quote. At save time ClassVehLoc is rebuilt from
        /// _IdVehiculo to supply brand, model and year.
        /// </summary>
        int _IdVehiculo = 0;
        string _DescripcionVehiculo = string.Empty;
        /// <summary>
        /// Salesperson saved with the quote. Inicializar fills it with the session user, and
        /// SeleccionarEmpleado can change it later.
        /// </summary>
        int _IdEmpleado = 0;
        string _NombreEmpleado = string.Empty;

        /// <summary>
        /// Tax totals keyed by tax description. GuardarCotizacion rebuilds them from the temp table
        /// just before adding one insert per entry.
        /// </summary>
        Dictionary<string, decimal> _IvasImpuestos = new Dictionary<string, decimal>();

        /// <summary>
        /// Running totals, kept per currency: M1, M2 and the MM set. Only the MM values are written
        /// as the saved quote's subtotal, IVA, IEPS and total.
        /// </summary>
        decimal _SubtotalM1 = 0;
        decimal _IvaM1 = 0;
        decimal _IepsM1 = 0;
        decimal _TotalM1 = 0;
        decimal _SubtotalM2 = 0;
        decimal _IvaM2 = 0;
        decimal _IepsM2 = 0;
        decimal _TotalM2 = 0;
        decimal _SubtotalMM = 0;
        decimal _IvaMM = 0;
        decimal _IepsMM = 0;
        decimal _TotalMM = 0;

        /// <summary>
        /// Starts false, so grid-driven handlers do nothing while the form loads. Inicializar sets
        /// it to true at the end. SeleccionarExcel and ModificarDetalle turn it off during their
        /// work and back on when they finish.
        /// </summary>
        bool _ModificarGrid = false;
        /// <summary>
        /// Starts true. Only a successful save in GuardarCotizacion clears it, right before Close.
        /// </summary>
        bool _PreguntarCerrar = true;

        /// <summary>
        /// Currency the quote is in. Inicializar starts it at M1. Code that reads prices compares
        /// _IdMoneda with ClassM1Loc.IdMoneda to choose between the M1 and M2 columns.
        /// </summary>
        bool _MonedaMaster = true;
        int _IdMoneda = 0;
        string _Moneda = string.Empty;
        /// <summary>
        /// Exchange rate between the two currencies. CargarMonedas loads it, and user edits in
        /// txtTipoDeCambio replace it. It is passed to each saved line and, as text, to the line
        /// edit dialog.
        /// </summary>
        decimal _TipoCambio = 0;

        /// <summary>
        /// Checkmark image whose presence on pbDesglosar or pbIncluirImagenes serves as an on/off
        /// flag.
        /// </summary>
        Image _img = Properties.Resources.check22_32;
        Image _imgmx = Properties.Resources.mexico32;
        Image _imgus = Properties.Resources.usa32;

        /// <summary>
        /// Culture used when quantities, margins and costs read from the temp table are converted
        /// to decimal.
        /// </summary>
        CultureInfo mexico = CultureInfo.GetCultureInfo("es-MX");

        /// <summary>
        /// Replaced in Inicializar by claseMireDor(1). Afterwards it supplies the session's branch,
        /// company, terminal and user ids and the user name.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseAmbCotLocal ClassAmbCotLoc;
        claseAmbArtLocal ClassAmbArtLoc;
        claseAmbVenLocal ClassAmbVenLoc;
        claseSucursalesJalmeniaLocal ClassSucOrLoc;
        claseCotizaciones ClassCot = new claseCotizaciones();
        claseOrdenesDeTrabajo ClassOrdenes = new claseOrdenesDeTrabajo();
        claseTicketsDeRecoleccion ClassTicketRecoleccion = new claseTicketsDeRecoleccion();
        claseListaDeEmbarque ClassListas = new claseListaDeEmbarque();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseAlmacenesaLocal ClassAlmaLoc;
        claseClientesaLocal ClassCteLoc;
        claseClientesCorreosLocal ClassCteCorLoc;
        claseClientesDireccionesLocal ClassCteDirLoc;
        claseArticulosaLocal ClassArtLoc;
        claseArticulosCombosLocal ClassCombLoc = new claseArticulosCombosLocal();
        claseArticulosAtributosLocal ClassAtriLoc;
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseImpuestosRetencionesLocal ClassRetLoc = new claseImpuestosRetencionesLocal();
        claseTallerVehiculosLocal ClassVehLoc;
        claseArticulosPlantillasaLocal ClassArtPlanLoc = new claseArticulosPlantillasaLocal();
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        claseEscalasDescuentoaLocal ClassEscDesLoc;
        /// <summary>
        /// Both are replaced by CargarMonedas. ClassM1Loc identifies the first currency, and
        /// ClassM2Loc provides the exchange rate.
        /// </summary>
        claseMonedasLocal ClassM1Loc,
            ClassM2Loc;
        claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        claseCatMetodoDePagoLocal ClassMetodos = new claseCatMetodoDePagoLocal();
        claseCatUsoCfdiLocal ClassUsos = new claseCatUsoCfdiLocal();
        /// <summary>
        /// Temporary store of quote lines and of their per-line tax links. Each line's temp id is
        /// what grid rows carry in dgvcIdTemp.
        /// </summary>
        claseCotizacionesTemporal ClassCotTempLoc = new claseCotizacionesTemporal();
        claseAssorted ClassA = new claseAssorted();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Declares the SQL variable used for a new quote's id, and runs the finished script
        /// through LlamarSp.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion

        #region Controles

        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolArticulos;
        private ToolStripMenuItem toolCliente;
        private ToolStripMenuItem toolDireccion;
        private GroupBox groupBox6;
        private TextBox txtFolio;
        private DataGridView dgvDetalle;
        private TextBox txtTipoDeCambio;
        private Label label14;
        private DateTimePicker dtpFecha;
        private Label label1;
        private GroupBox groupBox2;
        private TabControl tabControl1;
        private TabPage tpArticulos;
        private TabPage tpInfo;
        private Label lblVendedor;
        private Label lblVehiculo;
        private PictureBox pbDesglosar;
        private Label label5;
        private PictureBox pbFirma;
        private Label label10;
        private RichTextBox rtxtFirma;
        private TextBox txtKms;
        private Label label9;
        private TextBox txtFinGarantia;
        private Label label15;
        private TextBox txtGarantia;
        private Label label13;
        private ToolStripMenuItem toolPlantillas;
        private ToolStripMenuItem toolLimpiar;
        private ToolStripMenuItem toolCotizaciones;
        private ToolStripMenuItem toolPrecios;
        private TabPage tpFacturacion;
        private GroupBox groupBox4;
        private TextBox txtCondiciones;
        private Label label16;
        private Label label17;
        private ComboBox cbUsoCFDI;
        private ComboBox cbFormaPago;
        private Label label19;
        private ComboBox cbMetodoPago;
        private TextBox txtComentarios;
        private Label label20;
        private Label label22;
        private GroupBox groupBox5;
        private Label label18;
        private TextBox txtCliente;
        private TextBox txtTelefono;
        private Label label21;
        private TextBox txtCorreo;
        private Label label23;
        private ToolStripMenuItem toolExcel;
        private TabPage tpVehiculo;
        private TabPage tpAlmacen;
        private Label label24;
        private ComboBox cbAlmacen;
        private ComboBox cbSucursales;
        private Label label25;
        private Label label26;
        private TabPage tpTotal;
        private Panel panel10;
        private Label lblTotalM2;
        private TextBox txtTotalM2;
        private Panel panel9;
        private Label lblTotalM1;
        private TextBox txtTotalM1;
        private PictureBox pbMoneda;
        private Label lblMoneda;
        private Label label6;
        private TextBox txtSubtotal;
        private Label label3;
        private TextBox txtTotal;
        private Label label2;
        private TextBox txtIva;
        private ToolStripMenuItem toolGarantias;
        private ToolStripMenuItem toolEscalasDescuentos;
        private Label label7;
        private TextBox txtImpuestos;
        private Label label12;
        private PictureBox pbIncluirImagenes;
        private ToolStripMenuItem toolSalir;
        private DataGridViewTextBoxColumn dgvcExistencia;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUM;
        private DataGridViewTextBoxColumn dgvcExistencia2;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcUM2;
        private DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private DataGridViewTextBoxColumn dgvcClaveProdSer;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecioUnitario;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcImporteUnitario;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdTemp;
        private Panel panel1;
        private PictureBox pictureBox2;
        private Button btnSubir;
        private Panel panel4;
        private PictureBox pictureBox5;
        private Button btnBorrar;
        private Panel panel3;
        private PictureBox pictureBox4;
        private Button btnModificar;
        private Panel panel2;
        private PictureBox pictureBox3;
        private Button btnBajar;
        private Panel panel5;
        private PictureBox pictureBox1;
        private Button btnVehiculos;
        private Panel panel6;
        private PictureBox pictureBox6;
        private Button btnVendedor;
        #endregion

        /// <summary>
        /// Zero means a new quote: an id is assigned and rows are inserted. A positive value makes
        /// Inicializar load that quote, and saving then updates it. _IdSucursalCot gives that
        /// quote's branch and takes the place of the session branch on update.
        /// </summary>
        public int _IdCotizacion { get; set; }
        public int _IdSucursalCot { get; set; }
        public bool _Respuesta { get; set; }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCotizacion();
        }
        private void toolCotizaciones_Click(object sender, EventArgs e)
        {
            SeleccionarCotizacion();
        }
        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void toolExcel_Click(object sender, EventArgs e)
        {
            SeleccionarExcel();
        }
        private void toolCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        private void toolDireccion_Click(object sender, EventArgs e)
        {
            SeleccionarDireccion();
        }
        private void toolPrecios_Click(object sender, EventArgs e)
        {
            SeleccionarEscala();
        }
        private void ToolEscalasDescuentos_Click(object sender, EventArgs e)
        {
            SeleccionarEscalaDescuento();
        }
        private void toolPlantillas_Click(object sender, EventArgs e)
        {
            SeleccionarPlantillas();
        }
        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarDetalle();
        }
        /// <summary>
        /// Opens frmArticulosCotizados modally and ignores its result.
        /// </summary>
        private void toolGarantias_Click(object sender, EventArgs e)
        {
            using (frmArticulosCotizados c = new frmArticulosCotizados())
            {
                c.ShowDialog();
            }
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user clears the linked client and address. This keeps a
            // hand-edited name from being saved against the previous client id.
            if (ActiveControl == txtCliente)
            {
                _IdClienteMaster = 0;
                _NombreClienteMaster = string.Empty;
                _IdDireccionMaster = 0;
            }
        }
        private void txtFolio_Click(object sender, EventArgs e)
        {
            dgvDetalle.Focus();
        }
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }
        /// <summary>
        /// SuppressKeyPress keeps the grid from handling the Delete key itself once BorrarDetalle
        /// has handled it.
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
        /// Row and column are passed on unchanged. A click on a column header arrives with a row
        /// index of -1.
        /// </summary>
        private void dgvDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarLocal(e.RowIndex, e.ColumnIndex);
        }
        private void dgvDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // The guard stops warehouses from reloading while DataSource binding in Inicializar
            // raises the change event. Inicializar loads them explicitly.
            if (ActiveControl == cbSucursales)
            {
                CargarAlmacenes();
            }
        }
        /// <summary>
        /// The Return key moves focus along fixed chains: branch to warehouse, exchange rate to
        /// date, kilometres to warranty, warranty end and signature, and client to phone, email and
        /// then the grid.
        /// </summary>
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbAlmacen.Focus();
                    break;
            }
        }
        private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
            }
        }
        private void txtTipoDeCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFecha.Focus();
                    break;
            }
        }
        private void btnVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarEmpleado();
        }
        private void btnVehiculo_Click(object sender, EventArgs e)
        {
            SeleccionarVehiculo();
        }
        /// <summary>
        /// Recalculation happens only while the user is typing in the box. Setting the text from
        /// code, as CargarMonedas does, does not fire it. If the text is not a number, the rate
        /// becomes 1.
        /// </summary>
        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtTipoDeCambio)
            {
                try
                {
                    _TipoCambio = Convert.ToDecimal(txtTipoDeCambio.Text);
                }
                catch (Exception)
                {
                    _TipoCambio = 1;
                }

                // Every line is recomputed in both currencies before the totals, because the rate
                // affects the conversion between them.
                foreach (DataGridViewRow dr in dgvDetalle.Rows)
                {
                    CalcularTotalRenglonM1(Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value));
                    CalcularTotalRenglonM2(Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value));
                }
                CalcularTotales();
            }
        }
        /// <summary>
        /// Switches the currency used to show and save the quote.
        /// </summary>
        private void pbMoneda_Click(object sender, EventArgs e)
        {
            CambiarMonedas();
        }
        /// <summary>
        /// Each click toggles the checkmark on or off. GuardarCotizacion later saves whether the
        /// image is present as 1 or 0.
        /// </summary>
        private void pbDesglosar_Click(object sender, EventArgs e)
        {
            if (pbDesglosar.Image == null)
            {
                pbDesglosar.Image = _img;
            }
            else
            {
                pbDesglosar.Image = null;
            }
        }
        private void PbIncluirImagenes_Click(object sender, EventArgs e)
        {
            if (pbIncluirImagenes.Image == null)
            {
                pbIncluirImagenes.Image = _img;
            }
            else
            {
                pbIncluirImagenes.Image = null;
            }
        }
        /// <summary>
        /// The direction is passed as the text "arriba" or "abajo". InsertDetalle later saves the
        /// new order from the grid's row order.
        /// </summary>
        private void btnSubir_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }
        private void btnBajar_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }
        private void txtKms_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtGarantia.Focus();
                    break;
            }
        }
        private void txtGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtFinGarantia.Focus();
                    break;
            }
        }
        private void txtFinGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    rtxtFirma.Focus();
                    break;
            }
        }
        /// <summary>
        /// Copies the Observaciones text from the quote settings into the signature box, replacing
        /// what was there.
        /// </summary>
        private void pbFirma_Click(object sender, EventArgs e)
        {
            rtxtFirma.Text = ClassAmbCotLoc.Observaciones;
        }
        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtTelefono.Focus();
                    break;
            }
        }
        private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCorreo.Focus();
                    break;
            }
        }
        private void txtCorreo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dgvDetalle.Focus();
                    break;
            }
        }

        /// <summary>
        /// Sets up state in dependency order: session and settings first, then combos and
        /// currencies, then the emptied temp tables, then either the stored quote or the new-quote
        /// defaults, and only at the end enables grid handling.
        /// </summary>
        private void Inicializar()
        {
            // ClassO is replaced before its branch, user and terminal ids are read by the settings
            // objects below.
            ClassO = new claseMireDor(1);
            ClassAmbCotLoc = new claseAmbCotLocal(ClassO.IdSucursal);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);
            // Reset so that a selection flag left over from an earlier dialog is not read as a
            // result.
            claseTemporalv.Seleccionado = false;
            // The second set of quantity columns is shown only when InventarioBinario is on.
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            // Only the visibility of these columns changes. Their values are still filled in, for
            // example by the Excel import.
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

            _IdEmpleado = ClassO.IdUsuario;
            _NombreEmpleado = ClassO.Usuario;
            lblVendedor.Text = _NombreEmpleado;

            txtTelefono.Focus();
            // Display and value members are set before DataSource. The branch is selected
            // afterwards by its suc_id value.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOrLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            // Warehouses are loaded here because the SelectedValueChanged handler skips them while
            // the combo is not the active control.
            CargarAlmacenes();
            LlenarCombos();
            // Must run before the next lines, which read ClassM1Loc.IdMoneda and Descripcion.
            CargarMonedas();

            _MonedaMaster = true;
            _IdMoneda = ClassM1Loc.IdMoneda;
            _Moneda = ClassM1Loc.Descripcion;
            lblMoneda.Text = ClassM1Loc.Descripcion;

            // The temp tables are emptied first, so lines left over from an earlier session do not
            // mix into this quote.
            ClassCotTempLoc.DeleteCotDet();
            ClassCotTempLoc.DeleteCotDetImpuesto();
            // The folio shown is the next id at the time the form opens. It is only a preview for
            // new quotes.
            int siguienteid = ClassCot.SiguienteId(ClassO.IdSucursal);
            // For an existing quote, CargarCotizacion comes after this and may show different
            // values.
            txtFolio.Text = siguienteid.ToString();

            // An existing quote is loaded from storage. A new one takes the tax-breakdown and
            // warranty text defaults from the settings.
            if (_IdCotizacion > 0)
            {
                CargarCotizacion(_IdCotizacion, _IdSucursalCot, true);
            }
            else
            {
                if (ClassAmbCotLoc.DesglosarImpuesto)
                {
                    pbDesglosar.Image = _img;
                }
                txtGarantia.Text = ClassAmbCotLoc.LeyendaGarantia;
            }

            // This is set only after the initial load has finished.
            _ModificarGrid = true;

            txtCliente.Focus();
            txtCliente.SelectionStart = txtCliente.Text.Length;
        }

        /// <summary>
        /// Returns with nothing changed when ValidarTodo fails. Otherwise it gathers the header
        /// values, builds either an insert script or an update script, and runs that script in one
        /// call. On success it closes the form.
        /// </summary>
        private void GuardarCotizacion()
        {
            bool valido = ValidarTodo();
            if (!valido) { return; }
            Cursor = Cursors.WaitCursor;
            // Cleared first, so a failed save leaves it false for the caller.
            claseTemporalv.Seleccionado = false;

            //DatosGen
            string _cliente = txtCliente.Text.Trim();
            string _telefono = txtTelefono.Text.Trim();
            // Email is trimmed and lowercased before saving. Client name and phone are only
            // trimmed.
            string _correo = txtCorreo.Text.Trim().ToLower();

            // Rebuilt for the session branch so that its name goes into a new quote.
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);

            int IdAlmacenEmpleado = Convert.ToInt32(cbAlmacen.SelectedValue);
            // The warehouse id and its name both come from the currently selected warehouse.
            ClassAlmaLoc = new claseAlmacenesaLocal(IdAlmacenEmpleado);

            ClassVehLoc = new claseTallerVehiculosLocal(_IdVehiculo);
            DateTime Fechaalta = dtpFecha.Value;
            string Kms = txtKms.Text.Trim();
            string Garantia = txtGarantia.Text.Trim();
            string FinGarantia = txtFinGarantia.Text.Trim();
            int IdEstatusSocket = 0;
            // The checkmark image on the picture box is the flag. If an image is present, the
            // value is 1.
            int _DesglosarIva = pbDesglosar.Image == null ? 0 : 1;
            int _IncluirImagenes = pbIncluirImagenes.Image == null ? 0 : 1;
            int IdFormadePago = Convert.ToInt32(cbFormaPago.SelectedValue);
            int IdMetododePago = Convert.ToInt32(cbMetodoPago.SelectedValue);
            int IdUsoCfdi = Convert.ToInt32(cbUsoCFDI.SelectedValue);
            // The exchange rate is saved as the text in the box, not as the parsed _TipoCambio
            // value.
            string TipoDeCambio = txtTipoDeCambio.Text.Trim();

            string Comentarios = txtComentarios.Text.Trim();
            string Clausuras = txtCondiciones.Text.Trim();
            int IdFacturaMat = 0;
            string FolioFacturaMat = string.Empty;
            string Firma = rtxtFirma.Text.Trim();

            // Fixed values for a saved quote: status 1, image sync off and zero prints.
            int Status = 1;
            int SincronizarImagenes = 0;
            int _Impresiones = 0;
            DateTime _Fechadentrega = new DateTime(1900, 1, 1);

            // The procedure and variable names are built per branch and terminal. For example,
            // branch 2 and terminal 5 give "spcotiz2t5" and "@idcotizs2t5".
            string spName = "spcotiz" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string idcotizacionStr = "@idcotizs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string qry = string.Empty;
            // A new quote declares a SQL variable and fills it with the next id inside the same
            // script, so the detail and tax inserts use the id assigned when the script runs. That
            // id can differ from the folio shown on screen.
            if (_IdCotizacion == 0)
            {
                qry += ClassC.VariableDeclarar(idcotizacionStr, "INT");
                qry += ClassCot.SiguienteIdStr(idcotizacionStr, ClassO.IdSucursal);
                qry += ClassCot.InsertCotizacionStr(idcotizacionStr, _IdClienteMaster, _cliente, _telefono, _correo, _IdDireccionMaster, ClassO.IdUsuario, ClassO.Usuario, _IdEmpleado, _NombreEmpleado, _IdVehiculo, _DescripcionVehiculo, ClassVehLoc.Marca, ClassVehLoc.Modelo, ClassVehLoc.Anio, Kms, Garantia, FinGarantia, ClassO.IdSucursal, ClassSucOrLoc.Nombre, ClassO.IdTerminal, IdAlmacenEmpleado, ClassAlmaLoc.Nombre, 0, new DateTime(1900, 1, 1), Fechaalta, _SubtotalMM.ToString(), "0", _IvaMM.ToString(), _IepsMM.ToString(), "0", "0", "0", _TotalMM.ToString(), 1, _DesglosarIva, _IncluirImagenes, IdFormadePago, IdMetododePago, IdUsoCfdi, _IdMoneda, _Moneda, TipoDeCambio, string.Empty, Clausuras, 0, Comentarios, Firma, Status);
                // Detail rows are added after the header insert, so they reference the same SQL
                // variable.
                qry += InsertDetalle(idcotizacionStr, ClassO.IdSucursal);
                // Taxes are recalculated from the temp table on each save rather than read from
                // the grid.
                _IvasImpuestos = IvasImpuestosDeCotizacion();
                foreach (KeyValuePair<string, decimal> item in _IvasImpuestos)
                {
                    qry += ClassCot.InsertIvasImpuestosStr(idcotizacionStr, ClassO.IdSucursal, item.Value.ToString(), item.Key);
                }
            }
            else
            {
                // An existing quote uses its literal id. Details and tax totals are deleted and
                // then reinserted, so saving again does not duplicate rows.
                idcotizacionStr = _IdCotizacion.ToString();
                // On update the stored quote's branch, _IdSucursalCot, is used in place of the
                // session branch for every statement.
                qry += ClassCot.UpdateCotizacionStr(idcotizacionStr, _IdSucursalCot, _IdClienteMaster, _cliente, _telefono, _correo, _IdEmpleado, _NombreEmpleado, _IdDireccionMaster, _IdVehiculo, _DescripcionVehiculo, ClassVehLoc.Marca, ClassVehLoc.Modelo, ClassVehLoc.Anio, Kms, Garantia, FinGarantia, IdAlmacenEmpleado, ClassAlmaLoc.Nombre, Fechaalta, _SubtotalMM.ToString(), "0", _IvaMM.ToString(), _IepsMM.ToString(), "0", "0", "0", _TotalMM.ToString(), 1, _DesglosarIva, _IncluirImagenes, IdFormadePago, IdMetododePago, IdUsoCfdi, _IdMoneda, _Moneda, TipoDeCambio, string.Empty, Clausuras, Firma);
                qry += InsertDetalle(idcotizacionStr, _IdSucursalCot);
                // Old tax totals are removed before the new ones are appended.
                qry += ClassCot.BorrarCotizacionIvasImpuestosStr(idcotizacionStr, _IdSucursalCot);
                _IvasImpuestos = IvasImpuestosDeCotizacion();
                foreach (KeyValuePair<string, decimal> item in _IvasImpuestos)
                {
                    qry += ClassCot.InsertIvasImpuestosStr(idcotizacionStr, _IdSucursalCot, item.Value.ToString(), item.Key);
                }
            }
            // The whole script goes in one call. If it fails, the form stays open and Seleccionado
            // stays false.
            bool r = ClassC.LlamarSp(spName, qry, "nube");

            Cursor = Cursors.Default;
            if (r)
            {
                ClassAv.Alerta(TipoAlerta.ok, "COTIZACIONES", "COTIZACION INGRESADA");
                // Seleccionado set to true tells the caller the quote was saved.
                claseTemporalv.Seleccionado = true;
                // This skips the close confirmation, because the data is already stored.
                _PreguntarCerrar = false;
                Close();
            }
        }
        /// <summary>
        /// Builds the detail part of the script for the given quote id, which is either a SQL
        /// variable name or a literal id. If the temp table has no rows, it returns an empty string
        /// and no detail delete or insert is added.
        /// </summary>
        private string InsertDetalle(string idcotizacion, int idsucursal)
        {
            string c = string.Empty;
            //Lee el temporal y actualiza la posicion de los renglones
            foreach (DataGridViewRow dr in dgvDetalle.Rows)
            {
                // Positions are rewritten from the current grid order, 1-based, before the temp
                // table is read. This makes the saved order match rows moved up or down by the
                // user.
                int Idtemp = Convert.ToInt32(dgvDetalle.Rows[dr.Index].Cells["dgvcIdTemp"].Value);
                int posicion = dr.Index + 1;
                // Row 0 of the grid gets position 1, row 1 gets position 2, and so on.
                ClassCotTempLoc.UpdateCotDetPosicion(Idtemp, posicion);//aki esta el temporal
            }

            // Read only after every position is written, so the rows carry the new order.
            DataTable dtDet = ClassCotTempLoc.LeerCotDet();
            bool bDet = ClassAb.DatatableWhithRows(dtDet);
            if (bDet)
            {
                c += InsertDetalleBase(idcotizacion, idsucursal, dtDet);
                c += InsertDetalleImpBase(idcotizacion, idsucursal, dtDet);
            }
            return c;
        }
        /// <summary>
        /// Returns a script that deletes this quote's detail for the branch, then adds one insert
        /// per temp row with every value taken from that row as text.
        /// </summary>
        private string InsertDetalleBase(string idcotizacion, int idsucursal, DataTable dtDetTemp)
        {
            // The script starts by deleting the existing detail of this quote and branch, so the
            // rows that follow replace it.
            string _Query = ClassCot.BorrarCotizacionDetalleStr(idcotizacion, idsucursal);

            foreach (DataRow dr in dtDetTemp.Rows)
            {
                int IdTemp = Convert.ToInt32(dr["cdt_idtemp"]);
                int Posicion = Convert.ToInt32(dr["cdt_posicion"]);
                int IdArticulo = Convert.ToInt32(dr["cdt_idarticulo"]);
                string Cantidad = dr["cdt_cantidad"].ToString();
                string _Existencia = "0";
                string Vendedor = string.Empty;
                string Descripcion = dr["cdt_descripcion"].ToString();
                string ArtUmVImpre = dr["cdt_artumvimpre"].ToString();
                string Descuento = dr["cdt_descuento"].ToString();
                // DescuentoM1 holds the line's cdt_costom1 value and DescuentoPorcentaje holds its
                // cdt_margen. Both are passed to the insert under those names.
                string DescuentoM1 = dr["cdt_costom1"].ToString();
                string DescuentoPorcentaje = dr["cdt_margen"].ToString();
                int IdescalaPrecio = Convert.ToInt32(dr["cdt_idescalaprecio"]);
                string PrecioMxn = string.Empty;
                string ImporteMxn = string.Empty;
                string PrecioUnitario = string.Empty;
                string ImporteUnitario = string.Empty;
                // Prices and amounts come from the M1 columns when the quote's currency is M1, and
                // from the M2 columns otherwise.
                if (_IdMoneda == ClassM1Loc.IdMoneda)//pesos
                {
                    PrecioMxn = dr["cdt_preciom1"].ToString();
                    ImporteMxn = dr["cdt_importem1"].ToString();
                    PrecioUnitario = dr["cdt_preciounitariom1"].ToString();
                    ImporteUnitario = dr["cdt_importeunitariom1"].ToString();
                }
                else//m2
                {
                    PrecioMxn = dr["cdt_preciom2"].ToString();
                    ImporteMxn = dr["cdt_importem2"].ToString();
                    PrecioUnitario = dr["cdt_preciounitariom2"].ToString();
                    ImporteUnitario = dr["cdt_importeunitariom2"].ToString();
                }
                // The first price, cost and tax arguments follow the quote's currency. The later
                // arguments pass the full M1 and M2 column sets unchanged, so each saved line
                // carries both currencies along with its temp id and position.
                _Query += ClassCot.InsertDetalleCotizacionStr(idcotizacion, idsucursal, IdArticulo, IdescalaPrecio, Cantidad, dr["cdt_cantidad2"].ToString(), ArtUmVImpre, dr["cdt_artumvimpre2"].ToString(), string.Empty, dr["ctd_artclavesat"].ToString(), dr["cdt_codigo"].ToString(), dr["cdt_codigoalterno"].ToString(), Descripcion, 0, string.Empty, DescuentoM1, DescuentoPorcentaje, Descuento, 0, _TipoCambio, dr["cdt_precioreal"].ToString(), "0", _IdMoneda == ClassM1Loc.IdMoneda ? DescuentoM1 : dr["cdt_costom2"].ToString(), PrecioMxn, PrecioUnitario, ImporteMxn, ImporteUnitario, "0", "0", "0", "0", _IdMoneda == ClassM1Loc.IdMoneda ? dr["cdt_ivasm1"].ToString() : dr["cdt_ivasm2"].ToString(), _IdMoneda == ClassM1Loc.IdMoneda ? dr["cdt_iepsm1"].ToString() : dr["cdt_iepsm2"].ToString(), "0", "0", "0", dr["cdt_precioreal"].ToString(), "0", dr["cdt_preciom1"].ToString(), dr["cdt_preciounitariom1"].ToString(), dr["cdt_importem1"].ToString(), dr["cdt_importeunitariom1"].ToString(), "0", "0", dr["cdt_descuentoimportem1"].ToString(), "0", dr["cdt_ivasm1"].ToString(), dr["cdt_iepsm1"].ToString(), "0", "0", "0", "0", "0", dr["cdt_costom2"].ToString(), dr["cdt_preciom2"].ToString(), dr["cdt_preciounitariom2"].ToString(), dr["cdt_importem2"].ToString(), dr["cdt_importeunitariom2"].ToString(), "0", "0", dr["cdt_descuentoimportem2"].ToString(), "0", dr["cdt_ivasm2"].ToString(), dr["cdt_iepsm2"].ToString(), "0", "0", "0", 0, IdTemp, Posicion);
            }

            return _Query;
        }
        /// <summary>
        /// DetalleImpuesto donde cdai_idtemp = cdt_idtemp
        /// </summary>
        private string InsertDetalleImpBase(string idcotizacion, int idsucursal, DataTable dtDetTemp)
        {
            // Existing per-line tax links are deleted first, then rebuilt from the temp table.
            string _Query = ClassCot.BorrarCotizacionDetImpStr(idcotizacion, idsucursal);

            // Lines are taken in temp-table order. A line with no tax rows adds nothing after the
            // delete.
            foreach (DataRow dr in dtDetTemp.Rows)
            {
                int cdt_idtemp = Convert.ToInt32(dr["cdt_idtemp"]);
                // Tax rows are linked to their line by the temp id (cdai_idtemp = cdt_idtemp).
                DataTable dtImps = ClassCotTempLoc.LeerCotDetImpuesto(cdt_idtemp);
                foreach (DataRow dr2 in dtImps.Rows)
                {
                    int cdai_idtemp = Convert.ToInt32(dr2["cdai_idtemp"]);
                    int cdai_idimpuesto = Convert.ToInt32(dr2["cdai_idimpuesto"]);
                    // The temp id stored here matches the IdTemp written with the detail row, and
                    // that is how a line and its taxes are matched.
                    _Query += ClassCot.InsertCotizacionDetImpStr(idcotizacion, idsucursal, cdai_idtemp, cdai_idimpuesto);
                }
            }

            return _Query;
        }

        private void RehacerOrdenTrabajo(int idcotizacion)
        {
            DataTable dtOrden = ClassOrdenes.LeerOrdenDeTrabajo(idcotizacion);
            if (dtOrden.Rows.Count > 0)
            {
            }
        }

        private void RehacerTicketRecoleccion(int IdCotizacion)
        {
            DataTable dtTicket = ClassTicketRecoleccion.LeerTicket(IdCotizacion);
            if (dtTicket.Rows.Count > 0)
            {
            }
        }

        private void RehacerListaEmbarque(int IdCotizacion)
        {
            DataTable dtListas = ClassListas.LeerLista(IdCotizacion);
            if (dtListas.Rows.Count > 0)
            {
            }
        }
        /// <summary>
        /// Builds the quote's tax totals, keyed by tax description. For each temp line it derives a
        /// net unit price from cost, margin and discount, multiplies it by quantity, and adds that
        /// line's taxes by their imp_clavesat code. An empty temp table gives an empty dictionary.
        /// </summary>
        private Dictionary<string, decimal> IvasImpuestosDeCotizacion()
        {
            Dictionary<string, decimal> dIvaImpuesto = new Dictionary<string, decimal>();

            DataTable dtDetTemp = ClassCotTempLoc.LeerCotDet();
            bool b = ClassAb.DatatableWhithRows(dtDetTemp);
            if (b)
            {
                foreach (DataRow dr in dtDetTemp.Rows)
                {
                    int cdt_idtemp = Convert.ToInt32(dr["cdt_idtemp"]);
                    int IdArticulo = Convert.ToInt32(dr["cdt_idarticulo"]);
                    decimal Cantidad = Convert.ToDecimal(dr["cdt_cantidad"], mexico);
                    // Taxes are always computed from the cdt_costom1 column, whichever currency
                    // the quote is in. Quantity and margin are parsed with the es-MX culture.
                    decimal preciounirioSinTasaIva = Convert.ToDecimal(dr["cdt_costom1"], mexico);
                    // Empty discount text means no discount is applied.
                    string Descuento = dr["cdt_descuento"].ToString().Trim();
                    // Margin percent becomes a multiplier, e.g. cdt_margen 25 gives 1.25, so a
                    // cost of 80 becomes 100.000000 once rounded to 6 places.
                    decimal Margen = 1 + (Convert.ToDecimal(dr["cdt_margen"], mexico) / 100);
                    decimal precioUnitCfinMargen = Math.Round(preciounirioSinTasaIva * Margen, 6);
                    decimal importeDescuento = 0;
                    decimal ImporteSinDescuento = 0;
                    decimal precioToDesglose = 0;
                    decimal importeToDesglose = 0;
                    decimal precioRetenido = 0;
                    //aplica descuento si se tiene
                    if (Descuento.Length > 0)
                    {
                        decimal descuentoEnDecimales = 0;
                        try
                        {
                            // Discount text such as "- 10%" is stripped to "10" and becomes 0.10.
                            // If the text does not parse, the rate stays 0 and the price is left
                            // unchanged.
                            descuentoEnDecimales =
                                Convert.ToDecimal(Descuento.Replace("- ", string.Empty).Replace("%", string.Empty)) / 100;
                        }
                        catch (Exception)
                        {
                        }

                        // With a price of 100 and a 10% discount, the discount is 10 and the price
                        // drops to 90.
                        importeDescuento = Math.Round(precioUnitCfinMargen * descuentoEnDecimales, 6);
                        precioUnitCfinMargen = Math.Round(precioUnitCfinMargen - importeDescuento, 6);
                    }

                    // The line amount is quantity times the net unit price, e.g. 3 × 90 = 270.
                    ImporteSinDescuento = Math.Round(Cantidad * (precioUnitCfinMargen), 6);
                    // The line's tax ids are fetched as one string, and that string is used to
                    // load the matching tax rows.
                    string idImpDeresta = ClassCotTempLoc.LeerCotDetImpuestoLista(cdt_idtemp);
                    DataTable dtSuma = ClassImpueLoc.LeerImpuestosPorIds(idImpDeresta);
                    // This first pass must run before the second, because the "001"/"002" branch
                    // reads precioRetenido. If several "003" rows exist, the last one wins.
                    foreach (DataRow dr2 in dtSuma.Rows)
                    {
                        string TipoFactor = dr2["imp_clavesat"].ToString();
                        // The rate here is a multiplier, e.g. imp_tasa 8 gives 1.08, so 270
                        // becomes 291.6.
                        decimal Tasa = 1 + Convert.ToDecimal(dr2["imp_tasa"]) / 100;
                        if (TipoFactor == "003")
                        {
                            precioRetenido = Math.Round(ImporteSinDescuento * Tasa, 6);
                        }
                    }
                    foreach (DataRow dr2 in dtSuma.Rows)
                    {
                        // Unlike Tasa above, Tax is a plain fraction, e.g. imp_tasa 16 gives 0.16.
                        decimal Tax = Convert.ToDecimal(dr2["imp_tasa"]) / 100;
                        string TipoFactor = dr2["imp_clavesat"].ToString();
                        string NombreImpuesto = dr2["imp_descripcion"].ToString();
                        switch (TipoFactor)
                        {
                            case "001":
                            case "002":
                                // When the line has a "003" tax, the "001"/"002" tax is computed
                                // on the amount already raised by it. For example, 291.6 at 16%
                                // gives 46.66, rounded to 2 places per line.
                                if (precioRetenido > 0)
                                {
                                    precioToDesglose = Math.Round(precioRetenido * Tax, 2);
                                    // Totals are keyed by imp_descripcion, so taxes with the same
                                    // description merge across all lines of the quote.
                                    if (dIvaImpuesto.ContainsKey(NombreImpuesto))
                                    {
                                        dIvaImpuesto[NombreImpuesto] += precioToDesglose;
                                    }
                                    else
                                    {
                                        dIvaImpuesto.Add(NombreImpuesto, precioToDesglose);
                                    }
                                }
                                else
                                {
                                    precioToDesglose = Math.Round(ImporteSinDescuento * Tax, 2);
                                    if (dIvaImpuesto.ContainsKey(NombreImpuesto))
                                    {
                                        dIvaImpuesto[NombreImpuesto] += precioToDesglose;
                                    }
                                    else
                                    {
                                        dIvaImpuesto.Add(NombreImpuesto, precioToDesglose);
                                    }
                                }
                                break;
                            case "003":
                                // A "003" tax is computed on the plain line amount, e.g. 270 at 8%
                                // gives 21.60.
                                importeToDesglose = Math.Round(ImporteSinDescuento * Tax, 2);
                                if (dIvaImpuesto.ContainsKey(NombreImpuesto))
                                {
                                    dIvaImpuesto[NombreImpuesto] += importeToDesglose;
                                }
                                else
                                {
                                    dIvaImpuesto.Add(NombreImpuesto, importeToDesglose);
                                }

                                break;
                        }
                    }
                }
            }
            return dIvaImpuesto;
        }
        /// <summary>
        /// Reads the ids of the first and second currencies, rebuilds both currency objects, and
        /// takes the exchange rate from the second one.
        /// </summary>
        private void CargarMonedas()
        {
            // The id is read through the existing instance before ClassM1Loc is replaced by one
            // built for that id. The same applies to ClassM2Loc.
            int IdMonedaUno = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(IdMonedaUno);
            int IdMonedaDos = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdMonedaDos);

            // For example, a rate of 17.5 is shown as "17.50".
            _TipoCambio = ClassM2Loc.TipoCambio;
            // The exchange rate comes from the second currency and is shown with two decimals.
            txtTipoDeCambio.Text = _TipoCambio.ToString("##0.00");
        }
    }
}
