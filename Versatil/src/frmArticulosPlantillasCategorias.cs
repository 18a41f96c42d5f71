/*
 * Lists the template (pre-quote) categories in a grid and serves two modes chosen by Seleccionar:
 * picking a category for the caller, or creating, editing and deleting categories. Reads come from
 * ClassCatLoc and always pass through LlenarGrid, which rebuilds the grid. Deletes go through
 * ClassCat and are followed by a sync dialog. Edits open frmEditarArticulosPlantillasCategorias
 * modally and then re-read the list or the edited row. A pick is returned through the shared
 * static claseTemporalv, which Inicializar and SeleccionarCategoria reset before use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lista de categorias de las plantillas (pre cotizaciones). Con Seleccionar en true devuelve
    /// la categoria en claseTemporalv.IdCategoria y claseTemporalv.Categoria con
    /// claseTemporalv.Seleccionado; si no, abre su edicion en frmEditarArticulosPlantillasCategorias.
    /// </summary>
    public partial class frmArticulosPlantillasCategorias : Form
    {
        /// <summary>
        /// Helper used only for its two guards: DatatableWhithRows on query results and
        /// GridWhithRowsSel on the grid before reading the selected row.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Used only when deleting: it supplies the next consecutive number and performs the
        /// delete.
        /// </summary>
        ZalviVan.claseArticulosPlantillasCategorias ClassCat = new ZalviVan.claseArticulosPlantillasCategorias();
        /// <summary>
        /// Source for every read in this form: the full list, one category by id, and the text
        /// searches.
        /// </summary>
        ZalviVan.claseArticulosPlantillasCategoriasLocal ClassCatLoc = new ZalviVan.claseArticulosPlantillasCategoriasLocal();

        /// <summary>
        /// Must be set before the form is shown, because Inicializar reads it on Shown. It also
        /// decides whether Enter or double-click selects or edits.
        /// </summary>
        public bool Seleccionar { get; set; }
        /// <summary>
        /// Alerta sets this to false before each message box. BorrarCategoria reads it right after
        /// the question, so the delete goes ahead only if it became true while the box was open.
        /// </summary>
        public bool Respuesta { get; set; }

        public frmArticulosPlantillasCategorias()
        {
            InitializeComponent();
        }


        //******************************************
        //      F O R M
        //******************************************
        private void frmArticulosPlantillasCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        private void frmArticulosPlantillasCategorias_Shown(object sender, EventArgs e)
        {
            // Initialization runs on Shown rather than in the constructor, so properties the
            // caller sets after construction, such as Seleccionar, are already in place.
            Inicializar();
        }

        //******************************************
        //      M E N U
        //******************************************
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarCategoria();
        }
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaCategoria();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarCategoria();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCategoria();
        }
        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaCategorias();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        //******************************************
        //      T X T
        //******************************************
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared before the length check, so empty or one-character text
                // leaves an empty grid rather than the full list. For example, "a" shows nothing
                // and "ab" runs the search. Exceptions from the search are swallowed.
                dgvCategorias.Rows.Clear();
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    BuscarCategorias(txtBuscar.Text.Trim());
                }
            }
            catch { }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter is routed in this order. Ctrl+Enter runs the full search. An empty box
                    // opens a new category. Otherwise the selected grid row is picked or edited,
                    // depending on the mode. The typed text itself is not used for picking or
                    // editing.
                    if (e.Control == true)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else if (txtBuscar.Text.Trim().Length == 0)
                    {
                        NuevaCategoria();
                    }
                    else if (Seleccionar == true)
                    {
                        SeleccionarCategoria();
                    }
                    else
                    {
                        ModificarCategoria();
                    }
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when it has rows, so Down on an empty result
                    // keeps the caret in the search box.
                    if (dgvCategorias.RowCount > 0)
                    {
                        dgvCategorias.Focus();
                    }
                    break;
            }
        }

        //******************************************
        //      P B
        //******************************************
        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        //******************************************
        //      D G V
        //******************************************
        private void dgvCategorias_DoubleClick(object sender, EventArgs e)
        {
            if (Seleccionar == true)
            {
                SeleccionarCategoria();
            }
            else
            {
                ModificarCategoria();
            }
        }
        private void dgvCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // This stops the grid from handling Enter itself, which would move the
                    // selection down a row before the current row is picked or edited.
                    e.SuppressKeyPress = true;
                    if (Seleccionar == true)
                    {
                        SeleccionarCategoria();
                    }
                    else
                    {
                        ModificarCategoria();
                    }
                    break;
                case Keys.Up:
                    // Up on the first row sends focus back to the search box, mirroring Down from
                    // the box into the grid.
                    if (dgvCategorias.SelectedRows.Count > 0 && dgvCategorias.SelectedRows[0].Index == 0)
                    {
                        txtBuscar.Focus();
                    }
                    break;
            }
        }

        //******************************************
        //      M E T H O D S
        //******************************************
        private void Inicializar()
        {
            // The select title and the select toolbar button are turned on only here, so in edit
            // mode they keep whatever state the designer gave them.
            if (Seleccionar == true)
            {
                this.Text = "SELECCIONAR CATEGORIA";
                toolSeleccionar.Visible = true;
            }
            // The shared result is cleared on open, so closing with Escape or Salir leaves
            // Seleccionado false for the caller.
            claseTemporalv.IdCategoria = 0;
            claseTemporalv.Categoria = string.Empty;
            claseTemporalv.Seleccionado = false;
            ListaCategorias();
            txtBuscar.Focus();
        }
        private void ListaCategorias()
        {
            DataTable dt = ClassCatLoc.LeerCategorias();
            LlenarGrid(dt);
        }
        private void BuscarCategorias(string Letra)
        {
            // The as-you-type search passes true, 0, 5. BuscarTodasLasCoincidencias passes false,
            // 0, 0 for the same text.
            DataTable dt = ClassCatLoc.BuscarCategorias(Letra, true, 0, 5);
            LlenarGrid(dt);
        }
        private void BuscarTodasLasCoincidencias()
        {
            if (txtBuscar.Text.Trim().Length > 0)
            {
                // The wait cursor is shown only for the full search. It is not used for the
                // as-you-type search.
                Cursor = Cursors.WaitCursor;
                DataTable dt = ClassCatLoc.BuscarCategorias(txtBuscar.Text.Trim(), false, 0, 0);
                LlenarGrid(dt);
                Cursor = Cursors.Default;
            }
        }
        private void LlenarGrid(DataTable dt)
        {
            dgvCategorias.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The values are added by position, so the grid's first column must be the
                    // description and the second the id. The column names dgvcDescripcion and
                    // dgvcIdCategoria are what the other methods read.
                    dgvCategorias.Rows.Add(row["catp_descripcion"].ToString(), Convert.ToInt32(row["catp_id"]));
                }
            }
        }
        private void NuevaCategoria()
        {
            using (frmEditarArticulosPlantillasCategorias frm = new frmEditarArticulosPlantillasCategorias())
            {
                // An id of 0 opens the editor for a new category. Afterwards the full list is
                // reloaded whatever the dialog did, which drops any search filter.
                frm.IdCategoria = 0;
                frm.ShowDialog();
            }
            ListaCategorias();
            txtBuscar.Focus();
        }
        private void ModificarCategoria()
        {
            if (ClassAb.GridWhithRowsSel(dgvCategorias, 0))
            {
                int Row = dgvCategorias.SelectedRows[0].Index;
                // The id is read from the grid cell, not from the database.
                int IdCategoria = Convert.ToInt32(dgvCategorias.Rows[Row].Cells["dgvcIdCategoria"].Value);
                using (frmEditarArticulosPlantillasCategorias frm = new frmEditarArticulosPlantillasCategorias())
                {
                    frm.IdCategoria = IdCategoria;
                    frm.Descripcion = dgvCategorias.Rows[Row].Cells["dgvcDescripcion"].Value.ToString();
                    frm.ShowDialog();
                }

                // Only the edited row is refreshed, re-read by id. If no row comes back, the grid
                // keeps the old description.
                DataTable dt = ClassCatLoc.LeerCategorias(IdCategoria);
                if (ClassAb.DatatableWhithRows(dt))
                {
                    dgvCategorias.Rows[Row].Cells["dgvcDescripcion"].Value = dt.Rows[0]["catp_descripcion"].ToString();
                }
            }
            txtBuscar.Focus();
        }
        private void BorrarCategoria()
        {
            int Row = 0;
            int IdCategoria = 0;
            // Fin carries both conditions in turn: first that a row is selected, then that the
            // user confirmed.
            Boolean Fin = ClassAb.GridWhithRowsSel(dgvCategorias, 0);
            if (Fin == true)
            {
                Row = dgvCategorias.SelectedRows[0].Index;
                IdCategoria = Convert.ToInt32(dgvCategorias.Rows[Row].Cells["dgvcIdCategoria"].Value);
                Alerta(TipoAlerta.Pregunta, "CATEGORIAS", "DESEA CONTINUAR ?");
                Fin = Respuesta;
            }
            if (Fin == true)
            {
                // The consecutive number is taken just before the delete and passed with the id.
                // The sync dialog then runs before the row is removed from the grid.
                long Consecutivo = ClassCat.SiguienteConsecutivo();
                ClassCat.DeleteCategoria(Consecutivo, IdCategoria);
                SincronizarDB("PRECOTIZACIONES");

                // The row index captured before the dialogs is used. The list is not reloaded
                // after the delete.
                dgvCategorias.Rows.RemoveAt(Row);
                Alerta(TipoAlerta.Correcto, "CATEGORIAS", "CATEGORIA BORRADA");
            }
            txtBuscar.Focus();
        }
        private void SeleccionarCategoria()
        {
            // The result is reset first, so a call with no selected row leaves Seleccionado false
            // and the form stays open.
            claseTemporalv.IdCategoria = 0;
            claseTemporalv.Categoria = string.Empty;
            claseTemporalv.Seleccionado = false;

            if (ClassAb.GridWhithRowsSel(dgvCategorias, 0))
            {
                int Row = dgvCategorias.SelectedRows[0].Index;
                claseTemporalv.IdCategoria = Convert.ToInt32(dgvCategorias.Rows[Row].Cells["dgvcIdCategoria"].Value);
                claseTemporalv.Categoria = dgvCategorias.Rows[Row].Cells["dgvcDescripcion"].Value.ToString();
                claseTemporalv.Seleccionado = true;
                // The form closes only after a successful pick, with all three shared values set.
                Close();
            }
        }

        //*************************************
        //      METODOS - PARA USAR
        //*************************************
        private void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The box is made an owned form of this form for the duration of the modal call
                // and is removed as soon as it closes.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmArticulosPlantillasCategorias";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }
        private void SincronizarDB(String importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                // The sync runs as a modal frmLoader with the "importandonube" job, and the caller
                // names which data to import.
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
