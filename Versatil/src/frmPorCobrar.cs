/*
 * Drives the accounts-receivable window. When first shown, it reads the branch and terminal ids,
 * the two currency names and the filter properties set by the caller. It then loads every matching
 * account once to total the balance and overdue amounts per currency, and loads again to fill the
 * main grid with one 30-row page. Entering a row of that grid refills the history and
 * receipt-detail grids below it. Marked rows keep their ids in a list that survives paging and
 * feeds the marked totals, the marked-only view and the settle and charge dialogs. Each editing
 * action opens a modal dialog or sends SQL text through a stored-procedure call, then reloads
 * through CargarPorCobrar and CargarTotalesMarcados.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
	public partial class frmPorCobrar : Form
	{
	    claseAssortedBase ClassAb = new claseAssortedBase();
		/// <summary>
		/// Branch and terminal ids read from ClassO in Inicializar; receipt lookups pass them with
		/// the receipt's own ids, and ReimprimirTicket compares _idtero with the receipt's terminal
		/// to decide whether the receipt is remote.
		/// </summary>
		private int _idsuco;
		private int _idtero;
		/// <summary>
		/// True while the main grid is shrunk by 256 pixels to make room for the detail area; it
		/// starts false, so the first click on btnDetalle shrinks the grid.
		/// </summary>
		private bool _detalle;

		#region PAGINACION

		/// <summary>
		/// Index of the last row entered in dgvPorCobrar; most single-row actions read their ids
		/// from this row rather than from SelectedRows.
		/// </summary>
		private int _renglonactual;
		/// <summary>
		/// Row offset of the current page passed to LeerPorCobrar: 0, 30, 60 and so on for a page
		/// size of 30.
		/// </summary>
		private int _LimiteInicio;
		private int _PaginaTotales;
		private int _PaginaTamano;
		private int _PaginaActual;
		/// <summary>
		/// Toggle for the marked-only view: false means the next click on pbCargarMarcado shows
		/// only marked accounts, true means it goes back to the full paged list.
		/// </summary>
		private bool _CargarMarcados;

		#endregion

		/// <summary>
		/// Totals per currency over the full, unpaged result of the last CargarPorCobrar;
		/// AbonarPorCobrarCuenta does nothing while both are zero.
		/// </summary>
		private decimal _saldom1;
		private decimal _saldom2;
		/// <summary>
		/// Ids of the marked accounts across all pages; it is also handed by reference to the
		/// settle and charge dialogs.
		/// </summary>
		private List<long> _listaidsporcobrar;
		/// <summary>
		/// Holds the full result during the totals pass of CargarPorCobrar and is then replaced by
		/// the first page only.
		/// </summary>
		private DataTable _dtPorcobrar;
		/// <summary>
		/// es-MX culture used to parse amounts back out of the history grid, where they were
		/// formatted with thousands separators.
		/// </summary>
		private System.Globalization.CultureInfo mexico;

		#region IMAGENES

		private Image _imgblanco;
		private Image _imgmarca;
		private Image _imgabajo;
		private Image _imgarriba;
		private Image _imgabajo25;
		private Image _imgdeshacer;

		#endregion

		#region CLASES

		private claseMireDor ClassO;
		private claseMireDorFolios ClassOf;
		private clasePorCobrarc ClassPC;
		private claseTicketsaLocal ClassTicLoc;
		private claseClientesaLocal ClassCteLoc;
		private claseCortesXLocal ClassCxLoc;
		private claseAmbArtLocal ClassAmbArtLoc;
		private claseImprimirTickets ClassImprimirRecibos;
		private claseMonedasLocal ClassM1Loc;
		private claseMonedasLocal ClassM2Loc;
		private claseAssortedv ClassAv;
		private claseConexion ClassC;

		#endregion

		#region PROPIEDADES

		/// <summary>
		/// Filter values the caller must set before the form is shown; Inicializar reads
		/// _FechaReporte.Length and _IdsClientes.Count directly, and SeleccionarClientes overwrites
		/// them all from the filter dialog.
		/// </summary>
		public List<int> _IdsClientes { get; set; }
		public int _IdVendedor { get; set; }
		public string _Vendedor { get; set; }
		public string _FechaReporte { get; set; }
		public DateTime _FechaInicio { get; set; }
		public DateTime _FechaFin { get; set; }
		public string _Documentos { get; set; }
		public string _FiltroReporte { get; set; }
		public string _MonedaReporte { get; set; }
		public int _IdM1 { get; set; }
		public int _IdM2 { get; set; }
		public string _OrdenReporte { get; set; }
		public string _ModoReporte { get; set; }
		public bool _DesdeVentas { get; set; }
		/// <summary>
		/// Answer slot for yes/no questions: it is cleared before an alert is shown with this form
		/// as owner and read right after, so an unanswered prompt counts as no.
		/// </summary>
		public bool _Respuesta { get; set; }

		#endregion

		/// <summary>
		/// Only creates helpers and caches images here; ClassO, whose permissions and ids most
		/// actions use, is created later in Inicializar when the form is shown.
		/// </summary>
		public frmPorCobrar()
		{
			InitializeComponent();
			// Rows per page; CargarPorCobrar and BuscarPaginacion use it both as the fetch size
			// and to derive the page count.
			_PaginaTamano = 30;
			_listaidsporcobrar = new List<long>();
			mexico = new System.Globalization.CultureInfo("es-MX");
			_imgblanco = Properties.Resources.blanco32;
			_imgmarca = Properties.Resources.check32;
			_imgabajo = Properties.Resources.abajo32;
			_imgarriba = Properties.Resources.arriba25;
			_imgabajo25 = Properties.Resources.abajo25;
			_imgdeshacer = Properties.Resources.deshacer32;
			ClassOf = new claseMireDorFolios();
			ClassPC = new clasePorCobrarc();
			ClassTicLoc = new claseTicketsaLocal();
			ClassCxLoc = new claseCortesXLocal();
			ClassImprimirRecibos = new claseImprimirTickets();
			ClassM1Loc = new claseMonedasLocal();
			ClassM2Loc = new claseMonedasLocal();
			ClassAv = new claseAssortedv();
			ClassC = new claseConexion();
		}

		/// <summary>
		/// Places the window slightly off the top-left corner and makes it larger than the working
		/// area, e.g. a 1920-pixel-wide working area gives a 1940-pixel-wide window starting at x =
		/// -10.
		/// </summary>
		private void frmPorCobrar_Load(object sender, EventArgs e)
		{
			this.Location = new Point(-10, 0);
			this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
			this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
		}

		private void frmPorCobrar_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:

					this.Close();
					break;
			}
		}

		/// <summary>
		/// Loading is done on Shown rather than Load, so the window is already visible when the
		/// loader dialog and the data reads run.
		/// </summary>
		private void frmPorCobrar_Shown(object sender, EventArgs e)
		{
			Inicializar();
		}

		/// <summary>
		/// Closing always clears the marks of the ids still in the list, so marks do not outlive
		/// the window.
		/// </summary>
		private void frmPorCobrar_FormClosing(object sender, FormClosingEventArgs e)
		{
			BorrarMarcados();
		}

		private void btnNuevo_Click(object sender, EventArgs e)
		{
			NuevaCuenta();
		}

		private void btnModificar_Click(object sender, EventArgs e)
		{
			ModificarPorCobrar();
		}

		private void btnBorrar_Click(object sender, EventArgs e)
		{
			BorrarPorCobrar();
		}

		private void btnClientes_Click(object sender, EventArgs e)
		{
			SeleccionarClientes();
		}

		private void btnAbonar_Click(object sender, EventArgs e)
		{
			AbonarPorCobrar();
		}

		private void btnAbonarCuenta_Click(object sender, EventArgs e)
		{
			AbonarPorCobrarCuenta();
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			LiquidarPorCobrar();
		}

		private void btnCargos_Click(object sender, EventArgs e)
		{
			AplicarCargosPorCobrar();
		}

		private void btnExportarHistorial_Click(object sender, EventArgs e)
		{
			ExportarCuenta();
		}

		/// <summary>
		/// The button is wired but the handler has no body, so clicking it has no effect.
		/// </summary>
		private void btnExportarRecibo_Click(object sender, EventArgs e)
		{

		}

		private void btnExportarFactura_Click(object sender, EventArgs e)
		{

		}

		private void btnMarcar_Click(object sender, EventArgs e)
		{
			MarcarRenglon();
		}

		private void pbModificarHis_Click(object sender, EventArgs e)
		{
			ModificarHistorial();
		}

		private void pbBorrarHis_Click(object sender, EventArgs e)
		{
		}

		private void btnBorrarHis_Click(object sender, EventArgs e)
		{
			BorrarHistorial();
		}

		private void txtSaldoVencidoM1_Click(object sender, EventArgs e)
		{
			dgvPorCobrar.Focus();
		}

		private void txtSaldoVencidoM2_Click(object sender, EventArgs e)
		{
			dgvPorCobrar.Focus();
		}

		private void dgvPorCobrar_DoubleClick(object sender, EventArgs e)
		{
			AbonarPorCobrar();
		}

		private void dgvPorCobrar_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Space:

					MarcarRenglon();
					break;

				case Keys.Enter:

					AbonarPorCobrar();
					break;
			}
		}

		/// <summary>
		/// The row index is recorded on every row entry, but history and receipt are reloaded only
		/// when the user is in the grid; while LlenarGrid refills rows, focus is moved elsewhere
		/// first so these per-row reloads are skipped, and LlenarGrid does one reload at the end.
		/// </summary>
		private void dgvPorCobrar_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			_renglonactual = e.RowIndex;

			if (this.ActiveControl != dgvPorCobrar) { return; }

			CargarHistorial();
			CargarRecibo();
		}

		private void dgvPorCobrarHistorial_DoubleClick(object sender, EventArgs e)
		{
		}

		private void dgvPorCobrarHistorial_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Enter:

					break;

				case Keys.Delete:

					BorrarHistorial();
					break;
			}
		}

		private void pbAnterior_Click(object sender, EventArgs e)
		{
			BuscarPaginacion("anterior");
		}

		private void pbSiguiente_Click(object sender, EventArgs e)
		{
			BuscarPaginacion("siguiente");
		}

		/// <summary>
		/// The picture box doubles as the page-level mark-all switch: an empty image means nothing
		/// on this page is bulk-marked, so a click marks all rows; otherwise it unmarks them.
		/// Paging and single-row marking reset it to empty.
		/// </summary>
		private void pbMarcar_Click(object sender, EventArgs e)
		{
			if (pbMarcar.Image == null)
			{
				pbMarcar.Image = _imgmarca;
				MarcarRenglones();
			}
			else
			{
				pbMarcar.Image = null;
				DesmarcarRenglones();
			}
		}

		private void pbBorrarMarcado_Click(object sender, EventArgs e)
		{
			BorrarMarcados();
		}

		/// <summary>
		/// The wait cursor covers the database read done when switching to or from the marked-only
		/// view.
		/// </summary>
		private void pbCargarMarcado_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			CargarMarcados();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The 256-pixel change is applied in opposite directions by the two branches, so repeated
		/// clicks return the grid to its original height.
		/// </summary>
		private void btnDetalle_Click(object sender, EventArgs e)
		{
			if (_detalle)
			{
				btnDetalle.Image = _imgarriba;
				dgvPorCobrar.Height += 256;
				_detalle = false;
			}
			else
			{
				btnDetalle.Image = _imgabajo25;
				dgvPorCobrar.Height -= 256;
				_detalle = true;
			}
		}

		private void btnImprimirRecibo_Click(object sender, EventArgs e)
		{
			ReimprimirTicket("imprimirrecibo");
		}

		/// <summary>
		/// ClassO is built here, so permission checks and the stored-procedure name are available
		/// only after the form has been shown.
		/// </summary>
		private void Inicializar()
		{
			ClassO = new claseMireDor(1);
			_idsuco = ClassO.IdSucursal;
			_idtero = ClassO.IdTerminal;

			CargarMonedas();

			// With a report date set, the title gets one date when start and end match, otherwise
			// "start AL end".
			if (_FechaReporte.Length > 0)
			{
				this.Text = "CUENTAS POR COBRAR ";

				if (_FechaInicio == _FechaFin)
				{
					this.Text += _FechaInicio.ToShortDateString();
				}
				else
				{
					string fechaf = _FechaInicio.ToShortDateString() + " AL " + _FechaFin.ToShortDateString();
					this.Text += fechaf;
				}
			}

			lblSMarcadoM1.Text = string.Empty;
			lblSMarcadoM2.Text = string.Empty;
			// Paying a whole account is offered only when exactly one client is selected, because
			// AbonarPorCobrarCuenta uses the first id as that client.
			panAbonarCuenta.Visible = _IdsClientes.Count == 1;

			// Clears any marks left for this branch before anything is loaded, so the grid starts
			// with no marked rows.
			ClassPC.DesmarcarPorCobrar(ClassO.IdSucursal);

			// When opened from sales, all editing buttons are hidden and only viewing, client
			// filtering and exporting remain.
			if (_DesdeVentas)
			{
				panNuevo.Visible = false;
				panModificar.Visible = false;

				panBorrar.Visible = false;
				panAbonar.Visible = false;
				panAbonarCuenta.Visible = false;
				panCancelar.Visible = false;
				panCargos.Visible = false;
				panMarcar.Visible = false;
				panBorrarHis.Visible = false;
			}

			CargarPorCobrar();
		}

		/// <summary>
		/// The currency descriptions read here are the keys that split every balance: an account
		/// counts toward M1 or M2 only when its currency text equals one of these two descriptions
		/// exactly.
		/// </summary>
		private void CargarMonedas()
		{
			int M1id = ClassM1Loc.LeerMonedaUnoId();
			ClassM1Loc = new claseMonedasLocal(M1id);
			lblSaldoM1.Text = ClassM1Loc.Descripcion;
			lblSaldoVencidoM1.Text = ClassM1Loc.Descripcion;
			lblSaldoMarcadoM1.Text = ClassM1Loc.Descripcion;

			int M2id = ClassM2Loc.LeerMonedaDosId();
			ClassM2Loc = new claseMonedasLocal(M2id);
			lblSaldoM2.Text = ClassM2Loc.Descripcion;
			lblSaldoVencidoM2.Text = ClassM2Loc.Descripcion;
			lblSaldoMarcadoM2.Text = ClassM2Loc.Descripcion;
		}

		private void CargarPorCobrar()
		{
			this.Cursor = Cursors.WaitCursor;

			// Builds a comma list of client ids in the same way as GetIds: ids 3 and 8 give
			// "0,3,8", and dropping the first two characters leaves "3,8"; with no clients it
			// stays "0".
			string idsclientes = "0";

			foreach (int idcliente in _IdsClientes)
			{
				idsclientes += "," + idcliente.ToString();
			}

			if (idsclientes.Length > 2) { idsclientes = idsclientes.Substring(2); }

			// A modal loader dialog runs for the selected clients before the accounts are read,
			// and the read waits until it closes.
			using (var frm = new frmLoaderDiasVencidos())
			{
				frm.Ventana = "creditos";
				frm.IdClientes = idsclientes;
				frm.Mensaje = "CREDITOS...";
				frm.ShowDialog();
			}

			// First pass, unpaged (the false, 0, 0 arguments): every matching account is read so
			// that totals and the page count cover all pages, not just the one shown.
			_dtPorcobrar = ClassPC.LeerPorCobrar(_IdsClientes, _IdVendedor, _FechaReporte, _FechaInicio, _FechaFin, _Documentos,
				_FiltroReporte, _MonedaReporte, _IdM1, _IdM2, _OrdenReporte, _ModoReporte, false, 0, 0);

			_saldom1 = default;
			_saldom2 = default;
			decimal saldovenm1 = default;
			decimal saldovenm2 = default;

			bool hayrows2 = ClassAb.DatatableWhithRows(_dtPorcobrar);

			if (hayrows2)
			{
				foreach (DataRow rowB in _dtPorcobrar.Rows)
				{
					string monedadoc = rowB["xco_moneda"].ToString();
					decimal saldofac = Convert.ToDecimal(rowB["xco_saldo"]);
					bool vencido = Convert.ToBoolean(rowB["xco_vencido"]);

					// Each balance is added to at most one currency total; balances in any other
					// currency are left out of both.
					_saldom1 += monedadoc == ClassM1Loc.Descripcion ? saldofac : 0;
					_saldom2 += monedadoc == ClassM2Loc.Descripcion ? saldofac : 0;

					if (vencido)
					{
						saldovenm1 += monedadoc == ClassM1Loc.Descripcion ? saldofac : 0;
						saldovenm2 += monedadoc == ClassM2Loc.Descripcion ? saldofac : 0;
					}
				}
			}

			// Totals of zero or less are shown as empty labels rather than "0.00".
			lblSM1.Text = _saldom1 > 0 ? _saldom1.ToString("###,##0.00") : string.Empty;
			lblSM2.Text = _saldom2 > 0 ? _saldom2.ToString("###,##0.00") : string.Empty;
			lblSVencidoM1.Text = saldovenm1 > 0 ? saldovenm1.ToString("###,##0.00") : string.Empty;
			lblSVencidoM2.Text = saldovenm2 > 0 ? saldovenm2.ToString("###,##0.00") : string.Empty;

			//PAGINACION

			if (hayrows2)
			{
				// Page count is a rounded-up division: 65 rows with pages of 30 give 65 / 30 = 2
				// plus one for the remainder of 5, so 3 pages.
				_PaginaTotales = _dtPorcobrar.Rows.Count / _PaginaTamano;
				_PaginaTotales = _dtPorcobrar.Rows.Count % _PaginaTamano > 0 ? _PaginaTotales + 1 : _PaginaTotales;
			}

			_PaginaActual = 1;
			_LimiteInicio = 0;

			txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";

			// Second pass, paged: same filters, fetching _PaginaTamano rows starting at
			// _LimiteInicio, which is 0 here, so the grid shows page 1.
			_dtPorcobrar = ClassPC.LeerPorCobrar(_IdsClientes, _IdVendedor, _FechaReporte, _FechaInicio, _FechaFin, _Documentos,
				_FiltroReporte, _MonedaReporte, _IdM1, _IdM2, _OrdenReporte, _ModoReporte, true, _LimiteInicio, _PaginaTamano);

			LlenarGrid(_dtPorcobrar);
			dgvPorCobrar.Focus();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Moves one page back or forward only within 1.._PaginaTotales; at either end, or when the
		/// page count is 0 in the marked-only view, nothing is re-read and the grid keeps its rows.
		/// </summary>
		private void BuscarPaginacion(string Movimiento)
		{
			this.Cursor = Cursors.WaitCursor;
			dgvPorCobrarHistorial.Focus();//focus para eliminar las celdas en epo del gvr
			bool cambiarpagina = false;
			DataTable dtpaginacion = new DataTable();

			switch (Movimiento)
			{
				case "anterior":

					if (_PaginaActual > 1)
					{
						cambiarpagina = true;
						_PaginaActual--;
						_LimiteInicio -= _PaginaTamano;
						txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
						// Bulk marks apply to the rows on screen, so the mark-all switch is reset
						// whenever the page changes.
						pbMarcar.Image = null;
					}
					break;

				case "siguiente":

					if (_PaginaActual < _PaginaTotales)
					{
						cambiarpagina = true;
						_PaginaActual++;
						_LimiteInicio += _PaginaTamano;
						txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
						pbMarcar.Image = null;
					}
					break;
			}

			if (cambiarpagina)
			{
				dtpaginacion = ClassPC.LeerPorCobrar(_IdsClientes, _IdVendedor, _FechaReporte, _FechaInicio, _FechaFin, _Documentos,
				_FiltroReporte, _MonedaReporte, _IdM1, _IdM2, _OrdenReporte, _ModoReporte, true, _LimiteInicio, _PaginaTamano);

				LlenarGrid(dtpaginacion);
			}

			dgvPorCobrar.Focus();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Recomputes the marked totals from the database rather than the grid, so marked rows on
		/// other pages are included; an empty list leaves both labels blank.
		/// </summary>
		private void CargarTotalesMarcados()
		{
			lblSMarcadoM1.Text = string.Empty;
			lblSMarcadoM2.Text = string.Empty;

			string idsm = GetIds(_listaidsporcobrar);

			bool hav = idsm != "0";

			if (!hav) { return; }

			decimal saldomarcadom1 = ClassPC.LeerTotalSaldoMarcados(idsm, ClassM1Loc.Descripcion);
			decimal saldomarcadom2 = ClassPC.LeerTotalSaldoMarcados(idsm, ClassM2Loc.Descripcion);

			lblSMarcadoM1.Text = saldomarcadom1 > 0 ? saldomarcadom1.ToString("###,##0.00") : string.Empty;
			lblSMarcadoM2.Text = saldomarcadom2 > 0 ? saldomarcadom2.ToString("###,##0.00") : string.Empty;
		}

		/// <summary>
		/// Clears both the main grid and the history grid, then adds one row per data row; an empty
		/// or null table leaves both grids empty.
		/// </summary>
		private void LlenarGrid(DataTable dtPorCobrar)
		{
			dgvPorCobrar.Rows.Clear();
			dgvPorCobrarHistorial.Rows.Clear();

			bool hayrows = ClassAb.DatatableWhithRows(dtPorCobrar);

			if (!hayrows) { return; }

			foreach (DataRow row in dtPorCobrar.Rows)
			{
				int id = Convert.ToInt32(row["xco_id"]);
				int ridticket = Convert.ToInt32(row["xco_idticket"]);
				string ridticketstr = row["xco_ticket"].ToString();
				int ridticketsuc = Convert.ToInt32(row["xco_idticketsuc"]);
				int ridticketter = Convert.ToInt32(row["xco_idticketter"]);
				int ridfactura = Convert.ToInt32(row["xco_idfactura"]);
				string ridfacturastr = row["xco_factura"].ToString();
				int ridfacturasuc = Convert.ToInt32(row["xco_idfacturasuc"]);
				int ridfacturater = Convert.ToInt32(row["xco_idfacturater"]);
				int ridotro = Convert.ToInt32(row["xco_idotro"]);
				string ridotrostr = row["xco_otro"].ToString();
				int ridotrosuc = Convert.ToInt32(row["xco_idotrosuc"]);
				int ridotroter = Convert.ToInt32(row["xco_idotroter"]);
				string docref = row["xco_documento"].ToString();
				string moneda = row["xco_moneda"].ToString();

				DateTime fecha = Convert.ToDateTime(row["xco_fecha"]);
				DateTime fechavencimiento = Convert.ToDateTime(row["xco_fechavencimiento"]);
				bool vencido = Convert.ToBoolean(row["xco_vencido"]);
				int diasvencidos = Convert.ToInt32(row["xco_diasvencidos"]);
				string cliente = row["xco_nombrecliente"].ToString();
				string vendedor = row["xco_nombrevendedor"].ToString();
				int ididvehiculo = Convert.ToInt32(row["xco_idvehiculo"]);
				string vehiculo = row["xco_vehiculo"].ToString();

				decimal cargos = Convert.ToDecimal(row["xco_totalcargos"]);
				decimal abonos = Convert.ToDecimal(row["xco_abonos"]);
				decimal saldo = Convert.ToDecimal(row["xco_saldo"]);
				// The marked state comes from the stored data, so marks made on another page
				// reappear when that page is loaded again.
				bool marcado = Convert.ToBoolean(row["xco_marcado"]);

				string fechastr = fecha.ToShortDateString();
				string horastr = fecha.ToShortTimeString();
				string fechavencimientostr = fechavencimiento.ToShortDateString();
				// Days overdue is shown only when positive.
				string diasvencidosstr = diasvencidos > 0 ? diasvencidos.ToString() : string.Empty;
				// Despite its name, this holds the vehicle text, blanked when it is the
				// placeholder "SELECCIONAR".
				string diasvencidosnostr = vehiculo != "SELECCIONAR" ? vehiculo : string.Empty;
				string vendedorstr = vendedor != "VENDEDOR" ? vendedor : string.Empty;
				string cargosstr = cargos > 0 ? cargos.ToString("###,##0.00") : string.Empty;
				string abonosstr = abonos > 0 ? abonos.ToString("###,##0.00") : string.Empty;
				// Zero amounts become empty cells; ModificarPorCobrar and AbonarPorCobrar treat an
				// empty balance cell as a paid account.
				string saldostr = saldo > 0 ? saldo.ToString("###,##0.00") : string.Empty;

				// Receipt text is shown only when a receipt id exists.
				ridticketstr = ridticket > 0 ? ridticketstr : string.Empty;

				Image img = marcado ? _imgmarca : _imgblanco;
				// Hidden numeric copy of the mark, 1 or 0, which MarcarRenglon reads back to
				// toggle the row.
				int m = marcado ? 1 : 0;

				dgvPorCobrar.Rows.Add();
				int n = dgvPorCobrar.RowCount - 1;

				dgvPorCobrar.Rows[n].Cells["dgvcSeleccionImg"].Value = img;
				dgvPorCobrar.Rows[n].Cells["dgvcFolio"].Value = id;
				dgvPorCobrar.Rows[n].Cells["dgvcRecibo"].Value = ridticketstr;
				dgvPorCobrar.Rows[n].Cells["dgvcFactura"].Value = ridfacturastr;
				dgvPorCobrar.Rows[n].Cells["dgvcOtro"].Value = ridotrostr;
				dgvPorCobrar.Rows[n].Cells["dgvcFecha"].Value = fechastr;
				dgvPorCobrar.Rows[n].Cells["dgvcTotalCargos"].Value = cargosstr;
				dgvPorCobrar.Rows[n].Cells["dgvcAbonos"].Value = abonosstr;
				dgvPorCobrar.Rows[n].Cells["dgvcSaldo"].Value = saldostr;
				dgvPorCobrar.Rows[n].Cells["dgvcMoneda"].Value = moneda;
				dgvPorCobrar.Rows[n].Cells["dgvcFechaVencimiento"].Value = fechavencimientostr;
				dgvPorCobrar.Rows[n].Cells["dgvcDiasVencidos"].Value = diasvencidosstr;
				dgvPorCobrar.Rows[n].Cells["dgvcCliente"].Value = cliente;
				dgvPorCobrar.Rows[n].Cells["dgvcVendedor"].Value = vendedorstr;
				dgvPorCobrar.Rows[n].Cells["dgvcVehiculo"].Value = diasvencidosnostr;
				dgvPorCobrar.Rows[n].Cells["dgvcHora"].Value = horastr;
				dgvPorCobrar.Rows[n].Cells["dgvcDocumento"].Value = docref;
				dgvPorCobrar.Rows[n].Cells["dgvcIdRecibo"].Value = ridticket;
				dgvPorCobrar.Rows[n].Cells["dgvcIdSucRecibo"].Value = ridticketsuc;
				dgvPorCobrar.Rows[n].Cells["dgvcIdTerRecibo"].Value = ridticketter;
				dgvPorCobrar.Rows[n].Cells["dgvcIdFactura"].Value = ridfactura;
				dgvPorCobrar.Rows[n].Cells["dgvcIdSucFactura"].Value = ridfacturasuc;
				dgvPorCobrar.Rows[n].Cells["dgvcIdTerFactura"].Value = ridfacturater;
				dgvPorCobrar.Rows[n].Cells["dgvcIdOtro"].Value = ridotro;
				dgvPorCobrar.Rows[n].Cells["dgvcIdSucOtro"].Value = ridotrosuc;
				dgvPorCobrar.Rows[n].Cells["dgvcIdTerOtro"].Value = ridotroter;
				dgvPorCobrar.Rows[n].Cells["dgvcIdVehiculo"].Value = ididvehiculo;
				// Hidden columns keep the receipt, invoice, other-document and vehicle ids that
				// CargarRecibo, ReimprimirTicket and the other actions read back.
				dgvPorCobrar.Rows[n].Cells["dgvcSeleccionInt"].Value = m;

				if (moneda == ClassM2Loc.Descripcion)
				{
					dgvPorCobrar.Rows[n].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
				}

				if (vencido)
				{
					dgvPorCobrar.Rows[n].Cells["dgvcFechaVencimiento"].Style.ForeColor = Color.DarkRed;
					dgvPorCobrar.Rows[n].Cells["dgvcDiasVencidos"].Style.ForeColor = Color.DarkRed;
				}
			}

			CargarHistorial();
			CargarRecibo();
		}

		/// <summary>
		/// Fills the history grid for the account in row _renglonactual; if the grid or the history
		/// has no rows, the history grid stays empty.
		/// </summary>
		private void CargarHistorial()
		{
			dgvPorCobrarHistorial.Rows.Clear();

			bool hayrows = ClassAb.GridWhithRows(dgvPorCobrar, 0);

			if (!hayrows) { return; }

			int idpc = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcFolio"].Value);

			DataTable dthistorial = ClassPC.LeerPorCobrarHistorial(idpc);

			hayrows = ClassAb.DatatableWhithRows(dthistorial);

			if (!hayrows) { return; }

			foreach (DataRow row in dthistorial.Rows)
			{
				int idtemp = Convert.ToInt32(row["xcoh_idtemp"]);
				DateTime fecha = Convert.ToDateTime(row["xcoh_fecha"]);
				string tiporefactura = row["xcoh_referencia"].ToString();
				decimal cargo = Convert.ToDecimal(row["xcoh_cargo"]);
				decimal abono = Convert.ToDecimal(row["xcoh_abono"]);
				decimal saldo = Convert.ToDecimal(row["xcoh_saldo"]);
				decimal recibido = Convert.ToDecimal(row["xcoh_recibido"]);
				string formapago = row["xcoh_formapago"].ToString();
				string comentariosposicion = row["xcoh_cuenta"].ToString();
				string moneda = row["xcoh_moneda"].ToString();
				string tc = row["xcoh_tipocambio"].ToString();
				string cajero = row["xcoh_nombreusuario"].ToString();
				string cobrador = row["xcoh_nombrecobrador"].ToString();
				string comision = row["xcoh_comisioncobranza"].ToString();

				string fechastr = fecha.ToShortDateString();
				string horastr = fecha.ToShortTimeString();
				string cobradorstr = cobrador != "SELECCIONAR" ? cobrador : string.Empty;
				string cargostr = cargo > 0 ? cargo.ToString("###,##0.00") : string.Empty;
				string abonostr = abono > 0 ? abono.ToString("###,##0.00") : string.Empty;
				// Unlike charges and payments, a running balance is shown whenever it is not zero,
				// so negative balances stay visible.
				string saldostr = saldo != 0 ? saldo.ToString("###,##0.00") : string.Empty;
				string recibidostr = recibido > 0 ? recibido.ToString("###,##0.00") : string.Empty;

				dgvPorCobrarHistorial.Rows.Add();
				int n = dgvPorCobrarHistorial.RowCount - 1;

				dgvPorCobrarHistorial.Rows[n].Cells["dgvcFechaHis"].Value = fechastr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcHoraHis"].Value = horastr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcTipoHis"].Value = tiporefactura;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcCargoHis"].Value = cargostr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcAbonoHis"].Value = abonostr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcSaldoHis"].Value = saldostr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcFormaPagoHis"].Value = formapago;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcComentariosHis"].Value = comentariosposicion;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcRecibidoHis"].Value = recibidostr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcMonedaHis"].Value = moneda;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcTipoCambioHis"].Value = tc;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcCajeroHis"].Value = cajero;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcCobradorHis"].Value = cobradorstr;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcComisionHis"].Value = comision;
				// Each history row carries its account id and its idtemp in hidden columns;
				// ModificarHistorial and BorrarHistorial use the pair to address the entry.
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcIdPorCobrarHis"].Value = idpc;
				dgvPorCobrarHistorial.Rows[n].Cells["dgvcIdTempHis"].Value = idtemp;
			}
		}

		/// <summary>
		/// Shows the lines of the receipt linked to the current row; a row without a receipt, or a
		/// receipt with no lines, leaves the grid empty.
		/// </summary>
		private void CargarRecibo()
		{
			dgvDetalleRecibo.Rows.Clear();

			bool hayrows = ClassAb.GridWhithRows(dgvPorCobrar, 0);

			if (!hayrows) { return; }

			int idticket = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcIdRecibo"].Value);
			int idticketsuc = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcIdSucRecibo"].Value);
			int idticketter = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcIdTerRecibo"].Value);

			DataTable dtrecibo = ClassTicLoc.LeerReciboDetalle(idticketsuc, idticketter, idticket, _idsuco, _idtero);

			hayrows = ClassAb.DatatableWhithRows(dtrecibo);

			if (!hayrows) { return; }

			foreach (DataRow rowDR in dtrecibo.Rows)
			{
				int idarticulo = Convert.ToInt32(rowDR["det_idarticulo"]);
				decimal cantidad = Convert.ToDecimal(rowDR["det_cantidad"]);
				string cantidad2 = Convert.ToDecimal(rowDR["det_cantidad2"]).ToString("###,##0.###");
				string codigo = rowDR["det_codigo"].ToString();
				string codigoalt = rowDR["det_codigoalterno"].ToString();
				string marca = rowDR["det_marca"].ToString();
				string clavesat = rowDR["det_claveprodser"].ToString();
				string descrip = rowDR["det_descripcion"].ToString();
				decimal preciom1 = Convert.ToDecimal(rowDR["det_precioplanom1"]);
				decimal porciento = Convert.ToDecimal(rowDR["det_descuentoporciento"]);
				// The field det_preciom1 goes to the column headed "PRECIO %" and det_importem1 to
				// "IMPORTE".
				decimal importem1 = Convert.ToDecimal(rowDR["det_preciom1"]);
				decimal importem2 = Convert.ToDecimal(rowDR["det_importem1"]);
				string unidaddemedida = rowDR["det_unidaddemedida"].ToString();
				int status = Convert.ToInt32(rowDR["det_status"]);
				string statusstr = status == 0 ? "CANCELADO" : "ACTIVO";

				// Lines with no positive plan price are shown as text-only lines: quantity,
				// status, unit, code, brand and SAT key are blanked below, and only the
				// description and any other values remain.
				string cantidad1str = preciom1 <= 0 || cantidad <= 0 ? string.Empty : cantidad.ToString("###,##0.###");
				string preciostr = preciom1 > 0 ? preciom1.ToString("###,##0.00") : string.Empty;
				string porcientostr = porciento > 0 ? porciento.ToString("###,##0.######") + "%" : string.Empty;
				string subtotalstr = importem1 > 0 ? importem1.ToString("###,##0.00") : string.Empty;
				string importestr = importem2 > 0 ? importem2.ToString("###,##0.00") : string.Empty;

				// Brand placeholders "MARCA V" and "MARCA" and the SAT key "01010101" are shown as
				// empty.
				marca = marca == "MARCA V" || marca == "MARCA" ? string.Empty : marca;
				clavesat = clavesat != "01010101" ? clavesat : string.Empty;
				statusstr = preciom1 > 0 ? statusstr : string.Empty;
				unidaddemedida = preciom1 > 0 ? unidaddemedida : string.Empty;
				codigo = preciom1 > 0 ? codigo : string.Empty;
				marca = preciom1 > 0 ? marca : string.Empty;
				clavesat = preciom1 > 0 ? clavesat : string.Empty;

				dgvDetalleRecibo.Rows.Add(1);

				int n = dgvDetalleRecibo.RowCount - 1;

				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetStatusStr"].Value = statusstr;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetCantidad"].Value = cantidad1str;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetUM"].Value = unidaddemedida;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetCantidad2"].Value = cantidad2;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetCodigo"].Value = codigo;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetCodigoAlterno"].Value = codigoalt;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetMarca"].Value = marca;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetClaveSat"].Value = clavesat;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetDescripcion"].Value = descrip;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetPrecio"].Value = preciostr;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetDescuento"].Value = porcientostr;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetSubtotal"].Value = subtotalstr;
				dgvDetalleRecibo.Rows[n].Cells["dgvcRecDetImporte"].Value = importestr;
			}
		}

		/// <summary>
		/// Toggles the mark on the selected row, stores it with MarcarPorCobrar and refreshes the
		/// count and marked totals; it also clears the page mark-all switch.
		/// </summary>
		private void MarcarRenglon()
		{
			lblSMarcadoM1.Text = string.Empty;
			lblSMarcadoM2.Text = string.Empty;

			bool hayrows = ClassAb.GridWhithRows(dgvPorCobrar, 0);

			if (!hayrows) { return; }

			pbMarcar.Image = null;

			int r = dgvPorCobrar.SelectedRows[0].Index;
			int idpc = Convert.ToInt32(dgvPorCobrar.Rows[r].Cells["dgvcFolio"].Value);
			bool seleccionado = Convert.ToBoolean(dgvPorCobrar.Rows[r].Cells["dgvcSeleccionInt"].Value);

			// The row is first reset to unmarked and its id removed, and is marked again only if
			// it was unmarked before; this keeps each id in the list at most once.
			dgvPorCobrar.Rows[r].Cells["dgvcSeleccionImg"].Value = _imgblanco;
			dgvPorCobrar.Rows[r].Cells["dgvcSeleccionInt"].Value = 0;
			_listaidsporcobrar.Remove(idpc);

			if (!seleccionado)
			{
				dgvPorCobrar.Rows[r].Cells["dgvcSeleccionImg"].Value = _imgmarca;
				dgvPorCobrar.Rows[r].Cells["dgvcSeleccionInt"].Value = 1;
				_listaidsporcobrar.Add(idpc);
				ClassPC.MarcarPorCobrar(idpc, 1);
			}
			else
			{
				ClassPC.MarcarPorCobrar(idpc, 0);
			}

			txtMarcados.Text = _listaidsporcobrar.Count.ToString();

			string idsm = GetIds(_listaidsporcobrar);

			hayrows = idsm != "0";

			// With nothing marked any more, the totals labels stay blank as cleared at the top.
			if (!hayrows) { return; }

			decimal saldomarcadom1 = ClassPC.LeerTotalSaldoMarcados(idsm, ClassM1Loc.Descripcion);
			decimal saldomarcadom2 = ClassPC.LeerTotalSaldoMarcados(idsm, ClassM2Loc.Descripcion);

			lblSMarcadoM1.Text = saldomarcadom1 > 0 ? saldomarcadom1.ToString("###,##0.00") : string.Empty;
			lblSMarcadoM2.Text = saldomarcadom2 > 0 ? saldomarcadom2.ToString("###,##0.00") : string.Empty;
		}

		/// <summary>
		/// Marks every row on the current page; each id is removed before being added so rows
		/// already marked are not listed twice, then the whole list is stored in one
		/// MarcarPorCobrar call.
		/// </summary>
		private void MarcarRenglones()
		{
			foreach (DataGridViewRow row in dgvPorCobrar.Rows)
			{
				int idpc = Convert.ToInt32(row.Cells["dgvcFolio"].Value);

				_listaidsporcobrar.Remove(idpc);
				row.Cells["dgvcSeleccionImg"].Value = _imgmarca;
				row.Cells["dgvcSeleccionInt"].Value = 1;
				_listaidsporcobrar.Add(idpc);
			}

			string idsm = GetIds(_listaidsporcobrar);
			ClassPC.MarcarPorCobrar(idsm, 1);
			txtMarcados.Text = _listaidsporcobrar.Count.ToString();
			CargarTotalesMarcados();
		}

		/// <summary>
		/// Unmarks only the rows on the current page; marks on other pages stay in the list, and
		/// only this page's ids are sent to MarcarPorCobrar with 0.
		/// </summary>
		private void DesmarcarRenglones()
		{
			List<long> idpmarcados = new List<long>();

			foreach (DataGridViewRow row in dgvPorCobrar.Rows)
			{
				long idpc = Convert.ToInt64(row.Cells["dgvcFolio"].Value);

				_listaidsporcobrar.Remove(idpc);
				row.Cells["dgvcSeleccionImg"].Value = _imgblanco;
				row.Cells["dgvcSeleccionInt"].Value = 0;
				idpmarcados.Add(idpc);
			}

			string idsm = GetIds(idpmarcados);

			ClassPC.MarcarPorCobrar(idsm, 0);
			txtMarcados.Text = _listaidsporcobrar.Count.ToString();
			CargarTotalesMarcados();
		}

		/// <summary>
		/// Clears all marks: the grid images, the stored marks for every id in the list, the list
		/// itself, the counter and the marked totals.
		/// </summary>
		private void BorrarMarcados()
		{
			foreach (DataGridViewRow row in dgvPorCobrar.Rows)
			{
				row.Cells["dgvcSeleccionImg"].Value = _imgblanco;
				row.Cells["dgvcSeleccionInt"].Value = 0;
			}

			string idsm = GetIds(_listaidsporcobrar);

			ClassPC.MarcarPorCobrar(idsm, 0);
			pbMarcar.Image = null;
			_listaidsporcobrar.Clear();
			txtMarcados.Text = "0";
			lblSMarcadoM1.Text = string.Empty;
			lblSMarcadoM2.Text = string.Empty;
		}

		/// <summary>
		/// Without any marked ids, the click does nothing and the toggle does not flip.
		/// </summary>
		private void CargarMarcados()
		{
			bool hav = _listaidsporcobrar.Count > 0;
			if (!hav) { return; }

			if (_CargarMarcados)
			{
				pbCargarMarcado.Image = _imgabajo;
				CargarPorCobrar();
			}
			else
			{
				//marcados
				pbCargarMarcado.Image = _imgdeshacer;
				//paginacion
				txtPaginacion.Clear();
				// Setting the page total to 0 with the current page at 1 makes both paging
				// directions fail their bounds checks, so paging is disabled while only marked
				// rows are shown.
				_LimiteInicio = 0;
				_PaginaTotales = 0;
				_PaginaActual = 1;
				//saldo
				lblSMarcadoM1.Text = string.Empty;
				lblSMarcadoM2.Text = string.Empty;
				//lbl marcados
				txtMarcados.Text = _listaidsporcobrar.Count.ToString();
				//carga
				string idsm = GetIds(_listaidsporcobrar);
				bool marcados = idsm != "0";

				if (marcados)
				{
					dgvPorCobrarHistorial.Focus();
					DataTable dtMarcados = ClassPC.LeerPorCobrarMarcados(idsm);
					LlenarGrid(dtMarcados);
					dgvPorCobrar.Focus();
					CargarTotalesMarcados();
				}
			}

			// Flipped after either branch, so the next click takes the other path.
			_CargarMarcados = !_CargarMarcados;
		}

		/// <summary>
		/// Joins ids with commas, e.g. [5, 12] gives "0,5,12" and then "5,12"; an empty list
		/// returns "0", which callers check for to mean nothing selected.
		/// </summary>
		private string GetIds(List<long> lista)
		{
			string idstr = "0";

			foreach (long id in lista)
			{
				idstr += "," + id.ToString();
			}

			return idstr.Length > 2 ? idstr.Substring(2) : idstr;
		}

		/// <summary>
		/// The filter dialog returns its choices through the static claseTemporalv; if Seleccionado
		/// is false, the current filters and grid are kept.
		/// </summary>
		private void SeleccionarClientes()
		{
			using (var frm = new frmPorCobrarFiltros())
			{
				frm.ShowDialog();
			}

			bool selecciono = claseTemporalv.Seleccionado;
			if (!selecciono) { return; }

			_IdsClientes = claseTemporalv.ListaIdsCliente;
			_IdVendedor = claseTemporalv.IdEmpleado;
			_Vendedor = claseTemporalv.Empleado;
			_FechaReporte = claseTemporalv.FechaReporte;
			_FechaInicio = claseTemporalv.FechaInicio;
			_FechaFin = claseTemporalv.FechaFin;
			_Documentos = claseTemporalv.Documentos;
			_FiltroReporte = claseTemporalv.FiltroReporte;
			_MonedaReporte = claseTemporalv.MonedaReporte;
			_IdM1 = claseTemporalv.IdMoneda1;
			_IdM2 = claseTemporalv.IdMoneda2;
			_OrdenReporte = claseTemporalv.OrdenReporte;
			_ModoReporte = claseTemporalv.ModoReporte;

			panAbonarCuenta.Visible = _IdsClientes.Count == 1;

			CargarPorCobrar();
		}

		/// <summary>
		/// Requires the manual-credit permission; after the dialog closes, the grid and totals are
		/// reloaded whether or not an account was added.
		/// </summary>
		private void NuevaCuenta()
		{
			bool permiso = ClassAv.Permisos(ClassO.Permisos, "clienteingresarcreditomanual", true);
			if (!permiso) { return; }

			//new frm
			using (var frm = new frmAbonarPorCobrarOtro())
			{
				frm._IdVendedor = _IdVendedor;
				frm.ShowDialog();
			}

			//master datos
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		private void ModificarPorCobrar()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
			if (!hayrows) { return; }

			bool permiso = ClassAv.Permisos(ClassO.Permisos, "clienteingresarcreditomanual", true);
			if (!permiso) { return; }

			// Reads the id from _renglonactual, the last entered row, not from SelectedRows.
			long idpc = Convert.ToInt64(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcFolio"].Value);
			string saldo = dgvPorCobrar.Rows[_renglonactual].Cells["dgvcSaldo"].Value.ToString();

			// An empty balance cell means the account is paid, since LlenarGrid blanks balances of
			// zero or less.
			hayrows = saldo.Length > 0;

			if (!hayrows)
			{
				ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CUENTA PAGADA");
			}
			else
			{
				//new frm
				using (var frm = new frmPorCobrarModificar())
				{
					frm.IdPorCobrar = idpc;
					frm.ShowDialog();
				}

				//master datos
				CargarPorCobrar();
				CargarTotalesMarcados();
			}
		}

		/// <summary>
		/// Deletes an account and all its history after a permission check and a confirmation,
		/// sending both delete statements in one stored-procedure call.
		/// </summary>
		private void BorrarPorCobrar()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
			if (!hayrows) { return; }

			bool permiso = ClassAv.Permisos(ClassO.Permisos, "cancelarabonos", true);
			if (!permiso) { return; }

			_Respuesta = false;
			string msg = "BORRAR CUENTA Y TODO HISTORIAL" + Environment.NewLine + "DESEA CONTINUAR ?";
			ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR", msg, this);

			bool msi = _Respuesta;
			if (!msi) { return; }

			long idpc = Convert.ToInt64(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcFolio"].Value);

			//actualizar cobranza
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine(ClassPC.DeletePorCobrar(idpc));
			sb.AppendLine(ClassPC.DeletePorCobrarHistorial(idpc));

			// The procedure name combines the branch and terminal, e.g. branch 2 and terminal 5
			// give "xcocreds2t5", and it is called against "nube".
			string nombresp = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
			hayrows = ClassC.LlamarSp(nombresp, sb.ToString(), "nube");
			// If the call fails, nothing is reloaded and the account stays in the grid and in the
			// marked list.
			if (!hayrows) { return; }

			ClassAv.Alerta(TipoAlerta.Correcto, "POR COBRAR", "CUENTA BORRADA");

			//recargar x cobrar
			_listaidsporcobrar.Remove(idpc);
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		private void AbonarPorCobrar()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
			if (!hayrows) { return; }

			//VALIDACION CAJA ABIERTA
			hayrows = ValidarCorte();
			if (!hayrows) { return; }

			long idpc = Convert.ToInt64(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcFolio"].Value);
			string saldo = dgvPorCobrar.Rows[_renglonactual].Cells["dgvcSaldo"].Value.ToString();

			hayrows = saldo.Length > 0;

			if (!hayrows)
			{
				ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CUENTA PAGADA");
			}
			else
			{
				//new frm
				using (var frm = new frmAbonarPorCobrar())
				{
					frm._IdPorCobrar = idpc;
					frm.ShowDialog();
				}

				//master datos
				CargarPorCobrar();
				CargarTotalesMarcados();
			}
		}

		/// <summary>
		/// Pays against a whole account; it runs only when the full, unpaged totals of the last
		/// load are positive and a cash cut is open.
		/// </summary>
		private void AbonarPorCobrarCuenta()
		{
			bool hayrows = _saldom1 > 0 || _saldom2 > 0;
			if (!hayrows) { return; }

			//VALIDACION CAJA ABIERTA
			hayrows = ValidarCorte();
			if (!hayrows) { return; }

			// Uses the first selected client; the button is shown only when exactly one client is
			// selected.
			int clienteid = _IdsClientes[0];
			ClassCteLoc = new claseClientesaLocal(clienteid);

			using (var frm = new frmAbonarPorCobrarCuenta())
			{
				frm.IdCliente = ClassCteLoc.IdCliente;
				frm.NombreCliente = ClassCteLoc.Nombre;
				frm.ShowDialog();
			}

			//master datos
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		private void LiquidarPorCobrar()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
			if (!hayrows) { return; }

			bool permiso = ClassAv.Permisos(ClassO.Permisos, "cancelarabonos", true);
			if (!permiso) { return; }

			// With nothing marked, the selected row is settled alone, and only if its balance cell
			// is not empty; otherwise every marked account is passed to the dialog.
			hayrows = _listaidsporcobrar.Count == 0;
			bool sinmarcados = hayrows;

			if (hayrows)
			{
				long idpc = Convert.ToInt64(dgvPorCobrar.SelectedRows[0].Cells["dgvcFolio"].Value);
				string saldo = dgvPorCobrar.SelectedRows[0].Cells["dgvcSaldo"].Value.ToString();

				hayrows = saldo.Length > 0;

				if (hayrows)
				{
					// The selected id is added to the marked list itself, and after settling it
					// is taken out of the list again.
					_listaidsporcobrar.Add(idpc);
				}
			}

			hayrows = _listaidsporcobrar.Count > 0;
			if (!hayrows) { return; }

			//new frm
			using (var frm = new frmAbonarPorCobrarLiquidar())
			{
				// The dialog receives the list itself, not a copy.
				frm.IdsPorCobrar = _listaidsporcobrar;
				frm.ShowDialog();
			}
			if (sinmarcados) { _listaidsporcobrar.Clear(); }

			//master datos
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		/// <summary>
		/// Same pattern as LiquidarPorCobrar, but the selected row is added without checking its
		/// balance, so charges can go to paid accounts.
		/// </summary>
		private void AplicarCargosPorCobrar()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
			if (!hayrows) { return; }

			hayrows = _listaidsporcobrar.Count == 0;
			bool sinmarcados = hayrows;
			if (hayrows)
			{
				long idpc = Convert.ToInt64(dgvPorCobrar.SelectedRows[0].Cells["dgvcFolio"].Value);
				_listaidsporcobrar.Add(idpc);
			}

			hayrows = _listaidsporcobrar.Count > 0;
			if (!hayrows) { return; }

			//new frm
			using (var frm = new frmAbonarPorCobrarCargos())
			{
				frm.IdsPorCobrar = _listaidsporcobrar;
				frm.ShowDialog();
			}
			// In single-row mode the temporary id is removed after the dialog; existing marks are
			// kept.
			if (sinmarcados) { _listaidsporcobrar.Clear(); }

			//master datos
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		private void ExportarCuenta()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
			if (!hayrows) { return; }

			// Exports only the account in the last entered row, whatever is marked.
			long idpc = Convert.ToInt64(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcFolio"].Value);

			using (var frm = new frmExportar())
			{
				frm.Mostrar = "creditosingle";
				frm.IdPorCobrar = idpc;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Opens the charge editor, the payment editor or both for the selected history entry,
		/// depending on which of its amount cells is not empty; the first history row cannot be
		/// edited.
		/// </summary>
		private void ModificarHistorial()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrarHistorial, 0);
			if (!hayrows) { return; }

			hayrows = ValidarRenglon();
			if (!hayrows) { return; }

			int r = dgvPorCobrarHistorial.SelectedRows[0].Index;
			long idpc = Convert.ToInt64(dgvPorCobrarHistorial.Rows[r].Cells["dgvcIdPorCobrarHis"].Value);
			int idtemp = Convert.ToInt32(dgvPorCobrarHistorial.Rows[r].Cells["dgvcIdTempHis"].Value);
			string cargostr = dgvPorCobrarHistorial.Rows[r].Cells["dgvcCargoHis"].Value.ToString();
			string abonostr = dgvPorCobrarHistorial.Rows[r].Cells["dgvcAbonoHis"].Value.ToString();

			if (cargostr.Length > 0)
			{
				using (var frm = new frmAbonarPorCobrarCargosModificar())
				{
					frm.IdPorCobrar = idpc;
					frm.IdTemp = idtemp;
					frm.ShowDialog();
				}
			}

			if (abonostr.Length > 0)
			{
				using (var frm = new frmAbonarPorCobrarModificar())
				{
					frm.IdPorCobrar = idpc;
					frm.IdTemp = idtemp;
					frm.ShowDialog();
				}
			}

			//master datos
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		/// <summary>
		/// Deletes one history entry, reverses its amount on the account, and rewrites the running
		/// balances of the entries after it, sending all statements together.
		/// </summary>
		private void BorrarHistorial()
		{
			bool hayrows = ClassAb.GridWhithRowsSel(dgvPorCobrarHistorial, 0);
			if (!hayrows) { return; }

			bool permiso = ClassAv.Permisos(ClassO.Permisos, "cancelarabonos", true);
			if (!permiso) { return; }

			hayrows = ValidarRenglon();
			if (!hayrows) { return; }

			_Respuesta = false;
			ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR HISTORIAL", "DESEA CONTINUAR ?", this);

			bool mensaje = _Respuesta;
			if (!mensaje) { return; }

			//actualizar cobranza
			string nombresp = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
			string sqlupdates = string.Empty;

			int r = dgvPorCobrarHistorial.SelectedRows[0].Index;
			long idpc = Convert.ToInt64(dgvPorCobrarHistorial.Rows[r].Cells["dgvcIdPorCobrarHis"].Value);
			int idtemp = Convert.ToInt32(dgvPorCobrarHistorial.Rows[r].Cells["dgvcIdTempHis"].Value);
			string cargostr = dgvPorCobrarHistorial.Rows[r].Cells["dgvcCargoHis"].Value.ToString();
			string abonostr = dgvPorCobrarHistorial.Rows[r].Cells["dgvcAbonoHis"].Value.ToString();

			if (cargostr.Length > 0)
			{
				// Amounts are parsed with es-MX, where "," groups thousands and "." is the decimal
				// point, e.g. "1,250.50" gives 1250.50; the negative value reverses the entry's
				// effect on the account totals.
				decimal cargosaldo = Convert.ToDecimal(cargostr, mexico);
				sqlupdates += ClassPC.UpdateCargosSaldoPorCobrar(idpc, cargosaldo * -1);
			}

			if (abonostr.Length > 0)
			{
				decimal abonosaldo = Convert.ToDecimal(abonostr, mexico);
				sqlupdates += ClassPC.UpdateAbonosSaldoPorCobrar(idpc, abonosaldo * -1);
			}

			//borrar
			sqlupdates += ClassPC.DeletePorCobrarHistorial(idpc, idtemp);

			//REORDENAR SALDOS SIN EL HISTORIAL BORRADO
			DataTable dtHistorial = ClassPC.LeerPorCobrarHistorial(idpc);
			// The recomputed balance starts from the charge of the first entry, which
			// ValidarRenglon never allows to be deleted.
			decimal saldohistoria = Convert.ToDecimal(dtHistorial.Rows[0]["xcoh_cargo"]);
			bool actualizar = false;

			// From the second entry on, charges are added and payments subtracted, and each new
			// balance is queued for that entry. Example: charge 1000, deleted payment 200, payment
			// 300 gives 1000 - 300 = 700 on the last entry.
			foreach (DataRow dr in dtHistorial.Rows)
			{
				if (actualizar)
				{
					int idtempa = Convert.ToInt32(dr["xcoh_idtemp"]);

					if (idtempa == idtemp) { continue; }

					decimal histcargo = Convert.ToDecimal(dr["xcoh_cargo"]);
					decimal histabono = Convert.ToDecimal(dr["xcoh_abono"]);

					if (histcargo > 0)
					{
						saldohistoria += histcargo;
						sqlupdates += ClassPC.UpdatePorCobrarHistorial(idpc, idtempa, saldohistoria);
					}

					if (histabono > 0)
					{
						saldohistoria -= histabono;
						sqlupdates += ClassPC.UpdatePorCobrarHistorial(idpc, idtempa, saldohistoria);
					}
				}

				// Set after the first row is read, so the first row itself is never rewritten.
				actualizar = true;
			}

			//UPDATES
			hayrows = ClassC.LlamarSp(nombresp, sqlupdates, "nube");
			if (!hayrows) { return; }

			ClassAv.Alerta(TipoAlerta.Correcto, "POR COBRAR HISTORIAL", "HISTORIAL BORRADO");

			//recargar x cobrar
			CargarPorCobrar();
			CargarTotalesMarcados();
		}

		/// <summary>
		/// Reprints the receipt linked to the current row; rows without a receipt id are skipped
		/// silently, and a missing reprint permission shows an error.
		/// </summary>
		private void ReimprimirTicket(string tipoimpresion)
		{
			bool impresionok = true;
			bool mosttoken = false;
			string tokenbluetooth = string.Empty;
			bool hayrows = ClassAb.GridWhithRows(dgvPorCobrar, 0);

			if (!hayrows) return;

			int ridticket = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcIdRecibo"].Value);
			int ridticketsuc = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcIdSucRecibo"].Value);
			int ridticketter = Convert.ToInt32(dgvPorCobrar.Rows[_renglonactual].Cells["dgvcIdTerRecibo"].Value);

			// A receipt made at another terminal counts as remote, and the cloud state is checked
			// before it is read.
			bool esremoto = _idtero != ridticketter;

			hayrows = ridticket > 0;

			if (!hayrows) return;

			bool permit = ClassAv.Permisos(ClassO.Permisos, "reimprimir", false);
			hayrows = permit;

			if (!hayrows)
			{
				ClassAv.Alerta(TipoAlerta.Error, "RECIBOS", "NO TIENE PERMISOS");

				return;
			}

			//SI EL RECIBO ES REMOTO
			if (esremoto)
			{
				claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
				hayrows = claseTemporalv.NubeActualizada;

				if (!hayrows) return;
			}

			//DATATABLES DEL RECIBO
			DataTable dtrecibo = ClassTicLoc.LeerRecibo(ridticketsuc, ridticketter, ridticket, _idsuco, _idtero);
			DataTable dtdetalle = ClassTicLoc.LeerReciboDetalle(ridticketsuc, ridticketter, ridticket, _idsuco, _idtero);
			DataTable dtpagosmostrados = ClassTicLoc.LeerReciboPagosMostrar(ridticketsuc, ridticketter, ridticket, _idsuco, _idtero);
			DataTable dtformascambio = ClassTicLoc.LeerReciboFormasCambio(ridticketsuc, ridticketter, ridticket, _idsuco, _idtero);
			DataTable dtivasimp = ClassTicLoc.LeerReciboIvasImpPrint(ridticketsuc, ridticketter, ridticket, _idsuco, _idtero);
			DataTable dtformato = ClassTicLoc.LeerFormatoTicket(ridticketsuc);
			DataTable dtcortesservicio = ClassCxLoc.LeerCortesServicioRecibo(ridticketsuc, ridticketter, ridticket, ClassAb.Clocal);

			//SI ES POR BINARIO HACER NUEVO SELECT AGRUPADO SUM POR CODIGO
			ClassAmbArtLoc = new claseAmbArtLocal(ridticketsuc);

			// For branches with binary inventory, the detail is re-read grouped, and this replaces
			// the plain detail read just above.
			if (ClassAmbArtLoc.InventarioBinario)
			{
				dtdetalle = ClassTicLoc.LeerReciboDetAgrupadoBinario(ridticketsuc, ridticketter, ridticket, _idsuco, _idtero);
			}

			// Only the receipt, detail, payments, change and tax tables must have rows; the format
			// and service-cut tables are passed on as read.
			hayrows = ClassAb.DatatableWhithRows(dtrecibo, dtdetalle, dtpagosmostrados, dtformascambio, dtivasimp);
			if (!hayrows)
			{
				ClassAv.Alerta(TipoAlerta.Error, "RECIBOS", "RECIBO NO LEIDO");
				return;
			}

			//IMPRIMIR
			ClassImprimirRecibos.ImprimirTicketVenta(ridticketsuc, ridticketter, ridticket, impresionok,
				mosttoken, tipoimpresion, tokenbluetooth, dtrecibo, dtdetalle, dtpagosmostrados,
				dtformascambio, dtivasimp, dtformato, dtcortesservicio);
		}

		/// <summary>
		/// Blocks changes to the first history row: a selected index of 0 shows "NO PERMITIDO" and
		/// returns false.
		/// </summary>
		private bool ValidarRenglon()
		{
			int r = dgvPorCobrarHistorial.SelectedRows[0].Index;
			bool haypagos = r > 0;

			if (!haypagos)
			{
				ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "NO PERMITIDO");
			}

			return haypagos;
		}

		private bool ValidarCorte()
		{
			int idcortez = ClassOf.ActualCorteZ(1);//trae el id del corteZ vigente (no cerrado)
			int idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);//trae el id del corteX abierto mas reciente del corteZ vigente

			// An id greater than zero means a cash cut is open; otherwise the error alert is shown
			// and the caller stops.
			bool hayrows = idcortex > 0;

			if (!hayrows)
			{
				ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CORTE DE CAJA CERRADO");
			}

			return hayrows;
		}
	}
}
