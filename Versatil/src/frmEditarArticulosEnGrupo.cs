/*
 * Changes one kind of data at once for every article id in _ListaIdsArticulos, which the caller
 * fills before showing the form. Most tabs gather one kind of change, and GuardarGrupo runs the
 * action for the open tab once validarTodo has passed. Each action asks for confirmation through
 * ClassAv.Alerta and then reads _Respuesta. It then fills a modal frmLoaderArtCambioMasivo with an
 * action string, the ids and the values, shows it, reports success and closes this form. Check
 * marks are PictureBoxes whose Image is either _ImgCheck or null, and each grid row carries a
 * hidden 1/0 column that the list builders read. Inicializar must run before any save, because it
 * creates ClassO, whose branch id most actions send.
 */
using DPUruNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEditarArticulosEnGrupo : Form
    {
        /// <summary>
        /// Used here for three things: ImgScale and FileToByteArray when the touch image is
        /// prepared, and DecimalGreaterEqual when the raise amounts are checked. It is the only
        /// helper created by a field initializer, so it exists before the constructor body runs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Holds "precio" or "costo". Only RadPrecioCosto writes it, and GuardarSubirPrecios sends
        /// it as TipoSubir. Inicializar starts it at "precio".
        /// </summary>
        string _tiposubir;
        /// <summary>
        /// Holds "porciento" or "importe" and is written by RadPorcientoImporte.
        /// GuardarSubirPrecios uses it twice: to pick which text box to parse and as the
        /// TipoPorcientoImporteSubir it sends.
        /// </summary>
        string _tipoporcientoimportesubir;
        /// <summary>
        /// The SAT product key picked in the catalog dialog; only CargarClaveSat sets it. It stays
        /// null until a key is picked, and ValidarClaveSat refuses null.
        /// </summary>
        string _catclaveprodserv;
        /// <summary>
        /// Path of the image for the touch button. SeleccionarFoto sets it to the chosen file and
        /// pbDeshacer clears it. UpdateTouch may point it at a scaled copy in the startup folder
        /// before reading the bytes.
        /// </summary>
        string _rutafototouch;
        /// <summary>
        /// Ids of the articles to change, supplied by the caller. Every action hands this same list
        /// to the loader unchanged; nothing in this form checks it for null or for being empty.
        /// </summary>
        public List<int> _ListaIdsArticulos { get; set; }
        /// <summary>
        /// Answer to the last confirmation question. Each save sets it to false, asks through
        /// ClassAv.Alerta, and goes on only if it reads true right after the alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }
        //object
        System.Drawing.Image _ImgCheck;
        /// <summary>
        /// _ImgCheck and _ImgBlanco mark a grid row as checked or unchecked. The PictureBox checks
        /// use _ImgCheck and null instead, because their BackgroundImage already draws the empty
        /// box.
        /// </summary>
        System.Drawing.Image _ImgBlanco;
        System.Globalization.CultureInfo mexico;
        /// <summary>
        /// Built in Inicializar with the argument 1. Its IdSucursal picks the default ticked branch
        /// in both grids and is the IdSucursal sent by most actions. The field is null until Shown
        /// has run.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// Supplies the branch table (suc_id, suc_nombre) that fills both branch grids.
        /// </summary>
        claseSucursalesJalmeniaLocal ClassSOLoc;
        /// <summary>
        /// Built in Inicializar for ClassO.IdSucursal. Only its NombreComercial is used, as the
        /// heading in lblSucursal.
        /// </summary>
        claseSucursalesaLocal ClassSucLoc;
        /// <summary>
        /// Starts as an instance that reads the whole unit catalog. UpdateUnidadesCompra replaces
        /// it twice, first for the purchase unit and then for the sale unit, to read each
        /// Descripcion. After that call it no longer holds the catalog instance.
        /// </summary>
        claseCatUmLocal ClassUmLoc;
        /// <summary>
        /// Set in CargarClaveSat for the chosen key; only its Clave and Descripcion are read, to
        /// build the key text.
        /// </summary>
        claseCatClaveProdServLocal ClassClaves;
        claseAreasProduccionaLocal ClassAreasProduccion;
        claseImpuestosRetencionesLocal ClassImpRetLoc;
        /// <summary>
        /// ClassM1Loc and ClassM2Loc start as plain instances used to look up the ids of currency
        /// one and two. CargarMonedas then rebuilds each for its own id, so that Simbolo,
        /// Descripcion and TipoCambioStr can be read. ClassMTLoc is built in UpdateUnidadesCompra
        /// for the selected currency.
        /// </summary>
        claseMonedasLocal ClassM1Loc;
        claseMonedasLocal ClassM2Loc;
        claseMonedasLocal ClassMTLoc;
        /// <summary>
        /// ClassA is used only for ValidarImportarDatabasesAutomaticoZZ, ClassAv only for Alerta,
        /// and ClassC only for NubeActualizadaNube. All three checks run when saving.
        /// </summary>
        claseAssorted ClassA;
        claseAssortedv ClassAv;
        claseConexion ClassC;
        //detalle
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TextBox txtPrecioSolo;
        private Label label8;
        private GroupBox groupBox3;
        private Label lblSucursal;
        private TabControl tabControl1;
        private TabPage tpPrecio;
        private TabPage tpMargen;
        private TabPage tpCompra;
        private GroupBox groupBox2;
        private TabPage tpClaveSat;
        private TabPage tpAtributos;
        private GroupBox groupBox4;
        private TextBox txtMargenSolo;
        private Label label1;
        private GroupBox groupBox5;
        private Label label2;
        private TextBox txtDescripcionClaveSat;
        private TextBox txtClaveSat;
        private Label label13;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private Label label4;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label21;
        private PictureBox pbVenderConExistencia;
        private PictureBox pbPedimentos;
        private PictureBox pbRequiereAutorizacion;
        private PictureBox pbDescripcionAbierta;
        private PictureBox pbPrecioAbierto;
        private PictureBox pbNumerosDeSerie;
        private PictureBox pbLotes;
        private PictureBox pbNoPermitirDescuento;
        private PictureBox pbVenderFracciones;
        private PictureBox pbPesado;
        private ComboBox cbMoneda;
        private Label label20;
        private TextBox txtTipoCambio;
        private Label label19;
        private ComboBox cbUmCompra;
        private Label label9;
        private ComboBox cbUmVenta;
        private Label label16;
        private TextBox txtContenido;
        private Label label11;
        private TabPage tpRecalcularCosto;
        private TabPage tpRecalcularPrecio;
        private TabPage tpTouch;
        private Button btnMenu;
        private Label label38;
        private Label label37;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private PictureBox pbMostrarNombre;
        private PictureBox pbImagen;
        private PictureBox pictureBox2;
        private PictureBox pbColor;
        private PictureBox pbDeshacer;
        private PictureBox pbLetraBlanca;
        private PictureBox pbLetraBold;
        private ColorDialog colorDialog1;
        private Label label6;
        private PictureBox pbMismoPrecio;
        private Label label7;
        private PictureBox pbMismoMargen;
        private TextBox txtMargenDeCosto;
        private Label label3;
        private PictureBox pbClaveSat;
        private TabPage tpAreaDeProduccion;
        private ComboBox cbAreaDeProduccion;
        private Label label5;
        private TabPage tpRetenciones;
        private DataGridView dgvSucursales;
        private DataGridViewImageColumn dgvcSelSucImg;
        private DataGridViewTextBoxColumn dgvcSucursales;
        private DataGridViewTextBoxColumn dgvcSelSucInt;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridView dgvRetenciones;
        private DataGridViewImageColumn dgvcSeleccionImgRetencion;
        private DataGridViewTextBoxColumn dgvcDescripcionRetencion;
        private DataGridViewTextBoxColumn dgvcTasaSinFormatoRetencion;
        private DataGridViewTextBoxColumn dgvcSeleccionIntRetencion;
        private DataGridViewTextBoxColumn dgvcIdRetencion;
        private Label label10;
        private PictureBox pbMismaRetencionSucs;
        private Label label43;
        private PictureBox pbCortesia;
        private TabPage tpSubirPrecios;
        private Label label14;
        private PictureBox radSubirCosto;
        private TextBox txtSubirPorciento;
        private Label label12;
        private Label label15;
        private PictureBox radSubirPrecio;
        private Label lblRecalcularPrecioSP;
        private PictureBox pbRecalcularPrecioSP;
        private TextBox txtSubirImporte;
        private Label label18;
        private PictureBox radSubirImporte;
        private PictureBox radSubirPorciento;
        private PictureBox pbMismoPrecioSubir;
        private DataGridView dgvSucursalesSubir;
        private DataGridViewImageColumn dgvcSelSucSubirImg;
        private DataGridViewTextBoxColumn dgvcSucursalesSubir;
        private DataGridViewTextBoxColumn dgvcSelSucSubirInt;
        private DataGridViewTextBoxColumn dgvcIdSucursalSubir;
        private Label label17;
        private Label label63;
        private PictureBox pbTallasyColores;
        private Label label61;
        private PictureBox pbRecetaMedica;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnBorrarAtributos;
        private Panel panel2;
        private PictureBox pictureBox3;
        private Button btnGuardarAtributos;
        private Panel panel3;
        private PictureBox pictureBox4;
        private Button btnGuardar;
        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything touches them.
        /// ClassO, ClassSucLoc, ClassClaves and ClassMTLoc stay null here; Inicializar,
        /// CargarClaveSat and UpdateUnidadesCompra create them later.
        /// </summary>
        public frmEditarArticulosEnGrupo()
        {
            InitializeComponent();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassUmLoc = new claseCatUmLocal();
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            mexico = new System.Globalization.CultureInfo("es-MX");
            ClassSOLoc = new claseSucursalesJalmeniaLocal();
            ClassAreasProduccion = new claseAreasProduccionaLocal();
            ClassImpRetLoc = new claseImpuestosRetencionesLocal();
            ClassA = new claseAssorted();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }
        private void frmEditarArticulosEnGrupo_Load(object sender, EventArgs e)
        {
            // The form starts slightly off-screen and is made larger than the working area, so its
            // borders fall outside the visible screen.
            Location = new Point(-10, 0);
            // x = -10 with a width of the working width plus 20 leaves 10 px beyond each side. For
            // a 1366 px working area the form spans -10 to 1376. The height likewise reaches 10 px
            // below the working area.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so these keys reach the form even
        /// while a text box or grid has focus. Escape closes without saving anything.
        /// </summary>
        private void frmEditarArticulosEnGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the PageDown key, which is why the save button reads "PD GUARDAR";
                // saving here goes through the same checks as clicking the button.
                case Keys.Next:
                    GuardarGrupo();
                    break;
            }
        }
        private void frmEditarArticulosEnGrupo_Shown(object sender, EventArgs e)
        {
            // Catalogs and grids are loaded in Shown rather than Load, so the form is already on
            // screen while the queries run.
            Inicializar();
        }
        /// <summary>
        /// Same entry point as PageDown; which action runs depends only on the open tab.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarGrupo();
        }
        private void pbClaveSat_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }
        /// <summary>
        /// The check state is the PictureBox's Image: null shows only the empty-box background, and
        /// _ImgCheck draws the tick over it. UpdateSoloPrecio reads Image != null as
        /// SucursalesIguales. Inicializar starts it ticked.
        /// </summary>
        private void PbMismoPrecio_Click(object sender, EventArgs e)
        {
            if (pbMismoPrecio.Image == null)
            {
                pbMismoPrecio.Image = _ImgCheck;
            }
            else
            {
                pbMismoPrecio.Image = null;
            }
        }
        /// <summary>
        /// Same toggle for the margin tab, read by UpdateSoloMargen as its SucursalesIguales flag.
        /// </summary>
        private void PbMismoMargen_Click(object sender, EventArgs e)
        {
            if (pbMismoMargen.Image == null)
            {
                pbMismoMargen.Image = _ImgCheck;
            }
            else
            {
                pbMismoMargen.Image = null;
            }
        }
        private void cbMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only react when the user changes the combo. CargarMonedas sets DataSource and
            // SelectedValue in code, which also raises this event; without this guard the exchange
            // rate would be overwritten during loading.
            if (ActiveControl == cbMoneda)
            {
                SeleccionarMoneda();
            }
        }
        /// <summary>
        /// Master check for the retention branches. It flips itself and then ticks or clears every
        /// row of dgvSucursales to match.
        /// </summary>
        private void pbMismaRetencionSucs_Click(object sender, EventArgs e)
        {
            SeleccionarMismaRetSucursales();
        }
        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Setting CurrentCell makes the clicked row the selected one, which MarcarSucursales
            // reads through SelectedRows[0]. The guard skips header cells, whose index is -1 and
            // cannot be used with the grid indexer.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }
        private void dgvRetenciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same pattern for the retention grid, before MarcarRetenciones flips the row.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvRetenciones.CurrentCell = this.dgvRetenciones[e.ColumnIndex, e.RowIndex];
            MarcarRetenciones();
        }
        private void pbMismoPrecioSubir_Click(object sender, EventArgs e)
        {
            SeleccionarMismoPrecioSubir();
        }
        private void dgvSucursalesSubir_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same pattern for the price-raise branch grid, before MarcarSucursalesSubir flips the
            // row.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesSubir.CurrentCell = this.dgvSucursalesSubir[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesSubir();
        }
        /// <summary>
        /// The two mode pictures behave like a pair of radio buttons: RadPrecioCosto clears both
        /// and ticks the chosen one.
        /// </summary>
        private void radSubirPrecio_Click(object sender, EventArgs e)
        {
            RadPrecioCosto("precio");
        }
        private void radSubirCosto_Click(object sender, EventArgs e)
        {
            RadPrecioCosto("costo");
        }
        private void pbRecalcularPrecioSP_Click(object sender, EventArgs e)
        {
            // This check is visible only in cost mode. Every call to RadPrecioCosto clears it, so
            // it must be ticked again after switching mode.
            pbRecalcularPrecioSP.Image = (pbRecalcularPrecioSP.Image == null) ? _ImgCheck : null;
        }
        /// <summary>
        /// Works like the price/cost pair. Both boxes keep their text; only the mode, and so the
        /// box that is read at save time, changes.
        /// </summary>
        private void radSubirPorciento_Click(object sender, EventArgs e)
        {
            RadPorcientoImporte("porciento");
        }
        private void radSubirImporte_Click(object sender, EventArgs e)
        {
            RadPorcientoImporte("importe");
        }
        private void txtSubirPorciento_TextChanged(object sender, EventArgs e)
        {
            // Typing in the percent box also selects the percent mode. The ActiveControl check
            // keeps programmatic text changes from switching the mode.
            if (ActiveControl == txtSubirPorciento)
            {
                RadPorcientoImporte("porciento");
            }
        }
        private void txtSubirImporte_TextChanged(object sender, EventArgs e)
        {
            // Typing in the amount box also selects the amount mode. As with the percent box, only
            // the user's own typing does this.
            if (ActiveControl == txtSubirImporte)
            {
                RadPorcientoImporte("importe");
            }
        }
        /// <summary>
        /// This save runs from its own button, outside GuardarGrupo, so validarTodo is not called
        /// before it.
        /// </summary>
        private void btnGuardarAtributos_Click(object sender, EventArgs e)
        {
            GuardarAtributos();
        }
        /// <summary>
        /// Also outside GuardarGrupo, so no validarTodo check runs before DeleteAtributos.
        /// </summary>
        private void btnBorrarAtributos_Click(object sender, EventArgs e)
        {
            DeleteAtributos();
        }
        /// <summary>
        /// Attribute 1. Every attribute check toggles the same way, and AtributosSeleccionados
        /// turns each ticked Image into one dictionary entry. All start unticked, because
        /// Inicializar does not set them.
        /// </summary>
        private void pbVenderConExistencia_Click(object sender, EventArgs e)
        {
            pbVenderConExistencia.Image = (pbVenderConExistencia.Image == null) ? _ImgCheck : null;
        }
        private void pbPesado_Click(object sender, EventArgs e)
        {
            pbPesado.Image = (pbPesado.Image == null) ? _ImgCheck : null;
        }
        private void PbVenderFracciones_Click(object sender, EventArgs e)
        {
            pbVenderFracciones.Image = (pbVenderFracciones.Image == null) ? _ImgCheck : null;
        }
        private void pbLotes_Click(object sender, EventArgs e)
        {
            pbLotes.Image = (pbLotes.Image == null) ? _ImgCheck : null;
        }
        private void pbNumerosDeSerie_Click(object sender, EventArgs e)
        {
            pbNumerosDeSerie.Image = (pbNumerosDeSerie.Image == null) ? _ImgCheck : null;
        }
        private void pbPedimentos_Click(object sender, EventArgs e)
        {
            pbPedimentos.Image = (pbPedimentos.Image == null) ? _ImgCheck : null;
        }
        private void pbPrecioAbierto_Click(object sender, EventArgs e)
        {
            pbPrecioAbierto.Image = (pbPrecioAbierto.Image == null) ? _ImgCheck : null;
        }
        private void pbDescripcionAbierta_Click(object sender, EventArgs e)
        {
            pbDescripcionAbierta.Image = (pbDescripcionAbierta.Image == null) ? _ImgCheck : null;
        }
        private void pbNoPermitirDescuento_Click(object sender, EventArgs e)
        {
            pbNoPermitirDescuento.Image = (pbNoPermitirDescuento.Image == null) ? _ImgCheck : null;
        }
        private void pbRequiereAutorizacion_Click(object sender, EventArgs e)
        {
            pbRequiereAutorizacion.Image = (pbRequiereAutorizacion.Image == null) ? _ImgCheck : null;
        }
        private void pbCortesia_Click(object sender, EventArgs e)
        {
            pbCortesia.Image = (pbCortesia.Image == null) ? _ImgCheck : null;
        }
        private void pbRecetaMedica_Click(object sender, EventArgs e)
        {
            pbRecetaMedica.Image = (pbRecetaMedica.Image == null) ? _ImgCheck : null;
        }
        /// <summary>
        /// Attribute 13, the highest key AtributosSeleccionados can add.
        /// </summary>
        private void pbTallasyColores_Click(object sender, EventArgs e)
        {
            pbTallasyColores.Image = (pbTallasyColores.Image == null) ? _ImgCheck : null;
        }
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            // Resets the preview to the default look: no image, white back, black regular text,
            // with the name shown again.
            _rutafototouch = string.Empty;
            btnMenu.Image = null;
            pbMostrarNombre.Image = _ImgCheck;
            pbLetraBold.Image = null;
            pbLetraBlanca.Image = null;
            btnMenu.BackColor = Color.White;
            btnMenu.ForeColor = Color.Black;
            btnMenu.ImageAlign = ContentAlignment.MiddleCenter;
            btnMenu.TextAlign = ContentAlignment.MiddleCenter;
            // new Font(font, style) builds a fresh Font with only that style, so Regular also
            // drops the bold, and pbLetraBold is cleared above to match.
            btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
        }
        private void pbColor_Click(object sender, EventArgs e)
        {
            // Cancel keeps the current back color. Whatever color is set becomes the four channel
            // values UpdateTouch sends.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnMenu.BackColor = colorDialog1.Color;
            }
        }
        private void pbImagen_Click(object sender, EventArgs e)
        {
            SeleccionarFoto();
        }
        /// <summary>
        /// Only the preview text changes here. UpdateTouch sends MostrarNombre as 1 or 0 from this
        /// check, not the button's text.
        /// </summary>
        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
            if (pbMostrarNombre.Image == null)
            {
                pbMostrarNombre.Image = _ImgCheck;
                // The preview shows a fixed sample name, not the articles' own names.
                btnMenu.Text = "VERSATIL";
            }
            else
            {
                pbMostrarNombre.Image = null;
                btnMenu.Text = string.Empty;
            }
        }
        /// <summary>
        /// Bold and regular replace each other. The Font is rebuilt with a single style, so no
        /// other style survives the toggle.
        /// </summary>
        private void pbLetraBold_Click(object sender, EventArgs e)
        {
            if (pbLetraBold.Image == null)
            {
                pbLetraBold.Image = _ImgCheck;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
            }
            else
            {
                pbLetraBold.Image = null;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// White text when ticked, black when cleared. UpdateTouch sends the tick as LetraBlanca 1
        /// or 0, not the color itself.
        /// </summary>
        private void pbLetraBlanca_Click(object sender, EventArgs e)
        {
            if (pbLetraBlanca.Image == null)
            {
                pbLetraBlanca.Image = _ImgCheck;
                btnMenu.ForeColor = Color.White;
            }
            else
            {
                pbLetraBlanca.Image = null;
                btnMenu.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Fills every tab from local catalogs. Order matters: ClassO must exist before the branch
        /// grids, because SeleccionarSucursalJalmenia and SeleccionarSucursalJalmeniaSubir compare
        /// against ClassO.IdSucursal.
        /// </summary>
        private void Inicializar()
        {
            //
            ClassO = new claseMireDor(1);
            // The branch found for ClassO.IdSucursal supplies the name shown in the header label
            // above the tabs.
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            //
            lblSucursal.Text = ClassSucLoc.NombreComercial;
            //
            pbMismoPrecio.Image = _ImgCheck;
            // Price, margin and show-name start ticked. By default, price and margin changes go
            // out with SucursalesIguales true and the touch button shows its name.
            pbMismoMargen.Image = _ImgCheck;
            pbMostrarNombre.Image = _ImgCheck;
            // The recalculate-price tab is removed at runtime, so the "tpRecalcularPrecio" case in
            // GuardarGrupo is not reached from the interface.
            tabControl1.TabPages.RemoveByKey("tpRecalcularPrecio");
            //controles->combobox
            //um
            DataTable catUMLoc = ClassUmLoc.LeerUnidades();
            // Each unit combo gets its own DataTable. Two combos bound to one table share the same
            // binding position, so changing the purchase unit would also move the sale unit.
            DataTable dtable1 = new DataTable();
            dtable1.Columns.Add("um_id", typeof(string));
            dtable1.Columns.Add("um_descripcion", typeof(string));
            foreach (DataRow drow in catUMLoc.Rows)
            {
                // um_id is read as an int but stored in a string column, so the combo's
                // SelectedValue comes back as text. UpdateUnidadesCompra turns it back with
                // Convert.ToInt32.
                int codigo = Convert.ToInt32(drow["um_id"]);
                string claveint = drow["um_clavesat"].ToString();
                string desc = drow["um_descripcion"].ToString();
                // Each unit shows as "sat key | DESCRIPTION", for example "H87 | PIEZA". The value
                // member stays um_id, held as a string column.
                string descmostrar = claveint + " | " + desc.ToUpper();
                dtable1.Rows.Add(new object[] { codigo, descmostrar });
            }
            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            cbUmCompra.DataSource = dtable1;
            // Index 0 needs the unit catalog to have at least one row. An empty table makes
            // setting SelectedIndex to 0 throw.
            cbUmCompra.SelectedIndex = 0;
            //
            DataTable catUMLoc2 = ClassUmLoc.LeerUnidades();
            // Second copy for cbUmVenta, built the same way from a fresh read of the unit catalog.
            DataTable dtable2 = new DataTable();
            dtable2.Columns.Add("um_id", typeof(string));
            dtable2.Columns.Add("um_descripcion", typeof(string));
            foreach (DataRow drow in catUMLoc2.Rows)
            {
                int codigo = Convert.ToInt32(drow["um_id"]);
                string claveint = drow["um_clavesat"].ToString();
                string desc = drow["um_descripcion"].ToString();
                string descmostrar = claveint + " | " + desc.ToUpper();
                dtable2.Rows.Add(new object[] { codigo, descmostrar });
            }
            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = dtable2;
            cbUmVenta.SelectedIndex = 0;
            //area de produccion
            cbAreaDeProduccion.DisplayMember = "are_nombre";
            cbAreaDeProduccion.ValueMember = "are_id";
            // UpdateAreasDeProduccion sends SelectedValue, the are_id of the chosen row, converted
            // with Convert.ToInt32.
            cbAreaDeProduccion.DataSource = ClassAreasProduccion.ListaAreasSeleccionar();
            // The same applies here: ListaAreasSeleccionar must return at least one area.
            cbAreaDeProduccion.SelectedIndex = 0;
            //sucursales
            dgvSucursales.Rows.Clear();
            // Read once and used for both branch grids below, so both list the same branches in
            // the same order.
            DataTable tablasuc = ClassSOLoc.LeerSucursales();
            foreach (DataRow drow in tablasuc.Rows)
            {
                int IdSucursal = Convert.ToInt32(drow["suc_id"]);
                string Nombre = drow["suc_nombre"].ToString();
                // Adds one empty row; the new row is always the last, so RowCount - 1 addresses
                // it.
                dgvSucursales.Rows.Add(1);
                int fila = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[fila].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[fila].Cells["dgvcSucursales"].Value = Nombre;
                // The hidden int column, not the image, is the selection flag that ListaSucursales
                // reads.
                dgvSucursales.Rows[fila].Cells["dgvcSelSucInt"].Value = 1;
                // The id column is what ListaSucursales returns and what
                // SeleccionarSucursalJalmenia compares with ClassO.IdSucursal. The row starts
                // ticked, but the default selection below resets it.
                dgvSucursales.Rows[fila].Cells["dgvcIdSucursal"].Value = IdSucursal;
            }
            //sucursales para subir precio
            dgvSucursalesSubir.Rows.Clear();
            // The same branch table feeds both grids, but each keeps its own selection. Retention
            // branches and price-raise branches are chosen independently.
            foreach (DataRow drow in tablasuc.Rows)
            {
                int IdSucursal = Convert.ToInt32(drow["suc_id"]);
                string Nombre = drow["suc_nombre"].ToString();
                dgvSucursalesSubir.Rows.Add(1);
                int fila = dgvSucursalesSubir.RowCount - 1;
                dgvSucursalesSubir.Rows[fila].Cells["dgvcSelSucSubirImg"].Value = _ImgCheck;
                dgvSucursalesSubir.Rows[fila].Cells["dgvcSucursalesSubir"].Value = Nombre;
                dgvSucursalesSubir.Rows[fila].Cells["dgvcSelSucSubirInt"].Value = 1;
                dgvSucursalesSubir.Rows[fila].Cells["dgvcIdSucursalSubir"].Value = IdSucursal;
            }
            //retenciones
            CargarRetenciones();
            pbMismaRetencionSucs.Image = null;
            // By default only the current branch is checked in both grids, so the master "same in
            // all branches" checks start cleared.
            SeleccionarSucursalJalmenia();//predeterminado
            pbMismoPrecioSubir.Image = null;
            SeleccionarSucursalJalmeniaSubir();//predeterminado
            // Defaults are raise price and by percent. RadPrecioCosto also hides and clears the
            // recalculate-price option.
            RadPrecioCosto("precio");//predeterminado
            RadPorcientoImporte("porciento");//predeterminado
            // CargarMonedas finishes by writing currency one's rate into txtTipoCambio, which
            // replaces the designer's starting "1".
            CargarMonedas();
        }
        /// <summary>
        /// Saves only the action of the tab currently open; the other tabs' inputs are ignored.
        /// </summary>
        private void GuardarGrupo()
        {
            // The cloud and database check runs before any tab-specific validation. If it fails,
            // nothing is asked or saved.
            bool Respuesta = validarTodo();
            if (Respuesta == false)
            { return; }
            // The switch matches tab page Name strings. If a page is renamed in the designer, it
            // matches no case and the save does nothing. A tab without a case, or
            // "tpRecalcularPrecio", also saves nothing.
            switch (tabControl1.SelectedTab.Name)
            {
                case "tpPrecio":
                    UpdateSoloPrecio();
                    break;
                case "tpMargen":
                    UpdateSoloMargen();
                    break;
                case "tpCompra":
                    UpdateUnidadesCompra();
                    break;
                case "tpClaveSat":
                    UpdateClaveSat();
                    break;
                // The attributes tab saves through its own Guardar and Borrar buttons, so the main
                // save does nothing there.
                case "tpAtributos":
                    break;
                case "tpTouch":
                    UpdateTouch();
                    break;
                case "tpRecalcularCosto":
                    RecalcularCosto();
                    break;
                case "tpRecalcularPrecio":
                    break;
                case "tpAreaDeProduccion":
                    UpdateAreasDeProduccion();
                    break;
                case "tpRetenciones":
                    GuardarRetenciones();
                    break;
                // GuardarSubirPrecios runs validarSubirPrecios, which repeats the cloud check
                // already done in validarTodo.
                case "tpSubirPrecios":
                    GuardarSubirPrecios();
                    break;
            }
        }
        private void CargarRetenciones()
        {
            // Calls the catalog's ListaRetenciones, not the form's method of the same name, which
            // reads the ticks back from this grid. Because Rows.Clear runs first, reloading drops
            // any ticks made so far.
            DataTable tablaret = ClassImpRetLoc.ListaRetenciones();
            dgvRetenciones.Rows.Clear();
            foreach (DataRow drow in tablaret.Rows)
            {
                // Values must follow the grid's column order: image, description, rate, selection
                // flag, id. Every retention starts unselected (0, blank image).
                dgvRetenciones.Rows.Add(new object[] {_ImgBlanco, drow["impr_descripcion"], drow["impr_tasa"],0,drow["impr_id"]});
            }
        }
        /// <summary>
        /// Flips the clicked retention between selected and not selected.
        /// </summary>
        private void MarcarRetenciones()
        {
            // This relies on FullRowSelect with MultiSelect off: the clicked row becomes the
            // single selected row before CellClick runs. A click on the header leaves no row
            // selected and index 0 throws.
            int Filaselect = dgvRetenciones.SelectedRows[0].Index;
            // The hidden column holds a boxed int, 1 or 0. Convert.ToBoolean gives true for 1 and
            // false for 0, so the row flips between the two states.
            bool SeleccionInt = Convert.ToBoolean(dgvRetenciones.Rows[Filaselect].Cells["dgvcSeleccionIntRetencion"].Value);
            if (SeleccionInt == true)
            {
                dgvRetenciones.Rows[Filaselect].Cells["dgvcSeleccionImgRetencion"].Value = _ImgBlanco;
                dgvRetenciones.Rows[Filaselect].Cells["dgvcSeleccionIntRetencion"].Value = 0;
            }
            else
            {
                dgvRetenciones.Rows[Filaselect].Cells["dgvcSeleccionImgRetencion"].Value = _ImgCheck;
                dgvRetenciones.Rows[Filaselect].Cells["dgvcSeleccionIntRetencion"].Value = 1;
            }
        }
        /// <summary>
        /// Toggles one branch. Unchecking any branch clears the "same retention" master check.
        /// Checking a branch sets the master check only when every row is checked.
        /// </summary>
        private void MarcarSucursales()
        {
            // Reads the clicked row the same way as MarcarRetenciones, relying on the CurrentCell
            // set in the click handler.
            int Filaselect = dgvSucursales.SelectedRows[0].Index;
            bool SeleccionInt = Convert.ToBoolean(dgvSucursales.Rows[Filaselect].Cells["dgvcSelSucInt"].Value);
            if (SeleccionInt == true)
            {
                dgvSucursales.Rows[Filaselect].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[Filaselect].Cells["dgvcSelSucInt"].Value = 0;
                pbMismaRetencionSucs.Image = null;
            }
            else
            {
                dgvSucursales.Rows[Filaselect].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[Filaselect].Cells["dgvcSelSucInt"].Value = 1;
                //
                int cont = 0;
                foreach (DataGridViewRow fila in dgvSucursales.Rows)
                {
                    SeleccionInt = Convert.ToBoolean(fila.Cells["dgvcSelSucInt"].Value);
                    if (SeleccionInt == true)
                    {
                        cont++;
                    }
                }
                // The master check turns on only when all rows are checked. With 3 branches,
                // checking the last of the 3 sets it; checking 2 of 3 does not.
                if (cont == dgvSucursales.RowCount)
                { pbMismaRetencionSucs.Image = _ImgCheck; }
            }
        }
        /// <summary>
        /// Ticking the master ticks every branch. Clearing it clears every branch, including
        /// ClassO's, so ListaSucursales can then return an empty list.
        /// </summary>
        private void SeleccionarMismaRetSucursales()
        {
            if (pbMismaRetencionSucs.Image == null)
            {
                pbMismaRetencionSucs.Image = _ImgCheck;
                SeleccionarTodasSucursales();
            }
            else
            {
                pbMismaRetencionSucs.Image = null;
                DesSeleccionarTodasSucursales();
            }
        }
        /// <summary>
        /// Writes only the cells; the master check is handled by the caller.
        /// </summary>
        private void SeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                fila.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                fila.Cells["dgvcSelSucInt"].Value = 1;
            }
        }
        /// <summary>
        /// Clears every branch, then checks only the row whose id equals ClassO.IdSucursal. If no
        /// row matches, all stay unchecked.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            // Clearing first leaves either zero or one row ticked. break stops at the first match,
            // so if two rows shared an id, only the first would be ticked.
            DesSeleccionarTodasSucursales();
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                int IdsucLocal = Convert.ToInt32(fila.Cells["dgvcIdSucursal"].Value);
                if (IdsucLocal == ClassO.IdSucursal)
                {
                    fila.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    fila.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                fila.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                fila.Cells["dgvcSelSucInt"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the ids of the checked branches in grid order. The list is empty when none are
        /// checked, and it is passed on as is.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> Respuesta = new List<int>();
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                bool SeleccionInt = Convert.ToBoolean(fila.Cells["dgvcSelSucInt"].Value);
                if (SeleccionInt == true)
                {
                    int Cod = Convert.ToInt32(fila.Cells["dgvcIdSucursal"].Value);
                    Respuesta.Add(Cod);
                }
            }
            return Respuesta;
        }
        /// <summary>
        /// Ids of the ticked retentions in grid order, read from the hidden flag and id columns.
        /// The list is empty when nothing is ticked, and GuardarRetenciones sends it without
        /// checking its size.
        /// </summary>
        private List<int> ListaRetenciones()
        {
            List<int> Respuesta = new List<int>();
            foreach (DataGridViewRow fila in dgvRetenciones.Rows)
            {
                bool SeleccionInt = Convert.ToBoolean(fila.Cells["dgvcSeleccionIntRetencion"].Value);
                if (SeleccionInt == true)
                {
                    int Cod = Convert.ToInt32(fila.Cells["dgvcIdRetencion"].Value);
                    Respuesta.Add(Cod);
                }
            }
            return Respuesta;
        }
        /// <summary>
        /// Same toggle rules as MarcarSucursales, applied to the price-raise grid and its master
        /// check.
        /// </summary>
        private void MarcarSucursalesSubir()
        {
            int Filaselect = dgvSucursalesSubir.SelectedRows[0].Index;
            bool SeleccionInt = Convert.ToBoolean(dgvSucursalesSubir.Rows[Filaselect].Cells["dgvcSelSucSubirInt"].Value);
            if (SeleccionInt == true)
            {
                dgvSucursalesSubir.Rows[Filaselect].Cells["dgvcSelSucSubirImg"].Value = _ImgBlanco;
                dgvSucursalesSubir.Rows[Filaselect].Cells["dgvcSelSucSubirInt"].Value = 0;
                pbMismoPrecioSubir.Image = null;
            }
            else
            {
                dgvSucursalesSubir.Rows[Filaselect].Cells["dgvcSelSucSubirImg"].Value = _ImgCheck;
                dgvSucursalesSubir.Rows[Filaselect].Cells["dgvcSelSucSubirInt"].Value = 1;
                //
                int cont = 0;
                foreach (DataGridViewRow fila in dgvSucursalesSubir.Rows)
                {
                    SeleccionInt = Convert.ToBoolean(fila.Cells["dgvcSelSucSubirInt"].Value);
                    if (SeleccionInt == true)
                    {
                        cont++;
                    }
                }
                // With 4 branches and 3 ticked, ticking the fourth makes cont 4, equal to
                // RowCount, which turns pbMismoPrecioSubir on.
                if (cont == dgvSucursalesSubir.RowCount)
                { pbMismoPrecioSubir.Image = _ImgCheck; }
            }
        }
        /// <summary>
        /// Master check for the raise grid; it ticks or clears every row, as
        /// SeleccionarMismaRetSucursales does for the retention grid.
        /// </summary>
        private void SeleccionarMismoPrecioSubir()
        {
            if (pbMismoPrecioSubir.Image == null)
            {
                pbMismoPrecioSubir.Image = _ImgCheck;
                SeleccionarTodasSucursalesSubir();
            }
            else
            {
                pbMismoPrecioSubir.Image = null;
                DesSeleccionarTodasSucursalesSubir();
            }
        }
        private void SeleccionarTodasSucursalesSubir()
        {
            foreach (DataGridViewRow fila in dgvSucursalesSubir.Rows)
            {
                fila.Cells["dgvcSelSucSubirImg"].Value = _ImgCheck;
                fila.Cells["dgvcSelSucSubirInt"].Value = 1;
            }
        }
        /// <summary>
        /// Same rule as SeleccionarSucursalJalmenia, applied to the raise grid. Inicializar calls
        /// it so that only the row with ClassO.IdSucursal starts ticked.
        /// </summary>
        private void SeleccionarSucursalJalmeniaSubir()
        {
            DesSeleccionarTodasSucursalesSubir();
            foreach (DataGridViewRow fila in dgvSucursalesSubir.Rows)
            {
                int IdsucLocal = Convert.ToInt32(fila.Cells["dgvcIdSucursalSubir"].Value);
                if (IdsucLocal == ClassO.IdSucursal)
                {
                    fila.Cells["dgvcSelSucSubirImg"].Value = _ImgCheck;
                    fila.Cells["dgvcSelSucSubirInt"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursalesSubir()
        {
            foreach (DataGridViewRow fila in dgvSucursalesSubir.Rows)
            {
                fila.Cells["dgvcSelSucSubirImg"].Value = _ImgBlanco;
                fila.Cells["dgvcSelSucSubirInt"].Value = 0;
            }
        }
        /// <summary>
        /// Branch ids for GuardarSubirPrecios in grid order. The list is empty if no branch is
        /// ticked and is passed on as is.
        /// </summary>
        private List<int> ListaSucursalesSubir()
        {
            List<int> Respuesta = new List<int>();
            foreach (DataGridViewRow fila in dgvSucursalesSubir.Rows)
            {
                bool SeleccionInt = Convert.ToBoolean(fila.Cells["dgvcSelSucSubirInt"].Value);
                if (SeleccionInt == true)
                {
                    int Cod = Convert.ToInt32(fila.Cells["dgvcIdSucursalSubir"].Value);
                    Respuesta.Add(Cod);
                }
            }
            return Respuesta;
        }
        /// <summary>
        /// Currency one is selected by default, and its exchange rate is shown.
        /// </summary>
        private void CargarMonedas()
        {
            // LeerMonedaUnoId and LeerMonedaDosId are called on the starter instances. Each field
            // is then replaced by an instance built for that id, whose Simbolo, Descripcion and
            // TipoCambioStr SeleccionarMoneda compares and shows.
            int mon1Id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(mon1Id);
            int mon2Id = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(mon2Id);
            //
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.SelectedValue = mon1Id.ToString();
            // The rate shown belongs to currency one, matching the selected value set just above.
            txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
        }
        private void SeleccionarMoneda()
        {
            // Any exception while reading the currencies or moving focus is caught here.
            // txtTipoCambio then keeps its previous text and no alert appears.
            try
            {
                //buscar moneda
                string textomon = ClassM1Loc.Simbolo + " | " + ClassM1Loc.Descripcion;
                // The selected currency is identified by comparing the displayed text with
                // currency one's "symbol | description". Any other selection takes currency two's
                // rate, so only two currencies are expected here.
                if (cbMoneda.Text == textomon)
                {
                    //poner tipo cambio de moneda I
                    txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
                }
                else
                {
                    //poner tipo cambio de moneda II
                    txtTipoCambio.Text = ClassM2Loc.TipoCambioStr;
                }
                // Focus moves to the rate box, so the rate can be edited right after picking a
                // currency.
                txtTipoCambio.Focus();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets one sale price for every listed article. With the "same price" check on, the change
        /// is flagged to apply in all branches.
        /// </summary>
        private void UpdateSoloPrecio()
        {
            // On failure ValidarPrecioSolo shows its own alert and moves focus, so nothing more is
            // done when it returns false.
            bool Respuesta = ValidarPrecioSolo();
            if (Respuesta == true)
            {
                //variables locales
                _Respuesta = false;
                //alerta guardar
                ClassAv.Alerta(TipoAlerta.Pregunta, "PRECIOS", "DESEA CONTINUAR ?", this);
                if (_Respuesta == true)
                {
                    // This parse is safe to run: ValidarPrecioSolo has just checked the same text.
                    decimal PrecioSolo = Convert.ToDecimal(txtPrecioSolo.Text.Trim(), mexico);
                    // The tick is read only after confirmation. It is sent as a plain true or
                    // false with no branch list, next to ClassO.IdSucursal.
                    bool SucursalesIguales = false;
                    if (pbMismoPrecio.Image != null)
                    {
                        SucursalesIguales = true;
                    }
                    //
                    frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                    frm.Accion = "soloprecio";
                    frm.Mensaje = "EDITANDO PRECIOS...";
                    frm.IdSucursal = ClassO.IdSucursal;
                    frm.SucursalesIguales = SucursalesIguales;
                    frm.ListaIdsArticulos = _ListaIdsArticulos;
                    frm.PrecioSolo = PrecioSolo;
                    // ShowDialog blocks until the loader finishes. Only after that does the
                    // success alert show and this form close.
                    frm.ShowDialog();
                    //documento modificado
                    ClassAv.Alerta(TipoAlerta.Correcto, "PRECIOS", "PRECIOS MODIFICADOS");
                    // Every confirmed change ends with Close, so each opening of the form applies
                    // at most one change.
                    Close();
                }
            }
        }
        /// <summary>
        /// Sets one list margin for every listed article; the "same margin" check works like the
        /// price tab's.
        /// </summary>
        private void UpdateSoloMargen()
        {
            // Same flow as UpdateSoloPrecio. ValidarMargenSolo, unlike the price check, lets
            // negative values through and allows up to 6 decimals.
            bool Respuesta = ValidarMargenSolo();
            if (Respuesta == true)
            {
                //variables locales
                _Respuesta = false;
                //alerta guardar
                ClassAv.Alerta(TipoAlerta.Pregunta, "MARGENES", "DESEA CONTINUAR ?", this);
                if (_Respuesta == true)
                {
                    // Parsed with the same culture the validator used, so "12.5" gives 12.5 and
                    // "-3" gives -3.
                    decimal MargenSolo = Convert.ToDecimal(txtMargenSolo.Text.Trim(), mexico);
                    bool SucursalesIguales = false;
                    if (pbMismoMargen.Image != null)
                    {
                        SucursalesIguales = true;
                    }
                    //
                    frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                    frm.Accion = "solomargen";
                    frm.Mensaje = "EDITANDO MARGENES...";
                    frm.IdSucursal = ClassO.IdSucursal;
                    frm.SucursalesIguales = SucursalesIguales;
                    frm.ListaIdsArticulos = _ListaIdsArticulos;
                    frm.MargenSolo = MargenSolo;
                    frm.ShowDialog();
                    //documento modificado
                    ClassAv.Alerta(TipoAlerta.Correcto, "MARGENES", "MARGENES MODIFICADOS");
                    Close();
                }
            }
        }
        /// <summary>
        /// Sends both ids and descriptions for the currency and for the purchase and sale units.
        /// The unit descriptions come from looking each id up again.
        /// </summary>
        private void UpdateUnidadesCompra()
        {
            // Only contenido and the exchange rate need checking. The three combos are drop-down
            // lists bound with an index already selected.
            bool Respuesta = ValidarUnidadesDeCompra();
            if (Respuesta == true)
            {
                //variables locales
                _Respuesta = false;
                //alerta guardar
                ClassAv.Alerta(TipoAlerta.Pregunta, "UNIDADES DE COMPRA", "DESEA CONTINUAR ?", this);
                if (_Respuesta == true)
                {
                    // SelectedValue holds the mon_id of the chosen row. ClassMTLoc is built for it
                    // only to read Descripcion, which is sent along with the id.
                    int IdMoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                    ClassMTLoc = new claseMonedasLocal(IdMoneda);
                    string Moneda = ClassMTLoc.Descripcion;
                    // Already validated by ValidarUnidadesDeCompra as a number of at least 1.
                    decimal TipoCambio = Convert.ToDecimal(txtTipoCambio.Text.Trim(), mexico);
                    //
                    int IdUmCompra = Convert.ToInt32(cbUmCompra.SelectedValue);
                    ClassUmLoc = new claseCatUmLocal(IdUmCompra);
                    string UmCompra = ClassUmLoc.Descripcion;
                    // Contenido has passed the rule of 1 or more, so a typed 12 is sent as 12.
                    decimal Contenido = Convert.ToDecimal(txtContenido.Text.Trim(), mexico);
                    int IdUmVenta = Convert.ToInt32(cbUmVenta.SelectedValue);
                    ClassUmLoc = new claseCatUmLocal(IdUmVenta);
                    string UmVenta = ClassUmLoc.Descripcion;
                    //
                    frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                    frm.Accion = "unidadesdecompra";
                    frm.Mensaje = "EDITANDO UNIDADES...";
                    frm.IdSucursal = ClassO.IdSucursal;
                    frm.ListaIdsArticulos = _ListaIdsArticulos;
                    frm.IdMoneda = IdMoneda;
                    frm.Moneda = Moneda;
                    frm.TipoCambio = TipoCambio;
                    frm.IdUmCompra = IdUmCompra;
                    frm.UmCompra = UmCompra;
                    frm.Contenido = Contenido;
                    frm.IdUmVenta = IdUmVenta;
                    frm.UmVenta = UmVenta;
                    frm.ShowDialog();
                    //documento modificado
                    ClassAv.Alerta(TipoAlerta.Correcto, "UNIDADES DE COMPRA", "UNIDADES MODIFICADAS");
                    Close();
                }
            }
        }
        /// <summary>
        /// Applies the SAT key chosen through the catalog dialog, kept in _catclaveprodserv, to
        /// every listed article.
        /// </summary>
        private void UpdateClaveSat()
        {
            // ValidarClaveSat refuses to go on until CargarClaveSat has stored a key.
            bool Respuesta = ValidarClaveSat();
            if (Respuesta == true)
            {
                //variables locales
                _Respuesta = false;
                //alerta guardar
                ClassAv.Alerta(TipoAlerta.Pregunta, "CLAVES SAT", "DESEA CONTINUAR ?", this);
                if (_Respuesta == true)
                {
                    // using disposes the loader once ShowDialog returns, and only then does the
                    // success alert appear.
                    using (frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo())
                    {
                        frm.Accion = "clavesat";
                        frm.Mensaje = "EDITANDO CLAVES SAT...";
                        frm.IdSucursal = ClassO.IdSucursal;
                        frm.ListaIdsArticulos = _ListaIdsArticulos;
                        frm.CatClaveProdServ = _catclaveprodserv;
                        frm.ShowDialog();
                    }
                    //documento modificado
                    ClassAv.Alerta(TipoAlerta.Correcto, "CLAVES SAT", "CLAVES MODIFICADAS");
                    Close();
                }
            }
        }
        /// <summary>
        /// Adds the checked attributes to all listed articles. Nothing happens when no attribute is
        /// checked.
        /// </summary>
        private void GuardarAtributos()
        {
            // An empty dictionary means no attribute is ticked. The alert then asks for a
            // selection and nothing is sent.
            Dictionary<int, string> Atributos = AtributosSeleccionados();
            if (Atributos.Count <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "ATRIBUTOS", "SELECCIONAR ATRIBUTOS");
                return;
            }
            //variables locales
            _Respuesta = false;
            //alerta guardar
            ClassAv.Alerta(TipoAlerta.Pregunta, "ATRIBUTOS", "DESEA CONTINUAR ?", this);
            if (_Respuesta == false)
            { return; }
            using (frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo())
            {
                frm.Accion = "atributos";
                frm.Mensaje = "EDITANDO ATRIBUTOS...";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.ListaIdsArticulos = _ListaIdsArticulos;
                frm.ListaAtributos = Atributos;
                frm.ShowDialog();
            }
            //documento modificado
            ClassAv.Alerta(TipoAlerta.Correcto, "ATRIBUTOS", "ATRIBUTOS MODIFICADOS");
            Close();
        }
        /// <summary>
        /// Uses the same selection as GuardarAtributos but sends the "atributosborrartodo" action
        /// instead.
        /// </summary>
        private void DeleteAtributos()
        {
            Dictionary<int, string> Atributos = AtributosSeleccionados();
            if (Atributos.Count <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "ATRIBUTOS", "SELECCIONAR ATRIBUTOS");
                return;
            }
            //variables locales
            _Respuesta = false;
            //alerta guardar
            ClassAv.Alerta(TipoAlerta.Pregunta, "ATRIBUTOS", "DESEA CONTINUAR ?", this);
            if (_Respuesta == false)
            { return; }
            // The same properties as GuardarAtributos are set; only the action string differs.
            using (frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo())
            {
                frm.Accion = "atributosborrartodo";
                frm.Mensaje = "EDITANDO ATRIBUTOS...";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.ListaIdsArticulos = _ListaIdsArticulos;
                frm.ListaAtributos = Atributos;
                frm.ShowDialog();
            }
            //documento modificado
            ClassAv.Alerta(TipoAlerta.Correcto, "ATRIBUTOS", "ATRIBUTOS MODIFICADOS");
            Close();
        }
        /// <summary>
        /// The keys 1 to 13 match the numbers shown in the attribute labels. Each key appears at
        /// most once, so Add cannot throw for a duplicate.
        /// </summary>
        private Dictionary<int, string> AtributosSeleccionados()
        {
            Dictionary<int, string> Atributos = new Dictionary<int, string>();
            if (pbVenderConExistencia.Image != null)
            {
                Atributos.Add(1, "venderconexistencia");
            }
            if (pbPesado.Image != null)
            {
                Atributos.Add(2, "pesado");
            }
            if (pbVenderFracciones.Image != null)
            {
                Atributos.Add(3, "venderfracciones");
            }
            if (pbLotes.Image != null)
            {
                Atributos.Add(4, "lotes");
            }
            if (pbNumerosDeSerie.Image != null)
            {
                Atributos.Add(5, "series");
            }
            if (pbPedimentos.Image != null)
            {
                Atributos.Add(6, "pedimentos");
            }
            if (pbPrecioAbierto.Image != null)
            {
                Atributos.Add(7, "precioabierto");
            }
            if (pbDescripcionAbierta.Image != null)
            {
                Atributos.Add(8, "descripcionabierta");
            }
            if (pbNoPermitirDescuento.Image != null)
            {
                Atributos.Add(9, "nodescuento");
            }
            if (pbRequiereAutorizacion.Image != null)
            {
                Atributos.Add(10, "requiereautorizacion");
            }
            if (pbCortesia.Image != null)
            {
                Atributos.Add(11, "cortesia");
            }
            if (pbRecetaMedica.Image != null)
            {
                Atributos.Add(12, "recetamedica");
            }
            if (pbTallasyColores.Image != null)
            {
                Atributos.Add(13, "tallasycolores");
            }
            // With pesado and lotes ticked, the result holds 2 → "pesado" and 4 → "lotes".
            return Atributos;
        }
        /// <summary>
        /// Sends the cost margin for every listed article. This action sends no branch id.
        /// </summary>
        private void RecalcularCosto()
        {
            // ValidarMargenDeCosto accepts any finite number with at most 6 decimals, negative
            // included.
            bool Respuesta = ValidarMargenDeCosto();
            if (Respuesta == true)
            {
                //variables locales
                _Respuesta = false;
                //alerta guardar
                ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?", this);
                if (_Respuesta == true)
                {
                    decimal MargenSolo = Convert.ToDecimal(txtMargenDeCosto.Text.Trim(), mexico);
                    //
                    frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                    frm.Accion = "recalcularcosto";
                    frm.Mensaje = "EDITANDO COSTOS...";
                    frm.MargenSolo = MargenSolo;
                    frm.ListaIdsArticulos = _ListaIdsArticulos;
                    frm.ShowDialog();

                    //
                    ClassAv.Alerta(TipoAlerta.Correcto, "ARTICULOS", "COSTOS MODIFICADOS");
                    Close();
                }
            }
        }
        /// <summary>
        /// Sends only ClassO.IdSucursal with the "recalcularprecio" action; no article list is set
        /// on the loader here.
        /// </summary>
        private void RecalcularPrecio()
        {
            //variables locales
            _Respuesta = false;
            //alerta guardar
            ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?", this);
            if (_Respuesta == true)
            {
                frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                frm.Accion = "recalcularprecio";
                frm.Mensaje = "EDITANDO PRECIO...";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.ShowDialog();
                //
                ClassAv.Alerta(TipoAlerta.Correcto, "ARTICULOS", "PRECIOS MODIFICADOS");
                Close();
            }
        }
        /// <summary>
        /// Applies the touch-button look shown on btnMenu (color, font flags, name, optional image)
        /// to every listed article.
        /// </summary>
        private void UpdateTouch()
        {
            //variables
            _Respuesta = false;
            //alerta guardar
            ClassAv.Alerta(TipoAlerta.Pregunta, "TOUCH", "DESEA CONTINUAR ?", this);
            if (_Respuesta == true)
            {
                //obtener imagen
                byte[] byteimg = new byte[0];
                // With no image chosen, an empty byte array is sent.
                if (!string.IsNullOrEmpty(_rutafototouch))
                {
                    try
                    {
                        System.Drawing.Image bitmapok = System.Drawing.Image.FromFile(_rutafototouch);
                        // Images under 300 px on either side are read as they are. Larger ones are
                        // scaled to 300x300 and saved as imgat.jpg in the startup folder, and that
                        // file becomes the one read.
                        if (bitmapok.Width < 300 || bitmapok.Height < 300)
                        {
                        }
                        else
                        {
                            //redimensionar
                            _rutafototouch = System.Windows.Forms.Application.StartupPath + "\\imgat.jpg";
                            // For example, an 800x600 photo is passed to ImgScale with 300 and
                            // 300. The result is saved as JPEG over any earlier imgat.jpg.
                            using (System.Drawing.Image Finalbitmap = ClassAb.ImgScale(bitmapok, 300, 300))
                            {
                                Finalbitmap.Save(_rutafototouch, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }
                        // If loading or scaling throws, the error is swallowed and byteimg keeps
                        // whatever it held before, possibly the empty array.
                        byteimg = ClassAb.FileToByteArray(_rutafototouch);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The color is sent as four separate 0-255 channel values. For example, opaque
                // white gives A=255, R=255, G=255, B=255.
                int coloracolor = Convert.ToInt32(btnMenu.BackColor.A);
                int colorrcolor = Convert.ToInt32(btnMenu.BackColor.R);
                int colorgcolor = Convert.ToInt32(btnMenu.BackColor.G);
                int colorbcolor = Convert.ToInt32(btnMenu.BackColor.B);
                // The three flags are sent as 1 or 0 from the tick images, not read back from
                // btnMenu's font or colors.
                int mostrarnombre = 0;
                if (pbMostrarNombre.Image != null)
                { mostrarnombre = 1; }
                int letrabold = 0;
                if (pbLetraBold.Image != null)
                { letrabold = 1; }
                int letrablanca = 0;
                if (pbLetraBlanca.Image != null)
                { letrablanca = 1; }
                // Stretch is always sent as 1; no control on this form changes it.
                int imgstretch = 1;
                using (frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo())
                {
                    frm.Accion = "touch";
                    frm.Mensaje = "EDITANDO TOUCH...";
                    frm.IdSucursal = ClassO.IdSucursal;
                    frm.ListaIdsArticulos = _ListaIdsArticulos;
                    //
                    frm.ColorA = coloracolor;
                    frm.ColorR = colorrcolor;
                    frm.ColorG = colorgcolor;
                    frm.ColorB = colorbcolor;
                    frm.LetraBold = letrabold;
                    frm.LetraBlanca = letrablanca;
                    frm.MostrarNombre = mostrarnombre;
                    frm.ImagenTouch = byteimg;
                    frm.ImgStretch = imgstretch;
                    frm.ShowDialog();
                }
                //documento modificado
                ClassAv.Alerta(TipoAlerta.Correcto, "TOUCH", "ARTICULOS MODIFICADOS");
                //eliminar ruta
                try
                {
                    // Only the scaled copy in the startup folder is deleted; a file the user
                    // picked elsewhere is left in place. A failed delete is caught and ignored.
                    if (_rutafototouch == System.Windows.Forms.Application.StartupPath + "\\imgat.jpg")
                    {
                        File.Delete(_rutafototouch);
                    }
                }
                catch (Exception)
                {
                }
                Close();
            }
        }
        private void UpdateAreasDeProduccion()
        {
            //variables locales
            _Respuesta = false;
            //alerta guardar
            ClassAv.Alerta(TipoAlerta.Pregunta, "AREAS DE PRODUCCION", "DESEA CONTINUAR ?", this);
            if (_Respuesta == true)
            {
                // SelectedValue is the are_id of the chosen row, and Inicializar selected index 0,
                // so an area is set before this runs.
                int IdAreaProduccion;
                IdAreaProduccion = Convert.ToInt32(cbAreaDeProduccion.SelectedValue);
                //
                frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                frm.Accion = "areasdeproduccion";
                frm.Mensaje = "EDITANDO AREAS DE PRODUCCION...";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.ListaIdsArticulos = _ListaIdsArticulos;
                frm.IdAreaDeProduccion = IdAreaProduccion;
                frm.ShowDialog();
                //documento modificado
                ClassAv.Alerta(TipoAlerta.Correcto, "AREAS DE PRODUCCION", "AREAS MODIFICADAS");
                Close();
            }
        }
        /// <summary>
        /// Sends the checked retentions together with the checked branches. Either list may be
        /// empty, and both are passed through unchanged.
        /// </summary>
        private void GuardarRetenciones()
        {
            //variables locales
            _Respuesta = false;
            //alerta guardar
            ClassAv.Alerta(TipoAlerta.Pregunta, "RETENCIONES", "DESEA CONTINUAR ?", this);
            if (_Respuesta == true)
            {
                // The branch list comes from dgvSucursales on this tab, not from the raise grid,
                // whose ticks are kept apart.
                List<int> ListaSuc = ListaSucursales();
                List<int> ListaRet = ListaRetenciones();
                // No IdSucursal is set for this action; the chosen branches travel in
                // ListaIdsSucursales instead.
                frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo();
                frm.Accion = "retenciones";
                frm.Mensaje = "EDITANDO RETENCIONES...";
                frm.ListaIdsArticulos = _ListaIdsArticulos;
                frm.ListaIdsRetenciones = ListaRet;
                frm.ListaIdsSucursales = ListaSuc;
                frm.ShowDialog();
                //documento modificado
                ClassAv.Alerta(TipoAlerta.Correcto, "RETENCIONES", "RETENCIONES MODIFICADAS");
                Close();
            }
        }
        private void SeleccionarClaveSat()
        {
            // The catalog dialog is shown modally with "claveprodser" and disposed before the
            // shared result in claseTemporalv is read.
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                frm._Catalogo = "claveprodser";
                frm.ShowDialog();
            }
            // claseTemporalv.Seleccionado and CatClave are set by the catalog dialog. When nothing
            // was picked, the previous key stays.
            if (claseTemporalv.Seleccionado)
            {
                //cargar
                CargarClaveSat(claseTemporalv.CatClave);
            }
            txtClaveSat.Focus();
            // Puts the cursor at the end of the key text.
            txtClaveSat.SelectionStart = txtClaveSat.Text.Length;
        }
        private void CargarClaveSat(string clavesat)
        {
            // Stores the raw key for saving. The text box gets "key | description" from the
            // catalog lookup, and txtDescripcionClaveSat is not changed here.
            _catclaveprodserv = clavesat;
            ClassClaves = new claseCatClaveProdServLocal(clavesat);
            txtClaveSat.Text = ClassClaves.Clave + " | " + ClassClaves.Descripcion;
        }
        /// <summary>
        /// Switching mode always clears and hides the recalculate-price option. It is shown again
        /// only for cost; for price it stays off.
        /// </summary>
        private void RadPrecioCosto(string seleccion)
        {
            // Any value other than "precio" or "costo" leaves both pictures unticked and the
            // option hidden, but is still stored in _tiposubir.
            radSubirPrecio.Image = null;
            radSubirCosto.Image = null;
            //precio
            pbRecalcularPrecioSP.Image = null;
            pbRecalcularPrecioSP.Visible = false;
            lblRecalcularPrecioSP.Visible = false;
            _tiposubir = seleccion;
            switch (seleccion)
            {
                case "precio":
                    radSubirPrecio.Image = _ImgCheck;
                    break;
                case "costo":
                    radSubirCosto.Image = _ImgCheck;
                    pbRecalcularPrecioSP.Visible = true;
                    lblRecalcularPrecioSP.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Records the mode in _tipoporcientoimportesubir. Only the box for that mode is read when
        /// saving.
        /// </summary>
        private void RadPorcientoImporte(string seleccion)
        {
            // An unknown value leaves both pictures unticked, and GuardarSubirPrecios then matches
            // neither case.
            radSubirPorciento.Image = null;
            radSubirImporte.Image = null;
            _tipoporcientoimportesubir = seleccion;
            switch (seleccion)
            {
                case "porciento":
                    radSubirPorciento.Image = _ImgCheck;
                    break;
                case "importe":
                    radSubirImporte.Image = _ImgCheck;
                    break;
            }
        }
        /// <summary>
        /// Only the value of the selected mode is sent. For example, in percent mode with 10 in the
        /// percent box, 10 is sent and the amount box is ignored.
        /// </summary>
        private void GuardarSubirPrecios()
        {
            bool Respuesta = validarSubirPrecios();
            if (Respuesta == false)
            { return; }
            // Stays 0 unless _tipoporcientoimportesubir is one of the two known values.
            decimal PorcientoImporteSubir = 0;
            switch (_tipoporcientoimportesubir)
            {
                case "porciento":
                    PorcientoImporteSubir = Convert.ToDecimal(txtSubirPorciento.Text.Trim(), mexico);
                    break;
                case "importe":
                    // In amount mode with "25.50" typed, 25.50 is sent. The percent box was
                    // validated but is not read.
                    PorcientoImporteSubir = Convert.ToDecimal(txtSubirImporte.Text.Trim(), mexico);
                    break;
            }
            //
            using (frmLoaderArtCambioMasivo frm = new frmLoaderArtCambioMasivo())
            {
                frm.Accion = "subirprecios";
                frm.Mensaje = "EDITANDO PRECIOS...";
                frm.ListaIdsArticulos = _ListaIdsArticulos;
                // Unlike GuardarRetenciones, this reads the raise grid, dgvSucursalesSubir, so the
                // two branch selections stay apart.
                frm.ListaIdsSucursales = ListaSucursalesSubir();
                frm.TipoSubir = _tiposubir;
                frm.TipoPorcientoImporteSubir = _tipoporcientoimportesubir;
                frm.PorcientoImporteSubir = PorcientoImporteSubir;
                // Stays false when raising prices, because RadPrecioCosto clears this check.
                frm.RecalcularPrecioSubir = pbRecalcularPrecioSP.Image != null;
                frm.ShowDialog();
            }
            //documento modificado
            ClassAv.Alerta(TipoAlerta.Correcto, "PRECIOS", "PRECIOS MODIFICADOS");
            Close();
        }
        #region validaciones
        /// <summary>
        /// Checks cloud status, then the automatic database import. claseTemporalv.NubeActualizada
        /// stores the final result so other forms can read it.
        /// </summary>
        private bool validarTodo()
        {
            //veriricar nube
            bool NubeOk = ClassC.NubeActualizadaNube(true);
            //validar databases zz
            if (NubeOk == true)
            {
                // The import check runs only if the cloud check passed, and its result replaces
                // NubeOk, so either failure returns false.
                NubeOk = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
            }
            //acutalizar var
            claseTemporalv.NubeActualizada = NubeOk;
            return NubeOk;
        }
        private bool ValidarPrecioSolo()
        {
            //variables
            bool Respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            //numeros double
            try
            {
                // An empty or non-numeric box throws FormatException and gets INGRESAR SOLO
                // NUMEROS. The text is parsed untrimmed, which works because the default number
                // style allows leading and trailing spaces.
                double doubleValue = Convert.ToDouble(txtPrecioSolo.Text, mexico);
                // A price must be zero or more. Infinity and NaN are rejected as well.
                if (doubleValue >= 0)
                {
                    if (!Double.IsInfinity(doubleValue) && !Double.IsNaN(doubleValue))
                    {
                        //continuar
                    }
                    else
                    { Respuesta = false; }

                }
                else
                { Respuesta = false; }
            }
            catch (FormatException)
            {
                Respuesta = false;
            }
            //2 decimales
            if (Respuesta == true)
            {
                // Counts the digits after the first '.'. "12.34" passes and "12.345" fails. Text
                // with no '.' always passes this step.
                char[] delimiter = new char[] { '.' };
                // With "1,250.75" the split gives "1,250" and "75", so it passes. Text such as
                // "1.2.3" has already failed the parse and never reaches this step.
                string[] words = txtPrecioSolo.Text.Trim().Split(delimiter);
                if (words.Length > 1)
                {
                    if (words[1].Length > 2)
                    {
                        mensaje = "SOLO 2 DECIMALES EN PRECIO";
                        Respuesta = false;
                    }
                }
            }
            //mostrar
            if (Respuesta == false)
            {
                //alerta
                ClassAv.Alerta(TipoAlerta.Informacion, "PRECIO", mensaje);
                //mover
                txtPrecioSolo.Focus();
            }
            return Respuesta;
        }
        private bool ValidarMargenSolo()
        {
            //variables
            bool Respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            //numeros double
            try
            {
                // For example, "-5.25" parses and passes, because only infinity and NaN are
                // refused.
                double doubleValue = Convert.ToDouble(txtMargenSolo.Text, mexico);
                // Unlike price, a margin may be negative; only infinity and NaN are rejected.
                if (!Double.IsInfinity(doubleValue) && !Double.IsNaN(doubleValue))
                {
                    //continuar
                }
                else
                { Respuesta = false; }
            }
            catch (FormatException)
            {
                Respuesta = false;
            }
            //6 decimales
            if (Respuesta == true)
            {
                char[] delimiter = new char[] { '.' };
                string[] words = txtMargenSolo.Text.Trim().Split(delimiter);
                if (words.Length > 1)
                {
                    // At most 6 decimals. For example, "0.1234567" is rejected.
                    if (words[1].Length > 6)
                    {
                        mensaje = "SOLO 6 DECIMALES EN MARGEN";
                        Respuesta = false;
                    }
                }
            }
            //mostrar
            if (Respuesta == false)
            {
                //alerta
                ClassAv.Alerta(TipoAlerta.Informacion, "MARGEN", mensaje);
                //mover
                txtMargenSolo.Focus();
            }
            return Respuesta;
        }
        private bool ValidarMargenDeCosto()
        {
            //variables
            bool Respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            //numeros double
            try
            {
                // Same rules as ValidarMargenSolo, applied to the cost margin box on the
                // recalculate-cost tab.
                double doubleValue = Convert.ToDouble(txtMargenDeCosto.Text, mexico);
                if (!Double.IsInfinity(doubleValue) && !Double.IsNaN(doubleValue))
                {
                    //continuar
                }
                else
                { Respuesta = false; }
            }
            catch (FormatException)
            {
                Respuesta = false;
            }
            //6 decimales
            if (Respuesta == true)
            {
                char[] delimiter = new char[] { '.' };
                string[] words = txtMargenDeCosto.Text.Trim().Split(delimiter);
                if (words.Length > 1)
                {
                    // Seven or more digits after the point are refused, just as for the list
                    // margin.
                    if (words[1].Length > 6)
                    {
                        mensaje = "SOLO 6 DECIMALES EN MARGEN";
                        Respuesta = false;
                    }
                }
            }
            //mostrar
            if (Respuesta == false)
            {
                //alerta
                ClassAv.Alerta(TipoAlerta.Informacion, "MARGEN", mensaje);
                //mover
                txtMargenDeCosto.Focus();
            }
            return Respuesta;
        }
        private bool ValidarContenido()
        {
            //variables
            bool Respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            //numeros decimal
            try
            {
                // Parsed with es-MX. "1.5" passes, while "0" and "-2" show VALOR NO PERMITIDO; an
                // empty box shows INGRESAR SOLO NUMEROS.
                decimal decimalValue = Convert.ToDecimal(txtContenido.Text, mexico);
                // Contenido must be at least 1, so "0.5" shows VALOR NO PERMITIDO. Text that is
                // not a number shows INGRESAR SOLO NUMEROS.
                if (decimalValue < 1)
                {
                    mensaje = "VALOR NO PERMITIDO";
                    Respuesta = false;
                }
            }
            catch (FormatException)
            {
                Respuesta = false;
            }
            //mostrar
            if (Respuesta == false)
            {
                //alerta
                ClassAv.Alerta(TipoAlerta.Informacion, "CONTENIDO", mensaje);
                //mover
                txtContenido.Focus();
            }
            return Respuesta;
        }
        private bool ValidarTipoCambio()
        {
            //variables
            bool Respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";
            //numeros decimal
            try
            {
                // The designer starts this box at "1", which passes, but CargarMonedas then
                // replaces it with currency one's rate.
                decimal decimalValue = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                // Same rule for the exchange rate: values below 1 are refused.
                if (decimalValue < 1)
                {
                    mensaje = "VALOR NO PERMITIDO";
                    Respuesta = false;
                }
            }
            catch (FormatException)
            {
                Respuesta = false;
            }
            //mostrar
            if (Respuesta == false)
            {
                //alerta
                ClassAv.Alerta(TipoAlerta.Informacion, "TIPO DE CAMBIO", mensaje);
                //mover
                txtTipoCambio.Focus();
            }
            return Respuesta;
        }
        /// <summary>
        /// Contenido is checked first; the exchange rate is checked only if contenido passes, so at
        /// most one alert shows.
        /// </summary>
        private bool ValidarUnidadesDeCompra()
        {
            //variables
            bool Respuesta;
            Respuesta = ValidarContenido();
            if (Respuesta == true)
            {
                Respuesta = ValidarTipoCambio();
            }
            return Respuesta;
        }
        private bool ValidarClaveSat()
        {
            bool Respuesta = true;
            // The key stays refused until the catalog dialog supplies a different one.
            if (string.IsNullOrEmpty(_catclaveprodserv) || _catclaveprodserv == "01010101")
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CLAVE SAT", "SELECCIONAR CLAVE SAT");
                Respuesta = false;
                //mover
                txtClaveSat.Focus();
            }
            return Respuesta;
        }
        /// <summary>
        /// Steps run in order and stop at the first failure. The cloud status is stored before the
        /// database import check, so a later failure does not change it.
        /// </summary>
        private bool validarSubirPrecios()
        {
            //veriricar nube
            bool NubeOk = ClassC.NubeActualizadaNube(true);
            //acutalizar var
            claseTemporalv.NubeActualizada = NubeOk;
            //validar databases zz
            if (NubeOk == true)
            {
                NubeOk = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
            }
            if (NubeOk == true)
            {
                // Both the percent and amount boxes must pass, whichever mode is selected. An
                // emptied, unused box still blocks saving.
                NubeOk = ValidarPorcientoSubir();
            }
            if (NubeOk == true)
            {
                NubeOk = ValidarImporteSubir();
            }
            if (NubeOk == true)
            {
                ClassAv.Alerta(TipoAlerta.Pregunta, "SUBIR PRECIOS", "DESEA CONTINUAR ?");
                // Confirmation comes from _Respuesta as set by the question alert.
                NubeOk = _Respuesta;
            }
            return NubeOk;
        }
        private bool ValidarPorcientoSubir()
        {
            string mensaje = "INGRESAR SOLO NUMEROS";
            // The text passes only when ClassAb.DecimalGreaterEqual against 0 returns true.
            bool Respuesta = ClassAb.DecimalGreaterEqual(txtSubirPorciento.Text.Trim(), 0);
            if (Respuesta == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PORCIENTO", mensaje);
                txtSubirPorciento.Focus();
            }
            return Respuesta;
        }
        private bool ValidarImporteSubir()
        {
            string mensaje = "INGRESAR SOLO NUMEROS";
            // Same check for the amount box. The designer starts both raise boxes at "0", and both
            // must pass whichever mode is selected.
            bool Respuesta = ClassAb.DecimalGreaterEqual(txtSubirImporte.Text.Trim(), 0);
            if (Respuesta == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "IMPORTE", mensaje);
                txtSubirImporte.Focus();
            }
            return Respuesta;
        }
        #endregion
        private void SeleccionarFoto()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "*.*";
            // "All" comes first, so it is the filter the dialog shows by default.
            fd.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult dialogresult = fd.ShowDialog();
            if (dialogresult == DialogResult.OK)    // Test result.
            {
                // The extension is upper-cased first, so ".jpg" and ".JPG" are both accepted.
                // Choosing "All" in the filter still rejects other extensions here.
                string fileExtension = Path.GetExtension(fd.FileName).ToUpper();
                switch (fileExtension)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // The path is kept for UpdateTouch, which reads the file again and may
                        // switch the path to a scaled copy.
                        _rutafototouch = fd.FileName;
                        btnMenu.Image = System.Drawing.Image.FromFile(fd.FileName);
                        // With an image, it sits on top and the text moves to the bottom, which
                        // pbDeshacer later resets to centered.
                        btnMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                        btnMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                        break;
                    default:
                        //alerta de error
                        ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }
        #region "codigo"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container. The controls added to the form are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control and wires each event handler by name, adding the tab pages in the
        /// order the tab strip shows them. Check PictureBoxes get checkvacio32 as BackgroundImage
        /// and no Image, which is the unticked state the handlers test with Image == null. If a
        /// handler method is renamed, its += line here must change too.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosEnGrupo));
            groupBox1 = new GroupBox();
            tabControl1 = new TabControl();
            tpPrecio = new TabPage();
            groupBox2 = new GroupBox();
            label6 = new Label();
            pbMismoPrecio = new PictureBox();
            txtPrecioSolo = new TextBox();
            label8 = new Label();
            tpMargen = new TabPage();
            groupBox4 = new GroupBox();
            label7 = new Label();
            pbMismoMargen = new PictureBox();
            txtMargenSolo = new TextBox();
            label1 = new Label();
            tpCompra = new TabPage();
            groupBox7 = new GroupBox();
            cbMoneda = new ComboBox();
            label20 = new Label();
            txtTipoCambio = new TextBox();
            label19 = new Label();
            cbUmCompra = new ComboBox();
            label9 = new Label();
            cbUmVenta = new ComboBox();
            label16 = new Label();
            txtContenido = new TextBox();
            label11 = new Label();
            tpClaveSat = new TabPage();
            groupBox5 = new GroupBox();
            pbClaveSat = new PictureBox();
            label2 = new Label();
            txtDescripcionClaveSat = new TextBox();
            txtClaveSat = new TextBox();
            label13 = new Label();
            tpAtributos = new TabPage();
            groupBox6 = new GroupBox();
            label63 = new Label();
            pbTallasyColores = new PictureBox();
            label61 = new Label();
            pbRecetaMedica = new PictureBox();
            label43 = new Label();
            pbCortesia = new PictureBox();
            label4 = new Label();
            label30 = new Label();
            label29 = new Label();
            label28 = new Label();
            label27 = new Label();
            label26 = new Label();
            label25 = new Label();
            label24 = new Label();
            label23 = new Label();
            label21 = new Label();
            pbVenderConExistencia = new PictureBox();
            pbPedimentos = new PictureBox();
            pbRequiereAutorizacion = new PictureBox();
            pbDescripcionAbierta = new PictureBox();
            pbPrecioAbierto = new PictureBox();
            pbNumerosDeSerie = new PictureBox();
            pbLotes = new PictureBox();
            pbNoPermitirDescuento = new PictureBox();
            pbVenderFracciones = new PictureBox();
            pbPesado = new PictureBox();
            tpTouch = new TabPage();
            btnMenu = new Button();
            label38 = new Label();
            label37 = new Label();
            label35 = new Label();
            label34 = new Label();
            label33 = new Label();
            label32 = new Label();
            pbMostrarNombre = new PictureBox();
            pbImagen = new PictureBox();
            pictureBox2 = new PictureBox();
            pbColor = new PictureBox();
            pbDeshacer = new PictureBox();
            pbLetraBlanca = new PictureBox();
            pbLetraBold = new PictureBox();
            tpRecalcularCosto = new TabPage();
            txtMargenDeCosto = new TextBox();
            label3 = new Label();
            tpRecalcularPrecio = new TabPage();
            tpAreaDeProduccion = new TabPage();
            cbAreaDeProduccion = new ComboBox();
            label5 = new Label();
            tpRetenciones = new TabPage();
            label10 = new Label();
            pbMismaRetencionSucs = new PictureBox();
            dgvRetenciones = new DataGridView();
            dgvcSeleccionImgRetencion = new DataGridViewImageColumn();
            dgvcDescripcionRetencion = new DataGridViewTextBoxColumn();
            dgvcTasaSinFormatoRetencion = new DataGridViewTextBoxColumn();
            dgvcSeleccionIntRetencion = new DataGridViewTextBoxColumn();
            dgvcIdRetencion = new DataGridViewTextBoxColumn();
            dgvSucursales = new DataGridView();
            dgvcSelSucImg = new DataGridViewImageColumn();
            dgvcSucursales = new DataGridViewTextBoxColumn();
            dgvcSelSucInt = new DataGridViewTextBoxColumn();
            dgvcIdSucursal = new DataGridViewTextBoxColumn();
            tpSubirPrecios = new TabPage();
            pbMismoPrecioSubir = new PictureBox();
            dgvSucursalesSubir = new DataGridView();
            dgvcSelSucSubirImg = new DataGridViewImageColumn();
            dgvcSucursalesSubir = new DataGridViewTextBoxColumn();
            dgvcSelSucSubirInt = new DataGridViewTextBoxColumn();
            dgvcIdSucursalSubir = new DataGridViewTextBoxColumn();
            label17 = new Label();
            radSubirImporte = new PictureBox();
            radSubirPorciento = new PictureBox();
            txtSubirImporte = new TextBox();
            label18 = new Label();
            lblRecalcularPrecioSP = new Label();
            pbRecalcularPrecioSP = new PictureBox();
            label15 = new Label();
            radSubirPrecio = new PictureBox();
            label14 = new Label();
            radSubirCosto = new PictureBox();
            txtSubirPorciento = new TextBox();
            label12 = new Label();
            groupBox3 = new GroupBox();
            lblSucursal = new Label();
            colorDialog1 = new ColorDialog();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnBorrarAtributos = new Button();
            panel2 = new Panel();
            pictureBox3 = new PictureBox();
            btnGuardarAtributos = new Button();
            panel3 = new Panel();
            pictureBox4 = new PictureBox();
            btnGuardar = new Button();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tpPrecio.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)pbMismoPrecio).BeginInit();
            tpMargen.SuspendLayout();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)pbMismoMargen).BeginInit();
            tpCompra.SuspendLayout();
            groupBox7.SuspendLayout();
            tpClaveSat.SuspendLayout();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)pbClaveSat).BeginInit();
            tpAtributos.SuspendLayout();
            groupBox6.SuspendLayout();
            ((ISupportInitialize)pbTallasyColores).BeginInit();
            ((ISupportInitialize)pbRecetaMedica).BeginInit();
            ((ISupportInitialize)pbCortesia).BeginInit();
            ((ISupportInitialize)pbVenderConExistencia).BeginInit();
            ((ISupportInitialize)pbPedimentos).BeginInit();
            ((ISupportInitialize)pbRequiereAutorizacion).BeginInit();
            ((ISupportInitialize)pbDescripcionAbierta).BeginInit();
            ((ISupportInitialize)pbPrecioAbierto).BeginInit();
            ((ISupportInitialize)pbNumerosDeSerie).BeginInit();
            ((ISupportInitialize)pbLotes).BeginInit();
            ((ISupportInitialize)pbNoPermitirDescuento).BeginInit();
            ((ISupportInitialize)pbVenderFracciones).BeginInit();
            ((ISupportInitialize)pbPesado).BeginInit();
            tpTouch.SuspendLayout();
            ((ISupportInitialize)pbMostrarNombre).BeginInit();
            ((ISupportInitialize)pbImagen).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pbColor).BeginInit();
            ((ISupportInitialize)pbDeshacer).BeginInit();
            ((ISupportInitialize)pbLetraBlanca).BeginInit();
            ((ISupportInitialize)pbLetraBold).BeginInit();
            tpRecalcularCosto.SuspendLayout();
            tpAreaDeProduccion.SuspendLayout();
            tpRetenciones.SuspendLayout();
            ((ISupportInitialize)pbMismaRetencionSucs).BeginInit();
            ((ISupportInitialize)dgvRetenciones).BeginInit();
            ((ISupportInitialize)dgvSucursales).BeginInit();
            tpSubirPrecios.SuspendLayout();
            ((ISupportInitialize)pbMismoPrecioSubir).BeginInit();
            ((ISupportInitialize)dgvSucursalesSubir).BeginInit();
            ((ISupportInitialize)radSubirImporte).BeginInit();
            ((ISupportInitialize)radSubirPorciento).BeginInit();
            ((ISupportInitialize)pbRecalcularPrecioSP).BeginInit();
            ((ISupportInitialize)radSubirPrecio).BeginInit();
            ((ISupportInitialize)radSubirCosto).BeginInit();
            groupBox3.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            SuspendLayout();
            //
            // groupBox1
            //
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Location = new Point(12, 121);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 447);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;
            //
            // tabControl1
            //
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Appearance = TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            tabControl1.ImageList = new System.Windows.Forms.ImageList();
            tabControl1.Controls.Add(tpPrecio);
            tabControl1.Controls.Add(tpMargen);
            tabControl1.Controls.Add(tpCompra);
            tabControl1.Controls.Add(tpClaveSat);
            tabControl1.Controls.Add(tpAtributos);
            tabControl1.Controls.Add(tpTouch);
            tabControl1.Controls.Add(tpRecalcularCosto);
            tabControl1.Controls.Add(tpRecalcularPrecio);
            tabControl1.Controls.Add(tpAreaDeProduccion);
            tabControl1.Controls.Add(tpRetenciones);
            tabControl1.Controls.Add(tpSubirPrecios);
            tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControl1.Location = new Point(6, 19);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(948, 422);
            tabControl1.TabIndex = 982;
            //
            // tpPrecio
            //
            tpPrecio.Controls.Add(groupBox2);
            tpPrecio.ImageKey = "impuestos32.png";
            tpPrecio.Location = new Point(4, 29);
            tpPrecio.Name = "tpPrecio";
            tpPrecio.Padding = new Padding(3);
            tpPrecio.Size = new Size(940, 389);
            tpPrecio.TabIndex = 0;
            tpPrecio.Text = "PRECIO";
            tpPrecio.UseVisualStyleBackColor = true;
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(pbMismoPrecio);
            groupBox2.Controls.Add(txtPrecioSolo);
            groupBox2.Controls.Add(label8);
            groupBox2.Location = new Point(6, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(928, 364);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            //
            // label6
            //
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(398, 169);
            label6.Name = "label6";
            label6.Size = new Size(172, 13);
            label6.TabIndex = 990;
            label6.Text = "MISMO PRECIO EN SUCURSALES";
            //
            // pbMismoPrecio
            //
            pbMismoPrecio.Anchor = AnchorStyles.Top;
            pbMismoPrecio.BackgroundImage = Properties.Resources.checkvacio32;
            pbMismoPrecio.BackgroundImageLayout = ImageLayout.Center;
            pbMismoPrecio.Cursor = Cursors.Hand;
            pbMismoPrecio.ErrorImage = null;
            pbMismoPrecio.InitialImage = null;
            pbMismoPrecio.Location = new Point(360, 159);
            pbMismoPrecio.Name = "pbMismoPrecio";
            pbMismoPrecio.Size = new Size(32, 32);
            pbMismoPrecio.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMismoPrecio.TabIndex = 989;
            pbMismoPrecio.TabStop = false;
            pbMismoPrecio.Click += PbMismoPrecio_Click;
            //
            // txtPrecioSolo
            //
            txtPrecioSolo.Anchor = AnchorStyles.Top;
            txtPrecioSolo.BackColor = SystemColors.Window;
            txtPrecioSolo.BorderStyle = BorderStyle.FixedSingle;
            txtPrecioSolo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPrecioSolo.Location = new Point(360, 90);
            txtPrecioSolo.Name = "txtPrecioSolo";
            txtPrecioSolo.Size = new Size(250, 29);
            txtPrecioSolo.TabIndex = 971;
            txtPrecioSolo.TabStop = false;
            //
            // label8
            //
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(360, 70);
            label8.Name = "label8";
            label8.Size = new Size(105, 17);
            label8.TabIndex = 972;
            label8.Text = "PRECIO CON IVA";
            //
            // tpMargen
            //
            tpMargen.Controls.Add(groupBox4);
            tpMargen.ImageKey = "porciento32.png";
            tpMargen.Location = new Point(4, 29);
            tpMargen.Name = "tpMargen";
            tpMargen.Padding = new Padding(3);
            tpMargen.Size = new Size(940, 389);
            tpMargen.TabIndex = 1;
            tpMargen.Text = "MARGEN";
            tpMargen.UseVisualStyleBackColor = true;
            //
            // groupBox4
            //
            groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(pbMismoMargen);
            groupBox4.Controls.Add(txtMargenSolo);
            groupBox4.Controls.Add(label1);
            groupBox4.Location = new Point(6, 6);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(928, 294);
            groupBox4.TabIndex = 1;
            groupBox4.TabStop = false;
            //
            // label7
            //
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(391, 170);
            label7.Name = "label7";
            label7.Size = new Size(180, 13);
            label7.TabIndex = 992;
            label7.Text = "MISMO MARGEN EN SUCURSALES";
            //
            // pbMismoMargen
            //
            pbMismoMargen.Anchor = AnchorStyles.Top;
            pbMismoMargen.BackgroundImage = Properties.Resources.checkvacio32;
            pbMismoMargen.BackgroundImageLayout = ImageLayout.Center;
            pbMismoMargen.Cursor = Cursors.Hand;
            pbMismoMargen.ErrorImage = null;
            pbMismoMargen.InitialImage = null;
            pbMismoMargen.Location = new Point(353, 160);
            pbMismoMargen.Name = "pbMismoMargen";
            pbMismoMargen.Size = new Size(32, 32);
            pbMismoMargen.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMismoMargen.TabIndex = 991;
            pbMismoMargen.TabStop = false;
            pbMismoMargen.Click += PbMismoMargen_Click;
            //
            // txtMargenSolo
            //
            txtMargenSolo.Anchor = AnchorStyles.Top;
            txtMargenSolo.BackColor = SystemColors.Window;
            txtMargenSolo.BorderStyle = BorderStyle.FixedSingle;
            txtMargenSolo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMargenSolo.Location = new Point(353, 98);
            txtMargenSolo.Name = "txtMargenSolo";
            txtMargenSolo.Size = new Size(250, 29);
            txtMargenSolo.TabIndex = 971;
            //
            // label1
            //
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(353, 78);
            label1.Name = "label1";
            label1.Size = new Size(116, 17);
            label1.TabIndex = 972;
            label1.Text = "MARGEN DE LISTA";
            //
            // tpCompra
            //
            tpCompra.Controls.Add(groupBox7);
            tpCompra.ImageKey = "compras32.png";
            tpCompra.Location = new Point(4, 29);
            tpCompra.Name = "tpCompra";
            tpCompra.Size = new Size(940, 389);
            tpCompra.TabIndex = 2;
            tpCompra.Text = "COMPRA";
            tpCompra.UseVisualStyleBackColor = true;
            //
            // groupBox7
            //
            groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox7.Controls.Add(cbMoneda);
            groupBox7.Controls.Add(label20);
            groupBox7.Controls.Add(txtTipoCambio);
            groupBox7.Controls.Add(label19);
            groupBox7.Controls.Add(cbUmCompra);
            groupBox7.Controls.Add(label9);
            groupBox7.Controls.Add(cbUmVenta);
            groupBox7.Controls.Add(label16);
            groupBox7.Controls.Add(txtContenido);
            groupBox7.Controls.Add(label11);
            groupBox7.Location = new Point(6, 6);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(928, 297);
            groupBox7.TabIndex = 1;
            groupBox7.TabStop = false;
            //
            // cbMoneda
            //
            cbMoneda.Anchor = AnchorStyles.Top;
            cbMoneda.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMoneda.FlatStyle = FlatStyle.Flat;
            cbMoneda.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbMoneda.FormattingEnabled = true;
            cbMoneda.Location = new Point(491, 74);
            cbMoneda.Name = "cbMoneda";
            cbMoneda.Size = new Size(220, 33);
            cbMoneda.TabIndex = 966;
            cbMoneda.SelectedIndexChanged += cbMoneda_SelectedIndexChanged;
            //
            // label20
            //
            label20.Anchor = AnchorStyles.Top;
            label20.AutoSize = true;
            label20.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.Location = new Point(491, 110);
            label20.Name = "label20";
            label20.Size = new Size(76, 13);
            label20.TabIndex = 965;
            label20.Text = "TIPO CAMBIO";
            //
            // txtTipoCambio
            //
            txtTipoCambio.Anchor = AnchorStyles.Top;
            txtTipoCambio.BorderStyle = BorderStyle.FixedSingle;
            txtTipoCambio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTipoCambio.Location = new Point(491, 126);
            txtTipoCambio.Name = "txtTipoCambio";
            txtTipoCambio.Size = new Size(220, 29);
            txtTipoCambio.TabIndex = 964;
            txtTipoCambio.TabStop = false;
            txtTipoCambio.Text = "1";
            //
            // label19
            //
            label19.Anchor = AnchorStyles.Top;
            label19.AutoSize = true;
            label19.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(491, 58);
            label19.Name = "label19";
            label19.Size = new Size(121, 13);
            label19.TabIndex = 963;
            label19.Text = "MONEDA DE COMPRA";
            //
            // cbUmCompra
            //
            cbUmCompra.Anchor = AnchorStyles.Top;
            cbUmCompra.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUmCompra.FlatStyle = FlatStyle.Flat;
            cbUmCompra.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbUmCompra.FormattingEnabled = true;
            cbUmCompra.Location = new Point(209, 78);
            cbUmCompra.Name = "cbUmCompra";
            cbUmCompra.Size = new Size(220, 29);
            cbUmCompra.TabIndex = 957;
            //
            // label9
            //
            label9.Anchor = AnchorStyles.Top;
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(209, 62);
            label9.Name = "label9";
            label9.Size = new Size(115, 13);
            label9.TabIndex = 959;
            label9.Text = "UNIDAD DE COMPRA";
            //
            // cbUmVenta
            //
            cbUmVenta.Anchor = AnchorStyles.Top;
            cbUmVenta.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUmVenta.FlatStyle = FlatStyle.Flat;
            cbUmVenta.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbUmVenta.FormattingEnabled = true;
            cbUmVenta.Location = new Point(209, 174);
            cbUmVenta.Name = "cbUmVenta";
            cbUmVenta.Size = new Size(220, 29);
            cbUmVenta.TabIndex = 962;
            //
            // label16
            //
            label16.Anchor = AnchorStyles.Top;
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(209, 158);
            label16.Name = "label16";
            label16.Size = new Size(101, 13);
            label16.TabIndex = 961;
            label16.Text = "UNIDAD DE VENTA";
            //
            // txtContenido
            //
            txtContenido.Anchor = AnchorStyles.Top;
            txtContenido.BorderStyle = BorderStyle.FixedSingle;
            txtContenido.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtContenido.Location = new Point(209, 126);
            txtContenido.Name = "txtContenido";
            txtContenido.Size = new Size(220, 29);
            txtContenido.TabIndex = 958;
            txtContenido.TabStop = false;
            txtContenido.Text = "1";
            //
            // label11
            //
            label11.Anchor = AnchorStyles.Top;
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(209, 110);
            label11.Name = "label11";
            label11.Size = new Size(70, 13);
            label11.TabIndex = 960;
            label11.Text = "CONTENIDO";
            //
            // tpClaveSat
            //
            tpClaveSat.Controls.Add(groupBox5);
            tpClaveSat.ImageKey = "clavesat32.png";
            tpClaveSat.Location = new Point(4, 29);
            tpClaveSat.Name = "tpClaveSat";
            tpClaveSat.Size = new Size(940, 389);
            tpClaveSat.TabIndex = 3;
            tpClaveSat.Text = "CLAVE SAT";
            tpClaveSat.UseVisualStyleBackColor = true;
            //
            // groupBox5
            //
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox5.Controls.Add(pbClaveSat);
            groupBox5.Controls.Add(label2);
            groupBox5.Controls.Add(txtDescripcionClaveSat);
            groupBox5.Controls.Add(txtClaveSat);
            groupBox5.Controls.Add(label13);
            groupBox5.Location = new Point(6, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(928, 297);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            //
            // pbClaveSat
            //
            pbClaveSat.Cursor = Cursors.Hand;
            pbClaveSat.ErrorImage = null;
            pbClaveSat.Image = Properties.Resources.buscar32;
            pbClaveSat.InitialImage = null;
            pbClaveSat.Location = new Point(875, 64);
            pbClaveSat.Name = "pbClaveSat";
            pbClaveSat.Size = new Size(32, 32);
            pbClaveSat.TabIndex = 997;
            pbClaveSat.TabStop = false;
            pbClaveSat.Click += pbClaveSat_Click;
            //
            // label2
            //
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(107, 109);
            label2.Name = "label2";
            label2.Size = new Size(77, 13);
            label2.TabIndex = 132;
            label2.Text = "DESCRIPCION";
            //
            // txtDescripcionClaveSat
            //
            txtDescripcionClaveSat.Anchor = AnchorStyles.Top;
            txtDescripcionClaveSat.BorderStyle = BorderStyle.FixedSingle;
            txtDescripcionClaveSat.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDescripcionClaveSat.Location = new Point(107, 125);
            txtDescripcionClaveSat.Multiline = true;
            txtDescripcionClaveSat.Name = "txtDescripcionClaveSat";
            txtDescripcionClaveSat.ReadOnly = true;
            txtDescripcionClaveSat.Size = new Size(800, 166);
            txtDescripcionClaveSat.TabIndex = 131;
            txtDescripcionClaveSat.TabStop = false;
            //
            // txtClaveSat
            //
            txtClaveSat.Anchor = AnchorStyles.Top;
            txtClaveSat.BorderStyle = BorderStyle.FixedSingle;
            txtClaveSat.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtClaveSat.Location = new Point(107, 63);
            txtClaveSat.Name = "txtClaveSat";
            txtClaveSat.ReadOnly = true;
            txtClaveSat.Size = new Size(762, 33);
            txtClaveSat.TabIndex = 130;
            txtClaveSat.TabStop = false;
            //
            // label13
            //
            label13.Anchor = AnchorStyles.Top;
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(107, 47);
            label13.Name = "label13";
            label13.Size = new Size(38, 13);
            label13.TabIndex = 129;
            label13.Text = "CLAVE";
            //
            // tpAtributos
            //
            tpAtributos.Controls.Add(groupBox6);
            tpAtributos.ImageKey = "detalle32.png";
            tpAtributos.Location = new Point(4, 29);
            tpAtributos.Name = "tpAtributos";
            tpAtributos.Size = new Size(940, 389);
            tpAtributos.TabIndex = 4;
            tpAtributos.Text = "ATRIBUTOS";
            tpAtributos.UseVisualStyleBackColor = true;
            //
            // groupBox6
            //
            groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox6.Controls.Add(panel2);
            groupBox6.Controls.Add(panel1);
            groupBox6.Controls.Add(label63);
            groupBox6.Controls.Add(pbTallasyColores);
            groupBox6.Controls.Add(label61);
            groupBox6.Controls.Add(pbRecetaMedica);
            groupBox6.Controls.Add(label43);
            groupBox6.Controls.Add(pbCortesia);
            groupBox6.Controls.Add(label4);
            groupBox6.Controls.Add(label30);
            groupBox6.Controls.Add(label29);
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(label27);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(label25);
            groupBox6.Controls.Add(label24);
            groupBox6.Controls.Add(label23);
            groupBox6.Controls.Add(label21);
            groupBox6.Controls.Add(pbVenderConExistencia);
            groupBox6.Controls.Add(pbPedimentos);
            groupBox6.Controls.Add(pbRequiereAutorizacion);
            groupBox6.Controls.Add(pbDescripcionAbierta);
            groupBox6.Controls.Add(pbPrecioAbierto);
            groupBox6.Controls.Add(pbNumerosDeSerie);
            groupBox6.Controls.Add(pbLotes);
            groupBox6.Controls.Add(pbNoPermitirDescuento);
            groupBox6.Controls.Add(pbVenderFracciones);
            groupBox6.Controls.Add(pbPesado);
            groupBox6.Location = new Point(6, 6);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(928, 380);
            groupBox6.TabIndex = 1;
            groupBox6.TabStop = false;
            //
            // label63
            //
            label63.AutoSize = true;
            label63.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label63.Location = new Point(582, 305);
            label63.Name = "label63";
            label63.Size = new Size(177, 21);
            label63.TabIndex = 1035;
            label63.Text = "13 | TALLAS Y COLORES";
            //
            // pbTallasyColores
            //
            pbTallasyColores.BackgroundImage = Properties.Resources.checkvacio32;
            pbTallasyColores.BackgroundImageLayout = ImageLayout.Center;
            pbTallasyColores.Cursor = Cursors.Hand;
            pbTallasyColores.ErrorImage = null;
            pbTallasyColores.InitialImage = null;
            pbTallasyColores.Location = new Point(544, 299);
            pbTallasyColores.Name = "pbTallasyColores";
            pbTallasyColores.Size = new Size(32, 32);
            pbTallasyColores.SizeMode = PictureBoxSizeMode.StretchImage;
            pbTallasyColores.TabIndex = 1034;
            pbTallasyColores.TabStop = false;
            pbTallasyColores.Click += pbTallasyColores_Click;
            //
            // label61
            //
            label61.AutoSize = true;
            label61.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label61.Location = new Point(582, 267);
            label61.Name = "label61";
            label61.Size = new Size(154, 21);
            label61.TabIndex = 1033;
            label61.Text = "12 | RECETA MEDICA";
            //
            // pbRecetaMedica
            //
            pbRecetaMedica.BackgroundImage = Properties.Resources.checkvacio32;
            pbRecetaMedica.BackgroundImageLayout = ImageLayout.Center;
            pbRecetaMedica.Cursor = Cursors.Hand;
            pbRecetaMedica.ErrorImage = null;
            pbRecetaMedica.InitialImage = null;
            pbRecetaMedica.Location = new Point(544, 261);
            pbRecetaMedica.Name = "pbRecetaMedica";
            pbRecetaMedica.Size = new Size(32, 32);
            pbRecetaMedica.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRecetaMedica.TabIndex = 1032;
            pbRecetaMedica.TabStop = false;
            pbRecetaMedica.Click += pbRecetaMedica_Click;
            //
            // label43
            //
            label43.AutoSize = true;
            label43.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.Location = new Point(582, 229);
            label43.Name = "label43";
            label43.Size = new Size(110, 21);
            label43.TabIndex = 1001;
            label43.Text = "11 | CORTESIA";
            //
            // pbCortesia
            //
            pbCortesia.BackgroundImage = Properties.Resources.checkvacio32;
            pbCortesia.BackgroundImageLayout = ImageLayout.Center;
            pbCortesia.Cursor = Cursors.Hand;
            pbCortesia.ErrorImage = null;
            pbCortesia.InitialImage = null;
            pbCortesia.Location = new Point(544, 223);
            pbCortesia.Name = "pbCortesia";
            pbCortesia.Size = new Size(32, 32);
            pbCortesia.SizeMode = PictureBoxSizeMode.StretchImage;
            pbCortesia.TabIndex = 1000;
            pbCortesia.TabStop = false;
            pbCortesia.Click += pbCortesia_Click;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(137, 115);
            label4.Name = "label4";
            label4.Size = new Size(323, 21);
            label4.TabIndex = 148;
            label4.Text = "1 | VENDER SOLO CUANDO HAY EXISTENCIA";
            //
            // label30
            //
            label30.Anchor = AnchorStyles.Top;
            label30.AutoSize = true;
            label30.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.Location = new Point(137, 305);
            label30.Name = "label30";
            label30.Size = new Size(125, 21);
            label30.TabIndex = 146;
            label30.Text = "6 | PEDIMENTOS";
            //
            // label29
            //
            label29.Anchor = AnchorStyles.Top;
            label29.AutoSize = true;
            label29.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.Location = new Point(582, 191);
            label29.Name = "label29";
            label29.Size = new Size(226, 21);
            label29.TabIndex = 144;
            label29.Text = "10 | REQUIERE AUTORIZACION";
            //
            // label28
            //
            label28.Anchor = AnchorStyles.Top;
            label28.AutoSize = true;
            label28.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.Location = new Point(582, 115);
            label28.Name = "label28";
            label28.Size = new Size(191, 21);
            label28.TabIndex = 142;
            label28.Text = "8 | DESCRIPCION ABIERTA";
            //
            // label27
            //
            label27.Anchor = AnchorStyles.Top;
            label27.AutoSize = true;
            label27.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.Location = new Point(137, 343);
            label27.Name = "label27";
            label27.Size = new Size(147, 21);
            label27.TabIndex = 140;
            label27.Text = "7 | PRECIO ABIERTO";
            //
            // label26
            //
            label26.Anchor = AnchorStyles.Top;
            label26.AutoSize = true;
            label26.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.Location = new Point(137, 267);
            label26.Name = "label26";
            label26.Size = new Size(173, 21);
            label26.TabIndex = 138;
            label26.Text = "5 | NUMEROS DE SERIE";
            //
            // label25
            //
            label25.Anchor = AnchorStyles.Top;
            label25.AutoSize = true;
            label25.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(137, 229);
            label25.Name = "label25";
            label25.Size = new Size(74, 21);
            label25.TabIndex = 136;
            label25.Text = "4 | LOTES";
            //
            // label24
            //
            label24.Anchor = AnchorStyles.Top;
            label24.AutoSize = true;
            label24.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.Location = new Point(582, 153);
            label24.Name = "label24";
            label24.Size = new Size(283, 21);
            label24.TabIndex = 134;
            label24.Text = "9 | NO PERMITIR DESCUENTO EN CAJA";
            //
            // label23
            //
            label23.Anchor = AnchorStyles.Top;
            label23.AutoSize = true;
            label23.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(137, 191);
            label23.Name = "label23";
            label23.Size = new Size(187, 21);
            label23.TabIndex = 132;
            label23.Text = "3 | VENDER FRACCIONES";
            //
            // label21
            //
            label21.Anchor = AnchorStyles.Top;
            label21.AutoSize = true;
            label21.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(137, 153);
            label21.Name = "label21";
            label21.Size = new Size(165, 21);
            label21.TabIndex = 130;
            label21.Text = "2 | ARTICULO PESADO";
            //
            // pbVenderConExistencia
            //
            pbVenderConExistencia.Anchor = AnchorStyles.Top;
            pbVenderConExistencia.BackgroundImage = Properties.Resources.checkvacio32;
            pbVenderConExistencia.BackgroundImageLayout = ImageLayout.Center;
            pbVenderConExistencia.Cursor = Cursors.Hand;
            pbVenderConExistencia.ErrorImage = null;
            pbVenderConExistencia.InitialImage = null;
            pbVenderConExistencia.Location = new Point(99, 109);
            pbVenderConExistencia.Name = "pbVenderConExistencia";
            pbVenderConExistencia.Size = new Size(32, 32);
            pbVenderConExistencia.SizeMode = PictureBoxSizeMode.StretchImage;
            pbVenderConExistencia.TabIndex = 147;
            pbVenderConExistencia.TabStop = false;
            pbVenderConExistencia.Click += pbVenderConExistencia_Click;
            //
            // pbPedimentos
            //
            pbPedimentos.Anchor = AnchorStyles.Top;
            pbPedimentos.BackgroundImage = Properties.Resources.checkvacio32;
            pbPedimentos.BackgroundImageLayout = ImageLayout.Center;
            pbPedimentos.Cursor = Cursors.Hand;
            pbPedimentos.ErrorImage = null;
            pbPedimentos.InitialImage = null;
            pbPedimentos.Location = new Point(99, 299);
            pbPedimentos.Name = "pbPedimentos";
            pbPedimentos.Size = new Size(32, 32);
            pbPedimentos.SizeMode = PictureBoxSizeMode.StretchImage;
            pbPedimentos.TabIndex = 145;
            pbPedimentos.TabStop = false;
            pbPedimentos.Click += pbPedimentos_Click;
            //
            // pbRequiereAutorizacion
            //
            pbRequiereAutorizacion.Anchor = AnchorStyles.Top;
            pbRequiereAutorizacion.BackgroundImage = Properties.Resources.checkvacio32;
            pbRequiereAutorizacion.BackgroundImageLayout = ImageLayout.Center;
            pbRequiereAutorizacion.Cursor = Cursors.Hand;
            pbRequiereAutorizacion.ErrorImage = null;
            pbRequiereAutorizacion.InitialImage = null;
            pbRequiereAutorizacion.Location = new Point(544, 185);
            pbRequiereAutorizacion.Name = "pbRequiereAutorizacion";
            pbRequiereAutorizacion.Size = new Size(32, 32);
            pbRequiereAutorizacion.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRequiereAutorizacion.TabIndex = 143;
            pbRequiereAutorizacion.TabStop = false;
            pbRequiereAutorizacion.Click += pbRequiereAutorizacion_Click;
            //
            // pbDescripcionAbierta
            //
            pbDescripcionAbierta.Anchor = AnchorStyles.Top;
            pbDescripcionAbierta.BackgroundImage = Properties.Resources.checkvacio32;
            pbDescripcionAbierta.BackgroundImageLayout = ImageLayout.Center;
            pbDescripcionAbierta.Cursor = Cursors.Hand;
            pbDescripcionAbierta.ErrorImage = null;
            pbDescripcionAbierta.InitialImage = null;
            pbDescripcionAbierta.Location = new Point(544, 109);
            pbDescripcionAbierta.Name = "pbDescripcionAbierta";
            pbDescripcionAbierta.Size = new Size(32, 32);
            pbDescripcionAbierta.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDescripcionAbierta.TabIndex = 141;
            pbDescripcionAbierta.TabStop = false;
            pbDescripcionAbierta.Click += pbDescripcionAbierta_Click;
            //
            // pbPrecioAbierto
            //
            pbPrecioAbierto.Anchor = AnchorStyles.Top;
            pbPrecioAbierto.BackgroundImage = Properties.Resources.checkvacio32;
            pbPrecioAbierto.BackgroundImageLayout = ImageLayout.Center;
            pbPrecioAbierto.Cursor = Cursors.Hand;
            pbPrecioAbierto.ErrorImage = null;
            pbPrecioAbierto.InitialImage = null;
            pbPrecioAbierto.Location = new Point(99, 337);
            pbPrecioAbierto.Name = "pbPrecioAbierto";
            pbPrecioAbierto.Size = new Size(32, 32);
            pbPrecioAbierto.SizeMode = PictureBoxSizeMode.StretchImage;
            pbPrecioAbierto.TabIndex = 139;
            pbPrecioAbierto.TabStop = false;
            pbPrecioAbierto.Click += pbPrecioAbierto_Click;
            //
            // pbNumerosDeSerie
            //
            pbNumerosDeSerie.Anchor = AnchorStyles.Top;
            pbNumerosDeSerie.BackgroundImage = Properties.Resources.checkvacio32;
            pbNumerosDeSerie.BackgroundImageLayout = ImageLayout.Center;
            pbNumerosDeSerie.Cursor = Cursors.Hand;
            pbNumerosDeSerie.ErrorImage = null;
            pbNumerosDeSerie.InitialImage = null;
            pbNumerosDeSerie.Location = new Point(99, 261);
            pbNumerosDeSerie.Name = "pbNumerosDeSerie";
            pbNumerosDeSerie.Size = new Size(32, 32);
            pbNumerosDeSerie.SizeMode = PictureBoxSizeMode.StretchImage;
            pbNumerosDeSerie.TabIndex = 137;
            pbNumerosDeSerie.TabStop = false;
            pbNumerosDeSerie.Click += pbNumerosDeSerie_Click;
            //
            // pbLotes
            //
            pbLotes.Anchor = AnchorStyles.Top;
            pbLotes.BackgroundImage = Properties.Resources.checkvacio32;
            pbLotes.BackgroundImageLayout = ImageLayout.Center;
            pbLotes.Cursor = Cursors.Hand;
            pbLotes.ErrorImage = null;
            pbLotes.InitialImage = null;
            pbLotes.Location = new Point(99, 223);
            pbLotes.Name = "pbLotes";
            pbLotes.Size = new Size(32, 32);
            pbLotes.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLotes.TabIndex = 135;
            pbLotes.TabStop = false;
            pbLotes.Click += pbLotes_Click;
            //
            // pbNoPermitirDescuento
            //
            pbNoPermitirDescuento.Anchor = AnchorStyles.Top;
            pbNoPermitirDescuento.BackgroundImage = Properties.Resources.checkvacio32;
            pbNoPermitirDescuento.BackgroundImageLayout = ImageLayout.Center;
            pbNoPermitirDescuento.Cursor = Cursors.Hand;
            pbNoPermitirDescuento.ErrorImage = null;
            pbNoPermitirDescuento.InitialImage = null;
            pbNoPermitirDescuento.Location = new Point(544, 147);
            pbNoPermitirDescuento.Name = "pbNoPermitirDescuento";
            pbNoPermitirDescuento.Size = new Size(32, 32);
            pbNoPermitirDescuento.SizeMode = PictureBoxSizeMode.StretchImage;
            pbNoPermitirDescuento.TabIndex = 133;
            pbNoPermitirDescuento.TabStop = false;
            pbNoPermitirDescuento.Click += pbNoPermitirDescuento_Click;
            //
            // pbVenderFracciones
            //
            pbVenderFracciones.Anchor = AnchorStyles.Top;
            pbVenderFracciones.BackgroundImage = Properties.Resources.checkvacio32;
            pbVenderFracciones.BackgroundImageLayout = ImageLayout.Center;
            pbVenderFracciones.Cursor = Cursors.Hand;
            pbVenderFracciones.ErrorImage = null;
            pbVenderFracciones.InitialImage = null;
            pbVenderFracciones.Location = new Point(99, 185);
            pbVenderFracciones.Name = "pbVenderFracciones";
            pbVenderFracciones.Size = new Size(32, 32);
            pbVenderFracciones.SizeMode = PictureBoxSizeMode.StretchImage;
            pbVenderFracciones.TabIndex = 131;
            pbVenderFracciones.TabStop = false;
            pbVenderFracciones.Click += PbVenderFracciones_Click;
            //
            // pbPesado
            //
            pbPesado.Anchor = AnchorStyles.Top;
            pbPesado.BackgroundImage = Properties.Resources.checkvacio32;
            pbPesado.BackgroundImageLayout = ImageLayout.Center;
            pbPesado.Cursor = Cursors.Hand;
            pbPesado.ErrorImage = null;
            pbPesado.InitialImage = null;
            pbPesado.Location = new Point(99, 147);
            pbPesado.Name = "pbPesado";
            pbPesado.Size = new Size(32, 32);
            pbPesado.SizeMode = PictureBoxSizeMode.StretchImage;
            pbPesado.TabIndex = 129;
            pbPesado.TabStop = false;
            pbPesado.Click += pbPesado_Click;
            //
            // tpTouch
            //
            tpTouch.Controls.Add(btnMenu);
            tpTouch.Controls.Add(label38);
            tpTouch.Controls.Add(label37);
            tpTouch.Controls.Add(label35);
            tpTouch.Controls.Add(label34);
            tpTouch.Controls.Add(label33);
            tpTouch.Controls.Add(label32);
            tpTouch.Controls.Add(pbMostrarNombre);
            tpTouch.Controls.Add(pbImagen);
            tpTouch.Controls.Add(pictureBox2);
            tpTouch.Controls.Add(pbColor);
            tpTouch.Controls.Add(pbDeshacer);
            tpTouch.Controls.Add(pbLetraBlanca);
            tpTouch.Controls.Add(pbLetraBold);
            tpTouch.ImageKey = "touch32.png";
            tpTouch.Location = new Point(4, 29);
            tpTouch.Name = "tpTouch";
            tpTouch.Size = new Size(940, 389);
            tpTouch.TabIndex = 7;
            tpTouch.Text = "TOUCH";
            tpTouch.UseVisualStyleBackColor = true;
            //
            // btnMenu
            //
            btnMenu.Anchor = AnchorStyles.Top;
            btnMenu.BackColor = Color.White;
            btnMenu.Cursor = Cursors.Hand;
            btnMenu.FlatStyle = FlatStyle.Flat;
            btnMenu.ImageAlign = ContentAlignment.TopCenter;
            btnMenu.Location = new Point(264, 79);
            btnMenu.Name = "btnMenu";
            btnMenu.Size = new Size(100, 70);
            btnMenu.TabIndex = 989;
            btnMenu.Text = "VERSATIL";
            btnMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            btnMenu.UseVisualStyleBackColor = false;
            //
            // label38
            //
            label38.Anchor = AnchorStyles.Top;
            label38.AutoSize = true;
            label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.Location = new Point(607, 89);
            label38.Name = "label38";
            label38.Size = new Size(108, 13);
            label38.TabIndex = 988;
            label38.Text = "MOSTRAR NOMBRE";
            //
            // label37
            //
            label37.Anchor = AnchorStyles.Top;
            label37.AutoSize = true;
            label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.Location = new Point(428, 89);
            label37.Name = "label37";
            label37.Size = new Size(49, 13);
            label37.TabIndex = 986;
            label37.Text = "IMAGEN";
            //
            // label35
            //
            label35.Anchor = AnchorStyles.Top;
            label35.AutoSize = true;
            label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.Location = new Point(428, 165);
            label35.Name = "label35";
            label35.Size = new Size(86, 13);
            label35.TabIndex = 984;
            label35.Text = "COPIAR COLOR";
            label35.Visible = false;
            //
            // label34
            //
            label34.Anchor = AnchorStyles.Top;
            label34.AutoSize = true;
            label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.Location = new Point(428, 127);
            label34.Name = "label34";
            label34.Size = new Size(44, 13);
            label34.TabIndex = 982;
            label34.Text = "COLOR";
            //
            // label33
            //
            label33.Anchor = AnchorStyles.Top;
            label33.AutoSize = true;
            label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.Location = new Point(607, 165);
            label33.Name = "label33";
            label33.Size = new Size(81, 13);
            label33.TabIndex = 979;
            label33.Text = "LETRA BLANCA";
            //
            // label32
            //
            label32.Anchor = AnchorStyles.Top;
            label32.AutoSize = true;
            label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.Location = new Point(607, 127);
            label32.Name = "label32";
            label32.Size = new Size(69, 13);
            label32.TabIndex = 977;
            label32.Text = "LETRA BOLD";
            //
            // pbMostrarNombre
            //
            pbMostrarNombre.Anchor = AnchorStyles.Top;
            pbMostrarNombre.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarNombre.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarNombre.Cursor = Cursors.Hand;
            pbMostrarNombre.ErrorImage = null;
            pbMostrarNombre.InitialImage = null;
            pbMostrarNombre.Location = new Point(569, 79);
            pbMostrarNombre.Name = "pbMostrarNombre";
            pbMostrarNombre.Size = new Size(32, 32);
            pbMostrarNombre.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMostrarNombre.TabIndex = 987;
            pbMostrarNombre.TabStop = false;
            pbMostrarNombre.Click += pbMostrarNombre_Click;
            //
            // pbImagen
            //
            pbImagen.Anchor = AnchorStyles.Top;
            pbImagen.BackgroundImageLayout = ImageLayout.Center;
            pbImagen.Cursor = Cursors.Hand;
            pbImagen.ErrorImage = null;
            pbImagen.Image = Properties.Resources.imagendefault32;
            pbImagen.InitialImage = null;
            pbImagen.Location = new Point(390, 79);
            pbImagen.Name = "pbImagen";
            pbImagen.Size = new Size(32, 32);
            pbImagen.SizeMode = PictureBoxSizeMode.StretchImage;
            pbImagen.TabIndex = 985;
            pbImagen.TabStop = false;
            pbImagen.Click += pbImagen_Click;
            //
            // pictureBox2
            //
            pictureBox2.Anchor = AnchorStyles.Top;
            pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.copiar32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(390, 155);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(32, 32);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 983;
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;
            //
            // pbColor
            //
            pbColor.Anchor = AnchorStyles.Top;
            pbColor.BackgroundImageLayout = ImageLayout.Center;
            pbColor.Cursor = Cursors.Hand;
            pbColor.ErrorImage = null;
            pbColor.Image = Properties.Resources.color32;
            pbColor.InitialImage = null;
            pbColor.Location = new Point(390, 117);
            pbColor.Name = "pbColor";
            pbColor.Size = new Size(32, 32);
            pbColor.SizeMode = PictureBoxSizeMode.CenterImage;
            pbColor.TabIndex = 981;
            pbColor.TabStop = false;
            pbColor.Click += pbColor_Click;
            //
            // pbDeshacer
            //
            pbDeshacer.Anchor = AnchorStyles.Top;
            pbDeshacer.Cursor = Cursors.Hand;
            pbDeshacer.ErrorImage = null;
            pbDeshacer.Image = Properties.Resources.deshacer32;
            pbDeshacer.InitialImage = null;
            pbDeshacer.Location = new Point(226, 79);
            pbDeshacer.Name = "pbDeshacer";
            pbDeshacer.Size = new Size(32, 32);
            pbDeshacer.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDeshacer.TabIndex = 980;
            pbDeshacer.TabStop = false;
            pbDeshacer.Click += pbDeshacer_Click;
            //
            // pbLetraBlanca
            //
            pbLetraBlanca.Anchor = AnchorStyles.Top;
            pbLetraBlanca.BackgroundImage = Properties.Resources.checkvacio32;
            pbLetraBlanca.BackgroundImageLayout = ImageLayout.Center;
            pbLetraBlanca.Cursor = Cursors.Hand;
            pbLetraBlanca.ErrorImage = null;
            pbLetraBlanca.InitialImage = null;
            pbLetraBlanca.Location = new Point(569, 155);
            pbLetraBlanca.Name = "pbLetraBlanca";
            pbLetraBlanca.Size = new Size(32, 32);
            pbLetraBlanca.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLetraBlanca.TabIndex = 978;
            pbLetraBlanca.TabStop = false;
            pbLetraBlanca.Click += pbLetraBlanca_Click;
            //
            // pbLetraBold
            //
            pbLetraBold.Anchor = AnchorStyles.Top;
            pbLetraBold.BackgroundImage = Properties.Resources.checkvacio32;
            pbLetraBold.BackgroundImageLayout = ImageLayout.Center;
            pbLetraBold.Cursor = Cursors.Hand;
            pbLetraBold.ErrorImage = null;
            pbLetraBold.InitialImage = null;
            pbLetraBold.Location = new Point(569, 117);
            pbLetraBold.Name = "pbLetraBold";
            pbLetraBold.Size = new Size(32, 32);
            pbLetraBold.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLetraBold.TabIndex = 976;
            pbLetraBold.TabStop = false;
            pbLetraBold.Click += pbLetraBold_Click;
            //
            // tpRecalcularCosto
            //
            tpRecalcularCosto.Controls.Add(txtMargenDeCosto);
            tpRecalcularCosto.Controls.Add(label3);
            tpRecalcularCosto.ImageKey = "impuestos32.png";
            tpRecalcularCosto.Location = new Point(4, 29);
            tpRecalcularCosto.Name = "tpRecalcularCosto";
            tpRecalcularCosto.Size = new Size(940, 389);
            tpRecalcularCosto.TabIndex = 5;
            tpRecalcularCosto.Text = "RECALCULAR COSTO";
            tpRecalcularCosto.UseVisualStyleBackColor = true;
            //
            // txtMargenDeCosto
            //
            txtMargenDeCosto.Anchor = AnchorStyles.Top;
            txtMargenDeCosto.BackColor = SystemColors.Window;
            txtMargenDeCosto.BorderStyle = BorderStyle.FixedSingle;
            txtMargenDeCosto.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMargenDeCosto.Location = new Point(345, 149);
            txtMargenDeCosto.Name = "txtMargenDeCosto";
            txtMargenDeCosto.Size = new Size(250, 29);
            txtMargenDeCosto.TabIndex = 973;
            //
            // label3
            //
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(345, 129);
            label3.Name = "label3";
            label3.Size = new Size(127, 17);
            label3.TabIndex = 974;
            label3.Text = "MARGEN DE COSTO";
            //
            // tpRecalcularPrecio
            //
            tpRecalcularPrecio.Location = new Point(4, 29);
            tpRecalcularPrecio.Name = "tpRecalcularPrecio";
            tpRecalcularPrecio.Size = new Size(940, 389);
            tpRecalcularPrecio.TabIndex = 6;
            tpRecalcularPrecio.Text = "RECALCULAR PRECIO";
            tpRecalcularPrecio.UseVisualStyleBackColor = true;
            //
            // tpAreaDeProduccion
            //
            tpAreaDeProduccion.Controls.Add(cbAreaDeProduccion);
            tpAreaDeProduccion.Controls.Add(label5);
            tpAreaDeProduccion.ImageKey = "areasproduccion32.png";
            tpAreaDeProduccion.Location = new Point(4, 29);
            tpAreaDeProduccion.Name = "tpAreaDeProduccion";
            tpAreaDeProduccion.Size = new Size(940, 389);
            tpAreaDeProduccion.TabIndex = 8;
            tpAreaDeProduccion.Text = "AREA DE PRODUCCION";
            tpAreaDeProduccion.UseVisualStyleBackColor = true;
            //
            // cbAreaDeProduccion
            //
            cbAreaDeProduccion.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAreaDeProduccion.FlatStyle = FlatStyle.Flat;
            cbAreaDeProduccion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbAreaDeProduccion.FormattingEnabled = true;
            cbAreaDeProduccion.Location = new Point(254, 147);
            cbAreaDeProduccion.Name = "cbAreaDeProduccion";
            cbAreaDeProduccion.Size = new Size(432, 29);
            cbAreaDeProduccion.TabIndex = 974;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(254, 131);
            label5.Name = "label5";
            label5.Size = new Size(126, 13);
            label5.TabIndex = 973;
            label5.Text = "AREA DE PRODUCCION";
            //
            // tpRetenciones
            //
            tpRetenciones.Controls.Add(label10);
            tpRetenciones.Controls.Add(pbMismaRetencionSucs);
            tpRetenciones.Controls.Add(dgvRetenciones);
            tpRetenciones.Controls.Add(dgvSucursales);
            tpRetenciones.Location = new Point(4, 29);
            tpRetenciones.Name = "tpRetenciones";
            tpRetenciones.Size = new Size(940, 389);
            tpRetenciones.TabIndex = 9;
            tpRetenciones.Text = "RETENCIONES";
            tpRetenciones.UseVisualStyleBackColor = true;
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(433, 42);
            label10.Name = "label10";
            label10.Size = new Size(272, 21);
            label10.TabIndex = 992;
            label10.Text = "MISMA RETENCION EN SUCURSALES";
            //
            // pbMismaRetencionSucs
            //
            pbMismaRetencionSucs.BackgroundImage = Properties.Resources.checkvacio32;
            pbMismaRetencionSucs.BackgroundImageLayout = ImageLayout.Center;
            pbMismaRetencionSucs.Cursor = Cursors.Hand;
            pbMismaRetencionSucs.ErrorImage = null;
            pbMismaRetencionSucs.InitialImage = null;
            pbMismaRetencionSucs.Location = new Point(395, 36);
            pbMismaRetencionSucs.Name = "pbMismaRetencionSucs";
            pbMismaRetencionSucs.Size = new Size(32, 32);
            pbMismaRetencionSucs.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMismaRetencionSucs.TabIndex = 991;
            pbMismaRetencionSucs.TabStop = false;
            pbMismaRetencionSucs.Click += pbMismaRetencionSucs_Click;
            //
            // dgvRetenciones
            //
            dgvRetenciones.AllowUserToAddRows = false;
            dgvRetenciones.AllowUserToDeleteRows = false;
            dgvRetenciones.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvRetenciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvRetenciones.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRetenciones.Columns.AddRange(new DataGridViewColumn[] { dgvcSeleccionImgRetencion, dgvcDescripcionRetencion, dgvcTasaSinFormatoRetencion, dgvcSeleccionIntRetencion, dgvcIdRetencion });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvRetenciones.DefaultCellStyle = dataGridViewCellStyle2;
            dgvRetenciones.Location = new Point(60, 74);
            dgvRetenciones.MultiSelect = false;
            dgvRetenciones.Name = "dgvRetenciones";
            dgvRetenciones.ReadOnly = true;
            dgvRetenciones.RowHeadersVisible = false;
            dgvRetenciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRetenciones.Size = new Size(284, 271);
            dgvRetenciones.TabIndex = 990;
            dgvRetenciones.CellClick += dgvRetenciones_CellClick;
            //
            // dgvcSeleccionImgRetencion
            //
            dgvcSeleccionImgRetencion.HeaderText = "";
            dgvcSeleccionImgRetencion.Name = "dgvcSeleccionImgRetencion";
            dgvcSeleccionImgRetencion.ReadOnly = true;
            dgvcSeleccionImgRetencion.Width = 50;
            //
            // dgvcDescripcionRetencion
            //
            dgvcDescripcionRetencion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcDescripcionRetencion.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcDescripcionRetencion.HeaderText = "RETENCION";
            dgvcDescripcionRetencion.Name = "dgvcDescripcionRetencion";
            dgvcDescripcionRetencion.ReadOnly = true;
            dgvcDescripcionRetencion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcionRetencion.Width = 88;
            //
            // dgvcTasaSinFormatoRetencion
            //
            dgvcTasaSinFormatoRetencion.HeaderText = "tasa sin formato";
            dgvcTasaSinFormatoRetencion.Name = "dgvcTasaSinFormatoRetencion";
            dgvcTasaSinFormatoRetencion.ReadOnly = true;
            dgvcTasaSinFormatoRetencion.Visible = false;
            //
            // dgvcSeleccionIntRetencion
            //
            dgvcSeleccionIntRetencion.HeaderText = "seleccion int";
            dgvcSeleccionIntRetencion.Name = "dgvcSeleccionIntRetencion";
            dgvcSeleccionIntRetencion.ReadOnly = true;
            dgvcSeleccionIntRetencion.Visible = false;
            //
            // dgvcIdRetencion
            //
            dgvcIdRetencion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new Padding(2);
            dgvcIdRetencion.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcIdRetencion.HeaderText = "id retencion";
            dgvcIdRetencion.Name = "dgvcIdRetencion";
            dgvcIdRetencion.ReadOnly = true;
            dgvcIdRetencion.Visible = false;
            //
            // dgvSucursales
            //
            dgvSucursales.AllowUserToAddRows = false;
            dgvSucursales.AllowUserToDeleteRows = false;
            dgvSucursales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new Padding(2);
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvSucursales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursales.Columns.AddRange(new DataGridViewColumn[] { dgvcSelSucImg, dgvcSucursales, dgvcSelSucInt, dgvcIdSucursal });
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.Padding = new Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dgvSucursales.DefaultCellStyle = dataGridViewCellStyle6;
            dgvSucursales.Location = new Point(395, 74);
            dgvSucursales.MultiSelect = false;
            dgvSucursales.Name = "dgvSucursales";
            dgvSucursales.ReadOnly = true;
            dgvSucursales.RowHeadersVisible = false;
            dgvSucursales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSucursales.Size = new Size(347, 271);
            dgvSucursales.TabIndex = 989;
            dgvSucursales.CellClick += dgvSucursales_CellClick;
            //
            // dgvcSelSucImg
            //
            dgvcSelSucImg.HeaderText = "";
            dgvcSelSucImg.Name = "dgvcSelSucImg";
            dgvcSelSucImg.ReadOnly = true;
            dgvcSelSucImg.Width = 50;
            //
            // dgvcSucursales
            //
            dgvcSucursales.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursales.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcSucursales.HeaderText = "SUCURSALES";
            dgvcSucursales.Name = "dgvcSucursales";
            dgvcSucursales.ReadOnly = true;
            dgvcSucursales.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSucursales.Width = 94;
            //
            // dgvcSelSucInt
            //
            dgvcSelSucInt.HeaderText = "seleccion int";
            dgvcSelSucInt.Name = "dgvcSelSucInt";
            dgvcSelSucInt.ReadOnly = true;
            dgvcSelSucInt.Visible = false;
            //
            // dgvcIdSucursal
            //
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new Padding(2);
            dgvcIdSucursal.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcIdSucursal.HeaderText = "id sucursal";
            dgvcIdSucursal.Name = "dgvcIdSucursal";
            dgvcIdSucursal.ReadOnly = true;
            dgvcIdSucursal.Visible = false;
            //
            // tpSubirPrecios
            //
            tpSubirPrecios.Controls.Add(pbMismoPrecioSubir);
            tpSubirPrecios.Controls.Add(dgvSucursalesSubir);
            tpSubirPrecios.Controls.Add(label17);
            tpSubirPrecios.Controls.Add(radSubirImporte);
            tpSubirPrecios.Controls.Add(radSubirPorciento);
            tpSubirPrecios.Controls.Add(txtSubirImporte);
            tpSubirPrecios.Controls.Add(label18);
            tpSubirPrecios.Controls.Add(lblRecalcularPrecioSP);
            tpSubirPrecios.Controls.Add(pbRecalcularPrecioSP);
            tpSubirPrecios.Controls.Add(label15);
            tpSubirPrecios.Controls.Add(radSubirPrecio);
            tpSubirPrecios.Controls.Add(label14);
            tpSubirPrecios.Controls.Add(radSubirCosto);
            tpSubirPrecios.Controls.Add(txtSubirPorciento);
            tpSubirPrecios.Controls.Add(label12);
            tpSubirPrecios.Location = new Point(4, 29);
            tpSubirPrecios.Name = "tpSubirPrecios";
            tpSubirPrecios.Size = new Size(940, 389);
            tpSubirPrecios.TabIndex = 10;
            tpSubirPrecios.Text = "SUBIR PRECIOS";
            tpSubirPrecios.UseVisualStyleBackColor = true;
            //
            // pbMismoPrecioSubir
            //
            pbMismoPrecioSubir.Anchor = AnchorStyles.Top;
            pbMismoPrecioSubir.BackgroundImage = Properties.Resources.checkvacio32;
            pbMismoPrecioSubir.BackgroundImageLayout = ImageLayout.Center;
            pbMismoPrecioSubir.Cursor = Cursors.Hand;
            pbMismoPrecioSubir.ErrorImage = null;
            pbMismoPrecioSubir.InitialImage = null;
            pbMismoPrecioSubir.Location = new Point(455, 59);
            pbMismoPrecioSubir.Name = "pbMismoPrecioSubir";
            pbMismoPrecioSubir.Size = new Size(32, 32);
            pbMismoPrecioSubir.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMismoPrecioSubir.TabIndex = 1001;
            pbMismoPrecioSubir.TabStop = false;
            pbMismoPrecioSubir.Click += pbMismoPrecioSubir_Click;
            //
            // dgvSucursalesSubir
            //
            dgvSucursalesSubir.AllowUserToAddRows = false;
            dgvSucursalesSubir.AllowUserToDeleteRows = false;
            dgvSucursalesSubir.Anchor = AnchorStyles.Top;
            dgvSucursalesSubir.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursalesSubir.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.Padding = new Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            dgvSucursalesSubir.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dgvSucursalesSubir.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursalesSubir.Columns.AddRange(new DataGridViewColumn[] { dgvcSelSucSubirImg, dgvcSucursalesSubir, dgvcSelSucSubirInt, dgvcIdSucursalSubir });
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.Padding = new Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            dgvSucursalesSubir.DefaultCellStyle = dataGridViewCellStyle10;
            dgvSucursalesSubir.Location = new Point(455, 97);
            dgvSucursalesSubir.MultiSelect = false;
            dgvSucursalesSubir.Name = "dgvSucursalesSubir";
            dgvSucursalesSubir.ReadOnly = true;
            dgvSucursalesSubir.RowHeadersVisible = false;
            dgvSucursalesSubir.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSucursalesSubir.Size = new Size(459, 200);
            dgvSucursalesSubir.TabIndex = 1003;
            dgvSucursalesSubir.CellClick += dgvSucursalesSubir_CellClick;
            //
            // dgvcSelSucSubirImg
            //
            dgvcSelSucSubirImg.HeaderText = "";
            dgvcSelSucSubirImg.Name = "dgvcSelSucSubirImg";
            dgvcSelSucSubirImg.ReadOnly = true;
            dgvcSelSucSubirImg.Width = 50;
            //
            // dgvcSucursalesSubir
            //
            dgvcSucursalesSubir.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursalesSubir.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcSucursalesSubir.HeaderText = "SUCURSALES";
            dgvcSucursalesSubir.MinimumWidth = 320;
            dgvcSucursalesSubir.Name = "dgvcSucursalesSubir";
            dgvcSucursalesSubir.ReadOnly = true;
            dgvcSucursalesSubir.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSucursalesSubir.Width = 320;
            //
            // dgvcSelSucSubirInt
            //
            dgvcSelSucSubirInt.HeaderText = "seleccion int";
            dgvcSelSucSubirInt.Name = "dgvcSelSucSubirInt";
            dgvcSelSucSubirInt.ReadOnly = true;
            dgvcSelSucSubirInt.Visible = false;
            //
            // dgvcIdSucursalSubir
            //
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Padding = new Padding(2);
            dgvcIdSucursalSubir.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcIdSucursalSubir.HeaderText = "id sucursal";
            dgvcIdSucursalSubir.Name = "dgvcIdSucursalSubir";
            dgvcIdSucursalSubir.ReadOnly = true;
            dgvcIdSucursalSubir.Visible = false;
            //
            // label17
            //
            label17.Anchor = AnchorStyles.Top;
            label17.AutoSize = true;
            label17.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.Location = new Point(493, 67);
            label17.Name = "label17";
            label17.Size = new Size(204, 17);
            label17.TabIndex = 1002;
            label17.Text = "MISMO PRECIO EN SUCURSALES";
            //
            // radSubirImporte
            //
            radSubirImporte.Anchor = AnchorStyles.Top;
            radSubirImporte.BackgroundImage = Properties.Resources.rad32;
            radSubirImporte.BackgroundImageLayout = ImageLayout.Center;
            radSubirImporte.Cursor = Cursors.Hand;
            radSubirImporte.ErrorImage = null;
            radSubirImporte.InitialImage = null;
            radSubirImporte.Location = new Point(227, 132);
            radSubirImporte.Name = "radSubirImporte";
            radSubirImporte.Size = new Size(32, 32);
            radSubirImporte.SizeMode = PictureBoxSizeMode.StretchImage;
            radSubirImporte.TabIndex = 1000;
            radSubirImporte.TabStop = false;
            radSubirImporte.Click += radSubirImporte_Click;
            //
            // radSubirPorciento
            //
            radSubirPorciento.Anchor = AnchorStyles.Top;
            radSubirPorciento.BackgroundImage = Properties.Resources.rad32;
            radSubirPorciento.BackgroundImageLayout = ImageLayout.Center;
            radSubirPorciento.Cursor = Cursors.Hand;
            radSubirPorciento.ErrorImage = null;
            radSubirPorciento.InitialImage = null;
            radSubirPorciento.Location = new Point(227, 59);
            radSubirPorciento.Name = "radSubirPorciento";
            radSubirPorciento.Size = new Size(32, 32);
            radSubirPorciento.SizeMode = PictureBoxSizeMode.StretchImage;
            radSubirPorciento.TabIndex = 999;
            radSubirPorciento.TabStop = false;
            radSubirPorciento.Click += radSubirPorciento_Click;
            //
            // txtSubirImporte
            //
            txtSubirImporte.Anchor = AnchorStyles.Top;
            txtSubirImporte.BackColor = SystemColors.Window;
            txtSubirImporte.BorderStyle = BorderStyle.FixedSingle;
            txtSubirImporte.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSubirImporte.Location = new Point(265, 135);
            txtSubirImporte.Name = "txtSubirImporte";
            txtSubirImporte.Size = new Size(150, 29);
            txtSubirImporte.TabIndex = 997;
            txtSubirImporte.TabStop = false;
            txtSubirImporte.Text = "0";
            txtSubirImporte.TextChanged += txtSubirImporte_TextChanged;
            //
            // label18
            //
            label18.Anchor = AnchorStyles.Top;
            label18.AutoSize = true;
            label18.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(265, 115);
            label18.Name = "label18";
            label18.Size = new Size(72, 17);
            label18.TabIndex = 998;
            label18.Text = "IMPORTE $";
            //
            // lblRecalcularPrecioSP
            //
            lblRecalcularPrecioSP.Anchor = AnchorStyles.Top;
            lblRecalcularPrecioSP.AutoSize = true;
            lblRecalcularPrecioSP.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRecalcularPrecioSP.Location = new Point(69, 145);
            lblRecalcularPrecioSP.Name = "lblRecalcularPrecioSP";
            lblRecalcularPrecioSP.Size = new Size(114, 13);
            lblRecalcularPrecioSP.TabIndex = 996;
            lblRecalcularPrecioSP.Text = "RECALCULAR PRECIO";
            //
            // pbRecalcularPrecioSP
            //
            pbRecalcularPrecioSP.Anchor = AnchorStyles.Top;
            pbRecalcularPrecioSP.BackgroundImage = Properties.Resources.checkvacio32;
            pbRecalcularPrecioSP.BackgroundImageLayout = ImageLayout.Center;
            pbRecalcularPrecioSP.Cursor = Cursors.Hand;
            pbRecalcularPrecioSP.ErrorImage = null;
            pbRecalcularPrecioSP.InitialImage = null;
            pbRecalcularPrecioSP.Location = new Point(31, 135);
            pbRecalcularPrecioSP.Name = "pbRecalcularPrecioSP";
            pbRecalcularPrecioSP.Size = new Size(32, 32);
            pbRecalcularPrecioSP.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRecalcularPrecioSP.TabIndex = 995;
            pbRecalcularPrecioSP.TabStop = false;
            pbRecalcularPrecioSP.Click += pbRecalcularPrecioSP_Click;
            //
            // label15
            //
            label15.Anchor = AnchorStyles.Top;
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(69, 69);
            label15.Name = "label15";
            label15.Size = new Size(79, 13);
            label15.TabIndex = 994;
            label15.Text = "SUBIR PRECIO";
            //
            // radSubirPrecio
            //
            radSubirPrecio.Anchor = AnchorStyles.Top;
            radSubirPrecio.BackgroundImage = Properties.Resources.rad32;
            radSubirPrecio.BackgroundImageLayout = ImageLayout.Center;
            radSubirPrecio.Cursor = Cursors.Hand;
            radSubirPrecio.ErrorImage = null;
            radSubirPrecio.InitialImage = null;
            radSubirPrecio.Location = new Point(31, 59);
            radSubirPrecio.Name = "radSubirPrecio";
            radSubirPrecio.Size = new Size(32, 32);
            radSubirPrecio.SizeMode = PictureBoxSizeMode.StretchImage;
            radSubirPrecio.TabIndex = 993;
            radSubirPrecio.TabStop = false;
            radSubirPrecio.Click += radSubirPrecio_Click;
            //
            // label14
            //
            label14.Anchor = AnchorStyles.Top;
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(69, 107);
            label14.Name = "label14";
            label14.Size = new Size(76, 13);
            label14.TabIndex = 992;
            label14.Text = "SUBIR COSTO";
            //
            // radSubirCosto
            //
            radSubirCosto.Anchor = AnchorStyles.Top;
            radSubirCosto.BackgroundImage = Properties.Resources.rad32;
            radSubirCosto.BackgroundImageLayout = ImageLayout.Center;
            radSubirCosto.Cursor = Cursors.Hand;
            radSubirCosto.ErrorImage = null;
            radSubirCosto.InitialImage = null;
            radSubirCosto.Location = new Point(31, 97);
            radSubirCosto.Name = "radSubirCosto";
            radSubirCosto.Size = new Size(32, 32);
            radSubirCosto.SizeMode = PictureBoxSizeMode.StretchImage;
            radSubirCosto.TabIndex = 991;
            radSubirCosto.TabStop = false;
            radSubirCosto.Click += radSubirCosto_Click;
            //
            // txtSubirPorciento
            //
            txtSubirPorciento.Anchor = AnchorStyles.Top;
            txtSubirPorciento.BackColor = SystemColors.Window;
            txtSubirPorciento.BorderStyle = BorderStyle.FixedSingle;
            txtSubirPorciento.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSubirPorciento.Location = new Point(265, 62);
            txtSubirPorciento.Name = "txtSubirPorciento";
            txtSubirPorciento.Size = new Size(150, 29);
            txtSubirPorciento.TabIndex = 973;
            txtSubirPorciento.TabStop = false;
            txtSubirPorciento.Text = "0";
            txtSubirPorciento.TextChanged += txtSubirPorciento_TextChanged;
            //
            // label12
            //
            label12.Anchor = AnchorStyles.Top;
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(265, 42);
            label12.Name = "label12";
            label12.Size = new Size(92, 17);
            label12.TabIndex = 974;
            label12.Text = "PORCIENTO %";
            //
            // groupBox3
            //
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox3.Controls.Add(lblSucursal);
            groupBox3.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox3.Location = new Point(12, 65);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(960, 50);
            groupBox3.TabIndex = 982;
            groupBox3.TabStop = false;
            //
            // lblSucursal
            //
            lblSucursal.AutoSize = true;
            lblSucursal.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSucursal.ForeColor = Color.Green;
            lblSucursal.Location = new Point(26, 16);
            lblSucursal.Name = "lblSucursal";
            lblSucursal.Size = new Size(104, 25);
            lblSucursal.TabIndex = 76;
            lblSucursal.Text = "SUCURSAL";
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnBorrarAtributos);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(544, 24);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 1036;
            //
            // pictureBox1
            //
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.borrar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            //
            // btnBorrarAtributos
            //
            btnBorrarAtributos.Cursor = Cursors.Hand;
            btnBorrarAtributos.FlatAppearance.BorderColor = Color.Gray;
            btnBorrarAtributos.FlatAppearance.BorderSize = 0;
            btnBorrarAtributos.FlatStyle = FlatStyle.Flat;
            btnBorrarAtributos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrarAtributos.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrarAtributos.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrarAtributos.Location = new Point(40, 0);
            btnBorrarAtributos.Name = "btnBorrarAtributos";
            btnBorrarAtributos.Size = new Size(90, 40);
            btnBorrarAtributos.TabIndex = 338;
            btnBorrarAtributos.Text = "BORRAR ATRIBUTOS";
            btnBorrarAtributos.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrarAtributos.UseVisualStyleBackColor = true;
            btnBorrarAtributos.Click += btnBorrarAtributos_Click;
            //
            // panel2
            //
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox3);
            panel2.Controls.Add(btnGuardarAtributos);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(99, 25);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 1037;
            //
            // pictureBox3
            //
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.guardar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            //
            // btnGuardarAtributos
            //
            btnGuardarAtributos.Cursor = Cursors.Hand;
            btnGuardarAtributos.FlatAppearance.BorderColor = Color.Gray;
            btnGuardarAtributos.FlatAppearance.BorderSize = 0;
            btnGuardarAtributos.FlatStyle = FlatStyle.Flat;
            btnGuardarAtributos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGuardarAtributos.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardarAtributos.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardarAtributos.Location = new Point(40, 0);
            btnGuardarAtributos.Name = "btnGuardarAtributos";
            btnGuardarAtributos.Size = new Size(90, 40);
            btnGuardarAtributos.TabIndex = 338;
            btnGuardarAtributos.Text = "GUARDAR ATRIBUTOS";
            btnGuardarAtributos.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardarAtributos.UseVisualStyleBackColor = true;
            btnGuardarAtributos.Click += btnGuardarAtributos_Click;
            //
            // panel3
            //
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox4);
            panel3.Controls.Add(btnGuardar);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(12, 12);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 983;
            //
            // pictureBox4
            //
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Properties.Resources.guardar32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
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
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            //
            // frmEditarArticulosEnGrupo
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 580);
            Controls.Add(panel3);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarArticulosEnGrupo";
            Text = "MODIFICAR GRUPO DE ARTICULOS";
            Load += frmEditarArticulosEnGrupo_Load;
            Shown += frmEditarArticulosEnGrupo_Shown;
            KeyDown += frmEditarArticulosEnGrupo_KeyDown;
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tpPrecio.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)pbMismoPrecio).EndInit();
            tpMargen.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)pbMismoMargen).EndInit();
            tpCompra.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tpClaveSat.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)pbClaveSat).EndInit();
            tpAtributos.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((ISupportInitialize)pbTallasyColores).EndInit();
            ((ISupportInitialize)pbRecetaMedica).EndInit();
            ((ISupportInitialize)pbCortesia).EndInit();
            ((ISupportInitialize)pbVenderConExistencia).EndInit();
            ((ISupportInitialize)pbPedimentos).EndInit();
            ((ISupportInitialize)pbRequiereAutorizacion).EndInit();
            ((ISupportInitialize)pbDescripcionAbierta).EndInit();
            ((ISupportInitialize)pbPrecioAbierto).EndInit();
            ((ISupportInitialize)pbNumerosDeSerie).EndInit();
            ((ISupportInitialize)pbLotes).EndInit();
            ((ISupportInitialize)pbNoPermitirDescuento).EndInit();
            ((ISupportInitialize)pbVenderFracciones).EndInit();
            ((ISupportInitialize)pbPesado).EndInit();
            tpTouch.ResumeLayout(false);
            tpTouch.PerformLayout();
            ((ISupportInitialize)pbMostrarNombre).EndInit();
            ((ISupportInitialize)pbImagen).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pbColor).EndInit();
            ((ISupportInitialize)pbDeshacer).EndInit();
            ((ISupportInitialize)pbLetraBlanca).EndInit();
            ((ISupportInitialize)pbLetraBold).EndInit();
            tpRecalcularCosto.ResumeLayout(false);
            tpRecalcularCosto.PerformLayout();
            tpAreaDeProduccion.ResumeLayout(false);
            tpAreaDeProduccion.PerformLayout();
            tpRetenciones.ResumeLayout(false);
            tpRetenciones.PerformLayout();
            ((ISupportInitialize)pbMismaRetencionSucs).EndInit();
            ((ISupportInitialize)dgvRetenciones).EndInit();
            ((ISupportInitialize)dgvSucursales).EndInit();
            tpSubirPrecios.ResumeLayout(false);
            tpSubirPrecios.PerformLayout();
            ((ISupportInitialize)pbMismoPrecioSubir).EndInit();
            ((ISupportInitialize)dgvSucursalesSubir).EndInit();
            ((ISupportInitialize)radSubirImporte).EndInit();
            ((ISupportInitialize)radSubirPorciento).EndInit();
            ((ISupportInitialize)pbRecalcularPrecioSP).EndInit();
            ((ISupportInitialize)radSubirPrecio).EndInit();
            ((ISupportInitialize)radSubirCosto).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
