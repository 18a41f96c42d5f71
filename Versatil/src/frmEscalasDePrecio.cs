 /*
  * Lists price scales from a local table and lets the user either pick one for a caller or add,
  * edit and delete scales. Showing the form runs Inicializar, which creates ClassO, resets
  * claseTemporalv.IdEscala to 0 and fills the grid. When _Seleccionar is set, Enter and
  * double-click store the selected scale's id in claseTemporalv.IdEscala and close the form;
  * otherwise they open the editor. New, modify and delete each check the same permission on
  * ClassO.Permisos, and the grid is reloaded after each editor dialog. Deleting builds one SQL
  * script, sends it through a stored procedure named per branch and terminal, then runs a cloud
  * import and removes the grid row.
  */
 using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEscalasDePrecio : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Must be set by the caller before showing the form, since nothing here sets it; it
        /// switches Enter and double-click from editing to selecting.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Alerta sets this to false before each dialog, so BorrarEscala reads false unless it was
        /// set to true while the question was open.
        /// </summary>
        public bool _Respuesta { get; set; }

        Image _ImgAutorizacion;
        Image _ImgBlanco;
        Image _Img;
        /// <summary>
        /// Created in Inicializar when the form is shown; permission checks and the delete
        /// procedure name both read it.
        /// </summary>
        claseMireDor ClassO;
        claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();

        #region loading
        public frmEscalasDePrecio()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while the grid has focus.
        /// </summary>
        private void frmEscalasDePrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
            }
        }

        private void frmEscalasDePrecio_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region menu
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarEscala();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaEscala();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarEscala();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarEscala();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
  
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        #endregion

        #region gridview
        private void dgvEscalas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        if (_Seleccionar)
                        {
                            SeleccionarEscala();
                        }
                        else
                        {
                            ModificarEscala();
                        }
                        break;
                    }
            }
        }

        private void dgvEscalas_DoubleClick(object sender, EventArgs e)
        {
            if (_Seleccionar)
            {
                SeleccionarEscala();
            }
            else
            {
                ModificarEscala();
            }
        }
        #endregion

        #region methods
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            // SeleccionarEscala is the only place that sets a real id, so a caller whose user
            // closes the form without picking sees 0.
            claseTemporalv.IdEscala = 0;

            CargarEscalas();
        }

        private void CargarEscalas()
        {
            DataTable dtEscalas = ClassEscPreLoc.LeerEscalas();

            // Clearing first keeps a reload after an edit from duplicating rows.
            dgvEscalas.Rows.Clear();

            foreach (DataRow dr in dtEscalas.Rows)
            {
                int IdEscala = Convert.ToInt32(dr["esc_id"]);
                string NombreEscala = dr["esc_nombre"].ToString();
                string MargenIdeal = dr["esc_margenideal"].ToString();
                bool Autorizacion = Convert.ToBoolean(dr["esc_autorizacion"]);

                // Authorized scales get the authorization image and all others get the blank one.
                _Img = _ImgBlanco; if (Autorizacion) _Img = _ImgAutorizacion;

                // Values must follow the column order. A margin of "15" shows as "15%" and also
                // goes raw into the hidden column that ModificarEscala reads, followed by the raw
                // authorization value and the id.
                dgvEscalas.Rows.Add(new object[] { NombreEscala, MargenIdeal + "%", _Img, MargenIdeal, dr["esc_autorizacion"], IdEscala }) ;
            }

            dgvEscalas.Focus();
        }

        /// <summary>
        /// On an empty grid this closes without setting an id, which leaves the 0 from Inicializar.
        /// MultiSelect is off, so SelectedRows[0] is the single chosen row.
        /// </summary>
        private void SeleccionarEscala()
        {
            if (dgvEscalas.RowCount > 0)
            {
                int IdEscala = Convert.ToInt32(dgvEscalas.SelectedRows[0].Cells["dgvcIdEscala"].Value);
                claseTemporalv.IdEscala = IdEscala;
            }
            Close();
        }

        private void NuevaEscala()
        {
            bool sql = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");

            if (sql)
            {
                using (frmEditarEscalasDePrecio AddEdit = new frmEditarEscalasDePrecio())
                {
                    AddEdit.ShowDialog();
                }

                // The grid reloads however the editor was closed.
                CargarEscalas();
            }
        }

        private void ModificarEscala()
        {
            bool sql = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            // Short-circuits, so the grid check runs only once the permission is granted.
            if (sql) sql = ClassAb.GridWhithRowsSel(dgvEscalas, 0);

            if (sql)
            {
                // Values come from the hidden columns, so the editor gets the margin without the
                // "%" suffix.
                int xrow = dgvEscalas.SelectedRows[0].Index;

                int IdEscala = Convert.ToInt32(dgvEscalas.Rows[xrow].Cells["dgvcIdEscala"].Value);
                string NombreEscala = dgvEscalas.Rows[xrow].Cells["dgvcNombre"].Value.ToString();
                string MargenIdeal = dgvEscalas.Rows[xrow].Cells["dgvcMargenSinFormato"].Value.ToString();
                bool Autorizacion = Convert.ToBoolean(dgvEscalas.Rows[xrow].Cells["dgvcAutorizacionInt"].Value);

                using (frmEditarEscalasDePrecio AddEdit = new frmEditarEscalasDePrecio())
                {
                    AddEdit.IdEscala = IdEscala;
                    AddEdit.NombreEscala = NombreEscala;
                    AddEdit.MargenIdeal = MargenIdeal;
                    AddEdit.Autorizacion = Autorizacion;

                    AddEdit.ShowDialog();
                }

                CargarEscalas();
            }
        }

        private void BorrarEscala()
        {
            bool sql = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            if (sql) sql = ClassAb.GridWhithRowsSel(dgvEscalas, 0);

            if (sql)
            {
                int xrow = dgvEscalas.SelectedRows[0].Index;

                int IdEscala = Convert.ToInt32(dgvEscalas.Rows[xrow].Cells["dgvcIdEscala"].Value);

                // Id 1 is refused with an alert, while 2 and above pass; see ValidarEscala.
                sql = ValidarEscala(IdEscala);
            }

            if (sql)
            {
                Alerta(TipoAlerta.Pregunta, "ESCALAS DE PRECIO", "DESEA CONTINUAR ?");
                sql = _Respuesta;
            }

            if (sql)
            {
                this.Cursor = Cursors.WaitCursor;

                int xrow = dgvEscalas.SelectedRows[0].Index;
                int IdEscala = Convert.ToInt32(dgvEscalas.Rows[xrow].Cells["dgvcIdEscala"].Value);

                // For branch 3 and terminal 2 these become "escsps3t2" and "@esccons3t2".
                string spName = "escsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                string REMOTE_PARAMSi = "@esccons" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                // The consecutive value is declared first because the scale delete uses that
                // parameter. The related deletes and the article update follow, and the whole
                // script goes to the server in one call.
                string scriptSQL = ClassEscPre.SiguienteConsecutivo(REMOTE_PARAMSi);          
                scriptSQL += ClassEscPre.DeleteEscalaStr(IdEscala, REMOTE_PARAMSi);
                scriptSQL += ClassEscPre.DeleteEscalaCla1(IdEscala);
                scriptSQL += ClassEscPre.DeleteEscalaCla2Str(IdEscala);
                scriptSQL += ClassEscPre.UpdateEscArtIdEscStr(IdEscala);

                // If this fails, nothing is shown here, the row stays in the grid and the cursor
                // is restored below.
                sql = ClassC.LlamarSp(spName, scriptSQL, "nube");

                if (sql)
                {
                    // The cloud import runs before the row is removed from the grid.
                    SincronizarDB("ESCALAS");

                    dgvEscalas.Rows.RemoveAt(xrow);

                    // The cursor is reset before the modal alert, and reset again below for the
                    // failure path.
                    this.Cursor = Cursors.Default;
                    Alerta(TipoAlerta.Info, "ESCALAS DE PRECIO", "ESCALA MODIFICADA");
                }

                this.Cursor = Cursors.Default;
            }
        }

        private bool ValidarEscala(int IdEscala)
        {
            // Only ids greater than 1 may be deleted.
            bool sql = IdEscala > 1;

            if (!sql)
            {
                Alerta(TipoAlerta.Stop, "ESCALAS DE PRECIO", "NO PUEDE BORRAR PRECIO DE LISTA");
                dgvEscalas.Focus();
            }

            return sql;
        }

        /// <summary>
        /// Shows a modal message box owned by this form and blocks until it closes.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;

            using (frmMessageBox ShowMessageBox = new frmMessageBox())
            {
                AddOwnedForm(ShowMessageBox);

                ShowMessageBox._Tipo = tipo;
                ShowMessageBox._Titulo = Titulo;
                ShowMessageBox._Mensaje = Mensaje;
                ShowMessageBox._Ventana = "frmEscalasDePrecio";

                ShowMessageBox.ShowDialog();

                RemoveOwnedForm(ShowMessageBox);
            }
        }
 
        /// <summary>
        /// Runs the loader's "importandonube" job for the given category in a modal dialog,
        /// blocking until it finishes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader sPublicas = new frmLoader())
            {
                sPublicas._Mensaje = "IMPORTANDO NUBE";
                sPublicas._Trabajo = "importandonube";
                sPublicas._InfoPorImportar = importando;
                sPublicas._MostrarAlerta = true;
                sPublicas.ShowDialog();
            }
        }
        #endregion
    }
}
