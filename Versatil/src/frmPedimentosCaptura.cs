/*
 * Lists pedimento captures and the articles of the selected one, and lets the user create, edit,
 * delete, export, comment on and post a capture to inventory. Each load path (year and month, date
 * range, quick text search, full text search) asks clasePedimentosCapturas for a DataTable and
 * hands it to llenarGrid. llenarGrid fills the upper grid and then calls cargarDetallePedimento to
 * fill the article grid from the selected row. The status filter is not kept in a field that the
 * loads read: cargarMeses and cargarRango read it from which of the three picture boxes has a
 * non-null Image. Handlers for value changes check ActiveControl, so only user edits react, not
 * the values the code sets itself. Posting builds one SQL batch from the article grid, sends it as
 * a stored procedure call, and then runs a cloud import.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPedimentosCaptura : Form
    {
        /// <summary>
        /// Helper used for the "has rows" checks on grids and DataTables, which gate every read of
        /// SelectedRows[0] in the edit and detail paths.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // Variables globales
        private string _Inventario;
        /// <summary>
        /// _ImgMarca goes into the status picture boxes and the first grid column. _Img is scratch
        /// space that llenarGrid reassigns for each row.
        /// </summary>
        private Image _ImgBlanco, _ImgMarca, _Img;
        /// <summary>
        /// Used in inventariarPedimento to parse quantity text from the article grid with es-MX
        /// number rules.
        /// </summary>
        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        /// <summary>
        /// Created in inicializar, not in the constructor, so it is null until the form has been
        /// shown. inventariarPedimento reads its branch and terminal ids.
        /// </summary>
        private ZalviVan.claseMireDor ClassOr;
        /// <summary>
        /// Does double duty as a query helper and as the record most recently loaded.
        /// modificarCaptura, comentariosPedimento and inventariarPedimento replace it with a
        /// capture loaded by id.
        /// </summary>
        private ZalviVan.clasePedimentosCapturas ClassPedimCap = new ZalviVan.clasePedimentosCapturas();
        private ZalviVan.claseAlmacenesa ClassAlma;
        private ZalviVan.claseArticulosPedimentos ClassArtPedim;
        private ZalviVan.claseArticulosCamposLocal ClassArtCampLoc;
        private ZalviVan.ClaseAssortedDataTables ClassDt;
        private ZalviVan.claseConexion ClassCon;

        /// <summary>
        /// Read by callers after alerta returns. alerta clears it first, so a question left
        /// unanswered reads as no.
        /// </summary>
        public bool Respuesta { get; set; }

        public frmPedimentosCaptura()
        {
            // The designer setup must run first, because it creates every control and wires the
            // handlers below.
            InitializeComponent();
            // ClassOr and ClassArtCampLoc are created later, in inicializar and
            // cargarArticulosSettings.
            ClassAlma = new ZalviVan.claseAlmacenesa();
            ClassArtPedim = new ZalviVan.claseArticulosPedimentos();
            ClassDt = new ZalviVan.ClaseAssortedDataTables();
            ClassCon = new ZalviVan.claseConexion();
        }

        #region "Eventos del formulario"

        private void frmPedimentosCaptura_Load(object sender, EventArgs e)
        {
            // Places the window 10 pixels left of the screen edge and makes it 20 wider and 10
            // taller than the working area. For a 1920x1040 working area that gives 1940x1050 at x
            // = -10.
            Location = new System.Drawing.Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmPedimentosCaptura_KeyDown(object sender, KeyEventArgs e)
        {
            // Cerrando el formulario
            switch (e.KeyCode)
            {
                // KeyPreview is on for the form, so Escape closes it even while a child control
                // has focus.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmPedimentosCaptura_Shown(object sender, EventArgs e)
        {
            // Setup runs on Shown rather than Load, because Focus only takes effect on a control
            // that is visible.
            inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            // nuevaCaptura waits for the modal editor to close and then reloads the current month.
            nuevaCaptura();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            modificarCaptura();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            borrarCaptura();
        }

        private void toolInventario_Click(object sender, EventArgs e)
        {
            inventariarPedimento();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            exportarPedimento();
        }

        private void toolComentarios_Click(object sender, EventArgs e)
        {
            comentariosPedimento();
        }

        // Método que cierra la ventana
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three picture boxes act as a radio group for the status filter. Each click reloads
        /// the current year and month.
        /// </summary>
        private void pbTodo_Click(object sender, EventArgs e)
        {
            seleccionarRads("todo");
        }

        private void pbInventariado_Click(object sender, EventArgs e)
        {
            seleccionarRads("inventariado");
        }

        private void pbNoInventariado_Click(object sender, EventArgs e)
        {
            seleccionarRads("noinventariado");
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Verifico si estoy en el cuadro de texto
            if (txtBuscar == ActiveControl)
            {
                // A search runs on every keystroke. The focus check keeps programmatic changes,
                // such as Clear in cargarMeses, from starting a search.
                buscarPedimentos();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Ctrl+Enter runs the full search. Plain Enter opens the export window for the
                // selected row.
                case Keys.Return:
                    if (e.Control)
                        buscarTodasLasCoincidencias();
                    else
                        exportarPedimento();
                    break;
                // Down moves into the results grid only when it has rows, which keeps
                // SelectedRows[0] from being read on an empty grid.
                case Keys.Down:
                    if (dgvPedimentos.RowCount > 0)
                        dgvPedimentos.Focus();
                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            buscarTodasLasCoincidencias();
        }

        private void cbAnio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Verificar el foco en el control actual
            if (cbAnio == ActiveControl)
            {
                // Changing the year only clears both grids. Nothing reloads until a month is
                // chosen or Enter is pressed in the month box.
                dgvPedimentos.Rows.Clear();
                dgvArticulos.Rows.Clear();
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Verificando el foco está en el control combobox
            if (cbMeses == ActiveControl)
            {
                // The combo values come from ValueMember (anio_id and mes_id), not from the
                // visible text.
                int anio = Convert.ToInt32(cbAnio.SelectedValue);
                int mes = Convert.ToInt32(cbMeses.SelectedValue);
                cargarMeses(anio, mes);
            }
        }

        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter reloads the chosen month even when the selection has not changed.
                case Keys.Return:
                    int anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int mes = Convert.ToInt32(cbMeses.SelectedValue);
                    cargarMeses(anio, mes);
                    break;
            }
        }

        private void dtpFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            // Verifico si estoy en el selector de fecha
            if (dtpFechaInicio == ActiveControl)
            {
                // Editing either date clears the grids. The range loads only on Enter in the end
                // date or a click on the range icon.
                dgvPedimentos.Rows.Clear();
                dgvArticulos.Rows.Clear();
            }
        }

        private void dtpFechaFin_ValueChanged(object sender, EventArgs e)
        {
            // Verifico si estoy en el selector de fecha
            if (dtpFechaFin == ActiveControl)
            {
                dgvPedimentos.Rows.Clear();
                dgvArticulos.Rows.Clear();
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in the start date moves focus to the end date, and Enter there runs
                // cargarRango.
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cargarRango();
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            cargarRango();
        }

        /// <summary>
        /// A double click anywhere on the grid exports the selected row.
        /// </summary>
        private void dgvPedimentos_DoubleClick(object sender, EventArgs e)
        {
            exportarPedimento();
        }

        private void dgvPedimentos_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key action here reads the selected row, so all of them are skipped on an empty
            // grid.
            if (dgvPedimentos.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // SuppressKeyPress stops the grid's own handling of the key, such as Enter
                        // moving to the next row, before the export opens.
                        e.SuppressKeyPress = true;
                        exportarPedimento();
                        break;
                    case Keys.Delete:
                        e.SuppressKeyPress = true;
                        borrarCaptura();
                        break;
                    case Keys.Up:
                        // Up on the first row or Down on the last row sends focus back to the
                        // search box, so keyboard use can leave the grid at either end.
                        if (dgvPedimentos.SelectedRows[0].Index == 0)
                            txtBuscar.Focus();
                        break;
                    case Keys.Down:
                        if (dgvPedimentos.SelectedRows[0].Index == dgvPedimentos.RowCount - 1)
                            txtBuscar.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// The focus check skips the row entries raised while llenarGrid adds rows. llenarGrid
        /// loads the detail itself once it has finished.
        /// </summary>
        private void dgvPedimentos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Verifico si estoy en el grid
            if (dgvPedimentos == ActiveControl)
            {
                // RowEnter comes before the selection moves, so the detail is read once it has.
                BeginInvoke((Action)cargarDetallePedimento);
            }
        }

        #endregion

        #region "Métodos para procesar el documento de captura"

        // Método para inicializar este formulario
        private void inicializar()
        {
            // Instanciando la clase
            ClassOr = new ZalviVan.claseMireDor(1);

            // Configurar
            pbTodo.Image = _ImgMarca;

            // Foco
            txtBuscar.Focus();

            // Llamar métodos
            cargarArticulosSettings();

            // Configurar el ComboBox de años
            cbAnio.DisplayMember = "anio_nombre";
            // ValueMember must be set before DataSource, so that SelectedValue compares against
            // anio_id. The current year is then chosen by value.
            cbAnio.ValueMember = "anio_id";
            // Assigning DataSource raises SelectedIndexChanged. Focus is already on txtBuscar, so
            // the cbAnio guard stops any clearing.
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            // Configurar el ComboBox de meses
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            // Handing the month combo a new list fires its handler too. It does nothing here
            // because the month combo does not have focus.
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month is chosen by index rather than by value, so the list's position N is
            // expected to hold month N. In March this sets index 3. cargarRango uses index 0.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Llenar grid
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            // This first load uses the status filter that pbTodo was just given.
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            cargarMeses(anio, mes);
        }

        // Método para personalizar el encabezado del código alterno
        private void cargarArticulosSettings()
        {
            // Instanciar la clase
            ClassArtCampLoc = new ZalviVan.claseArticulosCamposLocal(1);

            // Configurar
            dgvcCodigoAlterno.HeaderText = ClassArtCampLoc.Codigoalternonombre;
        }

        // Método para nueva captura
        private void nuevaCaptura()
        {
            // The editor runs as a modal dialog, so the reload on the next line happens only after
            // it closes.
            frmEditarPedimentoCaptura handler = new frmEditarPedimentoCaptura();
            handler.ShowDialog();
            // The list is read again so the new capture shows in it.
            cargarMeses(Convert.ToInt32(cbAnio.SelectedValue), Convert.ToInt32(cbMeses.SelectedValue));
        }

        // Método para modificar la captura
        private void modificarCaptura()
        {
            // Editing needs a selected row in the capture grid. Inventoried captures are then
            // refused.
            bool validar = ClassAb.GridWhithRowsSel(dgvPedimentos, 0);

            // Validar que el pedimento no este inventariado
            if (validar)
            {
                int Indice = dgvPedimentos.SelectedRows[0].Index;
                // The hidden dgvcInventarioInt column holds the raw ped_inventario value, which is
                // converted here to a bool.
                bool inventariado = Convert.ToBoolean(dgvPedimentos.Rows[Indice].Cells["dgvcInventarioInt"].Value);

                if (inventariado == true)
                {
                    alerta(ZalviVan.TipoAlerta.Advertencia, "PEDIMENTOS", "PEDIMENTO ESTA INVENTARIADO");
                    validar = false;
                }
            }

            // Comenzar con la edición
            if (validar)
            {
                int Indice = dgvPedimentos.SelectedRows[0].Index;
                int IdCaptura = Convert.ToInt32(dgvPedimentos.Rows[Indice].Cells["dgvcIdCaptura"].Value);

                // Abrir ventana
                frmEditarPedimentoCaptura handler = new frmEditarPedimentoCaptura
                {
                    IdPedimentoCaptura = IdCaptura
                };
                // After the modal editor closes, the capture is read again by id, and the row's
                // pedimento, units, date and warehouse cells are rewritten in place. The whole
                // list is not reloaded.
                handler.ShowDialog();

                // Actualizar grids
                ClassPedimCap = new ZalviVan.clasePedimentosCapturas(IdCaptura);
                dgvPedimentos.Rows[Indice].Cells["dgvcIdPedimento"].Value = ClassPedimCap.IdPedimento;
                dgvPedimentos.Rows[Indice].Cells["dgvcPedimento"].Value = ClassPedimCap.Pedimento;
                dgvPedimentos.Rows[Indice].Cells["dgvcTotalUnidades"].Value = ClassPedimCap.TotalUnidades;
                dgvPedimentos.Rows[Indice].Cells["dgvcFechaPedimento"].Value = ClassPedimCap.FechaPedimento.ToShortDateString();
                dgvPedimentos.Rows[Indice].Cells["dgvcAlmacen"].Value = ClassPedimCap.Almacen;
                dgvPedimentos.Rows[Indice].Cells["dgvcIdAlmacen"].Value = ClassPedimCap.IdAlmacen;
                cargarDetallePedimento();
            }
            // Focus returns to the grid whether or not the edit went ahead.
            dgvPedimentos.Focus();
        }

        // Método para borrar la captura del pedimento
        private void borrarCaptura()
        {
            // Foco
            txtBuscar.Focus();
            // Puts the caret at the end of the search text, so typing goes on where it stopped.
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            // Validar que no exista la captura inventariada
            bool validar = validarInventariadoBorrar();

            // Dialogo de confirmación
            if (validar)
            {
                alerta(ZalviVan.TipoAlerta.Pregunta, "CAPTURAS", "DESEA CONTINUAR ?");
                // Respuesta is the answer the question dialog leaves behind. It stays false unless
                // that answer was yes.
                validar = Respuesta;
            }

            // Borrar documento
            if (validar)
            {
                int Indice = dgvPedimentos.SelectedRows[0].Index;
                int IdCaptura = Convert.ToInt32(dgvPedimentos.Rows[Indice].Cells["dgvcIdCaptura"].Value);

                // Borrar
                ClassPedimCap.DeletePedimentoCaptura(IdCaptura);
                // The header record is removed first, then its detail lines, both keyed by the
                // capture id.
                ClassPedimCap.DeletePedimentoCapturaDetalle(IdCaptura);

                // Borrar fila
                dgvPedimentos.Rows.RemoveAt(Indice);
                // After a delete the previous row is selected. Deleting row 3 selects row 2.
                // Deleting row 0 leaves the selection to the grid.
                if (dgvPedimentos.RowCount > 0 & Indice > 0)
                    dgvPedimentos.Rows[Indice - 1].Selected = true;

                // Actualizar detalle
                cargarDetallePedimento();

                // Alerta
                alerta(ZalviVan.TipoAlerta.Correcto, "CAPTURAS", "CAPTURA BORRADA");
            }
        }

        // Método para exportar el pedimento
        private void exportarPedimento()
        {
            if (dgvPedimentos.RowCount > 0)
            {
                // Reads the selected row directly. The row count check above keeps SelectedRows[0]
                // from being read on an empty grid.
                int IdCaptura = Convert.ToInt32(dgvPedimentos.SelectedRows[0].Cells["dgvcIdCaptura"].Value);

                // Abrir ventana
                frmExportar handler = new frmExportar
                {
                    Mostrar = "pedimentoscapturas",
                    IdPedimentoCaptura = IdCaptura
                };
                // Show is not modal, so several export windows can be open at once while focus
                // goes back to the search box.
                handler.Show();
                txtBuscar.Focus();
            }
        }

        // Método para editar los comentarios del pedimento
        private void comentariosPedimento()
        {
            if (dgvPedimentos.RowCount > 0)
            {
                int indice = dgvPedimentos.SelectedRows[0].Index;
                int IdCaptura = Convert.ToInt32(dgvPedimentos.Rows[indice].Cells["dgvcIdCaptura"].Value);
                // The current comment text is handed to the editor so it can start from it.
                string comentarios = dgvPedimentos.Rows[indice].Cells["dgvcComentarios"].Value.ToString();

                // Abrir ventana
                frmEditarComentarios handler = new frmEditarComentarios
                {
                    _Ventana = "pedimentoscapturas",
                    _Id = IdCaptura,
                    _Comentarios = comentarios
                };
                // Once the modal editor closes, the capture is read again and only its comments
                // cell is refreshed.
                handler.ShowDialog();

                // Actualiza grid
                ClassPedimCap = new ZalviVan.clasePedimentosCapturas(IdCaptura);
                dgvPedimentos.Rows[indice].Cells["dgvcComentarios"].Value = ClassPedimCap.Comentarios;
            }
            // As in modificarCaptura, the grid gets focus even when there were no rows.
            dgvPedimentos.Focus();
        }

        // Buscar los datos del pedimento y carga en memoria en grids
        private void buscarPedimentos()
        {
            try
            {
                // Clears both grids and resets the filters to "all", today's dates and the current
                // month. The reset handlers check focus, so they do not react while txtBuscar is
                // focused.
                dgvPedimentos.Rows.Clear();
                dgvArticulos.Rows.Clear();

                // Seleccionar todo
                pbInventariado.Image = null;
                // Clears the other two status boxes so pbTodo is the only one with an Image.
                pbNoInventariado.Image = null;
                pbTodo.Image = _ImgMarca;
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // Setting this index does not fire a reload, because cbMeses is not the active
                // control.
                cbMeses.SelectedIndex = DateTime.Now.Month;

                // Validar folio
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    // Leer pedimentos
                    DataTable dtPedimentos = ClassPedimCap.LeerPedimentos(txtBuscar.Text.Trim(), true, 0, 5);

                    // Llenar grid
                    llenarGrid(dtPedimentos);
                }
            }
            catch (Exception)
            {

            }
        }

        // Busca todas las coincidencias
        private void buscarTodasLasCoincidencias()
        {
            // The full search runs on any non-empty trimmed text, unlike the quick search, which
            // needs at least two characters.
            if (txtBuscar.Text.Trim().Length > 0)
            {
                // Wait cursor during the query. It is restored at the end of the method.
                this.Cursor = Cursors.WaitCursor;

                // Leer pedimentos
                DataTable dtPedimentos = ClassPedimCap.LeerPedimentos(txtBuscar.Text.Trim(), false, 0, 0);

                // Llenar grid
                llenarGrid(dtPedimentos);

                this.Cursor = Cursors.Default;
            }
        }

        // Busca todas las capturas dependiendo del año y mes
        private void cargarMeses(int anio, int mes)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clearing the search text shows that the list now comes from the month filter and not
            // from a text search.
            txtBuscar.Clear();

            // The first picture box with an Image decides the filter, checked in the order all,
            // inventoried, not inventoried. If none has one, an empty string is passed.
            string tipo = string.Empty;

            // Comprobar radioButtons
            if (pbTodo.Image != null)
                tipo = "todo";
            else if (pbInventariado.Image != null)
                tipo = "inventariado";
            else if (pbNoInventariado.Image != null)
                tipo = "noinventariado";

            // Leer pedimentos
            DataTable dtPedimentos = ClassPedimCap.LeerPedimentos(anio, mes, tipo);

            // Llenar grid
            llenarGrid(dtPedimentos);

            // Fechas
            dtpFechaInicio.Value = DateTime.Now;
            // Both range pickers are reset to today after a month load, so the range does not look
            // as if it were in use.
            dtpFechaFin.Value = DateTime.Now;

            this.Cursor = Cursors.Default;
            // Focus ends on the month combo so the next month can be chosen and loaded with Enter.
            cbMeses.Focus();
        }

        // Busca todas las capturas dependiendo del rango de fechas
        private void cargarRango()
        {
            // The query uses the picked dates with the time part removed, so a range of one day
            // goes from midnight to midnight of the same date.
            this.Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            // Focus moves to the end date before the month index is reset, so the month handler's
            // focus check keeps it from starting its own reload.
            dtpFechaFin.Focus();
            // Index 0 takes the month combo off any particular month while a range is shown.
            cbMeses.SelectedIndex = 0;

            string tipo = string.Empty;

            // Comprobar radioButtons
            if (pbTodo.Image != null)
                tipo = "todo";
            else if (pbInventariado.Image != null)
                tipo = "inventariado";
            else if (pbNoInventariado.Image != null)
                tipo = "noinventariado";

            // Leer pedimentos
            DataTable dtPedimentos = ClassPedimCap.LeerPedimentos(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, tipo);

            // Llenar grid
            llenarGrid(dtPedimentos);

            // Focus stays on the end date after the range load.
            this.Cursor = Cursors.Default;
        }

        // Llena el grid de pedimentos
        private void llenarGrid(DataTable dtPedimentos)
        {
            // Clears first, so an empty or null result leaves the grid empty. The detail load at
            // the end then finds nothing selected.
            dgvPedimentos.Rows.Clear();

            // The flag tells whether the table has rows. Only then is the grid filled.
            bool validar = ClassAb.DatatableWhithRows(dtPedimentos);

            // Validar que tenga filas
            if (validar)
            {
                // Llenar grid
                foreach (DataRow fila in dtPedimentos.Rows)
                {
                    // The values are added in the designer's column order. Thirteen values go into
                    // thirteen columns, the last three hidden.
                    bool inventario = Convert.ToBoolean(fila["ped_inventario"]);
                    decimal unidades = Convert.ToDecimal(fila["ped_totalunidades"]);
                    DateTime fechaInventario = Convert.ToDateTime(fila["ped_fechainventario"]);
                    DateTime fechaPedimento = Convert.ToDateTime(fila["ped_fechapedimento"]);
                    DateTime fechaCaptura = Convert.ToDateTime(fila["ped_fechacaptura"]);
                    string fechaInvent = string.Empty;

                    // Inventario yyyy
                    if (fechaInventario.Year > 1900)
                        fechaInvent = fechaInventario.ToShortDateString();

                    // The first column gets _ImgMarca for inventoried captures and _ImgBlanco
                    // otherwise.
                    _Img = _ImgBlanco;
                    if (inventario)
                        _Img = _ImgMarca;

                    // Whole quantities show no decimals and fractional ones show three. 12 becomes
                    // "12", 12.5 becomes "12.500".
                    string total = unidades.ToString("##0");
                    if (unidades % 1 > 0)
                        total = unidades.ToString("##0.000");

                    // Llenar dgv
                    dgvPedimentos.Rows.Add(
                        _Img,
                        fila["ped_id"],
                        fila["ped_pedimento"],
                        total,
                        fechaPedimento.ToShortDateString(),
                        fechaCaptura.ToShortDateString(),
                        fechaInvent,
                        fila["ped_almacen"],
                        fila["ped_usuario"],
                        fila["ped_comentarios"],
                        fila["ped_inventario"],
                        fila["ped_idalmacen"],
                        fila["ped_idpedimento"]);
                }
            }

            // Cargar detalle de la primera fila
            cargarDetallePedimento();
        }

        // Método para cargar el detalle del pedimento
        private void cargarDetallePedimento()
        {
            // Limprar grid
            dgvArticulos.Rows.Clear();

            // Declarar variable
            DataTable dtDetalle = new DataTable();
            // The article grid is cleared first, so it stays empty when nothing is selected or the
            // capture has no detail lines.
            bool validar = ClassAb.GridWhithRowsSel(dgvPedimentos, 0);

            // Leer datos
            if (validar)
            {
                int Indice = dgvPedimentos.SelectedRows[0].Index;
                // The detail is looked up by the capture id in the hidden-free FOLIO column of the
                // selected row.
                int IdCaptura = Convert.ToInt32(dgvPedimentos.Rows[Indice].Cells["dgvcIdCaptura"].Value);
                dtDetalle = ClassPedimCap.LeerPedimentoCapturaDetalle(IdCaptura);

                // Validar que tenga filas
                validar = ClassAb.DatatableWhithRows(dtDetalle);
            }

            // Llenar el grid con el detalle del pedimento
            if (validar)
            {
                foreach (DataRow fila in dtDetalle.Rows)
                {
                    // Same display rule as the upper grid: whole numbers with no decimals,
                    // fractions with three.
                    var cantidad = Convert.ToDecimal(fila["pedd_cantidad"]);
                    string total = cantidad.ToString("##0");

                    // Validar si tiene decimales
                    if (cantidad % 1 > 0)
                        total = cantidad.ToString("##0.000");

                    // Llenar grid
                    dgvArticulos.Rows.Add(
                        total,
                        fila["pedd_codigo"],
                        fila["pedd_codigoalterno"],
                        fila["pedd_um"],
                        fila["pedd_descripcion"],
                        fila["pedd_idarticulo"]);
                }
            }
        }

        #endregion

        #region "Métodos para inventariar el pedimento"

        // Método que inventaria la captura del pedimento a las tablas existentes
        private void inventariarPedimento()
        {
            // Primero validar que no se encuentre inventariado
            bool validar = validarInventariado();
            // Kept outside the blocks so the grid update after posting writes to the same row that
            // was posted.
            int indice = 0;
            // Taken once, so the SQL batch and the date shown in the grid carry the same
            // timestamp.
            DateTime fechaInventario = DateTime.Now;

            // Dialogo de confirmación
            if (validar)
            {
                // Posting locks the capture against changes, so confirmation is asked first.
                string mensaje = "CAPTURA YA NO PODRA SER MODIFICADA" + Environment.NewLine + "DESEA CONTINUAR ?";
                alerta(ZalviVan.TipoAlerta.Pregunta, "CAPTURAS", mensaje);
                validar = Respuesta;
            }

            // Recorrer datagridview y actualizar las tablas
            if (validar)
            {
                // Id grid actual
                indice = dgvPedimentos.SelectedRows[0].Index;
                // The detail grid is read again for this capture: RowEnter only reloads it from the grid.
                cargarDetallePedimento();

                // Datos del pedimento
                int idCaptura = Convert.ToInt32(dgvPedimentos.Rows[indice].Cells["dgvcIdCaptura"].Value);
                // The hidden id columns give the pedimento and warehouse ids used in the SQL. The
                // visible pedimento text goes into each article insert.
                int idPedimento = Convert.ToInt32(dgvPedimentos.Rows[indice].Cells["dgvcIdPedimento"].Value);
                string pedimento = dgvPedimentos.Rows[indice].Cells["dgvcPedimento"].Value.ToString();
                int idAlmacen = Convert.ToInt32(dgvPedimentos.Rows[indice].Cells["dgvcIdAlmacen"].Value);
                // Loaded by id because the article inserts need the pedimento date, which the grid
                // holds only as text.
                ClassPedimCap = new ZalviVan.clasePedimentosCapturas(idCaptura);

                // Actualizar existencias
                string sql = string.Empty;

                // The first pass adds one stock update per article line for the capture's
                // warehouse, each with cost "0".
                foreach (DataGridViewRow fila in dgvArticulos.Rows)
                {
                    string idArticulo = fila.Cells["dgvcIdArticulo"].Value.ToString();
                    // The cell holds formatted text such as "12.500". It is parsed with es-MX
                    // rules and turned back into a string for the SQL.
                    string cantidad = Convert.ToDecimal(fila.Cells["dgvcCantidad"].Value, mexico).ToString();
                    string costo = "0";

                    // Actualizar existencias de almacen
                    sql += ClassAlma.UpdateExistenciaStr(idArticulo, idAlmacen, cantidad, costo);
                }

                // Actualizar articulos de pedimento
                foreach (DataGridViewRow fila in dgvArticulos.Rows)
                {
                    // The second pass adds one article and pedimento insert per line, each with a
                    // new number from SiguienteConsecutivo.
                    decimal cantidad = Convert.ToDecimal(fila.Cells["dgvcCantidad"].Value);
                    int idArticulo = Convert.ToInt32(fila.Cells["dgvcIdArticulo"].Value);
                    long consecutivo = ClassArtPedim.SiguienteConsecutivo();

                    // Insertar artículo del pedimento
                    sql += ClassArtPedim.InsertArticuloPedimentoStr(
                        consecutivo,
                        idArticulo,
                        idPedimento,
                        pedimento,
                        ClassPedimCap.FechaPedimento,
                        cantidad);
                }

                // Actualizar pedimento
                sql += ClassPedimCap.UpdateFechaInventarioStr(idCaptura, fechaInventario);

                // Inventariar en la nube
                string spName = "invpedims" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // The procedure name is built from branch and terminal ids. Branch 2 and terminal
                // 5 give "invpedims2t5". The grid changes below run only if this call returns
                // true.
                validar = ClassCon.LlamarSp(spName, sql, "nube");
            }

            // Actualizar inventario en grid
            if (validar)
            {
                // Only this row is updated in place: the mark image, the hidden flag set to 1, and
                // the inventory date. The list is not reloaded.
                dgvPedimentos.Rows[indice].Cells["dgvcInventario"].Value = _ImgMarca;
                dgvPedimentos.Rows[indice].Cells["dgvcInventarioInt"].Value = 1;
                dgvPedimentos.Rows[indice].Cells["dgvcFechaInventario"].Value = fechaInventario.ToShortDateString();

                // Descargar los datos actualizados
                SincronizarDB("NUBE");

                // Alerta de correcto
                alerta(ZalviVan.TipoAlerta.Correcto, "CAPTURAS", "CAPTURA INVENTARIADA");
            }

            // Dejar el cursor en el textbox
            txtBuscar.Focus();
            // Every path, including a cancel or a failure, ends with the caret at the end of the
            // search text.
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        // Comprueba el inventario seleccionado y cargar datos
        private void seleccionarRads(string Tipo)
        {
            // Clears all three boxes, then gives an Image only to the one matching the string. Any
            // other string leaves all three empty.
            _Inventario = Tipo;

            // Limpiar
            pbTodo.Image = null;
            pbInventariado.Image = null;
            pbNoInventariado.Image = null;

            switch (_Inventario)
            {
                case "todo":
                    pbTodo.Image = _ImgMarca;
                    break;
                case "inventariado":
                    pbInventariado.Image = _ImgMarca;
                    break;
                case "noinventariado":
                    pbNoInventariado.Image = _ImgMarca;
                    break;
            }

            // Recargar datos
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            // Reloads with the current year and month, so picking a filter after a date range
            // search goes back to the month view.
            cargarMeses(anio, mes);
        }

        // Método para validar que no exista el pedimento inventariado
        private bool validarInventariado()
        {
            // Declarar variables
            bool validar = false;

            // Verificar que haya filas
            if (dgvPedimentos.RowCount > 0)
            {
                // With no rows the method returns false without any message. With rows it is true
                // unless the capture is inventoried.
                validar = true;

                int Indice = dgvPedimentos.SelectedRows[0].Index;
                bool inventariado = Convert.ToBoolean(dgvPedimentos.Rows[Indice].Cells["dgvcInventarioInt"].Value);

                // Verificar si está inventariado
                if (inventariado == true)
                {
                    // The warning is shown here, so callers only have to check the result.
                    alerta(ZalviVan.TipoAlerta.Advertencia, "CAPTURAS", "CAPTURA ESTA INVENTARIADA");
                    validar = false;
                    txtBuscar.Focus();
                    txtBuscar.SelectionStart = txtBuscar.Text.Length;
                }
            }

            return validar;
        }

        // Método para validar que no exista el pedimento inventariado
        private bool validarInventariadoBorrar()
        {
            // Declarar variables
            bool validar = false;

            // Verificar que haya filas
            if (dgvPedimentos.RowCount > 0)
            {
                // The same check as validarInventariado, written as an if/else. It also returns
                // false silently on an empty grid.
                int Indice = dgvPedimentos.SelectedRows[0].Index;
                bool inventariado = Convert.ToBoolean(dgvPedimentos.Rows[Indice].Cells["dgvcInventarioInt"].Value);

                // Verificar si está inventariado
                if (inventariado == false)
                {
                    validar = true;
                }
                else
                {
                    alerta(ZalviVan.TipoAlerta.Advertencia, "CAPTURAS", "CAPTURA ESTA INVENTARIADA");
                    txtBuscar.Focus();
                    txtBuscar.SelectionStart = txtBuscar.Text.Length;
                }
            }

            return validar;
        }

        #endregion

        #region "Métodos de uso general"

        // Método para mostrar una alerta
        private void alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Cleared before each dialog, so an answer from an earlier question cannot carry over
            // into this one.
            Respuesta = false;
            using (frmMessageBox handler = new frmMessageBox())
            {
                // The dialog is an owned form while it is modal and is released before it is
                // disposed.
                AddOwnedForm(handler);
                handler._Tipo = tipo;
                handler._Titulo = Titulo;
                handler._Mensaje = Mensaje;
                handler._Ventana = "frmPedimentosCaptura";
                handler.ShowDialog();
                RemoveOwnedForm(handler);
            }
        }

        // Método para actualizar la base de datos de la tienda
        private void SincronizarDB(string importando)
        {
            // Modal loader that runs the cloud import named by the argument. The form waits until
            // it closes.
            using (frmLoader handler = new frmLoader())
            {
                handler._Mensaje = "IMPORTANDO NUBE";
                handler._Trabajo = "importandonube";
                handler._InfoPorImportar = importando;
                handler._MostrarAlerta = true;
                handler.ShowDialog();
            }
        }
        #endregion
    }
}
