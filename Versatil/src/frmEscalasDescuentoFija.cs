/*
 * Lists the fixed discount scales from the local copy in a grid and edits one scale name at a
 * time. Each insert, rename or delete is sent to the cloud as one SQL batch, then a cloud import
 * refreshes the local data and the grid is reloaded. _idescala and _nombre hold the scale being
 * edited: 0 and empty mean a new scale; otherwise both come from the selected grid row. Every
 * write first needs the ingresarproductos permission, a cloud that reports itself up to date, and
 * a yes to a confirmation question.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Escalas de descuento fijas: descuentos por articulo (importe o porciento) agrupados bajo un
    /// nombre. Aqui se dan de alta, se renombran y se borran; ARTICULOS abre sus articulos de la
    /// sucursal elegida (frmEscalasDescuentoFijaArt). Cada cambio va a la nube en un lote y se
    /// importa (ESCALAS DE DESCUENTO FIJAS).
    /// </summary>
    public partial class frmEscalasDescuentoFija : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Id of the scale in the editor; 0 makes the next save insert a new scale instead of
        /// updating one.
        /// </summary>
        private int _idescala = 0;
        /// <summary>
        /// Name as loaded from the grid. ValidarTodo compares against it, so saving a scale under
        /// its own name is not reported as a duplicate.
        /// </summary>
        private string _nombre = string.Empty;

        /// <summary>
        /// Assigned only in Inicializar; the save, delete and articles paths read its ids and
        /// permissions from here.
        /// </summary>
        private claseMireDor ClassO;
        private claseEscalasDescuentoFija ClassEscDesc = new claseEscalasDescuentoFija();
        private claseEscalasDescuentoFijaLocal ClassEscDescLoc = new claseEscalasDescuentoFijaLocal();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Set to false before each confirmation question and read right after it returns; only a
        /// true value at that point lets the write go on.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEscalasDescuentoFija()
        {
            InitializeComponent();
        }

        private void frmEscalasDescuentoFija_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEscalasDescuentoFija_Shown(object sender, EventArgs e)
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

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            MostrarArticulos();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks the Enter key as handled so it is not passed on to the text box after the
                // save runs.
                e.SuppressKeyPress = true;
                GuardarEscala();
            }
        }

        private void dgvEscalas_SelectionChanged(object sender, EventArgs e)
        {
            CargarEscala();
        }

        private void dgvEscalas_DoubleClick(object sender, EventArgs e)
        {
            MostrarArticulos();
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The branch chosen here only feeds MostrarArticulos; saves and deletes always build
            // their names from ClassO.IdSucursal.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarEscalas();
        }

        private void CargarEscalas()
        {
            // Unhooked while rows are cleared and added so CargarEscala does not run for every row
            // and load scales into the editor mid-reload.
            dgvEscalas.SelectionChanged -= dgvEscalas_SelectionChanged;
            dgvEscalas.Rows.Clear();
            DataTable dt = ClassEscDescLoc.LeerEscalas();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values go in column order, name then id, and CargarEscala reads them back by
                    // the column names dgvcNombre and dgvcIdEscala.
                    dgvEscalas.Rows.Add(dr["edf_nombre"].ToString(), Convert.ToInt32(dr["edf_id"]));
                }
            }
            dgvEscalas.SelectionChanged += dgvEscalas_SelectionChanged;
            // A reload always ends in new-scale mode, even when a row stays selected in the grid.
            NuevaEscala();
        }

        private void NuevaEscala()
        {
            _idescala = 0;
            _nombre = string.Empty;
            gbEscala.Text = "NUEVA ESCALA";
            txtNombre.Clear();
            txtNombre.Focus();
        }

        private void CargarEscala()
        {
            // With no selected row nothing changes, so the editor keeps whatever scale it held.
            if (!ClassAb.GridWhithRowsSel(dgvEscalas, 0)) { return; }
            int renglon = dgvEscalas.SelectedRows[0].Index;
            _idescala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
            _nombre = dgvEscalas.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
            gbEscala.Text = "MODIFICAR ESCALA";
            txtNombre.Text = _nombre;
        }

        private bool ValidarTodo(string nombre)
        {
            bool exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            // The permission check comes first; each later check runs only while exito is still
            // true, so only the first failing check shows an alert.
            if (exito && nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE DESCUENTO FIJAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                exito = false;
            }
            // For a new scale _nombre is empty, so any nonempty name is checked. A rename is
            // checked only when the name changed: editing "NORTE" and saving "NORTE" skips the
            // lookup.
            if (exito && nombre != _nombre && ClassEscDesc.ExisteEscala(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE DESCUENTO FIJAS", "LA ESCALA YA EXISTE");
                txtNombre.Focus();
                exito = false;
            }
            if (exito)
            {
                // The result is kept in the shared static claseTemporalv.NubeActualizada as well
                // as deciding this save.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                exito = claseTemporalv.NubeActualizada;
            }
            if (exito)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE DESCUENTO FIJAS", "DESEA CONTINUAR ?", this);
                exito = _Respuesta;
            }
            return exito;
        }

        private void GuardarEscala()
        {
            // Trimmed and upper-cased before validation, so " norte " is checked and stored as
            // "NORTE".
            string nombre = txtNombre.Text.Trim().ToUpper();
            if (!ValidarTodo(nombre)) { return; }

            // The id (for a new scale) and the consecutive are taken inside the same batch.
            string sp = "escdescfs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // Names carry branch and terminal. For branch 3 and terminal 2 they are
            // "escdescfs3t2", "@escalaconses3t2" and "@escalaids3t2".
            string cons = "@escalaconses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string idesc = "@escalaids" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The consecutive variable is declared and filled first because both the insert and
            // the update use it.
            string script = ClassC.VariableDeclarar(cons, "BIGINT");
            script += ClassEscDesc.SiguienteConsecutivo(cons);
            if (_idescala == 0)
            {
                // Only a new scale needs an id variable; an update names the existing _idescala
                // directly.
                script += ClassC.VariableDeclarar(idesc, "INT");
                script += ClassEscDesc.SiguienteIdEscala(idesc);
                script += ClassEscDesc.InsertEscala(idesc, cons, nombre, 1);
            }
            else
            {
                script += ClassEscDesc.UpdateEscala(_idescala, cons, nombre);
            }
            // On failure the editor keeps its text and state, so the same save can be tried again.
            if (!ClassC.LlamarSp(sp, script, "nube"))
            {
                ClassAv.Alerta(TipoAlerta.Error, "ESCALAS DE DESCUENTO FIJAS", "ESCALA NO GUARDADA");
                return;
            }
            // The import runs before CargarEscalas so the reload reads a local copy that already
            // has the change.
            ClassAv.SincronizarDB("importandonube", "ESCALAS DE DESCUENTO FIJAS");
            // _idescala is read here, before CargarEscalas resets it to 0 through NuevaEscala, so
            // the message still tells insert from update.
            ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE DESCUENTO FIJAS", _idescala == 0 ? "ESCALA INGRESADA" : "ESCALA MODIFICADA");
            CargarEscalas();
        }

        private void BorrarEscala()
        {
            // Deletion takes the id from the selected grid row, not from _idescala.
            bool exito = ClassAb.GridWhithRowsSel(dgvEscalas, 0);
            if (exito) { exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos"); }
            if (exito)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE DESCUENTO FIJAS", "DESEA CONTINUAR ?", this);
                exito = _Respuesta;
            }
            if (!exito) { return; }

            int renglon = dgvEscalas.SelectedRows[0].Index;
            int idescala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
            string sp = "escdescfs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string cons = "@escalaconses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string script = ClassC.VariableDeclarar(cons, "BIGINT");
            script += ClassEscDesc.SiguienteConsecutivo(cons);
            // The scale and its article detail are deleted in the same batch.
            script += ClassEscDesc.DeleteEscala(idescala, cons);
            script += ClassEscDesc.DeleteEscalaDet(idescala);
            // The import and reload run only when the batch succeeds; otherwise the grid is left
            // as it was.
            if (ClassC.LlamarSp(sp, script, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ESCALAS DE DESCUENTO FIJAS");
                ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE DESCUENTO FIJAS", "ESCALA BORRADA");
                CargarEscalas();
            }
        }

        private void MostrarArticulos()
        {
            if (!ClassAb.GridWhithRowsSel(dgvEscalas, 0)) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "ingresarproductos")) { return; }
            int renglon = dgvEscalas.SelectedRows[0].Index;
            using (frmEscalasDescuentoFijaArt frm = new frmEscalasDescuentoFijaArt())
            {
                // The id comes from the selected row and the branch from cbSucursales. The dialog
                // is modal and is disposed on return.
                frm._IdEscala = Convert.ToInt32(dgvEscalas.Rows[renglon].Cells["dgvcIdEscala"].Value);
                frm._IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                frm.ShowDialog();
            }
        }
    }
}
