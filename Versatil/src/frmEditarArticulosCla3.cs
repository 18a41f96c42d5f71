/*
 * Windows Forms editor that creates or updates one third-level category record and shows a live
 * preview of its touch-menu button. On Shown it reads origin and classification settings and sizes
 * the preview button btnMenu and the panel panMenu to the touch-menu dimensions. For an existing
 * record it then loads the stored name, short name, flags, colour and image into the controls. The
 * checkbox-style PictureBoxes and the colour dialog change btnMenu directly, and saving reads its
 * back colour and the checkbox images back as the values to store. Saving validates and asks for
 * confirmation, builds one SQL batch of variable declarations plus an insert or update, and sends
 * it through LlamarSp; on success it syncs, shows an alert and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Edits one third-level category under the second-level category _IdCla2. Set _IdCla3 to 0 to
    /// create a new one, or above 0 to load and update that record. _Cla2 is only used as display
    /// text in the header.
    /// </summary>
    public class frmEditarArticulosCla3 : Form
    {
        /// <summary>
        /// Used only in GuardarCla3, to read the picked image file into bytes.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Set by SeleccionarFoto and null until a photo is picked. GuardarCla3 treats null and
        /// empty alike, so an image is sent only when this holds a path.
        /// </summary>
        private string _rutaimagen;
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// A checkbox PictureBox counts as checked when its Image is this picture and unchecked
        /// when its Image is null. The empty box seen in the unchecked state is the BackgroundImage
        /// set in InitializeComponent.
        /// </summary>
        private Image _imgcheck;
        private Image _imgblanco;

        /// <summary>
        /// Built in Inicializar. It supplies the touch-menu sizes and the branch and terminal ids
        /// that go into the SQL variable and procedure names, so anything that reads it must run
        /// after Shown.
        /// </summary>
        private ZalviVan.claseMireDor ClassOr = null;
        /// <summary>
        /// Its methods return SQL text that GuardarCla3 appends, in order, to a single batch.
        /// </summary>
        private ZalviVan.claseArticulosCla3 ClassCla3 = new ZalviVan.claseArticulosCla3();
        /// <summary>
        /// Replaced twice in Inicializar. The second instance, for level 3, is the one the rest of
        /// the form reads.
        /// </summary>
        private ZalviVan.claseArticulosClasificacionesLocal ClassClaLoc = null;
        /// <summary>
        /// Created only when an existing record is being loaded. For a new record it stays null.
        /// </summary>
        private ZalviVan.claseArticulosCla3Local ClassCla3Loc = null;
        /// <summary>
        /// Declares the batch variables and runs the finished batch.
        /// </summary>
        private ZalviVan.claseConexion ClassCon = new ZalviVan.claseConexion();
        /// <summary>
        /// Shows alerts and the question prompt, picks image files and starts the database sync.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// The parent id. A new record takes its position within this parent, and the article
        /// reformat is given the same id.
        /// </summary>
        public int _IdCla2 { get; set; }
        public string _Cla2 { get; set; }
        /// <summary>
        /// 0 takes the insert path on save. A value above 0 loads that record in CargarCla3 and
        /// takes the update path.
        /// </summary>
        public int _IdCla3 { get; set; }
        /// <summary>
        /// ValidarTodo passes this form to the question alert and reads the answer from this
        /// property afterwards.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarArticulosCla3()
        {
            InitializeComponent();
            // This must be assigned before Shown, because Inicializar puts it straight into
            // pbMostrarNombre.
            _imgcheck = Properties.Resources.check32;
        }

        private void frmEditarArticulosCla3_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form whichever
            // control has focus.
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, which is the "PD" shown on the save button.
                case Keys.Next: GuardarCla3(); break;
                // Escape closes without saving, and no prompt is shown.
                case Keys.Escape: Close(); break;
            }
        }

        private void frmEditarArticulosCla3_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCla3();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNombreFiltro_TextChanged(object sender, EventArgs e)
        {
            // Typing the full name also replaces the short name, including one loaded from the
            // record.
            lblCla3.Text = txtNombreFiltro.Text;
            txtNombreCortoEscribiendo.Text = txtNombreFiltro.Text;
        }

        private void txtNombreFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
            }
        }

        private void pbImagen_Click(object sender, EventArgs e)
        {
            SeleccionarFoto();
        }

        private void pbColor_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the colour as it was. The preview button's BackColor is the only
            // place the chosen colour is kept, and GuardarCla3 reads A, R, G and B back from it.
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
            if (pbMostrarNombre.Image == null)
            {
                pbMostrarNombre.Image = _imgcheck;
                btnMenu.Visible = true;
                // The text is copied on check because the short-name handler updates the preview
                // only while checked, so edits made while unchecked would otherwise be missing.
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
            else
            {
                pbMostrarNombre.Image = null;
                // Unchecking only hides the preview. The button keeps its text.
                btnMenu.Visible = false;
            }
        }

        private void pbLetraBold_Click(object sender, EventArgs e)
        {
            if (pbLetraBold.Image == null)
            {
                pbLetraBold.Image = _imgcheck;
                // Building from the current font keeps its family and size and changes only the
                // style.
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
            }
            else
            {
                pbLetraBold.Image = null;
                // Regular replaces the whole style, so any other style on the font is dropped as
                // well.
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
            }


        }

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
                // Unchecking sets black explicitly rather than going back to an earlier fore
                // colour.
                btnMenu.ForeColor = Color.Black;
            }
        }

        private void txtNombreCortoEscribiendo_TextChanged(object sender, EventArgs e)
        {
            // The preview text follows the short name only while "show name" is checked.
            if (pbMostrarNombre.Image != null)
            {
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
        }

        private void pbModificarFormatoTouch_Click(object sender, EventArgs e)
        {
            // This only records the choice. GuardarCla3 reads it after a successful update to
            // decide whether to run the article reformat.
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
        /// This runs on Shown, not in the constructor, so that _IdCla2, _Cla2 and _IdCla3 set by
        /// the caller are already in place.
        /// </summary>
        private void Inicializar()
        {
            // The argument 1 is passed as given.
            ClassOr = new ZalviVan.claseMireDor(1);

            ClassClaLoc = new ZalviVan.claseArticulosClasificacionesLocal(2);
            // The level-2 name is joined with the caller's _Cla2, so the header reads "level name
            // | parent name".
            lblCla2.Text = ClassClaLoc.Nombre + " | " + _Cla2;

            // ClassClaLoc is replaced here and stays on level 3. The title, the alerts and the
            // prompts read its Nombre from now on.
            ClassClaLoc = new ZalviVan.claseArticulosClasificacionesLocal(3);
            // The title starts as a new-record title, and CargarCla3 replaces it when _IdCla3 is
            // above 0.
            Text = "NUEVO " + ClassClaLoc.Nombre;

            btnMenu.Visible = true;
            // A new record starts with "show name" checked and the preview visible. When editing,
            // CargarCla3 overwrites both from the stored flag.
            pbMostrarNombre.Image = _imgcheck;
            // The preview button and panel take their size and font from the origin settings, so
            // they match the real touch menu.
            btnMenu.Width = ClassOr.MenuTouchBase;
            btnMenu.Height = ClassOr.MenuTouchAltura;
            // The font is rebuilt at the origin size, and later bold toggles derive from this
            // font, so they keep that size.
            btnMenu.Font = new Font("Segoe UI", ClassOr.MenuTouchLetraTamano, FontStyle.Regular);
            panMenu.Width = ClassOr.MenuTouchBase;
            panMenu.Height = ClassOr.MenuTouchAltura;

            // Loading runs after the font is set, so a stored bold flag is applied on top of the
            // origin size.
            CargarCla3();
        }

        private void CargarCla3()
        {
            // For a new record the whole block is skipped and only the focus below runs.
            if (_IdCla3 > 0)
            {
                // This relies on Inicializar having left ClassClaLoc on level 3, so the title
                // shows the level-3 name.
                Text = "MODIFICAR " + ClassClaLoc.Nombre;

                ClassCla3Loc = new ZalviVan.claseArticulosCla3Local(_IdCla3);

                // The reformat option is shown only when editing. For a new record it stays
                // hidden, and the insert path never reads it.
                pbModificarFormatoTouch.Visible = true;
                lblModificarFormatoTouch.Visible = true;

                // Setting the name fires TextChanged, which overwrites the short name. That is why
                // the stored short name is applied last, further down.
                txtNombreFiltro.Text = ClassCla3Loc.Nombre;

                // Visibility and the check are cleared first, so they reflect only the stored
                // MostrarNombre flag.
                btnMenu.Visible = false;
                pbMostrarNombre.Image = null;
                if (ClassCla3Loc.MostrarNombre)
                {
                    btnMenu.Visible = true;
                    pbMostrarNombre.Image = _imgcheck;
                }
                // Bold and white text are applied only when stored as true. Otherwise the
                // unchecked defaults stay in place.
                if (ClassCla3Loc.LetraBold)
                {
                    pbLetraBold.Image = _imgcheck;
                    btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
                }
                if (ClassCla3Loc.LetraWhite)
                {
                    pbLetraBlanca.Image = _imgcheck;
                    btnMenu.ForeColor = Color.White;
                }
                // If reading the stored image throws, the preview simply shows no background image
                // and loading carries on.
                try
                {
                    // A null stored image leaves the panel without a background image.
                    if (ClassCla3Loc.Imagen != null)
                    {
                        panMenu.BackgroundImage = ClassCla3Loc.Imagen;
                        panMenu.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
                catch (Exception)
                {

                }

                // The alpha comes from the record as well. A stored alpha of 0 gives a fully
                // transparent button.
                Color c = Color.FromArgb(ClassCla3Loc.ColorA, ClassCla3Loc.ColorR, ClassCla3Loc.ColorG, ClassCla3Loc.ColorB);
                btnMenu.BackColor = c;

                // This must stay after the name is set, or the name's TextChanged would replace
                // the stored short name.
                txtNombreCortoEscribiendo.Text = ClassCla3Loc.NombreCorto;
            }

            // Focus goes to the name box on both paths.
            txtNombreFiltro.Focus();
            // This puts the caret after the loaded name so typing appends to it.
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
        }

        private void GuardarCla3()
        {
            // ValidarTodo checks the name first and then asks for confirmation. A false result
            // saves nothing and leaves the form open.
            bool r = ValidarTodo();
            if (r)
            {
                // The name is trimmed, but the short name read below is stored as typed.
                string nombre = txtNombreFiltro.Text.Trim();
                // An empty array rather than null is passed to the insert when no image was
                // picked.
                byte[] img = new byte[0];
                bool hay_img = !string.IsNullOrEmpty(_rutaimagen);
                // Only a newly picked file is read. An image already stored for the record is
                // never read back into bytes here.
                if (hay_img) { img = ClassAb.FileToByteArray(_rutaimagen); }
                string strnombre_corto = txtNombreCortoEscribiendo.Text;
                // Each channel is 0 to 255. For example, the designer default White gives A=255,
                // R=255, G=255, B=255.
                int A = Convert.ToInt32(btnMenu.BackColor.A);
                int R = Convert.ToInt32(btnMenu.BackColor.R);
                int G = Convert.ToInt32(btnMenu.BackColor.G);
                int B = Convert.ToInt32(btnMenu.BackColor.B);
                // A checkbox counts as checked when its Image is not null. Each one is stored as 1
                // or 0.
                int mostrar_nombre = pbMostrarNombre.Image == null ? 0 : 1;
                int letra_bold = pbLetraBold.Image == null ? 0 : 1;
                int letra_blanca = pbLetraBlanca.Image == null ? 0 : 1;
                // Both saves always store the record as active. ordencomercio and mostrartouch go
                // only to the insert, so an update leaves them unchanged.
                int activo = 1;
                int ordencomercio = 1;
                int mostrartouch = 1;

                if (_IdCla3 == 0)
                {
                    // The wait cursor covers only the insert call and is reset whether or not the
                    // call succeeds.
                    Cursor = Cursors.WaitCursor;

                    string strsql = String.Empty;

                    // Each SQL variable name ends with the branch and terminal ids, so every
                    // terminal's batch uses its own names. For example, branch 2 and terminal 5
                    // give "@cla3conses2t5". The procedure name built further down uses the same
                    // suffix.
                    string v_cla3conses = "@cla3conses" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                    string v_cla3ids = "@cla3ids" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                    string v_cla3sigposs = "@cla3sigposs" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();

                    // The variables are declared at the top of the batch, before any statement
                    // that fills or reads them.
                    strsql = strsql + ClassCon.VariableDeclarar(v_cla3conses, "BIGINT");
                    strsql = strsql + ClassCon.VariableDeclarar(v_cla3ids, "INT");
                    strsql = strsql + ClassCon.VariableDeclarar(v_cla3sigposs, "INT");

                    // Order matters here. The consecutive, the new id and the next position must
                    // be filled into their variables before the insert that reads them is
                    // appended.
                    strsql = strsql + ClassCla3.SiguienteConsecutivoStr(v_cla3conses);
                    strsql = strsql + ClassCla3.SiguienteIdCla3Str(v_cla3ids);
                    // The next position is taken within _IdCla2, so the new category goes last
                    // among its siblings.
                    strsql = strsql + ClassCla3.SiguientePosicionStr(v_cla3sigposs, _IdCla2);

                    strsql = strsql + ClassCla3.InsertCla3Str(v_cla3conses, v_cla3ids, nombre, strnombre_corto, A, R, G, B, letra_bold, letra_blanca, mostrar_nombre, img, activo, v_cla3sigposs, _IdCla2, ordencomercio, mostrartouch);

                    // For example, branch 2 and terminal 5 give "cla3s2t5". The batch and the
                    // "nube" argument go with it to LlamarSp.
                    string spname01 = "cla3s" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                    r = ClassCon.LlamarSp(spname01, strsql, "nube");
                    Cursor = Cursors.Default;
                    // On failure nothing else happens, and the form stays open with the entered
                    // values, so saving can be tried again.
                    if (r)
                    {
                        // The sync runs before the alert and before the form closes.
                        ClassAv.SincronizarDB("importandonube", "NUBE");
                        ClassAv.Alerta(ZalviVan.TipoAlerta.Info, ClassClaLoc.Nombre, "CLASIFICACION INGRESADA");
                        Close();
                    }
                }
                else
                {
                    // The update path sets no wait cursor.
                    string strsql = String.Empty;

                    // Only the consecutive variable is declared here, because the record id is
                    // already known from _IdCla3.
                    string v_cla3conses = "@cla3conses" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();

                    strsql = strsql + ClassCon.VariableDeclarar(v_cla3conses, "BIGINT");
                    strsql = strsql + ClassCla3.SiguienteConsecutivoStr(v_cla3conses);
                    // The update statement reuses the consecutive filled just above, so both lines
                    // must stay in this order.
                    strsql = strsql + ClassCla3.UpdateCla3Str(v_cla3conses, _IdCla3,nombre, strnombre_corto, A, R, G, B, letra_bold, letra_blanca, mostrar_nombre, activo);
                    // The image is rewritten only when a new file was picked in this session.
                    // Otherwise the stored image is left as it is.
                    if (hay_img)
                    {
                        strsql = strsql + ClassCla3.UpdateCla3Img(v_cla3conses, _IdCla3, img);
                    }
                    // This is the same procedure name the insert path builds.
                    string spname01 = "cla3s" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                    r = ClassCon.LlamarSp(spname01, strsql, "nube");
                    if (r)
                    {
                        // r is reused here for the checkbox state. Once the update has succeeded,
                        // the sync, the alert and Close run whether or not the articles are
                        // reformatted.
                        r = pbModificarFormatoTouch.Image != null;
                        if (r)
                        {
                            // The loader runs modally, so the sync and Close below wait until the
                            // articles have been reformatted with the same colour and flags.
                            using (frmLoader f = new frmLoader())
                            {
                                f._Trabajo = "clasificaciones_";
                                f._TrabajoSub = "arttouchcla3";
                                f._IdCla2 = _IdCla2;
                                f._Colora = A;
                                f._Colorr = R;
                                f._Colorg = G;
                                f._Colorb = B;
                                f._LetraBold = letra_bold;
                                f._LetraBlanca = letra_blanca;
                                f._MostrarNombre = mostrar_nombre;
                                f._Mensaje = "ARTICULOS...";
                                f.ShowDialog();
                            }
                        }

                        ClassAv.SincronizarDB("importandonube", "NUBE");
                        ClassAv.Alerta(ZalviVan.TipoAlerta.Info, ClassClaLoc.Nombre, "CLASIFICACION MODIFICADA");
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// On an empty name the user is alerted and focus goes back to the name box, so ValidarTodo
        /// never asks the question.
        /// </summary>
        private bool ValidarNombre()
        {
            // A name made only of spaces counts as empty.
            bool r = txtNombreFiltro.Text.Trim().Length > 0;
            if (!r)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alerta, "CLASIFICACION", "INGRESAR NOMBRE");
                txtNombreFiltro.Focus();
            }
            return r;
        }

        /// <summary>
        /// Editing warns that the action can take several minutes, while a new record gets only the
        /// plain question. The prompt title is the level-3 name from ClassClaLoc.
        /// </summary>
        private bool ValidarTodo()
        {
            bool r = ValidarNombre();
            if (r)
            {
                string msg = String.Empty;
                if (_IdCla3 > 0)
                {
                    msg = "ESTA ACCION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";
                }
                else
                {
                    msg = "DESEA CONTINUAR ?";
                }
                // The answer is read back from _Respuesta after the prompt. Resetting it first
                // means any close that does not set it counts as "no".
                _Respuesta = false;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Question, ClassClaLoc.Nombre, msg, this);
                r = _Respuesta;
            }
            return r;
        }

        private void SeleccionarFoto()
        {
            // Each call replaces the previous path, so only the last pick is saved.
            _rutaimagen = ClassAv.SeleccionarImg();
            // An empty selection keeps the previous preview. It also clears _rutaimagen, so no
            // image is sent on save.
            bool hay_img = _rutaimagen.Trim().Length > 0;
            if (hay_img)
            {
                // The preview is loaded from the file, and GuardarCla3 reads the bytes again from
                // the same path at save time.
                panMenu.BackgroundImage = Image.FromFile(_rutaimagen);
                panMenu.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
        /// passes over it.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox1;
        private TextBox txtNombreFiltro;
        private Label label5;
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
        private Label lblCla3;
        private GroupBox groupBox5;
        private Label lblCla2;
        private GroupBox groupBox6;
        private Label lblModificarFormatoTouch;
        private PictureBox pbModificarFormatoTouch;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panMenu;

        /// <summary>
        /// Releases the designer container when there is one, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnMenu and panMenu share the location (244, 293), and Inicializar
        /// gives them the same size, so the panel's background image sits under the preview button.
        /// btnMenu is added first, so it is drawn in front. The reformat checkbox and its label
        /// start hidden, and each checkbox starts with an empty box as its BackgroundImage and no
        /// Image, which is the unchecked state. KeyPreview is set here, and the Shown and KeyDown
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarArticulosCla3));
            this.groupBox1 = new GroupBox();
            this.txtNombreFiltro = new TextBox();
            this.label5 = new Label();
            this.lblModificarFormatoTouch = new Label();
            this.pbImagen = new PictureBox();
            this.pbCopiarDe = new PictureBox();
            this.pbModificarFormatoTouch = new PictureBox();
            this.pbColor = new PictureBox();
            this.pbDeshacer = new PictureBox();
            this.btnMenu = new Button();
            this.pbMostrarNombre = new PictureBox();
            this.pbLetraBlanca = new PictureBox();
            this.label38 = new Label();
            this.txtNombreCortoEscribiendo = new TextBox();
            this.pbLetraBold = new PictureBox();
            this.label37 = new Label();
            this.label31 = new Label();
            this.panMenu = new Panel();
            this.label35 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.colorDialog1 = new ColorDialog();
            this.lblCla3 = new Label();
            this.groupBox5 = new GroupBox();
            this.lblCla2 = new Label();
            this.groupBox6 = new GroupBox();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbImagen)).BeginInit();
            ((ISupportInitialize)(this.pbCopiarDe)).BeginInit();
            ((ISupportInitialize)(this.pbModificarFormatoTouch)).BeginInit();
            ((ISupportInitialize)(this.pbColor)).BeginInit();
            ((ISupportInitialize)(this.pbDeshacer)).BeginInit();
            ((ISupportInitialize)(this.pbMostrarNombre)).BeginInit();
            ((ISupportInitialize)(this.pbLetraBlanca)).BeginInit();
            ((ISupportInitialize)(this.pbLetraBold)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNombreFiltro);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblModificarFormatoTouch);
            this.groupBox1.Controls.Add(this.pbImagen);
            this.groupBox1.Controls.Add(this.pbCopiarDe);
            this.groupBox1.Controls.Add(this.pbModificarFormatoTouch);
            this.groupBox1.Controls.Add(this.pbColor);
            this.groupBox1.Controls.Add(this.pbDeshacer);
            this.groupBox1.Controls.Add(this.btnMenu);
            this.groupBox1.Controls.Add(this.pbMostrarNombre);
            this.groupBox1.Controls.Add(this.pbLetraBlanca);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtNombreCortoEscribiendo);
            this.groupBox1.Controls.Add(this.pbLetraBold);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.panMenu);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Location = new Point(12, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 428);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // txtNombreFiltro
            // 
            this.txtNombreFiltro.Anchor = AnchorStyles.Top;
            this.txtNombreFiltro.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombreFiltro.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreFiltro.Location = new Point(244, 41);
            this.txtNombreFiltro.Name = "txtNombreFiltro";
            this.txtNombreFiltro.Size = new Size(480, 33);
            this.txtNombreFiltro.TabIndex = 0;
            this.txtNombreFiltro.TextChanged += new EventHandler(this.txtNombreFiltro_TextChanged);
            this.txtNombreFiltro.KeyDown += new KeyEventHandler(this.txtNombreFiltro_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(244, 25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "NOMBRE";
            // 
            // lblModificarFormatoTouch
            // 
            this.lblModificarFormatoTouch.Anchor = AnchorStyles.Top;
            this.lblModificarFormatoTouch.AutoSize = true;
            this.lblModificarFormatoTouch.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblModificarFormatoTouch.Location = new Point(450, 222);
            this.lblModificarFormatoTouch.Name = "lblModificarFormatoTouch";
            this.lblModificarFormatoTouch.Size = new Size(237, 13);
            this.lblModificarFormatoTouch.TabIndex = 979;
            this.lblModificarFormatoTouch.Text = "ARTICULOS -- ACTUALIZAR FORMATO TOUCH";
            this.lblModificarFormatoTouch.Visible = false;
            // 
            // pbImagen
            // 
            this.pbImagen.Anchor = AnchorStyles.Top;
            this.pbImagen.BackgroundImageLayout = ImageLayout.Center;
            this.pbImagen.Cursor = Cursors.Hand;
            this.pbImagen.ErrorImage = null;
            this.pbImagen.Image = global::Versatil.Properties.Resources.imagendefault32;
            this.pbImagen.InitialImage = null;
            this.pbImagen.Location = new Point(244, 100);
            this.pbImagen.Name = "pbImagen";
            this.pbImagen.Size = new Size(32, 32);
            this.pbImagen.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImagen.TabIndex = 972;
            this.pbImagen.TabStop = false;
            this.pbImagen.Click += new EventHandler(this.pbImagen_Click);
            // 
            // pbCopiarDe
            // 
            this.pbCopiarDe.Anchor = AnchorStyles.Top;
            this.pbCopiarDe.BackgroundImageLayout = ImageLayout.Center;
            this.pbCopiarDe.Cursor = Cursors.Hand;
            this.pbCopiarDe.ErrorImage = null;
            this.pbCopiarDe.Image = global::Versatil.Properties.Resources.copiar32;
            this.pbCopiarDe.InitialImage = null;
            this.pbCopiarDe.Location = new Point(244, 176);
            this.pbCopiarDe.Name = "pbCopiarDe";
            this.pbCopiarDe.Size = new Size(32, 32);
            this.pbCopiarDe.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbCopiarDe.TabIndex = 970;
            this.pbCopiarDe.TabStop = false;
            this.pbCopiarDe.Visible = false;
            this.pbCopiarDe.Click += new EventHandler(this.pbCopiarDe_Click);
            // 
            // pbModificarFormatoTouch
            // 
            this.pbModificarFormatoTouch.Anchor = AnchorStyles.Top;
            this.pbModificarFormatoTouch.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbModificarFormatoTouch.Cursor = Cursors.Hand;
            this.pbModificarFormatoTouch.ErrorImage = null;
            this.pbModificarFormatoTouch.InitialImage = null;
            this.pbModificarFormatoTouch.Location = new Point(412, 214);
            this.pbModificarFormatoTouch.Name = "pbModificarFormatoTouch";
            this.pbModificarFormatoTouch.Size = new Size(32, 32);
            this.pbModificarFormatoTouch.TabIndex = 980;
            this.pbModificarFormatoTouch.TabStop = false;
            this.pbModificarFormatoTouch.Visible = false;
            this.pbModificarFormatoTouch.Click += new EventHandler(this.pbModificarFormatoTouch_Click);
            // 
            // pbColor
            // 
            this.pbColor.Anchor = AnchorStyles.Top;
            this.pbColor.BackgroundImageLayout = ImageLayout.Center;
            this.pbColor.Cursor = Cursors.Hand;
            this.pbColor.ErrorImage = null;
            this.pbColor.Image = global::Versatil.Properties.Resources.color50;
            this.pbColor.InitialImage = null;
            this.pbColor.Location = new Point(244, 138);
            this.pbColor.Name = "pbColor";
            this.pbColor.Size = new Size(32, 32);
            this.pbColor.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbColor.TabIndex = 968;
            this.pbColor.TabStop = false;
            this.pbColor.Click += new EventHandler(this.pbColor_Click);
            // 
            // pbDeshacer
            // 
            this.pbDeshacer.Anchor = AnchorStyles.Top;
            this.pbDeshacer.Cursor = Cursors.Hand;
            this.pbDeshacer.ErrorImage = null;
            this.pbDeshacer.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeshacer.InitialImage = null;
            this.pbDeshacer.Location = new Point(206, 293);
            this.pbDeshacer.Name = "pbDeshacer";
            this.pbDeshacer.Size = new Size(32, 32);
            this.pbDeshacer.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeshacer.TabIndex = 967;
            this.pbDeshacer.TabStop = false;
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = AnchorStyles.Top;
            this.btnMenu.BackColor = Color.White;
            this.btnMenu.Cursor = Cursors.Hand;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = FlatStyle.Flat;
            this.btnMenu.ImageAlign = ContentAlignment.TopCenter;
            this.btnMenu.Location = new Point(244, 293);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new Size(100, 70);
            this.btnMenu.TabIndex = 978;
            this.btnMenu.Text = "VERSATIL";
            this.btnMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnMenu.UseVisualStyleBackColor = false;
            // 
            // pbMostrarNombre
            // 
            this.pbMostrarNombre.Anchor = AnchorStyles.Top;
            this.pbMostrarNombre.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarNombre.BackgroundImageLayout = ImageLayout.Center;
            this.pbMostrarNombre.Cursor = Cursors.Hand;
            this.pbMostrarNombre.ErrorImage = null;
            this.pbMostrarNombre.InitialImage = null;
            this.pbMostrarNombre.Location = new Point(412, 100);
            this.pbMostrarNombre.Name = "pbMostrarNombre";
            this.pbMostrarNombre.Size = new Size(32, 32);
            this.pbMostrarNombre.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbMostrarNombre.TabIndex = 974;
            this.pbMostrarNombre.TabStop = false;
            this.pbMostrarNombre.Click += new EventHandler(this.pbMostrarNombre_Click);
            // 
            // pbLetraBlanca
            // 
            this.pbLetraBlanca.Anchor = AnchorStyles.Top;
            this.pbLetraBlanca.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLetraBlanca.BackgroundImageLayout = ImageLayout.Center;
            this.pbLetraBlanca.Cursor = Cursors.Hand;
            this.pbLetraBlanca.ErrorImage = null;
            this.pbLetraBlanca.InitialImage = null;
            this.pbLetraBlanca.Location = new Point(412, 176);
            this.pbLetraBlanca.Name = "pbLetraBlanca";
            this.pbLetraBlanca.Size = new Size(32, 32);
            this.pbLetraBlanca.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLetraBlanca.TabIndex = 965;
            this.pbLetraBlanca.TabStop = false;
            this.pbLetraBlanca.Click += new EventHandler(this.pbLetraBlanca_Click);
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Top;
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(450, 110);
            this.label38.Name = "label38";
            this.label38.Size = new Size(108, 13);
            this.label38.TabIndex = 975;
            this.label38.Text = "MOSTRAR NOMBRE";
            // 
            // txtNombreCortoEscribiendo
            // 
            this.txtNombreCortoEscribiendo.Anchor = AnchorStyles.Top;
            this.txtNombreCortoEscribiendo.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombreCortoEscribiendo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCortoEscribiendo.Location = new Point(244, 254);
            this.txtNombreCortoEscribiendo.Name = "txtNombreCortoEscribiendo";
            this.txtNombreCortoEscribiendo.Size = new Size(440, 33);
            this.txtNombreCortoEscribiendo.TabIndex = 961;
            this.txtNombreCortoEscribiendo.TextChanged += new EventHandler(this.txtNombreCortoEscribiendo_TextChanged);
            // 
            // pbLetraBold
            // 
            this.pbLetraBold.Anchor = AnchorStyles.Top;
            this.pbLetraBold.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbLetraBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbLetraBold.Cursor = Cursors.Hand;
            this.pbLetraBold.ErrorImage = null;
            this.pbLetraBold.InitialImage = null;
            this.pbLetraBold.Location = new Point(412, 138);
            this.pbLetraBold.Name = "pbLetraBold";
            this.pbLetraBold.Size = new Size(32, 32);
            this.pbLetraBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLetraBold.TabIndex = 963;
            this.pbLetraBold.TabStop = false;
            this.pbLetraBold.Click += new EventHandler(this.pbLetraBold_Click);
            // 
            // label37
            // 
            this.label37.Anchor = AnchorStyles.Top;
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(282, 110);
            this.label37.Name = "label37";
            this.label37.Size = new Size(49, 13);
            this.label37.TabIndex = 973;
            this.label37.Text = "IMAGEN";
            // 
            // label31
            // 
            this.label31.Anchor = AnchorStyles.Top;
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new Point(244, 238);
            this.label31.Name = "label31";
            this.label31.Size = new Size(93, 13);
            this.label31.TabIndex = 962;
            this.label31.Text = "NOMBRE TOUCH";
            // 
            // panMenu
            // 
            this.panMenu.Anchor = AnchorStyles.Top;
            this.panMenu.Location = new Point(244, 293);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new Size(50, 50);
            this.panMenu.TabIndex = 981;
            // 
            // label35
            // 
            this.label35.Anchor = AnchorStyles.Top;
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(282, 186);
            this.label35.Name = "label35";
            this.label35.Size = new Size(86, 13);
            this.label35.TabIndex = 971;
            this.label35.Text = "COPIAR COLOR";
            this.label35.Visible = false;
            // 
            // label32
            // 
            this.label32.Anchor = AnchorStyles.Top;
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new Point(450, 148);
            this.label32.Name = "label32";
            this.label32.Size = new Size(69, 13);
            this.label32.TabIndex = 964;
            this.label32.Text = "LETRA BOLD";
            // 
            // label33
            // 
            this.label33.Anchor = AnchorStyles.Top;
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(450, 186);
            this.label33.Name = "label33";
            this.label33.Size = new Size(81, 13);
            this.label33.TabIndex = 966;
            this.label33.Text = "LETRA BLANCA";
            // 
            // label34
            // 
            this.label34.Anchor = AnchorStyles.Top;
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(282, 148);
            this.label34.Name = "label34";
            this.label34.Size = new Size(44, 13);
            this.label34.TabIndex = 969;
            this.label34.Text = "COLOR";
            // 
            // lblCla3
            // 
            this.lblCla3.AutoSize = true;
            this.lblCla3.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCla3.ForeColor = Color.Green;
            this.lblCla3.Location = new Point(6, 15);
            this.lblCla3.Name = "lblCla3";
            this.lblCla3.Size = new Size(57, 25);
            this.lblCla3.TabIndex = 132;
            this.lblCla3.Text = "CLA3";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblCla2);
            this.groupBox5.Location = new Point(12, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(500, 50);
            this.groupBox5.TabIndex = 115;
            this.groupBox5.TabStop = false;
            // 
            // lblCla2
            // 
            this.lblCla2.AutoSize = true;
            this.lblCla2.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCla2.ForeColor = Color.Green;
            this.lblCla2.Location = new Point(6, 15);
            this.lblCla2.Name = "lblCla2";
            this.lblCla2.Size = new Size(57, 25);
            this.lblCla2.TabIndex = 111;
            this.lblCla2.Text = "CLA2";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox6.Controls.Add(this.lblCla3);
            this.groupBox6.Location = new Point(518, 65);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(454, 50);
            this.groupBox6.TabIndex = 116;
            this.groupBox6.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = FlatStyle.Flat;
            this.btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            // frmEditarArticulosCla3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosCla3";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MODIFICAR FILTRO";
            this.Shown += new EventHandler(this.frmEditarArticulosCla3_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarArticulosCla3_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbImagen)).EndInit();
            ((ISupportInitialize)(this.pbCopiarDe)).EndInit();
            ((ISupportInitialize)(this.pbModificarFormatoTouch)).EndInit();
            ((ISupportInitialize)(this.pbColor)).EndInit();
            ((ISupportInitialize)(this.pbDeshacer)).EndInit();
            ((ISupportInitialize)(this.pbMostrarNombre)).EndInit();
            ((ISupportInitialize)(this.pbLetraBlanca)).EndInit();
            ((ISupportInitialize)(this.pbLetraBold)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
