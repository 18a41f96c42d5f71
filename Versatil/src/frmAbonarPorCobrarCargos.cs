/*
 * Applies an extra charge to one or more receivable accounts in a single database batch. The
 * caller sets IdsPorCobrar, and optionally _IdTemp to edit an existing history entry, before
 * showing the form. On Shown, Inicializar loads the charge types and the two currencies, lists
 * each account's balance in the grid with per-currency totals, and pre-fills the fields when
 * editing. Saving is triggered from the menu or by Enter in the amount box. ValidarTodo checks the
 * amount and asks for confirmation, then GuardarHistorial builds one SQL string for every account
 * and sends it through LlamarSp. The form closes only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmAbonarPorCobrarCargos : Form
    {
        /// <summary>
        /// Used only in GuardarHistorial, where the amount is passed through DecTruncate with 2
        /// digits.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region variables globales
        /// <summary>
        /// Set only on the edit path from the stored charge, and subtracted in GuardarHistorial so
        /// the balance moves by the difference between the new and old charge.
        /// </summary>
        private decimal _CargoAnterior;

        /// <summary>
        /// The same culture parses the amount in ValidarCargo and in GuardarHistorial, so text that
        /// passes validation also parses at save.
        /// </summary>
        private CultureInfo mexico;

        /// <summary>
        /// Left null by the constructor and created in Inicializar; GuardarHistorial reads its
        /// branch, terminal and user from it, so saving depends on Shown having run first.
        /// </summary>
        private claseMireDor ClassO;
        private clasePorCobrarc ClassPorCobrar;
        private claseCatFormaDePagoLocal ClassFormas;
        private claseMotivosLocal ClassMotivos;
        /// <summary>
        /// Both currency helpers start empty and are replaced in CargarMonedas by instances built
        /// from the configured ids; Inicializar compares account currencies against the first one's
        /// Descripcion.
        /// </summary>
        private claseMonedasLocal ClassMoneda1;
        private claseMonedasLocal ClassMoneda2;
        private claseAssortedv ClassAv;
        private claseConexion ClassC;
        #endregion

        #region controles
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private Label label2;
        private DateTimePicker dtpFecha;
        private Label label8;
        private ComboBox cbTipoCargo;
        private DataGridView dgvPorCobrar;
        private TextBox txtCargo;
        private Label label1;
        private TextBox txtComentarios;
        private Label label9;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcSaldo;
        private DataGridViewTextBoxColumn dgvcMoneda;
        private ToolStripMenuItem toolSalir;
        #endregion

        #region lista de variables
        /// <summary>
        /// The caller must fill this before the form is shown; Inicializar reads every id in it,
        /// and an empty list would make the edit path fail on index 0.
        /// </summary>
        public List<long> IdsPorCobrar { get; set; }
        /// <summary>
        /// Zero or less means a new charge; a positive value picks an existing history entry whose
        /// fields are pre-filled.
        /// </summary>
        public int _IdTemp { get; set; }

        /// <summary>
        /// Holds the answer to the confirmation prompt; ValidarTodo resets it to false before
        /// asking.
        /// </summary>
        public bool _Respuesta { get; set; }
        #endregion

        /// <summary>
        /// Builds the data helpers; nothing is read from the database until the form is shown.
        /// </summary>
        public frmAbonarPorCobrarCargos()
        {
            InitializeComponent();
            mexico = new CultureInfo("es-MX");
            ClassPorCobrar = new clasePorCobrarc();
            ClassFormas = new claseCatFormaDePagoLocal();
            ClassMotivos = new claseMotivosLocal();
            ClassMoneda1 = new claseMonedasLocal();
            ClassMoneda2 = new claseMonedasLocal();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        #region eventos
        /// <summary>
        /// Offsets of -10 and +20/+10 stretch the form slightly past the working area, so its
        /// borders fall off-screen and the form fills it.
        /// </summary>
        private void frmAbonarPorCobrarCargos_Load(object sender, EventArgs e)
        {
            //Aqui centrasmos la forma
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }


        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control.
        /// </summary>
        private void frmAbonarPorCobrarCargos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Next:
                    break;
            }
        }

        /// <summary>
        /// Data loads on Shown, not Load, so the form is already visible while the accounts are
        /// read.
        /// </summary>
        private void frmAbonarPorCobrarCargos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarHistorial();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Enter moves through type, date, comment and amount in that order; Enter in the amount
        /// field saves.
        /// </summary>
        private void cbTipoAbono_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFecha.Focus();
                    break;
            }
        }
        private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtComentarios.Focus();
                    break;
            }
        }
        private void txtComentarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCargo.Focus();
                    break;
            }
        }

        private void txtCargo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GuardarHistorial();
                    break;
            }
        }
        #endregion

        #region funciones y procedimientos
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            LlenarCombos();
            CargarMonedas();

            // Reused for every row added below, always pointing at the last row just appended.
            int row = 0;
            decimal SaldoPesos = 0;
            decimal SaldoUsd = 0;

            cbTipoCargo.Focus();

            // Each account contributes one grid row and adds its balance to exactly one of the two
            // currency totals.
            foreach (long IdPorCobrar in IdsPorCobrar)
            {
                int PorCobrar = (int)IdPorCobrar;
                DataTable dt = ClassPorCobrar.LeerPorCobrar(PorCobrar);
                // Only the first row of each account's table is read, so an id with no row throws
                // here.
                decimal Saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
                int Moneda = Convert.ToInt32(dt.Rows[0]["xco_idmoneda"]);
                string NombreMoneda = dt.Rows[0]["xco_moneda"].ToString();
                string NombreCliente = dt.Rows[0]["xco_nombrecliente"].ToString();

                // Anything whose currency name differs from currency one is summed as the second
                // currency, so a third currency would be counted there too.
                if (NombreMoneda == ClassMoneda1.Descripcion)
                {
                    SaldoPesos = SaldoPesos + Saldo;
                }
                else
                {
                    SaldoUsd = SaldoUsd + Saldo;
                }

                dgvPorCobrar.Rows.Add(1);
                // Rows.Add returns nothing used here, so the new row is found as the last one.
                row = dgvPorCobrar.RowCount - 1;
                dgvPorCobrar.Rows[row].Cells["dgvcFolio"].Value = PorCobrar;
                // Formatted with the current culture, so 1234.5 shows as 1,234.50 under es-MX.
                dgvPorCobrar.Rows[row].Cells["dgvcSaldo"].Value = Saldo.ToString("###,##0.00");
                dgvPorCobrar.Rows[row].Cells["dgvcMoneda"].Value = NombreMoneda;
            }

            // A blank separator row divides the accounts from the totals.
            dgvPorCobrar.Rows.Add(1);
            row = dgvPorCobrar.RowCount - 1;
            dgvPorCobrar.Rows[row].Cells["dgvcFolio"].Value = string.Empty;
            dgvPorCobrar.Rows[row].Cells["dgvcSaldo"].Value = string.Empty;
            dgvPorCobrar.Rows[row].Cells["dgvcMoneda"].Value = string.Empty;

            // A total row is shown only when positive; a zero or negative sum gets no row.
            if (SaldoPesos > 0)
            {
                dgvPorCobrar.Rows.Add(1);
                row = dgvPorCobrar.RowCount - 1;
                dgvPorCobrar.Rows[row].Cells["dgvcFolio"].Value = string.Empty;
                dgvPorCobrar.Rows[row].Cells["dgvcSaldo"].Value = SaldoPesos.ToString("###,##0.00");
                dgvPorCobrar.Rows[row].Cells["dgvcMoneda"].Value = string.Empty;
            }

            if (SaldoUsd > 0)
            {
                dgvPorCobrar.Rows.Add(1);
                row = dgvPorCobrar.RowCount - 1;
                dgvPorCobrar.Rows[row].Cells["dgvcFolio"].Value = string.Empty;
                dgvPorCobrar.Rows[row].Cells["dgvcSaldo"].Value = SaldoUsd.ToString("###,##0.00");
                dgvPorCobrar.Rows[row].Cells["dgvcMoneda"].Value = string.Empty;
            }

            // History entries are looked up by the first account only.
            if (_IdTemp > 0)
            {
                // Throws on Rows[0] if no history row matches the first account and _IdTemp.
                DataTable dt = ClassPorCobrar.LeerPorCobrarHistorial(IdsPorCobrar[0], _IdTemp);
                string Concepto = dt.Rows[0]["xcoh_referencia"].ToString();
                DateTime Fecha = Convert.ToDateTime(dt.Rows[0]["xcoh_fecha"]);
                string Comentario = dt.Rows[0]["xcoh_cuenta"].ToString();
                // Kept in a field because the save path needs the old charge to adjust each
                // balance.
                _CargoAnterior = Convert.ToDecimal(dt.Rows[0]["xcoh_cargo"]);

                cbTipoCargo.Text = Concepto;
                dtpFecha.Value = Fecha;
                txtComentarios.Text = Comentario;
                txtCargo.Text = _CargoAnterior.ToString();
            }
        }

        private void LlenarCombos()
        {
            // Display and value members are set before DataSource so the binding picks them up,
            // and SelectedValue is set after, once the items exist.
            cbTipoCargo.DisplayMember = "mot_descripcion";
            cbTipoCargo.ValueMember = "mot_id";
            cbTipoCargo.DataSource = ClassMotivos.LeerMotivoCargos();
            // The default comes from the favorite read by LeerFavoritoMotivoAbono; on the edit
            // path Inicializar later overwrites the selection through Text.
            cbTipoCargo.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();
        }

        private void CargarMonedas()
        {
            // The empty instance from the constructor is used only to look up the id, then
            // replaced by one loaded for that id.
            int Id = ClassMoneda1.LeerMonedaUnoId();
            ClassMoneda1 = new claseMonedasLocal(Id);

            int Id2 = ClassMoneda2.LeerMonedaDosId();
            ClassMoneda2 = new claseMonedasLocal(Id2);
        }

        /// <summary>
        /// Accepts only a number parsed with the mexico culture and greater than zero; empty or
        /// non-numeric text raises FormatException and is rejected.
        /// </summary>
        private bool ValidarCargo()
        {
            bool Validar = true;

            try
            {
                decimal Valor = Convert.ToDecimal(txtCargo.Text, mexico);
                if (Valor <= 0)
                {
                    Validar = false;
                }
            }
            catch (FormatException)
            {
                Validar = false;
            }

            if (!Validar)
            {
                ClassAv.Alerta(TipoAlerta.Amarilla, "CARGO", "CARGO NO PERMITIDO");
                txtCargo.Focus();
                // The caret goes to the end so the user can keep typing in the amount.
                txtCargo.SelectionStart = txtCargo.Text.Length;
            }

            return Validar;
        }

        /// <summary>
        /// Confirmation is asked only when the amount is valid, so a bad amount never reaches the
        /// prompt.
        /// </summary>
        private bool ValidarTodo()
        {
            bool Validar = ValidarCargo();

            if (Validar)
            {
                // Reset first so a prompt that does not set the answer counts as "no".
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR", "DESEA CONTINUAR ?", this);
                Validar = _Respuesta;
            }

            return Validar;
        }
        /// <summary>
        /// Nothing is written unless the amount is valid and the user confirms.
        /// </summary>
        private void GuardarHistorial()
        {
            if (ValidarTodo())
            {
                Cursor = Cursors.WaitCursor;

                string NombreConcepto = cbTipoCargo.Text;
                string NombreComentario = txtComentarios.Text.Trim();
                DateTime Fecha = dtpFecha.Value;
                string UdnAlta = "1";
                // Parsing cannot fail here, because ValidarTodo already parsed the same text with
                // the same culture.
                decimal Cargo = ClassAb.DecTruncate(Convert.ToDecimal(txtCargo.Text, mexico), 2);
                // The favorite payment form's description is stored on every history line written
                // by this batch.
                string NombreForma = ClassFormas.LeerFormaFavoritaDescripcion();
                string sql = string.Empty;
                // Numbers the per-account variables in the batch; it advances only on the insert
                // path.
                int n = 1;

                // One batch for every account: each gets its own history number variable, its
                // charge line and the raise of its totals.
                foreach (long IdPorCobrar in IdsPorCobrar)
                {
                    // Each account is re-read at save time, so the new balance starts from the
                    // stored value, not the grid text.
                    DataTable dt = ClassPorCobrar.LeerPorCobrar(IdPorCobrar);
                    decimal Saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
                    int Moneda = Convert.ToInt32(dt.Rows[0]["xco_idmoneda"]);
                    string NombreMoneda = dt.Rows[0]["xco_moneda"].ToString();
                    string IdCliente = dt.Rows[0]["xco_idcliente"].ToString();
                    string NombreCliente = dt.Rows[0]["xco_nombrecliente"].ToString();
                    decimal RestarAnterior = _IdTemp > 0 ? _CargoAnterior : 0;
                    // Worked example: a stored balance of 1000 with a new charge of 150 gives 1150
                    // for a new entry. When editing an old charge of 100, it gives 1000 + 150 -
                    // 100 = 1050, and the totals below rise by 50.
                    decimal NuevoSaldo = Saldo + Cargo - RestarAnterior;

                    if (_IdTemp > 0)
                    {
                        // An edited entry is rewritten in place, replacing its old charge.
                        sql += ClassPorCobrar.UpdatePorCobrarHistorial(IdPorCobrar, _IdTemp.ToString(), Fecha, NombreConcepto, Cargo, 0,
                            NuevoSaldo, 0, NombreForma, NombreComentario, Moneda, NombreMoneda, UdnAlta, 0, string.Empty, string.Empty);
                        sql += ClassPorCobrar.UpdateCargosSaldoPorCobrar(IdPorCobrar, Cargo - RestarAnterior);
                        // Skips the insert statements and leaves n unchanged, since an edited
                        // entry needs no new history number.
                        continue;
                    }

                    // Builds a distinct variable name for each account within the batch. For
                    // example, n=2 at branch 3 and terminal 5 gives "@xcoh_idtemp2s3t5". The same
                    // name is used by the next-number lookup and by the insert that follows it.
                    string idtemp = "@xcoh_idtemp" + n.ToString() + "s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // The lookup text is appended before the insert so the variable holds a value
                    // when the insert runs.
                    sql += ClassPorCobrar.LeerSigIdTempPorCobrarHist(IdPorCobrar, idtemp);
                    sql += ClassPorCobrar.InsertPorCobrarHistorial(IdPorCobrar.ToString(), idtemp, Fecha, NombreConcepto, Cargo, 0,
                        NuevoSaldo, 0, NombreForma, NombreComentario, Moneda, NombreMoneda, UdnAlta, ClassO.IdUsuario, ClassO.Usuario,
                        IdCliente, NombreCliente, 0, string.Empty, string.Empty);
                    sql += ClassPorCobrar.UpdateCargosSaldoPorCobrar(IdPorCobrar, Cargo);
                    n++;
                }

                // With branch 3 and terminal 5 this is "xcocreds3t5", passed along with the whole
                // batch and "nube".
                string ipestacion = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                bool ok = ClassC.LlamarSp(ipestacion, sql, "nube");
                // The cursor is restored before the result is checked, so a failed call does not
                // leave the wait cursor showing.
                Cursor = Cursors.Default;
                // On failure the form stays open with the entered values, so the user can save
                // again.
                if (!ok) { return; }

                ClassAv.Alerta(TipoAlerta.Verde, "POR COBRAR", "CARGOS APLICADOS");
                Close();
            }
        }
        #endregion

        #region diseñador
        /// <summary>
        /// Releases the designer container's components when disposing, then defers to the base
        /// form.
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
        /// Designer layout. KeyPreview lets the form's KeyDown see Escape first, and each input's
        /// KeyDown handler chains focus as type, date, comment, amount. The grid is read-only, and
        /// users cannot add or delete rows, so only Inicializar fills it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFolio = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSaldo = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMoneda = new DataGridViewCellStyle();
            menuStrip1 = new MenuStrip();
            toolGuardar = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            groupBox3 = new GroupBox();
            dgvPorCobrar = new DataGridView();
            dgvcFolio = new DataGridViewTextBoxColumn();
            dgvcSaldo = new DataGridViewTextBoxColumn();
            dgvcMoneda = new DataGridViewTextBoxColumn();
            groupBox1 = new GroupBox();
            txtComentarios = new TextBox();
            label9 = new Label();
            txtCargo = new TextBox();
            label1 = new Label();
            label8 = new Label();
            cbTipoCargo = new ComboBox();
            label2 = new Label();
            dtpFecha = new DateTimePicker();
            menuStrip1.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)dgvPorCobrar).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolGuardar, toolSalir });
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(126, 53);
            menuStrip1.TabIndex = 50;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            toolGuardar.Image = Properties.Resources.guardar32;
            toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            toolGuardar.Name = "toolGuardar";
            toolGuardar.Size = new Size(71, 49);
            toolGuardar.Text = "GUARDAR";
            toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolGuardar.Click += new EventHandler(toolGuardar_Click);
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += new EventHandler(ToolSalir_Click);
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox3.Controls.Add(dgvPorCobrar);
            groupBox3.Location = new Point(12, 65);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(414, 501);
            groupBox3.TabIndex = 56;
            groupBox3.TabStop = false;
            // 
            // dgvPorCobrar
            // 
            dgvPorCobrar.AllowUserToAddRows = false;
            dgvPorCobrar.AllowUserToDeleteRows = false;
            dgvPorCobrar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezado.ForeColor = SystemColors.WindowText;
            estiloEncabezado.Padding = new Padding(2);
            estiloEncabezado.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            dgvPorCobrar.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            dgvPorCobrar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPorCobrar.Columns.AddRange(new DataGridViewColumn[] { dgvcFolio, dgvcSaldo, dgvcMoneda });
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            dgvPorCobrar.DefaultCellStyle = estiloCeldas;
            dgvPorCobrar.Dock = DockStyle.Fill;
            dgvPorCobrar.Location = new Point(3, 16);
            dgvPorCobrar.MultiSelect = false;
            dgvPorCobrar.Name = "dgvPorCobrar";
            dgvPorCobrar.ReadOnly = true;
            dgvPorCobrar.RowHeadersVisible = false;
            dgvPorCobrar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPorCobrar.Size = new Size(408, 482);
            dgvPorCobrar.TabIndex = 6;
            // 
            // dgvcFolio
            // 
            dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloFolio.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcFolio.DefaultCellStyle = estiloFolio;
            dgvcFolio.HeaderText = "FOLIO";
            dgvcFolio.Name = "dgvcFolio";
            dgvcFolio.ReadOnly = true;
            dgvcFolio.Width = 72;
            // 
            // dgvcSaldo
            // 
            dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloSaldo.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcSaldo.DefaultCellStyle = estiloSaldo;
            dgvcSaldo.HeaderText = "SALDO";
            dgvcSaldo.Name = "dgvcSaldo";
            dgvcSaldo.ReadOnly = true;
            dgvcSaldo.Width = 77;
            // 
            // dgvcMoneda
            // 
            dgvcMoneda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloMoneda.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMoneda.DefaultCellStyle = estiloMoneda;
            dgvcMoneda.HeaderText = "MONEDA";
            dgvcMoneda.Name = "dgvcMoneda";
            dgvcMoneda.ReadOnly = true;
            dgvcMoneda.Width = 93;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(txtComentarios);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtCargo);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(cbTipoCargo);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(dtpFecha);
            groupBox1.Location = new Point(432, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(540, 501);
            groupBox1.TabIndex = 55;
            groupBox1.TabStop = false;
            // 
            // txtComentarios
            // 
            txtComentarios.Anchor = AnchorStyles.Top;
            txtComentarios.BorderStyle = BorderStyle.FixedSingle;
            txtComentarios.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtComentarios.Location = new Point(120, 103);
            txtComentarios.Name = "txtComentarios";
            txtComentarios.Size = new Size(400, 33);
            txtComentarios.TabIndex = 178;
            txtComentarios.TabStop = false;
            txtComentarios.KeyDown += new KeyEventHandler(txtComentarios_KeyDown);
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top;
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(31, 123);
            label9.Name = "label9";
            label9.Size = new Size(84, 13);
            label9.TabIndex = 177;
            label9.Text = "COMENTARIOS";
            // 
            // txtCargo
            // 
            txtCargo.Anchor = AnchorStyles.Top;
            txtCargo.BorderStyle = BorderStyle.FixedSingle;
            txtCargo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCargo.Location = new Point(120, 157);
            txtCargo.Name = "txtCargo";
            txtCargo.Size = new Size(200, 33);
            txtCargo.TabIndex = 175;
            txtCargo.KeyDown += new KeyEventHandler(txtCargo_KeyDown);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(50, 169);
            label1.Name = "label1";
            label1.Size = new Size(64, 21);
            label1.TabIndex = 176;
            label1.Text = "CARGO";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(43, 45);
            label8.Name = "label8";
            label8.Size = new Size(72, 13);
            label8.TabIndex = 174;
            label8.Text = "TIPO CARGO";
            // 
            // cbTipoCargo
            // 
            cbTipoCargo.Anchor = AnchorStyles.Top;
            cbTipoCargo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipoCargo.FlatStyle = FlatStyle.Flat;
            cbTipoCargo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTipoCargo.FormattingEnabled = true;
            cbTipoCargo.Location = new Point(120, 25);
            cbTipoCargo.Name = "cbTipoCargo";
            cbTipoCargo.Size = new Size(400, 33);
            cbTipoCargo.TabIndex = 173;
            cbTipoCargo.KeyDown += new KeyEventHandler(cbTipoAbono_KeyDown);
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(15, 84);
            label2.Name = "label2";
            label2.Size = new Size(99, 13);
            label2.TabIndex = 144;
            label2.Text = "FECHA DE CARGO";
            // 
            // dtpFecha
            // 
            dtpFecha.Anchor = AnchorStyles.Top;
            dtpFecha.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFecha.Format = DateTimePickerFormat.Short;
            dtpFecha.Location = new Point(120, 64);
            dtpFecha.Name = "dtpFecha";
            dtpFecha.Size = new Size(200, 33);
            dtpFecha.TabIndex = 143;
            dtpFecha.KeyDown += new KeyEventHandler(dtpFecha_KeyDown);
            // 
            // frmAbonarPorCobrarCargos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 578);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbonarPorCobrarCargos";
            Text = "APLICAR CARGOS EXTRA";
            Load += new EventHandler(frmAbonarPorCobrarCargos_Load);
            Shown += new EventHandler(frmAbonarPorCobrarCargos_Shown);
            KeyDown += new KeyEventHandler(frmAbonarPorCobrarCargos_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            ((ISupportInitialize)dgvPorCobrar).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
