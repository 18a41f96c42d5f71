/*
 * Edits an article template: a header with client, category and name, plus a detail grid of
 * articles with quantity, unit, description and price. On first show, Inicializar loads an
 * existing template when IdPlantilla is above zero; otherwise the form starts empty. Menu items,
 * picture boxes and grid keys all lead to a few helpers that fill or change the grid. Picker
 * dialogs hand their choice back through static members of claseTemporalv, not through the dialog
 * objects. GuardarPlantilla validates, writes the header and one detail record per grid row
 * through ClassArtPlan, and then runs a cloud import through frmLoader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosPlantillas : Form
    {
        /// <summary>
        /// Culture used to parse grid cells into decimals in ModificarDetalle, so quantities, costs
        /// and prices are read with es-MX separators.
        /// </summary>
        private System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Replaced in Inicializar by an instance built with argument 1; its IdSucursal is passed
        /// when articles are added or edited.
        /// </summary>
        claseMireDor ClassJalmenia = new claseMireDor();
        claseArticulosPlantillasa ClassArtPlan = new claseArticulosPlantillasa();
        claseArticulosPlantillasaLocal ClassArtPlanLocal = new claseArticulosPlantillasaLocal();
        claseArticulosaLocal ClassArticulos = new claseArticulosaLocal();
        claseAssorted ClassAssorted = new claseAssorted();

        /// <summary>
        /// Set by the caller before the form is shown; 0 means a new template. After an insert it
        /// holds the id read back from UltimoArticuloFiltroIngresado.
        /// </summary>
        public int IdPlantilla { get; set; } = 0;
        /// <summary>
        /// Client and category values kept here are the ones written on save; the labels only show
        /// the names.
        /// </summary>
        private int _IdCliente = 0;
        private string _NombreCliente = string.Empty;
        private int _IdCategoria = 0;
        private string _NombreCategoria = string.Empty;
        /// <summary>
        /// Set to false by Alerta before each message box opens, then read right after it closes,
        /// so its value only has meaning straight after an Alerta call.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        public frmEditarArticulosPlantillas()
        {
            InitializeComponent();
        }

        private void frmEditarArticulosPlantillas_Load(object sender, EventArgs e)
        {
            // Places the window slightly left of the screen edge and makes it 20 pixels wider and
            // 10 taller than the working area. For example, a 1920x1040 working area gives a
            // 1940x1050 form whose borders fall off screen.
            Location = new Point(-10, 0);

            int widthScreen = Screen.PrimaryScreen.WorkingArea.Width;
            int heigtScreen = Screen.PrimaryScreen.WorkingArea.Height;
            Width = widthScreen + 20;
            Height = heigtScreen + 10;
        }

        private void frmEditarArticulosPlantillas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even when the grid or the text box has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarArticulosPlantillas_Shown(object sender, EventArgs e)
        {
            // Loading runs on Shown, not Load, so the template is read after the window is already
            // on screen.
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPlantilla();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolCategorias_Click(object sender, EventArgs e)
        {
            SeleccionarCategoria();
        }

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void toolPlantillas_Click(object sender, EventArgs e)
        {
            SeleccionarPlantillas();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void pbCategoria_Click(object sender, EventArgs e)
        {
            SeleccionarCategoria();
        }

        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }

        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key stops the grid's own Enter and Delete handling, such as
                    // moving to the next row, before the row is edited or removed.
                    e.SuppressKeyPress = true;
                    ModificarDetalle();
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarDetalle();
                    break;
            }
        }

        private void Inicializar()
        {
            // Must run before any article is added or edited, because SeleccionarArticulos and
            // ModificarDetalle read IdSucursal from this instance.
            ClassJalmenia = new claseMireDor(1);
            CargarPlantilla();
        }

        private void GuardarPlantilla()
        {
            // ValidarTodo also asks for confirmation, so a "no" answer stops the save as well.
            if (ValidarTodo())
            {
                string _Nombre = txtNombre.Text.Trim();
                // The next consecutive number is taken before branching and is passed to both the
                // insert and the update.
                long _Consecutivo = ClassArtPlan.SiguienteConsecutivo();
                if (IdPlantilla == 0)
                {
                    // The header is inserted first and its id is read back, so InsertDetalle can
                    // tie every detail row to it.
                    ClassArtPlan.InsertArticuloFiltro(_Consecutivo, _IdCliente, _NombreCliente, _IdCategoria, _NombreCategoria, _Nombre, 1);
                    IdPlantilla = ClassArtPlan.UltimoArticuloFiltroIngresado();
                    InsertDetalle(IdPlantilla);
                    SincronizarDB("PRECOTIZACIONES");
                    Alerta(TipoAlerta.Informacion, "PLANTILLAS", "PLANTILLA INGRESADA");
                    // Leaves the shared Seleccionado flag set to true as the form closes, where a
                    // caller can read it.
                    claseTemporalv.Seleccionado = true;
                    Close();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    ClassArtPlan.UpdateArticuloFiltro(_Consecutivo, IdPlantilla, _IdCliente, _NombreCliente, _IdCategoria, _NombreCategoria, _Nombre);
                    // On update the header is rewritten in place, and the current grid rows are
                    // then passed to InsertDetalle with the existing id.
                    InsertDetalle(IdPlantilla);

                    SincronizarDB("PRECOTIZACIONES");
                    this.Cursor = Cursors.Default;
                    Alerta(TipoAlerta.Informacion, "PLANTILLAS", "PLANTILLA MODIFICADA");
                    Close();
                }
            }
        }

        private void InsertDetalle(int IdPlantilla)
        {
            // Writes one detail record per grid row, in grid order, so the order set with the move
            // arrows is the order saved. A cell with a null Value throws at ToString.
            foreach (DataGridViewRow r in dgvDetalle.Rows)
            {
                string Cantidad = r.Cells["dgvcCantidad"].Value.ToString();
                string UM = r.Cells["dgvcUnidadMedida"].Value.ToString();
                string Detalle = r.Cells["dgvcDescripcion"].Value.ToString();
                // The price comes from the hidden dgvcPrecioUnitarioSF column, which holds the
                // unformatted number, not the display text with "$" and thousands separators.
                string PrecioUnitario = r.Cells["dgvcPrecioUnitarioSF"].Value.ToString();
                string Costo = r.Cells["dgvcCosto"].Value.ToString();
                string Margen = r.Cells["dgvcMargen"].Value.ToString();
                int _IdArticulo = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);

                // A fresh consecutive number is fetched for every row, not once per save.
                long _Consecutivo = ClassArtPlan.SiguienteConsecutivoDetalle();

                ClassArtPlan.InsertArticuloFiltroDetalle(_Consecutivo, IdPlantilla, Detalle, Cantidad, UM, PrecioUnitario, Costo, Margen, _IdArticulo);
            }
        }

        private void CargarPlantilla()
        {
            // With IdPlantilla at 0 nothing is loaded; the form keeps its "NUEVA PLANTILLA" title
            // and empty controls.
            if (IdPlantilla > 0)
            {
                Text = "MODIFICAR PLANTILLA";
                ClassArtPlanLocal = new claseArticulosPlantillasaLocal(IdPlantilla);
                _IdCliente = ClassArtPlanLocal.IdCliente;
                _NombreCliente = ClassArtPlanLocal.NombreCliente;
                lblNombreCliente.Text = ClassArtPlanLocal.NombreCliente;
                _IdCategoria = ClassArtPlanLocal.IdCategoria;
                _NombreCategoria = ClassArtPlanLocal.NombreCategoria;
                lblNombreCategoria.Text = ClassArtPlanLocal.NombreCategoria;

                txtNombre.Text = ClassArtPlanLocal.DescripcionPlantilla;
                DataTable dt = ClassArtPlanLocal.LeerArticuloFiltroDetalle(IdPlantilla);
                dgvDetalle.Rows.Clear();
                foreach (DataRow r in dt.Rows)
                {
                    // Values are added in the designer's column order: quantity, unit,
                    // description, formatted price, cost, margin, raw price, article id. Only the
                    // first four columns are visible.
                    dgvDetalle.Rows.Add(r["plad_cantidad"],
                                        r["plad_unidaddemedida"],
                                        r["plad_nombrearticulo"],
                                        Convert.ToDecimal(r["plad_preciounitario"]).ToString("###,##0.00"),
                                        r["plad_costom1"],
                                        r["plad_margen"],
                                        r["plad_preciounitario"],
                                        r["plad_idarticulo"]);
                }
            }
            txtNombre.Focus();
            // Puts the caret after the loaded name instead of selecting the whole text.
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void SeleccionarCliente()
        {
            frmClientes F = new frmClientes();
            F._Seleccionar = true;
            F.ShowDialog();

            // The flag is read after the modal dialog closes; when it is false the current client
            // stays unchanged.
            if (claseTemporalv.Seleccionado)
            {
                _IdCliente = claseTemporalv.IdCliente;
                _NombreCliente = claseTemporalv.Cliente;
                lblNombreCliente.Text = claseTemporalv.Cliente;
            }
            txtNombre.Focus();
        }

        private void SeleccionarCategoria()
        {
            frmArticulosPlantillasCategorias F = new frmArticulosPlantillasCategorias();
            F.Seleccionar = true;
            F.ShowDialog();

            if (claseTemporalv.Seleccionado)
            {
                _IdCategoria = claseTemporalv.IdCategoria;
                _NombreCategoria = claseTemporalv.Categoria;
                lblNombreCategoria.Text = claseTemporalv.Categoria;
            }
            txtNombre.Focus();
        }

        private void SeleccionarArticulos()
        {
            // The article picker is disposed before its result is read, since the selection lives
            // in claseTemporalv.ListaIdsArticulos and not in the form.
            using (frmArticulos F = new frmArticulos())
            {
                F._Seleccionar = true;
                F._SeleccionarStr = "ENVIAR\u00A0A\u00A0PRECOTIZACION";
                F.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                List<int> _ListaIdArticulos = claseTemporalv.ListaIdsArticulos;
                foreach (int _IdArticulo in _ListaIdArticulos)
                {
                    ClassArticulos = new claseArticulosaLocal(_IdArticulo, ClassJalmenia.IdSucursal, 1);

                    // Each picked article is added with quantity 0 and its current unit price and
                    // cost loaded for the branch from ClassJalmenia. The raw price also goes in
                    // the hidden column that InsertDetalle saves.
                    dgvDetalle.Rows.Add(0, ClassArticulos.UmV, ClassArticulos.Nombre, ClassArticulos.PrecioUnitarioM1.ToString("$ ###,##0.00"), ClassArticulos.CostoUnidadM1, ClassArticulos.Margen, ClassArticulos.PrecioUnitarioM1, _IdArticulo);
                    int r = dgvDetalle.RowCount - 1;
                    // After each added row the grid scrolls to the end and selects only the new
                    // row, so the last article added is selected when the loop ends.
                    dgvDetalle.FirstDisplayedScrollingRowIndex = r;
                    dgvDetalle.ClearSelection();
                    dgvDetalle.Rows[r].Selected = true;
                }
            }
            txtNombre.Focus();
        }

        private void SeleccionarPlantillas()
        {
            frmArticulosPlantillas F = new frmArticulosPlantillas();
            F.Seleccionar = true;
            F.ShowDialog();

            if (claseTemporalv.Seleccionado)
            {
                // Copies the chosen template's client, category, name and details into this form.
                // IdPlantilla is left as it is, so saving still inserts or updates according to
                // the template being edited.
                ClassArtPlanLocal = new claseArticulosPlantillasaLocal(claseTemporalv.IdPlantilla);
                _IdCliente = ClassArtPlanLocal.IdCliente;
                _NombreCliente = ClassArtPlanLocal.NombreCliente;
                lblNombreCliente.Text = ClassArtPlanLocal.NombreCliente;
                _IdCategoria = ClassArtPlanLocal.IdCategoria;
                _NombreCategoria = ClassArtPlanLocal.NombreCategoria;
                lblNombreCategoria.Text = ClassArtPlanLocal.NombreCategoria;

                txtNombre.Text = ClassArtPlanLocal.DescripcionPlantilla;
                DataTable dt = ClassArtPlanLocal.LeerArticuloFiltroDetalle(claseTemporalv.IdPlantilla);
                // Unlike CargarPlantilla, the grid is not cleared first, so the copied details are
                // added after any rows already there.
                foreach (DataRow r in dt.Rows)
                {
                    string PrecioUnitario = Convert.ToDecimal(r["plad_preciounitario"]).ToString("$ ###,##0.00");
                    dgvDetalle.Rows.Add(r["plad_cantidad"], r["plad_unidaddemedida"], r["plad_nombrearticulo"], PrecioUnitario, r["plad_costom1"], r["plad_margen"], r["plad_preciounitario"], r["plad_idarticulo"]);
                }

                // Only selects the last row when one exists; the copied template may have no
                // details.
                if (dgvDetalle.RowCount > 0)
                {
                    int r = dgvDetalle.RowCount - 1;
                    dgvDetalle.FirstDisplayedScrollingRowIndex = r;
                    dgvDetalle.ClearSelection();
                    dgvDetalle.Rows[r].Selected = true;
                }
            }

            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void ModificarDetalle()
        {
            if(dgvDetalle.RowCount > 0)
            {
                // With MultiSelect off and full-row selection, SelectedRows holds at most one row,
                // and index 0 is the one being edited.
                int _Renglon = dgvDetalle.SelectedRows[0].Index;
                int _IdArticulo = Convert.ToInt32(dgvDetalle.Rows[_Renglon].Cells["dgvcIdArticulo"].Value);
                // Cells may hold numbers or, after a move, strings; Convert.ToDecimal with the
                // es-MX culture handles both.
                decimal _Cantidad = Convert.ToDecimal(dgvDetalle.Rows[_Renglon].Cells["dgvcCantidad"].Value, mexico);
                string _Descripcion = dgvDetalle.Rows[_Renglon].Cells["dgvcDescripcion"].Value.ToString();
                string _Precio = dgvDetalle.Rows[_Renglon].Cells["dgvcPrecioUnitarioSF"].Value.ToString();
                decimal _Costo = Convert.ToDecimal(dgvDetalle.Rows[_Renglon].Cells["dgvcCosto"].Value, mexico);

                using (frmArticuloLibreCotizacion F = new frmArticuloLibreCotizacion())
                {
                    F._IdArticulo = _IdArticulo;
                    F._IdSucursal = ClassJalmenia.IdSucursal;
                    F._Cantidad = _Cantidad;
                    F._Descripcion = _Descripcion;
                    F._Costo = _Costo;
                    F.ShowDialog();
                }

                // Only quantity, description, both price columns and margin are written back; cost
                // and article id keep their old values.
                if (claseTemporalv.IngresarDetalle)
                {
                    dgvDetalle.Rows[_Renglon].Cells["dgvcCantidad"].Value = claseTemporalv.Cantidad;
                    dgvDetalle.Rows[_Renglon].Cells["dgvcDescripcion"].Value = claseTemporalv.Descripcion;
                    // The same returned price is stored twice: formatted with "$" for display and
                    // as a decimal in the hidden column that is saved.
                    dgvDetalle.Rows[_Renglon].Cells["dgvcPrecioUnitario"].Value = Convert.ToDecimal(claseTemporalv.Precio, mexico).ToString("$ ###,##0.00");
                    dgvDetalle.Rows[_Renglon].Cells["dgvcPrecioUnitarioSF"].Value = Convert.ToDecimal(claseTemporalv.Precio, mexico);
                    dgvDetalle.Rows[_Renglon].Cells["dgvcMargen"].Value = claseTemporalv.MargenEscala;
                }
            }

            txtNombre.Focus();
        }

        private void BorrarDetalle()
        {
            if (dgvDetalle.RowCount > 0)
            {
                // The row is removed only when the confirmation sets Respuesta to true.
                Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?");
                if (Respuesta)
                {
                    int _Renglon = dgvDetalle.SelectedRows[0].Index;
                    dgvDetalle.Rows.RemoveAt(_Renglon);
                }
            }

            txtNombre.Focus();
        }

        private void MoverRenglon(string direccion)
        {
            // Needs at least two rows; with one row there is nothing to swap.
            if (dgvDetalle.RowCount > 1)
            {
                bool IndicadorRenglones = false;

                // Row and column of the first selected cell; the column is used at the end so the
                // same column stays current after the move.
                int CurrentRow = dgvDetalle.SelectedCells[0].RowIndex;
                int CurrentColumn = dgvDetalle.SelectedCells[0].ColumnIndex;

                int TotalRows = dgvDetalle.RowCount;

                int _Fin = 0;
                int _Ini = 0;
                int _Selected = 0;

                DataGridViewRow Actual = new DataGridViewRow();
                DataGridViewRow Siguiente = new DataGridViewRow();

                // Both cases name the two rows to swap, with Actual placed before Siguiente. For 5
                // rows and current row 2, "arriba" gives Actual=2, Siguiente=1, _Fin=1, _Ini=3,
                // rebuilding 0,2,1,3,4 and selecting row 1. "abajo" gives Actual=3, Siguiente=2,
                // _Fin=2, _Ini=4, rebuilding 0,1,3,2,4 and selecting row 3.
                switch (direccion)
                {
                    case "arriba":
                        // A move up from the first row or down from the last leaves
                        // IndicadorRenglones false, so the grid is not touched.
                        if (CurrentRow != 0)
                        {
                            Actual = dgvDetalle.Rows[CurrentRow];
                            Siguiente = dgvDetalle.Rows[CurrentRow - 1];
                            _Fin = CurrentRow - 1;
                            _Ini = CurrentRow + 1;
                            _Selected = CurrentRow - 1;
                            IndicadorRenglones = true;
                        }

                        break;
                    case "abajo":
                        if (CurrentRow != (TotalRows - 1))
                        {
                            Actual = dgvDetalle.Rows[CurrentRow + 1];
                            Siguiente = dgvDetalle.Rows[CurrentRow];
                            _Fin = CurrentRow;
                            _Ini = CurrentRow + 2;
                            _Selected = CurrentRow + 1;
                            IndicadorRenglones = true;
                        }
                        break;
                }

                if (IndicadorRenglones)
                {
                    // A detached grid takes a copy of every cell value as a string, because the
                    // real grid is cleared before it is rebuilt. Column names match dgvDetalle so
                    // the same indexer names work on both.
                    DataGridView dgv = new DataGridView();
                    dgv.Columns.Add("dgvcCantidad", string.Empty);
                    dgv.Columns.Add("dgvcUnidadMedida", string.Empty);
                    dgv.Columns.Add("dgvcDescripcion", string.Empty);
                    dgv.Columns.Add("dgvcPrecioUnitario", string.Empty);
                    dgv.Columns.Add("dgvcCosto", string.Empty);
                    dgv.Columns.Add("dgvcMargen", string.Empty);
                    dgv.Columns.Add("dgvcPrecioUnitarioSF", string.Empty);
                    dgv.Columns.Add("dgvcIdArticulo", string.Empty);

                    for (int i = 0; i < TotalRows; i++)
                    {
                        dgv.Rows.Add(dgvDetalle.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcUnidadMedida"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcMargen"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcPrecioUnitarioSF"].Value.ToString(),
                                        dgvDetalle.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }

                    // Rows before the pair are rebuilt from the copy, then the two row objects are
                    // added back in swapped order, then the rows after the pair. Every row except
                    // the two swapped ones now holds string values.
                    dgvDetalle.Rows.Clear();
                    for (int i = 0; i < _Fin; i++)
                    {
                        dgvDetalle.Rows.Add(dgv.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcUnidadMedida"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcMargen"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcPrecioUnitarioSF"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }
                    dgvDetalle.Rows.Add(Actual);
                    dgvDetalle.Rows.Add(Siguiente);

                    for (int i = _Ini; i < TotalRows; i++)
                    {
                        dgvDetalle.Rows.Add(dgv.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcUnidadMedida"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcDescripcion"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcPrecioUnitario"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcMargen"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcPrecioUnitarioSF"].Value.ToString(),
                                        dgv.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
                    }
                    // Setting CurrentCell moves both selection and focus to the moved row, so
                    // repeated clicks keep moving the same item.
                    dgvDetalle.CurrentCell = dgvDetalle.Rows[_Selected].Cells[CurrentColumn];
                }
            }
        }

        private bool ValidarTodo()
        {
            // The checks run in order and stop at the first failure, so at most one warning
            // appears, and the confirmation is asked only when name and detail pass.
            bool _Continuar = ValidarNombre();
            if (_Continuar)
                _Continuar = ValidarDetalle();

            if (_Continuar)
            {
                Alerta(TipoAlerta.Pregunta, "PLANTILLAS", "DESEA CONTINUAR ?");
                _Continuar = Respuesta;
            }
            return _Continuar;
        }

        private bool ValidarNombre()
        {
            bool _Continuar = true;
            // A name made only of spaces counts as empty, since the text is trimmed before its
            // length is checked.
            if (txtNombre.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Alerta, "PLANTILLA", "INGRESAR NOMBRE");
                _Continuar = false;
                txtNombre.Focus();
            }
            return _Continuar;
        }

        private bool ValidarDetalle()
        {
            bool _Continuar = true;
            if (dgvDetalle.Rows.Count == 0)
            {
                Alerta(TipoAlerta.Alerta, "PLANTILLA", "INGRESAR DETALLE");
                _Continuar = false;
                txtNombre.Focus();
            }
            return _Continuar;
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Cleared first so the caller sees false unless the message box sets it while open.
            Respuesta = false;
            using (frmMessageBox F = new frmMessageBox())
            {
                // The message box is owned by this form only while it is shown and is then
                // released before it is disposed.
                AddOwnedForm(F);
                F._Tipo = tipo;
                F._Titulo = Titulo;
                F._Mensaje = Mensaje;
                F._Ventana = "frmEditarArticulosPlantillas";
                F.ShowDialog();
                RemoveOwnedForm(F);
            }
        }

        /// <summary>
        /// Runs a modal frmLoader with the "importandonube" job for the given section; the method
        /// returns only when the loader closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader F = new frmLoader())
            {
                F._Mensaje = "IMPORTANDO NUBE";
                F._Trabajo = "importandonube";
                F._InfoPorImportar = importando;
                F._MostrarAlerta = true;
                F.ShowDialog();
            }
        }
    }
}
