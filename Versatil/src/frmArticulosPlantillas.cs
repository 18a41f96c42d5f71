/*
 * Lists, searches and edits article templates in a grid and, in selection mode, hands the chosen
 * template id back through claseTemporalv. Search text, menu items, keys and double clicks all
 * funnel into a few methods that fill dgvPlantillas from ClassPlanLoc or open
 * frmEditarArticulosPlantillas. Each grid row carries its template id in the dgvcIdPlantilla cell,
 * and every edit, delete or selection reads the id from there. Seleccionar must be set before the
 * form is shown, because Inicializar reads it from the Shown event. Deletion goes through
 * ClassPlan and is followed by a cloud import run by frmLoader.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lista de plantillas de articulos (pre cotizaciones). Con Seleccionar en true, SELECCIONAR,
    /// Enter o doble clic devuelven la plantilla en claseTemporalv.IdPlantilla con
    /// claseTemporalv.Seleccionado; si no, abren su edicion en frmEditarArticulosPlantillas.
    /// </summary>
    public partial class frmArticulosPlantillas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseArticulosPlantillasa ClassPlan = new ZalviVan.claseArticulosPlantillasa();
        ZalviVan.claseArticulosPlantillasaLocal ClassPlanLoc = new ZalviVan.claseArticulosPlantillasaLocal();

        public bool Seleccionar { get; set; }
        /// <summary>
        /// Written by the message box shown in Alerta; BorrarPlantilla reads it right after a
        /// question dialog closes.
        /// </summary>
        public bool Respuesta { get; set; }

        public frmArticulosPlantillas()
        {
            InitializeComponent();
        }


        //******************************************
        //      F O R M
        //******************************************
        private void frmArticulosPlantillas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        private void frmArticulosPlantillas_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than in the constructor, so the caller has already set
            // Seleccionar.
            Inicializar();
        }

        //******************************************
        //      M E N U
        //******************************************
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPlantilla();
        }
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaPlantilla();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPlantilla();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPlantilla();
        }
        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaPlantillas();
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
                // The grid is emptied on every change, so one trimmed character leaves it empty;
                // from two characters on, for example "ab", a filtered search with the arguments
                // true, 0, 5 refills it.
                dgvPlantillas.Rows.Clear();
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    BuscarPlantillas(txtBuscar.Text.Trim());
                }
            }
            catch { }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Ctrl+Enter runs the full search; plain Enter on an empty box creates a
                    // template; otherwise Enter acts on the grid's selected row, not on the typed
                    // text.
                    if (e.Control == true)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else if (txtBuscar.Text.Trim().Length == 0)
                    {
                        NuevaPlantilla();
                    }
                    else if (Seleccionar == true)
                    {
                        SeleccionarPlantilla();
                    }
                    else
                    {
                        ModificarPlantilla();
                    }
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when it has rows, so Down on an empty result
                    // keeps the cursor in the box.
                    if (dgvPlantillas.RowCount > 0)
                    {
                        dgvPlantillas.Focus();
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
        private void dgvPlantillas_DoubleClick(object sender, EventArgs e)
        {
            if (Seleccionar == true)
            {
                SeleccionarPlantilla();
            }
            else
            {
                ModificarPlantilla();
            }
        }
        private void dgvPlantillas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Marks the key handled so the grid does not process Enter itself and move off
                    // the row being acted on.
                    e.SuppressKeyPress = true;
                    if (Seleccionar == true)
                    {
                        SeleccionarPlantilla();
                    }
                    else
                    {
                        ModificarPlantilla();
                    }
                    break;
                case Keys.Up:
                    // Up on the first row goes back to the search box; on any other row the grid
                    // moves up as usual.
                    if (dgvPlantillas.SelectedRows.Count > 0 && dgvPlantillas.SelectedRows[0].Index == 0)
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
            if (Seleccionar == true)
            {
                this.Text = "SELECCIONAR PLANTILLA";
                // The SELECCIONAR menu item stays hidden unless Seleccionar is true.
                toolSeleccionar.Visible = true;
            }
            ClassO = new ZalviVan.claseMireDor(1);
            // The callers read these after the dialog closes: closing without choosing leaves
            // Seleccionado false.
            claseTemporalv.IdPlantilla = 0;
            claseTemporalv.Seleccionado = false;
            ListaPlantillas();
            txtBuscar.Focus();
        }
        private void ListaPlantillas()
        {
            DataTable dt = ClassPlanLoc.ListaArticuloFiltro();
            LlenarGrid(dt);
        }
        private void BuscarPlantillas(string Letra)
        {
            DataTable dt = ClassPlanLoc.BuscarArticuloFiltro(Letra, true, 0, 5);
            LlenarGrid(dt);
        }
        private void BuscarTodasLasCoincidencias()
        {
            // Needs only one character, unlike typing, and calls the filter with false, 0, 0
            // instead of the typed search's true, 0, 5.
            if (txtBuscar.Text.Trim().Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = ClassPlanLoc.BuscarArticuloFiltro(txtBuscar.Text.Trim(), false, 0, 0);
                LlenarGrid(dt);
                Cursor = Cursors.Default;
            }
        }
        private void LlenarGrid(DataTable dt)
        {
            dgvPlantillas.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Values are added by position, so their order must match the grid's column
                    // order; the id goes into the column read back as dgvcIdPlantilla.
                    // Convert.ToInt32 throws if pla_id is DBNull.
                    dgvPlantillas.Rows.Add(row["pla_descripcionplantilla"].ToString(),
                                           row["pla_nombrecliente"].ToString(),
                                           row["pla_nombrecategoria"].ToString(),
                                           Convert.ToInt32(row["pla_id"]));
                }
            }
        }
        private void NuevaPlantilla()
        {
            using (frmEditarArticulosPlantillas frm = new frmEditarArticulosPlantillas())
            {
                // Id 0 opens the editor for a new template; the whole list is reloaded afterwards,
                // whether or not anything was saved.
                frm.IdPlantilla = 0;
                frm.ShowDialog();
            }
            // The editor sets Seleccionado when it inserts; this list is not a selection, so the
            // flag is cleared again.
            claseTemporalv.Seleccionado = false;
            ListaPlantillas();
            txtBuscar.Focus();
        }
        private void ModificarPlantilla()
        {
            // Acts only when ClassAb.GridWhithRowsSel(dgvPlantillas, 0) is true; otherwise focus
            // simply goes back to the search box.
            if (ClassAb.GridWhithRowsSel(dgvPlantillas, 0))
            {
                int Row = dgvPlantillas.SelectedRows[0].Index;
                int IdPlantilla = Convert.ToInt32(dgvPlantillas.Rows[Row].Cells["dgvcIdPlantilla"].Value);
                using (frmEditarArticulosPlantillas frm = new frmEditarArticulosPlantillas())
                {
                    frm.IdPlantilla = IdPlantilla;
                    frm.ShowDialog();
                }

                // Reloads the edited template by id and rewrites only its row, so the row's
                // position and selection are kept. Later list and search calls also go through
                // this new ClassPlanLoc instance.
                ClassPlanLoc = new ZalviVan.claseArticulosPlantillasaLocal(IdPlantilla);
                dgvPlantillas.Rows[Row].Cells["dgvcDescripcion"].Value = ClassPlanLoc.DescripcionPlantilla;
                dgvPlantillas.Rows[Row].Cells["dgvcCliente"].Value = ClassPlanLoc.NombreCliente;
                dgvPlantillas.Rows[Row].Cells["dgvcCategoria"].Value = ClassPlanLoc.NombreCategoria;
            }
            txtBuscar.Focus();
        }
        private void BorrarPlantilla()
        {
            int Row = 0;
            int IdPlantilla = 0;
            // Fin first means a row is selected and then also that the user confirmed; both must
            // be true before anything is deleted.
            Boolean Fin = ClassAb.GridWhithRowsSel(dgvPlantillas, 0);
            if (Fin == true)
            {
                // The row index and id are read before the question dialog, and the same index is
                // removed from the grid afterwards.
                Row = dgvPlantillas.SelectedRows[0].Index;
                IdPlantilla = Convert.ToInt32(dgvPlantillas.Rows[Row].Cells["dgvcIdPlantilla"].Value);
                Alerta(TipoAlerta.Pregunta, "PLANTILLAS", "DESEA CONTINUAR ?");
                Fin = Respuesta;
            }
            if (Fin == true)
            {
                // A fresh consecutive number is taken from ClassPlan for each delete and passed to
                // DeleteArticuloFiltro together with the id.
                long Consecutivo = ClassPlan.SiguienteConsecutivo();
                ClassPlan.DeleteArticuloFiltro(Consecutivo, IdPlantilla);
                SincronizarDB("PRECOTIZACIONES");

                // The row is removed from the grid directly instead of reloading the list, and
                // only after the delete and the cloud import have run.
                dgvPlantillas.Rows.RemoveAt(Row);
                Alerta(TipoAlerta.Correcto, "PLANTILLAS", "PLANTILLA BORRADA");
            }
            txtBuscar.Focus();
        }
        private void SeleccionarPlantilla()
        {
            // Reset first, so that if no row is selected the caller still sees Seleccionado false,
            // and the form stays open.
            claseTemporalv.IdPlantilla = 0;
            claseTemporalv.Seleccionado = false;

            if (ClassAb.GridWhithRowsSel(dgvPlantillas, 0))
            {
                int Row = dgvPlantillas.SelectedRows[0].Index;
                claseTemporalv.IdPlantilla = Convert.ToInt32(dgvPlantillas.Rows[Row].Cells["dgvcIdPlantilla"].Value);
                claseTemporalv.Seleccionado = true;
                // Closing happens only after a successful selection, with both static values
                // already set for the caller.
                Close();
            }
        }

        //*************************************
        //      METODOS - PARA USAR
        //*************************************
        private void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            // Cleared before every dialog so an earlier answer never carries over; informational
            // alerts leave it false.
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The message box is owned by this form while it is shown, and released before it
                // is disposed.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmArticulosPlantillas";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }
        private void SincronizarDB(String importando)
        {
            // Shown modally, so the caller waits until the import of the named data set ends;
            // _MostrarAlerta asks the loader to show its own alert.
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
