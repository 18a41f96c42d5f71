/*
 * A dialog for one colour that loads its data when the form is first shown, not when it is built.
 * Inicializar creates ClassO, and CargarColor fills the fields when _IdColor names an existing
 * colour. The user picks a colour with the dialog, toggles the active flag, and saves with the
 * button or Page Down. GuardarColor runs the ValidarTodo chain, then either sends one SQL batch to
 * the cloud for a new colour or calls UpdateColores for an edit. On success it syncs COLORES,
 * flags the owner form and closes. CargarColor writes _color and _clave, and the duplicate checks
 * read them.
 */
using System;
using System.Windows.Forms;
using ZalviVan;
using System.Drawing;

namespace Versatil
{
    /// <summary>
    /// Adds or edits one catalogue colour. _IdColor 0 means a new colour, and any value above 0
    /// loads that colour for editing.
    /// </summary>
    public class frmEditarCatColores : Form
    {
        /// <summary>
        /// Supplies TextoPermitidoTxt, used both when checking for duplicates and when saving, and
        /// the Clocal value passed when loading a colour by id.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // variables
        private string _color = string.Empty, _clave = string.Empty;

        // objetos
        private claseMireDor ClassO;
        /// <summary>
        /// Starts as an empty instance for new colours. CargarColor replaces it with one loaded by
        /// id, and both save branches call through it.
        /// </summary>
        private claseCatColores ClassColor = new claseCatColores();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// The active flag is read only as Image null versus non-null, so any non-null image counts
        /// as active.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;

        // controles
        private System.ComponentModel.IContainer components = null;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtClave;
        private Label lblExistencia2;
        private TextBox txtNombre;
        private Panel panel6;
        private PictureBox pictureBox5;
        private Button btnColor;
        private ColorDialog colorDialog1;
        private Label label38;
        private PictureBox pbActivarColor;
        private Panel panColor;
        private Label label2;

        // property
        public int _IdColor { get; set; }
        /// <summary>
        /// Holds the answer to the confirmation in ValidarTodo. It is separate from the owner's
        /// _Respuesta, which this form sets after a successful save.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarCatColores() => InitializeComponent();

        private void frmEditarCatColores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, which matches the "PD" on the save button. KeyPreview is
                // on, so these keys work whichever control has focus.
                case Keys.Next: GuardarColor(); break;
                case Keys.F1: SeleccionarColor(); break;
                case Keys.Escape: Close(); break;
            }
        }
        /// <summary>
        /// Loading happens on Shown rather than in the constructor, so a _IdColor assigned after
        /// construction is already in place.
        /// </summary>
        private void frmEditarCatColores_Shown(object sender, EventArgs e) => Inicializar();
        private void btnGuardar_Click(object sender, EventArgs e) => GuardarColor();
        private void btnColor_Click(object sender, EventArgs e) => SeleccionarColor();
        private void btnSalir_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// A null Image means inactive. The empty-box BackgroundImage shows through, and a click
        /// toggles between the two states.
        /// </summary>
        private void pbActivarColor_Click(object sender, EventArgs e) => pbActivarColor.Image = pbActivarColor.Image == null ? _imgcheck : null;

        // metodos
        private void Inicializar()
        {
            // objetos
            ClassO = new claseMireDor(1);

            // ClassO is created just before this call. Only the new-colour branch of GuardarColor
            // reads its branch and terminal ids.
            CargarColor();
        }
        /// <summary>
        /// When _IdColor is 0 or below, only the check image and focus are set. The designer title
        /// "NUEVO COLOR" and white preview panel stay as they are.
        /// </summary>
        private void CargarColor()
        {
            // New colours start out active. When editing, this is overwritten with the stored
            // status.
            pbActivarColor.Image = _imgcheck;
            bool exito = _IdColor > 0;
            if (exito)
            {
                // titulo
                Text = "MODIFICAR COLOR";

                // Replaces the empty ClassColor with the stored record for this id. The fields
                // below read from it.
                ClassColor = new claseCatColores(_IdColor, ClassAb.Clocal);

                // The original name and key are kept so the duplicate checks can skip fields the
                // user left unchanged.
                _color = ClassColor.Nombre;
                _clave = ClassColor.Clave;

                txtNombre.Text = _color;
                txtClave.Text = _clave;
                // GuardarColor reads its channels back from this panel, so an edit that never
                // opens the dialog saves the loaded colour unchanged.
                panColor.BackColor = ClassColor.ColorBase;
                pbActivarColor.Image = ClassColor.Statuss ? _imgcheck : null;

            }
            txtNombre.Focus();
        }
        /// <summary>
        /// Validation comes first, and a single failed step or a "no" at the confirmation leaves
        /// the form open with nothing written.
        /// </summary>
        private void GuardarColor()
        {
            bool exito = ValidarTodo();
            if (!exito)
            {
                return;
            }

            // These raw values are saved. The duplicate checks compare the same helper output, but
            // uppercased.
            var nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            var clave = ClassAb.TextoPermitidoTxt(txtClave);

            // The colour is stored as separate ARGB channels. For example, Color.Red gives a=255,
            // r=255, g=0, b=0.
            int a = panColor.BackColor.A;
            int r = panColor.BackColor.R;
            int g = panColor.BackColor.G;
            int b = panColor.BackColor.B;
            // b64 is passed empty to both the insert and the update.
            string b64 = string.Empty;
            // 1 means active, which is the case when the check image is set.
            int status = pbActivarColor.Image == null ? 0 : 1;

            // Zero inserts. Every other value takes the default branch and updates that id.
            switch (_IdColor)
            {
                case 0: // nuevo

                    string cmd = string.Empty;

                    // SQL variable names carry the branch and terminal, e.g. branch 2, terminal 5
                    // gives @idcols2t5. Each terminal therefore builds its own names.
                    string idcols = $"@idcols{ClassO.IdSucursal.ToString()}t{ClassO.IdTerminal.ToString()}";
                    // cmd accumulates one batch string. Each helper's text is appended in order,
                    // so the declarations come before the statements that use them.
                    cmd += ClassC.VariableDeclarar(idcols, "INT");
                    // The next id and consecutive are computed in the same batch, and the insert
                    // reads them. This is why they must be declared and filled before
                    // InsertColoresBase.
                    cmd += ClassColor.SiguienteId(idcols);

                    string cons = $"@colcons{ClassO.IdSucursal.ToString()}t{ClassO.IdTerminal.ToString()}";
                    cmd += ClassC.VariableDeclarar(cons, "BIGINT");
                    cmd += ClassColor.SiguienteConsecutivo(cons);

                    cmd += ClassColor.InsertColoresBase(idcols, cons, nombre, clave, a, r, g, b, b64, status);

                    // The procedure name is scoped per branch and terminal in the same way as the
                    // variables.
                    string sp = $"colorsps{ClassO.IdSucursal.ToString()}t{ClassO.IdTerminal.ToString()}";
                    // The batch runs against the cloud database. The sync below then imports the
                    // COLORES table into the local copy.
                    exito = ClassC.LlamarSp(sp, cmd, "nube");
                    if (exito)
                    {
                        ClassAv.SincronizarDB("importandonube", "COLORES");
                        ClassAv.Alerta(TipoAlerta.Correcto, "COLORES", "COLOR INGRESADO");

                        // The owner must be a frmCatColores. Setting its _Respuesta tells it a
                        // colour was saved.
                        frmCatColores ofrm = Owner as frmCatColores;
                        ofrm._Respuesta = true;

                        Close();
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Incorrecto, "COLORES", "COLOR NO INGRESADO");
                    }

                    break;
                default:

                    // On edit, a fresh consecutive is taken so the update carries a new sequence
                    // value.
                    var cons2 = ClassColor.SiguienteConsecutivo();
                    // Unlike the insert, the update is a single call on ClassColor that takes the
                    // id and consecutive as values rather than as SQL variables.
                    exito = ClassColor.UpdateColores(_IdColor, cons2, nombre, clave, a, r, g, b, b64, status);
                    if (exito)
                    {
                        // Same cloud import, success alert and owner flag as the insert path. On
                        // failure the form stays open for another try.
                        ClassAv.SincronizarDB("importandonube", "COLORES");
                        ClassAv.Alerta(TipoAlerta.Correcto, "COLORES", "COLOR MODIFICADO");

                        frmCatColores ofrm2 = Owner as frmCatColores;
                        ofrm2._Respuesta = true;
                        
                        Close();
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Incorrecto, "COLORES", "COLOR NO MODIFICADO");
                    }

                    break;
            }
        }
        /// <summary>
        /// Cancelling the dialog leaves the preview panel, and so the colour to be saved,
        /// unchanged.
        /// </summary>
        private void SeleccionarColor()
        {
            var exito = colorDialog1.ShowDialog() == DialogResult.OK;
            if (exito)
            {
                panColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Cheap blank checks run first, then database duplicate lookups, then the cloud check, and
        /// the confirmation comes last. Each step runs only if the previous one passed.
        /// </summary>
        private bool ValidarTodo()
        {
            // Blank checks run before the duplicate lookups so that an empty name or key never
            // reaches the database.
            var exito = ValidarNombre();

            if (exito) exito = ValidarClave();

            if (exito) exito = ValidarNombreExiste();

            if (exito) exito = ValidarClaveExiste();

            if (exito)
            {
                // A false result here stops the save before the confirmation is asked, and that
                // false is still stored globally below.
                exito = ClassC.NubeActualizadaNube(true);
                // The cloud check result is stored globally for other code to read.
                claseTemporalv.NubeActualizada = exito;
            }

            if (exito)
            {
                // Reset before asking. The question alert receives this form and sets _Respuesta
                // to true only on confirmation, so closing without answering counts as no.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "COLORES", "DESEA CONTINUAR ?", this);

                exito = _Respuesta;
            }

            return exito;
        }

        private bool ValidarNombre()
        {
            // Whitespace alone counts as blank because of Trim.
            var exito = txtNombre.Text.Trim().Length > 0;
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "COLORES", "INGRESAR NOMBRE");
                txtNombre.Focus();
            }

            return exito;
        }
        private bool ValidarClave()
        {
            // Same rule as the name. Focus moves to the key box so the user can correct it.
            var exito = txtClave.Text.Trim().Length > 0;
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "COLORES", "INGRESAR CLAVE");
                txtClave.Focus();
            }

            return exito;
        }
        private bool ValidarNombreExiste()
        {
            var exito = true;

            // Uppercasing both sides makes the unchanged test ignore case. The lookup also
            // receives the uppercased name.
            var nombre = ClassAb.TextoPermitidoTxt(txtNombre).ToUpper();
            // The comparison ignores case, so changing "rojo" to "ROJO" skips the lookup. For a
            // new colour _color is empty, so any entered name is checked.
            var otro = _color.ToUpper() != nombre;
            if (otro)
            {
                // Reached only when the name differs from the loaded one, so an edit that keeps
                // its own name does not find itself as a duplicate.
                var existe = ClassColor.ExisteColor(nombre);
                if (existe)
                {
                    ClassAv.Alerta(TipoAlerta.Incorrecto, "COLORES", "NOMBRE YA EXISTE");
                    txtNombre.Focus();

                    exito = false;
                }
            }

            return exito;
        }
        private bool ValidarClaveExiste()
        {
            var exito = true;

            var clave = ClassAb.TextoPermitidoTxt(txtClave).ToUpper();
            // Same rule as for the name. An unchanged key, ignoring case, is not looked up again.
            var otro = _clave.ToUpper() != clave;
            if (otro)
            {
                // The lookup receives the uppercased key, mirroring the name check.
                var existe = ClassColor.ExisteColorClave(clave);
                if (existe)
                {
                    ClassAv.Alerta(TipoAlerta.Incorrecto, "COLORES", "CLAVE YA EXISTE");
                    txtClave.Focus();

                    exito = false;
                }
            }

            return exito;
        }

        /// <summary>
        /// The designer components container is disposed only on an explicit dispose, before the
        /// base Form cleanup.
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
        /// Builds the layout. It sets the "NUEVO COLOR" title that CargarColor overrides for edits,
        /// turns on KeyPreview for the shortcuts, and wires the Shown and KeyDown handlers last.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCatColores));
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.panColor = new Panel();
            this.label38 = new Label();
            this.pbActivarColor = new PictureBox();
            this.label1 = new Label();
            this.txtClave = new TextBox();
            this.lblExistencia2 = new Label();
            this.txtNombre = new TextBox();
            this.panel6 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnColor = new Button();
            this.colorDialog1 = new ColorDialog();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivarColor)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(286, 12);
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.panColor);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.pbActivarColor);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtClave);
            this.groupBox1.Controls.Add(this.lblExistencia2);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Location = new Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(610, 240);
            this.groupBox1.TabIndex = 344;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(402, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 13);
            this.label2.TabIndex = 1003;
            this.label2.Text = "COLOR";
            // 
            // panColor
            // 
            this.panColor.BackColor = Color.White;
            this.panColor.Location = new Point(402, 55);
            this.panColor.Name = "panColor";
            this.panColor.Size = new Size(150, 150);
            this.panColor.TabIndex = 1002;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(106, 183);
            this.label38.Name = "label38";
            this.label38.Size = new Size(89, 13);
            this.label38.TabIndex = 1001;
            this.label38.Text = "ACTIVAR COLOR";
            // 
            // pbActivarColor
            // 
            this.pbActivarColor.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbActivarColor.BackgroundImageLayout = ImageLayout.Center;
            this.pbActivarColor.Cursor = Cursors.Hand;
            this.pbActivarColor.ErrorImage = null;
            this.pbActivarColor.InitialImage = null;
            this.pbActivarColor.Location = new Point(68, 173);
            this.pbActivarColor.Name = "pbActivarColor";
            this.pbActivarColor.Size = new Size(32, 32);
            this.pbActivarColor.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbActivarColor.TabIndex = 1000;
            this.pbActivarColor.TabStop = false;
            this.pbActivarColor.Click += new EventHandler(this.pbActivarColor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(68, 94);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 999;
            this.label1.Text = "CLAVE";
            // 
            // txtClave
            // 
            this.txtClave.BorderStyle = BorderStyle.FixedSingle;
            this.txtClave.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtClave.Location = new Point(68, 110);
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new Size(188, 29);
            this.txtClave.TabIndex = 998;
            // 
            // lblExistencia2
            // 
            this.lblExistencia2.AutoSize = true;
            this.lblExistencia2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblExistencia2.Location = new Point(68, 39);
            this.lblExistencia2.Name = "lblExistencia2";
            this.lblExistencia2.Size = new Size(54, 13);
            this.lblExistencia2.TabIndex = 997;
            this.lblExistencia2.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombre.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new Point(68, 55);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(300, 29);
            this.txtNombre.TabIndex = 996;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.btnColor);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(148, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(130, 40);
            this.panel6.TabIndex = 991;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.color32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnColor
            // 
            this.btnColor.Cursor = Cursors.Hand;
            this.btnColor.FlatAppearance.BorderColor = Color.Gray;
            this.btnColor.FlatAppearance.BorderSize = 0;
            this.btnColor.FlatStyle = FlatStyle.Flat;
            this.btnColor.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnColor.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnColor.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnColor.Location = new Point(40, 0);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new Size(90, 40);
            this.btnColor.TabIndex = 338;
            this.btnColor.Text = "F1          COLOR";
            this.btnColor.TextAlign = ContentAlignment.MiddleLeft;
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // frmEditarCatColores
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 311);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCatColores";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVO COLOR";
            this.Shown += new EventHandler(this.frmEditarCatColores_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarCatColores_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivarColor)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
