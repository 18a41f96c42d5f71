/*
 * Lists suppliers from the local copy in a grid, filters them by text, opens the editor for new or
 * existing suppliers and deletes one after checks. With _Seleccionar set it acts as a picker:
 * Enter or double-click hands the selected ids back to Owner instead of opening the editor, and
 * claseTemporalv.Seleccionado tells the caller whether anything was picked. Every change first
 * needs ClassC.NubeActualizadaNube(true) to succeed and then a permission on ClassO.Permisos;
 * ClassO is only created in Inicializar, so these actions depend on the form having been shown.
 * After a change the grid is updated in place or reloaded, not searched again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de proveedores: busca, da de alta y modifica (frmEditarProveedores) y da de baja.
    /// Con _Seleccionar devuelve los proveedores elegidos a la ventana dueña (_ListaProveedoresInt,
    /// _ListaProveedoresStr) y pone claseTemporalv.Seleccionado.
    /// </summary>
    public partial class frmProveedores : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Read once, on Shown, to show the select item and change the title, so it must be set
        /// before the form is shown.
        /// </summary>
        public bool _Seleccionar { get; set; } = false;
        /// <summary>
        /// Ventana que pidió la selección; frmArticulos lee además su _Respuesta.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Null until Inicializar runs on Shown; the permission checks read it.
        /// </summary>
        claseMireDor ClassO;
        claseProveedores ClassProv = new claseProveedores();
        /// <summary>
        /// ModificarProveedor replaces this with an instance built for one supplier, and later
        /// list, search and article-count calls go through that replacement.
        /// </summary>
        claseProveedoresLocal ClassProvLoc = new claseProveedoresLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmProveedores()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmProveedores_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoProveedor();
                    break;
                case Keys.F2:
                    ModificarProveedor();
                    break;
                case Keys.F3:
                    BorrarProveedor();
                    break;
                case Keys.F4:
                    ListaProveedores();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarProveedor();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoProveedor();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarProveedor();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarProveedor();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaProveedores();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Moves focus to the grid only when it has rows to move through.
                    if (dgvProveedores.RowCount > 0) { dgvProveedores.Focus(); }
                    break;
                case Keys.Return:
                    // Keeps Enter from also acting as a keystroke in the text box.
                    e.SuppressKeyPress = true;
                    // Enter picks the row already found in selection mode; otherwise it searches.
                    if (_Seleccionar && dgvProveedores.RowCount > 0) { SeleccionarProveedor(); }
                    else { BuscarProveedores(); }
                    break;
            }
        }

        private void dgvProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    if (_Seleccionar) { SeleccionarProveedor(); } else { ModificarProveedor(); }
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarProveedor();
                    break;
            }
        }

        private void dgvProveedores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with RowIndex -1.
            if (e.RowIndex < 0) { return; }
            if (_Seleccionar) { SeleccionarProveedor(); } else { ModificarProveedor(); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Nothing is selected until a row is handed back.
            claseTemporalv.Seleccionado = false;
            ClassO = new claseMireDor(1);
            toolSeleccionar.Visible = _Seleccionar;
            if (_Seleccionar) { Text = "SELECCIONAR PROVEEDOR"; }
            ListaProveedores();
            txtBuscar.Focus();
        }

        private void ListaProveedores()
        {
            // The search box is cleared so it does not show a filter the full list no longer
            // matches.
            Cursor = Cursors.WaitCursor;
            txtBuscar.Clear();
            LlenarGrid(ClassProvLoc.ListaProveedores());
            Cursor = Cursors.Default;
            txtBuscar.Focus();
        }

        private void BuscarProveedores()
        {
            // Whitespace-only text counts as empty and reloads the full list instead of searching.
            string texto = txtBuscar.Text.Trim();
            if (texto.Length == 0)
            {
                ListaProveedores();
                return;
            }
            LlenarGrid(ClassProvLoc.BuscarProveedores(texto, false, 0, 0));
        }

        private void LlenarGrid(DataTable dt)
        {
            // Cleared first, so a null or empty result leaves an empty grid.
            dgvProveedores.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Values go in designer column order: id, name, contact, phone, mobile, mail, RFC;
                // a null prov_id would make Convert.ToInt32 throw.
                dgvProveedores.Rows.Add(Convert.ToInt32(dr["prov_id"]), dr["prov_nombre"].ToString(), dr["prov_contacto"].ToString(),
                    dr["prov_telefono"].ToString(), dr["prov_celular"].ToString(), dr["prov_correo"].ToString(), dr["prov_rfc"].ToString());
            }
        }

        /// <summary>
        /// The selected rows (one or more) go back to the owner, in grid order. Every caller keeps
        /// them in public properties of the same names (_ListaProveedoresInt, _ListaProveedoresStr),
        /// so they are written by name and this catalogue does not have to know each caller's type.
        /// </summary>
        private void SeleccionarProveedor()
        {
            // Reset first so that any early return leaves the caller seeing no selection.
            claseTemporalv.Seleccionado = false;
            if (!ClassAb.GridWhithRowsSel(dgvProveedores)) { return; }
            List<int> ids = new List<int>();
            // Walks Rows rather than SelectedRows, whose order follows the order in which rows
            // were selected.
            foreach (DataGridViewRow row in dgvProveedores.Rows)
            {
                if (row.Selected) { ids.Add(Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value)); }
            }
            Form duena = Owner;
            if (duena != null)
            {
                // An owner without this property is skipped silently.
                PropertyInfo propLista = duena.GetType().GetProperty("_ListaProveedoresInt");
                if (propLista != null)
                {
                    List<int> lista = propLista.GetValue(duena) as List<int>;
                    if (lista == null)
                    {
                        lista = new List<int>();
                        propLista.SetValue(duena, lista);
                    }
                    // Appends rather than replaces: an owner list {4} plus selected ids 7 and 9
                    // becomes {4, 7, 9}, while the string property below holds only "7,9".
                    lista.AddRange(ids);
                }
                PropertyInfo propStr = duena.GetType().GetProperty("_ListaProveedoresStr");
                if (propStr != null) { propStr.SetValue(duena, string.Join(",", ids)); }
                // Only this owner has its _Respuesta set; other owners just get the lists.
                if (_Ventana == "frmArticulos")
                {
                    PropertyInfo propResp = duena.GetType().GetProperty("_Respuesta");
                    if (propResp != null) { propResp.SetValue(duena, true); }
                }
            }
            // Set even when there is no Owner, so the caller can still tell that a row was chosen.
            claseTemporalv.Seleccionado = true;
            Close();
        }

        private void NuevoProveedor()
        {
            // Kept in the shared claseTemporalv so other code sees the latest result of the cloud
            // check.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "ingresarproveedores")) { return; }
            using (frmEditarProveedores f = new frmEditarProveedores())
            {
                f.ShowDialog();
            }
            // The new supplier may not match the current search, so the whole list is shown.
            ListaProveedores();
        }

        private void ModificarProveedor()
        {
            // Without a selected row it stops before the cloud check and the permission prompt.
            if (!ClassAb.GridWhithRowsSel(dgvProveedores)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "modificarproveedores")) { return; }
            // With several rows selected only the first in SelectedRows is edited; its index stays
            // valid because the grid is not touched while the modal editor is open.
            int fila = dgvProveedores.SelectedRows[0].Index;
            int idproveedor = Convert.ToInt32(dgvProveedores.Rows[fila].Cells["dgvcIdProveedor"].Value);
            using (frmEditarProveedores f = new frmEditarProveedores())
            {
                f.IdProveedor = idproveedor;
                f.ShowDialog();
            }
            // The row is read back from the local copy the editor's import refreshed.
            ClassProvLoc = new claseProveedoresLocal(idproveedor);
            // Cells are rewritten even if the editor was cancelled, which just reloads the same
            // values.
            DataGridViewRow row = dgvProveedores.Rows[fila];
            row.Cells["dgvcNombre"].Value = ClassProvLoc.Nombre;
            row.Cells["dgvcContacto"].Value = ClassProvLoc.Contacto;
            row.Cells["dgvcTelefono"].Value = ClassProvLoc.Telefono;
            row.Cells["dgvcCelular"].Value = ClassProvLoc.Celular;
            row.Cells["dgvcCorreo"].Value = ClassProvLoc.Correo;
            row.Cells["dgvcRfc"].Value = ClassProvLoc.RFC;
        }

        private void BorrarProveedor()
        {
            if (!ClassAb.GridWhithRowsSel(dgvProveedores)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "borrarproveedores")) { return; }
            // As in ModificarProveedor, only the first selected row is deleted.
            int fila = dgvProveedores.SelectedRows[0].Index;
            int idproveedor = Convert.ToInt32(dgvProveedores.Rows[fila].Cells["dgvcIdProveedor"].Value);
            // A supplier that still supplies active articles stays.
            if (ClassProvLoc.ContarArticulos(idproveedor) > 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "PROVEEDORES", "EL PROVEEDOR TIENE ARTICULOS ASIGNADOS");
                return;
            }
            // Cleared so that only the confirmation dialog can make it true.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PROVEEDORES", "DESEA BORRAR EL PROVEEDOR ?", this);
            if (!_Respuesta) { return; }
            // The next consecutive number is taken before the delete and passed to it.
            long consecutivo = ClassProv.SiguienteConsecutivo();
            if (ClassProv.DeleteProveedor(consecutivo, idproveedor))
            {
                // Local data is synced and the grid row removed only after the delete succeeded;
                // on failure the row stays.
                ClassAv.SincronizarDB("importandonube", "PROVEEDORES");
                ClassAv.Alerta(TipoAlerta.Correcto, "PROVEEDORES", "PROVEEDOR BORRADO");
                dgvProveedores.Rows.RemoveAt(fila);
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "PROVEEDORES", "PROVEEDOR NO BORRADO");
            }
        }
        #endregion
    }
}
