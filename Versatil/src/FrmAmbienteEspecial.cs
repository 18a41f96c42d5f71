/*
 * A modal window for editing three numbers for one branch: packages per tray, trays per sack, and
 * packages per client for a promotion. When the window is shown, the branch combo is filled from
 * ClassSucursalesJalmenia and set to the branch from claseMireDor(1). That branch's stored values
 * are then loaded through claseAmbEspeLocal. Saving (the button or Page Down) checks that each
 * field is at least 1, asks for confirmation, writes the values with a new sequence number through
 * ClassAmbEspe, runs a cloud sync dialog, confirms and closes. Escape or the exit button closes
 * without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmAmbienteEspecial : Form
    {
        /// <summary>
        /// ClassSucursalesJalmenia and ClassAmbEspe are created before InitializeComponent, so both
        /// exist before any handler wired there can run.
        /// </summary>
        public frmAmbienteEspecial()
        {
            ClassSucursalesJalmenia = new claseSucursalesJalmeniaLocal();
            ClassAmbEspe = new claseAmbEspe();
            InitializeComponent();
        }

        /// <summary>
        /// Used here only to turn the text box contents into decimals during validation.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Assigned in Inicializar; only its IdSucursal is read, to choose the branch selected at
        /// start.
        /// </summary>
        claseMireDor ClassJalmenia;
        claseSucursalesJalmeniaLocal ClassSucursalesJalmenia;
        claseAmbEspe ClassAmbEspe;
        /// <summary>
        /// Replaced on every CargarAmbiente call, so it always holds the values of the branch most
        /// recently loaded.
        /// </summary>
        claseAmbEspeLocal ClassAmbEspeLoc;

        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtNumBolitasCharola;
        private Label label18;
        private GroupBox groupBox2;
        private ComboBox cbSucursales;
        private Label label25;
        private TextBox txtNumPaquetesPorCliente;
        private Label label2;
        private TextBox txtNumSacos;
        private Label label1;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;

        /// <summary>
        /// Shared flag between Alerta, which clears it, and ValidarTodo, which reads it after the
        /// confirmation question.
        /// </summary>
        public bool Respuesta { get; set; }

        private void frmAmbienteEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                // Keys.Next is Page Down, shown as "PD" on the save button, and it only reaches
                // this handler because KeyPreview is true.
                case Keys.Next:
                    this.GuardarAmbiente();
                    break;
            }
        }

        /// <summary>
        /// Loading is done in Shown rather than Load so the window is already visible when the
        /// branches are read.
        /// </summary>
        private void frmAmbienteEspecial_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.GuardarAmbiente();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Setting DataSource and SelectedValue in code also raises this event; the
            // ActiveControl check reloads only when the user changes the branch, so Inicializar
            // does not load twice.
            if (ActiveControl == cbSucursales)
            {
                // SelectedValue holds the suc_id column because Inicializar sets ValueMember
                // before binding.
                int id = System.Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(id);
            }
        }

        private void Inicializar()
        {
            // Obtiene las sucursales de jalmenia
            ClassJalmenia = new claseMireDor(1);
            // The display and value columns are named before DataSource is assigned, so the list
            // binds to them from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucursalesJalmenia.LeerSucursales();
            cbSucursales.SelectedValue = ClassJalmenia.IdSucursal;
            // The id is read back from the combo instead of using IdSucursal directly, so the
            // loaded values belong to whichever branch the combo actually shows.
            int id = Convert.ToInt32(cbSucursales.SelectedValue);
            CargarAmbiente(id);
        }

        private void CargarAmbiente(int idsucursal)
        {
            // Builds a fresh object per branch, so the text boxes always show the stored values of
            // the branch now selected.
            ClassAmbEspeLoc = new claseAmbEspeLocal(idsucursal);
            txtNumBolitasCharola.Text = ClassAmbEspeLoc.NumeroBolasHarinastr;
            txtNumSacos.Text = ClassAmbEspeLoc.NumeroSacosHarinastr;
            txtNumPaquetesPorCliente.Text = ClassAmbEspeLoc.NumeroPaquetesHarinastr;
            // Leaves the cursor at the end of the first field so the user can start typing or
            // deleting at once.
            txtNumBolitasCharola.Focus();
            txtNumBolitasCharola.SelectionStart = txtNumBolitasCharola.Text.Length;
        }

        private void GuardarAmbiente()
        {
            // Valida que no haya numeros cero o negativos
            bool continuar = ValidarTodo();
            if (continuar)
            {
                // Guardar ambiente
                int idsucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
                // These values are parsed again from the raw text with Convert.ToDecimal; they are
                // not the Dec0 results computed during validation.
                decimal numbolitas = System.Convert.ToDecimal(txtNumBolitasCharola.Text);
                decimal numsacos = System.Convert.ToDecimal(txtNumSacos.Text);
                decimal numpaquetes = System.Convert.ToDecimal(txtNumPaquetesPorCliente.Text);
                // A new sequence number is taken on every save, and the update is written before
                // the cloud sync runs.
                long consecutivo = ClassAmbEspe.SiguienteConsecutivo();
                ClassAmbEspe.UpdateAmbiente(consecutivo, idsucursal, numbolitas, numsacos, numpaquetes);
                // Runs as a modal loader, so the confirmation and the closing of the form wait
                // until the sync dialog is closed.
                SincronizarDB("AMBIENTES"); // Para la nube
                Alerta(TipoAlerta.ACEPTAR, "AMBIENTE", "AMBIENTE MODIFICADO");
                this.Close();
            }
        }

        private bool ValidarTodo()
        {
            // Passing true makes each check show its own alert and move the focus to the failing
            // field.
            bool continuar = ValidarNumBolitasHarina(true);
            // Each check runs only while the earlier ones passed, so only the first bad field
            // shows an alert and takes the focus.
            if (continuar) { continuar = ValidarNumSacosHarina(true); }
            if (continuar) { continuar = ValidarNumPaquetesHarina(true); }
            if (continuar)
            {
                Alerta(TipoAlerta.PREGUNTAR, "AMBIENTE", "DESEA CONTINUAR ?");
                // Alerta resets Respuesta to false before showing the dialog, so the save goes
                // ahead only if the dialog sets it back to true; closing the question any other
                // way cancels.
                continuar = Respuesta;
            }
            return continuar;
        }

        /// <summary>
        /// Example: "0" gives 0 and fails, "0.5" fails because it is below 1, and "3" passes. Every
        /// call shown here passes true for mostraralerta.
        /// </summary>
        private bool ValidarNumBolitasHarina(bool mostraralerta)
        {
            decimal num = ClassAb.Dec0(txtNumBolitasCharola.Text);
            // Values below one fail, so zero, negatives and whatever ClassAb.Dec0 makes of the
            // text are rejected.
            bool continuar = num >= 1;
            // The non-short-circuit & is harmless here because both sides are plain bools.
            if (!continuar & mostraralerta)
            {
                Alerta(TipoAlerta.INFORMAR, "BOLITAS", "VALOR NO PERMITIDO");
                txtNumBolitasCharola.Focus();
            }
            return continuar;
        }

        /// <summary>
        /// Same rule as ValidarNumBolitasHarina, applied to txtNumSacos: values must be at least 1.
        /// </summary>
        private bool ValidarNumSacosHarina(bool mostraralerta)
        {
            decimal num = ClassAb.Dec0(txtNumSacos.Text);
            bool continuar = num >= 1;
            if (!continuar & mostraralerta)
            {
                Alerta(TipoAlerta.INFORMAR, "SACOS", "VALOR NO PERMITIDO");
                txtNumSacos.Focus();
            }
            return continuar;
        }

        /// <summary>
        /// Same rule, applied to txtNumPaquetesPorCliente: values must be at least 1.
        /// </summary>
        private bool ValidarNumPaquetesHarina(bool mostraralerta)
        {
            decimal num = ClassAb.Dec0(txtNumPaquetesPorCliente.Text);
            bool continuar = num >= 1;
            if (!continuar & mostraralerta)
            {
                Alerta(TipoAlerta.INFORMAR, "PAQUETES", "VALOR NO PERMITIDO");
                txtNumPaquetesPorCliente.Focus();
            }
            return continuar;
        }

        /// <summary>
        /// Shows frmMessageBox modally and disposes it when it closes. Respuesta is cleared first,
        /// so INFORMAR and ACEPTAR alerts also leave it false. _Ventana passes this form's name to
        /// the dialog.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox fmb = new frmMessageBox())
            {
                // Owning the dialog keeps it above this window while it is open.
                AddOwnedForm(fmb);
                fmb._Tipo = tipo;
                fmb._Titulo = Titulo;
                fmb._Mensaje = Mensaje;
                fmb._Ventana = "frmAmbienteEspecial";
                fmb.ShowDialog();
                // Takes the dialog out of OwnedForms before the using block disposes it.
                RemoveOwnedForm(fmb);
            }
        }

        /// <summary>
        /// importando names the data to sync, here "AMBIENTES". The loader runs the job named by
        /// _Trabajo while its modal dialog is open, and it is disposed as soon as the dialog
        /// closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader f = new frmLoader())
            {
                f._Mensaje = "IMPORTANDO NUBE";
                f._Trabajo = "importandonube";
                f._InfoPorImportar = importando;
                f._MostrarAlerta = true;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose does real work here.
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
        /// Builds and lays out the controls. The TabIndex values 47, 52 and 54 give a top-to-bottom
        /// tab order through the three fields. groupBox1 (12) comes before groupBox2 (13), so
        /// tabbing visits the fields before the branch combo. The Shown and KeyDown handlers are
        /// wired at the end together with KeyPreview.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAmbienteEspecial));
            this.groupBox1 = new GroupBox();
            this.txtNumPaquetesPorCliente = new TextBox();
            this.label2 = new Label();
            this.txtNumSacos = new TextBox();
            this.label1 = new Label();
            this.txtNumBolitasCharola = new TextBox();
            this.label18 = new Label();
            this.groupBox2 = new GroupBox();
            this.cbSucursales = new ComboBox();
            this.label25 = new Label();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.txtNumPaquetesPorCliente);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNumSacos);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtNumBolitasCharola);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Location = new Point(12, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 298);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            //
            // txtNumPaquetesPorCliente
            //
            this.txtNumPaquetesPorCliente.BackColor = SystemColors.Window;
            this.txtNumPaquetesPorCliente.BorderStyle = BorderStyle.FixedSingle;
            this.txtNumPaquetesPorCliente.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNumPaquetesPorCliente.Location = new Point(28, 193);
            this.txtNumPaquetesPorCliente.Name = "txtNumPaquetesPorCliente";
            this.txtNumPaquetesPorCliente.Size = new Size(200, 29);
            this.txtNumPaquetesPorCliente.TabIndex = 54;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(28, 177);
            this.label2.Name = "label2";
            this.label2.Size = new Size(279, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "NUMERO PAQUETES POR CLIENTE PARA PROMOCION";
            //
            // txtNumSacos
            //
            this.txtNumSacos.BackColor = SystemColors.Window;
            this.txtNumSacos.BorderStyle = BorderStyle.FixedSingle;
            this.txtNumSacos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNumSacos.Location = new Point(28, 134);
            this.txtNumSacos.Name = "txtNumSacos";
            this.txtNumSacos.Size = new Size(200, 29);
            this.txtNumSacos.TabIndex = 52;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(28, 118);
            this.label1.Name = "label1";
            this.label1.Size = new Size(194, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "CANTIDAD DE CHAROLAS POR SACO";
            //
            // txtNumBolitasCharola
            //
            this.txtNumBolitasCharola.BackColor = SystemColors.Window;
            this.txtNumBolitasCharola.BorderStyle = BorderStyle.FixedSingle;
            this.txtNumBolitasCharola.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNumBolitasCharola.Location = new Point(28, 68);
            this.txtNumBolitasCharola.Name = "txtNumBolitasCharola";
            this.txtNumBolitasCharola.Size = new Size(200, 29);
            this.txtNumBolitasCharola.TabIndex = 47;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.Location = new Point(28, 52);
            this.label18.Name = "label18";
            this.label18.Size = new Size(205, 13);
            this.label18.TabIndex = 51;
            this.label18.Text = "NUMERO DE PAQUETES POR CHAROLA";
            //
            // groupBox2
            //
            this.groupBox2.Anchor = AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.cbSucursales);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(760, 80);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            //
            // cbSucursales
            //
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursales.Location = new Point(28, 36);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(400, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.CbSucursales_SelectedValueChanged);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label25.Location = new Point(28, 20);
            this.label25.Name = "label25";
            this.label25.Size = new Size(61, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "SUCURSAL";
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
            this.pictureBox2.Image = Properties.Resources.salir32;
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
            this.btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.pictureBox1.Image = Properties.Resources.guardar32;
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
            // frmAmbienteEspecial
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbienteEspecial";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AMBIENTE ESPECIAL";
            this.Shown += new EventHandler(this.frmAmbienteEspecial_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAmbienteEspecial_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
