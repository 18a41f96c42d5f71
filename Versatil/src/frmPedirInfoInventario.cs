/*
 * Shows a dialog that collects the branch, warehouse, reason, date and notes for an inventory
 * count, and hands them back through static fields of claseTemporalv. When the form is first
 * shown, Inicializar binds the three lists from the local data classes and selects defaults from
 * ClassO. Changing the branch reloads the warehouse list. The Save button, Page Down, or Enter in
 * the notes box all lead to ContinuarInventario, which copies the values and closes. Escape or the
 * Exit button closes the dialog without copying, so the flag stays false.
 */
namespace Versatil
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZalviVan;
    using Versatil.Properties;

    public partial class frmPedirInfoInventario : Form
    {
        /// <summary>
        /// Only supplies the shared combobox_MouseWheel handler attached in DeshabilitarMouseWheel.
        /// </summary>
        claseAssortedBase ClassAb;
        private IContainer components = null;
        private GroupBox groupBox1;
        private ComboBox cbAlmacen;
        private Label label2;
        private ComboBox cbMotivo;
        private TextBox txtObservaciones;
        private Label label14;
        private DateTimePicker dtpFecha;
        private Label label3;
        private GroupBox groupBox5;
        private Label label4;
        private ComboBox cbSucursales;
        private Label label5;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Image _imgmarca;
        /// <summary>
        /// Replaced in Inicializar before any read; its IdEmpresa picks the branches to list and
        /// its IdSucursal gives the default branch.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Rebuilt for each branch in CargarAlmacenes, and read only for that branch's main
        /// warehouse id.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseAlmacenesaLocal ClassAlmaLoc;
        private claseMotivosLocal ClassMotLoc;

        /// <summary>
        /// Only helper objects are built here; no list is bound until Inicializar runs from the
        /// Shown event.
        /// </summary>
        public frmPedirInfoInventario()
        {
            this._imgmarca = Resources.check32;
            this.ClassO = new claseMireDor();
            this.ClassSucLoc = new claseSucursalesaLocal();
            this.ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            this.ClassAlmaLoc = new claseAlmacenesaLocal();
            this.ClassMotLoc = new claseMotivosLocal();
            this.ClassAb = new claseAssortedBase();
            this.InitializeComponent();
        }

        private void frmPedirInfoInventario_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set to true in InitializeComponent, so these keys reach the form
            // whichever field has focus.
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, the key shown on the save button.
                case Keys.Next:
                    this.ContinuarInventario();
                    break;

                case Keys.Escape:
                    base.Close();
                    break;
            }
        }

        private void frmPedirInfoInventario_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.ContinuarInventario();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only reload warehouses when the user changed the branch; programmatic changes during
            // data binding in Inicializar also raise this event while another control has focus,
            // and would reload with a half-bound value.
            if (this.ActiveControl == this.cbSucursales)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty branch list loads
                // warehouses for id 0 rather than throwing.
                int idsucursal = Convert.ToInt32(this.cbSucursales.SelectedValue);
                this.CargarAlmacenes(idsucursal);
            }
        }

        /// <summary>
        /// Enter walks the fields in order: branch, warehouse, reason, date, notes, and Enter in
        /// notes saves.
        /// </summary>
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.cbAlmacen.Focus();
        }

        private void cbAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.cbMotivo.Focus();
        }

        private void cbMotivo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.dtpFecha.Focus();
        }

        private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.txtObservaciones.Focus();
        }

        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.ContinuarInventario();
        }

        private void Inicializar()
        {
            this.cbMotivo.Focus();
            // The company and branch ids used in the next lines come from this new instance, not
            // from the one made in the constructor.
            this.ClassO = new claseMireDor(1);
            // Reset before any choice is made so that closing by Escape or Exit leaves the flag
            // false and the caller can tell the count was cancelled.
            claseTemporalv.ContinuarInventario = false;
            this.cbSucursales.DisplayMember = "suc_nombre";
            this.cbSucursales.ValueMember = "suc_id";
            // Binding the branch list replaces the placeholder items set up in
            // InitializeComponent.
            this.cbSucursales.DataSource = this.ClassSucOLoc.LeerSucursales(this.ClassO.IdEmpresa);
            // The branch is set in code, so the focus guard in cbSucursales_SelectedValueChanged
            // skips it and warehouses must be loaded explicitly on the next line.
            this.cbSucursales.SelectedValue = this.ClassO.IdSucursal;
            this.CargarAlmacenes(this.ClassO.IdSucursal);
            this.CargarMotivos();
            // Wheel scrolling over a focused drop-down would silently change branch, warehouse or
            // reason; these combos route the wheel to a shared handler instead.
            this.DeshabilitarMouseWheel();
            // Focus ends on the warehouse list, so the earlier focus on the reason list has no
            // lasting effect.
            this.cbAlmacen.Focus();
        }

        private void DeshabilitarMouseWheel()
        {
            // Shown is raised only the first time the form is displayed, so each combo gets the
            // handler attached once.
            this.cbSucursales.MouseWheel += new MouseEventHandler(this.ClassAb.combobox_MouseWheel);
            this.cbAlmacen.MouseWheel += new MouseEventHandler(this.ClassAb.combobox_MouseWheel);
            this.cbMotivo.MouseWheel += new MouseEventHandler(this.ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Copies every choice into claseTemporalv and closes; the caller reads these static values
        /// after the dialog returns, so ContinuarInventario must be true only on this path.
        /// </summary>
        private void ContinuarInventario()
        {
            claseTemporalv.ContinuarInventario = true;
            // As in the branch handler, a null SelectedValue becomes 0 here, so an empty list
            // yields id 0 together with empty text.
            claseTemporalv.IdSucursal = Convert.ToInt32(this.cbSucursales.SelectedValue);
            // Text holds the display name, so each id is stored next to the name the user saw.
            claseTemporalv.Sucursal = this.cbSucursales.Text;
            claseTemporalv.IdAlmacen = Convert.ToInt32(this.cbAlmacen.SelectedValue);
            claseTemporalv.Almacen = this.cbAlmacen.Text;
            claseTemporalv.IdMotivo = Convert.ToInt32(this.cbMotivo.SelectedValue);
            claseTemporalv.DescripcionMotivo = this.cbMotivo.Text;
            // Value keeps the time of day as well; the Short format only changes what the picker
            // displays.
            claseTemporalv.FechaInventario = this.dtpFecha.Value;
            // Notes are trimmed, so text that is only spaces is stored as an empty string.
            claseTemporalv.ObservacionInventario = this.txtObservaciones.Text.Trim();
            base.Close();
        }

        private void CargarAlmacenes(int idsucursal)
        {
            // A new branch object is built for the chosen id so its main warehouse can be
            // preselected once the list is bound.
            this.ClassSucLoc = new claseSucursalesaLocal(idsucursal);
            this.cbAlmacen.DisplayMember = "alm_nombre";
            this.cbAlmacen.ValueMember = "alm_id";
            // The call takes no branch id; the chosen branch reaches only the preselected
            // warehouse, through ClassSucLoc.
            this.cbAlmacen.DataSource = this.ClassAlmaLoc.ListaAlmacenes();
            this.cbAlmacen.SelectedValue = this.ClassSucLoc.IdAlmacenPrincipal;
        }

        private void CargarMotivos()
        {
            this.cbMotivo.DisplayMember = "mot_descripcion";
            this.cbMotivo.ValueMember = "mot_id";
            // Unlike the other two lists, no default comes from ClassO; the first reason returned
            // is selected.
            this.cbMotivo.DataSource = this.ClassMotLoc.LeerMAIParaFiltro();
            // Index 0 throws if the reason list comes back empty, so at least one reason must
            // exist.
            this.cbMotivo.SelectedIndex = 0;
        }

        /// <summary>
        /// components is not assigned anywhere in this form, so the null check lets the call go
        /// straight to the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The key captions on the buttons, "PD" and "ESC", match the keys
        /// handled in frmPedirInfoInventario_KeyDown. The Enter order through the fields comes from
        /// the KeyDown handlers, not from the TabIndex values set here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPedirInfoInventario));
            this.groupBox1 = new GroupBox();
            this.dtpFecha = new DateTimePicker();
            this.label3 = new Label();
            this.label2 = new Label();
            this.cbMotivo = new ComboBox();
            this.txtObservaciones = new TextBox();
            this.label14 = new Label();
            this.cbAlmacen = new ComboBox();
            this.groupBox5 = new GroupBox();
            this.cbSucursales = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add((Control)this.dtpFecha);
            this.groupBox1.Controls.Add((Control)this.label3);
            this.groupBox1.Controls.Add((Control)this.label2);
            this.groupBox1.Controls.Add((Control)this.cbMotivo);
            this.groupBox1.Controls.Add((Control)this.txtObservaciones);
            this.groupBox1.Controls.Add((Control)this.label14);
            this.groupBox1.Location = new Point(12, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 288);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.dtpFecha.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtpFecha.Format = DateTimePickerFormat.Short;
            this.dtpFecha.Location = new Point(17, 114);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(200, 35);
            this.dtpFecha.TabIndex = 2;
            this.dtpFecha.KeyDown += new KeyEventHandler(this.dtpFecha_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(14, 98);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "FECHA";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(14, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "MOTIVO";
            this.cbMotivo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMotivo.FlatStyle = FlatStyle.Flat;
            this.cbMotivo.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbMotivo.FormattingEnabled = true;
            this.cbMotivo.Items.AddRange(new object[3]
            {
        (object) "PRECIO DE LISTA",
        (object) "MAYOREO",
        (object) "ESPECIAL"
            });
            this.cbMotivo.Location = new Point(17, 48);
            this.cbMotivo.Name = "cbMotivo";
            this.cbMotivo.Size = new Size(444, 38);
            this.cbMotivo.TabIndex = 1;
            this.cbMotivo.KeyDown += new KeyEventHandler(this.cbMotivo_KeyDown);
            this.txtObservaciones.BorderStyle = BorderStyle.FixedSingle;
            this.txtObservaciones.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtObservaciones.Location = new Point(17, 188);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(718, 33);
            this.txtObservaciones.TabIndex = 3;
            this.txtObservaciones.KeyDown += new KeyEventHandler(this.txtObservaciones_KeyDown);
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label14.Location = new Point(14, 172);
            this.label14.Name = "label14";
            this.label14.Size = new Size(93, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "OBSERVACIONES";
            this.cbAlmacen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAlmacen.FlatStyle = FlatStyle.Flat;
            this.cbAlmacen.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.Items.AddRange(new object[3]
            {
        (object) "PRECIO DE LISTA",
        (object) "MAYOREO",
        (object) "ESPECIAL"
            });
            this.cbAlmacen.Location = new Point(423, 38);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new Size(331, 38);
            this.cbAlmacen.TabIndex = 0;
            this.cbAlmacen.KeyDown += new KeyEventHandler(this.cbAlmacen_KeyDown);
            this.groupBox5.Anchor = AnchorStyles.Top;
            this.groupBox5.Controls.Add((Control)this.cbSucursales);
            this.groupBox5.Controls.Add((Control)this.label5);
            this.groupBox5.Controls.Add((Control)this.label4);
            this.groupBox5.Controls.Add((Control)this.cbAlmacen);
            this.groupBox5.Font = new Font("Comic Sans MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBox5.Location = new Point(12, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(760, 90);
            this.groupBox5.TabIndex = 53;
            this.groupBox5.TabStop = false;
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[3]
            {
        (object) "PRECIO DE LISTA",
        (object) "MAYOREO",
        (object) "ESPECIAL"
            });
            this.cbSucursales.Location = new Point(17, 38);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(400, 38);
            this.cbSucursales.TabIndex = 95;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.cbSucursales_SelectedValueChanged);
            this.cbSucursales.KeyDown += new KeyEventHandler(this.cbSucursales_KeyDown);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label5.Location = new Point(420, 22);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 13);
            this.label5.TabIndex = 75;
            this.label5.Text = "ALMACEN";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(14, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 13);
            this.label4.TabIndex = 75;
            this.label4.Text = "SUCURSAL";
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add((Control)this.pictureBox2);
            this.panel2.Controls.Add((Control)this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 343;
            this.pictureBox2.ErrorImage = (Image)null;
            this.pictureBox2.Image = (Image)Resources.salir32;
            this.pictureBox2.InitialImage = (Image)null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = FlatStyle.Flat;
            this.btnSalir.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add((Control)this.pictureBox1);
            this.panel1.Controls.Add((Control)this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            this.pictureBox1.ErrorImage = (Image)null;
            this.pictureBox1.Image = (Image)Resources.guardar32;
            this.pictureBox1.InitialImage = (Image)null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add((Control)this.panel2);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.groupBox5);
            this.Controls.Add((Control)this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedirInfoInventario";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "INVENTARIOS";
            this.Shown += new EventHandler(this.frmPedirInfoInventario_Shown);
            this.KeyDown += new KeyEventHandler(this.frmPedirInfoInventario_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
