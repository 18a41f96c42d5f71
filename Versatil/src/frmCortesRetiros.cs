/*
 * Lists X cuts for a chosen month or date range and manages the withdrawals recorded in each cut.
 * Once the form is shown, Inicializar fills the year and month combos and loads the current month.
 * CargarMeses and CargarRango each fetch a table of cuts and pass it to CargarCortesX, which fills
 * the upper grid and then calls CargarRetiros for the selected cut. New, cancel and print act on
 * the selected grid rows, and new and cancel check the hidden closed flag of the selected cut
 * before going on. Event handlers compare ActiveControl with the sender, so selection changes made
 * in code do not start extra reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Screen for the withdrawals of each X cut. The upper grid lists the cuts for a month or a
    /// date range, and the lower grid shows the withdrawals of the selected cut. A cut whose closed
    /// flag is set blocks new withdrawals and cancellations.
    /// </summary>
    public class frmCortesRetiros : Form
    {
        /// <summary>
        /// Used only to check that a grid or a table has rows before an action goes ahead.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        //------------------------------DECLARACION DE VARIABLES GLOBALES---------------------------------------
        public bool _Respuesta { get; set; } = false;

        /// <summary>
        /// _Img holds the image chosen for the row being built in CargarCortesX. _ImgBlanco marks
        /// an open cut and _ImgMarca a closed one.
        /// </summary>
        private Image _ImgBlanco, _ImgMarca, _Img;

        //------------------------------DECLARACION DE VARIABLES GLOBALES---------------------------------------
        claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Used only in CargarMeses, to find the current cut when the chosen month returns no cuts.
        /// </summary>
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        /// <summary>
        /// Handles all cut and withdrawal data here: it reads cuts by month, by date range or by
        /// id, reads the withdrawals of a cut, and cancels a withdrawal through DeleteRetiroX.
        /// </summary>
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        /// <summary>
        /// Used only by ImprimirRetiro to print the ticket of one withdrawal.
        /// </summary>
        claseImprimirTickets ClassImprimir = new claseImprimirTickets();
        /// <summary>
        /// Supplies the year and month tables that Inicializar binds to the two combos.
        /// </summary>
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        /// <summary>
        /// Designer container. imageList1 is created inside it, so Dispose releases it together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolNuevo;
        private ToolStripMenuItem toolImprimir;
        private ImageList imageList1;
        private DataGridView dgvRetiros;
        private GroupBox groupBox2;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private DateTimePicker dtpFechaInicio;
        private ComboBox cbMeses;
        private Label label4;
        private Label label2;
        private Label label3;
        private ToolStripMenuItem toolBorrar;
        private DataGridView dgvCortesX;
        private DataGridViewImageColumn dgvcCerradoXimg;
        private DataGridViewTextBoxColumn dgvcCorteX;
        private DataGridViewTextBoxColumn dgvcFechaInicioX;
        private DataGridViewTextBoxColumn dgvcFechaCierreX;
        private DataGridViewTextBoxColumn dgvcUsuarioInicioX;
        private DataGridViewTextBoxColumn dgvcUsuarioCierreX;
        private DataGridViewTextBoxColumn dgvcIdSucursalX;
        private DataGridViewTextBoxColumn dgvcIdTerminalX;
        private DataGridViewTextBoxColumn dgvcCerradoXint;
        private ToolStripMenuItem toolSalir;
        private DataGridViewTextBoxColumn dgvcFolioRetiro;
        private DataGridViewTextBoxColumn dgvcFechaRetiro;
        private DataGridViewTextBoxColumn dgvcTotalRetiro;
        private DataGridViewTextBoxColumn dgvcFormaRetiro;
        private DataGridViewTextBoxColumn dgvcMonedaRetiro;
        private DataGridViewTextBoxColumn dgvcTCRetiro;
        private DataGridViewTextBoxColumn dgvcMotivoRetiro;
        private DataGridViewTextBoxColumn dgvcCajeroRetiro;
        private DataGridViewTextBoxColumn dgvcAutorizaRetiro;
        private DataGridViewTextBoxColumn dgvcEstadoRetiro;
        private DataGridViewTextBoxColumn dgvcMotivoCancelRetiro;
        private DataGridViewTextBoxColumn dgvcIdSucursalRetiro;
        private DataGridViewTextBoxColumn dgvcIdTerminalRetiro;
        private DataGridViewTextBoxColumn dgvcIdRetiroRetiro;
        private ComboBox cbAnio;
        private Label label5;

        /// <summary>
        /// Only builds the controls. No data is read until the Shown event.
        /// </summary>
        public frmCortesRetiros()
        {
            InitializeComponent();
        }
        private void frmCortesRetiros_Load(object sender, EventArgs e)
        {
            // The window starts 10 pixels to the left and is 20 pixels wider than the working
            // area, so it overhangs 10 pixels on each side. The height is 10 pixels taller.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmCortesRetiros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is set to true, so Escape closes the form even when a child control
                // has focus.
                case Keys.Escape: this.Close(); break;
            }
        }

        /// <summary>
        /// Loading runs on Shown instead of Load, so the window is already on screen when the first
        /// cut query runs and the Focus calls in Inicializar act on visible controls.
        /// </summary>
        private void frmCortesRetiros_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            this.NuevoRetiro();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            this.BorrarRetiro();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            this.ImprimirRetiro();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when Inicializar binds the data source and sets the
            // index, and when CargarRango sets the index to 0. This guard limits reloads to
            // changes the user makes in the combo.
            if (this.ActiveControl == cbMeses)
            {
                // If a combo has no selection, SelectedValue is null and Convert.ToInt32 turns it
                // into 0, which is then passed on as the year or month.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);

                this.CargarMeses(Anio, Mes);
            }
        }

        /// <summary>
        /// Enter reloads the chosen month even when the selection did not change, so the same month
        /// can be read again without picking another one.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int Mes = Convert.ToInt32(cbMeses.SelectedValue);

                    this.CargarMeses(Anio, Mes);
                    break;
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves from the start date to the end date, and Enter on the end date runs
                // the search.
                case Keys.Return: this.dtpFechaFin.Focus(); break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: this.CargarRango(); break;
            }
        }

        /// <summary>
        /// Runs the same range search as Enter in the end-date picker.
        /// </summary>
        private void pbRango_Click(object sender, EventArgs e)
        {
            this.CargarRango();
        }

        private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter fires for every row that CargarCortesX adds and for the automatic first
            // selection. The guard skips those, and CargarCortesX calls CargarRetiros once after
            // the grid is filled.
            if (this.ActiveControl == dgvCortesX)
            {
                // RowEnter runs before the entered row becomes current. The row is selected here
                // so that CargarRetiros, which reads SelectedRows[0], loads the withdrawals of
                // this row and not of the row selected before.
                this.dgvCortesX.Rows[e.RowIndex].Selected = true;
                this.CargarRetiros();
            }
        }

        //---------------------------------------FUNCIONES Y PROCEDIMIENTOS
        private void Inicializar()
        {
            // Built with argument 1 and kept for the life of the form. BorrarRetiro takes the id
            // of the cancelling user from it.
            ClassO = new claseMireDor(1);

            dtpFechaInicio.Focus();

            //--Anios absolutos
            cbAnio.DisplayMember = "anio_nombre";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // named columns from the start.
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // This selects by value, so the year list must contain the current year as an anio_id.
            cbAnio.SelectedValue = DateTime.Now.Year;

            //--- Mese
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();

            // The month is chosen by position, not by value like the year above. Which entry ends
            // up selected therefore depends on the order of the rows that ListaMeses returns.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // The event guard blocks the programmatic selection above, so the current month is
            // loaded here directly.
            this.CargarMeses(DateTime.Now.Year, DateTime.Now.Month);

            cbMeses.Focus();

        }

        /// <summary>
        /// Rebuilds the upper grid from a table with corx_ columns. A DBNull in any converted
        /// column makes Convert throw. The catch below then ends the fill at that row, leaves the
        /// rows added so far in place and skips the call to CargarRetiros.
        /// </summary>
        private void CargarCortesX(DataTable dtCortesX)
        {
            dgvCortesX.Rows.Clear();
            // A range with no cuts leaves no cut, so no withdrawals of the cut listed before.
            dgvRetiros.Rows.Clear();

            if (dtCortesX.Rows.Count > 0)
            {
                // The wait cursor is shown only when there are rows to add. An empty table just
                // clears the grids.
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    foreach (DataRow row in dtCortesX.Rows)
                    {
                        int corx_id = Convert.ToInt32(row["corx_id"]);
                        int corx_idsucursal = Convert.ToInt32(row["corx_idsucursal"]);
                        int corx_idterminal = Convert.ToInt32(row["corx_idterminal"]);
                        // The same closed column is read twice. The int goes to the hidden column
                        // that NuevoRetiro and BorrarRetiro test, and the bool picks the image
                        // shown in the visible column.
                        int corx_cerrado = Convert.ToInt32(row["corx_cerrado"]);

                        bool Cerrado = Convert.ToBoolean(row["corx_cerrado"]);
                        string FechaIni = Convert.ToDateTime(row["corx_horainicio"]).ToShortDateString() + " " + Convert.ToDateTime(row["corx_horainicio"]).ToShortTimeString();
                        // The closing time is read as a DateTime, so a DBNull here throws instead
                        // of giving a blank cell. A blank closing cell needs a stored year of 1900
                        // or earlier.
                        DateTime FechaFin = Convert.ToDateTime(row["corx_horafin"]);
                        string CajeroIni = row["corx_cajeroinicio"].ToString();
                        string CajeroFin = row["corx_cajerofin"].ToString();

                        string Ffinal = string.Empty;

                        // A closing time with a year of 1900 or earlier means the cut has no
                        // closing yet, so the closing cell stays blank.
                        if (FechaFin.Year > 1900)
                        {
                            Ffinal = Convert.ToDateTime(row["corx_horafin"]).ToShortDateString() + " " + Convert.ToDateTime(row["corx_horafin"]).ToShortTimeString();
                        }

                        // The open-cut image is assigned first, and the closed image replaces it
                        // only when the flag is set.
                        _Img = _ImgBlanco;

                        if (Cerrado)
                        {
                            _Img = _ImgMarca;
                        }

                        // Rows.Add(1) appends one empty row. Its cells are then filled by column
                        // name, so these names must match the Name values set in
                        // InitializeComponent.
                        dgvCortesX.Rows.Add(1);
                        // The row that was just added is always the last one, because the grid
                        // does not allow the user to add rows.
                        int r = dgvCortesX.RowCount - 1;

                        dgvCortesX.Rows[r].Cells["dgvcCerradoXimg"].Value = _Img;
                        dgvCortesX.Rows[r].Cells["dgvcCorteX"].Value = corx_id;
                        dgvCortesX.Rows[r].Cells["dgvcFechaInicioX"].Value = FechaIni;
                        dgvCortesX.Rows[r].Cells["dgvcFechaCierreX"].Value = Ffinal;
                        dgvCortesX.Rows[r].Cells["dgvcUsuarioInicioX"].Value = CajeroIni;
                        dgvCortesX.Rows[r].Cells["dgvcUsuarioCierreX"].Value = CajeroFin;
                        dgvCortesX.Rows[r].Cells["dgvcIdSucursalX"].Value = corx_idsucursal;
                        dgvCortesX.Rows[r].Cells["dgvcIdTerminalX"].Value = corx_idterminal;
                        dgvCortesX.Rows[r].Cells["dgvcCerradoXint"].Value = corx_cerrado;
                    }

                    // After a reload, this refreshes the lower grid to match the cut that is now
                    // selected.
                    CargarRetiros();
                }
                catch (Exception)
                {
                }

                // Reached after the catch as well, so the cursor is restored even when a row fails
                // to convert.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the lower grid from the withdrawals of the cut selected in the upper grid. With
        /// no cuts listed, the lower grid is only cleared.
        /// </summary>
        private void CargarRetiros()
        {
            dgvRetiros.Rows.Clear();

            if (dgvCortesX.RowCount > 0)
            {
                // MultiSelect is off and FullRowSelect is on, so at most one row is selected.
                // Index 0 assumes the grid has already selected a row.
                int r = dgvCortesX.SelectedRows[0].Index;

                // The cut id comes from the visible CORTE X column. The second argument to
                // LeerRetiroXDeCorteX is always an empty string here.
                int CortesXid = Convert.ToInt32(dgvCortesX.Rows[r].Cells["dgvcCorteX"].Value);

                DataTable dtEntradasSalidas = ClassCxLoc.LeerRetiroXDeCorteX(CortesXid, string.Empty);

                foreach (DataRow row in dtEntradasSalidas.Rows)
                {
                    int esd_id = Convert.ToInt32(row["esd_id"]);
                    int esd_idsucursal = Convert.ToInt32(row["esd_idsucursal"]);
                    int esd_idterminal = Convert.ToInt32(row["esd_idterminal"]);
                    int esd_folio = Convert.ToInt32(row["esd_folio"]);

                    // A true status means the withdrawal is active. A false status shows CANCELADO
                    // and gets the red cell set further down.
                    bool estado = Convert.ToBoolean(row["esd_status"]);
                    string EstadoTxt = "ACTIVO";

                    if (estado == false)
                    {
                        EstadoTxt = "CANCELADO";
                    }

                    DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);

                    // Uses the same date-and-time text as the cut grid: short date, a space, then
                    // short time, both in the current culture.
                    string FechaTxt = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                    // For example, 1234.5 shows as "$ 1,234.50" and 0 shows as "$ 0.00". The
                    // separators follow the current culture.
                    string esd_cantidad = Convert.ToDecimal(row["esd_cantidad"]).ToString("$ ###,##0.00");
                    string esd_formapago = row["esd_formapago"].ToString();
                    string esd_moneda = row["esd_moneda"].ToString();
                    // For example, 17.256 shows as "17.26" and 0 shows as "0.00".
                    string esd_tipocambio = Convert.ToDecimal(row["esd_tipocambio"]).ToString("##0.00");
                    string esd_motivo = row["esd_motivo"].ToString();
                    string esd_usuario = row["esd_usuario"].ToString();
                    string esd_autoriza = row["esd_autoriza"].ToString();
                    string esd_motivocancel = row["esd_motivocancel"].ToString();

                    dgvRetiros.Rows.Add(1);
                    // This reuses r from the cut lookup. The cut id has already been read, so
                    // overwriting it is harmless.
                    r = dgvRetiros.RowCount - 1;

                    dgvRetiros.Rows[r].Cells["dgvcFolioRetiro"].Value = esd_folio;
                    dgvRetiros.Rows[r].Cells["dgvcFechaRetiro"].Value = FechaTxt;
                    dgvRetiros.Rows[r].Cells["dgvcTotalRetiro"].Value = esd_cantidad;
                    dgvRetiros.Rows[r].Cells["dgvcFormaRetiro"].Value = esd_formapago;
                    dgvRetiros.Rows[r].Cells["dgvcMonedaRetiro"].Value = esd_moneda;
                    dgvRetiros.Rows[r].Cells["dgvcTCRetiro"].Value = esd_tipocambio;
                    dgvRetiros.Rows[r].Cells["dgvcMotivoRetiro"].Value = esd_motivo;
                    dgvRetiros.Rows[r].Cells["dgvcCajeroRetiro"].Value = esd_usuario;
                    dgvRetiros.Rows[r].Cells["dgvcAutorizaRetiro"].Value = esd_autoriza;
                    dgvRetiros.Rows[r].Cells["dgvcEstadoRetiro"].Value = EstadoTxt;
                    dgvRetiros.Rows[r].Cells["dgvcMotivoCancelRetiro"].Value = esd_motivocancel;
                    dgvRetiros.Rows[r].Cells["dgvcIdSucursalRetiro"].Value = esd_idsucursal;
                    dgvRetiros.Rows[r].Cells["dgvcIdTerminalRetiro"].Value = esd_idterminal;
                    dgvRetiros.Rows[r].Cells["dgvcIdRetiroRetiro"].Value = esd_id;

                    if (estado == false)
                    {
                        // Cancelled withdrawals stay in the list, and only their status cell is
                        // shown in red.
                        dgvRetiros.Rows[r].Cells["dgvcEstadoRetiro"].Style.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the entry dialog for a withdrawal only when a cut is selected and that cut is
        /// open. The dialog receives only the movement type, not the selected cut.
        /// </summary>
        private void NuevoRetiro()
        {
            // Ok carries each check forward, so a failed check skips every later step without an
            // early return.
            bool Ok = ClassAb.GridWhithRowsSel(dgvCortesX, 0);

            if (Ok == true)
            {
                // The hidden column holds the stored int. Convert.ToBoolean turns any nonzero
                // value into true, so 0 is the only value that counts as open.
                bool Corte_Cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);

                if (Corte_Cerrado == true)
                {
                    this.Alerta(TipoAlerta.Info, "RETIROS", "CORTE X ESTA CERRADO");

                    Ok = false;
                }
            }

            if (Ok == true)
            {
                // The using block disposes the dialog as soon as ShowDialog returns.
                using (frmEditarCorteEntradasSalidas NewRetiro = new frmEditarCorteEntradasSalidas())
                {
                    NewRetiro._Movimiento = "RETIRO";

                    NewRetiro.ShowDialog();
                }
                // The list is reloaded after the dialog closes, whether or not a withdrawal was
                // saved.
                CargarRetiros();
            }
        }

        /// <summary>
        /// Cancels the selected withdrawal after four checks in this order: the withdrawals grid
        /// has rows, the selected cut is open, the user confirms, and the cancellation dialog
        /// reports success through claseTemporalv.VentaCobrada. If any check fails, nothing is
        /// sent.
        /// </summary>
        private void BorrarRetiro()
        {
            bool Ok = ClassAb.GridWhithRows(dgvRetiros, 0);

            if (Ok == true)
            {
                // The closed check uses the cut selected in the upper grid, because the withdrawal
                // rows do not carry that flag.
                bool Corte_Cerrado = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);

                if (Corte_Cerrado == true)
                {
                    this.Alerta(TipoAlerta.Info, "RETIROS", "CORTE X ESTA CERRADO");

                    Ok = false;
                }
            }

            if (Ok == true)
            {
                // Alerta clears _Respuesta before it opens the dialog. Ok can therefore only
                // become true if the answer was set during this dialog.
                this.Alerta(TipoAlerta.Pregunta, "RETIROS", "DESEA CONTINUAR ?");
                Ok = _Respuesta;
            }

            if (Ok)
            {
                // The outcome is read afterwards from claseTemporalv. The dialog's own
                // DialogResult is not checked.
                using (frmPedirInfoCancelacion EditInfo = new frmPedirInfoCancelacion())
                {
                    EditInfo.ShowDialog();
                }

                // The flag is read and then cleared straight away, so a later cancellation does
                // not see a leftover true.
                Ok = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }

            if (Ok)
            {
                // The withdrawal to cancel is the one selected in the lower grid, found through
                // its hidden withdrawal id column.
                int r = dgvRetiros.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvRetiros.Rows[r].Cells["dgvcIdRetiroRetiro"].Value);

                // The cancellation reason entered in frmPedirInfoCancelacion is passed along with
                // the current user's id.
                ClassCxLoc.DeleteRetiroX(Id, ClassO.IdUsuario, claseTemporalv.ComentariosCancelacion);

                // The list is reloaded so the row shows its new status and reason.
                this.CargarRetiros();

                this.Alerta(TipoAlerta.Correcto, "RETIROS", "RETIRO BORRADO");

            }
        }

        /// <summary>
        /// Prints the ticket of the selected withdrawal, found by the branch, terminal and
        /// withdrawal id in hidden columns. Printing does not check whether the cut is closed or
        /// the withdrawal is cancelled.
        /// </summary>
        private void ImprimirRetiro()
        {
            bool Ok = ClassAb.GridWhithRowsSel(dgvRetiros, 0);

            if (Ok == false)
            {
                return;
            }

            int r = dgvRetiros.SelectedRows[0].Index;

            int Id = Convert.ToInt32(dgvRetiros.Rows[r].Cells["dgvcIdRetiroRetiro"].Value);
            int idsucursal = Convert.ToInt32(dgvRetiros.Rows[r].Cells["dgvcIdSucursalRetiro"].Value);
            int idterminal = Convert.ToInt32(dgvRetiros.Rows[r].Cells["dgvcIdTerminalRetiro"].Value);

            // The ticket goes straight to the printer with no preview.
            var MostrarVistaPrevia = false;

            ClassImprimir.ImprimirTicketRetiro(idsucursal, idterminal, Id, MostrarVistaPrevia);
        }

        /// <summary>
        /// Called from the month combo events with the chosen year and month, and from Inicializar
        /// with the current year and month.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            this.Cursor = Cursors.WaitCursor;

            // Uses the LeerCortesX overload that takes a year and a month. CargarRango calls the
            // overload that takes two dates.
            DataTable dtRev = ClassCxLoc.LeerCortesX(Anio, Mes);

            // When the month has no cuts, the current cut is loaded instead, so the grid is not
            // left empty.
            var hayCortes = ClassAb.DatatableWhithRows(dtRev);

            if (hayCortes == false)
            {
                // The fallback table goes through the same CargarCortesX path as a month's cuts,
                // so the current cut appears as the only row if LeerCorteXSingle returns it.
                int IdX = ClassOf.ActualCorteX(1);
                dtRev = ClassCxLoc.LeerCorteXSingle(IdX);
            }

            this.CargarCortesX(dtRev);

            // Loading by month resets both range pickers to today.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            this.Cursor = Cursors.Default;
            // Focus goes back to the month combo, so pressing Enter reloads the month straight
            // away.
            cbMeses.Focus();
        }

        /// <summary>
        /// Loads the cuts between the two picked dates. Date drops the time of day, so a pick at
        /// 15:40 is passed as 00:00 of the same day. A start date after the end date is passed as
        /// it is.
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable dtRev = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);

            this.CargarCortesX(dtRev);

            this.Cursor = Cursors.Default;
            // After a range search, the month combo moves to its first entry. The cbMeses guard
            // keeps this from triggering a month reload.
            cbMeses.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows frmMessageBox modally with a type, a title, a message and the name of this form.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // The answer is cleared first, so an alert that asks nothing leaves it false.
            _Respuesta = false;

            using (frmMessageBox frm = new frmMessageBox())
            {
                // The dialog is owned by this form only while it is shown and is released before
                // disposal.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmCortesRetiros";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Releases the designer container first, then lets the base form dispose itself and its
        /// controls.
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
        /// Designer layout. Both grids are read-only and block added rows, and the values the
        /// handlers read live in hidden columns. dgvCortesX has TabStop off, so the user usually
        /// reaches it by clicking, which is when the RowEnter guard lets a reload through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCortesRetiros));
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            this.menuStrip1 = new MenuStrip();
            this.toolNuevo = new ToolStripMenuItem();
            this.toolBorrar = new ToolStripMenuItem();
            this.toolImprimir = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.dgvRetiros = new DataGridView();
            this.dgvcFolioRetiro = new DataGridViewTextBoxColumn();
            this.dgvcFechaRetiro = new DataGridViewTextBoxColumn();
            this.dgvcTotalRetiro = new DataGridViewTextBoxColumn();
            this.dgvcFormaRetiro = new DataGridViewTextBoxColumn();
            this.dgvcMonedaRetiro = new DataGridViewTextBoxColumn();
            this.dgvcTCRetiro = new DataGridViewTextBoxColumn();
            this.dgvcMotivoRetiro = new DataGridViewTextBoxColumn();
            this.dgvcCajeroRetiro = new DataGridViewTextBoxColumn();
            this.dgvcAutorizaRetiro = new DataGridViewTextBoxColumn();
            this.dgvcEstadoRetiro = new DataGridViewTextBoxColumn();
            this.dgvcMotivoCancelRetiro = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursalRetiro = new DataGridViewTextBoxColumn();
            this.dgvcIdTerminalRetiro = new DataGridViewTextBoxColumn();
            this.dgvcIdRetiroRetiro = new DataGridViewTextBoxColumn();
            this.imageList1 = new ImageList(this.components);
            this.groupBox2 = new GroupBox();
            this.cbAnio = new ComboBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.pbRango = new PictureBox();
            this.dtpFechaFin = new DateTimePicker();
            this.dtpFechaInicio = new DateTimePicker();
            this.cbMeses = new ComboBox();
            this.dgvCortesX = new DataGridView();
            this.dgvcCerradoXimg = new DataGridViewImageColumn();
            this.dgvcCorteX = new DataGridViewTextBoxColumn();
            this.dgvcFechaInicioX = new DataGridViewTextBoxColumn();
            this.dgvcFechaCierreX = new DataGridViewTextBoxColumn();
            this.dgvcUsuarioInicioX = new DataGridViewTextBoxColumn();
            this.dgvcUsuarioCierreX = new DataGridViewTextBoxColumn();
            this.dgvcIdSucursalX = new DataGridViewTextBoxColumn();
            this.dgvcIdTerminalX = new DataGridViewTextBoxColumn();
            this.dgvcCerradoXint = new DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetiros)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolNuevo,
            this.toolBorrar,
            this.toolImprimir,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(242, 53);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new EventHandler(this.toolNuevo_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new Size(68, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new EventHandler(this.toolImprimir_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // dgvRetiros
            // 
            this.dgvRetiros.AllowUserToAddRows = false;
            this.dgvRetiros.AllowUserToDeleteRows = false;
            this.dgvRetiros.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvRetiros.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvRetiros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRetiros.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRetiros.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcFolioRetiro,
            this.dgvcFechaRetiro,
            this.dgvcTotalRetiro,
            this.dgvcFormaRetiro,
            this.dgvcMonedaRetiro,
            this.dgvcTCRetiro,
            this.dgvcMotivoRetiro,
            this.dgvcCajeroRetiro,
            this.dgvcAutorizaRetiro,
            this.dgvcEstadoRetiro,
            this.dgvcMotivoCancelRetiro,
            this.dgvcIdSucursalRetiro,
            this.dgvcIdTerminalRetiro,
            this.dgvcIdRetiroRetiro});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvRetiros.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRetiros.Location = new Point(12, 349);
            this.dgvRetiros.MultiSelect = false;
            this.dgvRetiros.Name = "dgvRetiros";
            this.dgvRetiros.ReadOnly = true;
            this.dgvRetiros.RowHeadersVisible = false;
            this.dgvRetiros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetiros.Size = new Size(960, 200);
            this.dgvRetiros.TabIndex = 5;
            // 
            // dgvcFolioRetiro
            // 
            this.dgvcFolioRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolioRetiro.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFolioRetiro.HeaderText = "FOLIO";
            this.dgvcFolioRetiro.Name = "dgvcFolioRetiro";
            this.dgvcFolioRetiro.ReadOnly = true;
            this.dgvcFolioRetiro.Width = 72;
            // 
            // dgvcFechaRetiro
            // 
            this.dgvcFechaRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaRetiro.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFechaRetiro.HeaderText = "FECHA";
            this.dgvcFechaRetiro.Name = "dgvcFechaRetiro";
            this.dgvcFechaRetiro.ReadOnly = true;
            this.dgvcFechaRetiro.Width = 75;
            // 
            // dgvcTotalRetiro
            // 
            this.dgvcTotalRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalRetiro.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTotalRetiro.HeaderText = "TOTAL";
            this.dgvcTotalRetiro.Name = "dgvcTotalRetiro";
            this.dgvcTotalRetiro.ReadOnly = true;
            this.dgvcTotalRetiro.Width = 72;
            // 
            // dgvcFormaRetiro
            // 
            this.dgvcFormaRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaRetiro.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFormaRetiro.HeaderText = "FORMA";
            this.dgvcFormaRetiro.Name = "dgvcFormaRetiro";
            this.dgvcFormaRetiro.ReadOnly = true;
            this.dgvcFormaRetiro.Width = 81;
            // 
            // dgvcMonedaRetiro
            // 
            this.dgvcMonedaRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaRetiro.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcMonedaRetiro.HeaderText = "MONEDA";
            this.dgvcMonedaRetiro.Name = "dgvcMonedaRetiro";
            this.dgvcMonedaRetiro.ReadOnly = true;
            this.dgvcMonedaRetiro.Width = 93;
            // 
            // dgvcTCRetiro
            // 
            this.dgvcTCRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTCRetiro.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTCRetiro.HeaderText = "TC";
            this.dgvcTCRetiro.Name = "dgvcTCRetiro";
            this.dgvcTCRetiro.ReadOnly = true;
            this.dgvcTCRetiro.Width = 51;
            // 
            // dgvcMotivoRetiro
            // 
            this.dgvcMotivoRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoRetiro.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcMotivoRetiro.HeaderText = "MOTIVO";
            this.dgvcMotivoRetiro.Name = "dgvcMotivoRetiro";
            this.dgvcMotivoRetiro.ReadOnly = true;
            this.dgvcMotivoRetiro.Width = 86;
            // 
            // dgvcCajeroRetiro
            // 
            this.dgvcCajeroRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCajeroRetiro.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcCajeroRetiro.HeaderText = "CAJERO";
            this.dgvcCajeroRetiro.Name = "dgvcCajeroRetiro";
            this.dgvcCajeroRetiro.ReadOnly = true;
            this.dgvcCajeroRetiro.Width = 84;
            // 
            // dgvcAutorizaRetiro
            // 
            this.dgvcAutorizaRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAutorizaRetiro.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcAutorizaRetiro.HeaderText = "AUTORIZA";
            this.dgvcAutorizaRetiro.Name = "dgvcAutorizaRetiro";
            this.dgvcAutorizaRetiro.ReadOnly = true;
            this.dgvcAutorizaRetiro.Width = 96;
            // 
            // dgvcEstadoRetiro
            // 
            this.dgvcEstadoRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstadoRetiro.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcEstadoRetiro.HeaderText = "ESTADO";
            this.dgvcEstadoRetiro.Name = "dgvcEstadoRetiro";
            this.dgvcEstadoRetiro.ReadOnly = true;
            this.dgvcEstadoRetiro.Width = 84;
            // 
            // dgvcMotivoCancelRetiro
            // 
            this.dgvcMotivoCancelRetiro.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoCancelRetiro.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcMotivoCancelRetiro.HeaderText = "MOTIVO CANCELACION";
            this.dgvcMotivoCancelRetiro.Name = "dgvcMotivoCancelRetiro";
            this.dgvcMotivoCancelRetiro.ReadOnly = true;
            this.dgvcMotivoCancelRetiro.Width = 176;
            // 
            // dgvcIdSucursalRetiro
            // 
            this.dgvcIdSucursalRetiro.HeaderText = "id sucursal";
            this.dgvcIdSucursalRetiro.Name = "dgvcIdSucursalRetiro";
            this.dgvcIdSucursalRetiro.ReadOnly = true;
            this.dgvcIdSucursalRetiro.Visible = false;
            // 
            // dgvcIdTerminalRetiro
            // 
            this.dgvcIdTerminalRetiro.HeaderText = "id terminal";
            this.dgvcIdTerminalRetiro.Name = "dgvcIdTerminalRetiro";
            this.dgvcIdTerminalRetiro.ReadOnly = true;
            this.dgvcIdTerminalRetiro.Visible = false;
            // 
            // dgvcIdRetiroRetiro
            // 
            this.dgvcIdRetiroRetiro.HeaderText = "id retiro";
            this.dgvcIdRetiroRetiro.Name = "dgvcIdRetiroRetiro";
            this.dgvcIdRetiroRetiro.ReadOnly = true;
            this.dgvcIdRetiroRetiro.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "salidas32.png");
            this.imageList1.Images.SetKeyName(1, "entradas32.png");
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cbAnio);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pbRango);
            this.groupBox2.Controls.Add(this.dtpFechaFin);
            this.groupBox2.Controls.Add(this.dtpFechaInicio);
            this.groupBox2.Controls.Add(this.cbMeses);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 80);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = FlatStyle.Flat;
            this.cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new Point(23, 36);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new Size(100, 29);
            this.cbAnio.TabIndex = 170;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(23, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 171;
            this.label5.Text = "AÑO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(492, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(24, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "FIN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(316, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "INICIO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(129, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "MES";
            // 
            // pbRango
            // 
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(668, 33);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 97;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(492, 36);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(170, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(316, 36);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(170, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(129, 36);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(150, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // dgvCortesX
            // 
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvCortesX.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.Padding = new Padding(2);
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvCortesX.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCortesX.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCerradoXimg,
            this.dgvcCorteX,
            this.dgvcFechaInicioX,
            this.dgvcFechaCierreX,
            this.dgvcUsuarioInicioX,
            this.dgvcUsuarioCierreX,
            this.dgvcIdSucursalX,
            this.dgvcIdTerminalX,
            this.dgvcCerradoXint});
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = SystemColors.Window;
            dataGridViewCellStyle15.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.Padding = new Padding(2);
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvCortesX.Location = new Point(12, 151);
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.Size = new Size(960, 192);
            this.dgvCortesX.TabIndex = 10;
            this.dgvCortesX.TabStop = false;
            this.dgvCortesX.RowEnter += new DataGridViewCellEventHandler(this.DgvCortesX_RowEnter);
            // 
            // dgvcCerradoXimg
            // 
            this.dgvcCerradoXimg.HeaderText = "CERRADO";
            this.dgvcCerradoXimg.Name = "dgvcCerradoXimg";
            this.dgvcCerradoXimg.ReadOnly = true;
            this.dgvcCerradoXimg.Resizable = DataGridViewTriState.False;
            this.dgvcCerradoXimg.Width = 80;
            // 
            // dgvcCorteX
            // 
            this.dgvcCorteX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcCorteX.HeaderText = "CORTE X";
            this.dgvcCorteX.Name = "dgvcCorteX";
            this.dgvcCorteX.ReadOnly = true;
            this.dgvcCorteX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCorteX.Width = 69;
            // 
            // dgvcFechaInicioX
            // 
            this.dgvcFechaInicioX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            this.dgvcFechaInicioX.ReadOnly = true;
            this.dgvcFechaInicioX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioX.Width = 97;
            // 
            // dgvcFechaCierreX
            // 
            this.dgvcFechaCierreX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            this.dgvcFechaCierreX.ReadOnly = true;
            this.dgvcFechaCierreX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreX.Width = 101;
            // 
            // dgvcUsuarioInicioX
            // 
            this.dgvcUsuarioInicioX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            this.dgvcUsuarioInicioX.ReadOnly = true;
            this.dgvcUsuarioInicioX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioX.Width = 113;
            // 
            // dgvcUsuarioCierreX
            // 
            this.dgvcUsuarioCierreX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            this.dgvcUsuarioCierreX.ReadOnly = true;
            this.dgvcUsuarioCierreX.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            // frmCortesRetiros
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.dgvRetiros);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCortesRetiros";
            this.ShowInTaskbar = false;
            this.Text = "RETIROS DEL CORTE X";
            this.Load += new EventHandler(this.frmCortesRetiros_Load);
            this.Shown += new EventHandler(this.frmCortesRetiros_Shown);
            this.KeyDown += new KeyEventHandler(this.frmCortesRetiros_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetiros)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
