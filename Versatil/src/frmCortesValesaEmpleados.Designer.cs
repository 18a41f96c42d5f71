using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;

namespace Versatil;

public partial class frmCortesValesaEmpleados : Form
{
	private IContainer components;

	private MenuStrip menuStrip1;

	private ToolStripMenuItem toolNuevo;

	private ToolStripMenuItem toolBorrar;

	private ToolStripMenuItem toolImprimir;

	private GroupBox groupBox2;

	private Label label3;

	private Label label2;

	private Label label4;

	private PictureBox pbRango;

	private DateTimePicker dtpFechaFin;

	private DateTimePicker dtpFechaInicio;

	private ComboBox cbMeses;

	private DataGridView dgvEntradas;

	private DataGridView dgvCortesX;

	private DataGridViewImageColumn dgvcCerradoXimg;

	private DataGridViewTextBoxColumn dgvcCorteX;

	private DataGridViewTextBoxColumn dgvcFechaInicioX;

	private DataGridViewTextBoxColumn dgvcFechaCierreX;

	private DataGridViewTextBoxColumn dgvcUsuarioInicioX;

	private DataGridViewTextBoxColumn dgvcUsuarioCierreX;

	private DataGridViewTextBoxColumn dgvcIdSucursalX;

	private DataGridViewTextBoxColumn dgvcIdTerminalX;

	private DataGridViewTextBoxColumn dgvcCerradoXint;

	private ToolStripMenuItem toolSalir;

	private DataGridViewTextBoxColumn dgvcFolioVale;

	private DataGridViewTextBoxColumn dgvcFechaVale;

	private DataGridViewTextBoxColumn dgvcTotalVale;

	private DataGridViewTextBoxColumn dgvcFormaVale;

	private DataGridViewTextBoxColumn dgvcMonedaVale;

	private DataGridViewTextBoxColumn dgvcTCVale;

	private DataGridViewTextBoxColumn dgvcMotivoVale;

	private DataGridViewTextBoxColumn dgvcCajeroVale;

	private DataGridViewTextBoxColumn dgvcEmpleadoVale;

	private DataGridViewTextBoxColumn dgvcAutorizaVale;

	private DataGridViewTextBoxColumn dgvcEstadoVale;

	private DataGridViewTextBoxColumn dgvcMotivoCancelVale;

	private DataGridViewTextBoxColumn dgvcIdSucursalVale;

	private DataGridViewTextBoxColumn dgvcIdTerminalVale;

	private DataGridViewTextBoxColumn dgvcIdValeVale;

	private ComboBox cbAnio;

	private Label label5;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
		DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCortesValesaEmpleados));
		menuStrip1 = new MenuStrip();
		toolNuevo = new ToolStripMenuItem();
		toolBorrar = new ToolStripMenuItem();
		toolImprimir = new ToolStripMenuItem();
		toolSalir = new ToolStripMenuItem();
		groupBox2 = new GroupBox();
		cbAnio = new ComboBox();
		label5 = new Label();
		label3 = new Label();
		label2 = new Label();
		label4 = new Label();
		pbRango = new PictureBox();
		dtpFechaFin = new DateTimePicker();
		dtpFechaInicio = new DateTimePicker();
		cbMeses = new ComboBox();
		dgvCortesX = new DataGridView();
		dgvcCerradoXimg = new DataGridViewImageColumn();
		dgvcCorteX = new DataGridViewTextBoxColumn();
		dgvcFechaInicioX = new DataGridViewTextBoxColumn();
		dgvcFechaCierreX = new DataGridViewTextBoxColumn();
		dgvcUsuarioInicioX = new DataGridViewTextBoxColumn();
		dgvcUsuarioCierreX = new DataGridViewTextBoxColumn();
		dgvcIdSucursalX = new DataGridViewTextBoxColumn();
		dgvcIdTerminalX = new DataGridViewTextBoxColumn();
		dgvcCerradoXint = new DataGridViewTextBoxColumn();
		dgvEntradas = new DataGridView();
		dgvcFolioVale = new DataGridViewTextBoxColumn();
		dgvcFechaVale = new DataGridViewTextBoxColumn();
		dgvcTotalVale = new DataGridViewTextBoxColumn();
		dgvcFormaVale = new DataGridViewTextBoxColumn();
		dgvcMonedaVale = new DataGridViewTextBoxColumn();
		dgvcTCVale = new DataGridViewTextBoxColumn();
		dgvcMotivoVale = new DataGridViewTextBoxColumn();
		dgvcCajeroVale = new DataGridViewTextBoxColumn();
		dgvcEmpleadoVale = new DataGridViewTextBoxColumn();
		dgvcAutorizaVale = new DataGridViewTextBoxColumn();
		dgvcEstadoVale = new DataGridViewTextBoxColumn();
		dgvcMotivoCancelVale = new DataGridViewTextBoxColumn();
		dgvcIdSucursalVale = new DataGridViewTextBoxColumn();
		dgvcIdTerminalVale = new DataGridViewTextBoxColumn();
		dgvcIdValeVale = new DataGridViewTextBoxColumn();
		menuStrip1.SuspendLayout();
		groupBox2.SuspendLayout();
		((ISupportInitialize)pbRango).BeginInit();
		((ISupportInitialize)dgvCortesX).BeginInit();
		((ISupportInitialize)dgvEntradas).BeginInit();
		SuspendLayout();
		menuStrip1.BackColor = System.Drawing.Color.Transparent;
		menuStrip1.Dock = DockStyle.None;
		menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25f);
		menuStrip1.Items.AddRange(new ToolStripItem[4] { toolNuevo, toolBorrar, toolImprimir, toolSalir });
		menuStrip1.Location = new System.Drawing.Point(9, 9);
		menuStrip1.Name = "menuStrip1";
		menuStrip1.Size = new System.Drawing.Size(242, 53);
		menuStrip1.TabIndex = 8;
		menuStrip1.Text = "menuStrip1";
		toolNuevo.Image = Resources.nuevo32;
		toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
		toolNuevo.Name = "toolNuevo";
		toolNuevo.Size = new System.Drawing.Size(57, 49);
		toolNuevo.Text = "NUEVO";
		toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
		toolNuevo.Click += new System.EventHandler(toolNuevo_Click);
		toolBorrar.Image = Resources.borrar32;
		toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
		toolBorrar.Name = "toolBorrar";
		toolBorrar.Size = new System.Drawing.Size(62, 49);
		toolBorrar.Text = "BORRAR";
		toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
		toolBorrar.Click += new System.EventHandler(toolBorrar_Click);
		toolImprimir.Image = Resources.imprimir32;
		toolImprimir.ImageScaling = ToolStripItemImageScaling.None;
		toolImprimir.Name = "toolImprimir";
		toolImprimir.Size = new System.Drawing.Size(68, 49);
		toolImprimir.Text = "IMPRIMIR";
		toolImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
		toolImprimir.Click += new System.EventHandler(toolImprimir_Click);
		toolSalir.Image = Resources.salir32;
		toolSalir.ImageScaling = ToolStripItemImageScaling.None;
		toolSalir.Name = "toolSalir";
		toolSalir.Size = new System.Drawing.Size(47, 49);
		toolSalir.Text = "SALIR";
		toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
		toolSalir.Click += new System.EventHandler(ToolSalir_Click);
		groupBox2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		groupBox2.Controls.Add(cbAnio);
		groupBox2.Controls.Add(label5);
		groupBox2.Controls.Add(label3);
		groupBox2.Controls.Add(label2);
		groupBox2.Controls.Add(label4);
		groupBox2.Controls.Add(pbRango);
		groupBox2.Controls.Add(dtpFechaFin);
		groupBox2.Controls.Add(dtpFechaInicio);
		groupBox2.Controls.Add(cbMeses);
		groupBox2.Location = new System.Drawing.Point(12, 65);
		groupBox2.Name = "groupBox2";
		groupBox2.Size = new System.Drawing.Size(960, 80);
		groupBox2.TabIndex = 9;
		groupBox2.TabStop = false;
		cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
		cbAnio.FlatStyle = FlatStyle.Flat;
		cbAnio.Font = new System.Drawing.Font("Segoe UI", 12f);
		cbAnio.FormattingEnabled = true;
		cbAnio.Location = new System.Drawing.Point(23, 35);
		cbAnio.Name = "cbAnio";
		cbAnio.Size = new System.Drawing.Size(100, 29);
		cbAnio.TabIndex = 174;
		label5.AutoSize = true;
		label5.Font = new System.Drawing.Font("Segoe UI", 8.25f);
		label5.Location = new System.Drawing.Point(23, 19);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(31, 13);
		label5.TabIndex = 175;
		label5.Text = "AÑO";
		label3.AutoSize = true;
		label3.Font = new System.Drawing.Font("Segoe UI", 8.25f);
		label3.Location = new System.Drawing.Point(483, 19);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(24, 13);
		label3.TabIndex = 11;
		label3.Text = "FIN";
		label2.AutoSize = true;
		label2.Font = new System.Drawing.Font("Segoe UI", 8.25f);
		label2.Location = new System.Drawing.Point(307, 19);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(40, 13);
		label2.TabIndex = 10;
		label2.Text = "INICIO";
		label4.AutoSize = true;
		label4.Font = new System.Drawing.Font("Segoe UI", 8.25f);
		label4.Location = new System.Drawing.Point(129, 19);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(29, 13);
		label4.TabIndex = 9;
		label4.Text = "MES";
		pbRango.Cursor = Cursors.Hand;
		pbRango.ErrorImage = null;
		pbRango.Image = Resources.buscar32;
		pbRango.InitialImage = null;
		pbRango.Location = new System.Drawing.Point(659, 32);
		pbRango.Name = "pbRango";
		pbRango.Size = new System.Drawing.Size(32, 32);
		pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
		pbRango.TabIndex = 97;
		pbRango.TabStop = false;
		pbRango.Click += new System.EventHandler(pbRango_Click);
		dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12f);
		dtpFechaFin.Format = DateTimePickerFormat.Short;
		dtpFechaFin.Location = new System.Drawing.Point(483, 35);
		dtpFechaFin.Name = "dtpFechaFin";
		dtpFechaFin.Size = new System.Drawing.Size(170, 29);
		dtpFechaFin.TabIndex = 2;
		dtpFechaFin.KeyDown += new KeyEventHandler(dtpFechaFin_KeyDown);
		dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12f);
		dtpFechaInicio.Format = DateTimePickerFormat.Short;
		dtpFechaInicio.Location = new System.Drawing.Point(307, 35);
		dtpFechaInicio.Name = "dtpFechaInicio";
		dtpFechaInicio.Size = new System.Drawing.Size(170, 29);
		dtpFechaInicio.TabIndex = 1;
		dtpFechaInicio.KeyDown += new KeyEventHandler(dtpFechaInicio_KeyDown);
		cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
		cbMeses.FlatStyle = FlatStyle.Flat;
		cbMeses.Font = new System.Drawing.Font("Segoe UI", 12f);
		cbMeses.FormattingEnabled = true;
		cbMeses.Location = new System.Drawing.Point(129, 35);
		cbMeses.Name = "cbMeses";
		cbMeses.Size = new System.Drawing.Size(150, 29);
		cbMeses.TabIndex = 0;
		cbMeses.SelectedIndexChanged += new System.EventHandler(cbMeses_SelectedIndexChanged);
		cbMeses.KeyDown += new KeyEventHandler(cbMeses_KeyDown);
		dgvCortesX.AllowUserToAddRows = false;
		dgvCortesX.AllowUserToDeleteRows = false;
		dgvCortesX.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
		dgvCortesX.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle.BackColor = SystemColors.Control;
		dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75f);
		dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle.Padding = new Padding(2);
		dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
		dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
		dgvCortesX.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvCortesX.Columns.AddRange(dgvcCerradoXimg, dgvcCorteX, dgvcFechaInicioX, dgvcFechaCierreX, dgvcUsuarioInicioX, dgvcUsuarioCierreX, dgvcIdSucursalX, dgvcIdTerminalX, dgvcCerradoXint);
		dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle2.BackColor = SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75f);
		dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle2.Padding = new Padding(2);
		dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
		dgvCortesX.DefaultCellStyle = dataGridViewCellStyle2;
		dgvCortesX.Location = new System.Drawing.Point(12, 151);
		dgvCortesX.MultiSelect = false;
		dgvCortesX.Name = "dgvCortesX";
		dgvCortesX.ReadOnly = true;
		dgvCortesX.RowHeadersVisible = false;
		dgvCortesX.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dgvCortesX.Size = new System.Drawing.Size(960, 192);
		dgvCortesX.TabIndex = 10;
		dgvCortesX.TabStop = false;
		dgvCortesX.RowEnter += new DataGridViewCellEventHandler(DgvCortesX_RowEnter);
		dgvcCerradoXimg.HeaderText = "CERRADO";
		dgvcCerradoXimg.Name = "dgvcCerradoXimg";
		dgvcCerradoXimg.ReadOnly = true;
		dgvcCerradoXimg.Resizable = DataGridViewTriState.False;
		dgvcCerradoXimg.Width = 80;
		dgvcCorteX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle3;
		dgvcCorteX.HeaderText = "CORTE X";
		dgvcCorteX.Name = "dgvcCorteX";
		dgvcCorteX.ReadOnly = true;
		dgvcCorteX.SortMode = DataGridViewColumnSortMode.NotSortable;
		dgvcCorteX.Width = 69;
		dgvcFechaInicioX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle4;
		dgvcFechaInicioX.HeaderText = "FECHA INICIO";
		dgvcFechaInicioX.Name = "dgvcFechaInicioX";
		dgvcFechaInicioX.ReadOnly = true;
		dgvcFechaInicioX.SortMode = DataGridViewColumnSortMode.NotSortable;
		dgvcFechaInicioX.Width = 97;
		dgvcFechaCierreX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle5;
		dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
		dgvcFechaCierreX.Name = "dgvcFechaCierreX";
		dgvcFechaCierreX.ReadOnly = true;
		dgvcFechaCierreX.SortMode = DataGridViewColumnSortMode.NotSortable;
		dgvcFechaCierreX.Width = 101;
		dgvcUsuarioInicioX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle6;
		dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
		dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
		dgvcUsuarioInicioX.ReadOnly = true;
		dgvcUsuarioInicioX.SortMode = DataGridViewColumnSortMode.NotSortable;
		dgvcUsuarioInicioX.Width = 113;
		dgvcUsuarioCierreX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle7;
		dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
		dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
		dgvcUsuarioCierreX.ReadOnly = true;
		dgvcUsuarioCierreX.SortMode = DataGridViewColumnSortMode.NotSortable;
		dgvcUsuarioCierreX.Width = 117;
		dgvcIdSucursalX.HeaderText = "id sucursal";
		dgvcIdSucursalX.Name = "dgvcIdSucursalX";
		dgvcIdSucursalX.ReadOnly = true;
		dgvcIdSucursalX.Visible = false;
		dgvcIdTerminalX.HeaderText = "id terminal";
		dgvcIdTerminalX.Name = "dgvcIdTerminalX";
		dgvcIdTerminalX.ReadOnly = true;
		dgvcIdTerminalX.Visible = false;
		dgvcCerradoXint.HeaderText = "cerrado int";
		dgvcCerradoXint.Name = "dgvcCerradoXint";
		dgvcCerradoXint.ReadOnly = true;
		dgvcCerradoXint.Visible = false;
		dgvEntradas.AllowUserToAddRows = false;
		dgvEntradas.AllowUserToDeleteRows = false;
		dgvEntradas.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
		dgvEntradas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle8.BackColor = SystemColors.Control;
		dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75f);
		dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle8.Padding = new Padding(2);
		dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
		dgvEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
		dgvEntradas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvEntradas.Columns.AddRange(dgvcFolioVale, dgvcFechaVale, dgvcTotalVale, dgvcFormaVale, dgvcMonedaVale, dgvcTCVale, dgvcMotivoVale, dgvcCajeroVale, dgvcEmpleadoVale, dgvcAutorizaVale, dgvcEstadoVale, dgvcMotivoCancelVale, dgvcIdSucursalVale, dgvcIdTerminalVale, dgvcIdValeVale);
		dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle9.BackColor = SystemColors.Window;
		dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9.75f);
		dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle9.Padding = new Padding(2);
		dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
		dgvEntradas.DefaultCellStyle = dataGridViewCellStyle9;
		dgvEntradas.Location = new System.Drawing.Point(12, 349);
		dgvEntradas.MultiSelect = false;
		dgvEntradas.Name = "dgvEntradas";
		dgvEntradas.ReadOnly = true;
		dgvEntradas.RowHeadersVisible = false;
		dgvEntradas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dgvEntradas.Size = new System.Drawing.Size(960, 200);
		dgvEntradas.TabIndex = 14;
		dgvcFolioVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcFolioVale.DefaultCellStyle = dataGridViewCellStyle10;
		dgvcFolioVale.HeaderText = "FOLIO";
		dgvcFolioVale.Name = "dgvcFolioVale";
		dgvcFolioVale.ReadOnly = true;
		dgvcFolioVale.Width = 72;
		dgvcFechaVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcFechaVale.DefaultCellStyle = dataGridViewCellStyle11;
		dgvcFechaVale.HeaderText = "FECHA";
		dgvcFechaVale.Name = "dgvcFechaVale";
		dgvcFechaVale.ReadOnly = true;
		dgvcFechaVale.Width = 75;
		dgvcTotalVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgvcTotalVale.DefaultCellStyle = dataGridViewCellStyle12;
		dgvcTotalVale.HeaderText = "TOTAL";
		dgvcTotalVale.Name = "dgvcTotalVale";
		dgvcTotalVale.ReadOnly = true;
		dgvcTotalVale.Width = 72;
		dgvcFormaVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcFormaVale.DefaultCellStyle = dataGridViewCellStyle13;
		dgvcFormaVale.HeaderText = "FORMA";
		dgvcFormaVale.Name = "dgvcFormaVale";
		dgvcFormaVale.ReadOnly = true;
		dgvcFormaVale.Width = 81;
		dgvcMonedaVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcMonedaVale.DefaultCellStyle = dataGridViewCellStyle14;
		dgvcMonedaVale.HeaderText = "MONEDA";
		dgvcMonedaVale.Name = "dgvcMonedaVale";
		dgvcMonedaVale.ReadOnly = true;
		dgvcMonedaVale.Width = 93;
		dgvcTCVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgvcTCVale.DefaultCellStyle = dataGridViewCellStyle15;
		dgvcTCVale.HeaderText = "TC";
		dgvcTCVale.Name = "dgvcTCVale";
		dgvcTCVale.ReadOnly = true;
		dgvcTCVale.Width = 51;
		dgvcMotivoVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcMotivoVale.DefaultCellStyle = dataGridViewCellStyle16;
		dgvcMotivoVale.HeaderText = "MOTIVO";
		dgvcMotivoVale.Name = "dgvcMotivoVale";
		dgvcMotivoVale.ReadOnly = true;
		dgvcMotivoVale.Width = 86;
		dgvcCajeroVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcCajeroVale.DefaultCellStyle = dataGridViewCellStyle17;
		dgvcCajeroVale.HeaderText = "CAJERO";
		dgvcCajeroVale.Name = "dgvcCajeroVale";
		dgvcCajeroVale.ReadOnly = true;
		dgvcCajeroVale.Width = 84;
		dgvcEmpleadoVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcEmpleadoVale.DefaultCellStyle = dataGridViewCellStyle18;
		dgvcEmpleadoVale.HeaderText = "EMPLEADO";
		dgvcEmpleadoVale.Name = "dgvcEmpleadoVale";
		dgvcEmpleadoVale.ReadOnly = true;
		dgvcEmpleadoVale.Width = 103;
		dgvcAutorizaVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcAutorizaVale.DefaultCellStyle = dataGridViewCellStyle19;
		dgvcAutorizaVale.HeaderText = "AUTORIZA";
		dgvcAutorizaVale.Name = "dgvcAutorizaVale";
		dgvcAutorizaVale.ReadOnly = true;
		dgvcAutorizaVale.Width = 96;
		dgvcEstadoVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcEstadoVale.DefaultCellStyle = dataGridViewCellStyle20;
		dgvcEstadoVale.HeaderText = "ESTADO";
		dgvcEstadoVale.Name = "dgvcEstadoVale";
		dgvcEstadoVale.ReadOnly = true;
		dgvcEstadoVale.Width = 84;
		dgvcMotivoCancelVale.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dgvcMotivoCancelVale.DefaultCellStyle = dataGridViewCellStyle21;
		dgvcMotivoCancelVale.HeaderText = "MOTIVO CANCELACION";
		dgvcMotivoCancelVale.Name = "dgvcMotivoCancelVale";
		dgvcMotivoCancelVale.ReadOnly = true;
		dgvcMotivoCancelVale.Width = 176;
		dgvcIdSucursalVale.HeaderText = "id sucursal";
		dgvcIdSucursalVale.Name = "dgvcIdSucursalVale";
		dgvcIdSucursalVale.ReadOnly = true;
		dgvcIdSucursalVale.Visible = false;
		dgvcIdTerminalVale.HeaderText = "id terminal";
		dgvcIdTerminalVale.Name = "dgvcIdTerminalVale";
		dgvcIdTerminalVale.ReadOnly = true;
		dgvcIdTerminalVale.Visible = false;
		dgvcIdValeVale.HeaderText = "id vale";
		dgvcIdValeVale.Name = "dgvcIdValeVale";
		dgvcIdValeVale.ReadOnly = true;
		dgvcIdValeVale.Visible = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(984, 561);
		base.Controls.Add(dgvEntradas);
		base.Controls.Add(dgvCortesX);
		base.Controls.Add(groupBox2);
		base.Controls.Add(menuStrip1);
		base.Icon = (Icon)resources.GetObject("$this.Icon");
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmCortesValesaEmpleados";
		Text = "CORTES VALES A EMPLEADOS";
		base.Load += new System.EventHandler(frmCortesValesaEmpleados_Load);
		base.Shown += new System.EventHandler(frmCortesValesaEmpleados_Shown);
		KeyDown += new KeyEventHandler(frmCortesValesaEmpleados_KeyDown);
		menuStrip1.ResumeLayout(false);
		menuStrip1.PerformLayout();
		groupBox2.ResumeLayout(false);
		groupBox2.PerformLayout();
		((ISupportInitialize)pbRango).EndInit();
		((ISupportInitialize)dgvCortesX).EndInit();
		((ISupportInitialize)dgvEntradas).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
