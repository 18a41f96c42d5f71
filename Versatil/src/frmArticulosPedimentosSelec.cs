/*
 * Shows a dialog where the user edits an item's description and, for items that have the
 * "pedimentos" attribute, splits a quantity across declaration rows. On Shown, Inicializar resets
 * the shared claseTemporalv state and loads the item. For declaration items it also enlarges and
 * centres the form, then fills the grid through CargarPedimentos. Each committed cell edit
 * recomputes the three totals. Saving, by button or Page Down, checks the description and stores
 * it in claseTemporalv.Teclado[0]. If the rows and the total pass their checks, it also fills
 * PedimentosSeleccionados, then closes, so callers read the outcome from claseTemporalv after the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil
{
    public class frmArticulosPedimentosSelec : Form
    {
        /// <summary>
        /// Helper for the row and cell checks and the cell-to-number conversions used throughout
        /// the form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Running totals, rebuilt from scratch by CalcularTotalDisponible; the save check reads
        /// _TotalCantidad.
        /// </summary>
        private decimal _TotalDisponible;
        private decimal _TotalCantidad;
        private decimal _nuevodisponible;
        /// <summary>
        /// Set in Inicializar; when false, ValidarSeleccionDictionary returns false, so no
        /// quantities are ever returned for the item.
        /// </summary>
        private bool _tienepedimentos;
        private claseMireDor ClassJalmenia;
        private claseArticulosPedimentos ClassArtPedim;
        private claseArticulosAtributosLocal ClassAtriLoc;
        private claseArticulosaLocal ClassArtLocal;
        private claseAssortedv ClassAv;
        /// <summary>
        /// Culture used to read grid cell text back as decimals; es-MX treats a comma as the
        /// thousands separator, so "1,234.5" reads as 1234.5.
        /// </summary>
        private CultureInfo mexico;

        public frmArticulosPedimentosSelec()
        {
            InitializeComponent();
            mexico = new CultureInfo("es-MX");
            ClassArtPedim = new claseArticulosPedimentos();
            ClassAv = new claseAssortedv();
        }
        /// <summary>
        /// Selects the item and its declaration rows; Inicializar reads it on Shown, so it must be
        /// set before the form is shown.
        /// </summary>
        public int IdArticulo { get; set; }
        /// <summary>
        /// Starting text for the editable description.
        /// </summary>
        public string ArticuloDetTemp { get; set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _cantidadArt;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        private Label lblArticulo;
        private DataGridView dgvPedimentos;
        private GroupBox groupBox1;
        private TextBox txtTotalDisponible;
        private Label label2;
        private DataGridViewTextBoxColumn dgvcPedimento;
        private DataGridViewTextBoxColumn dgvcFechaPedimento;
        private DataGridViewTextBoxColumn dgvcDisponible;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcIdPedimento;
        private DataGridViewTextBoxColumn dgvcIdArticuloPedimento;
        private TextBox txtCantidad;
        private Label label1;
        private TextBox txtNuevoDisponible;
        private Label label3;
        private GroupBox groupBox3;
        private TextBox txtNuevaDescripcion;
        private Label label4;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        /// <summary>
        /// Upper limit for the sum of entered quantities at save; with 0 the total check can never
        /// pass.
        /// </summary>
        public decimal CantidadArt
        {
            get => _cantidadArt;
            set => _cantidadArt = value;
        }
        private void frmArticulosPedimentosSelec_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                // Page Down saves, the same as the save button. The form's KeyPreview lets this
                // fire even while a grid cell or text box has focus.
                case Keys.Next:
                    SeleccionarPedimentoDictionary();
                    return;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Setup runs on Shown, not in the constructor, so IdArticulo, ArticuloDetTemp and
        /// CantidadArt set after construction are already in place.
        /// </summary>
        private void frmArticulosPedimentosSelec_Shown(object sender, EventArgs e) {
            Inicializar();
        }
        private void btnGuardar_Click(object sender, EventArgs e) {
            SeleccionarPedimentoDictionary();
        }
        /// <summary>
        /// Raised once an edited cell is committed, either by leaving it or by the EndEdit call in
        /// ValidarSeleccionDictionary.
        /// </summary>
        private void dgvPedimentos_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            CalcularTotalDisponible();
        }
        private void Inicializar() {
            lblArticulo.Focus();
            Text = "DESCRIPCION";
            // Clears the shared selection state first, so closing with Escape or an empty
            // description never returns an earlier dialog's choices.
            claseTemporalv.PedimentosSeleccionados.Clear();
            claseTemporalv.Seleccionado = false;
            claseTemporalv.Teclado = new string[1];
            // Supplies the IdSucursal passed to the item lookup on the next line.
            ClassJalmenia = new claseMireDor(1);
            ClassArtLocal = new claseArticulosaLocal(IdArticulo, ClassJalmenia.IdSucursal, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(IdArticulo);
            lblArticulo.Text = ClassArtLocal.Nombre;
            // The appended line break and the caret at the end let the user type on a new line
            // below the existing description.
            txtNuevaDescripcion.Text = ArticuloDetTemp + Environment.NewLine;
            txtNuevaDescripcion.SelectionStart = txtNuevaDescripcion.Text.Length;
            txtNuevaDescripcion.Focus();
            // The description can only be edited when the item has the "descripcionabierta"
            // attribute.
            txtNuevaDescripcion.ReadOnly = !ClassAtriLoc.Atributos.Contains("descripcionabierta");
            _tienepedimentos = ClassAtriLoc.Atributos.Contains("pedimentos");
            if (!_tienepedimentos) {
            } else {
                Text = "PEDIMENTOS";
                dgvPedimentos.Visible = true;
                // Only items with declarations grow from the 284-pixel client height, which shows
                // the grid and the totals box below it.
                Height += 377;
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                // Centres a window of about 800 by 700 on the work area. For example, a 1920-pixel
                // width gives x = (1920 - 800) / 2 = 560.
                int width = workingArea.Width - 800;
                int posX = Convert.ToInt32(width / 2);
                Rectangle rectangle2 = Screen.PrimaryScreen.WorkingArea;
                int height = rectangle2.Height - 700;
                int posY = Convert.ToInt32(height / 2);
                Location = new Point(posX, posY);
                CargarPedimentos();
                // Selects the first quantity cell only when the helper reports grid cells. With no
                // rows, Rows[0] is never touched.
                if (ClassAb.GridWhithCellsSel(dgvPedimentos, 0)) {
                    dgvPedimentos.Rows[0].Cells["dgvcCantidad"].Selected = true;
                }
                dgvPedimentos.Focus();
            }
        }
        private void CargarPedimentos() {
            bool validos = true;
            // If the returned table has no rows, the grid and the total boxes are left unchanged.
            DataTable data = ClassArtPedim.BuscarArticulosPedimentoSeleccionar(IdArticulo, validos, false, 0, 0);
            if (!ClassAb.DatatableWhithRows(data)) {
            } else {
                // Clears the grid first so repeated loads do not stack rows.
                dgvPedimentos.Rows.Clear();
                foreach (DataRow row in data.Rows) {
                    string text = row["artp_pedimento"].ToString();
                    string shortDateString = Convert.ToDateTime(row["artp_fechapedimento"]).ToShortDateString();
                    // Shown with grouping and at most three decimals in the current culture, e.g.
                    // 1234.5 becomes "1,234.5" and 10 becomes "10".
                    string text2 = Convert.ToDecimal(row["artp_disponible"]).ToString("###,##0.###");
                    int idpedimento = Convert.ToInt32(row["artp_idpedimento"]);
                    // artp_id goes into the hidden dgvcIdArticuloPedimento column and later
                    // becomes the dictionary key on save.
                    int idarticulopedim = Convert.ToInt32(row["artp_id"]);
                    dgvPedimentos.Rows.Add();
                    // The row just added is always the last one.
                    int index = dgvPedimentos.RowCount - 1;
                    dgvPedimentos.Rows[index].Cells["dgvcPedimento"].Value = text;
                    dgvPedimentos.Rows[index].Cells["dgvcFechaPedimento"].Value = shortDateString;
                    dgvPedimentos.Rows[index].Cells["dgvcDisponible"].Value = text2;
                    dgvPedimentos.Rows[index].Cells["dgvcIdPedimento"].Value = idpedimento;
                    dgvPedimentos.Rows[index].Cells["dgvcIdArticuloPedimento"].Value = idarticulopedim;
                }
                // Totals are computed right after filling, so the available total shows before
                // anything is entered.
                CalcularTotalDisponible();
            }
        }
        /// <summary>
        /// Recomputes all three totals from the grid. Any cell that does not convert, such as an
        /// empty quantity, is skipped and counts as zero.
        /// </summary>
        private void CalcularTotalDisponible() {
            _TotalDisponible = 0m;
            _TotalCantidad = 0m;
            _nuevodisponible = 0m;
            txtTotalDisponible.Clear();
            txtCantidad.Clear();
            txtNuevoDisponible.Clear();
            // With no grid cells, all three totals stay at zero and the boxes stay blank.
            if (!ClassAb.GridWhithCellsSel(dgvPedimentos, 0)) {
            } else {
                foreach (DataGridViewRow row in dgvPedimentos.Rows) {
                    try {
                        _TotalDisponible += Convert.ToDecimal(row.Cells["dgvcDisponible"].Value, mexico);
                    } catch (Exception) {
                    }
                    try {
                        _TotalCantidad += Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                    } catch (Exception) {
                    }
                }
                // The remaining amount is the available total minus the entered total. For
                // example, 100 - 30 = 70.
                _nuevodisponible = _TotalDisponible - _TotalCantidad;
                // Zero or negative totals are shown as a blank box, not as 0.
                txtTotalDisponible.Text = _TotalDisponible > 0m ? _TotalDisponible.ToString("###,##0.###") : string.Empty;
                txtCantidad.Text = _TotalCantidad > 0m ? _TotalCantidad.ToString("###,##0.###") : string.Empty;
                txtNuevoDisponible.Text = _nuevodisponible > 0m ? _nuevodisponible.ToString("###,##0.###") : string.Empty;
            }
        }
        /// <summary>
        /// Saving needs a non-empty description. Once it has one, the form always closes and
        /// reports itself as selected. Declaration quantities are returned only when the row check
        /// and the total check both pass.
        /// </summary>
        private void SeleccionarPedimentoDictionary() {
            claseTemporalv.Seleccionado = false;
            if (!ValidarDescripcion()) {
            } else {
                claseTemporalv.Seleccionado = true;
                // Teclado was created with one slot in Inicializar, so index 0 always exists here.
                claseTemporalv.Teclado[0] = txtNuevaDescripcion.Text.Trim();
                // This runs before the total check because its EndEdit commits a cell that is
                // still being edited. That raises CellEndEdit, which refreshes _TotalCantidad.
                bool valido = ValidarSeleccionDictionary();
                if (valido) {
                    // The total taken across declarations must be above zero and no more than the
                    // order quantity in CantidadArt.
                    valido = _TotalCantidad > 0m && _TotalCantidad <= CantidadArt;
                }
                if (valido) {
                    foreach (DataGridViewRow row in dgvPedimentos.Rows) {
                        // A row whose quantity will not convert, or whose id is already a key, is
                        // skipped and does not stop the loop.
                        try {
                            int key = Convert.ToInt32(row.Cells["dgvcIdArticuloPedimento"].Value);
                            decimal num = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                            // Rows with zero quantity are left out, so the dictionary holds only
                            // positive amounts.
                            if (num > 0m) {
                                claseTemporalv.PedimentosSeleccionados.Add(key, num);
                            }
                        } catch (Exception) {
                        }
                    }
                }
                // Closes even when the quantities failed; the caller then sees Seleccionado true
                // and an empty dictionary.
                Close();
            }
        }
        /// <summary>
        /// Returns true only when at least one row has a quantity and every filled quantity is from
        /// 0 up to that row's available amount. Blank rows are ignored. An empty grid, or one where
        /// every quantity is blank, gives false. The check stops and warns at the first row that
        /// breaks the rule.
        /// </summary>
        private bool ValidarSeleccionDictionary() {
            // EndEdit runs before the early returns, so a pending edit is committed even for items
            // without declarations.
            dgvPedimentos.EndEdit();
            bool result = false;
            if (!_tienepedimentos) {
                return false;
            }
            if (!ClassAb.GridWhithCellsSel(dgvPedimentos, 0)) {
                return false;
            }
            foreach (DataGridViewRow row in dgvPedimentos.Rows) {
                string text = ClassAb.StringCelda(row.Cells["dgvcCantidad"]);
                if (text.Length <= 0) {
                    continue;
                }
                decimal num = ClassAb.Dec0(row.Cells["dgvcDisponible"]);
                decimal num2 = ClassAb.Dec0(row.Cells["dgvcCantidad"]);
                // result is overwritten on each filled row, so its final value is true only if
                // every filled row passed before the loop ended. For example, available 50 with
                // quantity 60 gives false, a warning, and the loop stops.
                result = num2 >= 0m && num2 <= num;
                if (!result) {
                    ClassAv.Alerta(TipoAlerta.Exclamation, "CANTIDAD", "CANTIDAD NO PERMITIDA");
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Warns and moves focus back to the description box when the text is blank, so the user
        /// can type at once.
        /// </summary>
        private bool ValidarDescripcion() {
            // A description made only of whitespace counts as empty.
            bool length = txtNuevaDescripcion.Text.Trim().Length > 0;
            if (!length) {
                ClassAv.Alerta(TipoAlerta.Exclamation, "ARTICULOS", "INGRESAR DESCRIPCION");
                txtNuevaDescripcion.Focus();
            }
            return length;
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout for the 784 by 284 client area. The grid starts hidden, and only the
        /// CANTIDAD column can be edited; the two id columns are hidden and feed the save step.
        /// KeyPreview is set so that Page Down and Escape reach the form's KeyDown handler. The
        /// Shown, KeyDown, CellEndEdit and button Click events are wired here.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosPedimentosSelec));
            groupBox2 = new GroupBox();
            lblArticulo = new Label();
            dgvPedimentos = new DataGridView();
            dgvcPedimento = new DataGridViewTextBoxColumn();
            dgvcFechaPedimento = new DataGridViewTextBoxColumn();
            dgvcDisponible = new DataGridViewTextBoxColumn();
            dgvcCantidad = new DataGridViewTextBoxColumn();
            dgvcIdPedimento = new DataGridViewTextBoxColumn();
            dgvcIdArticuloPedimento = new DataGridViewTextBoxColumn();
            groupBox1 = new GroupBox();
            txtNuevoDisponible = new TextBox();
            label3 = new Label();
            txtCantidad = new TextBox();
            label1 = new Label();
            txtTotalDisponible = new TextBox();
            label2 = new Label();
            groupBox3 = new GroupBox();
            txtNuevaDescripcion = new TextBox();
            label4 = new Label();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPedimentos).BeginInit();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            groupBox2.Anchor = AnchorStyles.Top;
            groupBox2.Controls.Add(lblArticulo);
            groupBox2.Location = new Point(12, 65);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(760, 40);
            groupBox2.TabIndex = 69;
            groupBox2.TabStop = false;
            lblArticulo.AutoEllipsis = true;
            lblArticulo.Font = new Font("Segoe UI Semibold", 14f, FontStyle.Bold);
            lblArticulo.ForeColor = Color.Green;
            lblArticulo.Location = new Point(9, 10);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new Size(745, 25);
            lblArticulo.TabIndex = 15;
            lblArticulo.Text = "ARTICULO";
            dgvPedimentos.AllowUserToAddRows = false;
            dgvPedimentos.AllowUserToDeleteRows = false;
            dgvPedimentos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Segoe UI", 9.75f);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.Padding = new Padding(2);
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgvPedimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgvPedimentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPedimentos.Columns.AddRange(dgvcPedimento, dgvcFechaPedimento, dgvcDisponible, dgvcCantidad, dgvcIdPedimento, dgvcIdArticuloPedimento);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 14.25f);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvPedimentos.DefaultCellStyle = dataGridViewCellStyle2;
            dgvPedimentos.Location = new Point(12, 277);
            dgvPedimentos.MultiSelect = false;
            dgvPedimentos.Name = "dgvPedimentos";
            dgvPedimentos.RowHeadersVisible = false;
            dgvPedimentos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvPedimentos.Size = new Size(760, 276);
            dgvPedimentos.TabIndex = 5;
            dgvPedimentos.Visible = false;
            dgvPedimentos.CellEndEdit += dgvPedimentos_CellEndEdit;
            dgvcPedimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcPedimento.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcPedimento.HeaderText = "PEDIMENTO";
            dgvcPedimento.MinimumWidth = 100;
            dgvcPedimento.Name = "dgvcPedimento";
            dgvcPedimento.ReadOnly = true;
            dgvcPedimento.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFechaPedimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaPedimento.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcFechaPedimento.HeaderText = "FECHA PEDIMENTO";
            dgvcFechaPedimento.Name = "dgvcFechaPedimento";
            dgvcFechaPedimento.ReadOnly = true;
            dgvcFechaPedimento.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFechaPedimento.Width = 131;
            dgvcDisponible.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcDisponible.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcDisponible.HeaderText = "DISPONIBLE";
            dgvcDisponible.Name = "dgvcDisponible";
            dgvcDisponible.ReadOnly = true;
            dgvcDisponible.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDisponible.Width = 87;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcCantidad.HeaderText = "CANTIDAD";
            dgvcCantidad.Name = "dgvcCantidad";
            dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIdPedimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcIdPedimento.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcIdPedimento.HeaderText = "id pedimento";
            dgvcIdPedimento.Name = "dgvcIdPedimento";
            dgvcIdPedimento.Visible = false;
            dgvcIdArticuloPedimento.HeaderText = "id articulo pedimento";
            dgvcIdArticuloPedimento.Name = "dgvcIdArticuloPedimento";
            dgvcIdArticuloPedimento.Visible = false;
            groupBox1.Controls.Add(txtNuevoDisponible);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txtCantidad);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtTotalDisponible);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new Point(12, 559);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(760, 90);
            groupBox1.TabIndex = 121;
            groupBox1.TabStop = false;
            txtNuevoDisponible.BorderStyle = BorderStyle.FixedSingle;
            txtNuevoDisponible.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold);
            txtNuevoDisponible.Location = new Point(446, 39);
            txtNuevoDisponible.Name = "txtNuevoDisponible";
            txtNuevoDisponible.ReadOnly = true;
            txtNuevoDisponible.Size = new Size(200, 33);
            txtNuevoDisponible.TabIndex = 122;
            txtNuevoDisponible.TextAlign = HorizontalAlignment.Right;
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
            label3.Location = new Point(446, 19);
            label3.Name = "label3";
            label3.Size = new Size(142, 17);
            label3.TabIndex = 123;
            label3.Text = "= NUEVO DISPONIBLE";
            txtCantidad.BorderStyle = BorderStyle.FixedSingle;
            txtCantidad.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold);
            txtCantidad.Location = new Point(240, 39);
            txtCantidad.Name = "txtCantidad";
            txtCantidad.ReadOnly = true;
            txtCantidad.Size = new Size(200, 33);
            txtCantidad.TabIndex = 120;
            txtCantidad.TextAlign = HorizontalAlignment.Right;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
            label1.Location = new Point(240, 19);
            label1.Name = "label1";
            label1.Size = new Size(82, 17);
            label1.TabIndex = 121;
            label1.Text = "- CANTIDAD";
            txtTotalDisponible.BorderStyle = BorderStyle.FixedSingle;
            txtTotalDisponible.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold);
            txtTotalDisponible.Location = new Point(34, 39);
            txtTotalDisponible.Name = "txtTotalDisponible";
            txtTotalDisponible.ReadOnly = true;
            txtTotalDisponible.Size = new Size(200, 33);
            txtTotalDisponible.TabIndex = 118;
            txtTotalDisponible.TextAlign = HorizontalAlignment.Right;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
            label2.Location = new Point(34, 19);
            label2.Name = "label2";
            label2.Size = new Size(81, 17);
            label2.TabIndex = 119;
            label2.Text = "DISPONIBLE";
            groupBox3.Controls.Add(txtNuevaDescripcion);
            groupBox3.Controls.Add(label4);
            groupBox3.Location = new Point(12, 111);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(760, 160);
            groupBox3.TabIndex = 123;
            groupBox3.TabStop = false;
            txtNuevaDescripcion.BorderStyle = BorderStyle.FixedSingle;
            txtNuevaDescripcion.Font = new Font("Segoe UI", 12f);
            txtNuevaDescripcion.Location = new Point(34, 31);
            txtNuevaDescripcion.Multiline = true;
            txtNuevaDescripcion.Name = "txtNuevaDescripcion";
            txtNuevaDescripcion.Size = new Size(700, 113);
            txtNuevaDescripcion.TabIndex = 0;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8.25f);
            label4.Location = new Point(34, 15);
            label4.Name = "label4";
            label4.Size = new Size(115, 13);
            label4.TabIndex = 4;
            label4.Text = "NUEVA DESCRIPCION";
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnGuardar);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 341;
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25f);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD    GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 284);
            Controls.Add(panel1);
            Controls.Add(groupBox3);
            Controls.Add(dgvPedimentos);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArticulosPedimentosSelec";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ARTICULOS PEDIMENTOS";
            Shown += frmArticulosPedimentosSelec_Shown;
            KeyDown += frmArticulosPedimentosSelec_KeyDown;
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvPedimentos).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
