/*
 * Runs the restaurant sale screen: when it is first shown, Inicializar reads the session's branch,
 * terminal and both currencies, then fills the grid of open bills, and every action ends by
 * reloading that grid. The quick sale, cuts menu and charge flows open owned dialogs and talk to
 * them through the public properties: each flag is reset before the dialog opens and read after it
 * closes. Charging and quick sale share the branch and terminal ids and the temporary ticket
 * tables, which are always emptied before a bill's lines are loaded and again after the charge
 * window closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Sale window of terminals whose VentanaVenta is "RESTAURANTE": the open bills of the branch
    /// server, the waiters' table board (MESAS, through frmLoginRestaurant), a quick bill taken at
    /// the counter (VENTA RAPIDA: open, order, print), charging a bill and the cash cuts menu.
    /// Charging loads the bill's charged lines into the temporary ticket and hands it to
    /// frmPVCobrar as a restaurant bill.
    /// </summary>
    public partial class frmPVRest1 : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseRestCuentas ClassRestC = new claseRestCuentas();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal(), ClassM2Loc = new claseMonedasLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        claseImprimirTickets ClassImpriRec = new claseImprimirTickets();
        claseConexion ClassC = new claseConexion();
        claseAssortedv ClassAv = new claseAssortedv();
        CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Branch and terminal ids stay 0 until Inicializar runs on Shown, so every call that takes
        /// them is only meaningful after the window has been shown.
        /// </summary>
        int _idsuco = 0, _idtero = 0;

        /// <summary>
        /// Filled by the opening dialog during VentaRapida; a null value stops the quick sale even
        /// when _MesaAbierta is true.
        /// </summary>
        public claseRestAbrirCuenta _Apertura { get; set; }
        public bool _MesaAbierta { get; set; }
        public bool _ImprimirComanda { get; set; }
        /// <summary>
        /// Bill and order ids that the quick sale reads once the order window closes, to total and
        /// print that order.
        /// </summary>
        public long _IdCuenta { get; set; }
        public int _IdComanda { get; set; }
        public DataTable _dtComandaDetalle { get; set; }
        /// <summary>
        /// Option picked in the cuts menu; it is only acted on when _Respuesta comes back true.
        /// </summary>
        public string _OpcionSeleccionada { get; set; }
        public bool _Respuesta { get; set; }
        public decimal _CalcCantidad { get; set; }
        public int _CalcIdMoneda { get; set; }
        public decimal _CalcPrecio { get; set; }
        public int _IdPaquete { get; set; }
        public int _IdTallaColor { get; set; }

        public frmPVRest1()
        {
            InitializeComponent();
        }
        private void frmPVRest1_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmPVRest1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts fire even while the grid has focus; Keys.Next
            // is Page Down, which matches the "PD COBRAR" button.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    MostrarMesas();
                    break;
                case Keys.F2:
                    VentaRapida();
                    break;
                case Keys.Next:
                    Cobrar();
                    break;
                case Keys.F5:
                    CargarCuentas();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnMesas_Click(object sender, EventArgs e)
        {
            MostrarMesas();
        }
        private void btnVentaRapida_Click(object sender, EventArgs e)
        {
            VentaRapida();
        }
        private void btnCobrar_Click(object sender, EventArgs e)
        {
            Cobrar();
        }
        private void btnCortes_Click(object sender, EventArgs e)
        {
            SeleccionarMenuCortes();
        }
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            CargarCuentas();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // Every dependent value below comes from this session object, so it has to be read
            // first.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            // The field initializers are only used to look up the configured currency ids, then
            // are replaced by instances loaded for those ids.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            Text = "RESTAURANTE | " + ClassO.Usuario;
            CargarCuentas();
        }
        /// <summary>
        /// Open bills (neither charged nor cancelled) of every waiter and area.
        /// </summary>
        private void CargarCuentas()
        {
            // Rows are cleared before the connection check, so a lost connection or an empty
            // result leaves an empty grid rather than stale bills.
            dgvCuentas.Rows.Clear();
            if (!ClassC.ValidConnectionSql("servodb", "SERVER", true))
            {
                return;
            }
            DataTable dt = ClassRestC.LeerCuentasPorMesero(0, 0, 0);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // One employee lookup runs per row to show the waiter's short name.
                ClassEmpleLoc = new claseEmpleadosLocal(Convert.ToInt32(dr["cue_idmesero"]));
                // Cells hold strings in column order, and Cobrar reads the hidden id back from
                // them. The total uses the current culture, e.g. 1234.5 shows as "$ 1,234.50"
                // under es-MX.
                dgvCuentas.Rows.Add(dr["cue_id"].ToString(), dr["cue_folio"].ToString(), dr["cue_referencia"].ToString(), dr["cue_personas"].ToString(),
                    ClassEmpleLoc.NombreCorto, Convert.ToDateTime(dr["cue_fechainicio"]).ToString("g"), Convert.ToDecimal(dr["cue_grantotal"]).ToString("$ ###,##0.00"));
            }
        }
        private void MostrarMesas()
        {
            using (frmLoginRestaurant f = new frmLoginRestaurant())
            {
                f.ShowDialog();
            }
            // Runs after the board closes, so bills opened or changed there show up.
            CargarCuentas();
        }
        /// <summary>
        /// A bill opened and ordered from this window: the table data is captured, the order is
        /// taken (the order window saves the bill) and its slip printed.
        /// </summary>
        private void VentaRapida()
        {
            if (!ClassC.ValidConnectionSql("servodb", "SERVER", true))
            {
                return;
            }
            // Reset first so that a dialog closed without confirming can't reuse the previous
            // table's result.
            _MesaAbierta = false;
            using (frmPVRest1AbrirMesa f = new frmPVRest1AbrirMesa())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVRest1";
                f._Tarea = "capturarc";
                f._PedirMesaInicial = true;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (!_MesaAbierta || _Apertura == null)
            {
                return;
            }
            _ImprimirComanda = false;
            using (frmPVRest1Comandero f = new frmPVRest1Comandero())
            {
                AddOwnedForm(f);
                f._Apertura = _Apertura;
                f._Ventana = "frmPVRest1";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (_ImprimirComanda)
            {
                _ImprimirComanda = false;
                // Totals and article ids are updated on the server before the order's lines are
                // read, so the printed slips match the saved bill.
                ClassRestC.CalcularTotalesV(_IdCuenta, _idsuco, _idtero, true, ClassM2Loc.TipoCambio, ClassM2Loc.Operacion, _idsuco, _idtero);
                ClassRestC.UpdateIdArticulo(_IdCuenta, _idsuco, _idtero);
                DataTable dt = ClassRestC.LeerComandaDetC(_IdCuenta, _IdComanda);
                if (ClassAb.DatatableWhithRows(dt))
                {
                    // Both slips get the same order lines, the second for the combo items.
                    ClassImpriRec.ImprimirTicketComanda(_idsuco, _IdCuenta, _IdComanda, dt, false);
                    ClassImpriRec.ImprimirTicketComandaCombos(_idsuco, _IdCuenta, _IdComanda, dt, false);
                }
            }
            // Runs on every path after the connection check, including when the table was not
            // opened.
            CargarCuentas();
        }
        /// <summary>
        /// Charges the selected bill: its charged lines become the temporary ticket (price, cost,
        /// margin and quantity as the bill has them, with the article's taxes) and frmPVCobrar takes
        /// it as the restaurant bill, which it marks charged.
        /// </summary>
        private void Cobrar()
        {
            // Guards run in order: a selected row, the "cobrar" permission, a bill found by that
            // id (a non-positive IdCuenta means none), then at least one charged line. Any failure
            // returns without opening the charge window.
            if (!ClassAb.GridWhithRowsSel(dgvCuentas))
            {
                return;
            }
            if (!ClassAv.Permisos(ClassO.Permisos, "cobrar"))
            {
                return;
            }
            long idcuenta = Convert.ToInt64(dgvCuentas.SelectedRows[0].Cells["dgvcId"].Value);
            // Replaces the shared bill instance, so the later quick sales and grid loads use this
            // object too.
            ClassRestC = new claseRestCuentas(idcuenta);
            if (ClassRestC.IdCuenta <= 0)
            {
                return;
            }
            if (!CargarCuenta(idcuenta))
            {
                ClassAv.Alerta(TipoAlerta.Error, "CUENTAS", "CUENTA SIN ARTICULOS", this);
                return;
            }
            // The open X cut is looked up inside the current Z cut, and both ids go to the charge
            // window.
            int idcz = ClassOf.ActualCorteZ(1);
            // Cleared before the charge window opens, so it does not carry over from an earlier
            // sale.
            claseTemporalv.VentaCobrada = false;
            ClassEmpleLoc = new claseEmpleadosLocal(ClassRestC.IdMesero);
            using (frmPVCobrar f = new frmPVCobrar())
            {
                AddOwnedForm(f);
                f._IdClienteMaster = ClassRestC.IdCliente;
                f._ClienteMaster = new claseClientesaLocal(ClassRestC.IdCliente).Nombre;
                f._IdVendedorMaster = ClassRestC.IdMesero;
                f._NombreVendedorMaster = ClassEmpleLoc.NombreCorto;
                f._IdMonedaTicket = ClassM1Loc.IdMoneda;
                f._Moneda = ClassM1Loc.Descripcion;
                f._IdCorteZ = idcz;
                f._IdCorteX = ClassCxLoc.CorteXIdAbierto(idcz);
                f._Comentarios = ClassRestC.Referencia;
                f._FechaVenta = DateTime.Now;
                f._IdCuentaRest = idcuenta;
                f._CobrandoCuentaRestaurante = true;
                f._Ventana = "frmPVRest1";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            // Runs whether or not the bill was charged, so no lines stay in the temporary tables
            // for the next sale on this terminal.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarCuentas();
        }
        private bool CargarCuenta(long idcuenta)
        {
            // Emptied first so that lines left from an earlier ticket don't mix with this bill's
            // lines.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            DataTable dt = ClassRestC.LeerCuentaDetParaCuentaC(idcuenta);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);
                // Id and position are read fresh for each line, before anything is inserted, so
                // every line gets its own slot.
                int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int posicion = ClassTicTempLoc.LeerSiguientePosiTicDet();
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(Convert.ToInt32(dr["cued_idescalaprecio"]));
                // Parsed with the es-MX culture, so string values with a period decimal separator
                // convert the same on any machine culture.
                decimal cantidad = Convert.ToDecimal(dr["cued_cantidad"], mexico);
                decimal costo = Convert.ToDecimal(dr["cued_costom1"], mexico);
                decimal margen = Convert.ToDecimal(dr["cued_margen"], mexico);
                decimal precio = Convert.ToDecimal(dr["cued_precio"], mexico);
                // The article's current taxes are linked to the temp id before the line exists, so
                // CalcularTotalRenglon can apply them.
                DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                foreach (DataRow di in dtImpuestos.Rows)
                {
                    ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, Convert.ToInt32(di["imp_id"]));
                }
                // Price, cost, margin, quantity, description and price scale come from the bill
                // line, while codes, units, brand, classes and warehouses come from the article
                // and branch. The exchange rate is the article's own when it sells in the second
                // currency, and otherwise the second currency's rate.
                ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, 1, 0, 0, 0, 0, 0, 1, ClassArtLoc.Codigo, ClassArtLoc.CodigoAlterno, ClassArtLoc.Codigo, dr["cued_descripcion"].ToString(), cantidad, 0, idarticulo, precio, ClassArtLoc.UmVimpre, ClassArtLoc.UmVimpre2, ClassArtLoc.UmVclave, ClassArtLoc.CatClaveProdServ, ClassArtLoc.IdMarca, ClassArtLoc.Marca, ClassArtLoc.IdCla1, ClassArtLoc.Cla1, ClassArtLoc.IdCla2, ClassArtLoc.Cla2, ClassArtLoc.IdCla3, costo, margen, ClassArtLoc.VenderEnM2Int, ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : ClassM2Loc.TipoCambio, ClassM2Loc.Operacion, 0, 0, Convert.ToInt32(dr["cued_idescalaprecio"]), ClassEscPreLoc.Nombre, 0, ClassArtLoc.EnvaseInt, 0, 0, 0, 0, 0, 0, ClassArtLoc.IdObjetoImpuesto, ClassSucLoc.IdAlmacenVentas, ClassSucLoc.IdAlmacenEspecial, 1, 1, 0);
                // Called per line, right after that line's insert, to compute its totals.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, false, ClassM2Loc.Operacion);
            }
            return true;
        }
        private void SeleccionarMenuCortes()
        {
            // The menu window sets _Respuesta and _OpcionSeleccionada, so both are treated as
            // valid only when the reset flag comes back true.
            _Respuesta = false;
            using (FrmMenuCortesDeCaja f = new FrmMenuCortesDeCaja())
            {
                AddOwnedForm(f);
                f._Ventana = Name;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (!_Respuesta)
            {
                return;
            }
            switch (_OpcionSeleccionada)
            {
                // The four history views share the "corteshistorial" permission. Without it, or
                // with an unknown option, nothing opens.
                case "x":
                    if (ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
                    {
                        using (frmCortesX f = new frmCortesX()) { f.ShowDialog(); }
                    }
                    break;
                case "z":
                    if (ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
                    {
                        using (frmCortesZ f = new frmCortesZ()) { f.ShowDialog(); }
                    }
                    break;
                case "p":
                    if (ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
                    {
                        using (frmCortesDetalladoZX f = new frmCortesDetalladoZX()) { f._TipoCorte = "p"; f.ShowDialog(); }
                    }
                    break;
                case "cortes":
                    if (ClassAv.Permisos(ClassO.Permisos, "corteshistorial"))
                    {
                        using (frmCortes f = new frmCortes()) { f.ShowDialog(); }
                    }
                    break;
                // Closing a cut checks its own permission and asks for confirmation inside
                // CerrarCorte.
                case "cerrarx":
                    CerrarCorte("x", "cortesxprocesar", "CERRANDO CORTE X");
                    break;
                case "cerrarz":
                    CerrarCorte("z", "corteszprocesar", "CERRANDO CORTE Z");
                    break;
            }
        }
        private void CerrarCorte(string tipo, string permiso, string mensaje)
        {
            if (!ClassAv.Permisos(ClassO.Permisos, permiso))
            {
                return;
            }
            // The question alert gets this window, and the answer is read from _Respuesta
            // afterwards. Without this reset, an earlier true would close the cut without asking.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CORTES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
            {
                return;
            }
            using (frmLoaderCerrarCorte f = new frmLoaderCerrarCorte())
            {
                f._TipoCorte = tipo;
                // Each close starts with its first print, and the message is shown while the
                // loader runs.
                f._PrimeraImpresion = true;
                f._Mensaje = mensaje;
                f.ShowDialog();
            }
        }
    }
}
