/*
 * Lets the user pick combo articles, mark them and set a quantity for each, then breaks every
 * marked combo down into its recipe components with quantity, unit cost and amount, plus a grand
 * total. F1 opens an article picker and appends the combos it returns to the upper grid. A click
 * on the image column or Space toggles a row's mark. F2 reads the recipe lines of each marked row
 * and rebuilds the lower grid. Both lookups use the branch id of the claseMireDor object created
 * when the form is shown. Searching again or toggling a mark clears the lower grid.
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
    public class frmArticulosConcentrarRecetas : Form
    {
        /// <summary>
        /// Used here only to ask whether the article grid has a selected row, through
        /// GridWhithRowsSel with 0 as the second argument.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Shown in the image column when the hidden integer mark is 0.
        /// </summary>
        private Image _ImgBlanco;
        /// <summary>
        /// Shown in the image column when the hidden integer mark is 1.
        /// </summary>
        private Image _ImgMarca;
        private Image _Img;
        /// <summary>
        /// Replaced in Inicializar by an instance built with argument 1; its IdSucursal is passed
        /// to every article lookup.
        /// </summary>
        ZalviVan.claseMireDor ClassJalmenia;
        /// <summary>
        /// Reassigned for every article read. Each new instance's Codigo, Nombre, UmVimpre and
        /// CostoUnidadM1 are copied into grid cells right after it is built.
        /// </summary>
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        /// <summary>
        /// LeerCombo returns one DataRow per recipe line, with the component id in com_idarticulo
        /// and its quantity in com_cantidad.
        /// </summary>
        ZalviVan.claseArticulosCombosLocal ClassArtCombLoc;

        private IContainer components;
        private MenuStrip menuStrip1;
        private DataGridView dgvArticulos;
        private ToolStripMenuItem toolArticulos;
        private DataGridView dgvConcentrado;
        private ToolStripMenuItem toolSalir;
        private DataGridViewImageColumn dgvcSeleccionImg;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcSeleccionInt;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private ToolStripMenuItem toolDesglosar;
        private DataGridViewTextBoxColumn dgvcCantidadCon;
        private DataGridViewTextBoxColumn dgvcUmCon;
        private DataGridViewTextBoxColumn dgvcCostoCon;
        private DataGridViewTextBoxColumn dgvcImporteCon;
        private DataGridViewTextBoxColumn dgvcExistenciaCon;
        private DataGridViewTextBoxColumn dgvcCodigoCon;
        private DataGridViewTextBoxColumn dgvcNombreCon;
        private DataGridViewTextBoxColumn dgvcIdArticuloCon;

        public bool Respuesta { get; set; }

        /// <summary>
        /// The images are loaded before InitializeComponent. The parameterless claseMireDor made
        /// here is replaced when the form is shown.
        /// </summary>
        public frmArticulosConcentrarRecetas()
        {
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            ClassJalmenia = new ZalviVan.claseMireDor();
            ClassArtLoc = new ZalviVan.claseArticulosaLocal();
            ClassArtCombLoc = new ZalviVan.claseArticulosCombosLocal();
            InitializeComponent();
        }


        private void frmArticulosConcentrarRecetas_Load(object sender, EventArgs e)
        {
            //******FORMULARIO COMPLETO 
            Location = new Point(-10, 0);
            // The form starts at x = -10, so adding 20 overhangs the working area by 10 px on each
            // side; e.g. a 1920 px working area gives a 1940 px form spanning -10 to 1930.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosConcentrarRecetas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this runs even while a grid has focus. toolSalir has no
            // shortcut key, so Escape here is the keyboard route for closing.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        private void frmArticulosConcentrarRecetas_Shown(object sender, EventArgs e)
        {
            // Runs after the form is first displayed, so the branch object is ready by the time
            // the user can press F1 or F2.
            Inicializar();
        }

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            BuscarArticulos();
        }

        private void toolDesglosar_Click(object sender, EventArgs e)
        {
            DesglosarCombos();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void DgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With full-row selection and MultiSelect off, making the clicked cell current also
            // selects its row, which MarcarArticulo then reads through SelectedRows[0].
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
            // Only a click on the image column (index 0) toggles the mark, so editing the quantity
            // does not change it.
            if (e.ColumnIndex == 0)// columna select
            {
                MarcarArticulo();
            }
        }

        private void DgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Reading the selected row throws when the grid is empty; the empty catch then
                // ignores the key.
                int renglon = dgvArticulos.SelectedRows[0].Index;
                // Any key other than Space is left to the grid's default handling.
                switch (e.KeyCode)
                {          
                    case Keys.Space:// marca von space
                        MarcarArticulo();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }


        //---------CORE
        private void Inicializar()
        {
            // The object built here supplies the branch id used in the article search, so it must
            // exist before F1 is used.
            ClassJalmenia = new ZalviVan.claseMireDor(1);
        }

        private void BuscarArticulos()
        {
            // Any earlier breakdown is cleared because the article list is about to change.
            dgvConcentrado.Rows.Clear();
            // The picker opens in selection mode with its own send caption, searches automatically
            // and starts with a single space as its text. Disposing it after ShowDialog returns is
            // safe because only the shared list is read afterwards.
            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0RECETA";
                frm._BuscarAutomatico = true;
                frm._Texto = " ";
                frm.ShowDialog();
            }
            // The picker dialog reports its selection through this shared list, so it is read
            // after the dialog closes.
            if (claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                // Rows are appended and existing article rows are kept, so picking the same combo
                // again adds a second row for it.
                foreach (var item in claseTemporalv.ListaIdsArticulos)
                {
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(item, ClassJalmenia.IdSucursal, 1);
                    // Only articles flagged as combos are listed; any other selected article is
                    // skipped without notice.
                    if (ClassArtLoc.Combo == true)
                    {
                        // New rows start marked (image and flag = 1) with quantity 1, so a search
                        // followed by F2 breaks down everything that was picked.
                        dgvArticulos.Rows.Add(1);
                        // AllowUserToAddRows is false, so there is no placeholder row and the row
                        // just added is the last one.
                        int renglon = dgvArticulos.RowCount - 1;
                        dgvArticulos.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                        dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = 1;
                        dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value = ClassArtLoc.Codigo;
                        dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value = ClassArtLoc.Nombre;
                        dgvArticulos.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 1;
                        dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = item;
                    }
                }
            }
        }

        private void DesglosarCombos()
        {
            // Commits a pending edit in the quantity cell so that the loop below reads the value
            // the user typed.
            dgvArticulos.EndEdit();
            // The output grid is rebuilt from scratch on every F2, so pressing it twice does not
            // duplicate rows.
            dgvConcentrado.Rows.Clear();
            // Nothing happens unless the article grid reports a selected row; the output grid is
            // already cleared by then.
            bool seleccion = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (seleccion)
            {
                decimal Cantidad = 0;
                decimal ImporteTotal = 0;
                // Every row is visited, marked or not, so an invalid quantity on an unmarked row
                // is also reset to 1.
                foreach (DataGridViewRow item in dgvArticulos.Rows)
                {
                    int idarticulo = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
                    // The hidden cell holds the integer 1 or 0 written by this form;
                    // Convert.ToBoolean maps 1 to true and 0 to false.
                    bool select = Convert.ToBoolean(item.Cells["dgvcSeleccionInt"].Value);
                    decimal cantidad = 1;
                    try
                    {
                        // No range check is applied: zero or negative quantities are used as typed
                        // and scale the component rows the same way.
                        cantidad = Convert.ToDecimal(item.Cells["dgvcCantidad"].Value);
                    }
                    catch (Exception)
                    {
                        // A quantity cell that cannot be converted is reset to 1 on screen, and
                        // this pass then computes with 1.
                        item.Cells["dgvcCantidad"].Value = 1m;
                    }
                    if (select == true)
                    {
                        // Each marked row expands into one output row per recipe line, so the same
                        // component appears once per combo that uses it; rows are never merged.
                        DataTable dt = ClassArtCombLoc.LeerCombo(idarticulo);
                        foreach (DataRow item2 in dt.Rows)
                        {
                            // The component id is used both for the lookup below and for the
                            // hidden id column of the output row.
                            int idarticulocombo = Convert.ToInt32(item2["com_idarticulo"]);
                            decimal cantidadcombo = Convert.ToDecimal(item2["com_cantidad"]);
                            // This lookup passes ClassJalmenia.IdSucursal as the second argument,
                            // like the search in BuscarArticulos.
                            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulocombo, ClassJalmenia.IdSucursal, 1);

                            // Each component quantity is the row's quantity times the recipe
                            // quantity, rounded to 3 decimals; e.g. 2.5 × 0.125 = 0.3125 becomes
                            // 0.313.
                            decimal CantidadArtComb = Math.Round((cantidad * cantidadcombo), 3);
                            // The amount uses the rounded quantity, not the raw product, so 0.313
                            // × 12.40 = 3.8812 shows as 3.88; the total adds these rounded
                            // amounts.
                            decimal ImporteArtComb = Math.Round((CantidadArtComb * ClassArtLoc.CostoUnidadM1), 2);
                            // Cantidad adds up the component quantities, while ImporteTotal is the
                            // only sum written to the grid.
                            Cantidad += CantidadArtComb;
                            ImporteTotal += ImporteArtComb;

                            dgvConcentrado.Rows.Add(1);
                            int renglon = dgvConcentrado.RowCount - 1;
                            dgvConcentrado.Rows[renglon].Cells["dgvcCantidadCon"].Value = CantidadArtComb;
                            dgvConcentrado.Rows[renglon].Cells["dgvcUmCon"].Value = ClassArtLoc.UmVimpre;
                            // The cost keeps up to six decimals with thousands separators, e.g.
                            // 12.4 shows as 12.4 and 1234.5678 as 1,234.5678. The amount is fixed
                            // at two decimals.
                            dgvConcentrado.Rows[renglon].Cells["dgvcCostoCon"].Value = ClassArtLoc.CostoUnidadM1.ToString("###,##0.######");
                            dgvConcentrado.Rows[renglon].Cells["dgvcImporteCon"].Value = ImporteArtComb.ToString("###,##0.00");
                            // The stock column is filled with 0 for each component row; no stock
                            // value is read here.
                            dgvConcentrado.Rows[renglon].Cells["dgvcExistenciaCon"].Value = 0;
                            dgvConcentrado.Rows[renglon].Cells["dgvcCodigoCon"].Value = ClassArtLoc.Codigo;
                            dgvConcentrado.Rows[renglon].Cells["dgvcNombreCon"].Value = ClassArtLoc.Nombre;
                            dgvConcentrado.Rows[renglon].Cells["dgvcIdArticuloCon"].Value = idarticulocombo;
                        }
                    }
                }
                // Importe Total
                if (ImporteTotal > 0)
                {
                    // This row is left empty on purpose as a spacer between the components and the
                    // total line.
                    dgvConcentrado.Rows.Add(1);
                    // Reached only when the summed amount is positive. If there are no component
                    // rows, or all their costs are zero, neither the spacer nor the total row is
                    // added.
                    int renglon = dgvConcentrado.RowCount - 1;
                    dgvConcentrado.Rows[renglon].Cells["dgvcCantidadCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcUmCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcCostoCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcImporteCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcExistenciaCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcCodigoCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcNombreCon"].Value = "";
                    // The two trailing rows carry id 0 in the hidden column, while component rows
                    // carry the real component id.
                    dgvConcentrado.Rows[renglon].Cells["dgvcIdArticuloCon"].Value = 0;

                    dgvConcentrado.Rows.Add(1);
                    renglon = dgvConcentrado.RowCount - 1;
                    dgvConcentrado.Rows[renglon].Cells["dgvcCantidadCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcUmCon"].Value = "";
                    // The label goes in the cost column so that it sits to the left of the total
                    // in the amount column.
                    dgvConcentrado.Rows[renglon].Cells["dgvcCostoCon"].Value = "Total:";
                    // The total is the sum of the already rounded row amounts, e.g. 3.88 + 1.25 =
                    // 5.13, so it always matches the figures shown above it.
                    dgvConcentrado.Rows[renglon].Cells["dgvcImporteCon"].Value = ImporteTotal.ToString("###,##0.00");
                    dgvConcentrado.Rows[renglon].Cells["dgvcExistenciaCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcCodigoCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcNombreCon"].Value = "";
                    dgvConcentrado.Rows[renglon].Cells["dgvcIdArticuloCon"].Value = 0;
                }
            }
        }

        private void MarcarArticulo()
        {
            // GridWhithRowsSel guards the SelectedRows[0] read below, so an empty grid toggles
            // nothing but still clears the breakdown.
            bool tienerenglon = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (tienerenglon)
            {
                // MultiSelect is off, so index 0 is the only selected row.
                int renglon = dgvArticulos.SelectedRows[0].Index;
                // The hidden integer column is the real mark; the image only mirrors it. Both are
                // cleared first and then set again only when the row was not marked, so the mark
                // toggles.
                bool status = Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcSeleccionInt"].Value);
                dgvArticulos.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvArticulos.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 0;
                if (!status)
                {
                    dgvArticulos.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                    dgvArticulos.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 1;
                }
            }
            // The breakdown is cleared on every toggle so it never shows a result for a different
            // set of marks.
            dgvConcentrado.Rows.Clear();
        }

        /// <summary>
        /// Shows the shared message dialog owned by this form and releases ownership after it
        /// closes. The window name passed to it is a fixed string.
        /// </summary>
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is reset before each message so that a stale value from an earlier alert
            // is not read.
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Ownership keeps the dialog tied to this form while it is shown, and
                // RemoveOwnedForm undoes it before disposal.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmArticulos";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container-held components. The
            // grids and menu are disposed through the Controls collection by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set here matters: the image column must stay first, because the click
        /// handler toggles marks only for column index 0. The menu items carry the F1 and F2
        /// shortcuts, and KeyPreview routes Escape to the form's KeyDown handler.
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
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmArticulosConcentrarRecetas));
            menuStrip1 = new MenuStrip();
            toolArticulos = new ToolStripMenuItem();
            toolDesglosar = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            dgvArticulos = new DataGridView();
            dgvcSeleccionImg = new DataGridViewImageColumn();
            dgvcCantidad = new DataGridViewTextBoxColumn();
            dgvcCodigo = new DataGridViewTextBoxColumn();
            dgvcNombre = new DataGridViewTextBoxColumn();
            dgvcSeleccionInt = new DataGridViewTextBoxColumn();
            dgvcIdArticulo = new DataGridViewTextBoxColumn();
            dgvConcentrado = new DataGridView();
            dgvcCantidadCon = new DataGridViewTextBoxColumn();
            dgvcUmCon = new DataGridViewTextBoxColumn();
            dgvcCostoCon = new DataGridViewTextBoxColumn();
            dgvcImporteCon = new DataGridViewTextBoxColumn();
            dgvcExistenciaCon = new DataGridViewTextBoxColumn();
            dgvcCodigoCon = new DataGridViewTextBoxColumn();
            dgvcNombreCon = new DataGridViewTextBoxColumn();
            dgvcIdArticuloCon = new DataGridViewTextBoxColumn();
            menuStrip1.SuspendLayout();
            ((ISupportInitialize)dgvArticulos).BeginInit();
            ((ISupportInitialize)dgvConcentrado).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolArticulos, toolDesglosar, toolSalir });
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(265, 53);
            menuStrip1.TabIndex = 44;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolArticulos
            // 
            toolArticulos.Image = Properties.Resources.productos32;
            toolArticulos.ImageScaling = ToolStripItemImageScaling.None;
            toolArticulos.Name = "toolArticulos";
            toolArticulos.ShortcutKeys = Keys.F1;
            toolArticulos.Size = new Size(92, 49);
            toolArticulos.Text = "F1 ARTICULOS";
            toolArticulos.TextImageRelation = TextImageRelation.ImageAboveText;
            toolArticulos.Click += new EventHandler(toolArticulos_Click);
            // 
            // toolDesglosar
            // 
            toolDesglosar.Image = Properties.Resources.abajo32;
            toolDesglosar.ImageScaling = ToolStripItemImageScaling.None;
            toolDesglosar.Name = "toolDesglosar";
            toolDesglosar.ShortcutKeys = Keys.F2;
            toolDesglosar.Size = new Size(96, 49);
            toolDesglosar.Text = "F2 DESGLOSAR";
            toolDesglosar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolDesglosar.Click += new EventHandler(toolDesglosar_Click);
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(69, 49);
            toolSalir.Text = "ESC SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += new EventHandler(toolSalir_Click);
            // 
            // dgvArticulos
            // 
            dgvArticulos.AllowUserToAddRows = false;
            dgvArticulos.AllowUserToDeleteRows = false;
            dgvArticulos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvArticulos.Columns.AddRange(new DataGridViewColumn[] { dgvcSeleccionImg, dgvcCantidad, dgvcCodigo, dgvcNombre, dgvcSeleccionInt, dgvcIdArticulo });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            dgvArticulos.Location = new Point(12, 65);
            dgvArticulos.MultiSelect = false;
            dgvArticulos.Name = "dgvArticulos";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvArticulos.RowHeadersVisible = false;
            dgvArticulos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvArticulos.Size = new Size(960, 162);
            dgvArticulos.TabIndex = 5;
            dgvArticulos.TabStop = false;
            dgvArticulos.CellClick += new DataGridViewCellEventHandler(DgvArticulos_CellClick);
            dgvArticulos.KeyDown += new KeyEventHandler(DgvArticulos_KeyDown);
            // 
            // dgvcSeleccionImg
            // 
            dgvcSeleccionImg.HeaderText = "M";
            dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            dgvcSeleccionImg.ReadOnly = true;
            dgvcSeleccionImg.Width = 40;
            // 
            // dgvcCantidad
            // 
            dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcCantidad.HeaderText = "CANTIDAD";
            dgvcCantidad.Name = "dgvcCantidad";
            dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidad.Width = 80;
            // 
            // dgvcCodigo
            // 
            dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcCodigo.HeaderText = "CODIGO";
            dgvcCodigo.Name = "dgvcCodigo";
            dgvcCodigo.ReadOnly = true;
            dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigo.Width = 67;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombre.Width = 72;
            // 
            // dgvcSeleccionInt
            // 
            dgvcSeleccionInt.HeaderText = "seleccionado int";
            dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            dgvcSeleccionInt.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            dgvcIdArticulo.HeaderText = "id articulo";
            dgvcIdArticulo.Name = "dgvcIdArticulo";
            dgvcIdArticulo.Visible = false;
            // 
            // dgvConcentrado
            // 
            dgvConcentrado.AllowUserToAddRows = false;
            dgvConcentrado.AllowUserToDeleteRows = false;
            dgvConcentrado.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvConcentrado.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.Padding = new Padding(2);
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            dgvConcentrado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgvConcentrado.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvConcentrado.Columns.AddRange(new DataGridViewColumn[] { dgvcCantidadCon, dgvcUmCon, dgvcCostoCon, dgvcImporteCon, dgvcExistenciaCon, dgvcCodigoCon, dgvcNombreCon, dgvcIdArticuloCon });
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            dgvConcentrado.DefaultCellStyle = dataGridViewCellStyle8;
            dgvConcentrado.Location = new Point(12, 233);
            dgvConcentrado.MultiSelect = false;
            dgvConcentrado.Name = "dgvConcentrado";
            dgvConcentrado.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            dgvConcentrado.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dgvConcentrado.RowHeadersVisible = false;
            dgvConcentrado.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvConcentrado.Size = new Size(960, 300);
            dgvConcentrado.TabIndex = 6;
            dgvConcentrado.TabStop = false;
            // 
            // dgvcCantidadCon
            // 
            dgvcCantidadCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCantidadCon.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcCantidadCon.HeaderText = "CANTIDAD";
            dgvcCantidadCon.MinimumWidth = 100;
            dgvcCantidadCon.Name = "dgvcCantidadCon";
            dgvcCantidadCon.ReadOnly = true;
            dgvcCantidadCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUmCon
            // 
            dgvcUmCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcUmCon.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcUmCon.HeaderText = "UM";
            dgvcUmCon.Name = "dgvcUmCon";
            dgvcUmCon.ReadOnly = true;
            dgvcUmCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUmCon.Width = 39;
            // 
            // dgvcCostoCon
            // 
            dgvcCostoCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCostoCon.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcCostoCon.HeaderText = "COSTO";
            dgvcCostoCon.Name = "dgvcCostoCon";
            dgvcCostoCon.ReadOnly = true;
            dgvcCostoCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCostoCon.Width = 59;
            // 
            // dgvcImporteCon
            // 
            dgvcImporteCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcImporteCon.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcImporteCon.HeaderText = "IMPORTE";
            dgvcImporteCon.Name = "dgvcImporteCon";
            dgvcImporteCon.ReadOnly = true;
            dgvcImporteCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImporteCon.Width = 71;
            // 
            // dgvcExistenciaCon
            // 
            dgvcExistenciaCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dgvcExistenciaCon.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcExistenciaCon.HeaderText = "EXISTENCIA";
            dgvcExistenciaCon.MinimumWidth = 95;
            dgvcExistenciaCon.Name = "dgvcExistenciaCon";
            dgvcExistenciaCon.ReadOnly = true;
            dgvcExistenciaCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcExistenciaCon.Width = 95;
            // 
            // dgvcCodigoCon
            // 
            dgvcCodigoCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCodigoCon.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcCodigoCon.HeaderText = "CODIGO";
            dgvcCodigoCon.Name = "dgvcCodigoCon";
            dgvcCodigoCon.ReadOnly = true;
            dgvcCodigoCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoCon.Width = 67;
            // 
            // dgvcNombreCon
            // 
            dgvcNombreCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombreCon.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcNombreCon.HeaderText = "NOMBRE";
            dgvcNombreCon.Name = "dgvcNombreCon";
            dgvcNombreCon.ReadOnly = true;
            dgvcNombreCon.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombreCon.Width = 72;
            // 
            // dgvcIdArticuloCon
            // 
            dgvcIdArticuloCon.HeaderText = "id articulo";
            dgvcIdArticuloCon.Name = "dgvcIdArticuloCon";
            dgvcIdArticuloCon.ReadOnly = true;
            dgvcIdArticuloCon.Visible = false;
            // 
            // frmArticulosConcentrarRecetas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 545);
            Controls.Add(dgvArticulos);
            Controls.Add(menuStrip1);
            Controls.Add(dgvConcentrado);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArticulosConcentrarRecetas";
            ShowInTaskbar = false;
            Text = "ARTICULOS RECETAS";
            Load += new EventHandler(frmArticulosConcentrarRecetas_Load);
            Shown += new EventHandler(frmArticulosConcentrarRecetas_Shown);
            KeyDown += new KeyEventHandler(frmArticulosConcentrarRecetas_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize)dgvArticulos).EndInit();
            ((ISupportInitialize)dgvConcentrado).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
