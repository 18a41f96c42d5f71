/*
 * Shows a paged report of sale receipts for one sucursal and terminal, reading them from local
 * storage when they match this machine and through the remote ticket classes otherwise, plus an
 * unpaged mode that lists the receipts behind a global invoice. The Shown event runs Inicializar,
 * which picks a loader from the _Paginar string set by the caller. Each paged loader first counts
 * all matches, derives the page count, then fetches one page and hands it to LlenarGrid, which
 * appends per-currency totals rows below the tickets. Selecting a ticket row refreshes the footer
 * label and, while the detail panel is open, the item and payment grids. Export, reprint and
 * detail all read ids from the selected row and stop when the ticket id is 0, which is the id
 * every blank or totals row carries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Versatil
{
	public partial class frmTicketsReporte : Form
	{
		public frmTicketsReporte()
		{
			InitializeComponent();
		}

	    /// <summary>
	    /// Supplies the row checks (DatatableWhithRows, GridWhithRowsSel) that every loader runs
	    /// before it reads a table or the grid selection.
	    /// </summary>
	    ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
		/// <summary>
		/// Sucursal of this machine, copied from ClassO in Inicializar; every loader compares it
		/// with a ticket's sucursal to choose the local or the remote reader.
		/// </summary>
		int _idsuco = 0;
		/// <summary>
		/// Terminal of this machine, set together with _idsuco and compared the same way.
		/// </summary>
		int _idtero = 0;
		/// <summary>
		/// Row offset of the current page passed to the paged queries; it moves by _PaginaTamano
		/// per page, so page 3 with 30 rows per page starts at offset 60.
		/// </summary>
		int _LimiteInicio = 0;
		/// <summary>
		/// Page count of the current search, rounded up; it stays 0 in the global invoice mode, so
		/// the forward arrow never moves there.
		/// </summary>
		int _PaginaTotales = 0;
		/// <summary>
		/// Rows per page: the limit of every paged query and the divisor of the page count.
		/// </summary>
		int _PaginaTamano = 0;
		/// <summary>
		/// 1-based page number; BuscarPaginacion keeps it between 1 and _PaginaTotales.
		/// </summary>
		int _PaginaActual = 0;
		/// <summary>
		/// True while the detail panel is open; CargarDetalle and CargarPagos return at once while
		/// it is false, and BtnDetalle_Click flips it.
		/// </summary>
		public bool _Detalle = false;
		System.Drawing.Image _ImgBlanco;
		System.Drawing.Image _ImgMarca;
		/// <summary>
		/// Button images for the two panel states: _ImgArriba while the panel is closed, _ImgAbajo
		/// while it is open.
		/// </summary>
		System.Drawing.Image _ImgArriba;
		System.Drawing.Image _ImgAbajo;
		/// <summary>
		/// Image put into the F column of each ticket row: _ImgMarca when the ticket is invoiced,
		/// _ImgBlanco otherwise; blank and totals rows always get _ImgBlanco.
		/// </summary>
		System.Drawing.Image _ImgFacturado;
		/// <summary>
		/// es-MX culture used by CalcularTotales to parse formatted amounts back out of grid cells,
		/// so a cell text such as "1,234.50" reads as 1234.50.
		/// </summary>
		System.Globalization.CultureInfo mexico = new CultureInfo("es-MX");
		/// <summary>
		/// Source of this machine's sucursal, terminal and user permissions; created in Inicializar
		/// and needed before ReimprimirTicket checks the reprint permission.
		/// </summary>
		ZalviVan.claseMireDor ClassO;
		/// <summary>
		/// Replaced for every ticket row to read the number and letter of that row's terminal for
		/// the folio text.
		/// </summary>
		ZalviVan.claseSucursalesTerminalesLocal ClassTLoc;
		/// <summary>
		/// ClassTic reads tickets of other terminals and ClassTicLoc those of this machine; each
		/// loader repeats the same choice between them.
		/// </summary>
		ZalviVan.claseTicketsa ClassTic = new ZalviVan.claseTicketsa();
		ZalviVan.claseCfdiFacturaglobal ClassFG = new ZalviVan.claseCfdiFacturaglobal();
		ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
		ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
		/// <summary>
		/// Sales and article settings of this machine's sucursal, built in Inicializar; they decide
		/// whether printing shows a menu and whether reprinted detail is read grouped.
		/// </summary>
		ZalviVan.claseAmbVenLocal ClassAmbVenLoc;
		ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
		ZalviVan.claseImprimirTickets ClassImprimir = new ZalviVan.claseImprimirTickets();
		/// <summary>
		/// The two currencies the totals are split by; a ticket whose currency matches neither is
		/// listed but is not counted in any totals row.
		/// </summary>
		ZalviVan.claseMonedasLocal ClassM1Loc;
		ZalviVan.claseMonedasLocal ClassM2Loc;
		claseAssortedv ClassAv = new claseAssortedv();

		/// <summary>
		/// Sucursal whose tickets are listed; together with _IdTerminal it decides local versus
		/// remote reads, and both must equal this machine's ids for the local reader to be used.
		/// </summary>
		public int _IdSucursal { get; set; }

		public int _IdTerminal { get; set; }

		/// <summary>
		/// Ids of the global invoice whose receipts CargarGlobal lists when _Paginar is "fg".
		/// </summary>
		public int _IdLocalFG { get; set; }

		public int _IdSucursalFG { get; set; }

		public int _IdTerminalFG { get; set; }

		/// <summary>
		/// Year and month searched by the "mes" mode, both at the first load and on each page move.
		/// </summary>
		public int _Anio { get; set; }
		public int _Mes { get; set; }

		/// <summary>
		/// Date range searched by the "rango" mode; only the date part of each bound is passed to
		/// the query.
		/// </summary>
		public DateTime _Inicio { get; set; }
		public DateTime _Fin { get; set; }
		/// <summary>
		/// Text searched by the "todaslascoincidencias" mode.
		/// </summary>
		public string _Buscar { get; set; }
		/// <summary>
		/// Ticket type and cancelled-ticket flag, passed unchanged to every listing query of every
		/// mode.
		/// </summary>
		public string _Tipo { get; set; }
		public bool _Cancelados { get; set; }
		/// <summary>
		/// Chooses the loader in Inicializar and the query BuscarPaginacion repeats: "mes",
		/// "rango", "todaslascoincidencias" or "fg"; any other value loads nothing.
		/// </summary>
		public string _Paginar { get; set; }
		public bool _Respuesta { get; set; }
		void frmTicketsReporte_Load(object sender, EventArgs e)
		{
			// Places the form 10 pixels left of the screen edge and makes it 20 pixels wider and
			// 10 taller than the working area, so it covers the screen past its borders.
			Location = new Point(-10, 0);
			Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
			Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
		}
		void frmTicketsReporte_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on for this form, so Escape closes it even while a grid has focus.
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Close();
					break;
				default:
					break;
			}
		}
		void frmTicketsReporte_Shown(object sender, EventArgs e)
		{
			// Shown fires after the first display, so the window is already on screen with the
			// wait cursor while the queries below run.
			Inicializar();
		}
		void toolExportar_Click(object sender, EventArgs e)
		{
			ExportarTicket();
		}
		void toolImprimir_Click(object sender, EventArgs e)
		{
			ImprimirMaster();
		}
		void ToolSalir_Click(object sender, EventArgs e)
		{
			Close();
		}
		void PbAnterior_Click(object sender, EventArgs e)
		{
			// Both arrows go through BuscarPaginacion, which ignores a move before the first page
			// or past the last one.
			BuscarPaginacion("anterior");
		}
		void PbSiguiente_Click(object sender, EventArgs e)
		{
			BuscarPaginacion("siguiente");
		}
		void dgvTickets_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Only reacts while the user is in the grid; rows entered while a loader clears or
			// fills it do not start detail queries for every added row.
			if (ActiveControl == dgvTickets)
			{
				this.dgvTickets.Rows[e.RowIndex].Selected = true;
				// Footer first, then items and payments; all three read the row that has just been
				// selected.
				CargarDetallePie();
				CargarDetalle();
				CargarPagos();
			}
		}
		void BtnDetalle_Click(object sender, EventArgs e)
		{
			// Closing the panel grows the ticket grid back by 206 pixels and empties both detail
			// grids; opening shrinks it by 206 and loads them for the selected row.
			if (_Detalle)
			{
				this.btnDetalle.Image = _ImgArriba;
				this.dgvTickets.Height += 206;
				_Detalle = false;
				dgvDetalle.Rows.Clear();
				dgvFormasDePago.Rows.Clear();
			}
			else
			{
				this.btnDetalle.Image = _ImgAbajo;
				// The ticket grid starts at y 131 with height 368; shrinking by 206 makes it end
				// at 293, just above the detail grids placed at y 299.
				this.dgvTickets.Height -= 206;
				_Detalle = true;
				// Must follow the switch of _Detalle to true, since both loaders return without
				// work while it is false.
				CargarDetalle();
				CargarPagos();
			}
		}
		void Inicializar()
		{
			// Machine ids come first because every loader below compares them with the requested
			// sucursal and terminal.
			ClassO = new ZalviVan.claseMireDor(1);
			_idsuco = ClassO.IdSucursal;
			_idtero = ClassO.IdTerminal;
			ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(_idsuco);
			ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(_idsuco);
			// Currencies are set before any listing, since LlenarGrid and CalcularTotales split
			// the sums by ClassM1Loc and ClassM2Loc.
			CargarMonedas();
			switch (_Paginar)
			{
				case "mes":
					CargarMeses(_Anio, _Mes);
					break;
				case "rango":
					CargarRango();
					break;
				case "todaslascoincidencias":
					BuscarTodasLasCoincidencias();
					break;
				case "fg":
					CargarGlobal();
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Lists every receipt linked to the global invoice in one pass with no paging, then
		/// appends totals rows through CalcularTotales.
		/// </summary>
		void CargarGlobal()
		{
			this.Cursor = Cursors.WaitCursor;
			// Each row of dt names one receipt by sucursal, terminal and ticket id; dt is read
			// once, and each receipt is then fetched on its own.
			DataTable dt = ClassFG.LeerDetalleRecibos(_IdLocalFG, _IdSucursalFG, _IdTerminalFG);
			bool found = ClassAb.DatatableWhithRows(dt);
			if (found)
			{
				foreach (DataRow dr in dt.Rows)
				{
					int id_sucursal = Convert.ToInt32(dr["det_idsucursal"]);
					int id_terminal = Convert.ToInt32(dr["det_idterminal"]);
					int id_ticket = Convert.ToInt32(dr["det_idticket"]);
					DataTable dtTicket = new DataTable();
					// Only the terminal is compared here, not the sucursal; a match reads the
					// ticket from local storage by its id alone.
					bool mismolocal = _idtero == id_terminal ? true : false;
					if (mismolocal)
					{
						dtTicket = ClassTicLoc.LeerTicketSingle(id_ticket);
					}
					else
					{
						dtTicket = ClassTic.LeerTicketSingle(id_sucursal, id_terminal, id_ticket);
					}
					// LlenarRow appends rather than clears, so the grid builds up one receipt per
					// iteration in the order of dt.
					LlenarRow(dtTicket);
				}
			}
			CargarDetallePie();
			CargarDetalle();
			CargarPagos();
			// Runs last because it reads every grid row and then adds its totals rows beneath
			// them; run earlier, it would miss receipts.
			CalcularTotales();
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Replaces ClassM1Loc and ClassM2Loc with currency objects built from the ids returned by
		/// LeerMonedaUnoId and LeerMonedaDosId; their IdMoneda and Descripcion feed the totals
		/// rows.
		/// </summary>
		void CargarMonedas()
		{
			int intM1 = ClassM1Loc.LeerMonedaUnoId();
			ClassM1Loc = new ZalviVan.claseMonedasLocal(intM1);
			int intM2 = ClassM2Loc.LeerMonedaDosId();
			ClassM2Loc = new ZalviVan.claseMonedasLocal(intM2);
		}
		/// <summary>
		/// Exports the selected ticket: an info dialog first, then frmExportar only if the shared
		/// claseTemporalv reports a selection after the dialog closes.
		/// </summary>
		void ExportarTicket()
		{
			// -2 marks that no row has been read yet; it is used only after found has become true.
			int fila = -2;
			int id_ticket = 0;
			int id_sucursal = 0;
			int id_terminal = 0;
			bool found = ClassAb.GridWhithRowsSel(dgvTickets, 0);
			if (found)
			{
				try
				{
					// The index read is wrapped so that any exception, such as an empty selection,
					// leaves found false and nothing is exported.
					fila = dgvTickets.SelectedRows[0].Index;
					found = fila >= 0;
				}
				catch (Exception)
				{
					found = false;
				}
			}
			if (found)
			{
				id_ticket = Convert.ToInt32(dgvTickets.Rows[fila].Cells["dgvcIdTicket"].Value);
				id_sucursal = Convert.ToInt32(dgvTickets.Rows[fila].Cells["dgvcIdSucursal"].Value);
				id_terminal = Convert.ToInt32(dgvTickets.Rows[fila].Cells["dgvcIdTerminal"].Value);
				// Blank and totals rows carry ticket id 0, so selecting one of them exports
				// nothing.
				found = id_ticket > 0;
			}
			if (found)
			{
				using (frmPedirInfoTicketExportar frm = new frmPedirInfoTicketExportar())
				{
					frm._IdSucursal = id_sucursal;
					frm._Tipo = "TICKET";
					frm.ShowDialog();
				}
				// The info dialog leaves its choices in the static claseTemporalv; Seleccionado
				// false ends the export without opening frmExportar.
				if (claseTemporalv.Seleccionado)
				{
					// Nube is true when the ticket's sucursal or its terminal differs from this
					// machine's, so frmExportar is told the ticket is not local.
					bool nube = id_sucursal != _idsuco | id_terminal != _idtero ? true : false;
					using (frmExportar frm = new frmExportar())
					{
						frm.Mostrar = "ticketdocumento";
						frm.IdTicket = id_ticket;
						frm.IdSucursal = id_sucursal;
						frm.IdTerminal = id_terminal;
						frm.ConIva = claseTemporalv.ConIva;
						frm.DesglosarIva = claseTemporalv.DesglosarIva;
						// The first element of claseTemporalv.Teclado is passed as the document
						// type.
						frm.TipoDocumento = claseTemporalv.Teclado[0];
						frm.Nube = nube;
						frm.ShowDialog();
					}
				}
			}
		}
        /// <summary>
        /// Two-step load: a query with the page flag false returns every match to count them, then
        /// a query with the flag true returns only the first page.
        /// </summary>
        void CargarMeses(int Anio, int Mes)
        {
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            DataTable dtTickets = new DataTable();
            if (_idsuco == _IdSucursal & _idtero == _IdTerminal)
            {
                dtTickets = ClassTicLoc.LeerTicketsRep("", Anio, Mes, _Tipo, _Cancelados, false, 0, 0);
            }
            else
            {
                dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, "", Anio, Mes, _Tipo, _Cancelados, false, 0, 0);
            }

            // With no matches the grid stays empty after ResetBusqueda and _PaginaTotales stays 0,
            // so neither arrow moves.
            bool found = ClassAb.DatatableWhithRows(dtTickets);
            if (found)
            {
                // Page count rounds up: 65 matches with 30 per page gives 65 / 30 = 2 with
                // remainder 5, so 3 pages.
                _PaginaTotales = dtTickets.Rows.Count / _PaginaTamano;
                if (dtTickets.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                // Shown as, for the example above, "1 | 3 pag".
                this.txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
                // The same local or remote reader as the count query is used, so the page comes
                // from the source that was counted.
                if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
                {
                    dtTickets = ClassTicLoc.LeerTicketsRep("", Anio, Mes, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtTickets);
                }
                else
                {

                    dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, "", Anio, Mes, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtTickets);
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same count-then-page load as CargarMeses, filtered by the date range instead of year and
        /// month.
        /// </summary>
        void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            DataTable dtTickets = new DataTable();
            if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
            {
                dtTickets = ClassTicLoc.LeerTicketsRep("", _Inicio.Date, _Fin.Date, _Tipo, _Cancelados, false, 0, 0);
            }
            else
            {
                dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, "", _Inicio.Date, _Fin.Date, _Tipo, _Cancelados, false, 0, 0);
            }
            bool found = ClassAb.DatatableWhithRows(dtTickets);
            if (found)
            {
                _PaginaTotales = dtTickets.Rows.Count / _PaginaTamano;
                if (dtTickets.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                this.txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
                if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
                {
                    dtTickets = ClassTicLoc.LeerTicketsRep("", _Inicio.Date, _Fin.Date, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtTickets);
                }
                else
                {

                    dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, "", _Inicio.Date, _Fin.Date, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtTickets);
                }
            }
            this.Cursor = Cursors.Default;
        }
		/// <summary>
		/// Same count-then-page load as CargarMeses, filtered by the search text _Buscar with no
		/// date limits.
		/// </summary>
		void BuscarTodasLasCoincidencias()
		{
            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            DataTable dtTickets = new DataTable();
            if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
            {
                dtTickets = ClassTicLoc.LeerTicketsRep(_Buscar, _Tipo, _Cancelados, false, 0, 0);
            }
            else
            {
                dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, _Buscar, _Tipo, _Cancelados, false, 0, 0);
            }
            bool found = ClassAb.DatatableWhithRows(dtTickets);
            if (found)
            {
                _PaginaTotales = dtTickets.Rows.Count / _PaginaTamano;
                if (dtTickets.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                this.txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
                if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
                {
                    dtTickets = ClassTicLoc.LeerTicketsRep(_Buscar, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtTickets);
                }
                else
                {

                    dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, _Buscar, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtTickets);
                }
            }
            this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Clears both text boxes and all three grids and puts paging back to page 1 at offset 0
		/// before a new search.
		/// </summary>
		void ResetBusqueda()
		{
			this.txtContador.Clear();
			this.txtPaginacion.Clear();
			_LimiteInicio = 0;
			_PaginaTotales = 0;
			_PaginaActual = 1;
			this.dgvTickets.Rows.Clear();
			this.dgvDetalle.Rows.Clear();
			this.dgvFormasDePago.Rows.Clear();
		}
		/// <summary>
		/// Moves one page back or forward and repeats the query of the current mode with the new
		/// offset, leaving the page count unchanged.
		/// </summary>
		void BuscarPaginacion(string Movimiento)
		{
			// An empty mode string means no search has been set up, so the arrows do nothing.
			bool okpag = _Paginar.Length > 0 ? true : false;
			if (okpag)
			{
				this.Cursor = Cursors.WaitCursor;
				// From here okpag means a move happened; it stays false at either end of the range
				// so no query runs.
				okpag = false;
				DataTable dtTickets= new DataTable();
				switch (Movimiento)
				{
					case "anterior":
						if (_PaginaActual > 1)
						{
							okpag = true;
							_PaginaActual--;
							// Example: on page 3 at offset 60 with 30 per page, going back gives
							// page 2 at offset 30.
							_LimiteInicio -= _PaginaTamano;
							// During paging the text uses " / " and "pag" with no space, for
							// example "2 / 3pag".
							this.txtPaginacion.Text =
								_PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
						}
						break;
					case "siguiente":
						if (_PaginaActual < _PaginaTotales)
						{
							okpag = true;
							_PaginaActual++;
							_LimiteInicio += _PaginaTamano;
							this.txtPaginacion.Text =
								_PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
						}
						break;
					default:
						//se ignora
						break;
				}
				if (okpag)
				{
					// A mode with no case leaves dtTickets as the empty table made above;
					// LlenarGrid then clears the grid and adds nothing.
					switch (_Paginar)
					{
						case "todaslascoincidencias":
							if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
							{
								dtTickets = ClassTicLoc.LeerTicketsRep(_Buscar, _Tipo, _Cancelados, true,
								_LimiteInicio, _PaginaTamano);
							}
							else
							{

								dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal,
								_Buscar, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
							}
							break;
						case "mes":
							if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
							{
								dtTickets = ClassTicLoc.LeerTicketsRep("", _Anio, _Mes, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
							}
							else
							{
								dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, "", _Anio, _Mes, _Tipo,
									_Cancelados, true, _LimiteInicio, _PaginaTamano);
							}
							break;
						case "rango":
							if ((_idsuco == _IdSucursal & _idtero == _IdTerminal))
							{
								dtTickets = ClassTicLoc.LeerTicketsRep("", _Inicio.Date, _Fin.Date, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
							}
							else
							{
								dtTickets = ClassTic.LeerTicketsRep(_IdSucursal, _IdTerminal, "", _Inicio.Date,
									_Fin.Date, _Tipo, _Cancelados, true, _LimiteInicio, _PaginaTamano);
							}
							break;
						default:
							//se ignora
							break;
					}
					LlenarGrid(dtTickets);
				}
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Replaces the ticket grid with the rows of one page, then appends a blank row and a bold
		/// totals row for the first currency, and a second bold totals row when the second currency
		/// has a positive grand total.
		/// </summary>
		void LlenarGrid(DataTable dtTickets)
		{
			// Per-currency accumulators: the counts include cancelled tickets, while the amounts
			// add only active ones.
			decimal _TotalM1 = 0;
			decimal _IvaM1 = 0;
			decimal _IepsM1 = 0;
			decimal _GranTotalM1 = 0;
			int _CantidadM1 = 0;
			decimal _TotalM2 = 0;
			decimal _IvaM2 = 0;
			decimal _IepsM2 = 0;
			decimal _GranTotalM2 = 0;
			int _CantidadM2 = 0;
			this.dgvTickets.Rows.Clear();
			bool found = ClassAb.DatatableWhithRows(dtTickets);
			if (found)
			{
				foreach (DataRow drow in dtTickets.Rows)
				{
					int id_ticket = Convert.ToInt32(drow["tic_id"]);
					int id_sucursal = Convert.ToInt32(drow["tic_idsucursal"]);
					int id_terminal = Convert.ToInt32(drow["tic_idterminal"]);
					//FACTURADO
					int facturadoInt = Convert.ToInt32(drow["tic_facturado"]);
					// Convert.ToBoolean on the stored number: 0 is false and any other value true;
					// the same holds for tic_status below.
					bool facturadoBol = Convert.ToBoolean(drow["tic_facturado"]);
					// Day, month, four-digit year and a 12-hour time with its AM/PM designator.
					string fecha = Convert.ToDateTime(drow["tic_fecha"]).ToString("dd/MM/yyyy hh:mm tt");
					int id_moneda = Convert.ToInt32(drow["tic_idmoneda"]);
					string str_moneda = drow["tic_moneda"].ToString();
					string nombre_cajero = drow["tic_usuario"].ToString();
					int id_cliente = Convert.ToInt32(drow["tic_idcliente"]);
					string nombre_cliente = drow["tic_cliente"].ToString();
					int id_direccion_cliente = 
						Convert.ToInt32(drow["tic_iddireccion"]);
					int id_vendedor = Convert.ToInt32(drow["tic_idvendedor"]);					
					string nombre_vendedor = drow["tic_vendedor"].ToString();
					string str_tipoticket = drow["tic_tipoticket"].ToString();
					int nube = Convert.ToInt32(drow["tic_idnube"]);
					int server = Convert.ToInt32(drow["tic_idserver"]);
					int corte_x = Convert.ToInt32(drow["tic_idcortex"]);					
					int status_ticket_int = Convert.ToInt32(drow["tic_status"]);
					bool status_ticket_bol = Convert.ToBoolean(drow["tic_status"]);
					// tic_subtotal goes to the SUBTOTAL column and tic_total to the TOTAL column.
					decimal total = Convert.ToDecimal(drow["tic_subtotal"]);
					decimal iva = Convert.ToDecimal(drow["tic_iva"]);
					decimal ieps = Convert.ToDecimal(drow["tic_impuestos"]);
					decimal grantotal = Convert.ToDecimal(drow["tic_total"]);
					// A ticket is counted under the first currency it matches; one matching
					// neither adds to no count or sum.
					if (id_moneda == ClassM1Loc.IdMoneda)
					{
						_CantidadM1++;
						if (status_ticket_bol)
						{
							_TotalM1 += total;
							_IvaM1 += iva;
							_IepsM1 += ieps;
							_GranTotalM1 += grantotal;
						}
					}
					else if (id_moneda == ClassM2Loc.IdMoneda)
					{
						_CantidadM2++;
						if (status_ticket_bol)
						{
							_TotalM2 += total;
							_IvaM2 += iva;
							_IepsM2 += ieps;
							_GranTotalM2 += grantotal;
						}
					}
					//FORMATO
					ClassTLoc = new ZalviVan.claseSucursalesTerminalesLocal(id_terminal);
					// Folio text is terminal number, terminal letter, a space and the ticket id;
					// number 2, letter "A" and id 157 give "2A 157".
					string ticket = ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " " + id_ticket.ToString();
					_ImgFacturado = facturadoBol ? _ImgMarca : _ImgBlanco;
					//VALIDAR COLUMNAS EN BLANCO
					string str_iva = iva > 0M ? iva.ToString("###,##0.00") : string.Empty;
					string str_impuestos = ieps > 0M ? ieps.ToString("###,##0.00") : string.Empty;
					//AGREGAR RENGLON
					this.dgvTickets.Rows.Add(1);
					int filaI = this.dgvTickets.RowCount - 1;
					this.dgvTickets.Rows[filaI].Cells["dgvcFacturadoImg"].Value = _ImgFacturado;
					this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Value = str_tipoticket;
					this.dgvTickets.Rows[filaI].Cells["dgvcTicket"].Value = ticket;
					this.dgvTickets.Rows[filaI].Cells["dgvcFecha"].Value = fecha;
					this.dgvTickets.Rows[filaI].Cells["dgvcTotal"].Value = grantotal.ToString("###,##0.00");
					this.dgvTickets.Rows[filaI].Cells["dgvcSubtotal"].Value = total.ToString("###,##0.00");
					this.dgvTickets.Rows[filaI].Cells["dgvcIva"].Value = str_iva;
					this.dgvTickets.Rows[filaI].Cells["dgvcImpuestos"].Value = str_impuestos;
					this.dgvTickets.Rows[filaI].Cells["dgvcMonedaTicket"].Value = str_moneda;
					this.dgvTickets.Rows[filaI].Cells["dgvcNombreCliente"].Value = nombre_cliente;
					this.dgvTickets.Rows[filaI].Cells["dgvcNombreCajero"].Value = nombre_cajero;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdCliente"].Value = id_cliente;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdDireccion"].Value = id_direccion_cliente;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdVendedor"].Value = id_vendedor;
					this.dgvTickets.Rows[filaI].Cells["dgvcNombreVendedor"].Value = nombre_vendedor;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdTicket"].Value = id_ticket;
					this.dgvTickets.Rows[filaI].Cells["dgvcFacturadoInt"].Value = facturadoInt;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdNube"].Value = nube;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdServer"].Value = server;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdCorteX"].Value = corte_x;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdSucursal"].Value = id_sucursal;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdTerminal"].Value = id_terminal;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdMoneda"].Value = id_moneda;
					this.dgvTickets.Rows[filaI].Cells["dgvcStatus"].Value = status_ticket_int;
					//COLORES tichet credito CREDITO
					switch (str_tipoticket)
					{
						case "CREDITO":
							this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Style.BackColor = Color.LimeGreen;
							break;
						case "APARTADO":
							this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Style.BackColor = Color.LightSkyBlue;
							break;
						case "DOMICILIO":
							this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Style.BackColor = Color.MediumPurple;
							break;
					}
					//COLOR FONDO ROJO PARA CANCELADO
					if (!status_ticket_bol)
					{
						this.dgvTickets.Rows[filaI].Cells["dgvcTicket"].Style.BackColor = Color.Red;
					}
				}
				///TOTALES
				string str_ivaM1 = _IvaM1 > 0M ? _IvaM1.ToString("###,##0.00") : string.Empty;
				string str_iepsM1 = _IepsM1 > 0M ? _IepsM1.ToString("###,##0.00") : string.Empty;
				// The first appended row is fully blank with every id 0, separating the tickets
				// from the totals.
				this.dgvTickets.Rows.Add(1);
				int filaTotalesM1 = this.dgvTickets.RowCount - 1;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcTipoTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcFecha"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcSubtotal"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIva"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcImpuestos"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcTotal"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcMonedaTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcNombreCliente"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcNombreCajero"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdCliente"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdDireccion"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdVendedor"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcNombreVendedor"].Value = string.Empty;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdTicket"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcFacturadoInt"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdNube"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdServer"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdCorteX"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdSucursal"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdTerminal"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdMoneda"].Value = 0;
				this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcStatus"].Value = 0;
				// Totals row: count and currency name in the FECHA column, sums in the amount
				// columns, for example "12 TICKETS" followed by the currency description.
				this.dgvTickets.Rows.Add(1);
				int filaSubtotalesM1 = this.dgvTickets.RowCount - 1;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcTipoTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcFecha"].Value = 
					_CantidadM1.ToString() + " TICKETS " + ClassM1Loc.Descripcion;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcTotal"].Value = _GranTotalM1.ToString("###,##0.00");
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcSubtotal"].Value = _TotalM1.ToString("###,##0.00");
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIva"].Value = str_ivaM1;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcImpuestos"].Value = str_iepsM1;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcMonedaTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcNombreCliente"].Value = string.Empty;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcNombreCajero"].Value = string.Empty;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdCliente"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdDireccion"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdVendedor"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcNombreVendedor"].Value = string.Empty;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdTicket"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcFacturadoInt"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdNube"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdServer"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdCorteX"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdSucursal"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdTerminal"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdMoneda"].Value = 0;
				this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcStatus"].Value = 0;
				DataGridViewCellStyle Estilo = new DataGridViewCellStyle();
				Estilo.Font = new Font(dgvTickets.Font, FontStyle.Bold);
				// Bold applies only to the last row, which is the totals row just added.
				this.dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = Estilo;
				//TOTALES M2
				if (_GranTotalM2 > 0M)
				{
					string str_ivaM2 = _IvaM2 > 0M ? _IvaM2.ToString("###,##0.00") : string.Empty;
					string str_iepsM2 = _IepsM2 > 0M ? _IepsM2.ToString("###,##0.00") : string.Empty;
					int filaF = 0;
					//FILA EN BLANCO
					if (_GranTotalM1 > 0M)
					{
						this.dgvTickets.Rows.Add(1);
						filaF = this.dgvTickets.RowCount - 1;
						this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
						this.dgvTickets.Rows[filaF].Cells["dgvcTipoTicket"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcTicket"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcFecha"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcTotal"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcSubtotal"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcIva"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcImpuestos"].Value = string.Empty;
							this.dgvTickets.Rows[filaF].Cells["dgvcMonedaTicket"].Value = string.Empty;
							this.dgvTickets.Rows[filaF].Cells["dgvcNombreCliente"].Value = string.Empty;
							this.dgvTickets.Rows[filaF].Cells["dgvcNombreCajero"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdCliente"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdDireccion"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdVendedor"].Value = 0;
							this.dgvTickets.Rows[filaF].Cells["dgvcNombreVendedor"].Value = string.Empty;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdTicket"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoInt"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdNube"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdServer"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdCorteX"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdSucursal"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdTerminal"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcIdMoneda"].Value = 0;
						this.dgvTickets.Rows[filaF].Cells["dgvcStatus"].Value = 0;
					}
					//TOTALES
					this.dgvTickets.Rows.Add(1);
					filaF = this.dgvTickets.RowCount - 1;
					this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
					this.dgvTickets.Rows[filaF].Cells["dgvcTipoTicket"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcTicket"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcFecha"].Value = 
						_CantidadM2.ToString() + " TICKETS " + ClassM2Loc.Descripcion;
					this.dgvTickets.Rows[filaF].Cells["dgvcTotal"].Value = _GranTotalM2.ToString("###,##0.00");
					this.dgvTickets.Rows[filaF].Cells["dgvcSubtotal"].Value = _TotalM2.ToString("###,##0.00");
					this.dgvTickets.Rows[filaF].Cells["dgvcIva"].Value = str_ivaM2;
					this.dgvTickets.Rows[filaF].Cells["dgvcImpuestos"].Value = str_iepsM2;
					this.dgvTickets.Rows[filaF].Cells["dgvcMonedaTicket"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcNombreCliente"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcNombreCajero"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdCliente"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdDireccion"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdVendedor"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcNombreVendedor"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdTicket"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoInt"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdNube"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdServer"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdCorteX"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdSucursal"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdTerminal"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdMoneda"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcStatus"].Value = 0;
					Estilo = new DataGridViewCellStyle();
					Estilo.Font = new Font(dgvTickets.Font, FontStyle.Bold);
					this.dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = Estilo;
				}
				// Refreshes footer and detail once all rows exist, so they read the selection left
				// after the fill.
				CargarDetallePie();
				CargarDetalle();
				CargarPagos();
			}
		}
		/// <summary>
		/// Appends each ticket of dtTicket as a row without clearing the grid and without totals;
		/// unlike LlenarGrid it also fills the DESCUENTO column.
		/// </summary>
		void LlenarRow(DataTable dtTicket)
		{
			bool found = ClassAb.DatatableWhithRows(dtTicket);
			if (found)
			{
				foreach (DataRow drow in dtTicket.Rows)
				{
					int id_ticket = Convert.ToInt32(drow["tic_id"]);
					int id_sucursal = Convert.ToInt32(drow["tic_idsucursal"]);
					int id_terminal = Convert.ToInt32(drow["tic_idterminal"]);
					//FACTURADO
					int facturadoInt = Convert.ToInt32(drow["tic_facturado"]);
					bool facturadoBol = Convert.ToBoolean(drow["tic_facturado"]);
					string fecha = Convert.ToDateTime(drow["tic_fecha"]).ToString("dd/MM/yyyy hh:mm tt");
					int id_moneda = Convert.ToInt32(drow["tic_idmoneda"]);
					string str_moneda = drow["tic_moneda"].ToString();
					string nombre_cajero = drow["tic_usuario"].ToString();
					int id_cliente = Convert.ToInt32(drow["tic_idcliente"]);
					string nombre_cliente = drow["tic_cliente"].ToString();
					int id_direccion_cliente =
						Convert.ToInt32(drow["tic_iddireccion"]);
					int id_vendedor = Convert.ToInt32(drow["tic_idvendedor"]);
					string nombre_vendedor = drow["tic_vendedor"].ToString();
					string str_tipoticket = drow["tic_tipoticket"].ToString();
					int nube = Convert.ToInt32(drow["tic_idnube"]);
					int server = Convert.ToInt32(drow["tic_idserver"]);
					int corte_x = Convert.ToInt32(drow["tic_idcortex"]);
					int status_ticket_int = Convert.ToInt32(drow["tic_status"]);
					bool status_ticket_bol = Convert.ToBoolean(drow["tic_status"]);
					decimal total = Convert.ToDecimal(drow["tic_subtotal"]);
					decimal descuento = Convert.ToDecimal(drow["tic_descuento"]);
					decimal iva = Convert.ToDecimal(drow["tic_iva"]);
					decimal ieps = Convert.ToDecimal(drow["tic_impuestos"]);
					decimal grantotal = Convert.ToDecimal(drow["tic_total"]);
					// Discount, IVA and IEPS of zero or less show as blank cells.
					string str_descuento = descuento > 0M ? descuento.ToString("###,##0.00") : string.Empty;
					string str_iva = iva > 0M ? iva.ToString("###,##0.00") : string.Empty;
					string str_ieps = ieps > 0M ? ieps.ToString("###,##0.00") : string.Empty;
					//FORMATO
					ClassTLoc = new ZalviVan.claseSucursalesTerminalesLocal(id_terminal);
					string ticket = ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " " + id_ticket.ToString();
					_ImgFacturado = facturadoBol ? _ImgMarca : _ImgBlanco;
					this.dgvTickets.Rows.Add(1);
					int filaI = this.dgvTickets.RowCount - 1;
					this.dgvTickets.Rows[filaI].Cells["dgvcFacturadoImg"].Value = _ImgFacturado;
					this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Value = str_tipoticket;
					this.dgvTickets.Rows[filaI].Cells["dgvcTicket"].Value = ticket;
					this.dgvTickets.Rows[filaI].Cells["dgvcFecha"].Value = fecha;
					this.dgvTickets.Rows[filaI].Cells["dgvcTotal"].Value = grantotal.ToString("###,##0.00");
					this.dgvTickets.Rows[filaI].Cells["dgvcSubtotal"].Value = total.ToString("###,##0.00");
					this.dgvTickets.Rows[filaI].Cells["dgvcDescuentoT"].Value = str_descuento;
					this.dgvTickets.Rows[filaI].Cells["dgvcIva"].Value = str_iva;
					this.dgvTickets.Rows[filaI].Cells["dgvcImpuestos"].Value = str_ieps;
					this.dgvTickets.Rows[filaI].Cells["dgvcMonedaTicket"].Value = str_moneda;
					this.dgvTickets.Rows[filaI].Cells["dgvcNombreCliente"].Value = nombre_cliente;
					this.dgvTickets.Rows[filaI].Cells["dgvcNombreCajero"].Value = nombre_cajero;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdCliente"].Value = id_cliente;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdDireccion"].Value = id_direccion_cliente;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdVendedor"].Value = id_vendedor;
					this.dgvTickets.Rows[filaI].Cells["dgvcNombreVendedor"].Value = nombre_vendedor;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdTicket"].Value = id_ticket;
					this.dgvTickets.Rows[filaI].Cells["dgvcFacturadoInt"].Value = facturadoInt;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdNube"].Value = nube;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdServer"].Value = server;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdCorteX"].Value = corte_x;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdSucursal"].Value = id_sucursal;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdTerminal"].Value = id_terminal;
					this.dgvTickets.Rows[filaI].Cells["dgvcIdMoneda"].Value = id_moneda;
					this.dgvTickets.Rows[filaI].Cells["dgvcStatus"].Value = status_ticket_int;
					switch (str_tipoticket)
					{
						case "CREDITO":
							this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Style.BackColor = Color.LimeGreen;
							break;
						case "APARTADO":
							this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Style.BackColor = Color.LightSkyBlue;
							break;
						case "DOMICILIO":
							this.dgvTickets.Rows[filaI].Cells["dgvcTipoTicket"].Style.BackColor = Color.MediumPurple;
							break;
					}
					if (!status_ticket_bol)
					{
						this.dgvTickets.Rows[filaI].Cells["dgvcTicket"].Style.BackColor = Color.Red;
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds per-currency sums from the text already in the grid, not from data tables, then
		/// appends the same totals layout as LlenarGrid with a discount column added.
		/// </summary>
		void CalcularTotales() 
		{
			decimal _TotalM1 = 0;
			decimal _DescuentoM1 = 0;
			decimal _IvaM1 = 0;
			decimal _IepsM1 = 0;
			decimal _GranTotalM1 = 0;
			int _CantidadM1 = 0;
			decimal _TotalM2 = 0;
			decimal _DescuentoM2 = 0;
			decimal _IvaM2 = 0;
			decimal _IepsM2 = 0;
			decimal _GranTotalM2 = 0;
			int _CantidadM2 = 0;
			foreach (DataGridViewRow drow in this.dgvTickets.Rows)
			{
				bool status_ticket_bol = Convert.ToBoolean(drow.Cells["dgvcStatus"].Value);
				int id_moneda =Convert.ToInt32(drow.Cells["dgvcIdMoneda"].Value);
				// Parsed with es-MX so the group commas and decimal point written by the
				// "###,##0.00" format read back as the original amounts.
				decimal total = Convert.ToDecimal(drow.Cells["dgvcSubtotal"].Value, mexico);
				decimal descuento = 0;
				// Blank discount, IVA and IEPS cells fail to parse; the empty catch leaves 0 for
				// them, so a blank counts as no amount.
				try
				{
					descuento = Convert.ToDecimal(drow.Cells["dgvcDescuentoT"].Value, mexico);
				}
				catch (Exception) { }
				decimal iva = 0;
				try
				{
					iva = Convert.ToDecimal(drow.Cells["dgvcIva"].Value, mexico);
				}
				catch (Exception) { }
				decimal ieps = 0;
				try
				{
					ieps = Convert.ToDecimal(drow.Cells["dgvcImpuestos"].Value, mexico);
				}
				catch (Exception) { }
				decimal grantotal = Convert.ToDecimal(drow.Cells["dgvcTotal"].Value, mexico);
				// Every row of a currency adds to its sums here, whatever its status.
				if (id_moneda == ClassM1Loc.IdMoneda)
				{
					_CantidadM1++;
					_TotalM1 += total;
					_DescuentoM1 += descuento;
					_IvaM1 += iva;
					_IepsM1 += ieps;
					_GranTotalM1 += grantotal;
				}
				else if (id_moneda == ClassM2Loc.IdMoneda)
				{
					_CantidadM2++;
					_TotalM2 += total;
					_DescuentoM2 += descuento;
					_IvaM2 += iva;
					_IepsM2 += ieps;
					_GranTotalM2 += grantotal;
				}
			}
			///TOTALES
			string str_descM1 = _DescuentoM1 > 0M ? _DescuentoM1.ToString("###,##0.00") : string.Empty;
			string str_ivaM1 = _IvaM1 > 0M ? _IvaM1.ToString("###,##0.00") : string.Empty;
			string str_iepsM1 = _IepsM1 > 0M ? _IepsM1.ToString("###,##0.00") : string.Empty;
			// Blank separator row with every id 0, as in LlenarGrid.
			this.dgvTickets.Rows.Add(1);
			int filaTotalesM1 = this.dgvTickets.RowCount - 1;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcTipoTicket"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcTicket"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcFecha"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcTotal"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcSubtotal"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcDescuentoT"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIva"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcImpuestos"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcMonedaTicket"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcNombreCliente"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcNombreCajero"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdCliente"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdDireccion"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdVendedor"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcNombreVendedor"].Value = string.Empty;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdTicket"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcFacturadoInt"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdNube"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdServer"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdCorteX"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdSucursal"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcIdTerminal"].Value = 0;
			this.dgvTickets.Rows[filaTotalesM1].Cells["dgvcStatus"].Value = 0;
			// First-currency totals row, including the summed discount; it is then made bold as
			// the last row.
			this.dgvTickets.Rows.Add(1);
			int filaSubtotalesM1 = this.dgvTickets.RowCount - 1;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcTipoTicket"].Value = string.Empty;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcTicket"].Value = string.Empty;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcFecha"].Value =
				_CantidadM1.ToString() + " TICKETS " + ClassM1Loc.Descripcion;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcTotal"].Value = _GranTotalM1.ToString("###,##0.00");
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcSubtotal"].Value = _TotalM1.ToString("###,##0.00");
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcDescuentoT"].Value = str_descM1;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIva"].Value = str_ivaM1;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcImpuestos"].Value = str_iepsM1;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcMonedaTicket"].Value = string.Empty;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcNombreCliente"].Value = string.Empty;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcNombreCajero"].Value = string.Empty;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdCliente"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdDireccion"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdVendedor"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcNombreVendedor"].Value = string.Empty;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdTicket"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcFacturadoInt"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdNube"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdServer"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdCorteX"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdSucursal"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcIdTerminal"].Value = 0;
			this.dgvTickets.Rows[filaSubtotalesM1].Cells["dgvcStatus"].Value = 0;
			DataGridViewCellStyle Estilo = new DataGridViewCellStyle();
			Estilo.Font = new Font(dgvTickets.Font, FontStyle.Bold);
			this.dgvTickets.Rows[this.dgvTickets.RowCount - 1].DefaultCellStyle = Estilo;
			// Second-currency block only when its grand total is above zero, with a blank
			// separator only if the first currency also has a positive total.
			if (_GranTotalM2 > 0M)
			{
				//VALIDAR COLUMNAS EN BLANCO
				string str_descM2 = _DescuentoM2 > 0M ? _DescuentoM2.ToString("###,##0.00") : string.Empty;
				string str_ivaM2 = _IvaM2 > 0M ? _IvaM2.ToString("###,##0.00") : string.Empty;
				string str_iepsM2 = _IepsM2 > 0M ? _IepsM2.ToString("###,##0.00") : string.Empty;
				int filaF = 0;
				if (_GranTotalM1 > 0M)
				{
					//AGREGAR RENGLON LIMPIO
					this.dgvTickets.Rows.Add(1);
					filaF = this.dgvTickets.RowCount - 1;
					this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
					this.dgvTickets.Rows[filaF].Cells["dgvcTipoTicket"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcTicket"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcFecha"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcTotal"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcSubtotal"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcDescuentoT"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcIva"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcImpuestos"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcMonedaTicket"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcNombreCliente"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcNombreCajero"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdCliente"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdDireccion"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdVendedor"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcNombreVendedor"].Value = string.Empty;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdTicket"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoInt"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdNube"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdServer"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdCorteX"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdSucursal"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcIdTerminal"].Value = 0;
					this.dgvTickets.Rows[filaF].Cells["dgvcStatus"].Value = 0;
				}
				this.dgvTickets.Rows.Add(1);
				filaF = this.dgvTickets.RowCount - 1;
				this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
				this.dgvTickets.Rows[filaF].Cells["dgvcTipoTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaF].Cells["dgvcTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaF].Cells["dgvcFecha"].Value =
					_CantidadM2.ToString() + " TICKETS " + ClassM2Loc.Descripcion;
				this.dgvTickets.Rows[filaF].Cells["dgvcTotal"].Value = _GranTotalM2.ToString("###,##0.00");
				this.dgvTickets.Rows[filaF].Cells["dgvcSubtotal"].Value = _TotalM2.ToString("###,##0.00");
				this.dgvTickets.Rows[filaF].Cells["dgvcDescuentoT"].Value = str_descM2;
				this.dgvTickets.Rows[filaF].Cells["dgvcIva"].Value = str_ivaM2;
				this.dgvTickets.Rows[filaF].Cells["dgvcImpuestos"].Value = str_iepsM2;
				this.dgvTickets.Rows[filaF].Cells["dgvcMonedaTicket"].Value = string.Empty;
				this.dgvTickets.Rows[filaF].Cells["dgvcNombreCliente"].Value = string.Empty;
				this.dgvTickets.Rows[filaF].Cells["dgvcNombreCajero"].Value = string.Empty;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdCliente"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdDireccion"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdVendedor"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcNombreVendedor"].Value = string.Empty;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdTicket"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcFacturadoInt"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdNube"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdServer"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdCorteX"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdSucursal"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcIdTerminal"].Value = 0;
				this.dgvTickets.Rows[filaF].Cells["dgvcStatus"].Value = 0;
				Estilo = new DataGridViewCellStyle();
				Estilo.Font = new Font(dgvTickets.Font, FontStyle.Bold);
				this.dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = Estilo;
			}
		}
		/// <summary>
		/// The MostrarMenuImprimir setting decides whether the user picks a print type or the
		/// receipt is printed straight away.
		/// </summary>
		void ImprimirMaster()
		{
			if (ClassAmbVenLoc.MostrarMenuImprimir)
			{
				SeleccionarMenuImprimir();
			}
			else
			{
				ReimprimirTicket("imprimirrecibo");
			}
		}
		void SeleccionarMenuImprimir()
		{
			// Cleared first so that closing the menu without a choice leaves an empty value, which
			// the switch below ignores.
			claseTemporalv.ModuloVenta = string.Empty;
			using (frmMenuRecibosImprimir frm = new frmMenuRecibosImprimir())
			{				
				frm.ShowDialog();
			}
			switch (claseTemporalv.ModuloVenta)
			{
				case "imprimirrecibo":
					ReimprimirTicket("imprimirrecibo");
					break;
				case "imprimirarticulos":
					ReimprimirTicket("imprimirarticulos");
					break;
				default:
					//se ignora
					break;
			}
		}
		/// <summary>
		/// Reprints the selected ticket after three guards in order: a row is selected, the user
		/// has the "reimprimir" permission, and the row is a real ticket.
		/// </summary>
		void ReimprimirTicket(string tipoimpresion)
		{
			bool found = ClassAb.GridWhithRowsSel(dgvTickets, 0);
			if (!found)
			{
				return;
			}
			// The permission is checked against the permissions held by ClassO for the current
			// user.
			found = ClassAv.Permisos(ClassO.Permisos, "reimprimir");
			if (!found)
			{
				return;
			}
			// Only the first selected row is used; the grid has MultiSelect off.
			int filaY= this.dgvTickets.SelectedRows[0].Index;
			int idticket = Convert.ToInt32(dgvTickets.Rows[filaY].Cells["dgvcIdTicket"].Value);
			int idsucursal = Convert.ToInt32(dgvTickets.Rows[filaY].Cells["dgvcIdSucursal"].Value);
			int idterminal = Convert.ToInt32(dgvTickets.Rows[filaY].Cells["dgvcIdTerminal"].Value);
			found = idticket > 0;
			if (!found)
			{
				return;
			}
			// Printed as an original, with no payment required and an empty origin text.
			bool original = true;
			bool requerirCobrar = false;
			string ProcedenciaNube = string.Empty;
			// Each reader gets both the ticket's own sucursal and terminal and this machine's ids,
			// so it can tell where the ticket lives.
			DataTable dtTicket = ClassTicLoc.LeerRecibo(idsucursal, idterminal, idticket, _idsuco, _idtero);
			DataTable dtDetalle = ClassTicLoc.LeerReciboDetalle(idsucursal, idterminal, idticket,_idsuco,_idtero);
			DataTable dtFormaPago = ClassTicLoc.LeerReciboPagosMostrar(idsucursal, idterminal, idticket, _idsuco, _idtero);
			DataTable dtCambios = ClassTicLoc.LeerReciboFormasCambio(idsucursal, idterminal, idticket, _idsuco, _idtero);
			DataTable dtIvaIep = ClassTicLoc.LeerReciboIvasImpPrint(idsucursal, idterminal, idticket, _idsuco, _idtero);
			DataTable dtFormato = ClassTicLoc.LeerFormatoTicket(idsucursal);
			DataTable dtServicio = ClassCxLoc.LeerCortesServicioRecibo(idsucursal, idterminal, idticket, ClassAb.Clocal);
			// With InventarioBinario on, the item table is replaced by a grouped reading of the
			// same ticket.
			if (ClassAmbArtLoc.InventarioBinario)
			{
				dtDetalle = ClassTicLoc.LeerReciboDetAgrupadoBinario(idsucursal, idterminal, idticket, _idsuco, _idtero);
			}
			// Ticket, items, payments, change and tax tables must all have rows; the format and
			// service tables may be empty.
			found = ClassAb.DatatableWhithRows(dtTicket, dtDetalle, dtFormaPago, dtCambios, dtIvaIep);
			if (!found)
			{
				ClassAv.Alerta(ZalviVan.TipoAlerta.Error, "RECIBOS", "RECIBO NO LEIDO");
				return;
			}
			ClassImprimir.ImprimirTicketVenta(idsucursal, idterminal, idticket, original, requerirCobrar,
				tipoimpresion, ProcedenciaNube, dtTicket, dtDetalle, dtFormaPago, dtCambios, dtIvaIep, dtFormato, dtServicio);
		}
		/// <summary>
		/// Fills the item grid for the selected ticket, only while the detail panel is open, and
		/// leaves it empty for blank or totals rows.
		/// </summary>
		void CargarDetalle()
		{
			if (_Detalle)
			{
				this.dgvDetalle.Rows.Clear();
				int row = -2;
				int Idticket = 0;
				int Idsucursal = 0;
				int Idterminal = 0;
				bool found = ClassAb.GridWhithRowsSel(dgvTickets, 0);
				if (found)
				{
					try
					{
						row = dgvTickets.SelectedRows[0].Index;
						found = row >= 0;
					}
					catch (Exception)
					{
						found = false;
					}
				}
				if (found)
				{
					Idticket = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdTicket"].Value);
					Idsucursal = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value);
					Idterminal = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value);
					found = Idticket > 0;
				}
				if (found)
				{
					int StatusInt = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcStatus"].Value);
					string StatusStr = string.Empty;
					// 0 shows as CANCELADO and 1 as ACTIVO; any other value leaves the status
					// column blank.
					switch (StatusInt)
					{
						case 0:
							StatusStr = "CANCELADO";
							break;
						case 1:
							StatusStr = "ACTIVO";
							break;
						default:
							//se ignora
							break;
					}
					DataTable dtDetalle = new DataTable();
					// Local reading, with the "clocal" argument, only when both the sucursal and
					// the terminal are this machine's; otherwise the remote reader.
					if (_idsuco == Idsucursal & _idtero == Idterminal)
					{
						dtDetalle = ClassTicLoc.LeerTicketDet(Idsucursal, Idterminal, Idticket, "clocal");
					}
					else
					{
						dtDetalle = ClassTic.LeerTicketDet(Idsucursal, Idterminal, Idticket);
					}
					found = ClassAb.DatatableWhithRows(dtDetalle);
					if (found)
					{
						foreach (DataRow drow in dtDetalle.Rows)
						{
							int Idarticulo = Convert.ToInt32(drow["det_idarticulo"]);
							// Quantity keeps up to three decimals with no trailing zeros: 2.5
							// shows as "2.5", 3 as "3" and 1.23456 as "1.235".
							string Cantidad = Convert.ToDecimal(drow["det_cantidad"]).ToString("###,##0.###");
							string Codigo = drow["det_codigo"].ToString();
							string CodigoAlterno = drow["det_codigoalterno"].ToString();
							string Marca = drow["det_marca"].ToString();
							string ClaveProdServ = drow["det_claveprodser"].ToString();
							string Descripcion = drow["det_descripcion"].ToString();
							decimal dImporteSD = Convert.ToDecimal(drow["det_descuentoimporte"]);							
							decimal dPrecio = Convert.ToDecimal(drow["det_precio"]);
							string Precio = dPrecio.ToString("###,##0.00");
							string UnidadMedida= drow["det_unidaddemedida"].ToString();							
							string Descuento = drow["det_descuento"].ToString();
							// Discount amount of zero or less shows as a blank cell.
							string ImporteSD = dImporteSD > 0 ? dImporteSD.ToString("###,##0.00") : string.Empty;
							string Importe = Convert.ToDecimal(drow["det_importe"]).ToString("###,##0.00");
							// A brand or product key equal to the fixed value on its line is shown
							// as a blank cell.
							Marca = Marca == "MARCA V" ? string.Empty : Marca;
							ClaveProdServ = ClaveProdServ == "01010101" ? string.Empty : ClaveProdServ;
							this.dgvDetalle.Rows.Add(1);
							// Idsucursal is reused as the index of the row just added; the
							// ticket's sucursal is not needed after the query above.
							Idsucursal = this.dgvDetalle.RowCount - 1;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcStatusStr"].Value = StatusStr;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcCantidadDetalle"].Value = Cantidad;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcCodigoDetalle"].Value = Codigo;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcCodigoAlternoDetalle"].Value = CodigoAlterno;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcMarcaDetalle"].Value = Marca;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcClaveSatDetalle"].Value = ClaveProdServ;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcDescripcionDetalle"].Value = Descripcion;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcPrecioDetalle"].Value = Precio;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcDescuentoImporteDetalle"].Value = ImporteSD;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcImporteDetalle"].Value = Importe;
							// Unformatted price kept in a hidden column alongside the formatted
							// text.
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcPrecioSinFormatoDetalle"].Value = dPrecio;						
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcUMDetalle"].Value = UnidadMedida;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcIdArticulo"].Value = Idarticulo;
							this.dgvDetalle.Rows[Idsucursal].Cells["dgvcDescuento"].Value = Descuento;
						}
					}
				}
			}
		}
		/// <summary>
		/// Fills the payment grid for the selected ticket with the same guards and local/remote
		/// choice as CargarDetalle.
		/// </summary>
		void CargarPagos()
		{
			if (_Detalle)
			{
				this.dgvFormasDePago.Rows.Clear();
				int row = -2;
				int Idticket = 0;
				int Idsucursal = 0;
				int Idterminal = 0;
				DataTable dtPagos= new DataTable();
				bool found = ClassAb.GridWhithRowsSel(dgvTickets, 0);
				if (found)
				{
					try
					{
						row = dgvTickets.SelectedRows[0].Index;
						found = row >= 0;
					}
					catch (Exception)
					{
						found = false;
					}
				}
				if (found)
				{
					Idticket = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdTicket"].Value);
					Idsucursal = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value);
					Idterminal = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value);
					found = Idticket > 0;
				}
				if (found)
				{
					// found is reused here to hold the local test and is replaced below by the row
					// check on dtPagos.
					found = _idsuco == Idsucursal & _idtero == Idterminal;
					if (found)
					{
						dtPagos = ClassTicLoc.LeerTicketFormasCantRecibidaMostrar(Idsucursal, Idterminal, Idticket);
					}
					else
					{
						dtPagos = ClassTic.LeerTicketFormasCantRecibidaMostrar(Idsucursal, Idterminal, Idticket);
					}
					found = ClassAb.DatatableWhithRows(dtPagos);
				}
				if (found)
				{
					foreach (DataRow dr in dtPagos.Rows)
					{
						string Forma = dr["cat_descripcioninterna"].ToString();
						string Moneda = dr["mon_descripcion"].ToString();
						// Amount with a dollar sign and two decimals: 1500 shows as "$ 1,500.00".
						string Pago = Convert.ToDecimal(dr["ticr_cantidad"]).ToString("$ ###,##0.00");
						string Referencia = dr["ticr_referencia"].ToString();
						this.dgvFormasDePago.Rows.Add(1);
						// Idsucursal again serves as the index of the payment row just added.
						Idsucursal = this.dgvFormasDePago.RowCount - 1;
						this.dgvFormasDePago.Rows[Idsucursal].Cells["dgvcForma"].Value = Forma;
						this.dgvFormasDePago.Rows[Idsucursal].Cells["dgvcMoneda"].Value = Moneda;
						this.dgvFormasDePago.Rows[Idsucursal].Cells["dgvcPago"].Value = Pago;
						this.dgvFormasDePago.Rows[Idsucursal].Cells["dgvcReferenciaPago"].Value = Referencia;
					}
				}
			}
		}
		/// <summary>
		/// Sets the folio label and the position counter for the selected row, falling back to the
		/// defaults when no real ticket is selected.
		/// </summary>
		void CargarDetallePie()
		{
			// Defaults kept when there is no selection or the selected row is a blank or totals
			// row.
			this.txtContador.Text = "0 | 0 recibo";
			this.lblTicket.Text = "RECIBO";
			int row = -2;
			int Idticket= 0;
			bool found = ClassAb.GridWhithRowsSel(dgvTickets, 0);
			if (found)
			{
				try
				{
					row = dgvTickets.SelectedRows[0].Index;
					found = row >= 0;
				}
				catch (Exception)
				{
					found = false;
				}
			}
			if (found)
			{
				Idticket = Convert.ToInt32(this.dgvTickets.Rows[row].Cells["dgvcIdTicket"].Value);
				found = Idticket > 0;
			}
			if (found)
			{
				string Ticket = this.dgvTickets.Rows[row].Cells["dgvcTicket"].Value.ToString();
				string Cliente = this.dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value.ToString();
				// Label reads "FOLIO", the folio text and the client name, separated by " | ".
				this.lblTicket.Text = "FOLIO " + Ticket + " | " + Cliente;
				int ticketstotales = 0;
				this.txtContador.Text = "0 | 0 rec";
				// Counts only rows with a ticket id above 0, so blank and totals rows are left out
				// of the total.
				foreach(DataGridViewRow drow in this.dgvTickets.Rows)
				{
					int idt = Convert.ToInt32(drow.Cells["dgvcIdTicket"].Value);
					if (idt > 0)
					{
						ticketstotales++;
					}					
				}
				// Position is 1-based; ticket rows come before the totals, so selecting row index
				// 4 of 30 tickets shows "5 | 30 rec".
				int blances = row + 1;
				if (Idticket > 0)
				{
					string pie = blances.ToString("###,##0") + " | ";
					pie += ticketstotales.ToString("###,##0") + " rec";
					this.txtContador.Text = pie;
				}
				else
				{
					this.txtContador.Text = ticketstotales.ToString("###,##0") + " rec";
				}
			}
		}
	}
}
