/*
 * Edits one trailer of a branch: with IdRemolque at 0 it creates one, and with a positive
 * IdRemolque it loads that trailer and updates it. When the form is shown, Inicializar builds the
 * ClassOr context and fills the fields. GuardarRemolque runs the checks and a confirmation, then
 * builds a single SQL batch as text through ClassCon and ClassSuc and sends it with LlamarSp.
 * After a successful send it runs a cloud sync and closes. The trailer subtype is picked in a
 * catalog dialog, and the result comes back through the static claseTemporalv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ventana para dar de alta o modificar un remolque de una sucursal.
    /// </summary>
    public class frmEditarSucursalesRemolques : Form
    {
        #region ::::::::: FIELDS
        /// <summary>
        /// Id of the chosen subtype. It stays 0 until CargarSubtipoRemolque runs, so
        /// ValidarIdSubtipoRemolque rejects the save until a subtype is loaded or picked.
        /// </summary>
        private int _idsubtiporemolque;
        private string _subtiporemolqueclave;
        private claseSucursalesa ClassSuc = new claseSucursalesa();
        private claseMireDor ClassOr;
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private claseCatSubTipoRem ClassSubTipRemLoc;
        private claseConexion ClassCon = new claseConexion();

        #endregion ::::::::: FIELDS

        #region ::::::::: PROPERTIES

        /// <summary>
        /// Set by the caller before the form is shown: 0 creates a new trailer, and a positive
        /// value loads and updates that trailer.
        /// </summary>
        public int IdRemolque { get; set; }
        /// <summary>
        /// Reset to false by every Alerta call and read by ValidarTodo right after the confirmation
        /// dialog closes.
        /// </summary>
        public bool Respuesta { get; set; }
        #endregion :::::::: PROPERTIES

        #region :::::::::: CONSTRUCTOR

        public frmEditarSucursalesRemolques()
        {
            InitializeComponent();
        }
        #endregion :::::::: CONSTRUCTOR

        #region :::::::::::: CONTROLES

        // -------------- FORMULARIO --------------
        private void frmEditarSucursalesRemolques_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so this handler sees keys before the focused textbox does.
            // PageDown saves, matching the "PD" on the save button.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarRemolque();
                    return;
                case Keys.Escape:
                    Close();
                    return;
            }
        }
        private void frmEditarSucursalesRemolques_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        // -------------- BOTONES --------------
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarRemolque();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

         // -------------- IMAGENES --------------
        private void pbSubtipoRemolque_Click(object sender, EventArgs e)
        {
            SeleccionarSubtipoRemolque();
        }

        // -------------- TEXTBOXS --------------
        private void txtModelo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in Modelo moves to Placas, and Enter in Placas moves back, so Enter never
                // leaves these two fields.
                case Keys.Return:
                    txtPlacas.Focus();
                    return;
            }
        }
        private void txtPlacas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtModelo.Focus();
                    return;
            }
        }

        #endregion :::::::::::::: CONTROLES


        #region ::::::::::: METODOS
        private void Inicializar()
        {
            // ClassOr supplies IdSucursal and IdTerminal for the save. It is built only here, on
            // Shown, so GuardarRemolque relies on Shown having run first.
            ClassOr = new claseMireDor(1);
            CargarRemolque();

            txtModelo.Focus();
            // Puts the caret after any loaded text, not at the start.
            txtModelo.SelectionStart = txtModelo.Text.Length;
        }
        private void CargarRemolque()
        {
            if (IdRemolque > 0)
            {
                Text = "MODIFICAR REMOLQUE";

                // Fields come from the first row of the result; the title switch marks edit mode.
                DataTable dt = ClassSucLoc.LeerRemolque(IdRemolque);
                txtModelo.Text = dt.Rows[0]["sucr_modelo"].ToString();
                txtPlacas.Text = dt.Rows[0]["sucr_placas"].ToString();

                int idsubtiporemolque = Convert.ToInt32(dt.Rows[0]["sucr_idsubtiporemolque"]);
                CargarSubtipoRemolque(idsubtiporemolque);

            }
        }

        private void GuardarRemolque()
        {
            bool guardar = ValidarTodo();
            if (guardar)
            {
                string modelo = txtModelo.Text.Trim();
                string placas = txtPlacas.Text.Trim();
                int estado = 1;

                // Every save starts by declaring this variable and filling it with the next
                // trailer consecutive, which both the insert and the update statements take.
                string varcon = "@conserem"; //conse de remolque
                string sql = ClassCon.VariableDeclarar(varcon, "BIGINT");
                sql += ClassSuc.SiguienteConsecutivoRemolque(varcon);

                if (IdRemolque == 0)
                {
                    // For a new trailer the id is also computed inside the batch, in its own
                    // variable, and is not known to the form.
                    string varid = "@idremolque";
                    sql += ClassCon.VariableDeclarar(varid, "INT");
                    sql += ClassSuc.LeerSiguienteIdRemolque(varid);
                    sql += ClassSuc.InsertRemolques(varcon, ClassOr.IdSucursal, varid, _idsubtiporemolque, _subtiporemolqueclave, modelo, placas, estado);
                }
                else
                {
                    sql += ClassSuc.UpdateRemolques(varcon, ClassOr.IdSucursal, IdRemolque, _idsubtiporemolque, _subtiporemolqueclave, modelo, placas);
                }
                
                // Example: IdSucursal 3 and IdTerminal 2 give "sucremol3t2".
                string tabla = "sucremol" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // guardar now holds the result of the call. If it is false, the sync, the message
                // and Close are skipped and the form stays open with its data.
                guardar = ClassCon.LlamarSp(tabla, sql, "nube");
            }

            if (guardar)
            {
                SincronizarDB("NUBE");
                string mensaje = IdRemolque > 0 ? "REMOLQUE MODIFICADO" : "REMOLQUE INGRESADO";
                Alerta(TipoAlerta.Correcto, "SUCURSALES", mensaje);
                Close();
            }
        }

        private void SeleccionarSubtipoRemolque()
        {
            // The using block disposes the dialog before its choice is read from claseTemporalv,
            // so the choice must live outside the dialog.
            using (frmCatCfdis ventana = new frmCatCfdis())
            {
                ventana._Catalogo = "subtiporem";
                ventana.ShowDialog();
            }


            // claseTemporalv is static, so Seleccionado and IdClave are whatever the dialog left
            // there.
            if (claseTemporalv.Seleccionado)
            { 
                CargarSubtipoRemolque(claseTemporalv.IdClave);
            }

            txtModelo.Focus();
            txtModelo.SelectionStart = txtModelo.Text.Length;
        }
        /// <summary>
        /// The parameter takes a subtype id, as both callers pass one, not a trailer id.
        /// </summary>
        private void CargarSubtipoRemolque(int idremolque)
        {
            ClassSubTipRemLoc = new claseCatSubTipoRem(idremolque);
            _idsubtiporemolque = ClassSubTipRemLoc.IdCat;
            _subtiporemolqueclave = ClassSubTipRemLoc.Clave;
            // Shows the subtype as "Clave | Descripcion"; the clave is also kept in
            // _subtiporemolqueclave for the SQL.
            txtSubtipoRemolque.Text = ClassSubTipRemLoc.Clave + " | " + ClassSubTipRemLoc.Descripcion;
        }


        #region :::: VALIDAR
        private bool ValidarIdSubtipoRemolque()
        {
            bool id = _idsubtiporemolque > 0;
            if (!id)
            {
                Alerta(TipoAlerta.CampoVacio, "VEHICULO", "INGRESAR SUBTIPO REMOLQUE");
                // The subtype textbox is read-only, so focus goes to Modelo instead.
                txtModelo.Focus();
            }

            return id;
        }

        private bool ValidarModelo()
        {
            bool modelo = txtModelo.Text.Trim().Length > 0;
            if (!modelo)
            {
                Alerta(TipoAlerta.CampoVacio, "VEHICULO", "INGRESAR MODELO");
                txtModelo.Focus();
            }
            return modelo;
        }
        private bool ValidarPlacas()
        {
            bool placas = txtPlacas.Text.Trim().Length > 0;
            if (!placas)
            {
                Alerta(TipoAlerta.CampoVacio, "VEHICULO", "INGRESAR PLACAS");
                txtPlacas.Focus();
            }
            return placas;
        }
        private bool ValidarTodo()
        {

            // Each check runs only if the ones before it passed, so at most one "field empty"
            // alert appears, in the order subtype, model, plates.
            bool datos = ValidarIdSubtipoRemolque();
            if (datos) { datos = ValidarModelo(); }
            if (datos) { datos = ValidarPlacas(); }
            if (datos)
            {
                // The result depends only on Respuesta after this dialog closes. Alerta cleared it
                // first, so the save goes on only if it became true while the dialog was open.
                Alerta(TipoAlerta.Advertencia, "REMOLQUES", "DESEA CONTINUAR ?");
                datos = Respuesta;
            }

            return datos;
        }
        #endregion

        #region :::::::: ALERTAS

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;

            using (frmMessageBox ventana = new frmMessageBox())
            {
                // Owning the message box ties it to this form while it is shown modally; the
                // ownership is removed before disposal.
                AddOwnedForm(ventana);

                ventana._Tipo = tipo;
                ventana._Titulo = Titulo;
                ventana._Mensaje = Mensaje;
                ventana._Ventana = "frmEditarSucursalesRemolques";
                ventana.ShowDialog();

                RemoveOwnedForm(ventana);
            }
        }
        /// <summary>
        /// The loader dialog blocks until its job ends; importando is passed through, and the
        /// on-screen text stays the same for every caller.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader ventana = new frmLoader())
            {
                ventana._Mensaje = "IMPORTANDO NUBE";
                ventana._Trabajo = "importandonube";
                ventana._InfoPorImportar = importando;
                ventana._MostrarAlerta = true;
                ventana.ShowDialog();
            }
        }

        #endregion

        #endregion :::::::: METODOS

        #region :::::::: DISEÑO

        private IContainer components;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private GroupBox groupBox1;
        private TextBox txtSubtipoRemolque;
        private Label label5;
        private PictureBox pbSubtipoRemolque;
        private TextBox txtPlacas;
        private Label label17;
        private Label label1;
        private TextBox txtModelo;

        /// <summary>
        /// Releases designer components, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Form KeyPreview and the Shown and KeyDown hookups set here are what the
        /// handlers above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarSucursalesRemolques));
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnSalir = new Button();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            groupBox1 = new GroupBox();
            txtSubtipoRemolque = new TextBox();
            label5 = new Label();
            pbSubtipoRemolque = new PictureBox();
            txtPlacas = new TextBox();
            label17 = new Label();
            label1 = new Label();
            txtModelo = new TextBox();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pbSubtipoRemolque).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnSalir);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(148, 12);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 345;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.salir32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            btnSalir.Cursor = Cursors.Hand;
            btnSalir.FlatAppearance.BorderColor = Color.Gray;
            btnSalir.FlatAppearance.BorderSize = 0;
            btnSalir.FlatStyle = FlatStyle.Flat;
            btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            btnSalir.Location = new Point(40, 0);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(90, 40);
            btnSalir.TabIndex = 338;
            btnSalir.Text = "ESC          SALIR";
            btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += new EventHandler(btnSalir_Click);
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnGuardar);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 344;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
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
            btnGuardar.Click += new EventHandler(btnGuardar_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox1.Controls.Add(txtSubtipoRemolque);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(pbSubtipoRemolque);
            groupBox1.Controls.Add(txtPlacas);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtModelo);
            groupBox1.Location = new Point(12, 59);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 390);
            groupBox1.TabIndex = 1012;
            groupBox1.TabStop = false;
            // 
            // txtSubtipoRemolque
            // 
            txtSubtipoRemolque.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSubtipoRemolque.BorderStyle = BorderStyle.FixedSingle;
            txtSubtipoRemolque.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSubtipoRemolque.Location = new Point(109, 99);
            txtSubtipoRemolque.Name = "txtSubtipoRemolque";
            txtSubtipoRemolque.ReadOnly = true;
            txtSubtipoRemolque.Size = new Size(706, 29);
            txtSubtipoRemolque.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(109, 83);
            label5.Name = "label5";
            label5.Size = new Size(113, 13);
            label5.TabIndex = 23;
            label5.Text = "SUBTIPO REMOLQUE";
            // 
            // pbSubtipoRemolque
            // 
            pbSubtipoRemolque.Cursor = Cursors.Hand;
            pbSubtipoRemolque.ErrorImage = null;
            pbSubtipoRemolque.Image = Properties.Resources.buscar32;
            pbSubtipoRemolque.InitialImage = null;
            pbSubtipoRemolque.Location = new Point(821, 96);
            pbSubtipoRemolque.Name = "pbSubtipoRemolque";
            pbSubtipoRemolque.Size = new Size(32, 32);
            pbSubtipoRemolque.TabIndex = 1015;
            pbSubtipoRemolque.TabStop = false;
            pbSubtipoRemolque.Click += new EventHandler(pbSubtipoRemolque_Click);
            // 
            // txtPlacas
            // 
            txtPlacas.Anchor = AnchorStyles.Top;
            txtPlacas.BackColor = SystemColors.Window;
            txtPlacas.BorderStyle = BorderStyle.FixedSingle;
            txtPlacas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPlacas.Location = new Point(109, 195);
            txtPlacas.Name = "txtPlacas";
            txtPlacas.Size = new Size(300, 29);
            txtPlacas.TabIndex = 1026;
            txtPlacas.KeyDown += new KeyEventHandler(txtPlacas_KeyDown);
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Top;
            label17.AutoSize = true;
            label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(109, 131);
            label17.Name = "label17";
            label17.Size = new Size(54, 13);
            label17.TabIndex = 31;
            label17.Text = "MODELO";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(109, 179);
            label1.Name = "label1";
            label1.Size = new Size(45, 13);
            label1.TabIndex = 1027;
            label1.Text = "PLACAS";
            // 
            // txtModelo
            // 
            txtModelo.Anchor = AnchorStyles.Top;
            txtModelo.BackColor = SystemColors.Window;
            txtModelo.BorderStyle = BorderStyle.FixedSingle;
            txtModelo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtModelo.Location = new Point(109, 147);
            txtModelo.Name = "txtModelo";
            txtModelo.Size = new Size(706, 29);
            txtModelo.TabIndex = 7;
            txtModelo.KeyDown += new KeyEventHandler(txtModelo_KeyDown);
            // 
            // frmEditarSucursalesRemolques
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 461);
            Controls.Add(groupBox1);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarSucursalesRemolques";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVO REMOLQUE";
            Shown += new EventHandler(frmEditarSucursalesRemolques_Shown);
            KeyDown += new KeyEventHandler(frmEditarSucursalesRemolques_KeyDown);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pbSubtipoRemolque).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
