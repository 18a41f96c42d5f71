/*
 * Lists cancelled tickets for the branch and terminal picked in cbSucursales and cbTerminales, and
 * finds them by search text, by month or by date range. Every search clears the three grids and
 * then picks its source. When the chosen branch and terminal both equal those of ClassO, it reads
 * through ClassTicLoc; otherwise it reads through ClassTic with the branch and terminal ids. The
 * resulting DataTable goes to LlenarGrid, which writes one row per ticket plus bold total rows for
 * each of the two currencies loaded by CargarMonedas. Selecting a row fills the footer label and,
 * while _Detalle is true, the line-item and payment grids, using the same local or remote choice
 * based on that row's hidden ids. Inicializar runs on Shown and must finish before any search,
 * because every search reads ClassO and the currency descriptions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmTicketsCancelados : Form
    {
        /// <summary>
        /// Helper whose DatatableWhithRows and GridWhithRowsSel checks decide whether LlenarGrid,
        /// CargarDetalle, CargarPagos and CargarDetallePie do any work.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Set when the detail and payment grids are expanded; it starts false, so CargarDetalle
        /// and CargarPagos do nothing until BtnDetalle_Click first sets it.
        /// </summary>
        public Boolean _Detalle;
        private Image _ImgBlanco;
        private Image _ImgMarca;
        private Image _ImgArriba;
        private Image _ImgAbajo;
        /// <summary>
        /// Reassigned for each ticket row in LlenarGrid to either _ImgMarca or _ImgBlanco,
        /// depending on the row's tic_facturado value.
        /// </summary>
        private Image _ImgFacturado;
        #endregion
        #region Clases
        //LOCAL
        //Clase jalmenia local
        private claseMireDor ClassO;

        //Sucursales
        private claseSucursalesJalmeniaLocal ClassSucOLoc;

        //Terminales
        private claseSucursalesTerminalesLocal ClassTLoc;

        //Tickets
        private claseTicketsa ClassTic = new claseTicketsa();
        /// <summary>
        /// Read path used when the selected branch and terminal match ClassO; ClassTic is the read
        /// path for every other pair.
        /// </summary>
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        private claseImprimirTickets ClassIT = new claseImprimirTickets();

        //Monedas
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        /// <summary>
        /// Second currency; LlenarGrid compares each ticket's tic_moneda text with the Descripcion
        /// of this instance and of ClassM1Loc to choose which totals it adds to.
        /// </summary>
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();

        //Permisos
        private claseAssortedv ClassAv = new claseAssortedv();

        //Datatables
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        #endregion
        #region Propiedades
        public bool _Seleccionar { get; set; } = false;
        public string _Ventana { get; set; }
        #endregion
        #region Form
        /// <summary>
        /// Only builds the controls; data loading waits for the Shown event, so nothing here may
        /// rely on ClassO.
        /// </summary>
        public frmTicketsCancelados()
        {
            InitializeComponent();
        }
        private void FrmTicketsCancelados_Load(object sender, EventArgs e)
        {
            // Opens the form at x = -10 and 20 px wider and 10 px taller than the primary screen's
            // working area.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        private void FrmTicketsCancelados_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; Keys.Next
            // is PageDown, which matches the button text "PD".
            switch (e.KeyCode)
            {
                case Keys.Next:
                    ReimprimirTicket();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void FrmTicketsCancelados_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the data is loaded after the form is visible;
            // until this returns, ClassO and the currency instances are not set.
            Inicializar();
        }
        #endregion
        #region Eventos
        #region Botones
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ReimprimirTicket();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Busqueda
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user searches; programmatic changes such as txtBuscar.Clear() in
            // CargarRango run while another control has focus and are ignored.
            if (ActiveControl == txtBuscar)
            {
                BuscarTickets();
            }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down arrow moves from the search box into the results, but only when there
                    // is at least one row to land on.
                    if (dgvTickets.RowCount > 0)
                    {
                        dgvTickets.Focus();
                    }
                    break;
            }
        }
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
        #endregion
        #region Fecha
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex from code (Inicializar, BuscarTickets, CargarRango) happens
            // while another control is active, so only a change made by the user in the combo
            // reloads the month.
            if (ActiveControl == cbMeses)
            {
                CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
            }
        }
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
                    break;
            }
        }
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter on the start date only moves to the end date; the range query runs from
                // the end date or the pbRango click.
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarRango();
                    break;
            }
        }
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }
        #endregion
        #region Sucursal y terminal
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // A new branch invalidates the results and the terminal list; CargarTerminales(false)
            // selects "TODAS" (id 0) instead of ClassO's terminal.
            if (ActiveControl == cbSucursales)
            {
                ResetBusqueda();
                CargarTerminales(false);
            }
        }
        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbTerminales)
            {
                ResetBusqueda();
            }
        }
        #endregion
        #region Tickets
        private void dgvTickets_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guarding on ActiveControl keeps rows added by LlenarGrid from firing three reads
            // each; only navigation inside the grid loads details.
            if (ActiveControl == dgvTickets)
            {
                // RowEnter is raised before the grid updates its selection, so the row is selected
                // here to make SelectedRows[0], read by the three loaders, match the row being
                // entered.
                this.dgvTickets.Rows[e.RowIndex].Selected = true;
                CargarDetallePie();
                CargarDetalle();
                CargarPagos();
            }
        }
        private void dgvTickets_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the grid moves, so these checks see the row that was current
            // when the arrow was pressed.
            if (dgvTickets.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Up on the first row or Down on the last row hands focus back to the
                        // search box instead of stopping at the edge.
                        if (dgvTickets.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                    case Keys.Down:
                        if (dgvTickets.SelectedRows[0].Index == dgvTickets.RowCount - 1)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                }
            }
        }
        #endregion
        #region Detalle
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // Toggles the lower pane: collapsing gives the 206 px back to dgvTickets and empties
            // both detail grids, expanding shrinks the grid and loads the detail for the selected
            // row.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                // At the designer size the grid is 384 px high from y = 185; shrunk by 206 it
                // becomes 178 px and ends at 363, just above the detail grids at y = 369.
                dgvTickets.Height = dgvTickets.Height + 206;
                _Detalle = false;
                dgvDetalle.Rows.Clear();
                dgvFormasDePago.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvTickets.Height = dgvTickets.Height - 206;
                _Detalle = true;
                // _Detalle must be true before these calls, since both return at once while it is
                // false.
                CargarDetalle();
                CargarPagos();
            }
        }
        #endregion

        #endregion
        #region Metodos
        private void Inicializar()
        {
            // Focus goes to txtBuscar first so the combo box changes below, made while the search
            // box is active, do not run their user-only handlers.
            txtBuscar.Focus();

            // ClassO supplies the current branch, terminal, company and permissions; ClassSucOLoc
            // and ClassTLoc are built from its ids, so it must be created first.
            ClassO = new claseMireDor(1);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);

            // Must run before any LlenarGrid call, because the totals compare each ticket's
            // currency text with ClassM1Loc.Descripcion and ClassM2Loc.Descripcion.
            CargarMonedas();

            // DisplayMember and ValueMember are set before DataSource so the bound list shows
            // names and yields suc_id values from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            // Depends on cbSucursales already pointing at ClassO's branch; passing true preselects
            // ClassO's terminal so the first searches take the local path.
            CargarTerminales(true);

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Uses the month number (1 to 12) as an index, so the month list has an extra entry at
            // index 0, which CargarRango selects; in March this selects index 3.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            txtBuscar.Focus();
        }
        private void CargarTerminales(Boolean cargarorigo)
        {
            // Fills cbTerminales for the branch currently selected in cbSucursales, with an extra
            // "TODAS" entry of id 0 in front of the real terminals.
            var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            DataTable dtTerminales = ClassTLoc.LeerTerminales(idsucursal);
            DataTable dtTerminalesForm = new DataTable();

            // The id column is typed UInt32, so the value assigned to SelectedValue below is cast
            // to uint; a boxed int would not equal these values.
            dtTerminalesForm.Columns.Add("suct_id", typeof(UInt32));
            dtTerminalesForm.Columns.Add("suct_descripcion", typeof(string));

            dtTerminalesForm.Rows.Add(0, "TODAS");

            foreach (DataRow row in dtTerminales.Rows)
            {
                var id = Convert.ToInt32(row["suct_id"]);
                var number = Convert.ToInt32(row["suct_numero"]);
                var letter = row["suct_letra"].ToString();

                // The label joins number and letter with no separator, e.g. number 2 and letter
                // "B" give "2B".
                dtTerminalesForm.Rows.Add(id, number + letter);
            }

            var idterminal = 0;
            // When cargarorigo is false idterminal stays 0 and "TODAS" is selected; with 0
            // selected, searches take the remote path unless ClassO.IdTerminal is itself 0.
            if (cargarorigo)
            {
                idterminal = ClassO.IdTerminal; 
            }

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTerminalesForm;
            cbTerminales.SelectedValue = (uint)idterminal;
        }
        private void CargarMonedas()
        {
            // Each instance is first used only to read a currency id and is then replaced by one
            // built for that id, whose Descripcion LlenarGrid matches against.
            var idMoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idMoneda1);
            var idMoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idMoneda2);
        }
        private void ResetBusqueda()
        {
            // Called before every search and on any branch or terminal change, so the three grids
            // never show data from a previous query.
            dgvTickets.Rows.Clear();
            dgvDetalle.Rows.Clear();
            dgvFormasDePago.Rows.Clear();
        }
        private void ExportarTicket()
        {
            // Reads the hidden ids from the selected row, asks for export options in
            // frmPedirInfoTicketExportar, and opens frmExportar only if
            // claseTemporalv.Seleccionado is set after that dialog closes.
            if (dgvTickets.RowCount > 0)
            {
                int Folio = Convert.ToInt32(dgvTickets.SelectedRows[0].Cells["dgvcIdCancel"].Value);
                int Sucursal = Convert.ToInt32(dgvTickets.SelectedRows[0].Cells["dgvcIdSucursal"].Value);
                int Terminal = Convert.ToInt32(dgvTickets.SelectedRows[0].Cells["dgvcIdTerminal"].Value);

                frmPedirInfoTicketExportar FTerminoPagos = new frmPedirInfoTicketExportar();
                FTerminoPagos._IdSucursal = Sucursal;
                FTerminoPagos.ShowDialog();
                if (claseTemporalv.Seleccionado)
                {
                    frmExportar exportar = new frmExportar();
                    exportar.Mostrar = "ticketdocumento";
                    exportar.IdTicket = Folio;
                    exportar.IdSucursal = Sucursal;
                    exportar.IdTerminal = Terminal;
                    exportar.ConIva = claseTemporalv.ConIva;
                    exportar.DesglosarIva = claseTemporalv.DesglosarIva;
                    // The document type is the first element of claseTemporalv.Teclado; the IVA
                    // options come from the same shared values filled by the previous dialog.
                    exportar.TipoDocumento = claseTemporalv.Teclado[0];
                    exportar.Nube = false;
                    exportar.ShowDialog();
                }
            }
        }

        private void BuscarTickets()
        {
            // Any exception during the search is caught and dropped, leaving the grids as
            // ResetBusqueda or a partial LlenarGrid left them.
            try
            {
                //Resetear controles
                ResetBusqueda();

                //Get values
                var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                var idterminal = Convert.ToInt32(cbTerminales.SelectedValue);


                //Reset busqueda
                dtpFechaInicio.Value = DateTime.Now;
                // Typing a search resets the date pickers to today and the month combo to the
                // current month; this runs while txtBuscar is active, so neither CargarMeses nor
                // CargarRango is triggered.
                dtpFechaFin.Value = DateTime.Now;
                cbMeses.SelectedIndex = DateTime.Now.Month;

                // A search needs at least two characters after trimming; with "a" the grids are
                // only cleared.
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    string busqueda = txtBuscar.Text.Trim();
                    DataTable dtTickets = new DataTable();

                    // The local read receives true, 0, 5 as extra arguments, while
                    // BuscarTodasLasCoincidencias passes false, 0, 0; the remote read gets false,
                    // 0, 0 in both.
                    if (ClassO.IdSucursal == idsucursal & ClassO.IdTerminal == idterminal)
                    {
                        //Local
                        dtTickets = ClassTicLoc.LeerTicketsCancel(busqueda, true, 0, 5);
                    }
                    else
                    {
                        //Remoto
                        dtTickets = ClassTic.LeerTicketsCancel(idsucursal, idterminal, busqueda, false, 0, 0);
                    }

                    LlenarGrid(dtTickets);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same local or remote choice as BuscarTickets, run from the pbBuscar click, but without
        /// resetting the date and month filters and without a try/catch.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            //Resetear controles
            ResetBusqueda();

            //Get values
            var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            var idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // With fewer than two characters the grids are left cleared and the wait cursor is
            // never shown.
            if (txtBuscar.Text.Trim().Length > 1)
            {
                Cursor = Cursors.WaitCursor;
                string busqueda = txtBuscar.Text.Trim();
                DataTable dtTickets = new DataTable();

                if (ClassO.IdSucursal == idsucursal & ClassO.IdTerminal == idterminal)
                {
                    //Local
                    dtTickets = ClassTicLoc.LeerTicketsCancel(busqueda, false, 0, 0);
                }
                else
                {
                    //Remoto
                    dtTickets = ClassTic.LeerTicketsCancel(idsucursal, idterminal, busqueda, false, 0, 0);
                }

                LlenarGrid(dtTickets);
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mes is the SelectedValue of cbMeses (its mes_id), not the index, and is passed unchanged
        /// to the local or remote month read.
        /// </summary>
        private void CargarMeses(int Mes)
        {
            Cursor = Cursors.WaitCursor;
            // Focus moves to txtBuscar while the grid is filled and returns to cbMeses at the end,
            // so the combo keeps focus for further Enter presses.
            txtBuscar.Focus();
            ResetBusqueda();

            //Get values
            var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            var idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dtTickets = new DataTable();

            if (ClassO.IdSucursal == idsucursal & ClassO.IdTerminal == idterminal)
            {
                //Local
                dtTickets = ClassTicLoc.LeerTicketsCancel(Mes);
            }
            else
            {
                //Remoto
                dtTickets = ClassTic.LeerTicketsCancel(idsucursal, idterminal, Mes);
            }

            LlenarGrid(dtTickets);
            // After a month query the date pickers are put back to today; they are not used as a
            // filter here.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            Cursor = Cursors.Default;
            cbMeses.Focus();
        }
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            ResetBusqueda();

            //Get values
            var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            var idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // Focus moves to the end date before the search box is cleared and the month set to
            // index 0, so neither change runs its handler and starts another search.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            DataTable dtTickets = new DataTable();

            if (ClassO.IdSucursal == idsucursal & ClassO.IdTerminal == idterminal)
            {
                //Local
                dtTickets = ClassTicLoc.LeerTicketsCancel(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            }
            else
            {
                //Remoto
                dtTickets = ClassTic.LeerTicketsCancel(idsucursal, idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            }

            LlenarGrid(dtTickets);

            Cursor = Cursors.Default;
        }
        private void LlenarGrid(DataTable dtTickets)
        {
            // Total and separator rows are written only when the table has rows; the three loaders
            // at the end run in either case, and with no rows they find nothing selected.
            var HR = ClassAb.DatatableWhithRows(dtTickets);

            if (HR)
            {
                //Totales
                decimal subtotalm1 = 0;
                decimal ivam1 = 0;
                decimal impuestosm1 = 0;
                decimal totalm1 = 0;
                int numm1 = 0;
                decimal subtotalm2 = 0;
                decimal ivam2 = 0;
                decimal impuestosm2 = 0;
                decimal totalm2 = 0;
                int numm2 = 0;

                //Escribir fila
                dgvTickets.Rows.Clear();
                foreach (DataRow drRow in dtTickets.Rows)
                {
                    //Leer valores
                    var idcancel = Convert.ToInt32(drRow["tic_idcancelado"]);
                    var idsucursal = Convert.ToInt32(drRow["tic_idsucursal"]);
                    var idTerminal = Convert.ToInt32(drRow["tic_idterminal"]);
                    var facturado = Convert.ToInt32(drRow["tic_facturado"]);
                    var facturadoB = Convert.ToBoolean(drRow["tic_facturado"]);
                    // Formats with a 12-hour clock and AM/PM marker, e.g. "05/03/2024 02:30 PM".
                    var fecha = Convert.ToDateTime(drRow["tic_fecha"]).ToString("dd/MM/yyyy hh:mm tt");
                    var moneda = drRow["tic_moneda"].ToString();
                    var usuario = drRow["tic_usuario"].ToString();
                    var idcliente = Convert.ToInt32(drRow["tic_idcliente"]);
                    var cliente = drRow["tic_cliente"].ToString();
                    var iddireccion = Convert.ToInt32(drRow["tic_iddireccion"]);
                    var idvendedor = Convert.ToInt32(drRow["tic_idvendedor"]);
                    var vendedor = drRow["tic_vendedor"].ToString();
                    var idticket = Convert.ToInt32(drRow["tic_idticket"]);
                    var tipoticket = drRow["tic_tipoticket"].ToString();
                    var tipocancelacion = drRow["tic_tipocancelacion"].ToString();
                    var idcortex = Convert.ToInt32(drRow["tic_idcortex"]);
                    var subtotal = Convert.ToDecimal(drRow["tic_subtotal"]);
                    var iva = Convert.ToDecimal(drRow["tic_iva"]);
                    var impuestos = Convert.ToDecimal(drRow["tic_impuestos"]);
                    var total = Convert.ToDecimal(drRow["tic_total"]);

                    //Forma
                    string ticketpadre = string.Empty;
                    string tipoticketpadre = string.Empty;
                    // An idticket of 0 or less leaves the TICKET and TIPO TICKET cells blank.
                    if (idticket>0)
                    {
                        ticketpadre = idticket.ToString();
                        tipoticketpadre = tipoticket;
                    }

                    //Totales
                    if (moneda == ClassM1Loc.Descripcion)
                    {
                        numm1++;
                        subtotalm1 += subtotal;
                        ivam1 += iva;
                        impuestosm1 += impuestos;
                        totalm1 += total;
                    }
                    else if (moneda == ClassM2Loc.Descripcion)
                    {
                        numm2++;
                        subtotalm2 += subtotal;
                        ivam2 += iva;
                        impuestosm2 += impuestos;
                        totalm2 += total;
                    }

                    //Consultar terminal
                    ClassTLoc = new claseSucursalesTerminalesLocal(idTerminal);

                    //Formato
                    var terminal = ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " " + idcancel.ToString();
                    _ImgFacturado = facturadoB ? _ImgMarca : _ImgBlanco;
                    // Zero IVA and zero taxes show as empty cells; "###,##0.00" turns 1234.5 into
                    // "1,234.50".
                    var IvaForm = iva > 0 ? iva.ToString("###,##0.00") : string.Empty;
                    var ImpuestosForm = impuestos > 0 ? impuestos.ToString("###,##0.00") : string.Empty;

                    //Escribir en grid
                    dgvTickets.Rows.Add(1);
                    int row = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[row].Cells["dgvcFacturadoImg"].Value = _ImgFacturado;
                    dgvTickets.Rows[row].Cells["dgvcTipoCancel"].Value = tipocancelacion;
                    dgvTickets.Rows[row].Cells["dgvcFolioCancel"].Value = terminal;
                    dgvTickets.Rows[row].Cells["dgvcFecha"].Value = fecha;
                    dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = subtotal.ToString("###,##0.00");
                    dgvTickets.Rows[row].Cells["dgvcIva"].Value = IvaForm;
                    dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = ImpuestosForm;
                    dgvTickets.Rows[row].Cells["dgvcTotal"].Value = total.ToString("###,##0.00");
                    dgvTickets.Rows[row].Cells["dgvcMonedaTicket"].Value = moneda;
                    dgvTickets.Rows[row].Cells["dgvcIdTicketPadre"].Value = ticketpadre;
                    dgvTickets.Rows[row].Cells["dgvcTipoTicket"].Value = tipoticketpadre;
                    dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = cliente;
                    dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = usuario;
                    // The hidden id columns are what ReimprimirTicket, CargarDetalle and
                    // CargarPagos read back; summary rows below set them to 0.
                    dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = idcliente;
                    dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = iddireccion;
                    dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = idvendedor;
                    dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = vendedor;
                    dgvTickets.Rows[row].Cells["dgvcIdCancel"].Value = idcancel;
                    dgvTickets.Rows[row].Cells["dgvcFacturadoInt"].Value = facturado;
                    dgvTickets.Rows[row].Cells["dgvcIdCorteX"].Value = idcortex;
                    dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = idsucursal;
                    dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = idTerminal;
                    // The color follows tipoticket even when idticket is not positive and the cell
                    // text was left blank above; any other type keeps the default color.
                    switch (tipoticket)
                    {
                        case "CREDITO":
                            dgvTickets.Rows[row].Cells["dgvcTipoTicket"].Style.BackColor = Color.LimeGreen;
                            break;
                        case "APARTADO":
                            dgvTickets.Rows[row].Cells["dgvcTipoTicket"].Style.BackColor = Color.LightSkyBlue;
                            break;
                        case "DOMICILIO":
                            dgvTickets.Rows[row].Cells["dgvcTipoTicket"].Style.BackColor = Color.MediumPurple;
                            break;
                    }
                }

                // A currency block is written only when its summed total is positive; it is a
                // blank separator row followed by a bold totals row.
                if (totalm1 > 0)
                {
                    //Formato
                    var IvaM1Form = ivam1 > 0 ? ivam1.ToString("###,##0.00") : string.Empty;
                    var ImpuestosM1Form = impuestosm1 > 0 ? impuestosm1.ToString("###,##0.00") : string.Empty;

                    //Escribir totales
                    dgvTickets.Rows.Add(1);
                    int rowm1 = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[rowm1].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
                    dgvTickets.Rows[rowm1].Cells["dgvcTipoCancel"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcFolioCancel"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcFecha"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcSubtotal"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIva"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcImpuestos"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcTotal"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcMonedaTicket"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdTicketPadre"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcTipoTicket"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcNombreCliente"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcNombreCajero"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdCliente"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdDireccion"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdVendedor"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcNombreVendedor"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdCancel"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcFacturadoInt"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdCorteX"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdSucursal"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdTerminal"].Value = 0;

                    dgvTickets.Rows.Add(1);
                    rowm1 = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[rowm1].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
                    dgvTickets.Rows[rowm1].Cells["dgvcTipoCancel"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcFolioCancel"].Value = string.Empty;
                    // The count and currency go into the FECHA column, e.g. 3 tickets in the first
                    // currency give "3 TICKETS " followed by its description.
                    dgvTickets.Rows[rowm1].Cells["dgvcFecha"].Value = numm1 + " TICKETS " + ClassM1Loc.Descripcion;
                    dgvTickets.Rows[rowm1].Cells["dgvcSubtotal"].Value = subtotalm1.ToString("###,##0.00");
                    dgvTickets.Rows[rowm1].Cells["dgvcIva"].Value = IvaM1Form;
                    dgvTickets.Rows[rowm1].Cells["dgvcImpuestos"].Value = ImpuestosM1Form;
                    dgvTickets.Rows[rowm1].Cells["dgvcTotal"].Value = totalm1.ToString("###,##0.00");
                    dgvTickets.Rows[rowm1].Cells["dgvcMonedaTicket"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdTicketPadre"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcTipoTicket"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcNombreCliente"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcNombreCajero"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdCliente"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdDireccion"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdVendedor"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcNombreVendedor"].Value = string.Empty;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdCancel"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcFacturadoInt"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdCorteX"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdSucursal"].Value = 0;
                    dgvTickets.Rows[rowm1].Cells["dgvcIdTerminal"].Value = 0;

                    // The bold font goes only on the totals row just added, not on the blank
                    // separator before it.
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                    dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = style;
                }

                if (totalm2 > 0)
                {

                    //Formato
                    var IvaM2Form = ivam2 > 0 ? ivam2.ToString("###,##0.00") : string.Empty;
                    var ImpuestosM2Form = impuestosm2 > 0 ? impuestosm2.ToString("###,##0.00") : string.Empty;

                    //Escribir totales
                    var row = 0;
                    // The separator before the second currency's totals is added only when the
                    // first block exists; otherwise its totals row follows the last ticket row
                    // directly.
                    if (totalm1 > 0)
                    {
                        dgvTickets.Rows.Add(1);
                        row = dgvTickets.RowCount - 1;
                        dgvTickets.Rows[row].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
                        dgvTickets.Rows[row].Cells["dgvcTipoCancel"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcFolioCancel"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcFecha"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcIva"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcTotal"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcMonedaTicket"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcIdTicketPadre"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcTipoTicket"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = string.Empty;
                        dgvTickets.Rows[row].Cells["dgvcIdCancel"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcFacturadoInt"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcIdCorteX"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = 0;
                        dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = 0;
                    }

                    dgvTickets.Rows.Add(1);
                    row = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[row].Cells["dgvcFacturadoImg"].Value = _ImgBlanco;
                    dgvTickets.Rows[row].Cells["dgvcTipoCancel"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcFolioCancel"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcFecha"].Value = numm2 + " TICKETS " + ClassM2Loc.Descripcion;
                    dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = subtotalm2.ToString("###,##0.00");
                    dgvTickets.Rows[row].Cells["dgvcIva"].Value = IvaM2Form;
                    dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = ImpuestosM2Form;
                    dgvTickets.Rows[row].Cells["dgvcTotal"].Value = totalm2.ToString("###,##0.00");
                    dgvTickets.Rows[row].Cells["dgvcMonedaTicket"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcIdTicketPadre"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcTipoTicket"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcIdCancel"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcFacturadoInt"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdCorteX"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = 0;

                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                    dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = style;
                }
            }

            // Run after filling so the footer and details match the selected row; the detail loads
            // only happen while _Detalle is true.
            CargarDetallePie();
            CargarDetalle();
            CargarPagos();
        }
        private void ReimprimirTicket()
        {
            // Reprinting requires the "reimprimir" permission in ClassO.Permisos; without it
            // PageDown and the button do nothing.
            if (ClassAv.Permisos(ClassO.Permisos, "reimprimir"))
            {
                if (dgvTickets.RowCount > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    //Leer valores
                    var index = dgvTickets.SelectedRows[0].Index;
                    // On a summary or separator row these hidden cells hold 0, so ids of 0 are
                    // passed to the print call.
                    var idcancel = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdCancel"].Value);
                    var idsucursal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
                    var idterminal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);
                    var guardarpdf = false;

                    //Imprimir
                    ClassIT.ImprimirTicketCancelado(idsucursal, idterminal, idcancel, guardarpdf, "imprimirrecibo");

                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Refills dgvDetalle with the line items of the selected cancellation, reading locally
        /// when the row's branch and terminal match ClassO and remotely otherwise.
        /// </summary>
        private void CargarDetalle()
        {
            if (_Detalle)
            {
                dgvDetalle.Rows.Clear();
                // Besides checking _Detalle, this requires a selected row, because SelectedRows[0]
                // is read next.
                var HR = ClassAb.GridWhithRowsSel(dgvTickets);
                if (HR)
                {
                    //Leer valores
                    var index = dgvTickets.SelectedRows[0].Index;
                    var idcancel = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdCancel"].Value);
                    var idsucursal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
                    var idterminal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);

                    //Consultar detalles
                    var dtDetTicket = new DataTable();
                    if (ClassO.IdSucursal == idsucursal & ClassO.IdTerminal == idterminal)
                    {
                        //Local
                        dtDetTicket = ClassTicLoc.LeerTicketCancelDet(idcancel);
                    }
                    else
                    {

                        //Remota
                        dtDetTicket = ClassTic.LeerTicketCancelDet(idsucursal, idterminal, idcancel);
                    }


                    HR = ClassAb.DatatableWhithRows(dtDetTicket);
                    if (HR)
                    {
                        foreach (DataRow drRow in dtDetTicket.Rows)
                        {
                            //Leer valores
                            var idarticulo = Convert.ToInt32(drRow["det_idarticulo"]);
                            // Quantities keep up to three decimals and drop trailing zeros: 2.5
                            // shows "2.5", 3 shows "3".
                            var cantidad = Convert.ToDecimal(drRow["det_cantidad"]).ToString("###,##0.###");
                            var codigo = drRow["det_codigo"].ToString();
                            var codigoalt = drRow["det_codigoalterno"].ToString(); ;
                            var marca = drRow["det_marca"].ToString();
                            var clavesat = drRow["det_claveprodser"].ToString();
                            var descripcion = drRow["det_descripcion"].ToString();
                            var descuentoimporte = Convert.ToDecimal(drRow["det_descuentoimporte"]);
                            var importe = Convert.ToDecimal(drRow["det_importe"]).ToString("###,##0.00");
                            // The price keeps the text the data source returned, in both the
                            // visible column and the hidden unformatted one.
                            var precio = drRow["det_precio"].ToString();
                            var um = drRow["det_unidaddemedida"].ToString();
                            var descuento = drRow["det_descuento"].ToString();

                            // A zero discount amount is shown as an empty cell instead of "0.00".
                            var DescuentoImporteForm = descuentoimporte > 0 ? descuentoimporte.ToString("###,##0.00") : string.Empty;
                            // The brand values "MARCA V" and "MARCA" and the SAT key "01010101"
                            // are shown as empty cells.
                            marca = marca == "MARCA V" || marca == "MARCA" ? string.Empty : marca;
                            clavesat = clavesat == "01010101" ? string.Empty : clavesat;

                            //Escribir
                            dgvDetalle.Rows.Add(1);
                            // The index variable is reused: it first held the selected ticket row
                            // and now holds the new detail row.
                            index = dgvDetalle.RowCount - 1;
                            dgvDetalle.Rows[index].Cells["dgvcCantidadDetalle"].Value = cantidad;
                            dgvDetalle.Rows[index].Cells["dgvcCodigoDetalle"].Value = codigo;
                            dgvDetalle.Rows[index].Cells["dgvcCodigoAlternoDetalle"].Value = codigoalt;
                            dgvDetalle.Rows[index].Cells["dgvcMarcaDetalle"].Value = marca;
                            dgvDetalle.Rows[index].Cells["dgvcClaveSatDetalle"].Value = clavesat;
                            dgvDetalle.Rows[index].Cells["dgvcDescripcionDetalle"].Value = descripcion;
                            dgvDetalle.Rows[index].Cells["dgvcPrecioDetalle"].Value = precio;
                            dgvDetalle.Rows[index].Cells["dgvcDescuentoImporteDetalle"].Value = DescuentoImporteForm;
                            dgvDetalle.Rows[index].Cells["dgvcImporteDetalle"].Value = importe;
                            dgvDetalle.Rows[index].Cells["dgvcPrecioSinFormatoDetalle"].Value = precio;
                            dgvDetalle.Rows[index].Cells["dgvcUMDetalle"].Value = um;
                            dgvDetalle.Rows[index].Cells["dgvcIdArticulo"].Value = idarticulo;
                            dgvDetalle.Rows[index].Cells["dgvcDescuento"].Value = descuento;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same selection check and local or remote choice as CargarDetalle, filling
        /// dgvFormasDePago with one row per payment.
        /// </summary>
        private void CargarPagos()
        {
            if (_Detalle)
            {
                dgvFormasDePago.Rows.Clear();
                var HR = ClassAb.GridWhithRowsSel(dgvTickets);
                if (HR)
                {
                    //Leer valores
                    var index = dgvTickets.SelectedRows[0].Index;
                    var idcancel = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdCancel"].Value);
                    var idsucursal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
                    var idterminal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);

                    //Consultar formas de pago
                    var dtFormasPago = new DataTable();
                    if (ClassO.IdSucursal == idsucursal & ClassO.IdTerminal == idterminal)
                    {
                        //Local
                        dtFormasPago = ClassTicLoc.LeerTicketCancelFormas(idcancel);
                    }
                    else
                    {
                        //Remota
                        dtFormasPago = ClassTic.LeerTicketCancelFormas(idsucursal, idterminal, idcancel);
                    }
                    HR = ClassAb.DatatableWhithRows(dtFormasPago);
                    if (HR)
                    {
                        foreach (DataRow drRow in dtFormasPago.Rows)
                        {
                            //Leer valores
                            var forma = drRow["cat_descripcioninterna"].ToString();
                            var moneda = drRow["mon_descripcion"].ToString();
                            var cantidad = Convert.ToDecimal(drRow["ticf_cantidad"]).ToString("###,##0.00");
                            // The exchange rate shows two to four decimals: 1 gives "1.00" and
                            // 19.8765 gives "19.8765".
                            var tipocambio = Convert.ToDecimal(drRow["ticf_tipocambio"]).ToString("###,##0.00##");

                            dgvFormasDePago.Rows.Add(1);
                            index = dgvFormasDePago.RowCount - 1;
                            dgvFormasDePago.Rows[index].Cells["dgvcForma"].Value = forma;
                            dgvFormasDePago.Rows[index].Cells["dgvcMoneda"].Value = moneda;
                            dgvFormasDePago.Rows[index].Cells["dgvcPago"].Value = cantidad;
                            dgvFormasDePago.Rows[index].Cells["dgvcTipoDeCambio"].Value = tipocambio;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs whether or not the detail pane is open; on a summary row both cells are empty,
        /// giving "FOLIO  | ".
        /// </summary>
        private void CargarDetallePie()
        {
            var HR = ClassAb.GridWhithRowsSel(dgvTickets);
            if (HR)
            {
                var row = dgvTickets.SelectedRows[0].Index;
                var terminal = dgvTickets.Rows[row].Cells["dgvcFolioCancel"].Value.ToString();
                var cliente = dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value.ToString();
                this.lblTicket.Text = "FOLIO " + terminal + " | " + cliente;
            }
        }

        #endregion
    }
}
