/*
 * Lists X closings for a chosen year and month, or for a date range, in the upper grid, and the
 * employee vales of the selected closing in the lower grid, with menu actions to add, cancel and
 * print vales. Inicializar runs on Shown, binds the year and month lists and loads the current
 * month through CargarMeses, while CargarRango loads by dates instead. Both feed CargarCortesX,
 * which refills the closings grid and then calls CargarValesaEmpleados to read the vales of the
 * selected closing. Hidden cells in each row hold the closed flag, branch, terminal and vale id
 * that NuevoVale, BorrarVale and ImprimirVale read back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil;

public partial class frmCortesValesaEmpleados : Form
{
    claseAssortedBase ClassAb = new claseAssortedBase();
	private Image _ImgBlanco;

	private Image _ImgMarca;

	private Image _Img;

	/// <summary>
	/// Alerta sets this to false before every message, and BorrarVale reads it right after its
	/// question as the confirmation answer.
	/// </summary>
	public bool _Respuesta { get; set; }

	/// <summary>
	/// Replaced in Inicializar with an instance built from 1; its IdUsuario is recorded when a vale
	/// is cancelled.
	/// </summary>
	private claseMireDor ClassO = new claseMireDor();

	/// <summary>
	/// Used only when a month has no closings, to get the current closing number.
	/// </summary>
	private claseMireDorFolios ClassOf = new claseMireDorFolios();

	private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();

	private claseImprimirTickets ClassImprimir = new claseImprimirTickets();

	private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

	public frmCortesValesaEmpleados()
	{
	    InitializeComponent();
	}
	private void frmCortesValesaEmpleados_Load(object sender, EventArgs e)
	{
		// Starts 10 pixels left of the screen and is 20 wider and 10 taller than the primary
		// working area, so the frame edges fall off screen; a 1920-wide area gives a width of
		// 1940, spanning x from -10 to 1930.
		base.Location = new System.Drawing.Point(-10, 0);
		base.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
		base.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
	}

	private void frmCortesValesaEmpleados_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyPreview is on, so Escape closes the form even while a grid or combo has focus.
		switch (e.KeyCode)
		{
		case Keys.Escape:
			Close();
			break;
		}
	}

	private void frmCortesValesaEmpleados_Shown(object sender, EventArgs e)
	{
		// Loading on Shown rather than Load lets the form appear before the closings are read.
		Inicializar();
	}

	private void toolNuevo_Click(object sender, EventArgs e)
	{
		NuevoVale();
	}

	private void toolBorrar_Click(object sender, EventArgs e)
	{
		BorrarVale();
	}

	private void toolImprimir_Click(object sender, EventArgs e)
	{
		ImprimirVale();
	}

	private void ToolSalir_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The focus check ignores index changes made by code, such as binding the DataSource in
		// Inicializar while a date picker has focus, or the reset to index 0 in CargarRango, which
		// would otherwise reload the month and undo a range search.
		if (ActiveControl == cbMeses)
		{
			int AnioCorteF2 = Convert.ToInt32(cbAnio.SelectedValue);
			int MesCorteF = Convert.ToInt32(cbMeses.SelectedValue);
			CargarMeses(AnioCorteF2, MesCorteF);
		}
	}

	private void cbMeses_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
		case Keys.Return:
		{
			int AnioCorteF = Convert.ToInt32(cbAnio.SelectedValue);
			int MesCorteF = Convert.ToInt32(cbMeses.SelectedValue);
			CargarMeses(AnioCorteF, MesCorteF);
			break;
		}
		}
	}

	private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter in the start date moves on to the end date, and Enter there runs the range search.
		if (e.KeyCode == Keys.Return)
		{
			dtpFechaFin.Focus();
		}
	}

	private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			CargarRango();
		}
	}

	private void pbRango_Click(object sender, EventArgs e)
	{
		CargarRango();
	}

	private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
	{
		// Rows added by CargarCortesX also raise RowEnter; the focus check keeps those from
		// reloading vales once per added row.
		if (ActiveControl == dgvCortesX)
		{
			// RowEnter fires before the grid moves its selection, and CargarValesaEmpleados reads
			// SelectedRows[0], so the entered row is selected first.
			this.dgvCortesX.Rows[e.RowIndex].Selected = true;
			CargarValesaEmpleados();
		}
	}

	private void Inicializar()
	{
		ClassO = new claseMireDor(1);
		dtpFechaInicio.Focus();
		cbAnio.DisplayMember = "anio_nombre";
		cbAnio.ValueMember = "anio_id";
		cbAnio.DataSource = ClassDt.ListaAniosAbajo();
		cbAnio.SelectedValue = DateTime.Now.Year;
		cbMeses.DisplayMember = "mes_nombre";
		cbMeses.ValueMember = "mes_id";
		cbMeses.DataSource = ClassDt.ListaMeses();
		// The month number is used directly as the index, so March selects index 3.
		cbMeses.SelectedIndex = DateTime.Now.Month;
		// Loads from the current date, not from the values the combos ended up showing.
		CargarMeses(DateTime.Now.Year, DateTime.Now.Month);
		cbMeses.Focus();
	}

	private void CargarCortesX(DataTable dtCortesX)
	{
		dgvCortesX.Rows.Clear();
		// A range with no closings leaves no closing, so no vales of the closing listed before.
		dgvEntradas.Rows.Clear();
		if (dtCortesX.Rows.Count <= 0)
		{
			return;
		}
		Cursor = Cursors.WaitCursor;
		try
		{
			foreach (DataRow Fila in dtCortesX.Rows)
			{
				int Corte = Convert.ToInt32(Fila["corx_id"]);
				int Sucursal = Convert.ToInt32(Fila["corx_idsucursal"]);
				int Terminal = Convert.ToInt32(Fila["corx_idterminal"]);
				// The same field is kept as an int for the hidden column and read as a bool for
				// the image; any nonzero value counts as closed.
				int CerradoX = Convert.ToInt32(Fila["corx_cerrado"]);
				bool Cerrado = Convert.ToBoolean(Fila["corx_cerrado"]);
				string FechaInicio = Convert.ToDateTime(Fila["corx_horainicio"]).ToShortDateString() + " " + Convert.ToDateTime(Fila["corx_horainicio"]).ToShortTimeString();
				DateTime FechaFinX = Convert.ToDateTime(Fila["corx_horafin"]);
				string UsInicio = Fila["corx_cajeroinicio"].ToString();
				string UsFin = Fila["corx_cajerofin"].ToString();
				string FechaFin = string.Empty;
				// A close time in year 1900 or earlier is shown as a blank closing date.
				if (FechaFinX.Year > 1900)
				{
					FechaFin = Convert.ToDateTime(Fila["corx_horafin"]).ToShortDateString() + " " + Convert.ToDateTime(Fila["corx_horafin"]).ToShortTimeString();
				}
				_Img = _ImgBlanco;
				if (Cerrado)
				{
					_Img = _ImgMarca;
				}
				dgvCortesX.Rows.Add(1);
				// AllowUserToAddRows is off, so the row just added is always the last one.
				int nRow = dgvCortesX.RowCount - 1;
				dgvCortesX.Rows[nRow].Cells["dgvcCerradoXimg"].Value = _Img;
				dgvCortesX.Rows[nRow].Cells["dgvcCorteX"].Value = Corte;
				dgvCortesX.Rows[nRow].Cells["dgvcFechaInicioX"].Value = FechaInicio;
				dgvCortesX.Rows[nRow].Cells["dgvcFechaCierreX"].Value = FechaFin;
				dgvCortesX.Rows[nRow].Cells["dgvcUsuarioInicioX"].Value = UsInicio;
				dgvCortesX.Rows[nRow].Cells["dgvcUsuarioCierreX"].Value = UsFin;
				dgvCortesX.Rows[nRow].Cells["dgvcIdSucursalX"].Value = Sucursal;
				dgvCortesX.Rows[nRow].Cells["dgvcIdTerminalX"].Value = Terminal;
				dgvCortesX.Rows[nRow].Cells["dgvcCerradoXint"].Value = CerradoX;
			}
			// Refreshes the lower grid for whichever closing row is selected after the refill.
			CargarValesaEmpleados();
		}
		catch (Exception)
		{
		}
		Cursor = Cursors.Default;
	}

	private void CargarValesaEmpleados()
	{
		dgvEntradas.Rows.Clear();
		if (dgvCortesX.RowCount <= 0)
		{
			return;
		}
		// MultiSelect is off, so SelectedRows[0] is the one selected closing.
		int nrow = dgvCortesX.SelectedRows[0].Index;
		int Corte = Convert.ToInt32(dgvCortesX.Rows[nrow].Cells["dgvcCorteX"].Value);
		DataTable dtCorteXven = ClassCxLoc.LeerValesEmpleadoXDeCorteX(Corte, string.Empty);
		foreach (DataRow Fila in dtCorteXven.Rows)
		{
			int IdVale = Convert.ToInt32(Fila["esd_id"]);
			int Sucursal = Convert.ToInt32(Fila["esd_idsucursal"]);
			int Terminal = Convert.ToInt32(Fila["esd_idterminal"]);
			int Folio = Convert.ToInt32(Fila["esd_folio"]);
			bool Estado = Convert.ToBoolean(Fila["esd_status"]);
			string EstadoS = "ACTIVO";
			if (!Estado)
			{
				EstadoS = "CANCELADO";
			}
			DateTime FechaX = Convert.ToDateTime(Fila["esd_fecha"]);
			string Fecha = FechaX.ToShortDateString() + " " + FechaX.ToShortTimeString();
			// For example 1234.5 is shown as "$ 1,234.50", with separators from the current
			// culture.
			string Total = Convert.ToDecimal(Fila["esd_cantidad"]).ToString("$ ###,##0.00");
			string Forma = Fila["esd_formapago"].ToString();
			string Moneda = Fila["esd_moneda"].ToString();
			// For example an exchange rate of 17.2 is shown as "17.20".
			string TC = Convert.ToDecimal(Fila["esd_tipocambio"]).ToString("##0.00");
			string Motivo = Fila["esd_motivo"].ToString();
			string Cajero = Fila["esd_usuario"].ToString();
			string Empleado = Fila["esd_empleado"].ToString();
			string Autoriza = Fila["esd_autoriza"].ToString();
			string MotivoC = Fila["esd_motivocancel"].ToString();
			dgvEntradas.Rows.Add(1);
			nrow = dgvEntradas.RowCount - 1;
			dgvEntradas.Rows[nrow].Cells["dgvcFolioVale"].Value = Folio;
			dgvEntradas.Rows[nrow].Cells["dgvcFechaVale"].Value = Fecha;
			dgvEntradas.Rows[nrow].Cells["dgvcTotalVale"].Value = Total;
			dgvEntradas.Rows[nrow].Cells["dgvcFormaVale"].Value = Forma;
			dgvEntradas.Rows[nrow].Cells["dgvcMonedaVale"].Value = Moneda;
			dgvEntradas.Rows[nrow].Cells["dgvcTCVale"].Value = TC;
			dgvEntradas.Rows[nrow].Cells["dgvcMotivoVale"].Value = Motivo;
			dgvEntradas.Rows[nrow].Cells["dgvcCajeroVale"].Value = Cajero;
			dgvEntradas.Rows[nrow].Cells["dgvcEmpleadoVale"].Value = Empleado;
			dgvEntradas.Rows[nrow].Cells["dgvcAutorizaVale"].Value = Autoriza;
			dgvEntradas.Rows[nrow].Cells["dgvcEstadoVale"].Value = EstadoS;
			dgvEntradas.Rows[nrow].Cells["dgvcMotivoCancelVale"].Value = MotivoC;
			dgvEntradas.Rows[nrow].Cells["dgvcIdSucursalVale"].Value = Sucursal;
			dgvEntradas.Rows[nrow].Cells["dgvcIdTerminalVale"].Value = Terminal;
			dgvEntradas.Rows[nrow].Cells["dgvcIdValeVale"].Value = IdVale;
			if (!Estado)
			{
				// Cancelled vales keep their row and only their state cell is painted red.
				dgvEntradas.Rows[nrow].Cells["dgvcEstadoVale"].Style.BackColor = Color.Red;
			}
		}
	}

	private void NuevoVale()
	{
		bool cont = false;
		// A new vale needs at least one listed closing, and the selected one must be open.
		if (dgvCortesX.RowCount > 0)
		{
			cont = true;
		}
		if (cont)
		{
			// The value is nonzero when the closing is closed; a closed closing blocks new vales.
			bool Cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);
			if (Cerrado)
			{
				Alerta(TipoAlerta.Error, "VALES", "CORTE X ESTA CERRADO");
				cont = false;
			}
		}
		if (cont)
		{
			frmEditarCorteValeaEmpleado frmEditarPago = new frmEditarCorteValeaEmpleado();
			frmEditarPago.ShowDialog();
			// The vale list is reread after the dialog closes, whatever happened in it.
			CargarValesaEmpleados();
		}
	}

	private void BorrarVale()
	{
		bool cont = false;
		// Cancelling needs a listed vale, and the closing selected above must be open.
		if (dgvEntradas.RowCount > 0)
		{
			cont = true;
		}
		if (cont)
		{
			bool Cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);
			if (Cerrado)
			{
				Alerta(TipoAlerta.Error, "VALES", "CORTE X ESTA CERRADO");
				cont = false;
			}
		}
		if (cont)
		{
			Alerta(TipoAlerta.Question, "VALES", "DESEA CONTINUAR ?");
			cont = _Respuesta;
		}
		if (cont)
		{
			frmPedirInfoCancelacion frmInfoC = new frmPedirInfoCancelacion();
			frmInfoC.ShowDialog();
			// The dialog reports completion through the shared VentaCobrada flag; it is reset here
			// so a later dialog does not inherit a true value, and ComentariosCancelacion carries
			// the reason used below.
			cont = claseTemporalv.VentaCobrada;
			claseTemporalv.VentaCobrada = false;
		}
		if (cont)
		{
			int nRow = dgvEntradas.SelectedRows[0].Index;
			int IdVale = Convert.ToInt32(dgvEntradas.Rows[nRow].Cells["dgvcIdValeVale"].Value);
			// The vale id comes from its hidden cell, together with the current user and the
			// cancellation comments.
			ClassCxLoc.DeleteValeaEmpleadoX(IdVale, ClassO.IdUsuario, claseTemporalv.ComentariosCancelacion);
			CargarValesaEmpleados();
			Alerta(TipoAlerta.Delete, "VALES", "VALE BORRADO");
		}
	}

	private void ImprimirVale()
	{
		// Nothing is printed when this check returns false.
		bool cont = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
		if (!cont)
		{
			return;
		}
		int nRow = dgvEntradas.SelectedRows[0].Index;
		int IdVale = Convert.ToInt32(dgvEntradas.Rows[nRow].Cells["dgvcIdValeVale"].Value);
		int Sucursal = Convert.ToInt32(dgvEntradas.Rows[nRow].Cells["dgvcIdSucursalVale"].Value);
		int Terminal = Convert.ToInt32(dgvEntradas.Rows[nRow].Cells["dgvcIdTerminalVale"].Value);
		bool bCopiaConNombre = false;
		ClassImprimir.ImprimirTicketValeaEmpleado(Sucursal, Terminal, IdVale, bCopiaConNombre);
	}

	private void CargarMeses(int Anio, int Mes)
	{
		Cursor = Cursors.WaitCursor;
		DataTable dtCortesX = ClassCxLoc.LeerCortesX(Anio, Mes);
		// A month with no closings falls back to the closing numbered by ActualCorteX, read on its
		// own, so the current closing is shown instead.
		bool cont = ClassAb.DatatableWhithRows(dtCortesX);
		if (!cont)
		{
			int nCorteX = ClassOf.ActualCorteX(1);
			dtCortesX = ClassCxLoc.LeerCorteXSingle(nCorteX);
		}
		CargarCortesX(dtCortesX);
		// After a month load both date pickers go back to today.
		dtpFechaInicio.Value = DateTime.Now;
		dtpFechaFin.Value = DateTime.Now;
		Cursor = Cursors.Default;
		cbMeses.Focus();
	}

	private void CargarRango()
	{
		Cursor = Cursors.WaitCursor;
		// Only the date parts are passed, so the times picked do not narrow the range.
		DataTable dtCortesX = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
		CargarCortesX(dtCortesX);
		Cursor = Cursors.Default;
		// cbMeses has no focus here, so this reset does not trigger a month reload that would
		// replace the range results.
		cbMeses.SelectedIndex = 0;
	}

	private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
	{
		// Cleared first so a message box closed without an answer reads as no.
		_Respuesta = false;
		using frmMessageBox frmMessageBox = new frmMessageBox();
		// Owning the box keeps it tied to this form while it is shown modally.
		AddOwnedForm(frmMessageBox);
		frmMessageBox._Tipo = tipo;
		frmMessageBox._Titulo = Titulo;
		frmMessageBox._Mensaje = Mensaje;
		frmMessageBox._Ventana = "frmCortesValesaEmpleados";
		frmMessageBox.ShowDialog();
		RemoveOwnedForm(frmMessageBox);
	}
}
