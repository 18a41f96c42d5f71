/*
 * Lists refund receipts for a chosen branch and terminal, found by folio text, by month of the
 * current year, or by a date range, and shows the selected receipt's lines and payment forms on
 * demand. Every search clears the three grids and resolves a cxcs string through ClassC.Conex from
 * the origin branch and terminal plus the combo selections. It then reads a DataTable through
 * ClassTicLoc and hands it to LlenarGrid, which adds currency totals and loads the selected row's
 * details. Inicializar must run first (on Shown), because it sets ClassO, the origin ids, both
 * currency objects and the combo sources that every later call reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public partial class frmTicketsDevoluciones : Form
    {
        /// <summary>
        /// Helper whose GridWhithRows, GridWhithRowsSel and DatatableWhithRows results gate almost
        /// every method here before rows or cells are read.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Origin branch and terminal taken from ClassO in Inicializar; they go as the first two
        /// arguments of every Conex call, and _idtero is the terminal preselected when the terminal
        /// combo is first filled.
        /// </summary>
        int _idsuco, _idtero;
        public string _Ventana { get; set; }
        /// <summary>
        /// True while the detail panel is expanded; CargarDetalle and CargarPagos return at once
        /// when it is false, so collapsed state never queries lines or payments.
        /// </summary>
        bool _Detalle;
        Image _ImgArriba, _ImgAbajo;
        //clases
        claseMireDor ClassO;
        /// <summary>
        /// Created in Inicializar from the origin branch id; supplies the branch list for
        /// cbSucursales.
        /// </summary>
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Created in Inicializar and recreated for each ticket row in LlenarGrid, so after a
        /// search it holds the last row's terminal; CargarTerminales still calls LeerTerminales on
        /// whatever instance it holds.
        /// </summary>
        claseSucursalesTerminalesLocal ClassTLoc;
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseImprimirTickets ClassIT = new claseImprimirTickets();
        /// <summary>
        /// Both currency objects start empty and are rebuilt in CargarMonedas with the ids they
        /// read; their Descripcion values decide which total each ticket feeds in LlenarGrid.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        #region load
        public frmTicketsDevoluciones()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Stretches the form past the working area: with a 1920×1040 work area it sits at x = -10
        /// and is 1940×1050, spanning x from -10 to 1930.
        /// </summary>
        private void frmTicketsDevoluciones_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus; Keys.Next is
        /// the Page Down key.
        /// </summary>
        private void frmTicketsDevoluciones_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// <summary>
        /// Initialization waits for Shown rather than Load, so the focus calls inside Inicializar
        /// act on a visible form.
        /// </summary>
        private void frmTicketsDevoluciones_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion load
        #region botones
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ReimprimirTicket();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion botones
        #region controles
        /// <summary>
        /// The ActiveControl check makes the search run only while the user types; programmatic
        /// changes such as txtBuscar.Clear() in CargarRango happen with focus elsewhere and do not
        /// trigger a search.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl != txtBuscar)
                return;
            BuscarTickets();
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down moves into the ticket grid only when GridWhithRows returns true for it,
                    // so focus stays in the box on an empty result.
                    if (!ClassAb.GridWhithRows(dgvTickets, 0))
                        return;
                    dgvTickets.Focus();
                    break;
            }
        }
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
        /// <summary>
        /// The selected month's value is converted to int and loaded for the current year, e.g.
        /// choosing the entry whose mes_id is 4 reads April of this year.
        /// </summary>
        private void pbMes_Click(object sender, EventArgs e)
        {
            CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
        }
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in the start date just hops to the end date; Enter there runs the range
                // search.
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
        /// <summary>
        /// Only a change made by the user reloads terminals; when Inicializar binds the combo,
        /// focus is on txtBuscar, so this handler returns and CargarTerminales(true) there keeps
        /// the origin terminal selected instead of TODAS.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl != cbSucursales)
                return;
            ResetBusqueda();
            CargarTerminales(false);
        }
        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl != cbTerminales)
                return;
            ResetBusqueda();
        }
        /// <summary>
        /// RowEnter is detached while LlenarGrid fills the grid and ignored when the grid lacks
        /// focus, so detail queries run only as the user moves between rows.
        /// </summary>
        private void dgvTickets_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl != dgvTickets)
                return;
            // Forces the entered row to be selected before the loaders read SelectedRows[0].
            this.dgvTickets.Rows[e.RowIndex].Selected = true;
            CargarDetallePie();
            CargarDetalle();
            CargarPagos();
        }
        private void dgvTickets_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows SelectedRows[0] would not exist, so the key is ignored.
            if (dgvTickets.RowCount <= 0)
                return;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up on the first row or Down on the last row returns focus to the search box;
                    // the last row can be a totals row added by LlenarGrid.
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
        /// <summary>
        /// Toggles the detail panel by resizing the ticket grid by 206 pixels: at its designer
        /// height of 384 from y = 185 it reaches 569 and covers the detail grids at y = 369 (it was
        /// added to Controls first, so it is drawn in front); shrunk to 178 it ends at 363 and
        /// uncovers them.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvTickets.Height += 206;
                _Detalle = false;
                // Collapsing clears the detail grids so stale lines are not shown when the panel
                // is opened for another receipt.
                dgvDetalle.Rows.Clear();
                dgvFormasDePago.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvTickets.Height -= 206;
                _Detalle = true;
                // _Detalle is set before these calls because both return immediately while it is
                // false.
                CargarDetalle();
                CargarPagos();
            }
        }
        #endregion controles
        #region metodos
        void Inicializar()
        {
            // Focus goes to txtBuscar before the combos are bound, which makes their
            // SelectedValueChanged handlers return early during setup.
            txtBuscar.Focus();
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
            ClassTLoc = new claseSucursalesTerminalesLocal(_idtero);
            // Currencies must be loaded before any search, since LlenarGrid compares each ticket's
            // currency text with their descriptions.
            CargarMonedas();
            //combos
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The branch value is set as a string here while the terminal combo is set with a
            // uint; both are later read through Convert.ToInt32.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = _idsuco.ToString();
            CargarTerminales(true);
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The current month number is used directly as the list index, e.g. in March index 3
            // is selected; CargarRango later sets index 0.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            txtBuscar.Focus();
        }
        /// <summary>
        /// Builds the terminal list for the selected branch with a leading TODAS row of id 0, then
        /// one row per terminal labelled number plus letter, e.g. numero 2 and letra "B" give "2B".
        /// With cargarorigo true the origin terminal is preselected; otherwise TODAS.
        /// </summary>
        void CargarTerminales(bool cargarorigo)
        {
            int ids = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtTerminales = ClassTLoc.LeerTerminales(ids);
            DataTable dt = new DataTable();
            // The id column is typed uint, so the value assigned to SelectedValue below is cast to
            // uint to match it.
            dt.Columns.Add("suct_id", typeof(uint));
            dt.Columns.Add("suct_descripcion", typeof(string));
            dt.Rows.Add(0, "TODAS");
            foreach (DataRow dr in dtTerminales.Rows)
            {
                int idt = Convert.ToInt32(dr["suct_id"]);
                int numero = Convert.ToInt32(dr["suct_numero"]);
                string letra = dr["suct_letra"].ToString();
                dt.Rows.Add(idt, numero.ToString() + letra);
            }
            int value = cargarorigo == true ? _idtero : 0;
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dt;
            cbTerminales.SelectedValue = (uint)value;
        }
        /// <summary>
        /// Each object first reads its currency id and is then replaced by one built from that id,
        /// which is where Descripcion comes from.
        /// </summary>
        void CargarMonedas()
        {
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idm1);
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idm2);
        }
        /// <summary>
        /// Clears all three grids; every search calls this first, so a query that returns nothing
        /// leaves them empty.
        /// </summary>
        void ResetBusqueda()
        {
            dgvTickets.Rows.Clear();
            dgvDetalle.Rows.Clear();
            dgvFormasDePago.Rows.Clear();
        }
        /// <summary>
        /// Incremental search run while typing: it resets the date pickers to today and the month
        /// combo to the current month before checking the text, so even a one-character entry
        /// resets them.
        /// </summary>
        void BuscarTickets()
        {
            ResetBusqueda();
            //suc y teros
            int ids = Convert.ToInt32(cbSucursales.SelectedValue);
            int idt = Convert.ToInt32(cbTerminales.SelectedValue);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            cbMeses.SelectedIndex = DateTime.Now.Month;
            DataTable dtT;
            //texto folio
            if (txtBuscar.Text.Trim().Length <= 1)
                return;
            {
                string txt = txtBuscar.Text.Trim();
                string cxcs = string.Empty;
                ClassC.Conex(_idsuco, _idtero, ids, idt, out cxcs);
                // Passes true, 0 and 5, while the full search passes false, 0 and 0; both use the
                // same branch, terminal and text.
                dtT = ClassTicLoc.LeerTicketsDev(ids, idt, txt, true, 0, 5, cxcs);
                LlenarGrid(dtT);
            }
        }
        /// <summary>
        /// Full search started from the magnifier icon; unlike BuscarTickets it leaves the date
        /// pickers and month combo as they are and shows a wait cursor.
        /// </summary>
        void BuscarTodasLasCoincidencias()
        {
            ResetBusqueda();
            //suc y teros
            int ids = Convert.ToInt32(cbSucursales.SelectedValue);
            int idt = Convert.ToInt32(cbTerminales.SelectedValue);
            //texto folio
            if (txtBuscar.Text.Trim().Length <= 1)
                return;
            {
                Cursor = Cursors.WaitCursor;
                string txt = txtBuscar.Text.Trim();
                string cxcs = string.Empty;
                ClassC.Conex(_idsuco, _idtero, ids, idt, out cxcs);
                DataTable dtT = ClassTicLoc.LeerTicketsDev(ids, idt, txt, false, 0, 0, cxcs);
                LlenarGrid(dtT);
                Cursor = Cursors.Default;
            }
        }
        void CargarMeses(int mes)
        {
            Cursor = Cursors.WaitCursor;
            txtBuscar.Focus();
            ResetBusqueda();
            int ids = Convert.ToInt32(cbSucursales.SelectedValue);
            int idt = Convert.ToInt32(cbTerminales.SelectedValue);
            // The year is always the current one, so the month combo cannot reach earlier years.
            int year = DateTime.Now.Year;
            string cxcs = string.Empty;
            ClassC.Conex(_idsuco, _idtero, ids, idt, out cxcs);
            DataTable dtT = ClassTicLoc.LeerTicketsDev(ids, idt, year, mes, cxcs);
            LlenarGrid(dtT);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
            cbMeses.Focus();
        }
        /// <summary>
        /// Range search over the two pickers, using only their dates so the time part of the values
        /// is ignored.
        /// </summary>
        void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            int ids = Convert.ToInt32(cbSucursales.SelectedValue);
            int idt = Convert.ToInt32(cbTerminales.SelectedValue);
            // Focus moves to the end date before txtBuscar is cleared; otherwise the clear would
            // fire txtBuscar_TextChanged with the box active and BuscarTickets would reset both
            // pickers to today.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            string cxcs = string.Empty;
            ClassC.Conex(_idsuco, _idtero, ids, idt, out cxcs);
            DataTable dtT = ClassTicLoc.LeerTicketsDev(ids, idt, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, cxcs);
            LlenarGrid(dtT);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fills the ticket grid from dtTickets, adding a blank separator row and a bold totals row
        /// for each currency that has a positive total, then loads the footer and details for the
        /// selected row. If dtTickets has no rows it returns and the grid stays as the caller's
        /// reset left it.
        /// </summary>
        void LlenarGrid(DataTable dtTickets)
        {
            //inicializar
            if (!ClassAb.DatatableWhithRows(dtTickets))
                return;
            decimal totalpesos = default(decimal), totalpesosiva = default(decimal),
                totalpesosimp = default(decimal), totalpesostotal = default(decimal);
            // Counts and sums kept separately for the two currencies; a ticket whose currency
            // matches neither description is still listed but counted in neither total.
            int conpesos = 0;
            decimal totaldolares = default(decimal), totaldolaresiva = default(decimal),
                totaldolaresimp = default(decimal), totaldolarestotal = default(decimal);
            int condolares = 0;
            // Detaching RowEnter avoids a detail query for every row added; it is attached again
            // after the totals rows.
            dgvTickets.RowEnter -= new DataGridViewCellEventHandler(dgvTickets_RowEnter);
            dgvTickets.Rows.Clear();
            foreach (DataRow dr in dtTickets.Rows)
            {
                //datos
                int id = Convert.ToInt32(dr["tic_id"]);
                int ids = Convert.ToInt32(dr["tic_idsucursal"]);
                int idt = Convert.ToInt32(dr["tic_idterminal"]);
                // "g" is the short date plus short time of the current culture.
                string fecha = Convert.ToDateTime(dr["tic_fecha"]).ToString("g");
                string tipodev = dr["tic_tipodevolucion"].ToString();
                string moneda = dr["tic_moneda"].ToString();
                string usuario = dr["tic_usuario"].ToString();
                int idcliente = Convert.ToInt32(dr["tic_idcliente"]);
                string nombrecliente = dr["tic_cliente"].ToString();
                int iddireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int idvendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                string nombrevendedor = dr["tic_vendedor"].ToString();
                int idcortex = Convert.ToInt32(dr["tic_idcortex"]);
                decimal subtotal = Convert.ToDecimal(dr["tic_subtotal"]);
                decimal ivat = Convert.ToDecimal(dr["tic_iva"]);
                decimal imp = Convert.ToDecimal(dr["tic_impuestos"]);
                decimal total = Convert.ToDecimal(dr["tic_total"]);
                string iva = string.Empty, impuesto = string.Empty;
                //aqui, totalizamos en cada ciclo y contamos los tickets
                if (moneda == ClassM1Loc.Descripcion)
                {
                    conpesos++;
                    totalpesos += subtotal;
                    totalpesosiva += ivat;
                    totalpesosimp += imp;
                    totalpesostotal += total;
                }
                else if (moneda == ClassM2Loc.Descripcion)
                {
                    condolares++;
                    totaldolares += subtotal;
                    totaldolaresiva += ivat;
                    totaldolaresimp += imp;
                    totaldolarestotal += total;
                }
                // The folio shown is terminal number, letter, a space and the ticket id, e.g.
                // terminal 3, letter "A" and id 120 give "3A 120".
                ClassTLoc = new claseSucursalesTerminalesLocal(idt);
                string tero = ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " " + id.ToString();
                //comprobar ivas
                if (ivat > 0)
                {
                    iva = ivat.ToString("###,##0.00");
                }
                if (imp > 0)
                {
                    impuesto = imp.ToString("###,##0.00");
                }
                // The hidden id columns carry what ReimprimirTicket, CargarDetalle and CargarPagos
                // read back from the selected row.
                dgvTickets.Rows.Add(1);
                int row = dgvTickets.RowCount - 1;
                dgvTickets.Rows[row].Cells["dgvcTipoDev"].Value = tipodev;
                dgvTickets.Rows[row].Cells["dgvcFolioDev"].Value = tero;
                dgvTickets.Rows[row].Cells["dgvcFecha"].Value = fecha;
                dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = subtotal.ToString("###,##0.00");
                dgvTickets.Rows[row].Cells["dgvcIva"].Value = iva;
                dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = impuesto;
                dgvTickets.Rows[row].Cells["dgvcTotal"].Value = total.ToString("###,##0.00");
                dgvTickets.Rows[row].Cells["dgvcMonedaDev"].Value = moneda;
                dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = nombrecliente;
                dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = usuario;
                dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = idcliente;
                dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = iddireccion;
                dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = idvendedor;
                dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = nombrevendedor;
                dgvTickets.Rows[row].Cells["dgvcIdDevolucion"].Value = id;
                dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = ids;
                dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = idt;
            }
            //agregar totales de pesos
            if (totalpesostotal > 0)
            {
                string stp = totalpesosiva > 0 ? totalpesosiva.ToString("###,##0.00") : string.Empty;
                string stp2 = totalpesosimp > 0 ? totalpesosimp.ToString("###,##0.00") : string.Empty;
                dgvTickets.Rows.Add(1);
                int row = dgvTickets.RowCount - 1;
                dgvTickets.Rows[row].Cells["dgvcTipoDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcFolioDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcFecha"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIva"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcTotal"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcMonedaDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIdDevolucion"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = 0;
                dgvTickets.Rows.Add(1);
                row = dgvTickets.RowCount - 1;
                dgvTickets.Rows[row].Cells["dgvcTipoDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcFolioDev"].Value = string.Empty;
                // The count and currency go into the date column, e.g. "4 RECIBOS " followed by
                // the first currency's description.
                dgvTickets.Rows[row].Cells["dgvcFecha"].Value = conpesos.ToString() + " RECIBOS " + ClassM1Loc.Descripcion;
                dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = totalpesos.ToString("###,##0.00");
                dgvTickets.Rows[row].Cells["dgvcIva"].Value = stp;
                dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = stp2;
                dgvTickets.Rows[row].Cells["dgvcTotal"].Value = totalpesostotal.ToString("###,##0.00");
                dgvTickets.Rows[row].Cells["dgvcMonedaDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIdDevolucion"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = 0;
                //poner la fila en negritas
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                cellStyle.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = cellStyle;
            }
            //agregar totales de dolares
            if (totaldolarestotal > 0)
            {
                string std = totaldolaresiva > 0 ? totaldolaresiva.ToString("###,##0.00") : string.Empty;
                string std2 = totaldolaresimp > 0 ? totaldolaresimp.ToString("###,##0.00") : string.Empty;
                int row = 0;
                // The extra blank separator is needed only when a first-currency block sits above;
                // otherwise the second currency's totals follow the tickets directly.
                if (totalpesostotal > 0)
                {
                    dgvTickets.Rows.Add(1);
                    row = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[row].Cells["dgvcTipoDev"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcFolioDev"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcFecha"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcIva"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcTotal"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcMonedaDev"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = string.Empty;
                    dgvTickets.Rows[row].Cells["dgvcIdDevolucion"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = 0;
                    dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = 0;
                }
                dgvTickets.Rows.Add(1);
                row = dgvTickets.RowCount - 1;
                dgvTickets.Rows[row].Cells["dgvcTipoDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcFolioDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcFecha"].Value = condolares.ToString() + " RECIBOS " + ClassM2Loc.Descripcion;
                dgvTickets.Rows[row].Cells["dgvcSubtotal"].Value = totaldolares.ToString("###,##0.00");
                dgvTickets.Rows[row].Cells["dgvcIva"].Value = std;
                dgvTickets.Rows[row].Cells["dgvcImpuestos"].Value = std2;
                dgvTickets.Rows[row].Cells["dgvcTotal"].Value = totaldolarestotal.ToString("###,##0.00");
                dgvTickets.Rows[row].Cells["dgvcMonedaDev"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcNombreVendedor"].Value = string.Empty;
                dgvTickets.Rows[row].Cells["dgvcIdDevolucion"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[row].Cells["dgvcIdTerminal"].Value = 0;
                //poner la fila en negritas
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                cellStyle.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = cellStyle;
            }
            //evento fila enter
            dgvTickets.RowEnter += new DataGridViewCellEventHandler(dgvTickets_RowEnter);
            //pintamos la primera fila
            CargarDetallePie();
            CargarDetalle();
            CargarPagos();
        }
        /// <summary>
        /// Reprints the selected receipt when the permission check on ClassO.Permisos with
        /// "reimprimir" passes and the grid reports rows; the ids come from the hidden columns, so
        /// a totals row passes zeros.
        /// </summary>
        void ReimprimirTicket()
        {
            if (!ClassAv.Permisos(ClassO.Permisos, "reimprimir"))
                return;
            if (!ClassAb.GridWhithRows(dgvTickets, 0))
                return;
            Cursor = Cursors.WaitCursor;
            int index = dgvTickets.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdDevolucion"].Value);
            int ids = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
            int idt = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);
            bool imp = false;
            ClassIT.ImprimirTicketCancelado(ids, idt, id, imp, "imprimirrecibo");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reloads the line items of the selected receipt when the panel is open; the grid is
        /// cleared before the selection check so a failed read never leaves the previous receipt's
        /// lines.
        /// </summary>
        void CargarDetalle()
        {
            if (!_Detalle)
                return;
            dgvDetalle.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvTickets, 0))
                return;
            int index = dgvTickets.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdDevolucion"].Value);
            int ids = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
            int idt = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);
            string cxcs = string.Empty;
            ClassC.Conex(_idsuco, _idtero, ids, idt, out cxcs);
            DataTable dt = ClassTicLoc.LeerTicketDevDet(id, ids, idt, cxcs);
            if (!ClassAb.DatatableWhithRows(dt))
                return;
            foreach (DataRow dr in dt.Rows)
            {
                int idarti = Convert.ToInt32(dr["det_idarticulo"]);
                // Quantities show up to three decimals without trailing zeros, e.g. 1234.5 shows
                // "1,234.5" and 2 shows "2".
                string cant = Convert.ToDecimal(dr["det_cantidad"]).ToString("###,##0.###");
                string codigo = dr["det_codigo"].ToString();
                string codigoalterno = dr["det_codigoalterno"].ToString();
                string marca = dr["det_marca"].ToString();
                string clave = dr["det_claveprodser"].ToString();
                string desc = dr["det_descripcion"].ToString();
                decimal ddesc = Convert.ToDecimal(dr["det_descuentoimporte"]);
                string imp = Convert.ToDecimal(dr["det_importe"]).ToString("###,##0.00");
                // The price is used as stored, unformatted, in both the visible price column and
                // the hidden one.
                string prec = dr["det_precio"].ToString();
                string um = dr["det_unidaddemedida"].ToString();
                string desc2 = dr["det_descuento"].ToString();
                // The discount amount is blank when it is zero.
                string td = ddesc > 0 ? ddesc.ToString("###,##0.00") : string.Empty;
                // Brand values "MARCA V" and "MARCA" and the clave "01010101" are shown as blank.
                marca = marca == "MARCA V" || marca == "MARCA" ? string.Empty : marca;
                clave = clave == "01010101" ? string.Empty : clave;
                dgvDetalle.Rows.Add(1);
                index = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[index].Cells["dgvcCantidadDetalle"].Value = cant;
                dgvDetalle.Rows[index].Cells["dgvcCodigoDetalle"].Value = codigo;
                dgvDetalle.Rows[index].Cells["dgvcCodigoAlternoDetalle"].Value = codigoalterno;
                dgvDetalle.Rows[index].Cells["dgvcMarcaDetalle"].Value = marca;
                dgvDetalle.Rows[index].Cells["dgvcClaveSatDetalle"].Value = clave;
                dgvDetalle.Rows[index].Cells["dgvcDescripcionDetalle"].Value = desc;
                dgvDetalle.Rows[index].Cells["dgvcPrecioDetalle"].Value = prec;
                dgvDetalle.Rows[index].Cells["dgvcDescuentoImporteDetalle"].Value = td;
                dgvDetalle.Rows[index].Cells["dgvcImporteDetalle"].Value = imp;
                dgvDetalle.Rows[index].Cells["dgvcPrecioSinFormatoDetalle"].Value = prec;
                dgvDetalle.Rows[index].Cells["dgvcUMDetalle"].Value = um;
                dgvDetalle.Rows[index].Cells["dgvcIdArticulo"].Value = idarti;
                dgvDetalle.Rows[index].Cells["dgvcDescuento"].Value = desc2;
            }
        }
        /// <summary>
        /// Reloads the payment forms of the selected receipt when the panel is open, clearing first
        /// for the same reason as CargarDetalle.
        /// </summary>
        void CargarPagos()
        {
            if (!_Detalle)
                return;
            dgvFormasDePago.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvTickets, 0))
                return;
            int index = dgvTickets.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdDevolucion"].Value);
            int ids = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
            int idt = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);
            string cxcs = string.Empty;
            ClassC.Conex(_idsuco, _idtero, ids, idt, out cxcs);
            DataTable dt = ClassTicLoc.LeerTicketDevFormas(id, ids, idt, cxcs);
            if (!ClassAb.DatatableWhithRows(dt))
                return;
            foreach (DataRow dr in dt.Rows)
            {
                string forma = dr["cat_descripcioninterna"].ToString();
                string moneda = dr["mon_descripcion"].ToString();
                string cant = Convert.ToDecimal(dr["ticf_cantidad"]).ToString("###,##0.00");
                // The rate keeps two to four decimals, e.g. 17.2534 shows "17.2534" and 1 shows
                // "1.00".
                string tc = Convert.ToDecimal(dr["ticf_tipocambio"]).ToString("###,##0.00##");
                dgvFormasDePago.Rows.Add(1);
                index = dgvFormasDePago.RowCount - 1;
                dgvFormasDePago.Rows[index].Cells["dgvcForma"].Value = forma;
                dgvFormasDePago.Rows[index].Cells["dgvcMoneda"].Value = moneda;
                dgvFormasDePago.Rows[index].Cells["dgvcPago"].Value = cant;
                dgvFormasDePago.Rows[index].Cells["dgvcTipoDeCambio"].Value = tc;
            }
        }
        /// <summary>
        /// The label is reset to "FOLIO" first so it never keeps a previous receipt when nothing is
        /// selected; with a selection it reads e.g. "FOLIO 3A 120 | " followed by the client name.
        /// </summary>
        void CargarDetallePie()
        {
            lblTicket.Text = "FOLIO";
            if (!ClassAb.GridWhithRowsSel(dgvTickets, 0))
                return;
            int index = dgvTickets.SelectedRows[0].Index;
            string folio = dgvTickets.Rows[index].Cells["dgvcFolioDev"].Value.ToString();
            string cliente = dgvTickets.Rows[index].Cells["dgvcNombreCliente"].Value.ToString();
            lblTicket.Text = "FOLIO " + folio + " | " + cliente;
        }
        #endregion metodos
    }
}
