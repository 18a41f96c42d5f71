/*
 * Lets the user edit the ideal margin of each price tier for one filter value and sends the result
 * to the cloud database as a single stored procedure. On Shown, Inicializar fills the branch list
 * and the grid from local data. On save, ValidarEscalas requires every margin to be a positive
 * number, and ValidarTodo then asks for confirmation through Alerta, with the shared Respuesta
 * property carrying the answer. GuardarEscalas builds one script that updates every tier, changes
 * product margins only for tiers above 1 whose margin differs from the local copy, and protects
 * the filter's products. Only a successful call resyncs local data through SincronizarDB and
 * closes the form.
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
    /// <summary>
    /// The caller sets IdCla2 and Cla2 before showing the form, because Inicializar reads them as
    /// soon as the form appears.
    /// </summary>
    public class frmEscalasDePrecioCla2 : Form
    {
        public frmEscalasDePrecioCla2()
        {
            InitializeComponent();
        }

        #region DECLARACION DE CLASES
        /// <summary>
        /// ClassOr supplies the branch and terminal ids that name both the script variable and the
        /// stored procedure, so each terminal builds its own names.
        /// </summary>
        claseMireDor ClassOr = null;
        ZalviVan.claseEscalasDePrecioa ClassEscPre = null;
        ZalviVan.claseArticulosa ClassArt = null;
        claseArticulosClasificacionesLocal ClassClaLoc = null;
        claseArticulosCla2Local ClassFiltro2 = null;
        ZalviVan.claseEscalasDePrecioaLocal ClassEscPreLoc = null;
        claseSucursalesaLocal ClassSucLoc = null;
        ZalviVan.claseConexion ClassCon = null;
        #endregion
        #region CONTROLES
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNombreFiltro;
        private System.Windows.Forms.DataGridView dgvEscalas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargenIdeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdEscala;
        private System.Windows.Forms.ComboBox cbSucursales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        #endregion
        #region PROPIEDADES
        /// <summary>
        /// Selects both the tier rows shown in the grid and the product ids that the save updates
        /// and protects.
        /// </summary>
        public int IdCla2 { get; set; }
        /// <summary>
        /// Used only for display, in lblNombreFiltro.
        /// </summary>
        public string Cla2 { get; set; }

        /// <summary>
        /// This form only ever writes false to it. ValidarTodo treats whatever value it holds after
        /// the confirmation dialog closes as the user's answer.
        /// </summary>
        public bool Respuesta { get; set; }
        #endregion
        #region EVENTOS DEL FORMULARIO
        private void frmEscalasDePrecioCla2_Load(object sender, EventArgs e)
        {
            // The form starts 10 pixels left of the screen edge and is 20 pixels wider and 10
            // pixels taller than the working area, so it overlaps the screen edges.
            Location = new Point(-10, 0);

            Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the focused control
        /// does. Escape closes the form and every other key is ignored.
        /// </summary>
        private void frmEscalasDePrecioCla2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEscalasDePrecioCla2_Shown(object sender, EventArgs e)
        {
            // Loading runs on Shown rather than Load, so the form is already visible while the
            // data is read.
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscalas();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region METODOS DEL FORMULARIO
        /// <summary>
        /// Runs once from Shown. The title, the branch list and the grid must be ready before the
        /// user can press GUARDAR.
        /// </summary>
        private void Inicializar()
        {
            ClassOr = new claseMireDor(1);
            ClassClaLoc = new claseArticulosClasificacionesLocal(2);
            // Replaces the designer title "ESCALAS DE PRECIO" with the name read from local data.
            Text = ClassClaLoc.Nombre;

            // The display and value columns are set before DataSource, so the binding uses them
            // from the start. SelectedValue is set afterwards because it needs the bound items.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucLoc.LeerSucursales();
            // Starts on the terminal's own branch. The product margin updates later use the branch
            // picked here, while the tier updates and product protection use ClassOr.IdSucursal.
            cbSucursales.SelectedValue = ClassOr.IdSucursal;

            lblNombreFiltro.Text = Cla2;

            CargarEscalas();
        }

        private void CargarEscalas()
        {
            // Rows are added to whatever the grid already holds, so calling this twice shows every
            // tier twice.
            DataTable dt = ClassEscPreLoc.LeerEscalasFiltro2(IdCla2);

            // Values go into the grid columns in order: name, margin and tier id. The tier id
            // column is hidden, and GuardarEscalas reads it back by name.
            foreach (DataRow row in dt.Rows)
            {
                dgvEscalas.Rows.Add(new object[]
                {
                    row["esc_nombre"],
                    row["escd_margenideal"],
                    row["escd_idescala"]
                });
            }

            dgvEscalas.Focus();
        }

        /// <summary>
        /// Nothing is sent when validation or confirmation fails. The form stays open with the
        /// edited values, so the user can correct them and save again.
        /// </summary>
        private void GuardarEscalas()
        {
            bool cumpleValidacion = ValidarTodo();

            if (cumpleValidacion)
            {
                // The branch chosen in the combo applies only to the per-product margin statements
                // further down.
                int idSuc = Convert.ToInt32(cbSucursales.SelectedValue);
                string Instruccion = string.Empty;
                // These are the local margins before the save. They are the baseline used to
                // detect which tiers changed, so they must be read before SincronizarDB replaces
                // the local data.
                DataTable dtEscalasLocales = ClassEscPreLoc.LeerEscalasFiltro2(IdCla2);
                // The same product list feeds both the per-product margin updates and the
                // protection step.
                DataTable dtArticulos = ClassFiltro2.LeerIdsArticulos(IdCla2);

                #region GENERAR STORE PROCEDURE EN LA NUBE

                // The variable name carries the branch and terminal, for example "@cla2conss3t2"
                // for branch 3, terminal 2, so each terminal's script declares its own variable.
                string cons = "@cla2conss" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // Declared once at the top of the script, before any statement that uses it.
                Instruccion += ClassCon.VariableDeclarar(cons, "BIGINT");

                // Every tier row is updated, whether or not its margin changed, and each update
                // takes a fresh consecutive first.
                foreach (DataGridViewRow row in dgvEscalas.Rows)
                {
                    int idEscala = Convert.ToInt32(row.Cells["dgvcIdEscala"].Value);
                    // The tier update receives the margin as the text in the cell, while the
                    // comparison below uses the decimal value. For example, typing "25.0" over a
                    // stored 25 still updates the tier, but it touches no products because 25.0
                    // equals 25 as a decimal.
                    string margenIdeal = row.Cells["dgvcMargenIdeal"].Value.ToString();

                    #region Actualizando la tabla escalas.
                    //Defino el codigo consecutivo de la escala local.
                    Instruccion += ClassEscPre.SiguienteConsecutivoCla2(cons);

                    //Agrego la sentencia update
                    Instruccion += ClassEscPre.UpdateEscalaFiltro2Str(cons, idEscala, IdCla2, margenIdeal);
                    #endregion
                }

                // Actualizando los articulos excepto cuando la Escala es de Precio de Publico.
                foreach (DataGridViewRow row in dgvEscalas.Rows)
                {
                    int idEscAct = Convert.ToInt32(row.Cells["dgvcIdEscala"].Value);
                    decimal margenActual = Convert.ToDecimal(row.Cells["dgvcMargenIdeal"].Value);

                    // Each grid row is compared with every stored row, so the cost grows with the
                    // square of the tier count.
                    foreach (DataRow rowEsc in dtEscalasLocales.Rows)
                    {
                        int idEsc = Convert.ToInt32(rowEsc["escd_idescala"]);
                        decimal margenBase = Convert.ToDecimal(rowEsc["escd_margenideal"]);

                        // Solo si la escala no es la de Público
                        //y el margen es diferente se realizará el update.
                        if (idEscAct > 1 & idEscAct == idEsc & margenActual != margenBase) 
                        {
                            // Example: stored tier 3 is 30 and the grid shows 35, so every product
                            // gets a statement with 35 for branch idSuc. A change to tier 1 adds
                            // nothing here.
                            foreach (DataRow rowArt in dtArticulos.Rows)
                            {
                                int idArt = Convert.ToInt32(rowArt["art_id"]);

                                // Adds one statement per product for each changed tier. For
                                // example, 2 changed tiers and 40 products add 80 statements.
                                Instruccion += ClassEscPre.UpdateEscalaArticuloMargenesStr(idEscAct, idArt, idSuc, margenActual.ToString());
                            }

                            // Stops at the first stored row with the same tier id, so that tier is
                            // handled once.
                            break;
                        }
                    }
                }

                // Protegiendo todos los articulos.
                Instruccion += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, dtArticulos);

                // The procedure name follows the same branch and terminal pattern as the variable,
                // for example "escalaprecla2sps3t2".
                string nombreScp = "escalaprecla2sps" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // The script is sent as one procedure. The local data is resynchronised and the
                // form closed only when the call reports success.
                cumpleValidacion = ClassCon.LlamarSp(nombreScp, Instruccion, "nube");
                #endregion

                // cumpleValidacion now holds the result of the procedure call rather than the
                // validation result.
                if (cumpleValidacion)
                {
                    SincronizarDB("NUBE");
                    Alerta(TipoAlerta.OK, "ESCALAS DE PRECIO", "ESCALAS MODIFICADAS");
                    Close();
                }
            }
        }

        /// <summary>
        /// If the grid check fails, its warning is the only dialog shown and no confirmation is
        /// asked.
        /// </summary>
        private bool ValidarTodo()
        {
            bool cumpleValidacion = ValidarEscalas();

            if (cumpleValidacion)
            {
                Alerta(TipoAlerta.Confirmacion, "ESCALAS DE PRECIO", "DESEA CONTINUAR ?");
                // Respuesta is read after the confirmation dialog closes. Alerta resets it to
                // false before each dialog, so the save goes ahead only if it is true by then.
                cumpleValidacion = Respuesta;
            }

            return cumpleValidacion;
        }

        /// <summary>
        /// Stops at the first failing row. For example, margins 20, 0 and 15 stop at the second
        /// row, and the warning names that tier.
        /// </summary>
        private bool ValidarEscalas()
        {
            // Starting true means an empty grid passes without any warning.
            bool cumpleValidacion = true;
            string nombre = string.Empty;

            // Commits a cell still being edited, so the value just typed is the one validated and
            // saved.
            dgvEscalas.EndEdit();

            foreach (DataGridViewRow row in dgvEscalas.Rows)
            {
                // Holds the name of the row being checked. After a break it names the first
                // failing tier in the warning.
                nombre = row.Cells["dgvcNombre"].Value.ToString();

                try
                {
                    decimal margenIdeal = Convert.ToDecimal(row.Cells["dgvcMargenIdeal"].Value);
                    // Zero or a negative margin fails, and so does an empty cell, which converts
                    // to zero.
                    cumpleValidacion = margenIdeal > 0;
                }
                catch (Exception)
                {
                    // Text that is not a number makes the conversion throw, and it counts as a
                    // failed row instead of escaping.
                    cumpleValidacion = false;
                }

                if (!cumpleValidacion)
                    break;
            }

            if (!cumpleValidacion)
            {
                // The message shows the value of nombre left by the loop, which is the failing
                // tier after the break.
                string msjAlerta = "VALADAR ESCALA: " + Environment.NewLine + nombre;
                Alerta(TipoAlerta.Advertencia, "ESCALAS", msjAlerta);
            }

            return cumpleValidacion;
        }

        /// <summary>
        /// Every dialog in this form goes through here, including the warning, the confirmation and
        /// the success notice.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Cleared before every dialog so an alert without an answer never leaves an earlier
            // true in place.
            Respuesta = false;

            using (frmMessageBox f = new frmMessageBox()) //Uso high-level de la clase IDisposable
            {
                // The dialog is owned by this form while it is shown and released once it closes.
                // The using block then disposes it.
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmEscalasDePrecioCla2";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the loader closes, so GuardarEscalas shows its success alert and
        /// closes the form only after the import has finished.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader f = new frmLoader()) //Uso high-level de la clase IDisposable
            {
                f._Mensaje = "IMPORTANDO NUBE";
                f._Trabajo = "importandonube";
                // The value passed here tells the loader which data to import; GuardarEscalas
                // passes "NUBE".
                f._InfoPorImportar = importando;
                f._MostrarAlerta = true;
                f.ShowDialog();
            }
        }
        #endregion
        #region DISEÑO DEL FORMULARIO
        /// <summary>
        /// The components container is disposed only on an explicit dispose, and the base form
        /// always gets the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing & components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu with save and exit, the group holding the branch combo and the filter
        /// label, and the grid with its hidden tier id column. KeyPreview is turned on here so that
        /// Escape reaches the KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezados = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadosFila = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloNombre = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloMargen = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloIdEscala = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscalasDePrecioCla2));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNombreFiltro = new System.Windows.Forms.Label();
            this.dgvEscalas = new System.Windows.Forms.DataGridView();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargenIdeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(126, 53);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.cbSucursales);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblNombreFiltro);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 100);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new System.Drawing.Point(24, 34);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(540, 29);
            this.cbSucursales.TabIndex = 104;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "SUCURSAL";
            // 
            // lblNombreFiltro
            // 
            this.lblNombreFiltro.AutoSize = true;
            this.lblNombreFiltro.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreFiltro.ForeColor = System.Drawing.Color.Green;
            this.lblNombreFiltro.Location = new System.Drawing.Point(19, 72);
            this.lblNombreFiltro.Name = "lblNombreFiltro";
            this.lblNombreFiltro.Size = new System.Drawing.Size(57, 25);
            this.lblNombreFiltro.TabIndex = 11;
            this.lblNombreFiltro.Text = "CLA2";
            // 
            // dgvEscalas
            // 
            this.dgvEscalas.AllowUserToAddRows = false;
            this.dgvEscalas.AllowUserToDeleteRows = false;
            this.dgvEscalas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgvEscalas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezados.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezados.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezados.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezados.Padding = new System.Windows.Forms.Padding(2);
            estiloEncabezados.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezados.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezados.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.ColumnHeadersDefaultCellStyle = estiloEncabezados;
            this.dgvEscalas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEscalas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNombre,
            this.dgvcMargenIdeal,
            this.dgvcIdEscala});
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldas.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldas.Padding = new System.Windows.Forms.Padding(2);
            estiloCeldas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEscalas.DefaultCellStyle = estiloCeldas;
            this.dgvEscalas.Location = new System.Drawing.Point(12, 171);
            this.dgvEscalas.MultiSelect = false;
            this.dgvEscalas.Name = "dgvEscalas";
            estiloEncabezadosFila.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadosFila.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezadosFila.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadosFila.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezadosFila.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezadosFila.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezadosFila.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEscalas.RowHeadersDefaultCellStyle = estiloEncabezadosFila;
            this.dgvEscalas.RowHeadersVisible = false;
            this.dgvEscalas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEscalas.Size = new System.Drawing.Size(960, 166);
            this.dgvEscalas.TabIndex = 5;
            this.dgvEscalas.TabStop = false;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloNombre.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = estiloNombre;
            this.dgvcNombre.HeaderText = "ESCALA";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.Width = 81;
            // 
            // dgvcMargenIdeal
            // 
            this.dgvcMargenIdeal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            estiloMargen.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcMargenIdeal.DefaultCellStyle = estiloMargen;
            this.dgvcMargenIdeal.HeaderText = "MARGEN IDEAL %";
            this.dgvcMargenIdeal.Name = "dgvcMargenIdeal";
            this.dgvcMargenIdeal.Width = 143;
            // 
            // dgvcIdEscala
            // 
            estiloIdEscala.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloIdEscala.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcIdEscala.DefaultCellStyle = estiloIdEscala;
            this.dgvcIdEscala.HeaderText = "id escala";
            this.dgvcIdEscala.Name = "dgvcIdEscala";
            this.dgvcIdEscala.Visible = false;
            // 
            // frmEscalasDePrecioCla2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 349);
            this.Controls.Add(this.dgvEscalas);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscalasDePrecioCla2";
            this.Text = "ESCALAS DE PRECIO";
            this.Load += new System.EventHandler(this.frmEscalasDePrecioCla2_Load);
            this.Shown += new System.EventHandler(this.frmEscalasDePrecioCla2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEscalasDePrecioCla2_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEscalas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
