/*
 * Edits one quick warehouse withdrawal in a full-screen WinForms form whose grid holds one line
 * per article, with quantities, units, content, cost, and origin and destination warehouses. On
 * Shown, Inicializar reads the session from ClassO, applies environment and permission settings to
 * the grid columns and, for an existing withdrawal, fills the grid from the dtDetalle table the
 * caller supplies. Menu shortcuts add articles through a picker dialog, remove rows, change the
 * units or warehouses of a row, save the header and rewrite the detail, or post the withdrawal to
 * inventory. The dialogs hand their results back through shared static state in claseTemporalv,
 * and every yes/no answer is read from Respuesta after Alerta returns. Saving and posting both
 * close the form on success, and they switch off the close prompt first.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Callers set IdSalida before showing the form, and must also set dtDetalle when IdSalida is
    /// positive. They may read claseTemporalv.Seleccionado after the form closes.
    /// </summary>
    public class frmEditarAlmacenSalidasRapida : Form
    {
        /// <summary>
        /// Helper whose GridWhithRows, GridWhithCellsSel and DatatableWhithRows results are used
        /// here as guards before any code indexes grid rows, selected cells or the first row of a
        /// DataTable.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        public frmEditarAlmacenSalidasRapida()
        {
            InitializeComponent();
        }
        /// <summary>
        /// User id written with the header. It starts as the session user and is replaced by the
        /// stored author when CargarSalida loads an existing withdrawal.
        /// </summary>
        private int _idusuario = 0;
        private string _usuario = string.Empty;
        /// <summary>
        /// True when the withdrawal is known to be posted, either from the loaded header or after
        /// InventariarSalida succeeds. ValidarInventario reads it to refuse a second posting.
        /// </summary>
        private bool _inventariado = false;
        /// <summary>
        /// Gate read by ModificarLocal. It is false from construction until Inicializar finishes,
        /// and again while SeleccionarArticulos or BorrarDetalle change rows, so edit handlers skip
        /// recalculation during those steps.
        /// </summary>
        private bool _modificargrid = false;
        /// <summary>
        /// When true, FormClosing asks for confirmation if the grid has rows. GuardarSalida and
        /// InventariarSalida set it to false just before they close the form.
        /// </summary>
        private bool _preguntarcerrar = true;
        /// <summary>
        /// Culture used to parse content, final quantity and stock values in most places, so their
        /// decimal separators are read by es-MX rules instead of the machine's culture.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Session and environment object, created in Inicializar. Every method that reads
        /// IdSucursal, IdTerminal, IdUsuario or Permisos must therefore run after the form has been
        /// shown.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Serves next-number, insert, update, detail and posting calls. For an existing
        /// withdrawal, CargarSalida replaces it with an instance built from the withdrawal id.
        /// </summary>
        private ZalviVan.claseAlmacenesSalidasRapida ClassAlmSal = new ZalviVan.claseAlmacenesSalidasRapida();
        private ZalviVan.claseAlmacenesa ClassAlm = new ZalviVan.claseAlmacenesa();
        private ZalviVan.claseSucursalesa ClassSucs = new ZalviVan.claseSucursalesa();
        private ZalviVan.claseSucursalesaLocal ClassSucLoc = new ZalviVan.claseSucursalesaLocal();
        private ZalviVan.claseAlmacenesaLocal ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal();
        /// <summary>
        /// Reassigned for each article while rows are loaded or added, and also used by
        /// IngresarInventarios2 to build the posting statement from the grid.
        /// </summary>
        private ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        /// <summary>
        /// Article environment settings. Inicializar rebuilds this for the session branch, and the
        /// form reads InventarioBinario and InventarioContenido1 from it.
        /// </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();
        private ZalviVan.claseCatUmLocal ClassUmLoc = new ZalviVan.claseCatUmLocal();
        private ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Connection helper used to call the posting stored procedure and to run the cloud update
        /// check before posting.
        /// </summary>
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.ToolStripMenuItem toolArticulos;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Every column is read by its Name. Among the visible columns, only CANTIDAD and CANTIDAD
        /// 2 are editable. The article, unit and warehouse ids live in hidden columns.
        /// </summary>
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
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolStripMenuItem toolInventario;
        private System.Windows.Forms.ToolStripMenuItem toolUm;
        private System.Windows.Forms.ToolStripMenuItem toolAlmacenes;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOrigen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdUmv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAlmacenOr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdAlmacenDest;

        /// <summary>
        /// Zero means a new withdrawal, and GuardarSalida assigns the next number on the first
        /// insert. A positive value makes Inicializar load that withdrawal.
        /// </summary>
        public int IdSalida { get; set; }
        /// <summary>
        /// Detail rows supplied by the caller for an existing withdrawal. CargarSalidaDetalle reads
        /// the det_ columns from it, such as det_idarticulo, det_cantidad and det_costoimporte.
        /// </summary>
        public DataTable dtDetalle { get; set; }
        /// <summary>
        /// Read right after each Alerta call as the user's answer to a question dialog.
        /// FormClosing, ValidarTodo and ValidarTodoInventario all depend on it.
        /// </summary>
        public bool Respuesta { get; set; }

        #region "load"
        private void frmEditarAlmacenSalidasRapida_Load(object sender, EventArgs e)
        {
            // The form is placed slightly off-screen and made larger than the working area so its
            // borders fall outside the visible screen.
            this.Location = new System.Drawing.Point(-10, 0);
            // Example: with a working area of 1366 by 728, the form starts at x = -10 and is sized
            // 1386 by 738.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmEditarAlmacenSalidasRapida_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes and PageDown saves from any control. Escape still
            // goes through the close prompt.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.PageDown:
                    // PageDown goes through the same validation and confirmation as the GUARDAR
                    // menu item.
                    GuardarSalida();
                    break;
            }
        }

        /// <summary>
        /// Initialization runs on Shown rather than Load, so the form is already on screen when the
        /// session and the withdrawal are read.
        /// </summary>
        private void frmEditarAlmacenSalidasRapida_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmEditarAlmacenSalidasRapida_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only while the closing prompt is still enabled and the grid
            // has at least one row. Alerta leaves the answer in Respuesta, and a "no" cancels the
            // close.
            bool b = _preguntarcerrar & ClassAb.GridWhithRows(dgvArticulos,0);
            if (b)
            {
                Alerta(ZalviVan.TipoAlerta.Pregunta, "ALMACENES SALIDAS", "DESEA SALIR ?");
                e.Cancel = Respuesta ? false : true;
            }
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// This item has no ShortcutKeys, so the keyboard reaches GuardarSalida only through
        /// PageDown in the form's KeyDown handler.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarSalida();
        }

        /// <summary>
        /// Bound to F1 through ShortcutKeys. The other menu handlers are bound the same way: F3
        /// deletes, F4 posts, F5 changes units and F6 changes warehouses.
        /// </summary>
        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        private void toolInventario_Click(object sender, EventArgs e)
        {
            InventariarSalida();
        }

        private void toolUm_Click(object sender, EventArgs e)
        {
            SeleccionarUm();
        }

        private void toolAlmacenes_Click(object sender, EventArgs e)
        {
            SeleccionarAlmacen();
        }

        /// <summary>
        /// A click on the folio box sends focus back to the article grid.
        /// </summary>
        private void txtFolio_Click(object sender, EventArgs e)
        {
            this.dgvArticulos.Focus();
        }
        #endregion

        #region "Eventos grid"
        /// <summary>
        /// Attached to the grid, so Delete removes a row only while the grid has focus. The F3 menu
        /// shortcut reaches BorrarDetalle from anywhere on the form.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete removes the selected row. The key press is suppressed so the grid does
                // not also handle it.
                case Keys.Delete:
                    BorrarDetalle();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void dgvDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions from recalculation after an edit are swallowed, so a bad value leaves the
            // derived cells as they were.
            try
            {
                // The branch is chosen by column name, not index, so moving a column in the
                // designer does not change which edit triggers recalculation.
                string columname = dgvArticulos.Columns[e.ColumnIndex].Name;
                ModificarLocal(e.RowIndex, columname);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region "Eventos boton mover"
        /// <summary>
        /// Both move buttons are created with Visible set to false in InitializeComponent.
        /// </summary>
        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }

        #endregion

        #region "Metodos"
        private void Inicializar()
        {
            // Environment settings and session come from ClassO. They must exist before profile
            // setup and loading, which use the branch and user ids.
            ClassO = new ZalviVan.claseMireDor(1);
            // Replaces the default instance created with the field, so the environment flags
            // reflect the session branch.
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassO.IdSucursal);

            // Seleccionado is shared static state. Clearing it here keeps a stale true from an
            // earlier screen from being taken as a selection or reported back to the caller.
            claseTemporalv.Seleccionado = false;
            CargarPerfilYoAmbiente();
            _idusuario = ClassO.IdUsuario;
            _usuario = ClassO.Usuario;
            // For an existing withdrawal, CargarSalida later overwrites this label with the stored
            // author.
            lblEmpleado.Text = ClassO.Usuario;
            // The folio shown here is only a preview of the next number. GuardarSalida asks for
            // the number again when it inserts, so the saved folio can differ if another
            // withdrawal was saved in between.
            txtFolio.Text = (ClassAlmSal.SiguienteSalida()).ToString("###,##0");
            // Only an existing withdrawal is loaded, from the dtDetalle table supplied by the
            // caller.
            if (IdSalida > 0)
            {
                CargarSalida(IdSalida);
            }
            // Grid recalculation is enabled only after any loaded rows are in place.
            _modificargrid = true;
        }

        /// <summary>
        /// Applies the branch environment and the user's permissions to column visibility before
        /// any rows are added.
        /// </summary>
        private void CargarPerfilYoAmbiente()
        {
            // The second-unit columns are shown only when binary inventory is on.
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;

            // The stock permission is looked up in the session permissions. Without it, the
            // EXISTENCIA column is hidden.
            bool existencias = ClassAv.Permisos(ClassO.Permisos, "verexistenciasentraspasos", false);
            dgvcExistencia.Visible = existencias;
            // The second stock column also needs the permission to see stock; this line overrides
            // the visibility set above.
            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario & existencias;
        }

        /// <summary>
        /// Steps run in this order: validate and confirm, write the header, rewrite the detail,
        /// show the message, then close. The detail follows the header because it is keyed by
        /// IdSalida.
        /// </summary>
        private void GuardarSalida()
        {
            bool b = ValidarTodo();
            if (b)
            {
                // Seleccionado is cleared before saving. It is set back to true only after a new
                // insert, so a caller checking it sees true only when a withdrawal was created,
                // not when one was modified.
                claseTemporalv.Seleccionado = false;
                // Branch and terminal always come from the current session, even when an existing
                // withdrawal is being modified.
                int idsucursal = ClassO.IdSucursal;
                int idterminal = ClassO.IdTerminal;
                DateTime fecha = dtpFecha.Value;
                string comentarios = rtxtComentarios.Text;
                int inventario = 0;
                // A placeholder posting date is stored together with inventario = 0 for a
                // withdrawal that is not yet posted.
                DateTime fechainventario = new DateTime(1900, 1, 1, 1, 1, 1);
                string total = "0";
                string subtotal = "0";
                string iva = "0";
                string costototal = "0";
                if (IdSalida == 0)
                {
                    // A new withdrawal gets its id only at this point. Once set, IdSalida > 0
                    // sends later saves down the update branch and lets InventariarSalida pass
                    // ValidarGuardada.
                    IdSalida = ClassAlmSal.SiguienteSalida();
                    // A new header is written with zero totals; only the detail lines carry
                    // amounts.
                    ClassAlmSal.InsertSalida(IdSalida, idsucursal, idterminal, fecha, total, subtotal, iva, costototal, _idusuario, _usuario, inventario, fechainventario, comentarios);
                    GuardarSalidaDetalle();
                    Alerta(ZalviVan.TipoAlerta.Correcta, "ALMACENES SALIDAS", "SALIDA INGRESADA");
                    claseTemporalv.Seleccionado = true;
                }
                else
                {
                    // The update sends only the id, branch, terminal, date, user and comments.
                    // Totals and posting fields are not passed.
                    ClassAlmSal.UpdateSalida(IdSalida, idsucursal, idterminal, fecha, _idusuario, _usuario, comentarios);
                    GuardarSalidaDetalle();
                    Alerta(ZalviVan.TipoAlerta.Correcta, "ALMACENES SALIDAS", "SALIDA MODIFICADA");
                }

                // The prompt is turned off so that FormClosing does not ask "DESEA SALIR ?" after
                // a successful save.
                _preguntarcerrar = false;
                this.Close();
            }
        }

        private void GuardarSalidaDetalle()
        {
            // The detail is replaced as a whole: old rows are deleted first and every grid row is
            // inserted again. Rows removed from the grid therefore disappear from the stored
            // withdrawal, and row order on save follows grid order.
            ClassAlmSal.BorrarSalidaDetalle(IdSalida);

            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                // Each cell read with Value.ToString() must hold a value. CargarSalidaDetalle and
                // SeleccionarArticulos fill all of these columns when they add a row.
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                string cantidad = row.Cells["dgvcCantidad"].Value.ToString();
                string cantidad2 = row.Cells["dgvcCantidad2"].Value.ToString();
                string descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                int idumc = Convert.ToInt32(row.Cells["dgvcIdUmc"].Value);
                // Content and final quantity are parsed with the mexico culture so the decimal
                // separator matches the values the grid was filled with.
                decimal contenido = Convert.ToDecimal(row.Cells["dgvcContenido"].Value, mexico);
                int idumv = Convert.ToInt32(row.Cells["dgvcIdUmv"].Value);
                // The second sale unit is stored as a copy of the sale unit.
                int idumv2 = idumv;
                decimal cantidadfinal = Convert.ToDecimal(row.Cells["dgvcCantidadFinal"].Value, mexico);
                string costo = row.Cells["dgvcCosto"].Value.ToString();
                // Discount, discount percentage and VAT percentage are fixed at "0.00" for every
                // line.
                string porcdescuento = "0.00";
                string descuento = "0.00";
                string importe = row.Cells["dgvcImporte"].Value.ToString();
                // The price stored with each line is read from the branch price list at save time
                // and formatted with 2 decimals. It is not taken from the grid.
                string precio = ClassSucs.LeerPrecioArticuloArt(idarticulo, ClassO.IdSucursal, 1).ToString("###,##0.00");
                string porciva = "0.00";
                int idalmacenorigen = Convert.ToInt32(row.Cells["dgvcIdAlmacenOr"].Value);
                int idalmacendestino = Convert.ToInt32(row.Cells["dgvcIdAlmacenDest"].Value);
                string nombrealmacenorigen = row.Cells["dgvcOrigen"].Value.ToString();
                string nombrealmacendestino = row.Cells["dgvcDestino"].Value.ToString();
                // Each line stores the warehouse names as shown in the grid, together with their
                // ids.
                ClassAlmSal.InsertDetalleSalida(IdSalida, idarticulo, cantidad, cantidad2, descripcion, idumc, contenido, idumv, idumv2, cantidadfinal,
                    costo, porcdescuento, descuento, importe, precio, porciva, idalmacenorigen, idalmacendestino, nombrealmacenorigen, nombrealmacendestino);
            }
        }

        private void CargarSalida(int idsalida)
        {
            // The title switches to the edit caption. The folio shows the plain id, without the
            // thousands grouping used for a new withdrawal.
            this.Text = "MODIFICAR SALIDA RAPIDA";
            txtFolio.Text = idsalida.ToString();
            // Building the object from the id loads the stored header. Fecha, IdUsuario, Usuario,
            // Comentarios and Inventario are then read from it.
            ClassAlmSal = new ZalviVan.claseAlmacenesSalidasRapida(idsalida);
            dtpFecha.Value = ClassAlmSal.Fecha;
            // On edit, the author of the stored withdrawal is kept and shown, not the current
            // user.
            _idusuario = ClassAlmSal.IdUsuario;
            _usuario = ClassAlmSal.Usuario;
            lblEmpleado.Text = ClassAlmSal.Usuario;
            rtxtComentarios.Text = ClassAlmSal.Comentarios;
            // A withdrawal loaded as already inventoried is blocked from being posted again by
            // ValidarInventario.
            _inventariado = ClassAlmSal.Inventario;
            // The rows come from the caller's table, not from ClassAlmSal, so dtDetalle must be
            // set whenever IdSalida is positive.
            CargarSalidaDetalle(dtDetalle);
        }

        private void CargarSalidaDetalle(DataTable dtDetalle)
        {
            foreach (DataRow row in dtDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                // Article data for the session branch supplies the second-unit label and the
                // codes. Description, units, quantities and amounts come from the stored line.
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                string umv2 = ClassArtLoc.UmVimpre2;
                string cantidad = row["det_cantidad"].ToString();
                string cantidad2 = row["det_cantidad2"].ToString();
                string codigo = string.Empty;
                string descripcion = row["det_descripcion"].ToString();
                int idumc = Convert.ToInt32(row["det_idumc"]);
                decimal contenido = Convert.ToDecimal(row["det_contenido"], mexico);
                int idumv = Convert.ToInt32(row["det_idumv"]);
                decimal cantidadfinal = Convert.ToDecimal(row["det_cantidadfinal"], mexico);
                // Cost and amount are read without the mexico culture, unlike content and final
                // quantity.
                decimal costo = Convert.ToDecimal(row["det_costo"]);
                decimal importe = Convert.ToDecimal(row["det_costoimporte"]);
                int idalmacenorigen = Convert.ToInt32(row["det_idalmacenorigen"]);
                string nombrealmacenorigen = row["det_nombrealmacenorigen"].ToString();
                int idalmacendestino = Convert.ToInt32(row["det_idalmacendestino"]);
                string nombrealmacendestino = row["det_nombrealmacendestino"].ToString();
                // The printed labels for both stored unit ids are looked up in the unit catalog.
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumc);
                string umcompra = ClassUmLoc.Impresion;
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumv);
                string umventa = ClassUmLoc.Impresion;
                // If the article has an alternate code, it is shown above the main code on two
                // lines; otherwise only the main code is shown.
                codigo = ClassArtLoc.CodigoAlterno;
                if (codigo.Length > 0)
                {
                    codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                }
                else
                {
                    codigo = ClassArtLoc.Codigo;
                }

                // Rows.Add(1) appends one empty row. Because AllowUserToAddRows is false, there is
                // no placeholder row at the end, so the new row's index is RowCount - 1.
                dgvArticulos.Rows.Add(1);
                int nrow = dgvArticulos.RowCount - 1;
                // Stock starts at 0 here and is filled in later by CargarExistencias, once all
                // rows exist.
                dgvArticulos.Rows[nrow].Cells["dgvcExistencia"].Value = 0;
                dgvArticulos.Rows[nrow].Cells["dgvcCantidad"].Value = cantidad;
                dgvArticulos.Rows[nrow].Cells["dgvcUmCompra"].Value = umcompra;
                dgvArticulos.Rows[nrow].Cells["dgvcContenido"].Value = contenido;
                dgvArticulos.Rows[nrow].Cells["dgvcUmVenta"].Value = umventa;
                dgvArticulos.Rows[nrow].Cells["dgvcCantidadFinal"].Value = cantidadfinal;
                dgvArticulos.Rows[nrow].Cells["dgvcExistencia2"].Value = 0;
                dgvArticulos.Rows[nrow].Cells["dgvcCantidad2"].Value = cantidad2;
                dgvArticulos.Rows[nrow].Cells["dgvcUM2"].Value = umv2;
                dgvArticulos.Rows[nrow].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[nrow].Cells["dgvcDescripcion"].Value = descripcion;
                // Cost and amount are placed as formatted text, for example 1234.5 becomes
                // "1,234.50" under a culture that groups with commas.
                dgvArticulos.Rows[nrow].Cells["dgvcCosto"].Value = costo.ToString("###,##0.00");
                dgvArticulos.Rows[nrow].Cells["dgvcImporte"].Value = importe.ToString("###,##0.00");
                dgvArticulos.Rows[nrow].Cells["dgvcOrigen"].Value = nombrealmacenorigen;
                dgvArticulos.Rows[nrow].Cells["dgvcDestino"].Value = nombrealmacendestino;
                dgvArticulos.Rows[nrow].Cells["dgvcIdArticulo"].Value = idarticulo;
                dgvArticulos.Rows[nrow].Cells["dgvcIdUmc"].Value = idumc;
                dgvArticulos.Rows[nrow].Cells["dgvcIdUmv"].Value = idumv;
                dgvArticulos.Rows[nrow].Cells["dgvcIdAlmacenOr"].Value = idalmacenorigen;
                dgvArticulos.Rows[nrow].Cells["dgvcIdAlmacenDest"].Value = idalmacendestino;
            }

            // Stock is loaded after every row is in place, then the view scrolls to the last row.
            CargarExistencias();
            MostrarUltimo();
        }

        private void CargarExistencias()
        {
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                int idalmacen = Convert.ToInt32(row.Cells["dgvcIdAlmacenOr"].Value);
                // Stock is looked up in each row's origin warehouse. Rows without a stock record
                // keep the 0 placeholder.
                DataTable dt = ClassAlm.LeerExistencias(idarticulo, idalmacen);
                bool b = ClassAb.DatatableWhithRows(dt);
                if (b)
                {
                    decimal existencia = Convert.ToDecimal(dt.Rows[0]["exi_existencia"], mexico);
                    decimal existencia2 = Convert.ToDecimal(dt.Rows[0]["exi_existencia2"], mexico);
                    // Stock shows up to three decimals and drops trailing zeros, so 12.500 is
                    // shown as 12.5 and 7 as 7.
                    row.Cells["dgvcExistencia"].Value = existencia.ToString("0.###");
                    row.Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
                }
            }
        }

        private void SeleccionarArticulos()
        {
            // Grid-driven recalculation is switched off while rows are added, so CellEndEdit
            // handlers do not act on half-filled rows. It is switched back on at the end.
            _modificargrid = false;
            // The article picker runs modally in selection mode. Its result comes back through
            // claseTemporalv.Seleccionado and ListaIdsArticulos.
            using (frmArticulos frmart = new frmArticulos())
            {
                frmart._Seleccionar = true;
                frmart._SeleccionarStr = "ENVIAR" + "\u00A0" + "A" + "\u00A0" + "SALIDA";
                frmart.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                // One row is added for each returned id, so an article returned twice produces two
                // separate rows.
                foreach (int idarticulo in claseTemporalv.ListaIdsArticulos)
                {
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                    string codigo = ClassArtLoc.CodigoAlterno;
                    if (codigo.Length > 0)
                    {
                        codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                    }
                    else
                    {
                        codigo = ClassArtLoc.Codigo;
                    }
                    // New rows start with quantity 1 in both units. Cost and amount both start as
                    // the article's unit cost, which is the amount for quantity 1.
                    decimal cantidad = 1;
                    decimal cantidad2 = 1;
                    string umventa2 = ClassArtLoc.UmVimpre2;
                    string descripcion = ClassArtLoc.Nombre;
                    decimal precio = ClassArtLoc.CostoUnidadM1;
                    decimal precio2 = ClassArtLoc.CostoUnidadM1;
                    int idumc = ClassArtLoc.IdUmC;
                    string umcompra = ClassArtLoc.UmCimpre;
                    decimal contenido = ClassArtLoc.Contenido;
                    int idumv = ClassArtLoc.IdUmV;
                    string umventa = ClassArtLoc.UmVimpre;
                    // With this setting, each article is handled in its sale unit: content becomes
                    // 1 and the purchase unit is replaced by the sale unit, so CANT x CONT equals
                    // the quantity.
                    if (ClassAmbArtLoc.InventarioContenido1)
                    {
                        contenido = 1;
                        idumc = idumv;
                        umcompra = umventa;
                    }

                    // New rows default to the branch sales warehouse as both origin and
                    // destination. F6 changes them per row.
                    ClassSucLoc = new ZalviVan.claseSucursalesaLocal(ClassO.IdSucursal);
                    int idalmacen = ClassSucLoc.IdAlmacenVentas;
                    string nombrealm = new ZalviVan.claseAlmacenesaLocal(idalmacen).Nombre;
                    // Stock is read for the origin warehouse. If no row comes back, both stock
                    // values stay 0.
                    DataTable dt = ClassAlm.LeerExistencias(idarticulo, idalmacen);
                    decimal existencia = 0;
                    decimal existencia2 = 0;
                    bool b = ClassAb.DatatableWhithRows(dt);
                    if (b)
                    {
                        // Stock is converted here without the mexico culture, unlike in
                        // CargarExistencias.
                        existencia = Convert.ToDecimal(dt.Rows[0]["exi_existencia"]);
                        existencia2 = Convert.ToDecimal(dt.Rows[0]["exi_existencia2"]);
                    }

                    dgvArticulos.Rows.Add(1);
                    int nrow = dgvArticulos.RowCount - 1;
                    dgvArticulos.Rows[nrow].Cells["dgvcExistencia"].Value = existencia.ToString("0.###");
                    dgvArticulos.Rows[nrow].Cells["dgvcCantidad"].Value = cantidad;
                    dgvArticulos.Rows[nrow].Cells["dgvcUmCompra"].Value = umcompra;
                    dgvArticulos.Rows[nrow].Cells["dgvcContenido"].Value = contenido;
                    dgvArticulos.Rows[nrow].Cells["dgvcUmVenta"].Value = umventa;
                    dgvArticulos.Rows[nrow].Cells["dgvcExistencia2"].Value = existencia2.ToString("0.###");
                    dgvArticulos.Rows[nrow].Cells["dgvcCantidad2"].Value = cantidad2;
                    dgvArticulos.Rows[nrow].Cells["dgvcUM2"].Value = umventa2;
                    dgvArticulos.Rows[nrow].Cells["dgvcCodigo"].Value = codigo;
                    dgvArticulos.Rows[nrow].Cells["dgvcDescripcion"].Value = descripcion;
                    dgvArticulos.Rows[nrow].Cells["dgvcCosto"].Value = precio.ToString("###,###0.00");
                    dgvArticulos.Rows[nrow].Cells["dgvcImporte"].Value = precio2.ToString("###,###0.00");
                    dgvArticulos.Rows[nrow].Cells["dgvcOrigen"].Value = nombrealm;
                    dgvArticulos.Rows[nrow].Cells["dgvcDestino"].Value = nombrealm;
                    dgvArticulos.Rows[nrow].Cells["dgvcIdArticulo"].Value = idarticulo;
                    dgvArticulos.Rows[nrow].Cells["dgvcIdUmc"].Value = idumc;
                    dgvArticulos.Rows[nrow].Cells["dgvcIdUmv"].Value = idumv;
                    dgvArticulos.Rows[nrow].Cells["dgvcIdAlmacenOr"].Value = idalmacen;
                    dgvArticulos.Rows[nrow].Cells["dgvcIdAlmacenDest"].Value = idalmacen;
                    // Scrolls to each new row as it is added and selects its quantity cell.
                    MostrarUltimo();
                    string col = "dgvcCantidad";
                    // Fills CANT x CONT and IMPORTE for the new row, calling the base method
                    // directly because _modificargrid is false at this point.
                    ModificarLocalBase(nrow, col);
                }
            }
            _modificargrid = true;
            // Focus returns to the grid, so the quantity of the last added row can be typed at
            // once.
            dgvArticulos.Focus();
        }

        private void MostrarUltimo()
        {
            try
            {
                // With an empty grid the index is -1. The resulting exception is swallowed, so
                // nothing is scrolled or selected.
                int uFilaVisible = dgvArticulos.RowCount - 1;
                dgvArticulos.FirstDisplayedScrollingRowIndex = uFilaVisible;
                dgvArticulos.ClearSelection();
                // Selecting the quantity cell of the last row leaves the grid ready to edit the
                // newest line.
                dgvArticulos.Rows[uFilaVisible].Cells["dgvcCantidad"].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        private void BorrarDetalle()
        {
            // Recalculation is disabled during removal so no end-edit handler runs against the
            // removed row.
            _modificargrid = false;
            // When no cell is selected, nothing is removed, and the gate is still set back to
            // true.
            bool b = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (b)
            {
                // MultiSelect is off, so the first selected cell identifies the single row to
                // remove.
                int selectedindex = dgvArticulos.SelectedCells[0].RowIndex;
                dgvArticulos.Rows.RemoveAt(selectedindex);
            }
            _modificargrid = true;
        }

        private void ModificarLocal(int Renglon, string Columna)
        {
            // Recalculation runs only when a cell is selected and grid edits are enabled. This
            // keeps it from running during bulk loads or deletes.
            if (ClassAb.GridWhithCellsSel(dgvArticulos, 0) && _modificargrid)
                ModificarLocalBase(Renglon, Columna);
        }

        /// <summary>
        /// Only the quantity column triggers recalculation; edits to other columns are ignored
        /// here.
        /// </summary>
        private void ModificarLocalBase(int renglon, string columna)
        {
            switch (columna)
            {
                case "dgvcCantidad":
                    // For a negative or non-numeric quantity, ValidarCantidad shows its own
                    // message and the previous CANT x CONT and IMPORTE values stay in the row.
                    if (ValidarCantidad(renglon))
                    {
                        string cantidadstr = string.Empty;
                        try
                        {
                            // A null cell makes ToString throw. The catch leaves cantidadstr
                            // empty, so the row is skipped below.
                            cantidadstr = dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value.ToString();
                        }
                        catch (Exception)
                        {
                        }
                        // An empty quantity leaves CANT x CONT and IMPORTE unchanged.
                        if (cantidadstr.Trim().Length > 0)
                        {
                            decimal cantidad = Convert.ToDecimal(cantidadstr);
                            // Cost is converted back from the formatted text the grid holds, such
                            // as "12.50".
                            decimal costoimporte = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value);
                            // IMPORTE is quantity times cost rounded to 2 decimals, e.g. 3 × 12.50
                            // = 37.50.
                            decimal importe = Math.Round(cantidad * costoimporte, 2);

                            // Content is parsed with the mexico culture, the same way it is read
                            // everywhere else.
                            decimal Contenido = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value, mexico);
                            // CANT x CONT is quantity times content rounded to 3 decimals, e.g.
                            // 2.5 units with content 12 gives 30.
                            decimal cantidadfinal = Math.Round(cantidad * Contenido, 3);
                            // CANT x CONT keeps up to three decimals with grouping, so 30 shows as
                            // 30 and 1234.5 as 1,234.5.
                            dgvArticulos.Rows[renglon].Cells["dgvcCantidadFinal"].Value = cantidadfinal.ToString("###,##0.###");
                            dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = importe.ToString("###,##0.00");
                        }
                    }
                    break;
            }
        }

        private void MoverRenglon(string direccion)
        {
            // With zero or one row there is nothing to swap, and the selection is not read.
            if (dgvArticulos.RowCount > 1)
            {
                bool bandera = false;
                // Reads the current selection; this assumes a cell is selected whenever the grid
                // has more than one row.
                int rowindex = dgvArticulos.SelectedCells[0].RowIndex;
                int colindex = dgvArticulos.SelectedCells[0].ColumnIndex;
                int totalrows = dgvArticulos.RowCount;
                int rindex1 = 0;
                int rindex2 = 0;
                int rindex3 = 0;
                // These hold the two row objects taken from the grid before it is cleared. They
                // are added back as whole rows after Rows.Clear.
                DataGridViewRow SrcRow0 = new DataGridViewRow();
                DataGridViewRow SrcRow1 = new DataGridViewRow();
                switch (direccion)
                {
                    case "arriba":
                        // Moving up swaps the selected row with the one above; the first row
                        // cannot move up.
                        if (rowindex != 0)
                        {
                            SrcRow0 = dgvArticulos.Rows[rowindex];
                            SrcRow1 = dgvArticulos.Rows[rowindex - 1];
                            // Example moving up from row 3 of 5: rows 0–1 are copied back, then
                            // rows 3 and 2 in that order, then rows 4 onward, and row 2 is
                            // selected.
                            rindex1 = rowindex - 1;
                            rindex2 = rowindex + 1;
                            rindex3 = rowindex - 1;
                            bandera = true;
                        }
                        break;
                    case "abajo":
                        // Moving down swaps the selected row with the one below; the last row
                        // cannot move down.
                        if (rowindex != (totalrows - 1))
                        {
                            SrcRow0 = dgvArticulos.Rows[rowindex + 1];
                            SrcRow1 = dgvArticulos.Rows[rowindex];
                            // Example moving down from row 1 of 4: row 0 is copied back (rindex1 =
                            // 1), then the objects of rows 2 and 1, then row 3 onward (rindex2 =
                            // 3), and row 2 is selected.
                            rindex1 = rowindex;
                            rindex2 = rowindex + 2;
                            rindex3 = rowindex + 1;
                            bandera = true;
                        }
                        break;
                }

                if (bandera)
                {
                    // The auxiliary grid keeps only eight columns as text, so rows rebuilt from it
                    // carry only those values.
                    DataGridView dgvaux = new DataGridView();
                    dgvaux.Columns.Add("dgvcExistencia", string.Empty);
                    dgvaux.Columns.Add("dgvcCantidad", string.Empty);
                    dgvaux.Columns.Add("dgvcCodigo", string.Empty);
                    dgvaux.Columns.Add("dgvcUmCompra", string.Empty);
                    dgvaux.Columns.Add("dgvcDescripcion", string.Empty);
                    dgvaux.Columns.Add("dgvcCosto", string.Empty);
                    dgvaux.Columns.Add("dgvcImporte", string.Empty);
                    dgvaux.Columns.Add("dgvcIdArticulo", string.Empty);
                    for (int i = 0; i < totalrows; i++)
                    {
                        dgvaux.Rows.Add(dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }

                    // After clearing, the grid is rebuilt from the auxiliary copy and the two
                    // saved row objects only.
                    dgvArticulos.Rows.Clear();

                    for (int i = 0; i < rindex1; i++)
                    {
                        dgvArticulos.Rows.Add(dgvaux.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }
                    // The two row objects are re-added in swapped order: the lower row of the pair
                    // first, then the upper one.
                    dgvArticulos.Rows.Add(SrcRow0);
                    dgvArticulos.Rows.Add(SrcRow1);
                    for (int i = rindex2; i < totalrows; i++)
                    {
                        dgvArticulos.Rows.Add(dgvaux.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dgvaux.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }
                    // Selection follows the moved row to its new index, keeping the same column.
                    dgvArticulos.ClearSelection();
                    dgvArticulos.Rows[rindex3].Cells[colindex].Selected = true;
                }
            }
        }

        private void InventariarSalida()
        {
            DataTable dtsalida = new DataTable();
            DataTable dtdetalle = new DataTable();
            // Posting needs a saved withdrawal that is not yet posted, valid rows, a positive
            // cloud check and a final confirmation.
            bool b = ValidarTodoInventario();
            if (b)
            {
                this.Cursor = Cursors.WaitCursor;
                DateTime fecha = System.DateTime.Now;
                // Stock is posted first, then the in-memory flag is set, then the header is marked
                // as inventoried with the same timestamp. If the header update returns false, no
                // success message is shown and the form stays open.
                IngresarInventarios2(fecha);
                _inventariado = true;
                b = ClassAlmSal.UpdateInventario(IdSalida, fecha);
                this.Cursor = Cursors.Default;
            }

            // Here b is the result of the header update, or false if validation or confirmation
            // stopped the posting.
            if (b)
            {
                Alerta(ZalviVan.TipoAlerta.Correcta, "ALMACENES SALIDAS", "INVENTARIO MODIFICADO");
                // After a successful posting, the header and detail are read back. The form closes
                // only when both return rows.
                dtsalida = ClassAlmSal.LeerSalida(IdSalida);
                dtdetalle = ClassAlmSal.LeerSalidaDetalle(IdSalida);
                bool b1 = ClassAb.DatatableWhithRows(dtsalida);
                bool b2 = ClassAb.DatatableWhithRows(dtdetalle);
                b = b1 & b2;
            }

            if (b)
            {
                _preguntarcerrar = false;
                this.Close();
            }
        }

        private void IngresarInventarios2(DateTime fecha)
        {
            // The statement text is generated from the grid rows as they are at posting time, not
            // from the stored detail.
            string pstsql = ClassArtLoc.InsertArticuloInventarioPendienteEnAlmacenesSalidaRapida(ClassO.IdSucursal, ClassO.IdTerminal, ClassO.IdUsuario, fecha, dgvArticulos);
            // An empty string means no statement was produced, so neither the stored procedure nor
            // the stock subtraction runs.
            bool bregistros = pstsql.Length > 0;
            if (bregistros)
            {
                // The stored procedure name is built from branch and terminal, e.g. branch 2,
                // terminal 5 gives "ajusals2t5". It is called only when the generated SQL text is
                // non-empty.
                string storeproc = "ajusals" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                ClassC.LlamarSp(storeproc, pstsql, "local");
                // Stock subtraction runs on a worker thread and is not awaited. The form can
                // close, via InventariarSalida, before it finishes, and any exception it throws is
                // not seen here.
                RestarExistenciasAsync();
            }
        }

        /// <summary>
        /// async void, so callers cannot wait on or observe completion of the subtraction.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            await System.Threading.Tasks.Task.Run(() => RestarExistencias());
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run in RestarExistenciasAsync. The work is
        /// delegated to ClassA.
        /// </summary>
        private void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }

        private void SeleccionarUm()
        {
            // row keeps the selected index across both blocks. If no cell was selected it stays 0,
            // but the second block is skipped because seleccionado is false.
            int row = 0;
            bool seleccionado = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (seleccionado)
            {
                row = dgvArticulos.SelectedCells[0].RowIndex;
                string codigo = dgvArticulos.Rows[row].Cells["dgvcCodigo"].Value.ToString();
                string descripcion = dgvArticulos.Rows[row].Cells["dgvcDescripcion"].Value.ToString();
                int idumc = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdUmc"].Value);
                decimal contenido = Convert.ToDecimal(dgvArticulos.Rows[row].Cells["dgvcContenido"].Value, mexico);
                int idumv = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdUmv"].Value);
                // The dialog starts from the row's current codes, description, units and content.
                using (frmSeleccionarUms frmum = new frmSeleccionarUms())
                {
                    frmum.Codigo = codigo;
                    frmum.Articulo = descripcion;
                    frmum.IdUmc = idumc;
                    frmum.Contenido = contenido;
                    frmum.IdUmv = idumv;
                    frmum.ShowDialog();
                }
                // The dialog signals acceptance through Seleccionado. If it was cancelled, nothing
                // in the row changes.
                seleccionado = claseTemporalv.Seleccionado;
            }

            if (seleccionado)
            {
                char[] delimitador = { '|' };
                // The unit dialog returns "idumc|contenido|idumv" in the first Teclado entry.
                // Content is stored as text as returned.
                string[] umselected = claseTemporalv.Teclado[0].Split(delimitador);
                // The ids are converted with Convert.ToInt32, so a malformed entry throws here
                // instead of changing the row.
                int idumc = Convert.ToInt32(umselected[0]);
                string contenido = umselected[1];
                int idumv = Convert.ToInt32(umselected[2]);
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumc);
                string umcompra = ClassUmLoc.Impresion;
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumv);
                string umventa = ClassUmLoc.Impresion;
                dgvArticulos.Rows[row].Cells["dgvcIdUmc"].Value = idumc;
                dgvArticulos.Rows[row].Cells["dgvcUmCompra"].Value = umcompra;
                dgvArticulos.Rows[row].Cells["dgvcContenido"].Value = contenido;
                dgvArticulos.Rows[row].Cells["dgvcIdUmv"].Value = idumv;
                dgvArticulos.Rows[row].Cells["dgvcUmVenta"].Value = umventa;
                string col = "dgvcCantidad";
                // Recalculates CANT x CONT and IMPORTE with the new content, using the same gate
                // as a manual edit.
                ModificarLocal(row, col);
            }
        }

        private void SeleccionarAlmacen()
        {
            int row = 0;
            bool seleccionado = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (seleccionado)
            {
                row = dgvArticulos.SelectedCells[0].RowIndex;
                string codigo = dgvArticulos.Rows[row].Cells["dgvcCodigo"].Value.ToString();
                string descripcion = dgvArticulos.Rows[row].Cells["dgvcDescripcion"].Value.ToString();
                // The dialog starts from the row's current origin and destination warehouse ids.
                int idalmacenor = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdAlmacenOr"].Value);
                int idalmacendest = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdAlmacenDest"].Value);
                using (frmSeleccionarAlmacenes frm = new frmSeleccionarAlmacenes())
                {
                    frm.Codigo = codigo;
                    frm.Articulo = descripcion;
                    frm.IdAlmacenOr = idalmacenor;
                    frm.IdAlmacenDest = idalmacendest;
                    frm.ShowDialog();
                }
                seleccionado = claseTemporalv.Seleccionado;
            }

            if (seleccionado)
            {
                char[] delimitador = { '|' };
                // The warehouse dialog returns "origin|destination" ids in the first Teclado
                // entry.
                string[] data = claseTemporalv.Teclado[0].Split(delimitador);
                int idalmor = Convert.ToInt32(data[0]);
                int idalmdest = Convert.ToInt32(data[1]);
                // Names for both ids are read from the local warehouse table and written into
                // ORIGEN and DESTINO, next to the hidden ids.
                ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal(idalmor);
                string nombreor = ClassAlmLoc.Nombre;
                ClassAlmLoc = new ZalviVan.claseAlmacenesaLocal(idalmdest);
                string nombredest = ClassAlmLoc.Nombre;
                dgvArticulos.Rows[row].Cells["dgvcOrigen"].Value = nombreor;
                dgvArticulos.Rows[row].Cells["dgvcDestino"].Value = nombredest;
                dgvArticulos.Rows[row].Cells["dgvcIdAlmacenOr"].Value = idalmor;
                dgvArticulos.Rows[row].Cells["dgvcIdAlmacenDest"].Value = idalmdest;
            }
        }


        #endregion

        #region "Validaciones"
        /// <summary>
        /// Posting works only on a stored withdrawal. With IdSalida 0, the user is told to save
        /// first.
        /// </summary>
        private bool ValidarGuardada()
        {
            bool b = IdSalida > 0;
            if (!b)
            {
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", "GUARDAR SALIDA");
            }
            return b;
        }
        private bool ValidarInventario()
        {
            bool b = true;
            // Only a saved withdrawal (IdSalida > 0) can be flagged as already inventoried.
            if (IdSalida > 0 & _inventariado)
            {
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", "SALIDA YA ESTA INVENTARIADA");
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Single-row check used during recalculation. It converts with the current culture and
        /// names the article in its message.
        /// </summary>
        private bool ValidarCantidad(int Renglon)
        {
            bool b = true;
            try
            {
                decimal Cantidad = Convert.ToDecimal(dgvArticulos.Rows[Renglon].Cells["dgvcCantidad"].Value);
                // Negative quantities are rejected; zero is allowed. A value that cannot be
                // converted also fails.
                if (Cantidad < 0)
                {
                    b = false;
                }
            }
            catch (Exception)
            {
                b = false;
            }

            if (!b)
            {
                // The article description is used in the message, so this cell must hold a value
                // even when the quantity is invalid.
                string descripcion = dgvArticulos.Rows[Renglon].Cells["dgvcDescripcion"].Value.ToString();
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + descripcion;
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", mensaje);
            }
            return b;
        }
        private bool ValidarDetalle()
        {
            // Fails with the INGRESAR ARTICULOS message when GridWhithRows reports no rows.
            bool b = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (!b)
            {
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", "INGRESAR ARTICULOS");
            }
            return b;
        }

        /// <summary>
        /// Checks rows in order and stops at the first invalid one, naming that article in the
        /// message. With no rows it would return false, but ValidarDetalle always runs first.
        /// </summary>
        private bool ValidarCantidad()
        {
            bool b = false;
            string descripcion = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                // The description is read before the check, so when the loop breaks it still names
                // the failing row.
                descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = 0;
                try
                {
                    cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);
                    b = cantidad >= 0;
                }
                catch (Exception)
                {
                    b = false;
                }
                if (!b)
                {
                    break;
                }
            }
            if (!b)
            {
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + descripcion;
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", mensaje);
            }
            return b;
        }

        /// <summary>
        /// Same rule as ValidarCantidad, applied to the second-unit quantity.
        /// </summary>
        private bool ValidarCantidad2()
        {
            bool b = false;
            string descripcion = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = 0;
                try
                {
                    // Example: a second quantity of -1 on the third row ends the loop there, and
                    // the message names that article.
                    cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value);
                    b = cantidad >= 0;
                }
                catch (Exception)
                {
                    b = false;
                }
                if (!b)
                {
                    break;
                }
            }
            if (!b)
            {
                string mensaje = "CANTIDAD NO PERMITIDA:" + Environment.NewLine + descripcion;
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", mensaje);
            }
            return b;
        }

        /// <summary>
        /// Content must convert and be zero or more.
        /// </summary>
        private bool ValidarContenido()
        {
            bool b = false;
            string descripcion = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                descripcion = row.Cells["dgvcDescripcion"].Value.ToString();
                decimal contenido = 0;
                try
                {
                    // Content is converted here with the current culture, while the recalculation
                    // and save code parse it with mexico.
                    contenido = Convert.ToDecimal(row.Cells["dgvcContenido"].Value);
                    b = contenido >= 0;
                }
                catch (Exception)
                {
                    b = false;
                }
                if (!b)
                {
                    break;
                }
            }
            if (!b)
            {
                string mensaje = "CONTENIDO NO PERMITIDO:" + Environment.NewLine + descripcion;
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", mensaje);
            }
            return b;
        }

        /// <summary>
        /// Rejects a row only when its stock is exactly 0. A negative stock value passes this
        /// check.
        /// </summary>
        private bool ValidarExistencia()
        {
            bool b = true;
            string articulo = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                decimal existencia = Convert.ToDecimal(row.Cells["dgvcExistencia"].Value);
                // Stops at the first row showing zero stock in its origin warehouse.
                if (existencia == 0)
                {
                    articulo = row.Cells["dgvcDescripcion"].Value.ToString();
                    b = false;
                    break;
                }
            }

            if (!b)
            {
                string mensaje = "NO HAY EXISTENCIA" + Environment.NewLine + "** " + articulo;
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", mensaje);
            }
            return b;
        }

        private bool ValidarCantidadMenorQueExistencia()
        {
            bool b = true;
            string articulo = string.Empty;
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                decimal cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);
                decimal existencia = Convert.ToDecimal(row.Cells["dgvcExistencia"].Value);
                // The quantity is compared only when stock is positive, so rows with zero stock
                // pass this check.
                if (existencia > 0)
                {
                    // Example: quantity 5 with stock 3 fails, while quantity 3 with stock 3
                    // passes, because only a larger quantity is rejected.
                    if (cantidad > existencia)
                    {
                        articulo = row.Cells["dgvcDescripcion"].Value.ToString();
                        b = false;
                        break;
                    }
                }
            }

            if (!b)
            {
                string mensaje = "EXISTENCIA DEBE SER MAYOR QUE CANTIDAD:" + Environment.NewLine + articulo;
                Alerta(ZalviVan.TipoAlerta.Incorrecta, "ALMACENES SALIDAS", mensaje);
            }
            return b;
        }

        private bool ValidarTodo()
        {
            // EndEdit commits any cell still being edited, so validation and saving see the typed
            // value.
            dgvArticulos.EndEdit();
            // The checks run in order and stop at the first failure, so each attempt shows at most
            // one error message.
            bool b = ValidarDetalle();

            if (b)
            {
                b = ValidarCantidad();
            }

            if (b)
            {
                b = ValidarCantidad2();
            }

            if (b)
            {
                b = ValidarContenido();
            }

            if (b)
            {
                // Validation ends with a confirmation; declining leaves the form open with nothing
                // saved.
                Alerta(ZalviVan.TipoAlerta.Pregunta, "SALIDA RAPIDA", "DESEA CONTINUAR ?");
                b = Respuesta;
            }
            return b;
        }

        private bool ValidarTodoInventario()
        {
            // As in ValidarTodo, any cell still being edited is committed before the checks read
            // the grid.
            dgvArticulos.EndEdit();
            // The saved and not-yet-posted checks come first, so an unsaved or already posted
            // withdrawal is reported before any row is inspected.
            bool b = ValidarGuardada();
            if (b)
            {
                b = ValidarInventario();
            }

            if (b)
            {
                b = ValidarDetalle();
            }

            if (b)
            {
                b = ValidarCantidad();
            }

            if (b)
            {
                b = ValidarCantidad2();
            }

            if (b)
            {
                b = ValidarContenido();
            }

            if (b)
            {
                // Posting is refused unless the cloud update check returns true. The result is
                // also kept in claseTemporalv for other screens.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                b = claseTemporalv.NubeActualizada;
            }

            // This is the last gate before posting, since a posted withdrawal cannot be edited
            // afterwards.
            if (b)
            {
                string mensaje = "LA SALIDA YA NO PODRA SER MODIFICADA";
                mensaje += Environment.NewLine;
                mensaje += "DESEA CONTINUAR ?";
                Alerta(ZalviVan.TipoAlerta.Pregunta, "ALMACENES SALIDAS", mensaje);
                b = Respuesta;
            }
            return b;
        }

        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is cleared before each dialog, so closing the message box without
            // answering counts as "no". This applies to the close prompt and to both "continue"
            // questions.
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the message box keeps it above this full-screen form while it is shown.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                // The message box also receives the name of this window, together with the type,
                // title and text.
                frm._Ventana = "frmEditarAlmacenSalidasRapida";
                frm.ShowDialog();
                // The owned relation is removed after the dialog closes and before the using block
                // disposes it.
                this.RemoveOwnedForm(frm);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, then lets the base Form
        /// release its controls.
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
        /// Builds the menu, the article grid with its twenty columns, and the two tab pages. The
        /// column Name values set here must match the strings passed to Cells[...] throughout the
        /// form.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarAlmacenSalidasRapida));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticulos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.toolUm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAlmacenes = new System.Windows.Forms.ToolStripMenuItem();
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
            this.dgvcOrigen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdUmv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAlmacenOr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdAlmacenDest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpArticulos = new System.Windows.Forms.TabPage();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtComentarios = new System.Windows.Forms.RichTextBox();
            this.lblEmpleado = new System.Windows.Forms.Label();
            this.pbEmpleado = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpArticulos.SuspendLayout();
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
            this.toolBorrar,
            this.toolInventario,
            this.toolUm,
            this.toolAlmacenes});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(673, 53);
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
            // toolInventario
            // 
            this.toolInventario.Image = global::Versatil.Properties.Resources.inventarios32;
            this.toolInventario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolInventario.Name = "toolInventario";
            this.toolInventario.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.toolInventario.Size = new System.Drawing.Size(140, 49);
            this.toolInventario.Text = "F4 INVENTARIAR SALIDA";
            this.toolInventario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolInventario.Click += new System.EventHandler(this.toolInventario_Click);
            // 
            // toolUm
            // 
            this.toolUm.Image = global::Versatil.Properties.Resources.unidaddemedida32;
            this.toolUm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolUm.Name = "toolUm";
            this.toolUm.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolUm.Size = new System.Drawing.Size(52, 49);
            this.toolUm.Text = "F5 UM";
            this.toolUm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolUm.Click += new System.EventHandler(this.toolUm_Click);
            // 
            // toolAlmacenes
            // 
            this.toolAlmacenes.Image = global::Versatil.Properties.Resources.almacen32;
            this.toolAlmacenes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAlmacenes.Name = "toolAlmacenes";
            this.toolAlmacenes.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolAlmacenes.Size = new System.Drawing.Size(96, 49);
            this.toolAlmacenes.Text = "F6 ALMACENES";
            this.toolAlmacenes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAlmacenes.Click += new System.EventHandler(this.toolAlmacenes_Click);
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
            this.groupBox3.Size = new System.Drawing.Size(934, 469);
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
            this.dgvcOrigen,
            this.dgvcDestino,
            this.dgvcIdArticulo,
            this.dgvcIdUmc,
            this.dgvcIdUmv,
            this.dgvcIdAlmacenOr,
            this.dgvcIdAlmacenDest});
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
            this.dgvArticulos.Size = new System.Drawing.Size(884, 439);
            this.dgvArticulos.TabIndex = 0;
            this.dgvArticulos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetalle_CellEndEdit);
            this.dgvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetalle_KeyDown);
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
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.MinimumWidth = 100;
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // dgvcOrigen
            // 
            this.dgvcOrigen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcOrigen.HeaderText = "ORIGEN";
            this.dgvcOrigen.Name = "dgvcOrigen";
            this.dgvcOrigen.ReadOnly = true;
            this.dgvcOrigen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcOrigen.Width = 65;
            // 
            // dgvcDestino
            // 
            this.dgvcDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDestino.HeaderText = "DESTINO";
            this.dgvcDestino.Name = "dgvcDestino";
            this.dgvcDestino.ReadOnly = true;
            this.dgvcDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDestino.Width = 71;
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
            // dgvcIdAlmacenOr
            // 
            this.dgvcIdAlmacenOr.HeaderText = "id almacen origen";
            this.dgvcIdAlmacenOr.Name = "dgvcIdAlmacenOr";
            this.dgvcIdAlmacenOr.Visible = false;
            // 
            // dgvcIdAlmacenDest
            // 
            this.dgvcIdAlmacenDest.HeaderText = "id almacen destino";
            this.dgvcIdAlmacenDest.Name = "dgvcIdAlmacenDest";
            this.dgvcIdAlmacenDest.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 533);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpArticulos);
            this.tabControl1.Controls.Add(this.tpInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 514);
            this.tabControl1.TabIndex = 0;
            // 
            // tpArticulos
            // 
            this.tpArticulos.Controls.Add(this.groupBox3);
            this.tpArticulos.ImageKey = "productos32.png";
            this.tpArticulos.Location = new System.Drawing.Point(4, 29);
            this.tpArticulos.Name = "tpArticulos";
            this.tpArticulos.Padding = new System.Windows.Forms.Padding(3);
            this.tpArticulos.Size = new System.Drawing.Size(946, 481);
            this.tpArticulos.TabIndex = 0;
            this.tpArticulos.Text = "ARTICULOS";
            this.tpArticulos.UseVisualStyleBackColor = true;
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
            this.tpInfo.Size = new System.Drawing.Size(946, 481);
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
            this.rtxtComentarios.Size = new System.Drawing.Size(787, 156);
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
            // frmEditarAlmacenSalidasRapida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 610);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarAlmacenSalidasRapida";
            this.Text = "NUEVA SALIDA RAPIDA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditarAlmacenSalidasRapida_FormClosing);
            this.Load += new System.EventHandler(this.frmEditarAlmacenSalidasRapida_Load);
            this.Shown += new System.EventHandler(this.frmEditarAlmacenSalidasRapida_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarAlmacenSalidasRapida_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpArticulos.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpleado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
