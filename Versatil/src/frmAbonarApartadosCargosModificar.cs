/*
 * Edits one charge row already posted in a receivable's history and then rebuilds the balances
 * that depend on it. The caller sets IdPorCobrar and IdTemp before showing the form, because Shown
 * calls Inicializar, which reads the account and that history row. Inicializar fills the summary
 * grid and the edit fields, and keeps the loaded charge in _CargoAnterior. Saving runs
 * GuardarHistorial from the menu or from Enter in the amount box. It validates and asks for
 * confirmation, reverses the old charge, writes the edited row and applies the new charge. It then
 * recomputes the running saldo of every history row in the order the rows are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    public class frmAbonarApartadosCargosModificar : Form
    {
        /// <summary>
        /// Used only to pass the parsed new charge through DecTruncate with 2 before it is stored.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Set once in Inicializar and never changed afterwards. A successful save closes the form,
        /// so each instance reverses this amount at most once.
        /// </summary>
        private decimal _CargoAnterior;
        /// <summary>
        /// A fixed culture for both parses of the typed amount, so the result does not depend on
        /// the machine's regional settings.
        /// </summary>
        private CultureInfo mexico;

        /// <summary>
        /// Reads the account and its history, and writes the balance and history updates that
        /// GuardarHistorial issues.
        /// </summary>
        private clasePorCobrarApartado ClassPorCobrar;
        private claseCatFormaDePagoLocal ClassFormas;
        private claseMotivosLocal ClassMotivos;
        /// <summary>
        /// Both currency fields start as parameterless instances and are replaced in CargarMonedas
        /// by instances built from the ids those instances return.
        /// </summary>
        private claseMonedasLocal ClassMoneda1;
        private claseMonedasLocal ClassMoneda2;
        /// <summary>
        /// Shows the warning, question and information alerts. The question alert receives this
        /// form.
        /// </summary>
        private claseAssortedv ClassAv;


        #region PropiedadesPublicas

        /// <summary>
        /// Selects the account. It is read on Shown and again on save, so it must be set before the
        /// form is displayed.
        /// </summary>
        public long IdPorCobrar { get; set; }

        /// <summary>
        /// Selects the one history row that is loaded into the fields and overwritten on save.
        /// </summary>
        public int IdTemp { get; set; }

        /// <summary>
        /// Public so it can be set while the question alert in ValidarTodo runs. This class only
        /// ever assigns it false.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion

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

        private DataGridViewTextBoxColumn dgvcFolio;

        private DataGridViewTextBoxColumn dgvcSaldo;

        private DataGridViewTextBoxColumn dgvcMoneda;

        private TextBox txtCargo;

        private Label label1;

        private TextBox txtComentarios;

        private Label label9;
        private ToolStripMenuItem toolSalir;

        /// <summary>
        /// Every helper is created here, before Shown. CargarMonedas calls through ClassMoneda1 and
        /// ClassMoneda2, so they must not be null when it runs.
        /// </summary>
        public frmAbonarApartadosCargosModificar()
        {
            InitializeComponent();
            mexico = new CultureInfo("es-MX");
            ClassPorCobrar = new clasePorCobrarApartado();
            ClassFormas = new claseCatFormaDePagoLocal();
            ClassMotivos = new claseMotivosLocal();
            ClassMoneda1 = new claseMonedasLocal();
            ClassMoneda2 = new claseMonedasLocal();
            ClassAv = new claseAssortedv();
        }

        private void frmAbonarPorCobrarCargos_Load(object sender, EventArgs e)
        {
            // The form is moved 10 pixels left and enlarged past the working area by 20 wide and
            // 10 high. This pushes its borders off the edges of the primary screen.
            this.Location = new Point(-10, 0);
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control without saving.
        /// </summary>
        private void frmAbonarPorCobrarCargos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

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
            this.Close();
        }

        /// <summary>
        /// Although named for abono, this handler is wired to cbTipoCargo. Enter moves to the date
        /// picker.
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

        /// <summary>
        /// Enter in the amount field saves directly, ending the Enter chain from type to date to
        /// comments to amount.
        /// </summary>
        private void txtCargo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GuardarHistorial();
                    break;
            }
        }


        #region Metodos
        /// <summary>
        /// This runs from Shown rather than Load, so the form is already visible when data is read
        /// and cbTipoCargo can take focus.
        /// </summary>
        private void Inicializar()
        {
            // The combo is bound first, so the stored reference assigned to cbTipoCargo.Text at
            // the end replaces the default selection made here.
            LlenarCombos();

            // This must run before the comparison below, so ClassMoneda1 is the instance built
            // from the currency-one id when its Descripcion is read.
            CargarMonedas();

            int i = 0;

            // Calcular el total por cobrar
            decimal _Moneda1;

            _Moneda1 = 0;

            decimal _Moneda2;

            _Moneda2 = 0;

            cbTipoCargo.Focus();

            // Leer el por cobrar      
            DataTable _PorCobrar = ClassPorCobrar.LeerPorCobrar(IdPorCobrar);

            // Only the first row is used. If LeerPorCobrar returns no rows, Rows[0] throws before
            // anything is shown.
            decimal _Saldo = Convert.ToDecimal(_PorCobrar.Rows[0]["xco_saldo"]);
            int _IdMoneda = Convert.ToInt32(_PorCobrar.Rows[0]["xco_idmoneda"]);
            string _Moneda = _PorCobrar.Rows[0]["xco_moneda"].ToString();
            string _NombreCliente = _PorCobrar.Rows[0]["xco_nombrecliente"].ToString();

            // A balance goes to currency 1 only when its description matches exactly; anything
            // else is counted as currency 2.
            if (_Moneda == ClassMoneda1.Descripcion)
            {
                _Moneda1 += _Saldo;
            }
            else
            {
                _Moneda2 += _Saldo;
            }

            // Folio
            dgvPorCobrar.Rows.Add(1);
            // Each Add appends at the end, so RowCount - 1 is the index of the row just added.
            i = dgvPorCobrar.RowCount - 1;
            dgvPorCobrar.Rows[i].Cells["dgvcFolio"].Value = IdPorCobrar;
            // The format groups thousands and forces two decimals. For example, 1234.5 shows as
            // 1,234.50 where a comma groups and a period marks decimals.
            dgvPorCobrar.Rows[i].Cells["dgvcSaldo"].Value = _Saldo.ToString("###,##0.00");
            dgvPorCobrar.Rows[i].Cells["dgvcMoneda"].Value = _Moneda;

            // This blank row separates the account line from the totals.
            dgvPorCobrar.Rows.Add(1);
            i = dgvPorCobrar.RowCount - 1;
            dgvPorCobrar.Rows[i].Cells["dgvcFolio"].Value = string.Empty;
            dgvPorCobrar.Rows[i].Cells["dgvcSaldo"].Value = string.Empty;
            dgvPorCobrar.Rows[i].Cells["dgvcMoneda"].Value = string.Empty;

            // A total row is added only for a positive sum. A zero or negative balance shows no
            // total line.
            if (_Moneda1 > 0)
            {
                // Totales
                dgvPorCobrar.Rows.Add(1);
                i = dgvPorCobrar.RowCount - 1;
                dgvPorCobrar.Rows[i].Cells["dgvcFolio"].Value = string.Empty;
                dgvPorCobrar.Rows[i].Cells["dgvcSaldo"].Value = _Moneda1.ToString("###,##0.00");
                dgvPorCobrar.Rows[i].Cells["dgvcMoneda"].Value = string.Empty;
            }

            // Only one account is read, so at most one of the two sums is non-zero. The grid ends
            // with the account line, the blank row and at most one total row.
            if (_Moneda2 > 0)
            {
                // Totales
                dgvPorCobrar.Rows.Add(1);
                i = dgvPorCobrar.RowCount - 1;
                dgvPorCobrar.Rows[i].Cells["dgvcFolio"].Value = string.Empty;
                dgvPorCobrar.Rows[i].Cells["dgvcSaldo"].Value = _Moneda2.ToString("###,##0.00");
                dgvPorCobrar.Rows[i].Cells["dgvcMoneda"].Value = string.Empty;
            }

            // Buscar el historial
            DataTable _Historial = ClassPorCobrar.LeerPorCobrarHistorial(IdPorCobrar, IdTemp);

            // The history query is filtered by IdTemp, and only its first row fills the fields. An
            // empty result throws here.
            string _Referencia = _Historial.Rows[0]["xcoh_referencia"].ToString();
            DateTime _Fecha = Convert.ToDateTime(_Historial.Rows[0]["xcoh_fecha"]);
            string _Cuenta = _Historial.Rows[0]["xcoh_cuenta"].ToString();

            // The charge as it was when the form loaded is kept here. GuardarHistorial reverses
            // exactly this amount, whatever the user types later.
            _CargoAnterior = Convert.ToDecimal(_Historial.Rows[0]["xcoh_cargo"]);
            cbTipoCargo.Text = _Referencia;
            dtpFecha.Value = _Fecha;
            txtComentarios.Text = _Cuenta;
            txtCargo.Text = _CargoAnterior.ToString();
        }

        private void LlenarCombos()
        {
            // Display and value members are set before DataSource, so the list binds once with the
            // right columns.
            cbTipoCargo.DisplayMember = "mot_descripcion";
            cbTipoCargo.ValueMember = "mot_id";
            cbTipoCargo.DataSource = ClassMotivos.LeerMotivoCargos();
            cbTipoCargo.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();
        }

        /// <summary>
        /// Each currency id is read through the current instance, which is then replaced by one
        /// built from that id. Both fields must therefore already hold instances before this call.
        /// </summary>
        private void CargarMonedas()
        {
            // The id is read through the instance that is about to be replaced. After these lines,
            // each field holds an instance built from its own id.
            int Idm1 = ClassMoneda1.LeerMonedaUnoId();
            ClassMoneda1 = new claseMonedasLocal(Idm1);

            int Idm2 = ClassMoneda2.LeerMonedaDosId();
            ClassMoneda2 = new claseMonedasLocal(Idm2);
        }

        private bool ValidarCargo()
        {
            bool _Validar = true;

            try
            {
                // The amount is parsed with the form's culture. Zero, negative and non-numeric
                // text are all rejected with the same warning. On failure the caret goes to the
                // end of the text for correction.
                decimal _Cargo = Convert.ToDecimal(txtCargo.Text, mexico);
                // For example, "0" and "-5" fail this check and "abc" raises FormatException. A
                // number too large for decimal raises OverflowException, which this catch does not
                // handle.
                if (_Cargo <= 0)
                {
                    _Validar = false;
                }
            }
            catch (FormatException)
            {
                _Validar = false;
            }
            if (!_Validar)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "CARGO", "CARGO NO PERMITIDO");
                txtCargo.Focus();
                txtCargo.SelectionStart = txtCargo.Text.Length;
            }
            return _Validar;

        }

        private bool ValidarTodo()
        {
            bool _Validar = true;

            // Cargo
            _Validar = ValidarCargo();

            if (_Validar)
            {
                // _Respuesta is reset to false first. If the question dialog does not set it to
                // true, the save is cancelled.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "APARTADOS", "DESEA CONTINUAR ?", this);
                _Validar = _Respuesta;
            }
            return _Validar;
        }

        /// <summary>
        /// Replaces an already posted charge. It reverses the old amount, writes the edited history
        /// row, reapplies the new amount, then rebuilds the running balances of the whole history.
        /// Nothing happens unless validation and the confirmation both pass.
        /// </summary>
        private void GuardarHistorial()
        {
            if (ValidarTodo())
            {
                this.Cursor = Cursors.WaitCursor;

                // Asignar datos del Historial
                string _Referencia = cbTipoCargo.Text;
                string _Cuenta = txtComentarios.Text.Trim();
                DateTime _Fecha = dtpFecha.Value;

                // These fixed values and the empty strings below are passed unchanged to the
                // history update.
                string _Movimiento = "1";

                // This uses the same culture as ValidarCargo, so text that passed validation
                // parses to the same value here.
                decimal _Cargo = ClassAb.DecTruncate(Convert.ToDecimal(txtCargo.Text, mexico), 2);
                decimal _Abono = 0;
                decimal _Saldo;

                // The second saldo argument of the history update is always zero from this form.
                _Saldo = 0;
                int _IdAssortedv = 0;
                string _IdAutoriza = string.Empty;
                string _Nombre = string.Empty;

                // Revertir en el saldo del por cobrar el cargo anterior
                ClassPorCobrar.UpdateCargosSaldoPorCobrar(IdPorCobrar, _CargoAnterior * (-1));

                // Leer el por cobrar para obtener el Saldo
                DataTable _PorCobrar = ClassPorCobrar.LeerPorCobrar(IdPorCobrar);

                // This is read again after the reversal, so it excludes the old charge. The
                // currency id and name also come from this read, not from the grid.
                decimal _SaldoPorCobrar = Convert.ToDecimal(_PorCobrar.Rows[0]["xco_saldo"]);
                int _IdMoneda = Convert.ToInt32(_PorCobrar.Rows[0]["xco_idmoneda"]);
                string _Moneda = _PorCobrar.Rows[0]["xco_moneda"].ToString();

                // The payment form written to the row is the current favourite description, not
                // the value stored on the row.
                string _FormaDescrip = ClassFormas.LeerFormaFavoritaDescripcion();

                // Example: the balance is 500 including an old charge of 100, and the new charge
                // is 150. After the reversal it reads 400, so 550 is stored in the history row.
                // The update that follows adds 150 to the account, which also gives 550.
                var _SaldoGlobal = _SaldoPorCobrar + _Cargo;

                // Asignar historial de pagos
                ClassPorCobrar.UpdatePorCobrarHistorial(IdPorCobrar, IdTemp, _Fecha,
                    _Referencia,
                    _Cargo,
                    _Abono,
                    _SaldoGlobal, _Saldo,
                    _FormaDescrip, _Cuenta,
                    _IdMoneda, _Moneda,
                    _Movimiento, _IdAssortedv, _IdAutoriza,
                    _Nombre);

                // Actualizar el por cobrar
                ClassPorCobrar.UpdateCargosSaldoPorCobrar(IdPorCobrar, _Cargo);

                // Leer los datos de las partidas y actualizar el saldo del registro
                DataTable _Resultados = ClassPorCobrar.LeerPorCobrarHistorial(IdPorCobrar);

                // The first history row seeds the running balance with its charge and is skipped
                // by _Flag. Every later row adds its charge or subtracts its payment and has its
                // saldo rewritten, so the result depends on the order in which the rows come back.
                // Example: first charge 100, then a charge of 50 gives 150, then a payment of 30
                // gives 120.
                decimal _SaldoF = Convert.ToDecimal(_Resultados.Rows[0]["xcoh_cargo"]);
                bool _Flag = false;
                foreach (DataRow item in _Resultados.Rows)
                {
                    if (_Flag == true)
                    {
                        // Each rewrite targets the row by its idtemp through the three-argument
                        // overload, which changes only its saldo.
                        int _Id = Convert.ToInt32(item["xcoh_idtemp"]);

                        // _Cargo and _Abono are reused here. The edited charge is no longer needed
                        // because it has already been written and applied.
                        _Cargo = Convert.ToDecimal(item["xcoh_cargo"]);
                        _Abono = Convert.ToDecimal(item["xcoh_abono"]);

                        // A row with both a charge and a payment above zero gets both applied and
                        // is written twice. A row with neither keeps its stored saldo but still
                        // leaves _SaldoF unchanged for the rows after it.
                        if (_Cargo > 0)
                        {
                            _SaldoF = _SaldoF + _Cargo;
                            ClassPorCobrar.UpdatePorCobrarHistorial(IdPorCobrar, _Id, _SaldoF);
                        }

                        if (_Abono > 0)
                        {
                            _SaldoF = _SaldoF - _Abono;
                            ClassPorCobrar.UpdatePorCobrarHistorial(IdPorCobrar, _Id, _SaldoF);
                        }
                    }
                    // The flag is set after the check, so only the first row is skipped.
                    _Flag = true;
                }

                this.Cursor = Cursors.Default;

                // The alert is shown before Close, so the user confirms the result while the form
                // is still open.
                ClassAv.Alerta(TipoAlerta.Information, "APARTADOS", "CARGOS APLICADOS");

                Close();
            }
        }

        #endregion


        /// <summary>
        /// Components are released only when disposing is true. The base call then disposes the
        /// form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing & (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, the read-only summary grid and the edit fields. It wires Load, Shown,
        /// KeyDown and the Enter chain. KeyPreview lets the form see Escape first. txtComentarios
        /// has TabStop off, so Tab skips it, but Enter from the date still reaches it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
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
            ((System.ComponentModel.ISupportInitialize)dgvPorCobrar).BeginInit();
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
            toolGuardar.Image = Resources.guardar32;
            toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            toolGuardar.Name = "toolGuardar";
            toolGuardar.Size = new Size(71, 49);
            toolGuardar.Text = "GUARDAR";
            toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolGuardar.Click += toolGuardar_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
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
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvPorCobrar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvPorCobrar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPorCobrar.Columns.AddRange(new DataGridViewColumn[] { dgvcFolio, dgvcSaldo, dgvcMoneda });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvPorCobrar.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcFolio.HeaderText = "FOLIO";
            dgvcFolio.Name = "dgvcFolio";
            dgvcFolio.ReadOnly = true;
            dgvcFolio.Width = 72;
            // 
            // dgvcSaldo
            // 
            dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcSaldo.HeaderText = "SALDO";
            dgvcSaldo.Name = "dgvcSaldo";
            dgvcSaldo.ReadOnly = true;
            dgvcSaldo.Width = 77;
            // 
            // dgvcMoneda
            // 
            dgvcMoneda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle5;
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
            txtComentarios.KeyDown += txtComentarios_KeyDown;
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
            txtCargo.KeyDown += txtCargo_KeyDown;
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
            cbTipoCargo.KeyDown += cbTipoAbono_KeyDown;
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
            dtpFecha.KeyDown += dtpFecha_KeyDown;
            // 
            // frmAbonarApartadosCargosModificar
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
            Name = "frmAbonarApartadosCargosModificar";
            Text = "MODIFICAR CARGOS EXTRA";
            Load += frmAbonarPorCobrarCargos_Load;
            Shown += frmAbonarPorCobrarCargos_Shown;
            KeyDown += frmAbonarPorCobrarCargos_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvPorCobrar).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
