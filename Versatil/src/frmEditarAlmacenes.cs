/*
 * Creates or edits one warehouse in a modal dialog. When the form is shown, Inicializar fills the
 * branch list for the current company, and CargarAlmacen switches to edit mode if IdAlmacen is
 * positive. Saving starts from the button or from Enter in the name box and runs GuardarAlmacen.
 * That method validates the name, asks for confirmation, reads every item id when inserting, and
 * passes the action, id, name, branch and item table to frmLoaderGenerarAlmacen before closing.
 * Alerta shows each message and clears the shared Respuesta flag, which ValidarTodo reads once the
 * prompt closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEditarAlmacenes : Form
    {
        /// <summary>
        /// Used only in GuardarAlmacen, where its boolean result on the item-id table decides
        /// whether the loader runs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades
        /// <summary>
        /// Built in Inicializar rather than the constructor, so it stays null until the form is
        /// shown. It supplies IdEmpresa for the branch query and IdSucursal as the default branch.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseArticulosa ClassArt = new claseArticulosa();
        /// <summary>
        /// Created only in edit mode, so it stays null for a new warehouse.
        /// </summary>
        private claseAlmacenesaLocal ClassAlmLoc;

        /// <summary>
        /// The caller must set this before showing the form, because Inicializar reads it on Shown
        /// to choose the mode. The value 0 means a new warehouse.
        /// </summary>
        public int IdAlmacen { get; set; }
        /// <summary>
        /// Public and reset to false by every Alerta call. ValidarTodo reads it right after the
        /// confirmation prompt.
        /// </summary>
        public bool Respuesta { get; set; }
        #endregion

        public frmEditarAlmacenes()
        {
            InitializeComponent();
        }

        #region Controles
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtNombre;
        private Label label5;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private ComboBox cbSucursales;
        private Label label3;
        #endregion

        #region Eventos
        /// <summary>
        /// KeyPreview is on, so Escape closes the dialog whichever control has focus.
        /// </summary>
        private void frmEditarAlmacenes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                default: break;
            }
        }
        /// <summary>
        /// Loading runs on Shown rather than Load, so the form is already visible when
        /// txtNombre.Focus() is called and the focus request takes effect.
        /// </summary>
        private void frmEditarAlmacenes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAlmacen();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter runs the same validation and confirmation path as the save button.
                case Keys.Enter: GuardarAlmacen(); break;
                default: break;
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// The combo is filled before CargarAlmacen runs, so the branch id it assigns can match an
        /// existing item.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            //-----------------------------------------------------------
            cbSucursales.DisplayMember = "suc_nombre";
            // DisplayMember and ValueMember are set before DataSource, so the items bind to these
            // columns from the start.
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            // This needs the DataSource already assigned so a matching item exists. It defaults
            // new warehouses to the current branch, and CargarAlmacen overrides it when editing.
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            // Only a new warehouse (IdAlmacen 0) may pick a branch. An existing one keeps its
            // branch.
            cbSucursales.Enabled = (IdAlmacen == 0);

            //-----------------------------------------------------------
            CargarAlmacen(IdAlmacen);
        }
        /// <summary>
        /// An IdAlmacen of 0 or less leaves the form in "new" mode and only focuses the name field.
        /// </summary>
        private void CargarAlmacen(int IdAlmacen)
        {
            if (IdAlmacen > 0)
            {
                // Replaces the designer title "NUEVO ALMACEN" only when editing.
                this.Text = "MODIFICAR ALMACEN";

                // The object built from the id supplies the IdSucursal and Nombre assigned below.
                ClassAlmLoc = new claseAlmacenesaLocal(IdAlmacen);

                cbSucursales.SelectedValue = ClassAlmLoc.IdSucursal;
                txtNombre.Text = ClassAlmLoc.Nombre;
                // This puts the caret after the loaded name so typing appends to it.
                txtNombre.SelectionStart = txtNombre.Text.Length;
            }

            // Runs in both modes, so the name box always gets focus once loading finishes.
            txtNombre.Focus();
        }
        private void GuardarAlmacen()
        {
            // This can show two dialogs: a name warning, or the confirmation prompt.
            bool Valido = ValidarTodo();

            if (Valido)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // Trimming strips the edges, so "  Norte " is sent to the loader as "Norte". The
                // branch id comes from the combo even when the combo is disabled in edit mode.
                string Nombre = txtNombre.Text.Trim();
                // IdAlmacen 0 means insert and any positive id means update. The loader receives
                // this as text.
                string Accion = (IdAlmacen > 0) ? "update" : "insert";
                DataTable dtArticulos = new DataTable();

                //---insert?
                if (IdAlmacen == 0)
                {
                    //---lee los IDs de todos los artículos
                    dtArticulos = ClassArt.LeerArticulosIds();

                    //---valida si no se encontraron artículos
                    Valido = ClassAb.DatatableWhithRows(dtArticulos);
                }

                //---valida si hay renglones
                if (Valido)
                {
                    //---loader
                    using (var FrmLoader = new frmLoaderGenerarAlmacen())
                    {
                        FrmLoader.Accion = Accion;
                        FrmLoader.IdAlmacen = IdAlmacen;
                        FrmLoader.Almacen = Nombre;
                        FrmLoader.IdSucursal = IdSucursal;
                        // On update this is still the empty table created above. Only an insert
                        // loads item ids.
                        FrmLoader.DtArticulos = dtArticulos;
                        FrmLoader.Mensaje = "ALMACEN...";
                        // Blocks until the loader closes. The using block then disposes it before
                        // this form closes.
                        FrmLoader.ShowDialog();
                    }

                    // The dialog closes once the loader returns, whatever the loader did.
                    Close();
                }
            }
        }
        /// <summary>
        /// On failure this shows an information message, moves focus back to the name box and
        /// returns false.
        /// </summary>
        private bool ValidarNombre()
        {
            bool Valido = true;
            // A name made only of spaces counts as empty.
            if (txtNombre.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Informacion, "NOMBRE", "INGRESAR NOMBRE");
                Valido = false;
                txtNombre.Focus();
            }
            return Valido;
        }
        private bool ValidarTodo()
        {
            // The confirmation runs only after the name passes. A blank name therefore produces a
            // single message and a false result, with no prompt.
            bool Valido = ValidarNombre();

            if (Valido)
            {
                Alerta(TipoAlerta.Pregunta, "ALMACENES", "DESEA CONTINUAR ?");
                // Saving goes ahead only if the confirmation set Respuesta to true.
                Valido = Respuesta;
            }

            return Valido;
        }
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is cleared before every dialog, so a dialog closed without answering reads
            // as "no".
            Respuesta = false;
            // The message box is disposed once the using block ends, right after it closes.
            using (var frmMessageBox = new frmMessageBox())
            {
                // The message box is owned by this form only while it is shown, and is released
                // before disposal.
                this.AddOwnedForm(frmMessageBox);
                frmMessageBox._Tipo = tipo;
                frmMessageBox._Titulo = Titulo;
                frmMessageBox._Mensaje = Mensaje;
                frmMessageBox._Ventana = this.Name;
                // Blocks until the user closes the box. Whatever it leaves in Respuesta becomes
                // the result ValidarTodo reads.
                frmMessageBox.ShowDialog();
                this.RemoveOwnedForm(frmMessageBox);
            }
        }
        #endregion

        #region Diseño
        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base form
        /// release the controls.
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
        /// KeyPreview is set here, so the form's KeyDown sees Escape first. The DropDownList style
        /// lets the branch be chosen only from the bound list, never typed. Shown is wired to the
        /// handler that starts loading.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarAlmacenes));
            this.groupBox1 = new GroupBox();
            this.txtNombre = new TextBox();
            this.label5 = new Label();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.cbSucursales = new ComboBox();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbSucursales);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 191);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombre.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new Point(182, 116);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(400, 29);
            this.txtNombre.TabIndex = 38;
            this.txtNombre.KeyDown += new KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(182, 100);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "NOMBRE";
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
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new Point(182, 49);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(400, 29);
            this.cbSucursales.TabIndex = 97;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(182, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "SUCURSAL";
            // 
            // frmEditarAlmacenes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 261);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarAlmacenes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVO ALMACEN";
            this.Shown += new EventHandler(this.frmEditarAlmacenes_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarAlmacenes_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
