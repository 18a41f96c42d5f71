/*
 * Provides a full-screen Windows Forms editor whose title reads "NUEVO " followed by the name of
 * classification level 2, shown under a label made from the level-1 name and the caller's _Cla1.
 * Load stretches the window past the working area, and Shown runs Inicializar once. Inicializar
 * reads one branch table into six branch-selection grids, binds three combo boxes, sizes the
 * touch-menu preview and then calls CargarImpuestos and CargarFiltro2. Most on/off options live in
 * PictureBox.Image, where null means off and _imgcheck means on; the branch grids keep a parallel
 * image column and a 0/1 int column. GuardarFiltro2 is reached from the Guardar button, from
 * PageDown on the form, and from Enter in the commission box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

using System.Globalization;

namespace Versatil
{
    public partial class frmEditarCla2Factores : Form
    {
        /// <summary>
        /// Builds the data helpers and caches the two marker images. ClassO, ClassClaLoc and
        /// ClassArtFacLoc are only created in Inicializar, so anything that reads them before the
        /// Shown event would find them null.
        /// </summary>
        public frmEditarCla2Factores()
        {
            // Must run first, because the lines below and every handler work on controls that this
            // call creates.
            InitializeComponent();
            _imgcheck = Properties.Resources.check32;
            _imgblanco = Properties.Resources.blanco32;
            ClassCla2 = new claseArticulosCla2();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassImpu = new claseImpuestos();
            ClassEscPreLoc = new claseEscalasDePrecioaLocal();
            ClassImpuLoc = new claseImpuestosLocal();
            ClassSucLoc = new claseSucursalesaLocal();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassDt = new ClaseAssortedDataTables();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Cleared back to empty by pbDeshacer_Click when the touch preview is reset.
        /// </summary>
        string _rutaimagen = string.Empty;

        int _idclaveobjimp;
        string _ivaimpuestoinicial;

        CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Marker for "on": the toggle handlers compare a PictureBox's Image with null and assign
        /// this image or null. _imgblanco is used only for unselected rows in the branch grids.
        /// </summary>
        Image _imgcheck;
        Image _imgblanco;

        /// <summary>
        /// Created in Inicializar with argument 1. Its IdSucursal decides which branch row starts
        /// selected in each grid, and its MenuTouch values size the menu preview.
        /// </summary>
        claseMireDor ClassO;

        claseArticulosCla2 ClassCla2;
        claseEscalasDePrecioa ClassEscPre;
        claseImpuestos ClassImpu;

        claseArtFactoresLocal ClassArtFacLoc;
        claseArticulosClasificacionesLocal ClassClaLoc;
        claseArticulosCla1Local ClassCla1Loc;
        claseArticulosCla2Local ClassCla2Loc;
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        claseImpuestosLocal ClassImpuLoc;
        claseSucursalesaLocal ClassSucLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseCatObjetoImpuestoLocal ClassCatObjImpLoc;

        /// <summary>
        /// Supplies the DataTables bound to the restaurant-group, commission-type and rounding-type
        /// combo boxes.
        /// </summary>
        ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// Inicializar reaches the branch grid cells by string names such as "dgvcSelSucImgIvas",
        /// so each column's Name property must match those strings exactly.
        /// </summary>
        private IContainer components;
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
        private Panel panMenu;
        private TextBox txtMargenUtilidad;
        private Label label13;

        /// <summary>
        /// _Cla1 is added to lblCla1 in Inicializar, so the caller must set it before the form is
        /// shown.
        /// </summary>
        public int _IdCla1 { get; set; }
        public string _Cla1 { get; set; }
        public int _IdCla2 { get; set; }
        public bool _Respuesta { get; set; }

        private void frmEditarCla2Factores_Load(object sender, EventArgs e)
        {
            // Starting at x = -10 and adding 20 to the width makes the window stick out 10 pixels
            // past each side. For example, a 1920-wide working area gives a width of 1940,
            // spanning x from -10 to 1930; the height likewise gains 10 pixels.
            Location = new Point(-10, 0);

            Width = (Screen.PrimaryScreen.WorkingArea.Width) + 20;
            Height = (Screen.PrimaryScreen.WorkingArea.Height) + 10;
        }

        private void frmEditarCla2Factores_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is the PageDown key, which saves; Escape closes the form without calling
            // GuardarFiltro2.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarFiltro2();
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Inicializar runs on first display, after Load has already sized the window, so every
        /// data load happens while the form is on screen.
        /// </summary>
        private void frmEditarCla2Factores_Shown(object sender, EventArgs e)
        {
            //Inicializamoas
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

        private void txtNombreFiltro_TextChanged(object sender, EventArgs e)
        {
            // Copies the typed name into the master label and into the short-name box. The
            // short-name box's own TextChanged handler then passes the text on to btnMenu, but
            // only while the show-name option is on.
            lblCla2Master.Text = txtNombreFiltro.Text;
            txtNombreCortoEscribiendo.Text = txtNombreFiltro.Text;
        }


        private void txtNombreFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves focus through name, then receipt character, then commission; Enter
                // in the commission box saves.
                case Keys.Enter:
                    txtCaracterRecibo.Focus();
                    break;
            }
        }

        private void txtCaracterRecibo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtComisionVenta.Focus();
                    break;
            }
        }

        private void txtComisionVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    GuardarFiltro2();
                    break;
            }
        }

        /// <summary>
        /// Rounding and pbF4 share one rule. Turning either on forces "precio". Turning one off
        /// goes back to "margen" only when the other is also off. Example: with F4 on, unchecking
        /// rounding makes no "margen" call, so "precio" stays selected.
        /// </summary>
        private void pbRedondeoArticulos_Click(object sender, EventArgs e)
        {
            //Marcamos redondeo cheffe..
            if (pbRedondeoArticulos.Image == null)
            {
                pbRedondeoArticulos.Image = _imgcheck;

                //Marcamos precio por default..
                SeleccionarPrecioMargen("precio");
            }
            else
            {
                pbRedondeoArticulos.Image = null;

                //Marcamos margen por default..
                if (pbF4.Image == null)
                {
                    SeleccionarPrecioMargen("margen");
                }
            }

            //Bloqueamos o desbloqueamos controles
            BloquearPrecioMargen();
        }

        //DATA GRID VIEW TOUCH
        //Ivas
        private void dgvIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header give -1 as the row or column index, and indexing the grid with -1
            // would throw, so CurrentCell changes only for body cells. MarcarIvas still runs on
            // header clicks, using whichever cell was current before.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvIvas.CurrentCell = this.dgvIvas[e.ColumnIndex, e.RowIndex];
            MarcarIvas();
        }

        //Impuestos
        private void dgvImpuestos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same header guard as the IVA grid; MarcarImpuestos reads the cell made current here.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvImpuestos.CurrentCell = this.dgvImpuestos[e.ColumnIndex, e.RowIndex];
            MarcarImpuestos();
        }

        private void PbMismoImpuesto_Click(object sender, EventArgs e)
        {
            //Sacamos las sucursales seleccionas
            SeleccionarSucursalesIvas();
        }

        private void pbIvasArt_Click(object sender, EventArgs e)
        {
            // Plain on/off toggle: null becomes _imgcheck and _imgcheck becomes null. The
            // pbComisionVentaArticulos, pbPorcientoEspecial, pbF2, pbF3 and
            // pbModificarFormatoTouch handlers follow the same pattern.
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
            // Sets the clicked cell as current before MarcarSucursalesIvas runs, with the same
            // header guard used by every grid in this form.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesIvas.CurrentCell = this.dgvSucursalesIvas[e.ColumnIndex, e.RowIndex];
            //Marcamos las sucursales
            MarcarSucursalesIvas();
        }


        //COMISIONES
        private void pbMismaComision_Click(object sender, EventArgs e)
        {
            // Like the other "Mismo" pictures, it only calls the matching SeleccionarSucursales
            // method for its tab.
            SeleccionarSucursalesCom();
        }

        private void pbComisionVentaArticulos_Click(object sender, EventArgs e)
        {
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
            // Header guard, then MarcarSucursalesCom works on the current cell of the commission
            // branch grid.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesCom.CurrentCell = this.dgvSucursalesCom[e.ColumnIndex, e.RowIndex];
            //Marcamos las sucursales
            MarcarSucursalesCom();
        }


        //Porciento especial
        private void pbMismoPorciento_Click(object sender, EventArgs e)
        {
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
            // Header guard, then MarcarSucursalesPE works on the current cell of the
            // special-percent branch grid.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesPE.CurrentCell = this.dgvSucursalesPE[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesPE();
        }


        //F2, F3, F4
        private void txtF2_Click(object sender, EventArgs e)
        {
            // Clicking the F2 text box and clicking its search picture both open the same
            // SeleccionarF2 path; F3 and F4 are wired the same way.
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
            SeleccionarSucursalesF2();
        }

        private void pbF2_Click(object sender, EventArgs e)
        {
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
            // Header guard for the F2 branch grid before MarcarSucursalesF2 runs.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF2.CurrentCell = this.dgvSucursalesF2[e.ColumnIndex, e.RowIndex];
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
            // Header guard for the F3 branch grid before MarcarSucursalesF3 runs.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF3.CurrentCell = this.dgvSucursalesF3[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF3();
        }
        



        private void pbMismoF4_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF4();
        }

        /// <summary>
        /// Mirror of the rounding toggle: F4 on forces "precio", and F4 off returns to "margen"
        /// only when rounding is also off.
        /// </summary>
        private void pbF4_Click(object sender, EventArgs e)
        {
            if (pbF4.Image == null)
            {
                pbF4.Image = _imgcheck;

                //Marcamos precio por default..
                SeleccionarPrecioMargen("precio");
            }
            else
            {
                pbF4.Image = null;

                //Marcamos margen por default..
                if (pbRedondeoArticulos.Image == null)
                {
                    SeleccionarPrecioMargen("margen");
                }
            }

            //Bloqueamos o desbloqueamos controles
            BloquearPrecioMargen();
        }

        private void dgvSucursalesF4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header guard for the F4 branch grid before MarcarSucursalesF4 runs.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF4.CurrentCell = this.dgvSucursalesF4[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF4();
        }

        //Marcamos Precio o Margen..
        private void pbRecalcularPrecio_Click(object sender, EventArgs e)
        {
            // Choosing precio or margen by hand passes the same literal strings that the F4 and
            // rounding toggles use.
            SeleccionarPrecioMargen("precio");
        }

        private void pbRecalcularMargen_Click(object sender, EventArgs e)
        {
            SeleccionarPrecioMargen("margen");
        }


        //C O N F I G U R A C I O N -------------------------------------
        private void txtClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            // Both the key text box and its picture lead to SeleccionarClaveSat.
            SeleccionarClaveSat();
        }

        private void pbClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }

        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            // Puts the touch preview back to the state Inicializar sets: name shown, no background
            // image, white background, black regular text. btnMenu.Text and
            // pbModificarFormatoTouch are left as they are.
            _rutaimagen = string.Empty;
            btnMenu.Visible = true;
            pbMostrarNombre.Image = _imgcheck;
            panMenu.BackgroundImage = null;
            pbLetraBold.Image = null;
            pbLetraBlanca.Image = null;
            btnMenu.BackColor = Color.White;
            btnMenu.ForeColor = Color.Black;
            // new Font(prototype, style) keeps the family and size set in Inicializar and swaps
            // only the style.
            btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
        }

        private void pbImagen_Click(object sender, EventArgs e)
        {
            SeleccionarFoto();
        }

        private void pbColor_Click(object sender, EventArgs e)
        {
            // The color is applied only on OK; Cancel keeps the current background.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnMenu.BackColor = colorDialog1.Color;
            }
        }

        private void pbCopiarDe_Click(object sender, EventArgs e)
        {
        }

        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
            // The text is copied again when the option is switched back on, because
            // txtNombreCortoEscribiendo_TextChanged skips updates while it is off.
            if (pbMostrarNombre.Image == null)
            {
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
                // FontStyle.Bold replaces the whole style rather than adding to it, which is why
                // the off branch can simply set Regular.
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
                // Only two text colors exist; turning the option off always goes back to black,
                // not to any earlier color.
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
            // The same image check as the show-name toggle, so typing never changes a hidden
            // preview button.
            if (pbMostrarNombre.Image != null)
            {
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
        }

        private void pbModificarFormatoTouch_Click(object sender, EventArgs e)
        {
            if (pbModificarFormatoTouch.Image == null)
            {
                pbModificarFormatoTouch.Image = _imgcheck;
            }
            else
            {
                pbModificarFormatoTouch.Image = null;
            }
        }

        /// <summary>
        /// Order matters: ClassO has to exist before the branch loops and the menu sizing read it.
        /// ClassClaLoc is reused for level 1 and then level 2, and after this method it holds level
        /// 2.
        /// </summary>
        private void Inicializar()
        {
            //Abrimos todas la clases a local..
            ClassO = new claseMireDor(1);

            ClassClaLoc = new claseArticulosClasificacionesLocal(1);
            // The label joins the level-1 classification name and _Cla1 with " | ".
            lblCla1.Text = ClassClaLoc.Nombre + " | " + _Cla1;

            ClassClaLoc = new claseArticulosClasificacionesLocal(2);
            // The window title and the first tab both take the level-2 classification name.
            this.Text = "NUEVO " + ClassClaLoc.Nombre;
            tpClasificacion.Text = ClassClaLoc.Nombre;

            //Ponemos el nombte en el Touch
            btnMenu.Visible = true;
            // The preview starts with its name shown. "margen" is then the default choice, and the
            // F4 and rounding toggles can later change it.
            pbMostrarNombre.Image = _imgcheck;

            //Seleccionamos margen por default..
            SeleccionarPrecioMargen("margen");

            //Llenamos sucursales IVAS
            dgvSucursalesIvas.Rows.Clear();
            // One branch table feeds six grids. Each grid is cleared first, so running this again
            // does not add duplicate rows, and an empty table leaves every grid empty.
            DataTable dt = ClassSucOLoc.LeerSucursales();

            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so every branch row must have a suc_id.
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                // Only the row whose id equals ClassO.IdSucursal starts selected. Example: ids 1,
                // 2 and 3 with IdSucursal 2 give image/int pairs blank/0, check/1, blank/0.
                Image imgsuc = idsuc == ClassO.IdSucursal ? _imgcheck : _imgblanco;
                int intsuc = idsuc == ClassO.IdSucursal ? 1 : 0;

                // Rows.Add(1) adds one row, and RowCount - 1 is taken as its index. This holds
                // only when the grid does not show the new-row placeholder, which would otherwise
                // be the last row.
                dgvSucursalesIvas.Rows.Add(1);
                int x = dgvSucursalesIvas.RowCount - 1;

                dgvSucursalesIvas.Rows[x].Cells["dgvcSelSucImgIvas"].Value = imgsuc;
                dgvSucursalesIvas.Rows[x].Cells["dgvcSucursalesIvas"].Value = sucursal;
                dgvSucursalesIvas.Rows[x].Cells["dgvcSelSucIntIvas"].Value = intsuc;
                dgvSucursalesIvas.Rows[x].Cells["dgvcIdSucursalIvas"].Value = idsuc;
            }


            //Llenamos sucursales Comisiones
            dgvSucursalesCom.Rows.Clear();

            // Same fill and same pre-selection as the IVA grid, into the commission branch grid.
            foreach (DataRow dr in dt.Rows)
            {
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                Image imgsuc = idsuc == ClassO.IdSucursal ? _imgcheck : _imgblanco;
                int intsuc = idsuc == ClassO.IdSucursal ? 1 : 0;

                dgvSucursalesCom.Rows.Add(1);
                int x = dgvSucursalesCom.RowCount - 1;

                dgvSucursalesCom.Rows[x].Cells["dgvcSelSucImgCom"].Value = imgsuc;
                dgvSucursalesCom.Rows[x].Cells["dgvcSucursalesCom"].Value = sucursal;
                dgvSucursalesCom.Rows[x].Cells["dgvcSelSucIntCom"].Value = intsuc;
                dgvSucursalesCom.Rows[x].Cells["dgvcIdSucursalCom"].Value = idsuc;
            }


            //Llenamos sucursales Porcientos especiales
            dgvSucursalesPE.Rows.Clear();

            // Same fill for the special-percent branch grid.
            foreach (DataRow dr in dt.Rows)
            {
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                Image imgsuc = idsuc == ClassO.IdSucursal ? _imgcheck : _imgblanco;
                int intsuc = idsuc == ClassO.IdSucursal ? 1 : 0;

                dgvSucursalesPE.Rows.Add(1);
                int x = dgvSucursalesPE.RowCount - 1;

                dgvSucursalesPE.Rows[x].Cells["dgvcSelSucImgPE"].Value = imgsuc;
                dgvSucursalesPE.Rows[x].Cells["dgvcSucursalesPE"].Value = sucursal;
                dgvSucursalesPE.Rows[x].Cells["dgvcSelSucIntPE"].Value = intsuc;
                dgvSucursalesPE.Rows[x].Cells["dgvcIdSucursalPE"].Value = idsuc;
            }


            //Llenamos sucursales F2
            dgvSucursalesF2.Rows.Clear();

            // Same fill for the F2 branch grid.
            foreach (DataRow dr in dt.Rows)
            {
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                Image imgsuc = idsuc == ClassO.IdSucursal ? _imgcheck : _imgblanco;
                int intsuc = idsuc == ClassO.IdSucursal ? 1 : 0;

                dgvSucursalesF2.Rows.Add(1);
                int x = dgvSucursalesF2.RowCount - 1;

                dgvSucursalesF2.Rows[x].Cells["dgvcSelSucImgF2"].Value = imgsuc;
                dgvSucursalesF2.Rows[x].Cells["dgvcSucursalesF2"].Value = sucursal;
                dgvSucursalesF2.Rows[x].Cells["dgvcSelSucIntF2"].Value = intsuc;
                dgvSucursalesF2.Rows[x].Cells["dgvcIdSucursalF2"].Value = idsuc;
            }


            //Llenamos sucursales F3
            dgvSucursalesF3.Rows.Clear();

            // Same fill for the F3 branch grid.
            foreach (DataRow dr in dt.Rows)
            {
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                Image imgsuc = idsuc == ClassO.IdSucursal ? _imgcheck : _imgblanco;
                int intsuc = idsuc == ClassO.IdSucursal ? 1 : 0;

                dgvSucursalesF3.Rows.Add(1);
                int x = dgvSucursalesF3.RowCount - 1;

                dgvSucursalesF3.Rows[x].Cells["dgvcSelSucImgF3"].Value = imgsuc;
                dgvSucursalesF3.Rows[x].Cells["dgvcSucursalesF3"].Value = sucursal;
                dgvSucursalesF3.Rows[x].Cells["dgvcSelSucIntF3"].Value = intsuc;
                dgvSucursalesF3.Rows[x].Cells["dgvcIdSucursalF3"].Value = idsuc;
            }


            //Llenamos sucursales F4
            dgvSucursalesF4.Rows.Clear();

            // Same fill for the F4 branch grid.
            foreach (DataRow dr in dt.Rows)
            {
                int idsuc = Convert.ToInt32(dr["suc_id"]);
                string sucursal = dr["suc_nombre"].ToString();

                Image imgsuc = idsuc == ClassO.IdSucursal ? _imgcheck : _imgblanco;
                int intsuc = idsuc == ClassO.IdSucursal ? 1 : 0;

                dgvSucursalesF4.Rows.Add(1);
                int x = dgvSucursalesF4.RowCount - 1;

                dgvSucursalesF4.Rows[x].Cells["dgvcSelSucImgF4"].Value = imgsuc;
                dgvSucursalesF4.Rows[x].Cells["dgvcSucursalesF4"].Value = sucursal;
                dgvSucursalesF4.Rows[x].Cells["dgvcSelSucIntF4"].Value = intsuc;
                dgvSucursalesF4.Rows[x].Cells["dgvcIdSucursalF4"].Value = idsuc;
            }


            //Nombre de F3, F4..
            ClassArtFacLoc = new claseArtFactoresLocal(3);
            // The F3 and F4 group labels take their names from factor records 3 and 4; lblF2 is
            // not set here.
            lblF3.Text = ClassArtFacLoc.Nombre;

            ClassArtFacLoc = new claseArtFactoresLocal(4);
            lblF4.Text = ClassArtFacLoc.Nombre;


            //Llenamos comobos..
            //Grupos
            cbGrupoRestaurant.DisplayMember = "gru_nombre";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // columns from the start. SelectedValue 1 picks the row whose gru_id is 1.
            cbGrupoRestaurant.ValueMember = "gru_id";
            cbGrupoRestaurant.DataSource = ClassDt.GrupoRestaurant();
            cbGrupoRestaurant.SelectedValue = 1;

            //Tipos de comision
            cbTipoComision.DisplayMember = "tip_nombre";
            cbTipoComision.ValueMember = "tip_id";
            // SelectedIndex 0 needs at least one commission type; setting it on an empty list
            // throws ArgumentOutOfRangeException.
            cbTipoComision.DataSource = ClassDt.TipoDeComision();
            cbTipoComision.SelectedIndex = 0;

            //Tipos de redondeo
            cbTipoRedondeo.DisplayMember = "tip_nombre";
            cbTipoRedondeo.ValueMember = "tip_id";
            // As with the groups, the rounding type starts at the row whose tip_id is 1.
            cbTipoRedondeo.DataSource = ClassDt.TipoRedondeoAltas();
            cbTipoRedondeo.SelectedValue = 1;

            //Mandamos las dimenciones del menu..
            btnMenu.Width = ClassO.MenuTouchBase;
            // The button and the panel get the same size, so the panel's background image sits
            // behind the button at that size. The Segoe UI font size set below is the one that the
            // bold and undo handlers keep when they swap styles.
            btnMenu.Height = ClassO.MenuTouchAltura;
            btnMenu.Font = new Font("Segoe UI", ClassO.MenuTouchLetraTamano, FontStyle.Regular);

            panMenu.Width = ClassO.MenuTouchBase;
            panMenu.Height = ClassO.MenuTouchAltura;


            //Getrs
            CargarImpuestos();
            // These two calls come last, so they run after the grids, combo boxes and default
            // selections above are already in place.
            CargarFiltro2();
        }
    }
}
