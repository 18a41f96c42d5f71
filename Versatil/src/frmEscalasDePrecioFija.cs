/*
 * Lists the fixed price scales from the local store in a grid and lets the user create, rename or
 * delete one. Picking a grid row loads its name and id into the edit box. _idescala tells Save
 * whether to insert (0) or update. Save and delete both check the "ingresarproductos" permission
 * and ask for confirmation through _Respuesta. Each then takes the next consecutive number and
 * writes through ClassEscPreFij. It then runs SincronizarDB with "importandonube" and rebuilds the
 * grid, which always returns the form to new-scale mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Escalas de precio fijas: listas de precio con nombre cuyo precio por articulo se captura
    /// desde ARTICULOS (frmEditarArticulosEscPreFija). Aqui se dan de alta, se renombran y se
    /// borran; cada cambio va a la nube y se importa (ESCALAS DE PRECIO FIJAS).
    /// </summary>
    public partial class frmEscalasDePrecioFija : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Zero means the edit box holds a new scale; any other value is the id taken from the
        /// hidden dgvcIdEscala cell of the selected row.
        /// </summary>
        private int _idescala = 0;

        private claseMireDor ClassO;
        private claseEscalasDePrecioFija ClassEscPreFij = new claseEscalasDePrecioFija();
        private claseEscalasDePrecioFijaLocal ClassEscPreFijLoc = new claseEscalasDePrecioFijaLocal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Confirmation result: callers set it to false, pass this form to Alerta, then read it, so
        /// a prompt that never sets it counts as "no".
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEscalasDePrecioFija()
        {
            InitializeComponent();
        }

        private void frmEscalasDePrecioFija_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEscalasDePrecioFija_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaEscala();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscala();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarEscala();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                GuardarEscala();
            }
        }

        private void dgvEscalas_SelectionChanged(object sender, EventArgs e)
        {
            CargarEscala();
        }

        private void Inicializar()
        {
            // ClassO is built here rather than at declaration; its Permisos are read by both
            // ValidarTodo and BorrarEscala.
            ClassO = new claseMireDor(1);
            CargarEscalas();
        }

        private void CargarEscalas()
        {
            // The handler is detached while rows are cleared and added, so each change does not
            // run CargarEscala and overwrite the name box. NuevaEscala then forces new mode even
            // if the grid ends up with a selected row.
            dgvEscalas.SelectionChanged -= dgvEscalas_SelectionChanged;
            dgvEscalas.Rows.Clear();
            DataTable dt = ClassEscPreFijLoc.LeerEscalas();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Cells are filled by position, name first and id second.
                    dgvEscalas.Rows.Add(dr["epaf_nombre"].ToString(), Convert.ToInt32(dr["epaf_id"]));
                }
            }
            dgvEscalas.SelectionChanged += dgvEscalas_SelectionChanged;
            NuevaEscala();
        }

        private void NuevaEscala()
        {
            _idescala = 0;
            gbEscala.Text = "NUEVA ESCALA";
            txtNombre.Clear();
            txtNombre.Focus();
        }

        private void CargarEscala()
        {
            // With no selected row, for example an empty grid, the current edit state is kept.
            if (!ClassAb.GridWhithRowsSel(dgvEscalas, 0)) { return; }
            int renglon = dgvEscalas.SelectedRows[0].Index;
            _idescala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
            gbEscala.Text = "MODIFICAR ESCALA";
            txtNombre.Text = dgvEscalas.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
        }

        private bool ValidarTodo(string nombre)
        {
            // Checks run in order and each runs only if all earlier ones passed: permission,
            // non-empty name, name not already existing, cloud up to date, then user confirmation.
            bool exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            if (exito && nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE PRECIO FIJAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                exito = false;
            }
            if (exito && ClassEscPreFij.ExisteEscala(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE PRECIO FIJAS", "LA ESCALA YA EXISTE");
                txtNombre.Focus();
                exito = false;
            }
            if (exito)
            {
                // The cloud check result is also stored in the shared
                // claseTemporalv.NubeActualizada, not just used to gate this save.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                exito = claseTemporalv.NubeActualizada;
            }
            if (exito)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE PRECIO FIJAS", "DESEA CONTINUAR ?", this);
                exito = _Respuesta;
            }
            return exito;
        }

        private void GuardarEscala()
        {
            // Names are compared and stored trimmed and upper-cased; "  mayoreo " becomes
            // "MAYOREO".
            string nombre = txtNombre.Text.Trim().ToUpper();
            if (!ValidarTodo(nombre)) { return; }

            // A consecutive number is drawn only after validation passes, and both insert and
            // update receive it.
            long consecutivo = ClassEscPreFij.SiguienteConsecutivo();
            bool exito = _idescala == 0
                ? ClassEscPreFij.InsertEscala(consecutivo, nombre, 1)
                : ClassEscPreFij.UpdateEscala(_idescala, consecutivo, nombre);
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ESCALAS DE PRECIO FIJAS", "ESCALA NO GUARDADA");
                return;
            }
            ClassAv.SincronizarDB("importandonube", "ESCALAS DE PRECIO FIJAS");
            // _idescala still holds its pre-save value here, which picks the message.
            // CargarEscalas must come after, because it resets _idescala to 0 through NuevaEscala.
            ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE PRECIO FIJAS", _idescala == 0 ? "ESCALA INGRESADA" : "ESCALA MODIFICADA");
            CargarEscalas();
        }

        private void BorrarEscala()
        {
            // Delete uses the selected row's id rather than _idescala, and needs a selected row,
            // permission and confirmation, in that order.
            bool exito = ClassAb.GridWhithRowsSel(dgvEscalas, 0);
            if (exito) { exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos"); }
            if (exito)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE PRECIO FIJAS", "DESEA CONTINUAR ?", this);
                exito = _Respuesta;
            }
            if (!exito) { return; }

            int renglon = dgvEscalas.SelectedRows[0].Index;
            int idescala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
            long consecutivo = ClassEscPreFij.SiguienteConsecutivo();
            // If the delete fails, nothing is shown and the grid is not reloaded.
            if (ClassEscPreFij.DeleteEscala(idescala, consecutivo))
            {
                ClassAv.SincronizarDB("importandonube", "ESCALAS DE PRECIO FIJAS");
                ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE PRECIO FIJAS", "ESCALA BORRADA");
                CargarEscalas();
            }
        }
    }
}
