/*
 * Windows Forms screen that lists warehouse entries by search text, month or date range, shows the
 * detail lines of the selected entry, and runs the menu actions on it: new, modify, delete, send,
 * export, post to inventory and edit comments. Inicializar runs on Shown, reads the branch and
 * terminal ids and fills the month combo. Each loader (BuscarEntradas, CargarMeses, CargarRango)
 * gets a DataTable from claseAlmacenesEntradas and passes it to LlenarGrid, which rebuilds the
 * entries grid and then refreshes the detail grid and the footer label. Several handlers act only
 * while their own control has focus, so code that sets the combo, text box or grid does not start
 * a second load. Each write action first passes a Validar method, which may also load ClassAlmEnt
 * and _dtDetalle for the action to use afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil
{
	/// <summary>
	/// Both grids are read-only with single full-row selection, so SelectedRows[0] is the one row
	/// that actions read; each read of it comes after a RowCount check, a try block or a Validar
	/// step.
	/// </summary>
	public class frmAlmacenesEntradas : Form
    {
	    /// <summary>
	    /// Provides the row checks used before actions, GridWhithRowsSel on the entries grid and
	    /// DatatableWhithRows on loaded tables; every caller treats a false result as a reason to
	    /// stop.
	    /// </summary>
	    claseAssortedBase ClassAb = new claseAssortedBase();
	    /// <summary>
	    /// Only builds the controls; the objects that depend on branch and terminal are set later,
	    /// in Inicializar.
	    /// </summary>
	    public frmAlmacenesEntradas()
	    {
	        InitializeComponent();
	    }
        /// <summary>
        /// _idsuco and _idtero are copied from ClassO in Inicializar and keep the default 0 until
        /// then.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// True while the detail panel is open. It starts false, so no detail query runs until
        /// BtnDetalle_Click opens the panel.
        /// </summary>
        private bool _Detalle;
        /// <summary>
        /// Set by IngresarInventarios2 to the result of the stored-procedure call and read right
        /// after it by InventariarEntrada. Nothing else resets it, so its value is only meaningful
        /// straight after that call.
        /// </summary>
        private bool _Ingresado;
        /// <summary>
        /// Detail rows loaded by ValidarModificar and passed to the edit dialog in
        /// ModificarEntrada.
        /// </summary>
        private DataTable _dtDetalle;
        /// <summary>
        /// _ImgBlanco and _ImgMarca are the two states of the inventory column. _ImgArriba and
        /// _ImgAbajo are the two images of the detail toggle button.
        /// </summary>
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgMarca = Properties.Resources.check32;
        private Image _ImgArriba = Properties.Resources.arriba32;
        private Image _ImgAbajo = Properties.Resources.abajo32;
        /// <summary>
        /// Used as scratch space: LlenarGrid and ModificarEntrada overwrite it with _ImgMarca or
        /// _ImgBlanco for each row they write, so its first resource is replaced as soon as the
        /// first row is written.
        /// </summary>
        private Image _ImgInventario = Properties.Resources.inventarios32;
        /// <summary>
        /// Used only to parse det_contenido and det_cantidadfinal in CargarDetalleEntrada; every
        /// other conversion in the form uses the current culture.
        /// </summary>
        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// Created in Inicializar. Its IdSucursal, IdTerminal, IdUsuario and Permisos are read by
        /// the permission checks and the inventory insert, so those paths need Inicializar to have
        /// run first.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// ValidarModificar, ValidarTodoInventario, ModificarEntrada and ComentariosEntrada each
        /// replace it with an instance built for one entry id. Later reads of IdTraspaso,
        /// IdAlmacenDestino and similar properties refer to whichever entry was loaded last.
        /// </summary>
        private claseAlmacenesEntradas ClassAlmEnt = new claseAlmacenesEntradas();
        private claseAlmacenesTraspasos ClassAlmTras = new claseAlmacenesTraspasos();
        /// <summary>
        /// Replaced once per detail line in CargarDetalleEntrada. IngresarInventarios2 calls its
        /// insert builder on whatever instance is current at that moment.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// Rebuilt in Inicializar from _idsuco. Its InventarioBinario flag decides whether the
        /// second-unit detail columns are visible.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        /// <summary>
        /// Reassigned for each unit id in CargarDetalleEntrada; only its Impresion is read.
        /// </summary>
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        /// <summary>
        /// Used only for RestarExistenciasBase, which runs on a worker thread.
        /// </summary>
        private claseAssorted ClassA = new claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Supplies the month list bound to cbMeses.
        /// </summary>
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        /// <summary>
        /// Runs NubeActualizadaNube before write actions and executes the generated stored
        /// procedure in IngresarInventarios2.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolEnviar;
        private ToolStripMenuItem toolExportar;
        private ToolStripMenuItem toolComentarios;
        private ToolStripMenuItem toolBorrar;
        private DataGridView dgvEntradas;
        private DataGridView dgvDetalle;
        private GroupBox groupBox5;
        private Label lblFolio;
        private TextBox txtBuscar;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private PictureBox pbMeses;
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
		private DataGridViewTextBoxColumn dgvcIdSucDestino;
		private DataGridViewTextBoxColumn dgvcInventarioInt;
        private Button btnDetalle;
        private Label lblEntrada;
        private DataGridViewTextBoxColumn dgvcCantidadEnviadaDetalle;
        private DataGridViewTextBoxColumn dgvcCantidadRecibidaDetalle;
        private DataGridViewTextBoxColumn dgvcUmCompra;
        private DataGridViewTextBoxColumn dgvcContenido;
        private DataGridViewTextBoxColumn dgvcUmVenta;
		private DataGridViewTextBoxColumn dgvcCantidadFinal;
		private DataGridViewTextBoxColumn dgvcCantidadEnviadaDetalle2;
		private DataGridViewTextBoxColumn dgvcCantidadRecibidaDetalle2;
		private DataGridViewTextBoxColumn dgvcUmDetalle2;
		private DataGridViewTextBoxColumn dgvcCodigoDetalle;
		private DataGridViewTextBoxColumn dgvcDescripcionDetalle;
		private DataGridViewTextBoxColumn dgvcCostoDetalle;
		private DataGridViewTextBoxColumn dgvcImporteDetalle;
		private ToolStripMenuItem toolInventariar;

		/// <summary>
		/// Public because the alert sets its value from outside the form during ClassAv.Alerta; the
		/// form itself only resets and reads it.
		/// </summary>
		public bool _Respuesta { get; set; }

		/// <summary>
		/// Load runs before Shown, so the size is fixed before Inicializar fills the controls.
		/// </summary>
		private void frmAlmacenesEntradas_Load(object sender, EventArgs e)
        {
            // The form starts 10 px left of the screen and is 20 px wider and 10 px taller than
            // the working area, so its borders fall just outside the visible edges. On a 1920 ×
            // 1040 working area it becomes 1940 × 1050 at x = -10.
            base.Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Only Escape is handled here; every other key goes on to the focused control's own
        /// handler.
        /// </summary>
        private void frmAlmacenesEntradas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape reaches this handler from any child control because KeyPreview is set
                    // on the form.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Running here, once the form is visible, allows the Focus call inside Inicializar to land
        /// on txtBuscar.
        /// </summary>
        private void frmAlmacenesEntradas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Each menu handler only forwards to its action method. Export and Delete can also be
        /// reached from keys in the grid and the search box.
        /// </summary>
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaEntrada();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarEntrada();
        }

        private void toolEnviar_Click(object sender, EventArgs e)
        {
            EnviarEntrada();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarEntrada();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarEntrada();
        }

        private void toolInventariar_Click(object sender, EventArgs e)
        {
            InventariarEntrada();
        }

        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosEntrada();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user triggers a search. Other methods call txtBuscar.Clear(), and
            // the search must not run again while they load a month or a date range.
            if (ActiveControl == txtBuscar)
            {
                // BuscarEntradas resets the month and date filters, so at any moment only one
                // filter kind is in effect.
                BuscarEntradas();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter with an empty or blank box does nothing; otherwise it opens the export
                    // for the selected row.
                    if (txtBuscar.Text.Trim().Length > 0)
                    {
                        ExportarEntrada();
                    }
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when it has rows; the grid's own key handler
                    // reads SelectedRows[0].
                    if (dgvEntradas.RowCount > 0)
                    {
                        dgvEntradas.Focus();
                    }
                    break;
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Programmatic SelectedIndex changes in BuscarEntradas, CargarRango and Inicializar
            // must not reload the grid, so only a change made while the combo has focus loads the
            // month.
            if (ActiveControl == cbMeses)
            {
                CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
            }
        }

        /// <summary>
        /// Enter reloads the month even when the selection has not changed, which
        /// SelectedIndexChanged alone would not do, because it fires only on a change.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
                    break;
            }
        }

        /// <summary>
        /// Loads the month shown in the combo, even when that month is already loaded.
        /// </summary>
        private void pbMeses_Click(object sender, EventArgs e)
        {
            CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
        }

        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            QuitarFiltros();
        }

        /// <summary>
        /// Enter on the start date moves to the end date, and Enter there runs the range query. A
        /// range is therefore entered as start, Enter, end, Enter.
        /// </summary>
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        /// <summary>
        /// The range is loaded with whatever both pickers currently hold.
        /// </summary>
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
        /// Double-click exports without its own RowCount check; ExportarEntrada makes its own
        /// checks and does nothing when no row qualifies.
        /// </summary>
        private void dgvEntradas_DoubleClick(object sender, EventArgs e)
        {
            ExportarEntrada();
        }

        /// <summary>
        /// Keys act only when the grid has rows, because the Up and Down cases read
        /// SelectedRows[0].
        /// </summary>
        private void dgvEntradas_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvEntradas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        ExportarEntrada();
                        // SuppressKeyPress stops the grid from also moving to the next row on
                        // Enter, or acting on Delete itself.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Delete:
                        BorrarEntrada();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Pressing Up on the first row or Down on the last row returns focus to
                        // the search box instead of stopping at the grid edge.
                        if (dgvEntradas.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                    case Keys.Down:
                        if (dgvEntradas.SelectedRows[0].Index == (dgvEntradas.RowCount - 1))
                        {
                            txtBuscar.Focus();
                        }
                        break;
                }
            }
        }

        private void dgvEntradas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // LlenarGrid and BorrarEntrada change rows while RowEnter is unhooked, but a selection
            // change can still come from code. This check limits detail reloads to rows the user
            // moves to.
            if (ActiveControl == dgvEntradas)
            {
                // The entered row is selected first, so SelectedRows[0] matches e.RowIndex before
                // the detail and footer loaders read it.
                this.dgvEntradas.Rows[e.RowIndex].Selected = true;
                CargarDetalleEntrada();
                CargarDetallePie();
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // Entries grid height 279 ends at y 470. Shrinking it by 206 leaves 73 px ending at y
            // 264, just above the detail grid at y 270, which is 200 px high. Expanding adds the
            // same 206 back. Keep this number in step with those layout values.
            if (_Detalle)
            {
                // _ImgArriba marks the collapsed state and _ImgAbajo the expanded one.
                btnDetalle.Image = _ImgArriba;
                dgvEntradas.Height += 206;
                _Detalle = false;
                // When the detail panel is hidden its rows are dropped, and CargarDetalleEntrada
                // loads nothing while _Detalle is false.
                dgvDetalle.Rows.Clear();
            }
            else
            {
                // Opening the panel loads the details and footer at once for the current row,
                // without waiting for a row change.
                btnDetalle.Image = _ImgAbajo;
                dgvEntradas.Height -= 206;
                _Detalle = true;
                CargarDetalleEntrada();
                CargarDetallePie();
            }
        }

        private void Inicializar()
        {
            // Branch and terminal ids come from here and are used later in the stored-procedure
            // name and in the inventory insert, so Inicializar must run before any action. It runs
            // on Shown, not in the constructor.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // Replaces the instance created at field initialization with one built from _idsuco.
            // The first instance is never read after this.
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            txtBuscar.Focus();
            // The three second-quantity columns are shown only when the branch keeps inventory in
            // two units.
            dgvcCantidadEnviadaDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidadRecibidaDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUmDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            // DisplayMember and ValueMember are set before DataSource so the binding uses them
            // from the start. mes_id is the value that the combo paths later pass to CargarMeses.
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The combo index is the current month number, e.g. in March the index is 3. The item
            // at index 0 sits before January; CargarRango selects it to show that no month filter
            // applies.
            cbMeses.SelectedIndex = DateTime.Now.Month;
        }

        /// <summary>
        /// Opens the mail dialog for the selected entry with its folio and destination branch id.
        /// Without permission or rows it only returns focus to the search box.
        /// </summary>
        private void EnviarEntrada()
        {
            // Sending by email uses the same "cobrar" permission as editing comments.
            if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
            {
                if (dgvEntradas.RowCount > 0)
                {
                    // Folio and destination branch are read from the visible and the hidden column
                    // of the same row.
                    int index = dgvEntradas.SelectedRows[0].Index;
                    int idEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
                    int idSucursal = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcIdSucDestino"].Value);
                    using (frmEnviarCorreos frmEnviarCorreos = new frmEnviarCorreos())
                    {
                        frmEnviarCorreos.Enviar = "almacenesentradassingle";
                        frmEnviarCorreos.IdEntrada = idEntrada;
                        frmEnviarCorreos.IdSucursal = idSucursal;
                        frmEnviarCorreos.ShowDialog();
                    }
                }
            }

            // Focus returns to the search box, with the caret at the end, on every path, including
            // when permission is denied.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Three stages share rpt: the row check, reading the selected index, and loading header
        /// and detail. Each stage runs only if the one before left rpt true, and the dialog opens
        /// only at the end.
        /// </summary>
        private void ExportarEntrada()
        {
            // -2 marks "no row chosen yet"; rpt is set false unless a real index of 0 or more is
            // read.
            int SelectIndex = -2;
            int IdEntrada = 0;
            int IdSucursal = 0;
            var dtMaster = new DataTable();
            var dtDetalle = new DataTable();
            // GridWhithRowsSel(dgvEntradas, 0) must return true before SelectedRows is touched.
            bool rpt = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
            if (rpt)
            {
                try
                {
                    SelectIndex = dgvEntradas.SelectedRows[0].Index;
                    rpt = SelectIndex >= 0;
                }
                catch (Exception)
                {
                    rpt = false;
                }
            }

            if (rpt)
            {
                IdEntrada = Convert.ToInt32(dgvEntradas.Rows[SelectIndex].Cells["dgvcFolio"].Value);
                IdSucursal = Convert.ToInt32(dgvEntradas.Rows[SelectIndex].Cells["dgvcIdSucDestino"].Value);
                // Header and detail are read again from storage rather than taken from the grid,
                // and the same two tables are passed to the export dialog.
                dtMaster = ClassAlmEnt.LeerEntrada(IdEntrada);
                dtDetalle = ClassAlmEnt.LeerEntradaDetalle(IdEntrada);
                bool tuplaResult_ = ClassAb.DatatableWhithRows(dtMaster);
                bool tuplaResult__ = ClassAb.DatatableWhithRows(dtDetalle);
                // The export opens only when the entry has both a header row and at least one
                // detail row.
                rpt = tuplaResult_ && tuplaResult__;
            }

            if (rpt)
            {
                using (frmExportar frmExportar = new frmExportar())
                {
                    frmExportar.Mostrar = "almacenesentradassingle";
                    frmExportar.IdEntrada = IdEntrada;
                    frmExportar.IdSucursal = IdSucursal;
                    frmExportar.DtMaster = dtMaster;
                    frmExportar.DtDetalle = dtDetalle;
                    frmExportar.ShowDialog();
                }
            }

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Text search: clears both grids and resets the dates and month to today, then queries
        /// only when the trimmed text has two or more characters.
        /// </summary>
        private void BuscarEntradas()
        {
            // Any exception inside this block is caught and ignored, so a failed query shows no
            // message.
            try
            {
                dgvEntradas.Rows.Clear();
                dgvDetalle.Rows.Clear();
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                cbMeses.SelectedIndex = DateTime.Now.Month;
                // At least two non-blank characters are needed to query. A single character leaves
                // the grid empty, because both grids were already cleared above.
                if ((txtBuscar.Text.Trim().Length) > 1)
                {
                    // The trimmed text is passed, so leading or trailing spaces do not change the
                    // query.
                    DataTable dt = ClassAlmEnt.LeerEntradas(txtBuscar.Text.Trim());
                    LlenarGrid(dt);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads the entries for month Mes. QuitarFiltros passes DateTime.Now.Month, for example 3
        /// in March, and the combo paths pass the selected mes_id. The text box is cleared and both
        /// pickers are reset so that only the month filter looks active.
        /// </summary>
        private void CargarMeses(int Mes)
        {
            Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            // LlenarGrid rebuilds the grid even when this table has no rows, leaving it empty.
            DataTable dt = ClassAlmEnt.LeerEntradas(Mes);
            LlenarGrid(dt);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
            // Focus ends on the combo. Arrow keys pressed there then change the month and reload
            // it through SelectedIndexChanged, because the combo is the active control.
            cbMeses.Focus();
        }

        /// <summary>
        /// Unlike CargarMeses, this leaves both pickers as chosen, so the grid and the range on
        /// screen agree.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            // Clearing the search box here does not trigger a search, because focus is moved to
            // the end-date picker and the text handler only searches while the box has focus.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            // Only the date part of each picker is passed, so the range is compared by whole days.
            DataTable dt = ClassAlmEnt.LeerEntradas(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            LlenarGrid(dt);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the entries grid from a table whose rows carry the alm_* columns read below. A
        /// table without rows leaves the grid empty, and the detail grid and footer are refreshed
        /// either way.
        /// </summary>
        private void LlenarGrid(DataTable dtEntradas)
        {
            // RowEnter is detached while rows are added, so each new row does not trigger a detail
            // query. Details are then loaded once, for the final selection.
            dgvEntradas.RowEnter -= dgvEntradas_RowEnter;
            dgvEntradas.Rows.Clear();
            // Rows are added only when DatatableWhithRows returns true; otherwise the grid stays
            // cleared.
            bool rpt = ClassAb.DatatableWhithRows(dtEntradas);
            if (rpt)
            {
                foreach (DataRow dr in dtEntradas.Rows)
                {
                    // Each row needs non-null alm_id, alm_inventario, alm_fecha,
                    // alm_fechainventario and alm_idsucursaldestino, because Convert throws on
                    // DBNull for these types. The name fields go through ToString, which gives an
                    // empty string for DBNull.
                    int Fol = Convert.ToInt32(dr["alm_id"]);
                    bool Inv = (Convert.ToBoolean(dr["alm_inventario"]));
                    // The same field is kept both as an image for display and as an int in a
                    // hidden column. ValidarInventario reads the int, so both must be set
                    // together.
                    int InvInt = Convert.ToInt32(dr["alm_inventario"]);
                    DateTime FechaDt = Convert.ToDateTime(dr["alm_fecha"]);
                    // The "g" format gives the short date plus short time of the current culture,
                    // so the FECHA column includes the hour.
                    string Fecha = FechaDt.ToString("g");
                    DateTime FechaInvDt = Convert.ToDateTime(dr["alm_fechainventario"]);
                    string FechaInv = String.Empty;
                    int IdSucDestino = Convert.ToInt32(dr["alm_idsucursaldestino"]);
                    string NombreSucOrigen = dr["alm_nombresucursalorigen"].ToString();
                    string NombreSucDestino = dr["alm_nombresucursaldestino"].ToString();
                    string NombreAlmOrigen = dr["alm_nombrealmacenorigen"].ToString();
                    string NombreAlmDestino = dr["alm_nombrealmacendestino"].ToString();
                    string NombreEmpleado = dr["alm_nombreempleado"].ToString();
                    string Comentarios = dr["alm_comentarios"].ToString();
                    // Origin and destination cells join branch and warehouse names with " | ";
                    // branch A with warehouse B gives "A | B".
                    string Origen = NombreSucOrigen + " | " + NombreAlmOrigen;
                    string Destino = NombreSucDestino + " | " + NombreAlmDestino;
                    _ImgInventario = Inv ? _ImgMarca : _ImgBlanco;
                    // A stored inventory date in year 1900 or earlier is treated as "not posted"
                    // and shown blank.
                    if (FechaInvDt.Year > 1900)
                    {
                        FechaInv = FechaInvDt.ToShortDateString() + " " + FechaInvDt.ToShortTimeString();
                    }
                    // With AllowUserToAddRows off there is no placeholder row, so the new row is
                    // always last and RowCount - 1 is its index (0 on the first pass).
                    dgvEntradas.Rows.Add(1);
                    int rIdx1 = dgvEntradas.RowCount - 1;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcInventario"].Value = _ImgInventario;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcFolio"].Value = Fol;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcFecha"].Value = Fecha;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcFechaInventario"].Value = FechaInv;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcOrigen"].Value = Origen;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcDestino"].Value = Destino;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcUsuario"].Value = NombreEmpleado;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcComentarios"].Value = Comentarios;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcIdSucDestino"].Value = IdSucDestino;
                    dgvEntradas.Rows[rIdx1].Cells["dgvcInventarioInt"].Value = InvInt;
                }
            }
            // Reattached even when the table had no rows, so later user moves load details again.
            dgvEntradas.RowEnter += dgvEntradas_RowEnter;
            CargarDetalleEntrada();
            CargarDetallePie();
        }

        /// <summary>
        /// Fills the detail grid for the selected entry when the panel is open; otherwise it only
        /// clears it. The catch below also covers a failure partway through the loop, which leaves
        /// the rows added up to that point.
        /// </summary>
        private void CargarDetalleEntrada()
        {
            dgvDetalle.Rows.Clear();
            if (_Detalle)
            {
                try
                {
                    // SelectedRows[0] throws on an empty entries grid, and the catch turns that
                    // case into an empty detail grid.
                    Int32 IdEntrada = Convert.ToInt32(dgvEntradas.SelectedRows[0].Cells["dgvcFolio"].Value);
                    DataTable dtMaster = ClassAlmEnt.LeerEntradaDetalle(IdEntrada);
                    foreach (DataRow dr in dtMaster.Rows)
                    {
						// Sent and received quantities are stored in the cells as decimals, while
						// content, final quantity, cost and amount are stored as preformatted
						// strings.
						decimal CantidadEnviadaV = Convert.ToDecimal(dr["det_cantidadenviada"]);
						decimal CantidadRecibidaV = Convert.ToDecimal(dr["det_cantidadrecibida"]);
						decimal CantidadEnviada2V = Convert.ToDecimal(dr["det_cantidadenviada2"]);
						decimal CantidadRecibida2V = Convert.ToDecimal(dr["det_cantidadrecibida2"]);
						// Convert.ToString gives an empty string for DBNull, while the numeric
						// conversions on the other fields throw on it.
						string Descripcion = Convert.ToString(dr["det_descripcion"]);
						var idUmC = Convert.ToInt32(dr["det_idumc"]);
                        // Content and final quantity are parsed with the mexico culture and shown
                        // with up to three decimals. For example, 1234.5 shows as "1,234.5" and 0
                        // shows as "0".
                        var Conte = Convert.ToDecimal(dr["det_contenido"], mexico).ToString("###,##0.###");
                        var idUmV = Convert.ToInt32(dr["det_idumv"]);
						var canf = Convert.ToDecimal(dr["det_cantidadfinal"], mexico).ToString("###,##0.###");
                        // Cost and amount always show two decimals, e.g. 12.5 becomes "$ 12.50".
                        // The separators come from the current culture.
                        var Cost = Convert.ToDecimal(dr["det_costo"]).ToString("$ ###,##0.00");
                        var Impo = (Convert.ToDecimal(dr["det_costoimporte"])).ToString("$ ###,##0.00");
                        Int32 idart = Convert.ToInt32(dr["det_idarticulo"]);
                        // One article lookup per detail line; the second-unit label and both codes
                        // come from it.
                        ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1);
						var umvfactor2v = ClassArtLoc.UmVimpre2;
						// ClassUmLoc is built twice per line, first for the purchase unit id and
						// then for the sale unit id; each Impresion is read before the next
						// replacement.
						ClassUmLoc = new claseCatUmLocal(idUmC);
                        var cumc = ClassUmLoc.Impresion;
                        ClassUmLoc = new claseCatUmLocal(idUmV);
                        var cumv = ClassUmLoc.Impresion;
                        var cod = ClassArtLoc.Codigo;
                        // When an alternate code exists, it is shown above the main code on two
                        // lines. The code column wraps text, so the row grows to fit.
                        if (ClassArtLoc.CodigoAlterno.Trim().Length > 0)
                        {
                            cod = ClassArtLoc.CodigoAlterno + Environment.NewLine + ClassArtLoc.Codigo;
                        }
                        // As in LlenarGrid, the row just added is the last one, at RowCount - 1.
                        dgvDetalle.Rows.Add(1);
                        int rIdx1 = dgvDetalle.RowCount - 1;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcCantidadEnviadaDetalle"].Value = CantidadEnviadaV;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcCantidadRecibidaDetalle"].Value = CantidadRecibidaV;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcUmCompra"].Value = cumc;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcContenido"].Value = Conte;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcUmVenta"].Value = cumv;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcCantidadFinal"].Value = canf;
						dgvDetalle.Rows[rIdx1].Cells["dgvcCantidadEnviadaDetalle2"].Value = CantidadEnviada2V;
						dgvDetalle.Rows[rIdx1].Cells["dgvcCantidadRecibidaDetalle2"].Value = CantidadRecibida2V;
						dgvDetalle.Rows[rIdx1].Cells["dgvcUmDetalle2"].Value = umvfactor2v;
						dgvDetalle.Rows[rIdx1].Cells["dgvcCodigoDetalle"].Value = cod;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcDescripcionDetalle"].Value = Descripcion;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcCostoDetalle"].Value = Cost;
                        dgvDetalle.Rows[rIdx1].Cells["dgvcImporteDetalle"].Value = Impo;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Runs regardless of _Detalle, so the footer folio follows the selected row even while the
        /// detail panel is closed.
        /// </summary>
        private void CargarDetallePie()
        {
            try
            {
                string IdEntrada = string.Empty;
                if (dgvEntradas.RowCount > 0)
                {
                    int index = dgvEntradas.SelectedRows[0].Index;
                    // If the folio cell holds null, ToString throws and the catch leaves the
                    // previous label text in place.
                    IdEntrada = dgvEntradas.Rows[index].Cells["dgvcFolio"].Value.ToString();
                }
                // With no rows the label shows "FOLIO | " followed by nothing.
                lblEntrada.Text = "FOLIO | " + IdEntrada;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns every filter to its default and reloads the current month.
        /// </summary>
        private void QuitarFiltros()
        {
            txtBuscar.Clear();
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            dtpFechaFin.Focus();
            // The combo index is set after focus has moved to the end-date picker, so
            // SelectedIndexChanged does not load here. The one load is the CargarMeses call that
            // follows.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            // Resets every filter and reloads the current month's entries.
            CargarMeses(DateTime.Now.Month);
        }

        /// <summary>
        /// The new-entry dialog gets no id, and the entries grid is not reloaded afterwards, so a
        /// new entry appears only after the next search, month or range load.
        /// </summary>
        private void NuevaEntrada()
        {
            bool rpt = ValidarNueva();
            if (rpt)
            {
                using (frmEditarAlmacenEntradas frm = new frmEditarAlmacenEntradas())
                {
                    var result = frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Edits the selected entry when ValidarModificar passes, then rewrites that grid row from
        /// storage.
        /// </summary>
        private void ModificarEntrada()
        {
            // ValidarModificar also loads ClassAlmEnt and _dtDetalle, which are passed to the edit
            // dialog below.
            bool res = ValidarModificar();
            if (!res)
            {
                txtBuscar.Focus();
            }
            else
            {
                // The row index and folio are read again here, from the same selection that
                // ValidarModificar checked.
                int index = dgvEntradas.SelectedRows[0].Index;
                int IdEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
                using (frmEditarAlmacenEntradas frm = new frmEditarAlmacenEntradas())
                {
                    frm._IdEntrada = IdEntrada;
                    frm._DtDetalle = _dtDetalle;
                    var result = frm.ShowDialog();
                }
                // After the dialog closes, the entry is read again so the row shows what was
                // saved, whether or not the dialog changed it.
                ClassAlmEnt = new claseAlmacenesEntradas(IdEntrada);
                string Fechai = string.Empty;
                _ImgInventario = ClassAlmEnt.Inventario ? _ImgMarca : _ImgBlanco;
                // This path shows only the date part of both dates, while LlenarGrid writes date
                // and time, so an edited row's FECHA cell loses its hour until the next load.
                Fechai = ClassAlmEnt.FechaInventario.Year > 1900 ? ClassAlmEnt.FechaInventario.ToShortDateString() : string.Empty;
                string Origen = ClassAlmEnt.NombreSucursalOrigen + " | " + ClassAlmEnt.NombreAlmacenOrigen;
                string Destin = ClassAlmEnt.NombreSucursalDestino + " | " + ClassAlmEnt.NombreAlmacenDestino;
                dgvEntradas.Rows[index].Cells["dgvcInventario"].Value = _ImgInventario; ;
                dgvEntradas.Rows[index].Cells["dgvcFecha"].Value = ClassAlmEnt.Fecha.ToShortDateString();
                dgvEntradas.Rows[index].Cells["dgvcFechaInventario"].Value = Fechai;
                dgvEntradas.Rows[index].Cells["dgvcOrigen"].Value = Origen;
                dgvEntradas.Rows[index].Cells["dgvcDestino"].Value = Destin;
                dgvEntradas.Rows[index].Cells["dgvcUsuario"].Value = ClassAlmEnt.NombreEmpleado;
                dgvEntradas.Rows[index].Cells["dgvcIdSucDestino"].Value = ClassAlmEnt.IdSucursalDestino;
                dgvEntradas.Rows[index].Cells["dgvcInventarioInt"].Value = ClassAlmEnt.InventarioInt;
                // The detail grid is reloaded for the same row. The footer is left alone because
                // the folio does not change.
                CargarDetalleEntrada();
                txtBuscar.Focus();
            }
        }

        /// <summary>
        /// Deletes the selected entry after ValidarBorrar. The grid row is removed only after both
        /// delete calls return.
        /// </summary>
        private void BorrarEntrada()
        {
            bool res = ValidarBorrar();
            if (res == false)
            {
                txtBuscar.Focus();
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                // Index and folio are read before any delete call, while the row is still
                // selected.
                var index = dgvEntradas.SelectedRows[0].Index;
                var IdEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
                // The header is deleted before its detail lines.
                ClassAlmEnt.BorrarEntrada(IdEntrada);
                ClassAlmEnt.BorrarEntradaDetalle(IdEntrada);
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Correcto, "ALMACENES ENTRADAS", "ENTRADA BORRADA");
                // The row is removed with RowEnter detached so that the removal does not load
                // details for a neighbouring row. Details are then reloaded once.
                dgvEntradas.RowEnter -= dgvEntradas_RowEnter;
                dgvEntradas.Rows.RemoveAt(index);
                dgvEntradas.RowEnter += dgvEntradas_RowEnter;
                // After RemoveAt the selection may move to a neighbouring row.
                // CargarDetalleEntrada then shows that row's details, or nothing when the grid is
                // empty.
                CargarDetalleEntrada();
                txtBuscar.Focus();
            }
        }

        /// <summary>
        /// Three checks share res: a selected row, the "cobrar" permission, then the cloud check.
        /// The comment dialog opens only when all three pass.
        /// </summary>
        private void ComentariosEntrada()
        {
            bool res = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
            if (res)
            {
                res = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            }

            if (res)
            {
                // Every write action first checks NubeActualizadaNube. The result is also stored
                // in the shared claseTemporalv flag.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                res = claseTemporalv.NubeActualizada;
            }

            if (res)
            {
                int index = dgvEntradas.SelectedRows[0].Index;
                var IdEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
                // LlenarGrid always writes a string to this cell, made with ToString from the
                // source field, so the cell is not null for loaded rows.
                string Comentarios = dgvEntradas.Rows[index].Cells["dgvcComentarios"].Value.ToString();
                using (frmEditarComentarios frm = new frmEditarComentarios())
                {
                    frm._Ventana = "almacenesentradas";
                    frm._Id = IdEntrada;
                    frm._Comentarios = Comentarios;
                    var result = frm.ShowDialog();
                }
                // Reloaded after the dialog so the grid shows the comment as stored.
                ClassAlmEnt = new claseAlmacenesEntradas(IdEntrada);
                // Only the comments cell is refreshed; the rest of the row keeps its loaded
                // values.
                dgvEntradas.Rows[index].Cells["dgvcComentarios"].Value = ClassAlmEnt.Comentarios;
                txtBuscar.Focus();
                txtBuscar.SelectionStart = txtBuscar.Text.Length;
            }
        }

        /// <summary>
        /// Posts the selected entry to inventory, updates its row in place, and opens the export
        /// dialog.
        /// </summary>
        private void InventariarEntrada()
        {
            // ValidarTodoInventario leaves ClassAlmEnt loaded for the selected entry.
            // IdAlmacenDestino, IdTraspaso and IdSucursalDestino below all rely on that.
            bool rpt = ValidarTodoInventario();
            if (rpt)
            {
				Cursor = Cursors.WaitCursor;
                int index = dgvEntradas.SelectedRows[0].Index;
				int IdEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
                // Taken once, before any write. The inventory date cell is not updated in this
                // method, so it stays blank until the next load.
                DateTime Fechai = System.DateTime.Now;
                DataTable dtMaster = ClassAlmEnt.LeerEntrada(IdEntrada);
                DataTable dtDetalle = ClassAlmEnt.LeerEntradaDetalle(IdEntrada);
                // DatatableWhithRows on both tables must pass; otherwise the method returns with
                // nothing written.
                rpt = ClassAb.DatatableWhithRows(dtMaster, dtDetalle);
                if (!rpt)
                {
                    Cursor = Cursors.Default;
                    return;
                }
				// Order matters. Stock is inserted first, then the entry is marked as posted with
				// the same timestamp. Only when that mark succeeds is the source transfer and its
				// detail deleted; if it fails, the transfer is kept.
				IngresarInventarios2(dtDetalle, Fechai);
				rpt = _Ingresado && ClassAlmEnt.UpdateInventario(IdEntrada, Fechai);
				if (!rpt)
				{
					Cursor = Cursors.Default;
					return;
				}
				else
				{
					ClassAlmTras.BorrarTraspaso(ClassAlmEnt.IdTraspaso);
					ClassAlmTras.BorrarTraspasoDetalle(ClassAlmEnt.IdTraspaso);
					Cursor = Cursors.Default;
					ClassAv.Alerta(TipoAlerta.Correcto, "ALMACENES ENTRADAS", "INVENTARIO MODIFICADO");
					// The row is updated in place instead of being reloaded, so both the icon and
					// the hidden int column are set.
					dgvEntradas.Rows[index].Cells["dgvcInventario"].Value = _ImgMarca;
					dgvEntradas.Rows[index].Cells["dgvcInventarioInt"].Value = 1;
					// The export dialog opens after posting, with the header and detail tables
					// read before the insert.
					using (frmExportar frm = new frmExportar())
					{
						frm.Mostrar = "almacenesentradassingle";
						frm.IdEntrada = IdEntrada;
						frm.IdSucursal = ClassAlmEnt.IdSucursalDestino;
						frm.DtMaster = dtMaster;
						frm.DtDetalle = dtDetalle;
						var result = frm.ShowDialog();
					}
				}
			}
        }

        /// <summary>
        /// Builds the insert text from dtDet, sends it to the stored procedure for this terminal
        /// with the "local" argument, records the outcome in _Ingresado and, on success only,
        /// starts the stock subtraction.
        /// </summary>
        private void IngresarInventarios2(DataTable dtDet, DateTime fechainventario)
        {
			var IdAlm = ClassAlmEnt.IdAlmacenDestino;
			// The builder holds one line; AppendLine adds a trailing newline to the text given to
			// LlamarSp.
			StringBuilder sb = new StringBuilder();
			// The inventory insert is built as SQL text for the destination warehouse of the
			// entry, stamped with the user, branch and terminal.
			sb.AppendLine(ClassArtLoc.InsertArticuloInventarioPendienteEnAlmacenesEntrada(_idsuco, _idtero, ClassO.IdUsuario, IdAlm, fechainventario, dtDet));
			// The procedure name joins branch and terminal ids. For example, branch 3 on terminal
			// 2 gives "alments3t2".
			string sp = "alments" + _idsuco.ToString() + "t" + _idtero.ToString();
			// A false result returns before the subtraction starts, and InventariarEntrada then
			// stops before the entry is marked.
			bool rpt = ClassC.LlamarSp(sp, sb.ToString(), "local");
			_Ingresado = rpt;
			if (!rpt)
			{
				return;
			}
			// Stock subtraction runs on a worker thread and is not awaited. InventariarEntrada
			// continues, and may show its dialogs, before it finishes.
			RestarExistenciasAsync();
		}

		private async void RestarExistenciasAsync()
		{
			// async void: the caller gets no task to wait on or observe.
			await Task.Run(() => RestarExistencias());
		}

		/// <summary>
		/// Runs on a thread-pool thread through Task.Run, so it must not touch the form's controls.
		/// </summary>
		private void RestarExistencias()
		{
			ClassA.RestarExistenciasBase();
		}

		/// <summary>
		/// Checks in order, returning false at the first failure: selected row, not yet posted,
		/// posting permission, entry loaded, cross-branch permission, user confirmation, cloud
		/// check. On success ClassAlmEnt holds the selected entry.
		/// </summary>
		private bool ValidarTodoInventario()
		{
			bool res = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
			if (!res)
			{
				return false;
			}

			// An entry already posted stops here, after an error alert.
			res = ValidarInventario();
			if (!res)
			{
				return false;
			}

			res = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasoentrada");
			if (!res)
			{
				return false;
			}
			int index = dgvEntradas.SelectedRows[0].Index;
			int IdEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
			ClassAlmEnt = new claseAlmacenesEntradas(IdEntrada);
			// A loaded IdEntrada of 0 or less stops the chain before any permission or
			// confirmation step.
			res = ClassAlmEnt.IdEntrada > 0;
			if (!res)
			{
				return false;
			}
			// Posting an entry whose destination is another branch needs the extra
			// "inventariartraspasoentradats" permission.
			res = ClassAlmEnt.IdSucursalDestino == _idsuco;
			if (!res)
			{
				res = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasoentradats");
				if (!res)
				{
					return false;
				}
			}

			// The message is built with Environment.NewLine so that the warning shows on two
			// lines.
			var mensaje = "LA ENTRADA YA NO PODRA SER MODIFICADA";
			mensaje += Environment.NewLine;
			mensaje += "DESEA CONTINUAR ?";
			// _Respuesta is reset before the alert, which receives this form and sets it. Closing
			// the alert without confirming leaves it false, which cancels the action.
			_Respuesta = false;
			ClassAv.Alerta(TipoAlerta.Advertencia, "ALMACENES ENTRADAS", mensaje, this);
			res = _Respuesta;
			if (!res)
			{
				return false;
			}
			// The cloud check comes last, after the user confirms, so it runs only for actions
			// that will go ahead.
			claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
			res = claseTemporalv.NubeActualizada;
			if (!res)
			{
				return false;
			}
			return res;
		}

        /// <summary>
        /// Creating an entry needs only the cloud check; no row, permission or confirmation is
        /// checked here.
        /// </summary>
        private bool ValidarNueva()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            var res = claseTemporalv.NubeActualizada;
            return res;
        }

        /// <summary>
        /// Checks in order: selected row, not yet posted, cloud check, then loads the entry and its
        /// detail. No permission is checked and no confirmation is asked.
        /// </summary>
        private bool ValidarModificar()
        {
            bool res = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
            if (!res)
            {
                return false;
            }
            res = ValidarInventario();
            if (!res)
            {
                return false;
            }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            res = claseTemporalv.NubeActualizada;
            if (!res)
            {
                return false;
            }
            int index = dgvEntradas.SelectedRows[0].Index;
            int IdEntrada = Convert.ToInt32(dgvEntradas.Rows[index].Cells["dgvcFolio"].Value);
            // ClassAlmEnt is replaced here, and ModificarEntrada replaces it again after the
            // dialog closes.
            ClassAlmEnt = new claseAlmacenesEntradas(IdEntrada);
            res = ClassAlmEnt.IdEntrada > 0;
            if (!res)
            {
                return false;
            }
            // The edit needs the entry's detail lines; an entry with none cannot be modified.
            _dtDetalle = ClassAlmEnt.LeerEntradaDetalle(IdEntrada);
            res = ClassAb.DatatableWhithRows(_dtDetalle);
            if (!res)
            {
                return false;
            }
            return res;
        }

        /// <summary>
        /// Allows deletion only after a selected row, the user's confirmation and the cloud check,
        /// in that order. The posted flag is not consulted.
        /// </summary>
        private bool ValidarBorrar()
        {
            bool res = ClassAb.GridWhithRowsSel(dgvEntradas, 0);
            if (!res)
            {
                return false;
            }

            // Same confirmation pattern as in ValidarTodoInventario: false unless the user
            // accepts.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Advertencia, "ALMACENES ENTRADAS", "DESEA CONTINUAR ?", this);
            res = _Respuesta;
            if (!res)
            {
                return false;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            res = claseTemporalv.NubeActualizada;
            if (!res)
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Callers must confirm a selected row first, because SelectedRows[0] is read without a
        /// check.
        /// </summary>
        private bool ValidarInventario()
        {
            int index = dgvEntradas.SelectedRows[0].Index;
            // The hidden int column: any nonzero value means the entry is already posted, and
            // posted entries cannot be modified or posted again.
            bool InvBool = Convert.ToBoolean(dgvEntradas.Rows[index].Cells["dgvcInventarioInt"].Value);
            bool res = !InvBool;
            if (!res)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ALMACEN ENTRADAS", "ENTRADA YA ESTA INVENTARIADA");
            }
            return res;
        }

		
		/// <summary>
		/// Disposes the designer container, which owns imageList1, before the base form disposes
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the menu at the top with ENVIAR hidden, the filter group, the entries
		/// grid at y 191 anchored on all sides, the detail grid at y 270 anchored to the bottom,
		/// and the toggle button and footer label below them. It also hooks up the event handlers
		/// that the methods above rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
			DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmAlmacenesEntradas));
			this.menuStrip1 = new MenuStrip();
			this.toolNuevo = new ToolStripMenuItem();
			this.toolModificar = new ToolStripMenuItem();
			this.toolBorrar = new ToolStripMenuItem();
			this.toolEnviar = new ToolStripMenuItem();
			this.toolExportar = new ToolStripMenuItem();
			this.toolInventariar = new ToolStripMenuItem();
			this.toolComentarios = new ToolStripMenuItem();
			this.dgvEntradas = new DataGridView();
			this.dgvcInventario = new DataGridViewImageColumn();
			this.dgvcFolio = new DataGridViewTextBoxColumn();
			this.dgvcFecha = new DataGridViewTextBoxColumn();
			this.dgvcFechaInventario = new DataGridViewTextBoxColumn();
			this.dgvcOrigen = new DataGridViewTextBoxColumn();
			this.dgvcDestino = new DataGridViewTextBoxColumn();
			this.dgvcUsuario = new DataGridViewTextBoxColumn();
			this.dgvcComentarios = new DataGridViewTextBoxColumn();
			this.dgvcIdSucDestino = new DataGridViewTextBoxColumn();
			this.dgvcInventarioInt = new DataGridViewTextBoxColumn();
			this.dgvDetalle = new DataGridView();
			this.dgvcCantidadEnviadaDetalle = new DataGridViewTextBoxColumn();
			this.dgvcCantidadRecibidaDetalle = new DataGridViewTextBoxColumn();
			this.dgvcUmCompra = new DataGridViewTextBoxColumn();
			this.dgvcContenido = new DataGridViewTextBoxColumn();
			this.dgvcUmVenta = new DataGridViewTextBoxColumn();
			this.dgvcCantidadFinal = new DataGridViewTextBoxColumn();
			this.dgvcCantidadEnviadaDetalle2 = new DataGridViewTextBoxColumn();
			this.dgvcCantidadRecibidaDetalle2 = new DataGridViewTextBoxColumn();
			this.dgvcUmDetalle2 = new DataGridViewTextBoxColumn();
			this.dgvcCodigoDetalle = new DataGridViewTextBoxColumn();
			this.dgvcDescripcionDetalle = new DataGridViewTextBoxColumn();
			this.dgvcCostoDetalle = new DataGridViewTextBoxColumn();
			this.dgvcImporteDetalle = new DataGridViewTextBoxColumn();
			this.groupBox5 = new GroupBox();
			this.lblFolio = new Label();
			this.txtBuscar = new TextBox();
			this.pbRango = new PictureBox();
			this.dtpFechaFin = new DateTimePicker();
			this.pbMeses = new PictureBox();
			this.dtpFechaInicio = new DateTimePicker();
			this.label9 = new Label();
			this.cbMeses = new ComboBox();
			this.label10 = new Label();
			this.label11 = new Label();
			this.imageList1 = new ImageList(this.components);
			this.btnDetalle = new Button();
			this.lblEntrada = new Label();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvEntradas).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvDetalle).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbRango).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMeses).BeginInit();
			base.SuspendLayout();
			this.menuStrip1.BackColor = Color.Transparent;
			this.menuStrip1.Dock = DockStyle.None;
			this.menuStrip1.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolNuevo,
				this.toolModificar,
				this.toolBorrar,
				this.toolEnviar,
				this.toolExportar,
				this.toolInventariar,
				this.toolComentarios
			});
			this.menuStrip1.Location = new Point(9, 9);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(459, 53);
			this.menuStrip1.TabIndex = 48;
			this.menuStrip1.Text = "menuStrip1";
			this.toolNuevo.Image = Properties.Resources.nuevo32;
			this.toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
			this.toolNuevo.Name = "toolNuevo";
			this.toolNuevo.Size = new Size(57, 49);
			this.toolNuevo.Text = "NUEVO";
			this.toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolNuevo.Click += this.toolNuevo_Click;
			this.toolModificar.Image = Properties.Resources.modificar32;
			this.toolModificar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolModificar.Name = "toolModificar";
			this.toolModificar.Size = new Size(79, 49);
			this.toolModificar.Text = "MODIFICAR";
			this.toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolModificar.Click += this.toolModificar_Click;
			this.toolBorrar.Image = Properties.Resources.borrar32;
			this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolBorrar.Name = "toolBorrar";
			this.toolBorrar.Size = new Size(63, 49);
			this.toolBorrar.Text = "BORRAR";
			this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolBorrar.Click += this.toolBorrar_Click;
			this.toolEnviar.Image = Properties.Resources.correo32;
			this.toolEnviar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolEnviar.Name = "toolEnviar";
			this.toolEnviar.Size = new Size(57, 49);
			this.toolEnviar.Text = "ENVIAR";
			this.toolEnviar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolEnviar.Visible = false;
			this.toolEnviar.Click += this.toolEnviar_Click;
			this.toolExportar.Image = Properties.Resources.exportar32;
			this.toolExportar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolExportar.Name = "toolExportar";
			this.toolExportar.Size = new Size(71, 49);
			this.toolExportar.Text = "EXPORTAR";
			this.toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolExportar.Click += this.toolExportar_Click;
			this.toolInventariar.Image = Properties.Resources.inventarios32;
			this.toolInventariar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolInventariar.Name = "toolInventariar";
			this.toolInventariar.Size = new Size(86, 49);
			this.toolInventariar.Text = "INVENTARIAR";
			this.toolInventariar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolInventariar.Click += this.toolInventariar_Click;
			this.toolComentarios.Image = Properties.Resources.comentarios32;
			this.toolComentarios.ImageScaling = ToolStripItemImageScaling.None;
			this.toolComentarios.Name = "toolComentarios";
			this.toolComentarios.Size = new Size(95, 49);
			this.toolComentarios.Text = "COMENTARIOS";
			this.toolComentarios.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolComentarios.Click += this.toolComentarios_Click;
			this.dgvEntradas.AllowUserToAddRows = false;
			this.dgvEntradas.AllowUserToDeleteRows = false;
			this.dgvEntradas.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dgvEntradas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.Padding = new Padding(2);
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.dgvEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgvEntradas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEntradas.Columns.AddRange(new DataGridViewColumn[]
			{
				this.dgvcInventario,
				this.dgvcFolio,
				this.dgvcFecha,
				this.dgvcFechaInventario,
				this.dgvcOrigen,
				this.dgvcDestino,
				this.dgvcUsuario,
				this.dgvcComentarios,
				this.dgvcIdSucDestino,
				this.dgvcInventarioInt
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new Padding(2);
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvEntradas.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvEntradas.Location = new Point(12, 191);
			this.dgvEntradas.MultiSelect = false;
			this.dgvEntradas.Name = "dgvEntradas";
			this.dgvEntradas.ReadOnly = true;
			this.dgvEntradas.RowHeadersVisible = false;
			this.dgvEntradas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvEntradas.Size = new Size(960, 279);
			this.dgvEntradas.TabIndex = 5;
			this.dgvEntradas.RowEnter += this.dgvEntradas_RowEnter;
			this.dgvEntradas.DoubleClick += this.dgvEntradas_DoubleClick;
			this.dgvEntradas.KeyDown += this.dgvEntradas_KeyDown;
			this.dgvcInventario.HeaderText = "INVENTARIO";
			this.dgvcInventario.Name = "dgvcInventario";
			this.dgvcInventario.ReadOnly = true;
			this.dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcFolio.HeaderText = "FOLIO";
			this.dgvcFolio.Name = "dgvcFolio";
			this.dgvcFolio.ReadOnly = true;
			this.dgvcFolio.Width = 72;
			this.dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcFecha.HeaderText = "FECHA";
			this.dgvcFecha.Name = "dgvcFecha";
			this.dgvcFecha.ReadOnly = true;
			this.dgvcFecha.Width = 75;
			this.dgvcFechaInventario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			this.dgvcFechaInventario.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcFechaInventario.HeaderText = "FECHA INVENTARIO";
			this.dgvcFechaInventario.Name = "dgvcFechaInventario";
			this.dgvcFechaInventario.ReadOnly = true;
			this.dgvcFechaInventario.Width = 152;
			this.dgvcOrigen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcOrigen.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcOrigen.HeaderText = "ORIGEN";
			this.dgvcOrigen.Name = "dgvcOrigen";
			this.dgvcOrigen.ReadOnly = true;
			this.dgvcOrigen.Width = 84;
			this.dgvcDestino.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcDestino.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcDestino.HeaderText = "DESTINO";
			this.dgvcDestino.Name = "dgvcDestino";
			this.dgvcDestino.ReadOnly = true;
			this.dgvcDestino.Width = 90;
			this.dgvcUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcUsuario.HeaderText = "USUARIO";
			this.dgvcUsuario.Name = "dgvcUsuario";
			this.dgvcUsuario.ReadOnly = true;
			this.dgvcUsuario.Width = 91;
			this.dgvcComentarios.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcComentarios.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcComentarios.HeaderText = "COMENTARIOS";
			this.dgvcComentarios.Name = "dgvcComentarios";
			this.dgvcComentarios.ReadOnly = true;
			this.dgvcComentarios.Width = 126;
			this.dgvcIdSucDestino.HeaderText = "id suc destino";
			this.dgvcIdSucDestino.Name = "dgvcIdSucDestino";
			this.dgvcIdSucDestino.ReadOnly = true;
			this.dgvcIdSucDestino.Visible = false;
			this.dgvcInventarioInt.HeaderText = "inventario";
			this.dgvcInventarioInt.Name = "dgvcInventarioInt";
			this.dgvcInventarioInt.ReadOnly = true;
			this.dgvcInventarioInt.Visible = false;
			this.dgvDetalle.AllowUserToAddRows = false;
			this.dgvDetalle.AllowUserToDeleteRows = false;
			this.dgvDetalle.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = SystemColors.Control;
			dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle10.Padding = new Padding(2);
			dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
			this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[]
			{
				this.dgvcCantidadEnviadaDetalle,
				this.dgvcCantidadRecibidaDetalle,
				this.dgvcUmCompra,
				this.dgvcContenido,
				this.dgvcUmVenta,
				this.dgvcCantidadFinal,
				this.dgvcCantidadEnviadaDetalle2,
				this.dgvcCantidadRecibidaDetalle2,
				this.dgvcUmDetalle2,
				this.dgvcCodigoDetalle,
				this.dgvcDescripcionDetalle,
				this.dgvcCostoDetalle,
				this.dgvcImporteDetalle
			});
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = SystemColors.Window;
			dataGridViewCellStyle11.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle11.Padding = new Padding(2);
			dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
			this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvDetalle.Location = new Point(12, 270);
			this.dgvDetalle.MultiSelect = false;
			this.dgvDetalle.Name = "dgvDetalle";
			this.dgvDetalle.ReadOnly = true;
			this.dgvDetalle.RowHeadersVisible = false;
			this.dgvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvDetalle.Size = new Size(960, 200);
			this.dgvDetalle.TabIndex = 5;
			this.dgvcCantidadEnviadaDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
			this.dgvcCantidadEnviadaDetalle.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcCantidadEnviadaDetalle.HeaderText = "ENVIADO";
			this.dgvcCantidadEnviadaDetalle.MinimumWidth = 100;
			this.dgvcCantidadEnviadaDetalle.Name = "dgvcCantidadEnviadaDetalle";
			this.dgvcCantidadEnviadaDetalle.ReadOnly = true;
			this.dgvcCantidadEnviadaDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidadRecibidaDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
			this.dgvcCantidadRecibidaDetalle.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcCantidadRecibidaDetalle.HeaderText = "RECIBIDO";
			this.dgvcCantidadRecibidaDetalle.Name = "dgvcCantidadRecibidaDetalle";
			this.dgvcCantidadRecibidaDetalle.ReadOnly = true;
			this.dgvcCantidadRecibidaDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidadRecibidaDetalle.Width = 73;
			this.dgvcUmCompra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcUmCompra.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcUmCompra.HeaderText = "UM COMPRA";
			this.dgvcUmCompra.Name = "dgvcUmCompra";
			this.dgvcUmCompra.ReadOnly = true;
			this.dgvcUmCompra.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcUmCompra.Width = 96;
			this.dgvcContenido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcContenido.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcContenido.HeaderText = "CONTENIDO";
			this.dgvcContenido.Name = "dgvcContenido";
			this.dgvcContenido.ReadOnly = true;
			this.dgvcContenido.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcContenido.Width = 92;
			this.dgvcUmVenta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcUmVenta.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcUmVenta.HeaderText = "UM VENTA";
			this.dgvcUmVenta.Name = "dgvcUmVenta";
			this.dgvcUmVenta.ReadOnly = true;
			this.dgvcUmVenta.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcUmVenta.Width = 82;
			this.dgvcCantidadFinal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCantidadFinal.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcCantidadFinal.HeaderText = "CANT x CONT";
			this.dgvcCantidadFinal.MinimumWidth = 100;
			this.dgvcCantidadFinal.Name = "dgvcCantidadFinal";
			this.dgvcCantidadFinal.ReadOnly = true;
			this.dgvcCantidadFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidadEnviadaDetalle2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = Color.Lavender;
			this.dgvcCantidadEnviadaDetalle2.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcCantidadEnviadaDetalle2.HeaderText = "ENVIADO 2";
			this.dgvcCantidadEnviadaDetalle2.Name = "dgvcCantidadEnviadaDetalle2";
			this.dgvcCantidadEnviadaDetalle2.ReadOnly = true;
			this.dgvcCantidadEnviadaDetalle2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidadEnviadaDetalle2.Width = 84;
			this.dgvcCantidadRecibidaDetalle2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = Color.Lavender;
			this.dgvcCantidadRecibidaDetalle2.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcCantidadRecibidaDetalle2.HeaderText = "RECIBIDO 2";
			this.dgvcCantidadRecibidaDetalle2.Name = "dgvcCantidadRecibidaDetalle2";
			this.dgvcCantidadRecibidaDetalle2.ReadOnly = true;
			this.dgvcCantidadRecibidaDetalle2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidadRecibidaDetalle2.Width = 84;
			this.dgvcUmDetalle2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = Color.Lavender;
			this.dgvcUmDetalle2.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvcUmDetalle2.HeaderText = "UM 2";
			this.dgvcUmDetalle2.Name = "dgvcUmDetalle2";
			this.dgvcUmDetalle2.ReadOnly = true;
			this.dgvcUmDetalle2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcUmDetalle2.Width = 50;
			this.dgvcCodigoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
			this.dgvcCodigoDetalle.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvcCodigoDetalle.HeaderText = "CODIGO";
			this.dgvcCodigoDetalle.Name = "dgvcCodigoDetalle";
			this.dgvcCodigoDetalle.ReadOnly = true;
			this.dgvcCodigoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCodigoDetalle.Width = 67;
			dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
			this.dgvcDescripcionDetalle.DefaultCellStyle = dataGridViewCellStyle22;
			this.dgvcDescripcionDetalle.HeaderText = "DESCRIPCION";
			this.dgvcDescripcionDetalle.Name = "dgvcDescripcionDetalle";
			this.dgvcDescripcionDetalle.ReadOnly = true;
			this.dgvcDescripcionDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcDescripcionDetalle.Width = 500;
			this.dgvcCostoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcCostoDetalle.DefaultCellStyle = dataGridViewCellStyle23;
			this.dgvcCostoDetalle.HeaderText = "COSTO";
			this.dgvcCostoDetalle.Name = "dgvcCostoDetalle";
			this.dgvcCostoDetalle.ReadOnly = true;
			this.dgvcCostoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCostoDetalle.Width = 59;
			this.dgvcImporteDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcImporteDetalle.DefaultCellStyle = dataGridViewCellStyle24;
			this.dgvcImporteDetalle.HeaderText = "IMPORTE";
			this.dgvcImporteDetalle.Name = "dgvcImporteDetalle";
			this.dgvcImporteDetalle.ReadOnly = true;
			this.dgvcImporteDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcImporteDetalle.Width = 71;
			this.groupBox5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox5.Controls.Add(this.lblFolio);
			this.groupBox5.Controls.Add(this.txtBuscar);
			this.groupBox5.Controls.Add(this.pbRango);
			this.groupBox5.Controls.Add(this.dtpFechaFin);
			this.groupBox5.Controls.Add(this.pbMeses);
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
			this.lblFolio.AutoSize = true;
			this.lblFolio.Cursor = Cursors.Hand;
			this.lblFolio.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblFolio.Location = new Point(110, 16);
			this.lblFolio.Name = "lblFolio";
			this.lblFolio.Size = new Size(49, 13);
			this.lblFolio.TabIndex = 93;
			this.lblFolio.Text = "BUSCAR";
			this.txtBuscar.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtBuscar.Location = new Point(113, 32);
			this.txtBuscar.Name = "txtBuscar";
			this.txtBuscar.Size = new Size(655, 29);
			this.txtBuscar.TabIndex = 16;
			this.txtBuscar.TextChanged += this.txtBuscar_TextChanged;
			this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
			this.pbRango.BackColor = SystemColors.Control;
			this.pbRango.Cursor = Cursors.Hand;
			this.pbRango.ErrorImage = null;
			this.pbRango.Image = Properties.Resources.buscar32;
			this.pbRango.InitialImage = null;
			this.pbRango.Location = new Point(774, 82);
			this.pbRango.Name = "pbRango";
			this.pbRango.Size = new Size(32, 32);
			this.pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pbRango.TabIndex = 21;
			this.pbRango.TabStop = false;
			this.pbRango.Click += this.pbRango_Click;
			this.dtpFechaFin.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtpFechaFin.Format = DateTimePickerFormat.Short;
			this.dtpFechaFin.Location = new Point(598, 85);
			this.dtpFechaFin.Name = "dtpFechaFin";
			this.dtpFechaFin.Size = new Size(170, 29);
			this.dtpFechaFin.TabIndex = 2;
			this.dtpFechaFin.KeyDown += this.dtpFechaFin_KeyDown;
			this.pbMeses.Cursor = Cursors.Hand;
			this.pbMeses.ErrorImage = null;
			this.pbMeses.Image = Properties.Resources.buscar32;
			this.pbMeses.InitialImage = null;
			this.pbMeses.Location = new Point(319, 82);
			this.pbMeses.Name = "pbMeses";
			this.pbMeses.Size = new Size(32, 32);
			this.pbMeses.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pbMeses.TabIndex = 20;
			this.pbMeses.TabStop = false;
			this.pbMeses.Click += this.pbMeses_Click;
			this.dtpFechaInicio.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
			this.dtpFechaInicio.Location = new Point(422, 85);
			this.dtpFechaInicio.Name = "dtpFechaInicio";
			this.dtpFechaInicio.Size = new Size(170, 29);
			this.dtpFechaInicio.TabIndex = 1;
			this.dtpFechaInicio.KeyDown += this.dtpFechaInicio_KeyDown;
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new Point(419, 69);
			this.label9.Name = "label9";
			this.label9.Size = new Size(40, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "INICIO";
			this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbMeses.FlatStyle = FlatStyle.Flat;
			this.cbMeses.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbMeses.FormattingEnabled = true;
			this.cbMeses.Location = new Point(113, 85);
			this.cbMeses.Name = "cbMeses";
			this.cbMeses.Size = new Size(200, 29);
			this.cbMeses.TabIndex = 0;
			this.cbMeses.SelectedIndexChanged += this.cbMeses_SelectedIndexChanged;
			this.cbMeses.KeyDown += this.cbMeses_KeyDown;
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label10.Location = new Point(595, 69);
			this.label10.Name = "label10";
			this.label10.Size = new Size(24, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "FIN";
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label11.Location = new Point(110, 69);
			this.label11.Name = "label11";
			this.label11.Size = new Size(29, 13);
			this.label11.TabIndex = 10;
			this.label11.Text = "MES";
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "cotizar32.png");
			this.imageList1.Images.SetKeyName(1, "detalle32.png");
			this.btnDetalle.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnDetalle.FlatStyle = FlatStyle.Flat;
			this.btnDetalle.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnDetalle.Image = Properties.Resources.arriba25;
			this.btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnDetalle.Location = new Point(12, 476);
			this.btnDetalle.Name = "btnDetalle";
			this.btnDetalle.Size = new Size(91, 32);
			this.btnDetalle.TabIndex = 140;
			this.btnDetalle.Text = "DETALLE";
			this.btnDetalle.TextAlign = ContentAlignment.MiddleRight;
			this.btnDetalle.UseVisualStyleBackColor = true;
			this.btnDetalle.Click += this.BtnDetalle_Click;
			this.lblEntrada.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.lblEntrada.AutoSize = true;
			this.lblEntrada.Font = new Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblEntrada.ForeColor = Color.Green;
			this.lblEntrada.Location = new Point(109, 480);
			this.lblEntrada.Name = "lblEntrada";
			this.lblEntrada.Size = new Size(65, 25);
			this.lblEntrada.TabIndex = 139;
			this.lblEntrada.Text = "FOLIO";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(984, 520);
			base.Controls.Add(this.dgvEntradas);
			base.Controls.Add(this.btnDetalle);
			base.Controls.Add(this.lblEntrada);
			base.Controls.Add(this.groupBox5);
			base.Controls.Add(this.menuStrip1);
			base.Controls.Add(this.dgvDetalle);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
            base.Name = "frmAlmacenesEntradas";
			base.ShowInTaskbar = false;
			this.Text = "ALMACEN ENTRADAS";
			base.Load += this.frmAlmacenesEntradas_Load;
			base.Shown += this.frmAlmacenesEntradas_Shown;
			base.KeyDown += this.frmAlmacenesEntradas_KeyDown;
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvEntradas).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgvDetalle).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbRango).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMeses).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
