/*
 * A Windows Forms dialog that shows one representative's settlements and folio assignments on two
 * tabs, each a read-only grid filled from claseProteccionDeAutomoviles using ClaveVendedor. The
 * caller must set ClaveVendedor and NombreVendedor before showing it, because Load queries with
 * the key and Shown writes the name. The Liquidar and Asignar menu items open modal forms that get
 * the same key and name, then reload the matching grid when those forms close. Printing opens a
 * report form for the hidden id of the selected row on whichever tab is active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil
{
    public class frmLiquidarFoliosPROT : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolSalida;
        private ToolStripMenuItem toolImprimir;
        private DataGridView dgvListaLiquidar;
        private GroupBox groupBox2;
        private Label lblVendedor;
        private ToolStripMenuItem toolLiquidar;
        private ToolStripMenuItem toolAsignar;
        private GroupBox groupBox3;
        private TabControl tabControl1;
        private TabPage tpLiquidar;
        private TabPage tpAsignar;
        private DataGridView dgvAsignar;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcComentarios;
        private DataGridViewTextBoxColumn dgvcIdLiquidar;
        private Label label1;
        private DataGridViewTextBoxColumn dgvcFechaAsignacion;
        private DataGridViewTextBoxColumn dgvcFilioInicio;
        private DataGridViewTextBoxColumn dgvcComentariosAsignar;
        private DataGridViewTextBoxColumn dgvcIdAsignar;
        /// <summary>
        /// Read by both loaders and handed to the child forms; if the caller never sets it, the
        /// default 0 goes to the queries unchanged.
        /// </summary>
        public int ClaveVendedor = 0;
        public string NombreVendedor = string.Empty;
        /// <summary>
        /// One data-access instance serves both loaders for the life of the form.
        /// </summary>
        private claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        private IContainer components = null;
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public frmLiquidarFoliosPROT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Evento que se lanza al cargar el formulario
        /// </summary>
        private void frmLiquidarFoliosPROT_Load(object sender, EventArgs e)
        {
            // Order matters: each loader switches tabs, so running the settlements load last
            // leaves tab 0 showing when the form opens.
            CargarListaAsignar();
            CargarListaLiquidar();
        }
        /// <summary>
        /// Evento que se lanza al presionar una tecla
        /// </summary>
        private void frmLiquidarFoliosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is caught here even while a grid has focus, because InitializeComponent sets
            // KeyPreview to true.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Evento que se lanza al visualizarse en pantalla el formulario
        /// </summary>
        private void frmLiquidarFoliosPROT_Shown(object sender, EventArgs e)
        {
            // Set here rather than in the constructor, since the caller assigns NombreVendedor
            // after construction; it replaces the designer text "Representante:".
            lblVendedor.Text = NombreVendedor;
            dgvListaLiquidar.Focus();
        }
        /// <summary>
        /// Evento que se lanza al hacer clic sobre el boton de menú Liquidar
        /// </summary>
        private void toolLiquidar_Click(object sender, EventArgs e)
        {
            frmDetalleLiquidarFoliosPROT frm = new frmDetalleLiquidarFoliosPROT();
            frm.ClaveVendedor = ClaveVendedor;
            frm.NombreVendedor = NombreVendedor;
            frm.ShowDialog();
            // ShowDialog blocks until the detail form closes, so this reload sees whatever it
            // saved and also brings tab 0 back to the front.
            CargarListaLiquidar();
        }
        /// <summary>
        /// Evento que se lanza al hacer clic sobre el boton de menú Asignar
        /// </summary>
        private void toolAsignar_Click(object sender, EventArgs e)
        {
            frmAgregarFoliosVendedorPROT frm = new frmAgregarFoliosVendedorPROT();
            frm.ClaveVendedor = ClaveVendedor;
            frm.NombreVendedor = NombreVendedor;
            frm.ShowDialog();
            // Runs after the modal form closes and leaves the assignments tab (index 1) selected.
            CargarListaAsignar();
        }
        /// <summary>
        /// Evento que se lanza al hacer clic sobre el boton imprimir
        /// </summary>
        private void toolImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        /// <summary>
        /// Evento que se lanza al hacer clic sobre el boton de salida
        /// </summary>
        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Evento que se lanza al hacer doble clic sobre el DataGridView
        /// </summary>
        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            Imprimir();
        }
        /// <summary>
        /// Evento que se lanza al presionar una tecla sobre el DataGridView
        /// </summary>
        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    Imprimir();
                    // Stops the Enter key from also moving the grid selection to the next row
                    // after the report is opened.
                    e.SuppressKeyPress = true;
                    break;
            }
        }
        /// <summary>
        /// Método para imprimir uno o varios contratos
        /// </summary>
        private void Imprimir()
        {
            // Index 0 is tpLiquidar and 1 is tpAsignar, following the order the pages are added to
            // tabControl1.
            if (tabControl1.SelectedIndex == 0)
            {
                if (dgvListaLiquidar.RowCount > 0)
                {
                    frmMostrarReportesPROT frmRep = new frmMostrarReportesPROT();
                    frmRep.mostrar = "liquidarfolios";
                    // The id comes from the hidden dgvcIdLiquidar column; the grids have
                    // MultiSelect off and FullRowSelect on, so SelectedRows[0] is the single
                    // chosen row.
                    frmRep.IdFolio = Convert.ToInt32(dgvListaLiquidar.SelectedRows[0].Cells["dgvcIdLiquidar"].Value);
                    frmRep.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Seleccionar Liquidación", "Liquidar Folios", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (dgvAsignar.RowCount > 0)
                {
                    frmMostrarReportesPROT frmRep = new frmMostrarReportesPROT();
                    frmRep.mostrar = "asignarfolios";
                    // Same pattern for assignments, with the report mode "asignarfolios" and the
                    // hidden dgvcIdAsignar column.
                    frmRep.IdFolio = Convert.ToInt32(dgvAsignar.SelectedRows[0].Cells["dgvcIdAsignar"].Value);
                    frmRep.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Seleccionar Asignación", "Asignar Folios", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Método para cargar lista de folios para liquidar
        /// </summary>
        private void CargarListaLiquidar()
        {
            DataTable TablaLista = ClassProt.LeerFoliosLiquidacion(ClaveVendedor);
            // Clearing first keeps repeated reloads from appending duplicate rows.
            dgvListaLiquidar.Rows.Clear();
            foreach (DataRow dr in TablaLista.Rows)
            {
                // Values must follow the column order Fecha, Comentarios, IdLiquidar; the date is
                // shown as a long date string in the current culture.
                dgvListaLiquidar.Rows.Add(new object[] { Convert.ToDateTime(dr["liq_fecha"]).ToLongDateString(), dr["liq_comentarios"], dr["liq_id"] });
            }
            tabControl1.SelectedIndex = 0;
        }
        /// <summary>
        /// Método para cargar lista de folios a asignar
        /// </summary>
        private void CargarListaAsignar()
        {
            DataTable TablaLista = ClassProt.LeerFoliosAsignacion(ClaveVendedor);
            dgvAsignar.Rows.Clear();
            foreach (DataRow dr in TablaLista.Rows)
            {
                // Four values map in order to date, starting folio, comments and the hidden
                // assignment id.
                dgvAsignar.Rows.Add(new object[] { Convert.ToDateTime(dr["asi_fecha"]).ToLongDateString(), dr["asi_folioinicial"], dr["asi_comentarios"], dr["asi_id"] });
            }
            tabControl1.SelectedIndex = 1;
        }
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls, adds each grid's columns, and wires the menu, grid and
        /// form events; only dgvListaLiquidar gets DoubleClick and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLiquidarFoliosPROT));
            menuStrip1 = new MenuStrip();
            toolLiquidar = new ToolStripMenuItem();
            toolAsignar = new ToolStripMenuItem();
            toolImprimir = new ToolStripMenuItem();
            toolSalida = new ToolStripMenuItem();
            dgvListaLiquidar = new DataGridView();
            dgvcFecha = new DataGridViewTextBoxColumn();
            dgvcComentarios = new DataGridViewTextBoxColumn();
            dgvcIdLiquidar = new DataGridViewTextBoxColumn();
            groupBox2 = new GroupBox();
            label1 = new Label();
            lblVendedor = new Label();
            groupBox3 = new GroupBox();
            tabControl1 = new TabControl();
            tpLiquidar = new TabPage();
            tpAsignar = new TabPage();
            dgvAsignar = new DataGridView();
            dgvcFechaAsignacion = new DataGridViewTextBoxColumn();
            dgvcFilioInicio = new DataGridViewTextBoxColumn();
            dgvcComentariosAsignar = new DataGridViewTextBoxColumn();
            dgvcIdAsignar = new DataGridViewTextBoxColumn();
            menuStrip1.SuspendLayout();
            ((ISupportInitialize)dgvListaLiquidar).BeginInit();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            tabControl1.SuspendLayout();
            tpLiquidar.SuspendLayout();
            tpAsignar.SuspendLayout();
            ((ISupportInitialize)dgvAsignar).BeginInit();
            SuspendLayout();
            // menuStrip1
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolLiquidar, toolAsignar, toolImprimir, toolSalida });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(818, 24);
            menuStrip1.TabIndex = 3;
            menuStrip1.Text = "menuStrip1";
            // toolLiquidar
            toolLiquidar.ImageScaling = ToolStripItemImageScaling.None;
            toolLiquidar.Name = "toolLiquidar";
            toolLiquidar.Size = new Size(62, 20);
            toolLiquidar.Text = "Liquidar";
            toolLiquidar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolLiquidar.Click += new EventHandler(toolLiquidar_Click);
            // toolAsignar
            toolAsignar.ImageScaling = ToolStripItemImageScaling.None;
            toolAsignar.Name = "toolAsignar";
            toolAsignar.Size = new Size(59, 20);
            toolAsignar.Text = "Asignar";
            toolAsignar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolAsignar.Click += new EventHandler(toolAsignar_Click);
            // toolImprimir
            toolImprimir.ImageScaling = ToolStripItemImageScaling.None;
            toolImprimir.Name = "toolImprimir";
            toolImprimir.Size = new Size(65, 20);
            toolImprimir.Text = "Imprimir";
            toolImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolImprimir.Click += new EventHandler(toolImprimir_Click);
            // toolSalida
            toolSalida.ImageScaling = ToolStripItemImageScaling.None;
            toolSalida.Name = "toolSalida";
            toolSalida.Size = new Size(50, 20);
            toolSalida.Text = "Salida";
            toolSalida.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalida.Click += new EventHandler(toolSalida_Click);
            // dgvListaLiquidar
            dgvListaLiquidar.AllowUserToAddRows = false;
            dgvListaLiquidar.AllowUserToDeleteRows = false;
            dgvListaLiquidar.AllowUserToResizeColumns = false;
            dgvListaLiquidar.AllowUserToResizeRows = false;
            dgvListaLiquidar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvListaLiquidar.Columns.AddRange(new DataGridViewColumn[] { dgvcFecha, dgvcComentarios, dgvcIdLiquidar });
            dgvListaLiquidar.Location = new Point(6, 6);
            dgvListaLiquidar.MultiSelect = false;
            dgvListaLiquidar.Name = "dgvListaLiquidar";
            dgvListaLiquidar.ReadOnly = true;
            dgvListaLiquidar.RowHeadersVisible = false;
            dgvListaLiquidar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvListaLiquidar.Size = new Size(762, 286);
            dgvListaLiquidar.TabIndex = 0;
            dgvListaLiquidar.DoubleClick += new EventHandler(dgvLista_DoubleClick);
            dgvListaLiquidar.KeyDown += new KeyEventHandler(dgvLista_KeyDown);
            // dgvcFecha
            dgvcFecha.HeaderText = "Fecha";
            dgvcFecha.Name = "dgvcFecha";
            dgvcFecha.ReadOnly = true;
            dgvcFecha.Width = 200;
            // dgvcComentarios
            dgvcComentarios.HeaderText = "Comentarios";
            dgvcComentarios.Name = "dgvcComentarios";
            dgvcComentarios.ReadOnly = true;
            dgvcComentarios.Width = 500;
            // dgvcIdLiquidar
            dgvcIdLiquidar.HeaderText = "Id Liquidar";
            dgvcIdLiquidar.Name = "dgvcIdLiquidar";
            dgvcIdLiquidar.ReadOnly = true;
            dgvcIdLiquidar.Visible = false;
            // groupBox2
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(lblVendedor);
            groupBox2.Location = new Point(12, 58);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(794, 50);
            groupBox2.TabIndex = 5;
            groupBox2.TabStop = false;
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 21);
            label1.Name = "label1";
            label1.Size = new Size(120, 20);
            label1.TabIndex = 1;
            label1.Text = "Representante:";
            // lblVendedor
            lblVendedor.AutoSize = true;
            lblVendedor.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVendedor.Location = new Point(124, 21);
            lblVendedor.Name = "lblVendedor";
            lblVendedor.Size = new Size(134, 20);
            lblVendedor.TabIndex = 0;
            lblVendedor.Text = "Representante:";
            // groupBox3
            groupBox3.Controls.Add(tabControl1);
            groupBox3.Location = new Point(12, 114);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(794, 349);
            groupBox3.TabIndex = 6;
            groupBox3.TabStop = false;
            // tabControl1
            tabControl1.Controls.Add(tpLiquidar);
            tabControl1.Controls.Add(tpAsignar);
            tabControl1.Location = new Point(6, 19);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(782, 324);
            tabControl1.TabIndex = 0;
            // tpLiquidar
            tpLiquidar.Controls.Add(dgvListaLiquidar);
            tpLiquidar.Location = new Point(4, 22);
            tpLiquidar.Name = "tpLiquidar";
            tpLiquidar.Padding = new Padding(3);
            tpLiquidar.Size = new Size(774, 298);
            tpLiquidar.TabIndex = 0;
            tpLiquidar.Text = "Liquidaciones";
            tpLiquidar.UseVisualStyleBackColor = true;
            // tpAsignar
            tpAsignar.Controls.Add(dgvAsignar);
            tpAsignar.Location = new Point(4, 22);
            tpAsignar.Name = "tpAsignar";
            tpAsignar.Padding = new Padding(3);
            tpAsignar.Size = new Size(774, 298);
            tpAsignar.TabIndex = 1;
            tpAsignar.Text = "Asignaciones";
            tpAsignar.UseVisualStyleBackColor = true;
            // dgvAsignar
            dgvAsignar.AllowUserToAddRows = false;
            dgvAsignar.AllowUserToDeleteRows = false;
            dgvAsignar.AllowUserToResizeColumns = false;
            dgvAsignar.AllowUserToResizeRows = false;
            dgvAsignar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAsignar.Columns.AddRange(new DataGridViewColumn[] { dgvcFechaAsignacion, dgvcFilioInicio, dgvcComentariosAsignar, dgvcIdAsignar });
            dgvAsignar.Location = new Point(6, 6);
            dgvAsignar.MultiSelect = false;
            dgvAsignar.Name = "dgvAsignar";
            dgvAsignar.ReadOnly = true;
            dgvAsignar.RowHeadersVisible = false;
            dgvAsignar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAsignar.Size = new Size(762, 286);
            dgvAsignar.TabIndex = 0;
            // dgvcFechaAsignacion
            dgvcFechaAsignacion.HeaderText = "Fecha";
            dgvcFechaAsignacion.Name = "dgvcFechaAsignacion";
            dgvcFechaAsignacion.ReadOnly = true;
            dgvcFechaAsignacion.Width = 190;
            // dgvcFilioInicio
            dgvcFilioInicio.HeaderText = "Folio Inicio";
            dgvcFilioInicio.Name = "dgvcFilioInicio";
            dgvcFilioInicio.ReadOnly = true;
            // dgvcComentariosAsignar
            dgvcComentariosAsignar.HeaderText = "Comentarios";
            dgvcComentariosAsignar.Name = "dgvcComentariosAsignar";
            dgvcComentariosAsignar.ReadOnly = true;
            dgvcComentariosAsignar.Width = 410;
            // dgvcIdAsignar
            dgvcIdAsignar.HeaderText = "Id Asignar";
            dgvcIdAsignar.Name = "dgvcIdAsignar";
            dgvcIdAsignar.ReadOnly = true;
            dgvcIdAsignar.Visible = false;
            // frmLiquidarFoliosPROT
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(818, 475);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(menuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLiquidarFoliosPROT";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Folios";
            Load += new EventHandler(frmLiquidarFoliosPROT_Load);
            Shown += new EventHandler(frmLiquidarFoliosPROT_Shown);
            KeyDown += new KeyEventHandler(frmLiquidarFoliosPROT_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize)dgvListaLiquidar).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tpLiquidar.ResumeLayout(false);
            tpAsignar.ResumeLayout(false);
            ((ISupportInitialize)dgvAsignar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
