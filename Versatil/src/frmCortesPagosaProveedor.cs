/*
 * Shows a store's cuts in an upper grid and the payments of the selected cut in a lower grid, and
 * lets the user add, cancel and reprint those payments. Cuts are loaded either by year and month
 * (CargarMeses) or by a date range (CargarRango). Both hand a DataTable to CargarCortesX, which
 * fills dgvCortesX and then calls CargarPagos for the selected cut. Payment, branch and terminal
 * ids are kept in hidden grid columns, and the actions read the selected grid rows back instead of
 * keeping their own fields. Inicializar has to run before any cancellation, because it creates
 * ClassO, whose user id BorrarPago sends with the cancellation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The grids are the only record of what is loaded. The selection in the cut grid decides which
    /// payments are shown, and the selection in the payment grid decides which payment is cancelled
    /// or printed.
    /// </summary>
    public class frmCortesPagosaProveedor : Form
    {
        /// <summary>
        /// Used only for its row checks: GridWhithRowsSel before a selected grid row is read, and
        /// DatatableWhithRows before falling back to the current cut.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// BorrarPago reads this right after a Pregunta alert. Within this class it is only ever
        /// written as false, by Alerta, so a true value has to be set from outside the class while
        /// the alert is open.
        /// </summary>
        public bool _Respuesta { get; set; }

        private Image _ImgBlanco;
        private Image _ImgMarca;
        /// <summary>
        /// Scratch holder for the icon chosen for each cut row in CargarCortesX; it is overwritten
        /// on every row.
        /// </summary>
        private Image _Img;

        /// <summary>
        /// Created in Inicializar rather than here, so it is null until the form has been shown.
        /// BorrarPago reads its IdUsuario when recording a cancellation.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Used only by CargarMeses, to find the current cut when the chosen month returns none.
        /// </summary>
        ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
        /// <summary>
        /// Every cut and payment query goes through this object, as does the cancellation: both
        /// LeerCortesX overloads, LeerCorteXSingle, LeerPagosaProveedoXDeCorteX and
        /// DeletePagoaProveedorX.
        /// </summary>
        ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
        /// <summary>
        /// Used only by ImprimirPago to reprint a payment ticket.
        /// </summary>
        ZalviVan.claseImprimirTickets ClassImprimir = new ZalviVan.claseImprimirTickets();
        /// <summary>
        /// Supplies the year and month lists that Inicializar binds to the two combos.
        /// </summary>
        ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolImprimir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbRango;
        private System.Windows.Forms.DateTimePicker dtpFechaFin;
        private System.Windows.Forms.DateTimePicker dtpFechaInicio;
        private System.Windows.Forms.ComboBox cbMeses;
        /// <summary>
        /// Payment grid. CargarPagos is the only code that adds rows to it, and CargarCortesX also
        /// clears it.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEntradas;
        /// <summary>
        /// Cut grid. MultiSelect is false and selection is by full row, so SelectedRows[0] is the
        /// single selected cut that CargarPagos, NuevoPago and BorrarPago read.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCortesX;
        private System.Windows.Forms.DataGridViewImageColumn dgvcCerradoXimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCorteX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioInicioX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuarioCierreX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalX;
        /// <summary>
        /// Hidden column holding corx_cerrado as an int, which is the value the open/closed checks
        /// convert back to bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCerradoXint;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMonedaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTCPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMotivoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCajeroPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAutorizaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEstadoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMotivoCancelPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursalPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminalPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdPagoPago;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Only builds the controls. Data loading waits for the Shown event.
        /// </summary>
        public frmCortesPagosaProveedor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs before Shown, so the window already has its final size when Inicializar fills the
        /// grids.
        /// </summary>
        private void frmCortesPagosaProveedor_Load(object sender, EventArgs e)
        {
            // The window is moved 10 px to the left and made 20 px wider and 10 px taller than the
            // working area. This pushes its borders just past the screen edges.
            Location = new Point(-10, 0);

            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is true, so this sees keys pressed in any child control, and Escape closes
        /// the window even while a grid or combo has focus.
        /// </summary>
        private void frmCortesPagosaProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

            }
        }

        private void frmCortesPagosaProveedor_Shown(object sender, EventArgs e)
        {
            // Loading starts on Shown rather than Load, so the window is already visible while the
            // first query runs.
            Inicializar();
        }

        /// <summary>
        /// The menu handlers only forward to the actions below, and each action checks its own
        /// preconditions.
        /// </summary>
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoPago();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPago();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirPago();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only reload when the user changed the month. Inicializar and CargarRango set the
            // selection from code, and this guard keeps those changes from starting another load.
            if (ActiveControl == cbMeses)
            {
                // Both combos have ValueMember set, so SelectedValue is the anio_id or mes_id of
                // the chosen entry.
                int IdAnio = Convert.ToInt32(cbAnio.SelectedValue);
                int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(IdAnio, IdMes);

            }
        }

        /// <summary>
        /// Enter reloads the chosen month even when the selection did not change, so it also works
        /// as a refresh.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    int IdAnio = Convert.ToInt32(cbAnio.SelectedValue);
                    int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
                    CargarMeses(IdAnio, IdMes);

                    break;
            }
        }

        /// <summary>
        /// Enter on the start date only moves focus on to the end date. The search itself runs from
        /// Enter on the end date or from the search icon.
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
        /// Same search as pressing Enter in the end-date picker.
        /// </summary>
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires while CargarCortesX adds rows from code. This guard keeps
            // payments from being reloaded once per added row. CargarCortesX reloads them once
            // after filling the grid.
            if (ActiveControl == dgvCortesX)
            {
                // RowEnter is raised before the grid moves its selection to the entered row, so
                // the row is selected here first. Otherwise CargarPagos would read the previously
                // selected cut.
                this.dgvCortesX.Rows[e.RowIndex].Selected = true;
                CargarPagos();
            }
        }

        #region---CARGAR Y EJECUCUION DE ACCIONES PRINCIPALES

        /// <summary>
        /// The order matters here. ClassO has to exist before any cancellation, and both combos are
        /// bound before the first load so that later handlers can read their SelectedValue.
        /// </summary>
        private void Inicializar()
        {
            // The cut context argument here is 1, the same value passed to ActualCorteX in
            // CargarMeses.
            ClassO = new ZalviVan.claseMireDor(1);

            // Focus is held on the start date while the combos are bound. This way ActiveControl
            // is not cbMeses when their selection is set from code, so the month handler does not
            // start a second load. CargarMeses then moves focus to cbMeses.
            dtpFechaInicio.Focus();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // The year combo's selected value is matched against anio_id, so the list needs to
            // hold the current year for this to select it.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month combo is set by index here, while CargarMeses receives the current month
            // number directly.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // The first load takes the year and month straight from the clock, not from the
            // combos.
            CargarMeses(DateTime.Now.Year, DateTime.Now.Month);

            cbMeses.Focus();
        }

        /// <summary>
        /// Rebuilds the cut grid from dtCortesX, whichever query produced it. Both grids are
        /// cleared first, so an empty table leaves both grids empty and loads no payments. The
        /// table must carry the corx_* columns read below.
        /// </summary>
        private void CargarCortesX(DataTable dtCortesX)
        {
            dgvCortesX.Rows.Clear();
            // A range with no cuts leaves no cut, so no payments of the cut listed before.
            dgvEntradas.Rows.Clear();

            if (dtCortesX.Rows.Count > 0)
            {
                // The wait cursor is shown only when there are rows to load. It is reset after the
                // try block whether or not loading failed.
                Cursor = Cursors.WaitCursor;

                try
                {
                    foreach (DataRow rw in dtCortesX.Rows)
                    {
                        // A null or non-numeric value in any of these columns throws. Control then
                        // jumps to the catch below with only the rows added so far, and
                        // CargarPagos is not called.
                        int IdCorteX = Convert.ToInt32(rw["corx_id"]);
                        int IdSucursal = Convert.ToInt32(rw["corx_idsucursal"]);
                        int IdTerminal = Convert.ToInt32(rw["corx_idterminal"]);
                        // corx_cerrado is read twice. It is stored as an int in the hidden
                        // dgvcCerradoXint column, which NuevoPago and BorrarPago check. It is also
                        // read as a bool to choose the row's icon.
                        int Cerrado = Convert.ToInt32(rw["corx_cerrado"]);
                        bool Stcerrado = Convert.ToBoolean(rw["corx_cerrado"]);

                        // The start time is shown as the current culture's short date and short
                        // time, joined by one space.
                        string FechaInicio = Convert.ToDateTime(rw["corx_horainicio"]).ToShortDateString() + " " + Convert.ToDateTime(rw["corx_horainicio"]).ToShortTimeString();
                        // Kept as a DateTime only for the year check below. The string shown is
                        // built separately.
                        DateTime FechaX = Convert.ToDateTime(rw["corx_horafin"]);

                        string UsuarioInicial = rw["corx_cajeroinicio"].ToString();
                        string UsuarioCierre = rw["corx_cajerofin"].ToString();
                        string HoraFin = "";

                        // The end time is shown only when its year is after 1900. Any earlier date
                        // counts as no close and leaves the FECHA CIERRE cell blank.
                        if (FechaX.Year > 1900)
                        {
                            // The end time uses the same date-and-time layout as the start time.
                            HoraFin = Convert.ToDateTime(rw["corx_horafin"]).ToShortDateString() + " " + Convert.ToDateTime(rw["corx_horafin"]).ToShortTimeString();
                        }

                        _Img = _ImgBlanco;
                        if (Stcerrado)
                        {
                            _Img = _ImgMarca;
                        }

                        // Each row is added empty and then filled through its index. This relies
                        // on AllowUserToAddRows being false, so that RowCount - 1 is the row just
                        // added.
                        dgvCortesX.Rows.Add(1);
                        int fila = dgvCortesX.RowCount - 1;
                        dgvCortesX.Rows[fila].Cells["dgvcCerradoXimg"].Value = _Img;

                        dgvCortesX.Rows[fila].Cells["dgvcCorteX"].Value = IdCorteX;
                        dgvCortesX.Rows[fila].Cells["dgvcFechaInicioX"].Value = FechaInicio;
                        dgvCortesX.Rows[fila].Cells["dgvcFechaCierreX"].Value = HoraFin;
                        dgvCortesX.Rows[fila].Cells["dgvcUsuarioInicioX"].Value = UsuarioInicial;
                        dgvCortesX.Rows[fila].Cells["dgvcUsuarioCierreX"].Value = UsuarioCierre;
                        dgvCortesX.Rows[fila].Cells["dgvcIdSucursalX"].Value = IdSucursal;
                        dgvCortesX.Rows[fila].Cells["dgvcIdTerminalX"].Value = IdTerminal;
                        dgvCortesX.Rows[fila].Cells["dgvcCerradoXint"].Value = Cerrado;

                    }

                    // Payments are loaded once, for whichever cut row ends up selected after the
                    // grid is filled.
                    CargarPagos();
                }
                catch (Exception)
                {

                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the payment grid for the cut in the selected dgvCortesX row. It runs after the
        /// cut grid is filled, when the user enters another cut row, and after a payment is added
        /// or cancelled.
        /// </summary>
        private void CargarPagos()
        {
            dgvEntradas.Rows.Clear();

            // With no cut selected, the payments grid is left empty, since it is cleared first.
            bool Existe = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
            if (!Existe)
            {
                return;
            }

            int Fila = dgvCortesX.SelectedRows[0].Index;
            // The cut id is read back from the dgvcCorteX cell that CargarCortesX filled with
            // corx_id.
            int IdCorteX = Convert.ToInt32(dgvCortesX.Rows[Fila].Cells["dgvcCorteX"].Value);

            DataTable dtPago = ClassCxLoc.LeerPagosaProveedoXDeCorteX(IdCorteX,"");

            // An empty result leaves the grid empty. A conversion failure in this loop is
            // swallowed when CargarPagos runs inside CargarCortesX's try block. From the other
            // callers it reaches the calling handler.
            foreach (DataRow rw in dtPago.Rows)
            {
                int IdPago = Convert.ToInt32(rw["esd_id"]);
                int IdSucursal = Convert.ToInt32(rw["esd_idsucursal"]);
                int IdTerminal = Convert.ToInt32(rw["esd_idterminal"]);

                int folio = Convert.ToInt32(rw["esd_folio"]);
                bool Activo = Convert.ToBoolean(rw["esd_status"]);
                // esd_status true means the payment is active. Any false value is shown as
                // CANCELADO and its ESTADO cell is coloured red below.
                string Estado = (Activo) ? "ACTIVO" : "CANCELADO";
                DateTime Fecha = Convert.ToDateTime(rw["esd_fecha"]);
                // The "g" format gives the current culture's short date and short time, for
                // example 14/03/2024 09:05.
                string FechaNombre = Fecha.ToString("g");
                // Totals are formatted as display text, so 1234.5 becomes "$ 1,234.50". The cell
                // holds a string and no longer a number.
                string Total = Convert.ToDecimal(rw["esd_cantidad"]).ToString("$ ###,##0.00");
                string Forma = rw["esd_formapago"].ToString();
                string Moneda = rw["esd_moneda"].ToString();
                // The exchange rate is shown with two decimals, so 17.456 becomes "17.46" and 0.5
                // becomes "0.50".
                string TC = Convert.ToDecimal(rw["esd_tipocambio"]).ToString("##0.00");

                string Motivo = rw["esd_motivo"].ToString();
                string Cajero = rw["esd_usuario"].ToString();
                string Autoriza = rw["esd_autoriza"].ToString();
                string MotivoCancel = rw["esd_motivocancel"].ToString();

                dgvEntradas.Rows.Add(1);
                // Fila is reused for the new payment row, because the cut row index it held is not
                // needed once IdCorteX has been read.
                Fila = dgvEntradas.RowCount - 1;

                dgvEntradas.Rows[Fila].Cells["dgvcFolioPago"].Value = folio;
                dgvEntradas.Rows[Fila].Cells["dgvcFechaPago"].Value = FechaNombre;
                dgvEntradas.Rows[Fila].Cells["dgvcTotalPago"].Value = Total;
                dgvEntradas.Rows[Fila].Cells["dgvcFormaPago"].Value = Forma;
                dgvEntradas.Rows[Fila].Cells["dgvcMonedaPago"].Value = Moneda;
                dgvEntradas.Rows[Fila].Cells["dgvcTCPago"].Value = TC;
                dgvEntradas.Rows[Fila].Cells["dgvcMotivoPago"].Value = Motivo;
                dgvEntradas.Rows[Fila].Cells["dgvcCajeroPago"].Value = Cajero;
                dgvEntradas.Rows[Fila].Cells["dgvcAutorizaPago"].Value = Autoriza;
                dgvEntradas.Rows[Fila].Cells["dgvcEstadoPago"].Value = Estado;
                dgvEntradas.Rows[Fila].Cells["dgvcMotivoCancelPago"].Value = MotivoCancel;
                // Branch, terminal and payment ids go into hidden columns. ImprimirPago and
                // BorrarPago read them back from these cells.
                dgvEntradas.Rows[Fila].Cells["dgvcIdSucursalPago"].Value = IdSucursal;
                dgvEntradas.Rows[Fila].Cells["dgvcIdTerminalPago"].Value = IdTerminal;
                dgvEntradas.Rows[Fila].Cells["dgvcIdPagoPago"].Value = IdPago;

                // Only the ESTADO cell is coloured, not the whole row. Rows are created anew on
                // every reload, so no earlier colour carries over.
                if (!Activo) { dgvEntradas.Rows[Fila].Cells["dgvcEstadoPago"].Style.BackColor = Color.Red; }

            }
        }

        private void NuevoPago()
        {

            // A new payment needs at least one cut in the grid. It is always added to the selected
            // cut, and only while that cut is open.
            if (dgvCortesX.RowCount > 0)
            {
                // Convert.ToBoolean treats any nonzero int as true, so a stored 1 counts as closed
                // and 0 as open. With no cuts in the grid the method does nothing and shows no
                // message.
                bool Cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);
                if (!Cerrado)
                {
                    frmEditarCortePagoProveedor ventana = new frmEditarCortePagoProveedor();
                    ventana.ShowDialog();

                    // The payments grid is reloaded after the dialog closes, so it shows any
                    // payment that was recorded.
                    CargarPagos();
                }
                else
                {
                    Alerta(TipoAlerta.Error, "PAGOS", "CORTE X ESTA CERRADO");
                }
            }

        }

        /// <summary>
        /// Cancels the selected payment through a chain of checks, and each check can clear
        /// Continuar: a payment row exists, the cut is open, the user confirms, and the
        /// cancellation dialog reports success. DeletePagoaProveedorX is called only when all four
        /// pass.
        /// </summary>
        private void BorrarPago()
        {
            bool Continuar = false;

            // Cancelling needs at least one payment row. The payment cancelled is the selected row
            // in dgvEntradas.
            if (dgvEntradas.RowCount > 0)
            {
                Continuar = true;
            }

            if (Continuar)
            {
                // Cancelling is blocked on a closed cut, just as creating a payment is blocked in
                // NuevoPago.
                bool Cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);

                if (Cerrado)
                {
                    Alerta(TipoAlerta.Error, "PAGOS", "CORTE X ESTA CERRADO");
                    Continuar = false;
                }
            }

            if (Continuar)
            {
                // Alerta sets _Respuesta to false before showing the dialog. Continuar therefore
                // stays true only if _Respuesta is true once the dialog closes.
                Alerta(TipoAlerta.Pregunta, "PAGOS", "DESEA CONTINUAR ?");
                Continuar = _Respuesta;
            }

            if (Continuar)
            {
                // Shown only after the user has confirmed, so no cancel reason is asked for when
                // the user declines.
                frmPedirInfoCancelacion form = new frmPedirInfoCancelacion();
                form.ShowDialog();

                // The cancellation dialog's result is read from the static
                // claseTemporalv.VentaCobrada. The flag is cleared straight away so a later
                // cancellation does not reuse a stale true.
                Continuar = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }

            if (Continuar)
            {
                // The payment is taken from the grid's selection, not from the first row. With
                // MultiSelect false there is at most one selected row.
                int Fila = dgvEntradas.SelectedRows[0].Index;
                int IdPago = Convert.ToInt32(dgvEntradas.Rows[Fila].Cells["dgvcIdPagoPago"].Value);

                // The cancel reason is taken from claseTemporalv.ComentariosCancelacion, which the
                // cancellation dialog is expected to have filled before closing.
                ClassCxLoc.DeletePagoaProveedorX(IdPago, ClassO.IdUsuario, claseTemporalv.ComentariosCancelacion);

                // The grid is reloaded so the cancelled payment shows its new status and reason.
                CargarPagos();

                // Shown after the reload, so the grid already holds the refreshed rows when the
                // message appears.
                Alerta(TipoAlerta.Exitoso, "PAGOS", "PAGO BORRADO");
            }
        }

        /// <summary>
        /// Reprints the ticket of the selected payment, or returns without a message when no
        /// payment row is selected.
        /// </summary>
        private void ImprimirPago()
        {
            bool Existe = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
            if (!Existe)
            {
                return;
            }

            int Fila = dgvEntradas.SelectedRows[0].Index;

            int IdPago = Convert.ToInt32(dgvEntradas.Rows[Fila].Cells["dgvcIdPagoPago"].Value);
            int IdSucursal = Convert.ToInt32(dgvEntradas.Rows[Fila].Cells["dgvcIdSucursalPago"].Value);
            int IdTerminal = Convert.ToInt32(dgvEntradas.Rows[Fila].Cells["dgvcIdTerminalPago"].Value);

            // Regenerar is passed as false, and the ticket is reprinted using the stored branch,
            // terminal and payment id.
            bool Regenerar = false;

            ClassImprimir.ImprimirTicketPagoaProveedor(IdSucursal, IdTerminal, IdPago, Regenerar);

        }
        #endregion

        #region---PROCESOS INTERNOS
        /// <summary>
        /// Loads the cuts of one year and month. Anio and Mes come from the combos' selected
        /// values, or from the current date when called from Inicializar.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            Cursor = Cursors.WaitCursor;
            // When the chosen month has no cuts, the grid falls back to the single cut returned
            // for the id from ClassOf.ActualCorteX(1). This keeps the grid from being left empty.
            DataTable dt = ClassCxLoc.LeerCortesX(Anio, Mes);

            bool existe = ClassAb.DatatableWhithRows(dt);
            if (!existe)
            {
                int IdCorteActual = ClassOf.ActualCorteX(1);
                dt = ClassCxLoc.LeerCorteXSingle(IdCorteActual);
            }

            CargarCortesX(dt);

            // Both range pickers go back to today after a month load, so a new range search starts
            // from the current date.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
            // Focus goes back to the month combo so that Enter can reload straight away.
            cbMeses.Focus();
        }

        /// <summary>
        /// Unlike CargarMeses there is no fallback here, so a range with no cuts leaves both grids
        /// empty.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            // Only the Date part of each picker is passed, so any time of day is dropped. For
            // example, a picker holding today at 15:30 is sent as today at 00:00.
            DataTable dt = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            CargarCortesX(dt);
            Cursor = Cursors.Default;
            // The month combo is reset to its first entry after a range search. cbMeses is not the
            // active control here, so the change does not start a month reload.
            cbMeses.SelectedIndex = 0;
        }


        /// <summary>
        /// Shows the shared message box modally and blocks until it closes. It is used for the
        /// error and success messages and for the yes/no question in BorrarPago.
        /// </summary>
        private void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            // _Respuesta is cleared on every alert. Only Pregunta alerts are followed by a read of
            // _Respuesta.
            _Respuesta = false;
            using (frmMessageBox form = new frmMessageBox())
            {
                // The message box is made an owned form for as long as it is shown, and is
                // released before disposal.
                AddOwnedForm(form);

                form._Tipo = tipo;
                form._Titulo = Titulo;
                form._Mensaje = Mensaje;
                // _Ventana tells the message box which window raised it.
                form._Ventana = "frmCortesPagosaProveedor";

                // ShowDialog blocks, so the caller reads _Respuesta only after the user has
                // answered.
                form.ShowDialog();

                RemoveOwnedForm(form);
            }
        }
        #endregion  

        /// <summary>
        /// disposing is true for an explicit Dispose call and false when called from a finalizer,
        /// and only the first case releases components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler above. cbMeses.SelectedIndexChanged and
        /// dgvCortesX.RowEnter are attached here, so they also fire during the code-driven changes
        /// in Inicializar and CargarCortesX. Both grids are read-only, full-row, single-select and
        /// have AllowUserToAddRows false, and the SelectedRows[0] and RowCount - 1 reads depend on
        /// that. KeyPreview is also set to true here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCortesPagosaProveedor));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pbRango = new System.Windows.Forms.PictureBox();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.dgvCortesX = new System.Windows.Forms.DataGridView();
            this.dgvcCerradoXimg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorteX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCerradoXint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEntradas = new System.Windows.Forms.DataGridView();
            this.dgvcFolioPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTCPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCajeroPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAutorizaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEstadoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivoCancelPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdPagoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntradas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolBorrar,
            this.toolImprimir,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(242, 53);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(68, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.cbAnio);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pbRango);
            this.groupBox2.Controls.Add(this.dtpFechaFin);
            this.groupBox2.Controls.Add(this.dtpFechaInicio);
            this.groupBox2.Controls.Add(this.cbMeses);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 80);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(18, 36);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(100, 29);
            this.cbAnio.TabIndex = 168;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(18, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 169;
            this.label5.Text = "AÑO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(461, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "FIN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(285, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "INICIO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(124, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "MES";
            // 
            // pbRango
            // 
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(637, 33);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 97;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(461, 36);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(170, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(285, 36);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(170, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(124, 36);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(150, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // dgvCortesX
            // 
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvCortesX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCortesX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCerradoXimg,
            this.dgvcCorteX,
            this.dgvcFechaInicioX,
            this.dgvcFechaCierreX,
            this.dgvcUsuarioInicioX,
            this.dgvcUsuarioCierreX,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX,
            this.dgvcCerradoXint});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCortesX.Location = new System.Drawing.Point(12, 151);
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.Size = new System.Drawing.Size(960, 192);
            this.dgvCortesX.TabIndex = 9;
            this.dgvCortesX.TabStop = false;
            this.dgvCortesX.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCortesX_RowEnter);
            // 
            // dgvcCerradoXimg
            // 
            this.dgvcCerradoXimg.HeaderText = "CERRADO";
            this.dgvcCerradoXimg.Name = "dgvcCerradoXimg";
            this.dgvcCerradoXimg.ReadOnly = true;
            this.dgvcCerradoXimg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCerradoXimg.Width = 80;
            // 
            // dgvcCorteX
            // 
            this.dgvcCorteX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCorteX.HeaderText = "CORTE X";
            this.dgvcCorteX.Name = "dgvcCorteX";
            this.dgvcCorteX.ReadOnly = true;
            this.dgvcCorteX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCorteX.Width = 69;
            // 
            // dgvcFechaInicioX
            // 
            this.dgvcFechaInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            this.dgvcFechaInicioX.ReadOnly = true;
            this.dgvcFechaInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioX.Width = 97;
            // 
            // dgvcFechaCierreX
            // 
            this.dgvcFechaCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            this.dgvcFechaCierreX.ReadOnly = true;
            this.dgvcFechaCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreX.Width = 101;
            // 
            // dgvcUsuarioInicioX
            // 
            this.dgvcUsuarioInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            this.dgvcUsuarioInicioX.ReadOnly = true;
            this.dgvcUsuarioInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioX.Width = 113;
            // 
            // dgvcUsuarioCierreX
            // 
            this.dgvcUsuarioCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            this.dgvcUsuarioCierreX.ReadOnly = true;
            this.dgvcUsuarioCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioCierreX.Width = 117;
            // 
            // dgvcIdSucursalX
            // 
            this.dgvcIdSucursalX.HeaderText = "id sucursal";
            this.dgvcIdSucursalX.Name = "dgvcIdSucursalX";
            this.dgvcIdSucursalX.ReadOnly = true;
            this.dgvcIdSucursalX.Visible = false;
            // 
            // dgvcIdTerminalX
            // 
            this.dgvcIdTerminalX.HeaderText = "id terminal";
            this.dgvcIdTerminalX.Name = "dgvcIdTerminalX";
            this.dgvcIdTerminalX.ReadOnly = true;
            this.dgvcIdTerminalX.Visible = false;
            // 
            // dgvcCerradoXint
            // 
            this.dgvcCerradoXint.HeaderText = "cerrado int";
            this.dgvcCerradoXint.Name = "dgvcCerradoXint";
            this.dgvcCerradoXint.ReadOnly = true;
            this.dgvcCerradoXint.Visible = false;
            // 
            // dgvEntradas
            // 
            this.dgvEntradas.AllowUserToAddRows = false;
            this.dgvEntradas.AllowUserToDeleteRows = false;
            this.dgvEntradas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvEntradas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolioPago,
            this.dgvcFechaPago,
            this.dgvcTotalPago,
            this.dgvcFormaPago,
            this.dgvcMonedaPago,
            this.dgvcTCPago,
            this.dgvcMotivoPago,
            this.dgvcCajeroPago,
            this.dgvcAutorizaPago,
            this.dgvcEstadoPago,
            this.dgvcMotivoCancelPago,
            this.dgvcIdSucursalPago,
            this.dgvcIdTerminalPago,
            this.dgvcIdPagoPago});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntradas.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvEntradas.Location = new System.Drawing.Point(12, 349);
            this.dgvEntradas.MultiSelect = false;
            this.dgvEntradas.Name = "dgvEntradas";
            this.dgvEntradas.ReadOnly = true;
            this.dgvEntradas.RowHeadersVisible = false;
            this.dgvEntradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntradas.Size = new System.Drawing.Size(960, 200);
            this.dgvEntradas.TabIndex = 14;
            // 
            // dgvcFolioPago
            // 
            this.dgvcFolioPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolioPago.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcFolioPago.HeaderText = "FOLIO";
            this.dgvcFolioPago.Name = "dgvcFolioPago";
            this.dgvcFolioPago.ReadOnly = true;
            this.dgvcFolioPago.Width = 72;
            // 
            // dgvcFechaPago
            // 
            this.dgvcFechaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaPago.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcFechaPago.HeaderText = "FECHA";
            this.dgvcFechaPago.Name = "dgvcFechaPago";
            this.dgvcFechaPago.ReadOnly = true;
            this.dgvcFechaPago.Width = 75;
            // 
            // dgvcTotalPago
            // 
            this.dgvcTotalPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalPago.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcTotalPago.HeaderText = "TOTAL";
            this.dgvcTotalPago.Name = "dgvcTotalPago";
            this.dgvcTotalPago.ReadOnly = true;
            this.dgvcTotalPago.Width = 72;
            // 
            // dgvcFormaPago
            // 
            this.dgvcFormaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaPago.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcFormaPago.HeaderText = "FORMA";
            this.dgvcFormaPago.Name = "dgvcFormaPago";
            this.dgvcFormaPago.ReadOnly = true;
            this.dgvcFormaPago.Width = 81;
            // 
            // dgvcMonedaPago
            // 
            this.dgvcMonedaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaPago.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcMonedaPago.HeaderText = "MONEDA";
            this.dgvcMonedaPago.Name = "dgvcMonedaPago";
            this.dgvcMonedaPago.ReadOnly = true;
            this.dgvcMonedaPago.Width = 93;
            // 
            // dgvcTCPago
            // 
            this.dgvcTCPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTCPago.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcTCPago.HeaderText = "TC";
            this.dgvcTCPago.Name = "dgvcTCPago";
            this.dgvcTCPago.ReadOnly = true;
            this.dgvcTCPago.Width = 51;
            // 
            // dgvcMotivoPago
            // 
            this.dgvcMotivoPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoPago.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcMotivoPago.HeaderText = "MOTIVO";
            this.dgvcMotivoPago.Name = "dgvcMotivoPago";
            this.dgvcMotivoPago.ReadOnly = true;
            this.dgvcMotivoPago.Width = 86;
            // 
            // dgvcCajeroPago
            // 
            this.dgvcCajeroPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCajeroPago.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcCajeroPago.HeaderText = "CAJERO";
            this.dgvcCajeroPago.Name = "dgvcCajeroPago";
            this.dgvcCajeroPago.ReadOnly = true;
            this.dgvcCajeroPago.Width = 84;
            // 
            // dgvcAutorizaPago
            // 
            this.dgvcAutorizaPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAutorizaPago.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcAutorizaPago.HeaderText = "AUTORIZA";
            this.dgvcAutorizaPago.Name = "dgvcAutorizaPago";
            this.dgvcAutorizaPago.ReadOnly = true;
            this.dgvcAutorizaPago.Width = 96;
            // 
            // dgvcEstadoPago
            // 
            this.dgvcEstadoPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstadoPago.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcEstadoPago.HeaderText = "ESTADO";
            this.dgvcEstadoPago.Name = "dgvcEstadoPago";
            this.dgvcEstadoPago.ReadOnly = true;
            this.dgvcEstadoPago.Width = 84;
            // 
            // dgvcMotivoCancelPago
            // 
            this.dgvcMotivoCancelPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoCancelPago.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcMotivoCancelPago.HeaderText = "MOTIVO CANCELACION";
            this.dgvcMotivoCancelPago.Name = "dgvcMotivoCancelPago";
            this.dgvcMotivoCancelPago.ReadOnly = true;
            this.dgvcMotivoCancelPago.Width = 176;
            // 
            // dgvcIdSucursalPago
            // 
            this.dgvcIdSucursalPago.HeaderText = "id sucursal";
            this.dgvcIdSucursalPago.Name = "dgvcIdSucursalPago";
            this.dgvcIdSucursalPago.ReadOnly = true;
            this.dgvcIdSucursalPago.Visible = false;
            // 
            // dgvcIdTerminalPago
            // 
            this.dgvcIdTerminalPago.HeaderText = "id terminal";
            this.dgvcIdTerminalPago.Name = "dgvcIdTerminalPago";
            this.dgvcIdTerminalPago.ReadOnly = true;
            this.dgvcIdTerminalPago.Visible = false;
            // 
            // dgvcIdPagoPago
            // 
            this.dgvcIdPagoPago.HeaderText = "id pago";
            this.dgvcIdPagoPago.Name = "dgvcIdPagoPago";
            this.dgvcIdPagoPago.ReadOnly = true;
            this.dgvcIdPagoPago.Visible = false;
            // 
            // frmCortesPagosaProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvEntradas);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCortesPagosaProveedor";
            this.Text = "CORTES PAGOS A PROVEEDOR";
            this.Load += new System.EventHandler(this.frmCortesPagosaProveedor_Load);
            this.Shown += new System.EventHandler(this.frmCortesPagosaProveedor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCortesPagosaProveedor_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntradas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
