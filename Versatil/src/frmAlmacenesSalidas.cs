/*
 * Lists warehouse exits in a summary grid and shows the lines of the selected exit in a detail
 * grid that the user can show or hide. Rows come from a text search, a month and year, or a date
 * range, and each load goes through LlenarGrid. Menu actions work on the single selected row: new,
 * edit, delete, mail, export, reprint, edit comments, and post to inventory. The Validar methods
 * reload ClassAlmSal for the selected folio, and the action that follows reads it. Writes are
 * built as SQL batch text and sent to per-branch, per-terminal procedure names through
 * ClassC.LlamarSp, on either the "nube" or the "local" connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The summary grid allows only one selected row and selects whole rows, so every action reads
    /// SelectedRows[0] as "the" exit. The hidden folio, origin-branch and posted columns are its
    /// working record.
    /// </summary>
    public class frmAlmacenesSalidas : Form
    {
        /// <summary>
        /// Used only for checks on whether a grid has a selected row or a table has rows. Each
        /// action stops quietly when such a check fails.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Branch and terminal of this station, copied from ClassO in Inicializar. Every procedure
        /// name and SQL variable name built later joins these two numbers.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// Tracks whether the detail panel is shown. It starts false, so CargarDetalleSalida leaves
        /// the detail grid empty until the button opens the panel.
        /// </summary>
        private bool _Detalle = false;
        /// <summary>
        /// Filled by ValidarModificar with the lines of the exit being edited, then handed to the
        /// edit form by ModificarSalida.
        /// </summary>
        private DataTable _dtDetalle;

        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgMarca = Properties.Resources.marca32;
        private Image _ImgArriba = Properties.Resources.arriba25;
        private Image _ImgAbajo = Properties.Resources.abajo25;
        /// <summary>
        /// Reused as a scratch value. LlenarGrid and ModificarSalida overwrite it with either the
        /// mark or the blank image for each row they set.
        /// </summary>
        private Image _ImgInventario = Properties.Resources.inventarios32;
        /// <summary>
        /// Used to parse det_contenido and det_cantidadfinal, in both the detail grid and the
        /// transfer lines.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Null until Inicializar runs on Shown. Permission checks, the current branch and user,
        /// and the article lookups all read it.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesTerminalesLocal ClassTerLoc = new claseSucursalesTerminalesLocal();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        /// <summary>
        /// Replaced by a new instance for one folio in ValidarTodoInventario, ValidarModificar,
        /// ModificarSalida and ComentariosSalida. The list and detail reads are called on whichever
        /// instance is current.
        /// </summary>
        private claseAlmacenesSalidas ClassAlmSal = new claseAlmacenesSalidas();
        private claseAlmacenesTraspasos ClassTras = new claseAlmacenesTraspasos();
        /// <summary>
        /// Replaced once for each detail line in CargarDetalleSalida. IngresarInventarios2 builds
        /// its insert through whatever instance is left in it.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        /// <summary>
        /// Rebuilt for the current branch in Inicializar. Its InventarioBinario flag decides
        /// whether the second-unit columns are visible.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        private claseImprimirTickets ClassImpri = new claseImprimirTickets();
        private claseAssorted ClassA = new claseAssorted();
        private ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolEnviar;
        private ToolStripMenuItem toolExportar;
        private ToolStripMenuItem toolComentarios;
        private ToolStripMenuItem toolBorrar;
        private DataGridView dgvSalidas;
        private DataGridView dgvDetalle;
        private GroupBox groupBox5;
        private Label lblFolio;
        private TextBox txtBuscar;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private DateTimePicker dtpFechaInicio;
        private Label label9;
        private ComboBox cbMeses;
        private Label label10;
        private Label label11;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolNuevo;
        private ImageList imageList1;
        private DataGridViewImageColumn dgvcInventario;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcFechaInventario;
        private DataGridViewTextBoxColumn dgvcOrigen;
        private DataGridViewTextBoxColumn dgvcDestino;
        private DataGridViewTextBoxColumn dgvcUsuario;
        private DataGridViewTextBoxColumn dgvcComentarios;
        private DataGridViewTextBoxColumn dgvcIdSucOrigen;
        private DataGridViewTextBoxColumn dgvcInventarioInt;
        private Button btnDetalle;
        private Label lblSalida;
        private ToolStripMenuItem toolImprimir;
        private ComboBox cbAnio;
        private Label label5;
        private DataGridViewTextBoxColumn dgvcCantidadDetalle;
        private DataGridViewTextBoxColumn dgvcUmCompra;
        private DataGridViewTextBoxColumn dgvcContenido;
        private DataGridViewTextBoxColumn dgvcUmVenta;
        private DataGridViewTextBoxColumn dgvcCantidadFinal;
        private DataGridViewTextBoxColumn dgvcCantidadDetalle2;
        private DataGridViewTextBoxColumn dgvcUmDetalle2;
        private DataGridViewTextBoxColumn dgvcCodigoDetalle;
        private DataGridViewTextBoxColumn dgvcDescripcionDetalle;
        private DataGridViewTextBoxColumn dgvcCostoDetalle;
        private DataGridViewTextBoxColumn dgvcImporteDetalle;
        private ToolStripMenuItem toolInventariar;

        /// <summary>
        /// Holds the answer to the yes/no alerts that are shown with this form as owner.
        /// ValidarTodoInventario and ValidarBorrar read it right after the alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAlmacenesSalidas()
        {
            InitializeComponent();
        }

        private void frmAlmacenesSalidas_Load(object sender, EventArgs e)
        {
            // The offset and extra size stretch the form past the working area edges so its border
            // falls off screen.
            Location = new Point(-10, 0);
            // With 20 px added to the width and the left edge at -10, the form overhangs the
            // working area by 10 px on each side.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control, including the grids and
        /// the search box.
        /// </summary>
        private void frmAlmacenesSalidas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Setup waits until the form is first displayed, after Load has sized it. ClassO and the
        /// lists exist only from this point on.
        /// </summary>
        private void frmAlmacenesSalidas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Each menu handler only forwards to its action method. The checks and confirmations live
        /// in those methods.
        /// </summary>
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaSalida();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarSalida();
        }

        private void toolEnviar_Click(object sender, EventArgs e)
        {
            EnviarSalida();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarSalida();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarSalida();
        }

        private void ToolImprimir_Click(object sender, EventArgs e)
        {
            ReimprimirSalida();
        }

        private void toolInventariar_Click(object sender, EventArgs e)
        {
            InventariarSalida();
        }

        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosSalida();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user triggers a search. CargarMeses and CargarRango clear this
            // box in code, and that must not start a text search that would wipe the grid they
            // just filled.
            if (ActiveControl == txtBuscar)
            {
                BuscarSalidas();
            }
        }

        /// <summary>
        /// Up and Down between the search box and the summary grid form a loop. Down here enters
        /// the grid, and the grid's edge rows send focus back.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter exports the exit that is selected in the grid, not a record matched by the
                // typed text.
                case Keys.Return:
                    // Enter opens the export only when the search box holds text.
                    if (txtBuscar.Text.Trim().Length > 0)
                    {
                        ExportarSalida();
                    }
                    break;

                case Keys.Down:
                    // Focus moves only when the grid has rows, so Down on an empty result keeps
                    // typing in the box.
                    if (dgvSalidas.RowCount > 0)
                    {
                        dgvSalidas.Focus();
                    }
                    break;

                default:
                    break;
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The month list is set in code by Inicializar, BuscarSalidas and CargarRango. This
            // check keeps those changes from loading a month; only a change made by the user does.
            if (ActiveControl == cbMeses)
            {
                // The year box has no change handler. Picking a year alone loads nothing until the
                // month changes or Enter is pressed in the month list.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
        }

        /// <summary>
        /// Enter reloads the chosen month even when it did not change, and without the
        /// active-control check used by the change handler.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                    CargarMeses(Anio, Mes);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Enter in the start date only moves to the end date. Loading waits for Enter in the end
        /// date or a click on the search picture.
        /// </summary>
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;

                default:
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

                default:
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void dgvSalidas_DoubleClick(object sender, EventArgs e)
        {
            ExportarSalida();
        }

        /// <summary>
        /// Keys are handled only when the grid has rows, so SelectedRows[0] below has a row to
        /// read.
        /// </summary>
        private void dgvSalidas_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvSalidas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        ExportarSalida();
                        // Suppressing the key press keeps Enter and Delete from going on to the
                        // grid after the export or delete has run.
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Delete:
                        BorrarSalida();
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Up:
                        // Up on the first row or Down on the last row sends focus back to the
                        // search box.
                        if (dgvSalidas.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;

                    case Keys.Down:
                        if (dgvSalidas.SelectedRows[0].Index == dgvSalidas.RowCount - 1)
                        {
                            txtBuscar.Focus();
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        private void dgvSalidas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The detail only follows row changes the user makes in the grid. Selection changes
            // made in code are handled by the methods that make them.
            if (ActiveControl == dgvSalidas)
            {
                // Selecting the entered row makes SelectedRows[0] point at it. CargarDetalleSalida
                // and CargarDetallePie read that row.
                this.dgvSalidas.Rows[e.RowIndex].Selected = true;
                CargarDetalleSalida();
                CargarDetallePie();
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // The button image shows the direction the panel will move next: up while the panel is
            // hidden and down while it is shown.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                // The summary grid grows or shrinks by 206 px to cover or reveal the detail grid
                // beneath it. The two branches must keep using the same amount.
                dgvSalidas.Height += 206;
                _Detalle = false;
                // Rows are dropped when the panel hides, and CargarDetalleSalida refills them only
                // while _Detalle is true.
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                // At designer size, the summary grid spans y 191 to 448 and the detail grid spans
                // 248 to 448. Shrinking 257 to 51 ends the summary at 242, 6 px above the detail.
                // Both grids are anchored to the bottom, so the gap stays the same after Load
                // enlarges the form.
                dgvSalidas.Height -= 206;
                _Detalle = true;
                // The detail and footer load at once for the row already selected, because no
                // RowEnter fires on opening the panel.
                CargarDetalleSalida();
                CargarDetallePie();
            }
        }

        // METODOS
        private void Inicializar()
        {
            // Branch and terminal ids are read once here, and every later procedure name and SQL
            // variable uses them.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            // The search box gets focus before the month list is filled. The month handler then
            // sees another active control and loads nothing, so the grid stays empty until the
            // user searches or picks a month or range.
            txtBuscar.Focus();
            // The second quantity and unit columns appear only when the branch keeps inventory in
            // two units.
            dgvcCantidadDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUmDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            // The year is chosen by value, so the list from ListaAniosAbajo must hold the current
            // year for a year to be selected.
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
            // The month number is used as the list index, so January (1) selects the item at index
            // 1. CargarRango sets index 0 to show that no month applies.
            cbMeses.SelectedIndex = DateTime.Now.Month;
        }

        private void EnviarSalida()
        {
            // Sending by mail needs the "cobrar" permission. The menu item is hidden at start.
            bool Respuesta = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (Respuesta)
            {
                if (dgvSalidas.RowCount > 0)
                {
                    // The folio and the origin branch come from the row, including the hidden
                    // origin column filled by LlenarGrid.
                    int Index = dgvSalidas.SelectedRows[0].Index;
                    int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
                    int Suco = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcIdSucOrigen"].Value);
                    frmEnviarCorreos fEC = new frmEnviarCorreos();
                    fEC.Enviar = "almacenessalidassingle";
                    fEC.IdSalida = Id;
                    fEC.IdSucursal = Suco;
                    fEC.ShowDialog();
                }
            }
            // Focus goes back to the search box with the caret at the end, whether or not the mail
            // form was opened.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        private void ExportarSalida()
        {
            // Focus moves to the search box first, so Enter or a double click in the grid returns
            // the user to the box after the export.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            bool Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return; }

            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
            int Suco = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcIdSucOrigen"].Value);
            // Header and lines are read again from the store by folio rather than taken from the
            // grid. The export therefore shows stored values.
            DataTable DtMaster = ClassAlmSal.LeerSalida(Id);
            DataTable DtDetalle = ClassAlmSal.LeerSalidaDetalle(Id);

            // The export opens only when both the header table and the lines table have rows.
            // Otherwise an error alert is shown.
            Respuesta = ClassAb.DatatableWhithRows(DtMaster, DtDetalle);
            if (!Respuesta)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES SALIDAS", "SALIDA NO LEIDA");
            }
            else
            {
                using (frmExportar fE = new frmExportar())
                {
                    fE.Mostrar = "almacenessalidassingle";
                    fE.IdSalida = Id;
                    fE.IdSucursal = Suco;
                    fE.DtMaster = DtMaster;
                    fE.DtDetalle = DtDetalle;
                    fE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reprinting checks only that the grid has rows. It needs no permission and no cloud
        /// check.
        /// </summary>
        private void ReimprimirSalida()
        {
            if (dgvSalidas.RowCount > 0)
            {
                Cursor = Cursors.WaitCursor;
                int Index = dgvSalidas.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
                int Suco = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcIdSucOrigen"].Value);

                // The ticket is printed for the exit's origin branch and folio.
                ClassImpri.ImprimirTicketAlmacenSal(Suco, Id);
                Cursor = Cursors.Default;
            }
        }

        private void BuscarSalidas()
        {
            try
            {
                // Both grids are cleared before the length check, so a one-character entry leaves
                // the screen empty. The date pickers and month are also reset, which shows the
                // list is no longer filtered by month or range.
                dgvSalidas.Rows.Clear();
                dgvDetalle.Rows.Clear();
                // Both pickers go back to today, so a date range is not shown as if it matched a
                // text search.
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // This change loads nothing, because the active control is the search box and not
                // the month list.
                cbMeses.SelectedIndex = DateTime.Now.Month;
                // A search needs at least two non-blank characters. With fewer, the grids stay
                // cleared by the lines above.
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    // The trimmed text is the only filter. Year, month and dates play no part in a
                    // text search.
                    DataTable DtSalidas = ClassAlmSal.LeerSalidas(txtBuscar.Text.Trim());
                    LlenarGrid(DtSalidas);
                }
            }
            catch (Exception)
            {
            }
        }

        private void CargarMeses(int Anio, int Mes)
        {
            Cursor = Cursors.WaitCursor;
            // Clearing the box raises TextChanged, but the month list holds focus when this runs
            // from its handlers, so no text search starts.
            txtBuscar.Clear();

            DataTable DtSalidas = ClassAlmSal.LeerSalidas(Anio, Mes);
            LlenarGrid(DtSalidas);

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            Cursor = Cursors.Default;
            // Focus returns to the month list so the user can pick the next month at once.
            cbMeses.Focus();
        }

        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            // Focus moves to the end picker before the search box is cleared and the month index
            // is reset. The TextChanged and month handlers then see another active control and do
            // not reload the grid.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            // Index 0 shows that the list comes from a date range and not a month. Both dates are
            // taken without time.
            cbMeses.SelectedIndex = 0;

            // Both pickers are reduced to midnight with .Date before the read.
            DataTable DtSalidas = ClassAlmSal.LeerSalidas(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            LlenarGrid(DtSalidas);

            Cursor = Cursors.Default;
        }

        private void LlenarGrid(DataTable dtSalidas)
        {
            // Unhooking RowEnter while the grid is rebuilt stops every Rows.Add from reloading the
            // detail. It is hooked again after the loop, and the detail and footer are then loaded
            // once for whatever row ends up selected.
            dgvSalidas.RowEnter -= dgvSalidas_RowEnter;
            // Clearing happens after RowEnter is unhooked, so dropping the old rows does not
            // reload the detail for rows that are going away.
            dgvSalidas.Rows.Clear();
            bool Respuesta = ClassAb.DatatableWhithRows(dtSalidas);
            if (Respuesta)
            {
                foreach (DataRow dr in dtSalidas.Rows)
                {
                    int Id = Convert.ToInt32(dr["alm_id"]);
                    // The same alm_inventario value fills both the check image and the hidden
                    // integer column. ValidarInventario reads the integer column later.
                    bool bInventario = Convert.ToBoolean(dr["alm_inventario"]);
                    // The same alm_inventario value is turned into a bool for the image and an int
                    // for the hidden column.
                    int iInventario = Convert.ToInt32(dr["alm_inventario"]);
                    DateTime Fecha = Convert.ToDateTime(dr["alm_fecha"]);
                    // Dates use the machine's current culture short date and short time. For
                    // example, a record at 14:30 shows its date followed by that time.
                    string StrFecha = Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
                    DateTime FechaInventario = Convert.ToDateTime(dr["alm_fechainventario"]);
                    string StrFechaInventario = string.Empty;
                    // The origin branch id goes into a hidden column, and mail, export and reprint
                    // read it from there.
                    int IdSucOrigen = Convert.ToInt32(dr["alm_idsucursalorigen"]);
                    string SucOrigen = dr["alm_nombresucursalorigen"].ToString();
                    string SucDestino = dr["alm_nombresucursaldestino"].ToString();
                    string AlmOrigen = dr["alm_nombrealmacenorigen"].ToString();
                    string AlmDestino = dr["alm_nombrealmacendestino"].ToString();
                    string Usuario = dr["alm_nombreempleado"].ToString();
                    string Comentarios = dr["alm_comentarios"].ToString();

                    // Origin and destination each show the branch and the warehouse, joined as
                    // "branch | warehouse".
                    string StrOrigen = SucOrigen + " | " + AlmOrigen;
                    string StrDestino = SucDestino + " | " + AlmDestino;

                    _ImgInventario = bInventario ? _ImgMarca : _ImgBlanco;

                    // Any year of 1900 or earlier counts as no posting date, so the cell stays
                    // empty.
                    if (FechaInventario.Year > 1900)
                    {
                        StrFechaInventario = FechaInventario.ToShortDateString() + " " + FechaInventario.ToShortTimeString();
                    }
                    // One empty row is added and then filled by column name. The new row is always
                    // the last one, so RowCount - 1 is its index.
                    dgvSalidas.Rows.Add(1);
                    int Row = dgvSalidas.RowCount - 1;
                    dgvSalidas.Rows[Row].Cells["dgvcInventario"].Value = _ImgInventario;
                    dgvSalidas.Rows[Row].Cells["dgvcFolio"].Value = Id;
                    dgvSalidas.Rows[Row].Cells["dgvcFecha"].Value = StrFecha;
                    dgvSalidas.Rows[Row].Cells["dgvcFechaInventario"].Value = StrFechaInventario;
                    dgvSalidas.Rows[Row].Cells["dgvcOrigen"].Value = StrOrigen;
                    dgvSalidas.Rows[Row].Cells["dgvcDestino"].Value = StrDestino;
                    dgvSalidas.Rows[Row].Cells["dgvcUsuario"].Value = Usuario;
                    dgvSalidas.Rows[Row].Cells["dgvcComentarios"].Value = Comentarios;
                    dgvSalidas.Rows[Row].Cells["dgvcIdSucOrigen"].Value = IdSucOrigen;
                    dgvSalidas.Rows[Row].Cells["dgvcInventarioInt"].Value = iInventario;
                }
            }
            // This must run even when the table came back empty. Otherwise later row changes would
            // never reload the detail.
            dgvSalidas.RowEnter += dgvSalidas_RowEnter;
            // Detail and footer load once here. With no selected row they come out empty.
            CargarDetalleSalida();
            CargarDetallePie();
        }

        private void CargarDetalleSalida()
        {
            // The detail is cleared first, so a hidden panel, a grid with no selection or an exit
            // without lines leaves it empty.
            dgvDetalle.Rows.Clear();

            bool Respuesta = _Detalle;
            // A hidden panel leaves the grid cleared and skips the read entirely, so the detail is
            // not fetched while it is not shown.
            if (!Respuesta) { return; }

            Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return; }

            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
            // The lines are read by folio alone, without the branch.
            DataTable Detalle = ClassAlmSal.LeerSalidaDetalle(Id);

            Respuesta = ClassAb.DatatableWhithRows(Detalle);
            if (!Respuesta) { return; }

            foreach (DataRow dr in Detalle.Rows)
            {
                // The first quantity goes into the grid as a raw decimal, unlike content and final
                // quantity, which are formatted.
                decimal Cantidad = Convert.ToDecimal(dr["det_cantidad"]);
                decimal Cantidad2 = Convert.ToDecimal(dr["det_cantidad2"]);
                string Descripcion = dr["det_descripcion"].ToString();
                // The line stores unit ids. The printable unit names are looked up below.
                int IdUmDet = Convert.ToInt32(dr["det_idumc"]);
                // Content and final quantity show up to three decimals. For example, 1234.5 shows
                // as "1,234.5" and 2 shows as "2".
                string Contenido = Convert.ToDecimal(dr["det_contenido"], mexico).ToString("###,##0.###");
                int IdUmVenta = Convert.ToInt32(dr["det_idumv"]);
                string CantidadFinal = Convert.ToDecimal(dr["det_cantidadfinal"], mexico).ToString("###,##0.###");
                // Cost and amount always show two decimals with a "$ " prefix. For example, 1500
                // shows as "$ 1,500.00".
                string Costo = Convert.ToDecimal(dr["det_costo"]).ToString("$ ###,##0.00");
                string Importe = Convert.ToDecimal(dr["det_costoimporte"]).ToString("$ ###,##0.00");
                int IdArticulo = Convert.ToInt32(dr["det_idarticulo"]);
                // Article data is loaded for the current branch, not the exit's origin, for each
                // line. It supplies the second unit and the codes.
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);
                string UmVe2 = ClassArtLoc.UmVimpre2;
                // ClassUmLoc is reused twice: first for the line's purchase unit, then for its
                // sale unit.
                ClassUmLoc = new claseCatUmLocal(IdUmDet);
                string UmDet = ClassUmLoc.Impresion;
                ClassUmLoc = new claseCatUmLocal(IdUmVenta);
                string UmVe = ClassUmLoc.Impresion;

                string StrCodigo = ClassArtLoc.Codigo;
                // When an alternate code exists, it is shown above the main code on a second line
                // of the cell. The code column wraps its text.
                if (ClassArtLoc.CodigoAlterno.Trim().Length > 0)
                {
                    StrCodigo = ClassArtLoc.CodigoAlterno + Environment.NewLine + ClassArtLoc.Codigo;
                }

                // Rows are added and filled by column name in the same way as the summary grid.
                dgvDetalle.Rows.Add(1);
                int IndexDet = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[IndexDet].Cells["dgvcCantidadDetalle"].Value = Cantidad;
                dgvDetalle.Rows[IndexDet].Cells["dgvcUmCompra"].Value = UmDet;
                dgvDetalle.Rows[IndexDet].Cells["dgvcContenido"].Value = Contenido;
                dgvDetalle.Rows[IndexDet].Cells["dgvcUmVenta"].Value = UmVe;
                dgvDetalle.Rows[IndexDet].Cells["dgvcCantidadFinal"].Value = CantidadFinal;
                dgvDetalle.Rows[IndexDet].Cells["dgvcCantidadDetalle2"].Value = Cantidad2;
                dgvDetalle.Rows[IndexDet].Cells["dgvcUmDetalle2"].Value = UmVe2;
                dgvDetalle.Rows[IndexDet].Cells["dgvcCodigoDetalle"].Value = StrCodigo;
                dgvDetalle.Rows[IndexDet].Cells["dgvcDescripcionDetalle"].Value = Descripcion;
                dgvDetalle.Rows[IndexDet].Cells["dgvcCostoDetalle"].Value = Costo;
                dgvDetalle.Rows[IndexDet].Cells["dgvcImporteDetalle"].Value = Importe;
            }
        }

        private void CargarDetallePie()
        {
            // The label is cleared first, so it stays blank when no row is selected.
            lblSalida.Text = string.Empty;

            bool Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return; }

            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);

            // For example, folio 12345 shows as "FOLIO | 12,345".
            string StrSalida = Id.ToString("###,##0");
            lblSalida.Text = "FOLIO | " + StrSalida;
        }

        /// <summary>
        /// The only check before creating an exit is the cloud check. The list is not reloaded
        /// after the dialog closes, so a new exit appears only after the next search, month or
        /// range load.
        /// </summary>
        private void NuevaSalida()
        {
            bool Respuesta = ValidarNueva();
            if (!Respuesta) { return; }

            using (frmEditarAlmacenSalidas fEAS = new frmEditarAlmacenSalidas())
            {
                fEAS.ShowDialog();
            }
        }

        /// <summary>
        /// The edit form gets the folio and the lines read during validation.
        /// </summary>
        private void ModificarSalida()
        {
            // Focus goes to the search box before the checks, so it lands there even when editing
            // is refused.
            txtBuscar.Focus();

            bool Respuesta = ValidarModificar();
            if (!Respuesta) { return; }

            // ValidarModificar has already ensured a selected row and loaded ClassAlmSal and
            // _dtDetalle for this same folio.
            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);

            using (frmEditarAlmacenSalidas fEAS = new frmEditarAlmacenSalidas())
            {
                fEAS._IdSalida = Id;
                // The edit form gets the lines read during validation, not a fresh read taken
                // after the dialog opens.
                fEAS._dtDetalle = _dtDetalle;
                fEAS.ShowDialog();
            }

            // After the edit form closes, the exit is read again so the row shows any saved
            // changes. The selected row index is reused, so it must still point at the same exit.
            ClassAlmSal = new claseAlmacenesSalidas(Id);
            string StrInventario = string.Empty;
            string StrOrigen = string.Empty;
            string StrDestino = string.Empty;

            // These values mirror what LlenarGrid writes, so the refreshed row looks like a loaded
            // one except for the date formats.
            _ImgInventario = ClassAlmSal.Inventario ? _ImgMarca : _ImgBlanco;
            if (ClassAlmSal.FechaInventario.Year > 1900)
            {
                // Here the posting date shows only the date, while LlenarGrid adds the time.
                StrInventario = ClassAlmSal.FechaInventario.ToShortDateString();
            }
            StrOrigen = ClassAlmSal.NombreSucursalOrigen + " | " + ClassAlmSal.NombreAlmacenOrigen;
            StrDestino = ClassAlmSal.NombreSucursalDestino + " | " + ClassAlmSal.NombreAlmacenDestino;

            dgvSalidas.Rows[Index].Cells["dgvcInventario"].Value = _ImgInventario;
            // Here the date is shown without the time, unlike LlenarGrid, which adds the short
            // time.
            dgvSalidas.Rows[Index].Cells["dgvcFecha"].Value = ClassAlmSal.Fecha.ToShortDateString();
            dgvSalidas.Rows[Index].Cells["dgvcFechaInventario"].Value = StrInventario;
            dgvSalidas.Rows[Index].Cells["dgvcOrigen"].Value = StrOrigen;
            dgvSalidas.Rows[Index].Cells["dgvcDestino"].Value = StrDestino;
            dgvSalidas.Rows[Index].Cells["dgvcUsuario"].Value = ClassAlmSal.NombreEmpleado;
            dgvSalidas.Rows[Index].Cells["dgvcComentarios"].Value = ClassAlmSal.Comentarios;
            dgvSalidas.Rows[Index].Cells["dgvcIdSucOrigen"].Value = ClassAlmSal.IdSucursalOrigen;
            dgvSalidas.Rows[Index].Cells["dgvcInventarioInt"].Value = ClassAlmSal.InventarioInt;

            // The detail grid reloads for the same folio. The footer needs no reload because the
            // folio did not change.
            CargarDetalleSalida();
        }

        /// <summary>
        /// A delete removes the header and its lines in one cloud batch. On success only the one
        /// row leaves the grid, and the list is not reloaded.
        /// </summary>
        private void BorrarSalida()
        {
            txtBuscar.Focus();

            // Unlike editing and posting, deleting does not read the posted flag. It needs a
            // selected row, the cloud check and a yes answer.
            bool Respuesta = ValidarBorrar();
            if (!Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);

            StringBuilder Cadena = new StringBuilder();
            // Header delete first, then lines delete, each on its own line of the batch text.
            Cadena.AppendLine(ClassAlmSal.BorrarSalidaStr(Id.ToString()));
            Cadena.AppendLine(ClassAlmSal.BorrarSalidaDetalleStr(Id.ToString()));

            // The procedure name is built from the current branch and terminal. For example,
            // branch 3 and terminal 7 give "almsals3t7". The delete statements for the header and
            // its lines are sent as one batch.
            string StrNombreSp = "almsals" + _idsuco + "t" + _idtero;
            Respuesta = ClassC.LlamarSp(StrNombreSp, Cadena.ToString(), "nube");

            if (!Respuesta)
            {
                // The default cursor is restored on both branches before the alert, so the wait
                // cursor does not stay up while the alert is open.
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES SALIDAS", "SALIDA NO BORRADA");
            }
            else
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Exito, "SALIDAS", "SALIDA BORRADA");
                dgvSalidas.RowEnter -= dgvSalidas_RowEnter;
                // RowEnter is unhooked for the removal so removing the row does not reload the
                // detail mid-change. The detail is reloaded once afterwards.
                dgvSalidas.Rows.RemoveAt(Index);
                dgvSalidas.RowEnter += dgvSalidas_RowEnter;
                // The detail then follows whichever row the grid selects after the removal, or
                // clears if none is left.
                CargarDetalleSalida();
            }
        }

        private void ComentariosSalida()
        {
            // Editing comments needs a selected row and the cloud check. No permission and no
            // posted-flag check are made.
            bool Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return; }

            // Comments can only be edited when the cloud check succeeds. The row is then refreshed
            // from the stored exit.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            Respuesta = claseTemporalv.NubeActualizada;
            if (!Respuesta) { return; }

            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
            // The comment cell is always filled by LlenarGrid or ModificarSalida, so ToString has
            // a value to read.
            string Comentarios = dgvSalidas.Rows[Index].Cells["dgvcComentarios"].Value.ToString();

            using (frmEditarComentarios fEC = new frmEditarComentarios())
            {
                fEC._Ventana = "almacenessalidas";
                fEC._Id = Id;
                fEC._Comentarios = Comentarios;
                fEC.ShowDialog();
            }

            // The exit is read again whatever happened in the dialog, so the cell always shows the
            // stored comment.
            ClassAlmSal = new claseAlmacenesSalidas(Id);
            dgvSalidas.Rows[Index].Cells["dgvcComentarios"].Value = ClassAlmSal.Comentarios;
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        private void InventariarSalida()
        {
            // Posting runs in this order: save the transfer in the cloud, then mark the exit as
            // posted, then write the pending inventory. The exit is only marked when the transfer
            // is saved, and the inventory is only written and the row updated when it is marked.
            bool Respuesta = ValidarTodoInventario();
            if (!Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            // ClassAlmSal was loaded for this same folio by ValidarTodoInventario.
            // GuardarTraspaso, UpdateInventario and IngresarInventarios2 all rely on that
            // instance.
            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
            // One timestamp is taken and used both to mark the exit and to write the pending
            // inventory, so both carry the same time.
            DateTime Ahora = DateTime.Now;

            // Header and lines are read again here. The lines feed the transfer, the pending
            // inventory and the export.
            DataTable DtMaster = ClassAlmSal.LeerSalida(Id);
            DataTable DtDetalle = ClassAlmSal.LeerSalidaDetalle(Id);

            Respuesta = ClassAb.DatatableWhithRows(DtMaster, DtDetalle);
            if (!Respuesta)
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES SALIDAS", "SALIDA NO LEIDA");
                return;
            }

            // GUARDAR TRASPASO
            Respuesta = GuardarTraspaso(DtDetalle);
            if (!Respuesta)
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES SALIDAS", "TRASPASO NO GUARDADO");
                return;
            }

            // MODIFICAR INVENTARIO(FECHA, INVENTARIO)
            Respuesta = ClassAlmSal.UpdateInventario(Id, Ahora);
            if (!Respuesta)
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES SALIDAS", "INVENTARIO NO MODIFICADO");
            }
            else
            {
                // INGRESAR INVENTARIO PENDIENTE
                Respuesta = IngresarInventarios2(DtDetalle, Ahora);
                Cursor = Cursors.Default;
                if (!Respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "ALMACENES SALIDAS", "INVENTARIO NO MODIFICADO");
                    return;
                }
                ClassAv.Alerta(TipoAlerta.Exito, "ALMACENES SALIDAS", "INVENTARIO MODIFICADO");
                // On success the row is marked as posted right away. The image and the hidden 1
                // are what ValidarInventario later checks.
                dgvSalidas.Rows[Index].Cells["dgvcInventario"].Value = _ImgMarca;
                dgvSalidas.Rows[Index].Cells["dgvcInventarioInt"].Value = 1;

                using (frmExportar fE = new frmExportar())
                {
                    fE.Mostrar = "almacenessalidassingle";
                    fE.IdSalida = Id;
                    // The origin branch is taken from ClassAlmSal here, while ExportarSalida takes
                    // it from the hidden row column.
                    fE.IdSucursal = ClassAlmSal.IdSucursalOrigen;
                    fE.DtMaster = DtMaster;
                    fE.DtDetalle = DtDetalle;
                    fE.ShowDialog();
                }

                // The form closes after a successful posting and export, so the grid is not
                // refreshed afterwards.
                Close();
            }
        }

        /// <summary>
        /// Writes the pending inventory for every line of the exit to the local connection, then
        /// starts the stock deduction. It returns false only when the procedure call fails.
        /// </summary>
        private bool IngresarInventarios2(DataTable dtDet, DateTime fecha)
        {
            // SUCURSAL ORIGEN DE LA SALIDA
            int IdSuCo = ClassAlmSal.IdSucursalOrigen;
            // ALMACEN ORIGEN DE LA SALIDA
            int IdAlmAl = ClassAlmSal.IdAlmacenOrigen;
            // TERMINAL ACTUAL
            int IdTero = _idtero;

            // SI LA SUCURSAL ORIGEN DE LA SALIDA NO ES IGUAL AL ACTUAL
            if (_idsuco != IdSuCo)
            {
                // When the exit belongs to another branch, the pending inventory is recorded under
                // the first terminal listed for that branch. The procedure name below still uses
                // this terminal's own branch and terminal.
                DataTable DtTerminal = ClassTerLoc.LeerTerminales(IdSuCo);
                IdTero = Convert.ToInt32(DtTerminal.Rows[0]["suct_id"]);
            }

            // GUARDAR INVENTARIOS
            StringBuilder Cadena = new StringBuilder();
            // One statement covers all the lines in dtDet. It is recorded for the exit's origin
            // branch and warehouse, the chosen terminal and the current user, at the given time.
            Cadena.AppendLine(ClassArtLoc.InsertArticuloInventarioPendienteEnAlmacenesSalida(IdSuCo, IdTero, ClassO.IdUsuario, IdAlmAl, fecha, dtDet));
            // For example, branch 3 and terminal 7 give "ajusals3t7", sent to the local
            // connection.
            string StrNombreSp = "ajusals" + _idsuco + "t" + _idtero;
            // This write goes to the "local" connection, unlike the transfer and the delete, which
            // go to "nube".
            bool Respuesta = ClassC.LlamarSp(StrNombreSp, Cadena.ToString(), "local");
            if (!Respuesta) { return false; }

            // RESTAR EXISTENCIA
            RestarExistenciasAsync();
            return true;
        }

        /// <summary>
        /// Builds and sends one cloud batch: declare the id variable, fill it with the next
        /// transfer id, insert the header, then insert every line.
        /// </summary>
        private bool GuardarTraspaso(DataTable dtDet)
        {
            bool Respuesta = false;
            int IdSucoOri = ClassAlmSal.IdSucursalOrigen;
            int IdAlmaOri = ClassAlmSal.IdAlmacenOrigen;
            int IdSucoDest = ClassAlmSal.IdSucursalDestino;
            int IdAlmaDest = ClassAlmSal.IdAlmacenDestino;

            // Branch and warehouse names are looked up locally from the ids instead of being taken
            // from the names stored on the exit.
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(IdSucoOri);
            string SucOrigen = ClassSucOLoc.Nombre;

            ClassSucOLoc = new claseSucursalesJalmeniaLocal(IdSucoDest);
            string SucDestino = ClassSucOLoc.Nombre;

            ClassAlmLoc = new claseAlmacenesaLocal(IdAlmaOri);
            string AlmOrigen = ClassAlmLoc.Nombre;

            ClassAlmLoc = new claseAlmacenesaLocal(IdAlmaDest);
            string AlmDestino = ClassAlmLoc.Nombre;

            // Date, comments and employee are copied from the exit, so the transfer carries the
            // exit's own date rather than the posting time.
            DateTime Fecha = ClassAlmSal.Fecha;
            string Comentarios = ClassAlmSal.Comentarios;
            int IdEmpleado = ClassAlmSal.IdEmpleado;
            string Empleado = ClassAlmSal.NombreEmpleado;

            StringBuilder Cadena = new StringBuilder();

            // This SQL variable name is also tied to branch and terminal, for example
            // "@idtrass3t7". It must be declared first, then filled with the next transfer id, and
            // only then used by the header and line inserts in the same batch.
            string IdTraspaso = "@idtrass" + _idsuco + "t" + _idtero;
            Cadena.AppendLine(ClassC.VariableDeclarar(IdTraspaso, "INT"));
            Cadena.AppendLine(ClassTras.SiguienteIdTraspaso(IdTraspaso));
            Cadena.AppendLine(ClassTras.InsertTraspasoStr(IdTraspaso, Fecha, IdSucoOri, IdSucoDest, SucOrigen, SucDestino, IdAlmaOri, IdAlmaDest, AlmOrigen, AlmDestino, IdEmpleado, Empleado, Comentarios));
            Cadena.AppendLine(GuardarTraspasoDetalle(dtDet, IdTraspaso));

            // This uses the same procedure name and cloud connection as BorrarSalida.
            string StrNombreSp = "almsals" + _idsuco + "t" + _idtero;
            Respuesta = ClassC.LlamarSp(StrNombreSp, Cadena.ToString(), "nube");

            return Respuesta;
        }

        /// <summary>
        /// Returns one insert per line, joined by line breaks and all tied to the same SQL
        /// variable. An empty table gives an empty string.
        /// </summary>
        private string GuardarTraspasoDetalle(DataTable dtDet, string idtraspaso)
        {
            StringBuilder Cadena = new StringBuilder();
            foreach (DataRow RenglonDetalle in dtDet.Rows)
            {
                // Quantities and cost are passed as the stored value's ToString text, while
                // content and final quantity are passed as parsed decimals.
                string Cantidad = RenglonDetalle["det_cantidad"].ToString();
                string Cantidad2 = RenglonDetalle["det_cantidad2"].ToString();
                string Descripcion = RenglonDetalle["det_descripcion"].ToString();
                int DetIdUmc = Convert.ToInt32(RenglonDetalle["det_idumc"]);
                // Content and final quantity are parsed with the es-MX culture, as the detail grid
                // does, so their decimal format matches.
                decimal Contenido = Convert.ToDecimal(RenglonDetalle["det_contenido"], mexico);
                int DetIdUmv = Convert.ToInt32(RenglonDetalle["det_idumv"]);
                // The second sale unit id is read here only. The detail grid takes its second unit
                // from the article instead.
                int det_idumv2 = Convert.ToInt32(RenglonDetalle["det_idumv2"]);
                decimal CantidadFinal = Convert.ToDecimal(RenglonDetalle["det_cantidadfinal"], mexico);
                string Costo = RenglonDetalle["det_costo"].ToString();
                // A transfer line records zero amount and zero tax for both origin and
                // destination. Only the cost and det_importe come from the exit line.
                string ImporteOrigen = "0.00";
                string ImpuestosOrigen = "0.00";
                string Importe = RenglonDetalle["det_importe"].ToString();
                string ImporteDestino = "0.00";
                string ImpuestosDestino = "0.00";
                int IdArticulo = Convert.ToInt32(RenglonDetalle["det_idarticulo"]);
                Cadena.AppendLine(ClassTras.InsertTraspasoDetalleStr(idtraspaso, Cantidad, Cantidad2, Descripcion, DetIdUmc, Contenido, DetIdUmv
                    , det_idumv2, CantidadFinal, Costo, ImporteOrigen, ImpuestosOrigen, Importe, ImporteDestino, ImpuestosDestino, IdArticulo));
            }
            return Cadena.ToString();
        }

        /// <summary>
        /// This is async void, so errors thrown by the task do not reach the caller.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            // Task.Run runs the deduction on a pool thread, which keeps the form responsive while
            // it runs.
            await Task.Run(() => RestarExistencias());
        }

        private void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }

        // VALIDAR
        private bool ValidarTodoInventario()
        {
            // The checks run in this order: selected row, not yet posted, base permission, reload
            // of the exit, branch permission, confirmation, cloud check. The first one to fail
            // stops posting.
            bool Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return false; }

            Respuesta = ValidarInventario();
            if (!Respuesta) { return false; }

            Respuesta = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasosalida");
            if (!Respuesta) { return false; }

            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
            // This reload sets the ClassAlmSal instance that the posting steps read.
            ClassAlmSal = new claseAlmacenesSalidas(Id);
            // A reloaded exit whose IdSalida is not positive stops posting.
            Respuesta = ClassAlmSal.IdSalida > 0;
            if (!Respuesta) { return false; }

            // An exit from a branch other than the current one needs the extra
            // "inventariartraspasosalidats" permission on top of the base one.
            Respuesta = ClassAlmSal.IdSucursalOrigen == ClassO.IdSucursal;
            if (!Respuesta)
            {
                Respuesta = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasosalidats");
                if (!Respuesta) { return false; }
            }

            string Texto = "LA SALIDA YA NO PODRA SER MODIFICADA";
            Texto += Environment.NewLine;
            Texto += "DESEA CONTINUAR ?";
            // The answer is reset before asking and read from _Respuesta after the alert returns.
            // A reply that does not set it therefore counts as no.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES SALIDAS", Texto, this);
            Respuesta = _Respuesta;
            if (!Respuesta) { return false; }

            // The cloud check comes last, after the user has confirmed, and posting stops if it
            // fails.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            Respuesta = claseTemporalv.NubeActualizada;
            if (!Respuesta) { return false; }

            return Respuesta;
        }

        private bool ValidarNueva()
        {
            // Creating needs only the cloud check. Its result is also stored in the shared
            // claseTemporalv.NubeActualizada.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            bool Respuesta = claseTemporalv.NubeActualizada;
            return Respuesta;
        }

        private bool ValidarModificar()
        {
            // The checks run in this order: selected row, not posted, cloud check, reload of the
            // exit, then reading its lines.
            bool Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return false; }

            Respuesta = ValidarInventario();
            if (!Respuesta) { return false; }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            Respuesta = claseTemporalv.NubeActualizada;
            if (!Respuesta) { return false; }

            int Index = dgvSalidas.SelectedRows[0].Index;
            int Id = Convert.ToInt32(dgvSalidas.Rows[Index].Cells["dgvcFolio"].Value);
            // The exit is reloaded for the selected folio, so ModificarSalida works on this same
            // instance until it refreshes it after the dialog.
            ClassAlmSal = new claseAlmacenesSalidas(Id);
            Respuesta = ClassAlmSal.IdSalida > 0;
            if (!Respuesta) { return false; }

            // The lines are kept in _dtDetalle so ModificarSalida can hand them to the edit form.
            // An exit with no lines cannot be edited.
            _dtDetalle = ClassAlmSal.LeerSalidaDetalle(Id);
            Respuesta = ClassAb.DatatableWhithRows(_dtDetalle);
            if (!Respuesta) { return false; }

            return Respuesta;
        }

        private bool ValidarBorrar()
        {
            bool Respuesta = ClassAb.GridWhithRowsSel(dgvSalidas);
            if (!Respuesta) { return false; }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            Respuesta = claseTemporalv.NubeActualizada;
            if (!Respuesta) { return false; }

            // Same pattern as in ValidarTodoInventario: the answer is reset, the alert is asked,
            // and only a yes set during the alert continues.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES SALIDAS", "DESEA CONTINUAR ?", this);
            Respuesta = _Respuesta;
            if (!Respuesta) { return false; }

            return Respuesta;
        }

        private bool ValidarInventario()
        {
            // Every caller checks for a selected row first, so SelectedRows[0] exists here.
            int Index = dgvSalidas.SelectedRows[0].Index;
            // The hidden column holds 0 or 1 (1 is set after posting), and Convert.ToBoolean turns
            // a nonzero value into true. A posted transfer cannot be edited or posted again.
            bool Respuesta = Convert.ToBoolean(dgvSalidas.Rows[Index].Cells["dgvcInventarioInt"].Value);
            bool Resultado = !Respuesta;
            if (!Resultado)
            {
                // The alert is raised here, so callers just stop without another message.
                ClassAv.Alerta(TipoAlerta.Error, "ALMACEN SALIDAS", "SALIDA YA ESTA INVENTARIADA");
            }

            return Resultado;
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
        /// Builds the controls. The summary grid starts at y 191 with height 257, and the detail
        /// grid at y 248 with height 200, so both end at 448 and the summary covers the detail
        /// until the button shrinks it. KeyPreview, single full-row selection and the RowEnter hook
        /// that LlenarGrid and BorrarSalida unhook are all set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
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
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAlmacenesSalidas));
            this.menuStrip1 = new MenuStrip();
            this.toolNuevo = new ToolStripMenuItem();
            this.toolModificar = new ToolStripMenuItem();
            this.toolBorrar = new ToolStripMenuItem();
            this.toolEnviar = new ToolStripMenuItem();
            this.toolExportar = new ToolStripMenuItem();
            this.toolImprimir = new ToolStripMenuItem();
            this.toolComentarios = new ToolStripMenuItem();
            this.dgvSalidas = new DataGridView();
            this.dgvcInventario = new DataGridViewImageColumn();
            this.dgvcFolio = new DataGridViewTextBoxColumn();
            this.dgvcFecha = new DataGridViewTextBoxColumn();
            this.dgvcFechaInventario = new DataGridViewTextBoxColumn();
            this.dgvcOrigen = new DataGridViewTextBoxColumn();
            this.dgvcDestino = new DataGridViewTextBoxColumn();
            this.dgvcUsuario = new DataGridViewTextBoxColumn();
            this.dgvcComentarios = new DataGridViewTextBoxColumn();
            this.dgvcIdSucOrigen = new DataGridViewTextBoxColumn();
            this.dgvcInventarioInt = new DataGridViewTextBoxColumn();
            this.dgvDetalle = new DataGridView();
            this.dgvcCantidadDetalle = new DataGridViewTextBoxColumn();
            this.dgvcUmCompra = new DataGridViewTextBoxColumn();
            this.dgvcContenido = new DataGridViewTextBoxColumn();
            this.dgvcUmVenta = new DataGridViewTextBoxColumn();
            this.dgvcCantidadFinal = new DataGridViewTextBoxColumn();
            this.dgvcCantidadDetalle2 = new DataGridViewTextBoxColumn();
            this.dgvcUmDetalle2 = new DataGridViewTextBoxColumn();
            this.dgvcCodigoDetalle = new DataGridViewTextBoxColumn();
            this.dgvcDescripcionDetalle = new DataGridViewTextBoxColumn();
            this.dgvcCostoDetalle = new DataGridViewTextBoxColumn();
            this.dgvcImporteDetalle = new DataGridViewTextBoxColumn();
            this.groupBox5 = new GroupBox();
            this.cbAnio = new ComboBox();
            this.label5 = new Label();
            this.lblFolio = new Label();
            this.txtBuscar = new TextBox();
            this.pbRango = new PictureBox();
            this.dtpFechaFin = new DateTimePicker();
            this.dtpFechaInicio = new DateTimePicker();
            this.label9 = new Label();
            this.cbMeses = new ComboBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.btnDetalle = new Button();
            this.lblSalida = new Label();
            this.toolInventariar = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgvSalidas)).BeginInit();
            ((ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolEnviar,
            this.toolExportar,
            this.toolImprimir,
            this.toolComentarios,
            this.toolInventariar});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(704, 53);
            this.menuStrip1.TabIndex = 48;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new Size(63, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
            // 
            // toolEnviar
            // 
            this.toolEnviar.Image = Properties.Resources.correo32;
            this.toolEnviar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolEnviar.Name = "toolEnviar";
            this.toolEnviar.Size = new Size(57, 49);
            this.toolEnviar.Text = "ENVIAR";
            this.toolEnviar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolEnviar.Visible = false;
            this.toolEnviar.Click += new EventHandler(this.toolEnviar_Click);
            // 
            // toolExportar
            // 
            this.toolExportar.Image = Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.Size = new Size(71, 49);
            this.toolExportar.Text = "EXPORTAR";
            this.toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new EventHandler(this.toolExportar_Click);
            // 
            // toolImprimir
            // 
            this.toolImprimir.Image = Properties.Resources.imprimir32;
            this.toolImprimir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolImprimir.Name = "toolImprimir";
            this.toolImprimir.Size = new Size(68, 49);
            this.toolImprimir.Text = "IMPRIMIR";
            this.toolImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolImprimir.Click += new EventHandler(this.ToolImprimir_Click);
            // 
            // toolComentarios
            // 
            this.toolComentarios.Image = Properties.Resources.comentarios32;
            this.toolComentarios.ImageScaling = ToolStripItemImageScaling.None;
            this.toolComentarios.Name = "toolComentarios";
            this.toolComentarios.Size = new Size(95, 49);
            this.toolComentarios.Text = "COMENTARIOS";
            this.toolComentarios.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolComentarios.Click += new EventHandler(this.toolComentarios_Click);
            // 
            // dgvSalidas
            // 
            this.dgvSalidas.AllowUserToAddRows = false;
            this.dgvSalidas.AllowUserToDeleteRows = false;
            this.dgvSalidas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvSalidas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvSalidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalidas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalidas.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcInventario,
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcFechaInventario,
            this.dgvcOrigen,
            this.dgvcDestino,
            this.dgvcUsuario,
            this.dgvcComentarios,
            this.dgvcIdSucOrigen,
            this.dgvcInventarioInt});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvSalidas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSalidas.Location = new Point(12, 191);
            this.dgvSalidas.MultiSelect = false;
            this.dgvSalidas.Name = "dgvSalidas";
            this.dgvSalidas.ReadOnly = true;
            this.dgvSalidas.RowHeadersVisible = false;
            this.dgvSalidas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalidas.Size = new Size(960, 257);
            this.dgvSalidas.TabIndex = 5;
            this.dgvSalidas.RowEnter += new DataGridViewCellEventHandler(this.dgvSalidas_RowEnter);
            this.dgvSalidas.DoubleClick += new EventHandler(this.dgvSalidas_DoubleClick);
            this.dgvSalidas.KeyDown += new KeyEventHandler(this.dgvSalidas_KeyDown);
            // 
            // dgvcInventario
            // 
            this.dgvcInventario.HeaderText = "INVENTARIO";
            this.dgvcInventario.Name = "dgvcInventario";
            this.dgvcInventario.ReadOnly = true;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.Width = 72;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 75;
            // 
            // dgvcFechaInventario
            // 
            this.dgvcFechaInventario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvcFechaInventario.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaInventario.HeaderText = "FECHA INVENTARIO";
            this.dgvcFechaInventario.Name = "dgvcFechaInventario";
            this.dgvcFechaInventario.ReadOnly = true;
            this.dgvcFechaInventario.Width = 152;
            // 
            // dgvcOrigen
            // 
            this.dgvcOrigen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcOrigen.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcOrigen.HeaderText = "ORIGEN";
            this.dgvcOrigen.Name = "dgvcOrigen";
            this.dgvcOrigen.ReadOnly = true;
            this.dgvcOrigen.Width = 84;
            // 
            // dgvcDestino
            // 
            this.dgvcDestino.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDestino.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcDestino.HeaderText = "DESTINO";
            this.dgvcDestino.Name = "dgvcDestino";
            this.dgvcDestino.ReadOnly = true;
            this.dgvcDestino.Width = 90;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.Width = 91;
            // 
            // dgvcComentarios
            // 
            this.dgvcComentarios.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcComentarios.HeaderText = "COMENTARIOS";
            this.dgvcComentarios.Name = "dgvcComentarios";
            this.dgvcComentarios.ReadOnly = true;
            this.dgvcComentarios.Width = 126;
            // 
            // dgvcIdSucOrigen
            // 
            this.dgvcIdSucOrigen.HeaderText = "id suc origen";
            this.dgvcIdSucOrigen.Name = "dgvcIdSucOrigen";
            this.dgvcIdSucOrigen.ReadOnly = true;
            this.dgvcIdSucOrigen.Visible = false;
            // 
            // dgvcInventarioInt
            // 
            this.dgvcInventarioInt.HeaderText = "inventario UInt32";
            this.dgvcInventarioInt.Name = "dgvcInventarioInt";
            this.dgvcInventarioInt.ReadOnly = true;
            this.dgvcInventarioInt.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCantidadDetalle,
            this.dgvcUmCompra,
            this.dgvcContenido,
            this.dgvcUmVenta,
            this.dgvcCantidadFinal,
            this.dgvcCantidadDetalle2,
            this.dgvcUmDetalle2,
            this.dgvcCodigoDetalle,
            this.dgvcDescripcionDetalle,
            this.dgvcCostoDetalle,
            this.dgvcImporteDetalle});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvDetalle.Location = new Point(12, 248);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new Size(960, 200);
            this.dgvDetalle.TabIndex = 5;
            // 
            // dgvcCantidadDetalle
            // 
            this.dgvcCantidadDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidadDetalle.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCantidadDetalle.HeaderText = "CANTIDAD";
            this.dgvcCantidadDetalle.MinimumWidth = 100;
            this.dgvcCantidadDetalle.Name = "dgvcCantidadDetalle";
            this.dgvcCantidadDetalle.ReadOnly = true;
            this.dgvcCantidadDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUmCompra
            // 
            this.dgvcUmCompra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcUmCompra.HeaderText = "UM COMPRA";
            this.dgvcUmCompra.Name = "dgvcUmCompra";
            this.dgvcUmCompra.ReadOnly = true;
            this.dgvcUmCompra.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmCompra.Width = 96;
            // 
            // dgvcContenido
            // 
            this.dgvcContenido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcContenido.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcContenido.HeaderText = "CONTENIDO";
            this.dgvcContenido.Name = "dgvcContenido";
            this.dgvcContenido.ReadOnly = true;
            this.dgvcContenido.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcContenido.Width = 92;
            // 
            // dgvcUmVenta
            // 
            this.dgvcUmVenta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUmVenta.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcUmVenta.HeaderText = "UM VENTA";
            this.dgvcUmVenta.Name = "dgvcUmVenta";
            this.dgvcUmVenta.ReadOnly = true;
            this.dgvcUmVenta.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmVenta.Width = 82;
            // 
            // dgvcCantidadFinal
            // 
            this.dgvcCantidadFinal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCantidadFinal.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcCantidadFinal.HeaderText = "CANT x CONT";
            this.dgvcCantidadFinal.MinimumWidth = 100;
            this.dgvcCantidadFinal.Name = "dgvcCantidadFinal";
            this.dgvcCantidadFinal.ReadOnly = true;
            this.dgvcCantidadFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCantidadDetalle2
            // 
            this.dgvcCantidadDetalle2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.Lavender;
            this.dgvcCantidadDetalle2.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcCantidadDetalle2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidadDetalle2.Name = "dgvcCantidadDetalle2";
            this.dgvcCantidadDetalle2.ReadOnly = true;
            this.dgvcCantidadDetalle2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadDetalle2.Width = 91;
            // 
            // dgvcUmDetalle2
            // 
            this.dgvcUmDetalle2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.Lavender;
            this.dgvcUmDetalle2.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcUmDetalle2.HeaderText = "UM 2";
            this.dgvcUmDetalle2.Name = "dgvcUmDetalle2";
            this.dgvcUmDetalle2.ReadOnly = true;
            this.dgvcUmDetalle2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmDetalle2.Width = 50;
            // 
            // dgvcCodigoDetalle
            // 
            this.dgvcCodigoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.dgvcCodigoDetalle.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcCodigoDetalle.HeaderText = "CODIGO";
            this.dgvcCodigoDetalle.Name = "dgvcCodigoDetalle";
            this.dgvcCodigoDetalle.ReadOnly = true;
            this.dgvcCodigoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoDetalle.Width = 67;
            // 
            // dgvcDescripcionDetalle
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.dgvcDescripcionDetalle.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcDescripcionDetalle.HeaderText = "DESCRIPCION";
            this.dgvcDescripcionDetalle.Name = "dgvcDescripcionDetalle";
            this.dgvcDescripcionDetalle.ReadOnly = true;
            this.dgvcDescripcionDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionDetalle.Width = 500;
            // 
            // dgvcCostoDetalle
            // 
            this.dgvcCostoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCostoDetalle.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcCostoDetalle.HeaderText = "COSTO";
            this.dgvcCostoDetalle.Name = "dgvcCostoDetalle";
            this.dgvcCostoDetalle.ReadOnly = true;
            this.dgvcCostoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCostoDetalle.Width = 59;
            // 
            // dgvcImporteDetalle
            // 
            this.dgvcImporteDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporteDetalle.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcImporteDetalle.HeaderText = "IMPORTE";
            this.dgvcImporteDetalle.Name = "dgvcImporteDetalle";
            this.dgvcImporteDetalle.ReadOnly = true;
            this.dgvcImporteDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteDetalle.Width = 71;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.cbAnio);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.lblFolio);
            this.groupBox5.Controls.Add(this.txtBuscar);
            this.groupBox5.Controls.Add(this.pbRango);
            this.groupBox5.Controls.Add(this.dtpFechaFin);
            this.groupBox5.Controls.Add(this.dtpFechaInicio);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cbMeses);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Location = new Point(12, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(960, 120);
            this.groupBox5.TabIndex = 112;
            this.groupBox5.TabStop = false;
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnio.FlatStyle = FlatStyle.Flat;
            this.cbAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new Point(32, 85);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new Size(100, 29);
            this.cbAnio.TabIndex = 168;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(32, 69);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 169;
            this.label5.Text = "AÑO";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = Cursors.Hand;
            this.lblFolio.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.Location = new Point(29, 17);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new Size(49, 13);
            this.lblFolio.TabIndex = 93;
            this.lblFolio.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new Point(32, 33);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(585, 29);
            this.txtBuscar.TabIndex = 16;
            this.txtBuscar.TextChanged += new EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // pbRango
            // 
            this.pbRango.BackColor = SystemColors.Control;
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(799, 82);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(623, 85);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(170, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.KeyDown += new KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(447, 85);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(170, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.KeyDown += new KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(444, 69);
            this.label9.Name = "label9";
            this.label9.Size = new Size(40, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "INICIO";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(138, 85);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(200, 29);
            this.cbMeses.TabIndex = 0;
            this.cbMeses.SelectedIndexChanged += new EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(620, 69);
            this.label10.Name = "label10";
            this.label10.Size = new Size(24, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "FIN";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(135, 69);
            this.label11.Name = "label11";
            this.label11.Size = new Size(29, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "MES";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cotizar32.png");
            this.imageList1.Images.SetKeyName(1, "detalle32.png");
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDetalle.FlatStyle = FlatStyle.Flat;
            this.btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDetalle.Image = Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new Point(12, 454);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new Size(91, 32);
            this.btnDetalle.TabIndex = 142;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new EventHandler(this.BtnDetalle_Click);
            // 
            // lblSalida
            // 
            this.lblSalida.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblSalida.AutoSize = true;
            this.lblSalida.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSalida.ForeColor = Color.Green;
            this.lblSalida.Location = new Point(109, 458);
            this.lblSalida.Name = "lblSalida";
            this.lblSalida.Size = new Size(65, 25);
            this.lblSalida.TabIndex = 141;
            this.lblSalida.Text = "FOLIO";
            // 
            // toolInventariar
            // 
            this.toolInventariar.Image = Properties.Resources.inventarios32;
            this.toolInventariar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolInventariar.Name = "toolInventariar";
            this.toolInventariar.Size = new Size(86, 49);
            this.toolInventariar.Text = "INVENTARIAR";
            this.toolInventariar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolInventariar.Click += new EventHandler(this.toolInventariar_Click);
            // 
            // frmAlmacenesSalidas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 498);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblSalida);
            this.Controls.Add(this.dgvSalidas);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dgvDetalle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlmacenesSalidas";
            this.ShowInTaskbar = false;
            this.Text = "ALMACEN SALIDAS";
            this.Load += new EventHandler(this.frmAlmacenesSalidas_Load);
            this.Shown += new EventHandler(this.frmAlmacenesSalidas_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAlmacenesSalidas_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgvSalidas)).EndInit();
            ((ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
