/*
 * Shows a dialog that lists the price tiers of one article for the current branch. For each tier
 * it shows the margin, the price computed from the article's unit cost and taxes, and whether the
 * tier needs authorization. Showing the form runs Inicializar, which resets the shared selection,
 * creates ClassO and fills the grid through CargarEscalas. Moving between rows moves a check mark,
 * and Enter, Page Down, double-click and the button all lead to SeleccionarEscala.
 * SeleccionarEscala checks the permission or asks for a password, hands the choice to the Owner
 * named by _Ventana or to claseTemporalv, and closes. Callers must set _IdArticulo, _Articulo and
 * _Ventana before showing the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalviVan;
using D = System.Drawing;

namespace Versatil
{
    public class frmEscalasDePrecioPV : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        //CLASES
        private claseMireDor ClassO;
        /// <summary>
        /// Created again on each CargarEscalas for the current article and branch; its
        /// CostoUnidadM1 is the cost every tier price is computed from.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        private claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Read when the form is shown, not when it is constructed, so these can be assigned after
        /// construction but must be set before Show.
        /// </summary>
        public int _IdArticulo { get; set; }
        public string _Articulo { get; set; }

        /// <summary>
        /// _Ventana decides where SeleccionarEscala writes the result. A value other than the three
        /// screen names, including null, falls to the switch's default branch.
        /// </summary>
        public string _Ventana { get; set; }
        public bool _Respuesta { get; set; }

        /// <summary>
        /// _imgcheck also serves as the toggle state of pbAplicarTodo: a non-null Image on that box
        /// means "apply to the whole sale".
        /// </summary>
        private D.Image _imgblanco = Properties.Resources.blanco32;
        private D.Image _imgcheck = Properties.Resources.check32;

        private IContainer components;
        private DataGridView dgvEscalas;
        private GroupBox gbArticulo;
        private Label lblArticulo;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnSeleccionar;
        private GroupBox groupBox1;
        private PictureBox pbAplicarTodo;
        private Label label3;
        private DataGridViewImageColumn dgvcSeleccionImg;
        private DataGridViewTextBoxColumn dgvcEscala;
        private DataGridViewTextBoxColumn dgvcMargen;
        private DataGridViewTextBoxColumn dgvcPrecio;
        private DataGridViewImageColumn dgvcAutorizacion;
        /// <summary>
        /// The last four columns are hidden and hold raw values (margin, tier id, 0/1 selection,
        /// authorization int) that the code reads back instead of parsing the formatted visible
        /// cells.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcMargenSF;
        private DataGridViewTextBoxColumn dgvcIdEscala;
        private DataGridViewTextBoxColumn dgvcSeleccionInt;
        private DataGridViewTextBoxColumn dgvcAutorizacionInt;

        public frmEscalasDePrecioPV()
        {
            InitializeComponent();
        }

        private void frmEscalasDePrecioPV_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, matching the "PD SELECCIONAR" button label.
                // KeyPreview lets the form see it even when the grid has focus.
                case Keys.Next:
                    SeleccionarEscala();
                    return;
                case Keys.Escape:
                    Close();
                    return;
            }
        }

        private void frmEscalasDePrecioPV_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarEscala();
        }

        /// <summary>
        /// Each click flips the toggle. For example, the first click sets the check, hides Margen
        /// and Precio and relabels the header; a second click restores the columns and the article
        /// name.
        /// </summary>
        private void pbAplicarTodo_Click(object sender, EventArgs e)
        {
            //si no esta marcado ponerlo
            pbAplicarTodo.Image = pbAplicarTodo.Image == null ? _imgcheck : null;

            //si se aplico a toda la venta ocultar las columna margen y precio x que no es correcto
            dgvcMargen.Visible = pbAplicarTodo.Image == null;
            dgvcPrecio.Visible = pbAplicarTodo.Image == null;

            lblArticulo.Text = pbAplicarTodo.Image == null ? _Articulo : "APLICAR ESCALA A TODA LA VENTA";
        }

        private void dgvEscalas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SeleccionarEscala();
        }

        private void dgvEscalas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // SuppressKeyPress stops the grid from also moving to the next row on Enter
                    // before the selection is read.
                    e.SuppressKeyPress = true;
                    SeleccionarEscala();
                    break;
            }
        }

        /// <summary>
        /// Selecting the entered row explicitly (MultiSelect is false) means MarcarEscala's
        /// SelectedRows[0] refers to that row when it places the check mark.
        /// </summary>
        private void dgvEscalas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvEscalas.Rows[e.RowIndex].Selected = true;
            MarcarEscala();
        }

        private void Inicializar()
        {
            // The shared selection is reset on every show so that a cancelled dialog (Escape)
            // leaves Seleccionado false and no tier from an earlier sale is reused.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdEscala = 0;

            // ClassO provides IdSucursal for the queries and Permisos for SeleccionarEscala, so
            // both depend on Inicializar having run first.
            ClassO = new claseMireDor(1);

            lblArticulo.Text = _Articulo;

            CargarEscalas();

            dgvEscalas.Focus();
        }

        /// <summary>
        /// Builds one grid row per tier row returned for the article and branch. Each price is
        /// computed by ClassAb.GetPrecio from the article cost, the tier margin and the article's
        /// tax table.
        /// </summary>
        private void CargarEscalas()
        {
            DataTable datos = ClassEscPreLoc.LeerEscalasArticulo(_IdArticulo, ClassO.IdSucursal);
            DataTable impuestos = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, ClassO.IdSucursal);
            ClassArtLoc = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1);

            // RowEnter is detached while rows are rebuilt so that clearing and adding rows does
            // not run MarcarEscala on a half-filled grid; it is attached again once every row
            // exists.
            dgvEscalas.RowEnter -= dgvEscalas_RowEnter;
            dgvEscalas.Rows.Clear();

            foreach (DataRow row in datos.Rows)
            {
                int IdE = Convert.ToInt32(row["esca_idescala"]);
                string Escala = row["esc_nombre"].ToString();
                int i_autorizacion = Convert.ToInt32(row["esc_autorizacion"]);
                // The same column is read twice: the int goes to the hidden dgvcAutorizacionInt
                // column that SeleccionarEscala reads later, and the bool only picks the check
                // image. Any nonzero value counts as needing authorization.
                bool b_autorizacion = Convert.ToBoolean(row["esc_autorizacion"]);
                decimal margen = Convert.ToDecimal(row["esca_margendetrabajo"]);
                decimal precio =
                    ClassAb.GetPrecio(ClassArtLoc.CostoUnidadM1, margen, 0, impuestos);
                // The "0.######" format drops trailing zeros and keeps at most six decimals, so
                // 15.500000 becomes "15.5". The default branch below rounds to six decimals to
                // match.
                string s_margen = margen.ToString("0.######");
                // Every row starts unselected; MarcarEscala later sets the selected row's value to
                // 1.
                int IdGAbierto = 0;
                D.Image imgAutorizacion = b_autorizacion ? _imgcheck : _imgblanco;

                // Rows.Add fills cells by position, so this value order must match the column
                // order given to Columns.AddRange in InitializeComponent.
                dgvEscalas.Rows.Add(_imgblanco, //"dgvcSeleccionImg",
                                    Escala, //"dgvcEscala",
                                    s_margen + '%', //"dgvcMargen",
                                    precio.ToString("$ ###,##0.00"), //"dgvcPrecio",
                                    imgAutorizacion, //"dgvcAutorizacion"
                                    s_margen,//margen sin formato "dgvcMargenSF"
                                    IdE, //"dgvcIdEscala",
                                    IdGAbierto, // "dgvcSeleccionInt",
                                    i_autorizacion); //"dgvcAutorizacionInt"
            }

            dgvEscalas.RowEnter += dgvEscalas_RowEnter;
        }

        /// <summary>
        /// Reads the selected row, enforces authorization where the tier needs it, and on success
        /// delivers the tier id, name, margin and whole-sale flag before closing.
        /// </summary>
        private void SeleccionarEscala()
        {
            // Selection goes ahead only when the helper returns true, which it does only if the
            // grid has a selected cell. This keeps SelectedCells[0] valid.
            bool swError = ClassAb.GridWhithCellsSel(dgvEscalas, 0);

            if (!swError) return;

            int i = dgvEscalas.SelectedCells[0].RowIndex;

            int IdEscala = Convert.ToInt32(dgvEscalas.Rows[i].Cells["dgvcIdEscala"].Value);
            string Escala = dgvEscalas.Rows[i].Cells["dgvcEscala"].Value.ToString();
            // The margin is read from the hidden unformatted column because the visible one has a
            // trailing '%' that Convert.ToDecimal would reject. For example, 12.5 is shown as
            // "12.5%" and stored as "12.5".
            decimal Margen = Convert.ToDecimal(dgvEscalas.Rows[i].Cells["dgvcMargenSF"].Value); //se lee margen sin formato
            // Convert.ToBoolean on the stored int treats any nonzero value as true, matching the
            // rule used for the check image.
            bool Autorizacion = Convert.ToBoolean(dgvEscalas.Rows[i].Cells["dgvcAutorizacionInt"].Value);
            bool AplicarATodaLaVenta = pbAplicarTodo.Image != null;

            if (Autorizacion)
            {
                // A user whose permissions already include this right is not asked for a password.
                swError = ClassAv.Permisos(ClassO.Permisos, "autorizarescaladeprecio");
                if (!swError)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "autorizarescaladeprecio";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // _Respuesta is cleared before Autenticar because the authentication dialog
                    // reports success by setting it on this form. Without the reset, a stale true
                    // from an earlier try would grant the tier.
                    _Respuesta = false;

                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);

                    // If the password is not accepted, swError stays false and the form stays
                    // open, so the user can pick another tier.
                    swError = _Respuesta;
                }
            }

            if (swError)
            {
                // _Ventana names the calling screen, and the choice is written straight into the
                // Owner's fields. The Owner must be that screen type, or the cast yields null. Any
                // other value falls to the shared static holder.
                switch (_Ventana)
                {
                    case "frmPV":
                        frmPV f = Owner as frmPV;
                        f._Respuesta = true;
                        f._IdEscala = IdEscala;
                        f._Escala = Escala;
                        f._EscalaMargen = Margen;
                        f._AplicarATodaLaVenta = AplicarATodaLaVenta;
                        break;
                    case "frmPVTouchVersatil":
                        frmPVTouchVersatil fp = Owner as frmPVTouchVersatil;
                        fp._Respuesta = true;
                        fp._IdEscala = IdEscala;
                        fp._Escala = Escala;
                        fp._EscalaMargen = Margen;
                        fp._AplicarATodaLaVenta = AplicarATodaLaVenta;
                        break;
                    case "frmEditarCotizaciones":
                        frmEditarCotizaciones e = Owner as frmEditarCotizaciones;
                        e._Respuesta = true;
                        e._IdEscala = IdEscala;
                        e._Escala = Escala;
                        e._EscalaMargen = Margen;
                        e._AplicarATodaLaVenta = AplicarATodaLaVenta;
                        break;
                    default:
                        claseTemporalv.Seleccionado = true;
                        claseTemporalv.IdEscala = IdEscala;
                        claseTemporalv.MargenEscala = Math.Round(Margen, 6);
                        claseTemporalv.TipoEscala = "sobrearticulo";
                        break;
                }
                Close();
            }
        }

        /// <summary>
        /// Keeps the visible check image and the hidden 0/1 column in step, so dgvcSeleccionInt
        /// mirrors what the user sees.
        /// </summary>
        private void MarcarEscala()
        {
            bool swError = ClassAb.GridWhithRows(dgvEscalas, 0);

            // Returns without changes when the helper reports no usable rows, so SelectedRows[0]
            // below is only reached when rows exist.
            if (!swError) return;

            // Only one row carries the check mark. Every row is cleared first, then the selected
            // one is marked.
            foreach (DataGridViewRow row in dgvEscalas.Rows)
            {
                row.Cells["dgvcSeleccionImg"].Value = _imgblanco;
                row.Cells["dgvcSeleccionInt"].Value = 0;
            }

            int i = dgvEscalas.SelectedRows[0].Index;
            dgvEscalas.Rows[i].Cells["dgvcSeleccionImg"].Value = _imgcheck;
            dgvEscalas.Rows[i].Cells["dgvcSeleccionInt"].Value = 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is read-only, full-row select and single-select, so a
        /// selected cell always stands for exactly one row, which SeleccionarEscala and
        /// MarcarEscala rely on. KeyPreview routes keys to the form's handler first.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezados = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEscala = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMargen = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPrecio = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEscalasDePrecioPV));
            dgvEscalas = new DataGridView();
            dgvcSeleccionImg = new DataGridViewImageColumn();
            dgvcEscala = new DataGridViewTextBoxColumn();
            dgvcMargen = new DataGridViewTextBoxColumn();
            dgvcPrecio = new DataGridViewTextBoxColumn();
            dgvcAutorizacion = new DataGridViewImageColumn();
            dgvcMargenSF = new DataGridViewTextBoxColumn();
            dgvcIdEscala = new DataGridViewTextBoxColumn();
            dgvcSeleccionInt = new DataGridViewTextBoxColumn();
            dgvcAutorizacionInt = new DataGridViewTextBoxColumn();
            gbArticulo = new GroupBox();
            lblArticulo = new Label();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnSeleccionar = new Button();
            groupBox1 = new GroupBox();
            pbAplicarTodo = new PictureBox();
            label3 = new Label();
            ((ISupportInitialize)dgvEscalas).BeginInit();
            gbArticulo.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)pbAplicarTodo).BeginInit();
            SuspendLayout();
            // 
            // dgvEscalas
            // 
            dgvEscalas.AllowUserToAddRows = false;
            dgvEscalas.AllowUserToDeleteRows = false;
            dgvEscalas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvEscalas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezados.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezados.BackColor = D.SystemColors.Control;
            estiloEncabezados.Font = new D.Font("Segoe UI", 9.75f, D.FontStyle.Regular, D.GraphicsUnit.Point, 0);
            estiloEncabezados.ForeColor = D.SystemColors.WindowText;
            estiloEncabezados.Padding = new Padding(2);
            estiloEncabezados.SelectionBackColor = D.SystemColors.Highlight;
            estiloEncabezados.SelectionForeColor = D.SystemColors.HighlightText;
            estiloEncabezados.WrapMode = DataGridViewTriState.False;
            dgvEscalas.ColumnHeadersDefaultCellStyle = estiloEncabezados;
            dgvEscalas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvEscalas.Columns.AddRange(new DataGridViewColumn[]
            {
                dgvcSeleccionImg,
                dgvcEscala,
                dgvcMargen,
                dgvcPrecio,
                dgvcAutorizacion,
                dgvcMargenSF,
                dgvcIdEscala,
                dgvcSeleccionInt,
                dgvcAutorizacionInt
            });
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = D.SystemColors.Window;
            estiloCeldas.Font = new D.Font("Segoe UI", 14.25f, D.FontStyle.Regular, D.GraphicsUnit.Point, 0);
            estiloCeldas.ForeColor = D.SystemColors.ControlText;
            estiloCeldas.Padding = new Padding(2);
            estiloCeldas.SelectionBackColor = D.SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = D.SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            dgvEscalas.DefaultCellStyle = estiloCeldas;
            dgvEscalas.Location = new D.Point(12, 181);
            dgvEscalas.MultiSelect = false;
            dgvEscalas.Name = "dgvEscalas";
            dgvEscalas.ReadOnly = true;
            dgvEscalas.RowHeadersVisible = false;
            dgvEscalas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvEscalas.Size = new D.Size(760, 268);
            dgvEscalas.TabIndex = 6;
            dgvEscalas.TabStop = false;
            dgvEscalas.CellDoubleClick += dgvEscalas_CellDoubleClick;
            dgvEscalas.RowEnter += dgvEscalas_RowEnter;
            dgvEscalas.KeyDown += dgvEscalas_KeyDown;
            // 
            // dgvcSeleccionImg
            // 
            dgvcSeleccionImg.HeaderText = "";
            dgvcSeleccionImg.MinimumWidth = 40;
            dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            dgvcSeleccionImg.ReadOnly = true;
            dgvcSeleccionImg.Width = 40;
            // 
            // dgvcEscala
            // 
            dgvcEscala.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloEscala.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEscala.Font = new D.Font("Segoe UI", 20.25f, D.FontStyle.Regular, D.GraphicsUnit.Point, 0);
            dgvcEscala.DefaultCellStyle = estiloEscala;
            dgvcEscala.HeaderText = "ESCALA";
            dgvcEscala.MinimumWidth = 100;
            dgvcEscala.Name = "dgvcEscala";
            dgvcEscala.ReadOnly = true;
            dgvcEscala.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcMargen
            // 
            dgvcMargen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloMargen.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloMargen.Font = new D.Font("Segoe UI", 18f, D.FontStyle.Regular, D.GraphicsUnit.Point, 0);
            dgvcMargen.DefaultCellStyle = estiloMargen;
            dgvcMargen.HeaderText = "MARGEN";
            dgvcMargen.Name = "dgvcMargen";
            dgvcMargen.ReadOnly = true;
            dgvcMargen.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMargen.Width = 72;
            // 
            // dgvcPrecio
            // 
            dgvcPrecio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloPrecio.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloPrecio.Font = new D.Font("Segoe UI", 20.25f, D.FontStyle.Bold, D.GraphicsUnit.Point, 0);
            dgvcPrecio.DefaultCellStyle = estiloPrecio;
            dgvcPrecio.HeaderText = "PRECIO";
            dgvcPrecio.Name = "dgvcPrecio";
            dgvcPrecio.ReadOnly = true;
            dgvcPrecio.Resizable = DataGridViewTriState.True;
            dgvcPrecio.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcPrecio.Width = 61;
            // 
            // dgvcAutorizacion
            // 
            dgvcAutorizacion.HeaderText = "AUTORIZACION";
            dgvcAutorizacion.MinimumWidth = 130;
            dgvcAutorizacion.Name = "dgvcAutorizacion";
            dgvcAutorizacion.ReadOnly = true;
            dgvcAutorizacion.Width = 130;
            // 
            // dgvcMargenSF
            // 
            dgvcMargenSF.HeaderText = "margen sf";
            dgvcMargenSF.Name = "dgvcMargenSF";
            dgvcMargenSF.ReadOnly = true;
            dgvcMargenSF.Visible = false;
            // 
            // dgvcIdEscala
            // 
            dgvcIdEscala.HeaderText = "id escala";
            dgvcIdEscala.Name = "dgvcIdEscala";
            dgvcIdEscala.ReadOnly = true;
            dgvcIdEscala.Visible = false;
            // 
            // dgvcSeleccionInt
            // 
            dgvcSeleccionInt.HeaderText = "seleccion int";
            dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            dgvcSeleccionInt.ReadOnly = true;
            dgvcSeleccionInt.Visible = false;
            // 
            // dgvcAutorizacionInt
            // 
            dgvcAutorizacionInt.HeaderText = "autorizacion int";
            dgvcAutorizacionInt.Name = "dgvcAutorizacionInt";
            dgvcAutorizacionInt.ReadOnly = true;
            dgvcAutorizacionInt.Visible = false;
            // 
            // gbArticulo
            // 
            gbArticulo.Controls.Add(lblArticulo);
            gbArticulo.Location = new D.Point(12, 59);
            gbArticulo.Name = "gbArticulo";
            gbArticulo.Size = new D.Size(760, 50);
            gbArticulo.TabIndex = 49;
            gbArticulo.TabStop = false;
            // 
            // lblArticulo
            // 
            lblArticulo.AutoEllipsis = true;
            lblArticulo.Font = new D.Font("Segoe UI Semibold", 14.25f, D.FontStyle.Bold, D.GraphicsUnit.Point, 0);
            lblArticulo.ForeColor = D.Color.Green;
            lblArticulo.Location = new D.Point(11, 16);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new D.Size(743, 25);
            lblArticulo.TabIndex = 8;
            lblArticulo.Text = "ARTICULO";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnSeleccionar);
            panel1.ForeColor = D.Color.Gray;
            panel1.Location = new D.Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new D.Size(130, 40);
            panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.seleccionar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new D.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new D.Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnSeleccionar
            // 
            btnSeleccionar.Cursor = Cursors.Hand;
            btnSeleccionar.FlatAppearance.BorderColor = D.Color.Gray;
            btnSeleccionar.FlatAppearance.BorderSize = 0;
            btnSeleccionar.FlatStyle = FlatStyle.Flat;
            btnSeleccionar.Font = new D.Font("Segoe UI", 8.25f, D.FontStyle.Regular, D.GraphicsUnit.Point, 0);
            btnSeleccionar.ForeColor = D.Color.FromArgb(64, 64, 64);
            btnSeleccionar.ImageAlign = D.ContentAlignment.MiddleLeft;
            btnSeleccionar.Location = new D.Point(40, 0);
            btnSeleccionar.Name = "btnSeleccionar";
            btnSeleccionar.Size = new D.Size(90, 40);
            btnSeleccionar.TabIndex = 338;
            btnSeleccionar.Text = "PD SELECCIONAR";
            btnSeleccionar.TextAlign = D.ContentAlignment.MiddleLeft;
            btnSeleccionar.UseVisualStyleBackColor = true;
            btnSeleccionar.Click += btnSeleccionar_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pbAplicarTodo);
            groupBox1.Controls.Add(label3);
            groupBox1.Location = new D.Point(12, 115);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new D.Size(760, 60);
            groupBox1.TabIndex = 344;
            groupBox1.TabStop = false;
            // 
            // pbAplicarTodo
            // 
            pbAplicarTodo.BackgroundImage = Properties.Resources.checkvacio32;
            pbAplicarTodo.Cursor = Cursors.Hand;
            pbAplicarTodo.ErrorImage = null;
            pbAplicarTodo.InitialImage = null;
            pbAplicarTodo.Location = new D.Point(16, 16);
            pbAplicarTodo.Name = "pbAplicarTodo";
            pbAplicarTodo.Size = new D.Size(32, 32);
            pbAplicarTodo.SizeMode = PictureBoxSizeMode.StretchImage;
            pbAplicarTodo.TabIndex = 168;
            pbAplicarTodo.TabStop = false;
            pbAplicarTodo.Click += pbAplicarTodo_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new D.Font("Segoe UI Semibold", 9.75f, D.FontStyle.Bold, D.GraphicsUnit.Point, 0);
            label3.Location = new D.Point(53, 24);
            label3.Name = "label3";
            label3.Size = new D.Size(174, 17);
            label3.TabIndex = 7;
            label3.Text = "APLICAR A TODA LA VENTA";
            // 
            // frmEscalasDePrecioPV
            // 
            AutoScaleDimensions = new D.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new D.Size(784, 461);
            Controls.Add(groupBox1);
            Controls.Add(dgvEscalas);
            Controls.Add(panel1);
            Controls.Add(gbArticulo);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (D.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEscalasDePrecioPV";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIONAR ESCALA DE PRECIO";
            Shown += frmEscalasDePrecioPV_Shown;
            KeyDown += frmEscalasDePrecioPV_KeyDown;
            ((ISupportInitialize)dgvEscalas).EndInit();
            gbArticulo.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pbAplicarTodo).EndInit();
            ResumeLayout(false);
        }
    }
}
