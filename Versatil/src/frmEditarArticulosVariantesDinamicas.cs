/*
 * Edits one dynamic variant: its name and short name, classification, touch-button look, the stock
 * articles it uses with their quantities, and its net price per branch and schedule. Load fills
 * the combos, and Shown sizes the preview and fills the branch grid before CargarVariante copies a
 * stored variant into the controls when _IdVariante is above 0. Saving validates the form, then
 * builds one SQL script from the helper objects and sends it in a single stored-procedure call to
 * "nube". After a successful call it syncs the local copy and closes. Picture boxes serve as
 * checkboxes: a box holding the check image means on, and an empty one means off. In the branch
 * grid, a hidden integer column holds each row's tick state.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Versatil.Properties;

namespace Versatil
{
    public class frmEditarArticulosVariantesDinamicas : Form
    {
        /// <summary>
        /// Helper used here for the combo wheel handler, image scaling, reading files as bytes, and
        /// the row and number checks on grids and tables.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();

        /// <summary>
        /// Branch id of this terminal, copied from ClassO in Inicializar. It goes into every SQL
        /// variable and procedure name, and it picks the branch whose price is shown first.
        /// </summary>
        private int _idsuco;

        /// <summary>
        /// Terminal id, copied from ClassO in Inicializar. It is used only to build the
        /// per-terminal SQL variable and procedure names.
        /// </summary>
        private int _idtero;

        /// <summary>
        /// Path of the touch image to save. An empty string means no newly chosen image.
        /// GetImageBytes may point it at a scaled copy in the startup folder.
        /// </summary>
        private string _rutafototouch;

        /// <summary>
        /// Check image whose presence in a picture box or in the branch grid means "on". Every test
        /// compares the box's Image with null, not with this image.
        /// </summary>
        private Image _imgcheck;

        /// <summary>
        /// Blank image for unticked rows in the branch grid. The checkbox picture boxes use null
        /// for "off" instead.
        /// </summary>
        private Image _imgblanco;

        /// <summary>
        /// Created in InicializarLoad. It supplies the company, branch and terminal ids, so it is
        /// null until Load has run.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;

        /// <summary>
        /// Touch settings for this terminal's branch, created in Inicializar. Its sizes shape the
        /// preview button and the image panel.
        /// </summary>
        private ZalviVan.claseMireDorTouch ClassOt;

        /// <summary>
        /// Used only by GuardarPrecio, to list every branch when a new variant gets its prices.
        /// </summary>
        private ZalviVan.claseSucursalesaLocal ClassSucLoc;

        /// <summary>
        /// Gives the company's branches for the combo and the full branch list for the price grid.
        /// </summary>
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;

        /// <summary>
        /// Replaced for each chosen article in CargarArticulos so its code and name can be read.
        /// </summary>
        private ZalviVan.claseArticulosaLocal ClassArtLoc;

        /// <summary>
        /// Builds the SQL text for the variant. CargarVariante replaces it with an instance loaded
        /// for the edited id, so its properties hold the stored values.
        /// </summary>
        private ZalviVan.claseArticulosVariantesDinamicas ClassArtVarDin;

        /// <summary>
        /// Gives the list of classifications bound to cbClasificaciones.
        /// </summary>
        private ZalviVan.claseArticulosVariantesDinamicasClas ClassArtVarDinCla;

        /// <summary>
        /// Gives the price schedules, both for cbHorario and for the one-insert-per-schedule loop
        /// in GuardarPrecioSingle.
        /// </summary>
        private ZalviVan.clasePreciosPorHorarioLocal ClassHorPreLoc;

        /// <summary>
        /// Shows every alert and prompt on this form and runs the local sync after a successful
        /// cloud call.
        /// </summary>
        private claseAssortedv ClassAv;

        /// <summary>
        /// Declares the SQL variables, runs the cloud check and sends each script through LlamarSp.
        /// </summary>
        private ZalviVan.claseConexion ClassC;

        private IContainer components;

        private GroupBox groupBox2;

        private Label lblVariante;

        private GroupBox groupBox1;

        private Label label1;

        private TextBox txtPrecioNeto;

        private Label lblVenderConExistencia;

        /// <summary>
        /// Checkbox picture box for "active". Its image state becomes the 1 or 0 saved as activa.
        /// </summary>
        private PictureBox pbActiva;

        private Label label2;

        private TextBox txtNombre;

        private Label label38;

        private PictureBox pbMostrarNombre;

        private TextBox txtNombreCorto;

        private Label label31;

        private PictureBox pbLetraBold;

        private Label label32;

        private Label label33;

        private PictureBox pbLetraBlanca;

        private ColorDialog colorDialog1;

        private Panel panel4;

        private PictureBox pictureBox5;

        private Button btnArticuloInventario;

        private Panel panel1;

        private PictureBox pictureBox3;

        private Button btnGuardar;

        private Panel panel6;

        private PictureBox pictureBox1;

        private Button btnColor;

        private Panel panel8;

        private PictureBox pictureBox7;

        private Button btnImagen;

        private PictureBox pbDeshacerImg;

        /// <summary>
        /// Live preview of the touch button. The background colour, font style and text set on it
        /// are the values that get saved.
        /// </summary>
        private Button btnTouch;

        /// <summary>
        /// Shows the chosen touch image stretched to the same size as the preview button.
        /// </summary>
        private Panel panTouch;

        private PictureBox pbDeshacer;

        private Label label7;

        private ComboBox cbClasificaciones;

        private TabControl tcVariante;

        private TabPage tpVariante;

        private TabPage tpInventario;

        private TabPage tpPrecio;

        /// <summary>
        /// "Same price in all branches" checkbox. It stays in step with the grid: ticking it ticks
        /// every row, and unticking any row clears it.
        /// </summary>
        private PictureBox pbMismoPrecio;

        /// <summary>
        /// Read-only grid with one row per branch. Clicking a row toggles whether a price edit
        /// applies to that branch.
        /// </summary>
        private DataGridView dgvSucursales;

        private Label label10;

        private ComboBox cbSucursales;

        private Label label3;

        private Label label4;

        private ComboBox cbHorario;

        /// <summary>
        /// Stock articles for the variant. Only the quantity column can be edited, and the article
        /// id lives in a hidden column.
        /// </summary>
        private DataGridView dgvInventarios;

        private Panel panel2;

        private PictureBox pictureBox2;

        private Button btnBorrarArticulo;

        private Panel panel7;

        private PictureBox pictureBox6;

        private Button btnLimpiarArticulos;

        /// <summary>
        /// Quantity cell. It holds an int 1 for newly chosen articles and a formatted string for
        /// loaded ones, and both parse as decimals on save.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcInvCantidad;

        private DataGridViewTextBoxColumn dgvcInvCodigo;

        private DataGridViewTextBoxColumn dgvcInvArticulo;

        /// <summary>
        /// Hidden column with the article id that is written into the inventory rows.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcInvIdArticulo;

        /// <summary>
        /// Visible tick image for each branch, which only mirrors dgvcSelSucInt.
        /// </summary>
        private DataGridViewImageColumn dgvcSelSucImg;

        private DataGridViewTextBoxColumn dgvcSucursales;

        /// <summary>
        /// Hidden 1 or 0 that holds the real tick state, read through Convert.ToBoolean.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcSelSucInt;

        /// <summary>
        /// Hidden branch id that ListaSucursalesPrecios collects for ticked rows.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdSucursal;

        /// <summary>
        /// Read on Shown, so it must be set before the form is shown. 0 or less means a new
        /// variant; a positive id loads that variant and saves through the update path.
        /// </summary>
        public int _IdVariante
        {
            get;
            set;
        }

        /// <summary>
        /// Public so the confirmation prompt, which receives this form, can set it. Each caller
        /// resets it to false right before the prompt and reads it right after.
        /// </summary>
        public bool _Respuesta
        {
            get;
            set;
        }

        /// <summary>
        /// Creates the helper objects. ClassO and ClassOt are not made here: they appear on Load
        /// and Shown, so no method that reads them may run before those events.
        /// </summary>
        public frmEditarArticulosVariantesDinamicas()
        {
            InitializeComponent();
            _rutafototouch = string.Empty;
            _imgcheck = Resources.check32;
            _imgblanco = Resources.blanco32;
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal();
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
            ClassArtLoc = new ZalviVan.claseArticulosaLocal();
            ClassArtVarDin = new ZalviVan.claseArticulosVariantesDinamicas();
            ClassArtVarDinCla = new ZalviVan.claseArticulosVariantesDinamicasClas();
            ClassHorPreLoc = new ZalviVan.clasePreciosPorHorarioLocal();
            ClassAv = new claseAssortedv();
            ClassC = new ZalviVan.claseConexion();
        }

        private void frmEditarArticulosVariantesDinamicas_Load(object sender, EventArgs e)
        {
            this.InicializarLoad();
        }

        /// <summary>
        /// KeyPreview is on, so these keys work from any control. PageDown (Keys.Next) saves,
        /// matching the "PD" shown on the save button.
        /// </summary>
        private void frmEditarArticulosVariantesDinamicas_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            switch (keyCode)
            {
                case Keys.Next:
                    {
                        this.GuardarVariante();
                        break;
                    }
                case Keys.F1:
                    {
                        this.SeleccionarArticulos();
                        break;
                    }
                case Keys.Escape:
                    {
                        base.Close();
                        break;
                    }
            }
        }

        private void frmEditarArticulosVariantesDinamicas_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.GuardarVariante();
        }

        /// <summary>
        /// Toggles between the check image and null. GuardarVariante turns that state into activa 1
        /// or 0.
        /// </summary>
        private void pbActiva_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = this.pbActiva;
            pictureBox.Image = (pictureBox.Image == null ? this._imgcheck : null);
        }

        /// <summary>
        /// Only while creating a variant does the short name copy every change to the name. When
        /// editing, the two stay independent.
        /// </summary>
        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            if (this._IdVariante == 0)
            {
                this.txtNombreCorto.Text = this.txtNombre.Text;
            }
        }

        /// <summary>
        /// The preview text follows the short name only while "show name" is ticked.
        /// </summary>
        private void txtNombreCorto_TextChanged(object sender, EventArgs e)
        {
            if (this.pbMostrarNombre.Image != null)
            {
                this.btnTouch.Text = this.txtNombreCorto.Text;
            }
        }

        /// <summary>
        /// Enter moves the caret to the end of the short name. Together with
        /// TxtNombreCorto_KeyDown, Enter bounces between the two name fields.
        /// </summary>
        private void TxtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode != Keys.Return)
            {
                return;
            }
            this.txtNombreCorto.Focus();
            this.txtNombreCorto.SelectionStart = this.txtNombreCorto.Text.Length;
        }

        /// <summary>
        /// Enter is read here but triggers no action.
        /// </summary>
        private void TxtPrecioNeto_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode != Keys.Return)
            {
                return;
            }
        }

        /// <summary>
        /// Enter returns to the full name with the caret at the end.
        /// </summary>
        private void TxtNombreCorto_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode != Keys.Return)
            {
                return;
            }
            this.txtNombre.Focus();
            this.txtNombre.SelectionStart = this.txtNombre.Text.Length;
        }

        private void btnImagen_Click(object sender, EventArgs e)
        {
            this.SeleccionarFoto();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            this.SeleccionarColor();
        }

        /// <summary>
        /// The new text is chosen from the state before the toggle. If the box was empty it is
        /// being ticked, so the name appears.
        /// </summary>
        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
            this.btnTouch.Text = (this.pbMostrarNombre.Image == null ? this.txtNombreCorto.Text : string.Empty);
            PictureBox pictureBox = this.pbMostrarNombre;
            pictureBox.Image = (pictureBox.Image == null ? this._imgcheck : null);
        }

        /// <summary>
        /// Bold is applied based on the state before the check image flips.
        /// </summary>
        private void pbLetraBold_Click(object sender, EventArgs e)
        {
            this.btnTouch.Font = (this.pbLetraBold.Image == null ? new Font(this.btnTouch.Font, FontStyle.Bold) : new Font(this.btnTouch.Font, FontStyle.Regular));
            PictureBox pictureBox = this.pbLetraBold;
            pictureBox.Image = (pictureBox.Image == null ? this._imgcheck : null);
        }

        /// <summary>
        /// White text when ticking, black when unticking, judged before the flip.
        /// </summary>
        private void pbLetraBlanca_Click(object sender, EventArgs e)
        {
            this.btnTouch.ForeColor = (this.pbLetraBlanca.Image == null ? Color.White : Color.Black);
            PictureBox pictureBox = this.pbLetraBlanca;
            pictureBox.Image = (pictureBox.Image == null ? this._imgcheck : null);
        }

        /// <summary>
        /// Resets the whole touch look, after confirmation.
        /// </summary>
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            this.BorrarBotonTouch();
        }

        /// <summary>
        /// Clears only the touch image, after confirmation.
        /// </summary>
        private void pbDeshacerImg_Click(object sender, EventArgs e)
        {
            this.BorrarImagenTouch();
        }

        /// <summary>
        /// Same action as F1 in the form's KeyDown handler.
        /// </summary>
        private void btnArticuloInventario_Click(object sender, EventArgs e)
        {
            this.SeleccionarArticulos();
        }

        private void btnBorrarArticulo_Click(object sender, EventArgs e)
        {
            this.BorrarArticulo();
        }

        private void btnLimpiarArticulos_Click(object sender, EventArgs e)
        {
            this.LimpiarArticulos();
        }

        /// <summary>
        /// Reacts only when the user is working in the combo. The SelectedValue assignments made
        /// during loading then do not trigger price reads.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales)
            {
                this.SeleccionarSucursal();
            }
        }

        /// <summary>
        /// Same guard as the branch combo, for programmatic changes of the schedule.
        /// </summary>
        private void cbHorario_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbHorario)
            {
                this.SeleccionarHorario();
            }
        }

        private void pbMismoPrecio_Click(object sender, EventArgs e)
        {
            this.SeleccionarSucursalesPrecios();
        }

        /// <summary>
        /// Header clicks have an index of -1 and do not move the current cell. A body click makes
        /// the clicked row current, and with FullRowSelect that row is SelectedRows[0] for
        /// MarcarSucursalesPrecios.
        /// </summary>
        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            this.MarcarSucursalesPrecios();
        }

        /// <summary>
        /// Runs on Load. It creates ClassO, which Inicializar reads later on Shown, so this must
        /// run first.
        /// </summary>
        private void InicializarLoad()
        {
            // DisplayMember and ValueMember are set before each DataSource, so the bound lists
            // show names and return ids as soon as they attach.
            this.ClassO = new ZalviVan.claseMireDor(1);
            this.cbClasificaciones.DisplayMember = "avdc_nombre";
            this.cbClasificaciones.ValueMember = "avdc_id";
            this.cbClasificaciones.DataSource = this.ClassArtVarDinCla.ListaClas();
            this.cbSucursales.DisplayMember = "suc_nombre";
            this.cbSucursales.ValueMember = "suc_id";
            // The combo lists the branches read for the company in ClassO, while the price grid in
            // Inicializar uses the overload without arguments.
            this.cbSucursales.DataSource = this.ClassSucOLoc.LeerSucursales(this.ClassO.IdEmpresa);
            this.cbHorario.DisplayMember = "horp_nombre";
            this.cbHorario.ValueMember = "horp_id";
            this.cbHorario.DataSource = this.ClassHorPreLoc.LeerHorarios();
        }

        /// <summary>
        /// Runs on Shown, after the combos have their data sources, so the SelectedValue
        /// assignments below can find their items.
        /// </summary>
        private void Inicializar()
        {
            // Both ids are cached here because the SQL names in GuardarVariante and in the reset
            // methods are built from them.
            this._idsuco = this.ClassO.IdSucursal;
            this._idtero = this.ClassO.IdTerminal;
            this.ClassOt = new ZalviVan.claseMireDorTouch(this._idsuco);
            // Classification and schedule both default to the item whose value is 1.
            this.cbClasificaciones.SelectedValue = 1;
            this.cbSucursales.SelectedValue = this.ClassO.IdSucursal;
            this.cbHorario.SelectedValue = 1;
            // The preview button and image panel take their size and font from the touch settings
            // of this branch, so the preview matches the sale screen.
            this.btnTouch.Width = this.ClassOt.VarBase;
            this.btnTouch.Height = this.ClassOt.VarAltura;
            this.btnTouch.Font = new Font("Segoe UI", (float)this.ClassOt.VarLetraTamano, FontStyle.Regular);
            this.panTouch.Width = this.ClassOt.VarBase;
            this.panTouch.Height = this.ClassOt.VarAltura;
            // Starts ticked to match the grid, whose rows are all added ticked just below.
            this.pbMismoPrecio.Image = this._imgcheck;
            // Every branch starts ticked. CargarVariante may narrow this down for an existing
            // variant that does not share one price.
            this.dgvSucursales.Rows.Clear();
            // A new variant therefore starts with every branch ticked. For 3 branches the grid
            // gets 3 rows, each showing the check image with a hidden value of 1.
            DataTable dataTable = this.ClassSucOLoc.LeerSucursales();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                int idsucursal = Convert.ToInt32(dataRow["suc_id"]);
                string str = dataRow["suc_nombre"].ToString();
                // Adds one empty row. The new row is always the last, so RowCount - 1 is its
                // index.
                this.dgvSucursales.Rows.Add(1);
                int rowCount = this.dgvSucursales.RowCount - 1;
                this.dgvSucursales.Rows[rowCount].Cells["dgvcSelSucImg"].Value = this._imgcheck;
                this.dgvSucursales.Rows[rowCount].Cells["dgvcSucursales"].Value = str;
                this.dgvSucursales.Rows[rowCount].Cells["dgvcSelSucInt"].Value = 1;
                this.dgvSucursales.Rows[rowCount].Cells["dgvcIdSucursal"].Value = idsucursal;
            }
            // Must run after the branch grid is filled, because loading an existing variant ticks
            // rows in it.
            this.CargarVariante(this._IdVariante);
            // Runs after the SelectedValue assignments above, so the wheel handler is attached
            // only once setup is done.
            this.DeshabilitarMouseWheel();
        }

        private void DeshabilitarMouseWheel()
        {
            // The same wheel handler is attached to all three combos, so scrolling over them goes
            // through ClassAb.combobox_MouseWheel.
            this.cbClasificaciones.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            this.cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            this.cbHorario.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// An id greater than 0 means editing, and anything else is a new variant. The defaults set
        /// before the if remain for new variants.
        /// </summary>
        private void CargarVariante(int idvariante)
        {
            // The window title tells new and edit apart by the same id test used for the rest of
            // the method.
            this.Text = ((idvariante > 0) ? "MODIFICAR VARIANTE" : "NUEVA VARIANTE");
            this.txtNombre.Focus();
            this.txtNombre.SelectionStart = this.txtNombre.Text.Length;
            // New variants default to active and showing their name, and the price starts at "0".
            this.pbActiva.Image = this._imgcheck;
            this.pbMostrarNombre.Image = this._imgcheck;
            this.txtPrecioNeto.Text = "0";
            if (idvariante > 0)
            {
                // Replaces the empty helper with one loaded for this id. Its properties fill every
                // control below, and it later builds the update SQL.
                this.ClassArtVarDin = new ZalviVan.claseArticulosVariantesDinamicas(idvariante, 1);
                this.lblVariante.Text = this.ClassArtVarDin.Nombre;
                PictureBox pictureBox = this.pbActiva;
                bool activa = this.ClassArtVarDin.Activa;
                Image image;
                if (activa)
                {
                    image = this._imgcheck;
                }
                else
                {
                    image = null;
                }
                pictureBox.Image = image;
                // This fires txtNombre_TextChanged, but _IdVariante is positive here, so the
                // stored short name is not overwritten before the next line sets it.
                this.txtNombre.Text = this.ClassArtVarDin.Nombre;
                // This fires txtNombreCorto_TextChanged, which copies the name into the button
                // while "show name" is still ticked from the defaults. The assignment after the
                // show-name check then sets the final text.
                this.txtNombreCorto.Text = this.ClassArtVarDin.NombreCorto;
                // Setting SelectedValue selects the stored classification if it is in the bound
                // list.
                this.cbClasificaciones.SelectedValue = this.ClassArtVarDin.IdCla;
                // Alpha, red, green and blue are stored as separate integers and recombined here.
                // For example, 255, 0, 128, 0 gives opaque green.
                Color bColor = Color.FromArgb(this.ClassArtVarDin.ColorA, this.ClassArtVarDin.ColorR, this.ClassArtVarDin.ColorG, this.ClassArtVarDin.ColorB);
                this.btnTouch.BackColor = bColor;
                PictureBox pictureBox2 = this.pbMostrarNombre;
                bool mostrarNombre = this.ClassArtVarDin.MostrarNombre;
                Image image2;
                if (mostrarNombre)
                {
                    image2 = this._imgcheck;
                }
                else
                {
                    image2 = null;
                }
                pictureBox2.Image = image2;
                // The button shows the short name only when "show name" is on.
                this.btnTouch.Text = (this.ClassArtVarDin.MostrarNombre ? this.ClassArtVarDin.NombreCorto : string.Empty);
                PictureBox pictureBox3 = this.pbLetraBold;
                bool letraBold = this.ClassArtVarDin.LetraBold;
                Image image3;
                if (letraBold)
                {
                    image3 = this._imgcheck;
                }
                else
                {
                    image3 = null;
                }
                pictureBox3.Image = image3;
                // The new font is built from the current one, so the size set from ClassOt in
                // Inicializar is kept and only the style changes.
                this.btnTouch.Font = (this.ClassArtVarDin.LetraBold ? new Font(this.btnTouch.Font, FontStyle.Bold) : new Font(this.btnTouch.Font, FontStyle.Regular));
                PictureBox pictureBox4 = this.pbLetraBlanca;
                bool letraWhite = this.ClassArtVarDin.LetraWhite;
                Image image4;
                if (letraWhite)
                {
                    image4 = this._imgcheck;
                }
                else
                {
                    image4 = null;
                }
                pictureBox4.Image = image4;
                this.btnTouch.ForeColor = (this.ClassArtVarDin.LetraWhite ? Color.White : Color.Black);
                // The stored image goes only to the preview panel. _rutafototouch stays empty, so
                // saving without picking a new image sends no image bytes.
                this.panTouch.BackgroundImage = ((this.ClassArtVarDin.Imagen != null) ? this.ClassArtVarDin.Imagen : null);
                this.panTouch.BackgroundImageLayout = ImageLayout.Stretch;
                // The price shown first is the one for this terminal's branch and schedule 1.
                this.LeerPrecioVariante(idvariante, this._idsuco, 1);
                // "Same price" ticks every branch row. Otherwise only this terminal's branch stays
                // ticked, so a price edit applies there alone until the user ticks more.
                bool mismoPrecio = this.ClassArtVarDin.MismoPrecio;
                if (mismoPrecio)
                {
                    this.pbMismoPrecio.Image = this._imgcheck;
                    this.SeleccionarTodasSucursalesPrecios();
                }
                else
                {
                    this.pbMismoPrecio.Image = null;
                    this.SeleccionarSucursalJalmeniaPrecios();
                }
                // Stored quantities are added to the grid after anything already present.
                this.LeerInventarioVariante(idvariante);
            }
        }

        /// <summary>
        /// Saves the variant in one batch sent to the cloud database. Nothing is sent unless
        /// ValidarTodo passes, and that includes the user confirming the prompt. On success the
        /// local copy is synced and the window closes. On failure the window stays open so the user
        /// can retry.
        /// </summary>
        private void GuardarVariante()
        {
            bool flag = this.ValidarTodo();
            if (flag)
            {
                // The classification id is read straight from the bound combo.
                int idcla = Convert.ToInt32(this.cbClasificaciones.SelectedValue);
                // Every on/off option is stored as 1 or 0, depending on whether its picture box
                // shows the check image.
                int activa = (this.pbActiva.Image == null) ? 0 : 1;
                int mismoprecio = (this.pbMismoPrecio.Image == null) ? 0 : 1;
                string nombre = this.txtNombre.Text.Trim();
                string nombrecorto = this.txtNombreCorto.Text.Trim();
                // Each colour channel is sent as its own integer. The default white background
                // gives 255, 255, 255, 255.
                int colora = Convert.ToInt32(this.btnTouch.BackColor.A);
                int colorr = Convert.ToInt32(this.btnTouch.BackColor.R);
                int colorg = Convert.ToInt32(this.btnTouch.BackColor.G);
                int colorb = Convert.ToInt32(this.btnTouch.BackColor.B);
                int letraBold = (this.pbLetraBold.Image == null) ? 0 : 1;
                int letraWhite = (this.pbLetraBlanca.Image == null) ? 0 : 1;
                int mostrarNombre = (this.pbMostrarNombre.Image == null) ? 0 : 1;
                // An empty array means no newly chosen image. In the update path ModificarImagen
                // then adds nothing, and a new variant is inserted with the empty array.
                byte[] imagenbyte = this.GetImageBytes();
                // Both values are passed as 1 and do not depend on anything in the form.
                int _enviadfo = 1;
                int update = 1;
                // SQL variable names are built from the branch and terminal ids, so each
                // terminal's batch has its own names. Branch 3 and terminal 2 give
                // "@idvariantes3t2" and "@artvdconses3t2".
                string idvariante = "@idvariantes" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                string consecutivo = "@artvdconses" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                StringBuilder stringBuilder = new StringBuilder();
                // The consecutive is declared and filled before either branch below, because both
                // InsertVariante and UpdateVariante take its variable name.
                stringBuilder.AppendLine(this.ClassC.VariableDeclarar(consecutivo, "BIGINT"));
                stringBuilder.AppendLine(this.ClassArtVarDin.SiguienteConsecutivo(consecutivo));
                // For a new variant the id exists only as a SQL variable. SiguienteId must come
                // before the insert, and the insert must come before the price and inventory rows
                // that reference the same variable.
                bool flag2 = this._IdVariante == 0;
                if (flag2)
                {
                    stringBuilder.AppendLine(this.ClassC.VariableDeclarar(idvariante, "INT"));
                    stringBuilder.AppendLine(this.ClassArtVarDin.SiguienteId(idvariante));
                    // The insert takes every field of the form, image bytes included.
                    stringBuilder.AppendLine(this.ClassArtVarDin.InsertVariante(idvariante, consecutivo, idcla, activa, mismoprecio, nombre, nombrecorto, colora, colorr, colorg, colorb, letraBold, letraWhite, mostrarNombre, imagenbyte, _enviadfo, update));
                    stringBuilder.AppendLine(this.GuardarPrecio(idvariante));
                    stringBuilder.AppendLine(this.GuardarInventario(idvariante));
                }
                else
                {
                    // For an existing variant the id is known, so no id variable is declared and
                    // the integer id is passed directly.
                    stringBuilder.AppendLine(this.ClassArtVarDin.UpdateVariante(this._IdVariante, consecutivo, idcla, activa, mismoprecio, nombre, nombrecorto, colora, colorr, colorg, colorb, letraBold, letraWhite, mostrarNombre, _enviadfo));
                    // The main update carries no image. The image is updated separately, and only
                    // when new bytes exist.
                    stringBuilder.AppendLine(this.ModificarImagen(this._IdVariante, consecutivo, imagenbyte));
                    stringBuilder.AppendLine(this.ModificarPrecio(this._IdVariante));
                    stringBuilder.AppendLine(this.ModificarInventario(this._IdVariante));
                }
                // The procedure name follows the same branch/terminal pattern, for example
                // "artvds3t2". The whole script goes in this single call.
                string sp = "artvds" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                // "nube" is passed as the connection target, and a true return is the only success
                // signal used.
                flag = this.ClassC.LlamarSp(sp, stringBuilder.ToString(), "nube");
                if (flag)
                {
                    // The sync runs only after the cloud call reports success, so a failed save
                    // leaves local data untouched.
                    this.ClassAv.SincronizarDB("importandonube", "ARTICULOS VARDIN");
                    // The message depends on whether the variant was edited or created.
                    string msg = (this._IdVariante > 0) ? "VARIANTE MODIFICADA" : "VARIANTE INGRESADA";
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Correcta, "VARIANTES", msg);
                    // The temporary file is deleted only when GetImageBytes redirected the path to
                    // the scaled copy, so an originally picked file is never removed.
                    if (this._rutafototouch == Application.StartupPath + "\\imgat.jpg")
                    {
                        ClassAb.BorrarArchivo(this._rutafototouch);
                    }
                    // Closing happens only on success. The caller can read no result from this
                    // form other than its own reload.
                    base.Close();
                }
                else
                {
                    string msg2 = (this._IdVariante > 0) ? "VARIANTE NO MODIFICADA" : "VARIANTE NO INGRESADA";
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTES", msg2);
                }
            }
        }

        /// <summary>
        /// Returns the touch image as bytes, or an empty array when no file is chosen or anything
        /// fails while reading or scaling. The field starts as string.Empty after
        /// BorrarBotonTouchBase or BorrarImagenTouchBase.
        /// </summary>
        private byte[] GetImageBytes()
        {
            // The empty array is the fallback both when no path is set and when reading or scaling
            // fails.
            byte[] result = new byte[0];
            bool flag = this._rutafototouch.Length == 0;
            byte[] result2;
            if (flag)
            {
                result2 = result;
            }
            else
            {
                try
                {
                    // Loads the picked file to measure it. A 200 by 150 image is sent as it is,
                    // while 800 by 600 is scaled.
                    Image image = Image.FromFile(this._rutafototouch);
                    // An image is kept as is only if both sides are under 300. An image of 250 by
                    // 310 is rescaled because its height is not under 300.
                    bool flag2 = image.Width < 300 && image.Height < 300;
                    if (!flag2)
                    {
                        // The scaled copy is saved in the startup folder, and the field is
                        // redirected to it. From here on, the path points to that copy rather than
                        // the picked file.
                        this._rutafototouch = Application.StartupPath + "\\imgat.jpg";
                        // Scaling is bounded by 300 on both sides. The scaled image is disposed
                        // after saving, but the file on disk remains until a successful save
                        // deletes it.
                        using (Image image2 = ClassAb.ImgScale(image, 300m, 300m))
                        {
                            image2.Save(this._rutafototouch, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    // Reads whichever file the path now points to, which is the original for small
                    // images and the scaled copy otherwise.
                    result = ClassAb.FileToByteArray(this._rutafototouch);
                }
                catch (Exception)
                {
                }
                result2 = result;
            }
            return result2;
        }

        /// <summary>
        /// Returns an empty string for a null or empty array, so a save without a newly picked
        /// image leaves the stored image as it is.
        /// </summary>
        private string ModificarImagen(int idvariante, string consecutivo, byte[] imagenbyte)
        {
            bool flag = imagenbyte == null || imagenbyte.Length == 0;
            string result;
            if (flag)
            {
                result = string.Empty;
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Uses the UpdateVariante overload that takes only the id, the consecutive
                // variable and the image bytes.
                stringBuilder.AppendLine(this.ClassArtVarDin.UpdateVariante(this._IdVariante, consecutivo, imagenbyte));
                result = stringBuilder.ToString();
            }
            return result;
        }

        /// <summary>
        /// A new variant gets the same net price in every branch from ListaSucursalesTodas,
        /// regardless of which rows are ticked in the branch grid.
        /// </summary>
        private string GuardarPrecio(string idvariante)
        {
            // Lists every branch, even when the grid has been narrowed.
            List<int> list = this.ClassSucLoc.ListaSucursalesTodas();
            StringBuilder stringBuilder = new StringBuilder();
            foreach (int current in list)
            {
                stringBuilder.AppendLine(this.GuardarPrecioSingle(idvariante, current));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes one price row per schedule, with cost fixed at 0. With 3 branches and 2
        /// schedules, GuardarPrecio produces 6 inserts.
        /// </summary>
        private string GuardarPrecioSingle(string idvariante, int idsucursal)
        {
            DataTable dataTable = this.ClassHorPreLoc.LeerHorarios();
            // The text was already accepted by ValidarPrecioNeto, and the same price goes into
            // every schedule row.
            decimal precio = Convert.ToDecimal(this.txtPrecioNeto.Text);
            // Cost is always written as 0 by this form.
            decimal costo = 0m;
            StringBuilder stringBuilder = new StringBuilder();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each schedule id comes from the same list that fills cbHorario.
                int idhorario = Convert.ToInt32(dataRow["horp_id"]);
                stringBuilder.AppendLine(this.ClassArtVarDin.InsertPrecios(idvariante, idsucursal, idhorario, precio, costo));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// An edit updates only the ticked branches, and only for the schedule selected in
        /// cbHorario. Other schedules keep their stored price.
        /// </summary>
        private string ModificarPrecio(int idvariante)
        {
            // With branches 2 and 7 ticked and schedule 1 selected, this yields two updates, one
            // for each of branches 2 and 7 at schedule 1.
            List<int> list = this.ListaSucursalesPrecios();
            int idhorario = Convert.ToInt32(this.cbHorario.SelectedValue);
            // The single price in the text box is applied to every ticked branch.
            decimal d = Convert.ToDecimal(this.txtPrecioNeto.Text);
            decimal costo = 0m;
            StringBuilder stringBuilder = new StringBuilder();
            foreach (int current in list)
            {
                stringBuilder.AppendLine(this.ClassArtVarDin.UpdatePrecios(idvariante, current, idhorario, d, costo));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns an empty string when the grid has no rows, so a new variant may be saved with no
        /// stock items.
        /// </summary>
        private string GuardarInventario(string idvariante)
        {
            bool flag = !ClassAb.GridWhithRows(this.dgvInventarios, 0);
            string result;
            if (flag)
            {
                result = string.Empty;
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                foreach (DataGridViewRow dataGridViewRow in this.dgvInventarios.Rows)
                {
                    // The hidden id column is the article reference, and the visible code and name
                    // are not sent.
                    int idinv = Convert.ToInt32(dataGridViewRow.Cells["dgvcInvIdArticulo"].Value);
                    // Quantities were checked with decimal.Parse in ValidarCantidad before this
                    // conversion runs.
                    decimal cantidad = Convert.ToDecimal(dataGridViewRow.Cells["dgvcInvCantidad"].Value);
                    stringBuilder.AppendLine(this.ClassArtVarDin.InsertInventario(idvariante, idinv, cantidad));
                }
                result = stringBuilder.ToString();
            }
            return result;
        }

        /// <summary>
        /// The delete must come first. The grid is then reinserted in full, so removed rows
        /// disappear and edited quantities replace old ones. With an empty grid, only the delete is
        /// sent.
        /// </summary>
        private string ModificarInventario(int idvariante)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Removes every stored stock row of the variant, so the rows inserted next are the
            // full new set.
            stringBuilder.AppendLine(this.ClassArtVarDin.DeleteInventario(idvariante));
            // InsertInventario takes the id as a string, because for new variants it receives a
            // SQL variable name instead.
            string idvariante2 = Convert.ToString(idvariante);
            foreach (DataGridViewRow dataGridViewRow in this.dgvInventarios.Rows)
            {
                int idinv = Convert.ToInt32(dataGridViewRow.Cells["dgvcInvIdArticulo"].Value);
                decimal cantidad = Convert.ToDecimal(dataGridViewRow.Cells["dgvcInvCantidad"].Value);
                stringBuilder.AppendLine(this.ClassArtVarDin.InsertInventario(idvariante2, idinv, cantidad));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Only JPG, JPEG, BMP and PNG extensions are accepted, whatever the dialog filter allows.
        /// Picking an image turns off "show name" and blanks the button text.
        /// </summary>
        private void SeleccionarFoto()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The "All" entry in the filter lets any file be chosen, which is why the extension is
            // checked after the dialog closes.
            openFileDialog.DefaultExt = "*.*";
            openFileDialog.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // Upper-casing lets ".jpg" and ".Png" match the cases below.
                string extension = Path.GetExtension(openFileDialog.FileName).ToUpper();
                switch (extension)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // Only the path is kept here; the bytes are read later by GetImageBytes
                        // when saving.
                        this._rutafototouch = openFileDialog.FileName;
                        // An image replaces the text on the button, so "show name" is unticked and
                        // the text cleared together.
                        this.pbMostrarNombre.Image = null;
                        this.btnTouch.Text = string.Empty;
                        this.panTouch.BackgroundImage = Image.FromFile(openFileDialog.FileName);
                        this.panTouch.BackgroundImageLayout = ImageLayout.Stretch;
                        break;
                    default:
                        this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTES", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }

        private void SeleccionarColor()
        {
            // Cancelling the dialog leaves the current colour unchanged.
            bool flag = this.colorDialog1.ShowDialog() != DialogResult.OK;
            if (!flag)
            {
                this.btnTouch.BackColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// _Respuesta is reset to false, so it is true only if the confirmation prompt sets it.
        /// </summary>
        private void BorrarBotonTouch()
        {
            // The reset runs only if the prompt sets this to true.
            this._Respuesta = false;
            this.ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "VARIANTES", "DESEA CONTINUAR ?", this);
            bool respuesta = this._Respuesta;
            if (respuesta)
            {
                this.BorrarBotonTouchBase();
            }
        }

        /// <summary>
        /// Resets the touch look to its defaults: white background, black regular text, name shown
        /// and no image. For a new variant this only changes the preview. For a saved one it is
        /// written to the cloud at once, outside the save button.
        /// </summary>
        private void BorrarBotonTouchBase()
        {
            // Wait cursor covers the possible cloud call below. Each branch of the method restores
            // it to Default.
            this.Cursor = Cursors.WaitCursor;
            this.pbLetraBold.Image = null;
            this.pbLetraBlanca.Image = null;
            this.btnTouch.BackColor = Color.White;
            this.btnTouch.ForeColor = Color.Black;
            this.btnTouch.Font = new Font(this.btnTouch.Font, FontStyle.Regular);
            // Clearing the path makes GetImageBytes return an empty array on a later save.
            this._rutafototouch = string.Empty;
            this.pbMostrarNombre.Image = this._imgcheck;
            this.btnTouch.Text = this.txtNombreCorto.Text;
            this.panTouch.BackgroundImage = null;
            // A new variant has nothing stored yet, so the reset stays in the form until it is
            // saved.
            bool flag = this._IdVariante <= 0;
            if (flag)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                // After the reset these are 255, 255, 255, 255 for white, bold 0, white text 0 and
                // show name 1.
                int colora = Convert.ToInt32(this.btnTouch.BackColor.A);
                int colorr = Convert.ToInt32(this.btnTouch.BackColor.R);
                int colorg = Convert.ToInt32(this.btnTouch.BackColor.G);
                int colorb = Convert.ToInt32(this.btnTouch.BackColor.B);
                int letraBold = (this.pbLetraBold.Image == null) ? 0 : 1;
                int letraWhite = (this.pbLetraBlanca.Image == null) ? 0 : 1;
                int mostrarNombre = (this.pbMostrarNombre.Image == null) ? 0 : 1;
                int _enviado = 1;
                string consecutivo = "@artvdconses" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                StringBuilder stringBuilder = new StringBuilder();
                // Each cloud script declares and fills its own consecutive variable before the
                // update that uses it, the same way GuardarVariante does.
                stringBuilder.AppendLine(this.ClassC.VariableDeclarar(consecutivo, "BIGINT"));
                stringBuilder.AppendLine(this.ClassArtVarDin.SiguienteConsecutivo(consecutivo));
                // This overload carries only the look fields, so name, classification and prices
                // are not changed by the reset.
                stringBuilder.AppendLine(this.ClassArtVarDin.UpdateVariante(this._IdVariante, consecutivo, colora, colorr, colorg, colorb, letraBold, letraWhite, mostrarNombre, _enviado));
                string sp = "artvds" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                // On failure the form keeps the reset look even though the stored variant was not
                // changed.
                flag = this.ClassC.LlamarSp(sp, stringBuilder.ToString(), "nube");
                if (flag)
                {
                    this.ClassAv.SincronizarDB("importandonube", "ARTICULOS VARDIN");
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Correcta, "VARIANTES", "INFORMACION BORRADA");
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTES", "INFORMACION NO BORRADA");
                }
            }
        }

        /// <summary>
        /// Same confirmation pattern as BorrarBotonTouch.
        /// </summary>
        private void BorrarImagenTouch()
        {
            this._Respuesta = false;
            this.ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "VARIANTES", "DESEA CONTINUAR ?", this);
            bool respuesta = this._Respuesta;
            if (respuesta)
            {
                this.BorrarImagenTouchBase();
            }
        }

        /// <summary>
        /// Clears the image and shows the name again. For a saved variant, an empty image is
        /// written to the cloud immediately.
        /// </summary>
        private void BorrarImagenTouchBase()
        {
            this.Cursor = Cursors.WaitCursor;
            this._rutafototouch = string.Empty;
            // An explicit empty array, so the update below stores an empty image. ModificarImagen,
            // by contrast, skips empty arrays.
            byte[] imagenbyte = new byte[0];
            this.pbMostrarNombre.Image = this._imgcheck;
            this.btnTouch.Text = this.txtNombreCorto.Text;
            this.panTouch.BackgroundImage = null;
            // For a new variant the preview alone is cleared.
            bool flag = this._IdVariante <= 0;
            if (flag)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                string consecutivo = "@artvdconses" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine(this.ClassC.VariableDeclarar(consecutivo, "BIGINT"));
                stringBuilder.AppendLine(this.ClassArtVarDin.SiguienteConsecutivo(consecutivo));
                // Sends only the image field, using the overload that takes the id, the
                // consecutive variable and bytes.
                stringBuilder.AppendLine(this.ClassArtVarDin.UpdateVariante(this._IdVariante, consecutivo, imagenbyte));
                string sp = "artvds" + this._idsuco.ToString() + "t" + this._idtero.ToString();
                flag = this.ClassC.LlamarSp(sp, stringBuilder.ToString(), "nube");
                if (flag)
                {
                    this.ClassAv.SincronizarDB("importandonube", "ARTICULOS VARDIN");
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Correcta, "VARIANTES", "IMAGEN BORRADA");
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTES", "IMAGEN NO BORRADA");
                }
            }
        }

        /// <summary>
        /// The chosen article ids are read from claseTemporalv after the picker closes. Nothing is
        /// added unless Seleccionado is set.
        /// </summary>
        private void SeleccionarArticulos()
        {
            // The picker is disposed as soon as it closes, so its choice is passed back through
            // claseTemporalv rather than through the form.
            using (frmArticulos frmArticulos = new frmArticulos())
            {
                // Sets the picker's selection flag and the caption text it receives.
                frmArticulos._Seleccionar = true;
                frmArticulos._SeleccionarStr = "ENVIAR\u00A0A\u00A0VARIANTE";
                frmArticulos.ShowDialog();
            }
            // The result comes from claseTemporalv and is read after the dialog has closed.
            bool seleccionado = claseTemporalv.Seleccionado;
            if (seleccionado)
            {
                this.Cursor = Cursors.WaitCursor;
                this.CargarArticulos(claseTemporalv.ListaIdsArticulos);
                this.Cursor = Cursors.Default;
                this.MostrarUltimoArticulo();
            }
        }

        /// <summary>
        /// Each chosen article becomes a new row with quantity 1. An article already in the grid
        /// gets a second row.
        /// </summary>
        private void CargarArticulos(List<int> listaarticulos)
        {
            foreach (int current in listaarticulos)
            {
                // Loads each article for this terminal's branch to fill the code and name columns.
                this.ClassArtLoc = new ZalviVan.claseArticulosaLocal(current, this.ClassO.IdSucursal, 1);
                this.dgvInventarios.Rows.Add(1);
                int rowCount = this.dgvInventarios.RowCount - 1;
                // New rows start at quantity 1, which the user can edit in the grid.
                this.dgvInventarios.Rows[rowCount].Cells["dgvcInvCantidad"].Value = 1;
                this.dgvInventarios.Rows[rowCount].Cells["dgvcInvCodigo"].Value = this.ClassArtLoc.Codigo;
                this.dgvInventarios.Rows[rowCount].Cells["dgvcInvArticulo"].Value = this.ClassArtLoc.Nombre;
                this.dgvInventarios.Rows[rowCount].Cells["dgvcInvIdArticulo"].Value = current;
            }
            this.MostrarUltimoArticulo();
        }

        /// <summary>
        /// Scrolls to and selects the last row, so newly added articles are visible. Does nothing
        /// when the grid is empty.
        /// </summary>
        private void MostrarUltimoArticulo()
        {
            bool flag = !ClassAb.GridWhithRows(this.dgvInventarios, 0);
            if (!flag)
            {
                int renglon = this.dgvInventarios.RowCount - 1;
                // Scrolling first makes sure the selected last row is actually visible.
                this.dgvInventarios.FirstDisplayedScrollingRowIndex = renglon;
                this.dgvInventarios.ClearSelection();
                this.dgvInventarios.Rows[renglon].Selected = true;
            }
        }

        /// <summary>
        /// Removes the row of the first selected cell. MultiSelect is off, so at most one cell is
        /// selected.
        /// </summary>
        private void BorrarArticulo()
        {
            // Does nothing when no cell is selected.
            bool flag = !ClassAb.GridWhithCellsSel(this.dgvInventarios, 0);
            if (!flag)
            {
                // The row is taken from the selected cell because the grid selects cells, not
                // rows.
                int rowIndex = this.dgvInventarios.SelectedCells[0].RowIndex;
                this.dgvInventarios.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Clears only the grid. For a saved variant, the stored rows are dropped on the next save,
        /// since ModificarInventario deletes them all before reinserting.
        /// </summary>
        private void LimpiarArticulos()
        {
            this.dgvInventarios.Rows.Clear();
        }

        /// <summary>
        /// Reads the stored price for the chosen branch and the current schedule. For a new variant
        /// the price box simply resets to "0".
        /// </summary>
        private void SeleccionarSucursal()
        {
            int idsucursal = Convert.ToInt32(this.cbSucursales.SelectedValue);
            int idhorario = Convert.ToInt32(this.cbHorario.SelectedValue);
            this.LeerPrecioVariante(this._IdVariante, idsucursal, idhorario);
        }

        /// <summary>
        /// Same read as SeleccionarSucursal, triggered by a schedule change.
        /// </summary>
        private void SeleccionarHorario()
        {
            int idsucursal = Convert.ToInt32(this.cbSucursales.SelectedValue);
            int idhorario = Convert.ToInt32(this.cbHorario.SelectedValue);
            this.LeerPrecioVariante(this._IdVariante, idsucursal, idhorario);
        }

        /// <summary>
        /// The field is reset to 0 first, so a new variant, or a branch/schedule with no stored
        /// price, shows 0 instead of the previous value.
        /// </summary>
        private void LeerPrecioVariante(int idvariante, int idsucursal, int idhorario)
        {
            this.txtPrecioNeto.Text = "0";
            bool flag = idvariante <= 0;
            if (!flag)
            {
                // Reads the price for exactly one variant, branch and schedule combination.
                DataTable dataTable = this.ClassArtVarDin.LeerPrecios(idvariante, idsucursal, idhorario);
                flag = !ClassAb.DatatableWhithRows(dataTable);
                if (!flag)
                {
                    // Only the first row returned is shown.
                    string precio = dataTable.Rows[0]["avdp_precio"].ToString();
                    this.txtPrecioNeto.Text = precio;
                }
            }
        }

        /// <summary>
        /// Toggles the clicked branch. Unticking any branch clears "same price". Ticking one sets
        /// "same price" again only when every row is ticked, for example 4 ticked out of 4.
        /// </summary>
        private void MarcarSucursalesPrecios()
        {
            // With MultiSelect off and FullRowSelect on, the clicked row is the only selected row.
            int index = this.dgvSucursales.SelectedRows[0].Index;
            // The hidden integer column holds the tick state, and the image column only displays
            // it.
            bool flag = Convert.ToBoolean(this.dgvSucursales.Rows[index].Cells["dgvcSelSucInt"].Value);
            if (flag)
            {
                // Unticking shows the blank image and stores 0.
                this.dgvSucursales.Rows[index].Cells["dgvcSelSucImg"].Value = this._imgblanco;
                this.dgvSucursales.Rows[index].Cells["dgvcSelSucInt"].Value = 0;
                this.pbMismoPrecio.Image = null;
            }
            else
            {
                this.dgvSucursales.Rows[index].Cells["dgvcSelSucImg"].Value = this._imgcheck;
                this.dgvSucursales.Rows[index].Cells["dgvcSelSucInt"].Value = 1;
                // Counts every ticked row, including the one just ticked.
                int seleccionadas = 0;
                foreach (DataGridViewRow dataGridViewRow in this.dgvSucursales.Rows)
                {
                    flag = Convert.ToBoolean(dataGridViewRow.Cells["dgvcSelSucInt"].Value);
                    if (flag)
                    {
                        seleccionadas++;
                    }
                }
                bool flag3 = seleccionadas == this.dgvSucursales.RowCount;
                if (flag3)
                {
                    this.pbMismoPrecio.Image = this._imgcheck;
                }
            }
        }

        /// <summary>
        /// The "same price" box ticks or unticks all branches together.
        /// </summary>
        private void SeleccionarSucursalesPrecios()
        {
            // The action is chosen from the state before the click, so an empty box means the user
            // is ticking it.
            bool flag = this.pbMismoPrecio.Image == null;
            if (flag)
            {
                this.pbMismoPrecio.Image = this._imgcheck;
                this.SeleccionarTodasSucursalesPrecios();
            }
            else
            {
                this.pbMismoPrecio.Image = null;
                this.DesSeleccionarTodasSucursalesPrecios();
            }
        }

        /// <summary>
        /// Ticks every row: check image, hidden value 1.
        /// </summary>
        private void SeleccionarTodasSucursalesPrecios()
        {
            foreach (DataGridViewRow dataGridViewRow in this.dgvSucursales.Rows)
            {
                dataGridViewRow.Cells["dgvcSelSucImg"].Value = this._imgcheck;
                dataGridViewRow.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Unticks every row: blank image, hidden value 0.
        /// </summary>
        private void DesSeleccionarTodasSucursalesPrecios()
        {
            foreach (DataGridViewRow dataGridViewRow in this.dgvSucursales.Rows)
            {
                dataGridViewRow.Cells["dgvcSelSucImg"].Value = this._imgblanco;
                dataGridViewRow.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Ticks only the branch this terminal belongs to, after clearing all others. The loop
        /// stops at the first match.
        /// </summary>
        private void SeleccionarSucursalJalmeniaPrecios()
        {
            // Starts from all unticked, so at most one row ends up ticked.
            this.DesSeleccionarTodasSucursalesPrecios();
            foreach (DataGridViewRow dataGridViewRow in this.dgvSucursales.Rows)
            {
                int idsucursal = Convert.ToInt32(dataGridViewRow.Cells["dgvcIdSucursal"].Value);
                bool flag = idsucursal == this._idsuco;
                if (flag)
                {
                    dataGridViewRow.Cells["dgvcSelSucImg"].Value = this._imgcheck;
                    dataGridViewRow.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Collects the ids of rows whose hidden value converts to true. Rows (2, 1), (5, 0), (7,
        /// 1) give [2, 7].
        /// </summary>
        private List<int> ListaSucursalesPrecios()
        {
            List<int> list = new List<int>();
            foreach (DataGridViewRow dataGridViewRow in this.dgvSucursales.Rows)
            {
                int item = Convert.ToInt32(dataGridViewRow.Cells["dgvcIdSucursal"].Value);
                bool flag = Convert.ToBoolean(dataGridViewRow.Cells["dgvcSelSucInt"].Value);
                if (flag)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// At least one branch row must be ticked, otherwise ModificarPrecio would have nothing to
        /// update.
        /// </summary>
        private bool ValidarSucursalesPrecios()
        {
            // Stops at the first ticked row. With no rows at all, the value stays false and the
            // alert is shown.
            bool flag = false;
            foreach (DataGridViewRow dataGridViewRow in this.dgvSucursales.Rows)
            {
                flag = Convert.ToBoolean(dataGridViewRow.Cells["dgvcSelSucInt"].Value);
                if (flag)
                {
                    break;
                }
            }
            bool flag3 = !flag;
            if (flag3)
            {
                this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTES", "SELECCIONAR SUCURSAL");
            }
            return flag;
        }

        private void LeerInventarioVariante(int idvariante)
        {
            // Each stored stock row carries the quantity, the article code and name, and the
            // article id.
            DataTable dataTable = this.ClassArtVarDin.LeerInventarios(idvariante);
            bool flag = !ClassAb.DatatableWhithRows(dataTable);
            if (!flag)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Stored quantities are decimals, and they are turned into display text just
                    // below.
                    decimal cantidad = Convert.ToDecimal(dataRow["avdi_cantidad"]);
                    string codigo = Convert.ToString(dataRow["art_codigo"]);
                    string articulo = Convert.ToString(dataRow["art_nombre"]);
                    int idarticulo = Convert.ToInt32(dataRow["avdi_idarticuloinv"]);
                    // Quantities use the pattern "##0.###". For example, 1.5 shows as "1.5", 2.000
                    // as "2", and zero or negative values as "0".
                    string value = (cantidad > 0m) ? cantidad.ToString("##0.###") : "0";
                    this.dgvInventarios.Rows.Add(1);
                    int rowCount = this.dgvInventarios.RowCount - 1;
                    this.dgvInventarios.Rows[rowCount].Cells["dgvcInvCantidad"].Value = value;
                    this.dgvInventarios.Rows[rowCount].Cells["dgvcInvCodigo"].Value = codigo;
                    this.dgvInventarios.Rows[rowCount].Cells["dgvcInvArticulo"].Value = articulo;
                    this.dgvInventarios.Rows[rowCount].Cells["dgvcInvIdArticulo"].Value = idarticulo;
                }
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. The cloud check runs only after
        /// every field is valid, and the confirmation prompt is shown last.
        /// </summary>
        private bool ValidarTodo()
        {
            // Each failing check shows its own alert and focuses the field where it applies, so
            // this method only chains their results.
            bool flag = this.ValidarNombre();
            bool result;
            if (flag)
            {
                flag = this.ValidarNombreCorto();
                if (flag)
                {
                    flag = this.ValidarCantidad();
                    if (flag)
                    {
                        flag = this.ValidarPrecioNeto();
                        if (flag)
                        {
                            flag = this.ValidarSucursalesPrecios();
                            if (flag)
                            {
                                // The cloud check result is also stored in claseTemporalv. Saving
                                // stops here when it is false.
                                claseTemporalv.NubeActualizada = this.ClassC.NubeActualizadaNube(true);
                                flag = claseTemporalv.NubeActualizada;
                                if (flag)
                                {
                                    // Reset before the prompt, so closing it without answering
                                    // counts as "no".
                                    this._Respuesta = false;
                                    // The prompt receives this form so that it can set _Respuesta.
                                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "VARIANTES", "DESEA CONTINUAR ?", this);
                                    flag = this._Respuesta;
                                    if (flag)
                                    {
                                        result = flag;
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        private bool ValidarNombre()
        {
            bool flag = true;
            // Trimming makes a name made only of spaces count as empty.
            string s = this.txtNombre.Text.Trim();
            bool flag2 = s.Length == 0;
            if (flag2)
            {
                this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTE", "INGRESAR NOMBRE");
                // Focus returns to the name with the caret at the end so it can be typed straight
                // away.
                this.txtNombre.Focus();
                this.txtNombre.SelectionStart = this.txtNombre.Text.Length;
                flag = false;
            }
            return flag;
        }

        private bool ValidarNombreCorto()
        {
            bool flag = true;
            // Same rule as ValidarNombre, for the short name.
            string s = this.txtNombreCorto.Text.Trim();
            bool flag2 = s.Length == 0;
            if (flag2)
            {
                this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTE", "INGRESAR NOMBRE CORTO");
                this.txtNombreCorto.Focus();
                this.txtNombreCorto.SelectionStart = this.txtNombreCorto.Text.Length;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// EndEdit commits a cell still being typed in, so its text is what gets parsed. The first
        /// row that cannot be parsed as a decimal is reported by article name, and the loop stops
        /// there.
        /// </summary>
        private bool ValidarCantidad()
        {
            this.dgvInventarios.EndEdit();
            bool flag = true;
            // Checks every row in order, so an empty grid passes.
            for (int i = 0; i < this.dgvInventarios.RowCount; i++)
            {
                string articulo = this.dgvInventarios.Rows[i].Cells["dgvcInvArticulo"].Value.ToString();
                try
                {
                    string value = this.dgvInventarios.Rows[i].Cells["dgvcInvCantidad"].Value.ToString();
                    // decimal.Parse follows the current culture, so the accepted decimal separator
                    // depends on system settings. Zero and negative values also pass.
                    decimal cantidad = decimal.Parse(value);
                }
                catch (Exception)
                {
                    // The alert names the article, because quantities are edited inside the grid
                    // rather than in a field that could take focus.
                    string str = "VALIDAR CANTIDAD: " + Environment.NewLine + articulo;
                    this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "VARIANTES", str);
                    flag = false;
                    break;
                }
            }
            return flag;
        }

        private bool ValidarPrecioNeto()
        {
            // Zero passes the check, so a variant may be saved with a price of 0.
            bool flag = ClassAb.DecimalGreaterEqual(this.txtPrecioNeto.Text, 0m);
            bool result;
            if (flag)
            {
                result = true;
            }
            else
            {
                this.ClassAv.Alerta(ZalviVan.TipoAlerta.Incorrecta, "PRECIO NETO", "PRECIO NO PERMITIDO");
                // Focus goes to the price box so the value can be corrected right away.
                this.txtPrecioNeto.Focus();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs (variant, inventory, price) and wires every event handler used
        /// above. It also sets KeyPreview, so the form's KeyDown handler sees keys from any
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarArticulosVariantesDinamicas));
            this.groupBox2 = new GroupBox();
            this.lblVariante = new Label();
            this.groupBox1 = new GroupBox();
            this.tcVariante = new TabControl();
            this.tpVariante = new TabPage();
            this.label7 = new Label();
            this.pbActiva = new PictureBox();
            this.cbClasificaciones = new ComboBox();
            this.lblVenderConExistencia = new Label();
            this.pbDeshacerImg = new PictureBox();
            this.txtNombre = new TextBox();
            this.btnTouch = new Button();
            this.label2 = new Label();
            this.panTouch = new Panel();
            this.pbLetraBlanca = new PictureBox();
            this.pbDeshacer = new PictureBox();
            this.label33 = new Label();
            this.panel6 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnColor = new Button();
            this.label32 = new Label();
            this.panel8 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnImagen = new Button();
            this.pbLetraBold = new PictureBox();
            this.label38 = new Label();
            this.label31 = new Label();
            this.pbMostrarNombre = new PictureBox();
            this.txtNombreCorto = new TextBox();
            this.tpInventario = new TabPage();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnBorrarArticulo = new Button();
            this.panel4 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnArticuloInventario = new Button();
            this.panel7 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnLimpiarArticulos = new Button();
            this.dgvInventarios = new DataGridView();
            this.dgvcInvCantidad = new DataGridViewTextBoxColumn();
            this.dgvcInvCodigo = new DataGridViewTextBoxColumn();
            this.dgvcInvArticulo = new DataGridViewTextBoxColumn();
            this.dgvcInvIdArticulo = new DataGridViewTextBoxColumn();
            this.tpPrecio = new TabPage();
            this.cbSucursales = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cbHorario = new ComboBox();
            this.pbMismoPrecio = new PictureBox();
            this.dgvSucursales = new DataGridView();
            this.label10 = new Label();
            this.txtPrecioNeto = new TextBox();
            this.label1 = new Label();
            this.colorDialog1 = new ColorDialog();
            this.panel1 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnGuardar = new Button();
            this.dgvcSelSucImg = new DataGridViewImageColumn();
            this.dgvcSucursales = new DataGridViewTextBoxColumn();
            this.dgvcSelSucInt = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tcVariante.SuspendLayout();
            this.tpVariante.SuspendLayout();
            ((ISupportInitialize)(this.pbActiva)).BeginInit();
            ((ISupportInitialize)(this.pbDeshacerImg)).BeginInit();
            ((ISupportInitialize)(this.pbLetraBlanca)).BeginInit();
            ((ISupportInitialize)(this.pbDeshacer)).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((ISupportInitialize)(this.pbLetraBold)).BeginInit();
            ((ISupportInitialize)(this.pbMostrarNombre)).BeginInit();
            this.tpInventario.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.dgvInventarios)).BeginInit();
            this.tpPrecio.SuspendLayout();
            ((ISupportInitialize)(this.pbMismoPrecio)).BeginInit();
            ((ISupportInitialize)(this.dgvSucursales)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.lblVariante);
            this.groupBox2.Location = new Point(12, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 40);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // lblVariante
            // 
            this.lblVariante.AutoEllipsis = true;
            this.lblVariante.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVariante.ForeColor = Color.Green;
            this.lblVariante.Location = new Point(6, 11);
            this.lblVariante.Name = "lblVariante";
            this.lblVariante.Size = new Size(948, 25);
            this.lblVariante.TabIndex = 5;
            this.lblVariante.Text = "VARIANTE";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.tcVariante);
            this.groupBox1.Location = new Point(12, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 544);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // tcVariante
            // 
            this.tcVariante.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tcVariante.Appearance = TabAppearance.FlatButtons;
            this.tcVariante.Controls.Add(this.tpVariante);
            this.tcVariante.Controls.Add(this.tpInventario);
            this.tcVariante.Controls.Add(this.tpPrecio);
            this.tcVariante.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tcVariante.Location = new Point(6, 19);
            this.tcVariante.Name = "tcVariante";
            this.tcVariante.SelectedIndex = 0;
            this.tcVariante.Size = new Size(948, 519);
            this.tcVariante.TabIndex = 983;
            // 
            // tpVariante
            // 
            this.tpVariante.Controls.Add(this.label7);
            this.tpVariante.Controls.Add(this.pbActiva);
            this.tpVariante.Controls.Add(this.cbClasificaciones);
            this.tpVariante.Controls.Add(this.lblVenderConExistencia);
            this.tpVariante.Controls.Add(this.pbDeshacerImg);
            this.tpVariante.Controls.Add(this.txtNombre);
            this.tpVariante.Controls.Add(this.btnTouch);
            this.tpVariante.Controls.Add(this.label2);
            this.tpVariante.Controls.Add(this.panTouch);
            this.tpVariante.Controls.Add(this.pbLetraBlanca);
            this.tpVariante.Controls.Add(this.pbDeshacer);
            this.tpVariante.Controls.Add(this.label33);
            this.tpVariante.Controls.Add(this.panel6);
            this.tpVariante.Controls.Add(this.label32);
            this.tpVariante.Controls.Add(this.panel8);
            this.tpVariante.Controls.Add(this.pbLetraBold);
            this.tpVariante.Controls.Add(this.label38);
            this.tpVariante.Controls.Add(this.label31);
            this.tpVariante.Controls.Add(this.pbMostrarNombre);
            this.tpVariante.Controls.Add(this.txtNombreCorto);
            this.tpVariante.Location = new Point(4, 29);
            this.tpVariante.Name = "tpVariante";
            this.tpVariante.Padding = new Padding(3);
            this.tpVariante.Size = new Size(940, 486);
            this.tpVariante.TabIndex = 0;
            this.tpVariante.Text = "VARIANTE";
            this.tpVariante.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(54, 177);
            this.label7.Name = "label7";
            this.label7.Size = new Size(85, 13);
            this.label7.TabIndex = 997;
            this.label7.Text = "CLASIFICACION";
            // 
            // pbActiva
            // 
            this.pbActiva.BackgroundImage = Resources.checkvacio32;
            this.pbActiva.BackgroundImageLayout = ImageLayout.Center;
            this.pbActiva.Cursor = Cursors.Hand;
            this.pbActiva.ErrorImage = null;
            this.pbActiva.InitialImage = null;
            this.pbActiva.Location = new Point(56, 25);
            this.pbActiva.Name = "pbActiva";
            this.pbActiva.Size = new Size(32, 32);
            this.pbActiva.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbActiva.TabIndex = 129;
            this.pbActiva.TabStop = false;
            this.pbActiva.Click += new EventHandler(this.pbActiva_Click);
            // 
            // cbClasificaciones
            // 
            this.cbClasificaciones.Anchor = AnchorStyles.Top;
            this.cbClasificaciones.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbClasificaciones.FlatStyle = FlatStyle.Flat;
            this.cbClasificaciones.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbClasificaciones.FormattingEnabled = true;
            this.cbClasificaciones.Location = new Point(54, 193);
            this.cbClasificaciones.Name = "cbClasificaciones";
            this.cbClasificaciones.Size = new Size(500, 29);
            this.cbClasificaciones.TabIndex = 998;
            // 
            // lblVenderConExistencia
            // 
            this.lblVenderConExistencia.AutoSize = true;
            this.lblVenderConExistencia.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVenderConExistencia.Location = new Point(94, 33);
            this.lblVenderConExistencia.Name = "lblVenderConExistencia";
            this.lblVenderConExistencia.Size = new Size(119, 17);
            this.lblVenderConExistencia.TabIndex = 130;
            this.lblVenderConExistencia.Text = "ACTIVAR VARIANTE";
            // 
            // pbDeshacerImg
            // 
            this.pbDeshacerImg.Anchor = AnchorStyles.Top;
            this.pbDeshacerImg.Cursor = Cursors.Hand;
            this.pbDeshacerImg.ErrorImage = null;
            this.pbDeshacerImg.Image = Resources.deshacer32;
            this.pbDeshacerImg.InitialImage = null;
            this.pbDeshacerImg.Location = new Point(373, 234);
            this.pbDeshacerImg.Name = "pbDeshacerImg";
            this.pbDeshacerImg.Size = new Size(32, 32);
            this.pbDeshacerImg.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeshacerImg.TabIndex = 996;
            this.pbDeshacerImg.TabStop = false;
            this.pbDeshacerImg.Click += new EventHandler(this.pbDeshacerImg_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombre.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombre.Location = new Point(56, 89);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(500, 33);
            this.txtNombre.TabIndex = 131;
            this.txtNombre.TextChanged += new EventHandler(this.txtNombre_TextChanged);
            this.txtNombre.KeyDown += new KeyEventHandler(this.TxtNombre_KeyDown);
            // 
            // btnTouch
            // 
            this.btnTouch.Anchor = AnchorStyles.Top;
            this.btnTouch.BackColor = Color.White;
            this.btnTouch.Cursor = Cursors.Hand;
            this.btnTouch.FlatAppearance.BorderSize = 0;
            this.btnTouch.FlatStyle = FlatStyle.Flat;
            this.btnTouch.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnTouch.Location = new Point(54, 272);
            this.btnTouch.Name = "btnTouch";
            this.btnTouch.Size = new Size(88, 70);
            this.btnTouch.TabIndex = 994;
            this.btnTouch.Text = "VERSATIL";
            this.btnTouch.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnTouch.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(56, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 132;
            this.label2.Text = "NOMBRE";
            // 
            // panTouch
            // 
            this.panTouch.Anchor = AnchorStyles.Top;
            this.panTouch.BorderStyle = BorderStyle.FixedSingle;
            this.panTouch.Location = new Point(373, 272);
            this.panTouch.Name = "panTouch";
            this.panTouch.Size = new Size(88, 70);
            this.panTouch.TabIndex = 995;
            // 
            // pbLetraBlanca
            // 
            this.pbLetraBlanca.BackgroundImage = Resources.checkvacio32;
            this.pbLetraBlanca.BackgroundImageLayout = ImageLayout.Center;
            this.pbLetraBlanca.Cursor = Cursors.Hand;
            this.pbLetraBlanca.ErrorImage = null;
            this.pbLetraBlanca.InitialImage = null;
            this.pbLetraBlanca.Location = new Point(726, 165);
            this.pbLetraBlanca.Name = "pbLetraBlanca";
            this.pbLetraBlanca.Size = new Size(32, 32);
            this.pbLetraBlanca.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLetraBlanca.TabIndex = 966;
            this.pbLetraBlanca.TabStop = false;
            this.pbLetraBlanca.Click += new EventHandler(this.pbLetraBlanca_Click);
            // 
            // pbDeshacer
            // 
            this.pbDeshacer.Anchor = AnchorStyles.Top;
            this.pbDeshacer.Cursor = Cursors.Hand;
            this.pbDeshacer.ErrorImage = null;
            this.pbDeshacer.Image = Resources.deshacer32;
            this.pbDeshacer.InitialImage = null;
            this.pbDeshacer.Location = new Point(54, 234);
            this.pbDeshacer.Name = "pbDeshacer";
            this.pbDeshacer.Size = new Size(32, 32);
            this.pbDeshacer.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeshacer.TabIndex = 993;
            this.pbDeshacer.TabStop = false;
            this.pbDeshacer.Click += new EventHandler(this.pbDeshacer_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label33.Location = new Point(764, 175);
            this.label33.Name = "label33";
            this.label33.Size = new Size(81, 13);
            this.label33.TabIndex = 967;
            this.label33.Text = "LETRA BLANCA";
            // 
            // panel6
            // 
            this.panel6.Anchor = AnchorStyles.Top;
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.btnColor);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(573, 135);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(130, 40);
            this.panel6.TabIndex = 992;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Resources.color32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnColor
            // 
            this.btnColor.Cursor = Cursors.Hand;
            this.btnColor.FlatAppearance.BorderColor = Color.Gray;
            this.btnColor.FlatAppearance.BorderSize = 0;
            this.btnColor.FlatStyle = FlatStyle.Flat;
            this.btnColor.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnColor.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnColor.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnColor.Location = new Point(40, 0);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new Size(90, 40);
            this.btnColor.TabIndex = 338;
            this.btnColor.Text = "COLOR";
            this.btnColor.TextAlign = ContentAlignment.MiddleLeft;
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label32.Location = new Point(764, 137);
            this.label32.Name = "label32";
            this.label32.Size = new Size(69, 13);
            this.label32.TabIndex = 965;
            this.label32.Text = "LETRA BOLD";
            // 
            // panel8
            // 
            this.panel8.Anchor = AnchorStyles.Top;
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox7);
            this.panel8.Controls.Add(this.btnImagen);
            this.panel8.ForeColor = Color.Gray;
            this.panel8.Location = new Point(573, 89);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(130, 40);
            this.panel8.TabIndex = 991;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Resources.imagendefault32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnImagen
            // 
            this.btnImagen.Cursor = Cursors.Hand;
            this.btnImagen.FlatAppearance.BorderColor = Color.Gray;
            this.btnImagen.FlatAppearance.BorderSize = 0;
            this.btnImagen.FlatStyle = FlatStyle.Flat;
            this.btnImagen.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnImagen.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnImagen.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImagen.Location = new Point(40, 0);
            this.btnImagen.Name = "btnImagen";
            this.btnImagen.Size = new Size(90, 40);
            this.btnImagen.TabIndex = 338;
            this.btnImagen.Text = "IMAGEN";
            this.btnImagen.TextAlign = ContentAlignment.MiddleLeft;
            this.btnImagen.UseVisualStyleBackColor = true;
            this.btnImagen.Click += new EventHandler(this.btnImagen_Click);
            // 
            // pbLetraBold
            // 
            this.pbLetraBold.BackgroundImage = Resources.checkvacio32;
            this.pbLetraBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbLetraBold.Cursor = Cursors.Hand;
            this.pbLetraBold.ErrorImage = null;
            this.pbLetraBold.InitialImage = null;
            this.pbLetraBold.Location = new Point(726, 127);
            this.pbLetraBold.Name = "pbLetraBold";
            this.pbLetraBold.Size = new Size(32, 32);
            this.pbLetraBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLetraBold.TabIndex = 964;
            this.pbLetraBold.TabStop = false;
            this.pbLetraBold.Click += new EventHandler(this.pbLetraBold_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label38.Location = new Point(764, 99);
            this.label38.Name = "label38";
            this.label38.Size = new Size(108, 13);
            this.label38.TabIndex = 976;
            this.label38.Text = "MOSTRAR NOMBRE";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label31.Location = new Point(56, 125);
            this.label31.Name = "label31";
            this.label31.Size = new Size(93, 13);
            this.label31.TabIndex = 963;
            this.label31.Text = "NOMBRE CORTO";
            // 
            // pbMostrarNombre
            // 
            this.pbMostrarNombre.BackgroundImage = Resources.checkvacio32;
            this.pbMostrarNombre.BackgroundImageLayout = ImageLayout.Center;
            this.pbMostrarNombre.Cursor = Cursors.Hand;
            this.pbMostrarNombre.ErrorImage = null;
            this.pbMostrarNombre.InitialImage = null;
            this.pbMostrarNombre.Location = new Point(726, 89);
            this.pbMostrarNombre.Name = "pbMostrarNombre";
            this.pbMostrarNombre.Size = new Size(32, 32);
            this.pbMostrarNombre.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbMostrarNombre.TabIndex = 975;
            this.pbMostrarNombre.TabStop = false;
            this.pbMostrarNombre.Click += new EventHandler(this.pbMostrarNombre_Click);
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombreCorto.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombreCorto.Location = new Point(56, 141);
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Size = new Size(500, 33);
            this.txtNombreCorto.TabIndex = 962;
            this.txtNombreCorto.TextChanged += new EventHandler(this.txtNombreCorto_TextChanged);
            this.txtNombreCorto.KeyDown += new KeyEventHandler(this.TxtNombreCorto_KeyDown);
            // 
            // tpInventario
            // 
            this.tpInventario.Controls.Add(this.panel2);
            this.tpInventario.Controls.Add(this.panel4);
            this.tpInventario.Controls.Add(this.panel7);
            this.tpInventario.Controls.Add(this.dgvInventarios);
            this.tpInventario.Location = new Point(4, 29);
            this.tpInventario.Name = "tpInventario";
            this.tpInventario.Padding = new Padding(3);
            this.tpInventario.Size = new Size(940, 486);
            this.tpInventario.TabIndex = 1;
            this.tpInventario.Text = "INVENTARIO";
            this.tpInventario.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnBorrarArticulo);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(160, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 346;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = Resources.borrar32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnBorrarArticulo
            // 
            this.btnBorrarArticulo.Cursor = Cursors.Hand;
            this.btnBorrarArticulo.FlatAppearance.BorderColor = Color.Gray;
            this.btnBorrarArticulo.FlatAppearance.BorderSize = 0;
            this.btnBorrarArticulo.FlatStyle = FlatStyle.Flat;
            this.btnBorrarArticulo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBorrarArticulo.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnBorrarArticulo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBorrarArticulo.Location = new Point(40, 0);
            this.btnBorrarArticulo.Name = "btnBorrarArticulo";
            this.btnBorrarArticulo.Size = new Size(90, 40);
            this.btnBorrarArticulo.TabIndex = 338;
            this.btnBorrarArticulo.Text = "BORRAR";
            this.btnBorrarArticulo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBorrarArticulo.UseVisualStyleBackColor = true;
            this.btnBorrarArticulo.Click += new EventHandler(this.btnBorrarArticulo_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.btnArticuloInventario);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(23, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 982;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Resources.productos32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnArticuloInventario
            // 
            this.btnArticuloInventario.Cursor = Cursors.Hand;
            this.btnArticuloInventario.FlatAppearance.BorderColor = Color.Gray;
            this.btnArticuloInventario.FlatAppearance.BorderSize = 0;
            this.btnArticuloInventario.FlatStyle = FlatStyle.Flat;
            this.btnArticuloInventario.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnArticuloInventario.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnArticuloInventario.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnArticuloInventario.Location = new Point(40, 0);
            this.btnArticuloInventario.Name = "btnArticuloInventario";
            this.btnArticuloInventario.Size = new Size(90, 40);
            this.btnArticuloInventario.TabIndex = 338;
            this.btnArticuloInventario.Text = "F1    ARTICULOS";
            this.btnArticuloInventario.TextAlign = ContentAlignment.MiddleLeft;
            this.btnArticuloInventario.UseVisualStyleBackColor = true;
            this.btnArticuloInventario.Click += new EventHandler(this.btnArticuloInventario_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox6);
            this.panel7.Controls.Add(this.btnLimpiarArticulos);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(297, 24);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(130, 40);
            this.panel7.TabIndex = 347;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = Resources.borrartodo32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnLimpiarArticulos
            // 
            this.btnLimpiarArticulos.Cursor = Cursors.Hand;
            this.btnLimpiarArticulos.FlatAppearance.BorderColor = Color.Gray;
            this.btnLimpiarArticulos.FlatAppearance.BorderSize = 0;
            this.btnLimpiarArticulos.FlatStyle = FlatStyle.Flat;
            this.btnLimpiarArticulos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLimpiarArticulos.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnLimpiarArticulos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarArticulos.Location = new Point(40, 0);
            this.btnLimpiarArticulos.Name = "btnLimpiarArticulos";
            this.btnLimpiarArticulos.Size = new Size(90, 40);
            this.btnLimpiarArticulos.TabIndex = 338;
            this.btnLimpiarArticulos.Text = "LIMPIAR";
            this.btnLimpiarArticulos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnLimpiarArticulos.UseVisualStyleBackColor = true;
            this.btnLimpiarArticulos.Click += new EventHandler(this.btnLimpiarArticulos_Click);
            // 
            // dgvInventarios
            // 
            this.dgvInventarios.AllowUserToAddRows = false;
            this.dgvInventarios.AllowUserToDeleteRows = false;
            this.dgvInventarios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvInventarios.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvInventarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventarios.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventarios.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcInvCantidad,
            this.dgvcInvCodigo,
            this.dgvcInvArticulo,
            this.dgvcInvIdArticulo});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvInventarios.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventarios.Location = new Point(23, 81);
            this.dgvInventarios.MultiSelect = false;
            this.dgvInventarios.Name = "dgvInventarios";
            this.dgvInventarios.RowHeadersVisible = false;
            this.dgvInventarios.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvInventarios.Size = new Size(890, 394);
            this.dgvInventarios.TabIndex = 7;
            this.dgvInventarios.TabStop = false;
            // 
            // dgvcInvCantidad
            // 
            this.dgvcInvCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvcInvCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcInvCantidad.HeaderText = "CANTIDAD";
            this.dgvcInvCantidad.MinimumWidth = 100;
            this.dgvcInvCantidad.Name = "dgvcInvCantidad";
            this.dgvcInvCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcInvCodigo
            // 
            this.dgvcInvCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcInvCodigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcInvCodigo.HeaderText = "CODIGO";
            this.dgvcInvCodigo.Name = "dgvcInvCodigo";
            this.dgvcInvCodigo.ReadOnly = true;
            this.dgvcInvCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcInvCodigo.Width = 67;
            // 
            // dgvcInvArticulo
            // 
            this.dgvcInvArticulo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcInvArticulo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcInvArticulo.HeaderText = "ARTICULO";
            this.dgvcInvArticulo.Name = "dgvcInvArticulo";
            this.dgvcInvArticulo.ReadOnly = true;
            this.dgvcInvArticulo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcInvArticulo.Width = 76;
            // 
            // dgvcInvIdArticulo
            // 
            this.dgvcInvIdArticulo.HeaderText = "idarticulo";
            this.dgvcInvIdArticulo.Name = "dgvcInvIdArticulo";
            this.dgvcInvIdArticulo.ReadOnly = true;
            this.dgvcInvIdArticulo.Visible = false;
            // 
            // tpPrecio
            // 
            this.tpPrecio.Controls.Add(this.cbSucursales);
            this.tpPrecio.Controls.Add(this.label3);
            this.tpPrecio.Controls.Add(this.label4);
            this.tpPrecio.Controls.Add(this.cbHorario);
            this.tpPrecio.Controls.Add(this.pbMismoPrecio);
            this.tpPrecio.Controls.Add(this.dgvSucursales);
            this.tpPrecio.Controls.Add(this.label10);
            this.tpPrecio.Controls.Add(this.txtPrecioNeto);
            this.tpPrecio.Controls.Add(this.label1);
            this.tpPrecio.Location = new Point(4, 29);
            this.tpPrecio.Name = "tpPrecio";
            this.tpPrecio.Size = new Size(940, 486);
            this.tpPrecio.TabIndex = 2;
            this.tpPrecio.Text = "PRECIO";
            this.tpPrecio.UseVisualStyleBackColor = true;
            // 
            // cbSucursales
            // 
            this.cbSucursales.Anchor = AnchorStyles.Top;
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new Point(31, 34);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(432, 29);
            this.cbSucursales.TabIndex = 994;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(31, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 992;
            this.label3.Text = "SUCURSAL";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(469, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 13);
            this.label4.TabIndex = 993;
            this.label4.Text = "HORARIO";
            // 
            // cbHorario
            // 
            this.cbHorario.Anchor = AnchorStyles.Top;
            this.cbHorario.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHorario.FlatStyle = FlatStyle.Flat;
            this.cbHorario.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbHorario.FormattingEnabled = true;
            this.cbHorario.Location = new Point(469, 34);
            this.cbHorario.Name = "cbHorario";
            this.cbHorario.Size = new Size(423, 29);
            this.cbHorario.TabIndex = 995;
            this.cbHorario.SelectedValueChanged += new EventHandler(this.cbHorario_SelectedValueChanged);
            // 
            // pbMismoPrecio
            // 
            this.pbMismoPrecio.BackgroundImage = Resources.checkvacio32;
            this.pbMismoPrecio.BackgroundImageLayout = ImageLayout.Center;
            this.pbMismoPrecio.Cursor = Cursors.Hand;
            this.pbMismoPrecio.ErrorImage = null;
            this.pbMismoPrecio.InitialImage = null;
            this.pbMismoPrecio.Location = new Point(255, 90);
            this.pbMismoPrecio.Name = "pbMismoPrecio";
            this.pbMismoPrecio.Size = new Size(32, 32);
            this.pbMismoPrecio.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbMismoPrecio.TabIndex = 989;
            this.pbMismoPrecio.TabStop = false;
            this.pbMismoPrecio.Click += new EventHandler(this.pbMismoPrecio_Click);
            // 
            // dgvSucursales
            // 
            this.dgvSucursales.AllowUserToAddRows = false;
            this.dgvSucursales.AllowUserToDeleteRows = false;
            this.dgvSucursales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSucursales.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.Padding = new Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSucursales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSucursales.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcSelSucImg,
            this.dgvcSucursales,
            this.dgvcSelSucInt,
            this.dgvcIdSucursal});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.Padding = new Padding(2);
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvSucursales.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSucursales.Location = new Point(255, 128);
            this.dgvSucursales.MultiSelect = false;
            this.dgvSucursales.Name = "dgvSucursales";
            this.dgvSucursales.ReadOnly = true;
            this.dgvSucursales.RowHeadersVisible = false;
            this.dgvSucursales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSucursales.Size = new Size(637, 355);
            this.dgvSucursales.TabIndex = 991;
            this.dgvSucursales.CellClick += new DataGridViewCellEventHandler(this.dgvSucursales_CellClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(293, 98);
            this.label10.Name = "label10";
            this.label10.Size = new Size(204, 17);
            this.label10.TabIndex = 990;
            this.label10.Text = "MISMO PRECIO EN SUCURSALES";
            // 
            // txtPrecioNeto
            // 
            this.txtPrecioNeto.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrecioNeto.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPrecioNeto.Location = new Point(31, 128);
            this.txtPrecioNeto.Name = "txtPrecioNeto";
            this.txtPrecioNeto.Size = new Size(200, 33);
            this.txtPrecioNeto.TabIndex = 2;
            this.txtPrecioNeto.KeyDown += new KeyEventHandler(this.TxtPrecioNeto_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(31, 112);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "PRECIO NETO";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 980;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Resources.guardar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // dgvcSelSucImg
            // 
            this.dgvcSelSucImg.HeaderText = "";
            this.dgvcSelSucImg.Name = "dgvcSelSucImg";
            this.dgvcSelSucImg.ReadOnly = true;
            this.dgvcSelSucImg.Width = 50;
            // 
            // dgvcSucursales
            // 
            this.dgvcSucursales.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursales.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcSucursales.HeaderText = "SUCURSALES";
            this.dgvcSucursales.MinimumWidth = 500;
            this.dgvcSucursales.Name = "dgvcSucursales";
            this.dgvcSucursales.ReadOnly = true;
            this.dgvcSucursales.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursales.Width = 500;
            // 
            // dgvcSelSucInt
            // 
            this.dgvcSelSucInt.HeaderText = "seleccion int";
            this.dgvcSelSucInt.Name = "dgvcSelSucInt";
            this.dgvcSelSucInt.ReadOnly = true;
            this.dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Padding = new Padding(2);
            this.dgvcIdSucursal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.ReadOnly = true;
            this.dgvcIdSucursal.Visible = false;
            // 
            // frmEditarArticulosVariantesDinamicas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosVariantesDinamicas";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVA VARIANTE";
            this.Load += new EventHandler(this.frmEditarArticulosVariantesDinamicas_Load);
            this.Shown += new EventHandler(this.frmEditarArticulosVariantesDinamicas_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarArticulosVariantesDinamicas_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tcVariante.ResumeLayout(false);
            this.tpVariante.ResumeLayout(false);
            this.tpVariante.PerformLayout();
            ((ISupportInitialize)(this.pbActiva)).EndInit();
            ((ISupportInitialize)(this.pbDeshacerImg)).EndInit();
            ((ISupportInitialize)(this.pbLetraBlanca)).EndInit();
            ((ISupportInitialize)(this.pbDeshacer)).EndInit();
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            ((ISupportInitialize)(this.pbLetraBold)).EndInit();
            ((ISupportInitialize)(this.pbMostrarNombre)).EndInit();
            this.tpInventario.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.dgvInventarios)).EndInit();
            this.tpPrecio.ResumeLayout(false);
            this.tpPrecio.PerformLayout();
            ((ISupportInitialize)(this.pbMismoPrecio)).EndInit();
            ((ISupportInitialize)(this.dgvSucursales)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
