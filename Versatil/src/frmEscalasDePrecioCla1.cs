/*
 * A window for editing the ideal margin of each price scale in one category, identified by IdCla1,
 * and saving every change as one batched SQL script. The caller sets IdCla1 and Cla1 before
 * showing the form. Shown runs Inicializar, which fills the branch combo and the grid. Guardar
 * validates the grid and asks for confirmation through a modal message box; the Respuesta property
 * carries that answer. It then builds the script, sends it through a stored-procedure call to
 * "nube", imports the cloud data back and closes.
 */
namespace Versatil
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZalviVan;

    public class frmEscalasDePrecioCla1 : Form
    {
        // Declaraciones
        claseMireDor ClassOr = new claseMireDor(1);
        claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        claseArticulosa ClassArt = new claseArticulosa();
        claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseConexion ClassCon = new claseConexion();

        // Controles
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private GroupBox groupBox1;
        private Label lblNombreFiltro;
        private GroupBox groupBox2;
        private DataGridView dgvEscalas;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcMargenIdeal;
        private DataGridViewTextBoxColumn dgvcIdEscala;
        private ComboBox cbSucursales;
        private Label label3;
        private ToolStripMenuItem toolSalir;

        /// <summary>
        /// Inicializar reads IdCla1 and Cla1, so both must be set before the form is shown.
        /// </summary>
        public int IdCla1 { get; set; }
        public string Cla1 { get; set; }
        /// <summary>
        /// Alerta resets this to false before each dialog, and ValidarTodo reads it after the
        /// confirm dialog closes.
        /// </summary>
        public bool Respuesta { get; set; }

        public frmEscalasDePrecioCla1()
        {
            InitializeComponent();
        }

        // Eventos
        private void frmEscalasDePrecioCla1_Load(object sender, EventArgs e)
        {
            // The form starts at x = -10 and is 20 wider and 10 taller than the working area, so
            // its borders fall just off screen. On a 1920-wide working area the form is 1940 wide.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmEscalasDePrecioCla1_KeyDown(object sender, KeyEventArgs e)
        {
            // This works even while the grid has focus, because KeyPreview is true.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEscalasDePrecioCla1_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        // ToolStrip
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscalas();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Metodos
        private void Inicializar()
        {
            lblNombreFiltro.Text = Cla1;
            // This is rebuilt here, so the branch and terminal values are current each time the
            // form is shown.
            ClassOr = new claseMireDor(1);

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // DataSource is set after DisplayMember and ValueMember, then SelectedValue preselects
            // this terminal's branch.
            cbSucursales.DataSource = ClassSucLoc.LeerSucursales();
            cbSucursales.SelectedValue = ClassOr.IdSucursal;

            CargarEscalas();
        }

        private void CargarEscalas()
        {
            // The values are added as name, margin and id, the same order as the grid columns.
            DataTable Escalas = ClassEscPreLoc.LeerEscalasFiltro1(IdCla1);
            foreach (DataRow row in Escalas.Rows)
            {
                dgvEscalas.Rows.Add
                    (
                    row["esc_nombre"],
                    row["escf_margenideal"],
                    row["escf_idescala"]
                    );
            }
            dgvEscalas.Focus();
        }

        private void GuardarEscalas()
        {
            bool Ok = ValidarTodo();
            if (Ok)
            {
                // The branch chosen in the combo is used only for the per-article updates. The
                // variable names and ProtegerArticulos use ClassOr.IdSucursal.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

                // The stored margins are re-read as a baseline, so later steps can tell which grid
                // rows were changed.
                DataTable EscalaActualTbl = ClassEscPreLoc.LeerEscalasFiltro1(IdCla1);

                DataTable ArticulosTbl = ClassCla1Loc.LeerIdsArticulos(IdCla1);
                DataTable Cla2Tbl = ClassCla2Loc.LeerFiltrosDeFiltro1(IdCla1, "nombre");

                string Query = string.Empty; // Inicializar Query
                // Variables
                string cla1cons = "@cla1conss" + ClassOr.IdSucursal + "t" + ClassOr.IdTerminal;
                string cla2cons = "@cla2conss" + ClassOr.IdSucursal + "t" + ClassOr.IdTerminal;

                Query += ClassCon.VariableDeclarar(cla1cons, "BIGINT");
                Query += ClassCon.VariableDeclarar(cla2cons, "BIGINT");

                // Query Escalas
                foreach (DataGridViewRow gvr in dgvEscalas.Rows)
                {
                    int IdEscala = Convert.ToInt32(gvr.Cells["dgvcIdEscala"].Value);
                    string MargenIdeal = gvr.Cells["dgvcMargenIdeal"].Value.ToString();
                    // Every grid row gets a consecutive and an update at the category level,
                    // whether or not its margin changed.
                    Query += ClassEscPre.SiguienteConsecutivoCla1Str(cla1cons);

                    Query += ClassEscPre.UpdateEscalaFiltro1Str(cla1cons, IdEscala, IdCla1, MargenIdeal);
                }

                // Query Articulos
                foreach (DataGridViewRow item in dgvEscalas.Rows)
                {
                    int IdEscala = Convert.ToInt32(item.Cells["dgvcIdEscala"].Value);
                    decimal MargenNuevo = Convert.ToDecimal(item.Cells["dgvcMargenIdeal"].Value);
                    foreach (DataRow DE in EscalaActualTbl.Rows)
                    {
                        int IdEscalaActual = Convert.ToInt32(DE["escf_idescala"]);
                        decimal MargenActual = Convert.ToDecimal(DE["escf_margenideal"]);
                        // Only a scale whose margin differs from the stored value reaches the Cla2
                        // and article level. If scale 3 moves from 25 to 30, the script gets one
                        // consecutive/update pair per Cla2Tbl row and one update per article. An
                        // unchanged scale adds nothing.
                        if (IdEscala == IdEscalaActual && MargenNuevo != MargenActual)
                        {
                            foreach (DataRow F in Cla2Tbl.Rows)
                            {
                                int IdFiltro2 = Convert.ToInt32(F["fil_id"]);
                                Query += ClassEscPre.SiguienteConsecutivoCla2(cla2cons);

                                Query += ClassEscPre.UpdateEscalaFiltro2Str(cla2cons, IdEscala, IdFiltro2, MargenNuevo.ToString());
                            }

                            foreach (DataRow A in ArticulosTbl.Rows)
                            {
                                int IdArticulo = Convert.ToInt32(A["art_id"]);
                                Query += ClassEscPre.UpdateEscalaArticuloStr(IdEscala, IdArticulo, IdSucursal, MargenNuevo.ToString());
                            }
                        }
                    }
                }


                // Protection is appended for all the category's articles, even when no margin
                // changed.
                Query += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, ArticulosTbl);

                string Trabajo = "escalaprecla1sps" + ClassOr.IdSucursal + "t" + ClassOr.IdTerminal;
                // The whole script goes out in one call under this job name. If the call returns
                // false, the form stays open with its edits.
                Ok = ClassCon.LlamarSp(Trabajo, Query, "nube");
                if (Ok)
                {
                    // Local data is imported only after the cloud call succeeds. The success alert
                    // and Close follow.
                    SincronizarDB("NUBE"); // Importar a Local

                    Alerta(TipoAlerta.Felicidades, "ESCALAS DE PRECIO", "ESCALAS MODIFICADAS");
                    Close();
                }
            }
        }

        private bool ValidarTodo()
        {
            // Confirmation is asked only when every row is valid. Closing the dialog without
            // setting Respuesta counts as no.
            bool Ok = ValidarEscalas();
            if (Ok)
            {
                Alerta(TipoAlerta.Confirmar, "ESCALAS DE PRECIO", "DESEA CONTINUAR ?");
                Ok = Respuesta;
            }
            return Ok;
        }

        private bool ValidarEscalas()
        {
            bool Ok = true;
            string NombreEscala = string.Empty;

            // EndEdit commits a cell still being edited, so the typed value is the one checked.
            dgvEscalas.EndEdit();
            // Valida los datos en cada fila
            foreach (DataGridViewRow item in dgvEscalas.Rows)
            {
                // Obtiene el nombre de la escala   
                NombreEscala = item.Cells["dgvcNombre"].Value.ToString();
                // A value that cannot be converted, such as an empty cell or text, is caught and
                // marks the row invalid. Zero and negative margins also fail. The loop stops at
                // the first bad row, so NombreEscala names that row in the message. An empty grid
                // passes.
                try
                {
                    decimal Margen = Convert.ToDecimal(item.Cells["dgvcMargenIdeal"].Value);
                    Ok = Margen > 0;
                }
                catch (Exception)
                {
                    Ok = false;
                }

                if (!Ok)
                {
                    break;
                }
            }

            if (!Ok)
            {
                string Mensaje = "VALIDAR ESCALA: " + Environment.NewLine + NombreEscala;
                Alerta(TipoAlerta.Alerta, Cla1, Mensaje);
            }

            return Ok;
        }

        // Alertas
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is reset so a dialog that does not set it reads as a refusal.
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The dialog is owned by this form only while it is shown, then released before
                // disposal.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmEscalasDePrecioCla1";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        // Sincronizar
        private void SincronizarDB(string importando)
        {
            // A modal loader runs the "importandonube" job, and the importando argument is passed
            // through as the data to import.
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }

        // Diseño
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. The class instances created in the field
            // declarations are not.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Users cannot add or delete grid rows, so rows come only from CargarEscalas. The name
        /// column is read-only, and the hidden id column supplies IdEscala when saving.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezados = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadosFila = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNombre = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMargen = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloIdEscala = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscalasDePrecioCla1));
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.cbSucursales = new ComboBox();
            this.label3 = new Label();
            this.lblNombreFiltro = new Label();
            this.groupBox2 = new GroupBox();
            this.dgvEscalas = new DataGridView();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.dgvcMargenIdeal = new DataGridViewTextBoxColumn();
            this.dgvcIdEscala = new DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).BeginInit();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(126, 53);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            //
            // toolGuardar
            //
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            //
            // toolSalir
            //
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            //
            // groupBox1
            //
            this.groupBox1.Anchor = AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.cbSucursales);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblNombreFiltro);
            this.groupBox1.Location = new Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 100);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            //
            // cbSucursales
            //
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new Point(27, 30);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(540, 29);
            this.cbSucursales.TabIndex = 101;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(27, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 99;
            this.label3.Text = "SUCURSAL";
            //
            // lblNombreFiltro
            //
            this.lblNombreFiltro.AutoSize = true;
            this.lblNombreFiltro.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreFiltro.ForeColor = Color.Green;
            this.lblNombreFiltro.Location = new Point(22, 72);
            this.lblNombreFiltro.Name = "lblNombreFiltro";
            this.lblNombreFiltro.Size = new Size(54, 25);
            this.lblNombreFiltro.TabIndex = 11;
            this.lblNombreFiltro.Text = "CLA1";
            //
            // groupBox2
            //
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox2.Controls.Add(this.dgvEscalas);
            this.groupBox2.Location = new Point(12, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 196);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            //
            // dgvEscalas
            //
            this.dgvEscalas.AllowUserToAddRows = false;
            this.dgvEscalas.AllowUserToDeleteRows = false;
            this.dgvEscalas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvEscalas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezados.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezados.BackColor = SystemColors.Control;
            estiloEncabezados.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezados.ForeColor = SystemColors.WindowText;
            estiloEncabezados.Padding = new Padding(2);
            estiloEncabezados.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezados.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezados.WrapMode = DataGridViewTriState.False;
            this.dgvEscalas.ColumnHeadersDefaultCellStyle = estiloEncabezados;
            this.dgvEscalas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEscalas.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcMargenIdeal,
            this.dgvcIdEscala});
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.Padding = new Padding(2);
            estiloCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            this.dgvEscalas.DefaultCellStyle = estiloCeldas;
            this.dgvEscalas.Location = new Point(6, 19);
            this.dgvEscalas.MultiSelect = false;
            this.dgvEscalas.Name = "dgvEscalas";
            estiloEncabezadosFila.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadosFila.BackColor = SystemColors.Control;
            estiloEncabezadosFila.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadosFila.ForeColor = SystemColors.WindowText;
            estiloEncabezadosFila.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadosFila.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadosFila.WrapMode = DataGridViewTriState.True;
            this.dgvEscalas.RowHeadersDefaultCellStyle = estiloEncabezadosFila;
            this.dgvEscalas.RowHeadersVisible = false;
            this.dgvEscalas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvEscalas.Size = new Size(948, 171);
            this.dgvEscalas.TabIndex = 5;
            this.dgvEscalas.TabStop = false;
            //
            // dgvcNombre
            //
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloNombre.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = estiloNombre;
            this.dgvcNombre.HeaderText = "ESCALA";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 81;
            //
            // dgvcMargenIdeal
            //
            this.dgvcMargenIdeal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloMargen.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcMargenIdeal.DefaultCellStyle = estiloMargen;
            this.dgvcMargenIdeal.HeaderText = "MARGEN IDEAL %";
            this.dgvcMargenIdeal.Name = "dgvcMargenIdeal";
            this.dgvcMargenIdeal.Width = 143;
            //
            // dgvcIdEscala
            //
            estiloIdEscala.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloIdEscala.Font = new Font("Comic Sans MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcIdEscala.DefaultCellStyle = estiloIdEscala;
            this.dgvcIdEscala.HeaderText = "id escala";
            this.dgvcIdEscala.Name = "dgvcIdEscala";
            this.dgvcIdEscala.Visible = false;
            //
            // frmEscalasDePrecioCla1
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 379);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscalasDePrecioCla1";
            this.Text = "ESCALAS DE PRECIO";
            this.Load += new EventHandler(this.frmEscalasDePrecioCla1_Load);
            this.Shown += new EventHandler(this.frmEscalasDePrecioCla1_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEscalasDePrecioCla1_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
