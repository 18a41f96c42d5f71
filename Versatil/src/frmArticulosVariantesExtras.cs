/*
 * A Windows Forms screen that lists the extras of one product and lets the user add, edit or
 * delete them. When the form is shown, it reads branch and terminal from an origin object, puts
 * the product name in the header and fills the grid from a table that ClassVar loads. Each row
 * keeps its ids in hidden columns. Adding and editing open a modal editor and then reload the
 * grid. Deleting asks for confirmation and sends a batched statement to a stored procedure named
 * after branch and terminal. It then starts a resync and removes the row locally. The function
 * keys F1 to F3 and Escape do the same as the buttons.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

#endregion

namespace Versatil
{
    public class frmArticulosVariantesExtras : Form
    {
        /// <summary>
        /// Helper used to check that the grid has a selected row, in editing and deleting, and that
        /// a loaded table has rows, in CargarExtras.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables

        private IContainer components = null;

        /// <summary>
        /// These stay 0 until Inicializar runs from Shown. BorrarExtra uses them both for the
        /// procedure name and for the protection statement.
        /// </summary>
        private int _idsuco;
        private int _idtero;

        /// <summary>
        /// This is created in Inicializar, not in the constructor, so it does not exist until the
        /// form has been shown.
        /// </summary>
        private claseMireDor ClassO;
        private claseArticulosVariantesDinamicasExtras ClassVar;
        private claseArticulosa ClassArt;
        private claseAssortedv ClassAv;
        private claseConexion ClassC;
        #endregion

        #region Controles

        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnNuevo;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnBorrar;
        private GroupBox groupBox2;
        private Label lblArticulo;
        private DataGridView dgvExtras;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcPrecio;
        private DataGridViewTextBoxColumn dgvcIdArticuloInsumo;
        private DataGridViewTextBoxColumn dgvcIdExtra;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnModificar;

        #endregion

        #region Propiedades

        /// <summary>
        /// The product whose extras are listed. It is also passed on to the editor dialog and to
        /// the protection statement when deleting.
        /// </summary>
        public int _IdArticulo { get; set; }
        public string _Articulo { get; set; }
        /// <summary>
        /// ValidarBorrar reads this after the confirmation alert returns. It is public, so code
        /// outside the form can set it while the alert is open.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion
        /// <summary>
        /// The data helpers are created here. Loading waits for Shown, so the caller can set the
        /// properties first.
        /// </summary>
        public frmArticulosVariantesExtras()
        {
            InitializeComponent();
            ClassVar = new claseArticulosVariantesDinamicasExtras();
            ClassArt = new claseArticulosa();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so the function keys work no matter which control has focus.
        /// </summary>
        private void frmArticulosVariantesExtras_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key calls the same method as the button whose label shows that key. Other keys
            // are ignored.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoExtra();
                    break;
                case Keys.F2:
                    ModificarExtra();
                    break;
                case Keys.F3:
                    BorrarExtra();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }



        /// <summary>
        /// Loading waits until the form is shown; _IdArticulo and _Articulo must be set by the
        /// caller before then.
        /// </summary>
        private void frmArticulosVariantesExtras_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoExtra();
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarExtra();
        }
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarExtra();
        }


        #endregion
        #region Metodos
        /// <summary>
        /// Runs once from Shown. Branch and terminal must be set here before any delete can build
        /// its procedure name.
        /// </summary>
        private void Inicializar()
        {
            // Branch and terminal come from this origin object and are later used to name the
            // stored procedure.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            lblArticulo.Text = _Articulo;
            CargarExtras();
        }


        private void NuevoExtra()
        {
            // The dialog is in a using block because a form shown with ShowDialog is hidden, not
            // disposed, when it closes.
            using (frmEditarArticulosVariantesExtras Frm = new frmEditarArticulosVariantesExtras())
            {
                Frm._IdArticulo = _IdArticulo;
                Frm._Articulo = _Articulo;
                Frm.ShowDialog();
            }
            // The list reloads whenever the dialog closes, whether or not anything was saved.
            CargarExtras();
        }
        private void ModificarExtra()
        {
            // Nothing happens unless the helper reports that a row is selected.
            var respuesta = ClassAb.GridWhithRowsSel(dgvExtras, 0);
            if (!respuesta)
            {
                return;
            }
            // MultiSelect is off, so the first selected row is the only one.
            var fila = dgvExtras.SelectedRows[0].Index;
            // These ids come back from the hidden columns that LlenarGrid fills. The cell names
            // must match the column names set in InitializeComponent.
            var idarticuloinsumo = Convert.ToInt32(dgvExtras.Rows[fila].Cells["dgvcIdArticuloInsumo"].Value);
            var idextra = Convert.ToInt32(dgvExtras.Rows[fila].Cells["dgvcIdExtra"].Value);
            using (frmEditarArticulosVariantesExtras Frm = new frmEditarArticulosVariantesExtras())
            {
                // Unlike NuevoExtra, the editor also gets the selected extra's ids here.
                Frm._IdExtra = idextra;
                Frm._IdArticuloInsumo = idarticuloinsumo;
                Frm._IdArticulo = _IdArticulo;
                Frm._Articulo = _Articulo;
                Frm.ShowDialog();
            }
            // The list reloads whenever the dialog closes, whether or not anything was saved.
            CargarExtras();
        }
        private void BorrarExtra()
        {
            var boolpred = ValidarBorrar();
            if (!boolpred)
            {
                return;
            } 
            // ValidarBorrar has already checked the selection, so SelectedRows[0] exists at this
            // point.
            var fila = dgvExtras.SelectedRows[0].Index;
            var idextra = Convert.ToInt32(dgvExtras.Rows[fila].Cells["dgvcIdExtra"].Value);

            // Three statements are batched one per line and sent in a single call, so the extra's
            // variants, its price rows and the product protection go together.
            var str = new StringBuilder();
            str.AppendLine(ClassVar.DeleteVariantes(idextra));
            str.AppendLine(ClassVar.DeleteVariantePrecioVar(idextra));
            // The product is passed as text because the batch is assembled as a string.
            str.AppendLine(ClassArt.ProtegerArticulosStr(_idsuco, _idtero, _IdArticulo.ToString()));

            // The procedure name is built from branch and terminal, e.g. branch 3 and terminal 7
            // give "artves3t7".
            var stora = "artves" + _idsuco.ToString() + "t" + _idtero.ToString();
            // The batch runs against the "nube" connection; on failure the grid is left untouched
            // and no resync is triggered.
            var respuesta = ClassC.LlamarSp(stora, str.ToString(), "nube");
            if(!respuesta)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.ERROR, "EXTRAS", "EXTRA NO BORRADA");
                return;
            }
            // The catalogue resync only starts after the cloud delete has succeeded.
            ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            ClassAv.Alerta(ZalviVan.TipoAlerta.CORRECTO, "VARIANTES", "EXTRA BORRADA");
            // The row is removed locally instead of reloading. The index was read before the calls
            // and stays valid, since nothing reloads the grid in between.
            dgvExtras.Rows.RemoveAt(fila);
        }
        private void CargarExtras()
        {
            // When the table has no rows, the method returns before LlenarGrid. The grid is only
            // cleared inside LlenarGrid, so its current rows stay as they are in that case.
            DataTable dt = ClassVar.LeerVariantesArt(_IdArticulo);      
            bool respuesta = ClassAb.DatatableWhithRows(dt);
            if (!respuesta)
            {
                return;
            }
            LlenarGrid(dt);
        }
        private void LlenarGrid(DataTable dt)
        {
            // The grid is cleared first so that reloading after an add or edit does not duplicate
            // rows.
            dgvExtras.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Column names in the table (artt_nombrecorto, ave_id, ave_idarticuloinsumo,
                // avep_precio) must match the names read here.
                string nombre = dr["artt_nombrecorto"].ToString();
                // Ids go into hidden columns so that edit and delete can read them back from the
                // selected row.
                int idve = Convert.ToInt32(dr["ave_id"]);
                int idai = Convert.ToInt32(dr["ave_idarticuloinsumo"]);
                decimal precio = Convert.ToDecimal(dr["avep_precio"]);
                // A zero price is shown blank. Other prices get two decimals and group separators
                // from the current culture, e.g. 1234.5 becomes "1,234.50".
                string strPrecio = precio == 0 ? string.Empty : precio.ToString("###,##0.00");
                // AllowUserToAddRows is off, so there is no placeholder new row. The row just
                // added is therefore the last one, at RowCount - 1.
                dgvExtras.Rows.Add();
                int Fila = dgvExtras.RowCount - 1;
                dgvExtras.Rows[Fila].Cells["dgvcNombre"].Value = nombre;
                dgvExtras.Rows[Fila].Cells["dgvcPrecio"].Value = strPrecio;
                dgvExtras.Rows[Fila].Cells["dgvcIdArticuloInsumo"].Value = idai;
                dgvExtras.Rows[Fila].Cells["dgvcIdExtra"].Value = idve;
            }
        }
        private bool ValidarBorrar()
        {
            // The same selection check as in ModificarExtra. With no selected row, no confirmation
            // is shown.
            var respuesta = ClassAb.GridWhithRowsSel(dgvExtras, 0);
            if (!respuesta)
            {
                return false;
            }
            // This is reset before the alert, so if nothing sets it during the confirmation, the
            // deletion counts as declined.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.ADVERTENCIA, "EXTRAS", "DESEA CONTINUAR ?", this);
            respuesta = _Respuesta;
            // The result equals _Respuesta. True means the user confirmed.
            return respuesta ? respuesta : false;
        }

        #endregion
        #region Disposed

        /// <summary>
        /// Only components is disposed here. The controls are released by base.Dispose, because
        /// they were added to the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Diseño

        /// <summary>
        /// Builds the layout in code. The hidden columns dgvcIdArticuloInsumo and dgvcIdExtra hold
        /// the ids, and their names are used as cell keys elsewhere in the form, so renaming them
        /// breaks editing and deleting. The grid is read-only, with single full-row selection,
        /// which the SelectedRows[0] reads depend on. KeyPreview and the Shown and KeyDown handlers
        /// are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmArticulosVariantesExtras));
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnNuevo = new Button();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnBorrar = new Button();
            groupBox2 = new GroupBox();
            lblArticulo = new Label();
            dgvExtras = new DataGridView();
            dgvcNombre = new DataGridViewTextBoxColumn();
            dgvcPrecio = new DataGridViewTextBoxColumn();
            dgvcIdArticuloInsumo = new DataGridViewTextBoxColumn();
            dgvcIdExtra = new DataGridViewTextBoxColumn();
            panel3 = new Panel();
            pictureBox3 = new PictureBox();
            btnModificar = new Button();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)dgvExtras).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnNuevo);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 350;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.nuevo32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnNuevo
            // 
            btnNuevo.Cursor = Cursors.Hand;
            btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            btnNuevo.FlatAppearance.BorderSize = 0;
            btnNuevo.FlatStyle = FlatStyle.Flat;
            btnNuevo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNuevo.ForeColor = Color.FromArgb(64, 64, 64);
            btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            btnNuevo.Location = new Point(40, 0);
            btnNuevo.Name = "btnNuevo";
            btnNuevo.Size = new Size(90, 40);
            btnNuevo.TabIndex = 338;
            btnNuevo.Text = "F1          NUEVO";
            btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            btnNuevo.UseVisualStyleBackColor = true;
            btnNuevo.Click += new EventHandler(btnNuevo_Click);
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnBorrar);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(286, 12);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 351;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.borrar32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnBorrar
            // 
            btnBorrar.Cursor = Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = Color.Gray;
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatStyle = FlatStyle.Flat;
            btnBorrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrar.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrar.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrar.Location = new Point(40, 0);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new Size(90, 40);
            btnBorrar.TabIndex = 338;
            btnBorrar.Text = "F3        BORRAR";
            btnBorrar.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrar.UseVisualStyleBackColor = true;
            btnBorrar.Click += new EventHandler(btnBorrar_Click);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(lblArticulo);
            groupBox2.Location = new Point(12, 59);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(960, 40);
            groupBox2.TabIndex = 352;
            groupBox2.TabStop = false;
            // 
            // lblArticulo
            // 
            lblArticulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblArticulo.AutoEllipsis = true;
            lblArticulo.BackColor = Color.Transparent;
            lblArticulo.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblArticulo.ForeColor = Color.Green;
            lblArticulo.Location = new Point(7, 10);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new Size(947, 25);
            lblArticulo.TabIndex = 131;
            lblArticulo.Text = "ARTICULO";
            // 
            // dgvExtras
            // 
            dgvExtras.AllowUserToAddRows = false;
            dgvExtras.AllowUserToDeleteRows = false;
            dgvExtras.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvExtras.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvExtras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvExtras.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExtras.Columns.AddRange(new DataGridViewColumn[] { dgvcNombre, dgvcPrecio, dgvcIdArticuloInsumo, dgvcIdExtra });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvExtras.DefaultCellStyle = dataGridViewCellStyle2;
            dgvExtras.Location = new Point(12, 105);
            dgvExtras.MultiSelect = false;
            dgvExtras.Name = "dgvExtras";
            dgvExtras.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvExtras.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvExtras.RowHeadersVisible = false;
            dgvExtras.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvExtras.Size = new Size(960, 344);
            dgvExtras.TabIndex = 353;
            dgvExtras.TabStop = false;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.MinimumWidth = 100;
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPrecio
            // 
            dgvcPrecio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcPrecio.HeaderText = "PRECIO";
            dgvcPrecio.Name = "dgvcPrecio";
            dgvcPrecio.ReadOnly = true;
            dgvcPrecio.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPrecio.Width = 61;
            // 
            // dgvcIdArticuloInsumo
            // 
            dgvcIdArticuloInsumo.HeaderText = "id articulo insumo";
            dgvcIdArticuloInsumo.Name = "dgvcIdArticuloInsumo";
            dgvcIdArticuloInsumo.ReadOnly = true;
            dgvcIdArticuloInsumo.Visible = false;
            // 
            // dgvcIdExtra
            // 
            dgvcIdExtra.HeaderText = "id extra";
            dgvcIdExtra.Name = "dgvcIdExtra";
            dgvcIdExtra.ReadOnly = true;
            dgvcIdExtra.Visible = false;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(btnModificar);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(149, 12);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 354;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.modificar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnModificar
            // 
            btnModificar.Cursor = Cursors.Hand;
            btnModificar.FlatAppearance.BorderColor = Color.Gray;
            btnModificar.FlatAppearance.BorderSize = 0;
            btnModificar.FlatStyle = FlatStyle.Flat;
            btnModificar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            btnModificar.Location = new Point(40, 0);
            btnModificar.Name = "btnModificar";
            btnModificar.Size = new Size(90, 40);
            btnModificar.TabIndex = 338;
            btnModificar.Text = "F2   MODIFICAR";
            btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            btnModificar.UseVisualStyleBackColor = true;
            btnModificar.Click += new EventHandler(btnModificar_Click);
            // 
            // frmArticulosVariantesExtras
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 461);
            Controls.Add(panel3);
            Controls.Add(dgvExtras);
            Controls.Add(groupBox2);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArticulosVariantesExtras";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VARIANTES EXTRAS";
            Shown += new EventHandler(frmArticulosVariantesExtras_Shown);
            KeyDown += new KeyEventHandler(frmArticulosVariantesExtras_KeyDown);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)dgvExtras).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
