/*
 * Creates or edits a quote. Inicializar runs on Shown: it builds the branch settings objects,
 * fills the branch, warehouse and currency combos, empties the local temporary detail and tax
 * tables, and then either loads an existing quote or applies new-quote defaults. Detail lines live
 * in those temporary tables, keyed by an idtemp that each grid row carries, and the grid's row
 * order becomes each line's saved position. GuardarCotizacion validates first, then joins SQL text
 * for the header, lines, line taxes and tax summaries into one string and sends it to the "nube"
 * connection in a single call. Customer, seller, vehicle, currency, rate and per-currency totals
 * are kept in fields shared by all these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacion : Form
    {
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Shown event, when
        /// Inicializar runs.
        /// </summary>
        public frmEditarCotizacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper for the "has rows" checks on the grid and on DataTables. It exists from
        /// construction, unlike the helpers below that have no initializer and stay null until
        /// assigned, such as ClassOr and the settings objects set in Inicializar.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Picks the save path: zero makes GuardarCotizacion insert a new quote with a
        /// server-assigned id, and any other value updates that quote. Inicializar loads the quote
        /// when the value is positive.
        /// </summary>
        public int IdCotizacion { get; set; }
        /// <summary>
        /// Branch of the quote being edited. The load and the update path use it, while a new quote
        /// is saved under ClassOr.IdSucursal.
        /// </summary>
        public int IdSucursal { get; set; }
        /// <summary>
        /// Holds the answer of the last question dialog. Alerta clears it to false before each
        /// dialog, and ValidarTodo and FormClosing read it right after asking. Being public, it can
        /// be written from outside the form.
        /// </summary>
        public bool Respuesta { get; set; }

        /// <summary>
        /// Zero means no customer was picked from the catalog. Typing in txtCliente resets it, and
        /// the value is written as is into the quote header.
        /// </summary>
        int _IdClienteMaster;
        string _NombreClienteMaster;
        int _IdDireccionMaster;
        /// <summary>
        /// Used at save time to build claseTallerVehiculosLocal, whose brand, model and year go
        /// into the header next to this id and _DescripcionVehiculo.
        /// </summary>
        int _IdVehiculo;
        string _DescripcionVehiculo;
        /// <summary>
        /// Starts as the logged-in user in Inicializar and is saved as the seller. This is separate
        /// from ClassOr.IdUsuario, which the insert stores as the user who captured the quote.
        /// </summary>
        int _IdEmpleado;
        string _NombreEmpleado;
        /// <summary>
        /// Rebuilt from IvasImpuestosDeCotizacion on each save. Every key/value pair becomes one
        /// summary insert, with the value passed as text and the key passed alongside it.
        /// </summary>
        Dictionary<string, decimal> _IvasImpuestos;
        /// <summary>
        /// Totals in the M1 currency; the M2 and MM groups below follow the same subtotal, IVA,
        /// IEPS and total pattern.
        /// </summary>
        decimal _SubtotalM1;
        decimal _IvaM1;
        decimal _IepsM1;
        decimal _TotalM1;
        decimal _SubtotalM2;
        decimal _IvaM2;
        decimal _IepsM2;
        decimal _TotalM2;
        /// <summary>
        /// Only this MM group reaches the saved header, each value turned into text with ToString.
        /// GuardarCotizacion sends none of the M1 or M2 totals.
        /// </summary>
        decimal _SubtotalMM;
        decimal _IvaMM;
        decimal _IepsMM;
        decimal _TotalMM;
        bool _ModificarGrid;
        /// <summary>
        /// When false, closing skips the "DESEA SALIR ?" prompt. A successful save sets it false
        /// just before calling Close.
        /// </summary>
        bool _PreguntarCerrar;
        /// <summary>
        /// True means the primary currency is active. Inicializar sets it together with _IdMoneda
        /// and _Moneda taken from ClassM1Loc.
        /// </summary>
        bool _MonedaMaster;
        /// <summary>
        /// Compared with ClassM1Loc.IdMoneda in InsertDetalleBase to decide which currency's price
        /// columns go into each saved line. It is also saved in the header along with _Moneda.
        /// </summary>
        int _IdMoneda;
        string _Moneda;
        /// <summary>
        /// Goes into every saved detail line. Typing in txtTipoDeCambio sets it, falling back to 1
        /// when the text is not a number, while the header saves the raw trimmed text of the box
        /// instead.
        /// </summary>
        decimal _TipoCambio;
        /// <summary>
        /// Image placed in pbDesglosar and pbIncluirImagenes to show them as switched on. Any
        /// non-null image counts as on when saving.
        /// </summary>
        Image _img;
        Image _imgmx;
        Image _imgus;
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// Built in Inicializar with the argument 1. Its branch, company, terminal and user ids
        /// feed the settings objects, the branch combo, the folio, the procedure name and the saved
        /// header.
        /// </summary>
        claseMireDor ClassOr;
        claseAmbCotLocal ClassAmbCotLoc;
        claseAmbArtLocal ClassAmbArtLoc;
        claseAmbVenLocal ClassAmbVenLoc;
        claseSucursalesJalmeniaLocal ClassSucOrLoc;
        /// <summary>
        /// Returns SQL text fragments for the header, lines, line taxes and tax summaries, which
        /// GuardarCotizacion joins into one command. It also supplies the next folio.
        /// </summary>
        claseCotizaciones ClassCot = new claseCotizaciones();
        claseOrdenesDeTrabajo ClassOrdenes = new claseOrdenesDeTrabajo();
        claseTicketsDeRecoleccion ClassTicketRecoleccion = new claseTicketsDeRecoleccion();
        claseListaDeEmbarque ClassListas = new claseListaDeEmbarque();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseAlmacenesaLocal ClassAlmaLoc;
        claseClientesaLocal ClassClientes;
        claseClientesCorreosLocal ClassClientesCorreos;
        claseClientesDireccionesLocal ClassClienteDireccion;
        claseArticulosaLocal ClassArtLoc;
        claseArticulosCombosLocal ClassCombos = new claseArticulosCombosLocal();
        claseArticulosAtributosLocal ClassAtriLoc;
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseImpuestosRetencionesLocal ClassRetenciones = new claseImpuestosRetencionesLocal();
        claseTallerVehiculosLocal ClassVehiculo;
        claseArticulosPlantillasaLocal ClassArticulosFiltro = new claseArticulosPlantillasaLocal();
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        claseEscalasDescuentoaLocal ClassEscDesLoc;
        /// <summary>
        /// Two instances of one currency class. ClassM1Loc is the currency Inicializar starts in,
        /// and its id decides the M1 or M2 column choice when saving; ClassM2Loc covers the second
        /// currency.
        /// </summary>
        claseMonedasLocal ClassM1Loc;
        claseMonedasLocal ClassM2Loc;
        claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        claseCatMetodoDePagoLocal ClassMetodos = new claseCatMetodoDePagoLocal();
        claseCatUsoCfdiLocal ClassUsos = new claseCatUsoCfdiLocal();
        /// <summary>
        /// Local temporary tables for detail lines and their taxes. Each line is keyed by its
        /// idtemp, which the grid keeps in dgvcIdTemp.
        /// </summary>
        claseCotizacionesTemporal ClassCotTempLoc = new claseCotizacionesTemporal();
        claseAssorted ClassAss = new claseAssorted();
        /// <summary>
        /// Tests the SQL connection during validation and runs the assembled command through
        /// LlamarSp.
        /// </summary>
        claseConexion ClassCon = new claseConexion();

        //Controles
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolArticulos;
        private ToolStripMenuItem toolCliente;
        private ToolStripMenuItem toolDireccion;
        private GroupBox groupBox6;
        private TextBox txtFolio;
        /// <summary>
        /// Mirrors the temporary detail table: row order becomes the saved position, and the id
        /// columns tie each row to its article and its temporary line.
        /// </summary>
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
        /// <summary>
        /// Shows stock in the warehouse selected in cbAlmacen. ValidarExistencias turns it pink
        /// when the line quantity exceeds that stock.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcExistencia;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUM;
        /// <summary>
        /// This column and the two after it hold the second unit of measure. They are visible only
        /// when InventarioBinario is on.
        /// </summary>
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
        /// <summary>
        /// Link from a grid row to its temporary line. Rate recalculation and InsertDetalle read it
        /// with Convert.ToInt32, so a null cell becomes 0.
        /// </summary>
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
        private Button btnVehiculo;
        private Panel panel6;
        private PictureBox pictureBox6;
        private Button btnVendedor;

        /// <summary>
        /// Stretches the window slightly past the primary screen's working area. With a 1920 x 1040
        /// area it starts at x -10 and is 1940 x 1050, so 10 pixels spill past the left and right
        /// edges and 10 below.
        /// </summary>
        private void frmEditarCotizacion_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Escape goes through Close, and so through FormClosing and its exit prompt. Insert opens
        /// article selection.
        /// </summary>
        private void frmEditarCotizacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Insert:
                    SeleccionarArticulos();
                    break;
            }
        }

        /// <summary>
        /// Initialization waits until the form is shown, after Load has sized it. Combos, temporary
        /// tables and any existing quote are therefore loaded with the window already on screen.
        /// </summary>
        private void frmEditarCotizacion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmEditarCotizacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The exit prompt appears only after a load has finished (_PreguntarCerrar) and the
            // grid has at least one line; otherwise the form closes without asking.
            bool preguntar = _PreguntarCerrar && ClassAb.GridWhithRows(dgvDetalle, 0);

            if (preguntar)
            {
                Alerta("question", "COTIZACIONES", "DESEA SALIR ?");
                // Alerta is expected to set Respuesta from the user's answer; a negative answer
                // cancels the close and keeps the form open.
                e.Cancel = !Respuesta;
            }
        }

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
        /// Opens frmArticulosCotizados as a modal dialog and disposes it on return; nothing is read
        /// back from it.
        /// </summary>
        private void toolGarantias_Click(object sender, EventArgs e)
        {
            using (frmArticulosCotizados form = new frmArticulosCotizados())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Takes the same path as Escape, so closing still passes through the exit prompt.
        /// </summary>
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        //Events Botones
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user clears the selected customer; text set from code while
            // another control has focus keeps the stored ids.
            if (ActiveControl == txtCliente)
            {
                // A hand-edited name no longer matches the chosen customer, so the id, name and
                // address are reset together and must be picked again.
                _IdClienteMaster = 0;
                _NombreClienteMaster = "";
                _IdDireccionMaster = 0;
            }
        }

        /// <summary>
        /// A click on the folio box sends focus to the grid, so a click never leaves the caret in
        /// the displayed folio.
        /// </summary>
        private void txtFolio_Click(object sender, EventArgs e)
        {
            dgvDetalle.Focus();
        }

        /// <summary>
        /// Double-clicking the grid edits the current line, the same as btnModificar.
        /// </summary>
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        /// <summary>
        /// Delete removes the current line. SuppressKeyPress keeps the key from also reaching the
        /// grid's own handling.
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
        /// Hands the raw indices to ModificarLocal; a click on a column header arrives with
        /// RowIndex -1.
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
            // Reacts only when the user changes the branch, so setting DataSource and
            // SelectedValue during Inicializar does not reload warehouses twice.
            if (ActiveControl == cbSucursales)
            {
                CargarAlmacenes();
            }
        }

        /// <summary>
        /// Enter jumps from the branch combo to the warehouse combo.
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

        /// <summary>
        /// Enter moves from the rate to the date.
        /// </summary>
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

        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            // Recalculation runs only for edits typed into the box, not when the rate is filled in
            // from code.
            if (ActiveControl == txtTipoDeCambio)
            {

                //Tipo de cambio
                try
                {
                    // Text that is not a decimal falls back to a rate of 1, so a blank or partly
                    // typed value never stops the recalculation; "18.5" gives 18.5, "18." may be
                    // rejected and yields 1.
                    _TipoCambio = Convert.ToDecimal(txtTipoDeCambio.Text);
                }
                catch (Exception)
                {
                    _TipoCambio = 1;
                }

                //Recorrer renglones
                foreach (DataGridViewRow row in dgvDetalle.Rows)
                {
                    //Recalcular
                    CalcularTotalRenglonM1(Convert.ToInt32(row.Cells["dgvcIdTemp"].Value));
                    // Each line is recalculated in both currencies so the M1 and M2 columns stay
                    // consistent with the new rate before totals are summed.
                    CalcularTotalRenglonM2(Convert.ToInt32(row.Cells["dgvcIdTemp"].Value));
                }

                //Mostrar totales
                CalcularTotales();
            }
        }

        private void pbMoneda_Click(object sender, EventArgs e)
        {
            CambiarMonedas();
        }

        private void pbDesglosar_Click(object sender, EventArgs e)
        {
            // The picture box doubles as a checkbox: an image means on, null means off.
            // GuardarCotizacion reads it the same way (null is 0, image is 1).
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
        /// Grid order matters: at save, InsertDetalle renumbers every line from its row position,
        /// so moving a row changes its stored position.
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

        /// <summary>
        /// Enter walks the vehicle and warranty fields in order: kms, warranty, warranty end, then
        /// signature.
        /// </summary>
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

        private void pbFirma_Click(object sender, EventArgs e)
        {
            // Restores the default signature text from the quote settings, overwriting whatever
            // was typed.
            rtxtFirma.Text = ClassAmbCotLoc.Observaciones;
        }

        /// <summary>
        /// Enter walks the customer fields in order: name, phone, email, then the grid.
        /// </summary>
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


        //Metodos
        private void Inicializar()
        {
            //Classses Locales
            ClassOr = new claseMireDor(1);
            // The branch settings, quote, item and sales settings all depend on ClassOr, so it
            // must be built first.
            ClassAmbCotLoc = new claseAmbCotLocal(ClassOr.IdSucursal);
            // Each settings object is read for ClassOr's own branch, not for the branch later
            // chosen in cbSucursales.
            ClassAmbArtLoc = new claseAmbArtLocal(ClassOr.IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassOr.IdSucursal);

            // Cleared on entry so a caller never sees a selection left over from an earlier form;
            // it becomes true only after a successful save.
            claseTemporalv.Seleccionado = false;
            //Vars
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

            // The seller defaults to the logged-in user until another employee is picked.
            _IdEmpleado = ClassOr.IdUsuario;
            _NombreEmpleado = ClassOr.Usuario;
            lblVendedor.Text = _NombreEmpleado;
            // This focus does not last, because the end of Inicializar moves the caret to
            // txtCliente.
            txtTelefono.Focus();


            //Sucursal Almacen
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // DisplayMember and ValueMember are set before DataSource so the list binds with the
            // right columns from the start.
            cbSucursales.DataSource = ClassSucOrLoc.LeerSucursales(ClassOr.IdEmpresa);
            cbSucursales.SelectedValue = ClassOr.IdSucursal;

            // Warehouses depend on the selected branch, so they are loaded only after
            // SelectedValue is set.
            CargarAlmacenes();
            LlenarCombos();

            //Monedas
            CargarMonedas();
            // The quote starts in the primary currency (M1); CambiarMonedas switches between M1
            // and M2.
            _MonedaMaster = true;
            // ClassM1Loc is read right after CargarMonedas, so it must not be null by this point.
            _IdMoneda = ClassM1Loc.IdMoneda;
            _Moneda = ClassM1Loc.Descripcion;
            lblMoneda.Text = ClassM1Loc.Descripcion;

            //Borrar tablas temporales
            ClassCotTempLoc.DeleteCotDet();
            // Both temporary tables are emptied before any quote is loaded. InsertDetalle later
            // saves every temporary row, so the lines it saves are only those this form adds.
            ClassCotTempLoc.DeleteCotDetImpuesto();

            //Obtener folio
            var folio = ClassCot.SiguienteId(ClassOr.IdSucursal);
            // The folio is only displayed. A new quote gets its id again inside the saved command,
            // so the number shown here is not what is sent.
            txtFolio.Text = folio.ToString();

            // A positive IdCotizacion means editing an existing quote; zero or less starts a new
            // one with default settings.
            if (IdCotizacion > 0)
            {
                // Loads the quote by its id and branch, with true passed as the third argument.
                CargarCotizacion(IdCotizacion, IdSucursal, true);
            }
            else
            {
                //Vars
                if (ClassAmbCotLoc.DesglosarImpuesto)
                {
                    // A new quote starts with tax breakdown switched on when the branch setting
                    // DesglosarImpuesto asks for it.
                    pbDesglosar.Image = _img;
                }

                //Leyendas
                txtGarantia.Text = ClassAmbCotLoc.LeyendaGarantia;
            }

            // Set last so grid edits during loading are not treated as user changes.
            _ModificarGrid = true;

            txtCliente.Focus();
            // Places the caret after any text already in the customer box.
            txtCliente.SelectionStart = txtCliente.Text.Length;
        }

        /// <summary>
        /// Every statement is collected into strComando first, and only one LlamarSp call runs at
        /// the end, so nothing reaches the server until the whole text is built.
        /// </summary>
        private void GuardarCotizacion()
        {
            // Nothing is built or sent unless every check passes.
            var valido = ValidarTodo();

            if (valido)
            {
                //Wait
                this.Cursor = Cursors.WaitCursor;
                // Reset before saving so a failed save leaves the caller with no selection.
                claseTemporalv.Seleccionado = false;
                //Pasar a string
                var cliente = txtCliente.Text.Trim();
                var telefono = txtTelefono.Text.Trim();
                var correo = txtCorreo.Text.Trim().ToLower();
                // These helpers are rebuilt on every save from the current ids, so the header
                // carries current branch, warehouse and vehicle names and details.
                ClassSucOrLoc = new claseSucursalesJalmeniaLocal(ClassOr.IdSucursal);
                // The warehouse comes from cbAlmacen, the same combo ValidarExistencias checks
                // stock against.
                int idalmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
                ClassAlmaLoc = new claseAlmacenesaLocal(idalmacen);
                ClassVehiculo = new claseTallerVehiculosLocal(_IdVehiculo);
                DateTime fecha = dtpFecha.Value;
                string kms = txtKms.Text.Trim();
                string please = txtGarantia.Text.Trim();
                string finplease = txtFinGarantia.Text.Trim();

                //Estatus ===========================================
                int estatus = 0;

                //Desglosar
                int desglosar = pbDesglosar.Image == null ? 0 : 1;

                //Incluir imagenes
                int incluir = pbIncluirImagenes.Image == null ? 0 : 1;

                // Payment form, payment method and CFDI use are saved as the selected combo values
                // converted to int; a null SelectedValue becomes 0.
                int idforma = Convert.ToInt32(cbFormaPago.SelectedValue);
                int idmetodo = Convert.ToInt32(cbMetodoPago.SelectedValue);
                int iduso = Convert.ToInt32(cbUsoCFDI.SelectedValue);
                // The rate is saved as the box's trimmed text, not as the parsed _TipoCambio.
                string tipodecambio = txtTipoDeCambio.Text.Trim();
                string comentarios = txtComentarios.Text.Trim();
                string condiciones = txtCondiciones.Text.Trim();
                int idmoneda = 0;
                string taxid = string.Empty;
                string firma = rtxtFirma.Text.Trim();
                int aplica = 1;
                int cancelada = 0;
                int idvta = 0;
                // Passed as the validity date on insert; the update call takes no such value.
                DateTime fechavig = new DateTime(1900, 1, 01);

                //Nube
                string spName = "spcotiz" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // Names depend on branch and terminal: branch 3 on terminal 2 gives the procedure
                // "spcotiz3t2" and the variable "@idcotizs3t2".
                string variable = "@idcotizs" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();

                // Statements are appended in order, so for a new quote the variable declaration
                // and id lookup come before every statement that uses the variable.
                string strComando = string.Empty;

                // Zero means a new quote: the id is declared and obtained on the server within the
                // same command, so detail and tax rows use the id actually assigned.
                if (IdCotizacion == 0)
                {
                    //Insert ===========================================

                    //Variables SP
                    strComando += ClassCon.VariableDeclarar(variable, "INT");
                    // The id variable must be declared and set before any statement that uses it,
                    // so this order is fixed.
                    strComando += ClassCot.SiguienteIdStr(variable, ClassOr.IdSucursal);
                    // The header stores ClassOr's user as the creator and _IdEmpleado as the
                    // seller. Totals come from the MM fields as text, and several amounts are
                    // fixed at "0".
                    strComando += ClassCot.InsertCotizacionStr(variable, _IdClienteMaster, cliente, telefono, correo, _IdDireccionMaster, ClassOr.IdUsuario, ClassOr.Usuario, _IdEmpleado, _NombreEmpleado, _IdVehiculo, _DescripcionVehiculo, ClassVehiculo.Marca, ClassVehiculo.Modelo, ClassVehiculo.Anio, kms, please, finplease, ClassOr.IdSucursal, ClassSucOrLoc.Nombre, ClassOr.IdTerminal, idalmacen, ClassAlmaLoc.Nombre, 0, fechavig, fecha, _SubtotalMM.ToString(), "0", _IvaMM.ToString(), _IepsMM.ToString(), "0", "0", "0", _TotalMM.ToString(), 1, desglosar, incluir, idforma, idmetodo, iduso, _IdMoneda, _Moneda, tipodecambio, string.Empty, condiciones, 0, comentarios, firma, aplica);

                    //Detalle
                    strComando += InsertDetalle(variable, ClassOr.IdSucursal);

                    //Cotizaciones Ivas Impuestos
                    _IvasImpuestos = IvasImpuestosDeCotizacion();

                    //Recorrer
                    foreach (var item in _IvasImpuestos)
                    {
                        //Comando
                        strComando += ClassCot.InsertIvasImpuestosStr(variable, ClassOr.IdSucursal, item.Value.ToString(), item.Key);
                    }
                }
                else
                {
                    //Variables
                    variable = IdCotizacion.ToString();
                    // On update, the quote's id is written as a literal in place of the server
                    // variable. IdSucursal is used for every statement rather than
                    // ClassOr.IdSucursal.
                    strComando += ClassCot.UpdateCotizacionStr(variable, IdSucursal, _IdClienteMaster, cliente, telefono, correo, _IdEmpleado, _NombreEmpleado, _IdDireccionMaster, _IdVehiculo, _DescripcionVehiculo, ClassVehiculo.Marca, ClassVehiculo.Modelo, ClassVehiculo.Anio, kms, please, finplease, idalmacen, ClassAlmaLoc.Nombre, fecha, _SubtotalMM.ToString(), "0", _IvaMM.ToString(), _IepsMM.ToString(), "0", "0", "0", _TotalMM.ToString(), 1, desglosar, incluir, idforma, idmetodo, iduso, _IdMoneda, _Moneda, tipodecambio, string.Empty, condiciones, firma);

                    //Detalle
                    strComando += InsertDetalle(variable, IdSucursal);

                    //Cotizaciones Ivas Impuestos
                    strComando += ClassCot.BorrarCotizacionIvasImpuestosStr(variable, IdSucursal);

                    //Cotizaciones Ivas Impuestos
                    _IvasImpuestos = IvasImpuestosDeCotizacion();

                    //Recorrer
                    foreach (var item in _IvasImpuestos)
                    {
                        //Comando
                        strComando += ClassCot.InsertIvasImpuestosStr(variable, IdSucursal, item.Value.ToString(), item.Key);
                    }

                }

                //Obtener folio
                var insert = ClassCon.LlamarSp(spName, strComando, "nube");

                //Wait
                this.Cursor = Cursors.Default;

                //Resultado
                if (insert)
                {
                    // If the call fails, no alert is shown here, the form stays open and
                    // Seleccionado stays false.
                    Alerta("success", "COTIZACIONES", "COTIZACION INGRESADA");
                    // Tells the caller a quote was saved, and turns off the exit prompt so Close
                    // does not ask again.
                    claseTemporalv.Seleccionado = true;
                    _PreguntarCerrar = false;
                    Close();
                }
            }
        }
        private string InsertDetalle(string idcotizacion, int idsucursal)
        {
            // Returns SQL text only. The position updates below, however, are written to the
            // temporary table right away, before the command is sent.
            string strDetalle = string.Empty;

            //Posicion
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                //Variables de grid
                var idtemp = Convert.ToInt32(row.Cells["dgvcIdTemp"].Value);
                // Positions start at 1 and follow the grid's current order, so the third row on
                // screen becomes position 3.
                var posicion = row.Index + 1;
                ClassCotTempLoc.UpdateCotDetPosicion(idtemp, posicion);
            }

            //Observable collection
            DataTable dtDetTemp = ClassCotTempLoc.LeerCotDet();

            //Es valida ?
            bool registros = ClassAb.DatatableWhithRows(dtDetTemp);

            //Existe
            if (registros)
            {
                //Detalle
                strDetalle += InsertDetalleBase(idcotizacion, idsucursal, dtDetTemp);
                // Line taxes are built after the lines, and each part begins with its own delete
                // of the old rows. If the temporary table is empty neither part is added, so an
                // update leaves the stored lines and line taxes as they were.
                strDetalle += InsertDetalleImpBase(idcotizacion, idsucursal, dtDetTemp);
            }

            return strDetalle;
        }

        /// <summary>
        /// The delete statement starts the text, so the inserts that follow are not removed by it.
        /// </summary>
        private string InsertDetalleBase(string idcotizacion, int idsucursal, DataTable dtDetTemp)
        {
            //Borrar detalle
            string strDet = ClassCot.BorrarCotizacionDetalleStr(idcotizacion, idsucursal);

            // Each temporary row adds one insert. It carries the active currency's price, amounts,
            // cost, IVA and IEPS first, then the full M1 set and the full M2 set, so both
            // currencies are stored whichever is active. _TipoCambio, the temp id and the position
            // go with it.
            foreach (DataRow item in dtDetTemp.Rows)
            {
                //Variables de grid
                var cdt_idtmp = Convert.ToInt32(item["cdt_idtemp"]);
                var cdt_posicion = Convert.ToInt32(item["cdt_posicion"]);
                var cdt_idarticulo = Convert.ToInt32(item["cdt_idarticulo"]);
                // Quantities and money values are passed as text from ToString on the row values;
                // for decimal columns that text follows the current culture's decimal separator.
                string cdt_cantidad = item["cdt_cantidad"].ToString();
                string cdt_cantidadextra = "0";
                string cdt_imagen = string.Empty;
                string cdt_descripcion = item["cdt_descripcion"].ToString();
                string cdt_artum = item["cdt_artumvimpre"].ToString();
                string cdt_descuento = item["cdt_descuento"].ToString();
                string cdt_costom1 = item["cdt_costom1"].ToString();
                string cdt_margen = item["cdt_margen"].ToString();
                int cdt_idescalaprecio = Convert.ToInt32(item["cdt_idescalaprecio"]);
                string cdt_preciounitario = string.Empty;
                string cdt_importe = string.Empty;
                string cdt_importeunitario = string.Empty;
                string cdt_impuestos = string.Empty;

                // Prices and amounts are taken from the active currency's columns: M1 when the
                // quote is in the primary currency, otherwise M2.
                if (_IdMoneda == ClassM1Loc.IdMoneda)
                {
                    //M1
                    cdt_preciounitario = item["cdt_preciom1"].ToString();
                    cdt_importe = item["cdt_importem1"].ToString();
                    cdt_importeunitario = item["cdt_preciounitariom1"].ToString();
                    cdt_impuestos = item["cdt_importeunitariom1"].ToString();
                }
                else
                {
                    //M2
                    cdt_preciounitario = item["cdt_preciom2"].ToString();
                    cdt_importe = item["cdt_importem2"].ToString();
                    cdt_importeunitario = item["cdt_preciounitariom2"].ToString();
                    cdt_impuestos = item["cdt_importeunitariom2"].ToString();
                }

                //Insertar Detalle
                strDet += ClassCot.InsertDetalleCotizacionStr(idcotizacion, idsucursal, cdt_idarticulo, cdt_idescalaprecio, cdt_cantidad, item["cdt_cantidad2"].ToString(), cdt_artum, item["cdt_artumvimpre2"].ToString(), string.Empty, item["ctd_artclavesat"].ToString(), item["cdt_codigo"].ToString(), item["cdt_codigoalterno"].ToString(), cdt_descripcion, 0, string.Empty, cdt_costom1, cdt_margen, cdt_descuento, 0, _TipoCambio, item["cdt_precioreal"].ToString(), "0", _IdMoneda == ClassM1Loc.IdMoneda ? cdt_costom1 : item["cdt_costom2"].ToString(), cdt_preciounitario, cdt_importeunitario, cdt_importe, cdt_impuestos, "0", "0", "0", "0", _IdMoneda == ClassM1Loc.IdMoneda ? item["cdt_ivasm1"].ToString() : item["cdt_ivasm2"].ToString(), _IdMoneda == ClassM1Loc.IdMoneda ? item["cdt_iepsm1"].ToString() : item["cdt_iepsm2"].ToString(), "0", "0", "0", item["cdt_precioreal"].ToString(), "0", item["cdt_preciom1"].ToString(), item["cdt_preciounitariom1"].ToString(), item["cdt_importem1"].ToString(), item["cdt_importeunitariom1"].ToString(), "0", "0", item["cdt_descuentoimportem1"].ToString(), "0", item["cdt_ivasm1"].ToString(), item["cdt_iepsm1"].ToString(), "0", "0", "0", "0", "0", item["cdt_costom2"].ToString(), item["cdt_preciom2"].ToString(), item["cdt_preciounitariom2"].ToString(), item["cdt_importem2"].ToString(), item["cdt_importeunitariom2"].ToString(), "0", "0", item["cdt_descuentoimportem2"].ToString(), "0", item["cdt_ivasm2"].ToString(), item["cdt_iepsm2"].ToString(), "0", "0", "0", 0, cdt_idtmp, cdt_posicion);
            }

            //Resultado
            return strDet;
        }

        /// <summary>
        /// Reads the taxes of each temporary line with one query per line. Each tax is linked to
        /// its line through cdai_idtemp, the same temp id passed with the line in
        /// InsertDetalleBase.
        /// </summary>
        private string InsertDetalleImpBase(string idcotizacion, int idsucursal, DataTable dtDetTemp)
        {
            //Borrar detalle
            string strDetImp = ClassCot.BorrarCotizacionDetImpStr(idcotizacion, idsucursal);

            foreach (DataRow item in dtDetTemp.Rows)
            {
                //Variables de grid
                var idtmp = Convert.ToInt32(item["cdt_idtemp"]);

                //Impuestos Cotizaciones Temporal
                DataTable dtCotTempImp = ClassCotTempLoc.LeerCotDetImpuesto(idtmp);

                //Recorrer impuestos del detalle actual
                foreach (DataRow item1 in dtCotTempImp.Rows)
                {
                    var cdai_idtemp = Convert.ToInt32(item1["cdai_idtemp"]);
                    var cdai_idimpuesto = Convert.ToInt32(item1["cdai_idimpuesto"]);

                    //Insertar Detalle
                    strDetImp += ClassCot.InsertCotizacionDetImpStr(idcotizacion, idsucursal, cdai_idtemp, cdai_idimpuesto);
                }
            }

            //Resultado
            return strDetImp;
        }

        private void RehacerOrdenTrabajo(int idcotizacion)
        {
            //Ordenes de trabajo
            DataTable dtOrden = ClassOrdenes.LeerOrdenDeTrabajo(idcotizacion);

            //Existe
            if (dtOrden.Rows.Count > 0)
            {

            }
        }

        private void RehacerTicketRecoleccion(int IdCotizacion)
        {
            //Tickets de recoleccion
            DataTable dtTickets = ClassTicketRecoleccion.LeerTicket(IdCotizacion);

            //Existe
            if (dtTickets.Rows.Count > 0)
            {

            }
        }

        private void RehacerListaEmbarque(int IdCotizacion)
        {
            //Listas de embarque
            DataTable dtListas = ClassListas.LeerLista(IdCotizacion);

            //Existe
            if (dtListas.Rows.Count > 0)
            {

            }
        }
    }
}
