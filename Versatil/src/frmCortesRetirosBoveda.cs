/*
 * Shows the vault withdrawals of cash cuts: the upper grid lists the cuts of a chosen month or
 * date range, and the lower grid lists the withdrawals of the selected cut. Shown runs
 * Inicializar, which binds the year and month lists and calls CargarMeses. Every cut load, by
 * month or by range, goes through CargarCortesX, which refills the cut grid and then calls
 * CargarRetiros for the selected cut. The new, cancel and print actions read the selected rows and
 * their hidden id and status columns, then reload the withdrawals. BorrarRetiro needs Inicializar
 * to have run first, and it reads answers left in _Respuesta by Alerta and in the static
 * claseTemporalv by the cancellation dialog.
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
    /// Both grids are filled by hand, row by row, rather than data-bound, so every reload clears
    /// and re-adds rows, and the hidden columns carry the ids and flags that the later actions read
    /// back by column name.
    /// </summary>
    public class frmCortesRetirosBoveda : Form
    {
        /// <summary>
        /// Supplies the row checks used before acting: GridWhithRowsSel in NuevoRetiro and
        /// ImprimirRetiro, and DatatableWhithRows in CargarMeses.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Holds the answer to the last Alerta; Alerta clears it before showing the box, and
        /// BorrarRetiro reads it right after its question. Because it is public, code outside this
        /// class can set it.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Only builds the controls; no data is read until the Shown event runs Inicializar.
        /// </summary>
        public frmCortesRetirosBoveda()
        {
            InitializeComponent();
        }
        private void FrmCortesRetirosBoveda_Load(object sender, EventArgs e)
        {
            // The window is placed slightly off-screen and enlarged past the working area so its
            // borders fall outside the visible screen.
            Location = new Point(-10, 0);
            // Both sizes come from the primary screen's working area; for example, a 1920 by 1040
            // area gives a 1940 by 1050 window whose left edge sits at x = -10.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape before the focused
        /// control does, and Escape closes the window from any control.
        /// </summary>
        private void FrmCortesRetirosBoveda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void FrmCortesRetirosBoveda_Shown(object sender, EventArgs e)
        {
            // Loading runs on Shown, after the form is visible, so the wait cursor and focus calls
            // act on a displayed window.
            Inicializar();
        }

        /// <summary>
        /// The menu handlers hold no logic of their own; NuevoRetiro, BorrarRetiro and
        /// ImprimirRetiro each make their own row and status checks.
        /// </summary>
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoRetiro();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarRetiro();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirRetiro();
        }

        /// <summary>
        /// Salir and Escape both end in Close, so any cleanup on closing has to handle both paths
        /// alike.
        /// </summary>
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only reload when the user changed the month; programmatic index changes, such as the
            // reset in CargarRango or the setup in Inicializar, occur while focus is elsewhere and
            // must not trigger a second query.
            if (ActiveControl == cbMeses)
            {
                // The combo values are the anio_id and mes_id columns bound in Inicializar, so
                // both convert straight to the year and month numbers that CargarMeses expects.
                int anio = Convert.ToInt32(cbAnio.SelectedValue);
                int mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(anio, mes);
            }
        }

        /// <summary>
        /// Enter reloads even when the month has not changed, which reloads the cuts after a new
        /// year is picked in cbAnio, since cbAnio has no handler of its own.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    int anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int mes = Convert.ToInt32(cbMeses.SelectedValue);
                    CargarMeses(anio, mes);
                    break;
            }
        }

        /// <summary>
        /// Enter in the start picker only moves to the end picker; Enter there, or a click on
        /// pbRango, runs the range query.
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
        /// Does the same work as pressing Enter in dtpFechaFin.
        /// </summary>
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires while CargarCortesX adds rows; the focus test skips those, and
            // CargarCortesX loads the withdrawals once when it finishes.
            if (ActiveControl == dgvCortesX)
            {
                // RowEnter runs before the entered row becomes current, so the row is selected
                // here first; CargarRetiros reads SelectedRows[0] and would otherwise load the
                // withdrawals of the previously selected cut.
                this.dgvCortesX.Rows[e.RowIndex].Selected = true;
                CargarRetiros();
            }
        }
        private void Inicializar()
        {
            // ClassO must be created before any withdrawal is cancelled, because BorrarRetiro
            // reads IdUsuario from it.
            ClassO = new ZalviVan.claseMireDor(1);
            // dtpFechaInicio takes focus before the combo boxes are bound, so cbMeses is not the
            // active control while its DataSource and SelectedIndex change, and its
            // SelectedIndexChanged handler runs no query.
            dtpFechaInicio.Focus();

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            // DisplayMember and ValueMember are set before DataSource, so the items bind to those
            // columns from the start.
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // The year list must contain the current year as an anio_id, or the selection stays on
            // the default item.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // SelectedIndex, not SelectedValue, is set from the month number; this only picks the
            // current month if ListaMeses has one leading entry before the first month, e.g. index
            // 3 for March.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // The first load uses the current year and month directly rather than reading the
            // combo values, so it does not depend on the selections above landing on the right
            // items.
            CargarMeses(DateTime.Now.Year, DateTime.Now.Month); 
            cbMeses.Focus();
        }   

        /// <summary>
        /// A new withdrawal needs a selected cut that is still open. The dialog receives only the
        /// movement text; this form passes it no cut id.
        /// </summary>
        private void NuevoRetiro()
        {
            // GridWhithRowsSel is assumed to confirm a selected cut row before SelectedRows[0] is
            // read below.
            bool Mostrar = ClassAb.GridWhithRowsSel(dgvCortesX, 0);
            if (Mostrar)
            {
                // The hidden column holds the int taken from corx_cerrado, and Convert.ToBoolean
                // turns any nonzero value into true, so 1 counts as closed and 0 as open.
                bool cerradoX = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);
                if (cerradoX)
                {
                    Alerta(ZalviVan.TipoAlerta.stop,"RETIROS","CORTE X ESTA CERRADO");
                    Mostrar = false;
                }
            }

            if (Mostrar)
            {
                frmEditarCorteEntradasSalidas f = new frmEditarCorteEntradasSalidas();
                f._Movimiento = "RETIROS A BOVEDA";                
                f.ShowDialog();
                // The withdrawal list is reloaded after the dialog closes whether or not a
                // withdrawal was saved.
                CargarRetiros();

            }
        }

        /// <summary>
        /// Runs a chain of gates, each guarded by Borrar: withdrawals are listed, the cut is open,
        /// the user answers yes, and the cancellation dialog confirms. The first gate that fails
        /// stops all later steps, so DeleteRetiroBovedaX runs only when every gate passes.
        /// </summary>
        private void BorrarRetiro()
        {
            bool Borrar = false;
            // Deletion starts only when there are withdrawals listed; the selected row is then
            // taken as the one to cancel.
            if (dgvRetiros.RowCount > 0)
            {
                Borrar = true;
            }

            if (Borrar)
            {
                // The closed check reads the selected cut row, not the withdrawal, because a
                // withdrawal can be cancelled only while its cut is open.
                bool cerradoX = Convert.ToBoolean(dgvCortesX.SelectedRows[0].Cells["dgvcCerradoXint"].Value);
                if (cerradoX)
                {
                    Alerta(ZalviVan.TipoAlerta.stop, "RETIROS", "CORTE X ESTA CERRADO");
                    Borrar = false;
                }
            }

            if (Borrar)
            {
                Alerta(ZalviVan.TipoAlerta.question,"RETIROS","DESEA CONTINUAR ?");
                // Alerta resets _Respuesta to false before showing the dialog, so the deletion
                // proceeds only if the question dialog set it to true.
                Borrar = _Respuesta;
            }


            if (Borrar)
            {
                frmPedirInfoCancelacion f = new frmPedirInfoCancelacion();
                f.ShowDialog();
                // The cancellation dialog reports its outcome through claseTemporalv.VentaCobrada;
                // it is reset to false at once so a later dialog cannot inherit a stale
                // confirmation.
                Borrar = claseTemporalv.VentaCobrada;
                claseTemporalv.VentaCobrada = false;
            }

            if (Borrar)
            {
                // The id comes from the hidden dgvcIdRetiroRetiro column; the visible folio is not
                // the key passed to DeleteRetiroBovedaX.
                int Row = dgvRetiros.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvRetiros.Rows[Row].Cells["dgvcIdRetiroRetiro"].Value);
                // The cancel reason is read from claseTemporalv after frmPedirInfoCancelacion has
                // closed, so it must be filled by that dialog before this call.
                ClassCxLoc.DeleteRetiroBovedaX(Id,ClassO.IdUsuario,claseTemporalv.ComentariosCancelacion);
                // The grid is reloaded before the confirmation alert, so the changed list is
                // already behind the message box.
                CargarRetiros();
                Alerta(ZalviVan.TipoAlerta.none, "RETIROS", "RETIRO BORRADO");
            }

        }

        /// <summary>
        /// Prints the selected withdrawal from the branch, terminal and withdrawal ids held in its
        /// hidden columns; unlike the new and cancel actions, it makes no check of whether the cut
        /// is closed.
        /// </summary>
        private void ImprimirRetiro()
        {
            bool Imprimir = ClassAb.GridWhithRowsSel(dgvRetiros, 0);
            if (Imprimir)
            {
                int Row = dgvRetiros.SelectedRows[0].Index;
                int IdRetiro = Convert.ToInt32(dgvRetiros.Rows[Row].Cells["dgvcIdRetiroRetiro"].Value);
                int IdSucursal = Convert.ToInt32(dgvRetiros.Rows[Row].Cells["dgvcIdSucursalRetiro"].Value);
                int IdTerminal = Convert.ToInt32(dgvRetiros.Rows[Row].Cells["dgvcIdTerminalRetiro"].Value);
                // re is always passed as false here.
                bool re = false;
                ClassImprimir.ImprimirTicketRetiroBoveda(IdSucursal, IdTerminal, IdRetiro, re);                
            }
        }

        /// <summary>
        /// Loads the cuts of one month through CargarCortesX, with a fallback to the current cut,
        /// then resets the range pickers and hands focus back to the month list.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            // CargarCortesX also sets the cursor back to Default when it finds rows, so the wait
            // cursor can end before this method does; the reset at the end also covers the empty
            // path.
            Cursor = Cursors.WaitCursor;
            DataTable dt = ClassCxLoc.LeerCortesX(Anio, Mes);
            // When the chosen month has no cuts, the current cut X is shown instead, so the grid
            // is not left empty and a withdrawal can still be added.
            bool hay = ClassAb.DatatableWhithRows(dt);
            if (!hay)
            {
                int idCorteX = ClassOf.ActualCorteX(1);
                dt = ClassCxLoc.LeerCorteXSingle(idCorteX);
            }
            
            CargarCortesX(dt);
            
            // Both date pickers are reset to today after a month load, so the range controls do
            // not keep a range that no longer matches the grid.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
            cbMeses.Focus();
        }

        /// <summary>
        /// Unlike CargarMeses, this has no fallback to the current cut, so a range with no cuts
        /// leaves both grids empty.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            // .Date drops the time of day, so a start picked at 14:35 and an end picked at 09:10
            // both reach LeerCortesX as midnight of their days.
            DataTable dt = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);                        
            CargarCortesX(dt);
            Cursor = Cursors.Default;            
            // Moving the month list to the first entry shows that the grid now holds a date range,
            // not a month; this does not reload because cbMeses is not the active control.
            cbMeses.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears and refills the cut grid from the given table, then loads the withdrawals of the
        /// selected cut; an empty table leaves both grids empty.
        /// </summary>
        private void CargarCortesX(DataTable dtCortesX)
        {
            // Both grids are cleared even when the new table is empty, so an empty range leaves no
            // withdrawals of the cut listed before; CargarRetiros is not called on that path.
            dgvCortesX.Rows.Clear();
            dgvRetiros.Rows.Clear();
            if (dtCortesX.Rows.Count > 0)
            {
                
                Cursor = Cursors.WaitCursor;
                try
                {
                    foreach (DataRow row in dtCortesX.Rows)
                    {
                        int idCortt = Convert.ToInt32(row["corx_id"]);
                        int idSucursal = Convert.ToInt32(row["corx_idsucursal"]);
                        int idTerminal = Convert.ToInt32(row["corx_idterminal"]);
                        // corx_cerrado is kept twice: as an int in the hidden dgvcCerradoXint
                        // column, later read back by NuevoRetiro and BorrarRetiro, and as a bool
                        // that picks the icon.
                        int cerradoX = Convert.ToInt32(row["corx_cerrado"]);
                        bool CerradoB = Convert.ToBoolean(row["corx_cerrado"]);

                        DateTime fechaInicio = Convert.ToDateTime(row["corx_horainicio"]);
                        // Dates are shown as the current culture's short date and short time
                        // joined by a space, so the text in the grid follows the machine's
                        // regional settings.
                        string fecInicio = fechaInicio.ToShortDateString() + " " + fechaInicio.ToShortTimeString();
                        DateTime fechaFin = Convert.ToDateTime(row["corx_horafin"]);
                        string UsuInicio = row["corx_cajeroinicio"].ToString();
                        string UsuFin = row["corx_cajerofin"].ToString();
                        string fecFin = String.Empty;
                        // A closing time at or before 1900 marks a cut that has not closed yet, so
                        // the closing-date cell is left empty.
                        if (fechaFin.Year > 1900)
                        {
                            fecFin = fechaFin.ToShortDateString() + " " + fechaFin.ToShortTimeString();
                        }
                        
                        // _Img is reassigned on every row, so each row gets the blank image unless
                        // its cut is closed.
                        _Img = _ImgBlanco;
                        if (CerradoB)
                        {
                            _Img = _ImgMarca;
                        }
                        
                                                               
                        // Rows are added one at a time and filled by column name through the last
                        // index, so the column names here must match the designer names.
                        dgvCortesX.Rows.Add(1);
                        int lastRow = dgvCortesX.RowCount - 1;
                        dgvCortesX.Rows[lastRow].Cells["dgvcCerradoXimg"].Value = _Img;
                        dgvCortesX.Rows[lastRow].Cells["dgvcCorteX"].Value = idCortt;
                        dgvCortesX.Rows[lastRow].Cells["dgvcFechaInicioX"].Value = fecInicio;
                        dgvCortesX.Rows[lastRow].Cells["dgvcFechaCierreX"].Value = fecFin;
                        dgvCortesX.Rows[lastRow].Cells["dgvcUsuarioInicioX"].Value = UsuInicio;
                        dgvCortesX.Rows[lastRow].Cells["dgvcUsuarioCierreX"].Value = UsuFin;
                        dgvCortesX.Rows[lastRow].Cells["dgvcIdSucursalX"].Value = idSucursal;
                        dgvCortesX.Rows[lastRow].Cells["dgvcIdTerminalX"].Value = idTerminal;
                        dgvCortesX.Rows[lastRow].Cells["dgvcCerradoXint"].Value = cerradoX;
                        
                        
                    }
                    // Called once, after every row is in place, because the RowEnter events raised
                    // while the rows were added were skipped.
                    CargarRetiros();
                }
                catch (Exception)
                {
                    
                }
                Cursor = Cursors.Default;
            }
            
        }

        /// <summary>
        /// Clears the withdrawal grid and refills it with the withdrawals of the selected cut; when
        /// the cut grid is empty, the withdrawal grid stays empty.
        /// </summary>
        private void CargarRetiros()
        {
            dgvRetiros.Rows.Clear();
            
            if (dgvCortesX.RowCount > 0)
            {
                // SelectedRows[0] assumes a cut row is selected whenever the grid has rows; it is
                // read on every refresh, including right after CargarCortesX refills the grid.
                int Row = dgvCortesX.SelectedRows[0].Index;
                int COrte = Convert.ToInt32(dgvCortesX.Rows[Row].Cells["dgvcCorteX"].Value);                                
                DataTable dt = ClassCxLoc.LeerRetiroBovedaXDeCorteX(COrte,string.Empty);
                foreach (DataRow dr in dt.Rows)
                {
                    int id = Convert.ToInt32(dr["esd_id"]);
                    int idSucursal = Convert.ToInt32(dr["esd_idsucursal"]);
                    int idTerminal = Convert.ToInt32(dr["esd_idterminal"]);
                    int folio = Convert.ToInt32(dr["esd_folio"]);
                    bool activo = Convert.ToBoolean(dr["esd_status"]);
                    // esd_status true gives "ACTIVO" and false gives "CANCELADO"; the same flag
                    // later decides the red cell.
                    string estado = "ACTIVO";
                    if (!activo)
                    {
                        estado = "CANCELADO";
                    }
                    DateTime fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    string fec = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                    // Amounts are formatted into strings for display, so the grid cells cannot be
                    // summed or sorted numerically; for example 1234.5 shows as "$ 1,234.50".
                    string total = Convert.ToDecimal(dr["esd_cantidad"]).ToString("$ ###,##0.00");
                    string formaPago = dr["esd_formapago"].ToString();
                    string moneda = dr["esd_moneda"].ToString();
                    // The exchange rate is rounded to two decimals with at least one integer
                    // digit, so 17.456 shows as "17.46" and 0.5 as "0.50".
                    string tipoCambio = Convert.ToDecimal(dr["esd_tipocambio"]).ToString("##0.00");
                    string motivo = dr["esd_motivo"].ToString();
                    string cajero = dr["esd_usuario"].ToString();
                    string autoriza = dr["esd_autoriza"].ToString();
                    string motiCancel = dr["esd_motivocancel"].ToString();
                    
                    

                    dgvRetiros.Rows.Add(1);
                    // Row, which held the index of the selected cut, is reused here as the index
                    // of the withdrawal row just added.
                    Row = dgvRetiros.RowCount - 1;
                    dgvRetiros.Rows[Row].Cells["dgvcFolioRetiro"].Value = folio;
                    dgvRetiros.Rows[Row].Cells["dgvcFechaRetiro"].Value = fec;
                    dgvRetiros.Rows[Row].Cells["dgvcTotalRetiro"].Value = total;
                    dgvRetiros.Rows[Row].Cells["dgvcFormaRetiro"].Value = formaPago;
                    dgvRetiros.Rows[Row].Cells["dgvcMonedaRetiro"].Value = moneda;
                    dgvRetiros.Rows[Row].Cells["dgvcTCRetiro"].Value = tipoCambio;
                    dgvRetiros.Rows[Row].Cells["dgvcMotivoRetiro"].Value = motivo;
                    dgvRetiros.Rows[Row].Cells["dgvcCajeroRetiro"].Value = cajero;
                    dgvRetiros.Rows[Row].Cells["dgvcAutorizaRetiro"].Value = autoriza;
                    dgvRetiros.Rows[Row].Cells["dgvcEstadoRetiro"].Value = estado;
                    dgvRetiros.Rows[Row].Cells["dgvcMotivoCancelRetiro"].Value = motiCancel;
                    dgvRetiros.Rows[Row].Cells["dgvcIdSucursalRetiro"].Value = idSucursal;
                    dgvRetiros.Rows[Row].Cells["dgvcIdTerminalRetiro"].Value = idTerminal;                    
                    // The withdrawal id, branch and terminal go into hidden columns; BorrarRetiro
                    // and ImprimirRetiro read them back from the selected row.
                    dgvRetiros.Rows[Row].Cells["dgvcIdRetiroRetiro"].Value = id;
                    // Cancelled withdrawals stay listed; only their status cell is coloured red.
                    if (!activo)
                    {
                        dgvRetiros.Rows[Row].Cells["dgvcEstadoRetiro"].Style.BackColor = Color.Red;
                    }
                }
            }
        }


        /// <summary>
        /// Shows a modal message box of the given type, title and text, and leaves the answer in
        /// _Respuesta for the caller to read once the box has closed.
        /// </summary>
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // _Respuesta starts false for each alert so a dismissed or non-question dialog counts
            // as "no".
            _Respuesta = false;
            using (frmMessageBox f = new frmMessageBox())
            {
                // The message box is owned by this form while shown, so it stays above the
                // full-screen window, and it is released before disposal.
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmCortesRetirosBoveda";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }

        /// <summary>
        /// _Img is per-row scratch used by CargarCortesX to choose between the blank and marked
        /// icons for the closed column.
        /// </summary>
        private Image _ImgBlanco, _ImgMarca, _Img;
        private ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// ClassCxLoc does every read of cuts and withdrawals and the cancellation, ClassOf
        /// supplies the id of the current cut for the empty-month fallback, and ClassDt supplies
        /// the year and month lists.
        /// </summary>
        private ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
        private ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
        private ZalviVan.claseImprimirTickets ClassImprimir = new ZalviVan.claseImprimirTickets();
        private ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();
        /// <summary>
        /// Owns imageList1 through the container passed to its constructor, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only the components container is disposed explicitly; base.Dispose disposes the controls
        /// held in the Controls collection.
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
        /// Builds both grids with MultiSelect off and full-row selection, so SelectedRows holds one
        /// row at most, as every SelectedRows[0] read in this class expects. It also hides the id
        /// and status columns and wires the key, click, RowEnter, Load and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Versatil.frmCortesRetirosBoveda));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvRetiros = new System.Windows.Forms.DataGridView();
            this.dgvcFolioRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFormaRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTCRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivoRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCajeroRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAutorizaRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEstadoRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMotivoCancelRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursalRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminalRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdRetiroRetiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetiros)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCortesX)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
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
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // toolNuevo
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.toolNuevo_Click);
            // toolBorrar
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // toolImprimir
            this.toolImprimir.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new System.Drawing.Size(68, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
            // toolSalir
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // dgvRetiros
            this.dgvRetiros.AllowUserToAddRows = false;
            this.dgvRetiros.AllowUserToDeleteRows = false;
            this.dgvRetiros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRetiros.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetiros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRetiros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRetiros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetiros.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRetiros.Location = new System.Drawing.Point(12, 349);
            this.dgvRetiros.MultiSelect = false;
            this.dgvRetiros.Name = "dgvRetiros";
            this.dgvRetiros.ReadOnly = true;
            this.dgvRetiros.RowHeadersVisible = false;
            this.dgvRetiros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetiros.Size = new System.Drawing.Size(960, 200);
            this.dgvRetiros.TabIndex = 5;
            // dgvcFolioRetiro
            this.dgvcFolioRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolioRetiro.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcFolioRetiro.HeaderText = "FOLIO";
            this.dgvcFolioRetiro.Name = "dgvcFolioRetiro";
            this.dgvcFolioRetiro.ReadOnly = true;
            this.dgvcFolioRetiro.Width = 72;
            // dgvcFechaRetiro
            this.dgvcFechaRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaRetiro.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcFechaRetiro.HeaderText = "FECHA";
            this.dgvcFechaRetiro.MinimumWidth = 100;
            this.dgvcFechaRetiro.Name = "dgvcFechaRetiro";
            this.dgvcFechaRetiro.ReadOnly = true;
            this.dgvcFechaRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // dgvcTotalRetiro
            this.dgvcTotalRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalRetiro.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcTotalRetiro.HeaderText = "TOTAL";
            this.dgvcTotalRetiro.Name = "dgvcTotalRetiro";
            this.dgvcTotalRetiro.ReadOnly = true;
            this.dgvcTotalRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotalRetiro.Width = 53;
            // dgvcFormaRetiro
            this.dgvcFormaRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaRetiro.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcFormaRetiro.HeaderText = "FORMA";
            this.dgvcFormaRetiro.Name = "dgvcFormaRetiro";
            this.dgvcFormaRetiro.ReadOnly = true;
            this.dgvcFormaRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaRetiro.Width = 62;
            // dgvcMonedaRetiro
            this.dgvcMonedaRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaRetiro.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcMonedaRetiro.HeaderText = "MONEDA";
            this.dgvcMonedaRetiro.Name = "dgvcMonedaRetiro";
            this.dgvcMonedaRetiro.ReadOnly = true;
            this.dgvcMonedaRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaRetiro.Width = 74;
            // dgvcTCRetiro
            this.dgvcTCRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTCRetiro.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcTCRetiro.HeaderText = "TC";
            this.dgvcTCRetiro.Name = "dgvcTCRetiro";
            this.dgvcTCRetiro.ReadOnly = true;
            this.dgvcTCRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTCRetiro.Width = 32;
            // dgvcMotivoRetiro
            this.dgvcMotivoRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoRetiro.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcMotivoRetiro.HeaderText = "MOTIVO";
            this.dgvcMotivoRetiro.Name = "dgvcMotivoRetiro";
            this.dgvcMotivoRetiro.ReadOnly = true;
            this.dgvcMotivoRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMotivoRetiro.Width = 67;
            // dgvcCajeroRetiro
            this.dgvcCajeroRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCajeroRetiro.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcCajeroRetiro.HeaderText = "CAJERO";
            this.dgvcCajeroRetiro.Name = "dgvcCajeroRetiro";
            this.dgvcCajeroRetiro.ReadOnly = true;
            this.dgvcCajeroRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCajeroRetiro.Width = 65;
            // dgvcAutorizaRetiro
            this.dgvcAutorizaRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcAutorizaRetiro.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcAutorizaRetiro.HeaderText = "AUTORIZA";
            this.dgvcAutorizaRetiro.Name = "dgvcAutorizaRetiro";
            this.dgvcAutorizaRetiro.ReadOnly = true;
            this.dgvcAutorizaRetiro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAutorizaRetiro.Width = 77;
            // dgvcEstadoRetiro
            this.dgvcEstadoRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstadoRetiro.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcEstadoRetiro.HeaderText = "ESTADO";
            this.dgvcEstadoRetiro.Name = "dgvcEstadoRetiro";
            this.dgvcEstadoRetiro.ReadOnly = true;
            this.dgvcEstadoRetiro.Width = 84;
            // dgvcMotivoCancelRetiro
            this.dgvcMotivoCancelRetiro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivoCancelRetiro.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcMotivoCancelRetiro.HeaderText = "MOTIVO CANCELACION";
            this.dgvcMotivoCancelRetiro.Name = "dgvcMotivoCancelRetiro";
            this.dgvcMotivoCancelRetiro.ReadOnly = true;
            this.dgvcMotivoCancelRetiro.Width = 176;
            // dgvcIdSucursalRetiro
            this.dgvcIdSucursalRetiro.HeaderText = "id sucursal";
            this.dgvcIdSucursalRetiro.Name = "dgvcIdSucursalRetiro";
            this.dgvcIdSucursalRetiro.ReadOnly = true;
            this.dgvcIdSucursalRetiro.Visible = false;
            // dgvcIdTerminalRetiro
            this.dgvcIdTerminalRetiro.HeaderText = "id terminal";
            this.dgvcIdTerminalRetiro.Name = "dgvcIdTerminalRetiro";
            this.dgvcIdTerminalRetiro.ReadOnly = true;
            this.dgvcIdTerminalRetiro.Visible = false;
            // dgvcIdRetiroRetiro
            this.dgvcIdRetiroRetiro.HeaderText = "id retiro";
            this.dgvcIdRetiroRetiro.Name = "dgvcIdRetiroRetiro";
            this.dgvcIdRetiroRetiro.ReadOnly = true;
            this.dgvcIdRetiroRetiro.Visible = false;
            // imageList1
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "salidas32.png");
            this.imageList1.Images.SetKeyName(1, "entradas32.png");
            // groupBox2
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // cbAnio
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(23, 35);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(100, 29);
            this.cbAnio.TabIndex = 172;
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(23, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 173;
            this.label5.Text = "AÑO";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(480, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "FIN";
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(304, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "INICIO";
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(129, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "MES";
            // pbRango
            this.pbRango.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new System.Drawing.Point(656, 32);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new System.Drawing.Size(32, 32);
            this.pbRango.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 97;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new System.EventHandler(this.pbRango_Click);
            // dtpFechaFin
            this.dtpFechaFin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(480, 35);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(170, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaFin_KeyDown);
            // dtpFechaInicio
            this.dtpFechaInicio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(304, 35);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(170, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // cbMeses
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMeses.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(129, 35);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(150, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new System.EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMeses_KeyDown);
            // dgvCortesX
            this.dgvCortesX.AllowUserToAddRows = false;
            this.dgvCortesX.AllowUserToDeleteRows = false;
            this.dgvCortesX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCortesX.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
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
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCortesX.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvCortesX.Location = new System.Drawing.Point(12, 151);
            this.dgvCortesX.MultiSelect = false;
            this.dgvCortesX.Name = "dgvCortesX";
            this.dgvCortesX.ReadOnly = true;
            this.dgvCortesX.RowHeadersVisible = false;
            this.dgvCortesX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCortesX.Size = new System.Drawing.Size(960, 192);
            this.dgvCortesX.TabIndex = 10;
            this.dgvCortesX.TabStop = false;
            this.dgvCortesX.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCortesX_RowEnter);
            // dgvcCerradoXimg
            this.dgvcCerradoXimg.HeaderText = "CERRADO";
            this.dgvcCerradoXimg.Name = "dgvcCerradoXimg";
            this.dgvcCerradoXimg.ReadOnly = true;
            this.dgvcCerradoXimg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCerradoXimg.Width = 80;
            // dgvcCorteX
            this.dgvcCorteX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCorteX.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcCorteX.HeaderText = "CORTE X";
            this.dgvcCorteX.Name = "dgvcCorteX";
            this.dgvcCorteX.ReadOnly = true;
            this.dgvcCorteX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCorteX.Width = 69;
            // dgvcFechaInicioX
            this.dgvcFechaInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInicioX.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcFechaInicioX.HeaderText = "FECHA INICIO";
            this.dgvcFechaInicioX.Name = "dgvcFechaInicioX";
            this.dgvcFechaInicioX.ReadOnly = true;
            this.dgvcFechaInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInicioX.Width = 97;
            // dgvcFechaCierreX
            this.dgvcFechaCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCierreX.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcFechaCierreX.HeaderText = "FECHA CIERRE";
            this.dgvcFechaCierreX.Name = "dgvcFechaCierreX";
            this.dgvcFechaCierreX.ReadOnly = true;
            this.dgvcFechaCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCierreX.Width = 101;
            // dgvcUsuarioInicioX
            this.dgvcUsuarioInicioX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioInicioX.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvcUsuarioInicioX.HeaderText = "USUARIO INICIO";
            this.dgvcUsuarioInicioX.Name = "dgvcUsuarioInicioX";
            this.dgvcUsuarioInicioX.ReadOnly = true;
            this.dgvcUsuarioInicioX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioInicioX.Width = 113;
            // dgvcUsuarioCierreX
            this.dgvcUsuarioCierreX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioCierreX.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgvcUsuarioCierreX.HeaderText = "USUARIO CIERRE";
            this.dgvcUsuarioCierreX.Name = "dgvcUsuarioCierreX";
            this.dgvcUsuarioCierreX.ReadOnly = true;
            this.dgvcUsuarioCierreX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioCierreX.Width = 117;
            // dgvcIdSucursalX
            this.dgvcIdSucursalX.HeaderText = "id sucursal";
            this.dgvcIdSucursalX.Name = "dgvcIdSucursalX";
            this.dgvcIdSucursalX.ReadOnly = true;
            this.dgvcIdSucursalX.Visible = false;
            // dgvcIdTerminalX
            this.dgvcIdTerminalX.HeaderText = "id terminal";
            this.dgvcIdTerminalX.Name = "dgvcIdTerminalX";
            this.dgvcIdTerminalX.ReadOnly = true;
            this.dgvcIdTerminalX.Visible = false;
            // dgvcCerradoXint
            this.dgvcCerradoXint.HeaderText = "cerrado int";
            this.dgvcCerradoXint.Name = "dgvcCerradoXint";
            this.dgvcCerradoXint.ReadOnly = true;
            this.dgvcCerradoXint.Visible = false;
            // frmCortesRetirosBoveda
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgvRetiros);
            this.Controls.Add(this.dgvCortesX);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCortesRetirosBoveda";
            this.ShowInTaskbar = false;
            this.Text = "RETIROS A BOVEDA CORTE X";
            this.Load += new System.EventHandler(this.FrmCortesRetirosBoveda_Load);
            this.Shown += new System.EventHandler(this.FrmCortesRetirosBoveda_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCortesRetirosBoveda_KeyDown);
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

        /// <summary>
        /// Cells are looked up by their column Name strings rather than by these fields, so
        /// renaming a column in the designer also needs the matching strings changed in
        /// CargarCortesX, CargarRetiros and the action methods.
        /// </summary>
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
        /// <summary>
        /// No event handler is wired to cbAnio, so a new year only affects the grid at the next
        /// reload through cbMeses.
        /// </summary>
        private ComboBox cbAnio;
        private Label label5;
    }
}
