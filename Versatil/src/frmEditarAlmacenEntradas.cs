/*
 * Records the receipt of a warehouse transfer as an entry, or reopens a saved entry for editing.
 * Inicializar runs on Shown and reads branch, terminal, user and permissions from ClassO, fills
 * the branch and warehouse combos, then loads the entry named by _IdEntrada from the header store
 * and from the caller's _DtDetalle. A transfer picked with F1 fills the grid, received quantities
 * are edited there, and CellEndEdit sends each edit to ModificarLocal, which recalculates the row
 * and the totals while _modificargrid is set. Saving builds one SQL script for the "nube" target
 * and, when posting is chosen, writes pending stock to the "local" target and starts a background
 * stock update. Confirmation answers come back in _Respuesta, and picker results and the save
 * outcome pass through claseTemporalv.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZalviVan;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;

namespace Versatil
{
    /// <summary>
    /// The fields below carry state between the event handlers: the branch, terminal and user ids,
    /// the transfer being received, and three flags that gate grid recalculation, the exit prompt
    /// and posting. Several helper objects are also replaced with per-id instances during loading
    /// and saving, so their contents depend on the last call made.
    /// </summary>
    public class frmEditarAlmacenEntradas : Form
    {
        /// <summary>
        /// ClassAb answers the row and selection checks on the grid and on data tables, and reads
        /// cell values as decimals for the totals and the validations.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// The constructor only builds controls. Data is loaded later, in Shown, so the caller can
        /// set _IdEntrada and _DtDetalle between construction and showing the form.
        /// </summary>
        public frmEditarAlmacenEntradas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0, the default, opens the form for a new entry. A positive id loads that entry in
        /// Inicializar and makes GuardarEntrada issue an update instead of an insert.
        /// </summary>
        public int _IdEntrada { get; set; }
        /// <summary>
        /// Read only when _IdEntrada is positive. CargarEntradaDetalle walks its rows and expects
        /// columns such as det_idarticulo, det_cantidadenviada and det_costoimporte, so it must be
        /// set in that case; a null table would throw as soon as its Rows are read.
        /// </summary>
        public DataTable _DtDetalle { get; set; }

        /// <summary>
        /// Branch and terminal ids copied from ClassO in Inicializar. They name the SQL variables
        /// in GuardarEntrada and IngresarInventarios2 and choose the branch settings objects.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// These start as the logged-in user. When an entry is loaded they are replaced by the
        /// employee stored with it, and these values, not the current user, are written back on
        /// save.
        /// </summary>
        private int _idusuario;
        private string _usuario;

        /// <summary>
        /// Set when a transfer is picked or an entry is loaded, and 0 otherwise. A new entry stores
        /// it and deletes that transfer in the same batch.
        /// </summary>
        private int _idtraspaso;
        /// <summary>
        /// Loaded from the stored entry and set to true after InventariarEntrada posts stock.
        /// ValidarInventario refuses to post while it is true.
        /// </summary>
        private bool _inventariado;
        /// <summary>
        /// Off until Inicializar finishes and while a transfer is being loaded. ModificarLocal does
        /// nothing while it is off.
        /// </summary>
        private bool _modificargrid;
        /// <summary>
        /// Set at the end of Inicializar and cleared right before the Close calls that follow a
        /// successful save or posting.
        /// </summary>
        private bool _preguntarcerrar;
        /// <summary>
        /// Decimal cells are parsed with this culture. es-MX reads ',' as the group separator and
        /// '.' as the decimal point, so formatted text such as "1,234.50" converts back to 1234.50.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Null until Inicializar creates it in Shown. It supplies the branch, terminal, user name
        /// and permission set that most methods below read.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Starts as an empty instance used to get the last id and to build SQL text. CargarEntrada
        /// and InventariarEntrada replace it with the loaded entry, whose IdSucursalDestino
        /// ValidarTodoInventario and the export read.
        /// </summary>
        private claseAlmacenesEntradas ClassAlmEnt = new claseAlmacenesEntradas();
        /// <summary>
        /// Builds the transfer delete statements. CargarTraspaso replaces it with the picked
        /// transfer, whose origin and destination then fill the combos.
        /// </summary>
        private claseAlmacenesTraspasos ClassAlmTras = new claseAlmacenesTraspasos();
        /// <summary>
        /// Reads per-article stock for CargarExistencias and writes the zeroed stock in
        /// SetExistenciaCero.
        /// </summary>
        private claseAlmacenesa ClassAlm = new claseAlmacenesa();

        /// <summary>
        /// These local lookups are overwritten with per-id instances while saving and loading, so
        /// after a call each holds whatever id was looked up last, not the current selection.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOrLoc = new claseSucursalesJalmeniaLocal();
        private claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// Replaced in Inicializar with the instance for the terminal's branch. Its
        /// InventarioBinario setting shows or hides the second-unit columns.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseAmbAlmacenLocal ClassAmbAlmaLoc = new claseAmbAlmacenLocal();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        /// <summary>
        /// ClassA performs the stock subtraction that IngresarInventarios2 starts on a worker
        /// thread.
        /// </summary>
        private claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// ClassAv shows every alert and answers every permission check on this form.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Public so the alert shown with this form as owner can store the user's answer. Every
        /// prompt sets it to false first and reads it right after the alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// ClassC sends SQL scripts to the "nube" or "local" target and runs the central check that
        /// saving, posting and zeroing stock all require.
        /// </summary>
        private claseConexion ClassC = new claseConexion();


        /// <summary>
        /// Only sizing happens here. Nothing is loaded until Shown, once the form is on screen.
        /// </summary>
        private void frmEditarAlmacenEntradas_Load(object sender, EventArgs e)
        {
            // The form is placed 10 px left of the screen edge and sized 20 px wider and 10 px
            // taller than the working area, so its frame extends past the visible edges.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus, and they
        /// call the same methods as the menu items.
        /// </summary>
        private void frmEditarAlmacenEntradas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, which matches the "PD GUARDAR" caption on the
                // save button.
                case Keys.Next:
                    GuardarEntrada();
                    break;
                case Keys.F1:
                    SeleccionarTraspasos();
                    break;
                case Keys.F2:
                    SetExistenciaCero();
                    break;
                case Keys.F3:
                    SeleccionarUm();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Inicializar runs here rather than in Load, so the window is already drawn while the
        /// combos, the entry and its detail load.
        /// </summary>
        private void frmEditarAlmacenEntradas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Runs on every close, including the Escape key and the Close calls at the end of
        /// GuardarEntrada and InventariarEntrada.
        /// </summary>
        private void frmEditarAlmacenEntradas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The exit prompt appears only while _preguntarcerrar is set and the grid has at least
            // one row. A successful save or posting clears the flag just before Close(), so the
            // form then closes without asking.
            bool a = _preguntarcerrar & ClassAb.GridWhithRows(dgvArticulos, 0);
            if (a)
            {
                _Respuesta = false;
                // _Respuesta is cleared first, so a dialog that is dismissed without an answer
                // counts as "no" and the close is cancelled.
                ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES ENTRADAS", "DESEA SALIR ?", this);
                e.Cancel = !_Respuesta;
            }
        }

        /// <summary>
        /// Menu clicks and the KeyDown shortcuts share these methods, so both paths run the same
        /// checks.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEntrada();
        }

        private void toolTraspasos_Click(object sender, EventArgs e)
        {
            SeleccionarTraspasos();
        }

        private void ToolExistenciaCero_Click(object sender, EventArgs e)
        {
            SetExistenciaCero();
        }

        private void toolUm_Click(object sender, EventArgs e)
        {
            SeleccionarUm();
        }

        /// <summary>
        /// A click on the folio moves focus to the grid. The folio is filled by code, and its
        /// TabStop is off in the designer.
        /// </summary>
        private void txtFolio_Click(object sender, EventArgs e)
        {
            dgvArticulos.Focus();
        }

        //grid articulos

        private void dgvArticulos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from the recalculation, such as text that cannot be read as a decimal,
            // is swallowed, so the cell keeps what was typed and no message appears.
            try
            {
                // The column name, not its index, tells ModificarLocal which field changed, so
                // reordering columns does not affect the recalculation.
                string columna = dgvArticulos.Columns[e.ColumnIndex].Name;
                ModificarLocal(e.RowIndex, columna);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MoverRenglon switches on these exact words. Any other text matches no case and leaves
        /// the grid unchanged.
        /// </summary>
        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }

        //seleccion de sucursales y almacenes

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValueChanged also fires when code sets DataSource or SelectedValue.
            // Comparing against ActiveControl limits the reload to changes the user makes on the
            // combo itself.
            if (ActiveControl == cbSucursalOrigen)
            {
                CargarAlmacenesOrigen();
                CargarExistencias();
            }
        }

        /// <summary>
        /// Enter on the origin branch combo moves focus to the origin warehouse combo.
        /// </summary>
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbAlmacenOrigen.Focus();
                    break;
            }
        }

        /// <summary>
        /// Only a change the user makes on this combo reloads stock. The same ActiveControl check
        /// keeps selections made by code from triggering a reload.
        /// </summary>
        private void cbAlmacenOrigen_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbAlmacenOrigen)
            {
                CargarExistencias();
            }
        }

        /// <summary>
        /// A user change reloads the destination warehouse list, which resets it to the first
        /// warehouse.
        /// </summary>
        private void cbSucursalDestino_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbSucursalDestino)
            {
                CargarAlmacenesDestino();
            }
        }

        //funciones

        private void Inicializar()
        {
            // The order matters here. Branch, terminal and the settings objects must exist before
            // CargarPerfilYoAmbiente reads them and before the combos are filled.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            ClassAmbAlmaLoc = new claseAmbAlmacenLocal(_idsuco);

            // The shared selection flag is reset so a stale true from another screen is not
            // mistaken for a save or a pick made here.
            claseTemporalv.Seleccionado = false;

            CargarPerfilYoAmbiente();

            // These are read after the profile is applied. For an edit, CargarEntrada replaces
            // them with the stored employee.
            _idusuario = ClassO.IdUsuario;
            _usuario = ClassO.Usuario;
            lblEmpleado.Text = ClassO.Usuario;

            // DisplayMember and ValueMember are set before DataSource, so the binding already maps
            // SelectedValue to suc_id. Setting SelectedValue then picks the terminal's own branch
            // as origin.
            cbSucursalOrigen.DisplayMember = "suc_nombre";
            cbSucursalOrigen.ValueMember = "suc_id";
            cbSucursalOrigen.DataSource = ClassSucOrLoc.LeerSucursales();
            cbSucursalOrigen.SelectedValue = ClassO.IdSucursal;

            cbSucursalDestino.DisplayMember = "suc_nombre";
            cbSucursalDestino.ValueMember = "suc_id";
            // The destination combo gets the result of its own LeerSucursales call and starts on
            // the first branch. When an entry or a transfer is loaded, its stored destination
            // replaces this.
            cbSucursalDestino.DataSource = ClassSucOrLoc.LeerSucursales();
            cbSucursalDestino.SelectedIndex = 0;

            // Both warehouse lists come from ListaAlmacenes with no branch argument, and each
            // starts on its first item.
            CargarAlmacenesOrigen();
            CargarAlmacenesDestino();

            // The folio shown is only the last stored entry plus one, for example last 120 shows
            // 121. When an existing entry is loaded, CargarEntrada overwrites it with the real id.
            int folio = ClassAlmEnt.UltimaEntradaIngresada() + 1;
            txtFolio.Text = folio.ToString();

            // For a new entry this returns at once, and the grid stays empty until a transfer is
            // picked.
            CargarEntrada(_IdEntrada);
            // Grid recalculation is switched on only after loading, so cells filled during load do
            // not trigger ModificarLocal.
            _modificargrid = true;
            _preguntarcerrar = true;
        }

        /// <summary>
        /// Applied once at startup. No other method on this form changes these column settings.
        /// </summary>
        private void CargarPerfilYoAmbiente()
        {
            //ambiente: visibles de inventario binario     

            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidadEnviada2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidadRecibida2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

            //perfil: visible existencia

            bool permiso = ClassAv.Permisos(ClassO.Permisos, "verexistenciatraspasoentrada", false);
            dgvcExistencia.Visible = permiso;
            // EXISTENCIA 2 needs both the binary-inventory setting and the permission. It is
            // assigned again here so the permission can hide a column the setting turned on.
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario && permiso;
            // The F2 key in KeyDown still calls SetExistenciaCero when this item is hidden. That
            // method checks its own permission, "modificarexistenciatraspasoentrada", before doing
            // anything.
            toolExistenciaCero.Visible = permiso;

            //perfil: lectura cantidad recibida

            permiso = ClassAv.Permisos(ClassO.Permisos, "modificarcantrecibidatraspasoentrada", false);
            // Without this permission the received quantity cannot be edited, and it keeps the
            // value copied from the transfer.
            dgvcCantidadRecibida.ReadOnly = !permiso;
        }

        /// <summary>
        /// Rebinding DataSource discards the old selection. Setting SelectedIndex fires
        /// SelectedValueChanged, but the ActiveControl check in the handler keeps it from reloading
        /// stock.
        /// </summary>
        private void CargarAlmacenesOrigen()
        {
            cbAlmacenOrigen.DisplayMember = "alm_nombre";
            cbAlmacenOrigen.ValueMember = "alm_id";
            cbAlmacenOrigen.DataSource = ClassAlmLoc.ListaAlmacenes();
            // SelectedIndex 0 assumes the list has at least one warehouse. Callers that need a
            // specific warehouse set SelectedValue after this call.
            cbAlmacenOrigen.SelectedIndex = 0;
        }

        /// <summary>
        /// As in CargarAlmacenesOrigen, the list restarts at index 0, and callers that need a
        /// specific warehouse set SelectedValue afterwards.
        /// </summary>
        private void CargarAlmacenesDestino()
        {
            cbAlmacenDestino.DisplayMember = "alm_nombre";
            cbAlmacenDestino.ValueMember = "alm_id";
            cbAlmacenDestino.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenDestino.SelectedIndex = 0;
        }

        /// <summary>
        /// Nothing is written locally until the central batch succeeds. Stock posting and closing
        /// happen only after that.
        /// </summary>
        private void GuardarEntrada()
        {
            //validaciones

            bool a = ValidarTodo();
            // ValidarTodo shows its own message and may prompt, so a false return needs no further
            // alert here.
            if (!a)
            {
                return;
            }

            //variables        

            claseTemporalv.Seleccionado = false;

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo yields id 0
            // instead of an exception.
            int idsucursalorigen = Convert.ToInt32(cbSucursalOrigen.SelectedValue);
            int idalmacenorigen = Convert.ToInt32(cbAlmacenOrigen.SelectedValue);
            int idsucursaldestino = Convert.ToInt32(cbSucursalDestino.SelectedValue);
            int idalmacendestino = Convert.ToInt32(cbAlmacenDestino.SelectedValue);

            // Names are looked up from the selected ids and stored alongside them in the entry
            // record.
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal(idsucursalorigen);
            string sucursalorigen = ClassSucOrLoc.Nombre;
            ClassSucOrLoc = new claseSucursalesJalmeniaLocal(idsucursaldestino);
            string sucursaldestino = ClassSucOrLoc.Nombre;
            ClassAlmLoc = new claseAlmacenesaLocal(idalmacenorigen);
            string almacenorigen = ClassAlmLoc.Nombre;
            ClassAlmLoc = new claseAlmacenesaLocal(idalmacendestino);
            string almacendestino = ClassAlmLoc.Nombre;

            // The date picker is disabled in the designer. For a new entry this is the value it
            // got when created, and after CargarEntrada it is the stored date.
            DateTime fecha = dtpFecha.Value;
            string comentarios = rtxtComentarios.Text;

            //inventario

            bool inventariar = false;
            // 1 marks the entry as posted in the stored header, and 0 as not posted.
            int inventario = 0;
            // 1900-01-01 is the date stored when the entry is not posted to stock.
            DateTime fechainventario = new DateTime(1900, 1, 1);

            //no aplica en el master, por eso 0

            string importeiva = "0";
            string ivacosto = "0";
            string ivaventa = "0";
            string gastos = "0";

            //consulta sql

            StringBuilder consultasql = new StringBuilder();
            // _IdEntrada 0 means a new entry. Only a new entry asks about posting stock, gets a
            // new id and removes the source transfer. An edit rewrites the header and detail and
            // leaves the posting state as it was.
            bool esnuevaentrada = _IdEntrada == 0;
            if (esnuevaentrada)
            {
                // The posting question is asked before the script is built, so its answer and the
                // posting time go into the insert. For example, a setting of 2 gives inventario 1
                // and fechainventario DateTime.Now.
                inventariar = InventariarEntradaPreguntar();
                inventario = inventariar ? 1 : 0;
                fechainventario = inventariar ? DateTime.Now : fechainventario;
                // The SQL variable name carries the branch and terminal ids. For example, branch 3
                // and terminal 2 give "@idents3t2".
                string varident = "@idents" + _idsuco.ToString() + "t" + _idtero.ToString();
                consultasql.AppendLine(ClassC.VariableDeclarar(varident, "INT"));
                // The new id is computed inside the same batch and held in the variable, so the
                // header and detail inserts all refer to it.
                consultasql.AppendLine(ClassAlmEnt.SiguienteIdEntrada(varident));
                // The VAT fields and gastos are the "0" strings above. inventario and
                // fechainventario come from the posting answer, and comentarios from the Info tab.
                consultasql.AppendLine(ClassAlmEnt.InsertEntradaStr(varident,_idtraspaso, fecha, importeiva, ivacosto, ivaventa, gastos, idsucursalorigen, idsucursaldestino, sucursalorigen, sucursaldestino, idalmacenorigen,
                    idalmacendestino, almacenorigen, almacendestino, _idusuario, _usuario, inventario, fechainventario, comentarios));
                consultasql.AppendLine(GuardarEntradaDetalle(varident));
                // The transfer header and detail are deleted in the same batch as the insert. Once
                // the entry is saved, the transfer no longer appears as pending.
                consultasql.AppendLine(ClassAlmTras.BorrarTraspasoStr(_idtraspaso.ToString()));
                consultasql.AppendLine(ClassAlmTras.BorrarTraspasoDetalleStr(_idtraspaso.ToString()));
            }
            else
            {
                // The update targets the loaded id directly, so no id variable is declared on this
                // path.
                consultasql.AppendLine(ClassAlmEnt.UpdateEntradaStr(_IdEntrada,_idtraspaso, fecha,idsucursalorigen, idsucursaldestino, sucursalorigen, sucursaldestino, idalmacenorigen,
                    idalmacendestino, almacenorigen, almacendestino, _idusuario, _usuario));
                // The detail is rebuilt with the existing id as text, which replaces the stored
                // rows.
                consultasql.AppendLine(GuardarEntradaDetalle(_IdEntrada.ToString()));
            }

            //guardar

            string mensajeok = _IdEntrada > 0 ? "ENTRADA MODIFICADA" : "ENTRADA INGRESADA";
            // _IdEntrada still holds the value passed in, so these messages tell an edit from a
            // new entry.
            string mensajeerror = _IdEntrada > 0 ? "ENTRADA NO MODIFICADA" : "ENTRADA NO INGRESADA";
            // This name has no '@'. For branch 3 and terminal 2 it is "alments3t2", and
            // IngresarInventarios2 builds the same name.
            string varoutside = "alments" + _idsuco.ToString() + "t" + _idtero.ToString();
            // The whole script is sent as one string to the "nube" target. If it fails, the method
            // returns before any local stock posting.
            a = ClassC.LlamarSp(varoutside, consultasql.ToString(), "nube");

            // On failure only the error alert shows. The form stays open with the grid unchanged,
            // so the user can try again.
            if (!a)
            {
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", mensajeerror);
                return;
            }
            else
            {
                // The success alert comes before posting, so it shows even if the later local
                // posting fails. For an edit, inventariar is still false, and IngresarInventarios2
                // returns at once without touching stock.
                ClassAv.Alerta(TipoAlerta.Info, "ALMACENES ENTRADAS", mensajeok);
            }

            //inventariar en aplicacion
            IngresarInventarios2(inventariar, fechainventario);

            //cerrar

            _preguntarcerrar = false;
            // Seleccionado is raised only here, after the batch succeeded, so the caller can tell
            // the entry was saved. The flag cleared just above keeps FormClosing from asking.
            claseTemporalv.Seleccionado = true;
            Close();
        }

        /// <summary>
        /// Builds the detail script as delete-then-insert, so the stored rows always match the grid
        /// exactly. On an edit, the earlier rows are replaced, not merged.
        /// </summary>
        private string GuardarEntradaDetalle(string identrada)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine(ClassAlmEnt.BorrarEntradaDetalleStr(identrada));

            // AllowUserToAddRows is off, so there is no blank new-row placeholder, and every row
            // here is a real article line.
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                // Cells are parsed with the mexico culture. ToString() without a culture then
                // writes them in the current culture of the thread.
                string cantidadenviada = Convert.ToDecimal(row.Cells["dgvcCantidadEnviada"].Value, mexico).ToString();
                string cantidadrecibida = Convert.ToDecimal(row.Cells["dgvcCantidadRecibida"].Value, mexico).ToString();
                string cantidadenviada2 = Convert.ToDecimal(row.Cells["dgvcCantidadEnviada2"].Value, mexico).ToString();
                string cantidadrecibida2 = Convert.ToDecimal(row.Cells["dgvcCantidadRecibida2"].Value, mexico).ToString();
                // Value.ToString() requires a description in every row. A null cell would throw
                // while the script is being built.
                string descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                int idumc = Convert.ToInt32(row.Cells["dgvcIdUmc"].Value);
                decimal contenido = Convert.ToDecimal(row.Cells["dgvcContenido"].Value, mexico);
                int idumv = Convert.ToInt32(row.Cells["dgvcIdUmv"].Value);
                // Both unit ids passed on are read from the same dgvcIdUmv column.
                int idumv2 = Convert.ToInt32(row.Cells["dgvcIdUmv"].Value);
                decimal cantidadfinal = Convert.ToDecimal(row.Cells["dgvcCantidadFinal"].Value, mexico);
                decimal costo = Convert.ToDecimal(row.Cells["dgvcCosto"].Value, mexico);
                // Surplus, its cost and VAT are always written as 0 from this screen.
                decimal excedente = 0;
                decimal costoexcedente = 0;
                decimal importe = Convert.ToDecimal(row.Cells["dgvcImporte"].Value, mexico);
                decimal tieneiva = 0;
                decimal iva = 0;
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);

                // One insert per grid row, in grid order, all appended to the script that
                // GuardarEntrada sends as one batch.
                cadena.AppendLine(ClassAlmEnt.InsertEntradaDetalleStr(identrada, cantidadenviada, cantidadrecibida, cantidadenviada2, cantidadrecibida2, descripcion, idumc, contenido, idumv, idumv2, cantidadfinal,
                    costo, excedente, costoexcedente, importe, tieneiva, iva, idarticulo));
            }
            return cadena.ToString();
        }

        /// <summary>
        /// Reads a warehouse setting: 0 never posts, 1 asks the user, 2 always posts. Any other
        /// value is treated as 0.
        /// </summary>
        private bool InventariarEntradaPreguntar()
        {
            bool existe = false;

            // The setting comes from the ClassAmbAlmaLoc instance made in Inicializar for the
            // terminal's branch, not from the selected destination warehouse.
            int pregunta = ClassAmbAlmaLoc.TePreguntarInventariar;

            switch (pregunta)
            {
                case 0: break;
                case 1:
                    // Same prompt pattern as elsewhere: clear the answer, show the modal alert,
                    // then read it. Closing the question without answering returns false.
                    _Respuesta = false;
                    ClassAv.Alerta(TipoAlerta.Pregunta, "INVENTARIAR ENTRADA", "DESEA INVENTARIAR ENTRADA ?", this);
                    existe = _Respuesta;
                    break;
                case 2:
                    existe = true;
                    break;
                default: break;
            }

            return existe;
        }

        /// <summary>
        /// Does nothing for 0 or a negative id, which leaves the form ready for a new entry.
        /// </summary>
        private void CargarEntrada(int identrada)
        {
            bool a = identrada > 0;
            if (!a)
            {
                return;
            }

            txtFolio.Text = identrada.ToString();
            // ClassAlmEnt is replaced by the loaded entry. Later checks such as IdSucursalDestino
            // read from this instance.
            ClassAlmEnt = new claseAlmacenesEntradas(identrada);
            // These SelectedValue assignments come from code, so the SelectedValueChanged handlers
            // see a different ActiveControl and reload nothing.
            cbSucursalOrigen.SelectedValue = ClassAlmEnt.IdSucursalOrigen;
            // The warehouse list is reloaded after the branch changes and before the warehouse is
            // selected, so the value exists in the list.
            CargarAlmacenesOrigen();
            cbAlmacenOrigen.SelectedValue = ClassAlmEnt.IdAlmacenOrigen;

            cbSucursalDestino.SelectedValue = ClassAlmEnt.IdSucursalDestino;
            CargarAlmacenesDestino();
            cbAlmacenDestino.SelectedValue = ClassAlmEnt.IdAlmacenDestino;

            // The picker shows the stored date. Because it is disabled, GuardarEntrada later
            // writes the same date back.
            dtpFecha.Value = ClassAlmEnt.Fecha;
            _idusuario = ClassAlmEnt.IdEmpleado;
            _usuario = ClassAlmEnt.NombreEmpleado;
            lblEmpleado.Text = ClassAlmEnt.NombreEmpleado;
            rtxtComentarios.Text = ClassAlmEnt.Comentarios;
            // The stored transfer id is kept, so an update writes the same transfer reference
            // back.
            _idtraspaso = ClassAlmEnt.IdTraspaso;

            // A posted entry cannot be posted again (see ValidarInventario).
            _inventariado = ClassAlmEnt.Inventario;

            // The detail comes from _DtDetalle, which the caller must set before the form is
            // shown. The entry id alone does not load it.
            CargarEntradaDetalle(_DtDetalle);
        }

        /// <summary>
        /// Each row loads its article to get the second unit label and the codes, so this costs one
        /// article lookup per row.
        /// </summary>
        private void CargarEntradaDetalle(DataTable dtDetalle)
        {
            // Rows are appended after whatever the grid already holds. The grid is not cleared
            // first.
            foreach (DataRow x in dtDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(x["det_idarticulo"]);
                // The article is looked up with ClassO.IdSucursal and 1. ClassArtLoc ends up
                // holding the last article, which IngresarInventarios2 later uses to build its
                // script.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                string um2 = ClassArtLoc.UmVimpre2;

                // Quantities are copied as the stored text, while costo and costoimporte are
                // reformatted below.
                string cantidadenviada = x["det_cantidadenviada"].ToString();
                string cantidadrecibida = x["det_cantidadrecibida"].ToString();
                string cantidadenviada2 = x["det_cantidadenviada2"].ToString();
                string cantidadrecibida2 = x["det_cantidadrecibida2"].ToString();
                string codigo = string.Empty;
                string descripcion = x["det_descripcion"].ToString();
                int idumc = Convert.ToInt32(x["det_idumc"]);
                decimal contenido = Convert.ToDecimal(x["det_contenido"], mexico);
                int idumv = Convert.ToInt32(x["det_idumv"]);
                string cantidadfinal = x["det_cantidadfinal"].ToString();
                // Cost and amount are converted without the mexico culture, unlike contenido.
                decimal costo = Convert.ToDecimal(x["det_costo"]);
                decimal costoimporte = Convert.ToDecimal(x["det_costoimporte"]);

                // Two unit lookups per row turn the purchase and sale unit ids into their printed
                // names. The ids themselves go into hidden columns.
                ClassUmLoc = new claseCatUmLocal(idumc);
                string umcimpre = ClassUmLoc.Impresion;
                ClassUmLoc = new claseCatUmLocal(idumv);
                string umvimpre = ClassUmLoc.Impresion;

                // When an alternate code exists, the cell shows it above the main code on two
                // lines. For example, "A12" and "7501" show as "A12", newline, "7501".
                codigo = ClassArtLoc.CodigoAlterno;
                if (codigo.Length > 0)
                {
                    codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                }
                else
                {
                    codigo = ClassArtLoc.Codigo;
                }

                // The row is added empty and filled by column name, so the order of the cells
                // below does not depend on the column order.
                dgvArticulos.Rows.Add(1);                          //'+1' renglon        
                // iRenglon is the row just added, because Rows.Add appends at the end and there is
                // no new-row placeholder.
                int iRenglon = dgvArticulos.RowCount - 1;
                // Stock starts at 0 and is filled by CargarExistencias after all rows are added.
                dgvArticulos.Rows[iRenglon].Cells["dgvcExistencia"].Value = 0;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadEnviada"].Value = cantidadenviada;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadRecibida"].Value = cantidadrecibida;
                dgvArticulos.Rows[iRenglon].Cells["dgvcUmCompra"].Value = umcimpre;
                dgvArticulos.Rows[iRenglon].Cells["dgvcContenido"].Value = contenido;
                dgvArticulos.Rows[iRenglon].Cells["dgvcUmVenta"].Value = umvimpre;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadFinal"].Value = cantidadfinal;
                dgvArticulos.Rows[iRenglon].Cells["dgvcExistencia2"].Value = 0;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadEnviada2"].Value = cantidadenviada2;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadRecibida2"].Value = cantidadrecibida2;
                dgvArticulos.Rows[iRenglon].Cells["dgvcUM2"].Value = um2;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[iRenglon].Cells["dgvcDescripcion"].Value = descripcion;
                // With a comma group separator, costo 1234.5 shows as "1,234.50".
                // GuardarEntradaDetalle later parses these strings back with the mexico culture.
                dgvArticulos.Rows[iRenglon].Cells["dgvcCosto"].Value = costo.ToString("###,##0.00");
                dgvArticulos.Rows[iRenglon].Cells["dgvcImporte"].Value = costoimporte.ToString("###,##0.00");
                dgvArticulos.Rows[iRenglon].Cells["dgvcIdArticulo"].Value = idarticulo;
                dgvArticulos.Rows[iRenglon].Cells["dgvcIdUmc"].Value = idumc;
                dgvArticulos.Rows[iRenglon].Cells["dgvcIdUmv"].Value = idumv;
            }

            // These run after the loop so that stock, totals and scrolling each happen once for
            // the whole detail.
            CargarExistencias();
            CargarSumatoria();
            MostrarUltimo();
        }

        /// <summary>
        /// Stock is read for the warehouse selected in the destination combo. Rows with no stock
        /// record keep their previous value.
        /// </summary>
        private void CargarExistencias()
        {
            int idalmacenorigen = Convert.ToInt32(cbAlmacenDestino.SelectedValue);

            // One stock query runs per row, so a long detail costs as many lookups.
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                DataTable tablainv = ClassAlm.LeerExistencias(idarticulo, idalmacenorigen);

                bool a = ClassAb.DatatableWhithRows(tablainv);
                if (a)
                {
                    // Only the first row of the stock result is used.
                    decimal existencia = Convert.ToDecimal(tablainv.Rows[0]["exi_existencia"]);
                    decimal existencia2 = Convert.ToDecimal(tablainv.Rows[0]["exi_existencia2"]);
                    // "0.###" drops trailing zeros. For example, 12.500 shows as "12.5" and 3 as
                    // "3".
                    row.Cells["dgvcExistencia"].Value = existencia.ToString("0.###");
                    row.Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
                }
            }
        }

        /// <summary>
        /// On an empty grid the row index is -1 and the exception is swallowed, so nothing is
        /// scrolled or selected.
        /// </summary>
        private void MostrarUltimo()
        {
            try
            {
                // Setting the last row as the first displayed row scrolls it into view at the top
                // of the visible area.
                int renglon = dgvArticulos.RowCount - 1;
                dgvArticulos.FirstDisplayedScrollingRowIndex = renglon;
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[renglon].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With no rows, the totals are left as they were, not reset to 0.
        /// </summary>
        private void CargarSumatoria()
        {
            bool a = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (a)
            {
                decimal enviado = 0;
                decimal recibido = 0;
                // The totals are rebuilt from every row each time, so edits and row moves never
                // leave a partial sum.
                foreach (DataGridViewRow row in dgvArticulos.Rows)
                {
                    enviado += ClassAb.Dec0(row.Cells["dgvcCantidadEnviada"]);
                    recibido += ClassAb.Dec0(row.Cells["dgvcCantidadRecibida"]);
                }

                // Totals add the first-unit quantities only, with thousands separators and up to 3
                // decimals. For example, 1234.5 shows as "1,234.5".
                txtEnviado.Text = enviado.ToString("###,##0.###");
                txtRecibido.Text = recibido.ToString("###,##0.###");
            }
        }

        /// <summary>
        /// Only a change to the received quantity recalculates anything. It runs only while
        /// _modificargrid is on and the grid has rows.
        /// </summary>
        private void ModificarLocal(int renglon, string columna)
        {
            bool a = ClassAb.GridWhithRows(dgvArticulos, 0);
            bool b = a && _modificargrid;
            if (!b)
            {
                return;
            }

            switch (columna)
            {
                case "dgvcCantidadRecibida":
                    // On a rejected value, the alert shows and the row keeps its old final
                    // quantity and amount.
                    a = ValidarCantidadRecibida(renglon);
                    if (a)
                    {
                        decimal cantidadfinal = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCantidadRecibida"].Value, mexico);
                        decimal costo = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value, mexico);
                        // Amount = received × cost, rounded to 2 decimals. Final quantity =
                        // received × contenido, rounded to 3. For example, 4 received at 12.50
                        // with contenido 12 gives 50.00 and 48.
                        decimal importe = Math.Round(cantidadfinal * costo, 2);
                        decimal contenido = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value, mexico);
                        decimal cantidad = Math.Round(cantidadfinal * contenido, 3);
                        // The final quantity and amount are written back as formatted text, which
                        // later reads parse with the mexico culture.
                        dgvArticulos.Rows[renglon].Cells["dgvcCantidadFinal"].Value = cantidad.ToString("###,##0.###");
                        dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = importe.ToString("###,##0.00");

                        // Totals are refreshed only after a valid edit, so a rejected value leaves
                        // them as they were.
                        CargarSumatoria();
                    }
                    break;
            }
        }

        /// <summary>
        /// Swaps the selected row with its neighbour by copying all rows aside, clearing the grid
        /// and adding them back in the new order. A grid with 0 or 1 rows is left untouched.
        /// </summary>
        private void MoverRenglon(string direccion)
        {
            if (dgvArticulos.RowCount <= 1)
            {
                return;
            }

            bool a = false;
            // The grid allows one selected cell, with MultiSelect off and CellSelect mode, so
            // SelectedCells[0] is the user's current cell.
            int RenglonSeleccionado = dgvArticulos.SelectedCells[0].RowIndex;
            int ColumnaSeleccionada = dgvArticulos.SelectedCells[0].ColumnIndex;
            int Renglones = dgvArticulos.RowCount;
            int Iteracion1 = 0;
            int Iteracion2 = 0;
            int SeleccionRenglon = 0;
            // SelUno is added first and SelDos second. Each case picks them in the order they must
            // appear after the swap.
            var SelUno = new DataGridViewRow();
            var SelDos = new DataGridViewRow();

            switch (direccion)
            {
                // Moving the first row up does nothing, and moving the last row down does nothing.
                case "arriba":
                    if (RenglonSeleccionado != 0)
                    {
                        SelUno = dgvArticulos.Rows[RenglonSeleccionado];
                        SelDos = dgvArticulos.Rows[RenglonSeleccionado - 1];
                        // Iteracion1 is how many rows come before the swapped pair, and Iteracion2
                        // is the first row after it. For example, with 5 rows and row 2 moved up,
                        // row 0 is copied, then rows 2 and 1, then rows 3 to 4.
                        Iteracion1 = RenglonSeleccionado - 1;
                        Iteracion2 = RenglonSeleccionado + 1;
                        SeleccionRenglon = RenglonSeleccionado - 1;
                        a = true;
                    }
                    break;
                case "abajo":
                    if (RenglonSeleccionado != Renglones - 1)
                    {
                        SelUno = dgvArticulos.Rows[RenglonSeleccionado + 1];
                        SelDos = dgvArticulos.Rows[RenglonSeleccionado];
                        Iteracion1 = RenglonSeleccionado;
                        Iteracion2 = RenglonSeleccionado + 2;
                        SeleccionRenglon = RenglonSeleccionado + 1;
                        a = true;
                    }
                    break;
            }

            if (a)
            {
                // A detached DataGridView serves only as row storage while dgvArticulos is
                // cleared. It is never shown.
                var GridTemp = new DataGridView();
                GridTemp.Columns.Add("dgvcExistencia", string.Empty);
                GridTemp.Columns.Add("dgvcCantidad", string.Empty);
                GridTemp.Columns.Add("dgvcCodigo", string.Empty);
                GridTemp.Columns.Add("dgvcUmCompra", string.Empty);
                GridTemp.Columns.Add("dgvcDescripcion", string.Empty);
                GridTemp.Columns.Add("dgvcCosto", string.Empty);
                GridTemp.Columns.Add("dgvcImporte", string.Empty);
                GridTemp.Columns.Add("dgvcIdArticulo", string.Empty);

                //Guardar todos los datos en el Grid temporal

                for (int i = 0; i < Renglones; i++)
                {
                    // Each row is copied as strings, so values that were numbers come back as
                    // text.
                    GridTemp.Rows.Add(new object[] {
                        dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                        dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value.ToString()
                    });
                }

                // After Clear, the original row objects held in SelUno and SelDos no longer belong
                // to the grid and can be added back directly.
                dgvArticulos.Rows.Clear();

                //Reacomodar en el Grid

                for (int i = 0; i < Iteracion1; i++) //guarda los renglones CON exceso o anteriores
                {
                    dgvArticulos.Rows.Add(new object[] {
                        GridTemp.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                        GridTemp.Rows[i].Cells["dgvcIdArticulo"].Value.ToString()
                    });
                }

                dgvArticulos.Rows.Add(SelUno);
                dgvArticulos.Rows.Add(SelDos);

                // Iteracion2 skips the two swapped rows. For example, moving row 1 down in 5 rows
                // copies row 0, then rows 2 and 1, then rows 3 to 4, and selects row 2.
                for (int j = Iteracion2; j < Renglones; j++)// guarda los renglones SIN exceso o posteriores
                {
                    dgvArticulos.Rows.Add(new object[] {
                        GridTemp.Rows[j].Cells["dgvcExistencia"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcCantidad"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcCodigo"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcUmCompra"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcDescripcion"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcCosto"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcImporte"].Value.ToString(),
                        GridTemp.Rows[j].Cells["dgvcIdArticulo"].Value.ToString()
                    });
                }
                // Selection follows the moved row to its new index and keeps the same column.
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[SeleccionRenglon].Cells[ColumnaSeleccionada].Selected = true;
            }
        }

        /// <summary>
        /// Posts a saved entry to stock after the fact. This is separate from saving, which may
        /// already have done it.
        /// </summary>
        private void InventariarEntrada()
        {
            bool a = ValidarTodoInventario();
            if (!a)
            {
                return;
            }

            //guardar datos y sumas de inventario

            Cursor = Cursors.WaitCursor;
            // The wait cursor set just above stays on through the pending-stock script and the
            // header update.
            bool inventariar = true;
            DateTime fechainventario = DateTime.Now;
            // Stock is posted before the entry is marked. If marking fails, the method stops there
            // with the cursor restored.
            IngresarInventarios2(inventariar, fechainventario);
            _inventariado = true;
            // The local flag is set before the header update. If the update fails, _inventariado
            // is still true and ValidarInventario stops another try on this form.
            a = ClassAlmEnt.UpdateInventario(_IdEntrada, fechainventario);
            if (!a)
            {
                Cursor = Cursors.Default;
                return;
            }

            //borrar traspaso

            ClassAlmEnt = new claseAlmacenesEntradas(_IdEntrada);
            // The entry is read again, so the transfer to delete comes from the stored header, not
            // from _idtraspaso.
            ClassAlmTras.BorrarTraspaso(ClassAlmEnt.IdTraspaso);
            ClassAlmTras.BorrarTraspasoDetalle(ClassAlmEnt.IdTraspaso);

            //mostrar y mensaje

            Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Info, "ALMACENES ENTRADAS", "INVENTARIO MODIFICADO");

            //exportar salida

            DataTable dt = ClassAlmEnt.LeerEntrada(_IdEntrada);
            // Header and detail are read after posting, so the export shows the stored state.
            DataTable dd = ClassAlmEnt.LeerEntradaDetalle(_IdEntrada);

            // The export dialog opens only when both the header and the detail tables have rows.
            a = ClassAb.DatatableWhithRows(dt, dd);
            if (!a)
            {
                return;
            }

            // The export form gets the entry id, the entry's destination branch, both tables and
            // the mode text "almacenesentradassingle", and this method waits until it closes.
            using (frmExportar frm = new frmExportar())
            {
                frm.Mostrar = "almacenesentradassingle";
                frm.IdEntrada = _IdEntrada;
                frm.IdSucursal = ClassAlmEnt.IdSucursalDestino;
                frm.DtMaster = dt;
                frm.DtDetalle = dd;
                frm.ShowDialog();
            }

            //cerrar

            _preguntarcerrar = false;
            // Closing is reached only when both export tables had rows. If either was empty the
            // method returns earlier, and the form stays open.
            Close();
        }

        /// <summary>
        /// Step 1 writes the grid lines as pending inventory against the destination warehouse in
        /// the "local" target. Step 2 runs only if step 1 succeeds.
        /// </summary>
        private void IngresarInventarios2(bool inventariar, DateTime fechainventario)
        {
            bool a = inventariar;
            if (!a)
            {
                return;
            }

            //paso 1

            int idalmacen = Convert.ToInt32(cbAlmacenDestino.SelectedValue);
            StringBuilder cadena = new StringBuilder();
            // The whole grid is handed to the builder, together with the destination warehouse
            // read from the combo at call time and the current user from ClassO, not the entry's
            // stored employee.
            cadena.AppendLine(ClassArtLoc.InsertArticuloInventarioPendienteEnAlmacenesEntrada(_idsuco, _idtero, ClassO.IdUsuario, idalmacen, fechainventario, dgvArticulos));
            // Same variable naming as GuardarEntrada, built from branch and terminal.
            string varoutside = "alments" + _idsuco.ToString() + "t" + _idtero.ToString();
            // The "local" target is used here, while the entry itself was saved to "nube".
            a = ClassC.LlamarSp(varoutside, cadena.ToString(), "local");
            // Step 2 starts without waiting. This method returns right away, and GuardarEntrada
            // goes on to close the form while the subtraction may still be running.
            if (!a)
            {
                return;
            }

            //paso 2

            RestarExistenciasAsync();
        }

        /// <summary>
        /// async void: callers cannot wait for the task or see its result. The await only keeps the
        /// work off the UI thread.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            await Task.Run(() => RestarExistencias());
        }

        /// <summary>
        /// A thin wrapper so the call can be passed to Task.Run. It touches no controls, which
        /// matters because it runs on a worker thread.
        /// </summary>
        private void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }

        private void SeleccionarTraspasos()
        {
            // Grid edits are ignored while the transfer is picked and loaded, and they are
            // switched back on in both exit paths.
            _modificargrid = false;
            bool existe = false;

            // The transfer list opens modally with _Seleccionar set, and this method waits here
            // until it closes.
            using (frmAlmacenesTraspasos frm = new frmAlmacenesTraspasos())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }

            // The picker reports its result through the shared flag, not a return value.
            existe = claseTemporalv.Seleccionado;

            // A cancelled pick keeps the current grid and transfer id.
            if (!existe)
            {
                _modificargrid = true;
                dgvArticulos.Focus();
                return;
            }

            // The transfer id is kept so saving can reference it and delete it.
            _idtraspaso = claseTemporalv.IdTraspaso;
            // CargarTraspaso leaves the grid alone when the transfer is missing or has no lines,
            // but _idtraspaso already holds the new id by then.
            CargarTraspaso(_idtraspaso);
            CargarExistencias();
            _modificargrid = true;
            dgvArticulos.Focus();
        }

        /// <summary>
        /// Loads nothing if the transfer does not exist or has no detail rows, so the current grid
        /// and combos are kept.
        /// </summary>
        private void CargarTraspaso(int idtraspaso)
        {
            // ClassAlmTras is replaced even when the id is not found, and an IdTraspaso of 0 or
            // less then marks the transfer as missing.
            ClassAlmTras = new claseAlmacenesTraspasos(idtraspaso);
            DataTable dt = new DataTable();
            bool a = ClassAlmTras.IdTraspaso > 0;
            if (a)
            {
                // The detail is read only after the header is found.
                dt = ClassAlmTras.LeerTraspasoDetalle(idtraspaso);
                a = ClassAb.DatatableWhithRows(dt);
            }
            
            if (a)
            {
                // The combos are set in the same order as in CargarEntrada: branch, then reload
                // the warehouse list, then warehouse.
                cbSucursalOrigen.SelectedValue = ClassAlmTras.IdSucursalOrigen;
                CargarAlmacenesOrigen();
                cbAlmacenOrigen.SelectedValue = ClassAlmTras.IdAlmacenOrigen;

                cbSucursalDestino.SelectedValue = ClassAlmTras.IdSucursalDestino;
                CargarAlmacenesDestino();
                cbAlmacenDestino.SelectedValue = ClassAlmTras.IdAlmacenDestino;

                CargarTraspasoDetalle(dt);
            }
        }

        private void CargarTraspasoDetalle(DataTable dtDetalle)
        {
            // Picking a transfer replaces any rows already in the grid.
            dgvArticulos.Rows.Clear();
            foreach (DataRow x in dtDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(x["det_idarticulo"]);
                ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                string um2 = ClassArtLoc.UmVimpre2;

                // The transfer detail has one quantity column per unit, det_cantidad and
                // det_cantidad2, while the entry detail keeps sent and received separately.
                string cantidadenviada = x["det_cantidad"].ToString();
                // Received quantities start equal to the quantities sent, in both units.
                string cantidadrecibida = x["det_cantidad"].ToString();
                string cantidadenviada2 = x["det_cantidad2"].ToString();
                string cantidadrecibida2 = x["det_cantidad2"].ToString();
                string codigo = string.Empty;
                string descripcion = x["det_descripcion"].ToString();
                int idumc = Convert.ToInt32(x["det_idumc"]);
                decimal contenido = Convert.ToDecimal(x["det_contenido"], mexico);
                int idumv = Convert.ToInt32(x["det_idumv"]);
                string cantidadfinal = x["det_cantidadfinal"].ToString();
                decimal costo = Convert.ToDecimal(x["det_costo"]);
                decimal costoimporte = Convert.ToDecimal(x["det_costoimporte"]);

                ClassUmLoc = new claseCatUmLocal(idumc);
                string umcimpre = ClassUmLoc.Impresion;
                ClassUmLoc = new claseCatUmLocal(idumv);
                string umvimpre = ClassUmLoc.Impresion;

                codigo = ClassArtLoc.CodigoAlterno;
                if (codigo.Length > 0)
                {
                    codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                }
                else
                {
                    codigo = ClassArtLoc.Codigo;
                }

                dgvArticulos.Rows.Add(1);                          //'+1' renglon        
                int iRenglon = dgvArticulos.RowCount - 1;
                // Unlike CargarEntradaDetalle, EXISTENCIA 2 is not preset to 0 here. It stays
                // empty unless CargarExistencias finds a stock record.
                dgvArticulos.Rows[iRenglon].Cells["dgvcExistencia"].Value = 0;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadEnviada"].Value = cantidadenviada;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadRecibida"].Value = cantidadrecibida;
                dgvArticulos.Rows[iRenglon].Cells["dgvcUmCompra"].Value = umcimpre;
                // contenido is stored as a decimal, while the quantities keep the text read from
                // the table.
                dgvArticulos.Rows[iRenglon].Cells["dgvcContenido"].Value = contenido;
                dgvArticulos.Rows[iRenglon].Cells["dgvcUmVenta"].Value = umvimpre;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadFinal"].Value = cantidadfinal;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadEnviada2"].Value = cantidadenviada2;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadRecibida2"].Value = cantidadrecibida2;
                dgvArticulos.Rows[iRenglon].Cells["dgvcUM2"].Value = um2;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[iRenglon].Cells["dgvcDescripcion"].Value = descripcion;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCosto"].Value = costo.ToString("###,##0.00");
                dgvArticulos.Rows[iRenglon].Cells["dgvcImporte"].Value = costoimporte.ToString("###,##0.00");
                dgvArticulos.Rows[iRenglon].Cells["dgvcIdArticulo"].Value = idarticulo;
                dgvArticulos.Rows[iRenglon].Cells["dgvcIdUmc"].Value = idumc;
                dgvArticulos.Rows[iRenglon].Cells["dgvcIdUmv"].Value = idumv;
            }

            CargarExistencias();
            CargarSumatoria();
            MostrarUltimo();
        }

        /// <summary>
        /// Sets the selected article's stock in the destination warehouse to 0 in both units. It
        /// requires a selected cell, the permission, a positive central check and the user's
        /// confirmation, checked in that order.
        /// </summary>
        private void SetExistenciaCero()
        {
            bool a = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if(a)
            {
                a = ClassAv.Permisos(ClassO.Permisos, "modificarexistenciatraspasoentrada");
            }
            if(a)
            {
                // The result of the central check is also stored in the shared flag, as in
                // ValidarTodo.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                a = claseTemporalv.NubeActualizada;
            }
            if (a)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "TRASPASO ENTRADA", "DESEA CONTINUAR ?", this);
                a = _Respuesta;
            }
            if (!a)
            {
                return;
            }

            // The stock zeroed belongs to the destination warehouse, not the origin.
            int idalmacen = Convert.ToInt32(cbAlmacenDestino.SelectedValue);
            // The row of the selected cell identifies the article.
            int renglon = dgvArticulos.SelectedCells[0].RowIndex;
            int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            decimal cantidad = 0;
            decimal cantidad2 = 0;
            ClassAlm.UpdateExistenciaDesdeInventario(idarticulo, idalmacen, cantidad, cantidad2);
            // Only the first EXISTENCIA cell is cleared on screen. EXISTENCIA 2 keeps its shown
            // value until stock is reloaded.
            dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Value = 0;
        }

        /// <summary>
        /// Lets the user swap the units and contenido of the selected row. The row index k is
        /// captured before the dialog opens.
        /// </summary>
        private void SeleccionarUm()
        {
            int k = 0;
            bool a = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if(a)
            {
                // k is declared outside the block because the new units are written to this same
                // row after the dialog closes.
                k = dgvArticulos.SelectedCells[0].RowIndex;
                string codigo = dgvArticulos.Rows[k].Cells["dgvcCodigo"].Value.ToString();
                string descripcion = dgvArticulos.Rows[k].Cells["dgvcDescripcion"].Value.ToString();
                int idumc = Convert.ToInt32(dgvArticulos.Rows[k].Cells["dgvcIdUmc"].Value);
                decimal contenido = Convert.ToDecimal(dgvArticulos.Rows[k].Cells["dgvcContenido"].Value, mexico);
                int idumv = Convert.ToInt32(dgvArticulos.Rows[k].Cells["dgvcIdUmv"].Value);

                using (frmSeleccionarUms frm = new frmSeleccionarUms())
                {
                    frm.Codigo = codigo;
                    frm.Articulo = descripcion;
                    frm.IdUmc = idumc;
                    frm.Contenido = contenido;
                    frm.IdUmv = idumv;
                    frm.ShowDialog();
                }

                // Seleccionado is read as the picker left it. A false value ends the method
                // without changes.
                a = claseTemporalv.Seleccionado;
            }
            if (!a)
            {
                return;
            }

            char[] delimitador = { '|' };
            // The picker returns "idumc|contenido|idumv" in the first keyboard slot. contenido is
            // stored as text, exactly as it was returned.
            string[] campos = claseTemporalv.Teclado[0].Split(delimitador);
            // For example, a returned "5|12|7" gives idumc 5, contenido "12" and idumv 7.
            int Nidumc = Convert.ToInt32(campos[0]);
            string Ncontenido = campos[1];
            int Nidumv = Convert.ToInt32(campos[2]);
            // The new unit ids are turned into their printed names for the visible unit columns.
            ClassUmLoc = new claseCatUmLocal(Nidumc);
            string Numcimpre = ClassUmLoc.Impresion;
            ClassUmLoc = new claseCatUmLocal(Nidumv);
            string Numvimpre = ClassUmLoc.Impresion;
            dgvArticulos.Rows[k].Cells["dgvcIdUmc"].Value = Nidumc;
            dgvArticulos.Rows[k].Cells["dgvcUmCompra"].Value = Numcimpre;
            dgvArticulos.Rows[k].Cells["dgvcContenido"].Value = Ncontenido;
            dgvArticulos.Rows[k].Cells["dgvcIdUmv"].Value = Nidumv;
            dgvArticulos.Rows[k].Cells["dgvcUmVenta"].Value = Numvimpre;

            string columna = "dgvcCantidadRecibida";
            // The row is recalculated as if the received quantity had been edited, so the final
            // quantity and amount follow the new contenido.
            ModificarLocal(k, columna);
        }

        /// <summary>
        /// Used only on the posting path. GuardarEntrada handles an unsaved entry by inserting it.
        /// </summary>
        private bool ValidarGuardada()
        {
            bool a = _IdEntrada > 0;
            if (!a)
            {
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", "GUARDAR ENTRADA");
            }
            return a;
        }

        private bool ValidarInventario()
        {
            // Posting is allowed only for a saved entry that has not already been posted.
            bool a = _IdEntrada > 0 & !_inventariado;
            // ValidarTodoInventario runs ValidarGuardada first, so reaching this alert there means
            // the entry was already posted.
            if (!a)
            {
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", "ENTRADA YA ESTA INVENTARIADA");
            }
            return a;
        }

        /// <summary>
        /// Runs first in both validation chains, so the row loops after it never see an empty grid.
        /// </summary>
        private bool ValidarDetalle()
        {
            bool a = ClassAb.GridWhithRows(dgvArticulos, 0);
            if(!a)
            {
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", "INGRESAR ARTICULOS");
            }
            return a;
        }

        /// <summary>
        /// Checks one row after an edit. The overload below covers the whole grid before saving or
        /// posting.
        /// </summary>
        private bool ValidarCantidadRecibida(int renglon)
        {
            // A row passes only when the helper's value for the cell is above -1.
            decimal cantidad = ClassAb.DecimalMenos1(dgvArticulos.Rows[renglon].Cells["dgvcCantidadRecibida"]);
            bool a = cantidad > -1;
            if (!a)
            {
                string articulo = dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + articulo;
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", mensaje);
            }
            return a;
        }

        private bool ValidarCantidadRecibida()
        {
            // The loops start from false, so an empty grid would fail. ValidarDetalle runs first
            // to reject that case with its own message.
            bool a = false;
            string articulo = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                // The description of the last row checked is kept so the message names the row
                // that failed.
                articulo = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = ClassAb.DecimalMenos1(row.Cells["dgvcCantidadRecibida"]);
                a = cantidad > -1;
                if (!a)
                {
                    break;
                }
            }
            if (!a)
            {
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + articulo;
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", mensaje);
            }
            return a;
        }

        /// <summary>
        /// Same loop shape as ValidarCantidadRecibida: the first failing row stops the loop, and
        /// its description goes in the message. For example, contenido 0 fails, while 0.5 passes.
        /// </summary>
        private bool ValidarContenido()
        {
            bool a = false;
            string articulo = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                articulo = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal contenido = ClassAb.Dec0(row.Cells["dgvcContenido"]);
                // contenido must be strictly above 0, because it multiplies the received quantity
                // into the final quantity.
                a = contenido > 0;
                if (!a)
                {
                    break;
                }
            }
            if (!a)
            {
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + articulo;
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", mensaje);
            }
            return a;
        }

        /// <summary>
        /// Unlike the other checks, this reads the cell without the mexico culture, and a value
        /// that cannot be converted counts as invalid. A null cell converts to 0 and passes.
        /// </summary>
        private bool ValidarCantidadRecibida2(int Renglon)
        {
            bool a = true;
            try
            {
                decimal cantidad2 = Convert.ToDecimal(dgvArticulos.Rows[Renglon].Cells["dgvcCantidadRecibida2"].Value);
                if (cantidad2 < 0)
                {
                    a = false;
                }
            }
            catch (Exception)
            {
                a = false;
            }

            if (!a)
            {
                string articulo = dgvArticulos.Rows[Renglon].Cells["dgvcDescripcion"].Value.ToString();
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + articulo;
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", mensaje);
            }
            return a;
        }

        /// <summary>
        /// Checks the second-unit received quantity of every row, with the same -1 threshold as the
        /// first unit.
        /// </summary>
        private bool ValidarCantidadRecibida2()
        {
            bool a = false;
            string articulo = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                articulo = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad2 = ClassAb.DecimalMenos1(row.Cells["dgvcCantidadRecibida2"]);
                a = cantidad2 > -1;
                if (!a)
                {
                    break;
                }
            }
            if (!a)
            {
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + articulo;
                ClassAv.Alerta(TipoAlerta.Stop, "ALMACENES ENTRADAS", mensaje);
            }
            return a;
        }

        /// <summary>
        /// Called by GuardarEntrada. The row checks run before any prompt, so bad data is reported
        /// before the user is asked to confirm.
        /// </summary>
        private bool ValidarTodo()
        {
            // EndEdit commits a cell still being edited, so validation sees the value the user
            // just typed.
            dgvArticulos.EndEdit();

            bool a = ValidarDetalle();
            if (!a)
            {
                return false;
            }

            a = ValidarCantidadRecibida();
            if (!a)
            {
                return false;
            }

            a = ValidarContenido();
            if (!a)
            {
                return false;
            }

            a = ValidarCantidadRecibida2();
            if (!a)
            {
                return false;
            }

            // The user confirms only after every row check has passed.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES ENTRADAS", "DESEA CONTINUAR ?", this);
            a = _Respuesta;
            if (!a)
            {
                return false;
            }

            // The central check is the last gate. Its result is also stored in the shared flag for
            // other screens.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            a = claseTemporalv.NubeActualizada;
            if (!a)
            {
                return false;
            }

            return a;
        }

        /// <summary>
        /// Checks run in order from cheapest to most decisive: saved, not yet posted, rows,
        /// quantities, permission, branch, confirmation and the central check.
        /// </summary>
        private bool ValidarTodoInventario()
        {
            dgvArticulos.EndEdit();

            bool a = ValidarGuardada();
            if (!a)
            {
                return false;
            }

            a = ValidarInventario();
            if (!a)
            {
                return false;
            }

            a = ValidarDetalle();
            if (!a)
            {
                return false;
            }

            a = ValidarCantidadRecibida();
            if (!a)
            {
                return false;
            }

            a = ValidarContenido();
            if (!a)
            {
                return false;
            }

            a = ValidarCantidadRecibida2();
            if (!a)
            {
                return false;
            }

            // Posting needs this permission in every case. A destination branch other than the
            // terminal's also needs the second permission below.
            a = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasoentrada");
            if (!a)
            {
                return false;
            }

            //si almacen destino no esta en mi sucursal

            a = ClassAlmEnt.IdSucursalDestino == ClassO.IdSucursal;
            // ClassAlmEnt here is the entry loaded by CargarEntrada, so its stored destination
            // branch is compared with the terminal's branch.
            if (!a)
            {
                a = ClassAv.Permisos(ClassO.Permisos, "inventariartraspasoentradats");
                if (!a)
                {
                    return false;
                }
            }

            // The warning tells the user the entry becomes read-only once posted.
            string mensaje = "LA ENTRADA YA NO PODRA SER MODIFICADA";
            mensaje += Environment.NewLine;
            mensaje += "DESEA CONTINUAR ?";
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES ENTRADAS", mensaje, this);
            a = _Respuesta;
            if (!a)
            {
                return false;
            }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            a = claseTemporalv.NubeActualizada;
            if (!a)
            {
                return false;
            }

            return a;
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so the first branch is skipped and
        /// the base Dispose handles the form and its controls.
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
        /// The Name given to each grid column in InitializeComponent is the text used in the
        /// Cells["..."] lookups above.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolTraspasos;
        private TextBox txtFolio;
        private GroupBox groupBox3;
        private DataGridView dgvArticulos;
        private DateTimePicker dtpFecha;
        private Label label1;
        private GroupBox groupBox2;
        private TabControl tabControl1;
        private TabPage tpArticulos;
        private TabPage tpInfo;
        private Label lblEmpleado;
        private PictureBox pbEmpleado;
        private Label label10;
        private RichTextBox rtxtComentarios;
        private PictureBox pbMoverAbajo;
        private PictureBox pbMoverArriba;
        private TabPage tpAlmacen;
        private GroupBox groupBox1;
        private PictureBox pictureBox1;
        private Label label24;
        private ComboBox cbAlmacenOrigen;
        private GroupBox groupBox7;
        private ComboBox cbSucursalOrigen;
        private PictureBox pbFamilia;
        private Label label25;
        private Label label26;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label label2;
        private Label label3;
        private ComboBox cbSucursalDestino;
        private ComboBox cbAlmacenDestino;
        private Label label4;
        private Label label5;
        private ToolStripMenuItem toolExistenciaCero;
        private ToolStripMenuItem toolUm;
        private DataGridViewTextBoxColumn dgvcExistencia;
        private DataGridViewTextBoxColumn dgvcCantidadEnviada;
        private DataGridViewTextBoxColumn dgvcCantidadRecibida;
        private DataGridViewTextBoxColumn dgvcUmCompra;
        private DataGridViewTextBoxColumn dgvcContenido;
        private DataGridViewTextBoxColumn dgvcUmVenta;
        private DataGridViewTextBoxColumn dgvcCantidadFinal;
        private DataGridViewTextBoxColumn dgvcExistencia2;
        private DataGridViewTextBoxColumn dgvcCantidadEnviada2;
        private DataGridViewTextBoxColumn dgvcCantidadRecibida2;
        private DataGridViewTextBoxColumn dgvcUM2;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcCosto;
        private DataGridViewTextBoxColumn dgvcImporte;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdUmc;
        private DataGridViewTextBoxColumn dgvcIdUmv;
        private Label label7;
        private TextBox txtRecibido;
        private Label label6;
        private TextBox txtEnviado;

        /// <summary>
        /// Builds the layout: a menu with four items, three tabs for articles, warehouses and info,
        /// and two totals boxes. The grid disallows adding and deleting rows and allows a single
        /// selected cell. Of its visible columns, only RECIBIDO, CONTENIDO and RECIBIDO 2 are not
        /// marked read-only here. All four combos are created disabled, and their design-time Items
        /// are superseded once Inicializar binds a DataSource. KeyPreview and the Load, Shown,
        /// FormClosing and KeyDown handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarAlmacenEntradas));
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolTraspasos = new ToolStripMenuItem();
            this.toolExistenciaCero = new ToolStripMenuItem();
            this.toolUm = new ToolStripMenuItem();
            this.label26 = new Label();
            this.txtFolio = new TextBox();
            this.dtpFecha = new DateTimePicker();
            this.label1 = new Label();
            this.groupBox3 = new GroupBox();
            this.pbMoverAbajo = new PictureBox();
            this.pbMoverArriba = new PictureBox();
            this.dgvArticulos = new DataGridView();
            this.dgvcExistencia = new DataGridViewTextBoxColumn();
            this.dgvcCantidadEnviada = new DataGridViewTextBoxColumn();
            this.dgvcCantidadRecibida = new DataGridViewTextBoxColumn();
            this.dgvcUmCompra = new DataGridViewTextBoxColumn();
            this.dgvcContenido = new DataGridViewTextBoxColumn();
            this.dgvcUmVenta = new DataGridViewTextBoxColumn();
            this.dgvcCantidadFinal = new DataGridViewTextBoxColumn();
            this.dgvcExistencia2 = new DataGridViewTextBoxColumn();
            this.dgvcCantidadEnviada2 = new DataGridViewTextBoxColumn();
            this.dgvcCantidadRecibida2 = new DataGridViewTextBoxColumn();
            this.dgvcUM2 = new DataGridViewTextBoxColumn();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new DataGridViewTextBoxColumn();
            this.dgvcCosto = new DataGridViewTextBoxColumn();
            this.dgvcImporte = new DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
            this.dgvcIdUmc = new DataGridViewTextBoxColumn();
            this.dgvcIdUmv = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.tabControl1 = new TabControl();
            this.tpArticulos = new TabPage();
            this.tpAlmacen = new TabPage();
            this.label5 = new Label();
            this.label4 = new Label();
            this.groupBox1 = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cbSucursalDestino = new ComboBox();
            this.cbAlmacenDestino = new ComboBox();
            this.groupBox7 = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.label24 = new Label();
            this.cbSucursalOrigen = new ComboBox();
            this.cbAlmacenOrigen = new ComboBox();
            this.pbFamilia = new PictureBox();
            this.label25 = new Label();
            this.tpInfo = new TabPage();
            this.label10 = new Label();
            this.rtxtComentarios = new RichTextBox();
            this.lblEmpleado = new Label();
            this.pbEmpleado = new PictureBox();
            this.label7 = new Label();
            this.txtRecibido = new TextBox();
            this.label6 = new Label();
            this.txtEnviado = new TextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            ((ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulos.SuspendLayout();
            this.tpAlmacen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pbFamilia)).BeginInit();
            this.tpInfo.SuspendLayout();
            ((ISupportInitialize)(this.pbEmpleado)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolTraspasos,
            this.toolExistenciaCero,
            this.toolUm});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(483, 53);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            // 
            // toolTraspasos
            // 
            this.toolTraspasos.Image = Properties.Resources.productos32;
            this.toolTraspasos.ImageScaling = ToolStripItemImageScaling.None;
            this.toolTraspasos.Name = "toolTraspasos";
            this.toolTraspasos.ShortcutKeys = Keys.F1;
            this.toolTraspasos.Size = new Size(92, 49);
            this.toolTraspasos.Text = "F1 TRASPASOS";
            this.toolTraspasos.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolTraspasos.Click += new EventHandler(this.toolTraspasos_Click);
            // 
            // toolExistenciaCero
            // 
            this.toolExistenciaCero.Image = Properties.Resources.guardar32;
            this.toolExistenciaCero.ImageScaling = ToolStripItemImageScaling.None;
            this.toolExistenciaCero.Name = "toolExistenciaCero";
            this.toolExistenciaCero.Size = new Size(123, 49);
            this.toolExistenciaCero.Text = "F2 EXISTENCIA CERO";
            this.toolExistenciaCero.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolExistenciaCero.Click += new EventHandler(this.ToolExistenciaCero_Click);
            // 
            // toolUm
            // 
            this.toolUm.Image = Properties.Resources.unidaddemedida32;
            this.toolUm.ImageScaling = ToolStripItemImageScaling.None;
            this.toolUm.Name = "toolUm";
            this.toolUm.ShortcutKeys = Keys.F4;
            this.toolUm.Size = new Size(52, 49);
            this.toolUm.Text = "F3 UM";
            this.toolUm.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolUm.Click += new EventHandler(this.toolUm_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new Point(85, 62);
            this.label26.Name = "label26";
            this.label26.Size = new Size(39, 13);
            this.label26.TabIndex = 179;
            this.label26.Text = "FOLIO";
            // 
            // txtFolio
            // 
            this.txtFolio.BackColor = SystemColors.Control;
            this.txtFolio.Cursor = Cursors.Default;
            this.txtFolio.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtFolio.ForeColor = Color.Red;
            this.txtFolio.Location = new Point(85, 78);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new Size(200, 33);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TabStop = false;
            this.txtFolio.Tag = "";
            this.txtFolio.Click += new EventHandler(this.txtFolio_Click);
            // 
            // dtpFecha
            // 
            this.dtpFecha.Enabled = false;
            this.dtpFecha.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFecha.Format = DateTimePickerFormat.Short;
            this.dtpFecha.Location = new Point(291, 78);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(200, 33);
            this.dtpFecha.TabIndex = 178;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(291, 62);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "FECHA";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.pbMoverAbajo);
            this.groupBox3.Controls.Add(this.pbMoverArriba);
            this.groupBox3.Controls.Add(this.dgvArticulos);
            this.groupBox3.Location = new Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(934, 420);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.Cursor = Cursors.Hand;
            this.pbMoverAbajo.ErrorImage = null;
            this.pbMoverAbajo.Image = Properties.Resources.abajo32;
            this.pbMoverAbajo.InitialImage = null;
            this.pbMoverAbajo.Location = new Point(6, 62);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new Size(32, 32);
            this.pbMoverAbajo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbMoverAbajo.TabIndex = 62;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Visible = false;
            this.pbMoverAbajo.Click += new EventHandler(this.pbMoverAbajo_Click);
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.Cursor = Cursors.Hand;
            this.pbMoverArriba.ErrorImage = null;
            this.pbMoverArriba.Image = Properties.Resources.arriba32;
            this.pbMoverArriba.InitialImage = null;
            this.pbMoverArriba.Location = new Point(6, 24);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new Size(32, 32);
            this.pbMoverArriba.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbMoverArriba.TabIndex = 61;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Visible = false;
            this.pbMoverArriba.Click += new EventHandler(this.pbMoverArriba_Click);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcExistencia,
            this.dgvcCantidadEnviada,
            this.dgvcCantidadRecibida,
            this.dgvcUmCompra,
            this.dgvcContenido,
            this.dgvcUmVenta,
            this.dgvcCantidadFinal,
            this.dgvcExistencia2,
            this.dgvcCantidadEnviada2,
            this.dgvcCantidadRecibida2,
            this.dgvcUM2,
            this.dgvcCodigo,
            this.dgvcDescripcion,
            this.dgvcCosto,
            this.dgvcImporte,
            this.dgvcIdArticulo,
            this.dgvcIdUmc,
            this.dgvcIdUmv});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvArticulos.Location = new Point(44, 24);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvArticulos.Size = new Size(884, 390);
            this.dgvArticulos.TabIndex = 0;
            this.dgvArticulos.CellEndEdit += new DataGridViewCellEventHandler(this.dgvArticulos_CellEndEdit);
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcExistencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.MinimumWidth = 95;
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia.Width = 95;
            // 
            // dgvcCantidadEnviada
            // 
            this.dgvcCantidadEnviada.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvcCantidadEnviada.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidadEnviada.HeaderText = "ENVIADO";
            this.dgvcCantidadEnviada.MinimumWidth = 100;
            this.dgvcCantidadEnviada.Name = "dgvcCantidadEnviada";
            this.dgvcCantidadEnviada.ReadOnly = true;
            this.dgvcCantidadEnviada.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCantidadRecibida
            // 
            this.dgvcCantidadRecibida.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvcCantidadRecibida.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCantidadRecibida.HeaderText = "RECIBIDO";
            this.dgvcCantidadRecibida.Name = "dgvcCantidadRecibida";
            this.dgvcCantidadRecibida.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadRecibida.Width = 73;
            // 
            // dgvcUmCompra
            // 
            this.dgvcUmCompra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvcUmCompra.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUmCompra.HeaderText = "UM COMPRA";
            this.dgvcUmCompra.MinimumWidth = 100;
            this.dgvcUmCompra.Name = "dgvcUmCompra";
            this.dgvcUmCompra.ReadOnly = true;
            this.dgvcUmCompra.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcContenido
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcContenido.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcContenido.HeaderText = "CONTENIDO";
            this.dgvcContenido.Name = "dgvcContenido";
            this.dgvcContenido.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUmVenta
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUmVenta.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcUmVenta.HeaderText = "UM VENTA";
            this.dgvcUmVenta.Name = "dgvcUmVenta";
            this.dgvcUmVenta.ReadOnly = true;
            this.dgvcUmVenta.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCantidadFinal
            // 
            this.dgvcCantidadFinal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCantidadFinal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcCantidadFinal.HeaderText = "CANT x CONT";
            this.dgvcCantidadFinal.Name = "dgvcCantidadFinal";
            this.dgvcCantidadFinal.ReadOnly = true;
            this.dgvcCantidadFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcExistencia2
            // 
            this.dgvcExistencia2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.Lavender;
            this.dgvcExistencia2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcExistencia2.HeaderText = "EXISTENCIA 2";
            this.dgvcExistencia2.Name = "dgvcExistencia2";
            this.dgvcExistencia2.ReadOnly = true;
            this.dgvcExistencia2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia2.Width = 97;
            // 
            // dgvcCantidadEnviada2
            // 
            this.dgvcCantidadEnviada2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.Lavender;
            this.dgvcCantidadEnviada2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcCantidadEnviada2.HeaderText = "ENVIADO 2";
            this.dgvcCantidadEnviada2.Name = "dgvcCantidadEnviada2";
            this.dgvcCantidadEnviada2.ReadOnly = true;
            this.dgvcCantidadEnviada2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadEnviada2.Width = 84;
            // 
            // dgvcCantidadRecibida2
            // 
            this.dgvcCantidadRecibida2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.Lavender;
            this.dgvcCantidadRecibida2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCantidadRecibida2.HeaderText = "RECIBIDO 2";
            this.dgvcCantidadRecibida2.Name = "dgvcCantidadRecibida2";
            this.dgvcCantidadRecibida2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadRecibida2.Width = 84;
            // 
            // dgvcUM2
            // 
            this.dgvcUM2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.Lavender;
            this.dgvcUM2.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcUM2.HeaderText = "UM 2";
            this.dgvcUM2.Name = "dgvcUM2";
            this.dgvcUM2.ReadOnly = true;
            this.dgvcUM2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUM2.Width = 50;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcDescripcion
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 500;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 500;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            this.dgvcCosto.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.ReadOnly = true;
            this.dgvcCosto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCosto.Width = 59;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 484);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpAlmacen);
            this.tabControl1.Controls.Add(this.tpInfo);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(954, 465);
            this.tabControl1.TabIndex = 0;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.groupBox3);
            this.tpArticulos.ImageKey = "productos32.png";
            this.tpArticulos.Location = new Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Padding = new Padding(3);
            this.tpArticulos.Size = new Size(946, 432);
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
            this.tpAlmacen.Location = new Point(4, 29);
            this.tpAlmacen.Name = "tpAlmacen";
            this.tpAlmacen.Size = new Size(946, 432);
            this.tpAlmacen.TabIndex = 4;
            this.tpAlmacen.Text = "ALMACENES";
            this.tpAlmacen.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(209, 233);
            this.label5.Name = "label5";
            this.label5.Size = new Size(91, 25);
            this.label5.TabIndex = 104;
            this.label5.Text = "DESTINO";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(209, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(82, 25);
            this.label4.TabIndex = 103;
            this.label4.Text = "ORIGEN";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbSucursalDestino);
            this.groupBox1.Controls.Add(this.cbAlmacenDestino);
            this.groupBox1.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(209, 261);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(500, 160);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = Cursors.Default;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = Properties.Resources.almacen32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(24, 113);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 99;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = Cursors.Default;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.sucursal32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(24, 46);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(32, 32);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 100;
            this.pictureBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(59, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 13);
            this.label2.TabIndex = 97;
            this.label2.Text = "ALMACEN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(59, 30);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "SUCURSAL";
            // 
            // cbSucursalDestino
            // 
            this.cbSucursalDestino.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursalDestino.Enabled = false;
            this.cbSucursalDestino.FlatStyle = FlatStyle.Flat;
            this.cbSucursalDestino.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursalDestino.FormattingEnabled = true;
            this.cbSucursalDestino.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursalDestino.Location = new Point(62, 46);
            this.cbSucursalDestino.Name = "cbSucursalDestino";
            this.cbSucursalDestino.Size = new Size(400, 33);
            this.cbSucursalDestino.TabIndex = 101;
            this.cbSucursalDestino.SelectedValueChanged += new EventHandler(this.cbSucursalDestino_SelectedValueChanged);
            // 
            // cbAlmacenDestino
            // 
            this.cbAlmacenDestino.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAlmacenDestino.Enabled = false;
            this.cbAlmacenDestino.FlatStyle = FlatStyle.Flat;
            this.cbAlmacenDestino.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacenDestino.FormattingEnabled = true;
            this.cbAlmacenDestino.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbAlmacenDestino.Location = new Point(62, 113);
            this.cbAlmacenDestino.Name = "cbAlmacenDestino";
            this.cbAlmacenDestino.Size = new Size(400, 33);
            this.cbAlmacenDestino.TabIndex = 96;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.pictureBox1);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cbSucursalOrigen);
            this.groupBox7.Controls.Add(this.cbAlmacenOrigen);
            this.groupBox7.Controls.Add(this.pbFamilia);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new Point(209, 46);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(500, 160);
            this.groupBox7.TabIndex = 101;
            this.groupBox7.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Default;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.almacen32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(24, 108);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 94;
            this.pictureBox1.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(59, 92);
            this.label24.Name = "label24";
            this.label24.Size = new Size(57, 13);
            this.label24.TabIndex = 75;
            this.label24.Text = "ALMACEN";
            // 
            // cbSucursalOrigen
            // 
            this.cbSucursalOrigen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursalOrigen.Enabled = false;
            this.cbSucursalOrigen.FlatStyle = FlatStyle.Flat;
            this.cbSucursalOrigen.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursalOrigen.FormattingEnabled = true;
            this.cbSucursalOrigen.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursalOrigen.Location = new Point(62, 41);
            this.cbSucursalOrigen.Name = "cbSucursalOrigen";
            this.cbSucursalOrigen.Size = new Size(400, 33);
            this.cbSucursalOrigen.TabIndex = 95;
            this.cbSucursalOrigen.SelectedValueChanged += new EventHandler(this.cbSucursales_SelectedValueChanged);
            this.cbSucursalOrigen.KeyDown += new KeyEventHandler(this.cbSucursales_KeyDown);
            // 
            // cbAlmacenOrigen
            // 
            this.cbAlmacenOrigen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAlmacenOrigen.Enabled = false;
            this.cbAlmacenOrigen.FlatStyle = FlatStyle.Flat;
            this.cbAlmacenOrigen.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbAlmacenOrigen.FormattingEnabled = true;
            this.cbAlmacenOrigen.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbAlmacenOrigen.Location = new Point(62, 108);
            this.cbAlmacenOrigen.Name = "cbAlmacenOrigen";
            this.cbAlmacenOrigen.Size = new Size(400, 33);
            this.cbAlmacenOrigen.TabIndex = 0;
            this.cbAlmacenOrigen.SelectedValueChanged += new EventHandler(this.cbAlmacenOrigen_SelectedValueChanged);
            // 
            // pbFamilia
            // 
            this.pbFamilia.Cursor = Cursors.Default;
            this.pbFamilia.ErrorImage = null;
            this.pbFamilia.Image = Properties.Resources.sucursal32;
            this.pbFamilia.InitialImage = null;
            this.pbFamilia.Location = new Point(24, 41);
            this.pbFamilia.Name = "pbFamilia";
            this.pbFamilia.Size = new Size(32, 32);
            this.pbFamilia.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbFamilia.TabIndex = 94;
            this.pbFamilia.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Point(59, 25);
            this.label25.Name = "label25";
            this.label25.Size = new Size(61, 13);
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
            this.tpInfo.Location = new Point(4, 29);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new Padding(3);
            this.tpInfo.Size = new Size(946, 432);
            this.tpInfo.TabIndex = 1;
            this.tpInfo.Text = "INFO";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(85, 206);
            this.label10.Name = "label10";
            this.label10.Size = new Size(83, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "COMENTARIOS";
            // 
            // rtxtComentarios
            // 
            this.rtxtComentarios.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.rtxtComentarios.Font = new Font("Lucida Console", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtxtComentarios.Location = new Point(85, 222);
            this.rtxtComentarios.Name = "rtxtComentarios";
            this.rtxtComentarios.Size = new Size(787, 156);
            this.rtxtComentarios.TabIndex = 206;
            this.rtxtComentarios.Text = "";
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpleado.ForeColor = Color.Green;
            this.lblEmpleado.Location = new Point(123, 149);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new Size(93, 25);
            this.lblEmpleado.TabIndex = 197;
            this.lblEmpleado.Text = "USUARIO";
            // 
            // pbEmpleado
            // 
            this.pbEmpleado.Cursor = Cursors.Default;
            this.pbEmpleado.ErrorImage = null;
            this.pbEmpleado.Image = Properties.Resources.usuarios32;
            this.pbEmpleado.InitialImage = null;
            this.pbEmpleado.Location = new Point(85, 145);
            this.pbEmpleado.Name = "pbEmpleado";
            this.pbEmpleado.Size = new Size(32, 32);
            this.pbEmpleado.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbEmpleado.TabIndex = 199;
            this.pbEmpleado.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(168, 552);
            this.label7.Name = "label7";
            this.label7.Size = new Size(106, 17);
            this.label7.TabIndex = 235;
            this.label7.Text = "RECIBIDO TOTAL";
            // 
            // txtRecibido
            // 
            this.txtRecibido.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtRecibido.BorderStyle = BorderStyle.FixedSingle;
            this.txtRecibido.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRecibido.Location = new Point(168, 572);
            this.txtRecibido.Name = "txtRecibido";
            this.txtRecibido.ReadOnly = true;
            this.txtRecibido.Size = new Size(150, 29);
            this.txtRecibido.TabIndex = 234;
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(12, 552);
            this.label6.Name = "label6";
            this.label6.Size = new Size(105, 17);
            this.label6.TabIndex = 233;
            this.label6.Text = "ENVIADO TOTAL";
            // 
            // txtEnviado
            // 
            this.txtEnviado.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtEnviado.BorderStyle = BorderStyle.FixedSingle;
            this.txtEnviado.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEnviado.Location = new Point(12, 572);
            this.txtEnviado.Name = "txtEnviado";
            this.txtEnviado.ReadOnly = true;
            this.txtEnviado.Size = new Size(150, 29);
            this.txtEnviado.TabIndex = 232;
            // 
            // frmEditarAlmacenEntradas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 613);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtRecibido);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEnviado);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarAlmacenEntradas";
            this.Text = "NUEVA ENTRADA";
            this.FormClosing += new FormClosingEventHandler(this.frmEditarAlmacenEntradas_FormClosing);
            this.Load += new EventHandler(this.frmEditarAlmacenEntradas_Load);
            this.Shown += new EventHandler(this.frmEditarAlmacenEntradas_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarAlmacenEntradas_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((ISupportInitialize)(this.pbMoverArriba)).EndInit();
            ((ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticulos.ResumeLayout(false);
            this.tpAlmacen.ResumeLayout(false);
            this.tpAlmacen.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pbFamilia)).EndInit();
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            ((ISupportInitialize)(this.pbEmpleado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
