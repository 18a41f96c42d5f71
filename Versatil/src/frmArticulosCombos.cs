/*
 * Edits the component list of the combo article _IdArticuloPadre and saves it to the cloud. On
 * Shown, the stored lines are read into the grid. The user then adds articles through the article
 * picker, changes quantities through the quantity dialog, and removes lines. None of this is
 * stored until GuardarCombo sends one script with the delete, the inserts and the protect call,
 * then resynchronises local data. Child dialogs hand their results back through claseTemporalv,
 * and yes/no answers come back through Respuesta. The caller must set _IdArticuloPadre and
 * _NombreCombo before the form is shown, because Inicializar reads them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZalviVan;

namespace Versatil
{
    public class frmArticulosCombos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Stays null until Inicializar runs on Shown, and SeleccionarArticulos and GuardarCombo
        /// read the branch and terminal from it, so both depend on the form having been shown
        /// first.
        /// </summary>
        private claseMireDor ClassOr;
        private claseArticulosa ClassArt;
        private claseArticulosCombos ClassArtComb;
        /// <summary>
        /// Replaced by a new lookup for each article handled, so it only ever describes the article
        /// loaded last.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosCombosLocal ClassArtCombLoc;
        private claseAssorted ClassAss;
        private claseConexion ClassCon;
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolArticulos;
        private ToolStripMenuItem toolBorrar;
        private GroupBox groupBox1;
        private Label lblNombreArticulo;
        private DataGridView dgvCombo;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcArticulo;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolSalir;
        /// <summary>
        /// Id of the combo article being edited; loading, the parent check in SeleccionarArticulos
        /// and every statement of the save script use it.
        /// </summary>
        public int _IdArticuloPadre { get; set; }
        public string _NombreCombo { get; set; }
        /// <summary>
        /// Read by BorrarArticulos and ValidarTodo right after a yes/no alert to decide whether to
        /// go on.
        /// </summary>
        public bool Respuesta { get; set; }

        public frmArticulosCombos()
        {
            InitializeComponent();
            ClassArt = new claseArticulosa();
            ClassArtComb = new claseArticulosCombos();
            ClassArtLoc = new claseArticulosaLocal();
            ClassArtCombLoc = new claseArticulosCombosLocal();
            ClassAss = new claseAssorted();
            ClassCon = new claseConexion();
        }
        /// <summary>
        /// KeyPreview is on, so Escape and PageDown reach the form even while the grid has focus.
        /// PageDown saves, matching the "PD GUARDAR" menu label.
        /// </summary>
        private void frmArticulosCombos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.PageDown:
                    GuardarCombo();
                    break;
            }
        }
        /// <summary>
        /// Loading on Shown lets the form be visible before any lookup or alert appears over it.
        /// </summary>
        private void frmArticulosCombos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCombo();
        }
        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarArticulos();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarArticulos();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void DgvCombo_DoubleClick(object sender, EventArgs e)
        {
            ModificarArticulos();
        }
        private void DgvCombo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ModificarArticulos();
                    // Suppressing the key keeps Enter from moving the grid to the next row, and
                    // keeps Delete from also reaching the grid.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    BorrarArticulos();
                    e.SuppressKeyPress = true;
                    break;
            }
        }
        private void Inicializar()
        {
            lblNombreArticulo.Text = _NombreCombo;
            ClassOr = new claseMireDor(1);
            CargarCombo();
        }
        private void CargarCombo()
        {
            // The grid is cleared first so reloading never duplicates lines.
            dgvCombo.Rows.Clear();
            DataTable dt = ClassArtCombLoc.LeerCombo(_IdArticuloPadre);
            // With no stored rows the grid is left empty, which is how a new combo starts.
            bool res = ClassAb.DatatableWhithRows(dt);
            if (res)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // The quantity stays as the stored text; GuardarCombo later turns it back into
                    // a decimal.
                    int idart = Convert.ToInt32(r["com_idarticulo"]);
                    string cant = r["com_cantidad"].ToString();
                    // Code and name are not stored with the combo line, so each one comes from a
                    // fresh article lookup.
                    ClassArtLoc = new claseArticulosaLocal(idart, 1, 1);
                    // The values are in column order: quantity, code, name, then the hidden
                    // article id that saving reads back.
                    dgvCombo.Rows.Add(new object[] { cant, ClassArtLoc.Codigo, ClassArtLoc.Nombre, idart });
                }
            }
        }
        /// <summary>
        /// One picked product is checked against the parent and against every combo kind, with a
        /// warning on rejection. Several picked products are filtered silently the same way.
        /// </summary>
        private void SeleccionarArticulos()
        {
            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0COMBO";
                frm.ShowDialog();
            }
            // The picker's result is read only after it closes; with Seleccionado false nothing is
            // added.
            if (claseTemporalv.Seleccionado)
            {
                int cantidad = claseTemporalv.ListaIdsArticulos.Count;
                // If Seleccionado is true but the list is empty, the default branch runs over no
                // ids and adds nothing.
                switch (cantidad)
                {
                    case 1:
                        foreach (int id in claseTemporalv.ListaIdsArticulos)
                        {
                            bool res = true;
                            if (id == _IdArticuloPadre)
                            {
                                Alerta(TipoAlerta.Alerta, "ARTICULOS", "ARTICULO NO PERMITIDO");
                                res = false;
                            }
                            if (res)
                            {
                                ClassArtLoc = new claseArticulosaLocal(id, ClassOr.IdSucursal, 1);
                                if (ClassArtLoc.Combo || ClassArtLoc.ComboGrupo || ClassArtLoc.ComboReceta)
                                {
                                    Alerta(TipoAlerta.Alerta, "ARTICULOS", "ARTICULO NO PERMITIDO");
                                    res = false;
                                }
                            }
                            if (res)
                            {
                                // A newly added line always starts with quantity 1 until it is
                                // changed through ModificarArticulos.
                                dgvCombo.Rows.Add(new object[] { 1, ClassArtLoc.Codigo, ClassArtLoc.Nombre, id });
                            }
                        }
                        break;
                    default:
                        // Here the parent and every combo kind are skipped without an alert, so a
                        // mixed pick keeps only the plain articles.
                        foreach (int id in claseTemporalv.ListaIdsArticulos)
                        {
                            if (id != _IdArticuloPadre)
                            {
                                ClassArtLoc = new claseArticulosaLocal(id, 1, 1);
                                if (!ClassArtLoc.Combo && !ClassArtLoc.ComboGrupo && !ClassArtLoc.ComboReceta)
                                {
                                    dgvCombo.Rows.Add(new object[] { 1, ClassArtLoc.Codigo, ClassArtLoc.Nombre, id });
                                }
                            }
                        }
                        break;
                }
            }
            // The shared selection state is always cleared, even when nothing was chosen, so the
            // next picker run doesn't reuse stale ids.
            claseTemporalv.ListaIdsArticulos.Clear();
            claseTemporalv.Seleccionado = false;
        }
        private void BorrarArticulos()
        {
            bool CONTINUAR = ClassAb.GridWhithRowsSel(dgvCombo, 0);
            if (CONTINUAR)
            {
                Alerta(TipoAlerta.preguntaSN, "COMBO", "DESEA CONTINUAR ?");
                // Without a positive answer the grid is left as it was.
                CONTINUAR = Respuesta;
            }
            if (CONTINUAR)
            {
                // MultiSelect is off and full-row selection is on, so SelectedRows[0] is the
                // single selected line.
                int i = dgvCombo.SelectedRows[0].Index;
                // Only the grid changes here, so closing with Escape before saving discards the
                // removal.
                dgvCombo.Rows.RemoveAt(i);
            }
        }
        /// <summary>
        /// The row index is taken before the quantity dialog opens. Only a positive quantity
        /// replaces the cell, so zero or a negative value keeps the old one.
        /// </summary>
        private void ModificarArticulos()
        {
            bool CONTINUAR = ClassAb.GridWhithRowsSel(dgvCombo, 0);
            if (CONTINUAR)
            {
                int i = dgvCombo.SelectedRows[0].Index;
                using (frmPedirCantidadCombo frm = new frmPedirCantidadCombo())
                {
                    frm.ShowDialog();
                }
                if (claseTemporalv.CantidadDevolucion > 0)
                {
                    // The cell now holds a number while loaded lines hold text; GuardarCombo reads
                    // both through Convert.ToDecimal.
                    dgvCombo.Rows[i].Cells["dgvcCantidad"].Value = claseTemporalv.CantidadDevolucion;
                }
            }
        }
        /// <summary>
        /// Every step runs only if the previous one succeeded. The script starts with the delete of
        /// the current combo, so the inserts replace the combo rather than add to it. With an empty
        /// grid only the delete and the protect call run, with proteger 0, which clears the combo
        /// and unprotects the parent.
        /// </summary>
        private void GuardarCombo()
        {
            bool CONTINUAR = ValidarTodo();
            if (CONTINUAR)
            {
                // Stays 0 when the grid has no lines, so the protect call receives 0 in that case.
                int proteger = 0;
                string strsql = ClassArtComb.DeleteCombo(_IdArticuloPadre);
                bool res = ClassAb.GridWhithRows(dgvCombo, 0);
                if (res)
                {
                    proteger = 1;
                    foreach (DataGridViewRow d in dgvCombo.Rows)
                    {
                        // The hidden column is read by name, so renaming dgvcIdArticulo in the
                        // designer breaks saving.
                        int idart = Convert.ToInt32(d.Cells["dgvcIdArticulo"].Value);
                        // The quantity goes through decimal and back to text in the current
                        // culture, so 1.5 is written with that culture's decimal separator.
                        string cant = Convert.ToDecimal(d.Cells["dgvcCantidad"].Value).ToString();
                        strsql += ClassArtComb.InsertCombo(_IdArticuloPadre.ToString(), idart, cant);
                    }
                }
                // The protect call goes into the same script, so the cloud receives the combo
                // change and the protection flag in one call.
                strsql += ClassArt.ProtegerArticuloCombo(ClassOr.IdSucursal, ClassOr.IdTerminal, _IdArticuloPadre, proteger);
                // The procedure name is built from the branch and terminal, for example branch 2
                // and terminal 5 give "artcoms2t5".
                string sp = "artcoms" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // A false result skips resynchronising and closing, so the form stays open with
                // the grid unchanged for another try.
                CONTINUAR = ClassCon.LlamarSp(sp, strsql, "nube");
            }
            if (CONTINUAR)
            {
                // The local data is resynchronised only after the cloud call returns success, so
                // local and cloud stay matched.
                SincronizarDB("ARTICULOS");
                Alerta(TipoAlerta.Exito, "COMBO", "COMBO MODIFICADO");
                // The form closes only after a successful save and resync; every failure path
                // leaves it open.
                Close();
            }
        }
        /// <summary>
        /// The cloud check and the import both run before the user is asked to confirm.
        /// NubeActualizada records whether the import step passed.
        /// </summary>
        private bool ValidarTodo()
        {
            // The checks form a chain: a failure in any one stops the later ones, and GuardarCombo
            // then sends nothing.
            bool CONTINUAR = ClassCon.NubeActualizadaNube(true);
            if (CONTINUAR)
            {
                CONTINUAR = ClassAss.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
                // When the cloud check fails, this line is skipped and NubeActualizada keeps
                // whatever value it had before.
                claseTemporalv.NubeActualizada = CONTINUAR;
            }
            if (CONTINUAR)
            {
                Alerta(TipoAlerta.preguntaSN, "COMBO", "DESEA CONTINUAR ?");
                CONTINUAR = Respuesta;
            }
            return CONTINUAR;
        }
        /// <summary>
        /// Respuesta is reset to false first, so closing a yes/no dialog without answering counts
        /// as No for callers that read it afterwards.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the message box keeps it above this form while it is shown; the link is
                // removed before the box is disposed.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmArticulosCombos";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }
        /// <summary>
        /// The loader runs modally, so the alert and Close in GuardarCombo follow only after the
        /// import window has closed.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Frees the designer components container along with the form.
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
        /// Designer layout: the menu items get the F1 to F3 shortcuts, and the grid is read-only
        /// with single full-row selection, so quantities change only through the dialog. Code
        /// elsewhere looks up the dgvcCantidad and dgvcIdArticulo names as strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNombreArticulo = new System.Windows.Forms.Label();
            this.dgvCombo = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolArticulos,
            this.toolModificar,
            this.toolBorrar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(428, 53);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolArticulos
            // 
            this.toolArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArticulos.Name = "toolArticulos";
            this.toolArticulos.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolArticulos.Size = new System.Drawing.Size(92, 49);
            this.toolArticulos.Text = "F1 ARTICULOS";
            this.toolArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArticulos.Click += new System.EventHandler(this.toolArticulos_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolModificar.Size = new System.Drawing.Size(94, 49);
            this.toolModificar.Text = "F2 MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolBorrar.Size = new System.Drawing.Size(77, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblNombreArticulo);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 50);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // lblNombreArticulo
            // 
            this.lblNombreArticulo.AutoSize = true;
            this.lblNombreArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNombreArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblNombreArticulo.Location = new System.Drawing.Point(9, 15);
            this.lblNombreArticulo.Name = "lblNombreArticulo";
            this.lblNombreArticulo.Size = new System.Drawing.Size(100, 25);
            this.lblNombreArticulo.TabIndex = 11;
            this.lblNombreArticulo.Text = "ARTICULO";
            // 
            // dgvCombo
            // 
            this.dgvCombo.AllowUserToAddRows = false;
            this.dgvCombo.AllowUserToDeleteRows = false;
            this.dgvCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCombo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCombo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCombo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcCodigo,
            this.dgvcArticulo,
            this.dgvcIdArticulo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCombo.Location = new System.Drawing.Point(12, 121);
            this.dgvCombo.MultiSelect = false;
            this.dgvCombo.Name = "dgvCombo";
            this.dgvCombo.ReadOnly = true;
            this.dgvCombo.RowHeadersVisible = false;
            this.dgvCombo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombo.Size = new System.Drawing.Size(760, 328);
            this.dgvCombo.TabIndex = 69;
            this.dgvCombo.DoubleClick += new System.EventHandler(this.DgvCombo_DoubleClick);
            this.dgvCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCombo_KeyDown);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 99;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 86;
            // 
            // dgvcArticulo
            // 
            this.dgvcArticulo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcArticulo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcArticulo.HeaderText = "ARTICULO";
            this.dgvcArticulo.Name = "dgvcArticulo";
            this.dgvcArticulo.ReadOnly = true;
            this.dgvcArticulo.Width = 95;
            // 
            // dgvcIdArticulo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2);
            this.dgvcIdArticulo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // frmArticulosCombos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvCombo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosCombos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ARTICULO COMBO";
            this.Shown += new System.EventHandler(this.frmArticulosCombos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosCombos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
