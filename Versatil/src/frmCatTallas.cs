/*
 * Shows the size catalogue read from the local connection in a read-only grid, and lets the user
 * add, edit and toggle sizes with F1–F4 or the matching buttons; Escape or Salir closes the form.
 * ListaTallas reads the table and LlenarGrid rebuilds every row from it. Adding and editing open
 * frmEditarCatTallas as an owned modal dialog, and an edit rewrites its row only when the editor
 * has set _Respuesta. A status toggle saves through claseCatTallas with a fresh sequence value,
 * updates the row's image and hidden integer, then starts a cloud sync of the TALLAS table. The
 * hidden id and integer status columns are what these actions read back from the grid.
 */
#region Librerias
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DPUruNet;
using System.Drawing.Imaging;


using Telerik.Reporting.Processing;

using ZalviVan;
#endregion

namespace Versatil
{
    public class frmCatTallas : Form
    {
        /// <summary>
        /// Helper shared by every method here: it supplies the local connection Clocal and the row
        /// and selection checks for grids and tables.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables

        /// <summary>
        /// _imgblanco and _imgcheck mark inactive and active sizes in the grid; _img holds the one
        /// chosen for the current row.
        /// </summary>
        private Image _imgblanco = Properties.Resources.blanco32;
        private Image _imgcheck = Properties.Resources.check32;
        private Image _img;

        public string _Ventana { get; set; }
        /// <summary>
        /// Public and settable, so the editor dialog can report back through its owner; only
        /// ModificarTalla reads it, right after the dialog closes.
        /// </summary>
        public bool _Respuesta { get; set; }
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Shared by ListaTallas (LeerTallas) and ActivarTalla (SiguienteConsecutivo,
        /// UpdateTallas). ModificarTalla replaces it with an instance loaded for the edited size,
        /// so later calls go through whichever instance was assigned last.
        /// </summary>
        claseCatTallas ClassTall = new claseCatTallas();
        /// <summary>
        /// Used only to start the database sync after a status toggle.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion
        public frmCatTallas()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus.
        /// </summary>
        private void frmCatTallas_KeyDown(object sender, KeyEventArgs e)
        {
            // No case sets e.Handled, so after this form has seen the key it still reaches the
            // focused control; unlisted keys are ignored here.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevaTalla();
                    break;
                case Keys.F2:
                    ModificarTalla();
                    break;
                case Keys.F3:
                    ActivarTalla();
                    break;
                case Keys.F4:
                    ListaTallas();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The list loads on Shown rather than in the constructor, so the form is already visible
        /// while the wait cursor is set.
        /// </summary>
        private void frmCatTallas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevaTalla();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarTalla();
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            ActivarTalla();
        }

        private void btnLista_Click(object sender, EventArgs e)
        {
            ListaTallas();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        #region Metodos Locales

        /// <summary>
        /// Startup work is only the first list load, so a reload through F4 gives the same result
        /// as opening the form.
        /// </summary>
        private void Inicializar()
        {
            ListaTallas();
        }

        private void NuevaTalla()
        {
            using (frmEditarCatTallas f = new frmEditarCatTallas())
            {
                // Owning the editor keeps it above this form while the modal dialog is open;
                // ownership is dropped before disposal.
                this.AddOwnedForm(f);
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }
            // Refills the grid after the editor closes, whether or not a size was saved, so a
            // newly added size appears.
            ListaTallas();
        }

        private void ModificarTalla()
        {
            // Editing requires a selected cell; without one nothing happens and no editor opens.
            bool seleccionado = ClassAb.GridWhithCellsSel(dgvTallas, 0);
            if (seleccionado)
            {
                // Because MultiSelect is off, the first selected cell is the only one, and its
                // RowIndex is the row that is edited and later rewritten.
                int fila = dgvTallas.SelectedCells[0].RowIndex;
                // LlenarGrid stores the id as an int in this hidden-by-width ID column, so the
                // conversion reads back the catalogue key, not the row position.
                int idtalla = Convert.ToInt32(dgvTallas.Rows[fila].Cells["dgvcIdTalla"].Value);
                _Respuesta = false;
                using (frmEditarCatTallas f = new frmEditarCatTallas())
                {
                    this.AddOwnedForm(f);
                    f._IdTalla = idtalla;
                    f.ShowDialog();
                    this.RemoveOwnedForm(f);
                }
                // The editor is expected to set this owner's _Respuesta to true on save; it is
                // reset to false beforehand so a cancelled edit leaves the row untouched.
                if (_Respuesta)
                {
                    // Reloads the size from the local connection and rewrites only the edited row,
                    // keeping the grid position instead of refilling the whole list.
                    ClassTall = new claseCatTallas(idtalla, ClassAb.Clocal);
                    // The reloaded size gives a boolean status here, while LlenarGrid compares the
                    // raw catt_status with 1; both choose the same two images.
                    _img = ClassTall.Statuss ? _imgcheck : _imgblanco;
                    dgvTallas.Rows[fila].Cells["dgvcNombre"].Value = ClassTall.Nombre;
                    dgvTallas.Rows[fila].Cells["dgvcClave"].Value = ClassTall.Clave;
                    dgvTallas.Rows[fila].Cells["dgvcActivoImg"].Value = _img;
                    dgvTallas.Rows[fila].Cells["dgvcActivoInt"].Value = ClassTall.StatussInt;
                }
            }
        }

        private void ActivarTalla()
        {
            // Only checks that the grid has rows; with CellSelect mode and MultiSelect off, the
            // first selected cell gives the single target row.
            bool info = ValidarInfo();
            if (info)
            {
                int fila = dgvTallas.SelectedCells[0].RowIndex;
                int idtalla = Convert.ToInt32(dgvTallas.Rows[fila].Cells["dgvcIdTalla"].Value);
                // The hidden integer column, not the image, holds the active state; 1 means
                // active, so this branch flips it to 0 and the else branch to 1.
                bool activo = Convert.ToBoolean(dgvTallas.Rows[fila].Cells["dgvcActivoInt"].Value);
                // Convert.ToBoolean maps 0 to false and any other integer to true, so 0 leads to
                // activation and 1 to deactivation.
                if (activo)
                {
                    // A new sequence value is requested before each status update and passed along
                    // with the new status.
                    long consecutivo = ClassTall.SiguienteConsecutivo();
                    // The grid cells change only after UpdateTallas returns, so if the call
                    // throws, the row keeps showing its old state.
                    ClassTall.UpdateTallas(idtalla, consecutivo, 0);
                    dgvTallas.Rows[fila].Cells["dgvcActivoImg"].Value = _imgblanco;
                    dgvTallas.Rows[fila].Cells["dgvcActivoInt"].Value = 0;
                }
                else
                {
                    long consecutivo = ClassTall.SiguienteConsecutivo();
                    ClassTall.UpdateTallas(idtalla, consecutivo, 1);
                    dgvTallas.Rows[fila].Cells["dgvcActivoImg"].Value = _imgcheck;
                    dgvTallas.Rows[fila].Cells["dgvcActivoInt"].Value = 1;
                }
                // Runs after either branch, so every toggle pushes the TALLAS table to the cloud
                // database right after the local update.
                ClassAv.SincronizarDB("importandonube", "TALLAS");
            }
        }

        private void ListaTallas()
        {
            // The wait cursor covers both the read and the grid rebuild; the default cursor is
            // restored only after LlenarGrid finishes.
            this.Cursor = Cursors.WaitCursor;
            // LlenarGrid expects the columns catt_id, catt_nombre, catt_clave and catt_status in
            // this table.
            DataTable dt = ClassTall.LeerTallas(ClassAb.Clocal);
            LlenarGrid(dt);

            this.Cursor = Cursors.Default;
        }
        private void LlenarGrid(DataTable dt)
        {
            // Rows are cleared first so a reload never duplicates sizes; with an empty or rowless
            // table the grid stays empty.
            dgvTallas.Rows.Clear();
            bool info = ClassAb.DatatableWhithRows(dt);
            if (info)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idtalla = Convert.ToInt32(dr["catt_id"]);
                    string nombre = dr["catt_nombre"].ToString();
                    string clave = dr["catt_clave"].ToString();
                    int activo = Convert.ToInt32(dr["catt_status"]);
                    // Only a status of exactly 1 shows the check image; any other value shows the
                    // blank one.
                    _img = activo == 1 ? _imgcheck : _imgblanco;

                    // Rows.Add() with no arguments adds an empty row, and its cells are then
                    // filled by column name, so the column order set in InitializeComponent does
                    // not matter here.
                    dgvTallas.Rows.Add();
                    // The row just added is always the last, since users cannot add rows and the
                    // grid is unsorted.
                    int r = dgvTallas.RowCount - 1;
                    dgvTallas.Rows[r].Cells["dgvcNombre"].Value = nombre;
                    dgvTallas.Rows[r].Cells["dgvcClave"].Value = clave;
                    dgvTallas.Rows[r].Cells["dgvcActivoImg"].Value = _img;
                    dgvTallas.Rows[r].Cells["dgvcActivoInt"].Value = activo;
                    dgvTallas.Rows[r].Cells["dgvcIdTalla"].Value = idtalla;
                }
            }
            // Focus goes back to the grid after every reload, even an empty one, so the arrow keys
            // move the selection right away.
            dgvTallas.Focus();
        }

        /// <summary>
        /// ActivarTalla's only guard before it reads SelectedCells[0]; it returns the helper's row
        /// check on the grid with 0 as the second argument.
        /// </summary>
        private bool ValidarInfo()
        {
            bool info = ClassAb.GridWhithRows(dgvTallas, 0);
            return info;
        }

        #endregion 

        #region Diseño

        private IContainer components;
        private DataGridView dgvTallas;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox3;
        private Button btnNuevo;
        private Panel panel3;
        private PictureBox pictureBox4;
        private Button btnModificar;
        private Panel panel4;
        private PictureBox pictureBox5;
        private Button btnActivar;
        private Panel panel6;
        private PictureBox pictureBox7;
        private Button btnLista;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds the catalogue id that ModificarTalla and ActivarTalla pass to the editor and to
        /// UpdateTallas.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdTalla;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcClave;
        private DataGridViewImageColumn dgvcActivoImg;
        /// <summary>
        /// Hidden column holding the status as 0 or 1; ActivarTalla reads this value rather than
        /// the image to decide which way to toggle.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcActivoInt;

        /// <summary>
        /// components is disposed only when it is set, and base.Dispose then disposes the child
        /// controls added to the form.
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
        /// Builds a read-only grid in which users cannot add or delete rows, with cell selection
        /// and single selection, and unsortable columns, so rows stay in the order LlenarGrid added
        /// them. It also wires the buttons, Shown and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelda = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFila = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloId = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNombre = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCatTallas));
            this.dgvTallas = new DataGridView();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnNuevo = new Button();
            this.panel3 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnModificar = new Button();
            this.panel4 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnActivar = new Button();
            this.panel6 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnLista = new Button();
            this.groupBox1 = new GroupBox();
            this.dgvcIdTalla = new DataGridViewTextBoxColumn();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.dgvcClave = new DataGridViewTextBoxColumn();
            this.dgvcActivoImg = new DataGridViewImageColumn();
            this.dgvcActivoInt = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvTallas).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.pictureBox5).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)this.pictureBox7).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTallas
            // 
            this.dgvTallas.AllowUserToAddRows = false;
            this.dgvTallas.AllowUserToDeleteRows = false;
            this.dgvTallas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTallas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new System.Drawing.Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezado.ForeColor = SystemColors.WindowText;
            estiloEncabezado.Padding = new Padding(2);
            estiloEncabezado.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.False;
            this.dgvTallas.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.dgvTallas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTallas.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcIdTalla,
                this.dgvcNombre,
                this.dgvcClave,
                this.dgvcActivoImg,
                this.dgvcActivoInt});
            estiloCelda.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCelda.BackColor = SystemColors.Window;
            estiloCelda.Font = new System.Drawing.Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCelda.ForeColor = SystemColors.ControlText;
            estiloCelda.Padding = new Padding(0, 2, 0, 2);
            estiloCelda.SelectionBackColor = SystemColors.Highlight;
            estiloCelda.SelectionForeColor = SystemColors.HighlightText;
            estiloCelda.WrapMode = DataGridViewTriState.False;
            this.dgvTallas.DefaultCellStyle = estiloCelda;
            this.dgvTallas.Location = new Point(6, 19);
            this.dgvTallas.MultiSelect = false;
            this.dgvTallas.Name = "dgvTallas";
            this.dgvTallas.ReadOnly = true;
            estiloFila.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloFila.BackColor = SystemColors.Control;
            estiloFila.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloFila.ForeColor = SystemColors.WindowText;
            estiloFila.SelectionBackColor = SystemColors.Highlight;
            estiloFila.SelectionForeColor = SystemColors.HighlightText;
            estiloFila.WrapMode = DataGridViewTriState.True;
            this.dgvTallas.RowHeadersDefaultCellStyle = estiloFila;
            this.dgvTallas.RowHeadersVisible = false;
            this.dgvTallas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvTallas.Size = new Size(748, 465);
            this.dgvTallas.TabIndex = 5;
            this.dgvTallas.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(556, 12);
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
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.btnNuevo);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.nuevo32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = Cursors.Hand;
            this.btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            this.btnNuevo.FlatAppearance.BorderSize = 0;
            this.btnNuevo.FlatStyle = FlatStyle.Flat;
            this.btnNuevo.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnNuevo.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.Location = new Point(40, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new Size(90, 40);
            this.btnNuevo.TabIndex = 338;
            this.btnNuevo.Text = "F1         NUEVO";
            this.btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.btnModificar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(148, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Properties.Resources.modificar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderColor = Color.Gray;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = FlatStyle.Flat;
            this.btnModificar.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(90, 40);
            this.btnModificar.TabIndex = 338;
            this.btnModificar.Text = "F2  MODIFICAR";
            this.btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.btnActivar);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(284, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 346;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Properties.Resources.check32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnActivar
            // 
            this.btnActivar.Cursor = Cursors.Hand;
            this.btnActivar.FlatAppearance.BorderColor = Color.Gray;
            this.btnActivar.FlatAppearance.BorderSize = 0;
            this.btnActivar.FlatStyle = FlatStyle.Flat;
            this.btnActivar.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnActivar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnActivar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnActivar.Location = new Point(40, 0);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new Size(90, 40);
            this.btnActivar.TabIndex = 338;
            this.btnActivar.Text = "F3         ACTIVAR";
            this.btnActivar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnActivar.UseVisualStyleBackColor = true;
            this.btnActivar.Click += new EventHandler(this.btnActivar_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox7);
            this.panel6.Controls.Add(this.btnLista);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(420, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(130, 40);
            this.panel6.TabIndex = 348;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Properties.Resources.lista32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnLista
            // 
            this.btnLista.Cursor = Cursors.Hand;
            this.btnLista.FlatAppearance.BorderColor = Color.Gray;
            this.btnLista.FlatAppearance.BorderSize = 0;
            this.btnLista.FlatStyle = FlatStyle.Flat;
            this.btnLista.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLista.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnLista.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLista.Location = new Point(40, 0);
            this.btnLista.Name = "btnLista";
            this.btnLista.Size = new Size(90, 40);
            this.btnLista.TabIndex = 338;
            this.btnLista.Text = "F4             LISTA";
            this.btnLista.TextAlign = ContentAlignment.MiddleLeft;
            this.btnLista.UseVisualStyleBackColor = true;
            this.btnLista.Click += new EventHandler(this.btnLista_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dgvTallas);
            this.groupBox1.Location = new Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 490);
            this.groupBox1.TabIndex = 349;
            this.groupBox1.TabStop = false;
            // 
            // dgvcIdTalla
            // 
            this.dgvcIdTalla.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloId.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcIdTalla.DefaultCellStyle = estiloId;
            this.dgvcIdTalla.HeaderText = "ID";
            this.dgvcIdTalla.MinimumWidth = 50;
            this.dgvcIdTalla.Name = "dgvcIdTalla";
            this.dgvcIdTalla.ReadOnly = true;
            this.dgvcIdTalla.Resizable = DataGridViewTriState.False;
            this.dgvcIdTalla.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdTalla.Width = 50;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloNombre.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = estiloNombre;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.MinimumWidth = 100;
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Resizable = DataGridViewTriState.False;
            this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcClave
            // 
            this.dgvcClave.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcClave.HeaderText = "CLAVE";
            this.dgvcClave.MinimumWidth = 50;
            this.dgvcClave.Name = "dgvcClave";
            this.dgvcClave.ReadOnly = true;
            this.dgvcClave.Resizable = DataGridViewTriState.False;
            this.dgvcClave.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcClave.Width = 54;
            // 
            // dgvcActivoImg
            // 
            this.dgvcActivoImg.HeaderText = "ACTIVO";
            this.dgvcActivoImg.Name = "dgvcActivoImg";
            this.dgvcActivoImg.ReadOnly = true;
            this.dgvcActivoImg.Resizable = DataGridViewTriState.False;
            // 
            // dgvcActivoInt
            // 
            this.dgvcActivoInt.HeaderText = "activo";
            this.dgvcActivoInt.Name = "dgvcActivoInt";
            this.dgvcActivoInt.ReadOnly = true;
            this.dgvcActivoInt.Resizable = DataGridViewTriState.False;
            this.dgvcActivoInt.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcActivoInt.Visible = false;
            // 
            // frmCatTallas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCatTallas";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TALLAS";
            this.Shown += new EventHandler(this.frmCatTallas_Shown);
            this.KeyDown += new KeyEventHandler(this.frmCatTallas_KeyDown);
            ((ISupportInitialize)this.dgvTallas).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox3).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox4).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox5).EndInit();
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox7).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
