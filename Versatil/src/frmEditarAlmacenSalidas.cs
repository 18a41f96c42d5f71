/*
 * Builds and saves a warehouse exit that moves articles from an origin branch and warehouse to a
 * destination one, with a grid as the working list of lines. Setup runs when the form is shown: it
 * reads branch, terminal and user from ClassO, fills the branch and warehouse combos and, when
 * _IdSalida is above zero, loads that record with the lines the caller put in _dtDetalle. Rows
 * come in through the code box, the article picker or an internal order, and quantity edits are
 * recalculated only while _ModificarGrid is true. Saving validates, builds one SQL script for the
 * header and lines, plus a transfer record when posting, and runs it on the "nube" connection.
 * Stock is posted on the "local" connection only after that succeeds. Dialogs report back through
 * _Respuesta and the static claseTemporalv, so each of those is reset before the dialog opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Save and recalculation both read straight from the grid cells and the combos, so while the
    /// form is open the grid is the only copy of the exit's lines.
    /// </summary>
    public class frmEditarAlmacenSalidas : Form
    {
        /// <summary>
        /// Supplies the row checks used all through the form (GridWhithRows, GridWhithCellsSel,
        /// DatatableWhithRows) and Dec0, whose decimal result is used for cell amounts in totals
        /// and validation.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// The constructor only builds the controls. All data loading waits for the Shown event, so
        /// _IdSalida and _dtDetalle can be set after construction and before the form is shown.
        /// </summary>
        public frmEditarAlmacenSalidas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Terminal branch id copied from ClassO in Inicializar. It goes into SQL variable and
        /// procedure names and decides whether posting needs another branch's terminal.
        /// </summary>
        private int _idsuco;

        /// <summary>
        /// Terminal id copied from ClassO. Together with _idsuco it makes names such as
        /// "almsals3t2" and "ajusals3t2".
        /// </summary>
        private int _idtero;

        /// <summary>
        /// Starts as the logged-in user. CargarSalida replaces it with the stored employee, so
        /// saving an edited record keeps the employee who created it.
        /// </summary>
        private int _IdUsuario;

        /// <summary>
        /// Name kept next to _IdUsuario and written with it into the header insert or update.
        /// </summary>
        private string _NombreUsuario;

        /// <summary>
        /// Set only by CargarSalida, to the stored origin branch. It is passed to the export form
        /// after posting.
        /// </summary>
        private int _IdSucursal;

        /// <summary>
        /// True when the loaded exit is already posted. Set from the record in CargarSalida and set
        /// to true after InventariarSalida posts.
        /// </summary>
        private bool _inventariado;

        /// <summary>
        /// Gate for grid recalculation. It stays false until the end of Inicializar, and each bulk
        /// operation turns it off and back on so that half-filled rows are not recalculated.
        /// </summary>
        private bool _ModificarGrid;

        /// <summary>
        /// Starts true. Only the success paths of GuardarSalida and InventariarSalida clear it,
        /// right before they close the form.
        /// </summary>
        private bool _PreguntarCerrar = true;

        /// <summary>
        /// es-MX parses with "." as the decimal separator and "," for grouping, so a cell text such
        /// as "1,000.5" reads as 1000.5 whatever the machine's culture is.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Null until Inicializar creates it on Shown. Every later method that reads branch,
        /// terminal, user or permissions depends on that having run.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;

        /// <summary>
        /// A fresh record-less instance is used for a new exit. CargarSalida swaps in an instance
        /// built from the stored id, so its IdSucursalOrigen and Inventario then describe the
        /// loaded record.
        /// </summary>
        private ZalviVan.claseAlmacenesSalidas ClassAlmSal = new ZalviVan.claseAlmacenesSalidas();

        /// <summary>
        /// Builds the transfer script pieces (next id, header insert, detail) that GuardarSalida
        /// adds to the same batch when posting.
        /// </summary>
        private ZalviVan.claseAlmacenesTraspasos ClassTras = new ZalviVan.claseAlmacenesTraspasos();

        /// <summary>
        /// Replaced in SeleccionarPedidos with the chosen order, whose IdSucursal and detail table
        /// fill the grid and the destination.
        /// </summary>
        private ZalviVan.clasePedidosInternos ClassPedInter = new ZalviVan.clasePedidosInternos();

        /// <summary>
        /// Only LeerExistencias is called on it, with an article id and warehouse id, and the first
        /// row of the result gives both stock values.
        /// </summary>
        private ZalviVan.claseAlmacenesa ClassAlm = new ZalviVan.claseAlmacenesa();

        /// <summary>
        /// Used to read the article's price at the origin branch for each saved exit line.
        /// </summary>
        private ZalviVan.claseSucursalesa ClassSucs = new ZalviVan.claseSucursalesa();

        /// <summary>
        /// Rebuilt with a branch id whenever a main warehouse is needed: the terminal's branch in
        /// CargarAlmacenesOrigen, the ordering branch in SeleccionarPedidos.
        /// </summary>
        private ZalviVan.claseSucursalesaLocal ClassSucLoc = new ZalviVan.claseSucursalesaLocal();

        /// <summary>
        /// Fills both branch combos through LeerSucursales. GuardarSalida then rebuilds it by
        /// branch id to read names, so it holds the destination branch afterwards.
        /// </summary>
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();

        /// <summary>
        /// Lists the terminals of a branch. Posting from another branch takes the first row of that
        /// list.
        /// </summary>
        private ZalviVan.claseSucursalesTerminalesLocal ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal();

        /// <summary>
        /// ListaAlmacenes on it fills both warehouse combos. GuardarSalida rebuilds it by warehouse
        /// id for names, so later list calls go through the last instance built.
        /// </summary>
        private ZalviVan.claseAlmacenesaLocal ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal();

        /// <summary>
        /// Rebuilt for every article read. BuscarCodigo and IngresarInventarios2 call methods on
        /// whichever instance it holds at that moment.
        /// </summary>
        private ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();

        /// <summary>
        /// Rebuilt in Inicializar for the terminal's branch. Its InventarioBinario and
        /// TraspasoSalidaContenido1 flags drive column visibility and the unit used for new rows.
        /// </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();

        /// <summary>
        /// Rebuilt in Inicializar for the terminal's branch. Its TsPreguntarInventariar value
        /// decides whether a new exit is posted at save time.
        /// </summary>
        private ZalviVan.claseAmbAlmacenLocal ClassAmbAlmaLoc = new ZalviVan.claseAmbAlmacenLocal();

        /// <summary>
        /// Rebuilt for each unit id that needs its print name (Impresion) for a grid cell.
        /// </summary>
        private ZalviVan.claseCatUmLocal ClassUmLoc = new ZalviVan.claseCatUmLocal();

        private ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();

        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Gives SQL variable declarations, runs the built scripts through LlamarSp, and does the
        /// cloud check in the validations.
        /// </summary>
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolArticulos;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpArticulos;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.Label lblEmpleado;
        private System.Windows.Forms.PictureBox pbEmpleado;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtxtComentarios;
        private System.Windows.Forms.PictureBox pbMoverAbajo;
        private System.Windows.Forms.PictureBox pbMoverArriba;
        private System.Windows.Forms.TabPage tpAlmacen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbAlmacenOrigen;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cbSucursalOrigen;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbSucursalDestino;
        private System.Windows.Forms.ComboBox cbAlmacenDestino;
        private System.Windows.Forms.ToolStripMenuItem toolPedidosInternos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem toolUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcContenido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUmv;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCantidad;

        /// <summary>
        /// 0 means a new exit. Any positive value makes Inicializar load that record and makes
        /// GuardarSalida update instead of insert. Set it before the form is shown.
        /// </summary>
        public int _IdSalida { get; set; }

        /// <summary>
        /// Detail rows for an existing exit. They need the det_* columns that CargarSalidaDetalle
        /// reads, such as det_idarticulo, det_cantidad and det_contenido.
        /// </summary>
        public System.Data.DataTable _dtDetalle { get; set; }

        /// <summary>
        /// Answer slot that Alerta fills for Pregunta dialogs. Every question in this form sets it
        /// to false first and reads it right after.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Stretches the form past the primary screen's working area, 10 px beyond the left edge
        /// and 20 px wider in total, so the window frame sits just outside the visible area.
        /// </summary>
        private void frmEditarAlmacenSalidas_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            // Example: a working area 1366 px wide gives a form 1386 px wide that starts at x =
            // -10, so 10 px stick out past each side.
            Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts fire from any control on the form. Keys.Next is
        /// Page Down, which saves, matching the "PD GUARDAR" menu text.
        /// </summary>
        private void frmEditarAlmacenSalidas_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarSalida();
                    break;
                case Keys.F1:
                    SeleccionarArticulos();
                    break;
                case Keys.F2:
                    SeleccionarPedidos();
                    break;
                case Keys.F3:
                    BorrarDetalle();
                    break;
                case Keys.F4:
                    SeleccionarUm();
                    break;
                // Close goes through FormClosing, so Escape on a grid with rows still asks for
                // confirmation.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Setup runs on Shown, not Load, so the confirmation dialogs that Inicializar can raise
        /// appear over a visible form.
        /// </summary>
        private void frmEditarAlmacenSalidas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Closing asks for confirmation only while the grid has rows and _PreguntarCerrar is still
        /// true. A successful save clears _PreguntarCerrar so the form closes without asking.
        /// </summary>
        private void frmEditarAlmacenSalidas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both sides are evaluated. With an empty grid there is nothing to lose, so the form
            // closes without a question.
            bool b1 = _PreguntarCerrar & ClassAb.GridWhithRows(dgvArticulos);

            if (b1)
            {
                // _Respuesta is reset before each question because Alerta with a Pregunta type
                // reports the answer through this property. A stale true would let the close
                // through.
                _Respuesta = false;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "ALMACENES SALIDAS", "DESEA SALIR ?", this);
                // Anything but a yes keeps the form open with its rows intact.
                e.Cancel = !_Respuesta;
            }
        }
        /// <summary>
        /// The menu handlers only forward to the same methods the keyboard shortcuts call, so the
        /// behaviour of each action lives in one method.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarSalida();
        }

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void ToolPedidosInternos_Click(object sender, EventArgs e)
        {
            SeleccionarPedidos();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        private void toolUm_Click(object sender, EventArgs e)
        {
            SeleccionarUm();
        }
        private void txtFolio_Click(object sender, EventArgs e)
        {
            // The folio box has no tab stop, and a click on it moves focus to the grid, so the
            // shown folio is not meant for typing.
            dgvArticulos.Focus();
        }
        /// <summary>
        /// Every edit ends up in ModificarLocal, which only recalculates the Cantidad column and
        /// does nothing while _ModificarGrid is false. Errors here, such as a column index of -1,
        /// are swallowed so an edit never crashes the form.
        /// </summary>
        private void dgvArticulos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string columna = dgvArticulos.Columns[e.ColumnIndex].Name;
                // Only the column name is passed on. ModificarLocalBase acts on "dgvcCantidad" and
                // ignores every other column.
                ModificarLocal(e.RowIndex, columna);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Up on the first row or Down on the last row sends focus back to the code box, so the
        /// keyboard can move between the grid and txtCodigo without the mouse.
        /// </summary>
        private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key here works on existing rows, so an empty grid skips all of them.
            var b1 = ClassAb.GridWhithRows(dgvArticulos);

            if (b1)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        BorrarDetalle();
                        // Stops the grid from also handling Delete once the row is gone.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        // Up on the first row hands control back to the code box. On any other row
                        // the grid moves up as usual.
                        int renglon1 = dgvArticulos.SelectedCells[0].RowIndex;
                        if (dgvArticulos.Rows[renglon1].Index == 0)
                        {
                            SetFocus();
                        }
                        break;
                    case Keys.Down:
                        // Down on the last row likewise returns to the code box, so the user can
                        // scan the next code right away.
                        int renglon2 = dgvArticulos.SelectedCells[0].RowIndex;
                        if (dgvArticulos.Rows[renglon2].Index == dgvArticulos.RowCount - 1)
                        {
                            SetFocus();
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }
        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }
        /// <summary>
        /// Reacts only when the user changed the combo. Programmatic changes, like the
        /// SelectedValue assignments in Inicializar and CargarSalida, happen while another control
        /// is active, so they do not reload warehouses or stock twice.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the origin branch reloads its warehouses and then re-reads the stock of
            // every row already in the grid for the newly selected warehouse.
            if (ActiveControl == cbSucursalOrigen)
            {
                // Warehouses are reloaded first, so CargarExistencias reads the warehouse that is
                // selected after the reload.
                CargarAlmacenesOrigen();
                CargarExistencias();
            }
        }
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter on the origin branch moves on to the origin warehouse combo, keeping
                // keyboard-only entry possible.
                case Keys.Return:
                    cbAlmacenOrigen.Focus();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Same ActiveControl guard as the branch combo: only a user choice of origin warehouse
        /// refreshes the stock columns.
        /// </summary>
        private void cbAlmacenOrigen_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbAlmacenOrigen)
            {
                CargarExistencias();
            }
        }
        /// <summary>
        /// The destination warehouse list is reloaded only when the user picks a destination
        /// branch. Choosing an internal order sets the destination in code and does not pass
        /// through here.
        /// </summary>
        private void cbSucursalDestino_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbSucursalDestino)
            {
                CargarAlmacenesDestino();
            }
        }
        /// <summary>
        /// Keyboard entry point for adding items. Up or Down jumps into the Cantidad cell of the
        /// selected row. Enter looks up the typed code. A letter or Space opens the article search
        /// seeded with that character. Digits and the listed keys fall through so they are typed
        /// normally.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    // Suppressed so the caret in the text box does not move while focus goes to
                    // the grid.
                    e.SuppressKeyPress = true;
                    var b1 = ClassAb.GridWhithRows(dgvArticulos);

                    if (b1)
                    {
                        // Puts the user on the Cantidad cell of the row already selected, ready to
                        // type a new quantity.
                        int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                        dgvArticulos.ClearSelection();
                        dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Selected = true;
                        dgvArticulos.Focus();
                    }
                    break;

                case Keys.Return:
                    e.SuppressKeyPress = true;
                    // Blank or all-space input is ignored, so Enter on an empty box adds nothing.
                    var codigo = txtCodigo.Text.Trim();
                    // A code such as " 7501 " is trimmed to "7501" before the lookup.
                    if (codigo.Length > 0)
                    {
                        BuscarCodigo(codigo);
                    }
                    break;

                // Only the key code is read, so lower-case and upper-case typing both pass the
                // upper-case letter to the search.
                case Keys.A:
                    BuscarArticulosManual("A");
                    break;
                case Keys.B:
                    BuscarArticulosManual("B");
                    break;
                case Keys.C:
                    BuscarArticulosManual("C");
                    break;
                case Keys.D:
                    BuscarArticulosManual("D");
                    break;
                case Keys.E:
                    BuscarArticulosManual("E");
                    break;
                case Keys.F:
                    BuscarArticulosManual("F");
                    break;
                case Keys.G:
                    BuscarArticulosManual("G");
                    break;
                case Keys.H:
                    BuscarArticulosManual("H");
                    break;
                case Keys.I:
                    BuscarArticulosManual("I");
                    break;
                case Keys.J:
                    BuscarArticulosManual("J");
                    break;
                case Keys.K:
                    BuscarArticulosManual("K");
                    break;
                case Keys.L:
                    BuscarArticulosManual("L");
                    break;
                case Keys.M:
                    BuscarArticulosManual("M");
                    break;
                case Keys.N:
                    BuscarArticulosManual("N");
                    break;
                case Keys.O:
                    BuscarArticulosManual("O");
                    break;
                case Keys.P:
                    BuscarArticulosManual("P");
                    break;
                case Keys.Q:
                    BuscarArticulosManual("Q");
                    break;
                case Keys.R:
                    BuscarArticulosManual("R");
                    break;
                case Keys.S:
                    BuscarArticulosManual("S");
                    break;
                case Keys.T:
                    BuscarArticulosManual("T");
                    break;
                case Keys.U:
                    BuscarArticulosManual("U");
                    break;
                case Keys.V:
                    BuscarArticulosManual("V");
                    break;
                case Keys.W:
                    BuscarArticulosManual("W");
                    break;
                case Keys.X:
                    BuscarArticulosManual("X");
                    break;
                case Keys.Y:
                    BuscarArticulosManual("Y");
                    break;
                case Keys.Z:
                    BuscarArticulosManual("Z");
                    break;
                case Keys.Space:
                    // Space opens the search too, seeded with a single space.
                    BuscarArticulosManual(" ");
                    break;
                // The cases from here to D9 do nothing, just like the default, so these keys reach
                // the text box as ordinary input.
                case Keys.Right:
                    break;
                case Keys.Select:
                    break;
                case Keys.Print:
                    break;
                case Keys.Execute:
                    break;
                case Keys.Snapshot:
                    break;
                case Keys.Insert:
                    break;
                case Keys.Delete:
                    break;
                case Keys.Help:
                    break;
                case Keys.D0:
                    break;
                case Keys.D1:
                    break;
                case Keys.D2:
                    break;
                case Keys.D3:
                    break;
                case Keys.D4:
                    break;
                case Keys.D5:
                    break;
                case Keys.D6:
                    break;
                case Keys.D7:
                    break;
                case Keys.D8:
                    break;
                case Keys.D9:
                    break;
                default:
                    break;
            }
        }
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {

        }
        #region ventena principal
        /// <summary>
        /// Order matters here. ClassO supplies branch, terminal and user before the environment
        /// objects are built, and those must exist before CargarPerfilYoAmbiente reads their flags.
        /// The combos are filled before CargarSalida overwrites their selections when an existing
        /// record is edited.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // Both environment objects use the terminal's branch, not the origin combo, so
            // settings stay those of the terminal's branch even for exits that leave from another
            // branch.
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(_idsuco);
            ClassAmbAlmaLoc = new ZalviVan.claseAmbAlmacenLocal(_idsuco);
            // Cleared at start and set to true only after a successful save, so the caller can
            // tell whether anything was stored.
            claseTemporalv.Seleccionado = false;

            // Runs after the environment objects exist and before rows are added, so columns are
            // already shown or hidden when data arrives.
            CargarPerfilYoAmbiente();

            // Current user by default. CargarSalida, which runs later, overwrites these for an
            // existing record.
            _IdUsuario = ClassO.IdUsuario;
            _NombreUsuario = ClassO.Usuario;
            lblEmpleado.Text = ClassO.Usuario;

            cbSucursalOrigen.DisplayMember = "suc_nombre";
            cbSucursalOrigen.ValueMember = "suc_id";
            cbSucursalOrigen.DataSource = ClassSucOLoc.LeerSucursales();
            // Defaults the origin to the terminal's branch. ActiveControl is not the combo, so its
            // change handler does not reload anything here.
            cbSucursalOrigen.SelectedValue = ClassO.IdSucursal;
            cbSucursalDestino.DisplayMember = "suc_nombre";
            cbSucursalDestino.ValueMember = "suc_id";
            cbSucursalDestino.DataSource = ClassSucOLoc.LeerSucursales();
            // The destination starts on the first branch in the list, not the current one.
            // ValidarAlmacenes is what stops origin and destination from being the same warehouse.
            cbSucursalDestino.SelectedIndex = 0;
            // Origin gets the main warehouse of the terminal's branch, destination gets the first
            // warehouse in the list.
            CargarAlmacenesOrigen();
            CargarAlmacenesDestino();

            // The folio shown for a new record is only a preview (last id + 1). The real id is
            // generated inside the saved script by SiguienteIdSalida, so two terminals saving at
            // once can store a number different from the one displayed.
            int folio;
            // Example: if the last stored exit is 41, the box shows 42.
            folio = ClassAlmSal.UltimaSalidaIngresada() + 1;
            txtFolio.Text = folio.ToString();

            if (_IdSalida > 0)
            {
                // For an existing record the preview folio is replaced by the record's own id.
                CargarSalida(_IdSalida);
            }

            // Grid edits are recalculated only from this point on, so loading an existing record
            // does not trigger recalculation row by row.
            _ModificarGrid = true;
            // Leaves the cursor in the code box, so a scanner can be used as soon as the form
            // opens.
            txtCodigo.Focus();
        }

        /// <summary>
        /// The second-unit columns appear only when InventarioBinario is on. Stock columns also
        /// need the "verexistenciasentraspasos" permission, so Existencia2 needs both the flag and
        /// the permission.
        /// </summary>
        private void CargarPerfilYoAmbiente()
        {
            // All three second-unit columns follow the flag. Existencia2 is overwritten just below
            // by the combined flag-and-permission rule.
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

            // The permission result controls the first stock column on its own.
            var b1 = ClassAv.Permisos(ClassO.Permisos, "verexistenciasentraspasos", false);
            dgvcExistencia.Visible = b1;

            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario & b1;
        }
        /// <summary>
        /// Selects the main warehouse of ClassO.IdSucursal, the terminal's own branch, whatever
        /// branch the origin combo shows.
        /// </summary>
        private void CargarAlmacenesOrigen()
        {
            // Rebuilt from ClassO.IdSucursal on every call, so the default warehouse is that
            // branch's main one.
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(ClassO.IdSucursal);
            cbAlmacenOrigen.DisplayMember = "alm_nombre";
            cbAlmacenOrigen.ValueMember = "alm_id";
            // ListaAlmacenes takes no branch, so the list itself does not change when another
            // origin branch is picked. Only the selection is reset.
            cbAlmacenOrigen.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenOrigen.SelectedValue = ClassSucLoc.IdAlmacenPrincipal;
        }

        private void CargarAlmacenesDestino()
        {
            cbAlmacenDestino.DisplayMember = "alm_nombre";
            cbAlmacenDestino.ValueMember = "alm_id";
            cbAlmacenDestino.DataSource = ClassAlmLoc.ListaAlmacenes();
            // The destination always restarts at index 0 after a reload. Callers that need another
            // warehouse must set SelectedValue afterwards.
            cbAlmacenDestino.SelectedIndex = 0;
        }
        /// <summary>
        /// Saves the transfer as one script run on the "nube" connection. Inventory is posted
        /// locally only after that call succeeds, so a failed cloud save never moves stock.
        /// </summary>
        private void GuardarSalida()
        {
            // Commits a cell still being edited so validation and the saved script see its value.
            dgvArticulos.EndEdit();
            // ValidarTodo includes the user's confirmation and the cloud check, so a false here
            // can also mean the user said no.
            bool b1 = ValidarTodo();
            if (b1 == false)
            {
                return;
            }

            // Cleared before saving, so the flag stays false unless the save below succeeds.
            claseTemporalv.Seleccionado = false;

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo reaches the
            // script as id 0.
            int idsucursalorigen = Convert.ToInt32(cbSucursalOrigen.SelectedValue);
            int idalmacenorigen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);
            int idsucursaldestino = Convert.ToInt32(cbSucursalDestino.SelectedValue);
            int idalmacendestino = Convert.ToInt32(cbAlmacenDestino.SelectedValue);

            // Branch and warehouse names are stored next to their ids in the record. Each lookup
            // object is built twice, first for origin and then for destination, so the field keeps
            // whichever was read last.
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(idsucursalorigen);
            string sucursalorigen = ClassSucOLoc.Nombre;
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(idsucursaldestino);
            string sucursaldestino = ClassSucOLoc.Nombre;

            ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal(idalmacenorigen);
            string almacenorigen = ClassAlmLoc.Nombre;
            ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal(idalmacendestino);
            string almacendestino = ClassAlmLoc.Nombre;

            // The date is taken from the picker. Posting uses DateTime.Now separately.
            DateTime fecha = dtpFecha.Value;
            string coment = rtxtComentarios.Text;
            bool inventariar = false;
            int inventario = 0;
            // 1900-01-01 stands for "not posted" when the user declines posting or is never asked.
            DateTime fechainventario = new DateTime(1900, 1, 1);
            // The header insert takes these cash amounts, and this form always sends them as "0".
            string retiro = "0";
            string retirousd = "0";
            string pagoefectivo = "0";
            string pagousd = "0";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Only a new record can be posted to inventory at save time. Editing an existing one
            // rewrites header and lines and never posts stock.
            if (_IdSalida == 0)
            {
                // Only asked for a new exit. Example: with TsPreguntarInventariar set to Si,
                // inventario becomes 1 and fechainventario becomes now without a question.
                inventariar = InventariarSalidaPreguntar();
                inventario = inventariar ? 1 : 0;
                fechainventario = inventariar ? DateTime.Now : fechainventario;

                // The SQL variable name embeds branch and terminal ids, for example "@idsals3t2"
                // for branch 3, terminal 2, keeping it distinct per terminal inside the generated
                // batch.
                string vnIdSalida = "@idsals" + _idsuco.ToString() + "t" + _idtero.ToString();
                // The order inside the script matters: declare the variable, give it the next exit
                // id, insert the header, then the lines, which use the same variable.
                sb.AppendLine(ClassC.VariableDeclarar(vnIdSalida, "INT"));
                sb.AppendLine(ClassAlmSal.SiguienteIdSalida(vnIdSalida));
                sb.AppendLine(ClassAlmSal.InsertSalidaStr(vnIdSalida, fecha, retiro, retirousd, pagoefectivo, pagousd, idsucursalorigen, idsucursaldestino, sucursalorigen, sucursaldestino, idalmacenorigen, idalmacendestino, almacenorigen, almacendestino, _IdUsuario, _NombreUsuario, inventario, fechainventario, coment));
                sb.AppendLine(GuardarSalidaDetalle(vnIdSalida));

                // When posting, a transfer record with its own generated id and a copy of the
                // lines is added to the same batch, so it is stored only if the exit is stored.
                if (inventariar)
                {
                    // Example: branch 3, terminal 2 gives "@idtrass3t2", which keeps the
                    // transfer's id apart from the exit's "@idsals3t2" in the same batch.
                    string vnIdTraspaso = "@idtrass" + _idsuco.ToString() + "t" + _idtero.ToString();
                    sb.AppendLine(ClassC.VariableDeclarar(vnIdTraspaso, "INT"));
                    sb.AppendLine(ClassTras.SiguienteIdTraspaso(vnIdTraspaso));
                    sb.AppendLine(ClassTras.InsertTraspasoStr(vnIdTraspaso, fecha, idsucursalorigen, idsucursaldestino, sucursalorigen, sucursaldestino, idalmacenorigen, idalmacendestino, almacenorigen, almacendestino, _IdUsuario, _NombreUsuario, coment));
                    sb.AppendLine(GuardarTraspasoDetalle(vnIdTraspaso));
                }
            }
            else
            {
                // The update keeps the posting fields out of the call, so editing does not change
                // whether the exit was posted.
                sb.AppendLine(ClassAlmSal.UpdateSalidaStr(_IdSalida, fecha, idsucursalorigen, idsucursaldestino, sucursalorigen, sucursaldestino, idalmacenorigen, idalmacendestino, almacenorigen, almacendestino, _IdUsuario, _NombreUsuario, coment));
                // The same detail builder takes either a variable name or a literal id as text,
                // since it only splices the string into the script.
                sb.AppendLine(GuardarSalidaDetalle(_IdSalida.ToString()));
            }

            // The message wording follows whether the record was new or edited.
            string instr = _IdSalida > 0 ? "SALIDA MODIFICADA" : "SALIDA INGRESADA";
            string enstr = _IdSalida > 0 ? "SALIDA NO MODIFICADA" : "SALIDA NO INGRESADA";
            // The procedure name is also built per branch and terminal, for example "almsals3t2".
            string spname = "almsals" + _idsuco.ToString() + "t" + _idtero.ToString();

            // The whole batch goes in one LlamarSp call on the "nube" connection. Only its boolean
            // result decides which branch runs next.
            bool b2 = ClassC.LlamarSp(spname, sb.ToString(), "nube");
            if (!b2)
            {
                // On failure the form stays open with all rows, so the user can try saving again.
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", enstr);
            }
            else
            {
                // Runs only after the cloud save succeeded. IngresarInventarios2 returns at once
                // when inventariar is false.
                IngresarInventarios2(inventariar, fechainventario);

                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ALMACENES SALIDAS", instr);
                // Stops the FormClosing confirmation and tells the caller, through
                // claseTemporalv.Seleccionado, that a record was saved.
                _PreguntarCerrar = false;
                claseTemporalv.Seleccionado = true;
                // Close runs after _PreguntarCerrar is cleared, so FormClosing lets it through
                // without a question.
                Close();
            }

        }
        /// <summary>
        /// Returns script text rather than running anything. It first deletes every detail line of
        /// the exit and then inserts one line per grid row, so saving an edited record replaces its
        /// lines completely. Reads Costo, Cantidad and other cells as they are displayed, which
        /// means formatted strings.
        /// </summary>
        private string GuardarSalidaDetalle(string idsalida)
        {
            // Read once and used for the price of every line.
            int idsucursalorigen = Convert.ToInt32(cbSucursalOrigen.SelectedValue);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The delete comes first, so re-saving an exit never leaves its older lines next to
            // the new ones.
            sb.AppendLine(ClassAlmSal.BorrarSalidaDetalleStr(idsalida));

            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(rrr.Cells["dgvcIdArticulo"].Value);
                // Quantities go in as the cell's text. The decimal 1 that ArticuloEncontrado puts
                // in a cell becomes "1".
                string cantidad = rrr.Cells["dgvcCantidad"].Value.ToString();
                string cantidad2 = rrr.Cells["dgvcCantidad2"].Value.ToString();
                string articulo = rrr.Cells["dgvcDescripcion"].Value.ToString();
                int idumc = Convert.ToInt32(rrr.Cells["dgvcIdUmc"].Value);
                // Contenido is parsed with es-MX. A picker value "12" or a cell decimal 12 both
                // give 12.
                decimal contenido = Convert.ToDecimal(rrr.Cells["dgvcContenido"].Value, mexico);
                int idumv = Convert.ToInt32(rrr.Cells["dgvcIdUmv"].Value);
                // idum is filled from the same sale-unit cell as idumv.
                int idum = Convert.ToInt32(rrr.Cells["dgvcIdUmv"].Value);
                // CANT x CONT is parsed with es-MX, so "1,234.5" becomes 1234.5.
                decimal candesc = Convert.ToDecimal(rrr.Cells["dgvcCantidadFinal"].Value, mexico);
                string costo = rrr.Cells["dgvcCosto"].Value.ToString();
                // Exit lines carry no discount and no tax. Both are fixed at "0.00".
                string pordesc = "0.00";
                string pordesc2 = "0.00";
                string importe = rrr.Cells["dgvcImporte"].Value.ToString();
                // Price is the article's price at the origin branch, formatted with grouping, for
                // example 1234.5 becomes "1,234.50".
                string precio = ClassSucs.LeerPrecioArticuloArt(idarticulo, idsucursalorigen, 1).ToString("###,##0.00");
                string iva = "0.00";

                sb.AppendLine(ClassAlmSal.InsertDetalleSalidaStr(idsalida, cantidad, cantidad2, articulo, idumc, contenido, idumv, idum, candesc, costo, pordesc, pordesc2, importe, precio, iva, idarticulo));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Environment setting TsPreguntarInventariar: No never posts, Si always posts, Pregunta
        /// asks the user. Any other value means no posting.
        /// </summary>
        private bool InventariarSalidaPreguntar()
        {
            // Starts at false, so any setting value not handled below means no posting.
            bool b1 = false;
            int tspreguntarinventariar = ClassAmbAlmaLoc.TsPreguntarInventariar;

            switch (tspreguntarinventariar)
            {
                case (int)ZalviVan.TsPreguntarInventariar.No:
                    break;

                case (int)ZalviVan.TsPreguntarInventariar.Pregunta:
                    // Reset first, so closing the question without a yes counts as no.
                    _Respuesta = false;
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "INVENTARIAR SALIDA", "DESEA INVENTARIAR SALIDA ?", this);
                    b1 = _Respuesta;
                    break;

                case (int)ZalviVan.TsPreguntarInventariar.Si:
                    b1 = true;
                    break;
                default:
                    break;
            }
            return b1;
        }
        private bool GuardarTraspaso()
        {
            bool r1 = false;

            int idsucursalorigen = Convert.ToInt32(cbSucursalOrigen.SelectedValue);
            int idalmacenorigen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);
            int idsucursaldestino = Convert.ToInt32(cbSucursalDestino.SelectedValue);
            int idalmacendestino = Convert.ToInt32(cbAlmacenDestino.SelectedValue);

            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(idsucursalorigen);
            string sucursalorigen = ClassSucOLoc.Nombre;
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(idsucursaldestino);
            string sucursaldestino = ClassSucOLoc.Nombre;

            ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal(idalmacenorigen);
            string almacenorigen = ClassAlmLoc.Nombre;
            ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal(idalmacendestino);
            string almacendestino = ClassAlmLoc.Nombre;

            DateTime fecha = dtpFecha.Value;
            string coment = rtxtComentarios.Text;

            r1 = ClassTras.InsertTraspaso(fecha, idsucursalorigen, idsucursaldestino, sucursalorigen, sucursaldestino, idalmacenorigen, idalmacendestino, almacenorigen, almacendestino, _IdUsuario, _NombreUsuario, coment);

            return r1;
        }
        /// <summary>
        /// Builds the transfer's detail script the same way as the exit detail: it deletes the
        /// lines first, then inserts every grid row, with price, discount and tax fixed at zero.
        /// </summary>
        private string GuardarTraspasoDetalle(string idtraspaso)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Deletes the transfer's lines by the same id the insert uses, matching the exit
            // detail pattern.
            sb.AppendLine(ClassTras.BorrarTraspasoDetalleStr(idtraspaso));

            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                string cantidad = rrr.Cells["dgvcCantidad"].Value.ToString();
                string cantidad2 = rrr.Cells["dgvcCantidad2"].Value.ToString();
                string articulo = rrr.Cells["dgvcDescripcion"].Value.ToString();
                int idumc = Convert.ToInt32(rrr.Cells["dgvcIdUmc"].Value);
                decimal contenido = Convert.ToDecimal(rrr.Cells["dgvcContenido"].Value, mexico);
                int idumv = Convert.ToInt32(rrr.Cells["dgvcIdUmv"].Value);
                int idum = Convert.ToInt32(rrr.Cells["dgvcIdUmv"].Value);
                decimal candesc = Convert.ToDecimal(rrr.Cells["dgvcCantidadFinal"].Value, mexico);
                string costo = rrr.Cells["dgvcCosto"].Value.ToString();
                string pordesc = "0.00";
                string pordesc2 = "0.00";
                string importe = rrr.Cells["dgvcImporte"].Value.ToString();
                // The transfer lines carry price "0.00". The exit lines carry the origin branch's
                // price.
                string precio = "0.00";
                string iva = "0.00";
                int idarticulo = Convert.ToInt32(rrr.Cells["dgvcIdArticulo"].Value);

                sb.AppendLine(ClassTras.InsertTraspasoDetalleStr(idtraspaso, cantidad, cantidad2, articulo, idumc, contenido, idumv, idum, candesc, costo, pordesc, pordesc2, importe, precio, iva, idarticulo));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads an existing exit. The destination warehouse list is reloaded before its value is
        /// set, because CargarAlmacenesDestino resets the selection to index 0. The origin list is
        /// reloaded and then set for the same reason. Detail lines come from _dtDetalle, which the
        /// caller has to supply.
        /// </summary>
        private void CargarSalida(int idsalida)
        {
            // The folio now shows the stored id instead of the preview number.
            txtFolio.Text = idsalida.ToString();
            // From here on ClassAlmSal describes the loaded record. ValidarTodoInventario reads
            // its IdSucursalOrigen later.
            ClassAlmSal = new ZalviVan.claseAlmacenesSalidas(idsalida);

            // Set in code while another control is active, so the combos' change handlers do not
            // run their reloads.
            cbSucursalOrigen.SelectedValue = ClassAlmSal.IdSucursalOrigen;
            CargarAlmacenesOrigen();
            cbAlmacenOrigen.SelectedValue = ClassAlmSal.IdAlmacenOrigen;
            cbSucursalDestino.SelectedValue = ClassAlmSal.IdSucursalDestino;
            CargarAlmacenesDestino();
            cbAlmacenDestino.SelectedValue = ClassAlmSal.IdAlmacenDestino;

            // Date, employee, comments and origin branch are copied from the stored header.
            dtpFecha.Value = ClassAlmSal.Fecha;
            _IdUsuario = ClassAlmSal.IdEmpleado;
            _NombreUsuario = ClassAlmSal.NombreEmpleado;
            lblEmpleado.Text = ClassAlmSal.NombreEmpleado;
            _IdSucursal = ClassAlmSal.IdSucursalOrigen;
            rtxtComentarios.Text = ClassAlmSal.Comentarios;
            // Keeps whether the stored exit is already posted, so ValidarInventario can refuse to
            // post it again.
            _inventariado = ClassAlmSal.Inventario;

            // The lines come only from the table the caller passed in. The record's own detail is
            // not read here.
            CargarSalidaDetalle(_dtDetalle);
        }

        /// <summary>
        /// The stock columns start at 0 for each row and are filled by the CargarExistencias call
        /// after the loop. Codes are taken from the current article data, not from the stored line.
        /// </summary>
        private void CargarSalidaDetalle(System.Data.DataTable dtDetalle)
        {
            foreach (DataRow rrr in dtDetalle.Rows)
            {
                // Each line's article is read for the terminal's branch, to get current codes and
                // the second unit name.
                int idarticulocargar = Convert.ToInt32(rrr["det_idarticulo"]);
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulocargar, ClassO.IdSucursal, 1);
                string umvimpre2 = ClassArtLoc.UmVimpre2;

                string cantidad = rrr["det_cantidad"].ToString();
                string cantidad2 = rrr["det_cantidad2"].ToString();
                string codigo = string.Empty;
                string articulo = rrr["det_descripcion"].ToString();
                // Unit ids come from the stored line. Their print names are looked up below.
                int idumc = Convert.ToInt32(rrr["det_idumc"]);
                decimal contenido = Convert.ToDecimal(rrr["det_contenido"], mexico);
                int idumv = Convert.ToInt32(rrr["det_idumv"]);
                decimal candesc = Convert.ToDecimal(rrr["det_cantidadfinal"], mexico);
                // Costo and importe come from the stored line and are shown with two decimals and
                // thousands grouping in the current culture.
                decimal costo = Convert.ToDecimal(rrr["det_costo"]);
                decimal importe = Convert.ToDecimal(rrr["det_costoimporte"]);

                // The unit catalog object is rebuilt twice, once per unit id, to read each print
                // name.
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumc);
                string umimpreumc = ClassUmLoc.Impresion;
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumv);
                string umimpreumv = ClassUmLoc.Impresion;

                // With an alternate code the cell shows two lines, the alternate code then the
                // main code. That is why dgvcCodigo wraps.
                codigo = ClassArtLoc.CodigoAlterno;
                // Example: alternate "A1" and main "7501" show as "A1" on one line and "7501" on
                // the next.
                if (codigo.Length > 0)
                {
                    codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                }
                else
                {
                    codigo = ClassArtLoc.Codigo;
                }

                // Adds one empty row at the end. Its index is RowCount - 1.
                dgvArticulos.Rows.Add(1);
                int nfila = dgvArticulos.RowCount - 1;
                // Both stock cells start at 0 and are replaced by CargarExistencias after the
                // loop.
                dgvArticulos.Rows[nfila].Cells["dgvcExistencia"].Value = 0;
                dgvArticulos.Rows[nfila].Cells["dgvcCantidad"].Value = cantidad;
                dgvArticulos.Rows[nfila].Cells["dgvcUmCompra"].Value = umimpreumc;
                dgvArticulos.Rows[nfila].Cells["dgvcContenido"].Value = contenido;
                dgvArticulos.Rows[nfila].Cells["dgvcUmVenta"].Value = umimpreumv;
                dgvArticulos.Rows[nfila].Cells["dgvcCantidadFinal"].Value = candesc;
                dgvArticulos.Rows[nfila].Cells["dgvcExistencia2"].Value = 0;
                dgvArticulos.Rows[nfila].Cells["dgvcCantidad2"].Value = cantidad2;
                dgvArticulos.Rows[nfila].Cells["dgvcUM2"].Value = umvimpre2;
                dgvArticulos.Rows[nfila].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[nfila].Cells["dgvcDescripcion"].Value = articulo;
                dgvArticulos.Rows[nfila].Cells["dgvcCosto"].Value = costo.ToString("###,##0.00"); 
                dgvArticulos.Rows[nfila].Cells["dgvcImporte"].Value = importe.ToString("###,##0.00"); 
                dgvArticulos.Rows[nfila].Cells["dgvcIdArticulo"].Value = idarticulocargar;
                dgvArticulos.Rows[nfila].Cells["dgvcIdUmc"].Value = idumc;
                dgvArticulos.Rows[nfila].Cells["dgvcIdUmv"].Value = idumv;

            }
            // Stock is read for all rows at once. CargarExistencias also refreshes the total, and
            // the view then jumps to the last row.
            CargarExistencias();
            MostrarUltimo();
        }
        /// <summary>
        /// Re-reads stock for every row from the selected origin warehouse and then refreshes the
        /// total. A row with no stock record keeps whatever value it already showed.
        /// </summary>
        private void CargarExistencias()
        {
            // One warehouse id is used for every row, the one selected when this runs.
            int idalmacen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);

            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(rrr.Cells["dgvcIdArticulo"].Value);

                // An article with no stock row in that warehouse keeps the value it already had, 0
                // for rows loaded from a record.
                var dt2 = ClassAlm.LeerExistencias(idarticulo, idalmacen);
                var b2 = ClassAb.DatatableWhithRows(dt2);
                if (b2 == false)
                {
                    continue;
                }

                // Stock values are parsed with es-MX before formatting.
                decimal existencia = Convert.ToDecimal(dt2.Rows[0]["exi_existencia"], mexico);
                decimal existencia2 = Convert.ToDecimal(dt2.Rows[0]["exi_existencia2"], mexico);
                // "0.###" drops trailing zeros. For example 12.500 shows as "12.5" and 3 shows as
                // "3".
                rrr.Cells["dgvcExistencia"].Value = existencia.ToString("0.###");
                rrr.Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
            }
            CargarSumatoria();
        }
        /// <summary>
        /// The total adds the Cantidad column only, in the unit each row is entered in. For
        /// example, 2 boxes plus 5 pieces shows 7. With no rows it returns early and leaves the
        /// previous text.
        /// </summary>
        private void CargarSumatoria()
        {
            var b1 = ClassAb.GridWhithRows(dgvArticulos);
            if (!b1)
            {
                return;
            }
            // Example: rows with 1.5 and 2 give "3.5", and a total of 1234 shows as "1,234" with
            // the current culture's grouping.
            decimal cantidad = 0;

            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                cantidad = cantidad + ClassAb.Dec0(rrr.Cells["dgvcCantidad"]);
            }

            txtCantidad.Text = cantidad.ToString("###,##0.###");

        }
        /// <summary>
        /// Opens the article picker. _ModificarGrid stays off while rows are added, so CellEndEdit
        /// does not recalculate half-filled rows. It is switched back on on both the cancel path
        /// and the success path.
        /// </summary>
        private void SeleccionarArticulos()
        {
            // Commits a pending cell edit while _ModificarGrid is still true, so that edit is
            // recalculated before the gate closes.
            dgvArticulos.EndEdit();
            _ModificarGrid = false;
            // Focus goes to the code box first, so it is there when the picker closes without a
            // choice.
            SetFocus();

            // Emptied before the picker opens, so ids from an earlier pick are never added again.
            claseTemporalv.ListaIdsArticulos.Clear();

            using (var frm1 = new frmArticulos())
            {
                frm1._Seleccionar = true;
                // The caption passed to the picker uses non-breaking spaces (U+00A0) between its
                // words.
                frm1._SeleccionarStr = "ENVIAR\u00A0A\u00A0SALIDA";
                
                frm1.ShowDialog();
            }

            // The picker sets Seleccionado. A cancel leaves it false and nothing is added.
            bool b1 = claseTemporalv.Seleccionado;

            if (b1 == false)
            {
                _ModificarGrid = true;
                return;
            }
            
            ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);
            // The last row, the newly added one, gets its Cantidad cell selected so the quantity
            // can be typed at once.
            SetFocusCantidad();
            CargarSumatoria();
            _ModificarGrid = true;
        }
        /// <summary>
        /// Scrolls to and selects the last row's quantity. On an empty grid the index is -1 and the
        /// exception is ignored on purpose.
        /// </summary>
        private void MostrarUltimo()
        {
            try
            {
                // Example: with 5 rows, row 4 is scrolled into view and its Cantidad cell
                // selected.
                int ultimo = dgvArticulos.RowCount - 1;
                dgvArticulos.FirstDisplayedScrollingRowIndex = ultimo;
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[ultimo].Cells["dgvcCantidad"].Selected = true;
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// Search opened from a typed letter: the picker starts already filtered by that character.
        /// Success is judged by the id list being non-empty, not by the Seleccionado flag.
        /// </summary>
        private void BuscarArticulosManual(string texto)
        {
            // Focus is moved back to the code box before the picker opens.
            SetFocus();

            claseTemporalv.ListaIdsArticulos.Clear();

            using (var frm1 = new frmArticulos())
            {
                frm1._Seleccionar = true;
                frm1._SeleccionarStr = "ENVIAR\u00A0A\u00A0SALIDA";
                // _BuscarAutomatico with _Texto opens the picker already searching for the typed
                // character.
                frm1._BuscarAutomatico = true;
                frm1._Texto = texto;
                frm1.ShowDialog();
            }

            // The total is not refreshed here, because ArticuloEncontrado recalculates each new
            // row through ModificarLocalBase, which refreshes it.
            var valida = claseTemporalv.ListaIdsArticulos.Count > 0;

            if (valida == false)
            { return; }

            ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);

        }
        /// <summary>
        /// Adds one row per article id, always with quantity 1 and stock read from the origin
        /// warehouse. Duplicates are not merged, so the same id twice gives two rows.
        /// </summary>
        private void ArticuloEncontrado(List<int> listaarticulos)
        {
            // Off during the loop so CellEndEdit cannot recalculate rows that are still being
            // filled.
            _ModificarGrid = false;

            foreach (int item in listaarticulos)
            {

                // Read for the terminal's branch, whichever origin branch is selected.
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(item, ClassO.IdSucursal, 1);
                string codigo = ClassArtLoc.CodigoAlterno;
                if (codigo.Length > 0)
                {
                    codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                }
                else
                {
                    codigo = ClassArtLoc.Codigo;
                }

                // Every new row starts at quantity 1 in both units. The user changes it in the
                // Cantidad cell afterwards.
                decimal cantidad = decimal.One;
                decimal cantidad2 = decimal.One;
                
                string um2 = ClassArtLoc.UmVimpre2;
                string articulo = ClassArtLoc.Nombre;

                // Importe starts at the unit cost, which is the value for quantity 1.
                // ModificarLocalBase recomputes it just below.
                decimal costo = ClassArtLoc.CostoUnidadM1;
                decimal importe = ClassArtLoc.CostoUnidadM1;

                // When TraspasoSalidaContenido1 is on, the row uses the sale unit with content 1.
                // Otherwise it uses the purchase unit and the article's content. For example, a
                // box of 12 gives CANT x CONT = 12 for quantity 1.
                int idumc1 = ClassAmbArtLoc.TraspasoSalidaContenido1 ? ClassArtLoc.IdUmV : ClassArtLoc.IdUmC;
                string umc = ClassAmbArtLoc.TraspasoSalidaContenido1 ? ClassArtLoc.UmVimpre : ClassArtLoc.UmCimpre;
                decimal contenido = ClassAmbArtLoc.TraspasoSalidaContenido1 ? decimal.One : ClassArtLoc.Contenido;

                int idumcv = ClassArtLoc.IdUmV;
                string umv = ClassArtLoc.UmVimpre;

                int idalmacen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);
                // Stock for each article comes from the origin warehouse selected right now. A
                // missing record leaves both values at 0.
                var dt1 = ClassAlm.LeerExistencias(item, idalmacen);
                decimal existencia1 = 0, existencia2 = 0;

                var b1 = ClassAb.DatatableWhithRows(dt1);
                if (b1)
                {
                    existencia1 = Convert.ToDecimal(dt1.Rows[0]["exi_existencia"]);
                    existencia2 = Convert.ToDecimal(dt1.Rows[0]["exi_existencia2"]);
                }

                dgvArticulos.Rows.Add(1);
                int Nfila = dgvArticulos.RowCount - 1;
                dgvArticulos.Rows[Nfila].Cells["dgvcExistencia"].Value = existencia1.ToString("0.###");
                dgvArticulos.Rows[Nfila].Cells["dgvcCantidad"].Value = cantidad;
                dgvArticulos.Rows[Nfila].Cells["dgvcUmCompra"].Value = umc;
                dgvArticulos.Rows[Nfila].Cells["dgvcContenido"].Value = contenido;
                dgvArticulos.Rows[Nfila].Cells["dgvcUmVenta"].Value = umv;
                dgvArticulos.Rows[Nfila].Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
                dgvArticulos.Rows[Nfila].Cells["dgvcCantidad2"].Value = cantidad2;
                dgvArticulos.Rows[Nfila].Cells["dgvcUM2"].Value = um2;
                dgvArticulos.Rows[Nfila].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[Nfila].Cells["dgvcDescripcion"].Value = articulo;
                // Cost keeps up to six decimals so Importe can be recalculated from the displayed
                // text without losing precision.
                dgvArticulos.Rows[Nfila].Cells["dgvcCosto"].Value = ClassArtLoc.CostoUnidadM1.ToString("###,###0.######");
                dgvArticulos.Rows[Nfila].Cells["dgvcImporte"].Value = importe.ToString("###,###0.######");
                dgvArticulos.Rows[Nfila].Cells["dgvcIdArticulo"].Value = item;
                // The purchase-unit id stored in the row follows the same flag as the printed unit
                // and the content above.
                dgvArticulos.Rows[Nfila].Cells["dgvcIdUmc"].Value = idumc1;
                dgvArticulos.Rows[Nfila].Cells["dgvcIdUmv"].Value = idumcv;

                // Called for each new row, so after several additions the view ends on the last
                // one.
                MostrarUltimo();

                string ncol = "dgvcCantidad";
                // Calls the base routine directly to compute CANT x CONT and Importe for the new
                // row, because the _ModificarGrid guard is off during bulk adds.
                ModificarLocalBase(Nfila, ncol);
            }
            _ModificarGrid = true;
        }
        /// <summary>
        /// A single backslash or apostrophe is not looked up. Any other code not found returns
        /// focus to the box with its text selected for retyping.
        /// </summary>
        private void BuscarCodigo(string codigo)
        {
            int idarticulo = 0;
            var entro = true;
            if (entro)
            { 
                // Example: "\" or "'" alone is not looked up. "'A", with two characters, is.
                if (codigo.Length == 1)
                {
                    switch (codigo)
                    {
                        case "\\":
                        case "'":
                            entro = false;
                            break;
                        default:
                            break;
                    }
                }
            }
            if (entro)
            {
                // A result above zero means the code matched an article. Any other value is
                // treated as not found.
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(codigo);

                if (idarticulo > 0)
                {
                    List<int> listaarticulos = new List<int>();
                    listaarticulos.Add(idarticulo);
                    // The wait cursor covers the reads and the row insert, and is put back after
                    // focus moves to the new quantity.
                    this.Cursor = Cursors.WaitCursor;
                    ArticuloEncontrado(listaarticulos);
                    SetFocusCantidad();
                    this.Cursor = Cursors.Default;
                    entro = false;
                }
                else
                {
                    // Not found: the text stays and is fully selected, so the next scan replaces
                    // it.
                    SetFocus();
                }
            }
        }

        /// <summary>
        /// Selects the whole text so the next scan or keystroke replaces the previous code.
        /// </summary>
        private void SetFocus()
        {
            txtCodigo.Focus();
            // The caret is moved to the end first, and SelectAll then selects the whole text, so
            // the next keystroke replaces it.
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
            txtCodigo.SelectAll();
        }



        /// <summary>
        /// Always selects the last row, which is the one just added.
        /// </summary>
        private void SetFocusCantidad()
        {
            // Skips the move when the grid has no selected cell, for example after a cancelled
            // search on an empty grid.
            bool b1 = ClassAb.GridWhithCellsSel(dgvArticulos);
            if (!b1)
            {
                return;
            }

            // Always the last row, whichever row was selected before.
            int renglon = dgvArticulos.RowCount - 1;
            dgvArticulos.ClearSelection();
            dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Selected = true;
            dgvArticulos.Focus();
        }
        /// <summary>
        /// Copies an internal order into the grid. The destination is set to the ordering branch
        /// and its main warehouse. Rows are added on top of the existing ones, not in place of
        /// them.
        /// </summary>
        private void SeleccionarPedidos()
        {
            dgvArticulos.EndEdit();
            _ModificarGrid = false;
            // An empty table until the order's detail is read. It is only used when every check
            // below passes.
            System.Data.DataTable dt1 = new System.Data.DataTable();
            bool rr;

            using (var frm1 = new frmPedidosInternos())
            {
                // Seleccionar makes the orders form return a choice through claseTemporalv instead
                // of just browsing.
                frm1.Seleccionar = true;
                frm1.ShowDialog();
            }

            // Each step runs only if the previous one succeeded: a selection was made, the order
            // exists with an id > 0, and it has detail rows.
            rr = claseTemporalv.Seleccionado;
            if (rr)
            {
                // Built from the chosen id. An id of 0 or less on the result means the order was
                // not found.
                ClassPedInter = new ZalviVan.clasePedidosInternos(claseTemporalv.IdPedido);
                rr = ClassPedInter.IdPedido > 0;
            }
            if (rr)
            {

                dt1 = ClassPedInter.LeerDetallePedido(claseTemporalv.IdPedido);
                rr = ClassAb.DatatableWhithRows(dt1);
            }

            if (rr)
            {
                // The destination branch is set in code, so its change handler does not reload the
                // destination warehouses.
                cbSucursalDestino.SelectedValue = ClassPedInter.IdSucursal;
                // The destination warehouse becomes the ordering branch's main one, chosen from
                // the same warehouse list.
                ClassSucLoc = new ZalviVan.claseSucursalesaLocal(ClassPedInter.IdSucursal);
                cbAlmacenDestino.SelectedValue = ClassSucLoc.IdAlmacenPrincipal;

                foreach (DataRow rrr in dt1.Rows)
                {
                    int idarticulonuevo = Convert.ToInt32(rrr["pedd_idarticulo"]);
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulonuevo, ClassO.IdSucursal, 1);
                    string umvimpre2 = ClassArtLoc.UmVimpre2;
                    // Quantities come from the order as they are. No culture is given for these
                    // two conversions.
                    decimal cantidad = Convert.ToDecimal(rrr["pedd_cantidad"]);
                    decimal cantidad2 = Convert.ToDecimal(rrr["pedd_cantidad2"]);
                    string codigos = rrr["pedd_codigo"].ToString();
                    string codigos2 = rrr["pedd_codigoalterno"].ToString();
                    string nombres = rrr["pedd_nombre"].ToString();
                    int idumc = Convert.ToInt32(rrr["pedd_idumc"]);
                    decimal contenido = Convert.ToDecimal(rrr["pedd_contenido"], mexico);
                    int idumv = Convert.ToInt32(rrr["pedd_idumv"]);

                    ClassUmLoc = new ZalviVan.claseCatUmLocal(idumc);
                    string umimpreumc = ClassUmLoc.Impresion;
                    ClassUmLoc = new ZalviVan.claseCatUmLocal(idumv);
                    string umimpreumv = ClassUmLoc.Impresion;

                    // Importe uses the article's current unit cost, not a value stored in the
                    // order. For example, 4 × 12.50 = 50.
                    decimal importe = cantidad * ClassArtLoc.CostoUnidadM1;
                    // Here the order's main code comes first and the alternate code second, on its
                    // own line.
                    var codigo = codigos;
                    if (codigos2.Length > 0)
                    {
                        codigo = codigo + Environment.NewLine + codigos2;
                    }

                    // Stock is read from the origin warehouse selected at this moment, one read
                    // per article.
                    var idalmacen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);
                    var dt1b = ClassAlm.LeerExistencias(idarticulonuevo, idalmacen);
                    decimal existencia1 = 0, existencia2 = 0;

                    // rr is reused here. A missing stock record only leaves existencia at 0. The
                    // loop goes on either way.
                    rr = ClassAb.DatatableWhithRows(dt1b);
                    if (rr)
                    {
                        existencia1 = Convert.ToDecimal(dt1b.Rows[0]["exi_existencia"]);
                        existencia2 = Convert.ToDecimal(dt1b.Rows[0]["exi_existencia2"]);
                    }

                    dgvArticulos.Rows.Add(1);
                    int Nfila = dgvArticulos.RowCount - 1;
                    dgvArticulos.Rows[Nfila].Cells["dgvcExistencia"].Value = existencia1.ToString("0.###");
                    dgvArticulos.Rows[Nfila].Cells["dgvcCantidad"].Value = cantidad;
                    dgvArticulos.Rows[Nfila].Cells["dgvcUmCompra"].Value = umimpreumc;
                    dgvArticulos.Rows[Nfila].Cells["dgvcContenido"].Value = contenido;
                    dgvArticulos.Rows[Nfila].Cells["dgvcUmVenta"].Value = umimpreumv;
                    // CANT x CONT is computed here directly, since these rows do not go through
                    // ModificarLocalBase. Example: 4 × 12 = 48 shows "48".
                    dgvArticulos.Rows[Nfila].Cells["dgvcCantidadFinal"].Value = Math.Round(cantidad * contenido, 3).ToString("###,##0.###");
                    dgvArticulos.Rows[Nfila].Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
                    dgvArticulos.Rows[Nfila].Cells["dgvcCantidad2"].Value = cantidad2;
                    dgvArticulos.Rows[Nfila].Cells["dgvcUM2"].Value = umvimpre2;
                    dgvArticulos.Rows[Nfila].Cells["dgvcCodigo"].Value = codigo;
                    dgvArticulos.Rows[Nfila].Cells["dgvcDescripcion"].Value = nombres;
                    // Cost keeps up to six decimals, matching the rows added by
                    // ArticuloEncontrado.
                    dgvArticulos.Rows[Nfila].Cells["dgvcCosto"].Value = ClassArtLoc.CostoUnidadM1.ToString("###,##0.######");
                    dgvArticulos.Rows[Nfila].Cells["dgvcImporte"].Value = importe.ToString("###,###0.######");
                    dgvArticulos.Rows[Nfila].Cells["dgvcIdArticulo"].Value = idarticulonuevo;
                    dgvArticulos.Rows[Nfila].Cells["dgvcIdUmc"].Value = idumc;
                    dgvArticulos.Rows[Nfila].Cells["dgvcIdUmv"].Value = idumv;

                    MostrarUltimo();
                }
                // The total is refreshed once after all order rows are in.
                CargarSumatoria();
            }
            // The gate reopens on every path, including a cancelled or empty order.
            _ModificarGrid = true;
            SetFocus();
        }
        /// <summary>
        /// Removes only the row of the first selected cell. MultiSelect is off, so that is the
        /// whole selection.
        /// </summary>
        private void BorrarDetalle()
        {
            dgvArticulos.EndEdit();
            // Closed while the row is removed and reopened at the end, also when nothing was
            // selected.
            _ModificarGrid = false;

            bool b1 = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (!b1)
            {
                _ModificarGrid = true;
                return;
            }

            // The row of the selected cell is removed and the total is recomputed from the rows
            // left.
            var idxrenglon = dgvArticulos.SelectedCells[0].RowIndex; 
            dgvArticulos.Rows.RemoveAt(idxrenglon);
            CargarSumatoria();

            _ModificarGrid = true;
        }
        /// <summary>
        /// Entry point for user edits. Does nothing on an empty grid or while rows are being added
        /// in bulk.
        /// </summary>
        private void ModificarLocal(int renglon, string columna)
        {
            // Both sides are evaluated. Edits on an empty grid or during bulk adds do nothing.
            bool b1 = ClassAb.GridWhithRows(dgvArticulos) & _ModificarGrid;
            if (b1)
            {
                ModificarLocalBase(renglon, columna);
            }
        }
        /// <summary>
        /// Only the Cantidad column is recalculated. CANT x CONT = cantidad × contenido, rounded to
        /// 3 decimals. Importe = cantidad × costo, rounded to 6. For example, 3 × 12 = 36 and 3 ×
        /// 2.5 = 7.5. A quantity of zero passes ValidarCantidad but leaves the derived cells
        /// unchanged.
        /// </summary>
        private void ModificarLocalBase(int renglon, string columna)
        {
            switch (columna)
            {
                case "dgvcCantidad":
                    // Failing rows show a warning naming the article, and their derived cells keep
                    // their old values.
                    bool b1 = ValidarCantidad(renglon);
                    if (b1)
                    {
                        // Dec0 reads the quantity cell as a decimal. The zero check below skips
                        // the recalculation for 0.
                        decimal cantidadfinal = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"]);
                        b1 = cantidadfinal > decimal.Zero;
                        if (b1)
                        {
                            // Cost is converted without a culture, so the text written by the
                            // adding methods is read back in the current culture.
                            decimal costo = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value);
                            decimal costopormonto = Math.Round(cantidadfinal * costo, 6);
                            decimal resul1 = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value, mexico);
                            // Example: quantity 2.5 with content 12 gives 30, shown as "30".
                            // Quantity 1.2345 with content 1 gives 1.235.
                            decimal resul = Math.Round(cantidadfinal * resul1, 3);
                            dgvArticulos.Rows[renglon].Cells["dgvcCantidadFinal"].Value = resul.ToString("###,##0.###");
                            dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = costopormonto.ToString("###,##0.######");
                        }
                        // The total is refreshed even when the quantity is 0, so a zeroed row
                        // drops out of the sum.
                        CargarSumatoria();
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Swaps the selected row with its neighbour by copying the grid, clearing it and adding
        /// rows back in order. Rows before indice are copied, then the pair, then rows from inter
        /// on. For example, moving row 2 up keeps row 0, adds row 2 then row 1, and copies from row
        /// 3 on.
        /// </summary>
        private void MoverRenglon(string direccion)
        {
            // With one row or none there is nothing to swap.
            if (dgvArticulos.RowCount > 1)
            {
                var b1 = false;
                var renglon = dgvArticulos.SelectedCells[0].RowIndex;
                // The column is kept so the same column can be selected again in the moved row.
                var celda = dgvArticulos.SelectedCells[0].ColumnIndex;
                var total = dgvArticulos.RowCount;
                int indice = 0;
                int inter = 0;
                int direc = 0;

                DataGridViewRow rrr1 = new DataGridViewRow();
                DataGridViewRow rrr2 = new DataGridViewRow();

                switch (direccion)
                {
                    case "arriba":
                        // Moving up from the first row is ignored.
                        if (renglon != 0)
                        {
                            rrr1 = dgvArticulos.Rows[renglon];
                            rrr2 = dgvArticulos.Rows[renglon - 1];
                            indice = renglon - 1;
                            inter = renglon + 1;
                            direc = renglon - 1;
                            b1 = true;
                        }
                        break;

                    case "abajo":
                        // Example for down: row 1 of 4 gives rrr1 = row 2, rrr2 = row 1, indice 1,
                        // inter 3, direc 2, so the result is rows 0, 2, 1, 3 with row 2 of the new
                        // order selected.
                        if (renglon != total - 1)
                        {
                            rrr1 = dgvArticulos.Rows[renglon + 1];
                            rrr2 = dgvArticulos.Rows[renglon];
                            indice = renglon;
                            inter = renglon + 2;
                            direc = renglon + 1;
                            b1 = true;
                        }
                        break;
                    default:
                        break;
                }
                if (b1)
                {
                    // A temporary grid keeps eight of the columns as text while the real grid is
                    // cleared and refilled.
                    System.Windows.Forms.DataGridView localdatagrid = new DataGridView();
                    localdatagrid.Columns.Add("dgvcExistencia", string.Empty);
                    localdatagrid.Columns.Add("dgvcCantidad", string.Empty);
                    localdatagrid.Columns.Add("dgvcCodigo", string.Empty);
                    localdatagrid.Columns.Add("dgvcUmCompra", string.Empty);
                    localdatagrid.Columns.Add("dgvcDescripcion", string.Empty);
                    localdatagrid.Columns.Add("dgvcCosto", string.Empty);
                    localdatagrid.Columns.Add("dgvcImporte", string.Empty);
                    localdatagrid.Columns.Add("dgvcIdArticulo", string.Empty);

                    for (int i = 0; i < total; i++)
                    {
                        localdatagrid.Rows.Add(new string[] { dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcCodigo"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcUmCompra"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcDescripcion"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcCosto"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcImporte"].Value.ToString(), dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value.ToString() });
                    }

                    dgvArticulos.Rows.Clear();
                    // Rows before the swapped pair go back from the temporary copy, in their old
                    // order.
                    for (int j = 0; j < indice; j++)
                    {
                        dgvArticulos.Rows.Add(new string[] { localdatagrid.Rows[j].Cells["dgvcExistencia"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcCantidad"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcCodigo"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcUmCompra"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcDescripcion"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcCosto"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcImporte"].Value.ToString(), localdatagrid.Rows[j].Cells["dgvcIdArticulo"].Value.ToString() });
                    }

                    // The pair goes back as the row objects captured before the clear, first rrr1
                    // then rrr2.
                    dgvArticulos.Rows.Add(rrr1);
                    dgvArticulos.Rows.Add(rrr2);

                    // Rows after the pair are copied back starting at inter.
                    for (int z = inter; z < total; z++)
                    {
                        dgvArticulos.Rows.Add(new string[] { localdatagrid.Rows[z].Cells["dgvcExistencia"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcCantidad"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcCodigo"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcUmCompra"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcDescripcion"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcCosto"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcImporte"].Value.ToString(), localdatagrid.Rows[z].Cells["dgvcIdArticulo"].Value.ToString() });
                    }

                    dgvArticulos.ClearSelection();
                    // Selection follows the moved row, in the column that was selected before.
                    dgvArticulos.Rows[direc].Cells[celda].Selected = true;
                }
            }
        }

        /// <summary>
        /// Posts an exit that was already saved. It runs the local stock posting first and then
        /// marks the header as posted with the same timestamp, and finally offers the export view
        /// of the stored exit.
        /// </summary>
        private void InventariarSalida()
        {
            dgvArticulos.EndEdit();
            bool b1 = ValidarTodoInventario();
            if (b1 == false)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Always true here, so IngresarInventarios2 does post.
            bool b2 = true;
            DateTime fechainventario = DateTime.Now;

            IngresarInventarios2(b2, fechainventario);

            // Set before the header update, so a second attempt in this session is refused by
            // ValidarInventario.
            _inventariado = true;

            // Header marked as posted with the same timestamp that was used for the stock posting.
            b1 = ClassAlmSal.UpdateInventario(_IdSalida, fechainventario);

            if (b1 == false)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            this.Cursor = Cursors.Default;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ALMACENES SALIDAS", "INVENTARIO MODIFICADO");

            DataTable master = ClassAlmSal.LeerSalida(_IdSalida);
            DataTable detalle = ClassAlmSal.LeerSalidaDetalle(_IdSalida);

            // The export opens only when both the header and the detail come back with rows.
            b1 = ClassAb.DatatableWhithRows(master, detalle);
            if (!b1) { return; }

            using (var frm1 = new frmExportar())
            {
                // Export mode string the export form receives, along with the ids and both tables.
                frm1.Mostrar = "almacenessalidassingle";
                frm1.IdSalida = _IdSalida;
                frm1.IdSucursal = _IdSucursal;
                frm1.DtMaster = master;
                frm1.DtDetalle = detalle;
                frm1.ShowDialog();
            }

            // Closing after the export skips the unsaved-rows question.
            _PreguntarCerrar = false;
            Close();
        }
        /// <summary>
        /// Posting runs in the local database, under the origin branch and warehouse. When the
        /// origin branch is not this terminal's branch, the adjustment goes to the first terminal
        /// listed for that branch, so that branch must have at least one terminal.
        /// </summary>
        private void IngresarInventarios2(bool inventariar, DateTime fecha)
        {
            var b1 = (inventariar);

            if (!b1)
            {
                return;
            }

            int idsucursalorigen = Convert.ToInt32(cbSucursalOrigen.SelectedValue);
            int idalmacenorigen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);

            // This terminal takes the adjustment when the origin is its own branch.
            int terminalajuste = _idtero;

            if (_idsuco != idsucursalorigen)
            {
                DataTable dtTerminales = ClassTerLoc.LeerTerminales(idsucursalorigen);
                terminalajuste = Convert.ToInt32(dtTerminales.Rows[0]["suct_id"]);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The whole grid is handed to the script builder, so rows are posted as they appear in
            // the grid at this moment.
            sb.AppendLine(ClassArtLoc.InsertArticuloInventarioPendienteEnAlmacenesSalida(idsucursalorigen,
                                                                                         terminalajuste,
                                                                                         ClassO.IdUsuario,
                                                                                         idalmacenorigen,
                                                                                         fecha,
                                                                                         dgvArticulos));
            string spname;
            // Example: branch 3, terminal 2 gives "ajusals3t2", following the same naming as the
            // save procedure.
            spname = "ajusals" + _idsuco.ToString() + "t" + _idtero.ToString();
            // The posting script runs on the "local" connection, unlike the save, which uses
            // "nube".
            var b2 = ClassC.LlamarSp(spname, sb.ToString(), "local");
            if (!b2)
            {
                return;
            }
            // Stock deduction runs in the background without being awaited. The form may close
            // before it finishes, and any failure does not reach this method.
            RestarExistenciasAsync();
        }
        private async void RestarExistenciasAsync()
        {
            // Task.Run moves the deduction to a thread-pool thread, so the UI thread is not held
            // while it runs.
            await Task.Run(() => RestarExistencias());
        }
        private void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }
        /// <summary>
        /// The unit picker returns "idumc|contenido|idumv" in Teclado[0]. After the units are
        /// replaced, the row is recalculated, so CANT x CONT follows the new content.
        /// </summary>
        private void SeleccionarUm()
        {
            dgvArticulos.EndEdit();
            var b1 = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (!b1)
            {
                return;
            }
            // Works on the row of the first selected cell. MultiSelect is off, so there is only
            // one.
            var renglon = dgvArticulos.SelectedCells[0].RowIndex;

            // The row's current code, name, units and content are passed to the picker to start
            // from.
            var codigo = dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value.ToString();
            var nombre = dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
            var idumc = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdUmc"].Value);
            var contenido = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value, mexico);
            var idumv = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdUmv"].Value);

            using (var frm1 = new frmSeleccionarUms())
            {
                frm1.Codigo = codigo;
                frm1.Articulo = nombre;
                frm1.IdUmc = idumc;
                frm1.Contenido = contenido;
                frm1.IdUmv = idumv;
                frm1.ShowDialog();
            }

            // A cancelled picker leaves Seleccionado false and the row unchanged.
            b1 = claseTemporalv.Seleccionado;
            if (b1 == false)
            {
                return;
            }

            char[] delimitador = { '|' };
            // Example: "3|12|5" gives purchase unit id 3, content "12" and sale unit id 5.
            string[] dts = claseTemporalv.Teclado[0].Split(delimitador);

            var idnuevoumc = Convert.ToInt32(dts[0]);
            var nuevaum = dts[1];
            var nuevaumv = Convert.ToInt32(dts[2]);

            // Print names for the new purchase and sale units are looked up before the cells are
            // written.
            ClassUmLoc = new ZalviVan.claseCatUmLocal(idnuevoumc);
            string umimpreumc = ClassUmLoc.Impresion;
            ClassUmLoc = new ZalviVan.claseCatUmLocal(nuevaumv);
            string umimpreumv = ClassUmLoc.Impresion;

            dgvArticulos.Rows[renglon].Cells["dgvcIdUmc"].Value = idnuevoumc;
            dgvArticulos.Rows[renglon].Cells["dgvcUmCompra"].Value = umimpreumc;
            // The content is stored as the string from the picker. Later reads convert it using
            // es-MX.
            dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value = nuevaum;
            dgvArticulos.Rows[renglon].Cells["dgvcIdUmv"].Value = nuevaumv;
            dgvArticulos.Rows[renglon].Cells["dgvcUmVenta"].Value = umimpreumv;

            var ncol = "dgvcCantidad";
            // Goes through ModificarLocal, so the recalculation runs only while _ModificarGrid is
            // true.
            ModificarLocal(renglon, ncol);
        }
        #endregion
        #region validaciones

        /// <summary>
        /// A post needs a stored record, meaning _IdSalida above zero.
        /// </summary>
        private bool ValidarGuardada()
        {
            var b1 = _IdSalida > 0;
            if (b1 == false)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", "GUARDAR SALIDA");
            }
            return b1;
        }
        private bool ValidarInventario()
        {
            // Both sides are evaluated. False for a new record and for one that is already posted,
            // and the same message is shown either way.
            var b1 = _IdSalida > 0 & _inventariado == false;
            if (b1 == false)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", "SALIDA YA ESTA INVENTARIADA");
            }
            return b1;
        }
        /// <summary>
        /// Per-row check used while editing. Zero is allowed here, while ValidarCantidad() without
        /// arguments at save time requires more than zero. A value that does not parse counts as
        /// invalid.
        /// </summary>
        private bool ValidarCantidad(int Renglon)
        {
            var b1 = true;
            try
            {
                // Converted without a culture. Text that cannot be converted lands in the catch
                // and counts as invalid.
                decimal cantidad = Convert.ToDecimal(dgvArticulos.Rows[Renglon].Cells["dgvcCantidad"].Value);
                if (cantidad < decimal.Zero)
                {
                    b1 = false;
                }
            }
            catch (Exception)
            {
                b1 = false;
            }

            if (b1 == false)
            {
                // The warning names the article whose quantity was rejected.
                var articulo = dgvArticulos.Rows[Renglon].Cells["dgvcDescripcion"].Value.ToString();
                var prestr1 = @"CANTIDAD NO PERMITIDA:" + Environment.NewLine + articulo;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", prestr1);
            }
            return b1;
        }
        private bool ValidarDetalle()
        {
            // At least one row is required before anything else is checked.
            var b1 = ClassAb.GridWhithRows(dgvArticulos);
            if (b1 == false)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", "INGRESAR ARTICULOS");
            }
            return b1;
        }
        /// <summary>
        /// Stops at the first row whose quantity is not above zero and names that article in the
        /// message.
        /// </summary>
        private bool ValidarCantidad()
        {
            bool b1 = false;
            string art = string.Empty;
            // Example: quantities 2, 0 and 5 stop at the second row and name that article.
            // ValidarDetalle runs earlier, so the loop always has at least one row.
            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                art = rrr.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = ClassAb.Dec0(rrr.Cells["dgvcCantidad"]);
                b1 = cantidad > decimal.Zero;
                if (b1 == false)
                {
                    break;
                }
            }
            if (b1 == false)
            {
                var prestr1 = @"CANTIDAD NO PERMITIDA:" + Environment.NewLine + art;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", prestr1);
            }
            return b1;
        }
        /// <summary>
        /// The second-unit quantity must also be above zero, whether or not its columns are
        /// visible. New rows start at 1, so they pass.
        /// </summary>
        private bool ValidarCantidad2()
        {
            bool b1 = false;
            string art = string.Empty;
            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                art = rrr.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = ClassAb.Dec0(rrr.Cells["dgvcCantidad2"]);
                b1 = cantidad > decimal.Zero;
                if (b1 == false)
                {
                    break;
                }
            }
            if (b1 == false)
            {
                var prestr1 = @"CANTIDAD NO PERMITIDA:" + Environment.NewLine + art;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", prestr1);
            }
            return b1;
        }
        /// <summary>
        /// Every row needs a content above zero, whether it came from the article, the order or the
        /// unit picker.
        /// </summary>
        private bool ValidarContenido()
        {
            bool b1 = false;
            string art = string.Empty;
            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                art = rrr.Cells["dgvcDescripcion"].Value.ToString();
                decimal contenido = ClassAb.Dec0(rrr.Cells["dgvcContenido"]);
                b1 = contenido > decimal.Zero;
                if (b1 == false)
                {
                    break;
                }
            }
            if (b1 == false)
            {
                var prestr1 = @"CONTENIDO NO PERMITIDO:" + Environment.NewLine + art;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", prestr1);
            }
            return b1;
        }
        /// <summary>
        /// Stops at the first row whose stock reads exactly 0 and names that article.
        /// </summary>
        private bool ValidarExistencia()
        {
            var b1 = true;
            var artnom = string.Empty;
            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                decimal existencia = Convert.ToDecimal(rrr.Cells["dgvcExistencia"].Value);
                if (existencia == decimal.Zero)
                {
                    artnom = rrr.Cells["dgvcDescripcion"].Value.ToString();
                    b1 = false;
                    break;
                }
            }
            if (b1 == false)
            {
                var prestr1 = @"NO HAY EXISTENCIA" + Environment.NewLine + "** " + artnom;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", prestr1);
            }
            return b1;
        }
        /// <summary>
        /// Only rows with positive stock are compared. A row with zero stock is never flagged here.
        /// </summary>
        private bool ValidarCantidadMenorQueExistencia()
        {
            // Example: stock 10 and quantity 12 is rejected. Stock 0 and quantity 5 passes,
            // because zero stock is skipped.
            var b1 = true;
            var artnom = string.Empty;
            foreach (DataGridViewRow rrr in dgvArticulos.Rows)
            {
                decimal cantidad = Convert.ToDecimal(rrr.Cells["dgvcCantidad"].Value);
                decimal existencia = Convert.ToDecimal(rrr.Cells["dgvcExistencia"].Value);
                if (existencia > decimal.Zero)
                {
                    if (cantidad > existencia)
                    {
                        artnom = rrr.Cells["dgvcDescripcion"].Value.ToString();
                        b1 = false;
                        break;
                    }
                }
            }
            if (b1 == false)
            {
                var prestr1 = @"EXISTENCIA DEBE SER MAYOR QUE CANTIDAD:" + Environment.NewLine + artnom;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", prestr1);
            }
            return b1;
        }
        /// <summary>
        /// Origin and destination are compared by warehouse id only, not by branch.
        /// </summary>
        private bool ValidarAlmacenes()
        {
            // Example: origin warehouse 4 and destination warehouse 4 are rejected even when the
            // branches differ.
            int idalmacenorigen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);
            int idalmacendestino = Convert.ToInt32(cbAlmacenDestino.SelectedValue);
            bool entro = idalmacenorigen != idalmacendestino;
            if (entro == false)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Precaucion, "ALMACENES SALIDAS", "ALMACEN DESTINO NO PERMITIDO");
            }
            return entro;
        }
        /// <summary>
        /// Checks run cheapest first. The user confirmation comes before the cloud check, so the
        /// network is contacted only after the user agrees to continue.
        /// </summary>
        private bool ValidarTodo()
        {
            dgvArticulos.EndEdit();
            bool b1 = ValidarDetalle();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarCantidad();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarCantidad2();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarContenido();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarAlmacenes();
            if (b1 == false)
            {
                return b1;
            }

            // Reset first, so dismissing the question counts as no.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "ALMACENES SALIDAS", "DESEA CONTINUAR ?", this);
            b1 = _Respuesta;
            if (b1 == false)
            {
                return b1;
            }

            // The cloud check result is also kept in claseTemporalv.NubeActualizada for other
            // code. This method shows no message of its own when it is false.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            b1 = claseTemporalv.NubeActualizada;
            if (b1 == false)
            {
                return b1;
            }

            return b1;
        }
        /// <summary>
        /// Posting an exit from another branch needs the extra permission
        /// "inventariartraspasosalidats" on top of "inventariartraspasosalida". Once posted, the
        /// exit can no longer be edited.
        /// </summary>
        private bool ValidarTodoInventario()
        {
            dgvArticulos.EndEdit();
            bool b1 = ValidarGuardada();
            if (b1 == false)
            {
                return b1;
            }
            b1 = ValidarInventario();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarDetalle();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarCantidad();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarCantidad2();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarContenido();
            if (b1 == false)
            {
                return b1;
            }

            b1 = ValidarAlmacenes();
            if (b1 == false)
            {
                return b1;
            }

            // The base posting permission is checked first, and any shortfall there ends the
            // check.
            b1 = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasosalida");
            if (b1 == false)
            {
                return b1;
            }
            // Compares the stored origin branch with the terminal's branch. Only a difference
            // needs the second permission.
            b1 = ClassAlmSal.IdSucursalOrigen == ClassO.IdSucursal;
            if (b1 == false)
            {
                b1 = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasosalidats");
                if (b1 == false)
                {
                    return b1;
                }
            }

            var prestr1 = @"LA SALIDA YA NO PODRA SER MODIFICADA";
            prestr1 += Environment.NewLine;
            prestr1 += @"DESEA CONTINUAR ?";

            // A yes here is the last step before the cloud check, which runs only after the user
            // agrees.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "ALMACENES SALIDAS", prestr1, this);
            b1 = _Respuesta;
            if (b1 == false)
            {
                return b1;
            }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            b1 = claseTemporalv.NubeActualizada;
            if (b1 == false)
            {
                return b1;
            }

            return b1;
        }
        #endregion

        /// <summary>
        /// Standard designer Dispose: the components container is released only when disposing, and
        /// then the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and wires the events used above: grid CellEndEdit and KeyDown, the
        /// combos' SelectedValueChanged, txtCodigo KeyDown, and the form's Load, Shown, FormClosing
        /// and KeyDown. KeyPreview is set to true.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarAlmacenSalidas));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPedidosInternos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolUm = new System.Windows.Forms.ToolStripMenuItem();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFolio = new System.Windows.Forms.TextBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pbMoverAbajo = new System.Windows.Forms.PictureBox();
            this.pbMoverArriba = new System.Windows.Forms.PictureBox();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUmCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcContenido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUmVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUmv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.tpAlmacen = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSucursalDestino = new System.Windows.Forms.ComboBox();
            this.cbAlmacenDestino = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbSucursalOrigen = new System.Windows.Forms.ComboBox();
            this.cbAlmacenOrigen = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtComentarios = new System.Windows.Forms.RichTextBox();
            this.lblEmpleado = new System.Windows.Forms.Label();
            this.pbEmpleado = new System.Windows.Forms.PictureBox();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulos.SuspendLayout();
            this.tpAlmacen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolArticulos,
            this.toolPedidosInternos,
            this.toolBorrar,
            this.toolUm});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(572, 53);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolArticulos
            // 
            this.toolArticulos.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArticulos.Name = "toolArticulos";
            this.toolArticulos.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolArticulos.Size = new System.Drawing.Size(91, 49);
            this.toolArticulos.Text = "F1 ARTICULOS";
            this.toolArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArticulos.Click += new System.EventHandler(this.toolArticulos_Click);
            // 
            // toolPedidosInternos
            // 
            this.toolPedidosInternos.Image = global::Versatil.Properties.Resources.pedidosinternos32;
            this.toolPedidosInternos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolPedidosInternos.Name = "toolPedidosInternos";
            this.toolPedidosInternos.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolPedidosInternos.Size = new System.Drawing.Size(135, 49);
            this.toolPedidosInternos.Text = "F2 PEDIDOS INTERNOS";
            this.toolPedidosInternos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPedidosInternos.Click += new System.EventHandler(this.ToolPedidosInternos_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolBorrar.Size = new System.Drawing.Size(78, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolUm
            // 
            this.toolUm.Image = global::Versatil.Properties.Resources.unidaddemedida32;
            this.toolUm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolUm.Name = "toolUm";
            this.toolUm.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolUm.Size = new System.Drawing.Size(52, 49);
            this.toolUm.Text = "F4 UM";
            this.toolUm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolUm.Click += new System.EventHandler(this.toolUm_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(94, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 13);
            this.label26.TabIndex = 179;
            this.label26.Text = "FOLIO";
            // 
            // txtFolio
            // 
            this.txtFolio.BackColor = System.Drawing.SystemColors.Control;
            this.txtFolio.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFolio.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolio.ForeColor = System.Drawing.Color.Red;
            this.txtFolio.Location = new System.Drawing.Point(97, 74);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(200, 33);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TabStop = false;
            this.txtFolio.Tag = "";
            this.txtFolio.Click += new System.EventHandler(this.txtFolio_Click);
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(303, 74);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(200, 33);
            this.dtpFecha.TabIndex = 178;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(300, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "FECHA";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.pbMoverAbajo);
            this.groupBox3.Controls.Add(this.pbMoverArriba);
            this.groupBox3.Controls.Add(this.dgvArticulos);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(934, 417);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverAbajo.ErrorImage = null;
            this.pbMoverAbajo.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbMoverAbajo.InitialImage = null;
            this.pbMoverAbajo.Location = new System.Drawing.Point(6, 62);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new System.Drawing.Size(32, 32);
            this.pbMoverAbajo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverAbajo.TabIndex = 62;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Visible = false;
            this.pbMoverAbajo.Click += new System.EventHandler(this.pbMoverAbajo_Click);
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMoverArriba.ErrorImage = null;
            this.pbMoverArriba.Image = global::Versatil.Properties.Resources.arriba32;
            this.pbMoverArriba.InitialImage = null;
            this.pbMoverArriba.Location = new System.Drawing.Point(6, 24);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new System.Drawing.Size(32, 32);
            this.pbMoverArriba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMoverArriba.TabIndex = 61;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Visible = false;
            this.pbMoverArriba.Click += new System.EventHandler(this.pbMoverArriba_Click);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcExistencia,
            this.dgvcCantidad,
            this.dgvcUmCompra,
            this.dgvcContenido,
            this.dgvcUmVenta,
            this.dgvcCantidadFinal,
            this.dgvcExistencia2,
            this.dgvcCantidad2,
            this.dgvcUM2,
            this.dgvcCodigo,
            this.dgvcDescripcion,
            this.dgvcCosto,
            this.dgvcImporte,
            this.dgvcIdArticulo,
            this.dgvcIdUmc,
            this.dgvcIdUmv});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvArticulos.Location = new System.Drawing.Point(44, 24);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(884, 387);
            this.dgvArticulos.TabIndex = 0;
            this.dgvArticulos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticulos_CellEndEdit);
            this.dgvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvArticulos_KeyDown);
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcExistencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.MinimumWidth = 100;
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 100;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUmCompra
            // 
            this.dgvcUmCompra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcUmCompra.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcUmCompra.HeaderText = "UM COMPRA";
            this.dgvcUmCompra.Name = "dgvcUmCompra";
            this.dgvcUmCompra.ReadOnly = true;
            this.dgvcUmCompra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmCompra.Width = 96;
            // 
            // dgvcContenido
            // 
            this.dgvcContenido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcContenido.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcContenido.HeaderText = "CONTENIDO";
            this.dgvcContenido.Name = "dgvcContenido";
            this.dgvcContenido.ReadOnly = true;
            this.dgvcContenido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcContenido.Width = 92;
            // 
            // dgvcUmVenta
            // 
            this.dgvcUmVenta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUmVenta.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUmVenta.HeaderText = "UM VENTA";
            this.dgvcUmVenta.Name = "dgvcUmVenta";
            this.dgvcUmVenta.ReadOnly = true;
            this.dgvcUmVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmVenta.Width = 82;
            // 
            // dgvcCantidadFinal
            // 
            this.dgvcCantidadFinal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCantidadFinal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCantidadFinal.HeaderText = "CANT x CONT";
            this.dgvcCantidadFinal.Name = "dgvcCantidadFinal";
            this.dgvcCantidadFinal.ReadOnly = true;
            this.dgvcCantidadFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcExistencia2
            // 
            this.dgvcExistencia2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.dgvcExistencia2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcExistencia2.HeaderText = "EXISTENCIA 2";
            this.dgvcExistencia2.Name = "dgvcExistencia2";
            this.dgvcExistencia2.ReadOnly = true;
            this.dgvcExistencia2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia2.Width = 97;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 91;
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.dgvcUM2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcUM2.HeaderText = "UM 2";
            this.dgvcUM2.Name = "dgvcUM2";
            this.dgvcUM2.ReadOnly = true;
            this.dgvcUM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM2.Width = 50;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcDescripcion
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 500;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 500;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCosto.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.ReadOnly = true;
            this.dgvcCosto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCosto.Width = 59;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 71;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdUmc
            // 
            this.dgvcIdUmc.HeaderText = "id umc";
            this.dgvcIdUmc.Name = "dgvcIdUmc";
            this.dgvcIdUmc.Visible = false;
            // 
            // dgvcIdUmv
            // 
            this.dgvcIdUmv.HeaderText = "id umv";
            this.dgvcIdUmv.Name = "dgvcIdUmv";
            this.dgvcIdUmv.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 481);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpAlmacen);
            this.tabControl1.Controls.Add(this.tpInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 462);
            this.tabControl1.TabIndex = 0;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.groupBox3);
            this.tpArticulos.ImageKey = "productos32.png";
            this.tpArticulos.Location = new System.Drawing.Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulos.Size = new System.Drawing.Size(946, 429);
            this.tpArticulos.TabIndex = 0;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
            // 
            // tpAlmacen
            // 
            this.tpAlmacen.Controls.Add(this.label5);
            this.tpAlmacen.Controls.Add(this.label4);
            this.tpAlmacen.Controls.Add(this.groupBox1);
            this.tpAlmacen.Controls.Add(this.groupBox7);
            this.tpAlmacen.ImageKey = "almacen32.png";
            this.tpAlmacen.Location = new System.Drawing.Point(4, 29);
            this.tpAlmacen.Name = "tpAlmacen";
            this.tpAlmacen.Size = new System.Drawing.Size(946, 429);
            this.tpAlmacen.TabIndex = 4;
            this.tpAlmacen.Text = "ALMACENES";
            this.tpAlmacen.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(21, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 25);
            this.label5.TabIndex = 103;
            this.label5.Text = "DESTINO";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 25);
            this.label4.TabIndex = 96;
            this.label4.Text = "ORIGEN";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbSucursalDestino);
            this.groupBox1.Controls.Add(this.cbAlmacenDestino);
            this.groupBox1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(26, 251);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 160);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(54, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 97;
            this.label2.Text = "ALMACEN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(57, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "SUCURSAL";
            // 
            // cbSucursalDestino
            // 
            this.cbSucursalDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursalDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursalDestino.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursalDestino.FormattingEnabled = true;
            this.cbSucursalDestino.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursalDestino.Location = new System.Drawing.Point(57, 38);
            this.cbSucursalDestino.Name = "cbSucursalDestino";
            this.cbSucursalDestino.Size = new System.Drawing.Size(400, 33);
            this.cbSucursalDestino.TabIndex = 101;
            this.cbSucursalDestino.SelectedValueChanged += new System.EventHandler(this.cbSucursalDestino_SelectedValueChanged);
            // 
            // cbAlmacenDestino
            // 
            this.cbAlmacenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAlmacenDestino.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacenDestino.FormattingEnabled = true;
            this.cbAlmacenDestino.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbAlmacenDestino.Location = new System.Drawing.Point(57, 100);
            this.cbAlmacenDestino.Name = "cbAlmacenDestino";
            this.cbAlmacenDestino.Size = new System.Drawing.Size(400, 33);
            this.cbAlmacenDestino.TabIndex = 96;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cbSucursalOrigen);
            this.groupBox7.Controls.Add(this.cbAlmacenOrigen);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(26, 45);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(500, 160);
            this.groupBox7.TabIndex = 101;
            this.groupBox7.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(54, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 13);
            this.label24.TabIndex = 75;
            this.label24.Text = "ALMACEN";
            // 
            // cbSucursalOrigen
            // 
            this.cbSucursalOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursalOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursalOrigen.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursalOrigen.FormattingEnabled = true;
            this.cbSucursalOrigen.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursalOrigen.Location = new System.Drawing.Point(57, 42);
            this.cbSucursalOrigen.Name = "cbSucursalOrigen";
            this.cbSucursalOrigen.Size = new System.Drawing.Size(400, 33);
            this.cbSucursalOrigen.TabIndex = 95;
            this.cbSucursalOrigen.SelectedValueChanged += new System.EventHandler(this.cbSucursales_SelectedValueChanged);
            this.cbSucursalOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSucursales_KeyDown);
            // 
            // cbAlmacenOrigen
            // 
            this.cbAlmacenOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAlmacenOrigen.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacenOrigen.FormattingEnabled = true;
            this.cbAlmacenOrigen.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbAlmacenOrigen.Location = new System.Drawing.Point(57, 110);
            this.cbAlmacenOrigen.Name = "cbAlmacenOrigen";
            this.cbAlmacenOrigen.Size = new System.Drawing.Size(400, 33);
            this.cbAlmacenOrigen.TabIndex = 0;
            this.cbAlmacenOrigen.SelectedValueChanged += new System.EventHandler(this.cbAlmacenOrigen_SelectedValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(54, 26);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 75;
            this.label25.Text = "SUCURSAL";
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.dtpFecha);
            this.tpInfo.Controls.Add(this.label1);
            this.tpInfo.Controls.Add(this.label26);
            this.tpInfo.Controls.Add(this.label10);
            this.tpInfo.Controls.Add(this.txtFolio);
            this.tpInfo.Controls.Add(this.rtxtComentarios);
            this.tpInfo.Controls.Add(this.lblEmpleado);
            this.tpInfo.Controls.Add(this.pbEmpleado);
            this.tpInfo.ImageKey = "comentarios32.png";
            this.tpInfo.Location = new System.Drawing.Point(4, 29);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(946, 429);
            this.tpInfo.TabIndex = 1;
            this.tpInfo.Text = "INFO";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(94, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "COMENTARIOS";
            // 
            // rtxtComentarios
            // 
            this.rtxtComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rtxtComentarios.Font = new System.Drawing.Font("Lucida Console", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtComentarios.Location = new System.Drawing.Point(97, 186);
            this.rtxtComentarios.Name = "rtxtComentarios";
            this.rtxtComentarios.Size = new System.Drawing.Size(787, 121);
            this.rtxtComentarios.TabIndex = 206;
            this.rtxtComentarios.Text = "";
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpleado.ForeColor = System.Drawing.Color.Green;
            this.lblEmpleado.Location = new System.Drawing.Point(135, 126);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(93, 25);
            this.lblEmpleado.TabIndex = 197;
            this.lblEmpleado.Text = "USUARIO";
            // 
            // pbEmpleado
            // 
            this.pbEmpleado.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbEmpleado.ErrorImage = null;
            this.pbEmpleado.Image = global::Versatil.Properties.Resources.vendedor32;
            this.pbEmpleado.InitialImage = null;
            this.pbEmpleado.Location = new System.Drawing.Point(97, 122);
            this.pbEmpleado.Name = "pbEmpleado";
            this.pbEmpleado.Size = new System.Drawing.Size(32, 32);
            this.pbEmpleado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEmpleado.TabIndex = 199;
            this.pbEmpleado.TabStop = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(168, 569);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(132, 29);
            this.txtCodigo.TabIndex = 213;
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(168, 549);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 17);
            this.label7.TabIndex = 231;
            this.label7.Text = "BUSCAR";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 549);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 17);
            this.label6.TabIndex = 230;
            this.label6.Text = "CANTIDAD TOTAL";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCantidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCantidad.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.Location = new System.Drawing.Point(12, 569);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(150, 29);
            this.txtCantidad.TabIndex = 229;
            // 
            // frmEditarAlmacenSalidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 610);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarAlmacenSalidas";
            this.Text = "NUEVA SALIDA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarAlmacenSalidas_FormClosing);
            this.Load += new System.EventHandler(this.frmEditarAlmacenSalidas_Load);
            this.Shown += new System.EventHandler(this.frmEditarAlmacenSalidas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarAlmacenSalidas_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticulos.ResumeLayout(false);
            this.tpAlmacen.ResumeLayout(false);
            this.tpAlmacen.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
