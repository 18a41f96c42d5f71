/*
 * Lists quotations for a chosen branch in dgvGeneradas and runs actions on the selected row. Rows
 * come from CargarMeses (month plus currency), CargarRango (date range plus currency) and two text
 * searches. Each of these feeds LlenarGrid, which rebuilds the rows and then refreshes the footer
 * label and, when _Detalle is set, the item grid. The currency filter is kept only as which of
 * pbTodo, pbMoneda1 or pbMoneda2 has an Image. Actions read ids from hidden columns, check
 * permission and connection first, and exchange dialog results through the static claseTemporalv.
 * Inicializar must run first, since it loads currencies, months and branches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmCotizaciones : Form
    {
        /// <summary>
        /// Its GridWhithRowsSel and DatatableWhithRows calls return the bool that gates many
        /// actions here: a false result stops the action before any id is read from the grid.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Only builds the controls; no data is read until frmCotizaciones_Shown calls Inicializar.
        /// </summary>
        public frmCotizaciones()
        {
            InitializeComponent();
        }


        // propiedades
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Set to false before each ClassAv.Alerta question and read right after it; the prompt
        /// receives this form, and the action continues only if the value is true once the prompt
        /// returns.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// True while the item grid is expanded; CargarDetalleCotizacion loads item lines only when
        /// it is true, so list loads stay cheaper while the detail is collapsed.
        /// </summary>
        public bool _Detalle;
        /// <summary>
        /// _ImgCheck also serves as state: CargarMeses, CargarRango and pbPendientes_Click treat a
        /// PictureBox whose Image is not null as checked, while _ImgBlanco fills the INVENTARIO
        /// cell of quotations not yet deducted.
        /// </summary>
        Image _ImgBlanco = Properties.Resources.blanco32;
        Image _ImgCheck = Properties.Resources.check32;
        /// <summary>
        /// The up arrow marks btnDetalle while the detail is collapsed and the down arrow while it
        /// is expanded; BtnDetalle_Click swaps them.
        /// </summary>
        Image _ImgArriba = Properties.Resources.arriba25;
        Image _ImgAbajo = Properties.Resources.abajo25;
        /// <summary>
        /// Scratch value reassigned for every row inside LlenarGrid before it is added to the grid.
        /// </summary>
        Image _ImgInventario;

        // CLASES
        ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor(1);
        ZalviVan.claseOrdenesDeTrabajo ClassOrdenes = new ZalviVan.claseOrdenesDeTrabajo();
        ZalviVan.claseTicketsDeRecoleccion ClassTicketRecoleccion = new ZalviVan.claseTicketsDeRecoleccion();
       ZalviVan.claseListaDeEmbarque ClassListas = new ZalviVan.claseListaDeEmbarque();
        ZalviVan.claseAlmacenesa ClassAlm = new ZalviVan.claseAlmacenesa();
        /// <summary>
        /// Replaced by a per-quotation instance in ModificarCotizacion, ComentariosCotizacion and
        /// ValidarExistencias; the Leer and Borrar calls elsewhere run on whichever instance is
        /// current at the time.
        /// </summary>
        ZalviVan.claseCotizaciones ClassCot = new ZalviVan.claseCotizaciones();
        /// <summary>
        /// Rebuilt for every item line in CargarDetalleCotizacion; InventariarDetalleCotizacion
        /// calls its SQL-building methods on whatever instance was built last.
        /// </summary>
        ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        ZalviVan.claseAmbArtLocal ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucOrLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
        /// <summary>
        /// Both currency objects start empty and are replaced in CargarMonedas by instances built
        /// from the first and second configured currency ids. Their Descripcion feeds the currency
        /// filter, and the IdMoneda of the second one decides which rows get a blue currency cell.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        /// <summary>
        /// Prints the quotation ticket in ImprimirCotizacion once the info dialog has set the
        /// options.
        /// </summary>
        ZalviVan.claseImprimirTickets ClassImpri = new ZalviVan.claseImprimirTickets();
        ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();
        ZalviVan.ClaseAssortedDataTables ClassAd = new ZalviVan.ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Supplies the connection check, the stored-procedure call that runs the batches built for
        /// delete and inventory, and the SQL variable declaration.
        /// </summary>
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();


        /// <summary>
        /// Makes the form overhang the primary screen's working area by 10 pixels left, right and
        /// bottom. Example: a 1920 x 1040 working area gives a form at x = -10 that is 1940 wide
        /// and 1050 high.
        /// </summary>
        private void frmCotizaciones_Load(object sender, EventArgs e)
        {
            ///inicializar

            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so Escape closes the form even while a child
        /// control has focus.
        /// </summary>
        private void frmCotizaciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;             
            }
        }

        /// <summary>
        /// Data loading happens here, after Load has resized the form, rather than in Load itself.
        /// </summary>
        private void frmCotizaciones_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// The menu handlers below map one-to-one to the action methods. toolSeleccionar is shown
        /// only when _Seleccionar is set (see Inicializar), and the work-order item is hidden in
        /// the designer.
        /// </summary>
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarCotizacion();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaCotizacion();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarCotizacion();
        }

        private void toolEnviar_Click(object sender, EventArgs e)
        {
            EnviarCotizacion();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCotizacion();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarCotizacion();
        }


        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosCotizacion();
        }

        private void toolOrdenDeTrabajo_Click(object sender, EventArgs e)
        {
            GenerarOrdenDeTrabajo();
        }


        private void toolGarantias_Click(object sender, EventArgs e)
        {
            MostrarGarantias();
        }

        private void ToolInventariar_Click(object sender, EventArgs e)
        {
            InventariarDetalleCotizacion();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirCotizacion();
        }


        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The ActiveControl test ignores the change raised when Inicializar binds the list and
        /// sets SelectedValue in code. A user change reloads the month currently selected in
        /// cbMeses for the new branch, not the date range.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            ////cargar por meses
            if (this.ActiveControl == cbSucursales)
            {
                // SelectedValue is the mes_id member set as ValueMember in Inicializar.
                int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(IdMes);
            }
        }

        /// <summary>
        /// Programmatic SelectedIndex changes made while another control has focus are ignored, so
        /// BuscarCotizaciones and CargarRango can reset the month box without starting a month
        /// load.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            ////cargar por meses
            if (this.ActiveControl == cbMeses)
            {
                int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(IdMes);
            }
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user searches. CargarMeses and CargarRango detach this handler
            // while they clear the box.
            if (this.ActiveControl == txtBuscar)
            {
                // Runs on every keystroke, but BuscarCotizaciones only queries once the trimmed
                // text has at least two characters.
                BuscarCotizaciones();
            }
        }

        /// <summary>
        /// Enter chooses by context: with Ctrl it runs the full search; in selection mode it picks
        /// the row; with an empty box it exports the selected row. Plain Enter with text typed does
        /// nothing, since results already come from TextChanged.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {            
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else if (_Seleccionar)
                    {
                        SeleccionarCotizacion();
                    }
                    else if (txtBuscar.Text.Trim().Length == 0)
                    {                                          
                        ExportarCotizacion();                        
                    }
                    break;

                case Keys.Down:
                    // Down moves focus into the list only when it has rows, so the grid's own key
                    // handling starts from its current selection.
                    if (dgvGeneradas.RowCount > 0)
                    {
                        dgvGeneradas.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Same unrestricted search as Ctrl+Enter in the search box.
        /// </summary>
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        /// <summary>
        /// Enter on the start date moves to the end date, and Enter there loads the range, so a
        /// range can be entered from the keyboard alone.
        /// </summary>
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CargarRango();
                    break;
            }
        }

        /// <summary>
        /// The magnifier next to the end date loads the range, the same as pressing Enter in
        /// dtpFechaFin.
        /// </summary>
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        /// <summary>
        /// Each currency button marks itself, clears the other two and reloads the current month;
        /// see SeleccionarMonedas.
        /// </summary>
        private void pbTodo_Click(object sender, EventArgs e)
        {
            SeleccionarMonedas("todo");
        }

        private void pbMoneda1_Click(object sender, EventArgs e)
        {
            SeleccionarMonedas("m1");
        }

        private void pbMoneda2_Click(object sender, EventArgs e)
        {
            SeleccionarMonedas("m2");
        }


        /// <summary>
        /// The box starts with an empty Image over a blank background image, so the first click
        /// checks it and shows pending quotations. A second click unchecks it and resets the view:
        /// both grids are cleared, the filter returns to all currencies, the dates return to today
        /// and the month to the current one. It does not reload any rows.
        /// </summary>
        private void pbPendientes_Click(object sender, EventArgs e)
        {
            if (pbPendientes.Image == null)
            {
                pbPendientes.Image = _ImgCheck;
                MostrarPendientes();
            }
            else
            {
                pbPendientes.Image = null;
                dgvGeneradas.Rows.Clear();
                dgvDetalle.Rows.Clear();
                pbMoneda1.Image = null;
                pbMoneda2.Image = null;
                pbTodo.Image = _ImgCheck;
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // The index is the month number itself (1 to 12), so index 0 of the list is the
                // entry CargarRango selects when a date range is shown.
                cbMeses.SelectedIndex = DateTime.Now.Month;
            }
        }

        /// <summary>
        /// In selection mode a double click returns the row to the caller; otherwise it opens the
        /// export flow for that row.
        /// </summary>
        private void dgvGeneradas_DoubleClick(object sender, EventArgs e)
        {
            /// //metodo doble click en el grid
            if (_Seleccionar)
            {
                SeleccionarCotizacion();
            }
            else
            {
                ExportarCotizacion();
            }
        }

        /// <summary>
        /// All keys are ignored on an empty grid, so the SelectedRows[0] reads below always have a
        /// row; MultiSelect is off, so there is at most one.
        /// </summary>
        private void dgvGeneradas_KeyDown(object sender, KeyEventArgs e)
        {
            ///metodo al presionar una tecla en el grid
            if (dgvGeneradas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        if (_Seleccionar)
                        {
                            SeleccionarCotizacion();
                        }
                        else
                        {
                            ExportarCotizacion();
                            // Suppressing the key stops the grid's default Enter behaviour of
                            // moving to the next row after the export dialogs close.
                            e.SuppressKeyPress = true;
                        }
                        break;

                    // Delete removes the quotation from the server after confirmation, and the key
                    // press is suppressed so the grid does not handle it too.
                    case Keys.Delete:
                        BorrarCotizacion();
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Up:
                        // Up on the first row and Down on the last row both return focus to the
                        // search box, so the arrows cycle between the list and the text field.
                        if (dgvGeneradas.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;

                    case Keys.Down:
                        if (dgvGeneradas.SelectedRows[0].Index == dgvGeneradas.RowCount - 1)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Only the user moving through the list loads details, since LlenarGrid and
        /// BorrarCotizacion detach this handler while they change rows. Marking e.RowIndex as
        /// selected first lets both loaders read the entered row through SelectedRows[0], because
        /// RowEnter can fire before the grid updates its selection.
        /// </summary>
        private void dgvGeneradas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvGeneradas)
            {
                this.dgvGeneradas.Rows[e.RowIndex].Selected = true;
                CargarDetalleCotizacionPie();
                CargarDetalleCotizacion();
            }
        }

        /// <summary>
        /// In the designer layout the list spans y 203 to 517 (height 314) and the item grid spans
        /// y 317 to 517. Shrinking the list by 206 leaves it 108 high, ending at 311, 6 pixels
        /// above the items. Because the list is anchored top and bottom and the item grid only at
        /// the bottom, that gap survives resizing. When expanded again, the list covers the item
        /// grid, which it overlaps and sits in front of, since it was added to Controls earlier.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            ///metodo mostrar detalle

            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvGeneradas.Height = dgvGeneradas.Height + 206;
                _Detalle = false;
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvGeneradas.Height = dgvGeneradas.Height - 206;

                // The flag must be set before CargarDetalleCotizacion runs, because that method
                // loads nothing while it is false.
                _Detalle = true;
                CargarDetalleCotizacion();
            }
        }



        // METODOS

        private void Inicializar()
        {
            ///// cargar Ambiente
            ClassO = new ZalviVan.claseMireDor(1);
            // Reads the environment settings of the session branch. Its InventarioBinario flag
            // decides whether the second quantity and second unit columns of the item grid are
            // visible.
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassO.IdSucursal);
            dgvcCantidadDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUnidadMedidaDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;

            // Focus goes to the search box before the combo boxes are bound. Their change handlers
            // then see txtBuscar as the active control and skip their loads, leaving CargarRango
            // as the single initial query.
            txtBuscar.Focus();

            // The caller must set _Seleccionar before showing the form for the SELECCIONAR item,
            // and the Enter and double-click selection paths, to apply.
            toolSeleccionar.Visible = _Seleccionar;

            // The shared static results are reset, so a caller reading claseTemporalv after this
            // form closes sees Seleccionado false unless SeleccionarCotizacion ran.
            claseTemporalv.IdCotizacion = 0;
            claseTemporalv.IdCotizacionSuc = 0;
            claseTemporalv.Seleccionado = false;
            lblCotizacion.Text = string.Empty;

            // Currencies must load before any list load, because CargarMeses and CargarRango read
            // their descriptions and LlenarGrid compares each row with the second currency's
            // IdMoneda.
            CargarMonedas();

            //cbMeses
            cbMeses.DisplayMember = "mes_nombre";
            // DisplayMember and ValueMember are set before DataSource so the binding applies them
            // from the start.
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // Selects the entry for the current month; for example, March selects index 3.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // sucursales
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The bound branch list replaces the three items added to the box in the designer.
            cbSucursales.DataSource = ClassSucOrLoc.LeerSucursales(ClassO.IdEmpresa);
            // Starts on the session's branch, so the first results come from the user's own
            // branch.
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            // Both pickers still hold their default value of today, so the first load is today's
            // quotations for the session branch with all currencies.
            CargarRango();

        }

        /// <summary>
        /// The first pair of lines reads the configured currency id and then rebuilds the object
        /// from it; the second pair does the same for the second currency. The filter starts at all
        /// currencies.
        /// </summary>
        private void CargarMonedas()
        {
            /// //cargar monedas

            int MonId = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(MonId);
            MonId = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(MonId);

            pbTodo.Image = _ImgCheck;
        }

        /// <summary>
        /// Works like a radio group: all three marks are cleared and one is set again. The list
        /// then reloads by the selected month, even if it was showing a range or a search.
        /// </summary>
        private void SeleccionarMonedas(string moneda)
        {
            //// al seleccionar una las demas se apagan 

            pbTodo.Image = null;
            pbMoneda1.Image = null;
            pbMoneda2.Image = null;

            switch (moneda)
            {
                case "todo":
                    pbTodo.Image = _ImgCheck;
                    break;

                case "m1":
                    pbMoneda1.Image = _ImgCheck;
                    break;

                case "m2":
                    pbMoneda2.Image = _ImgCheck;
                    break;
            }

            // cargar de nuevo el mes
            int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
            CargarMeses(IdMes);
        }

        private void MostrarPendientes()
        {
            /// mostrar cotizaciones pendientes

            this.Cursor = Cursors.WaitCursor;
            // Resetting the filter runs CargarMeses, which ends by focusing cbMeses. Because of
            // this, the Clear on the next line does not reach the ActiveControl test in
            // txtBuscar_TextChanged as user typing.
            SeleccionarMonedas("todo");
            txtBuscar.Clear();

            DataTable dtCotizaciones = new DataTable();
            LlenarGrid(dtCotizaciones);

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            this.Cursor = Cursors.Default;
            cbMeses.Focus();

        }


        /// <summary>
        /// The checks run in order: a selected row, then the send permission. Ids and tax flags
        /// come from hidden columns. The info dialog then reports through claseTemporalv, and only
        /// if it sets Seleccionado does the mail form open with those options.
        /// </summary>
        private void EnviarCotizacion()
        {
            //// METODO ENVIAR

            txtBuscar.Focus();
            // The caret moves to the end of the text, so typing after the action continues the
            // current search text.
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            /// //validar
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassAv.Permisos(ClassO.Permisos, "cotizacionesenviar");

            if (!Continuar)
            {
                return;
            }

            /// ////obtener valores


            int Fila = dgvGeneradas.SelectedRows[0].Index;
            int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);
            int IdCliente = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdCliente"].Value);
            // The hidden tax columns hold 0 or 1, written by LlenarGrid and ModificarCotizacion,
            // and Convert.ToBoolean turns 1 into true and 0 into false.
            bool ConIva = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcConIva"].Value);
            bool DesglosarIva = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcDesglosar"].Value);

            //// mostrar pedir info
            using (frmPedirInfoTicketExportar frm = new frmPedirInfoTicketExportar())
            {
              frm._IdSucursal = IdSucursal;
              frm._Tipo = "COTIZACION";
              frm._Impuestos = ConIva;
              frm._DesglosarImpuestos = DesglosarIva;
              frm.ShowDialog();
            }
            
            // The info dialog returns its result through the static claseTemporalv rather than
            // through a property of the disposed form.
            Continuar = claseTemporalv.Seleccionado;

            if (!Continuar)
            {
                return;
            }

            ///// mostrar
            using (frmEnviarCorreos frm = new frmEnviarCorreos())
            {
                frm.Enviar = "cotizacion";
                frm.Nube = true;
                frm.IdSucursal = IdSucursal;
                frm.IdCotizacion = IdCotizacion;
                frm.IdCliente = IdCliente;
                // The mail form gets the document choice from the first element of
                // claseTemporalv.Teclado and the tax options chosen in the dialog, not the ones
                // read from the row.
                frm.TipoDocumento = claseTemporalv.Teclado[0];
                frm.ConIva = claseTemporalv.ConIva;
                frm.DesglosarIva = claseTemporalv.DesglosarIva;
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Uses the same validation and dialog sequence as EnviarCotizacion, but it checks the
        /// print permission and ends in frmExportar instead of the mail form.
        /// </summary>
        private void ExportarCotizacion()
        {
            //// METODO EXPORTAR

            
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            /// //validar
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassAv.Permisos(ClassO.Permisos, "cotizacionesimprimir");

            if (!Continuar)
            {
                return;
            }

            /// ////obtener valores

            int Fila = dgvGeneradas.SelectedRows[0].Index;
            int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);
            bool ConIva = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcConIva"].Value);
            bool DesglosarIva = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcDesglosar"].Value);

            //// mostrar pedir info
            using (frmPedirInfoTicketExportar frm = new frmPedirInfoTicketExportar())
            {               
                frm._IdSucursal = IdSucursal;
                frm._Tipo = "COTIZACION";
                frm._Impuestos = ConIva;
                frm._DesglosarImpuestos = DesglosarIva;
                frm.ShowDialog();
            }

            Continuar = claseTemporalv.Seleccionado;

            if (!Continuar)
            {
                return;
            }

            ///// mostrar
            using (frmExportar frm = new frmExportar())
            {
                frm.Mostrar = "cotizacion";
                frm.Nube = true;
                frm.IdSucursal = IdSucursal;
                frm.IdCotizacion = IdCotizacion;
                frm.TipoDocumento = claseTemporalv.Teclado[0];
                frm.ConIva = claseTemporalv.ConIva;
                frm.DesglosarIva = claseTemporalv.DesglosarIva;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same row, permission and dialog sequence as ExportarCotizacion, but sends the
        /// result straight to ClassImpri instead of opening a form.
        /// </summary>
        private void ImprimirCotizacion()
        {
            //// metodo imprimir

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            /// //validar
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassAv.Permisos(ClassO.Permisos, "cotizacionesimprimir");

            if (!Continuar)
            {
                return;
            }

            //// obtener valores

            int Fila = dgvGeneradas.SelectedRows[0].Index;
            int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);
            bool ConIva = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcConIva"].Value);
            bool DesglosarIva = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcDesglosar"].Value);


            //// mostrar pedir info
            using (frmPedirInfoTicketExportar frm = new frmPedirInfoTicketExportar())
            {              
                frm._Tipo = "COTIZACION";
                frm._IdSucursal = IdSucursal;
                frm._Impuestos = ConIva;
                frm._DesglosarImpuestos = DesglosarIva;
                frm.ShowDialog();
            }

            Continuar = claseTemporalv.Seleccionado;

            if (!Continuar)
            {
                return;
            }

            ///// imprimir
            ClassImpri.ImprimirTicketCotizacion(IdSucursal, IdCotizacion, claseTemporalv.Teclado[0], 
                claseTemporalv.ConIva, claseTemporalv.DesglosarIva);
        }

        /// <summary>
        /// Every keystroke resets the view first: grids cleared, all-currency filter, today's dates
        /// and the current month. It then queries by text only when the trimmed text has two or
        /// more characters. Any exception is caught and not shown, leaving the cleared grids.
        /// </summary>
        private void BuscarCotizaciones()
        {
            //// BUSCAR COTIZACIONES 

            try
            {
                dgvGeneradas.Rows.Clear();
                dgvDetalle.Rows.Clear();
                pbMoneda1.Image = null;
                pbMoneda2.Image = null;
                pbTodo.Image = _ImgCheck;
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // This month change happens while txtBuscar has focus, so
                // cbMeses_SelectedIndexChanged skips its reload.
                cbMeses.SelectedIndex = DateTime.Now.Month;               

                // Example: "a" leaves the grids empty; "ab" queries the selected branch.
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    DataTable dtCotizaciones = new DataTable();
                    int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                    // Called with true, 0, 5 as the last three arguments;
                    // BuscarTodasLasCoincidencias calls the same method with false, 0, 0.
                    dtCotizaciones = ClassCot.LeerCotizaciones(IdSucursal,txtBuscar.Text.Trim(),
                        true, 0, 5);
                    LlenarGrid(dtCotizaciones);
                }
            }
            catch (Exception)
            {
                

            }
        }

        /// <summary>
        /// Needs one non-blank character rather than two. Unlike BuscarCotizaciones, it leaves the
        /// currency, date and month controls as they are.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            if (txtBuscar.Text.Trim().Length > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                DataTable dtCotizaciones = ClassCot.LeerCotizaciones(IdSucursal, txtBuscar.Text.Trim(), false, 0, 0);
                LlenarGrid(dtCotizaciones);
                this.Cursor = Cursors.Default;
            }            
        }

        /// <summary>
        /// Loads one month for the selected branch under the active currency filter. It clears the
        /// search text, resets both pickers to today so they no longer show an old range, and ends
        /// with focus on cbMeses.
        /// </summary>
        private void CargarMeses(int Mes)
        {
            /// CARGAR DATATABLE

            this.Cursor = Cursors.WaitCursor;
            txtBuscar.TextChanged -= txtBuscar_TextChanged;
            txtBuscar.Clear();
            txtBuscar.TextChanged += txtBuscar_TextChanged;
            // The filter comes from the first marked button in the order all, first, second.
            // Example: after pbMoneda2 is clicked, pbTodo and pbMoneda1 have no image, so the
            // filter is the second currency's Descripcion.
            string Moneda = string.Empty;
            // primero checar el tipo de moneda
            if (pbTodo.Image != null)
            {
                Moneda = "todo";
            }
            else if (pbMoneda1.Image != null)
            {
                Moneda = ClassM1Loc.Descripcion;
            }
            else if (pbMoneda2.Image != null)
            {
                Moneda = ClassM2Loc.Descripcion;
            }

            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtCot = ClassCot.LeerCotizaciones(IdSucursal, Mes, Moneda);
            LlenarGrid(dtCot);
            //// limpiar DateTimePickers
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
            cbMeses.Focus();
        }

        private void CargarRango()
        {
            /// metodo cargar rango de fechas

            this.Cursor = Cursors.WaitCursor;
            txtBuscar.TextChanged -= txtBuscar_TextChanged;
            txtBuscar.Clear();
            txtBuscar.TextChanged += txtBuscar_TextChanged;
            // Focus moves to the end picker before the month is reset. This keeps cbMeses from
            // being the active control, so its change handler ignores the reset instead of
            // starting a month load.
            dtpFechaFin.Focus();
            // Index 0 is the entry before the months, shown while the list holds a date range.
            cbMeses.SelectedIndex = 0;

            string Moneda = string.Empty;
            // primero checar el tipo de moneda
            if (pbTodo.Image != null)
            {
                Moneda = "todo";
            }
            else if (pbMoneda1.Image != null)
            {
                Moneda = ClassM1Loc.Descripcion;
            }
            else if (pbMoneda2.Image != null)
            {
                Moneda = ClassM2Loc.Descripcion;
            }

            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Both picker values are passed with their time part dropped through .Date.
            DataTable dtCot = ClassCot.LeerCotizaciones(IdSucursal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, Moneda);
            LlenarGrid(dtCot);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the whole list from a quotation table and then refreshes the footer and item
        /// grid for the row the grid ends up selecting. RowEnter is detached during the rebuild, so
        /// adding rows does not start a detail query for each one.
        /// </summary>
        private void LlenarGrid(DataTable dtCotizaciones)
        {
            ///////llenar el grid
            dgvGeneradas.RowEnter -= dgvGeneradas_RowEnter;
            dgvGeneradas.Rows.Clear();
            // When the table has no rows, the list stays empty, but the footer and detail refresh
            // below still run.
            bool Continuar = ClassAb.DatatableWhithRows(dtCotizaciones);

            if (Continuar)
            {
                foreach (DataRow dRow in dtCotizaciones.Rows)
                {
                    int cot_id = Convert.ToInt32(dRow["cot_id"]);
                    string cot_descripcionvehiculo = dRow["cot_descripcionvehiculo"].ToString();
                    string cot_factura = dRow["cot_factura"].ToString();
                    string cot_nombreempleado = dRow["cot_nombreempleado"].ToString();
                    int cot_idmoneda = Convert.ToInt32(dRow["cot_idmoneda"]);
                    string cot_moneda = dRow["cot_moneda"].ToString();
                    string cot_nombrecliente = dRow["cot_nombrecliente"].ToString();
                    // Amounts use the "###,##0.00" pattern; under a culture with comma grouping,
                    // 1234.5 becomes "1,234.50" and 0 becomes "0.00".
                    string Fecha = Convert.ToDateTime(dRow["cot_fecha"]).ToShortDateString();
                    decimal Descuento = Convert.ToDecimal(dRow["cot_descuento"]);
                    string Subtotal = Convert.ToDecimal(dRow["cot_subtotal"]).ToString("###,##0.00");
                    decimal Iva = Convert.ToDecimal(dRow["cot_iva"]);
                    decimal Impuestos = Convert.ToDecimal(dRow["cot_impuestos"]);
                    decimal RetIsr = Convert.ToDecimal(dRow["cot_retisr"]);
                    decimal RetIva = Convert.ToDecimal(dRow["cot_retiva"]);
                    decimal RetIep = Convert.ToDecimal(dRow["cot_retiep"]);
                    string Total = Convert.ToDecimal(dRow["cot_total"]).ToString("###,##0.00");
                    int IdCliente = Convert.ToInt32(dRow["cot_idcliente"]);
                    int IdSucursal = Convert.ToInt32(dRow["cot_idsucursal"]);
                    int IdAlmacen = Convert.ToInt32(dRow["cot_idalmacen"]);
                    string Comentarios = dRow["cot_comentarios"].ToString();
                    // cot_inventario is read twice: as a bool for the check icon and as an int for
                    // the hidden column that InventariarDetalleCotizacion tests.
                    bool Inventariado = Convert.ToBoolean(dRow["cot_inventario"]);
                    int Inventario = Convert.ToInt32(dRow["cot_inventario"]);
                    // The inventory date is read for every row but shown only for inventoried
                    // quotations.
                    DateTime cot_fechainventario = Convert.ToDateTime(dRow["cot_fechainventario"]);
                    string NombreUsuario = dRow["cot_nombreusuario"].ToString();
                    int ConIva = Convert.ToInt32(dRow["cot_coniva"]);
                    int Desglosar = Convert.ToInt32(dRow["cot_desglosariva"]);


                    string FechaInventario = string.Empty;
                    // Optional amounts show blank unless greater than zero, so a discount of 0 is
                    // empty and 15.5 shows "15.50". Total and subtotal are always shown.
                    string DescuentoStr = Descuento > 0 ? Descuento.ToString("###,##0.00") : string.Empty;
                    string RetIsrStr = RetIsr > 0 ? RetIsr.ToString("###,##0.00") : string.Empty;
                    string RetIvaStr = RetIva > 0 ? RetIva.ToString("###,##0.00") : string.Empty;
                    string RetIepStr = RetIep > 0 ? RetIep.ToString("###,##0.00") : string.Empty;
                    // Placeholder vehicle texts are blanked: any description containing VEHICULO
                    // or SELECCIONAR anywhere, such as "SELECCIONAR VEHICULO", shows as empty.
                    cot_descripcionvehiculo = (cot_descripcionvehiculo.Contains("VEHICULO") | cot_descripcionvehiculo.Contains("SELECCIONAR")) ? string.Empty : cot_descripcionvehiculo;
                    // Only the exact text VENDEDOR counts as the placeholder seller.
                    cot_nombreempleado = cot_nombreempleado != "VENDEDOR" ? cot_nombreempleado : string.Empty;


                    ////mostrar si esta inventariado
                    _ImgInventario = _ImgBlanco;

                    if (Inventariado)
                    { 
                        _ImgInventario = _ImgCheck;
                        // The inventory date shows as short date plus short time.
                        FechaInventario = cot_fechainventario.ToShortDateString() + " " + cot_fechainventario.ToShortTimeString();     
                    }

                    string IvaStr = Iva > 0 ? Iva.ToString("###,##0.00") : string.Empty;
                    string ImpuestosStr = Impuestos > 0 ? Impuestos.ToString("###,##0.00") : string.Empty;

                    // Values are positional and must follow the designer's column order: 25 values
                    // for 25 columns, ending with the hidden client, branch, warehouse, tax,
                    // breakdown and inventory ids.
                    dgvGeneradas.Rows.Add(_ImgInventario, FechaInventario, cot_id, Fecha, cot_descripcionvehiculo, cot_factura,
                        cot_nombrecliente,
                        Total, DescuentoStr, Subtotal, IvaStr, ImpuestosStr, RetIsrStr, RetIvaStr, RetIepStr, cot_moneda, NombreUsuario, 
                        cot_nombreempleado, Comentarios, IdCliente, IdSucursal, IdAlmacen, ConIva, Desglosar, Inventario);

                    // Rows in the second currency get a light sky blue currency cell; this is the
                    // only use of ClassM2Loc.IdMoneda in this form.
                    if (cot_idmoneda == ClassM2Loc.IdMoneda)
                    {
                        dgvGeneradas.Rows[dgvGeneradas.RowCount-1].Cells["dgvcMoneda"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
            }

            // The handler is attached again before the loaders run, so later user navigation keeps
            // loading details.
            dgvGeneradas.RowEnter += dgvGeneradas_RowEnter;
            CargarDetalleCotizacion();
            CargarDetalleCotizacionPie();
        }

        /// <summary>
        /// Always clears the item grid. It then loads lines only when the detail is expanded and a
        /// row is selected, querying by that row's folio and branch. Each line also builds an
        /// article object for its code, alternate code, units and brand, so one article lookup runs
        /// per line.
        /// </summary>
        private void CargarDetalleCotizacion()
        {
            //// METODO CARGAR DETALLE COTIZACION


            int IdSucursal = 0;
            DataTable dtCotDet = new DataTable();
            dgvDetalle.Rows.Clear();
            this.Cursor = Cursors.WaitCursor;
            // When collapsed, the method stops after clearing, which keeps calls from LlenarGrid
            // and RowEnter cheap.
            bool Continuar = _Detalle;
            if (Continuar) { Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0); }
            
            if (Continuar)
            {
               int Fila = dgvGeneradas.SelectedRows[0].Index;
               int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
               IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);
               dtCotDet = ClassCot.LeerCotizacionDetalle(IdCotizacion, IdSucursal);
               Continuar = ClassAb.DatatableWhithRows(dtCotDet);             
            }

            if (Continuar)
            {
                foreach(DataRow dRow in dtCotDet.Rows)
                {
                    int cotd_idarticulo = Convert.ToInt32(dRow["cotd_idarticulo"]);
                    // Quantities keep up to three decimals and drop trailing zeros: 2.500 shows as
                    // "2.5" and 3 as "3". Prices and amounts always show two decimals.
                    string Cantidad = Convert.ToDecimal(dRow["cotd_cantidad"]).ToString("###,##0.###");
                    string Cantidad2 = Convert.ToDecimal(dRow["cotd_cantidad2"]).ToString("###,##0.###");
                    string Descripcion = dRow["cotd_descripcion"].ToString();
                    string Precio = Convert.ToDecimal(dRow["cotd_precio"]).ToString("###,##0.00");
                    string Importe = Convert.ToDecimal(dRow["cotd_importe"]).ToString("###,##0.00");

                    // cargar articulo
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(cotd_idarticulo, IdSucursal, 1);
                    string Codigo = ClassArtLoc.Codigo;
                    string CodigoAlterno = ClassArtLoc.CodigoAlterno;
                    string UmVimpre = ClassArtLoc.UmVimpre;
                    string UmVimpre2 = ClassArtLoc.UmVimpre2;
                    // The placeholder brand MARCA V shows as blank.
                    string Marca = ClassArtLoc.Marca != "MARCA V" ? ClassArtLoc.Marca : string.Empty;

                    // One empty row is added and filled by column name, unlike the positional
                    // Rows.Add in LlenarGrid.
                    dgvDetalle.Rows.Add(1);
                    int Row = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[Row].Cells["dgvcCantidadDetalle"].Value = Cantidad;
                    dgvDetalle.Rows[Row].Cells["dgvcUnidadMedidaDetalle"].Value = UmVimpre;
                    dgvDetalle.Rows[Row].Cells["dgvcCantidadDetalle2"].Value = Cantidad2;
                    dgvDetalle.Rows[Row].Cells["dgvcUnidadMedidaDetalle2"].Value = UmVimpre2;                   
                    dgvDetalle.Rows[Row].Cells["dgvcCodigo"].Value = Codigo;
                    dgvDetalle.Rows[Row].Cells["dgvcCodigoAlterno"].Value = CodigoAlterno;
                    dgvDetalle.Rows[Row].Cells["dgvcMarca"].Value = Marca;
                    dgvDetalle.Rows[Row].Cells["dgvcDescripcionDetalle"].Value = Descripcion;
                    dgvDetalle.Rows[Row].Cells["dgvcPrecioDetalle"].Value = Precio;
                    dgvDetalle.Rows[Row].Cells["dgvcImporteDetalle"].Value = Importe;
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the footer label to the folio and client of the selected row; folio 152 shows as
        /// "152 | " followed by the client cell text. With no selected row, the label keeps its
        /// previous text.
        /// </summary>
        private void CargarDetalleCotizacionPie()
        {
            /// cargar pie

            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (Continuar)
            {
                int Fila = dgvGeneradas.SelectedRows[0].Index;
                int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
                string Cliente = dgvGeneradas.Rows[Fila].Cells["dgvcCliente"].Value.ToString();
                lblCotizacion.Text = IdCotizacion.ToString()+" | "+Cliente ;
            }
        }

        /// <summary>
        /// Requires the cotizar permission and opens the editor with no id. After it closes,
        /// CargarRango reloads using the current pickers, which replaces any month or search view
        /// and resets the month box.
        /// </summary>
        private void NuevaCotizacion()
        {/// METODO NUEVA COTIZACION




            bool Continuar = ClassAv.Permisos(ClassO.Permisos, "cotizar");

            if (!Continuar)
            {
                return;
            }

            using (frmEditarCotizaciones frm = new frmEditarCotizaciones())
            {
                frm.ShowDialog();
            }

            CargarRango();


        }

       

        /// <summary>
        /// The checks run in order: selection, modify permission, then the cloud connection. After
        /// the editor closes, whether or not anything was saved, the quotation is read again and
        /// the same grid row is updated in place instead of reloading the list.
        /// </summary>
        private void ModificarCotizacion()
        {
            //// metodo modificar cotizacion

            /// validar
            txtBuscar.Focus();
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassAv.Permisos(ClassO.Permisos, "cotizacionesmodificar");

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);

            if (!Continuar)
            {
                return;
            }

            /// ////obtener valores

            int Fila = dgvGeneradas.SelectedRows[0].Index;
            // The row index and ids are read before the modal editor opens; the list cannot change
            // while it is open, so the index still points at the same row afterwards.
            int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);

            /// ///mostrar
            using (frmEditarCotizaciones frm = new frmEditarCotizaciones())
            {
                frm._IdCotizacion = IdCotizacion;
                frm.ShowDialog();
            }

            /////recargar cotizacion
            
                ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
                string Iva = ClassCot.Iva > 0 ? ClassCot.Iva.ToString("###,##0.00") : string.Empty;
                // Placeholders here are matched exactly, so only the plain texts VEHICULO,
                // SELECCIONAR and VENDEDOR are blanked.
                string VehiculoStr = (ClassCot.Descripcionvehiculo == "VEHICULO" | ClassCot.Descripcionvehiculo == "SELECCIONAR") ? string.Empty : ClassCot.Descripcionvehiculo;
                string NombreEmpleado = ClassCot.Nombreempleado != "VENDEDOR" ? ClassCot.Nombreempleado : string.Empty;
                // Booleans go back into the hidden columns as 1 or 0, the same form LlenarGrid
                // writes, so the later Convert.ToBoolean reads keep working.
                int ConIva = ClassCot.Coniva ? 1 : 0;
                int Desglosar = ClassCot.Desglosariva ? 1 : 0;

                ///// cargar datos
                dgvGeneradas.Rows[Fila].Cells["dgvcFecha"].Value = ClassCot.Fecha.ToShortDateString();
                dgvGeneradas.Rows[Fila].Cells["dgvcVehiculo"].Value = VehiculoStr;                
                dgvGeneradas.Rows[Fila].Cells["dgvcCliente"].Value = ClassCot.Nombrecliente;
                dgvGeneradas.Rows[Fila].Cells["dgvcSubtotal"].Value = ClassCot.Subtotal.ToString("###,##0.00");
                dgvGeneradas.Rows[Fila].Cells["dgvcIva"].Value = Iva;
                dgvGeneradas.Rows[Fila].Cells["dgvcTotal"].Value = ClassCot.Total.ToString("###,##0.00");
                dgvGeneradas.Rows[Fila].Cells["dgvcMoneda"].Value = ClassCot.Moneda;                
                dgvGeneradas.Rows[Fila].Cells["dgvcUsuario"].Value = ClassCot.Nombreusuario;
                dgvGeneradas.Rows[Fila].Cells["dgvcVendedor"].Value = NombreEmpleado;
                dgvGeneradas.Rows[Fila].Cells["dgvcIdCliente"].Value = ClassCot.Idcliente;
                dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value = ClassCot.Idsucursal;
                dgvGeneradas.Rows[Fila].Cells["dgvcConIva"].Value = ConIva;
                dgvGeneradas.Rows[Fila].Cells["dgvcDesglosar"].Value = Desglosar;
                CargarDetalleCotizacion();
            
        }

        /// <summary>
        /// After selection, delete permission, connection and confirmation checks, it builds a
        /// single batch of four delete fragments and sends it in one call. These cover the
        /// quotation, its detail, its detail taxes and its VAT and tax totals. The grid row is
        /// removed only if that call succeeds.
        /// </summary>
        private void BorrarCotizacion()
        {
            //// metodo borrar cotizacion


            /// //validar
            
            txtBuscar.Focus();
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassAv.Permisos(ClassO.Permisos, "cotizacionesborrar");

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);

            if (!Continuar)
            {
                return;
            }

            //// confirmar
            _Respuesta = false;
            // The alert gets this form, and the answer comes back through _Respuesta.
            ClassAv.Alerta(ZalviVan.TipoAlerta.Preguntar, "COTIZACIONES", "DESEA CONTINUAR ?", this);
            Continuar = _Respuesta;

            if (!Continuar)
            {
                return;
            }

            ///// ejecutar

            this.Cursor = Cursors.WaitCursor;
            int Fila = dgvGeneradas.SelectedRows[0].Index;
            int IdCotizacion= Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);

            string Id = IdCotizacion.ToString();
            // The procedure name uses the session branch and terminal; with branch 3 and terminal
            // 2 it is "spcotiz3t2". The delete fragments use the row's branch.
            string spServidor = "spcotiz" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string strServidor = string.Empty;
            strServidor += ClassCot.BorrarCotizacionStr(Id, IdSucursal);
            strServidor += ClassCot.BorrarCotizacionDetalleStr(Id, IdSucursal);
            strServidor += ClassCot.BorrarCotizacionDetImpStr(Id, IdSucursal);
            strServidor += ClassCot.BorrarCotizacionIvasImpuestosStr(Id, IdSucursal);

             // The batch targets "nube"; on failure the cursor is restored and the row stays in
             // the list.
             Continuar = ClassC.LlamarSp(spServidor, strServidor, "nube");

            if (!Continuar)
            {
              this.Cursor = Cursors.Default;
              return;
            }

            this.Cursor = Cursors.Default;

            /// //remover
            dgvGeneradas.RowEnter -= dgvGeneradas_RowEnter;
            // RowEnter is detached during removal so the selection shift does not load details
            // before the row is gone. The footer and detail are then refreshed once for the new
            // selection.
            dgvGeneradas.Rows.RemoveAt(Fila);
            dgvGeneradas.RowEnter += dgvGeneradas_RowEnter;
            CargarDetalleCotizacionPie();
            CargarDetalleCotizacion();
            ClassAv.Alerta(ZalviVan.TipoAlerta.Informativo, "COTIZACIONES", "COTIZACION BORRADA");

        }

        /// <summary>
        /// Requires a selected row, the cobrar permission and the cloud connection. It opens the
        /// comment editor with the current text, then always re-reads the quotation and copies its
        /// stored comment into the grid cell.
        /// </summary>
        private void ComentariosCotizacion()
        {
            //// metodo actualizar comentarios

            /// //validar
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassAv.Permisos(ClassO.Permisos, "cobrar");

            if (!Continuar)
            {
                return;
            }

            Continuar = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);

            if (!Continuar)
            {
                return;
            }

            //// obtener valores

            int Fila = dgvGeneradas.SelectedRows[0].Index;
            int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);
            // The comments cell always holds a string, since LlenarGrid and this method fill it
            // from ToString or the stored comment.
            string Comentarios = dgvGeneradas.Rows[Fila].Cells["dgvcComentarios"].Value.ToString();

            ////mostrar
            using (frmEditarComentarios frm = new frmEditarComentarios())
            {
                frm._Ventana = "cotizacion";
                frm._Id = IdCotizacion;
                frm._IdSucursal = IdSucursal;
                frm._Comentarios = Comentarios;
                frm.ShowDialog();
            }

            /// actualizar
            ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
            dgvGeneradas.Rows[Fila].Cells["dgvcComentarios"].Value = ClassCot.Comentarios;
            
        }

        /// <summary>
        /// Subtracts a quotation's items from stock once. Each step runs only if every earlier
        /// check passed: a selected row, not yet deducted, the permission to subtract stock, a cloud
        /// connection, user confirmation and a non-empty detail.
        /// </summary>
        private void InventariarDetalleCotizacion()
        {
            //// metodo que inventaria cotizacion

            int Fila = 0;
            int IdCotizacion = 0;
            int IdSucursal = 0;
            DataTable dtCotDet = new DataTable();
            /////validar
            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (Continuar)
            {
                Fila = dgvGeneradas.SelectedRows[0].Index;
                // The hidden column is 1 both for quotations loaded as inventoried and for ones
                // deducted earlier in this session, so a second attempt is refused without
                // reloading the list.
                bool Inventariado = Convert.ToBoolean(dgvGeneradas.Rows[Fila].Cells["dgvcInventarioInt"].Value);

                if (Inventariado)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "COTIZACIONES", "COTIZACION YA ESTA INVENTARIADA");
                    Continuar = false;
                }
            }

            if (Continuar)
            {
                Continuar = ClassAv.Permisos(ClassO.Permisos, "ajustarexistenciarestar");
            }

            if (Continuar)
            {
                Continuar = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            }

            if (Continuar)
            {
                // A stronger confirmation text than other prompts, because the deduction is not
                // reversed by this form.
                string Mensaje = "ESTA ACCION NO SE PUEDE DESHACER" + Environment.NewLine + "DESEA CONTINUAR ?";
                _Respuesta = false;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Preguntar, "COTIZACIONES", Mensaje, this);
                Continuar = _Respuesta;
            }

            if (Continuar)
            {
                ////// obtener id
                IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
                IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);                
                //// obtener detalle
                dtCotDet = ClassCot.LeerCotizacionDetalle(IdCotizacion, IdSucursal);
                // A quotation with no detail lines stops here without any change.
                Continuar = ClassAb.DatatableWhithRows(dtCotDet);
            }

            ///// ejecutar

               if (Continuar)
            {

                this.Cursor = Cursors.WaitCursor;

                // The warehouse comes from the hidden column of the row, which LlenarGrid filled
                // from cot_idalmacen.
                int IdAlmacen = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdAlmacen"].Value); // id almacen
                // These fixed values are passed unchanged for every line; only the article,
                // description, quantities and second unit change from line to line.
                int IdTipoTo = 1;
                DateTime Fecha = DateTime.Now;
                int IdTraspaso = 0;
                int IdOrdenTrabajo = 0;
                int IdProveedTo = 0;
                string Comentarios = string.Empty;
                string Respuesta = "0";
                int Factu1 = 0;
                int IdR = 0;
                int Facturado = 0;
                string FolioFiscal = string.Empty;
                string Serie = string.Empty;
                string TimbradoXml = string.Empty;
                string QrCode = string.Empty;
                string Timbrado_pdf = string.Empty;
                string Tipocompr = string.Empty;
                string Factusc = string.Empty;
                int Anticipo = 0;
                string Remision = string.Empty;
                string Referencia = string.Empty;
                int Recepcioncompra = 14;
                string DocInventario = "INVENTARIO";
                int Guardar = 1;
                string spTempIds = "@idtempinv";
                // The batch starts by declaring @idtempinv as INT. Each line then appends a
                // statement that fills it with the next temporary id and an insert that uses it.
                // Three lines give one declaration plus six fragments in one string.
                string ActualizaInv = ClassC.VariableDeclararSql(spTempIds, "INT");
                foreach (DataRow dRow in dtCotDet.Rows)
                {
                    int IdArticulo = Convert.ToInt32(dRow["cotd_idarticulo"]);
                    string DescArt = dRow["cotd_descripcion"].ToString();
                    // Quantities are passed as the raw DataRow text, not with the display
                    // formatting used in the item grid.
                    string Cant = dRow["cotd_cantidad"].ToString();
                    string Cant2 = dRow["cotd_cantidad2"].ToString();
                    string UmVimpre2 = dRow["cotd_um2"].ToString();

                    ActualizaInv += ClassArtLoc.SiguienteIdTempInventarioPendienteNew(spTempIds);

                    ActualizaInv += ClassArtLoc.InsertArticuloInventarioPendiente(spTempIds, ClassO.IdSucursal, ClassO.IdTerminal, ClassO.IdUsuario,
                        Fecha, IdTraspaso, IdOrdenTrabajo, IdProveedTo, Comentarios, IdCotizacion, Respuesta, Factu1, IdR, Facturado,
                        FolioFiscal, Serie, TimbradoXml, QrCode, Timbrado_pdf, Tipocompr, Factusc, Anticipo, Remision, Referencia,
                        Recepcioncompra, DocInventario, IdArticulo, DescArt, IdAlmacen, Cant, Cant2, UmVimpre2, Guardar);
                }

                // The name follows the same branch-and-terminal pattern as the delete call; with
                // branch 3 and terminal 2 it is "artinvpens3t2". This batch runs against "local".
                string spServir = "artinvpens" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                
                // The steps that follow run only if the batch was applied.
                bool Aplicado = ClassC.LlamarSp(spServir, ActualizaInv, "local");

                if (!Aplicado)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // restar existencias
                RestarExistenciasAsync();
                // actualizar cotizacion
                ClassCot.UpdateCotizacion(IdCotizacion, IdSucursal, IdTipoTo, Fecha);
                // The "g" format gives short date plus short time in the current culture, close to
                // how LlenarGrid shows the inventory date.
                string FechaTemp = Fecha.ToString("g");                
                // The row is marked in place: check icon, date, and hidden flag 1, which blocks a
                // repeat.
                dgvGeneradas.Rows[Fila].Cells["dgvcInventario"].Value = _ImgCheck;
                dgvGeneradas.Rows[Fila].Cells["dgvcFechaInventario"].Value = FechaTemp;
                dgvGeneradas.Rows[Fila].Cells["dgvcInventarioInt"].Value = 1;
                this.Cursor = Cursors.Default;
                //// informar
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informativo, "COTIZACIONES", "COTIZACION INVENTARIADA");
            }

            // Focus returns to the search box on every path, including when a check stops the
            // method early.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }



        private void BorrarOrdenTrabajo(int idcotizacion)
        {

            /// //// metodo borrar orden de trabajo

            DataTable dtOrden = ClassOrdenes.LeerOrdenDeTrabajo(idcotizacion);

            if (dtOrden.Rows.Count > 0)
            {
            }

            
        }

        /// <summary>
        /// Runs only when a ticket exists for the quotation id. It then deletes the ticket, its
        /// detail and its tax rows, each keyed by the same id.
        /// </summary>
        private void BorrarTicketRecoleccion(int IdCotizacion)
        {
            //// --metodo borrar ticket de recoleccion

            DataTable dtTicket = ClassTicketRecoleccion.LeerTicket(IdCotizacion);

            if (dtTicket.Rows.Count > 0)
            {
              ClassTicketRecoleccion.BorrarTicket(IdCotizacion);
              ClassTicketRecoleccion.BorrarTicketDetalle(IdCotizacion);
              ClassTicketRecoleccion.BorrarTicketIvasImpuestos(IdCotizacion);
            }
        }

        /// <summary>
        /// Runs only when a shipping list exists for the quotation id. It then deletes the list,
        /// its detail and its tax rows, each keyed by the same id.
        /// </summary>
        private void BorrarListaEmbarque(int IdCotizacion)
        {
            /// ///// metodo borrar lista de embarque

            DataTable dtLista = ClassListas.LeerLista(IdCotizacion);

            if (dtLista.Rows.Count > 0)
            {
               ClassListas.BorrarLista(IdCotizacion);
               ClassListas.BorrarListaDetalle(IdCotizacion);
               ClassListas.BorrarListaIvasImpuestos(IdCotizacion);
            }
        }

        /// <summary>
        /// Writes the folio, branch and a true Seleccionado flag to the static claseTemporalv and
        /// closes. Those values remain readable after the form is gone, and no selected row means
        /// no change.
        /// </summary>
        private void SeleccionarCotizacion()
        {
            /// //// metodo seleccionar cotizacion

            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (Continuar)
            {
                claseTemporalv.IdCotizacion = Convert.ToInt32(dgvGeneradas.SelectedRows[0].Cells["dgvcFolio"].Value);
                claseTemporalv.IdCotizacionSuc = Convert.ToInt32(dgvGeneradas.SelectedRows[0].Cells["dgvcIdSucursal"].Value);
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }

        private void GenerarOrdenDeTrabajo()
        {
            //// METODO GENERAR ORDEN DE TRABAJO


        }

        /// <summary>
        /// Returns true only if every check passes in order: a selected row, enough stock, the
        /// cobrar permission, the cloud connection and a yes to the prompt. The stock check can
        /// warn before permission is checked.
        /// </summary>
        private bool ValidarOrdenDeTrabajo()
        {
            /// /////validar orden de trabajo

            bool Continuar = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

            if (Continuar)
            {
                Continuar = ValidarExistencias();
            }

            if (Continuar)
            {
                Continuar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            }

            if (Continuar)
            {
                Continuar = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            }

            if (Continuar)
            {
                _Respuesta = false;
                // This prompt is not given this form, unlike the confirmations in BorrarCotizacion
                // and InventariarDetalleCotizacion.
                ClassAv.Alerta(ZalviVan.TipoAlerta.Preguntar, "COTIZACIONES", "GENERAR ORDEN DE TRABAJO ?");
                Continuar = _Respuesta;
            }

            return Continuar;
        }

        /// <summary>
        /// Opens frmArticulosCotizados modally without passing any quotation.
        /// </summary>
        private void MostrarGarantias()
        {
            //// mostrar garantias

            using (frmArticulosCotizados frm = new frmArticulosCotizados())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds ClassCot for the selected row so that Idalmacen is that quotation's warehouse.
        /// It then compares each line's quantity, read through ClassAb.Dec0, with that warehouse's
        /// stock. The first shortfall stops the loop and shows one warning. Example: quantity 5
        /// against stock 3 fails; 3 against 3 passes.
        /// </summary>
        private bool ValidarExistencias()
        {
            ///// validar existencias

            bool Continuar = true;
            int Fila = dgvGeneradas.SelectedRows[0].Index;
            int IdCotizacion = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcFolio"].Value);
            int IdSucursal = Convert.ToInt32(dgvGeneradas.Rows[Fila].Cells["dgvcIdSucursal"].Value);


            ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
            DataTable dtDetalle = ClassCot.LeerCotizacionDetalle(IdCotizacion, IdSucursal);

            foreach (DataRow dRow in dtDetalle.Rows)
            {
                int IdArticulo = Convert.ToInt32(dRow["cotd_idarticulo"]);
                decimal ExisGrid = ClassAlm.LeerExistencia(IdArticulo, ClassCot.Idalmacen);
                decimal Cantidad = ClassAb.Dec0(dRow, "cotd_cantidad");

                if (Cantidad > ExisGrid)
                {
                    Continuar = false;
                    break;
                }
            }

            if (!Continuar)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "COTIZACIONES", "EXISTENCIA FALTANTE");
            }
            
            return Continuar;
        }

        /// <summary>
        /// Task.Run runs RestarExistencias on a thread-pool thread. Because the caller does not
        /// await this method, the quotation update and grid marks that follow do not wait for the
        /// stock subtraction.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            //// restar existencias
            await Task.Run(() => RestarExistencias());
        }

        /// <summary>
        /// Runs on the pool thread started by RestarExistenciasAsync. The call takes no arguments,
        /// so no quotation or branch is passed to it from here.
        /// </summary>
        private void RestarExistencias()
        {         
            ClassA.RestarExistenciasBase();
        }
    }
}
