/*
 * Collects a report choice, a set of branches and a date period, then builds the
 * sales-and-purchases report in a staging table through ClassSpec and shows it in
 * frmRepCompraVenta. When the form is shown, Inicializar binds the year and month lists, loads the
 * report and branch grids, then calls Limpiar to set defaults. Every checkbox and radio state is
 * held as image presence: picture boxes hold _ImgCheck or null, and grid rows hold _ImgCheck or
 * _ImgBlanco beside a hidden 0/1 column. ExportarReporte reads those states, calls SetFechas to
 * fill _filtrofecha, _anio and _mes, and then runs the Ingresar steps in a fixed order, because
 * later steps update rows that earlier steps insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
	public partial class frmSetRepVentaCompraVenta : Form
	{
	    /// <summary>
	    /// Used only to test whether the table read back in ExportarReporte has any rows.
	    /// </summary>
	    claseAssortedBase ClassAb;
		/// <summary>
		/// Holds "mes", "dia", "rango" or an empty string; SetFechas sets it, and IngresarFechas
		/// and IngresarCompraVenta read it to pick the period.
		/// </summary>
		private string _filtrofecha;

		/// <summary>
		/// Year and month for month mode; SetFechas resets both to 0 in the other modes.
		/// </summary>
		private int _anio;

		private int _mes;

		private DateTime _fechainicio;

		private DateTime _fechafin;

		/// <summary>
		/// The checked image. Code tests a picture box's state by whether its Image is non-null, so
		/// unchecked picture boxes hold null rather than _ImgBlanco.
		/// </summary>
		private Image _ImgCheck;

		/// <summary>
		/// The unchecked image for grid cells; the hidden 0/1 column, not this image, is what
		/// selection checks read.
		/// </summary>
		private Image _ImgBlanco;

		/// <summary>
		/// Its IdSucursal picks the branch that Limpiar marks; Inicializar replaces the default
		/// instance with claseMireDor(1).
		/// </summary>
		private claseMireDor ClassOr;

		private claseSucursalesJalmeniaLocal ClassSucOrLoc;

		private clasePorPagar ClassCompras;

		private claseCortesX ClassCx;

		private claseCortesZ ClassCz;

		/// <summary>
		/// Used first for the active category list and then overwritten once per category by the
		/// margin steps.
		/// </summary>
		private claseArticulosCla2Local ClassCla2Loc;

		private claseCortesXLocal ClassCxLoc;

		private claseCortesZLocal ClassCzLoc;

		private claseClientesaLocal ClassCteLoc;

		private claseArticulosaLocal ClassArtLoc;

		private claseArticulosFiltrosEspecialesLocal ClassMatLoc;

		private claseActualizarSpeculum ClassUpdateSpec;

		private claseSpeculum ClassSpec;

		private ClaseAssortedDataTables ClassDt;

		private IContainer components;

		private Label label1;

		private DateTimePicker dtpFin;

		private DateTimePicker dtpInicio;

		private Label lblFin;

		private PictureBox pbDia;

		private Label label44;

		private PictureBox pbRango;

		private Label label45;

		private PictureBox pbRadMes;

		private ComboBox cbAnio;

		private Label label5;

		private ComboBox cbMeses;

		private Label label11;

		private DataGridView dgvSucursales;

		private Label label15;

		private PictureBox pbTodasLasSucursales;

		private TabControl tabControl1;

		private TabPage tpReportes;

		private TabPage tpSucursales;

		private GroupBox groupBox2;

		private Panel panel2;

		private PictureBox pictureBox2;

		private Button btnSalir;

		private Panel panel1;

		private PictureBox pictureBox1;

		private Button btnExportar;

		private Panel panel5;

		private PictureBox pictureBox5;

		private Button btnDeshacer;

		private DataGridViewImageColumn dgvcSelSucImg;

		private DataGridViewTextBoxColumn dgvcSucursales;

		private DataGridViewTextBoxColumn dgvcSelSucInt;

		private DataGridViewTextBoxColumn dgvcIdSucursal;

		private DataGridView dgvReportes;

		private DataGridViewImageColumn dgvcRepSelImg;

		private DataGridViewTextBoxColumn dgvcReportes;

		private DataGridViewTextBoxColumn dgvcNombreInterno;

		private DataGridViewTextBoxColumn dgvcRepSelInt;

		private DataGridViewTextBoxColumn dgvcIdReporte;

		private PictureBox pbRcTodo;

		private Label label4;

		private Label label3;

		private Label label2;

		private PictureBox pbRdReem;

		private Label label8;

		private PictureBox pbRdDevoluciones;

		private Label label9;

		private PictureBox pbRdTodo;

		private Label label10;

		private PictureBox pbRcReem;

		private Label label7;

		private PictureBox pbRcCancelados;

		private Label label6;

		/// <summary>
		/// Every helper object and both images are created before InitializeComponent, so handlers
		/// the designer wires never see null fields; data loading waits for the Shown event.
		/// </summary>
		public frmSetRepVentaCompraVenta()
		{
			_filtrofecha = string.Empty;
			_anio = 0;
			_mes = 0;
			_fechainicio = DateTime.Now;
			_fechafin = DateTime.Now;
			_ImgCheck = Resources.check32;
			_ImgBlanco = Resources.blanco32;
			ClassOr = new claseMireDor();
			ClassSucOrLoc = new claseSucursalesJalmeniaLocal();
			ClassCompras = new clasePorPagar();
			ClassCx = new claseCortesX();
			ClassCz = new claseCortesZ();
			ClassCla2Loc = new claseArticulosCla2Local();
			ClassCxLoc = new claseCortesXLocal();
			ClassCzLoc = new claseCortesZLocal();
			ClassCteLoc = new claseClientesaLocal();
			ClassArtLoc = new claseArticulosaLocal();
			ClassMatLoc = new claseArticulosFiltrosEspecialesLocal();
			ClassUpdateSpec = new claseActualizarSpeculum();
			ClassSpec = new claseSpeculum();
			ClassAb = new claseAssortedBase();
			ClassDt = new ClaseAssortedDataTables();
			components = null;
			InitializeComponent();
		}

		/// <summary>
		/// Because InitializeComponent sets KeyPreview, this handler receives keys before the
		/// focused control does.
		/// </summary>
		private void frmSetRepVentaCompraVenta_KeyDown(object sender, KeyEventArgs e)
		{
			KeyDowns(e.KeyCode);
		}

		/// <summary>
		/// Shown fires only the first time the form is displayed, so the grids and lists are loaded
		/// once.
		/// </summary>
		private void frmSetRepVentaCompraVenta_Shown(object sender, EventArgs e)
		{
			Inicializar();
		}

		private void btnExportar_Click(object sender, EventArgs e)
		{
			ExportarReporte();
		}

		private void btnDeshacer_Click(object sender, EventArgs e)
		{
			Limpiar();
		}

		private void btnSalir_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void pbRadMes_Click(object sender, EventArgs e)
		{
			SeleccionarRadFecha("mes");
		}

		private void pbDia_Click(object sender, EventArgs e)
		{
			SeleccionarRadFecha("dia");
		}

		private void pbRango_Click(object sender, EventArgs e)
		{
			SeleccionarRadFecha("rango");
		}

		/// <summary>
		/// Picking a year or month switches the dialog back to month mode; these events also fire
		/// while Inicializar binds the combo boxes.
		/// </summary>
		private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
		{
			SeleccionarRadFecha("mes");
		}

		private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
		{
			SeleccionarRadFecha("mes");
		}

		private void dgvReportes_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The clicked row is e.RowIndex; under Mono SelectedRows still holds the row selected
			// before the click.
			if (e.RowIndex >= 0) { SeleccionarReportes(e.RowIndex); }
		}

		/// <summary>
		/// Space marks the grid's selected row. The form-level KeyDowns ignores Space, so there is
		/// no double handling.
		/// </summary>
		private void dgvReportes_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Space)
			{
				return;
			}
			else
			{
				MarcarReporte();
			}
		}

		private void pbTodasLasSucursales_Click(object sender, EventArgs e)
		{
			SeleccionarTodasSucursalesPb();
		}

		/// <summary>
		/// Setting CurrentCell makes the clicked row the selected row that MarcarSucursales reads.
		/// A header click leaves the current row alone and toggles it.
		/// </summary>
		private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
			MarcarSucursales();
		}

		private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Space)
			{
				return;
			}
			else
			{
				MarcarSucursales();
			}
		}

		private void pbRcTodo_Click(object sender, EventArgs e)
		{
			SeleccionarRc("todo");
		}

		private void pbRcCancelados_Click(object sender, EventArgs e)
		{
			SeleccionarRc("cancelados");
		}

		private void pbRcReem_Click(object sender, EventArgs e)
		{
			SeleccionarRc("reem");
		}

		private void pbRdTodo_Click(object sender, EventArgs e)
		{
			SeleccionarRd("todo");
		}

		private void pbRdDevoluciones_Click(object sender, EventArgs e)
		{
			SeleccionarRd("devoluciones");
		}

		private void pbRdReem_Click(object sender, EventArgs e)
		{
			SeleccionarRd("reem");
		}

		private void Inicializar()
		{
			// This must run before Limpiar, because SeleccionarSucursalJalmenia marks the branch
			// whose id matches ClassOr.IdSucursal.
			ClassOr = new claseMireDor(1);
			// DisplayMember and ValueMember are set before DataSource so the binding uses those
			// columns; SetFechas later converts SelectedValue, which is then the anio_id or mes_id
			// value.
			cbAnio.DisplayMember = "anio_nombre";
			cbAnio.ValueMember = "anio_id";
			cbAnio.DataSource = ClassDt.ListaAniosAbajo();
			cbAnio.SelectedValue = DateTime.Now.Year;
			cbMeses.DisplayMember = "mes_nombre";
			cbMeses.ValueMember = "mes_id";
			cbMeses.DataSource = ClassDt.ListaMeses();
			cbMeses.SelectedIndex = DateTime.Now.Month;
			CargarReportes();
			CargarSucursales();
			// Limpiar runs after the grids are loaded, since it marks rows by index and by branch
			// id.
			Limpiar();
		}

		/// <summary>
		/// Escape closes, Page Down exports and F1 resets; any other key is ignored here.
		/// </summary>
		private void KeyDowns(Keys tecla)
		{
			Keys keys = tecla;
			switch (keys)
			{
				case Keys.Escape:
					Close();
					break;
				// Keys.Next is the Page Down key, which matches the "PD" shown on the export
				// button.
				case Keys.Next:
					ExportarReporte();
					break;
				case Keys.F1:
					Limpiar();
					break;
			}
		}

		/// <summary>
		/// Resets the dialog to its defaults: first report, only the origin branch, today's dates,
		/// month mode, and every subtraction option checked.
		/// </summary>
		private void Limpiar()
		{
			// The shared claseTemporalv category selection is reset to 0 together with the dialog.
			claseTemporalv.IdCla1 = 0;
			claseTemporalv.IdCla2 = 0;
			claseTemporalv.ClaSeleccionado = 0;
			SeleccionarReportes(0);
			// All branches are cleared first so that only the origin branch stays marked
			// afterwards.
			DesSeleccionarTodasSucursales();
			SeleccionarSucursalJalmenia();
			dtpInicio.Value = DateTime.Now;
			dtpFin.Value = DateTime.Now;
			// Month mode also hides the end label and end picker.
			SeleccionarRadFecha("mes");
			SeleccionarRc("deshacer");
			SeleccionarRd("deshacer");
			dtpInicio.Focus();
		}

		/// <summary>
		/// Builds the report in a staging table through ClassSpec, then reads it back and shows it
		/// only if it has rows.
		/// </summary>
		private void ExportarReporte()
		{
			string reporte;
			string reportes;
			List<int> listaSucursales;
			List<int> listaCla2;
			bool restarCancelados;
			bool restarReemRecibos;
			bool restarDevoluciones;
			bool restarReemDevoluciones;
			DataTable dataTable;

			reporte = ReporteSeleccionado();
			// This holds the branch ids as a comma list that always starts with "0". The list is
			// built before the dates are read.
			reportes = ListaSucursalesStr();
			listaSucursales = ListaSucursales();
			// These category ids drive every per-category loop below and are handed on to
			// frmRepCompraVenta.
			listaCla2 = ClassCla2Loc.ListaCla2VivosActivos();
			// SetFechas must run before the Ingresar steps, because they read _filtrofecha, _anio
			// and _mes.
			SetFechas();
			// Each flag is true when its picture box holds an image, and Limpiar sets all four to
			// checked.
			restarCancelados = ((pbRcCancelados.Image != null) ? true : false);
			restarReemRecibos = ((pbRcReem.Image != null) ? true : false);
			restarDevoluciones = ((pbRdDevoluciones.Image != null) ? true : false);
			restarReemDevoluciones = ((pbRdReem.Image != null) ? true : false);
			// Only these two internal names build a report; any other selected name does nothing.
			switch (reporte)
			{
				case "repventacompraventapordia":
				case "repventacompraventapormes":
					Cursor = Cursors.WaitCursor;
					// The order matters. The table is prepared first. IngresarFechas then inserts
					// one row per day (per month by month) plus the 1900 summary rows. Later steps update those rows,
					// so they must already exist.
					ClassUpdateSpec.GuardarTablaRepCompraVenta(listaCla2);
					// Both calls get the same pormes flag so the update step writes into exactly
					// the rows this step inserted.
					IngresarFechas(listaCla2, reporte == "repventacompraventapormes");
					IngresarCompraVenta(listaCla2, reportes, reporte == "repventacompraventapormes");
					// The dates 1900-01-02 to 1900-01-05 are the labelled summary rows that
					// IngresarFechas inserts: VENTAS, COMPRAS, MARGEN and "COMPRA * MARGEN".
					IngresarTotales(listaCla2, 1900, 1, 2);
					IngresarTotalesVenta(listaCla2, 1900, 1, 3);
					IngresarTotalesMargen(listaCla2, 1900, 1, 4);
					// This runs after the totals because it reads the purchase total back from the
					// 1900-01-03 row.
					IngresarTotalesMargenPoCompra(listaCla2, 1900, 1, 5);
					dataTable = ClassSpec.LeerRepVentasCompraVenta();
					bool conRenglones = ClassAb.DatatableWhithRows(dataTable);
					Cursor = Cursors.Default;
					if (conRenglones)
					{
						// The using block disposes the report form once its modal dialog closes.
						using (frmRepCompraVenta frmReporte = new frmRepCompraVenta())
						{
							frmReporte.Mostrar = reporte;
							frmReporte.DtReporte = dataTable;
							frmReporte.ListaCla2 = listaCla2;
							frmReporte.ShowDialog();
						}
					}
					break;
			}
		}

		/// <summary>
		/// Clears all three radio images first so exactly one mode stays marked. Only range mode
		/// shows the end picker. An unknown value leaves none marked.
		/// </summary>
		private void SeleccionarRadFecha(string fecharep)
		{
			pbDia.Image = null;
			pbRango.Image = null;
			pbRadMes.Image = null;
			lblFin.Visible = false;
			dtpFin.Visible = false;
			switch (fecharep)
			{
				case "mes":
					pbRadMes.Image = _ImgCheck;
					break;
				case "dia":
					pbDia.Image = _ImgCheck;
					break;
				case "rango":
					pbRango.Image = _ImgCheck;
					lblFin.Visible = true;
					dtpFin.Visible = true;
					break;
			}
		}

		/// <summary>
		/// The selected mode is taken from whichever radio image is set, checked in the order
		/// month, day, range. If none is set, _filtrofecha stays empty and the dates keep today.
		/// </summary>
		private void SetFechas()
		{
			_anio = 0;
			_mes = 0;
			_fechainicio = DateTime.Now;
			_fechafin = DateTime.Now;
			string filtrofecha = string.Empty;
			if (pbRadMes.Image != null)
			{
				filtrofecha = "mes";
			}
			else if (pbDia.Image != null)
			{
				filtrofecha = "dia";
			}
			else if (pbRango.Image != null)
			{
				filtrofecha = "rango";
			}
			_filtrofecha = filtrofecha;
			switch (filtrofecha)
			{
				case "mes":
					// In month mode the days are not read from the pickers; IngresarFechas builds
					// them from _anio and _mes.
					_anio = Convert.ToInt32(cbAnio.SelectedValue);
					_mes = Convert.ToInt32(cbMeses.SelectedValue);
					break;
				case "dia":
					// A single day is stored as a range whose start and end are the same date.
					_fechainicio = dtpInicio.Value;
					_fechafin = dtpInicio.Value;
					break;
				case "rango":
					_fechainicio = dtpInicio.Value;
					_fechafin = dtpFin.Value;
					break;
			}
		}

		/// <summary>
		/// Inserts one row per calendar day in the chosen period, then the fixed 1900-01-01..06
		/// rows that carry the headings and totals. Rows 1 and 6 are blank spacers. By month
		/// (pormes) one row per month of the period, dated its first day.
		/// </summary>
		private void IngresarFechas(List<int> listacla2, bool pormes)
		{
			// When _filtrofecha is empty both ends stay at DateTime.Now, so the loop inserts a
			// single row for today.
			DateTime dateTime = DateTime.Now;
			DateTime dateTime2 = DateTime.Now;
			string filtrofecha = _filtrofecha;
			// In day and range modes the pickers are read again here, so only _filtrofecha, _anio
			// and _mes come from SetFechas.
			if (!(filtrofecha == "mes"))
			{
				if (filtrofecha == "dia")
				{
					dateTime = dtpInicio.Value.Date;
					dateTime2 = dtpInicio.Value.Date;
				}
				else if (filtrofecha == "rango")
				{
					dateTime = dtpInicio.Value.Date;
					dateTime2 = dtpFin.Value.Date;
				}
			}
			else
			{
				// Month mode covers the whole month. For example, February 2024 gives the 1st
				// through the 29th.
				int diasMes = DateTime.DaysInMonth(_anio, _mes);
				dateTime = new DateTime(_anio, _mes, 1);
				dateTime2 = new DateTime(_anio, _mes, diasMes);
			}
			// Both ends are truncated to .Date so the last day is included whatever time the
			// pickers hold. An end date earlier than the start inserts no day rows.
			for (DateTime date = dateTime.Date; date <= dateTime2.Date; date = date.AddDays(1.0).Date)
			{
				// In month grouping only the first day of the period and each 1st of a month
				// insert a row. For example, 30 Jan to 2 Feb inserts rows for 1 Jan (from 30 Jan)
				// and 1 Feb, and skips 31 Jan and 2 Feb.
				if (pormes && date.Day != 1 && date != dateTime.Date) { continue; }
				ClassSpec.InsertRepVentasCompraVenta(pormes ? new DateTime(date.Year, date.Month, 1) : date, listacla2);
			}
			// The six fixed rows are inserted even when the period gives no day rows, so the later
			// updates to 1900-01-02..05 always find their rows.
			DateTime tiempo = new DateTime(1900, 1, 1, 0, 0, 0);
			ClassSpec.InsertRepVentasCompraVenta(tiempo, string.Empty, listacla2);
			tiempo = new DateTime(1900, 1, 2, 0, 0, 0);
			ClassSpec.InsertRepVentasCompraVenta(tiempo, "VENTAS", listacla2);
			tiempo = new DateTime(1900, 1, 3, 0, 0, 0);
			ClassSpec.InsertRepVentasCompraVenta(tiempo, "COMPRAS", listacla2);
			tiempo = new DateTime(1900, 1, 4, 0, 0, 0);
			ClassSpec.InsertRepVentasCompraVenta(tiempo, "MARGEN", listacla2);
			tiempo = new DateTime(1900, 1, 5, 0, 0, 0);
			ClassSpec.InsertRepVentasCompraVenta(tiempo, "COMPRA * MARGEN", listacla2);
			tiempo = new DateTime(1900, 1, 6, 0, 0, 0);
			ClassSpec.InsertRepVentasCompraVenta(tiempo, string.Empty, listacla2);
		}

		/// <summary>
		/// For each day and each category, looks up sales for the selected branches and purchases
		/// for that day, then writes both into that day's row; by month (pormes) the days of each
		/// month are added up and written into its row.
		/// </summary>
		private void IngresarCompraVenta(List<int> listacla2, string listasucs, bool pormes)
		{
			// In day and range modes the pickers are read directly, as in IngresarFechas, and both
			// ends are truncated to .Date.
			DateTime dateTime = DateTime.Now;
			DateTime dateTime2 = DateTime.Now;
			string filtrofecha = _filtrofecha;
			if (!(filtrofecha == "mes"))
			{
				if (filtrofecha == "dia")
				{
					dateTime = dtpInicio.Value.Date;
					dateTime2 = dtpInicio.Value.Date;
				}
				else if (filtrofecha == "rango")
				{
					dateTime = dtpInicio.Value.Date;
					dateTime2 = dtpFin.Value.Date;
				}
			}
			else
			{
				// The period is worked out the same way as in IngresarFechas, so each update hits
				// a day row that was inserted there.
				int diasMes = DateTime.DaysInMonth(_anio, _mes);
				dateTime = new DateTime(_anio, _mes, 1);
				dateTime2 = new DateTime(_anio, _mes, diasMes);
			}
			// The number of calls is days × categories. For example, a 31-day month with 20
			// categories makes 620 sales reads, 620 purchase reads and 620 updates.
			Dictionary<int, decimal[]> mes = new Dictionary<int, decimal[]>();
			for (DateTime date = dateTime.Date; date <= dateTime2.Date; date = date.AddDays(1.0).Date)
			{
				foreach (int item in listacla2)
				{
					// Sales are read for the branch list string, while the purchase read takes no
					// branch list.
					decimal ventas = ClassCx.LeerRepComVenVenta(item, listasucs, date.Year, date.Month, date.Day);
					decimal compra = ClassCompras.LeerRepComVenVenta(item, date.Year, date.Month, date.Day);
					if (!pormes)
					{
						// In daily mode each day and category is written straight into its own day
						// row.
						ClassSpec.UpdateRepVentasComVenCyV(item, date.Year, date.Month, date.Day, compra, ventas);
						continue;
					}
					// A new pair starts on the 1st of a month or the first time a category is
					// seen, which is the period's first day when it is not a 1st. Otherwise the
					// month's running pair is reused.
					decimal[] suma = (date.Day == 1 || !mes.ContainsKey(item)) ? new decimal[2] : mes[item];
					suma[0] += compra;
					suma[1] += ventas;
					mes[item] = suma;
					// The pair is flushed on the period's last day or on a month's last day. For
					// 30 Jan to 2 Feb, the 30 and 31 Jan sums go to the 1 Jan row and the 1 and 2
					// Feb sums go to the 1 Feb row.
					if (date == dateTime2.Date || date.AddDays(1.0).Day == 1)
					{
						// Day 1 is used because IngresarFechas dates each month row on its first
						// day.
						ClassSpec.UpdateRepVentasComVenCyV(item, date.Year, date.Month, 1, suma[0], suma[1]);
					}
				}
			}
		}

		/// <summary>
		/// Writes the per-category sums of the day rows into the summary row given by anio/mes/dia.
		/// </summary>
		private void IngresarTotales(List<int> listacla2, int anio, int mes, int dia)
		{
			// Each category gets one read of each total and one update of the given summary row.
			foreach (int item in listacla2)
			{
				decimal ventast = ClassSpec.LeerRepVentasCompraVentaV(item);
				decimal compratot = ClassSpec.LeerRepVentasCompraVentaC(item);
				ClassSpec.UpdateRepVentasComVenCyVtot(item, anio, mes, dia, compratot, ventast);
			}
		}

		/// <summary>
		/// For each category, the value from LeerRepVentasCompraVentaC is written into the given
		/// row through UpdateRepVentasComVenV; ExportarReporte passes 1900-01-03 here.
		/// </summary>
		private void IngresarTotalesVenta(List<int> listacla2, int anio, int mes, int dia)
		{
			foreach (int item in listacla2)
			{
				decimal ventast = ClassSpec.LeerRepVentasCompraVentaC(item);
				ClassSpec.UpdateRepVentasComVenV(item, anio, mes, dia, ventast);
			}
		}

		/// <summary>
		/// Writes each category's configured profit margin into the MARGEN summary row.
		/// </summary>
		private void IngresarTotalesMargen(List<int> listacla2, int anio, int mes, int dia)
		{
			foreach (int item in listacla2)
			{
				// The ClassCla2Loc field is replaced here. After this loop it no longer holds the
				// instance used for ListaCla2VivosActivos.
				ClassCla2Loc = new claseArticulosCla2Local(item);
				ClassSpec.UpdateRepVentasComVenMargen(item, anio, mes, dia, ClassCla2Loc.MargenUtilidad);
			}
		}

		/// <summary>
		/// Purchases plus margin are worked out per category from the COMPRAS total.
		/// </summary>
		private void IngresarTotalesMargenPoCompra(List<int> listacla2, int anio, int mes, int dia)
		{
			foreach (int item in listacla2)
			{
				// A fresh instance is loaded for each category to get that category's
				// MargenUtilidad.
				ClassCla2Loc = new claseArticulosCla2Local(item);
				// Reading this row only gives the total if the earlier totals steps have already
				// filled it, which ExportarReporte's order ensures.
				decimal compraTotal = ClassSpec.LeerRepVentasCompraVentaCdia(item, 1900, 1, 3);
				// For example, a purchase total of 1000 with a margin of 25 gives 1000 × 1.25 =
				// 1250.00. The result is rounded to two decimals.
				decimal compraTotalM = Math.Round(compraTotal * (1m + ClassCla2Loc.MargenUtilidad / 100m), 2);
				ClassSpec.UpdateRepVentasComVenMargenPorCompra(item, anio, mes, dia, compraTotalM);
			}
		}

		/// <summary>
		/// The hidden columns keep the internal report name, used as the switch key in
		/// ExportarReporte, and a 0/1 selection flag.
		/// </summary>
		private void CargarReportes()
		{
			// Clearing first keeps repeated loads from duplicating rows.
			dgvReportes.Rows.Clear();
			DataTable dataTable = ClassDt.RepVentaCompraVenta();
			foreach (DataRow row in dataTable.Rows)
			{
				int reportes = Convert.ToInt32(row["rep_id"]);
				string nombres = row["rep_nombre"].ToString();
				string reportesinternos = row["rep_nombreinterno"].ToString();
				dgvReportes.Rows.Add();
				// RowCount - 1 is the row just added only because AllowUserToAddRows is false, so
				// there is no blank new-row placeholder at the end.
				int renglon = dgvReportes.RowCount - 1;
				dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgBlanco;
				dgvReportes.Rows[renglon].Cells["dgvcReportes"].Value = nombres;
				dgvReportes.Rows[renglon].Cells["dgvcNombreInterno"].Value = reportesinternos;
				dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 0;
				dgvReportes.Rows[renglon].Cells["dgvcIdReporte"].Value = reportes;
			}
		}

		/// <summary>
		/// With FullRowSelect and MultiSelect off, SelectedRows[0] is the current row. If no row is
		/// selected it throws.
		/// </summary>
		private void MarcarReporte()
		{
			int renglon = dgvReportes.SelectedRows[0].Index;
			SeleccionarReportes(renglon);
		}

		/// <summary>
		/// This is single choice: all rows are cleared before the given row is marked.
		/// </summary>
		private void SeleccionarReportes(int renglon)
		{
			DesSeleccionarReportes();
			dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgCheck;
			dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 1;
		}

		private void DesSeleccionarReportes()
		{
			foreach (DataGridViewRow row in dgvReportes.Rows)
			{
				row.Cells["dgvcRepSelImg"].Value = _ImgBlanco;
				row.Cells["dgvcRepSelInt"].Value = 0;
			}
		}

		/// <summary>
		/// Returns the internal name of the first marked row. If none is marked, it returns the
		/// last row's name, or an empty string when the grid has no rows.
		/// </summary>
		private string ReporteSeleccionado()
		{
			string reporte = string.Empty;
			foreach (DataGridViewRow row in dgvReportes.Rows)
			{
				reporte = row.Cells["dgvcNombreInterno"].Value.ToString();
				// The hidden column holds 0 or 1, which Convert.ToBoolean maps to false or true.
				bool seleccionado = Convert.ToBoolean(row.Cells["dgvcRepSelInt"].Value);
				if (seleccionado)
				{
					break;
				}
			}
			return reporte;
		}

		private void CargarSucursales()
		{
			// Every branch starts unmarked; Limpiar then marks the origin branch.
			dgvSucursales.Rows.Clear();
			DataTable dataTable = ClassSucOrLoc.LeerSucursales();
			foreach (DataRow row in dataTable.Rows)
			{
				int sucursales = Convert.ToInt32(row["suc_id"]);
				string nombres = row["suc_nombre"].ToString();
				dgvSucursales.Rows.Add();
				// As with the report grid, this index is the new row because users cannot add
				// rows.
				int renglon = dgvSucursales.RowCount - 1;
				dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
				dgvSucursales.Rows[renglon].Cells["dgvcSucursales"].Value = nombres;
				dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 0;
				dgvSucursales.Rows[renglon].Cells["dgvcIdSucursal"].Value = sucursales;
			}
		}

		/// <summary>
		/// Toggles one branch. Unmarking always clears the "all" image. Marking sets it only when
		/// every row ends up marked.
		/// </summary>
		private void MarcarSucursales()
		{
			// SelectedRows[0] is the row CellClick just made current, or the keyboard-selected row
			// on Space.
			int renglon = dgvSucursales.SelectedRows[0].Index;
			bool seleccionado = Convert.ToBoolean(dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value);
			if (seleccionado)
			{
				dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
				dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 0;
				pbTodasLasSucursales.Image = null;
				return;
			}
			dgvSucursales.Rows[renglon].Cells["dgvcSelSucImg"].Value = _ImgCheck;
			dgvSucursales.Rows[renglon].Cells["dgvcSelSucInt"].Value = 1;
			int marcados = 0;
			foreach (DataGridViewRow row in dgvSucursales.Rows)
			{
				if (Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value))
				{
					marcados++;
				}
			}
			// Marking counts all rows, so the "all" image comes back only when the last unmarked
			// branch is marked.
			if (marcados == dgvSucursales.RowCount)
			{
				pbTodasLasSucursales.Image = _ImgCheck;
			}
		}

		/// <summary>
		/// The "all" image is the toggle state. Its presence decides whether this click marks or
		/// clears every row.
		/// </summary>
		private void SeleccionarTodasSucursalesPb()
		{
			if (pbTodasLasSucursales.Image == null)
			{
				pbTodasLasSucursales.Image = _ImgCheck;
				SeleccionarTodasSucursales();
			}
			else
			{
				pbTodasLasSucursales.Image = null;
				DesSeleccionarTodasSucursales();
			}
		}

		/// <summary>
		/// Only the rows change here; the "all" image is set by the caller.
		/// </summary>
		private void SeleccionarTodasSucursales()
		{
			foreach (DataGridViewRow row in dgvSucursales.Rows)
			{
				row.Cells["dgvcSelSucImg"].Value = _ImgCheck;
				row.Cells["dgvcSelSucInt"].Value = 1;
			}
		}

		/// <summary>
		/// Marks only the first row whose id equals the origin branch. If none matches, nothing is
		/// marked.
		/// </summary>
		private void SeleccionarSucursalJalmenia()
		{
			// The "all" image is cleared because this call leaves at most one branch marked.
			pbTodasLasSucursales.Image = null;
			foreach (DataGridViewRow row in dgvSucursales.Rows)
			{
				int sucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
				// The first matching id wins and the loop stops, so a duplicated id is marked only
				// once.
				if (sucursal == ClassOr.IdSucursal)
				{
					row.Cells["dgvcSelSucImg"].Value = _ImgCheck;
					row.Cells["dgvcSelSucInt"].Value = 1;
					break;
				}
			}
		}

		/// <summary>
		/// The "all" image is not touched here; Limpiar relies on SeleccionarSucursalJalmenia to
		/// clear it.
		/// </summary>
		private void DesSeleccionarTodasSucursales()
		{
			foreach (DataGridViewRow row in dgvSucursales.Rows)
			{
				row.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
				row.Cells["dgvcSelSucInt"].Value = 0;
			}
		}

		/// <summary>
		/// The result is empty when no branch is marked.
		/// </summary>
		private List<int> ListaSucursales()
		{
			// Ids are collected in grid order, the same order ListaSucursalesStr uses.
			List<int> lista = new List<int>();
			foreach (DataGridViewRow row in dgvSucursales.Rows)
			{
				bool seleccionado = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
				int idsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
				if (seleccionado)
				{
					lista.Add(idsucursal);
				}
			}
			return lista;
		}

		/// <summary>
		/// The leading "0" keeps the list non-empty. For example, no selection gives "0", and
		/// branches 3 and 5 give "0,3,5".
		/// </summary>
		private string ListaSucursalesStr()
		{
			string lista = "0";
			foreach (DataGridViewRow row in dgvSucursales.Rows)
			{
				bool seleccionado = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
				int idsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
				if (seleccionado)
				{
					// Each marked id is appended after a comma, in grid order.
					lista = $"{lista},{idsucursal}";
				}
			}
			return lista;
		}

		private void SeleccionarRc(string seleccion)
		{
			if (seleccion == "deshacer")
			{
				pbRcTodo.Image = _ImgCheck;
				pbRcCancelados.Image = _ImgCheck;
				pbRcReem.Image = _ImgCheck;
			}
			else if (seleccion == "todo")
			{
				if (pbRcTodo.Image == null)
				{
					pbRcTodo.Image = _ImgCheck;
					pbRcCancelados.Image = _ImgCheck;
					pbRcReem.Image = _ImgCheck;
				}
				else
				{
					pbRcTodo.Image = null;
					pbRcCancelados.Image = null;
					pbRcReem.Image = null;
				}
			}
			else if (seleccion == "cancelados")
			{
				if (pbRcCancelados.Image == null)
				{
					pbRcCancelados.Image = _ImgCheck;
					pbRcTodo.Image = ((pbRcReem.Image != null) ? _ImgCheck : null);
				}
				else
				{
					pbRcCancelados.Image = null;
					pbRcTodo.Image = null;
				}
			}
			else if (seleccion == "reem")
			{
				if (pbRcReem.Image == null)
				{
					pbRcReem.Image = _ImgCheck;
					pbRcTodo.Image = ((pbRcCancelados.Image != null) ? _ImgCheck : null);
				}
				else
				{
					pbRcReem.Image = null;
					pbRcTodo.Image = null;
				}
			}
		}

		/// <summary>
		/// This follows the same rules as SeleccionarRc, for the returns group.
		/// </summary>
		private void SeleccionarRd(string seleccion)
		{
			if (seleccion == "deshacer")
			{
				pbRdTodo.Image = _ImgCheck;
				pbRdDevoluciones.Image = _ImgCheck;
				pbRdReem.Image = _ImgCheck;
			}
			else if (seleccion == "todo")
			{
				if (pbRdTodo.Image == null)
				{
					pbRdTodo.Image = _ImgCheck;
					pbRdDevoluciones.Image = _ImgCheck;
					pbRdReem.Image = _ImgCheck;
				}
				else
				{
					pbRdTodo.Image = null;
					pbRdDevoluciones.Image = null;
					pbRdReem.Image = null;
				}
			}
			else if (seleccion == "devoluciones")
			{
				if (pbRdDevoluciones.Image == null)
				{
					pbRdDevoluciones.Image = _ImgCheck;
					pbRdTodo.Image = ((pbRdReem.Image != null) ? _ImgCheck : null);
				}
				else
				{
					pbRdDevoluciones.Image = null;
					pbRdTodo.Image = null;
				}
			}
			else if (seleccion == "reem")
			{
				if (pbRdReem.Image == null)
				{
					pbRdReem.Image = _ImgCheck;
					pbRdTodo.Image = ((pbRdDevoluciones.Image != null) ? _ImgCheck : null);
				}
				else
				{
					pbRdReem.Image = null;
					pbRdTodo.Image = null;
				}
			}
		}

		/// <summary>
		/// Only the components container is disposed here; the controls added to Controls are
		/// disposed by base.Dispose.
		/// </summary>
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSetRepVentaCompraVenta));
			label1 = new Label();
			dtpFin = new DateTimePicker();
			dtpInicio = new DateTimePicker();
			lblFin = new Label();
			label44 = new Label();
			label45 = new Label();
			cbAnio = new ComboBox();
			label5 = new Label();
			cbMeses = new ComboBox();
			label11 = new Label();
			dgvSucursales = new DataGridView();
			dgvcSelSucImg = new DataGridViewImageColumn();
			dgvcSucursales = new DataGridViewTextBoxColumn();
			dgvcSelSucInt = new DataGridViewTextBoxColumn();
			dgvcIdSucursal = new DataGridViewTextBoxColumn();
			label15 = new Label();
			tabControl1 = new TabControl();
			tpReportes = new TabPage();
			pbRdReem = new PictureBox();
			label8 = new Label();
			pbRdDevoluciones = new PictureBox();
			label9 = new Label();
			pbRdTodo = new PictureBox();
			label10 = new Label();
			pbRcReem = new PictureBox();
			label7 = new Label();
			pbRcCancelados = new PictureBox();
			label6 = new Label();
			pbRcTodo = new PictureBox();
			label4 = new Label();
			label3 = new Label();
			label2 = new Label();
			dgvReportes = new DataGridView();
			dgvcRepSelImg = new DataGridViewImageColumn();
			dgvcReportes = new DataGridViewTextBoxColumn();
			dgvcNombreInterno = new DataGridViewTextBoxColumn();
			dgvcRepSelInt = new DataGridViewTextBoxColumn();
			dgvcIdReporte = new DataGridViewTextBoxColumn();
			pbRadMes = new PictureBox();
			pbDia = new PictureBox();
			pbRango = new PictureBox();
			tpSucursales = new TabPage();
			pbTodasLasSucursales = new PictureBox();
			groupBox2 = new GroupBox();
			panel2 = new Panel();
			pictureBox2 = new PictureBox();
			btnSalir = new Button();
			panel1 = new Panel();
			pictureBox1 = new PictureBox();
			btnExportar = new Button();
			panel5 = new Panel();
			pictureBox5 = new PictureBox();
			btnDeshacer = new Button();
			((ISupportInitialize)dgvSucursales).BeginInit();
			tabControl1.SuspendLayout();
			tpReportes.SuspendLayout();
			((ISupportInitialize)pbRdReem).BeginInit();
			((ISupportInitialize)pbRdDevoluciones).BeginInit();
			((ISupportInitialize)pbRdTodo).BeginInit();
			((ISupportInitialize)pbRcReem).BeginInit();
			((ISupportInitialize)pbRcCancelados).BeginInit();
			((ISupportInitialize)pbRcTodo).BeginInit();
			((ISupportInitialize)dgvReportes).BeginInit();
			((ISupportInitialize)pbRadMes).BeginInit();
			((ISupportInitialize)pbDia).BeginInit();
			((ISupportInitialize)pbRango).BeginInit();
			tpSucursales.SuspendLayout();
			((ISupportInitialize)pbTodasLasSucursales).BeginInit();
			groupBox2.SuspendLayout();
			panel2.SuspendLayout();
			((ISupportInitialize)pictureBox2).BeginInit();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBox1).BeginInit();
			panel5.SuspendLayout();
			((ISupportInitialize)pictureBox5).BeginInit();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Font = new Font("Segoe UI", 8.25f);
			label1.Location = new Point(460, 150);
			label1.Name = "label1";
			label1.Size = new Size(40, 13);
			label1.TabIndex = 1;
			label1.Text = "INICIO";
			dtpFin.Font = new Font("Segoe UI Semibold", 15.75f, FontStyle.Bold);
			dtpFin.Location = new Point(460, 225);
			dtpFin.Name = "dtpFin";
			dtpFin.Size = new Size(450, 35);
			dtpFin.TabIndex = 2;
			dtpInicio.Font = new Font("Segoe UI Semibold", 15.75f, FontStyle.Bold);
			dtpInicio.Location = new Point(460, 166);
			dtpInicio.Name = "dtpInicio";
			dtpInicio.Size = new Size(450, 35);
			dtpInicio.TabIndex = 0;
			lblFin.AutoSize = true;
			lblFin.Font = new Font("Segoe UI", 8.25f);
			lblFin.Location = new Point(460, 209);
			lblFin.Name = "lblFin";
			lblFin.Size = new Size(24, 13);
			lblFin.TabIndex = 3;
			lblFin.Text = "FIN";
			label44.AutoSize = true;
			label44.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label44.Location = new Point(498, 101);
			label44.Name = "label44";
			label44.Size = new Size(30, 17);
			label44.TabIndex = 329;
			label44.Text = "DIA";
			label45.AutoSize = true;
			label45.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label45.Location = new Point(600, 101);
			label45.Name = "label45";
			label45.Size = new Size(54, 17);
			label45.TabIndex = 331;
			label45.Text = "RANGO";
			cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
			cbAnio.FlatStyle = FlatStyle.Flat;
			cbAnio.Font = new Font("Segoe UI", 12f);
			cbAnio.FormattingEnabled = true;
			cbAnio.Location = new Point(498, 41);
			cbAnio.Name = "cbAnio";
			cbAnio.Size = new Size(130, 29);
			cbAnio.TabIndex = 334;
			cbAnio.SelectedValueChanged += new EventHandler(cbAnio_SelectedValueChanged);
			label5.AutoSize = true;
			label5.Font = new Font("Segoe UI", 8.25f);
			label5.Location = new Point(498, 25);
			label5.Name = "label5";
			label5.Size = new Size(31, 13);
			label5.TabIndex = 335;
			label5.Text = "AÑO";
			cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
			cbMeses.FlatStyle = FlatStyle.Flat;
			cbMeses.Font = new Font("Segoe UI", 12f);
			cbMeses.FormattingEnabled = true;
			cbMeses.Location = new Point(634, 41);
			cbMeses.Name = "cbMeses";
			cbMeses.Size = new Size(200, 29);
			cbMeses.TabIndex = 332;
			cbMeses.SelectedIndexChanged += new EventHandler(cbMeses_SelectedIndexChanged);
			label11.AutoSize = true;
			label11.Font = new Font("Segoe UI", 8.25f);
			label11.Location = new Point(634, 25);
			label11.Name = "label11";
			label11.Size = new Size(29, 13);
			label11.TabIndex = 333;
			label11.Text = "MES";
			dgvSucursales.AllowUserToAddRows = false;
			dgvSucursales.AllowUserToDeleteRows = false;
			dgvSucursales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dgvSucursales.BackgroundColor = Color.WhiteSmoke;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Segoe UI", 9.75f);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.Padding = new Padding(2);
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			dgvSucursales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dgvSucursales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvSucursales.Columns.AddRange(dgvcSelSucImg, dgvcSucursales, dgvcSelSucInt, dgvcIdSucursal);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75f);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new Padding(2);
			dataGridViewCellStyle2.SelectionBackColor = Color.Lavender;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dgvSucursales.DefaultCellStyle = dataGridViewCellStyle2;
			dgvSucursales.Location = new Point(132, 59);
			dgvSucursales.MultiSelect = false;
			dgvSucursales.Name = "dgvSucursales";
			dgvSucursales.ReadOnly = true;
			dgvSucursales.RowHeadersVisible = false;
			dgvSucursales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvSucursales.Size = new Size(600, 364);
			dgvSucursales.TabIndex = 994;
			dgvSucursales.CellClick += new DataGridViewCellEventHandler(dgvSucursales_CellClick);
			dgvSucursales.KeyDown += new KeyEventHandler(dgvSucursales_KeyDown);
			dgvcSelSucImg.HeaderText = "";
			dgvcSelSucImg.Name = "dgvcSelSucImg";
			dgvcSelSucImg.ReadOnly = true;
			dgvcSelSucImg.Width = 50;
			dgvcSucursales.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcSucursales.DefaultCellStyle = dataGridViewCellStyle3;
			dgvcSucursales.HeaderText = "SUCURSALES";
			dgvcSucursales.MinimumWidth = 500;
			dgvcSucursales.Name = "dgvcSucursales";
			dgvcSucursales.ReadOnly = true;
			dgvcSucursales.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcSucursales.Width = 500;
			dgvcSelSucInt.HeaderText = "seleccion int";
			dgvcSelSucInt.Name = "dgvcSelSucInt";
			dgvcSelSucInt.ReadOnly = true;
			dgvcSelSucInt.Visible = false;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Padding = new Padding(2);
			dgvcIdSucursal.DefaultCellStyle = dataGridViewCellStyle4;
			dgvcIdSucursal.HeaderText = "id sucursal";
			dgvcIdSucursal.Name = "dgvcIdSucursal";
			dgvcIdSucursal.ReadOnly = true;
			dgvcIdSucursal.Visible = false;
			label15.AutoSize = true;
			label15.Font = new Font("Segoe UI", 12f);
			label15.Location = new Point(170, 26);
			label15.Name = "label15";
			label15.Size = new Size(189, 21);
			label15.TabIndex = 993;
			label15.Text = "TODAS LAS SUCURSALES";
			tabControl1.Appearance = TabAppearance.FlatButtons;
			tabControl1.Controls.Add(tpReportes);
			tabControl1.Controls.Add(tpSucursales);
			tabControl1.Font = new Font("Segoe UI", 9.75f);
			tabControl1.Location = new Point(6, 19);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new Size(948, 459);
			tabControl1.TabIndex = 995;
			tpReportes.Controls.Add(pbRdReem);
			tpReportes.Controls.Add(label8);
			tpReportes.Controls.Add(pbRdDevoluciones);
			tpReportes.Controls.Add(label9);
			tpReportes.Controls.Add(pbRdTodo);
			tpReportes.Controls.Add(label10);
			tpReportes.Controls.Add(pbRcReem);
			tpReportes.Controls.Add(label7);
			tpReportes.Controls.Add(pbRcCancelados);
			tpReportes.Controls.Add(label6);
			tpReportes.Controls.Add(pbRcTodo);
			tpReportes.Controls.Add(label4);
			tpReportes.Controls.Add(label3);
			tpReportes.Controls.Add(label2);
			tpReportes.Controls.Add(dgvReportes);
			tpReportes.Controls.Add(pbRadMes);
			tpReportes.Controls.Add(cbAnio);
			tpReportes.Controls.Add(label1);
			tpReportes.Controls.Add(label5);
			tpReportes.Controls.Add(dtpFin);
			tpReportes.Controls.Add(cbMeses);
			tpReportes.Controls.Add(dtpInicio);
			tpReportes.Controls.Add(label11);
			tpReportes.Controls.Add(lblFin);
			tpReportes.Controls.Add(pbDia);
			tpReportes.Controls.Add(label44);
			tpReportes.Controls.Add(label45);
			tpReportes.Controls.Add(pbRango);
			tpReportes.Location = new Point(4, 29);
			tpReportes.Name = "tpReportes";
			tpReportes.Padding = new Padding(3);
			tpReportes.Size = new Size(940, 426);
			tpReportes.TabIndex = 0;
			tpReportes.Text = "REPORTES";
			tpReportes.UseVisualStyleBackColor = true;
			pbRdReem.BackgroundImage = Resources.checkvacio32;
			pbRdReem.BackgroundImageLayout = ImageLayout.Center;
			pbRdReem.Cursor = Cursors.Hand;
			pbRdReem.ErrorImage = null;
			pbRdReem.InitialImage = null;
			pbRdReem.Location = new Point(694, 376);
			pbRdReem.Name = "pbRdReem";
			pbRdReem.Size = new Size(32, 32);
			pbRdReem.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRdReem.TabIndex = 1008;
			pbRdReem.TabStop = false;
			pbRdReem.Visible = false;
			pbRdReem.Click += new EventHandler(pbRdReem_Click);
			label8.AutoSize = true;
			label8.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label8.Location = new Point(732, 384);
			label8.Name = "label8";
			label8.Size = new Size(90, 17);
			label8.TabIndex = 1009;
			label8.Text = "REEMBOLSOS";
			label8.Visible = false;
			pbRdDevoluciones.BackgroundImage = Resources.checkvacio32;
			pbRdDevoluciones.BackgroundImageLayout = ImageLayout.Center;
			pbRdDevoluciones.Cursor = Cursors.Hand;
			pbRdDevoluciones.ErrorImage = null;
			pbRdDevoluciones.InitialImage = null;
			pbRdDevoluciones.Location = new Point(694, 338);
			pbRdDevoluciones.Name = "pbRdDevoluciones";
			pbRdDevoluciones.Size = new Size(32, 32);
			pbRdDevoluciones.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRdDevoluciones.TabIndex = 1006;
			pbRdDevoluciones.TabStop = false;
			pbRdDevoluciones.Visible = false;
			pbRdDevoluciones.Click += new EventHandler(pbRdDevoluciones_Click);
			label9.AutoSize = true;
			label9.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label9.Location = new Point(732, 346);
			label9.Name = "label9";
			label9.Size = new Size(103, 17);
			label9.TabIndex = 1007;
			label9.Text = "DEVOLUCIONES";
			label9.Visible = false;
			pbRdTodo.BackgroundImage = Resources.checkvacio32;
			pbRdTodo.BackgroundImageLayout = ImageLayout.Center;
			pbRdTodo.Cursor = Cursors.Hand;
			pbRdTodo.ErrorImage = null;
			pbRdTodo.InitialImage = null;
			pbRdTodo.Location = new Point(694, 300);
			pbRdTodo.Name = "pbRdTodo";
			pbRdTodo.Size = new Size(32, 32);
			pbRdTodo.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRdTodo.TabIndex = 1004;
			pbRdTodo.TabStop = false;
			pbRdTodo.Visible = false;
			pbRdTodo.Click += new EventHandler(pbRdTodo_Click);
			label10.AutoSize = true;
			label10.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label10.Location = new Point(732, 308);
			label10.Name = "label10";
			label10.Size = new Size(43, 17);
			label10.TabIndex = 1005;
			label10.Text = "TODO";
			label10.Visible = false;
			pbRcReem.BackgroundImage = Resources.checkvacio32;
			pbRcReem.BackgroundImageLayout = ImageLayout.Center;
			pbRcReem.Cursor = Cursors.Hand;
			pbRcReem.ErrorImage = null;
			pbRcReem.InitialImage = null;
			pbRcReem.Location = new Point(460, 376);
			pbRcReem.Name = "pbRcReem";
			pbRcReem.Size = new Size(32, 32);
			pbRcReem.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRcReem.TabIndex = 1002;
			pbRcReem.TabStop = false;
			pbRcReem.Visible = false;
			pbRcReem.Click += new EventHandler(pbRcReem_Click);
			label7.AutoSize = true;
			label7.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label7.Location = new Point(498, 384);
			label7.Name = "label7";
			label7.Size = new Size(90, 17);
			label7.TabIndex = 1003;
			label7.Text = "REEMBOLSOS";
			label7.Visible = false;
			pbRcCancelados.BackgroundImage = Resources.checkvacio32;
			pbRcCancelados.BackgroundImageLayout = ImageLayout.Center;
			pbRcCancelados.Cursor = Cursors.Hand;
			pbRcCancelados.ErrorImage = null;
			pbRcCancelados.InitialImage = null;
			pbRcCancelados.Location = new Point(460, 338);
			pbRcCancelados.Name = "pbRcCancelados";
			pbRcCancelados.Size = new Size(32, 32);
			pbRcCancelados.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRcCancelados.TabIndex = 1000;
			pbRcCancelados.TabStop = false;
			pbRcCancelados.Visible = false;
			pbRcCancelados.Click += new EventHandler(pbRcCancelados_Click);
			label6.AutoSize = true;
			label6.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label6.Location = new Point(498, 346);
			label6.Name = "label6";
			label6.Size = new Size(91, 17);
			label6.TabIndex = 1001;
			label6.Text = "CANCELADOS";
			label6.Visible = false;
			pbRcTodo.BackgroundImage = Resources.checkvacio32;
			pbRcTodo.BackgroundImageLayout = ImageLayout.Center;
			pbRcTodo.Cursor = Cursors.Hand;
			pbRcTodo.ErrorImage = null;
			pbRcTodo.InitialImage = null;
			pbRcTodo.Location = new Point(460, 300);
			pbRcTodo.Name = "pbRcTodo";
			pbRcTodo.Size = new Size(32, 32);
			pbRcTodo.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRcTodo.TabIndex = 998;
			pbRcTodo.TabStop = false;
			pbRcTodo.Visible = false;
			pbRcTodo.Click += new EventHandler(pbRcTodo_Click);
			label4.AutoSize = true;
			label4.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label4.Location = new Point(498, 308);
			label4.Name = "label4";
			label4.Size = new Size(43, 17);
			label4.TabIndex = 999;
			label4.Text = "TODO";
			label4.Visible = false;
			label3.AutoSize = true;
			label3.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label3.Location = new Point(691, 280);
			label3.Name = "label3";
			label3.Size = new Size(230, 17);
			label3.TabIndex = 997;
			label3.Text = "RESTAR DEVOLUCION DE ARTICULOS";
			label3.Visible = false;
			label2.AutoSize = true;
			label2.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
			label2.Location = new Point(460, 280);
			label2.Name = "label2";
			label2.Size = new Size(196, 17);
			label2.TabIndex = 996;
			label2.Text = "RESTAR RECIBOS CANCELADOS";
			label2.Visible = false;
			dgvReportes.AllowUserToAddRows = false;
			dgvReportes.AllowUserToDeleteRows = false;
			dgvReportes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dgvReportes.BackgroundColor = Color.WhiteSmoke;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = SystemColors.Control;
			dataGridViewCellStyle5.Font = new Font("Segoe UI", 9.75f);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.Padding = new Padding(2);
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			dgvReportes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			dgvReportes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvReportes.Columns.AddRange(dgvcRepSelImg, dgvcReportes, dgvcNombreInterno, dgvcRepSelInt, dgvcIdReporte);
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new Font("Segoe UI", 9.75f);
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.Padding = new Padding(2);
			dataGridViewCellStyle6.SelectionBackColor = Color.Lavender;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			dgvReportes.DefaultCellStyle = dataGridViewCellStyle6;
			dgvReportes.Location = new Point(6, 39);
			dgvReportes.MultiSelect = false;
			dgvReportes.Name = "dgvReportes";
			dgvReportes.ReadOnly = true;
			dgvReportes.RowHeadersVisible = false;
			dgvReportes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvReportes.Size = new Size(425, 381);
			dgvReportes.TabIndex = 995;
			dgvReportes.CellClick += new DataGridViewCellEventHandler(dgvReportes_CellClick);
			dgvReportes.KeyDown += new KeyEventHandler(dgvReportes_KeyDown);
			dgvcRepSelImg.HeaderText = "";
			dgvcRepSelImg.Name = "dgvcRepSelImg";
			dgvcRepSelImg.ReadOnly = true;
			dgvcRepSelImg.Width = 50;
			dgvcReportes.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvcReportes.DefaultCellStyle = dataGridViewCellStyle7;
			dgvcReportes.HeaderText = "REPORTES";
			dgvcReportes.MinimumWidth = 350;
			dgvcReportes.Name = "dgvcReportes";
			dgvcReportes.ReadOnly = true;
			dgvcReportes.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvcReportes.Width = 350;
			dgvcNombreInterno.HeaderText = "nombre interno";
			dgvcNombreInterno.Name = "dgvcNombreInterno";
			dgvcNombreInterno.ReadOnly = true;
			dgvcNombreInterno.Visible = false;
			dgvcRepSelInt.HeaderText = "seleccion int";
			dgvcRepSelInt.Name = "dgvcRepSelInt";
			dgvcRepSelInt.ReadOnly = true;
			dgvcRepSelInt.Visible = false;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Padding = new Padding(2);
			dgvcIdReporte.DefaultCellStyle = dataGridViewCellStyle8;
			dgvcIdReporte.HeaderText = "id reporte";
			dgvcIdReporte.Name = "dgvcIdReporte";
			dgvcIdReporte.ReadOnly = true;
			dgvcIdReporte.Visible = false;
			pbRadMes.BackgroundImage = Resources.rad32;
			pbRadMes.BackgroundImageLayout = ImageLayout.Center;
			pbRadMes.Cursor = Cursors.Hand;
			pbRadMes.ErrorImage = null;
			pbRadMes.InitialImage = null;
			pbRadMes.Location = new Point(460, 39);
			pbRadMes.Name = "pbRadMes";
			pbRadMes.Size = new Size(32, 32);
			pbRadMes.SizeMode = PictureBoxSizeMode.CenterImage;
			pbRadMes.TabIndex = 336;
			pbRadMes.TabStop = false;
			pbRadMes.Click += new EventHandler(pbRadMes_Click);
			pbDia.BackgroundImage = Resources.rad32;
			pbDia.BackgroundImageLayout = ImageLayout.Center;
			pbDia.Cursor = Cursors.Hand;
			pbDia.ErrorImage = null;
			pbDia.InitialImage = null;
			pbDia.Location = new Point(460, 93);
			pbDia.Name = "pbDia";
			pbDia.Size = new Size(32, 32);
			pbDia.SizeMode = PictureBoxSizeMode.StretchImage;
			pbDia.TabIndex = 328;
			pbDia.TabStop = false;
			pbDia.Click += new EventHandler(pbDia_Click);
			pbRango.BackgroundImage = Resources.rad32;
			pbRango.BackgroundImageLayout = ImageLayout.Center;
			pbRango.Cursor = Cursors.Hand;
			pbRango.ErrorImage = null;
			pbRango.InitialImage = null;
			pbRango.Location = new Point(562, 93);
			pbRango.Name = "pbRango";
			pbRango.Size = new Size(32, 32);
			pbRango.SizeMode = PictureBoxSizeMode.StretchImage;
			pbRango.TabIndex = 330;
			pbRango.TabStop = false;
			pbRango.Click += new EventHandler(pbRango_Click);
			tpSucursales.Controls.Add(dgvSucursales);
			tpSucursales.Controls.Add(label15);
			tpSucursales.Controls.Add(pbTodasLasSucursales);
			tpSucursales.Location = new Point(4, 29);
			tpSucursales.Name = "tpSucursales";
			tpSucursales.Size = new Size(940, 426);
			tpSucursales.TabIndex = 3;
			tpSucursales.Text = "SUCURSALES";
			tpSucursales.UseVisualStyleBackColor = true;
			pbTodasLasSucursales.BackgroundImage = Resources.checkvacio32;
			pbTodasLasSucursales.BackgroundImageLayout = ImageLayout.Center;
			pbTodasLasSucursales.Cursor = Cursors.Hand;
			pbTodasLasSucursales.ErrorImage = null;
			pbTodasLasSucursales.InitialImage = null;
			pbTodasLasSucursales.Location = new Point(132, 20);
			pbTodasLasSucursales.Name = "pbTodasLasSucursales";
			pbTodasLasSucursales.Size = new Size(32, 32);
			pbTodasLasSucursales.SizeMode = PictureBoxSizeMode.StretchImage;
			pbTodasLasSucursales.TabIndex = 992;
			pbTodasLasSucursales.TabStop = false;
			pbTodasLasSucursales.Click += new EventHandler(pbTodasLasSucursales_Click);
			groupBox2.Controls.Add(tabControl1);
			groupBox2.Location = new Point(12, 65);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(960, 484);
			groupBox2.TabIndex = 26;
			groupBox2.TabStop = false;
			panel2.BorderStyle = BorderStyle.FixedSingle;
			panel2.Controls.Add(pictureBox2);
			panel2.Controls.Add(btnSalir);
			panel2.ForeColor = Color.Gray;
			panel2.Location = new Point(286, 12);
			panel2.Name = "panel2";
			panel2.Size = new Size(130, 40);
			panel2.TabIndex = 343;
			pictureBox2.ErrorImage = null;
			pictureBox2.Image = Resources.salir32;
			pictureBox2.InitialImage = null;
			pictureBox2.Location = new Point(0, 0);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(40, 40);
			pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
			pictureBox2.TabIndex = 338;
			pictureBox2.TabStop = false;
			btnSalir.Cursor = Cursors.Hand;
			btnSalir.FlatAppearance.BorderColor = Color.Gray;
			btnSalir.FlatAppearance.BorderSize = 0;
			btnSalir.FlatStyle = FlatStyle.Flat;
			btnSalir.Font = new Font("Segoe UI", 8.25f);
			btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
			btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
			btnSalir.Location = new Point(40, 0);
			btnSalir.Name = "btnSalir";
			btnSalir.Size = new Size(90, 40);
			btnSalir.TabIndex = 338;
			btnSalir.Text = "ESC          SALIR";
			btnSalir.TextAlign = ContentAlignment.MiddleLeft;
			btnSalir.UseVisualStyleBackColor = true;
			btnSalir.Click += new EventHandler(btnSalir_Click);
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(pictureBox1);
			panel1.Controls.Add(btnExportar);
			panel1.ForeColor = Color.Gray;
			panel1.Location = new Point(12, 12);
			panel1.Name = "panel1";
			panel1.Size = new Size(130, 40);
			panel1.TabIndex = 342;
			pictureBox1.ErrorImage = null;
			pictureBox1.Image = Resources.exportar32;
			pictureBox1.InitialImage = null;
			pictureBox1.Location = new Point(0, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(40, 40);
			pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			pictureBox1.TabIndex = 338;
			pictureBox1.TabStop = false;
			btnExportar.Cursor = Cursors.Hand;
			btnExportar.FlatAppearance.BorderColor = Color.Gray;
			btnExportar.FlatAppearance.BorderSize = 0;
			btnExportar.FlatStyle = FlatStyle.Flat;
			btnExportar.Font = new Font("Segoe UI", 8.25f);
			btnExportar.ForeColor = Color.FromArgb(64, 64, 64);
			btnExportar.ImageAlign = ContentAlignment.MiddleLeft;
			btnExportar.Location = new Point(40, 0);
			btnExportar.Name = "btnExportar";
			btnExportar.Size = new Size(90, 40);
			btnExportar.TabIndex = 338;
			btnExportar.Text = "PD      EXPORTAR";
			btnExportar.TextAlign = ContentAlignment.MiddleLeft;
			btnExportar.UseVisualStyleBackColor = true;
			btnExportar.Click += new EventHandler(btnExportar_Click);
			panel5.BorderStyle = BorderStyle.FixedSingle;
			panel5.Controls.Add(pictureBox5);
			panel5.Controls.Add(btnDeshacer);
			panel5.ForeColor = Color.Gray;
			panel5.Location = new Point(149, 12);
			panel5.Name = "panel5";
			panel5.Size = new Size(130, 40);
			panel5.TabIndex = 345;
			pictureBox5.ErrorImage = null;
			pictureBox5.Image = Resources.borrartodo32;
			pictureBox5.InitialImage = null;
			pictureBox5.Location = new Point(0, 0);
			pictureBox5.Name = "pictureBox5";
			pictureBox5.Size = new Size(40, 40);
			pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
			pictureBox5.TabIndex = 338;
			pictureBox5.TabStop = false;
			btnDeshacer.Cursor = Cursors.Hand;
			btnDeshacer.FlatAppearance.BorderColor = Color.Gray;
			btnDeshacer.FlatAppearance.BorderSize = 0;
			btnDeshacer.FlatStyle = FlatStyle.Flat;
			btnDeshacer.Font = new Font("Segoe UI", 8.25f);
			btnDeshacer.ForeColor = Color.FromArgb(64, 64, 64);
			btnDeshacer.ImageAlign = ContentAlignment.MiddleLeft;
			btnDeshacer.Location = new Point(40, 0);
			btnDeshacer.Name = "btnDeshacer";
			btnDeshacer.Size = new Size(90, 40);
			btnDeshacer.TabIndex = 338;
			btnDeshacer.Text = "F1        LIMPIAR";
			btnDeshacer.TextAlign = ContentAlignment.MiddleLeft;
			btnDeshacer.UseVisualStyleBackColor = true;
			btnDeshacer.Click += new EventHandler(btnDeshacer_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(984, 561);
			base.Controls.Add(panel5);
			base.Controls.Add(panel2);
			base.Controls.Add(panel1);
			base.Controls.Add(groupBox2);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSetRepVentaCompraVenta";
			base.ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "REPORTE COMPRA VENTA";
			base.Shown += new EventHandler(frmSetRepVentaCompraVenta_Shown);
			KeyDown += new KeyEventHandler(frmSetRepVentaCompraVenta_KeyDown);
			((ISupportInitialize)dgvSucursales).EndInit();
			tabControl1.ResumeLayout(false);
			tpReportes.ResumeLayout(false);
			tpReportes.PerformLayout();
			((ISupportInitialize)pbRdReem).EndInit();
			((ISupportInitialize)pbRdDevoluciones).EndInit();
			((ISupportInitialize)pbRdTodo).EndInit();
			((ISupportInitialize)pbRcReem).EndInit();
			((ISupportInitialize)pbRcCancelados).EndInit();
			((ISupportInitialize)pbRcTodo).EndInit();
			((ISupportInitialize)dgvReportes).EndInit();
			((ISupportInitialize)pbRadMes).EndInit();
			((ISupportInitialize)pbDia).EndInit();
			((ISupportInitialize)pbRango).EndInit();
			tpSucursales.ResumeLayout(false);
			tpSucursales.PerformLayout();
			((ISupportInitialize)pbTodasLasSucursales).EndInit();
			groupBox2.ResumeLayout(false);
			panel2.ResumeLayout(false);
			((ISupportInitialize)pictureBox2).EndInit();
			panel1.ResumeLayout(false);
			((ISupportInitialize)pictureBox1).EndInit();
			panel5.ResumeLayout(false);
			((ISupportInitialize)pictureBox5).EndInit();
			ResumeLayout(false);
		}
	}
}
