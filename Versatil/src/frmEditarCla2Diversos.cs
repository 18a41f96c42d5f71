/*
 * Edits a second-level item classification that sits under a first-level one the caller names
 * through _Cla1, with tabs for taxes, commissions, special percent, price factors F2 to F4, a
 * tax-object key and a preview of its touch-menu button. The form waits for Shown, then
 * Inicializar reads the store settings and builds six branch grids with only this terminal's
 * branch checked. It then fills the combo boxes, sizes the touch preview and finally loads taxes
 * and the record through CargarImpuestos and CargarFiltro2. Each on/off option is a PictureBox
 * whose Image is the check image when on and null when off; most click handlers only flip that
 * image, while the rounding and F4 marks also steer the price-or-margin choice. Saving always goes
 * through GuardarFiltro2, reached from the save button, Page Down, or Enter in the commission box.
 */
#define TRACE

using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;


// FORMA PARA EDITAR LAS CLASIFICACIONES DE LOS ARTÍCULOS

namespace Versatil
{
    public partial class frmEditarCla2Diversos : Form

    {
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();

        #region VARIABLES PUBLICAS

        public int _IdCla1 { get; set; }
        /// <summary>
        /// Inicializar appends this value after the first-level classification name in lblCla1, so
        /// the caller must set it before the form is shown for the label to be complete.
        /// </summary>
        public string _Cla1 { get; set; }
        public int _IdCla2 { get; set; }
        public bool _Respuesta { get; set; }
        #endregion


        #region VARIABLES PRIVADAS
        /// <summary>
        /// Path of the image picked for the touch button; the undo click empties it at the same
        /// time as it removes the panel's background image.
        /// </summary>
        private string _rutaimagen = string.Empty;
        private int _idclaveobjimp;

        private string _ivaimpuestoinicial;

        private CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// The check image marks an option as on. The option marks read null as off, but the branch
        /// grids put the blank image in unchecked rows instead of null.
        /// </summary>
        private Image _imgcheck;
        private Image _imgblanco;

        /// <summary>
        /// Stays null until Inicializar creates it, and the branch grids and the touch sizes read
        /// it there. Any code that uses it has to run after the form has been shown.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        private ZalviVan.claseArticulosCla2 ClassCla2 = new ZalviVan.claseArticulosCla2();
        private ZalviVan.claseEscalasDePrecioa ClassEscPre = new ZalviVan.claseEscalasDePrecioa();
        private ZalviVan.claseImpuestos ClassImpu = new ZalviVan.claseImpuestos();
        /// <summary>
        /// Reassigned in Inicializar, once for factor 3 and once for factor 4; only the Nombre of
        /// each load is used.
        /// </summary>
        private ZalviVan.claseArtFactoresLocal ClassArtFacLoc;
        /// <summary>
        /// Reassigned in Inicializar, first for level 1 and then for level 2, so after loading it
        /// holds the second level.
        /// </summary>
        private ZalviVan.claseArticulosClasificacionesLocal ClassClaLoc;
        private ZalviVan.claseArticulosCla1Local ClassCla1Loc;
        private ZalviVan.claseArticulosCla2Local ClassCla2Loc;
        private ZalviVan.claseEscalasDePrecioaLocal ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal();
        private ZalviVan.claseImpuestosLocal ClassImpuLoc = new ZalviVan.claseImpuestosLocal();
        private ZalviVan.claseSucursalesaLocal ClassSucLoc = new ZalviVan.claseSucursalesaLocal();
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
        private ZalviVan.claseCatObjetoImpuestoLocal ClassCatObjImpLoc;

        /// <summary>
        /// Supplies the tables that fill the restaurant group, commission type and rounding type
        /// combo boxes.
        /// </summary>
        private ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();
        #endregion


        #region CONTROLES
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tpClasificacion;
        private TextBox txtNombreFiltro;
        private Label label5;
        private Label lblComisionVentaArticulos;
        private TextBox txtCaracterRecibo;
        private PictureBox pbComisionVentaArticulos;
        private Label label2;
        private Label label3;
        private TextBox txtComisionVenta;
        private TabPage tpIvas;
        private GroupBox groupBox3;
        private DataGridView dgvImpuestos;
        private GroupBox groupBox2;
        private DataGridView dgvIvas;
        private TabPage tpTouch;
        private Button btnMenu;
        private Label label38;
        private Label label37;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private TextBox txtNombreCortoEscribiendo;
        private PictureBox pbMostrarNombre;
        private PictureBox pbImagen;
        private PictureBox pbCopiarDe;
        private PictureBox pbColor;
        private PictureBox pbDeshacer;
        private PictureBox pbLetraBlanca;
        private PictureBox pbLetraBold;
        private ColorDialog colorDialog1;
        private Label lblRecalcularMargen;
        private PictureBox pbRecalcularMargen;
        private Label lblRecalcularPrecio;
        private PictureBox pbRecalcularPrecio;
        private Label lblMismoImpuesto;
        private PictureBox pbMismoImpuesto;
        private Label lblCla2Master;
        private ComboBox cbGrupoRestaurant;
        private Label label9;
        private GroupBox groupBox5;
        private Label lblCla1;
        private GroupBox groupBox6;
        private Label label36;
        private TextBox txtClaveObjetoDeImpuesto;
        private PictureBox pbClaveObjetoDeImpuesto;
        private Label label4;
        private ComboBox cbTipoComision;
        private Label lblModificarFormatoTouch;
        private PictureBox pbModificarFormatoTouch;
        private Label label26;
        private TextBox txtPorcientoEspecial;
        private Label lblPorcientoEspecial;
        private PictureBox pbPorcientoEspecial;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Label label10;
        private PictureBox pbMismoPorciento;
        private Label label8;
        private PictureBox pbMismaComision;
        private TabPage tpDiversos;
        private TabPage tpFactores;
        private DataGridView dgvSucursalesIvas;
        /// <summary>
        /// Each branch grid has four columns: a check image, the branch name, an integer 1 or 0
        /// copy of the check, and the branch id. The Ivas, Com, PE, F2, F3 and F4 grids repeat this
        /// layout under their own suffixes.
        /// </summary>
        private DataGridViewImageColumn dgvcSelSucImgIvas;
        private DataGridViewTextBoxColumn dgvcSucursalesIvas;
        private DataGridViewTextBoxColumn dgvcSelSucIntIvas;
        private DataGridViewTextBoxColumn dgvcIdSucursalIvas;
        private TabPage tpComisiones;
        private Label label11;
        private DataGridView dgvSucursalesCom;
        private DataGridViewImageColumn dgvcSelSucImgCom;
        private DataGridViewTextBoxColumn dgvcSucursalesCom;
        private DataGridViewTextBoxColumn dgvcSelSucIntCom;
        private DataGridViewTextBoxColumn dgvcIdSucursalCom;
        private DataGridView dgvSucursalesPE;
        private DataGridViewImageColumn dgvcSelSucImgPE;
        private DataGridViewTextBoxColumn dgvcSucursalesPE;
        private DataGridViewTextBoxColumn dgvcSelSucIntPE;
        private DataGridViewTextBoxColumn dgvcIdSucursalPE;
        private DataGridView dgvSucursalesF3;
        private DataGridViewImageColumn dgvcSelSucImgF3;
        private DataGridViewTextBoxColumn dgvcSucursalesF3;
        private DataGridViewTextBoxColumn dgvcSelSucIntF3;
        private DataGridViewTextBoxColumn dgvcIdSucursalF3;
        private DataGridView dgvSucursalesF4;
        private DataGridViewImageColumn dgvcSelSucImgF4;
        private DataGridViewTextBoxColumn dgvcSucursalesF4;
        private DataGridViewTextBoxColumn dgvcSelSucIntF4;
        private DataGridViewTextBoxColumn dgvcIdSucursalF4;
        private Label label12;
        private PictureBox pbMismoF3;
        private PictureBox pbF3;
        private Label lblF3art;
        private PictureBox pbF4;
        private Label lblF4art;
        private Label label15;
        private PictureBox pbMismoF4;
        private Label lblF3;
        private Label lblF4;
        private GroupBox gbF3;
        private GroupBox gbF4;
        private PictureBox pbBuscarF3;
        private TextBox txtF3;
        private PictureBox pbBuscarF4;
        private TextBox txtF4;
        private ComboBox cbTipoRedondeo;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox4;
        private PictureBox pbBuscarF2;
        private TextBox txtF2;
        private Label lblF2;
        private PictureBox pbMismoF2;
        private Label label7;
        private PictureBox pbF2;
        private Label lblF2art;
        private DataGridView dgvSucursalesF2;
        private DataGridViewImageColumn dgvcSelSucImgF2;
        private DataGridViewTextBoxColumn dgvcSucursalesF2;
        private DataGridViewTextBoxColumn dgvcSelSucIntF2;
        private DataGridViewTextBoxColumn dgvcIdSucursalF2;
        /// <summary>
        /// The tax rate grids pair an image selection column with an integer selection column, the
        /// same way the branch grids pair the image and the 1 or 0 value.
        /// </summary>
        private DataGridViewImageColumn dgvcSeleccionImgIva;
        private DataGridViewTextBoxColumn dgvcIdIva;
        private DataGridViewTextBoxColumn dgvcDescripcionIva;
        private DataGridViewTextBoxColumn dgvTasaIva;
        private DataGridViewTextBoxColumn dgvcTasaSinFormatoIva;
        private DataGridViewTextBoxColumn dgvcSeleccionIntIva;
        private DataGridViewImageColumn dgvcSeleccionImgImpuesto;
        private DataGridViewTextBoxColumn dgvcIdImpuesto;
        private DataGridViewTextBoxColumn dgvcDescripcionImpuesto;
        private DataGridViewTextBoxColumn dgvcTasaImpuesto;
        private DataGridViewTextBoxColumn dgvcTasaSinFormatoImpuesto;
        private DataGridViewTextBoxColumn dgvcSeleccionIntImpuesto;
        private PictureBox pbRedondeoArticulos;
        private Label lblRedondeoArticulos;
        private PictureBox pbIvasArt;
        private Label label6;
        /// <summary>
        /// Sits behind btnMenu. Its BackgroundImage carries the chosen picture, the undo click
        /// clears it, and Inicializar gives it the same size as the button.
        /// </summary>
        private Panel panMenu;
        private TextBox txtMargenUtilidad;
        private Label label13;
        #endregion



        #region METODO ESCUCHAS TECLADO
        /// <summary>
        /// Page Down saves from anywhere in the form and Escape closes it without saving.
        /// </summary>
        private void frmEditarCla2Diversos_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Next: // TECLA AVPAG

                    // Uses the same GuardarFiltro2 path as the save button and Enter in the
                    // commission box, so all three save triggers behave alike.
                    GuardarFiltro2();
                    break;

                case Keys.Escape: // TECLA ESCAPE
                    // Closes without calling GuardarFiltro2, so anything not yet saved is dropped.
                    Close();
                    break;

                default:
                    break;
            }
        }

        #endregion



        #region DIVERSOS


        /// <summary>
        /// Loading waits for Shown instead of Load, so the form is already on screen while the data
        /// is read.
        /// </summary>
        private void frmEditarCla2Diversos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarFiltro2();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }




        #endregion



        #region VARIABLES CLASIFICACION

        /// <summary>
        /// The name typed here is copied to the master label and to the short touch name, which
        /// then updates the button text if the name is shown.
        /// </summary>
        private void txtNombreFiltro_TextChanged(object sender, EventArgs e)
        {
            // Setting the short name raises its own TextChanged, so the button preview follows in
            // the same keystroke. Editing the short name directly does not change this name or the
            // master label.
            lblCla2Master.Text = txtNombreFiltro.Text;
            txtNombreCortoEscribiendo.Text = txtNombreFiltro.Text;
        }

        /// <summary>
        /// Enter moves on from name to receipt character, then to commission, and Enter in
        /// commission saves.
        /// </summary>
        private void txtNombreFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: // TECLA ENTER
                    // Only Enter is handled; every other key reaches the text box unchanged.
                    txtCaracterRecibo.Focus();
                    break;

                default:
                    break;
            }
        }

        private void txtCaracterRecibo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: // TECLA ENTER
                    txtComisionVenta.Focus();
                    break;

                default:
                    break;
            }
        }

        private void txtComisionVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: // TECLA ENTER
                    // Saves straight from the last field of the first tab without needing the save
                    // button.
                    GuardarFiltro2();
                    break;

                default:
                    break;
            }
        }

        private void pbRedondeoArticulos_Click(object sender, EventArgs e)
        {
            // An empty image means the option is off and the check image means it is on; this rule
            // is used by every mark on the form.
            if (pbRedondeoArticulos.Image == null)
            {
                pbRedondeoArticulos.Image = _imgcheck;
                // Turning rounding on always chooses price recalculation, whatever the F4 mark
                // shows.
                SeleccionarPrecioMargen("precio");
            }
            else
            {
                pbRedondeoArticulos.Image = null;
                // Turning off the item rounding goes back to margin only when the F4 mark is also
                // off, because either mark alone keeps price recalculation chosen.
                if (pbF4.Image == null)
                {
                    SeleccionarPrecioMargen("margen");
                }

            }
            // The price and margin marks are locked or unlocked after every change, so their state
            // always follows the rounding and F4 marks.
            BloquearPrecioMargen();
        }

        private void dgvIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are not passed on, so whichever row MarcarIvas acts on must come
            // from the grid's own state, such as its current cell. This includes clicks on a
            // header.
            MarcarIvas();
        }

        #endregion
        #region VARIABLES IVAS

        private void dgvImpuestos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // As with the rate grid above, the click position is not passed, so MarcarImpuestos
            // works from the grid itself.
            MarcarImpuestos();
        }

        private void PbMismoImpuesto_Click(object sender, EventArgs e)
        {
            // Unlike most marks, this handler does not flip its own image; all of the work is left
            // to SeleccionarSucursalesIvas.
            SeleccionarSucursalesIvas();

        }
        private void pbIvasArt_Click(object sender, EventArgs e)
        {
            // Only the mark changes here; no other control on the form reacts to this option in
            // these handlers.
            if (pbIvasArt.Image == null)
            {
                pbIvasArt.Image = _imgcheck;
            }
            else
            {
                pbIvasArt.Image = null;
            }
        }
        private void dgvSucursalesIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // No row index is passed, so MarcarSucursalesIvas must find the clicked branch row
            // from the grid itself.
            MarcarSucursalesIvas();
        }

        #endregion
        #region VARIABLES COMISIONES

        private void pbMismaComision_Click(object sender, EventArgs e)
        {
            // Like the same-tax mark, this leaves the image alone and hands everything to
            // SeleccionarSucursalesCom.
            SeleccionarSucursalesCom();
        }

        private void pbComisionVentaArticulos_Click(object sender, EventArgs e)
        {

            // A plain on/off mark; unlike the rounding mark it does not touch the price and margin
            // choice.
            if (pbComisionVentaArticulos.Image == null)
            {
                pbComisionVentaArticulos.Image = _imgcheck;
            }
            else
            {
                pbComisionVentaArticulos.Image = null;
            }
        }
        private void dgvSucursalesCom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The commission branch grid keeps its own checks, so marking a branch here does not
            // change the branch choices on the other tabs.
            MarcarSucursalesCom();
        }
        #endregion
        #region VARIABLES PORCIENTOS

        private void pbMismoPorciento_Click(object sender, EventArgs e)
        {
            // Hands the whole action to SeleccionarSucursalesPE without changing this mark's
            // image.
            SeleccionarSucursalesPE();
        }
        private void pbPorcientoEspecial_Click(object sender, EventArgs e)
        {
            if (pbPorcientoEspecial.Image == null)
            {
                pbPorcientoEspecial.Image = _imgcheck;
            }
            else
            {
                pbPorcientoEspecial.Image = null;
            }
        }
        private void dgvSucursalesPE_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Works on the special percent branch grid only; the click position is not passed on.
            MarcarSucursalesPE();
        }


        #endregion
        #region VARIABLES FACTORES
        private void txtF2_Click(object sender, EventArgs e)
        {
            // Clicking the text box opens the same selection as its search icon, so F2 can be
            // chosen either way; F3 and F4 below follow the same pairing.
            SeleccionarF2();
        }
        private void txtF3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }
        private void txtF4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }
        private void pbBuscarF2_Click(object sender, EventArgs e)
        {
            SeleccionarF2();
        }
        private void pbBuscarF3_Click(object sender, EventArgs e)
        {
            SeleccionarF3();
        }
        private void pbBuscarF4_Click(object sender, EventArgs e)
        {
            SeleccionarF4();
        }
        private void pbMismoF2_Click(object sender, EventArgs e)
        {
            // The same-F2 mark does not flip its own image; SeleccionarSucursalesF2 does the work.
            SeleccionarSucursalesF2();
        }
        private void pbF2_Click(object sender, EventArgs e)
        {
            // Unlike F4, the F2 and F3 marks leave the price and margin choice alone.
            if (pbF2.Image == null)
            {
                pbF2.Image = _imgcheck;

            }
            else
            {
                pbF2.Image = null;

            }
        }
        private void dgvSucursalesF2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each factor has its own branch grid, so branch marks for F2, F3 and F4 are kept
            // apart.
            MarcarSucursalesF2();
        }

        private void pbMismoF3_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF3();
        }
        private void pbF3_Click(object sender, EventArgs e)
        {
            if (pbF3.Image == null)
            {
                pbF3.Image = _imgcheck;

            }
            else
            {
                pbF3.Image = null;

            }
        }
        private void dgvSucursalesF3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            MarcarSucursalesF3();
        }

        private void pbMismoF4_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF4();
        }
        private void pbF4_Click(object sender, EventArgs e)
        {
            if (pbF4.Image == null)
            {
                pbF4.Image = _imgcheck;
                // Turning F4 on always chooses price recalculation, whatever the rounding mark
                // shows.
                SeleccionarPrecioMargen("precio");
            }
            else
            {
                pbF4.Image = null;
                // Turning off F4 goes back to margin only when the item rounding mark is also off,
                // matching the same rule in the rounding click.
                if (pbRedondeoArticulos.Image == null)
                {
                    SeleccionarPrecioMargen("margen");
                }

            }
            // Locks or unlocks the price and margin choice after F4 changes, in the same way as
            // the rounding click.
            BloquearPrecioMargen();
        }
        private void dgvSucursalesF4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            MarcarSucursalesF4();
        }
        private void pbRecalcularPrecio_Click(object sender, EventArgs e)
        {
            // Choosing price or margin directly does not call BloquearPrecioMargen, unlike the
            // rounding and F4 clicks, so the lock state is left as it was.
            SeleccionarPrecioMargen("precio");
        }

        private void pbRecalcularMargen_Click(object sender, EventArgs e)
        {
            SeleccionarPrecioMargen("margen");
        }


        #endregion

        #region VARIABLES CLAVES SAT

        private void txtClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            // The text box and its icon both open the same key selection, so either one can be
            // used.
            SeleccionarClaveSat();
        }

        private void pbClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }
        #endregion
        #region VARIABLES TOUCH

        /// <summary>
        /// Goes back to the default button look: no image, name shown, white background, black
        /// regular text.
        /// </summary>
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            // The path is emptied together with the panel's background image, so the stored path
            // and the preview stay in step.
            _rutaimagen = string.Empty;
            btnMenu.Visible = true;
            // The show-name mark is set back on along with the visible button, because the
            // short-name handler only updates the button text while this mark is on.
            pbMostrarNombre.Image = _imgcheck;
            panMenu.BackgroundImage = null;
            pbLetraBold.Image = null;
            pbLetraBlanca.Image = null;
            btnMenu.BackColor = Color.White;
            btnMenu.ForeColor = Color.Black;
            // A new Font is built because a control's font style cannot be changed in place.
            btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);

        }

        private void pbImagen_Click(object sender, EventArgs e)
        {
            // Picking the picture is left entirely to SeleccionarFoto.
            SeleccionarFoto();
        }

        private void pbColor_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current background colour as it was.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnMenu.BackColor = colorDialog1.Color;
            }

        }

        private void pbCopiarDe_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hiding the name hides the whole button; showing it again copies in the current short
        /// name, since text typed while hidden was not passed on.
        /// </summary>
        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
            if (pbMostrarNombre.Image == null)
            {
                // The mark goes on before the text is copied, so later edits to the short name
                // keep flowing to the button.
                pbMostrarNombre.Image = _imgcheck;
                btnMenu.Visible = true;
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
            else
            {
                pbMostrarNombre.Image = null;
                btnMenu.Visible = false;
            }
        }

        private void pbLetraBold_Click(object sender, EventArgs e)
        {
            if (pbLetraBold.Image == null)
            {
                pbLetraBold.Image = _imgcheck;
                // The new style replaces the whole style, so any other style flags on the current
                // font are dropped. Bold and regular are the only two states this mark produces.
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);

            }
            else
            {
                pbLetraBold.Image = null;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);

            }
        }

        private void pbLetraBlanca_Click(object sender, EventArgs e)
        {
            if (pbLetraBlanca.Image == null)
            {
                pbLetraBlanca.Image = _imgcheck;
                // White and black are the only two text colours this mark switches between, and
                // the undo click resets to black.
                btnMenu.ForeColor = Color.White;

            }
            else
            {
                pbLetraBlanca.Image = null;
                btnMenu.ForeColor = Color.Black;

            }
        }

        private void txtNombreCortoEscribiendo_TextChanged(object sender, EventArgs e)
        {
            // The button text follows the short name only while the show-name mark is on.
            if (pbMostrarNombre.Image != null)
            {
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
        }

        private void pbModificarFormatoTouch_Click(object sender, EventArgs e)
        {
            if (pbModificarFormatoTouch.Image == null)
            {
                // A plain on/off mark with no effect on the preview in these handlers.
                pbModificarFormatoTouch.Image = _imgcheck;

            }
            else
            {
                pbModificarFormatoTouch.Image = null;
            }
        }
        #endregion
        /// <summary>
        /// Runs once from Shown and fills every part of the form for a new record. ClassO must be
        /// created first, because the branch checks and touch sizes both read it.
        /// </summary>
        private void Inicializar()
        {

            // The settings read here give the current branch and the touch button sizes used
            // further down.
            ClassO = new ZalviVan.claseMireDor(1);


            // The first classification level is read only for its name in the parent label; the
            // same field is then reused for the second level, whose name titles the form and the
            // first tab.
            ClassClaLoc = new ZalviVan.claseArticulosClasificacionesLocal(1);
            // If the first-level name is A and _Cla1 is B, the label reads "A | B".
            lblCla1.Text = ClassClaLoc.Nombre + " | " + _Cla1;
            ClassClaLoc = new ZalviVan.claseArticulosClasificacionesLocal(2);

            this.Text = "NUEVO " + ClassClaLoc.Nombre;
            tpClasificacion.Text = ClassClaLoc.Nombre;

            btnMenu.Visible = true;
            // The button starts visible with its show-name mark on, matching the undo click's
            // default look, so the short name typed later goes straight to the button text.
            pbMostrarNombre.Image = _imgcheck;
            // A new record starts with margin recalculation chosen, since rounding and F4 both
            // start off.
            SeleccionarPrecioMargen("margen");

            #region SUCURSALES PARA IVAS
            // Each of the six branch grids below is filled from the same branch table, one row per
            // branch, so every grid lists the branches in the same order.
            dgvSucursalesIvas.Rows.Clear();

            // The branch table is read once and reused by all six grids; an empty table leaves
            // every grid without rows.
            System.Data.DataTable dtsucursales = ClassSucOLoc.LeerSucursales();

            foreach (System.Data.DataRow row in dtsucursales.Rows)
            {
                int _idSucursal;
                string _sucursalNombre;
                Image _imagenSucursal;
                int _intSucursal;

                // Convert.ToInt32 throws on a DBNull id, so every branch row needs suc_id. A
                // DBNull name becomes an empty string through ToString.
                _idSucursal = Convert.ToInt32(row["suc_id"]);
                _sucursalNombre = row["suc_nombre"].ToString();
                // Only the branch this terminal runs in starts checked; the image column shows the
                // mark and the hidden integer column keeps the same choice as 1 or 0, and both
                // must change together.
                _imagenSucursal = (_idSucursal == ClassO.IdSucursal) ? _imgcheck : _imgblanco;
                _intSucursal = (_idSucursal == ClassO.IdSucursal) ? 1 : 0;

                // Adds one empty row, which is then filled cell by cell.
                dgvSucursalesIvas.Rows.Add(1);
                // The new row is the last one, so its index is the row count minus one; with three
                // branches read, the rows get indexes 0, 1 and 2.
                int _contador = dgvSucursalesIvas.RowCount - 1;
                // Cells are found by column name, so a column renamed in the designer makes these
                // lookups throw when the form loads.
                dgvSucursalesIvas.Rows[_contador].Cells["dgvcSelSucImgIvas"].Value = _imagenSucursal;
                dgvSucursalesIvas.Rows[_contador].Cells["dgvcSucursalesIvas"].Value = _sucursalNombre;
                dgvSucursalesIvas.Rows[_contador].Cells["dgvcSelSucIntIvas"].Value = _intSucursal;
                dgvSucursalesIvas.Rows[_contador].Cells["dgvcIdSucursalIvas"].Value = _idSucursal;
            }
            #endregion


            #region Sucursales para Com
            // Same fill as the tax branch grid, for commissions; the checks in each grid start the
            // same but change on their own afterwards.
            dgvSucursalesCom.Rows.Clear();

            foreach (System.Data.DataRow row in dtsucursales.Rows)
            {
                int _idSucursal;
                string _sucursalNombre;
                Image _imagenSucursal;
                int _intSucursal;

                _idSucursal = Convert.ToInt32(row["suc_id"]);
                _sucursalNombre = row["suc_nombre"].ToString();
                _imagenSucursal = (_idSucursal == ClassO.IdSucursal) ? _imgcheck : _imgblanco;
                _intSucursal = (_idSucursal == ClassO.IdSucursal) ? 1 : 0;

                dgvSucursalesCom.Rows.Add(1);
                int _contador = dgvSucursalesCom.RowCount - 1;
                dgvSucursalesCom.Rows[_contador].Cells["dgvcSelSucImgCom"].Value = _imagenSucursal;
                dgvSucursalesCom.Rows[_contador].Cells["dgvcSucursalesCom"].Value = _sucursalNombre;
                dgvSucursalesCom.Rows[_contador].Cells["dgvcSelSucIntCom"].Value = _intSucursal;
                dgvSucursalesCom.Rows[_contador].Cells["dgvcIdSucursalCom"].Value = _idSucursal;
            }
            #endregion

            #region Sucursales para PE
            // Same fill again, for the special percent grid.
            dgvSucursalesPE.Rows.Clear();

            foreach (System.Data.DataRow row in dtsucursales.Rows)
            {
                int _idSucursal;
                string _sucursalNombre;
                Image _imagenSucursal;
                int _intSucursal;

                _idSucursal = Convert.ToInt32(row["suc_id"]);
                _sucursalNombre = row["suc_nombre"].ToString();
                _imagenSucursal = (_idSucursal == ClassO.IdSucursal) ? _imgcheck : _imgblanco;
                _intSucursal = (_idSucursal == ClassO.IdSucursal) ? 1 : 0;

                dgvSucursalesPE.Rows.Add(1);
                int _contador = dgvSucursalesPE.RowCount - 1;
                dgvSucursalesPE.Rows[_contador].Cells["dgvcSelSucImgPE"].Value = _imagenSucursal;
                dgvSucursalesPE.Rows[_contador].Cells["dgvcSucursalesPE"].Value = _sucursalNombre;
                dgvSucursalesPE.Rows[_contador].Cells["dgvcSelSucIntPE"].Value = _intSucursal;
                dgvSucursalesPE.Rows[_contador].Cells["dgvcIdSucursalPE"].Value = _idSucursal;
            }
            #endregion


            #region Sucursales para F2
            // Same fill for the F2 factor grid.
            dgvSucursalesF2.Rows.Clear();

            foreach (System.Data.DataRow row in dtsucursales.Rows)
            {
                int _idSucursal;
                string _sucursalNombre;
                Image _imagenSucursal;
                int _intSucursal;

                _idSucursal = Convert.ToInt32(row["suc_id"]);
                _sucursalNombre = row["suc_nombre"].ToString();
                _imagenSucursal = (_idSucursal == ClassO.IdSucursal) ? _imgcheck : _imgblanco;
                _intSucursal = (_idSucursal == ClassO.IdSucursal) ? 1 : 0;

                dgvSucursalesF2.Rows.Add(1);
                int _contador = dgvSucursalesF2.RowCount - 1;
                dgvSucursalesF2.Rows[_contador].Cells["dgvcSelSucImgF2"].Value = _imagenSucursal;
                dgvSucursalesF2.Rows[_contador].Cells["dgvcSucursalesF2"].Value = _sucursalNombre;
                dgvSucursalesF2.Rows[_contador].Cells["dgvcSelSucIntF2"].Value = _intSucursal;
                dgvSucursalesF2.Rows[_contador].Cells["dgvcIdSucursalF2"].Value = _idSucursal;
            }
            #endregion

            #region Sucursales para F3
            // Same fill for the F3 factor grid.
            dgvSucursalesF3.Rows.Clear();

            foreach (System.Data.DataRow row in dtsucursales.Rows)
            {
                int _idSucursal;
                string _sucursalNombre;
                Image _imagenSucursal;
                int _intSucursal;

                _idSucursal = Convert.ToInt32(row["suc_id"]);
                _sucursalNombre = row["suc_nombre"].ToString();
                _imagenSucursal = (_idSucursal == ClassO.IdSucursal) ? _imgcheck : _imgblanco;
                _intSucursal = (_idSucursal == ClassO.IdSucursal) ? 1 : 0;

                dgvSucursalesF3.Rows.Add(1);
                int _contador = dgvSucursalesF3.RowCount - 1;
                dgvSucursalesF3.Rows[_contador].Cells["dgvcSelSucImgF3"].Value = _imagenSucursal;
                dgvSucursalesF3.Rows[_contador].Cells["dgvcSucursalesF3"].Value = _sucursalNombre;
                dgvSucursalesF3.Rows[_contador].Cells["dgvcSelSucIntF3"].Value = _intSucursal;
                dgvSucursalesF3.Rows[_contador].Cells["dgvcIdSucursalF3"].Value = _idSucursal;
            }
            #endregion

            #region Sucursales para F4
            // Same fill for the F4 factor grid, the last of the six.
            dgvSucursalesF4.Rows.Clear();

            foreach (System.Data.DataRow row in dtsucursales.Rows)
            {
                int _idSucursal;
                string _sucursalNombre;
                Image _imagenSucursal;
                int _intSucursal;

                _idSucursal = Convert.ToInt32(row["suc_id"]);
                _sucursalNombre = row["suc_nombre"].ToString();
                _imagenSucursal = (_idSucursal == ClassO.IdSucursal) ? _imgcheck : _imgblanco;
                _intSucursal = (_idSucursal == ClassO.IdSucursal) ? 1 : 0;

                dgvSucursalesF4.Rows.Add(1);
                int _contador = dgvSucursalesF4.RowCount - 1;
                dgvSucursalesF4.Rows[_contador].Cells["dgvcSelSucImgF4"].Value = _imagenSucursal;
                dgvSucursalesF4.Rows[_contador].Cells["dgvcSucursalesF4"].Value = _sucursalNombre;
                dgvSucursalesF4.Rows[_contador].Cells["dgvcSelSucIntF4"].Value = _intSucursal;
                dgvSucursalesF4.Rows[_contador].Cells["dgvcIdSucursalF4"].Value = _idSucursal;
            }
            #endregion

            // The same field is loaded twice, once for each factor, only to read the names shown
            // for F3 and F4.
            ClassArtFacLoc = new ZalviVan.claseArtFactoresLocal(3);
            // With factor 3 loaded, its name goes to the F3 label before the field is loaded again
            // for factor 4.
            lblF3.Text = ClassArtFacLoc.Nombre;
            ClassArtFacLoc = new ZalviVan.claseArtFactoresLocal(4);
            lblF4.Text = ClassArtFacLoc.Nombre;

            cbGrupoRestaurant.DisplayMember = "gru_nombre";
            cbGrupoRestaurant.ValueMember = "gru_id";
            // The display and value members are set before DataSource so the list binds to the
            // named columns as soon as the table arrives.
            cbGrupoRestaurant.DataSource = ClassDt.GrupoRestaurant();
            // The restaurant group and the rounding type start on the entry whose value is 1, and
            // the commission type starts on its first entry.
            cbGrupoRestaurant.SelectedValue = 1;

            cbTipoComision.DisplayMember = "tip_nombre";
            cbTipoComision.ValueMember = "tip_id";
            cbTipoComision.DataSource = ClassDt.TipoDeComision();
            // Setting index 0 throws if the commission type table has no rows.
            cbTipoComision.SelectedIndex = 0;

            cbTipoRedondeo.DisplayMember = "tip_nombre";
            cbTipoRedondeo.ValueMember = "tip_id";
            cbTipoRedondeo.DataSource = ClassDt.TipoRedondeoAltas();
            cbTipoRedondeo.SelectedValue = 1;
            #region INICIALIZAR TOUCH
            // The touch button and its backing panel take the same base and height from the store
            // settings, so the preview matches the size of the real touch menu button.
            btnMenu.Width = ClassO.MenuTouchBase;
            btnMenu.Height = ClassO.MenuTouchAltura;
            // Only the size comes from the settings; the font family is fixed, and the text starts
            // regular to match the bold mark being off.
            btnMenu.Font = new Font("Segoe UI", ClassO.MenuTouchLetraTamano, FontStyle.Regular);
            panMenu.Width = ClassO.MenuTouchBase;
            panMenu.Height = ClassO.MenuTouchAltura;
            #endregion
            // Taxes are loaded before the record itself so that its saved choices can be marked in
            // the tax grids.
            CargarImpuestos();
            // Runs last, so anything it sets replaces the defaults chosen above, such as the combo
            // selections, the branch checks and the price or margin choice.
            CargarFiltro2();

        }

    }
}
