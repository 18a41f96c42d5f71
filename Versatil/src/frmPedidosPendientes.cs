/*
 * A Windows Forms screen that lists pending orders (pedidos) and shows the items of the selected
 * one. It filters by sucursal, ruta and search text, combined with either a month, a date range or
 * a text-only search, and shows 50 orders per page. Every search first counts the matching
 * records, then reads one page through ClassPedPen and hands it to LlenarGrid, which in turn loads
 * the detail grid and footer label. _Paginar remembers which kind of search filled the grid so the
 * arrow buttons can re-query the same way. The form also creates, edits, deletes and exports
 * orders, and in selection mode it returns the chosen id through claseTemporalv before closing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZalviVan;
using System.Globalization;
using System.Drawing;

namespace Versatil
{
    public partial class frmPedidosPendientes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Only builds the controls; combo loading and state reset are done in Inicializar when the
        /// form is first shown.
        /// </summary>
        public frmPedidosPendientes()
        {
            InitializeComponent();
        }
        #region Variables
        /// <summary>
        /// Search mode that filled the grid: "mes", "rango", "todaslascoincidencias", or empty
        /// after ResetBusqueda. BuscarPaginacion does nothing while it is empty.
        /// </summary>
        string _Paginar;
        /// <summary>
        /// Row offset of the current page, always _PaginaActual minus one times _PaginaTamano (page
        /// 3 starts at 100).
        /// </summary>
        int _LimiteInicio;
        /// <summary>
        /// Page count from the last count query, rounded up; stays 0 when nothing matched, which
        /// blocks "siguiente".
        /// </summary>
        int _PaginaTotales;
        /// <summary>
        /// Page size used for both the LIMIT length passed to LeerPedidos and the page count.
        /// </summary>
        int _PaginaTamano = 50;
        /// <summary>
        /// One-based page number shown in txtPaginacion as "page | total pag".
        /// </summary>
        int _PaginaActual;

        /// <summary>
        /// True while the detail grid is uncovered; starts false, so the first BtnDetalle click
        /// shows it.
        /// </summary>
        bool _Detalle;
        /// <summary>
        /// The check image marks the active filter mode; SeleccionarRad and BuscarSucursalRuta
        /// treat a non-null Image as the mode flag.
        /// </summary>
        Image _ImgCheck = Properties.Resources.check32;
        Image _ImgArriba = Properties.Resources.arriba32;
        Image _ImgAbajo = Properties.Resources.abajo32;

        /// <summary>
        /// Culture passed when converting the hidden id cell back to an int.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        #endregion

        /// <summary>
        /// Set by the caller before showing the form; Inicializar uses it to show the PD
        /// SELECCIONAR menu item.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Reset to false by Alerta before each message box; BorrarPedido deletes only if it is
        /// true after the box closes.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Created in Inicializar rather than here; it supplies the empresa and sucursal used to
        /// fill cbSucursales.
        /// </summary>
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        /// <summary>
        /// Replaced by a new instance built from an order id in ModificarPedido and
        /// ExportarPedidoLista; later queries then run through that instance.
        /// </summary>
        clasePedidosPendientes ClassPedPen = new clasePedidosPendientes();
        claseRutasDeEntregaLocal ClassRutLoc = new claseRutasDeEntregaLocal();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        //Eventos principales del formulario
        #region Eventos del formulario
        private void frmPedidos_Load(object sender, EventArgs e)
        {
            // Starting 10 px left of the screen and adding 20 px of width puts 10 px of border
            // beyond each side of the working area, so the form covers it edge to edge.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a grid or text box has focus.
        /// </summary>
        private void frmPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.PageDown:
                    // PageDown picks the highlighted order, the same as the PD SELECCIONAR menu
                    // item.
                    SeleccionarPedido();
                    break;
            }
        }
        /// <summary>
        /// Initialization runs on Shown, not Load, so the Focus calls inside it act on visible
        /// controls.
        /// </summary>
        private void frmPedidos_Shown(object sender, EventArgs e)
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
        private void toolExportarTodo_Click(object sender, EventArgs e)
        {
            ExportarPedidoLista();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValueChanged also fires while Inicializar binds and presets the combo; the
            // ActiveControl check limits the reload to changes made by the user.
            if (ActiveControl == cbSucursales)
            {
                BuscarSucursalRuta();
            }
        }
        private void cbRutas_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbRutas)
            {
                BuscarSucursalRuta();
            }
        }
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the search text clears the results and _Paginar, so the arrows stop
            // working until a new search is started.
            ResetBusqueda();
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down arrow moves focus into the order grid, but only when it has a selected
                    // row.
                    bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
                    if (Hay)
                    {
                        dgvPedidos.Focus();
                    }
                    break;
                case Keys.Enter:
                    // Enter runs the text-only search, which ignores month and date range.
                    BuscarTodasLasCoincidencias();
                    break;
                case Keys.Left:
                    // Ctrl+Left and Ctrl+Right are swallowed here, so the text box never acts on
                    // them.
                    if (e.Control)
                    {
                        e.SuppressKeyPress = true;
                    }

                    break;
                case Keys.Right:
                    if (e.Control)
                    {
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Up:
                    break;
            }
        }
        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
        private void pbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }
        private void pbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }
        private void pbRadMes_Click(object sender, EventArgs e)
        {
            SeleccionarRad("mes");
        }
        private void pbRadRango_Click(object sender, EventArgs e)
        {
            SeleccionarRad("rango");
        }
        /// <summary>
        /// This handler has no ActiveControl check, so it also runs when Inicializar binds cbAnio;
        /// the SeleccionarRad("rango") call that comes later in Inicializar overrides the mark it
        /// sets.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            ResetBusqueda();
            SeleccionarRad("mes");
        }
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The month combo reloads immediately, but only for user changes; binding in
            // Inicializar does not trigger a query.
            if (ActiveControl == cbMeses)
            {
                ResetBusqueda();
                SeleccionarRad("mes");

                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
        }
        //Al presionar Enter en inicio del rango de fecha, que vaya a fin
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFechaFin.Focus();
                    break;
            }
        }
        //Al presionar Enter en fin del rango de fecha, que busque
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CargarRango();
                    break;
            }
        }
        //Buscar rango fecha
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }
        /// <summary>
        /// RowEnter also fires while LlenarGrid adds rows, which is why the ActiveControl check is
        /// here.
        /// </summary>
        private void dgvPedidos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvPedidos)
            {
                // Selecting the entered row first makes SelectedRows[0], which CargarDetalle and
                // CargarDetallePie read, point at this row.
                this.dgvPedidos.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }
        /// <summary>
        /// dgvPedidos (y 241, height 286) is in front of dgvDetalle (y 327). Shrinking it by 206 to
        /// 80 px ends it at 321, which uncovers the detail grid. Growing it back hides the grid
        /// again, and its rows are cleared.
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
        #endregion

        #region Metodos
        void Inicializar()
        {
            // Clears the shared selection result so a caller never sees an id left from an earlier
            // use of this screen.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdPedido = 0;

            ClassO = new claseMireDor(1);

            // The selection menu item appears only when the caller asked for selection mode.
            toolSeleccionar.Visible = _Seleccionar;

            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;

            dtpFechaInicio.Focus();

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The sucursal list is built from ClassO's empresa and then preset to ClassO's own
            // sucursal.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();

            cbRutas.DisplayMember = "rut_nombre";
            cbRutas.ValueMember = "rut_id";
            cbRutas.DataSource = ClassRutLoc.ListaRutasSeleccionar();
            // The route combo starts on value 0.
            cbRutas.SelectedValue = 0;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Must run after the year combo is bound, because cbAnio's handler marks "mes" during
            // binding. No query runs here, so the grid stays empty until the user searches.
            SeleccionarRad("rango");

            DeshabilitarMouseWheel();

            txtBuscar.Focus();
        }
        /// <summary>
        /// Hooks ClassAb.combobox_MouseWheel onto all four filter combos; Inicializar calls this
        /// each time it runs.
        /// </summary>
        void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
            cbRutas.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAnio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMeses.MouseWheel += ClassAb.combobox_MouseWheel;
        }
        /// <summary>
        /// The two PictureBoxes act as radio buttons. Both are cleared and then at most one gets
        /// the check, so the mode flags never both hold; any other string leaves neither marked.
        /// </summary>
        void SeleccionarRad(string seleccion)
        {
            pbRadMes.Image = null;
            pbRadRango.Image = null;

            switch (seleccion)
            {
                case "mes":
                    pbRadMes.Image = _ImgCheck;
                    break;
                case "rango":
                    pbRadRango.Image = _ImgCheck;
                    break;
            }
        }
        /// <summary>
        /// Runs a month search with the current sucursal, ruta and text, then returns focus to the
        /// month combo.
        /// </summary>
        void CargarMeses(int anio, int mes)
        {
            txtBuscar.Focus();
            Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            // Set after ResetBusqueda, which blanks it, so paging knows to re-query by month.
            _Paginar = "mes";

            int Suc = Convert.ToInt32(cbSucursales.SelectedValue);
            int Rut = Convert.ToInt32(cbRutas.SelectedValue);
            string Busqueda = txtBuscar.Text.Trim();

            // The count query supplies the page total. For example 120 records give 120/50 = 2,
            // and the remainder of 20 adds a third page.
            int Contar = ClassPedPen.LeerPedidosContarRegistros(Suc, Rut, anio, mes, Busqueda, false, 0, 0);
            if (Contar > 0)
            {
                _PaginaTotales = Contar / _PaginaTamano;
                if (Contar % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }

                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

                // Page one is read from offset 0. If the count was 0 the grid stays as
                // ResetBusqueda left it, with _PaginaTotales at 0.
                DataTable dtPedido = ClassPedPen.LeerPedidos(Suc, Rut, anio, mes, Busqueda, true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(dtPedido);
            }
            Cursor = Cursors.Default;

            cbMeses.Focus();
        }
        /// <summary>
        /// Same flow as CargarMeses, but the filter is the picker dates with their time part
        /// removed by .Date.
        /// </summary>
        void CargarRango()
        {
            Cursor = Cursors.WaitCursor;

            dtpFechaFin.Focus();

            ResetBusqueda();
            _Paginar = "rango";

            int Suc = Convert.ToInt32(cbSucursales.SelectedValue);
            int Rut = Convert.ToInt32(cbRutas.SelectedValue);
            string Busqueda = txtBuscar.Text.Trim();

            int Total = ClassPedPen.LeerPedidosContarRegistros(Suc, Rut, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, Busqueda, false, 0, 0);
            if (Total > 0)
            {
                _PaginaTotales = Total / _PaginaTamano;
                if (Total % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }

                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

                DataTable dtPedido = ClassPedPen.LeerPedidos(Suc, Rut, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, Busqueda, true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(dtPedido);
            }

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the order grid from one page of rows. The hidden dgvcIdPedido cell keeps the
        /// raw int id, which every later action reads back.
        /// </summary>
        void LlenarGrid(DataTable dtPedido)
        {
            dgvPedidos.Rows.Clear();
            bool Hay = ClassAb.DatatableWhithRows(dtPedido);
            if (Hay)
            {
                foreach (DataRow row1 in dtPedido.Rows)
                {
                    int colpedp_id = Convert.ToInt32(row1["pedp_id"]);
                    string colpedp_fecha = Convert.ToDateTime(row1["pedp_fecha"]).ToString("g");
                    string colrut_nombre = row1["rut_nombre"].ToString();
                    string colcli_nombre = row1["cli_nombre"].ToString();
                    string colempl_nombre = row1["empl_nombre"].ToString();
                    string colpedp_observaciones = row1["pedp_observaciones"].ToString();
                    int colrut_a = Convert.ToInt32(row1["rut_a"]);
                    int colrut_r = Convert.ToInt32(row1["rut_r"]);
                    int colrut_g = Convert.ToInt32(row1["rut_g"]);
                    int colrut_b = Convert.ToInt32(row1["rut_b"]);

                    // The folio is shown with group separators from the current culture, e.g.
                    // 1234567 as "1,234,567".
                    string pedidostr = colpedp_id.ToString("###,###");

                    dgvPedidos.Rows.Add(1);
                    int Fila = dgvPedidos.Rows.Count - 1;
                    dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value = pedidostr;
                    dgvPedidos.Rows[Fila].Cells["dgvcFecha"].Value = colpedp_fecha;
                    dgvPedidos.Rows[Fila].Cells["dgvcRuta"].Value = colrut_nombre;
                    dgvPedidos.Rows[Fila].Cells["dgvcCliente"].Value = colcli_nombre;
                    dgvPedidos.Rows[Fila].Cells["dgvcVendedor"].Value = colempl_nombre;
                    dgvPedidos.Rows[Fila].Cells["dgvcObservaciones"].Value = colpedp_observaciones;
                    dgvPedidos.Rows[Fila].Cells["dgvcIdPedido"].Value = colpedp_id;

                    // The route cell takes its colour from four 0–255 columns in the order alpha,
                    // red, green, blue; Color.FromArgb throws if any falls outside that range.
                    dgvPedidos.Rows[Fila].Cells["dgvcRuta"].Style.BackColor = Color.FromArgb(colrut_a, colrut_r, colrut_g, colrut_b);
                }
            }

            // Detail and footer are reloaded for the row the grid now reports as selected, or
            // cleared if there is none.
            CargarDetalle();
            CargarDetallePie();
        }
        /// <summary>
        /// Fills the detail grid with the items of the selected order. Hay is reused, so rows are
        /// added only when there is a selection and its detail query returned rows. Exceptions stop
        /// the fill without a message.
        /// </summary>
        void CargarDetalle()
        {
            try
            {
                dgvDetalle.Rows.Clear();
                int Fila = 0;
                int colppd_idped = 0;

                DataTable dtPedidoDetalle = new DataTable();

                bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
                if (Hay)
                {
                    Fila = dgvPedidos.SelectedRows[0].Index;
                    colppd_idped = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcIdPedido"].Value);
                    dtPedidoDetalle = ClassPedPen.LeerDetallePedido(colppd_idped);
                    Hay = ClassAb.DatatableWhithRows(dtPedidoDetalle);
                }
                if (Hay)
                {
                    foreach (DataRow row2 in dtPedidoDetalle.Rows)
                    {
                        // Quantities show up to three decimals with no trailing zeros: 1234.5
                        // becomes "1,234.5" and 2 becomes "2".
                        string colppd_cantidad = Convert.ToDecimal(row2["ppd_cantidad"]).ToString("###,##0.###");
                        string colart_codigo = row2["art_codigo"].ToString();
                        string colart_nombre = row2["art_nombre"].ToString();
                        string colppd_observaciones = row2["ppd_observaciones"].ToString();

                        dgvDetalle.Rows.Add(1);
                        Fila = dgvDetalle.Rows.Count - 1;
                        dgvDetalle.Rows[Fila].Cells["dgvcCantidad"].Value = colppd_cantidad;
                        dgvDetalle.Rows[Fila].Cells["dgvcCodigo"].Value = colart_codigo;
                        dgvDetalle.Rows[Fila].Cells["dgvcArticulo"].Value = colart_nombre;
                        dgvDetalle.Rows[Fila].Cells["dgvcObservacionesdet"].Value = colppd_observaciones;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        void CargarDetallePie()
        {
            try
            {
                string Folio = string.Empty;
                string Cliente = string.Empty;

                bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
                if (Hay)
                {
                    int Fila = dgvPedidos.SelectedRows[0].Index;
                    Folio = dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value.ToString();
                    Cliente = dgvPedidos.Rows[Fila].Cells["dgvcCliente"].Value.ToString();
                }
                // With no selection the label becomes just " | ".
                lblPedido.Text = Folio + " | " + Cliente;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Brings the results and paging state back to their empty starting values. Every new
        /// search calls this before setting its own _Paginar.
        /// </summary>
        void ResetBusqueda()
        {
            _Paginar = string.Empty;
            _LimiteInicio = 0;
            _PaginaTotales = 0;
            _PaginaActual = 1;
            txtContador.Clear();
            txtPaginacion.Clear();
            dgvPedidos.Rows.Clear();
            dgvDetalle.Rows.Clear();
        }
        void BuscarTodasLasCoincidencias()
        {
            Cursor = Cursors.WaitCursor;
            string txt = txtBuscar.Text.Trim();
            // Blank search text does nothing beyond the cursor change, and the current results are
            // kept.
            if (txt.Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                ResetBusqueda();
                _Paginar = "todaslascoincidencias";

                int Suc = Convert.ToInt32(cbSucursales.SelectedValue);
                int Rut = Convert.ToInt32(cbRutas.SelectedValue);

                // These overloads take no month or date, so this mode searches by sucursal, ruta
                // and text only.
                int Total = ClassPedPen.LeerPedidosContarRegistros(Suc, Rut, txt, false, 0, 0);
                if (Total > 0)
                {
                    _PaginaTotales = Total / _PaginaTamano;
                    if (Total % _PaginaTamano > 0)
                    {
                        _PaginaTotales++;
                    }

                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

                    DataTable dtPedido = ClassPedPen.LeerPedidos(Suc, Rut, txt, true, _LimiteInicio, _PaginaTamano);
                    LlenarGrid(dtPedido);
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Moves one page back or forward in whichever mode _Paginar records. The filter values are
        /// read from the controls at the moment of paging, not saved from the first search.
        /// </summary>
        void BuscarPaginacion(string Movimiento)
        {
            txtBuscar.Focus();

            bool Hay = _Paginar.Length > 0;
            if (Hay)
            {
                Cursor = Cursors.WaitCursor;

                bool Buscar = false;
                DataTable dtClientes = new DataTable();

                switch (Movimiento)
                {
                    case "anterior":
                        // Going back is allowed only above page 1. For example, page 3 at offset
                        // 100 becomes page 2 at offset 50.
                        Hay = _PaginaActual > 1;
                        if (Hay)
                        {
                            Buscar = true;
                            _PaginaActual = _PaginaActual - 1;
                            _LimiteInicio = _LimiteInicio - _PaginaTamano;
                            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
                        }
                        break;
                    case "siguiente":
                        // Going forward stops at _PaginaTotales, so a search that found nothing
                        // (total 0) never moves.
                        Hay = _PaginaActual < _PaginaTotales;
                        if (Hay)
                        {
                            Buscar = true;
                            _PaginaActual = _PaginaActual + 1;
                            _LimiteInicio = _LimiteInicio + _PaginaTamano;
                            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";
                        }
                        break;
                }

                if (Buscar)
                {
                    int Suc = Convert.ToInt32(cbSucursales.SelectedValue);
                    int Rut = Convert.ToInt32(cbRutas.SelectedValue);
                    string Busqueda = txtBuscar.Text.Trim();

                    // Re-queries with the same overload the original search used, now with the new
                    // offset.
                    switch (_Paginar)
                    {
                        case "todaslascoincidencias":
                            dtClientes = ClassPedPen.LeerPedidos(Suc, Rut, Busqueda, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "rango":
                            dtClientes = ClassPedPen.LeerPedidos(Suc, Rut, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, Busqueda, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "mes":
                            int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                            int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                            dtClientes = ClassPedPen.LeerPedidos(Suc, Rut, Anio, Mes, Busqueda, true, _LimiteInicio, _PaginaTamano);
                            break;
                    }

                    LlenarGrid(dtClientes);
                }
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Called after a user change of sucursal or ruta. It repeats the search for whichever mode
        /// is checked, judged by which marker PictureBox holds an image.
        /// </summary>
        void BuscarSucursalRuta()
        {
            ResetBusqueda();

            if (pbRadMes.Image != null)
            {
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
            if (pbRadRango.Image != null)
            {
                CargarRango();
            }
        }
        /// <summary>
        /// Publishes the chosen order through claseTemporalv and closes the form. With no selection
        /// the fields stay reset and the form stays open.
        /// </summary>
        void SeleccionarPedido()
        {
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdPedido = 0;
            bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Hay)
            {
                int Fila = dgvPedidos.SelectedRows[0].Index;
                int colpedp_id = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcIdPedido"].Value, mexico);
                claseTemporalv.IdPedido = colpedp_id;
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }
        void NuevoPedido()
        {
            using (frmEditarPedidosPendientes v = new frmEditarPedidosPendientes())
            {

                v.ShowDialog();
            }

        }
        /// <summary>
        /// Opens the editor for the selected order, then re-reads that order and rewrites its
        /// visible cells in place instead of reloading the page; the folio and hidden id are left
        /// as they are.
        /// </summary>
        void ModificarPedido()
        {
            bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Hay)
            {
                int Fila = dgvPedidos.SelectedRows[0].Index;
                int colpedp_id = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcIdPedido"].Value, mexico);

                using (frmEditarPedidosPendientes v = new frmEditarPedidosPendientes())
                {
                    v.IdPedido = colpedp_id;
                    v.ShowDialog();
                }
                // This replaces the form-wide ClassPedPen with an instance loaded for this order,
                // whose properties supply the refreshed cells.
                ClassPedPen = new clasePedidosPendientes(colpedp_id);

                dgvPedidos.Rows[Fila].Cells["dgvcFecha"].Value = ClassPedPen.Fecha;
                dgvPedidos.Rows[Fila].Cells["dgvcRuta"].Value = ClassPedPen.Ruta;
                dgvPedidos.Rows[Fila].Cells["dgvcCliente"].Value = ClassPedPen.Cliente;
                dgvPedidos.Rows[Fila].Cells["dgvcVendedor"].Value = ClassPedPen.Vendedor;
                dgvPedidos.Rows[Fila].Cells["dgvcObservaciones"].Value = ClassPedPen.Observaciones;
                dgvPedidos.Rows[Fila].Cells["dgvcRuta"].Style.BackColor = Color.FromArgb(ClassPedPen.Ca, ClassPedPen.Cr, ClassPedPen.Cg, ClassPedPen.Cb);

                CargarDetalle();
                CargarDetallePie();
            }
            dgvPedidos.Focus();
        }
        void BorrarPedido()
        {
            bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Hay)
            {
                // Nothing is deleted unless _Respuesta is true once the confirmation box closes.
                Alerta(TipoAlerta.Multiple, "PEDIDOS", "DESEA CONTINUAR ?");
                Hay = _Respuesta;
            }
            if (Hay)
            {
                int Fila = dgvPedidos.SelectedRows[0].Index;
                int colpedp_id = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcIdPedido"].Value);

                // The order header is deleted first and then its detail lines, both by the same
                // id.
                ClassPedPen.BorrarPedido(colpedp_id);
                ClassPedPen.BorrarDetallePedido(colpedp_id);

                Alerta(TipoAlerta.Exito, "PEDIDOS", "PEDIDO BORRADO");
                // Only the grid row is removed; the page count and other rows stay as they were,
                // and the details reload for the row now selected.
                dgvPedidos.Rows.RemoveAt(Fila);
                CargarDetalle();
                CargarDetallePie();
            }
            dgvPedidos.Focus();
        }
        /// <summary>
        /// Hands only the selected order's id to the export form, with the single-order mode
        /// string.
        /// </summary>
        void ExportarPedido()
        {
            bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Hay)
            {
                int Fila = dgvPedidos.SelectedRows[0].Index;
                int colpedp_id = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcIdPedido"].Value, mexico);
                frmExportar v = new frmExportar();
                v.Mostrar = "pedidopendientesingle";
                v.IdPedido = colpedp_id;
                v.ShowDialog();
            }
        }
        /// <summary>
        /// Flattens every order in the grid (the current page only) into one string table, one row
        /// per detail line, repeating the order's header fields on each. Orders with no detail
        /// lines add no rows.
        /// </summary>
        void ExportarPedidoLista()
        {
            bool Hay = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Hay)
            {
                DataTable dtPedidos = new DataTable();
                //Pedido
                dtPedidos.Columns.Add("ped_idped", typeof(string));
                dtPedidos.Columns.Add("ped_ruta", typeof(string));
                dtPedidos.Columns.Add("ped_fecha", typeof(string));
                dtPedidos.Columns.Add("ped_cliente", typeof(string));
                dtPedidos.Columns.Add("ped_vendedor", typeof(string));
                //Detalle
                dtPedidos.Columns.Add("ped_cantidad", typeof(string));
                dtPedidos.Columns.Add("ped_codigo", typeof(string));
                dtPedidos.Columns.Add("ped_articulo", typeof(string));
                dtPedidos.Columns.Add("ped_observaciones", typeof(string));

                foreach (DataGridViewRow row in dgvPedidos.Rows)
                {
                    int colpedp_id = Convert.ToInt32(row.Cells["dgvcIdPedido"].Value, mexico);
                    ClassPedPen = new clasePedidosPendientes(colpedp_id);
                    // Unlike the grid folio, this format prints 0 as "0".
                    string colpedp_id2 = colpedp_id.ToString("###,##0");

                    DataTable dtPedidoDetalle = ClassPedPen.LeerDetallePedido(colpedp_id);
                    Hay = ClassAb.DatatableWhithRows(dtPedidoDetalle);
                    if (Hay)
                    {
                        foreach (DataRow row1 in dtPedidoDetalle.Rows)
                        {
                            //Pedido
                            string colart_ruta = ClassPedPen.Ruta;
                            string colart_fecha = ClassPedPen.Fechastr;
                            string colart_cliente = ClassPedPen.Cliente;
                            string colart_vendedor = ClassPedPen.Vendedor;
                            //Detalle
                            string colart_cantidad = Convert.ToDecimal(row1["ppd_cantidad"]).ToString("###,##0.###");
                            string colart_codigo = row1["art_codigo"].ToString();
                            string colart_nombre = row1["art_nombre"].ToString();
                            string colart_observaciones = row1["ppd_observaciones"].ToString();
                            dtPedidos.Rows.Add(new object[]{ colpedp_id2, colart_ruta,  colart_fecha, colart_cliente, colart_vendedor,
                                colart_cantidad,  colart_codigo, colart_nombre, colart_observaciones});
                        }
                    }
                }
                frmExportar v = new frmExportar();
                v.Mostrar = "pedidopendientelista";
                v.DtPedidosPendientes = dtPedidos;
                v.ShowDialog();
            }
        }
        /// <summary>
        /// Shows the project's message box as an owned modal dialog for this form. _Respuesta is
        /// cleared first so a confirmation counts only if it is set again while the box is open.
        /// </summary>
        void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox f = new frmMessageBox())
            {
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmPedidosPendientes";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }
        #endregion
    }
}
