/*
 * Lets a user edit air-time and distributor credential settings and apply them to one or more
 * branches in a single remote call. When the form is shown, it loads the provider list and the
 * branch grid, ticks the current branch, then fills the fields from that branch's stored settings.
 * Each check box is a PictureBox whose Image is either null (unchecked) or the mark image. In the
 * grid, a hidden 0/1 column holds each row's selection and the image column mirrors it. Saving
 * validates, asks for confirmation, builds one batched query per selected branch, sends it, then
 * syncs and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmAmbTiempoAire : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Mark image assigned to the check-box PictureBoxes and grid rows. The rest of the form
        /// treats any non-null Image as checked.
        /// </summary>
        private System.Drawing.Image _imgmarca = Properties.Resources.checkvacio32;
        private Image _imgblanco;
        /// <summary>
        /// Created only in Inicializar, not in the constructor, so anything that reads branch,
        /// terminal or permissions must run after the Shown event.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOrLoc;
        private claseAmbTiempoAire ClassTa;
        private claseAmbTiempoAireLocal ClassTaLoc;
        private ClaseAssortedDataTables ClassDt;
        private claseConexion ClassC;
        private claseAssortedv ClassAv;

        private IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private GroupBox groupBox1;
        private ComboBox cbEmpresaTiempoAire;
        private Label label23;
        private Label label21;
        private PictureBox pbTiempoAire;
        private Label label8;
        private PictureBox pbCredencialesDistribuidor;
        private TextBox txtCredencialKey;
        private Label label16;
        private Label label1;
        private TextBox txtCredencialNip;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnVerContrasena;
        private TabControl tabControl1;
        private TabPage tpTiempoAire;
        private TabPage tpSucursales;
        private DataGridView dgvSucursales;
        private DataGridViewImageColumn dgvcSelSucImg;
        private DataGridViewTextBoxColumn dgvcSucursales;
        private DataGridViewTextBoxColumn dgvcSelSucInt;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private Label label15;
        private PictureBox pbTodasLasSucursales;
        private TabPage tpDistribuidor;
        private TextBox txtDistKey;
        private Label label2;
        private Label label3;
        private TextBox txtDistNip;

        /// <summary>
        /// Set by the confirmation dialog that ValidarTodo opens with this form as owner.
        /// ValidarTodo clears it first, so a dialog that never sets it counts as a refusal.
        /// </summary>
        public bool _Respuesta { get; set; }
        public frmAmbTiempoAire()
        {
            _imgblanco = Properties.Resources.blanco32;
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal();
            ClassTa = new claseAmbTiempoAire();
            ClassDt = new ClaseAssortedDataTables();
            ClassC = new claseConexion();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so these shortcuts fire even when a child
        /// control has focus.
        /// </summary>
        private void frmAmbTiempoAire_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:         // PAGEDOWN
                    GuardarAmbiente();
                    break;
                case Keys.F1:           // VER CONTRASEÑA
                    VerContrasena();
                    break;
                case Keys.Escape:       // SALIR
                    Close();
                    break;
            }
        }
        private void frmAmbTiempoAire_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void btnVerContrasena_Click(object sender, EventArgs e)
        {
            VerContrasena();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void pbTiempoAire_Click(object sender, EventArgs e)
        {
            // Toggles the check box by swapping between null and the mark image. The background
            // image stays visible underneath.
            pbTiempoAire.Image = (pbTiempoAire.Image == null) ? _imgmarca : null;
        }

        private void pbCredencialesDistribuidor_Click(object sender, EventArgs e)
        {
            pbCredencialesDistribuidor.Image = (pbCredencialesDistribuidor.Image == null) ? _imgmarca : null;
        }
        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            SeleccionarTodasSucursalesPb();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moves the selection to the clicked row first, because MarcarSucursales toggles
            // whichever row is selected. Header clicks report index -1 and leave the selection
            // where it was.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        private void Inicializar()
        {
            // Must come first: the steps below read IdSucursal from this object.
            ClassO = new claseMireDor(1);
            cbEmpresaTiempoAire.DisplayMember = "tie_nombre";
            cbEmpresaTiempoAire.ValueMember = "tie_id";
            cbEmpresaTiempoAire.DataSource = ClassDt.TiempoAirev();
            // Default provider. CargarAmbiente later overwrites it with the stored value.
            cbEmpresaTiempoAire.SelectedValue = 1;
            DeshabilitarMouseWheel();
            // Rows must exist before SeleccionarSucursalJalmenia can find and tick the current
            // branch.
            CargarSucursales();
            SeleccionarSucursalJalmenia();
            CargarAmbiente(ClassO.IdSucursal);
        }
        private void DeshabilitarMouseWheel()
        {
            // Routes the combo's wheel events to a shared handler in ClassAb. The handler is added
            // on every Inicializar call.
            cbEmpresaTiempoAire.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /// <summary>
        /// Requires the "vercontrasenas" permission. It only unmasks all four credential boxes;
        /// nothing here masks them again.
        /// </summary>
        private void VerContrasena()
        {
            bool respuesta = ClassAv.Permisos(ClassO.Permisos, "vercontrasenas", true);
            if (respuesta)
            {
                txtCredencialKey.UseSystemPasswordChar = false;
                txtCredencialNip.UseSystemPasswordChar = false;
                txtDistKey.UseSystemPasswordChar = false;
                txtDistNip.UseSystemPasswordChar = false;
            }
        }

        /// <summary>
        /// Settings are read for a single branch, even though saving may target several. TiempoAire
        /// and Distribuidor are mapped to the check-box images.
        /// </summary>
        private void CargarAmbiente(int idsucursal)
        {
            // CARGAR
            ClassTaLoc = new claseAmbTiempoAireLocal(idsucursal);
            pbTiempoAire.Image = (ClassTaLoc.TiempoAire == true) ? _imgmarca : null;
            txtCredencialKey.Text = ClassTaLoc.TaKey;
            txtCredencialNip.Text = ClassTaLoc.TaNip;
            cbEmpresaTiempoAire.SelectedValue = ClassTaLoc.TiempoAireEmpresa;
            pbCredencialesDistribuidor.Image = (ClassTaLoc.Distribuidor == true) ? _imgmarca : null;
            txtDistKey.Text = ClassTaLoc.DistribuidorKey;
            txtDistNip.Text = ClassTaLoc.DistribuidorNip;
            pbTiempoAire.Focus();
        }
        /// <summary>
        /// A refused validation leaves respuesta false, so neither the query nor the closing block
        /// runs.
        /// </summary>
        private void GuardarAmbiente()
        {
            bool respuesta = ValidarTodo();
            if (respuesta)
            {
                List<int> lista = ListaSucursales();
                // Check-box state becomes 0/1 for the query: a null Image means 0.
                int tiempoaire = (pbTiempoAire.Image == null) ? 0 : 1;
                int taempresa = Convert.ToInt32(cbEmpresaTiempoAire.SelectedValue);
                string takey = txtCredencialKey.Text.Trim();
                string tanip = txtCredencialNip.Text.Trim();
                int distribuidor = (pbCredencialesDistribuidor.Image == null) ? 0 : 1;
                string distkey = txtDistKey.Text.Trim();
                string distnip = txtDistNip.Text.Trim();

                // AMBIENTE
                string variable = "@ambconsecs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                string query = string.Empty;
                query += ClassC.VariableDeclarar(variable, "BIGINT");
                // For each selected branch, a next-consecutive statement precedes that branch's
                // update, so each update uses a freshly advanced value. Every branch receives the
                // same field values.
                foreach (int idsuc in lista)
                {
                    query += ClassTa.SiguienteConsecutivo(variable);
                    query += ClassTa.UpdateAmbienteStr(variable, idsuc, tiempoaire, taempresa, takey, 
                        tanip, distribuidor, distkey, distnip);
                }
                // Procedure name passed to LlamarSp, built like the variable. Branch 3 on terminal
                // 2 gives "upambs3t2".
                string terminal = "upambs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                respuesta = ClassC.LlamarSp(terminal, query, "nube");
            }
            // RESPUESTA
            if (respuesta)
            {
                // Runs only when validation passed and the remote call returned true. It then
                // triggers a sync of AMBIENTES and closes the form.
                ClassAv.SincronizarDB("importandonube", "AMBIENTES");
                ClassAv.Alerta(TipoAlerta.sucedioerror, "AMBIENTE", "AMBIENTE MODIFICADO");
                Close();
            }
        }

        private void CargarSucursales()
        {
            // Clearing first means a reload replaces the rows instead of appending duplicates. If
            // the table has no rows, the grid is left empty.
            dgvSucursales.Rows.Clear();
            DataTable DtSucursales = ClassSucOrLoc.LeerSucursales();
            bool respuesta = ClassAb.DatatableWhithRows(DtSucursales);
            if (respuesta)
            {
                foreach (DataRow row in DtSucursales.Rows)
                {
                    int _idsucursal = Convert.ToInt32(row["suc_id"]);
                    string _nombresucursal = row["suc_nombre"].ToString();

                    // Each new row starts unselected: blank image and 0 in the hidden column. The
                    // branch id is kept in the hidden dgvcIdSucursal column for later lookups.
                    dgvSucursales.Rows.Add(1);
                    int _rowindex = dgvSucursales.RowCount - 1;

                    dgvSucursales.Rows[_rowindex].Cells["dgvcSelSucImg"].Value = _imgblanco;
                    dgvSucursales.Rows[_rowindex].Cells["dgvcSucursales"].Value = _nombresucursal;
                    dgvSucursales.Rows[_rowindex].Cells["dgvcSelSucInt"].Value = 0;
                    dgvSucursales.Rows[_rowindex].Cells["dgvcIdSucursal"].Value = _idsucursal;
                }
            }
        }

        private void MarcarSucursales()
        {
            // The grid is full-row and single-select, so the first selected row is the one to
            // toggle.
            int row = dgvSucursales.SelectedRows[0].Index;
            bool seleccion = System.Convert.ToBoolean(dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value);
            if (seleccion)
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 0;
                // Unmarking any row means not all branches are selected, so the "all" box is
                // cleared.
                pbTodasLasSucursales.Image = null;
            }
            else
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgmarca;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 1;

                // The "all" box is ticked only when every row is selected. With 4 rows and 3
                // already marked, marking the fourth gives selcampos 4 == RowCount.
                int selcampos = 0;
                foreach (DataGridViewRow srow in dgvSucursales.Rows)
                {
                    seleccion = Convert.ToBoolean(srow.Cells["dgvcSelSucInt"].Value);
                    if (seleccion)
                    {
                        selcampos++;
                    }
                }
                if (selcampos == dgvSucursales.RowCount)
                {
                    pbTodasLasSucursales.Image = _imgmarca;
                }
            }
        }
        private void SeleccionarTodasSucursalesPb()
        {
            // A null Image means "all" is currently unchecked, so a click selects every row.
            // Otherwise the click clears every row.
            if (pbTodasLasSucursales.Image == null)
            {
                pbTodasLasSucursales.Image = _imgmarca;
                SeleccionarTodasSucursales();
            }
            else
            {
                pbTodasLasSucursales.Image = null;
                DesSeleccionarTodasSucursales();
            }
        }
        private void SeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow srow in dgvSucursales.Rows)
            {
                srow.Cells["dgvcSelSucImg"].Value = _imgmarca;
                srow.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Starts with only the current branch ticked and the "all" box clear. It stops at the
        /// first row whose id matches; if none matches, nothing is ticked.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            pbTodasLasSucursales.Image = null;

            // SUCURSALES
            foreach (DataGridViewRow srow in dgvSucursales.Rows)
            {
                int id = Convert.ToInt32(srow.Cells["dgvcIdSucursal"].Value);
                if (id == ClassO.IdSucursal)
                {
                    srow.Cells["dgvcSelSucImg"].Value = _imgmarca;
                    srow.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow srow in dgvSucursales.Rows)
            {
                srow.Cells["dgvcSelSucImg"].Value = _imgblanco;
                srow.Cells["dgvcSelSucInt"].Value = 0;
            }
        }
        /// <summary>
        /// Returns ids of rows whose hidden flag is 1, in grid order. An empty grid or no selection
        /// gives an empty list.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> lista = new List<int>();

            bool respuesta = ClassAb.GridWhithRows(dgvSucursales);
            if (respuesta)
            {
                foreach (DataGridViewRow srow in dgvSucursales.Rows)
                {
                    bool seleccion = Convert.ToBoolean(srow.Cells["dgvcSelSucInt"].Value);
                    int id = Convert.ToInt32(srow.Cells["dgvcIdSucursal"].Value);
                    if (seleccion)
                    {
                        lista.Add(id);
                    }
                }
            }
            return lista;
        }
        /// <summary>
        /// Builds a comma list behind a leading "0", for example ids 2 and 5 give "0,2,5". With
        /// nothing selected the string stays "0" and an empty string is returned instead.
        /// </summary>
        private string ListaSucursalesStr()
        {
            string str = "0";

            bool respuesta = ClassAb.GridWhithRows(dgvSucursales);
            if (respuesta)
            {
                foreach (DataGridViewRow srow in dgvSucursales.Rows)
                {
                    bool seleccion = Convert.ToBoolean(srow.Cells["dgvcSelSucInt"].Value);
                    int id = Convert.ToInt32(srow.Cells["dgvcIdSucursal"].Value);
                    if (seleccion)
                    {
                        str += "," + id.ToString();
                    }
                }
            }
            return (str == "0") ? string.Empty : str;
        }
        
        /// <summary>
        /// First rule: at least one branch must be selected, otherwise a warning is shown. Only
        /// then is the confirmation asked, and its answer comes back through _Respuesta.
        /// </summary>
        private bool ValidarTodo()
        {
            List<int> cuentasucs = ListaSucursales();
            bool respuesta = (cuentasucs.Count > 0) ? true : false;
            if (!respuesta)
            {
                ClassAv.Alerta(TipoAlerta.advertencia, "SUCURSALES", "SELECCIONAR SUCURSAL");
            }

            if (respuesta)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.confirmacion, "AMBIENTE", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }
            return respuesta;
        }

        /// <summary>
        /// Disposes the designer container when called from Dispose().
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
        /// Layout and event wiring. The grid is read-only with one full-row selection, and its two
        /// hidden columns carry the 0/1 selection and the branch id that the selection methods
        /// read. All four credential boxes start masked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSucursal = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloIdSucursal = new DataGridViewCellStyle();
            ComponentResourceManager recursos = new ComponentResourceManager(typeof(frmAmbTiempoAire));
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnSalir = new Button();
            groupBox1 = new GroupBox();
            tabControl1 = new TabControl();
            tpTiempoAire = new TabPage();
            txtCredencialKey = new TextBox();
            pbTiempoAire = new PictureBox();
            label23 = new Label();
            label16 = new Label();
            cbEmpresaTiempoAire = new ComboBox();
            label21 = new Label();
            label1 = new Label();
            pbCredencialesDistribuidor = new PictureBox();
            label8 = new Label();
            txtCredencialNip = new TextBox();
            tpSucursales = new TabPage();
            dgvSucursales = new DataGridView();
            dgvcSelSucImg = new DataGridViewImageColumn();
            dgvcSucursales = new DataGridViewTextBoxColumn();
            dgvcSelSucInt = new DataGridViewTextBoxColumn();
            dgvcIdSucursal = new DataGridViewTextBoxColumn();
            label15 = new Label();
            pbTodasLasSucursales = new PictureBox();
            panel4 = new Panel();
            pictureBox4 = new PictureBox();
            btnVerContrasena = new Button();
            tpDistribuidor = new TabPage();
            txtDistKey = new TextBox();
            label2 = new Label();
            label3 = new Label();
            txtDistNip = new TextBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tpTiempoAire.SuspendLayout();
            ((ISupportInitialize)pbTiempoAire).BeginInit();
            ((ISupportInitialize)pbCredencialesDistribuidor).BeginInit();
            tpSucursales.SuspendLayout();
            ((ISupportInitialize)dgvSucursales).BeginInit();
            ((ISupportInitialize)pbTodasLasSucursales).BeginInit();
            panel4.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            tpDistribuidor.SuspendLayout();
            SuspendLayout();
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
            panel1.TabIndex = 343;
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
            btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnSalir);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(305, 12);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 344;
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
            btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(tabControl1);
            groupBox1.Location = new Point(12, 59);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 590);
            groupBox1.TabIndex = 345;
            groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Appearance = TabAppearance.FlatButtons;
            tabControl1.Controls.Add(tpTiempoAire);
            tabControl1.Controls.Add(tpDistribuidor);
            tabControl1.Controls.Add(tpSucursales);
            tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tabControl1.Location = new Point(6, 19);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(948, 565);
            tabControl1.TabIndex = 0;
            // 
            // tpTiempoAire
            // 
            tpTiempoAire.Controls.Add(txtCredencialKey);
            tpTiempoAire.Controls.Add(pbTiempoAire);
            tpTiempoAire.Controls.Add(label23);
            tpTiempoAire.Controls.Add(label16);
            tpTiempoAire.Controls.Add(cbEmpresaTiempoAire);
            tpTiempoAire.Controls.Add(label21);
            tpTiempoAire.Controls.Add(label1);
            tpTiempoAire.Controls.Add(txtCredencialNip);
            tpTiempoAire.Location = new Point(4, 29);
            tpTiempoAire.Name = "tpTiempoAire";
            tpTiempoAire.Padding = new Padding(3);
            tpTiempoAire.Size = new Size(940, 532);
            tpTiempoAire.TabIndex = 0;
            tpTiempoAire.Text = "TIEMPO AIRE";
            tpTiempoAire.UseVisualStyleBackColor = true;
            // 
            // txtCredencialKey
            // 
            txtCredencialKey.BorderStyle = BorderStyle.FixedSingle;
            txtCredencialKey.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtCredencialKey.Location = new Point(20, 127);
            txtCredencialKey.Name = "txtCredencialKey";
            txtCredencialKey.Size = new Size(900, 29);
            txtCredencialKey.TabIndex = 259;
            txtCredencialKey.UseSystemPasswordChar = true;
            // 
            // pbTiempoAire
            // 
            pbTiempoAire.BackgroundImage = Properties.Resources.checkvacio32;
            pbTiempoAire.BackgroundImageLayout = ImageLayout.Center;
            pbTiempoAire.Cursor = Cursors.Hand;
            pbTiempoAire.ErrorImage = null;
            pbTiempoAire.InitialImage = null;
            pbTiempoAire.Location = new Point(20, 50);
            pbTiempoAire.Name = "pbTiempoAire";
            pbTiempoAire.Size = new Size(32, 32);
            pbTiempoAire.SizeMode = PictureBoxSizeMode.StretchImage;
            pbTiempoAire.TabIndex = 252;
            pbTiempoAire.TabStop = false;
            pbTiempoAire.Click += new EventHandler(pbTiempoAire_Click);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new Point(20, 243);
            label23.Name = "label23";
            label23.Size = new Size(124, 13);
            label23.TabIndex = 255;
            label23.Text = "EMPRESA TIEMPO AIRE";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new Point(20, 111);
            label16.Name = "label16";
            label16.Size = new Size(91, 13);
            label16.TabIndex = 258;
            label16.Text = "CREDENCIAL KEY";
            // 
            // cbEmpresaTiempoAire
            // 
            cbEmpresaTiempoAire.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEmpresaTiempoAire.FlatStyle = FlatStyle.Flat;
            cbEmpresaTiempoAire.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbEmpresaTiempoAire.FormattingEnabled = true;
            cbEmpresaTiempoAire.Location = new Point(20, 259);
            cbEmpresaTiempoAire.Name = "cbEmpresaTiempoAire";
            cbEmpresaTiempoAire.Size = new Size(300, 29);
            cbEmpresaTiempoAire.TabIndex = 254;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new Point(58, 58);
            label21.Name = "label21";
            label21.Size = new Size(217, 17);
            label21.TabIndex = 253;
            label21.Text = "TIEMPO AIRE Y PAGO DE SERVICIOS";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(20, 178);
            label1.Name = "label1";
            label1.Size = new Size(91, 13);
            label1.TabIndex = 260;
            label1.Text = "CREDENCIAL NIP";
            // 
            // pbCredencialesDistribuidor
            // 
            pbCredencialesDistribuidor.BackgroundImage = Properties.Resources.checkvacio32;
            pbCredencialesDistribuidor.BackgroundImageLayout = ImageLayout.Center;
            pbCredencialesDistribuidor.Cursor = Cursors.Hand;
            pbCredencialesDistribuidor.ErrorImage = null;
            pbCredencialesDistribuidor.InitialImage = null;
            pbCredencialesDistribuidor.Location = new Point(20, 50);
            pbCredencialesDistribuidor.Name = "pbCredencialesDistribuidor";
            pbCredencialesDistribuidor.Size = new Size(32, 32);
            pbCredencialesDistribuidor.SizeMode = PictureBoxSizeMode.StretchImage;
            pbCredencialesDistribuidor.TabIndex = 256;
            pbCredencialesDistribuidor.TabStop = false;
            pbCredencialesDistribuidor.Click += new EventHandler(pbCredencialesDistribuidor_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new Point(58, 58);
            label8.Name = "label8";
            label8.Size = new Size(203, 17);
            label8.TabIndex = 257;
            label8.Text = "CREDENCIALES DE DISTRIBUIDOR";
            // 
            // txtCredencialNip
            // 
            txtCredencialNip.BorderStyle = BorderStyle.FixedSingle;
            txtCredencialNip.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtCredencialNip.Location = new Point(20, 194);
            txtCredencialNip.Name = "txtCredencialNip";
            txtCredencialNip.Size = new Size(900, 29);
            txtCredencialNip.TabIndex = 261;
            txtCredencialNip.UseSystemPasswordChar = true;
            // 
            // tpSucursales
            // 
            tpSucursales.Controls.Add(dgvSucursales);
            tpSucursales.Controls.Add(label15);
            tpSucursales.Controls.Add(pbTodasLasSucursales);
            tpSucursales.Location = new Point(4, 29);
            tpSucursales.Name = "tpSucursales";
            tpSucursales.Padding = new Padding(3);
            tpSucursales.Size = new Size(940, 532);
            tpSucursales.TabIndex = 1;
            tpSucursales.Text = "SUCURSALES";
            tpSucursales.UseVisualStyleBackColor = true;
            // 
            // dgvSucursales
            // 
            dgvSucursales.AllowUserToAddRows = false;
            dgvSucursales.AllowUserToDeleteRows = false;
            dgvSucursales.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            dgvSucursales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvSucursales.BackgroundColor = Color.WhiteSmoke;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = SystemColors.WindowText;
            estiloEncabezado.Padding = new Padding(2);
            estiloEncabezado.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.False;
            dgvSucursales.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            dgvSucursales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSucursales.Columns.AddRange(new DataGridViewColumn[] {
                dgvcSelSucImg,
                dgvcSucursales,
                dgvcSelSucInt,
                dgvcIdSucursal});
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.Padding = new Padding(2);
            estiloCeldas.SelectionBackColor = Color.Lavender;
            estiloCeldas.SelectionForeColor = SystemColors.ControlText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            dgvSucursales.DefaultCellStyle = estiloCeldas;
            dgvSucursales.Location = new Point(170, 52);
            dgvSucursales.MultiSelect = false;
            dgvSucursales.Name = "dgvSucursales";
            dgvSucursales.ReadOnly = true;
            dgvSucursales.RowHeadersVisible = false;
            dgvSucursales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSucursales.Size = new Size(600, 474);
            dgvSucursales.TabIndex = 1000;
            dgvSucursales.CellClick += new DataGridViewCellEventHandler(dgvSucursales_CellClick);
            dgvSucursales.KeyDown += new KeyEventHandler(dgvSucursales_KeyDown);
            // 
            // dgvcSelSucImg
            // 
            dgvcSelSucImg.HeaderText = "";
            dgvcSelSucImg.Name = "dgvcSelSucImg";
            dgvcSelSucImg.ReadOnly = true;
            dgvcSelSucImg.Width = 50;
            // 
            // dgvcSucursales
            // 
            dgvcSucursales.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloSucursal.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursales.DefaultCellStyle = estiloSucursal;
            dgvcSucursales.HeaderText = "SUCURSALES";
            dgvcSucursales.MinimumWidth = 500;
            dgvcSucursales.Name = "dgvcSucursales";
            dgvcSucursales.ReadOnly = true;
            dgvcSucursales.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSucursales.Width = 500;
            // 
            // dgvcSelSucInt
            // 
            dgvcSelSucInt.HeaderText = "seleccion int";
            dgvcSelSucInt.Name = "dgvcSelSucInt";
            dgvcSelSucInt.ReadOnly = true;
            dgvcSelSucInt.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            estiloIdSucursal.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloIdSucursal.Padding = new Padding(2);
            dgvcIdSucursal.DefaultCellStyle = estiloIdSucursal;
            dgvcIdSucursal.HeaderText = "id sucursal";
            dgvcIdSucursal.Name = "dgvcIdSucursal";
            dgvcIdSucursal.ReadOnly = true;
            dgvcIdSucursal.Visible = false;
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Top;
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new Point(208, 19);
            label15.Name = "label15";
            label15.Size = new Size(189, 21);
            label15.TabIndex = 999;
            label15.Text = "TODAS LAS SUCURSALES";
            // 
            // pbTodasLasSucursales
            // 
            pbTodasLasSucursales.Anchor = AnchorStyles.Top;
            pbTodasLasSucursales.BackgroundImage = Properties.Resources.checkvacio32;
            pbTodasLasSucursales.BackgroundImageLayout = ImageLayout.Center;
            pbTodasLasSucursales.Cursor = Cursors.Hand;
            pbTodasLasSucursales.ErrorImage = null;
            pbTodasLasSucursales.InitialImage = null;
            pbTodasLasSucursales.Location = new Point(170, 13);
            pbTodasLasSucursales.Name = "pbTodasLasSucursales";
            pbTodasLasSucursales.Size = new Size(32, 32);
            pbTodasLasSucursales.SizeMode = PictureBoxSizeMode.StretchImage;
            pbTodasLasSucursales.TabIndex = 998;
            pbTodasLasSucursales.TabStop = false;
            pbTodasLasSucursales.Click += new EventHandler(pbTodasLasSucursales_Click);
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(pictureBox4);
            panel4.Controls.Add(btnVerContrasena);
            panel4.ForeColor = Color.Gray;
            panel4.Location = new Point(149, 12);
            panel4.Name = "panel4";
            panel4.Size = new Size(150, 40);
            panel4.TabIndex = 350;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Properties.Resources.vercontrasena32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnVerContrasena
            // 
            btnVerContrasena.Cursor = Cursors.Hand;
            btnVerContrasena.FlatAppearance.BorderColor = Color.Gray;
            btnVerContrasena.FlatAppearance.BorderSize = 0;
            btnVerContrasena.FlatStyle = FlatStyle.Flat;
            btnVerContrasena.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnVerContrasena.ForeColor = Color.FromArgb(64, 64, 64);
            btnVerContrasena.ImageAlign = ContentAlignment.MiddleLeft;
            btnVerContrasena.Location = new Point(40, 0);
            btnVerContrasena.Name = "btnVerContrasena";
            btnVerContrasena.Size = new Size(110, 40);
            btnVerContrasena.TabIndex = 338;
            btnVerContrasena.Text = "F1 VER\u00A0CONTASEÑA";
            btnVerContrasena.TextAlign = ContentAlignment.MiddleLeft;
            btnVerContrasena.UseVisualStyleBackColor = true;
            btnVerContrasena.Click += new EventHandler(btnVerContrasena_Click);
            // 
            // tpDistribuidor
            // 
            tpDistribuidor.Controls.Add(txtDistKey);
            tpDistribuidor.Controls.Add(label2);
            tpDistribuidor.Controls.Add(label3);
            tpDistribuidor.Controls.Add(txtDistNip);
            tpDistribuidor.Controls.Add(pbCredencialesDistribuidor);
            tpDistribuidor.Controls.Add(label8);
            tpDistribuidor.Location = new Point(4, 29);
            tpDistribuidor.Name = "tpDistribuidor";
            tpDistribuidor.Size = new Size(940, 532);
            tpDistribuidor.TabIndex = 2;
            tpDistribuidor.Text = "DISTRIBUIDOR";
            tpDistribuidor.UseVisualStyleBackColor = true;
            // 
            // txtDistKey
            // 
            txtDistKey.BorderStyle = BorderStyle.FixedSingle;
            txtDistKey.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDistKey.Location = new Point(20, 127);
            txtDistKey.Name = "txtDistKey";
            txtDistKey.Size = new Size(900, 29);
            txtDistKey.TabIndex = 263;
            txtDistKey.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(20, 111);
            label2.Name = "label2";
            label2.Size = new Size(91, 13);
            label2.TabIndex = 262;
            label2.Text = "CREDENCIAL KEY";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(20, 178);
            label3.Name = "label3";
            label3.Size = new Size(91, 13);
            label3.TabIndex = 264;
            label3.Text = "CREDENCIAL NIP";
            // 
            // txtDistNip
            // 
            txtDistNip.BorderStyle = BorderStyle.FixedSingle;
            txtDistNip.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDistNip.Location = new Point(20, 194);
            txtDistNip.Name = "txtDistNip";
            txtDistNip.Size = new Size(900, 29);
            txtDistNip.TabIndex = 265;
            txtDistNip.UseSystemPasswordChar = true;
            // 
            // frmAmbTiempoAire
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 661);
            Controls.Add(panel4);
            Controls.Add(groupBox1);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(recursos.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAmbTiempoAire";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TIEMPO AIRE";
            Shown += new EventHandler(frmAmbTiempoAire_Shown);
            KeyDown += new KeyEventHandler(frmAmbTiempoAire_KeyDown);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tpTiempoAire.ResumeLayout(false);
            tpTiempoAire.PerformLayout();
            ((ISupportInitialize)pbTiempoAire).EndInit();
            ((ISupportInitialize)pbCredencialesDistribuidor).EndInit();
            tpSucursales.ResumeLayout(false);
            tpSucursales.PerformLayout();
            ((ISupportInitialize)dgvSucursales).EndInit();
            ((ISupportInitialize)pbTodasLasSucursales).EndInit();
            panel4.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            tpDistribuidor.ResumeLayout(false);
            tpDistribuidor.PerformLayout();
            ResumeLayout(false);
        }
    }
}
