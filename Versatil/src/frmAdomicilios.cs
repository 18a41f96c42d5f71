/*
 * Lists accounts to collect, one row each with charges, payments, balance, currency and due date,
 * and shows the charge and payment history of the selected row below. CargarPorCobrar reads the
 * filtered rows twice through ClassPorCobrar: once unpaged, to total balances per currency and
 * count pages, and once for a single page of 30 that LlenarGrid turns into grid rows. LlenarGrid
 * then calls CargarHistorial for the row held in _RenglonActual. Marked account ids persist in
 * _ListaIdsPorCobrar across pages and are sent to the data class as comma-separated strings. Every
 * modal edit dialog is followed by CargarPorCobrar and CargarTotalesMarcados so that the grid and
 * totals reflect the change. The filter properties must be set before the form is shown, because
 * Shown runs Inicializar, which does the first load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public partial class frmAdomicilios : Form
    {
        /// <summary>
        /// Ids of the marked accounts. The list survives page changes and reloads, so it can hold
        /// accounts that are not on the current page; it is emptied only by BorrarMarcados.
        /// </summary>
        List<long> _ListaIdsPorCobrar = new List<long>();
        /// <summary>
        /// Index of the last grid row entered. Every single-account action reads the id at this
        /// index rather than the selection.
        /// </summary>
        int _RenglonActual = 0;
        /// <summary>
        /// Row offset of the current page, always (page - 1) * _PaginaTamano. For example, page 3
        /// of size 30 starts at 60.
        /// </summary>
        int _LimiteInicio = 0;
        /// <summary>
        /// Page count from the unpaged read. Both it and the other paging fields are reset whenever
        /// CargarPorCobrar runs or the marked-only view is shown.
        /// </summary>
        int _PaginaTotales = 0;
        int _PaginaTamano = 30;
        int _PaginaActual = 1;
        /// <summary>
        /// True while the grid shows only the marked accounts. In that state pbCargarMarcado shows
        /// the undo image and its next click restores the filtered list.
        /// </summary>
        bool _CargarMarcados = false;
        /// <summary>
        /// Per-currency balance totals over every filtered row, not just the current page.
        /// AbonarPorCobrarCuenta opens only when one of them is above zero.
        /// </summary>
        decimal _SaldoM1 = 0;
        decimal _SaldoM2 = 0;
        /// <summary>
        /// After CargarPorCobrar this holds the current page, not the unpaged set used for the
        /// totals.
        /// </summary>
        DataTable _dtPorcobrar = new DataTable();
        /// <summary>
        /// Filter values handed to LeerPorCobrar on every read. The caller or SeleccionarClientes
        /// sets them, and a non-empty FechaReporte also puts the date range in the title.
        /// </summary>
        public List<int> IdsClientes { get; set; } = new List<int>();
        public int IdVendedor { get; set; } = 0;
        public string NombreVendedor { get; set; } = string.Empty;
        public string FechaReporte { get; set; } = string.Empty;
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string FiltroReporte { get; set; } = string.Empty;
        public string MonedaReporte { get; set; } = string.Empty;
        public int IdMoneda1 { get; set; } = 0;
        public int IdMoneda2 { get; set; } = 0;
        public string OrdenReporte { get; set; } = string.Empty;
        public string ModoReporte { get; set; } = string.Empty;
        /// <summary>
        /// Alerta sets this to false before showing its message box, and callers read it afterwards
        /// as the user's answer. It stays true only if something sets it while the box is open.
        /// </summary>
        public bool Respuesta { get; set; } = false;
        /// <summary>
        /// Used to parse amounts back out of grid text that was formatted with thousands
        /// separators, for example "1,250.50" becomes 1250.50.
        /// </summary>
        System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Blank and check images mark rows in the selection column. The down-arrow and undo images
        /// show which state pbCargarMarcado is in.
        /// </summary>
        Image _ImgBlanco = Resources.blanco32;
        Image _ImgMarca = Resources.check32;
        Image _ImgAbajo = Resources.abajo32;
        Image _ImgDeshacer = Resources.deshacer32;
        ZalviVan.claseMireDor ClassJalmenia = new ZalviVan.claseMireDor();
        ZalviVan.clasePorCobrarDomicilio ClassPorCobrar = new ZalviVan.clasePorCobrarDomicilio();
        ZalviVan.claseClientesaLocal ClassClientes = new ZalviVan.claseClientesaLocal();
        /// <summary>
        /// Both currency objects are replaced in CargarMonedas. Their Descripcion text is what rows
        /// are matched against for totals and colouring.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassMoneda1 = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassMoneda2 = new ZalviVan.claseMonedasLocal();
        public frmAdomicilios()
        {
            InitializeComponent();
        }
        private void frmPorCobrar_Load(object sender, EventArgs e)
        {
            // Places the form 10 px left of the screen edge and makes it 20 px wider and 10 px
            // taller than the working area, so the window borders fall outside the visible area.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// The designer sets KeyPreview on the form, so Escape closes it even while a grid has
        /// focus.
        /// </summary>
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
        /// The load runs on Shown rather than Load, so the filter properties assigned by the caller
        /// are in place and the form is already visible when the loader dialog opens.
        /// </summary>
        private void frmPorCobrar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        /// <summary>
        /// Unmarks every id in _ListaIdsPorCobrar through the data class before the form closes, so
        /// marks do not outlive this window.
        /// </summary>
        private void frmPorCobrar_FormClosing(object sender, FormClosingEventArgs e)
        {
            BorrarMarcados();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPorCobrar();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPorCobrar();
        }
        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }
        private void toolAbonar_Click(object sender, EventArgs e)
        {
            AbonarPorCobrar();
        }
        private void toolAbonarCuenta_Click(object sender, EventArgs e)
        {
            AbonarPorCobrarCuenta();
        }
        private void toolCancelar_Click(object sender, EventArgs e)
        {
            LiquidarPorCobrar();
        }
        private void toolCargos_Click(object sender, EventArgs e)
        {
            AplicarCargosPorCobrar();
        }
        private void toolExportarCuenta_Click(object sender, EventArgs e)
        {
            ExportarCuenta();
        }
        private void toolExportarFactura_Click(object sender, EventArgs e)
        {
        }
        private void toolMarcar_Click(object sender, EventArgs e)
        {
            MarcarRenglon();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void pbModificarHis_Click(object sender, EventArgs e)
        {
            ModificarHistorial();
        }
        private void pbBorrarHis_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Space toggles the mark on the selected row, Enter opens the payment dialog, and Delete
        /// removes the account after confirmation.
        /// </summary>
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
                case Keys.Delete:
                    BorrarPorCobrar();
                    break;
            }
        }
        private void dgvPorCobrar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Several actions and CargarHistorial read the row id at this index, so it must track
            // the row the user is on.
            _RenglonActual = e.RowIndex;

            // History reloads only when the grid itself has focus. Loaders move focus to the
            // history grid while they fill rows, so adding rows does not trigger one history read
            // per row; LlenarGrid instead calls CargarHistorial once at the end.
            if (this.ActiveControl == dgvPorCobrar)
            {
                CargarHistorial();
            }
        }
        private void dgvPorCobrarHistorial_DoubleClick(object sender, EventArgs e)
        {
            ModificarHistorial();
        }
        /// <summary>
        /// Enter edits the selected history entry and Delete removes it. Both refuse the first row
        /// through ValidarRenglon.
        /// </summary>
        private void dgvPorCobrarHistorial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ModificarHistorial();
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
        private void pbMarcar_Click(object sender, EventArgs e)
        {
            // The image doubles as the state of the page-level mark toggle. An empty image means
            // the next click marks every row on the page. MarcarRenglon and the page buttons clear
            // it, so after a single toggle or a page change the next click marks all again.
            if (pbMarcar.Image == null)
            {
                pbMarcar.Image = _ImgMarca;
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
        private void pbCargarMarcado_Click(object sender, EventArgs e)
        {
            CargarMarcados();
        }
        // methods
        private void Inicializar()
        {
            // Replaces the default instance with one built from 1. Its IdSucursal is then used to
            // clear the branch's marks before the first load.
            ClassJalmenia = new ZalviVan.claseMireDor(1);
            CargarMonedas();

            // With a report date the title gets one date when start and end are equal, otherwise
            // "start AL end".
            if (FechaReporte.Length > 0)
            {
                this.Text = "A DOMICILIOS ";
                if (FechaInicio == FechaFin)
                {
                    this.Text += FechaInicio.ToShortDateString();
                }
                else
                {
                    string Titulo = FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString();
                    this.Text += Titulo;
                }
            }

            lblSMarcadoM1.Text = string.Empty;
            lblSMarcadoM2.Text = string.Empty;
            toolAbonarCuenta.Visible = false;
            // Paying against a whole account needs one client, because AbonarPorCobrarCuenta uses
            // IdsClientes[0].
            if (IdsClientes.Count == 1)
            {
                toolAbonarCuenta.Visible = true;
            }

            if (IdVendedor > 0)
            {
                lblVendedor.Text = NombreVendedor;
            }

            //limpiar los marcados de la caja
            ClassPorCobrar.DesmarcarPorCobrar(ClassJalmenia.IdSucursal);
            // Marks were cleared in the data just before this load, so LlenarGrid should start
            // with every row unmarked while _ListaIdsPorCobrar is still empty.
            CargarPorCobrar();
        }
        // leer monedas
        private void CargarMonedas()
        {
            // These locals only shadow the IdMoneda1 and IdMoneda2 properties. The properties
            // passed to LeerPorCobrar are not changed here; only the currency objects and their
            // labels are.
            int IdMoneda1 = ClassMoneda1.LeerMonedaUnoId();
            ClassMoneda1 = new ZalviVan.claseMonedasLocal(IdMoneda1);
            lblSaldoM1.Text = ClassMoneda1.Descripcion;
            lblSaldoVencidoM1.Text = ClassMoneda1.Descripcion;
            lblSaldoMarcadoM1.Text = ClassMoneda1.Descripcion;
            int IdMoneda2 = ClassMoneda2.LeerMonedaDosId();
            ClassMoneda2 = new ZalviVan.claseMonedasLocal(IdMoneda2);
            lblSaldoM2.Text = ClassMoneda2.Descripcion;
            lblSaldoVencidoM2.Text = ClassMoneda2.Descripcion;
            lblSaldoMarcadoM2.Text = ClassMoneda2.Descripcion;
        }
        // cargar cuentas
        private void CargarPorCobrar()
        {
            this.Cursor = Cursors.WaitCursor;
            // The modal loader runs to completion before any data is read, with Ventana set to
            // "domicilios".
            frmLoaderDiasVencidos frm = new frmLoaderDiasVencidos();
            frm.Ventana = "domicilios";
            frm.Mensaje = "A DOMICILIO...";
            frm.ShowDialog();

            // Moves focus off dgvPorCobrar so that RowEnter skips history reads while LlenarGrid
            // adds rows.
            dgvPorCobrarHistorial.Focus();
            // First read, unpaged (false, 0, 0). It covers all filtered rows and feeds the totals
            // and the page count below.
            _dtPorcobrar = ClassPorCobrar.LeerPorCobrar(IdsClientes, IdVendedor, FechaReporte, FechaInicio, FechaFin, FiltroReporte, MonedaReporte, IdMoneda1, IdMoneda2, OrdenReporte, ModoReporte, false, 0, 0);
            // calcular saldo  //////////////////////////////////////////////////////
            lblSM1.Text = string.Empty;
            lblSM2.Text = string.Empty;
            _SaldoM1 = 0;
            _SaldoM2 = 0;
            // A row adds to a total only when its currency text equals one of the two currency
            // descriptions, so rows in any other currency are left out of both totals.
            foreach (DataRow row in _dtPorcobrar.Rows)
            {
                string moneda = row["xco_moneda"].ToString();
                decimal saldo = Convert.ToDecimal(row["xco_saldo"]);
                if (moneda == ClassMoneda1.Descripcion)
                {
                    _SaldoM1 += saldo;
                }
                if (moneda == ClassMoneda2.Descripcion)
                {
                    _SaldoM2 += saldo;
                }
            }
            // A total of zero or less leaves its label blank instead of showing 0.00.
            if (_SaldoM1 > 0)
            {
                lblSM1.Text = _SaldoM1.ToString("###,##0.00");
            }
            if (_SaldoM2 > 0)
            {
                lblSM2.Text = _SaldoM2.ToString("###,##0.00");
            }
            // calcular saldo vencido  //////////////////////////////////////////////////////
            lblSVencidoM1.Text = string.Empty;
            lblSVencidoM2.Text = string.Empty;
            decimal _SaldoVencidoM1 = 0;
            decimal _SaldoVencidoM2 = 0;
            foreach (DataRow row in _dtPorcobrar.Rows)
            {
                string moneda = row["xco_moneda"].ToString();
                decimal saldo = Convert.ToDecimal(row["xco_saldo"]);
                // Same currency matching as above, restricted to rows whose overdue flag is true.
                bool vencido = Convert.ToBoolean(row["xco_vencido"]);
                if (vencido)
                {
                    if (moneda == ClassMoneda1.Descripcion)
                    {
                        _SaldoVencidoM1 += saldo;
                    }
                    if (moneda == ClassMoneda2.Descripcion)
                    {
                        _SaldoVencidoM2 += saldo;
                    }
                }
            }
            if (_SaldoVencidoM1 > 0)
            {
                lblSVencidoM1.Text = _SaldoVencidoM1.ToString("###,##0.00");
            }
            if (_SaldoVencidoM2 > 0)
            {
                lblSVencidoM2.Text = _SaldoVencidoM2.ToString("###,##0.00");
            }
            // Ceiling division. For example, 65 rows give 65 / 30 = 2 and a remainder of 5, so 3
            // pages; 60 rows give exactly 2; no rows give 0, shown as "1 / 0pag".
            _PaginaTotales = _dtPorcobrar.Rows.Count / _PaginaTamano;
            if ((_dtPorcobrar.Rows.Count % _PaginaTamano) > 0)
            {
                _PaginaTotales++;
            }
            _PaginaActual = 1;
            _LimiteInicio = 0;
            txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
            // Second read, paged (true, offset, size). It fetches only the first 30 rows for the
            // grid and reuses the same filters as the unpaged read.
            _dtPorcobrar = ClassPorCobrar.LeerPorCobrar(IdsClientes, IdVendedor, FechaReporte, FechaInicio, FechaFin, FiltroReporte, MonedaReporte, IdMoneda1, IdMoneda2, OrdenReporte, ModoReporte, true, _LimiteInicio, _PaginaTamano);
            LlenarGrid(_dtPorcobrar);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Moves one page back or forward. At the first or last page nothing is reloaded and only
        /// focus and the cursor change.
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            this.Cursor = Cursors.WaitCursor;
            dgvPorCobrarHistorial.Focus();
            bool buscar = false;
            // This local hides the field of the same name, so paging does not update the
            // class-level _dtPorcobrar.
            DataTable _dtPorcobrar = new DataTable();
            switch (Movimiento)
            {
                case "anterior":
                    if (_PaginaActual > 1)
                    {
                        buscar = true;
                        _PaginaActual--;
                        // Moving to page 2 of size 30 gives offset 30, and going back gives 0
                        // again.
                        _LimiteInicio = _LimiteInicio - _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                        // Clears the page-level mark toggle, because the new page's rows have not
                        // been bulk-marked.
                        pbMarcar.Image = null;
                    }
                    break;
                case "siguiente":
                    if (_PaginaActual < _PaginaTotales)
                    {
                        buscar = true;
                        _PaginaActual++;
                        _LimiteInicio = _LimiteInicio + _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                        pbMarcar.Image = null;
                    }
                    break;
            }
            if (buscar)
            {
                _dtPorcobrar = ClassPorCobrar.LeerPorCobrar(IdsClientes, IdVendedor, FechaReporte, FechaInicio, FechaFin, FiltroReporte, MonedaReporte, IdMoneda1, IdMoneda2, OrdenReporte, ModoReporte, true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(_dtPorcobrar);
            }
            dgvPorCobrar.Focus();
            this.Cursor = Cursors.Default;
        }
        // calcular total marcados
        private void CargarTotalesMarcados()
        {
            // The list is built behind a leading "0" that is then cut off. For ids 15 and 22 it
            // goes "0,15,22" and then "15,22"; with no ids it stays "0", its length is 1, and no
            // total is queried.
            string Lista = "0";
            decimal SaldoM1 = 0;
            decimal SaldoM2 = 0;

            lblSMarcadoM1.Text = string.Empty;
            lblSMarcadoM2.Text = string.Empty;

            foreach (long idticket in _ListaIdsPorCobrar)
            {
                // Each id is cast to int before it goes into the string.
                int valor = (int)idticket;
                Lista += "," + valor.ToString();
            }
            if (Lista.Length > 2)
            {
                Lista = Lista.Substring(2);
            }
            if (Lista.Length > 1)
            {
                SaldoM1 = ClassPorCobrar.LeerTotalSaldoMarcados(Lista, ClassMoneda1.IdMoneda);
                SaldoM2 = ClassPorCobrar.LeerTotalSaldoMarcados(Lista, ClassMoneda2.IdMoneda);
                if (SaldoM1 > 0)
                {
                    lblSMarcadoM1.Text = SaldoM1.ToString("###,##0.00");
                }
                if (SaldoM2 > 0)
                {
                    lblSMarcadoM2.Text = SaldoM2.ToString("###,##0.00");
                }
            }
        }
        // llenar grid
        private void LlenarGrid(DataTable dtPorCobrars)
        {
            dgvPorCobrar.Rows.Clear();

            foreach (DataRow row in dtPorCobrars.Rows)
            {
                long _IdAdomicilio = Convert.ToInt32(row["xco_id"]);
                int _IdSucursal = Convert.ToInt32(row["xco_idsucursal"]);
                string _Sucursal = row["xco_sucursal"].ToString();
                int _IdTerminal = Convert.ToInt32(row["xco_idterminal"]);
                int _IdTicket = Convert.ToInt32(row["xco_idticket"]);
                string _MonedaCuenta = row["xco_moneda"].ToString();
                DateTime _Fecha = Convert.ToDateTime(row["xco_fecha"]);
                DateTime _FechaVencimiento = Convert.ToDateTime(row["xco_fechavencimiento"]);
                bool _CuentaVencida = Convert.ToBoolean(row["xco_vencido"]);
                int _DiasVencidos = Convert.ToInt32(row["xco_diasvencidos"]);
                string _Cliente = row["xco_nombrecliente"].ToString();
                string _Vendedor = row["xco_nombrevendedor"].ToString();
                int _IdVehiculo = Convert.ToInt32(row["xco_idvehiculo"]);
                string _Vehiculo = row["xco_vehiculo"].ToString();
                decimal _Cargos = Convert.ToDecimal(row["xco_totalcargos"]);
                decimal _Abonos = Convert.ToDecimal(row["xco_abonos"]);
                decimal _Saldo = Convert.ToDecimal(row["xco_saldo"]);
                bool _Marcado = Convert.ToBoolean(row["xco_marcado"]);
                string _cDiasVencidos = string.Empty;
                string _cVehiculo = string.Empty;
                string _cVendedor = string.Empty;
                string _cCargo = string.Empty;
                string _cAbono = string.Empty;
                string _cSaldo = string.Empty;
                // Zero overdue days leave the cell blank. Blank cells are how the other methods
                // recognise an empty value.
                if (_DiasVencidos > 0)
                {
                    _cDiasVencidos = _DiasVencidos.ToString();
                }
                if (_Vehiculo != "SELECCIONAR")
                {
                    _cVehiculo = _Vehiculo;
                }
                if (_Vendedor != "SELECCIONAR")
                {
                    _cVendedor = _Vendedor;
                }
                if (_Cargos > 0)
                {
                    _cCargo = _Cargos.ToString("###,##0.00");
                }
                if (_Abonos > 0)
                {
                    _cAbono = _Abonos.ToString("###,##0.00");
                }
                // A balance of zero or less leaves the cell empty. ModificarPorCobrar and
                // AbonarPorCobrar treat an empty balance cell as a paid account and refuse to
                // open.
                if (_Saldo > 0)
                {
                    _cSaldo = _Saldo.ToString("###,##0.00");
                }

                dgvPorCobrar.Rows.Add();
                int renglon = dgvPorCobrar.RowCount - 1;
                // The visible image and the hidden 0/1 integer are set together. MarcarRenglon
                // reads the integer to decide whether to mark or unmark.
                dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 0;
                if (_Marcado)
                {
                    dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 1;
                }
                dgvPorCobrar.Rows[renglon].Cells["dgvcIdTicket"].Value = _IdTicket;
                dgvPorCobrar.Rows[renglon].Cells["dgvcFecha"].Value = _Fecha.ToShortDateString();
                dgvPorCobrar.Rows[renglon].Cells["dgvcHora"].Value = _Fecha.ToShortTimeString();
                dgvPorCobrar.Rows[renglon].Cells["dgvcTotalCargos"].Value = _cCargo;
                dgvPorCobrar.Rows[renglon].Cells["dgvcAbonos"].Value = _cAbono;
                dgvPorCobrar.Rows[renglon].Cells["dgvcSaldo"].Value = _cSaldo;
                dgvPorCobrar.Rows[renglon].Cells["dgvcMoneda"].Value = _MonedaCuenta;
                dgvPorCobrar.Rows[renglon].Cells["dgvcFechaVencimiento"].Value = _FechaVencimiento.ToShortDateString();
                dgvPorCobrar.Rows[renglon].Cells["dgvcDiasVencidos"].Value = _cDiasVencidos;
                dgvPorCobrar.Rows[renglon].Cells["dgvcCliente"].Value = _Cliente;
                dgvPorCobrar.Rows[renglon].Cells["dgvcVendedor"].Value = _cVendedor;
                dgvPorCobrar.Rows[renglon].Cells["dgvcVehiculo"].Value = _cVehiculo;
                dgvPorCobrar.Rows[renglon].Cells["dgvcSucursal"].Value = _Sucursal;
                dgvPorCobrar.Rows[renglon].Cells["dgvcCaja"].Value = _IdTerminal;
                dgvPorCobrar.Rows[renglon].Cells["dgvcIdVehiculo"].Value = _IdVehiculo;
                dgvPorCobrar.Rows[renglon].Cells["dgvcIdSucursal"].Value = _IdSucursal;
                dgvPorCobrar.Rows[renglon].Cells["dgvcIdAdomicilio"].Value = _IdAdomicilio;
                // Accounts in the second currency get green currency text, and overdue ones get
                // dark-red due date and day count.
                if (_MonedaCuenta == ClassMoneda2.Descripcion)
                {
                    dgvPorCobrar.Rows[renglon].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
                }
                if (_CuentaVencida)
                {
                    dgvPorCobrar.Rows[renglon].Cells["dgvcFechaVencimiento"].Style.ForeColor = Color.DarkRed;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcDiasVencidos"].Style.ForeColor = Color.DarkRed;
                }
            }
            // Loads the history of the row at _RenglonActual, because RowEnter was kept from doing
            // it while focus was away.
            CargarHistorial();
        }
        // cargar historial
        private void CargarHistorial()
        {
            // Any exception while reading or filling is swallowed, which leaves the history grid
            // cleared or only partly filled.
            try
            {
                dgvPorCobrarHistorial.Rows.Clear();
                if (dgvPorCobrar.RowCount > 0)
                {
                    // Uses _RenglonActual rather than the selection. It is set by RowEnter.
                    long _Id = Convert.ToInt32(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdAdomicilio"].Value);
                    DataTable dtPorCobrarHistorial = ClassPorCobrar.LeerPorCobrarHistorial(_Id);
                    foreach (DataRow row in dtPorCobrarHistorial.Rows)
                    {
                        int _IdTemp = Convert.ToInt32(row["xcoh_idtemp"]);
                        DateTime _Fecha = Convert.ToDateTime(row["xcoh_fecha"]);
                        string _Tipo = row["xcoh_referencia"].ToString();
                        decimal _Cargo = Convert.ToDecimal(row["xcoh_cargo"]);
                        decimal _Abono = Convert.ToDecimal(row["xcoh_abono"]);
                        decimal _Saldo = Convert.ToDecimal(row["xcoh_saldo"]);
                        decimal _Recibido = Convert.ToDecimal(row["xcoh_recibido"]);
                        string _FormaPago = row["xcoh_formapago"].ToString();
                        string _Cuenta = row["xcoh_cuenta"].ToString();
                        string _Moneda = row["xcoh_moneda"].ToString();
                        string _TipoCambio = row["xcoh_tipocambio"].ToString();
                        string _Cajero = row["xcoh_nombreusuario"].ToString();
                        string _Cobrador = row["xcoh_nombrecobrador"].ToString();
                        string _Comision = row["xcoh_comisioncobranza"].ToString();
                        string _cCobrador = string.Empty;
                        string _cCargo = string.Empty;
                        string _cAbono = string.Empty;
                        string _cSaldo = string.Empty;
                        string _cRecibido = string.Empty;
                        if (_Cobrador != "SELECCIONAR")
                        {
                            _cCobrador = _Cobrador;
                        }
                        if (_Cargo > 0)
                        {
                            _cCargo = _Cargo.ToString("###,##0.00");
                        }
                        if (_Abono > 0)
                        {
                            _cAbono = _Abono.ToString("###,##0.00");
                        }
                        // Unlike charge and payment, a negative running balance is still shown;
                        // only an exact zero is left blank.
                        if (_Saldo != 0)
                        {
                            _cSaldo = _Saldo.ToString("###,##0.00");
                        }
                        if (_Recibido > 0)
                        {
                            _cRecibido = _Recibido.ToString("###,##0.00");
                        }
                        dgvPorCobrarHistorial.Rows.Add();
                        int renglon = dgvPorCobrarHistorial.RowCount - 1;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcFechaHis"].Value = _Fecha.ToShortDateString();
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcHoraHis"].Value = _Fecha.ToShortTimeString();
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcTipoHis"].Value = _Tipo;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcCargoHis"].Value = _cCargo;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcAbonoHis"].Value = _cAbono;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcSaldoHis"].Value = _cSaldo;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcFormaPagoHis"].Value = _FormaPago;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcComentariosHis"].Value = _Cuenta;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcRecibidoHis"].Value = _cRecibido;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcMonedaHis"].Value = _Moneda;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcTipoCambioHis"].Value = _TipoCambio;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcCajeroHis"].Value = _Cajero;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcCobradorHis"].Value = _cCobrador;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcComisionHis"].Value = _Comision;
                        // Hidden cells keep the account id and the entry id that the history edit
                        // and delete actions read back.
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcIdPorCobrarHis"].Value = _Id;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcIdTempHis"].Value = _IdTemp;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        // marcar renglon
        private void MarcarRenglon()
        {
            if (dgvPorCobrar.RowCount > 0)
            {
                // Clears the page-level mark toggle, because the page is no longer uniformly
                // marked.
                pbMarcar.Image = null;
                int RenglonActual = dgvPorCobrar.SelectedRows[0].Index;
                long _Id = Convert.ToInt32(dgvPorCobrar.Rows[RenglonActual].Cells["dgvcIdAdomicilio"].Value);
                bool _Marcado = Convert.ToBoolean(dgvPorCobrar.Rows[RenglonActual].Cells["dgvcSeleccionInt"].Value);
                dgvPorCobrar.Rows[RenglonActual].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvPorCobrar.Rows[RenglonActual].Cells["dgvcSeleccionInt"].Value = 0;
                // Removing first and adding again only when marking keeps each id in the list at
                // most once.
                _ListaIdsPorCobrar.Remove(_Id);
                if (!_Marcado)
                {
                    dgvPorCobrar.Rows[RenglonActual].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                    dgvPorCobrar.Rows[RenglonActual].Cells["dgvcSeleccionInt"].Value = 1;
                    _ListaIdsPorCobrar.Add(_Id);
                    ClassPorCobrar.MarcarPorCobrar(_Id, 1);
                }
                else
                {
                    ClassPorCobrar.MarcarPorCobrar(_Id, 0);
                }
                txtMarcados.Text = _ListaIdsPorCobrar.Count.ToString();
                // Same string building as CargarTotalesMarcados, but without the int cast on each
                // id.
                string Lista = "0";
                decimal SaldoM1 = 0;
                decimal SaldoM2 = 0;

                lblSMarcadoM1.Text = string.Empty;
                lblSMarcadoM2.Text = string.Empty;

                foreach (long idticket in _ListaIdsPorCobrar)
                {
                    Lista += "," + idticket.ToString();
                }
                if (Lista.Length > 2)
                {
                    Lista = Lista.Substring(2);
                }
                if (Lista.Length > 1)
                {
                    SaldoM1 = ClassPorCobrar.LeerTotalSaldoMarcados(Lista, ClassMoneda1.IdMoneda);
                    SaldoM2 = ClassPorCobrar.LeerTotalSaldoMarcados(Lista, ClassMoneda2.IdMoneda);
                    if (SaldoM1 > 0)
                    {
                        lblSMarcadoM1.Text = SaldoM1.ToString("###,##0.00");
                    }
                    if (SaldoM2 > 0)
                    {
                        lblSMarcadoM2.Text = SaldoM2.ToString("###,##0.00");
                    }
                }
            }
        }
        // marcar rengolnes
        private void MarcarRenglones()
        {
            // Marks every row on the current page. Removing each id before adding it keeps ids
            // already in the list from being duplicated.
            foreach (DataGridViewRow row in dgvPorCobrar.Rows)
            {
                long _Id = Convert.ToInt32(row.Cells["dgvcIdAdomicilio"].Value);
                _ListaIdsPorCobrar.Remove(_Id);
                row.Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                row.Cells["dgvcSeleccionInt"].Value = 1;
                _ListaIdsPorCobrar.Add(_Id);
            }
            string Lista = "0";
            foreach (long idticket in _ListaIdsPorCobrar)
            {
                int valor = (int)idticket;
                Lista += "," + valor.ToString();
            }
            if (Lista.Length > 2)
            {
                Lista = Lista.Substring(2);
            }
            // A single call sends all ids on the page as a comma-separated string with state 1.
            ClassPorCobrar.MarcarPorCobrar(Lista, 1);
            txtMarcados.Text = _ListaIdsPorCobrar.Count.ToString();
            CargarTotalesMarcados();
        }
        // desmarcar renglones
        private void DesmarcarRenglones()
        {
            List<long> ListaDesmarcar = new List<long>();
            foreach (DataGridViewRow row in dgvPorCobrar.Rows)
            {
                long _Id = Convert.ToInt32(row.Cells["dgvcIdAdomicilio"].Value);
                _ListaIdsPorCobrar.Remove(_Id);
                row.Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                row.Cells["dgvcSeleccionInt"].Value = 0;
                ListaDesmarcar.Add(_Id);
            }
            string Lista = "0";
            foreach (long idticket in ListaDesmarcar)
            {
                Lista = Lista + "," + idticket.ToString();
            }
            if (Lista.Length > 2)
            {
                Lista = Lista.Substring(2);
            }
            ClassPorCobrar.MarcarPorCobrar(Lista, 0);
            txtMarcados.Text = _ListaIdsPorCobrar.Count.ToString();
            CargarTotalesMarcados();
        }
        // borrar marcados
        private void BorrarMarcados()
        {
            foreach (DataGridViewRow row in dgvPorCobrar.Rows)
            {
                row.Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                row.Cells["dgvcSeleccionInt"].Value = 0;
            }
            //eliminar los marcados
            string Lista = "0";
            foreach (long id in _ListaIdsPorCobrar)
            {
                Lista += "," + id.ToString();
            }
            if (Lista.Length > 2)
            {
                Lista = Lista.Substring(2);
            }
            // When no ids are listed, the string passed is "0".
            ClassPorCobrar.MarcarPorCobrar(Lista, 0);
            pbMarcar.Image = null;
            _ListaIdsPorCobrar.Clear();

            txtMarcados.Text = "0";
            lblSMarcadoM1.Text = string.Empty;
            lblSMarcadoM2.Text = string.Empty;
        }
        // cargar marcados
        private void CargarMarcados()
        {
            this.Cursor = Cursors.WaitCursor;
            if (_ListaIdsPorCobrar.Count > 0)
            {
                if (_CargarMarcados)
                {
                    pbCargarMarcado.Image = _ImgAbajo;
                    _CargarMarcados = false;
                    // Leaving the marked-only view redoes the full two-step load, which restores
                    // the paging and totals.
                    CargarPorCobrar();
                }
                else
                {
                    pbCargarMarcado.Image = _ImgDeshacer;
                    _CargarMarcados = true;
                    // The marked view has no paging, so the page text is cleared and the counters
                    // are reset.
                    txtPaginacion.Clear();
                    _LimiteInicio = 0;
                    _PaginaTotales = 0;
                    _PaginaActual = 1;
                    lblSMarcadoM1.Text = string.Empty;
                    lblSMarcadoM2.Text = string.Empty;
                    txtMarcados.Text = _ListaIdsPorCobrar.Count.ToString();
                    string Lista = "0";
                    foreach (long Id in _ListaIdsPorCobrar)
                    {
                        int id = (int)Id;
                        Lista += "," + id.ToString();
                    }
                    if (Lista.Length > 2)
                    {
                        Lista = Lista.Substring(2);
                    }
                    if (Lista.Length > 1)
                    {
                        // Same focus trick as in CargarPorCobrar, so filling the grid does not
                        // fire history reads per row.
                        dgvPorCobrarHistorial.Focus();
                        DataTable dtPorCobrars = ClassPorCobrar.LeerPorCobrarMarcados(Lista);
                        LlenarGrid(dtPorCobrars);
                        dgvPorCobrar.Focus();
                        CargarTotalesMarcados();
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        // seleccionar cliente
        private void SeleccionarClientes()
        {
            frmAdomiciliosFiltros frm = new frmAdomiciliosFiltros();
            frm.ShowDialog();
            if (claseTemporalv.Seleccionado)
            {
                IdsClientes = claseTemporalv.ListaIdsCliente;
                IdVendedor = claseTemporalv.IdEmpleado;
                NombreVendedor = claseTemporalv.Empleado;
                FechaReporte = claseTemporalv.FechaReporte;
                FechaInicio = claseTemporalv.FechaInicio;
                FechaFin = claseTemporalv.FechaFin;
                FiltroReporte = claseTemporalv.FiltroReporte;
                MonedaReporte = claseTemporalv.MonedaReporte;
                IdMoneda1 = claseTemporalv.IdMoneda1;
                IdMoneda2 = claseTemporalv.IdMoneda2;
                OrdenReporte = claseTemporalv.OrdenReporte;
                ModoReporte = claseTemporalv.ModoReporte;
                toolAbonarCuenta.Visible = false;
                if (IdsClientes.Count == 1)
                {
                    toolAbonarCuenta.Visible = true;
                }
                CargarPorCobrar();
            }
        }
        // modificar por cobrar
        private void ModificarPorCobrar()
        {
            // Opens the account edit dialog for the row at _RenglonActual and reloads afterwards.
            if (dgvPorCobrar.RowCount > 0)
            {
                long _Id = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdAdomicilio"].Value);
                string _Saldo = dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcSaldo"].Value.ToString();
                // An empty balance cell means LlenarGrid saw a balance of zero or less, so the
                // account is reported as paid instead of being edited.
                if (_Saldo.Length > 0)
                {
                    frmAdomiciliosModificar frm = new frmAdomiciliosModificar();
                    frm.IdPorCobrar = _Id;
                    frm.ShowDialog();
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
                else
                {
                    Alerta(ZalviVan.TipoAlerta.Informacion, "POR COBRAR", "CUENTA PAGADA");
                }
            }
        }
        // borrar por cobrar
        private void BorrarPorCobrar()
        {
            bool Continuar = false;
            if (dgvPorCobrar.RowCount > 0)
            {
                Continuar = true;
            }
            if (Continuar)
            {
                // Asks for confirmation first. Respuesta decides whether the account and all of
                // its history are deleted.
                string text = "BORRAR CUENTA Y TODO HISTORIAL" + Environment.NewLine + "DESEA CONTINUAR ?";
                Alerta(ZalviVan.TipoAlerta.Advertencia, "POR COBRAR", text);
                Continuar = Respuesta;
            }
            if (Continuar)
            {
                long _Id = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdAdomicilio"].Value);
                ClassPorCobrar.DeletePorCobrar(_Id);
                ClassPorCobrar.DeletePorCobrarHistorial(_Id);
                // The deleted id is dropped from the marked list so that totals and bulk actions
                // no longer include it.
                _ListaIdsPorCobrar.Remove(_Id);
                CargarPorCobrar();
                CargarTotalesMarcados();
            }
        }
        // abonar por cobrar
        private void AbonarPorCobrar()
        {
            if (dgvPorCobrar.RowCount > 0)
            {
                long _Id = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdAdomicilio"].Value);
                string _Saldo = dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcSaldo"].Value.ToString();
                if (_Saldo.Length > 0)
                {
                    frmAbonarAdomicilios frm = new frmAbonarAdomicilios();
                    frm._IdPorCobrar = _Id;
                    frm.ShowDialog();
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
                else
                {
                    Alerta(ZalviVan.TipoAlerta.Informacion, "POR COBRAR", "CUENTA PAGADA");
                }
            }
        }
        // abonar por cobrar cuenta
        private void AbonarPorCobrarCuenta()
        {
            if (_SaldoM1 > 0 || _SaldoM2 > 0)
            {
                ClassClientes = new ZalviVan.claseClientesaLocal(IdsClientes[0]);
                frmAbonarAdomiciliosCuenta frm = new frmAbonarAdomiciliosCuenta();
                frm._IdCliente = IdsClientes[0];
                frm._Cliente = ClassClientes.Nombre;
                frm.ShowDialog();
                CargarPorCobrar();
                CargarTotalesMarcados();
            }
        }
        // liquidar por cobrar
        private void LiquidarPorCobrar()
        {
            if (dgvPorCobrar.RowCount > 0)
            {
                if (_ListaIdsPorCobrar.Count == 0)
                {
                    Int64 _Id = Convert.ToInt64(dgvPorCobrar.SelectedRows[0].Cells["dgvcIdAdomicilio"].Value);
                    string _Saldo = dgvPorCobrar.SelectedRows[0].Cells["dgvcSaldo"].Value.ToString();
                    if (_Saldo.Length > 0)
                    {
                        // The fallback id goes into the shared marked list itself and remains
                        // there after the dialog closes.
                        _ListaIdsPorCobrar.Add(_Id);
                    }
                }
                if (_ListaIdsPorCobrar.Count > 0)
                {
                    frmAbonarAdomiciliosLiquidar frm = new frmAbonarAdomiciliosLiquidar();
                    // The dialog receives the same list object, not a copy.
                    frm._IdsPorCobrar = _ListaIdsPorCobrar;
                    frm.ShowDialog();
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
            }
        }
        // aplicar cargo a por cobrar
        private void AplicarCargosPorCobrar()
        {
            if (dgvPorCobrar.RowCount > 0)
            {
                if (_ListaIdsPorCobrar.Count == 0)
                {
                    Int64 _Id = Convert.ToInt64(dgvPorCobrar.SelectedRows[0].Cells["dgvcIdAdomicilio"].Value);
                    _ListaIdsPorCobrar.Add(_Id);
                }
                if (_ListaIdsPorCobrar.Count > 0)
                {
                    frmAbonarAdomiciliosCargos frm = new frmAbonarAdomiciliosCargos();
                    frm._IdsPorCobrar = _ListaIdsPorCobrar;
                    frm.ShowDialog();
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
            }
        }
        // export por cobrar
        private void ExportarCuenta()
        {
            if (dgvPorCobrar.RowCount > 0)
            {
                long _Id = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdAdomicilio"].Value);
                frmExportar frm = new frmExportar();
                frm.Mostrar = "adomiciliosingle";
                frm.IdPorCobrar = _Id;
                frm.ShowDialog();
            }
        }
        // modificar historial
        private void ModificarHistorial()
        {
            if (dgvPorCobrarHistorial.RowCount > 0)
            {
                if (ValidarRenglon())
                {
                    int RenglonActual = dgvPorCobrarHistorial.SelectedRows[0].Index;
                    Int64 _Id = Convert.ToInt64(dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcIdPorCobrarHis"].Value);
                    int _IdTemp = Convert.ToInt32(dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcIdTempHis"].Value);
                    string _Cargo = dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcCargoHis"].Value.ToString();
                    string _Abono = dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcAbonoHis"].Value.ToString();
                    if (_Cargo.Length > 0)
                    {
                        frmAbonarAdomiciliosCargosModificar frm = new frmAbonarAdomiciliosCargosModificar();
                        frm._IdPorCobrar = _Id;
                        frm._IdTemp = _IdTemp;
                        frm.ShowDialog();
                    }

                    if (_Abono.Length > 0)
                    {
                        frmAbonarAdomiciliosModificar frm = new frmAbonarAdomiciliosModificar();
                        frm.IdPorCobrar = _Id;
                        frm.IdTemp = _IdTemp;
                        frm.ShowDialog();
                    }
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
            }
        }
        // borrar historial
        private void BorrarHistorial()
        {
            bool Continuar = false;
            if (dgvPorCobrarHistorial.RowCount > 0)
            {
                Continuar = true;
            }
            if (Continuar)
            {
                Continuar = ValidarRenglon();
            }
            if (Continuar)
            {
                Alerta(ZalviVan.TipoAlerta.Advertencia, "POR COBRAR HISTORIAL", "DESEA CONTINUAR ?");
                Continuar = Respuesta;
            }
            if (Continuar)
            {
                int RenglonActual = dgvPorCobrarHistorial.SelectedRows[0].Index;
                Int64 _Id = Convert.ToInt64(dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcIdPorCobrarHis"].Value);
                int _IdTemp = Convert.ToInt32(dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcIdTempHis"].Value);
                string _Cargo = dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcCargoHis"].Value.ToString();
                string _Abono = dgvPorCobrarHistorial.Rows[RenglonActual].Cells["dgvcAbonoHis"].Value.ToString();
                if (_Cargo.Length > 0)
                {
                    // Parses the formatted text with es-MX rules, where the comma is the thousands
                    // separator. Passing the amount negated undoes its effect on the account's
                    // charges or payments.
                    decimal Cargo = Convert.ToDecimal(_Cargo, mexico);
                    ClassPorCobrar.UpdateCargosSaldoPorCobrar(_Id, Cargo * -1);
                }
                if (_Abono.Length > 0)
                {
                    decimal Abono = Convert.ToDecimal(_Abono, mexico);
                    ClassPorCobrar.UpdateAbonosSaldoPorCobrar(_Id, Abono * -1);
                }
                ClassPorCobrar.DeletePorCobrarHistorial(_Id, _IdTemp);
                // Rebuilds the balance chain from the remaining entries. It starts at the first
                // row's charge, then adds each later charge and subtracts each later payment. For
                // example, a first charge of 1000, then a payment of 300 and a charge of 50 give
                // balances of 700 and 750.
                DataTable dtPorCobrarHistorial = ClassPorCobrar.LeerPorCobrarHistorial(_Id);
                decimal Nuevosaldo = Convert.ToDecimal(dtPorCobrarHistorial.Rows[0]["xcoh_cargo"]);
                bool despuesDelPrimero = false;
                foreach (DataRow row in dtPorCobrarHistorial.Rows)
                {
                    if (despuesDelPrimero)
                    {
                        int _IdTem = Convert.ToInt32(row["xcoh_idtemp"]);
                        decimal CargoHis = Convert.ToDecimal(row["xcoh_cargo"]);
                        decimal AbonoHis = Convert.ToDecimal(row["xcoh_abono"]);
                        if (CargoHis > 0)
                        {
                            Nuevosaldo = Nuevosaldo + CargoHis;
                            ClassPorCobrar.UpdatePorCobrarHistorial(_Id, _IdTem, Nuevosaldo);
                        }
                        if (AbonoHis > 0)
                        {
                            Nuevosaldo = Nuevosaldo - AbonoHis;
                            ClassPorCobrar.UpdatePorCobrarHistorial(_Id, _IdTem, Nuevosaldo);
                        }
                    }
                    // The flag skips only the first row, whose charge has already seeded
                    // Nuevosaldo.
                    despuesDelPrimero = true;
                }
                Alerta(ZalviVan.TipoAlerta.Exito, "POR COBRAR HISTORIAL", "HISTORIAL BORRADO");
                CargarPorCobrar();
                CargarTotalesMarcados();
            }
        }
        //validar renglon
        private bool ValidarRenglon()
        {
            bool Continuar = true;
            int RenglonActual = dgvPorCobrarHistorial.SelectedRows[0].Index;
            if (RenglonActual == 0)
            {
                Alerta(ZalviVan.TipoAlerta.Informacion, "POR COBRAR", "NO PERMITIDO");
                Continuar = false;
            }
            return Continuar;
        }
        //alerta
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;

            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the box keeps it tied to this form while it is open. It is released again
                // before being disposed.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmAdomicilios";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }
    }
}
