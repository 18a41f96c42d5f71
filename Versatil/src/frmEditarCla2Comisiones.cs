/*
 * Drives a Windows Forms dialog for entering a second-level classification record, with its tax,
 * commission, special-percent, price-factor and touch-menu button settings. Nothing loads until
 * the Shown event runs Inicializar. Inicializar builds the lookup helpers, fills six identical
 * branch-selection grids from a single branch query, binds the combos, sizes the touch-button
 * preview, then calls CargarImpuestos and CargarFiltro2. Most check boxes are PictureBoxes whose
 * state is their Image: null means unchecked and _imgcheck means checked. Branch grids store the
 * state twice, as an image cell and a 1/0 integer cell. Saving goes through GuardarFiltro2,
 * reached by the save button, PageDown, or Enter in the commission box.
 */
using System;
using ZalviVan;
using System.Text.Json;
using System.Drawing.Imaging;
using System.Globalization;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Versatil
{
    public partial class frmEditarCla2Comisiones : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Cleared to empty by the undo handler, together with the menu panel's background image.
        /// </summary>
        string _rutaimagen = string.Empty;
        int _idclaveobjimp;
        string _ivaimpuestoinicial;
        /// <summary>
        /// Set by the caller before showing the form. Inicializar reads _Cla1 only when Shown
        /// fires, so setting it later never reaches lblCla1.
        /// </summary>
        public int _IdCla1 { get; set; }
        public string _Cla1 { get; set; }
        public int _IdCla2 { get; set; }
        CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Shared check marker. The toggle handlers test only Image == null, so any non-null image
        /// counts as checked.
        /// </summary>
        Image _imgcheck;
        /// <summary>
        /// Used only in branch-grid cells for unselected rows. The PictureBox toggles use null
        /// instead.
        /// </summary>
        Image _imgblanco;

        /// <summary>
        /// Created in Inicializar, not in the constructor, so it stays null until Shown. It
        /// supplies the current branch id and the touch-button sizes.
        /// </summary>
        claseMireDor ClassO;
        claseArticulosCla2 ClassCla2;
        claseEscalasDePrecioa ClassEscPre;
        claseImpuestos ClassImpu;
        /// <summary>
        /// Reassigned in Inicializar with 3 and then 4. After initialization it holds the instance
        /// built with 4.
        /// </summary>
        claseArtFactoresLocal ClassArtFacLoc;
        /// <summary>
        /// Reassigned in Inicializar with 1 and then 2. After initialization it holds the level-2
        /// instance.
        /// </summary>
        claseArticulosClasificacionesLocal ClassClaLoc;
        claseArticulosCla1Local ClassCla1Loc;
        claseArticulosCla2Local ClassCla2Loc;
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        claseImpuestosLocal ClassImpuLoc;
        claseSucursalesaLocal ClassSucLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseCatObjetoImpuestoLocal ClassCatObjImpLoc;
        ClaseAssortedDataTables ClassDt;
        public bool _Respuesta { get; set; }

        System.ComponentModel.IContainer components;
        GroupBox groupBox1;
        TabControl tabControl1;
        TabPage tpClasificacion;
        TextBox txtNombreFiltro;
        Label label5;
        Label lblComisionVentaArticulos;
        TextBox txtCaracterRecibo;
        PictureBox pbComisionVentaArticulos;
        Label label2;
        Label label3;
        TextBox txtComisionVenta;
        TabPage tpIvas;
        GroupBox groupBox3;
        DataGridView dgvImpuestos;
        GroupBox groupBox2;
        DataGridView dgvIvas;
        TabPage tpTouch;
        Button btnMenu;
        Label label38;
        Label label37;
        Label label35;
        Label label34;
        Label label33;
        Label label32;
        Label label31;
        TextBox txtNombreCortoEscribiendo;
        PictureBox pbMostrarNombre;
        PictureBox pbImagen;
        PictureBox pbCopiarDe;
        PictureBox pbColor;
        PictureBox pbDeshacer;
        PictureBox pbLetraBlanca;
        PictureBox pbLetraBold;
        ColorDialog colorDialog1;
        Label lblRecalcularMargen;
        PictureBox pbRecalcularMargen;
        Label lblRecalcularPrecio;
        PictureBox pbRecalcularPrecio;
        Label lblMismoImpuesto;
        PictureBox pbMismoImpuesto;
        Label lblCla2Master;
        ComboBox cbGrupoRestaurant;
        Label label9;
        GroupBox groupBox5;
        Label lblCla1;
        GroupBox groupBox6;
        Label label36;
        TextBox txtClaveObjetoDeImpuesto;
        PictureBox pbClaveObjetoDeImpuesto;
        Label label4;
        ComboBox cbTipoComision;
        Label lblModificarFormatoTouch;
        PictureBox pbModificarFormatoTouch;
        Label label26;
        TextBox txtPorcientoEspecial;
        Label lblPorcientoEspecial;
        PictureBox pbPorcientoEspecial;
        Panel panel2;
        PictureBox pictureBox2;
        Button btnSalir;
        Panel panel1;
        PictureBox pictureBox1;
        Button btnGuardar;
        Label label10;
        PictureBox pbMismoPorciento;
        Label label8;
        PictureBox pbMismaComision;
        TabPage tpDiversos;
        TabPage tpFactores;
        /// <summary>
        /// Every branch grid shares one four-column layout: marker image, branch name, integer
        /// selection flag (1 checked, 0 not) mirroring the image, and branch id.
        /// </summary>
        DataGridView dgvSucursalesIvas;
        DataGridViewImageColumn dgvcSelSucImgIvas;
        DataGridViewTextBoxColumn dgvcSucursalesIvas;
        DataGridViewTextBoxColumn dgvcSelSucIntIvas;
        DataGridViewTextBoxColumn dgvcIdSucursalIvas;
        TabPage tpComisiones;
        Label label11;
        DataGridView dgvSucursalesCom;
        DataGridViewImageColumn dgvcSelSucImgCom;
        DataGridViewTextBoxColumn dgvcSucursalesCom;
        DataGridViewTextBoxColumn dgvcSelSucIntCom;
        DataGridViewTextBoxColumn dgvcIdSucursalCom;
        DataGridView dgvSucursalesPE;
        DataGridViewImageColumn dgvcSelSucImgPE;
        DataGridViewTextBoxColumn dgvcSucursalesPE;
        DataGridViewTextBoxColumn dgvcSelSucIntPE;
        DataGridViewTextBoxColumn dgvcIdSucursalPE;
        DataGridView dgvSucursalesF3;
        DataGridViewImageColumn dgvcSelSucImgF3;
        DataGridViewTextBoxColumn dgvcSucursalesF3;
        DataGridViewTextBoxColumn dgvcSelSucIntF3;
        DataGridViewTextBoxColumn dgvcIdSucursalF3;
        DataGridView dgvSucursalesF4;
        DataGridViewImageColumn dgvcSelSucImgF4;
        DataGridViewTextBoxColumn dgvcSucursalesF4;
        DataGridViewTextBoxColumn dgvcSelSucIntF4;
        DataGridViewTextBoxColumn dgvcIdSucursalF4;
        Label label12;
        PictureBox pbMismoF3;
        PictureBox pbF3;
        Label lblF3art;
        PictureBox pbF4;
        Label lblF4art;
        Label label15;
        PictureBox pbMismoF4;
        Label lblF3;
        Label lblF4;
        GroupBox gbF3;
        GroupBox gbF4;
        PictureBox pbBuscarF3;
        TextBox txtF3;
        PictureBox pbBuscarF4;
        TextBox txtF4;
        ComboBox cbTipoRedondeo;
        Label label1;
        FlowLayoutPanel flowLayoutPanel1;
        GroupBox groupBox4;
        PictureBox pbBuscarF2;
        TextBox txtF2;
        Label lblF2;
        PictureBox pbMismoF2;
        Label label7;
        PictureBox pbF2;
        Label lblF2art;
        DataGridView dgvSucursalesF2;
        DataGridViewImageColumn dgvcSelSucImgF2;
        DataGridViewTextBoxColumn dgvcSucursalesF2;
        DataGridViewTextBoxColumn dgvcSelSucIntF2;
        DataGridViewTextBoxColumn dgvcIdSucursalF2;
        DataGridViewImageColumn dgvcSeleccionImgIva;
        DataGridViewTextBoxColumn dgvcIdIva;
        DataGridViewTextBoxColumn dgvcDescripcionIva;
        DataGridViewTextBoxColumn dgvTasaIva;
        DataGridViewTextBoxColumn dgvcTasaSinFormatoIva;
        DataGridViewTextBoxColumn dgvcSeleccionIntIva;
        DataGridViewImageColumn dgvcSeleccionImgImpuesto;
        DataGridViewTextBoxColumn dgvcIdImpuesto;
        DataGridViewTextBoxColumn dgvcDescripcionImpuesto;
        DataGridViewTextBoxColumn dgvcTasaImpuesto;
        DataGridViewTextBoxColumn dgvcTasaSinFormatoImpuesto;
        DataGridViewTextBoxColumn dgvcSeleccionIntImpuesto;
        PictureBox pbRedondeoArticulos;
        Label lblRedondeoArticulos;
        PictureBox pbIvasArt;
        Label label6;
        Panel panMenu;
        TextBox txtMargenUtilidad;
        Label label13;

        /// <summary>
        /// Creates the controls, caches the two marker images and builds the helpers that need no
        /// argument. The helpers built with an id are created later, in Inicializar.
        /// </summary>
        public frmEditarCla2Comisiones()
        {
            InitializeComponent();
            // Kept in fields so that every toggle and grid cell compares against, and assigns, the
            // same two Image references.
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
        /// <summary>
        /// Form-level shortcuts. Keys.Next is the same key code as PageDown, so PageDown saves and
        /// Escape closes without saving.
        /// </summary>
        private void frmEditarCla2Comisiones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next: //Avance de página
                    GuardarFiltro2();
                    break;
                case Keys.Escape: //Esc
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Initialization waits for Shown rather than the constructor, so properties the caller
        /// sets after construction, such as _Cla1, are already in place.
        /// </summary>
        private void frmEditarCla2Comisiones_Shown(object sender, EventArgs e)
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
        /// <summary>
        /// Copies the name into the master label and the short-name box. That box's own TextChanged
        /// then updates the button preview, but only while show-name is checked.
        /// </summary>
        private void txtNombreFiltro_TextChanged(object sender, EventArgs e)
        {
            lblCla2Master.Text = txtNombreFiltro.Text;
            txtNombreCortoEscribiendo.Text = txtNombreFiltro.Text;
        }
        /// <summary>
        /// Enter moves focus txtNombreFiltro → txtCaracterRecibo → txtComisionVenta. Enter in the
        /// last box saves.
        /// </summary>
        private void txtNombreFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //Intro
                    txtCaracterRecibo.Focus();
                    break;
            }
        }
        private void txtCaracterRecibo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //Intro
                    txtComisionVenta.Focus();
                    break;
            }
        }
        /// <summary>
        /// End of the Enter chain: saves directly, the same as the save button.
        /// </summary>
        private void txtComisionVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //Intro
                    GuardarFiltro2();
                    break;
            }
        }
        /// <summary>
        /// Checking rounding forces "precio" mode. Unchecking goes back to "margen" only if pbF4 is
        /// also unchecked. Example: both boxes checked, rounding unchecked, pbF4 still checked, so
        /// the mode stays "precio".
        /// </summary>
        private void pbRedondeoArticulos_Click(object sender, EventArgs e)
        {
            if (pbRedondeoArticulos.Image == null)
            {
                pbRedondeoArticulos.Image = _imgcheck;
                SeleccionarPrecioMargen("precio");
            }
            else
            {
                pbRedondeoArticulos.Image = null;
                if (pbF4.Image == null)
                {
                    SeleccionarPrecioMargen("margen");
                }
            }
            // Runs on both branches, after any mode change, so the lock state follows the final
            // mode.
            BloquearPrecioMargen();
        }
        /// <summary>
        /// Header clicks report index -1, and the DataGridView indexer throws on -1, hence the
        /// guard. MarcarIvas still runs for header clicks and acts on whichever cell was already
        /// current.
        /// </summary>
        private void dgvIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvIvas.CurrentCell = this.dgvIvas[e.ColumnIndex, e.RowIndex];
            MarcarIvas();
        }
        private void dgvImpuestos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvImpuestos.CurrentCell = this.dgvImpuestos[e.ColumnIndex, e.RowIndex];
            MarcarImpuestos();
        }
        /// <summary>
        /// Hands off to SeleccionarSucursalesIvas; the handler itself changes no state.
        /// </summary>
        private void PbMismoImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesIvas();
        }
        /// <summary>
        /// Plain toggle between null and _imgcheck. It has no side effect on other controls.
        /// </summary>
        private void pbIvasArt_Click(object sender, EventArgs e)
        {
            if (pbIvasArt.Image == null)
            {
                pbIvasArt.Image = _imgcheck;
            }
            else
            {
                pbIvasArt.Image = null;
            }
        }
        /// <summary>
        /// Same guard-then-mark pattern as dgvIvas. Here the current cell is in the branch grid for
        /// taxes.
        /// </summary>
        private void dgvSucursalesIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesIvas.CurrentCell = this.dgvSucursalesIvas[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesIvas();
        }
        /// <summary>
        /// The commission, special-percent and F2–F4 sections repeat one trio: a "same" box calling
        /// its Seleccionar method, a plain check toggle, and a grid click calling its Marcar
        /// method.
        /// </summary>
        private void pbMismaComision_Click(object sender, EventArgs e)
        {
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
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesCom.CurrentCell = this.dgvSucursalesCom[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesCom();
        }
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
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesPE.CurrentCell = this.dgvSucursalesPE[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesPE();
        }
        /// <summary>
        /// Clicking the read-only-looking text box and clicking its search icon both open the same
        /// F2 selection.
        /// </summary>
        private void txtF2_Click(object sender, EventArgs e)
        {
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
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF3.CurrentCell = this.dgvSucursalesF3[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF3();
        }
        private void pbMismoF4_Click(object sender, EventArgs e)
        {
            SeleccionarSucursalesF4();
        }
        /// <summary>
        /// Mirror of pbRedondeoArticulos_Click. "precio" mode holds while either this box or the
        /// rounding box is checked, and returns to "margen" only when both are clear.
        /// </summary>
        private void pbF4_Click(object sender, EventArgs e)
        {
            if (pbF4.Image == null)
            {
                pbF4.Image = _imgcheck;
                SeleccionarPrecioMargen("precio");
            }
            else
            {
                pbF4.Image = null;
                if (pbRedondeoArticulos.Image == null)
                {
                    SeleccionarPrecioMargen("margen");
                }
            }
            BloquearPrecioMargen();
        }
        private void dgvSucursalesF4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursalesF4.CurrentCell = this.dgvSucursalesF4[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesF4();
        }
        /// <summary>
        /// Chooses the mode directly. Unlike the two toggles, it does not call BloquearPrecioMargen
        /// afterwards.
        /// </summary>
        private void pbRecalcularPrecio_Click(object sender, EventArgs e)
        {
            SeleccionarPrecioMargen("precio");
        }
        private void pbRecalcularMargen_Click(object sender, EventArgs e)
        {
            SeleccionarPrecioMargen("margen");
        }
        /// <summary>
        /// The text box and the icon both open the SAT key selection through one method.
        /// </summary>
        private void txtClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }
        private void pbClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }
        /// <summary>
        /// Restores the touch preview to the state Inicializar leaves: name shown and checked, no
        /// background image, not bold, black text on white. It does not touch btnMenu.Text or its
        /// size.
        /// </summary>
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            _rutaimagen = string.Empty;
            btnMenu.Visible = true;
            pbMostrarNombre.Image = _imgcheck;
            panMenu.BackgroundImage = null;
            pbLetraBold.Image = null;
            pbLetraBlanca.Image = null;
            btnMenu.BackColor = Color.White;
            btnMenu.ForeColor = Color.Black;
            // new Font(font, style) replaces the whole style, so Regular here also removes any
            // bold set earlier.
            btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
        }
        private void pbImagen_Click(object sender, EventArgs e)
        {
            SeleccionarFoto();
        }
        /// <summary>
        /// Cancel leaves the current back colour unchanged. Only pbDeshacer resets it to white.
        /// </summary>
        private void pbColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnMenu.BackColor = colorDialog1.Color;
            }
        }
        private void pbCopiarDe_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// On check, copies the current short name into the button, because edits made while
        /// unchecked were not applied to btnMenu.Text.
        /// </summary>
        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Rebuilds the font from the current one, so its family and size, set from ClassO in
        /// Inicializar, are kept.
        /// </summary>
        private void pbLetraBold_Click(object sender, EventArgs e)
        {
            if (pbLetraBold.Image == null)
            {
                pbLetraBold.Image = _imgcheck;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
            }
            else
            {
                pbLetraBold.Image = null;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Toggles the preview text between white and black only. The background colour comes from
        /// pbColor.
        /// </summary>
        private void pbLetraBlanca_Click(object sender, EventArgs e)
        {
            if (pbLetraBlanca.Image == null)
            {
                pbLetraBlanca.Image = _imgcheck;
                btnMenu.ForeColor = Color.White;
            }
            else
            {
                pbLetraBlanca.Image = null;
                btnMenu.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Live preview of the short name, applied only while show-name is checked.
        /// </summary>
        private void txtNombreCortoEscribiendo_TextChanged(object sender, EventArgs e)
        {
            if (pbMostrarNombre.Image != null)
            {
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
        }
        /// <summary>
        /// Only flips the marker image; no preview control changes here.
        /// </summary>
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
        /// Order matters here. ClassO is built first because the grid loops and the button sizing
        /// read it. CargarImpuestos and CargarFiltro2 run last, after the grids and combos are
        /// filled.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            // Level-1 classification name plus the caller's _Cla1. For example, a level named
            // "Familia" with _Cla1 "Bebidas" shows "Familia | Bebidas".
            ClassClaLoc = new claseArticulosClasificacionesLocal(1);
            lblCla1.Text = ClassClaLoc.Nombre + " | " + _Cla1;

            // The same field is rebuilt for level 2. Its name feeds the window title, prefixed
            // with "NUEVO ", and the first tab caption.
            ClassClaLoc = new claseArticulosClasificacionesLocal(2);
            this.Text = "NUEVO " + ClassClaLoc.Nombre;
            tpClasificacion.Text = ClassClaLoc.Nombre;

            btnMenu.Visible = true;
            pbMostrarNombre.Image = _imgcheck;
            // Default mode is "margen", which matches the rounding and F4 boxes both starting
            // unchecked.
            SeleccionarPrecioMargen("margen");

            // Sucursales
            dgvSucursalesIvas.Rows.Clear();
            // One branch query feeds all six grids. Each grid is cleared first so rows never
            // double if this method runs again.
            DataTable dt = ClassSucOLoc.LeerSucursales();
            foreach (DataRow row in dt.Rows)
            {
                // suc_id must convert to int. A DBNull value makes Convert.ToInt32 throw
                // InvalidCastException and stops initialization.
                int idsucursal = Convert.ToInt32(row["suc_id"]);
                string nombresucursal = row["suc_nombre"].ToString();
                // Only the current branch starts selected. Example: branches 1, 2, 3 with
                // IdSucursal 2 give the check image and flag 1 on row 2 and the blank image and
                // flag 0 on rows 1 and 3. If no id matches, every row starts unselected.
                Image ImgSelSuc = (idsucursal == ClassO.IdSucursal ? _imgcheck : _imgblanco);
                int isSelSuc = (idsucursal == ClassO.IdSucursal ? 1 : 0);
                dgvSucursalesIvas.Rows.Add(1);
                int renglon = dgvSucursalesIvas.RowCount - 1;
                dgvSucursalesIvas.Rows[renglon].Cells["dgvcSelSucImgIvas"].Value = ImgSelSuc;
                dgvSucursalesIvas.Rows[renglon].Cells["dgvcSucursalesIvas"].Value = nombresucursal;
                // Integer copy of the selection, kept alongside the image so the state can be read
                // without comparing images.
                dgvSucursalesIvas.Rows[renglon].Cells["dgvcSelSucIntIvas"].Value = isSelSuc;
                dgvSucursalesIvas.Rows[renglon].Cells["dgvcIdSucursalIvas"].Value = idsucursal;
            }
            // Sucursales de comisiones
            dgvSucursalesCom.Rows.Clear();
            // Same loop as above, differing only in target grid and column names. Any change to
            // the starting-selection rule has to be repeated in all six loops.
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["suc_id"]);
                string nombresucursal = row["suc_nombre"].ToString();
                Image ImgSelSuc = (idsucursal == ClassO.IdSucursal ? _imgcheck : _imgblanco);
                int isSelSuc = (idsucursal == ClassO.IdSucursal ? 1 : 0);
                dgvSucursalesCom.Rows.Add(1);
                int renglon = dgvSucursalesCom.RowCount - 1;
                dgvSucursalesCom.Rows[renglon].Cells["dgvcSelSucImgCom"].Value = ImgSelSuc;
                dgvSucursalesCom.Rows[renglon].Cells["dgvcSucursalesCom"].Value = nombresucursal;
                dgvSucursalesCom.Rows[renglon].Cells["dgvcSelSucIntCom"].Value = isSelSuc;
                dgvSucursalesCom.Rows[renglon].Cells["dgvcIdSucursalCom"].Value = idsucursal;
            }
            // Sucursales para % especial
            dgvSucursalesPE.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["suc_id"]);
                string nombresucursal = row["suc_nombre"].ToString();
                Image ImgSelSuc = (idsucursal == ClassO.IdSucursal ? _imgcheck : _imgblanco);
                int isSelSuc = (idsucursal == ClassO.IdSucursal ? 1 : 0);
                dgvSucursalesPE.Rows.Add(1);
                int renglon = dgvSucursalesPE.RowCount - 1;
                dgvSucursalesPE.Rows[renglon].Cells["dgvcSelSucImgPE"].Value = ImgSelSuc;
                dgvSucursalesPE.Rows[renglon].Cells["dgvcSucursalesPE"].Value = nombresucursal;
                dgvSucursalesPE.Rows[renglon].Cells["dgvcSelSucIntPE"].Value = isSelSuc;
                dgvSucursalesPE.Rows[renglon].Cells["dgvcIdSucursalPE"].Value = idsucursal;
            }
            // Sucursales de PrecioF2
            dgvSucursalesF2.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["suc_id"]);
                string nombresucursal = row["suc_nombre"].ToString();
                Image ImgSelSuc = (idsucursal == ClassO.IdSucursal ? _imgcheck : _imgblanco);
                int isSelSuc = (idsucursal == ClassO.IdSucursal ? 1 : 0);
                dgvSucursalesF2.Rows.Add(1);
                int renglon = dgvSucursalesF2.RowCount - 1;
                dgvSucursalesF2.Rows[renglon].Cells["dgvcSelSucImgF2"].Value = ImgSelSuc;
                dgvSucursalesF2.Rows[renglon].Cells["dgvcSucursalesF2"].Value = nombresucursal;
                dgvSucursalesF2.Rows[renglon].Cells["dgvcSelSucIntF2"].Value = isSelSuc;
                dgvSucursalesF2.Rows[renglon].Cells["dgvcIdSucursalF2"].Value = idsucursal;
            }
            // Sucursales de PrecioF3
            dgvSucursalesF3.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["suc_id"]);
                string nombresucursal = row["suc_nombre"].ToString();
                Image ImgSelSuc = (idsucursal == ClassO.IdSucursal ? _imgcheck : _imgblanco);
                int isSelSuc = (idsucursal == ClassO.IdSucursal ? 1 : 0);
                dgvSucursalesF3.Rows.Add(1);
                int renglon = dgvSucursalesF3.RowCount - 1;
                dgvSucursalesF3.Rows[renglon].Cells["dgvcSelSucImgF3"].Value = ImgSelSuc;
                dgvSucursalesF3.Rows[renglon].Cells["dgvcSucursalesF3"].Value = nombresucursal;
                dgvSucursalesF3.Rows[renglon].Cells["dgvcSelSucIntF3"].Value = isSelSuc;
                dgvSucursalesF3.Rows[renglon].Cells["dgvcIdSucursalF3"].Value = idsucursal;
            }
            // Sucursales de PrecioF4
            dgvSucursalesF4.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(row["suc_id"]);
                string nombresucursal = row["suc_nombre"].ToString();
                Image ImgSelSuc = (idsucursal == ClassO.IdSucursal ? _imgcheck : _imgblanco);
                int isSelSuc = (idsucursal == ClassO.IdSucursal ? 1 : 0);
                dgvSucursalesF4.Rows.Add(1);
                int renglon = dgvSucursalesF4.RowCount - 1;
                dgvSucursalesF4.Rows[renglon].Cells["dgvcSelSucImgF4"].Value = ImgSelSuc;
                dgvSucursalesF4.Rows[renglon].Cells["dgvcSucursalesF4"].Value = nombresucursal;
                dgvSucursalesF4.Rows[renglon].Cells["dgvcSelSucIntF4"].Value = isSelSuc;
                dgvSucursalesF4.Rows[renglon].Cells["dgvcIdSucursalF4"].Value = idsucursal;
            }

            // The helper is built for factor 3 and then factor 4, giving the captions for those
            // two price groups.
            ClassArtFacLoc = new claseArtFactoresLocal(3);
            lblF3.Text = ClassArtFacLoc.Nombre;
            ClassArtFacLoc = new claseArtFactoresLocal(4);
            lblF4.Text = ClassArtFacLoc.Nombre;

            //Combos
            cbGrupoRestaurant.DisplayMember = "gru_nombre";
            cbGrupoRestaurant.ValueMember = "gru_id";
            cbGrupoRestaurant.DataSource = ClassDt.GrupoRestaurant();
            cbGrupoRestaurant.SelectedValue = 1;

            cbTipoComision.DisplayMember = "tip_nombre";
            cbTipoComision.ValueMember = "tip_id";
            cbTipoComision.DataSource = ClassDt.TipoDeComision();
            // The commission type is chosen by position (first row), whereas the other two combos
            // select by id value.
            cbTipoComision.SelectedIndex = 0;
            cbTipoRedondeo.DisplayMember = "tip_nombre";
            cbTipoRedondeo.ValueMember = "tip_id";
            cbTipoRedondeo.DataSource = ClassDt.TipoRedondeoAltas();
            cbTipoRedondeo.SelectedValue = 1;

            // Configuración del botón
            btnMenu.Width = ClassO.MenuTouchBase;
            btnMenu.Height = ClassO.MenuTouchAltura;
            // Starts at Regular, consistent with pbLetraBold beginning unchecked.
            btnMenu.Font = new Font("Segoe UI", ClassO.MenuTouchLetraTamano, FontStyle.Regular);
            // Configuración del panel
            panMenu.Width = ClassO.MenuTouchBase;
            panMenu.Height = ClassO.MenuTouchAltura;

            // Taxes and the record-specific data load only after every grid, label and combo above
            // is ready.
            CargarImpuestos();
            CargarFiltro2();
        }
    }
}
