/*
 * Shows and edits the products attached to one fixed-discount tier for one branch, in a borderless
 * full-screen window. The caller sets _IdEscala and _IdSucursal before showing the form. On Shown,
 * Inicializar reads the tier and branch names and fills the grid from local data. Picking
 * products, editing a row's type and amount, and removing rows only change the grid. Saving asks
 * for confirmation, then sends one script that replaces the tier's detail for the branch, syncs,
 * and closes the form. The picker and edit dialogs hand their results back through static members
 * of claseTemporalv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEscalasDescuentoFijaArt : Form
    {
        /// <summary>
        /// Only builds the controls; no data is read until the form is shown.
        /// </summary>
        public frmEscalasDescuentoFijaArt()
        {
            InitializeComponent();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        #region "Variables"
        CultureInfo mexico;
        /// <summary>
        /// Built in Inicializar; its IdSucursal and IdTerminal, not the form's _IdSucursal, name
        /// the save batch and its variable.
        /// </summary>
        claseMireDor ClassO;
        claseEscalasDescuentoFija ClassEscDesc = new claseEscalasDescuentoFija();
        /// <summary>
        /// Replaced once per product id returned by the picker, so after a pick it holds the last
        /// product read.
        /// </summary>
        claseArticulosaLocal ClassArtLoc;
        claseEscalasDescuentoFijaLocal ClassEscDescLoc;
        claseSucursalesJalmeniaLocal ClassSucOrLoc;
        /// <summary>
        /// Declares the script variable and runs the assembled script in GuardarArticulos.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Raises alerts, including the save confirmation, and starts the sync after a successful
        /// save.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        #endregion
        #region "Propiedades"
        /// <summary>
        /// Read by Inicializar, CargarDetalle and GuardarArticulos, so both ids must be set before
        /// Show or ShowDialog.
        /// </summary>
        public int _IdEscala { get; set; }
        public int _IdSucursal { get; set; }
        /// <summary>
        /// Public so it can be set from outside the form; ValidarTodo clears it before the alert
        /// and reads it after Alerta returns, passing this form to Alerta.
        /// </summary>
        public bool _Respuesta { get; set; }
        #endregion
        #region "Eventos"
        
        private void frmEscalasDescuentoFijaArt_Load(object sender, EventArgs e)
        {
            // Stretches the form past the working area edges so it covers the whole screen without
            // borders showing.
            Location = new Point(-10, 0);
            // Example: a working area of 1366 by 728 gives a 1386 by 738 form placed at x = -10.
            Width = (Screen.PrimaryScreen.WorkingArea.Width + 20);
            Height = (Screen.PrimaryScreen.WorkingArea.Height + 10);
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid does; Escape closes
        /// without saving and drops any grid changes.
        /// </summary>
        private void frmEscalasDescuentoFijaArt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                // Keys.Next is Page Down, the save shortcut shown as "PD GUARDAR"; the key press
                // is suppressed so the grid does not also scroll.
                case Keys.Next:
                    e.SuppressKeyPress = true;
                    GuardarArticulos();
                    break;
            }
        }
        private void frmEscalasDescuentoFijaArt_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarArticulos();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarArticulos();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarArticulos();
        }
        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// AllowUserToDeleteRows is off, so Delete removes a row only through BorrarArticulos and
        /// only from the grid until the next save.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarArticulos();
                    break;
            }
        }
        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarArticulos();
        }
        #endregion
        #region "Metodos-Procedimientos"
        /// <summary>
        /// ClassO is rebuilt on every call. The two labels come from the local tier and branch
        /// records for the ids set by the caller.
        /// </summary>
        void Inicializar()
        {
            // Built on Shown rather than Load so the screen is visible while the tier, branch and
            // detail are read.
            ClassO = new claseMireDor(1);
            ClassEscDescLoc = new claseEscalasDescuentoFijaLocal(_IdEscala);
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal(_IdSucursal);

            lblEscala.Text = ClassEscDescLoc.Nombre;
            lblSucursal.Text = ClassSucOrLoc.Nombre;

            CargarDetalle();
        }
        void GuardarArticulos()
        {
            // ValidarTodo raises the confirmation and returns _Respuesta, so nothing is built or
            // sent unless that flag was set to true while the alert was shown.
            bool Sql = ValidarTodo();
            if (Sql)
            {
                string Resultado = string.Empty;
                // The batch id and variable name carry branch and terminal ids so concurrent
                // terminals submitting the same script never share a name.
                string IdSum = "escdescfs" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                // Example: branch 3 on terminal 2 gives batch "escdescfs3t2" and variable
                // "@escalaconses3t2".
                string ConsEscala = "@escalaconses" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;

                // Order matters: the consecutive variable is declared and filled before the delete
                // and inserts, and UpdateEscala reads it at the end, so all statements travel as
                // one script in a single LlamarSp call.
                Resultado += ClassC.VariableDeclarar(ConsEscala, "BIGINT");
                Resultado += ClassEscDesc.SiguienteConsecutivo(ConsEscala);

                // Every detail row of this tier and branch is deleted first and the grid is
                // reinserted in full, so the grid is the whole list; an empty grid saves an empty
                // tier.
                Resultado += ClassEscDesc.DeleteEscalaDet(_IdEscala, _IdSucursal);
                bool Grd = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
                if (Grd)
                {
                    foreach (DataGridViewRow Row in dgvDetalle.Rows)
                    {
                        // The id comes from the hidden dgvcIdArticulo column, which every
                        // row-filling path writes.
                        int IdArticulo      = Convert.ToInt32(Row.Cells["dgvcIdArticulo"].Value);
                        // This is IMPORTE for freshly picked rows, or whatever the edit dialog
                        // returned for the row.
                        string TipoDesc     = Row.Cells["dgvcTipo"].Value.ToString();
                        // Amounts are parsed with the form's culture and reformatted with up to
                        // six decimals and no trailing zeros, e.g. 1234.5 becomes "1,234.5",
                        // before being handed to InsertEscalaDet.
                        string Cantidad     = Convert.ToDecimal(Row.Cells["dgvcCantidad"].Value, mexico).ToString("###,##0.######");
                        Resultado += ClassEscDesc.InsertEscalaDet(_IdEscala, _IdSucursal, IdArticulo, TipoDesc, Cantidad);
                    }
                }
                // Takes the variable name, not a value, so the tier update uses the consecutive
                // read earlier in the same script.
                Resultado += ClassEscDesc.UpdateEscala(_IdEscala, ConsEscala);
                // The sync, the alert and closing the form happen only when the batch call reports
                // success; on failure the form stays open with the grid unchanged.
                Sql = ClassC.LlamarSp(IdSum, Resultado, "nube");
                if (Sql)
                {
                    ClassAv.SincronizarDB("importandonube", "ESCALAS DE DESCUENTO FIJAS");
                    ClassAv.Alerta(TipoAlerta.Correcto, "ARTICULOS", "ARTICULOS MODIFICADOS");
                    Close();
                }
            }
        }
        /// <summary>
        /// Copies the selected row's values into the edit dialog. The grid row changes only if the
        /// dialog reports a selection.
        /// </summary>
        void ModificarArticulos()
        {
            bool Grd = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (Grd)
            {
                // MultiSelect is off, so the first selected row is the only one.
                int Sel = dgvDetalle.SelectedRows[0].Index;

                string Tipo = dgvDetalle.Rows[Sel].Cells["dgvcTipo"].Value.ToString();
                // Reformats with the culture's default decimal text, so a shown "1,234.50" is
                // passed to the dialog as "1234.50" under a culture that groups with commas and
                // uses a dot for decimals.
                string Cant = Convert.ToDecimal(dgvDetalle.Rows[Sel].Cells["dgvcCantidad"].Value, mexico).ToString();
                string Art = dgvDetalle.Rows[Sel].Cells["dgvcArticulo"].Value.ToString();

                using (frmEditarDescuentoFijo Editar = new frmEditarDescuentoFijo())
                {
                    Editar._Tipo = Tipo;
                    Editar._Cantidad = Cant;
                    Editar._Articulo = Art;
                    Editar.ShowDialog();
                }
                // The edit dialog reports back through claseTemporalv; index 0 is taken as the
                // type and index 1 as the amount, written into the row as given.
                if (claseTemporalv.Seleccionado)
                {
                    dgvDetalle.Rows[Sel].Cells["dgvcTipo"].Value = claseTemporalv.Teclado[0];
                    dgvDetalle.Rows[Sel].Cells["dgvcCantidad"].Value = claseTemporalv.Teclado[1];
                }
            }
        }
        void BorrarArticulos()
        {
            bool Grd = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (Grd)
            {
                // After removal the row above is reselected; when the first row was removed
                // nothing is selected.
                int Sel = dgvDetalle.SelectedRows[0].Index;
                dgvDetalle.Rows.RemoveAt(Sel);

                // Checked again because removing the only row leaves nothing to select. Example:
                // removing row 3 of 5 selects row 2.
                Grd = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
                if (Grd)
                {
                    if (Sel > 0)
                    {
                        dgvDetalle.Rows[Sel - 1].Selected = true;
                    }
                }
            }
        }
        void SeleccionarArticulos()
        {
            using (frmArticulos Articulos = new frmArticulos())
            {
                Articulos._Seleccionar = true;
                // The button caption given to the picker uses no-break spaces between its words.
                Articulos._SeleccionarStr = "ENVIAR\u00A0A\u00A0ESCALA";
                Articulos.ShowDialog();
            }
            // Each id returned by the product picker adds a new row with type IMPORTE and amount
            // 0.00; ids already in the grid are added again.
            if (claseTemporalv.Seleccionado)
            {
                foreach (int IdArticulo in  claseTemporalv.ListaIdsArticulos)
                {
                    // Looked up for each id together with the form's branch id; a product already
                    // in the grid gets a second row.
                    ClassArtLoc = new claseArticulosaLocal(IdArticulo, _IdSucursal, 1);

                    dgvDetalle.Rows.Add(1);
                    // Add(1) appends one row, so the last index is the new row.
                    int Fila = dgvDetalle.RowCount - 1;

                    dgvDetalle.Rows[Fila].Cells["dgvcCodigo"].Value = ClassArtLoc.Codigo;
                    dgvDetalle.Rows[Fila].Cells["dgvcCodigoAlterno"].Value = ClassArtLoc.CodigoAlterno;
                    dgvDetalle.Rows[Fila].Cells["dgvcTipo"].Value = "IMPORTE";
                    // A new amount of "0.00" is saved as "0", because GuardarArticulos reformats
                    // it with "###,##0.######".
                    dgvDetalle.Rows[Fila].Cells["dgvcCantidad"].Value = "0.00";
                    dgvDetalle.Rows[Fila].Cells["dgvcArticulo"].Value = ClassArtLoc.Nombre;
                    dgvDetalle.Rows[Fila].Cells["dgvcIdArticulo"].Value = IdArticulo;

                    // Scrolls to and selects each new row so the last added one ends up visible
                    // and selected.
                    dgvDetalle.FirstDisplayedScrollingRowIndex = Fila;
                    dgvDetalle.Rows[Fila].Selected = true;
                }
            }
        }
        void CargarDetalle()
        {
            // The grid is rebuilt from the local data every time, so unsaved edits are discarded.
            dgvDetalle.Rows.Clear();

            DataTable Localv = ClassEscDescLoc.LeerEscalaDetalleArticulos(_IdEscala, _IdSucursal);
            // When the local read has no rows, the grid stays empty and the cursor is not changed.
            bool Ddt = ClassAb.DatatableWhithRows(Localv);
            if (Ddt)
            {
                // The wait cursor is only set when there are rows to load.
                Cursor = Cursors.WaitCursor;
                foreach (DataRow r in Localv.Rows)
                {
                    int IdArticulo      = Convert.ToInt32(r["edfd_idarticulo"]);
                    string Codigo       = r["art_codigo"].ToString();
                    string CodigoAlt    = r["art_codigoalterno"].ToString();
                    string Tipo         = r["edfd_tipo"].ToString();
                    decimal Cantidad    = Convert.ToDecimal(r["edfd_cantidad"], mexico);
                    string Nombre       = r["art_nombre"].ToString();
                    string CantStr      = string.Empty;

                    // IMPORTE shows two fixed decimals and PORCIENTO up to six; any other type
                    // leaves the amount cell empty.
                    switch (Tipo)
                    {
                        case "IMPORTE":
                            // Example: an IMPORTE of 1234.5 shows as "1,234.50", while a PORCIENTO
                            // of 12.5 shows as "12.5".
                            CantStr = Cantidad.ToString("###,##0.00");
                            break;

                        case "PORCIENTO":
                            CantStr = Cantidad.ToString("###,##0.######");
                            break;
                    }

                    dgvDetalle.Rows.Add(1);
                    int Fila = dgvDetalle.RowCount - 1;

                    dgvDetalle.Rows[Fila].Cells["dgvcCodigo"].Value = Codigo;
                    dgvDetalle.Rows[Fila].Cells["dgvcCodigoAlterno"].Value = CodigoAlt;
                    dgvDetalle.Rows[Fila].Cells["dgvcTipo"].Value = Tipo;
                    dgvDetalle.Rows[Fila].Cells["dgvcCantidad"].Value = CantStr;
                    dgvDetalle.Rows[Fila].Cells["dgvcArticulo"].Value = Nombre;
                    dgvDetalle.Rows[Fila].Cells["dgvcIdArticulo"].Value = IdArticulo;
                }
                Cursor = Cursors.Default;
            }
        }
        bool ValidarTodo()
        {
            // Reset before asking so an alert closed without an answer counts as a refusal.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Peligro, "ARTICULOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
        #endregion
        #region "Diseño"
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolBorrar;
        private ToolStripMenuItem toolArticulos;
        private ToolStripMenuItem toolSalir;
        /// <summary>
        /// Read-only, full-row and single-select, so every change to a row goes through the edit
        /// dialog, the picker or BorrarArticulos.
        /// </summary>
        private DataGridView dgvDetalle;
        private GroupBox groupBox3;
        private Label lblSucursal;
        private GroupBox groupBox1;
        private Label lblEscala;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private DataGridViewTextBoxColumn dgvcTipo;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcArticulo;
        /// <summary>
        /// Hidden column holding the product id that GuardarArticulos sends with each row.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdArticulo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the menu, labels and grid. F1 to F3 are menu shortcut keys, while Escape and
        /// Page Down are handled in the form's KeyDown, which gets keys first because KeyPreview is
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscalasDescuentoFijaArt));
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolModificar = new ToolStripMenuItem();
            this.toolBorrar = new ToolStripMenuItem();
            this.toolArticulos = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.dgvDetalle = new DataGridView();
            this.groupBox3 = new GroupBox();
            this.lblSucursal = new Label();
            this.groupBox1 = new GroupBox();
            this.lblEscala = new Label();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new DataGridViewTextBoxColumn();
            this.dgvcTipo = new DataGridViewTextBoxColumn();
            this.dgvcCantidad = new DataGridViewTextBoxColumn();
            this.dgvcArticulo = new DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolModificar,
            this.toolBorrar,
            this.toolArticulos,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(428, 53);
            this.menuStrip1.TabIndex = 45;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.ShortcutKeys = Keys.F1;
            this.toolModificar.Size = new Size(94, 49);
            this.toolModificar.Text = "F1 MODIFICAR";
            this.toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = Keys.F2;
            this.toolBorrar.Size = new Size(78, 49);
            this.toolBorrar.Text = "F2 BORRAR";
            this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
            // 
            // toolArticulos
            // 
            this.toolArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticulos.ImageScaling = ToolStripItemImageScaling.None;
            this.toolArticulos.Name = "toolArticulos";
            this.toolArticulos.ShortcutKeys = Keys.F3;
            this.toolArticulos.Size = new Size(91, 49);
            this.toolArticulos.Text = "F3 ARTICULOS";
            this.toolArticulos.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolArticulos.Click += new EventHandler(this.toolArticulos_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.toolSalir_Click);
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeColumns = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcTipo,
            this.dgvcCantidad,
            this.dgvcArticulo,
            this.dgvcIdArticulo});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.Location = new Point(12, 121);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvDetalle.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new Size(960, 128);
            this.dgvDetalle.TabIndex = 142;
            this.dgvDetalle.TabStop = false;
            this.dgvDetalle.DoubleClick += new EventHandler(this.dgvDetalle_DoubleClick);
            this.dgvDetalle.KeyDown += new KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.lblSucursal);
            this.groupBox3.Location = new Point(468, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(504, 50);
            this.groupBox3.TabIndex = 962;
            this.groupBox3.TabStop = false;
            // 
            // lblSucursal
            // 
            this.lblSucursal.AutoSize = true;
            this.lblSucursal.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSucursal.ForeColor = Color.Green;
            this.lblSucursal.Location = new Point(5, 16);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new Size(104, 25);
            this.lblSucursal.TabIndex = 99;
            this.lblSucursal.Text = "SUCURSAL";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblEscala);
            this.groupBox1.Location = new Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(450, 50);
            this.groupBox1.TabIndex = 961;
            this.groupBox1.TabStop = false;
            // 
            // lblEscala
            // 
            this.lblEscala.AutoSize = true;
            this.lblEscala.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEscala.ForeColor = Color.Green;
            this.lblEscala.Location = new Point(5, 16);
            this.lblEscala.Name = "lblEscala";
            this.lblEscala.Size = new Size(79, 25);
            this.lblEscala.TabIndex = 99;
            this.lblEscala.Text = "ESCALA";
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.MinimumWidth = 100;
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 126;
            // 
            // dgvcTipo
            // 
            this.dgvcTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTipo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTipo.HeaderText = "TIPO";
            this.dgvcTipo.Name = "dgvcTipo";
            this.dgvcTipo.ReadOnly = true;
            this.dgvcTipo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipo.Width = 45;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 80;
            // 
            // dgvcArticulo
            // 
            this.dgvcArticulo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcArticulo.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcArticulo.HeaderText = "ARTICULO";
            this.dgvcArticulo.MinimumWidth = 100;
            this.dgvcArticulo.Name = "dgvcArticulo";
            this.dgvcArticulo.ReadOnly = true;
            this.dgvcArticulo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // frmEscalasDescuentoFijaArt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 261);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscalasDescuentoFijaArt";
            this.Text = "ARTICULOS DE ESCALA";
            this.Load += new EventHandler(this.frmEscalasDescuentoFijaArt_Load);
            this.Shown += new EventHandler(this.frmEscalasDescuentoFijaArt_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEscalasDescuentoFijaArt_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
