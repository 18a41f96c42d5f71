/*
 * Creates or edits one catalog material, chosen by _IdMaterial: zero means a new record, and a
 * positive value loads that record when the form is first shown. Saving starts from the save
 * button or the PageDown key. It runs a chain of checks that stops at the first failure, then
 * either builds an insert script and runs it as a stored procedure on the "nube" connection, or
 * calls an update for the loaded record. On success it starts a sync, sets the owning catalog
 * form's _Respuesta flag and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEditarCatMateriales : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Declarar Variables
        /// <summary>
        /// Hold the name and key as loaded for editing, and stay empty for a new material; the
        /// existence checks compare against them so an unchanged value skips the database lookup.
        /// </summary>
        private string _material = string.Empty;
        private string _clave = string.Empty;

        /// <summary>
        /// The active status is stored only as whether pbActivarMaterial currently holds this
        /// image: the image means active, and null means inactive.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;


        /// <summary>
        /// Created in Inicializar when the form is shown; the insert path reads IdSucursal and
        /// IdTerminal from it, so saving must not happen before Shown has fired.
        /// </summary>
        private claseMireDor ClassO;
        private claseCatMateriales ClassMat = new claseCatMateriales();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Set by the caller before showing the form: 0 selects the insert path, and a positive
        /// value loads that record and selects the update path.
        /// </summary>
        public int _IdMaterial { get; set; }
        /// <summary>
        /// ValidarTodo sets this to false before the confirmation prompt, which receives this form,
        /// and then uses whatever value it holds afterward to decide whether to save.
        /// </summary>
        public Boolean _Respuesta { get; set; }
        #endregion

        #region Controles
        private IContainer components;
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
        private ColorDialog colorDialog1;
        private Label label38;
        private PictureBox pbActivarMaterial;
        #endregion

        #region public frmEditarCatMateriales()
        public frmEditarCatMateriales()
        {
            InitializeComponent();
            
        } 
        #endregion

        #region private void frmEditarCatMateriales_KeyDown(object sender, KeyEventArgs e)
        /// <summary>
        /// Keys.Next is the PageDown key, matching the "PD" on the save button; KeyPreview lets
        /// this handler run even while a text box has focus.
        /// </summary>
        private void frmEditarCatMateriales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarMaterial();
                    break;

                case Keys.Escape:
                    this.Close();
                    break;
            }
        } 
        #endregion

        #region private void frmEditarCatMateriales_Shown(object sender, EventArgs e)
        private void frmEditarCatMateriales_Shown(object sender, EventArgs e)
        {
            Inicializar();
        } 
        #endregion

        #region private void btnGuardar_Click(object sender, EventArgs e)
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarMaterial();
        } 
        #endregion

        #region private void btnSalir_Click(object sender, EventArgs e)
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion

        #region private void pbActivarMaterial_Click(object sender, EventArgs e)
        private void pbActivarMaterial_Click(object sender, EventArgs e)
        {
            // Toggles the status: with no image the check is set, otherwise it is cleared.
            pbActivarMaterial.Image = pbActivarMaterial.Image == null ? _imgcheck : null;
        } 
        #endregion

        #region private void Inicializar()
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            CargarMaterial();
        } 
        #endregion

        #region private void CargarMaterial()
        /// <summary>
        /// The check is set before the id test, so a new material starts active; when editing, the
        /// loaded status then overwrites it.
        /// </summary>
        private void CargarMaterial()
        {
            pbActivarMaterial.Image = _imgcheck;
            if (_IdMaterial > 0)
            {
                this.Text = "MODIFICAR MATERIAL";
                ClassMat = new claseCatMateriales(_IdMaterial, ClassAb.Clocal);

                _material = ClassMat.Nombre;
                _clave = ClassMat.Clave;

                txtNombre.Text = _material;
                txtClave.Text = _clave;

                pbActivarMaterial.Image = ClassMat.Statuss ? _imgcheck : null;
            }
            txtNombre.Focus();
        } 
        #endregion

        #region private void GuardarMaterial()
        private void GuardarMaterial()
        {
            //validamos que no este vacio y que no exista
            Boolean vRespuesta = ValidarTodo();
            if (!vRespuesta)
                return;

            //tomar valores de los campos
            string pNombre = txtNombre.Text.Trim();
            string pClave = txtClave.Text.Trim();
            string pObservaciones = string.Empty;
            int pStatus = pbActivarMaterial.Image == null ? 0 : 1;

            Boolean vCorrecto;
            switch (_IdMaterial)
            {
                //-- insert
                case 0:
                    string vvalor = string.Empty;

                    // Variable names carry the branch and terminal ids, so IdSucursal 2 and
                    // IdTerminal 5 give "@idmats2t5"; each terminal's script uses its own names.
                    string vnomId = "@idmats" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    vvalor += ClassC.VariableDeclarar(vnomId, "INT");
                    // The script fragments are joined in order: declare, then assign the next id
                    // and consecutive, then the insert that reads both variables. Reordering them
                    // would use a variable before it is declared.
                    vvalor += ClassMat.SiguienteId(vnomId);

                    string vnomCons = "@matcons" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    vvalor += ClassC.VariableDeclarar(vnomCons, "BIGINT");
                    vvalor += ClassMat.SiguienteConsecutivo(vnomCons);

                    vvalor += ClassMat.InsertMaterialesBase(vnomId, vnomCons, pNombre, pClave, pObservaciones, pStatus);

                    string vnomSp = "matsps" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    // The whole script runs as one stored procedure call, named in the same way as
                    // the variables, so the id, consecutive and insert are sent to the server
                    // together.
                    vCorrecto = ClassC.LlamarSp(vnomSp, vvalor, "nube");
                    if (vCorrecto)
                    {
                        ClassAv.SincronizarDB("importandonube", "MATERIALES");
                        ClassAv.Alerta(TipoAlerta.Correcto, "MATERIALES", "MATERIAL INGRESADO");

                        // The form must be shown with an frmCatMateriales owner, because the
                        // result of this cast is used without a null check.
                        var vFormulario = this.Owner as frmCatMateriales;
                        vFormulario._Respuesta = true;
                        this.Close();
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Incorrecto, "MATERIALES", "MATERIAL NO INGRESADO");
                    }
                    break;
                //-- update 
                default:
                    // Unlike the insert, the update gets its consecutive in a separate call before
                    // sending the change.
                    long idcons = ClassMat.SiguienteConsecutivo();
                    vCorrecto = ClassMat.UpdateMateriales(_IdMaterial, idcons, pNombre, pClave, pObservaciones, pStatus);
                    if (vCorrecto)
                    {
                        ClassAv.SincronizarDB("importandonube", "MATERIALES");
                        ClassAv.Alerta(TipoAlerta.Correcto, "MATERIALES", "MATERIAL MODIFICADO");

                        var vFormulario = this.Owner as frmCatMateriales;
                        vFormulario._Respuesta = true;
                        this.Close();
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Incorrecto, "MATERIALES", "MATERIAL NO MODIFICADO");
                    }
                    break;
            }

        } 
        #endregion

        #region private Boolean ValidarTodo()
        /// <summary>
        /// Each step runs only if every earlier step passed, so at most one error alert appears.
        /// The cloud check result is also stored in claseTemporalv.NubeActualizada, and the user is
        /// asked to confirm only after all checks succeed.
        /// </summary>
        private Boolean ValidarTodo()
        {
            //-- validar nombre
            Boolean vRespuesta = ValidarNombre();
            if (vRespuesta)
            {
                //-- validar clave
                vRespuesta = ValidarClave();
            }
            if (vRespuesta)
            {
                //-- validar nombre existe
                vRespuesta = ValidarNombreExiste();
            }
            if (vRespuesta)
            {
                //-- validar clave existe
                vRespuesta = ValidarClaveExiste();
            }
            if (vRespuesta)
            {
                //-- validar nube actualizada
                vRespuesta = ClassC.NubeActualizadaNube(true);
                claseTemporalv.NubeActualizada = vRespuesta;
            }
            if (vRespuesta)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "MATERIALES", "DESEA CONTINUAR ?", this);
                vRespuesta = _Respuesta;
            }
            return vRespuesta;
        } 
        #endregion

        #region private Boolean ValidarNombre()
        private Boolean ValidarNombre()
        {
            // Text that is only whitespace counts as empty.
            Boolean vRetorno = txtNombre.Text.Trim().Length > 0;
            if (!vRetorno)
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "MATERIALES", "INGRESAR NOMBRE");
                txtNombre.Focus();
            }
            return vRetorno;
        } 
        #endregion

        #region private Boolean ValidarClave()
        private Boolean ValidarClave()
        {
            Boolean vRetorno = txtClave.Text.Trim().Length > 0;
            if (!vRetorno)
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "MATERIALES", "INGRESAR CLAVE");
                txtClave.Focus();
            }
            return vRetorno;
        } 
        #endregion

        #region private Boolean ValidarNombreExiste()
        private Boolean ValidarNombreExiste()
        {
            Boolean vRetorno = true;
            // Both sides are upper-cased, so editing "Acero" to "ACERO" counts as unchanged and
            // skips the lookup. For a new material _material is empty, so any name that is not
            // empty is looked up.
            string pNombre = ClassAb.TextoPermitidoTxt(txtNombre).ToUpper();

            Boolean vCambio = _material.ToUpper() != pNombre;
            if (vCambio)
            {
                Boolean vExiste = ClassMat.ExisteMaterial(pNombre);
                if (vExiste)
                {
                    ClassAv.Alerta(TipoAlerta.Incorrecto, "MATERIALES", "MATERIAL YA EXISTE");
                    txtNombre.Focus();
                    vRetorno = false;
                }
            }
            return vRetorno;
        } 
        #endregion

        #region private Boolean ValidarClaveExiste()
        private Boolean ValidarClaveExiste()
        {
            Boolean vRetorno = true;
            string pClave = ClassAb.TextoPermitidoTxt(txtClave).ToUpper();

            // Same rule as for the name: only a key that differs from the loaded one, ignoring
            // case, is checked against the catalog.
            Boolean vCambio = _clave.ToUpper() != pClave;
            if (vCambio)
            {
                Boolean vExiste = ClassMat.ExisteMaterialClave(pClave);
                if (vExiste)
                {
                    ClassAv.Alerta(TipoAlerta.Incorrecto, "MATERIALES", "CLAVE YA EXISTE");
                    txtClave.Focus();
                    vRetorno = false;
                }
            }
            return vRetorno;
        } 
        #endregion

        #region protected override void Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent()
        /// <summary>
        /// pbActivarMaterial has an empty-check background image, so setting its Image draws the
        /// check over it and clearing it shows the empty box. KeyPreview is set here so PageDown
        /// and Escape reach the form's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarCatMateriales));
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1 = new GroupBox();
            this.label38 = new Label();
            this.pbActivarMaterial = new PictureBox();
            this.label1 = new Label();
            this.txtClave = new TextBox();
            this.lblExistencia2 = new Label();
            this.txtNombre = new TextBox();
            this.colorDialog1 = new ColorDialog();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbActivarMaterial)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(149, 12);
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
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.pbActivarMaterial);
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
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(106, 183);
            this.label38.Name = "label38";
            this.label38.Size = new Size(101, 13);
            this.label38.TabIndex = 1001;
            this.label38.Text = "ACTIVAR MATERIAL";
            // 
            // pbActivarMaterial
            // 
            this.pbActivarMaterial.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbActivarMaterial.BackgroundImageLayout = ImageLayout.Center;
            this.pbActivarMaterial.Cursor = Cursors.Hand;
            this.pbActivarMaterial.ErrorImage = null;
            this.pbActivarMaterial.InitialImage = null;
            this.pbActivarMaterial.Location = new Point(68, 173);
            this.pbActivarMaterial.Name = "pbActivarMaterial";
            this.pbActivarMaterial.Size = new Size(32, 32);
            this.pbActivarMaterial.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbActivarMaterial.TabIndex = 1000;
            this.pbActivarMaterial.TabStop = false;
            this.pbActivarMaterial.Click += new EventHandler(this.pbActivarMaterial_Click);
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
            // frmEditarCatMateriales
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 311);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCatMateriales";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVO MATERIAL";
            this.Shown += new EventHandler(this.frmEditarCatMateriales_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarCatMateriales_KeyDown);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbActivarMaterial)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
