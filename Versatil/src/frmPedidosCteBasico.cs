/*
 * Shows a branch's basic customer orders in an upper grid and the lines of the selected order in a
 * lower grid, and runs new, edit, delete, export, print, select and stock actions from the menu
 * and function keys. Orders reach the list through three filters, free-text search, month combo
 * and date range; each fetches a DataTable and hands it to CargarPedido, which rebuilds the rows
 * and then refreshes the detail grid and footer label from the selected row. Edit, delete, export,
 * print, select and stock actions read the order and branch ids from hidden columns of the
 * selected row, so they need a selection first. ClassO is only created in Inicializar, which runs
 * on Shown, so every query that needs the branch depends on the form having been shown. Chosen
 * clients and orders pass to and from other forms through the static claseTemporalv.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using ZalviVan;

namespace Versatil
{
    public partial class frmPedidosCteBasico : Form
    {
        /// <summary>
        /// Its GridWhithRowsSel result guards the reads of dgvPedidos.SelectedRows[0] below, and
        /// its DatatableWhithRows result guards the loops over fetched detail tables.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Client filter passed to the month and range queries; it stays 0 until SeleccionarCliente
        /// sets it, and QuitarFiltros puts it back to 0.
        /// </summary>
        int _IdCliente = 0;

        /// <summary>
        /// Set by the caller before showing the form; Inicializar uses it to show the select menu
        /// item, and SeleccionarPedido, including the PageDown shortcut, does nothing while it is
        /// false.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Answer of the last YesNo alert; Alerta resets it to false before each dialog, so a
        /// dialog that never sets it counts as No.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// True while the detail grid is uncovered; BtnDetalle_Click flips it together with the
        /// list grid's height.
        /// </summary>
        bool _Detalle = false;

        /// <summary>
        /// Icons for the list's stock column and the detail toggle; _ImgSurtido is scratch,
        /// reassigned for each row in CargarPedido.
        /// </summary>
        Image _ImgBlanco = null;
        Image _ImgMarca = null;
        Image _ImgSurtido = null;
        Image _ImgArriba = null;
        Image _ImgAbajo = null;

        /// <summary>
        /// Used only to parse ids back out of grid cells; the displayed numbers and dates are
        /// formatted with the thread's current culture instead.
        /// </summary>
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// Replaced in ModificarPedido by an instance loaded for the edited order, and later
        /// searches go through that replacement.
        /// </summary>
        ZalviVan.clasePedidosCteBasico ClassPedCte;
        /// <summary>
        /// Assigned in Inicializar on Shown and null until then; the search, month, range, delete
        /// and stock code all read its branch id.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseSucursalesaLocal ClassSucLoc;
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        ZalviVan.claseImprimirTickets ClassImprimir;
        ZalviVan.claseConexion ClassC;
        ZalviVan.claseAssorted ClassA;
        ZalviVan.ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// No data is read here; the first query runs from Inicializar once the form is shown.
        /// </summary>
        public frmPedidosCteBasico()
        {
            InitializeComponent();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            _ImgArriba = Properties.Resources.arriba25;
            _ImgAbajo = Properties.Resources.abajo25;
            ClassPedCte = new clasePedidosCteBasico();
            ClassImprimir = new claseImprimirTickets();
            ClassC = new claseConexion();
            ClassA = new claseAssorted();
            ClassDt = new ClaseAssortedDataTables();
        }

        #region METODOS

        /// <summary>
        /// Pushes the form 10 pixels past the left edge and makes it the work area's width plus 20
        /// and height plus 10, so a 1920×1040 work area gives 1940×1050 at (-10, 0); the grids'
        /// anchors make them grow with it.
        /// </summary>
        private void frmPedidosDeClientes_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even when a child control
        /// has focus; Keys.Next is PageDown.
        /// </summary>
        private void frmPedidosDeClientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    SeleccionarPedido();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Runs the first load after the form is visible; it creates ClassO, which the search,
        /// month and range handlers need.
        /// </summary>
        private void frmPedidosDeClientes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPedido();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoPedido();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPedido();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPedido();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarPedido();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirPedido();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        private void toolRestarInventario_Click(object sender, EventArgs e)
        {
            InventariarDetallePedido();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fires on every keystroke and resets the other filters first: both grids emptied, pickers
        /// set to today, month index 0 and the label showing BUSCAR. Focusing the box before
        /// changing cbMeses keeps cbMeses_SelectedIndexChanged from querying, because that handler
        /// only acts while the combo is active.
        /// </summary>
        private void txtFolio_TextChanged(object sender, EventArgs e)
        {
            // Any exception from the reset or the query is caught and ignored, so typing continues
            // with whatever the grids hold at that moment.
            try
            {
                dgvPedidos.Rows.Clear();
                dgvDetalle.Rows.Clear();

                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;

                txtBuscar.Focus();
                cbMeses.SelectedIndex = 0;
                lblNombreCliente.Text = "BUSCAR";

                // Searches only from two trimmed characters on: "7" just clears the grids, while
                // "71" queries by that text for the current branch.
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    DataTable dtPedido = ClassPedCte.LeerPedido(txtBuscar.Text.Trim(), ClassO.IdSucursal);
                    CargarPedido(dtPedido);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Enter moves focus from the search box to the month combo; with the date pickers'
        /// handlers this gives the keyboard path search, month, start, end, where a final Enter
        /// loads the range.
        /// </summary>
        private void txtFolio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbMeses.Focus();
                    break;
            }
        }

        /// <summary>
        /// Reacts only to changes made while the combo is active; code that sets SelectedIndex
        /// first moves focus elsewhere, as CargarRango, QuitarFiltros and the search box do, so
        /// those changes never trigger a month query.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbMeses)
            {
                // SelectedValue is the mes_id of the chosen row, following the ValueMember set in
                // Inicializar.
                CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
            }
        }

        /// <summary>
        /// Enter here and the search icon load the month whatever the focus, so they also work when
        /// the index did not change.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
                    break;
            }
        }

        private void pbMeses_Click(object sender, EventArgs e)
        {
            CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter on the end date, like the icon beside it, runs the range query with both picker
        /// values.
        /// </summary>
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CargarRango();
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        /// <summary>
        /// The focus test limits detail reloads to moments when the list itself is active, such as
        /// the user moving through it; selecting the entered row first makes SelectedRows[0] point
        /// at it when CargarDetalle reads it.
        /// </summary>
        private void dgvPedidos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvPedidos)
            {
                this.dgvPedidos.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        /// <summary>
        /// Toggles by resizing the list, which sits in front of the detail grid: at designer size
        /// the list spans y 171 to 527 and the details y 327 to 527, so shrinking by 206 ends the
        /// list at 321, six pixels above the details. Both keep their distance to the bottom edge
        /// on resize, so the gap holds. Collapsing clears the detail rows; expanding reloads them
        /// for the selected order.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvPedidos.Height += 206;
                _Detalle = false;
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvPedidos.Height -= 206;
                _Detalle = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        /// <summary>
        /// Order matters: ClassO must exist before the branch settings object built from its branch
        /// id, and the combo needs its DataSource before SelectedIndex is set. The settings'
        /// InventarioBinario flag decides whether the second quantity and unit columns show.
        /// Resetting claseTemporalv means a caller reading it after close sees Seleccionado false
        /// unless SeleccionarPedido ran.
        /// </summary>
        private void Inicializar()
        {
            this.ClassO = new claseMireDor(1);
            this.ClassAmbArtLoc = new claseAmbArtLocal(this.ClassO.IdSucursal);
            this.dgvcCantidad2.Visible = this.ClassAmbArtLoc.InventarioBinario;
            this.dgvcUnidad2.Visible = this.ClassAmbArtLoc.InventarioBinario;
            claseTemporalv.IdPedido = 0;
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;

            dtpFechaInicio.Focus();
            toolSeleccionar.Visible = _Seleccionar;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Picks the item whose index equals today's month number, e.g. index 3 in March;
            // CargarRango right after moves it back to 0 and loads the pickers' current dates with
            // _IdCliente still 0.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            CargarRango();
            cbMeses.Focus();
        }

        /// <summary>
        /// _IdCliente is first copied from claseTemporalv; the client list then opens modally in
        /// select mode, and only a positive id left in claseTemporalv after it closes updates the
        /// label and reloads the range.
        /// </summary>
        private void SeleccionarCliente()
        {
            _IdCliente = claseTemporalv.IdCliente;

            frmClientes frm = new frmClientes();
            frm._Seleccionar = true;
            frm.ShowDialog();
            if (claseTemporalv.IdCliente > 0)
            {
                _IdCliente = claseTemporalv.IdCliente;
                lblNombreCliente.Text = claseTemporalv.Cliente;
                CargarRango();
            }
        }

        /// <summary>
        /// Month query for the current client filter and branch; afterwards the pickers return to
        /// today and focus goes back to the combo.
        /// </summary>
        private void CargarMeses(int Mes)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dtPedido = ClassPedCte.LeerPedidoCte(Mes, _IdCliente, this.ClassO.IdSucursal);
            CargarPedido(dtPedido);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
            cbMeses.Focus();
        }

        /// <summary>
        /// Focus leaves the combo before SelectedIndex becomes 0, so the month handler stays quiet;
        /// .Date drops the time, so choosing 5 to 7 March passes midnight of both days.
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();
            cbMeses.SelectedIndex = 0;
            DataTable dtPedido = ClassPedCte.LeerPedido(_IdCliente, this.ClassO.IdSucursal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            CargarPedido(dtPedido);
            this.Cursor = Cursors.Default;
        }

        private void CargarPedido(DataTable dtPedido)
        {
            // The list is rebuilt from scratch on every load; no rows are merged or kept.
            dgvPedidos.Rows.Clear();

            foreach (DataRow dr in dtPedido.Rows)
            {
                // The raw id goes to a hidden column while the folio shows it grouped, e.g. 12345
                // as "12,345" under an English-style culture; later code reads ids from the hidden
                // columns, never by parsing the folio.
                int IdPedido = Convert.ToInt32(dr["pedcb_id"]);
                string Id = Convert.ToInt32(dr["pedcb_id"]).ToString("###,##0");
                int IdSucursal = Convert.ToInt32(dr["pedcb_idsucursal"]);
                int IdCliente = Convert.ToInt32(dr["pedcb_idcliente"]);
                string Fecha = Convert.ToDateTime(dr["pedcb_fecha"]).ToString("g");
                string FechaEntrega = Convert.ToDateTime(dr["pedcb_fechaentrega"]).ToShortDateString();
                string Cliente = dr["pedcb_nombrecliente"].ToString();
                string Tt = Convert.ToDecimal(dr["pedcb_total"]).ToString("###,##0.00");
                string Observaciones = dr["pedcb_observaciones"].ToString();
                // pedcb_surtido is read twice: as a number for the hidden column that
                // InventariarDetallePedido checks, and as a bool where any nonzero value shows the
                // check icon.
                int SurtidoInt = Convert.ToInt32(dr["pedcb_surtido"]);
                bool Surtido = Convert.ToBoolean(dr["pedcb_surtido"]);

                _ImgSurtido = _ImgBlanco;
                if (Surtido)
                {
                    _ImgSurtido = _ImgMarca;
                }

                // With user-added rows disabled, the row just added is the last one, at RowCount -
                // 1.
                dgvPedidos.Rows.Add(1);
                int FilaActual = dgvPedidos.RowCount - 1;
                dgvPedidos.Rows[FilaActual].Cells["dgvcInventario"].Value = _ImgSurtido;
                dgvPedidos.Rows[FilaActual].Cells["dgvcFolio"].Value = Id;
                dgvPedidos.Rows[FilaActual].Cells["dgvcFechaEntrega"].Value = FechaEntrega;
                dgvPedidos.Rows[FilaActual].Cells["dgvcTotal"].Value = Tt;
                dgvPedidos.Rows[FilaActual].Cells["dgvcCliente"].Value = Cliente;
                dgvPedidos.Rows[FilaActual].Cells["dgvcFechaCaptura"].Value = Fecha;
                dgvPedidos.Rows[FilaActual].Cells["dgvcObservaciones"].Value = Observaciones;
                dgvPedidos.Rows[FilaActual].Cells["dgvcIdPedido"].Value = IdPedido;
                dgvPedidos.Rows[FilaActual].Cells["dgvcIdCliente"].Value = IdCliente;
                dgvPedidos.Rows[FilaActual].Cells["dgvcIdSucursal"].Value = IdSucursal;
                dgvPedidos.Rows[FilaActual].Cells["dgvcInventarioint"].Value = SurtidoInt;
            }

            // Detail and footer follow whichever row is selected after the rebuild; with no
            // selection the detail grid stays empty and the footer shows its placeholder.
            CargarDetalle();
            CargarDetallePie();
        }

        /// <summary>
        /// Details come from a fresh query on the selected row's hidden order and branch ids; the
        /// grid is cleared first, so no selection or an empty result leaves it blank.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            int RowIndex = 0;
            int Id = 0;
            int IdSuc = 0;
            bool Cargar = false;
            DataTable dtDetalle = new DataTable();

            Cargar = ClassAb.GridWhithRowsSel(dgvPedidos);
            if (Cargar)
            {
                RowIndex = dgvPedidos.SelectedRows[0].Index;
                Id = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdPedido"].Value, mexico);
                IdSuc = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdSucursal"].Value);
                dtDetalle = ClassPedCte.LeerDetallePedido(Id, IdSuc);
                Cargar = ClassAb.DatatableWhithRows(dtDetalle);
            }

            if (Cargar)
            {
                foreach (DataRow dr in dtDetalle.Rows)
                {
                    int IdArt = Convert.ToInt32(dr["pcbd_idarticulo"]);
                    // Quantities show up to three decimals and drop trailing zeros: 2.500 shows as
                    // "2.5" and 1234.5678 as "1,234.568"; prices and amounts always show two
                    // decimals.
                    string Cantidad = Convert.ToDecimal(dr["pcbd_cantidad"]).ToString("###,##0.###");
                    string Unidad = dr["pcbd_um"].ToString();
                    string Cantidad2 = Convert.ToDecimal(dr["pcbd_cantidad2"]).ToString("###,##0.###");
                    string Unidad2 = dr["pcbd_um2"].ToString();
                    string Precio = Convert.ToDecimal(dr["pcbd_precio"]).ToString("###,##0.00");
                    string Importe = Convert.ToDecimal(dr["pcbd_importe"]).ToString("###,##0.00");
                    string Cod = dr["art_codigo"].ToString();
                    string CodAlterno = dr["art_codigoalterno"].ToString();
                    string Nombre = dr["art_nombre"].ToString();
                    string ObservDeta = dr["pcbd_observaciones"].ToString();

                    dgvDetalle.Rows.Add(1);
                    RowIndex = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcCantidad"].Value = Cantidad;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcUnidad"].Value = Unidad;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcCantidad2"].Value = Cantidad2;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcUnidad2"].Value = Unidad2;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcPrecioDetalle"].Value = Precio;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcImporte"].Value = Importe;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcCodigo"].Value = Cod;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcCodigoAlterno"].Value = CodAlterno;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcNombre"].Value = Nombre;
                    dgvDetalle.Rows[RowIndex].Cells["dgvcObservacionesDetalle"].Value = ObservDeta;
                }
            }
        }

        /// <summary>
        /// Resets to PEDIDO first, so without a selection the footer shows only that; otherwise it
        /// joins folio and client, e.g. "1,234 | client name".
        /// </summary>
        private void CargarDetallePie()
        {
            lblPedido.Text = "PEDIDO";
            bool Cargar = ClassAb.GridWhithRowsSel(dgvPedidos);
            if (Cargar)
            {
                int RowIndex = dgvPedidos.SelectedRows[0].Index;
                string Id = dgvPedidos.Rows[RowIndex].Cells["dgvcFolio"].Value.ToString();
                string Cliente = dgvPedidos.Rows[RowIndex].Cells["dgvcCliente"].Value.ToString();
                lblPedido.Text = Id + " | " + Cliente;
            }
        }

        /// <summary>
        /// Drops the client filter, returns the pickers and month to today and reloads today's
        /// range; focus moves to the end picker before the combo changes, so no month query runs on
        /// the way.
        /// </summary>
        private void QuitarFiltros()
        {
            _IdCliente = 0;
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            dtpFechaFin.Focus();
            cbMeses.SelectedIndex = DateTime.Now.Month;
            lblNombreCliente.Text = "CLIENTE";
            CargarRango();
        }

        /// <summary>
        /// The editor is modal, so the list reloads, with filters cleared, only after it closes.
        /// </summary>
        private void NuevoPedido()
        {
            frmEditarPedidosCteBasico frm = new frmEditarPedidosCteBasico();
            frm.ShowDialog();
            QuitarFiltros();
        }

        /// <summary>
        /// After the modal edit only the selected row is refreshed, from a new order object loaded
        /// for that id and branch, instead of rerunning the filter; the folio and stock columns
        /// keep their values. Focus returns to the list either way.
        /// </summary>
        private void ModificarPedido()
        {
            bool Modificar = ClassAb.GridWhithRowsSel(dgvPedidos);
            if (Modificar)
            {
                int RowIndex = dgvPedidos.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdPedido"].Value, mexico);
                int IdSuc = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdSucursal"].Value);

                frmEditarPedidosCteBasico frm = new frmEditarPedidosCteBasico();
                frm._IdPedido = Id;
                frm._IdSucursal = IdSuc;
                frm.ShowDialog();

                this.ClassPedCte = new clasePedidosCteBasico(Id, IdSuc);
                dgvPedidos.Rows[RowIndex].Cells["dgvcFechaCaptura"].Value = this.ClassPedCte.Fecha.ToString("g");
                dgvPedidos.Rows[RowIndex].Cells["dgvcFechaEntrega"].Value = this.ClassPedCte.FechaEntrega.ToShortDateString();
                dgvPedidos.Rows[RowIndex].Cells["dgvcCliente"].Value = this.ClassPedCte.Cliente;
                dgvPedidos.Rows[RowIndex].Cells["dgvcTotal"].Value = this.ClassPedCte.Total.ToString("###,##0.00");
                dgvPedidos.Rows[RowIndex].Cells["dgvcObservaciones"].Value = this.ClassPedCte.Observaciones;
                CargarDetalle();
                CargarDetallePie();
            }
            dgvPedidos.Focus();
        }

        /// <summary>
        /// Three gated steps: a selection, Yes on the confirmation, then a true result from the
        /// call. The header and detail statement strings go into one batch, header first, sent
        /// through LlamarSp under a name built from branch and terminal, e.g. branch 2 and terminal
        /// 5 give "pedctes2t5", against the "nube" target. Only then does the message show and the
        /// current month reload, not the active filter.
        /// </summary>
        private void BorrarPedido()
        {
            bool Borrar = ClassAb.GridWhithRowsSel(dgvPedidos);
            int RowIndex = 0;
            if (Borrar)
            {
                Alerta(TipoAlerta.YesNo, "PEDIDOS", "DESEA CONTINUAR ?");
                Borrar = this._Respuesta;
            }

            if (Borrar)
            {
                RowIndex = dgvPedidos.SelectedRows[0].Index;
                int IdPedido = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdPedido"].Value, mexico);
                int IdSucursal = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdSucursal"].Value);
                string Sql = string.Empty;
                Sql += ClassPedCte.DeletePedido(IdPedido, IdSucursal);
                Sql += ClassPedCte.DeleteDetallePedido(IdPedido.ToString(), IdSucursal);
                string Sp = "pedctes" + this.ClassO.IdSucursal.ToString() + "t" + this.ClassO.IdTerminal.ToString();
                Borrar = this.ClassC.LlamarSp(Sp, Sql, "nube");
            }

            if (Borrar)
            {
                Alerta(TipoAlerta.Informacion, "PEDIDOS", "PEDIDO BORRADO");
                CargarMeses(DateTime.Now.Month);
            }

            dgvPedidos.Focus();
        }

        /// <summary>
        /// Hands the selected order and branch ids to the export dialog along with a mode string;
        /// without a selection nothing happens.
        /// </summary>
        private void ExportarPedido()
        {
            bool Exportar = ClassAb.GridWhithRowsSel(dgvPedidos);
            if (Exportar)
            {
                int Id = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdPedido"].Value, mexico);
                int IdSucursal = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdSucursal"].Value);
                frmExportar frm = new frmExportar();
                frm.Mostrar = "pedidoctebasicosingle";
                frm.IdPedido = Id;
                frm.IdSucursal = IdSucursal;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the selected order at once, with no confirmation step.
        /// </summary>
        private void ImprimirPedido()
        {
            bool Imprimir = ClassAb.GridWhithRowsSel(dgvPedidos);
            if (Imprimir)
            {
                int Id = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdPedido"].Value, mexico);
                int IdSucursal = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdSucursal"].Value);
                this.ClassImprimir.ImprimirPedidoCteBasico(Id, IdSucursal);
            }
        }

        /// <summary>
        /// Acts only when the caller opened the form in select mode and a row is selected; it
        /// writes the order id and Seleccionado to claseTemporalv and closes, so the caller can
        /// read them afterwards.
        /// </summary>
        private void SeleccionarPedido()
        {
            bool Seleccionar = _Seleccionar;
            if (Seleccionar)
            {
                Seleccionar = ClassAb.GridWhithRowsSel(dgvPedidos);
            }

            if (Seleccionar)
            {
                claseTemporalv.IdPedido = Convert.ToInt32(dgvPedidos.SelectedRows[0].Cells["dgvcIdPedido"].Value, mexico);
                claseTemporalv.Seleccionado = true;
                this.Close();
            }
        }

        /// <summary>
        /// Turns the selected order's lines into pending stock rows and marks the order, passing
        /// four gates in order: a selection, the hidden flag still 0, a passing connection check,
        /// and Yes on a warning that the step cannot be undone. Failing any gate skips the rest.
        /// </summary>
        private void InventariarDetallePedido()
        {
            //validar si pedido ya esta inventariado
            bool Inventariar = ClassAb.GridWhithRowsSel(dgvPedidos);
            if (Inventariar)
            {
                int RowIndex = dgvPedidos.SelectedRows[0].Index;
                bool Inventario = Convert.ToBoolean(dgvPedidos.Rows[RowIndex].Cells["dgvcInventarioint"].Value);
                if (Inventario)
                {
                    Alerta(TipoAlerta.Advertencia, "PEDIDOS", "PEDIDO YA ESTA INVENTARIADO");
                    Inventariar = false;
                }
            }

            //validacion de conexion
            if (Inventariar)
            {
                Inventariar = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            }

            //preguntar si desea continuar
            if (Inventariar)
            {
                string Mensaje = "ESTA ACCION NO SE PUEDE DESHACER" + Environment.NewLine + "DESEA CONTINUAR ?";
                Alerta(TipoAlerta.YesNo, "PEDIDOS", Mensaje);
                Inventariar = this._Respuesta;
            }

            //inventariar detalle
            if (Inventariar)
            {
                this.Cursor = Cursors.WaitCursor;
                int RowIndex = dgvPedidos.SelectedRows[0].Index;
                int IdPedido = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdPedido"].Value, mexico);
                int IdSuc = Convert.ToInt32(dgvPedidos.Rows[RowIndex].Cells["dgvcIdSucursal"].Value, mexico);
                // The warehouse comes from the order's own branch, while the insert below records
                // the session's branch, terminal and user from ClassO.
                ClassSucLoc = new claseSucursalesaLocal(IdSuc);
                int IdAlmacen = ClassSucLoc.IdAlmacenVentas;

                // These values are the same for every pending row; only article, name, warehouse,
                // both quantities and the second unit vary per line.
                DateTime Fecha = DateTime.Now;
                int acInt = 0;
                int cajasInt = 0;
                int costoCambioInt = 0;
                string Descripcion = string.Empty;
                int DescuentoInt = 0;
                string DescuentoXArticulo = "0";
                int ExistenciaAntInt = 0;
                int IepsInt = 0;
                int IvaInt = 0;
                string Lote = string.Empty;
                string Observaciones = string.Empty;
                string PedidoAuto = string.Empty;
                string Precio = string.Empty;
                string PrecioGral = string.Empty;
                string PrecioMayoreo = string.Empty;
                string PrecioMedioMayoreo = string.Empty;
                int NivelPrecioPedido = 0;
                string PrecioSugerido = string.Empty;
                string Unidad = string.Empty;
                int PID = 14;
                string Addenda = "INVENTARIO";
                int CantidadPrecios = 1;
                int Tipo = 1;

                DataTable dtDetalle = ClassPedCte.LeerDetallePedido(IdPedido, IdSuc);
                Inventariar = ClassAb.DatatableWhithRows(dtDetalle);
                if (Inventariar)
                {
                    // One SQL variable is declared at the head of the batch and passed to both
                    // calls for every line, so each line's id step and its insert share it.
                    string variable = "@idtempinv";
                    string Sql = ClassC.VariableDeclararSql(variable, "INT");
                    foreach (DataRow dr in dtDetalle.Rows)
                    {
                        int IdArt = Convert.ToInt32(dr["pcbd_idarticulo"]);
                        string Cnt = dr["pcbd_cantidad"].ToString();
                        string Cnt2 = dr["pcbd_cantidad2"].ToString();
                        string Unidad2 = dr["pcbd_um2"].ToString();

                        ClassArtLoc = new claseArticulosaLocal(IdArt, IdSuc, 1);
                        string Nombre = ClassArtLoc.Nombre;

                        Sql += ClassArtLoc.SiguienteIdTempInventarioPendienteNew(variable);
                        Sql += ClassArtLoc.InsertArticuloInventarioPendiente(variable, this.ClassO.IdSucursal, this.ClassO.IdTerminal, this.ClassO.IdUsuario, Fecha,
                        acInt, cajasInt, costoCambioInt, Descripcion, DescuentoInt, DescuentoXArticulo, ExistenciaAntInt, IepsInt, IvaInt,
                        Lote, Observaciones, PedidoAuto, Precio, PrecioGral, PrecioMayoreo, PrecioMedioMayoreo, NivelPrecioPedido, PrecioSugerido,
                        Unidad, PID, Addenda, IdArt, Nombre, IdAlmacen, Cnt, Cnt2, Unidad2, CantidadPrecios);
                    }

                    // The batch runs under a name built like the delete's, e.g. "artinvpens2t5"
                    // for branch 2 and terminal 5, against the "local" target.
                    string Sp = "artinvpens" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    ClassC.LlamarSp(Sp, Sql, "local");
                    // Starts the stock deduction on a worker thread and continues without waiting,
                    // so the order update, grid marks and alert below can finish before it does.
                    RestarExistenciasAsync();
                    ClassPedCte.UpdatePedido(IdPedido, Tipo, Fecha);

                    // Marks the row locally, icon and hidden flag both, so a second attempt stops
                    // at the first gate without a reload.
                    dgvPedidos.Rows[RowIndex].Cells["dgvcInventario"].Value = _ImgMarca;
                    dgvPedidos.Rows[RowIndex].Cells["dgvcInventarioint"].Value = 1;

                    Alerta(TipoAlerta.Informacion, "PEDIDOS", "PEDIDO INVENTARIADO");
                }

                this.Cursor = Cursors.Default;
            }

            // In every outcome focus returns to the search box with the caret after its text.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Returns nothing the caller can await; Task.Run moves RestarExistencias to the thread
        /// pool, and this method resumes only after that work finishes.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            await Task.Run(() => RestarExistencias());
        }

        private void RestarExistencias()
        {
            this.ClassA.RestarExistenciasBase();
        }

        /// <summary>
        /// Shows the custom box modally as a window owned by this form and tagged with its name;
        /// _Respuesta is cleared first, and the using block disposes the box once it closes.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            this._Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = nameof(frmPedidosCteBasico);
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }



        #endregion
    }
}
