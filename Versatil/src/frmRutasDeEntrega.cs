/*
 * Lists delivery routes in a grid showing each route's color swatch, name and notes, and lets the
 * user search, create, edit, delete or, in picker mode, choose one. Typing or searching fills
 * dgvRutas through LlenarGrid from DataTables returned by ClassRutLoc, and each action then reads
 * the route id from the hidden dgvcIdRuta column of the selected row. Setup runs in Inicializar on
 * Shown, so a caller must set _Seleccionar before showing the form, and ClassO must exist before
 * any permission check. A chosen route is handed back through claseTemporalv, and route id 1 acts
 * as a fixed default that cannot be edited or deleted.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmRutasDeEntrega : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Stays null until Inicializar runs on Shown; NuevaRuta, ModificarRuta and BorrarRuta read
        /// its Permisos.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseRutasDeEntrega ClassRut = new ZalviVan.claseRutasDeEntrega();
        /// <summary>
        /// ModificarRuta replaces this instance with one loaded for a single route, and later list
        /// and search calls then go through that replacement.
        /// </summary>
        ZalviVan.claseRutasDeEntregaLocal ClassRutLoc = new ZalviVan.claseRutasDeEntregaLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Set by the caller before the form is shown to switch Enter and double-click from editing
        /// to picking a route.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Read by BorrarRuta right after Alerta returns; Alerta resets it to false first, so it
        /// stays false unless something sets it while the message dialog is open.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmRutasDeEntrega()
        {
            InitializeComponent();
        }


        //******************************************
        //      F O R M
        //******************************************
        private void frmRutasDeEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form whichever control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        private void frmRutasDeEntrega_Shown(object sender, EventArgs e)
        {
            // Runs here rather than in the constructor so that a _Seleccionar value set after
            // construction is already in place.
            Inicializar();
        }

        //******************************************
        //      M E N U
        //******************************************
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarRuta();
        }
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaRuta();
        }
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarRuta();
        }
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarRuta();
        }
        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaRutas();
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
                // The grid is cleared on every keystroke; a search runs only from two trimmed
                // characters, so typing "a" leaves the grid empty. Any exception from the search
                // is swallowed.
                dgvRutas.Rows.Clear();
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    BuscarRutas(txtBuscar.Text.Trim());
                }
            }
            catch { }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter is routed by priority: Ctrl+Enter runs the full search, an empty box opens
                // a new route, picker mode selects, and otherwise the selected row is edited.
                case Keys.Return:
                    if (e.Control == true)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else if (txtBuscar.Text.Trim().Length == 0)
                    {
                        NuevaRuta();
                    }
                    else if (_Seleccionar == true)
                    {
                        SeleccionarRuta();
                    }
                    else
                    {
                        ModificarRuta();
                    }
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when there is a row to land on.
                    if (dgvRutas.RowCount > 0)
                    {
                        dgvRutas.Focus();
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
        private void dgvMarcas_DoubleClick(object sender, EventArgs e)
        {
            if (_Seleccionar == true)
            {
                SeleccionarRuta();
            }
            else
            {
                ModificarRuta();
            }
        }
        private void dgvMarcas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // In picker mode the form closes on a successful selection; in edit mode the
                    // key press is suppressed so Enter does not also move the grid selection down
                    // a row.
                    if (_Seleccionar == true)
                    {
                        SeleccionarRuta();
                    }
                    else
                    {
                        ModificarRuta();
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Up:
                    // Up from the first row or Down from the last row returns focus to the search
                    // box, so arrow keys cycle between the box and the grid.
                    if (dgvRutas.SelectedRows[0].Index == 0)
                    {
                        txtBuscar.Focus();
                    }
                    break;
                case Keys.Down:
                    if (dgvRutas.SelectedRows[0].Index == (dgvRutas.RowCount - 1))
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
            // Picker mode retitles the form and reveals the SELECCIONAR menu item, which the
            // designer hides by default.
            if (_Seleccionar == true)
            {
                this.Text = "SELECCIONAR RUTA";
                toolSeleccionar.Visible = _Seleccionar;
            }
            ClassO = new ZalviVan.claseMireDor(1);
            // Resets the shared result to route 1 with nothing chosen, so a caller that opens the
            // picker and closes it without picking sees that default.
            claseTemporalv.IdRutaEntrega = 1;
            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();
        }
        private void ListaRutas()
        {
            System.Data.DataTable dtRutas = ClassRutLoc.ListaRutas();
            LlenarGrid(dtRutas);
        }
        private void BuscarRutas(string Letra)
        {
            // The typed search and BuscarTodasLasCoincidencias query the same method and differ
            // only in the extra arguments passed.
            System.Data.DataTable dtRutas = ClassRutLoc.BuscarRutas(Letra, true, 0, 5);
            LlenarGrid(dtRutas);
        }
        private void BuscarTodasLasCoincidencias()
        {
            // The full search accepts a single character, unlike the typed search, which needs
            // two.
            if (txtBuscar.Text.Trim().Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                System.Data.DataTable DtEquipos = ClassRutLoc.BuscarRutas(txtBuscar.Text.Trim(), false, 0, 0);
                LlenarGrid(DtEquipos);
                Cursor = Cursors.Default;
            }
        }
        private void LlenarGrid(System.Data.DataTable dtRutas)
        {
            dgvRutas.Rows.Clear();
            // When ClassAb reports no rows the grid is left empty after the clear above.
            Boolean HayRows = ClassAb.DatatableWhithRows(dtRutas);
            if (HayRows == true)
            {
                foreach (System.Data.DataRow row in dtRutas.Rows)
                {
                    string nombre = row["rut_nombre"].ToString();
                    string observaciones = row["rut_observaciones"].ToString();
                    int idRuta = Convert.ToInt32(row["rut_id"]);
                    // Color.FromArgb takes alpha first; each of the four values must be 0..255 or
                    // it throws. For example A=255, R=0, G=128, B=0 gives an opaque green swatch.
                    int A = Convert.ToInt32(row["rut_a"]);
                    int R = Convert.ToInt32(row["rut_r"]);
                    int G = Convert.ToInt32(row["rut_g"]);
                    int B = Convert.ToInt32(row["rut_b"]);

                    dgvRutas.Rows.Add(1);
                    // Because users cannot add rows, the row just added is always the last one, so
                    // RowCount - 1 addresses it.
                    int Row = dgvRutas.RowCount - 1;
                    // The color cell carries no text; only its background shows the route color.
                    dgvRutas.Rows[Row].Cells["dgvcColor"].Value = String.Empty;
                    dgvRutas.Rows[Row].Cells["dgvcNombre"].Value = nombre;
                    dgvRutas.Rows[Row].Cells["dgvcObservaciones"].Value = observaciones;
                    dgvRutas.Rows[Row].Cells["dgvcIdRuta"].Value = idRuta;
                    dgvRutas.Rows[Row].Cells["dgvcColor"].Style.BackColor = System.Drawing.Color.FromArgb(A, R, G, B);
                }
            }
        }

        private void NuevaRuta()
        {
            if (ClassAv.Permisos(ClassO.Permisos, "ingresarmarcas"))//crear rutas
            {
                frmEditarRutasDeEntrega frm = new frmEditarRutasDeEntrega();
                frm.ShowDialog();
                // The whole list is reloaded after the dialog closes, whether or not a route was
                // saved.
                ListaRutas();
            }
            txtBuscar.Focus();
        }
        private void ModificarRuta()
        {
            int Row = 0;
            int IdRuta = 0;
            // Each gate runs only if the previous one passed: a selected row, then the permission,
            // then the route id check.
            Boolean Fin = ClassAb.GridWhithRowsSel(dgvRutas, 0);
            if (Fin == true)
            {
                Fin = ClassAv.Permisos(ClassO.Permisos, "borrarmarcas");
            }
            if (Fin == true)
            {
                Row = dgvRutas.SelectedRows[0].Index;
                IdRuta = Convert.ToInt32(dgvRutas.Rows[Row].Cells["dgvcIdRuta"].Value);
                Fin = ValidarRuta(IdRuta);
            }
            if (Fin == true)
            {
                frmEditarRutasDeEntrega frm = new frmEditarRutasDeEntrega();
                frm.IdRuta = IdRuta;
                frm.ShowDialog();

                // After the dialog the route is reloaded by id and only its row is refreshed,
                // keeping the current search results in the grid rather than re-querying.
                ClassRutLoc = new ZalviVan.claseRutasDeEntregaLocal(IdRuta);
                int A = ClassRutLoc.ColorA;
                int R = ClassRutLoc.ColorR;
                int G = ClassRutLoc.ColorG;
                int B = ClassRutLoc.ColorB;
                dgvRutas.Rows[Row].Cells["dgvcNombre"].Value = ClassRutLoc.Nombre;
                dgvRutas.Rows[Row].Cells["dgvcObservaciones"].Value = ClassRutLoc.Observaciones;
                dgvRutas.Rows[Row].Cells["dgvcColor"].Style.BackColor = System.Drawing.Color.FromArgb(A, R, G, B);
            }
            txtBuscar.Focus();
        }
        private void BorrarRuta()
        {
            int Row = 0;
            int IdRuta = 0;
            Boolean Fin = ClassAb.GridWhithRowsSel(dgvRutas, 0);
            if (Fin == true)
            {
                Fin = ClassAv.Permisos(ClassO.Permisos, "borrarmarcas");
            }
            if (Fin == true)//borrar rutas
            {
                Row = dgvRutas.SelectedRows[0].Index;
                IdRuta = Convert.ToInt32(dgvRutas.Rows[Row].Cells["dgvcIdRuta"].Value);
                Fin = ValidarRuta(IdRuta);
            }
            if (Fin == true)
            {
                // Deletion needs an explicit confirmation; any answer that leaves _Respuesta false
                // stops here.
                Alerta(TipoAlerta.Pregunta, "RUTAS", "DESEA CONTINUAR ?");
                Fin = _Respuesta;
            }
            if (Fin == true)
            {
                // A fresh consecutive number from ClassRut is obtained immediately before the
                // delete and passed with it.
                Int64 IdMove = ClassRut.SiguienteConsecutivo();
                ClassRut.DeleteRuta(IdMove, IdRuta);
                // The modal loader blocks until the sync for this table finishes; the grid row is
                // removed only afterwards.
                SincronizarDB("RUTAS DE ENTREGA");

                dgvRutas.Rows.RemoveAt(Row);
                Alerta(TipoAlerta.Correcto, "RUTAS", "RUTA BORRADA");
            }
            txtBuscar.Focus();
        }
        private void SeleccionarRuta()
        {
            // The shared result is reset first so that a failed selection leaves route 1
            // unselected instead of a value from an earlier pick.
            claseTemporalv.IdRutaEntrega = 1;
            claseTemporalv.Seleccionado = false;
            
            Boolean Fin = ClassAb.GridWhithRowsSel(dgvRutas, 0);
            if (Fin == true)
            {
                int Row = dgvRutas.SelectedRows[0].Index;
                claseTemporalv.IdRutaEntrega = Convert.ToInt32(dgvRutas.Rows[Row].Cells["dgvcIdRuta"].Value);
                claseTemporalv.RutaEntrega = dgvRutas.Rows[Row].Cells["dgvcNombre"].Value.ToString();
                claseTemporalv.Seleccionado = true;
                // The form closes only after a row was actually read.
                Close();
            }
        }
        private Boolean ValidarRuta(int idruta)
        {
            // Only ids above 1 pass; id 1, the default route, is rejected with a warning and focus
            // returns to the grid.
            Boolean Fin = (idruta > 1);
            if (Fin == false)
            {
                Alerta(TipoAlerta.Aviso, "RUTAS", "NO PUEDE BORRAR/MODIFICAR RUTA");
                dgvRutas.Focus();
            }
            return Fin;
        }

        //*************************************
        //      METODOS - PARA USAR 
        //*************************************
        private void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the message form while it is shown keeps it tied to this window;
                // ownership is removed before the using block disposes it.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmRutasDeEntrega";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }
        private void SincronizarDB(String importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                // The loader is told which data to import through _InfoPorImportar, and
                // _MostrarAlerta asks it to report the result.
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
