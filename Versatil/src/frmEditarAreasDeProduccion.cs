/*
 * A dialog that creates a production area or renames an existing one. The caller sets _IdArea
 * before showing it. The Shown event loads the current name when the id is positive. Saving can
 * start from the button, from Page Down anywhere on the form, or from Enter in the name box, and
 * always goes through GuardarArea. GuardarArea validates the name, asks for confirmation, updates
 * or inserts the area, syncs, reports the result and closes. The confirmation step relies on the
 * alert dialog writing the result back into _Respuesta.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Versatil
{
    public class frmEditarAreasDeProduccion : Form
    {
        /// <summary>
        /// Used only for LimpiarString, so validation and saving clean the name the same way.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Holds the upper-cased name of the loaded area, and stays null for a new area.
        /// ValidarNombre compares against it to decide whether the duplicate check is needed.
        /// </summary>
        private string _nombrearea;
        private ZalviVan.claseAreasProducciona ClassAreasProd;
        /// <summary>
        /// Replaced in CargarArea by an instance built from _IdArea. ExisteArea is then called on
        /// whichever instance is current.
        /// </summary>
        private ZalviVan.claseAreasProduccionaLocal ClassAreasProdLoc;
        private claseAssortedv ClassAv;
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtNombreArea;
        private Label label5;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        /// <summary>
        /// Read in the Shown handler and in GuardarArea, so it must be set after construction and
        /// before the form is shown.
        /// </summary>
        public int _IdArea { get; set; }

        /// <summary>
        /// Public so that the confirmation dialog, which receives this form, can store the user's
        /// answer here.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarAreasDeProduccion()
        {
            InitializeComponent();
            ClassAreasProd = new ZalviVan.claseAreasProducciona();
            ClassAreasProdLoc = new ZalviVan.claseAreasProduccionaLocal();
            ClassAv = new claseAssortedv();
        }

        private void FrmEditarAreasDeProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, matching the "PD" shortcut shown on the save button;
                // KeyPreview lets the form see it from any control.
                case Keys.Next:
                    GuardarArea();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading happens here rather than in the constructor, so a caller can set _IdArea between
        /// creating and showing the form.
        /// </summary>
        private void FrmEditarAreasDeProduccion_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarArea();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtNombreArea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return also reaches the form-level KeyDown because of KeyPreview, but that
                // handler ignores it, so saving happens once.
                case Keys.Return:
                    GuardarArea();
                    break;
            }
        }

        private void Inicializar()
        {
            this.CargarArea();
            txtNombreArea.Focus();
            // Puts the caret after the loaded name so typing appends rather than replaces.
            txtNombreArea.SelectionStart = txtNombreArea.Text.Length;
        }

        private void CargarArea()
        {
            // An id of zero or less means a new area; the form then keeps its "new" title and an
            // empty name box.
            var numero = _IdArea > 0;
            if (numero)
            {
                this.Text = "MODIFICAR AREA DE PRODUCCION";
                ClassAreasProdLoc = new ZalviVan.claseAreasProduccionaLocal(_IdArea);
                // For a stored name "Corte", _nombrearea becomes "CORTE" while the box still shows
                // "Corte".
                _nombrearea = ClassAreasProdLoc.Nombre.ToUpper();
                txtNombreArea.Text = ClassAreasProdLoc.Nombre;
            }
        }

        private void GuardarArea()
        {
            var valido = ValidarTodo();
            if (!valido) return;

            // Trimmed and cleaned exactly as in ValidarNombre, so the stored name is the one that
            // passed the empty and duplicate checks.
            var nombre = ClassAb.LimpiarString(txtNombreArea.Text.Trim());
            // The next sequence number is fetched on every save, so an edit also receives a new
            // sequence value in UpdateArea.
            var consecutivo = ClassAreasProd.SiguienteConsecutivo();

            if (_IdArea > 0)
            {
                ClassAreasProd.UpdateArea(consecutivo, _IdArea, nombre);
                // The cloud sync runs only after the local write succeeds; an exception in
                // UpdateArea or InsertArea leaves the form open and skips the sync.
                ClassAv.SincronizarDB("importandonube", "AREAS DE PRODUCCION");
                ClassAv.Alerta(ZalviVan.TipoAlerta.TareaCorrecta, "AREAS", "AREA MODIFICADA");
                Close();
            }
            else
            {
                ClassAreasProd.InsertArea(consecutivo, nombre, 1);

                ClassAv.SincronizarDB("importandonube", "AREAS DE PRODUCCION");

                ClassAv.Alerta(ZalviVan.TipoAlerta.TareaCorrecta, "AREAS", "AREA INGRESADA");
                Close();
            }
        }

        private bool ValidarNombre()
        {
            var respuesta = true;
            var nombre = ClassAb.LimpiarString(txtNombreArea.Text.Trim());
            // Tested after trimming and cleaning, so a box holding only spaces is treated as
            // empty.
            var numero = nombre.Length == 0;

            if (numero)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.ErrorEnLaTarea, "AREA", "INGRESAR NOMBRE");
                txtNombreArea.Focus();
                respuesta = false;
            }
            else
            {
                var mayu = nombre.ToUpper();
                var mayulocal = _nombrearea;
                // _nombrearea is set only when an existing area is loaded, so for a new area this
                // comparison always differs and the duplicate check always runs; for an edit,
                // keeping the same name (ignoring case) skips the check.
                if (mayulocal != mayu)
                {
                    // Receives the cleaned name without upper-casing it.
                    var buscar = ClassAreasProdLoc.ExisteArea(nombre);
                    if (buscar)
                    {
                        ClassAv.Alerta(ZalviVan.TipoAlerta.ErrorEnLaTarea, "AREA", "NOMBRE YA EXISTE");
                        txtNombreArea.Focus();
                        respuesta = false;
                    }
                }
            }
            return respuesta;
        }

        private bool ValidarTodo()
        {
            // A failed name check returns before the confirmation, so the user is never asked to
            // confirm an invalid name.
            var respuesta = ValidarNombre();
            if (!respuesta) return false;
            // Cleared before asking so that closing the confirmation without an answer counts as
            // "no"; the confirmation dialog is given this form and is expected to set _Respuesta
            // to true only on acceptance.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Confirmacion, "AREAS", "DESEA CONTINUAR ?", this);
            respuesta = _Respuesta;
            return respuesta;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container disposes any designer components registered in it. The
            // controls themselves are released by the base Form disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the controls and wires every event handler used above. KeyPreview
        /// is set to true here, which routes keys to the form-level KeyDown. The title "NUEVA AREA
        /// DE PRODUCCION" stays unless CargarArea replaces it for an existing area.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmEditarAreasDeProduccion));
            groupBox1 = new GroupBox();
            txtNombreArea = new TextBox();
            label5 = new Label();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnSalir = new Button();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(txtNombreArea);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(760, 134);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            // 
            // txtNombreArea
            // 
            txtNombreArea.BorderStyle = BorderStyle.FixedSingle;
            txtNombreArea.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNombreArea.Location = new Point(136, 61);
            txtNombreArea.Name = "txtNombreArea";
            txtNombreArea.Size = new Size(500, 33);
            txtNombreArea.TabIndex = 2;
            txtNombreArea.KeyDown += TxtNombreArea_KeyDown;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(136, 45);
            label5.Name = "label5";
            label5.Size = new Size(54, 13);
            label5.TabIndex = 3;
            label5.Text = "NOMBRE";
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
            panel2.TabIndex = 343;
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
            btnSalir.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            btnSalir.Location = new Point(40, 0);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(90, 40);
            btnSalir.TabIndex = 338;
            btnSalir.Text = "ESC          SALIR";
            btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += btnSalir_Click;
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
            panel1.TabIndex = 342;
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
            btnGuardar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // frmEditarAreasDeProduccion
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 211);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Controls.Add(groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarAreasDeProduccion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVA AREA DE PRODUCCION";
            this.Shown += FrmEditarAreasDeProduccion_Shown;
            this.KeyDown += FrmEditarAreasDeProduccion_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
