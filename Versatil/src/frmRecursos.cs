/*
 * Each save or delete takes a fresh number from ClassRecur.SiguienteConsecutivo, writes through
 * ClassRecur, and then calls ClassAv.SincronizarDB for RECURSOS. The grid is filled from
 * ClassRecurLoc and the type combo from ClassRecurTipoLoc. _IdRecurso and _NombreRecurso are set
 * by ModificarRecurso and cleared by NuevoRecurso. They decide whether GuardarRecurso updates or
 * inserts, and whether ValidarTodo runs the duplicate-name check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catalogo de recursos (CONFIGURACION > RECURSOS): cada recurso tiene nombre y tipo de
    /// recurso. Se captura en la misma ventana: NUEVO limpia la captura, un renglon elegido se
    /// carga para modificarlo, GUARDAR lo escribe en la nube e importa.
    /// </summary>
    public partial class frmRecursos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseRecursos ClassRecur = new claseRecursos();
        /// <summary>
        /// ModificarRecurso replaces this with an instance loaded for the chosen id. ValidarTodo
        /// calls ExisteRecurso on whichever instance is current.
        /// </summary>
        claseRecursosLocal ClassRecurLoc = new claseRecursosLocal();
        claseRecursosTiposLocal ClassRecurTipoLoc = new claseRecursosTiposLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Recurso en captura; 0 es uno nuevo.
        /// </summary>
        private int _IdRecurso = 0;
        /// <summary>
        /// Holds the upper-cased name of the record being edited, or empty for a new one.
        /// ValidarTodo compares the entered name against it.
        /// </summary>
        private string _NombreRecurso = string.Empty;

        /// <summary>
        /// ValidarTodo and BorrarRecurso reset this to false before each question alert and read it
        /// right after. This form is passed to that alert, and no code here sets it to true.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmRecursos()
        {
            InitializeComponent();
        }

        private void frmRecursos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a child control has focus.
            // Keys.Next is the Page Down key.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarRecurso();
                    break;
            }
        }

        private void frmRecursos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoRecurso();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarRecurso();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarRecurso();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaRecursos();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvRecursos_DoubleClick(object sender, EventArgs e)
        {
            ModificarRecurso();
        }

        private void dgvRecursos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Setting SuppressKeyPress also marks the key handled, so the grid does not act on
                // Enter or Delete itself.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    ModificarRecurso();
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarRecurso();
                    break;
            }
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name box moves focus on to the type list.
            if (e.KeyCode == Keys.Return) { cbTipo.Focus(); }
        }

        /// <summary>
        /// The combo is bound before NuevoRecurso runs, so that NuevoRecurso finds items and can
        /// select index 0.
        /// </summary>
        private void Inicializar()
        {
            cbTipo.DisplayMember = "rect_nombre";
            cbTipo.ValueMember = "rect_id";
            cbTipo.DataSource = ClassRecurTipoLoc.ListaSeleccionar();
            ListaRecursos();
            NuevoRecurso();
        }

        /// <summary>
        /// Only rows with rec_status 1 are shown. Each row's type name comes from a
        /// claseRecursosTiposLocal built from its id. The values passed to Add follow the column
        /// order: name, type, and the hidden resource id and type id.
        /// </summary>
        private void ListaRecursos()
        {
            dgvRecursos.Rows.Clear();
            DataTable dt = ClassRecurLoc.LeerRecursos();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToInt32(row["rec_status"]) != 1) { continue; }
                int idtipo = Convert.ToInt32(row["rec_idtiporecurso"]);
                string tipo = new claseRecursosTiposLocal(idtipo).Nombre;
                dgvRecursos.Rows.Add(row["rec_nombre"].ToString(), tipo, Convert.ToInt32(row["rec_id"]), idtipo);
            }
        }

        /// <summary>
        /// An empty _NombreRecurso makes any name already in the store count as repeated. With no
        /// types loaded, the combo keeps no selection and ValidarTodo stops at the type check.
        /// </summary>
        private void NuevoRecurso()
        {
            _IdRecurso = 0;
            _NombreRecurso = string.Empty;
            groupBox2.Text = "NUEVO RECURSO";
            txtNombre.Clear();
            if (cbTipo.Items.Count > 0) { cbTipo.SelectedIndex = 0; }
            txtNombre.Focus();
        }

        /// <summary>
        /// MultiSelect is off, so SelectedRows[0] is the only selected row. The name and type are
        /// reloaded from the store by id rather than taken from the grid cells.
        /// </summary>
        private void ModificarRecurso()
        {
            if (!ClassAb.GridWhithRowsSel(dgvRecursos, 0)) { return; }
            int renglon = dgvRecursos.SelectedRows[0].Index;
            _IdRecurso = Convert.ToInt32(dgvRecursos.Rows[renglon].Cells["dgvcIdRecurso"].Value);
            ClassRecurLoc = new claseRecursosLocal(_IdRecurso);
            _NombreRecurso = ClassRecurLoc.Nombre.ToUpper();
            groupBox2.Text = "MODIFICAR RECURSO";
            txtNombre.Text = ClassRecurLoc.Nombre;
            cbTipo.SelectedValue = ClassRecurLoc.IdTipo;
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        /// <summary>
        /// The sequence number is taken before the branch, so both paths use one. For example,
        /// _IdRecurso 7 updates record 7, while 0 inserts with status 1. That status passes the
        /// filter in ListaRecursos, so the new row appears on reload.
        /// </summary>
        private void GuardarRecurso()
        {
            if (!ValidarTodo()) { return; }
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            int idtipo = Convert.ToInt32(cbTipo.SelectedValue);
            long consecutivo = ClassRecur.SiguienteConsecutivo();
            if (_IdRecurso > 0)
            {
                ClassRecur.UpdateRecurso(consecutivo, _IdRecurso, nombre, idtipo);
                ClassAv.SincronizarDB("importandonube", "RECURSOS");
                ClassAv.Alerta(TipoAlerta.Informacion, "RECURSOS", "RECURSO MODIFICADO");
            }
            else
            {
                ClassRecur.InsertRecurso(consecutivo, nombre, idtipo, 1);
                ClassAv.SincronizarDB("importandonube", "RECURSOS");
                ClassAv.Alerta(TipoAlerta.Informacion, "RECURSOS", "RECURSO INGRESADO");
            }
            ListaRecursos();
            NuevoRecurso();
        }

        /// <summary>
        /// The name is cleaned the same way as in GuardarRecurso, so the checks see what will be
        /// saved. For example, when editing "TALADRO" and keeping that name, it matches
        /// _NombreRecurso and ExisteRecurso is skipped.
        /// </summary>
        private bool ValidarTodo()
        {
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RECURSOS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            if (cbTipo.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RECURSOS", "SELECCIONAR TIPO DE RECURSO");
                cbTipo.Focus();
                return false;
            }
            // Al modificar, conservar el mismo nombre no cuenta como repetido.
            if (_NombreRecurso != nombre.ToUpper() && ClassRecurLoc.ExisteRecurso(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RECURSOS", "NOMBRE YA EXISTE");
                txtNombre.Focus();
                return false;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "RECURSOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        /// <summary>
        /// The user confirms before the row is read. Afterwards only that grid row is removed
        /// instead of reloading the list.
        /// </summary>
        private void BorrarRecurso()
        {
            if (!ClassAb.GridWhithRowsSel(dgvRecursos, 0)) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "RECURSOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int renglon = dgvRecursos.SelectedRows[0].Index;
            int idrecurso = Convert.ToInt32(dgvRecursos.Rows[renglon].Cells["dgvcIdRecurso"].Value);
            long consecutivo = ClassRecur.SiguienteConsecutivo();
            ClassRecur.DeleteRecurso(consecutivo, idrecurso);
            ClassAv.SincronizarDB("importandonube", "RECURSOS");
            ClassAv.Alerta(TipoAlerta.Informacion, "RECURSOS", "RECURSO BORRADO");
            dgvRecursos.Rows.RemoveAt(renglon);
            NuevoRecurso();
        }
    }
}
