/*
 * Lists cash counts for a month or a date range in an upper grid and the deposits of the selected
 * count in a lower grid, then adds, cancels or reprints deposits. Loading starts in Inicializar or
 * in the month and range controls, goes through CargarMeses or CargarRango into CargarCortesX, and
 * ends in a single CargarEntradas call for the selected count. The hidden id and closed-state
 * columns written while loading are the shared state that NuevaEntrada, BorrarEntrada and
 * ImprimirEntrada read back. Two handlers check ActiveControl so that selections made in code do
 * not start extra loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
	/// <summary>
	/// Screen for the deposits of each cash count: the upper grid lists the counts, the lower grid
	/// lists the deposits of the selected count, and the menu adds, cancels or reprints deposits.
	/// </summary>
	public class frmCortesEntradas : Form
	{
	    /// <summary>
	    /// Supplies GridWhithRowsSel and DatatableWhithRows, the row checks that gate NuevaEntrada
	    /// and ImprimirEntrada and that pick the fallback in CargarMeses.
	    /// </summary>
	    claseAssortedBase ClassAb = new claseAssortedBase();
		/// <summary>
		/// Holds the answer to the last question shown by Alerta, which resets it to false on every
		/// call. BorrarEntrada reads it right after asking.
		/// </summary>
		public bool _Respuesta { get; set; }

		/// <summary>
		/// CargarCortesX copies one of _ImgBlanco or _ImgMarca into _Img for each count row,
		/// choosing by the row's closed flag.
		/// </summary>
		private Image _ImgBlanco;
		private Image _ImgMarca;
		private Image _Img;

		/// <summary>
		/// Assigned only in Inicializar, so it keeps the default null until the Shown event has
		/// fired.
		/// </summary>
		private ZalviVan.claseMireDor ClassO;
		/// <summary>
		/// Used by CargarMeses to get the current count id when the chosen month has no counts.
		/// </summary>
		private ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
		/// <summary>
		/// Handles the data reads and writes here: counts by month, by date range and by single id,
		/// the deposits of a count, and the cancellation update.
		/// </summary>
		private ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
		/// <summary>
		/// Reprints a deposit ticket from the deposit's branch, terminal and deposit ids.
		/// </summary>
		private ZalviVan.claseImprimirTickets ClassImprimir = new ZalviVan.claseImprimirTickets();
		/// <summary>
		/// Provides the year and month lists that Inicializar binds to the two combos.
		/// </summary>
		private ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();

		/// <summary>
		/// Holds imageList1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem toolNuevo;
		private ToolStripMenuItem toolImprimir;
		private DataGridView dgvEntradas;
		private ImageList imageList1;
		private GroupBox groupBox2;
		private PictureBox pbRango;
		private DateTimePicker dtpFechaFin;
		private DateTimePicker dtpFechaInicio;
		private ComboBox cbMeses;
		private Label label4;
		private Label label2;
		private Label label3;
		private ToolStripMenuItem toolBorrar;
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
		private DataGridViewTextBoxColumn dgvcFolioEntrada;
		private DataGridViewTextBoxColumn dgvcHoraEntrada;
		private DataGridViewTextBoxColumn dgvcTotalEntrada;
		private DataGridViewTextBoxColumn dgvcFormaEntrada;
		private DataGridViewTextBoxColumn dgvcMonedaEntrada;
		private DataGridViewTextBoxColumn dgvcTCEntrada;
		private DataGridViewTextBoxColumn dgvcMotivoEntrada;
		private DataGridViewTextBoxColumn dgvcCajeroEntrada;
		private DataGridViewTextBoxColumn dgvcAutorizaEntrada;
		private DataGridViewTextBoxColumn dgvcEstadoEntrada;
		private DataGridViewTextBoxColumn dgvcMotivoCancelEntrada;
		private DataGridViewTextBoxColumn dgvcIdSucursalEntrada;
		private DataGridViewTextBoxColumn dgvcIdTerminalEntrada;
		private DataGridViewTextBoxColumn dgvcIdEntradaEntrada;
		private ComboBox cbAnio;
		private Label label5;

		/// <summary>
		/// Only builds the controls. Data loading waits for the Shown event, which calls
		/// Inicializar.
		/// </summary>
		public frmCortesEntradas()
		{
		    InitializeComponent();
		}
		/// <summary>
		/// Load runs before Shown, so the form already has its final size when Inicializar fills
		/// the grids.
		/// </summary>
		private void frmCortesEntradas_Load(object sender, EventArgs e)
		{
			// Starting at x = -10 and adding 20 px to the width spreads the form 10 px past each
			// side of the work area. The extra 10 px of height goes past the bottom edge only.
			this.Location = new System.Drawing.Point(-10, 0);
			this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
			this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so this handler sees keys typed in any child
		/// control, and Escape closes the form from anywhere.
		/// </summary>
		private void frmCortesEntradas_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					this.Close();
					break;
			}
		}

		private void frmCortesEntradas_Shown(object sender, EventArgs e)
		{
			Inicializar();
		}

		/// <summary>
		/// Each menu handler only forwards to its action method, and each action method checks its
		/// own preconditions.
		/// </summary>
		private void toolNuevo_Click(object sender, EventArgs e)
		{
			NuevaEntrada();
		}

		private void toolBorrar_Click(object sender, EventArgs e)
		{
			BorrarEntrada();
		}

		private void toolImprimir_Click(object sender, EventArgs e)
		{
			ImprimirEntrada();
		}

		private void ToolSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only react when the user is on the combo. Inicializar and CargarRango set
			// SelectedIndex in code, and without this guard each of those would start a second
			// month load.
			if (this.ActiveControl == cbMeses)
			{
				// The year and month are read as bound values here, although Inicializar set the
				// month by index.
				int Anio = Convert.ToInt32(cbAnio.SelectedValue);
				int Mes = Convert.ToInt32(cbMeses.SelectedValue);
				CargarMeses(Anio, Mes);
			}
		}

		/// <summary>
		/// Enter reloads the month even when the selection has not changed, because this path
		/// checks neither ActiveControl nor the index.
		/// </summary>
		private void cbMeses_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					int Anio = Convert.ToInt32(cbAnio.SelectedValue);
					int Mes = Convert.ToInt32(cbMeses.SelectedValue);
					CargarMeses(Anio, Mes);
					break;
			}
		}

		/// <summary>
		/// Enter on the start date moves to the end date. Enter on the end date then loads the
		/// range.
		/// </summary>
		private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					dtpFechaFin.Focus();
					break;
			}
		}

		private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:
					CargarRango();
					break;
			}
		}

		/// <summary>
		/// Clicking the search image does the same as pressing Enter in the end date.
		/// </summary>
		private void pbRango_Click(object sender, EventArgs e)
		{
			CargarRango();
		}

		private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// RowEnter also fires while CargarCortesX adds rows and sets the selection. Without
			// the guard, deposits would be read once per added row. CargarCortesX calls
			// CargarEntradas once after the loop instead.
			if (this.ActiveControl == dgvCortesX)
			{
				// Makes the entered row the selected one before CargarEntradas, which reads
				// SelectedRows[0].
				this.dgvCortesX.Rows[e.RowIndex].Selected = true;
				CargarEntradas();
			}
		}

		private void Inicializar()
		{
			ClassO = new ZalviVan.claseMireDor(1);

			dtpFechaInicio.Focus();

			// DisplayMember and ValueMember are set before DataSource, so the binding uses the
			// named columns from the start. SelectedValue then matches the current year against
			// anio_id.
			cbAnio.DisplayMember = "anio_nombre";
			cbAnio.ValueMember = "anio_id";
			cbAnio.DataSource = ClassDt.ListaAniosAbajo();
			cbAnio.SelectedValue = DateTime.Now.Year;

			cbMeses.DisplayMember = "mes_nombre";
			cbMeses.ValueMember = "mes_id";
			cbMeses.DataSource = ClassDt.ListaMeses();
			// The month is applied as an index, not a value (March → index 3). This lines up only
			// if the month list holds one entry before January, which is the entry CargarRango
			// selects with index 0.
			cbMeses.SelectedIndex = DateTime.Now.Month;

			// Loads with today's year and month directly rather than reading them from the combos,
			// because the ActiveControl guard ignored the index that was just set.
			CargarMeses(DateTime.Now.Year, DateTime.Now.Month);

			cbMeses.Focus();
		}

		/// <summary>
		/// The input table needs the columns corx_id, corx_idsucursal, corx_idterminal,
		/// corx_cerrado, corx_horainicio, corx_horafin, corx_cajeroinicio and corx_cajerofin, or a
		/// conversion inside the try fails.
		/// </summary>
		private void CargarCortesX(System.Data.DataTable dtCortesX)
		{
			dgvCortesX.Rows.Clear();
			// A range with no counts leaves no count, so no deposits of the count listed before.
			dgvEntradas.Rows.Clear();

			if (dtCortesX.Rows.Count > 0)
			{
				// The wait cursor is set only when there are rows. An empty table leaves both
				// grids cleared and the cursor unchanged.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					foreach (System.Data.DataRow row in dtCortesX.Rows)
					{
						int idcorte = Convert.ToInt32(row["corx_id"]);
						int idSucursal = Convert.ToInt32(row["corx_idsucursal"]);
						int idTerminal = Convert.ToInt32(row["corx_idterminal"]);
						// The same corx_cerrado field is stored twice: as an int in the hidden
						// column, which NuevaEntrada and BorrarEntrada read back, and as a bool
						// that picks the check image.
						int intcerrado = Convert.ToInt32(row["corx_cerrado"]);
						bool bolcerrado = Convert.ToBoolean(row["corx_cerrado"]);
						// Example: a start of 5 March at 09:30 shows as its short date, a space,
						// then its short time, both in the current culture's formats.
						string horainicio = Convert.ToDateTime(row["corx_horainicio"]).ToShortDateString()
							+ " " + Convert.ToDateTime(row["corx_horainicio"]).ToShortTimeString();
						DateTime horafin = Convert.ToDateTime(row["corx_horafin"]);
						string cajeroinicio = row["corx_cajeroinicio"].ToString();
						string cajerofin = row["corx_cajerofin"].ToString();
						string horafinStr = string.Empty;
						// A close time in year 1900 or earlier means the count is still open, so
						// the close column is left blank.
						if (horafin.Year > 1900)
						{
							horafinStr = Convert.ToDateTime(row["corx_horafin"]).ToShortDateString()
								+ " " + Convert.ToDateTime(row["corx_horafin"]).ToShortTimeString();
						}
						_Img = _ImgBlanco;
						if (bolcerrado)
						{
							_Img = _ImgMarca;
						}
						// Rows.Add(1) appends one empty row. Because AllowUserToAddRows is false,
						// that row is the last one, so RowCount - 1 is its index.
						dgvCortesX.Rows.Add(1);
						int rowIdx = dgvCortesX.RowCount - 1;
						dgvCortesX.Rows[rowIdx].Cells["dgvcCerradoXimg"].Value = _Img;
						dgvCortesX.Rows[rowIdx].Cells["dgvcCorteX"].Value = idcorte;
						dgvCortesX.Rows[rowIdx].Cells["dgvcFechaInicioX"].Value = horainicio;
						dgvCortesX.Rows[rowIdx].Cells["dgvcFechaCierreX"].Value = horafinStr;
						dgvCortesX.Rows[rowIdx].Cells["dgvcUsuarioInicioX"].Value = cajeroinicio;
						dgvCortesX.Rows[rowIdx].Cells["dgvcUsuarioCierreX"].Value = cajerofin;
						dgvCortesX.Rows[rowIdx].Cells["dgvcIdSucursalX"].Value = idSucursal;
						dgvCortesX.Rows[rowIdx].Cells["dgvcIdTerminalX"].Value = idTerminal;
						dgvCortesX.Rows[rowIdx].Cells["dgvcCerradoXint"].Value = intcerrado;
					}
					// Refresh the deposits once, after all counts are in the grid.
					CargarEntradas();
				}
				catch (Exception) { }
				// Reached whether or not a row failed to convert. A failing row stops the loop,
				// and the grid keeps only the rows added before it.
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Clears the lower grid first, so a count with no deposits shows an empty list instead of
		/// the previous count's deposits.
		/// </summary>
		private void CargarEntradas()
		{
			dgvEntradas.Rows.Clear();

			if (dgvCortesX.RowCount > 0)
			{
				// This needs a selected row. With a full-row, single-select grid that has rows,
				// the first row is selected after filling.
				int idx = dgvCortesX.SelectedRows[0].Index;
				int idCorteX = Convert.ToInt32(dgvCortesX.Rows[idx].Cells["dgvcCorteX"].Value);
				// The deposits are looked up by the value in the visible CORTE X column of the
				// selected count row.
				System.Data.DataTable dt = ClassCxLoc.LeerEntradaXDeCorteX(idCorteX, string.Empty);
				foreach (System.Data.DataRow row in dt.Rows)
				{
					int idEntrada = Convert.ToInt32(row["esd_id"]);
					int idsucursal = Convert.ToInt32(row["esd_idsucursal"]);
					int idTerminal = Convert.ToInt32(row["esd_idterminal"]);
					int folio = Convert.ToInt32(row["esd_folio"]);
					bool Status = Convert.ToBoolean(row["esd_status"]);
					string statusStr = "ACTIVO";
					if (!Status) statusStr = "CANCELADO";
					DateTime hora = Convert.ToDateTime(row["esd_fecha"]);
					string fechaStr = hora.ToShortDateString() + " " + hora.ToShortTimeString();
					// Example: 1234.5 shows as "$ 1,234.50". Cancelled deposits stay in the list,
					// marked CANCELADO with a red status cell.
					string cantidad = Convert.ToDecimal(row["esd_cantidad"]).ToString("$ ###,##0.00");
					string formaPago = row["esd_formapago"].ToString();
					string moneda = row["esd_moneda"].ToString();
					// Example: an exchange rate of 17.5 shows as "17.50", and 1 shows as "1.00".
					string tipoCambio = Convert.ToDecimal(row["esd_tipocambio"]).ToString("##0.00");
					string motivo = row["esd_motivo"].ToString();
					string usuario = row["esd_usuario"].ToString();
					string autoriza = row["esd_autoriza"].ToString();
					string motivoCancelacion = row["esd_motivocancel"].ToString();
					// idx is reused for the new deposit row. The selected count's index is not
					// needed past the read above.
					dgvEntradas.Rows.Add(1);
					idx = dgvEntradas.RowCount - 1;
					dgvEntradas.Rows[idx].Cells["dgvcFolioEntrada"].Value = folio;
					dgvEntradas.Rows[idx].Cells["dgvcHoraEntrada"].Value = fechaStr;
					dgvEntradas.Rows[idx].Cells["dgvcTotalEntrada"].Value = cantidad;
					dgvEntradas.Rows[idx].Cells["dgvcFormaEntrada"].Value = formaPago;
					dgvEntradas.Rows[idx].Cells["dgvcMonedaEntrada"].Value = moneda;
					dgvEntradas.Rows[idx].Cells["dgvcTCEntrada"].Value = tipoCambio;
					dgvEntradas.Rows[idx].Cells["dgvcMotivoEntrada"].Value = motivo;
					dgvEntradas.Rows[idx].Cells["dgvcCajeroEntrada"].Value = usuario;
					dgvEntradas.Rows[idx].Cells["dgvcAutorizaEntrada"].Value = autoriza;
					dgvEntradas.Rows[idx].Cells["dgvcEstadoEntrada"].Value = statusStr;
					dgvEntradas.Rows[idx].Cells["dgvcMotivoCancelEntrada"].Value = motivoCancelacion;
					dgvEntradas.Rows[idx].Cells["dgvcIdSucursalEntrada"].Value = idsucursal;
					dgvEntradas.Rows[idx].Cells["dgvcIdTerminalEntrada"].Value = idTerminal;
					dgvEntradas.Rows[idx].Cells["dgvcIdEntradaEntrada"].Value = idEntrada;
					if (!Status)
					{
						dgvEntradas.Rows[idx].Cells["dgvcEstadoEntrada"].Style.BackColor = System.Drawing.Color.Red;
					}
				}
			}
		}

		/// <summary>
		/// Stops unless GridWhithRowsSel reports a selected count row, then refuses closed counts
		/// before opening the editor.
		/// </summary>
		private void NuevaEntrada()
		{
			bool respuesta = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
			if (!respuesta) return;

			int idx = dgvCortesX.SelectedRows[0].Index;
			// The open or closed state is read from the hidden int column, not from the image.
			bool Cerrado = Convert.ToBoolean(dgvCortesX.Rows[idx].Cells["dgvcCerradoXint"].Value);
			if (Cerrado)
			{
				Alerta(ZalviVan.TipoAlerta.Information, "ENTRADAS", "CORTE X ESTA CERRADO");
				return;
			}

			// The dialog receives only the movement type, not the count id. After it closes, the
			// deposit list is reloaded for the count still selected.
			using (frmEditarCorteEntradasSalidas D = new frmEditarCorteEntradasSalidas())
			{
				D._Movimiento = "ENTRADA";
				D.ShowDialog();
			}

			CargarEntradas();
		}

		/// <summary>
		/// Cancels the selected deposit only after passing four gates in order: the deposit grid
		/// has rows, the selected count is open, the user confirms, and the cancellation dialog
		/// reports success. Any failed gate leaves respuesta false and skips the rest.
		/// </summary>
		private void BorrarEntrada()
		{
			bool respuesta = false;
			if (dgvEntradas.RowCount > 0)
			{
				respuesta = true;
			}

			if (respuesta)
			{
				// The closed check uses the count selected in the upper grid, not the deposit row.
				bool cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);
				if (cerrado)
				{
					Alerta(ZalviVan.TipoAlerta.Information, "ENTRADAS", "CORTE X ESTA CERRADO");
					respuesta = false;
				}
			}

			if (respuesta)
			{
				// Alerta clears _Respuesta before showing the dialog. The value read next is false
				// unless something sets it while the question dialog is open.
				Alerta(ZalviVan.TipoAlerta.Question, "ENTRADAS", "DESEA CONTINUAR ?");
				respuesta = _Respuesta;
			}

			if (respuesta)
			{
				using (frmPedirInfoCancelacion D = new frmPedirInfoCancelacion())
				{
					D.ShowDialog();
				}

				// The cancellation dialog reports through claseTemporalv.VentaCobrada, along with
				// its ComentariosCancelacion text. The flag is cleared right after reading so a
				// later read doesn't pick up a stale true.
				respuesta = claseTemporalv.VentaCobrada;
				claseTemporalv.VentaCobrada = false;
			}

			if (respuesta)
			{
				// The deposit is identified by the hidden id column, not by the visible folio.
				int idx = dgvEntradas.SelectedRows[0].Index;
				int idEntrada = Convert.ToInt32(dgvEntradas.Rows[idx].Cells["dgvcIdEntradaEntrada"].Value);

				// The update is recorded with the current user from ClassO, so Inicializar must
				// have run first.
				ClassCxLoc.UpdateXentrada(idEntrada, ClassO.IdUsuario, claseTemporalv.ComentariosCancelacion);
				CargarEntradas();
				Alerta(ZalviVan.TipoAlerta.Ok, "ENTRADAS", "ENTRADA BORRADA");
			}
		}

		/// <summary>
		/// Reprints the deposit selected in the lower grid, using its hidden branch, terminal and
		/// deposit ids. Nothing is printed without a selected row.
		/// </summary>
		private void ImprimirEntrada()
		{
			bool respuesta = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
			if (!respuesta) return;

			int idx = dgvEntradas.SelectedRows[0].Index;
			int idEntrada = Convert.ToInt32(dgvEntradas.Rows[idx].Cells["dgvcIdEntradaEntrada"].Value);
			int idSucursal = Convert.ToInt32(dgvEntradas.Rows[idx].Cells["dgvcIdSucursalEntrada"].Value);
			int idterminal = Convert.ToInt32(dgvEntradas.Rows[idx].Cells["dgvcIdTerminalEntrada"].Value);
			// Reprinting a ticket never opens the cash drawer.
			bool abrirCajon = false;
			ClassImprimir.ImprimirTicketEntrada(idSucursal, idterminal, idEntrada, abrirCajon);
		}

		/// <summary>
		/// Loads one year and month into the upper grid and falls back to the single current count
		/// when that month is empty.
		/// </summary>
		private void CargarMeses(int Anio, int Mes)
		{
			this.Cursor = Cursors.WaitCursor;
			System.Data.DataTable dt = ClassCxLoc.LeerCortesX(Anio, Mes);
			// If the month has no counts, show the current count instead, so the upper grid is
			// never left empty for a month with no data.
			bool respuesta = ClassAb.DatatableWhithRows(dt);
			if (!respuesta)
			{
				int idCorteX = ClassOf.ActualCorteX(1);
				dt = ClassCxLoc.LeerCorteXSingle(idCorteX);
			}
			CargarCortesX(dt);
			// Loading by month resets both range pickers to today.
			dtpFechaInicio.Value = DateTime.Now;
			dtpFechaFin.Value = DateTime.Now;
			this.Cursor = Cursors.Default;
			cbMeses.Focus();
		}

		/// <summary>
		/// .Date drops the time of day from both pickers, so a range from 1 to 3 March passes two
		/// midnight values. Whether the whole end day is included depends on LeerCortesX.
		/// </summary>
		private void CargarRango()
		{
			this.Cursor = Cursors.WaitCursor;
			System.Data.DataTable dt = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
			CargarCortesX(dt);
			this.Cursor = Cursors.Default;
			// Resets the month combo after a range load. ActiveControl is not cbMeses at this
			// point, so the reset does not trigger a month reload.
			cbMeses.SelectedIndex = 0;
		}

		/// <summary>
		/// Shows a modal message box with the given type, title and text, and passes this form's
		/// name through _Ventana.
		/// </summary>
		private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
		{
			// Reset on every call, so each question starts from "no".
			_Respuesta = false;
			using (frmMessageBox D = new frmMessageBox())
			{
				// Owning the message box keeps it above this form while it is shown.
				this.AddOwnedForm(D);
				D._Tipo = tipo;
				D._Titulo = Titulo;
				D._Mensaje = Mensaje;
				D._Ventana = "frmCortesEntradas";
				D.ShowDialog();
				// Ownership is released as soon as the dialog returns, before the using block
				// disposes it.
				this.RemoveOwnedForm(D);
			}
		}

		/// <summary>
		/// Disposes the designer container, and with it imageList1, before the base form disposes
		/// its controls.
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
		/// Each column's Name set here must match the strings used with Cells[...] in the load and
		/// action methods. Renaming a column breaks those lookups at run time, not at compile time.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCortesEntradas));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
			this.dgvEntradas = new System.Windows.Forms.DataGridView();
			this.dgvcFolioEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcHoraEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTotalEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFormaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMonedaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTCEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMotivoEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCajeroEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAutorizaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcEstadoEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMotivoCancelEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTerminalEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdEntradaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbAnio = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pbRango = new System.Windows.Forms.PictureBox();
			this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
			this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
			this.cbMeses = new System.Windows.Forms.ComboBox();
			this.dgvCortesX = new System.Windows.Forms.DataGridView();
			this.dgvcCerradoXimg = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFechaInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFechaCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcUsuarioInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcUsuarioCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTerminalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCerradoXint = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEntradas)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolBorrar,
            this.toolImprimir,
            this.toolSalir});
			this.menuStrip1.Location = new System.Drawing.Point(9, 9);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(242, 53);
			this.menuStrip1.TabIndex = 7;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolNuevo
			// 
			this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
			this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolNuevo.Name = "toolNuevo";
			this.toolNuevo.Size = new System.Drawing.Size(57, 49);
			this.toolNuevo.Text = "NUEVO";
			this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
			// 
			// toolBorrar
			// 
			this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
			this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBorrar.Name = "toolBorrar";
			this.toolBorrar.Size = new System.Drawing.Size(62, 49);
			this.toolBorrar.Text = "BORRAR";
			this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
			// 
			// toolImprimir
			// 
			this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
			this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolImprimir.Name = "toolImprimir";
			this.toolImprimir.Size = new System.Drawing.Size(68, 49);
			this.toolImprimir.Text = "IMPRIMIR";
			this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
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
			// dgvEntradas
			// 
			this.dgvEntradas.AllowUserToAddRows = false;
			this.dgvEntradas.AllowUserToDeleteRows = false;
			this.dgvEntradas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvEntradas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolioEntrada,
            this.dgvcHoraEntrada,
            this.dgvcTotalEntrada,
            this.dgvcFormaEntrada,
            this.dgvcMonedaEntrada,
            this.dgvcTCEntrada,
            this.dgvcMotivoEntrada,
            this.dgvcCajeroEntrada,
            this.dgvcAutorizaEntrada,
            this.dgvcEstadoEntrada,
            this.dgvcMotivoCancelEntrada,
            this.dgvcIdSucursalEntrada,
            this.dgvcIdTerminalEntrada,
            this.dgvcIdEntradaEntrada});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEntradas.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvEntradas.Location = new System.Drawing.Point(12, 349);
			this.dgvEntradas.MultiSelect = false;
			this.dgvEntradas.Name = "dgvEntradas";
			this.dgvEntradas.ReadOnly = true;
			this.dgvEntradas.RowHeadersVisible = false;
			this.dgvEntradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvEntradas.Size = new System.Drawing.Size(960, 200);
			this.dgvEntradas.TabIndex = 14;
			// 
			// dgvcFolioEntrada
			// 
			this.dgvcFolioEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFolioEntrada.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcFolioEntrada.HeaderText = "FOLIO";
			this.dgvcFolioEntrada.Name = "dgvcFolioEntrada";
			this.dgvcFolioEntrada.ReadOnly = true;
			this.dgvcFolioEntrada.Width = 72;
			// 
			// dgvcHoraEntrada
			// 
			this.dgvcHoraEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcHoraEntrada.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcHoraEntrada.HeaderText = "HORA";
			this.dgvcHoraEntrada.Name = "dgvcHoraEntrada";
			this.dgvcHoraEntrada.ReadOnly = true;
			this.dgvcHoraEntrada.Width = 72;
			// 
			// dgvcTotalEntrada
			// 
			this.dgvcTotalEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcTotalEntrada.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcTotalEntrada.HeaderText = "TOTAL";
			this.dgvcTotalEntrada.Name = "dgvcTotalEntrada";
			this.dgvcTotalEntrada.ReadOnly = true;
			this.dgvcTotalEntrada.Width = 72;
			// 
			// dgvcFormaEntrada
			// 
			this.dgvcFormaEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFormaEntrada.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcFormaEntrada.HeaderText = "FORMA";
			this.dgvcFormaEntrada.Name = "dgvcFormaEntrada";
			this.dgvcFormaEntrada.ReadOnly = true;
			this.dgvcFormaEntrada.Width = 81;
			// 
			// dgvcMonedaEntrada
			// 
			this.dgvcMonedaEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcMonedaEntrada.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcMonedaEntrada.HeaderText = "MONEDA";
			this.dgvcMonedaEntrada.Name = "dgvcMonedaEntrada";
			this.dgvcMonedaEntrada.ReadOnly = true;
			this.dgvcMonedaEntrada.Width = 93;
			// 
			// dgvcTCEntrada
			// 
			this.dgvcTCEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcTCEntrada.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcTCEntrada.HeaderText = "TC";
			this.dgvcTCEntrada.Name = "dgvcTCEntrada";
			this.dgvcTCEntrada.ReadOnly = true;
			this.dgvcTCEntrada.Width = 51;
			// 
			// dgvcMotivoEntrada
			// 
			this.dgvcMotivoEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcMotivoEntrada.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcMotivoEntrada.HeaderText = "MOTIVO";
			this.dgvcMotivoEntrada.Name = "dgvcMotivoEntrada";
			this.dgvcMotivoEntrada.ReadOnly = true;
			this.dgvcMotivoEntrada.Width = 86;
			// 
			// dgvcCajeroEntrada
			// 
			this.dgvcCajeroEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCajeroEntrada.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcCajeroEntrada.HeaderText = "CAJERO";
			this.dgvcCajeroEntrada.Name = "dgvcCajeroEntrada";
			this.dgvcCajeroEntrada.ReadOnly = true;
			this.dgvcCajeroEntrada.Width = 84;
			// 
			// dgvcAutorizaEntrada
			// 
			this.dgvcAutorizaEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcAutorizaEntrada.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcAutorizaEntrada.HeaderText = "AUTORIZA";
			this.dgvcAutorizaEntrada.Name = "dgvcAutorizaEntrada";
			this.dgvcAutorizaEntrada.ReadOnly = true;
			this.dgvcAutorizaEntrada.Width = 96;
			// 
			// dgvcEstadoEntrada
			// 
			this.dgvcEstadoEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcEstadoEntrada.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcEstadoEntrada.HeaderText = "ESTADO";
			this.dgvcEstadoEntrada.Name = "dgvcEstadoEntrada";
			this.dgvcEstadoEntrada.ReadOnly = true;
			this.dgvcEstadoEntrada.Width = 84;
			// 
			// dgvcMotivoCancelEntrada
			// 
			this.dgvcMotivoCancelEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcMotivoCancelEntrada.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcMotivoCancelEntrada.HeaderText = "MOTIVO CANCELACION";
			this.dgvcMotivoCancelEntrada.Name = "dgvcMotivoCancelEntrada";
			this.dgvcMotivoCancelEntrada.ReadOnly = true;
			this.dgvcMotivoCancelEntrada.Width = 176;
			// 
			// dgvcIdSucursalEntrada
			// 
			this.dgvcIdSucursalEntrada.HeaderText = "id sucursal";
			this.dgvcIdSucursalEntrada.Name = "dgvcIdSucursalEntrada";
			this.dgvcIdSucursalEntrada.ReadOnly = true;
			this.dgvcIdSucursalEntrada.Visible = false;
			// 
			// dgvcIdTerminalEntrada
			// 
			this.dgvcIdTerminalEntrada.HeaderText = "id terminal";
			this.dgvcIdTerminalEntrada.Name = "dgvcIdTerminalEntrada";
			this.dgvcIdTerminalEntrada.ReadOnly = true;
			this.dgvcIdTerminalEntrada.Visible = false;
			// 
			// dgvcIdEntradaEntrada
			// 
			this.dgvcIdEntradaEntrada.HeaderText = "id entrada";
			this.dgvcIdEntradaEntrada.Name = "dgvcIdEntradaEntrada";
			this.dgvcIdEntradaEntrada.ReadOnly = true;
			this.dgvcIdEntradaEntrada.Visible = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "salidas32.png");
			this.imageList1.Images.SetKeyName(1, "entradas32.png");
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.cbAnio);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.pbRango);
			this.groupBox2.Controls.Add(this.dtpFechaFin);
			this.groupBox2.Controls.Add(this.dtpFechaInicio);
			this.groupBox2.Controls.Add(this.cbMeses);
			this.groupBox2.Location = new System.Drawing.Point(12, 65);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(960, 90);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			// 
			// cbAnio
			// 
			this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAnio.FormattingEnabled = true;
			this.cbAnio.Location = new System.Drawing.Point(6, 38);
			this.cbAnio.Name = "cbAnio";
			this.cbAnio.Size = new System.Drawing.Size(100, 29);
			this.cbAnio.TabIndex = 164;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(6, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(31, 13);
			this.label5.TabIndex = 165;
			this.label5.Text = "AÑO";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(488, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(24, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "FIN";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(312, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "INICIO";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(112, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "MES";
			// 
			// pbRango
			// 
			this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbRango.ErrorImage = null;
			this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbRango.InitialImage = null;
			this.pbRango.Location = new System.Drawing.Point(664, 35);
			this.pbRango.Name = "pbRango";
			this.pbRango.Size = new System.Drawing.Size(32, 32);
			this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbRango.TabIndex = 97;
			this.pbRango.TabStop = false;
			this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
			// 
			// dtpFechaFin
			// 
			this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaFin.Location = new System.Drawing.Point(488, 38);
			this.dtpFechaFin.Name = "dtpFechaFin";
			this.dtpFechaFin.Size = new System.Drawing.Size(170, 29);
			this.dtpFechaFin.TabIndex = 2;
			this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
			// 
			// dtpFechaInicio
			// 
			this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaInicio.Location = new System.Drawing.Point(312, 38);
			this.dtpFechaInicio.Name = "dtpFechaInicio";
			this.dtpFechaInicio.Size = new System.Drawing.Size(170, 29);
			this.dtpFechaInicio.TabIndex = 1;
			this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
			// 
			// cbMeses
			// 
			this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbMeses.FormattingEnabled = true;
			this.cbMeses.Location = new System.Drawing.Point(112, 38);
			this.cbMeses.Name = "cbMeses";
			this.cbMeses.Size = new System.Drawing.Size(150, 29);
			this.cbMeses.TabIndex = 0;
			this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
			this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
			// 
			// dgvCortesX
			// 
			this.dgvCortesX.AllowUserToAddRows = false;
			this.dgvCortesX.AllowUserToDeleteRows = false;
			this.dgvCortesX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvCortesX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
			this.dgvCortesX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCortesX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerradoXimg,
            this.dgvcCorteX,
            this.dgvcFechaInicioX,
            this.dgvcFechaCierreX,
            this.dgvcUsuarioInicioX,
            this.dgvcUsuarioCierreX,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX,
            this.dgvcCerradoXint});
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2);
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvCortesX.Location = new System.Drawing.Point(12, 161);
			this.dgvCortesX.MultiSelect = false;
			this.dgvCortesX.Name = "dgvCortesX";
			this.dgvCortesX.ReadOnly = true;
			this.dgvCortesX.RowHeadersVisible = false;
			this.dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCortesX.Size = new System.Drawing.Size(960, 182);
			this.dgvCortesX.TabIndex = 8;
			this.dgvCortesX.TabStop = false;
			this.dgvCortesX.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCortesX_RowEnter);
			// 
			// dgvcCerradoXimg
			// 
			this.dgvcCerradoXimg.HeaderText = "CERRADO";
			this.dgvcCerradoXimg.Name = "dgvcCerradoXimg";
			this.dgvcCerradoXimg.ReadOnly = true;
			this.dgvcCerradoXimg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcCerradoXimg.Width = 80;
			// 
			// dgvcCorteX
			// 
			this.dgvcCorteX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcCorteX.HeaderText = "CORTE X";
			this.dgvcCorteX.Name = "dgvcCorteX";
			this.dgvcCorteX.ReadOnly = true;
			this.dgvcCorteX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcCorteX.Width = 69;
			// 
			// dgvcFechaInicioX
			// 
			this.dgvcFechaInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
			this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
			this.dgvcFechaInicioX.ReadOnly = true;
			this.dgvcFechaInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFechaInicioX.Width = 97;
			// 
			// dgvcFechaCierreX
			// 
			this.dgvcFechaCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
			this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
			this.dgvcFechaCierreX.ReadOnly = true;
			this.dgvcFechaCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcFechaCierreX.Width = 101;
			// 
			// dgvcUsuarioInicioX
			// 
			this.dgvcUsuarioInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
			this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
			this.dgvcUsuarioInicioX.ReadOnly = true;
			this.dgvcUsuarioInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcUsuarioInicioX.Width = 113;
			// 
			// dgvcUsuarioCierreX
			// 
			this.dgvcUsuarioCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
			this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
			this.dgvcUsuarioCierreX.ReadOnly = true;
			this.dgvcUsuarioCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcUsuarioCierreX.Width = 117;
			// 
			// dgvcIdSucursalX
			// 
			this.dgvcIdSucursalX.HeaderText = "id sucursal";
			this.dgvcIdSucursalX.Name = "dgvcIdSucursalX";
			this.dgvcIdSucursalX.ReadOnly = true;
			this.dgvcIdSucursalX.Visible = false;
			// 
			// dgvcIdTerminalX
			// 
			this.dgvcIdTerminalX.HeaderText = "id terminal";
			this.dgvcIdTerminalX.Name = "dgvcIdTerminalX";
			this.dgvcIdTerminalX.ReadOnly = true;
			this.dgvcIdTerminalX.Visible = false;
			// 
			// dgvcCerradoXint
			// 
			this.dgvcCerradoXint.HeaderText = "cerrado int";
			this.dgvcCerradoXint.Name = "dgvcCerradoXint";
			this.dgvcCerradoXint.ReadOnly = true;
			this.dgvcCerradoXint.Visible = false;
			// 
			// frmCortesEntradas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.dgvEntradas);
			this.Controls.Add(this.dgvCortesX);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCortesEntradas";
			this.ShowInTaskbar = false;
			this.Text = "ENTRADAS AL CORTE X";
			this.Load += new System.EventHandler(this.frmCortesEntradas_Load);
			this.Shown += new System.EventHandler(this.frmCortesEntradas_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCortesEntradas_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEntradas)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
