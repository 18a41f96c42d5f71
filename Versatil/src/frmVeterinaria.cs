/*
 * Shows veterinary consultations in a grid and lets the user load them by search text, by year and
 * month, or by date range, then create, edit, delete or pick one. Each of the three load paths
 * clears the other two filters, fetches a DataTable through ClassCte.LeerConsultas and passes it
 * to LlenarGrids. LlenarGrids formats each row into the visible columns and keeps the raw ids in
 * hidden columns. Every row action first reads the selected row's index, then takes the
 * consultation id from that row's hidden column. Results reach the caller through the static
 * claseTemporalv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
	/// <summary>
	/// Lists consultations by text, month or date range. When _Seleccionar is set, the chosen
	/// consultation's id is handed back through claseTemporalv and the form closes.
	/// </summary>
	public class frmVeterinaria : Form {
	    /// <summary>
	    /// Helpers used below: ClassAb tests whether a grid or DataTable has rows, ClassCte reads
	    /// and deletes consultations, ClassDt supplies the year and month lists, and ClassCon is
	    /// checked before an edit or delete.
	    /// </summary>
	    claseAssortedBase ClassAb = new claseAssortedBase();
		ZalviVan.claseClientesa ClassCte = new ZalviVan.claseClientesa();
		ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();
		ZalviVan.claseConexion ClassCon = new ZalviVan.claseConexion();

		private IContainer components = null;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem toolNuevo;
		private ToolStripMenuItem toolModificar;
		private ToolStripMenuItem toolBorrar;
		private ToolStripMenuItem toolSalir;
		private DataGridView dgvConsultas;
		private GroupBox groupBox1;
		private TextBox txtBuscar;
		private Label label5;
		private ComboBox cbAnio;
		private Label label1;
		private ComboBox cbMeses;
		private Label label11;
		private DateTimePicker dtpFechaInicio;
		private Label label9;
		private Label label10;
		private DateTimePicker dtpFechaFin;
		private PictureBox pbRango;
		private DataGridViewTextBoxColumn dgvcFolio;
		private DataGridViewTextBoxColumn dgvcFecha;
		private DataGridViewTextBoxColumn dgvcFechaSiguiente;
		private DataGridViewTextBoxColumn dgvcNombre;
		private DataGridViewTextBoxColumn dgvcEspecie;
		private DataGridViewTextBoxColumn dgvcRaza;
		private DataGridViewTextBoxColumn dgvcEdad;
		private DataGridViewTextBoxColumn dgvcTotal;
		private DataGridViewTextBoxColumn dgvcCliente;
		private DataGridViewTextBoxColumn dgvcComentarios;
		private DataGridViewTextBoxColumn dgvcIdConsulta;
		private DataGridViewTextBoxColumn dgvcIdMascota;
		private DataGridViewTextBoxColumn dgvcIdCliente;
		private ToolStripMenuItem toolSeleccionar;

		/// <summary>
		/// Read only in Inicializar on Shown, so it must be set before the form is shown.
		/// </summary>
		public bool _Seleccionar { get; set; }
		/// <summary>
		/// Nothing in this form sets this to true. BorrarConsulta reads it right after Alerta's
		/// dialog closes.
		/// </summary>
		public bool _Respuesta { get; set; }

		public frmVeterinaria() {
			InitializeComponent();
		}

		private void frmVeterinaria_Load(object sender, EventArgs e) {
			// For a working area 1920 wide, the form starts at x = -10 and is 1940 wide, so its
			// right edge is at 1930.
			this.Location = new Point(-10, 0);
			this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
			// With a working-area height of 1040 the form is 1050 tall. Its top is at 0, so its
			// bottom edge sits 10 pixels past the working area.
			this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
		}

		/// <summary>
		/// KeyPreview is turned on in InitializeComponent, so Escape reaches this handler even
		/// while the grid or a text box has focus.
		/// </summary>
		private void frmVeterinaria_KeyDown(object sender, KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.Escape: Close(); break;
			}
		}

		private void frmVeterinaria_Shown(object sender, EventArgs e) {
			Inicializar();
		}

		private void toolSeleccionar_Click(object sender, EventArgs e) {
			SeleccionarConsulta();
		}

		private void toolNuevo_Click(object sender, EventArgs e) {
			NuevaConsulta();
		}

		private void toolModificar_Click(object sender, EventArgs e) {
			ModificarConsulta();
		}

		private void toolBorrar_Click(object sender, EventArgs e) {
			BorrarConsulta();
		}

		private void toolSalir_Click(object sender, EventArgs e) {
			Close();
		}

		private void txtBuscar_TextChanged(object sender, EventArgs e) {
			// Code also clears this box when reloading by month or range. The focus check keeps
			// those clears from starting a text search.
			if (this.ActiveControl == txtBuscar) { BuscarConsultas(); }
		}

		private void cbMeses_SelectedIndexChanged(object sender, EventArgs e) {
			// Inicializar, BuscarConsultas and CargarRango set SelectedIndex from code. Without
			// this focus check each of them would reload by month.
			if (this.ActiveControl == cbMeses) {
				// The values passed are the bound anio_id and mes_id. Changing only the year does
				// not reload, since cbAnio has no handler; the user must also change the month.
				int anio = Convert.ToInt32(cbAnio.SelectedValue);
				int mes = Convert.ToInt32(cbMeses.SelectedValue);
				CargarMeses(anio, mes);
			}
		}

		private void pbRango_Click(object sender, EventArgs e) {
			CargarRango();
		}

		private void Inicializar() {
			// Cleared first so that closing with Escape or SALIR reports nothing selected to the
			// caller.
			claseTemporalv.Seleccionado = false;
			claseTemporalv.IdCliente = 0;
			// SELECCIONAR appears only in selection mode. NUEVO, MODIFICAR and BORRAR stay
			// available in both modes.
			toolSeleccionar.Visible = _Seleccionar;
			cbAnio.DisplayMember = "anio_nombre";
			cbAnio.ValueMember = "anio_id";
			// DisplayMember and ValueMember are set before DataSource, so the bound items show the
			// name and SelectedValue below can match by id.
			cbAnio.DataSource = ClassDt.ListaAniosAbajo();
			cbAnio.SelectedValue = DateTime.Now.Year;
			cbMeses.DisplayMember = "mes_nombre";
			cbMeses.ValueMember = "mes_id";
			cbMeses.DataSource = ClassDt.ListaMeses();
			// The index equals the month number (March is 3). Index 0 is the entry CargarRango
			// uses while a range is shown.
			cbMeses.SelectedIndex = DateTime.Now.Month;
		}

		private void SeleccionarConsulta() {
			claseTemporalv.Seleccionado = false;
			claseTemporalv.IdCliente = 0;
			// -2 is never used as an index. The later steps run only while actualiza is true, and
			// that requires nfila >= 0.
			int nfila = -2;
			// If this check fails, nothing else runs and claseTemporalv keeps the cleared values
			// from above.
			bool actualiza = ClassAb.GridWhithRowsSel(dgvConsultas, 0);
			if (actualiza) {
				// SelectedRows[0] throws when no row is selected. That case is treated as nothing
				// to act on.
				try { nfila = dgvConsultas.SelectedRows[0].Index; actualiza = nfila >= 0; } catch (Exception) { actualiza = false; }
			}
			if (actualiza) {
				int idConsulta = Convert.ToInt32(dgvConsultas.Rows[nfila].Cells["dgvcIdConsulta"].Value);
				// IdCliente carries the consultation id here, not a client id.
				claseTemporalv.IdCliente = idConsulta;
				claseTemporalv.Seleccionado = true;
				// Both values are set before Close, so they are in place when the form closes.
				Close();
			}
		}

		/// <summary>
		/// The order form opens modally with no IdConsulta. When it closes, the grid is reloaded by
		/// the range on the pickers, whether or not anything was saved.
		/// </summary>
		private void NuevaConsulta() {
			using (frmVeterinariaOrden f = new frmVeterinariaOrden()) {
				f.ShowDialog();
			}
			CargarRango();
		}

		/// <summary>
		/// Uses the same row gate as the other actions, then requires NubeActualizadaNube(true).
		/// Only then does it open frmVeterinariaOrden for the row's consultation.
		/// </summary>
		private void ModificarConsulta() {
			int nfila = -2;
			bool actualiza = ClassAb.GridWhithRowsSel(dgvConsultas, 0);
			if (actualiza) {
				try { nfila = dgvConsultas.SelectedRows[0].Index; actualiza = nfila >= 0; } catch (Exception) { actualiza = false; }
			}
			if (actualiza) {
				// The edit goes ahead only when this returns true. The result is also kept in
				// claseTemporalv.NubeActualizada.
				claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(true);
				actualiza = claseTemporalv.NubeActualizada;
			}
			if (actualiza) {
				int idConsulta = Convert.ToInt32(dgvConsultas.Rows[nfila].Cells["dgvcIdConsulta"].Value);
				using (frmVeterinariaOrden f = new frmVeterinariaOrden()) {
					// IdConsulta is assigned before ShowDialog, so the order form holds it before
					// it is shown.
					f.IdConsulta = idConsulta;
					f.ShowDialog();
				}
				// The list is reloaded by date range, so any text or month filter in use is
				// dropped.
				CargarRango();
			}
		}

		/// <summary>
		/// Each step runs only while actualiza is still true, so the chain stops at the first
		/// failure. The failures are no selected row, a false NubeActualizadaNube, a false
		/// _Respuesta, or DeleteConsulta returning false. The success alert and the reload happen
		/// only when every step passed.
		/// </summary>
		private void BorrarConsulta() {
			int nfila = -2;
			bool actualiza = ClassAb.GridWhithRowsSel(dgvConsultas, 0);
			if (actualiza) {
				try { nfila = dgvConsultas.SelectedRows[0].Index; actualiza = nfila >= 0; } catch (Exception) { actualiza = false; }
			}
			if (actualiza) {
				claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(true);
				actualiza = claseTemporalv.NubeActualizada;
			}
			if (actualiza) {
				Alerta(ZalviVan.TipoAlerta.Interrogacion, "CONSULTAS", "DESEA CONTINUAR ?");
				// Alerta sets _Respuesta to false before the dialog opens. The delete goes ahead
				// only if it is true after the dialog closes.
				actualiza = _Respuesta;
			}
			if (actualiza) {
				// The id comes from the hidden column, because Folio holds formatted text such as
				// "1,234".
				int idConsulta = Convert.ToInt32(dgvConsultas.Rows[nfila].Cells["dgvcIdConsulta"].Value);
				actualiza = ClassCte.DeleteConsulta(idConsulta);
			}
			if (actualiza) {
				Alerta(ZalviVan.TipoAlerta.Correcto, "CONSULTAS", "CONSULTA BORRADA");
				CargarRango();
			}
		}

		/// <summary>
		/// The pickers and the month combo are reset while txtBuscar has focus, so the month
		/// handler's focus check skips its reload.
		/// </summary>
		private void BuscarConsultas() {
			dgvConsultas.Rows.Clear();
			dtpFechaInicio.Value = DateTime.Now;
			dtpFechaFin.Value = DateTime.Now;
			cbMeses.SelectedIndex = DateTime.Now.Month;
			// At least two non-blank characters are needed. With fewer, the grid stays empty.
			if (txtBuscar.Text.Trim().Length > 1) {
				DataTable dt = ClassCte.LeerConsultas(txtBuscar.Text.Trim(), false, 0, 0);
				LlenarGrids(dt);
			}
		}

		/// <summary>
		/// txtBuscar is cleared while cbMeses has focus, so the text handler's focus check skips a
		/// search. The pickers are reset to today after the load.
		/// </summary>
		private void CargarMeses(int anio, int mes) {
			Cursor = Cursors.WaitCursor;
			txtBuscar.Clear();
			dgvConsultas.Rows.Clear();
			DataTable dt = ClassCte.LeerConsultas(anio, mes);
			LlenarGrids(dt);
			dtpFechaInicio.Value = DateTime.Now;
			dtpFechaFin.Value = DateTime.Now;
			Cursor = Cursors.Default;
		}

		private void CargarRango() {
			Cursor = Cursors.WaitCursor;
			// Focus moves to the end date before the month is reset, so the month handler's focus
			// check skips its reload.
			dtpFechaFin.Focus();
			txtBuscar.Clear();
			cbMeses.SelectedIndex = 0;
			dgvConsultas.Rows.Clear();
			// Only the date part is passed. The time of day on the pickers is ignored.
			DataTable dt = ClassCte.LeerConsultas(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
			LlenarGrids(dt);
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clears the grid itself, so every caller gets a fresh list. When DatatableWhithRows
		/// returns false, the grid is left empty.
		/// </summary>
		private void LlenarGrids(DataTable dtConsultas) {
			dgvConsultas.Rows.Clear();
			bool actualiza = ClassAb.DatatableWhithRows(dtConsultas);
			if (actualiza) {
				foreach (DataRow dRow in dtConsultas.Rows) {
					// Only the two dates are guarded. vet_id, vet_idmascota, vet_idcliente and
					// vet_total pass straight to Convert, which throws on DBNull and stops the
					// load at that row.
					int consulta = Convert.ToInt32(dRow["vet_id"]);
					int mascota = Convert.ToInt32(dRow["vet_idmascota"]);
					string nombre = dRow["vet_nombre"].ToString();
					string especie = dRow["vet_especie"].ToString();
					string raza = dRow["vet_raza"].ToString();
					string edad = dRow["vet_edad"].ToString();
					int cte = Convert.ToInt32(dRow["vet_idcliente"]);
					string cliente = dRow["vet_cliente"].ToString();
					// A missing or unconvertible date falls back to 1 Jan 1900.
					DateTime fecha = new DateTime(1900, 1, 1);
					try { fecha = Convert.ToDateTime(dRow["vet_fecha"]); } catch (Exception) { }
					DateTime fechasig = new DateTime(1900, 1, 1);
					try { fechasig = Convert.ToDateTime(dRow["vet_fechasiguiente"]); } catch (Exception) { }
					decimal total = Convert.ToDecimal(dRow["vet_total"]);
					string comentarios = dRow["vet_comentarios"].ToString();
					// "g" is the current culture's short date plus short time.
					string sfecha = fecha.ToString("g");
					// A next date in 1900 or earlier, including that fallback, shows as blank.
					string sfechasig = fechasig.Year > 1900 ? fechasig.ToString("g") : string.Empty;
					// A total of zero or less shows as blank. 1234.5 shows as "1,234.50" with
					// culture-specific separators.
					string stotal = total > 0 ? total.ToString("###,##0.00") : string.Empty;
					// The format always keeps at least one digit, so 1234 shows as "1,234" and 0
					// shows as "0".
					string sconsulta = consulta.ToString("###,##0");
					// Adds one empty row, which is then filled cell by cell through the column
					// names.
					dgvConsultas.Rows.Add(1);
					// User row adding is off, so the last row is always the one just added.
					int nr = dgvConsultas.RowCount - 1;
					dgvConsultas.Rows[nr].Cells["dgvcFolio"].Value = sconsulta;
					dgvConsultas.Rows[nr].Cells["dgvcFecha"].Value = sfecha;
					dgvConsultas.Rows[nr].Cells["dgvcFechaSiguiente"].Value = sfechasig;
					dgvConsultas.Rows[nr].Cells["dgvcNombre"].Value = nombre;
					dgvConsultas.Rows[nr].Cells["dgvcEspecie"].Value = especie;
					dgvConsultas.Rows[nr].Cells["dgvcRaza"].Value = raza;
					dgvConsultas.Rows[nr].Cells["dgvcEdad"].Value = edad;
					dgvConsultas.Rows[nr].Cells["dgvcTotal"].Value = stotal;
					dgvConsultas.Rows[nr].Cells["dgvcCliente"].Value = cliente;
					dgvConsultas.Rows[nr].Cells["dgvcComentarios"].Value = comentarios;
					// The raw ints stored in these hidden columns are what SeleccionarConsulta,
					// ModificarConsulta and BorrarConsulta read back.
					dgvConsultas.Rows[nr].Cells["dgvcIdConsulta"].Value = consulta;
					dgvConsultas.Rows[nr].Cells["dgvcIdMascota"].Value = mascota;
					dgvConsultas.Rows[nr].Cells["dgvcIdCliente"].Value = cte;
				}
			}
		}

		/// <summary>
		/// _Ventana passes this form's name to the message box along with the type, title and text.
		/// </summary>
		private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje) {
			_Respuesta = false;
			using (frmMessageBox f = new frmMessageBox()) {
				// Owning the dialog keeps it above this form while it is open.
				AddOwnedForm(f);
				f._Tipo = tipo;
				f._Titulo = Titulo;
				f._Mensaje = Mensaje;
				f._Ventana = "frmVeterinaria";
				f.ShowDialog();
				// The owner link is removed before the using block disposes the dialog, so this
				// form's owned list does not keep a disposed form.
				RemoveOwnedForm(f);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended until every property is set. Several grid settings here are relied
		/// on elsewhere. User row adding is off, which keeps RowCount - 1 on the new row.
		/// MultiSelect is off and selection is by full row, so SelectedRows[0] is the chosen
		/// consultation. Columns are not sortable, so rows stay in load order.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle estiloEncabezados = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloEncabezadosFila = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloFolio = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloFecha = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloFechaSiguiente = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloNombre = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloEspecie = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloRaza = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloEdad = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloTotal = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloCliente = new DataGridViewCellStyle();
			DataGridViewCellStyle estiloComentarios = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVeterinaria));
			menuStrip1 = new MenuStrip();
			toolNuevo = new ToolStripMenuItem();
			toolModificar = new ToolStripMenuItem();
			toolBorrar = new ToolStripMenuItem();
			toolSalir = new ToolStripMenuItem();
			dgvConsultas = new DataGridView();
			groupBox1 = new GroupBox();
			txtBuscar = new TextBox();
			label5 = new Label();
			cbAnio = new ComboBox();
			label1 = new Label();
			cbMeses = new ComboBox();
			label11 = new Label();
			dtpFechaInicio = new DateTimePicker();
			label9 = new Label();
			label10 = new Label();
			dtpFechaFin = new DateTimePicker();
			pbRango = new PictureBox();
			dgvcFolio = new DataGridViewTextBoxColumn();
			dgvcFecha = new DataGridViewTextBoxColumn();
			dgvcFechaSiguiente = new DataGridViewTextBoxColumn();
			dgvcNombre = new DataGridViewTextBoxColumn();
			dgvcEspecie = new DataGridViewTextBoxColumn();
			dgvcRaza = new DataGridViewTextBoxColumn();
			dgvcEdad = new DataGridViewTextBoxColumn();
			dgvcTotal = new DataGridViewTextBoxColumn();
			dgvcCliente = new DataGridViewTextBoxColumn();
			dgvcComentarios = new DataGridViewTextBoxColumn();
			dgvcIdConsulta = new DataGridViewTextBoxColumn();
			dgvcIdMascota = new DataGridViewTextBoxColumn();
			dgvcIdCliente = new DataGridViewTextBoxColumn();
			toolSeleccionar = new ToolStripMenuItem();
			menuStrip1.SuspendLayout();
			((ISupportInitialize)dgvConsultas).BeginInit();
			groupBox1.SuspendLayout();
			((ISupportInitialize)pbRango).BeginInit();
			SuspendLayout();

			menuStrip1.BackColor = Color.Transparent;
			menuStrip1.Dock = DockStyle.None;
			menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			menuStrip1.Items.AddRange(new ToolStripItem[] { toolSeleccionar, toolNuevo, toolModificar, toolBorrar, toolSalir });
			menuStrip1.Location = new Point(9, 9);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new Size(463, 53);
			menuStrip1.TabIndex = 6;
			menuStrip1.Text = "menuStrip1";

			toolNuevo.Image = Properties.Resources.nuevo32;
			toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
			toolNuevo.Name = "toolNuevo";
			toolNuevo.Size = new Size(57, 49);
			toolNuevo.Text = "NUEVO";
			toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
			toolNuevo.Click += toolNuevo_Click;

			toolModificar.Image = Properties.Resources.modificar32;
			toolModificar.ImageScaling = ToolStripItemImageScaling.None;
			toolModificar.Name = "toolModificar";
			toolModificar.Size = new Size(79, 49);
			toolModificar.Text = "MODIFICAR";
			toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
			toolModificar.Click += toolModificar_Click;

			toolBorrar.Image = Properties.Resources.borrar32;
			toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
			toolBorrar.Name = "toolBorrar";
			toolBorrar.Size = new Size(62, 49);
			toolBorrar.Text = "BORRAR";
			toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
			toolBorrar.Click += toolBorrar_Click;

			toolSalir.Image = Properties.Resources.salir32;
			toolSalir.ImageScaling = ToolStripItemImageScaling.None;
			toolSalir.Name = "toolSalir";
			toolSalir.Size = new Size(47, 49);
			toolSalir.Text = "SALIR";
			toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
			toolSalir.Click += toolSalir_Click;

			dgvConsultas.AllowUserToAddRows = false;
			dgvConsultas.AllowUserToDeleteRows = false;
			dgvConsultas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dgvConsultas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			estiloEncabezados.Alignment = DataGridViewContentAlignment.MiddleCenter;
			estiloEncabezados.BackColor = SystemColors.Control;
			estiloEncabezados.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			estiloEncabezados.ForeColor = SystemColors.WindowText;
			estiloEncabezados.Padding = new Padding(2);
			estiloEncabezados.SelectionBackColor = SystemColors.Highlight;
			estiloEncabezados.SelectionForeColor = SystemColors.HighlightText;
			estiloEncabezados.WrapMode = DataGridViewTriState.True;
			dgvConsultas.ColumnHeadersDefaultCellStyle = estiloEncabezados;
			dgvConsultas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvConsultas.Columns.AddRange(new DataGridViewColumn[] { dgvcFolio, dgvcFecha, dgvcFechaSiguiente, dgvcNombre, dgvcEspecie, dgvcRaza, dgvcEdad, dgvcTotal, dgvcCliente, dgvcComentarios, dgvcIdConsulta, dgvcIdMascota, dgvcIdCliente });
			estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
			estiloCeldas.BackColor = SystemColors.Window;
			estiloCeldas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			estiloCeldas.ForeColor = SystemColors.ControlText;
			estiloCeldas.Padding = new Padding(2);
			estiloCeldas.SelectionBackColor = SystemColors.Highlight;
			estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
			estiloCeldas.WrapMode = DataGridViewTriState.False;
			dgvConsultas.DefaultCellStyle = estiloCeldas;
			dgvConsultas.Location = new Point(12, 151);
			dgvConsultas.MultiSelect = false;
			dgvConsultas.Name = "dgvConsultas";
			dgvConsultas.ReadOnly = true;
			estiloEncabezadosFila.Alignment = DataGridViewContentAlignment.MiddleLeft;
			estiloEncabezadosFila.BackColor = SystemColors.Control;
			estiloEncabezadosFila.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			estiloEncabezadosFila.ForeColor = SystemColors.WindowText;
			estiloEncabezadosFila.SelectionBackColor = SystemColors.Highlight;
			estiloEncabezadosFila.SelectionForeColor = SystemColors.HighlightText;
			estiloEncabezadosFila.WrapMode = DataGridViewTriState.True;
			dgvConsultas.RowHeadersDefaultCellStyle = estiloEncabezadosFila;
			dgvConsultas.RowHeadersVisible = false;
			dgvConsultas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvConsultas.Size = new Size(960, 298);
			dgvConsultas.TabIndex = 8;

			groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			groupBox1.Controls.Add(cbAnio);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(cbMeses);
			groupBox1.Controls.Add(label11);
			groupBox1.Controls.Add(dtpFechaInicio);
			groupBox1.Controls.Add(label9);
			groupBox1.Controls.Add(label10);
			groupBox1.Controls.Add(dtpFechaFin);
			groupBox1.Controls.Add(pbRango);
			groupBox1.Controls.Add(txtBuscar);
			groupBox1.Controls.Add(label5);
			groupBox1.Location = new Point(12, 65);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(960, 80);
			groupBox1.TabIndex = 9;
			groupBox1.TabStop = false;

			txtBuscar.BorderStyle = BorderStyle.FixedSingle;
			txtBuscar.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtBuscar.Location = new Point(13, 32);
			txtBuscar.Name = "txtBuscar";
			txtBuscar.Size = new Size(300, 33);
			txtBuscar.TabIndex = 10;
			txtBuscar.TextChanged += txtBuscar_TextChanged;

			label5.AutoSize = true;
			label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label5.Location = new Point(10, 16);
			label5.Name = "label5";
			label5.Size = new Size(48, 13);
			label5.TabIndex = 11;
			label5.Text = "BUSCAR";

			cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
			cbAnio.FlatStyle = FlatStyle.Flat;
			cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cbAnio.FormattingEnabled = true;
			cbAnio.Location = new Point(330, 36);
			cbAnio.Name = "cbAnio";
			cbAnio.Size = new Size(130, 29);
			cbAnio.TabIndex = 173;

			label1.AutoSize = true;
			label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.Location = new Point(330, 20);
			label1.Name = "label1";
			label1.Size = new Size(31, 13);
			label1.TabIndex = 174;
			label1.Text = "AÑO";

			cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
			cbMeses.FlatStyle = FlatStyle.Flat;
			cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cbMeses.FormattingEnabled = true;
			cbMeses.Location = new Point(466, 36);
			cbMeses.Name = "cbMeses";
			cbMeses.Size = new Size(168, 29);
			cbMeses.TabIndex = 166;
			cbMeses.SelectedIndexChanged += cbMeses_SelectedIndexChanged;

			label11.AutoSize = true;
			label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label11.Location = new Point(466, 20);
			label11.Name = "label11";
			label11.Size = new Size(29, 13);
			label11.TabIndex = 169;
			label11.Text = "MES";

			dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dtpFechaInicio.Format = DateTimePickerFormat.Short;
			dtpFechaInicio.Location = new Point(640, 36);
			dtpFechaInicio.Name = "dtpFechaInicio";
			dtpFechaInicio.Size = new Size(130, 29);
			dtpFechaInicio.TabIndex = 167;

			label9.AutoSize = true;
			label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label9.Location = new Point(640, 20);
			label9.Name = "label9";
			label9.Size = new Size(40, 13);
			label9.TabIndex = 170;
			label9.Text = "INICIO";

			label10.AutoSize = true;
			label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label10.Location = new Point(776, 20);
			label10.Name = "label10";
			label10.Size = new Size(24, 13);
			label10.TabIndex = 171;
			label10.Text = "FIN";

			dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dtpFechaFin.Format = DateTimePickerFormat.Short;
			dtpFechaFin.Location = new Point(776, 36);
			dtpFechaFin.Name = "dtpFechaFin";
			dtpFechaFin.Size = new Size(130, 29);
			dtpFechaFin.TabIndex = 168;

			pbRango.BackColor = SystemColors.Control;
			pbRango.Cursor = Cursors.Hand;
			pbRango.ErrorImage = null;
			pbRango.Image = Properties.Resources.buscar32;
			pbRango.InitialImage = null;
			pbRango.Location = new Point(912, 33);
			pbRango.Name = "pbRango";
			pbRango.Size = new Size(32, 32);
			pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
			pbRango.TabIndex = 172;
			pbRango.TabStop = false;
			pbRango.Click += pbRango_Click;

			dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloFolio.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcFolio.DefaultCellStyle = estiloFolio;
			dgvcFolio.HeaderText = "FOLIO";
			dgvcFolio.Name = "dgvcFolio";
			dgvcFolio.ReadOnly = true;
			dgvcFolio.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcFolio.Width = 53;

			dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloFecha.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvcFecha.DefaultCellStyle = estiloFecha;
			dgvcFecha.HeaderText = "FECHA";
			dgvcFecha.Name = "dgvcFecha";
			dgvcFecha.ReadOnly = true;
			dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcFecha.Width = 56;

			dgvcFechaSiguiente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloFechaSiguiente.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvcFechaSiguiente.DefaultCellStyle = estiloFechaSiguiente;
			dgvcFechaSiguiente.HeaderText = "SIGUIENTE";
			dgvcFechaSiguiente.Name = "dgvcFechaSiguiente";
			dgvcFechaSiguiente.ReadOnly = true;
			dgvcFechaSiguiente.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcFechaSiguiente.Width = 80;

			dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloNombre.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcNombre.DefaultCellStyle = estiloNombre;
			dgvcNombre.HeaderText = "NOMBRE";
			dgvcNombre.Name = "dgvcNombre";
			dgvcNombre.ReadOnly = true;
			dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcNombre.Width = 72;

			dgvcEspecie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloEspecie.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcEspecie.DefaultCellStyle = estiloEspecie;
			dgvcEspecie.HeaderText = "ESPECIE";
			dgvcEspecie.Name = "dgvcEspecie";
			dgvcEspecie.ReadOnly = true;
			dgvcEspecie.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcEspecie.Width = 64;

			dgvcRaza.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloRaza.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcRaza.DefaultCellStyle = estiloRaza;
			dgvcRaza.HeaderText = "RAZA";
			dgvcRaza.Name = "dgvcRaza";
			dgvcRaza.ReadOnly = true;
			dgvcRaza.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcRaza.Width = 49;

			dgvcEdad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloEdad.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcEdad.DefaultCellStyle = estiloEdad;
			dgvcEdad.HeaderText = "EDAD";
			dgvcEdad.Name = "dgvcEdad";
			dgvcEdad.ReadOnly = true;
			dgvcEdad.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcEdad.Width = 51;

			dgvcTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloTotal.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvcTotal.DefaultCellStyle = estiloTotal;
			dgvcTotal.HeaderText = "TOTAL";
			dgvcTotal.Name = "dgvcTotal";
			dgvcTotal.ReadOnly = true;
			dgvcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcTotal.Width = 53;

			dgvcCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloCliente.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcCliente.DefaultCellStyle = estiloCliente;
			dgvcCliente.HeaderText = "CLIENTE";
			dgvcCliente.Name = "dgvcCliente";
			dgvcCliente.ReadOnly = true;
			dgvcCliente.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcCliente.Width = 66;

			dgvcComentarios.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			estiloComentarios.Alignment = DataGridViewContentAlignment.MiddleLeft;
			estiloComentarios.WrapMode = DataGridViewTriState.True;
			dgvcComentarios.DefaultCellStyle = estiloComentarios;
			dgvcComentarios.HeaderText = "COMENTARIOS";
			dgvcComentarios.MinimumWidth = 500;
			dgvcComentarios.Name = "dgvcComentarios";
			dgvcComentarios.ReadOnly = true;
			dgvcComentarios.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcComentarios.Width = 500;

			dgvcIdConsulta.HeaderText = "id consulta";
			dgvcIdConsulta.Name = "dgvcIdConsulta";
			dgvcIdConsulta.ReadOnly = true;
			dgvcIdConsulta.Visible = false;

			dgvcIdMascota.HeaderText = "id mascota";
			dgvcIdMascota.Name = "dgvcIdMascota";
			dgvcIdMascota.ReadOnly = true;
			dgvcIdMascota.Visible = false;

			dgvcIdCliente.HeaderText = "id cliente";
			dgvcIdCliente.Name = "dgvcIdCliente";
			dgvcIdCliente.ReadOnly = true;
			dgvcIdCliente.Visible = false;

			toolSeleccionar.Image = Properties.Resources.seleccionar32;
			toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
			toolSeleccionar.Name = "toolSeleccionar";
			toolSeleccionar.Size = new Size(90, 49);
			toolSeleccionar.Text = "SELECCIONAR";
			toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
			toolSeleccionar.Click += toolSeleccionar_Click;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(984, 461);
			Controls.Add(groupBox1);
			Controls.Add(dgvConsultas);
			Controls.Add(menuStrip1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmVeterinaria";
			Text = "VETERINARIA";
			Load += frmVeterinaria_Load;
			Shown += frmVeterinaria_Shown;
			KeyDown += frmVeterinaria_KeyDown;
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			((ISupportInitialize)dgvConsultas).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((ISupportInitialize)pbRango).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
